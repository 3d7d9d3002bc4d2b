using KMPRuntime.Lang;
using KMPRuntime.Report;
namespace ZenteNor.iImport_150_211
{
	public class Report_Import_StAmor_Import_StAmor_1 : KMPRuntime.Report.TextOutputForm
	{	
		private Import_StAmor parent;
	
		public Report_Import_StAmor_Import_StAmor_1(Import_StAmor parent) 
		{
			this.parent = parent;
		}
		
		public Report_Import_StAmor_Import_StAmor_1 () : base()
		{
		} //Do not delete this constructor
		
		protected override int[] GetSize ()
		{
			// Width 39 follows from the last field, which starts at column 34 with width 5 and
			// ends at column 38.
			return new int[] {39,1};
		}
		
		protected override void Generate (KMPRuntime.Report.OutputRecord record)
		{
			// Fields are set apart by one blank column, for example 0–3 then 5–7.
			this.TextField(0,0,4,1,(string)record.Data[0],HorizontalAlign.Right);
			this.TextField(5,0,3,1,(string)record.Data[1],HorizontalAlign.Right);
			this.TextField(9,0,4,1,(string)record.Data[2]);
			this.TextField(14,0,6,1,(string)record.Data[3],HorizontalAlign.Right);
			this.TextField(21,0,6,1,(string)record.Data[4],HorizontalAlign.Right);
			this.TextField(28,0,5,1,(string)record.Data[5],HorizontalAlign.Right);
			this.TextField(34,0,5,1,(string)record.Data[6],HorizontalAlign.Right);
		}
		
		public override void Read()
		{
			// Positions and widths match Generate, so a line it writes reads back field by field.
			parent.tableStAmor.Rok.Rok_String = this.TextRead(0,0,4,1);
			parent.tableStAmor.KRST.KRST_String = this.TextRead(5,0,3,1);
			// Only this field is parsed, through Language.ValStr with its format. The others are
			// assigned as raw strings.
			parent.tableStAmor.DSP.DSP = Language.ValStr(this.TextRead(9,0,4,1),parent.tableStAmor.DSP.FormatDSP);
			parent.tableStAmor.StopaOdd._Odsetek_String = this.TextRead(14,0,6,1);
			parent.tableStAmor.StopaDoo._Odsetek_String = this.TextRead(21,0,6,1);
			parent.tableStAmor.WspPodwLin.S_Wspolczynnik_podw__String = this.TextRead(28,0,5,1);
			parent.tableStAmor.WspPodwDeg.S_Wspolczynnik_podw__String = this.TextRead(34,0,5,1);
		}
	}
}
