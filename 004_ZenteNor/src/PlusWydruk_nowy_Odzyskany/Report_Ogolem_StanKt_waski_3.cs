using System;
using System.Windows.Forms;
using System.Security.Cryptography;
using KMPRuntime.Lang;
using KMPRuntime.Attribute;
using KMPRuntime.Report;
namespace ZenteNor.PlusWydruk_nowy_Odzyskany
{
	public class Report_Ogolem_StanKt_waski_3 : TextOutputForm
	{
		private Ogolem parent;
		
		public Report_Ogolem_StanKt_waski_3()
		{
		}
		public Report_Ogolem_StanKt_waski_3(Ogolem parent)
		{
			this.parent = parent;
		}
		protected override int[] GetSize()
		{
			return new int[] { 273, 4 };
		}
		protected override void Generate(OutputRecord record)
		{
			TextField(0, 0, 156, 1, "|----------------------------------------------------------------------------------------------------------------------------------------------------------|");
			TextField(0, 1, 20, 1, "| RAZEM STAN.KOSZTÓW");
			TextField(25, 1, 7, 1, (string)record.Data[0], TextOutputForm.HorizontalAlign.Center);
			TextField(34, 1, 30, 1, (string)record.Data[1]);
			TextField(95, 1, 15, 1, (string)record.Data[2], TextOutputForm.HorizontalAlign.Center);
			TextField(110, 1, 15, 1, (string)record.Data[3], TextOutputForm.HorizontalAlign.Center);
			TextField(125, 1, 15, 1, (string)record.Data[4], TextOutputForm.HorizontalAlign.Center);
			TextField(140, 1, 15, 1, (string)record.Data[5], TextOutputForm.HorizontalAlign.Center);
			// This bar closes the box, whose 156-character width makes 155 its last column, right
			// after the amount cell spanning 140 to 154.
			TextField(155, 1, 1, 1, "|");
			TextField(0, 2, 1, 1, "|");
			TextField(95, 2, 15, 1, (string)record.Data[6], TextOutputForm.HorizontalAlign.Center);
			TextField(125, 2, 15, 1, (string)record.Data[7], TextOutputForm.HorizontalAlign.Center);
			TextField(140, 2, 15, 1, (string)record.Data[8], TextOutputForm.HorizontalAlign.Center);
			TextField(155, 2, 1, 1, "|");
			TextField(0, 3, 156, 1, "|----------------------------------------------------------------------------------------------------------------------------------------------------------|");
		}
		public override void Read()
		{
			parent.parent.tableROB_Ubezpieczenia.SyStan.Konto_anal__String = TextRead(25, 1, 7, 1);
			parent.parent.tableAMStanKoszLink21.NaStan = Language.ValStr(TextRead(34, 1, 30, 1), parent.parent.tableAMStanKoszLink21.FormatNaStan);
			parent.parent.v_StanK_WPBrutto.S_Kwota_String = TextRead(95, 1, 15, 1);
			parent.parent.v_StanK_OdpBilOkres.S_Kwota_String = TextRead(110, 1, 15, 1);
			parent.parent.v_StanK_AmPodNar.S_Kwota_String = TextRead(125, 1, 15, 1);
			parent.parent.v_StanK_AmNKUPRR.S_Kwota_String = TextRead(140, 1, 15, 1);
			parent.parent.v_StanK_UmNarast.S_Kwota_String = TextRead(95, 2, 15, 1);
			parent.parent.v_StanK_OdpPodOkres.S_Kwota_String = TextRead(125, 2, 15, 1);
			parent.parent.v_StanK_AmNKUPMM.S_Kwota_String = TextRead(140, 2, 15, 1);
		}
	}
}
