using System.Security.Cryptography;
using KMPRuntime.Lang;
using ZenteNor.PlusAnalityczne_zest_odpisow_PR;
using KMPRuntime;
using KMPRuntime.Report;

namespace ZenteNor.PlusAnalityczne_zest_odpisow_PR
{
	public class Report_Wydruk_StanKosz_szeroki_2: TextOutputForm
	{
		private Wydruk parent;
		
		public Report_Wydruk_StanKosz_szeroki_2(): base()
		{
		}
		
		public Report_Wydruk_StanKosz_szeroki_2(Wydruk parent): this()
		{
			this.parent = parent;
		}
		
		protected override int[] GetSize()
		{
			// Three lines tall: a top border, a content line, and a bottom border.
			return new int[] { 273, 3 };
		}

		protected override void Generate(OutputRecord record)
		{
			// struct 0, line 0
			this.TextField(0, 0, 229, 1, "|-----------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------|");
			
			// struct 0, line 1
			this.TextField(0, 1, 1, 1, "|");
			
			this.TextField(7, 1, 11, 1, "Z A K Ł A D");
			
			// Data[0] is right-aligned in columns 19–21, directly after the plant label at 7–17.
			this.TextField(19, 1, 3, 1, (string)record.Data[0], TextOutputForm.HorizontalAlign.RIGHT);
			
			this.TextField(23, 1, 30, 1, (string)record.Data[1]);
			
			this.TextField(57, 1, 19, 1, "S T A N O W I S K O");
			
			this.TextField(79, 1, 7, 1, "K O S Z");
			
			this.TextField(87, 1, 5, 1, "T Ó W");
			
			// The station code is right-aligned in seven columns (95–101). Two 30-wide texts
			// follow at 103 and 134.
			this.TextField(95, 1, 7, 1, (string)record.Data[2], TextOutputForm.HorizontalAlign.RIGHT);
			
			this.TextField(103, 1, 30, 1, (string)record.Data[3]);
			
			this.TextField(134, 1, 30, 1, (string)record.Data[4]);
			
			this.TextField(228, 1, 1, 1, "|");
			
			// struct 0, line 2
			this.TextField(0, 2, 229, 1, "|-----------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------|");
		}

		public override void Read()
		{
			parent.tableROB_KASTRA.SyZak.SY_zakladu_Z_String = this.TextRead(19, 1, 3, 1);
			
			// The code fields go to the ROB_KASTRA row as raw strings. The names and address go to
			// the linked plant and station tables through Language.ValStr.
			parent.tableAMSZaklLink85.NaZak = Language.ValStr(this.TextRead(23, 1, 30, 1), parent.tableAMSZaklLink85.FormatNaZak);
			
			parent.tableROB_KASTRA.SyStan.Konto_anal__String = this.TextRead(95, 1, 7, 1);
			
			parent.tableAMStanKoszLink91.NaStan = Language.ValStr(this.TextRead(103, 1, 30, 1), parent.tableAMStanKoszLink91.FormatNaStan);
			
			parent.tableAMStanKoszLink91.AdStan = Language.ValStr(this.TextRead(134, 1, 30, 1), parent.tableAMStanKoszLink91.FormatAdStan);
		}
	}
}
