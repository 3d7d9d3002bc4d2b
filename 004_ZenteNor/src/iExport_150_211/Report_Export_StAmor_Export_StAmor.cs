/*
 * Lays out one fixed-width text line of seven fields and reads the same line back. Generate writes
 * strings from the record's data array at set column positions, and Read takes text from those
 * same positions into the fields of the parent's tableStAmor. Read uses parent, so it works only
 * on an instance built with the parent constructor.
 */
using KMPRuntime.Lang;
using KMPRuntime.Report;

namespace ZenteNor.iExport_150_211
{
	public class Report_Export_StAmor_Export_StAmor : TextOutputForm
	{
		private Export_StAmor parent;
		public Report_Export_StAmor_Export_StAmor()
		{
			
		}
		
		public Report_Export_StAmor_Export_StAmor(Export_StAmor parent) : this()
		{
			this.parent=parent;
		}
		
		protected override int[] GetSize()
		{
			// The line is 39 columns wide: the last field starts at column 34 and is 5 wide, so it
			// ends at column 38.
			int[] ret=new int[]{39,1};
			return ret;
		}
		
		protected override void Generate(OutputRecord rec)
		{
			object[] data=rec.Data;
			// The arguments are column, row, width and height, with one blank column between
			// fields. data must hold at least seven strings in this order.
			base.TextField(0,0,4,1,(string)data[0],TextOutputForm.HorizontalAlign.Left);
			base.TextField(5,0,3,1,(string)data[1],TextOutputForm.HorizontalAlign.Left);
			// This is the only field given no alignment, so it takes TextField's default.
			base.TextField(9,0,4,1,(string)data[2]);
			base.TextField(14,0,6,1,(string)data[3],TextOutputForm.HorizontalAlign.Left);
			base.TextField(21,0,6,1,(string)data[4],TextOutputForm.HorizontalAlign.Left);
			base.TextField(28,0,5,1,(string)data[5],TextOutputForm.HorizontalAlign.Left);
			base.TextField(34,0,5,1,(string)data[6],TextOutputForm.HorizontalAlign.Left);
		}
		
		/// <summary>
		/// These positions must match Generate exactly, or fields will be read out of place.
		/// </summary>
		public override void Read()
		{
			parent.tableStAmor.Rok.Rok_String=this.TextRead(0,0,4,1);
			parent.tableStAmor.KRST.KRST_String=this.TextRead(5,0,3,1);
			// This field is parsed into a value using FormatDSP instead of being stored as a
			// string.
			parent.tableStAmor.DSP.DSP=Language.ValStr(this.TextRead(9,0,4,1),parent.tableStAmor.DSP.FormatDSP);
			parent.tableStAmor.StopaOdd._Odsetek_String=this.TextRead(14,0,6,1);
			parent.tableStAmor.StopaDoo._Odsetek_String=this.TextRead(21,0,6,1);
			parent.tableStAmor.WspPodwLin.S_Wspolczynnik_podw__String=this.TextRead(28,0,5,1);
			parent.tableStAmor.WspPodwDeg.S_Wspolczynnik_podw__String=this.TextRead(34,0,5,1);
		}
	}
}
