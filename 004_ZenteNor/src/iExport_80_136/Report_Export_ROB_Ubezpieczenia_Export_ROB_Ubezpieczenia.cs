/*
 * Lays out one record as a single fixed-width text line and parses that line back. Generate writes
 * the eleven values of record.Data into set columns. Read takes the same columns and stores them
 * in fields of the parent's tableROB_Ubezpieczenia, so both methods must keep identical column and
 * width pairs. Read uses the parent given to the second constructor.
 */
using KMPRuntime.Report;
using KMPRuntime.Lang;
using RalsaDex;
using ZenteNor.iExport_80_136;
namespace ZenteNor.iExport_80_136 {
public class Report_Export_ROB_Ubezpieczenia_Export_ROB_Ubezpieczenia: KMPRuntime.Report.TextOutputForm {
	private Export_ROB_Ubezpieczenia parent;

	public Report_Export_ROB_Ubezpieczenia_Export_ROB_Ubezpieczenia() {
	}
	
	public Report_Export_ROB_Ubezpieczenia_Export_ROB_Ubezpieczenia(Export_ROB_Ubezpieczenia parent) {
		this.parent=parent;
	}

	/// <summary>
	/// The grid is 61 columns by one row. The last field starts at column 55 and is 6 wide, so it
	/// ends at column 60.
	/// </summary>
	protected override int []GetSize() {
			int []width=new int [2];
			width[0]=61;
			width[1]=1;
			return width;
	}	

	protected override void Generate(KMPRuntime.Report.OutputRecord record) {
		// Arguments are column, row, width and height. Fields are separated by one blank column:
		// for example, columns 0–2 are followed by a field at 4.
		TextField(0,0,3,1,(string)record.Data[0],TextOutputForm.HorizontalAlign.Left);
		TextField(4,0,7,1,(string)record.Data[1],TextOutputForm.HorizontalAlign.Left);
		TextField(12,0,7,1,(string)record.Data[2],TextOutputForm.HorizontalAlign.Left);
		TextField(20,0,3,1,(string)record.Data[3],TextOutputForm.HorizontalAlign.Left);
		TextField(24,0,10,1,(string)record.Data[4]);
		TextField(35,0,1,1,(string)record.Data[5]);
		TextField(37,0,6,1,(string)record.Data[6]);
		TextField(44,0,6,1,(string)record.Data[7]);
		TextField(51,0,1,1,(string)record.Data[8]);
		TextField(53,0,1,1,(string)record.Data[9]);
		TextField(55,0,6,1,(string)record.Data[10]);
	}

	public override void Read() {
		// Each TextRead here mirrors a TextField in Generate. The first four values are assigned
		// as raw strings.
		parent.tableROB_Ubezpieczenia.SyZak.Konto_synt__String=TextRead(0,0,3,1);
		parent.tableROB_Ubezpieczenia.SyStan.Konto_anal__String=TextRead(4,0,7,1);
		parent.tableROB_Ubezpieczenia.SyMod.Konto_anal__String=TextRead(12,0,7,1);
		parent.tableROB_Ubezpieczenia.KRST.KRST_String=TextRead(20,0,3,1);
		// From here on, the text is converted with Language.ValStr, using the format of the target
		// field.
		parent.tableROB_Ubezpieczenia.NrInw.S_Indeks=Language.ValStr(TextRead(24,0,10,1),parent.tableROB_Ubezpieczenia.NrInw.FormatS_Indeks);
		parent.tableROB_Ubezpieczenia.StatusUb=Language.ValStr(TextRead(35,0,1,1),parent.tableROB_Ubezpieczenia.FormatStatusUb);
		parent.tableROB_Ubezpieczenia.SyRoUb.SySlownik=Language.ValStr(TextRead(37,0,6,1),parent.tableROB_Ubezpieczenia.SyRoUb.FormatSySlownik);
		parent.tableROB_Ubezpieczenia.SyGrUb.SySlownik=Language.ValStr(TextRead(44,0,6,1),parent.tableROB_Ubezpieczenia.SyGrUb.FormatSySlownik);
		parent.tableROB_Ubezpieczenia.StatPolisy=Language.ValStr(TextRead(51,0,1,1),parent.tableROB_Ubezpieczenia.FormatStatPolisy);
		parent.tableROB_Ubezpieczenia.StatCesji=Language.ValStr(TextRead(53,0,1,1),parent.tableROB_Ubezpieczenia.FormatStatCesji);
		parent.tableROB_Ubezpieczenia.RodzCesji.SySlownik=Language.ValStr(TextRead(55,0,6,1),parent.tableROB_Ubezpieczenia.RodzCesji.FormatSySlownik);
	}
	
}
}
