using KMPRuntime.Lang ;
using KMPRuntime.Report ;

using ZenteNor.iImport_80_136 ;

namespace ZenteNor.iImport_80_136
{
	public class Report_Import_ROB_Sumy_wydruku_Import_ROB_Sumy_wydruku : KMPRuntime.Report.TextOutputForm
	{
		private Import_ROB_Sumy_wydruku parent ;
		
		public Report_Import_ROB_Sumy_wydruku_Import_ROB_Sumy_wydruku()
		{
		}
		
		public Report_Import_ROB_Sumy_wydruku_Import_ROB_Sumy_wydruku(Import_ROB_Sumy_wydruku parent)
		{
			this.parent = parent ;
		}

		protected override int[] GetSize()
		{
			return
				new int[]{ 22, 1 } ;
		}

		protected override void Generate(KMPRuntime.Report.OutputRecord record)
		{
			TextField(0, 0, 4, 1, (string)record.Data[0], KMPRuntime.Report.TextOutputForm.HorizontalAlign.RIGHT) ;
			TextField(5, 0, 1, 1, (string)record.Data[1]) ;
			TextField(7, 0, 15, 1, (string)record.Data[2], KMPRuntime.Report.TextOutputForm.HorizontalAlign.RIGHT) ;
		}
		
		public override void Read()
		{
			parent.tableROB_Sumy_wydruku.NrSumy.Nr_kolejny_String = TextRead(0, 0, 4, 1) ;
			parent.tableROB_Sumy_wydruku.ZnakOnChange = KMPRuntime.Lang.Language.ValStr(TextRead(5, 0, 1, 1), parent.tableROB_Sumy_wydruku.FormatZnakOnChange) ;
			parent.tableROB_Sumy_wydruku.Wartosc.S_Kwota_String = TextRead(7, 0, 15, 1) ;
		}
	}
}
