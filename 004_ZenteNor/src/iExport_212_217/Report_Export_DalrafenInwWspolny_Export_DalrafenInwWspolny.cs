/*
 * Lays out and parses one fixed-width text line of 12 fields for a shared inventory record.
 * Generate writes record.Data[0..11] at set column positions, and Read reads the same positions
 * back into the parent's tableDalrafenInwWspolny. The positions and widths in the two methods must
 * stay in step, or a line that is written out will not be read back into the right fields.
 */
using System.Windows.Forms;
using KMPRuntime.Lang;
using KMPRuntime.Report;

namespace ZenteNor.iExport_212_217 {
	public class Report_Export_DalrafenInwWspolny_Export_DalrafenInwWspolny : TextOutputForm {
		/// <summary>
		/// Read writes into this owner's table, so it must be set through the second constructor
		/// before Read is called.
		/// </summary>
		private Export_DalrafenInwWspolny parent;
		public Report_Export_DalrafenInwWspolny_Export_DalrafenInwWspolny(){}
		public Report_Export_DalrafenInwWspolny_Export_DalrafenInwWspolny(Export_DalrafenInwWspolny parent){
			this.parent = parent;
		}
		protected override int[] GetSize(){
			return new int[]{ 190,1 };
		}
		/// <summary>
		/// Each Data entry is cast to string, so all 12 entries must be strings or null.
		/// Neighbouring fields are kept apart by one blank column; for example, columns 0–3 are
		/// followed by a field that starts at 5.
		/// </summary>
		protected override void Generate(OutputRecord record){
			TextField(0,0,4,1,(string)record.Data[0],HorizontalAlign.CENTER);
			TextField(5,0,40,1,(string)record.Data[1]);
			TextField(46,0,3,1,(string)record.Data[2]);
			TextField(50,0,3,1,(string)record.Data[3],HorizontalAlign.CENTER);
			TextField(54,0,10,1,(string)record.Data[4]);
			TextField(65,0,40,1,(string)record.Data[5]);
			TextField(106,0,3,1,(string)record.Data[6],HorizontalAlign.CENTER);
			TextField(110,0,3,1,(string)record.Data[7],HorizontalAlign.CENTER);
			TextField(114,0,60,1,(string)record.Data[8]);
			TextField(175,0,1,1,(string)record.Data[9]);
			TextField(177,0,7,1,(string)record.Data[10],HorizontalAlign.CENTER);
			TextField(185,0,3,1,(string)record.Data[11],HorizontalAlign.CENTER);
		}
		/// <summary>
		/// Text fields that have a Format property go through Language.ValStr with that format. The
		/// other fields are assigned through their *_String setters.
		/// </summary>
		public override void Read(){
			parent.tableDalrafenInwWspolny.Rok.Rok_String=TextRead(0,0,4,1);
			parent.tableDalrafenInwWspolny.KodKreskowy=Language.ValStr(TextRead(5,0,40,1),parent.tableDalrafenInwWspolny.FormatKodKreskowy);
			parent.tableDalrafenInwWspolny.KodInwMob=Language.ValStr(TextRead(46,0,3,1),parent.tableDalrafenInwWspolny.FormatKodInwMob);
			parent.tableDalrafenInwWspolny.KRST.KRST_String=TextRead(50,0,3,1);
			parent.tableDalrafenInwWspolny.NrInw.S_Indeks=Language.ValStr(TextRead(54,0,10,1),parent.tableDalrafenInwWspolny.NrInw.FormatS_Indeks);
			parent.tableDalrafenInwWspolny.Nazwa.NZ_asortymentu=Language.ValStr(TextRead(65,0,40,1),parent.tableDalrafenInwWspolny.Nazwa.FormatNZ_asortymentu);
			parent.tableDalrafenInwWspolny.ZakOld.SY_zakladu_Z_String=TextRead(106,0,3,1);
			parent.tableDalrafenInwWspolny.ZakNew.SY_zakladu_Z_String=TextRead(110,0,3,1);
			parent.tableDalrafenInwWspolny.Uwagi=Language.ValStr(TextRead(114,0,60,1),parent.tableDalrafenInwWspolny.FormatUwagi);
			parent.tableDalrafenInwWspolny.WskEdycji_String=TextRead(175,0,1,1);
			parent.tableDalrafenInwWspolny.SyMod.Konto_anal__String=TextRead(177,0,7,1);
			parent.tableDalrafenInwWspolny.Ilosc_String=TextRead(185,0,3,1);
		}
	}
}
