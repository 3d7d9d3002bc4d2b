/*
 * Maps one export record to a single 80-column text line and back. Generate writes twelve fields
 * at fixed column offsets and widths, and Read takes text from the same offsets and widths into
 * the parent's tableDefDodZdarzMPK. Both methods share one layout, so a change to a field's column
 * or width must be made in both.
 */
using KMPRuntime.Lang;
using KMPRuntime.Report;
using RalsaDex;
using ZenteNor.iExport_150_211;
using KMPRuntime;


namespace ZenteNor.iExport_150_211 
{
public class Report_Export_DefDodZdarzMPK_Export_DefDodZdarzMPK: TextOutputForm
{
	/// <summary>
	/// Owner whose tableDefDodZdarzMPK receives the values parsed by Read; only the one-argument
	/// constructor sets it.
	/// </summary>
	private Export_DefDodZdarzMPK parent;

	public Report_Export_DefDodZdarzMPK_Export_DefDodZdarzMPK(){}
	public Report_Export_DefDodZdarzMPK_Export_DefDodZdarzMPK(Export_DefDodZdarzMPK parent) :
		base()
	{
		this.parent = parent;
	}
	

	protected override int[] GetSize()
	{
		// The layout is 80 columns by one row; the last field, at column 74 with width 6, ends
		// exactly at column 80.
		int[] sizeTable = {80, 1};
		return sizeTable;
	}


	protected override void Generate(OutputRecord record)
	{
		base.TextField(0, 0, 4, 1, (string)record.Data[0], HorizontalAlign.Right);
		base.TextField(5, 0, 2, 1, (string)record.Data[1], HorizontalAlign.Right);
		base.TextField(8, 0, 3, 1, (string)record.Data[2], HorizontalAlign.Right);
		base.TextField(12, 0, 10, 1, (string)record.Data[3]);
		base.TextField(23, 0, 2, 1, (string)record.Data[4], HorizontalAlign.Right);
		base.TextField(26, 0, 1, 1, (string)record.Data[5]);
		base.TextField(28, 0, 3, 1, (string)record.Data[6]);
		// No field is placed in columns 31 through 44.
		base.TextField(45, 0, 3, 1, (string)record.Data[7]);
		base.TextField(49, 0, 15, 1, (string)record.Data[8]);
		base.TextField(65, 0, 4, 1, (string)record.Data[9], HorizontalAlign.Right);
		base.TextField(70, 0, 3, 1, (string)record.Data[10]);
		base.TextField(74, 0, 6, 1, (string)record.Data[11], HorizontalAlign.Right);

	}

public override void Read()
{
	parent.tableDefDodZdarzMPK.Rok.Rok_String = base.TextRead(0, 0, 4, 1);
	parent.tableDefDodZdarzMPK.Mies.Miesiac_String = base.TextRead(5, 0, 2, 1);
	parent.tableDefDodZdarzMPK.KRST.KRST_String = base.TextRead(8, 0, 3, 1);
	// Targets without a _String setter are filled through Language.ValStr, together with the
	// target's own format property, such as FormatS_Indeks for NrInw.
	parent.tableDefDodZdarzMPK.NrInw.S_Indeks = Language.ValStr(base.TextRead(12, 0, 10, 1), parent.tableDefDodZdarzMPK.NrInw.FormatS_Indeks);
	parent.tableDefDodZdarzMPK.NrKol.Numer_String = base.TextRead(23, 0, 2, 1);
	parent.tableDefDodZdarzMPK.SKUPNKUP = Language.ValStr(base.TextRead(26, 0, 1, 1), parent.tableDefDodZdarzMPK.FormatSKUPNKUP);
	parent.tableDefDodZdarzMPK.KontoMPK = Language.ValStr(base.TextRead(28, 0, 3, 1), parent.tableDefDodZdarzMPK.FormatKontoMPK);
	parent.tableDefDodZdarzMPK.GRZd.Symb_GRZ = Language.ValStr(base.TextRead(45, 0, 3, 1), parent.tableDefDodZdarzMPK.GRZd.FormatSymb_GRZ);
	parent.tableDefDodZdarzMPK.Zd.SYMB_Zdarzenia = Language.ValStr(base.TextRead(49, 0, 15, 1), parent.tableDefDodZdarzMPK.Zd.FormatSYMB_Zdarzenia);
	parent.tableDefDodZdarzMPK.RokS.Rok_String = base.TextRead(65, 0, 4, 1);
	parent.tableDefDodZdarzMPK.GrNum = Language.ValStr(base.TextRead(70, 0, 3, 1), parent.tableDefDodZdarzMPK.FormatGrNum);
	parent.tableDefDodZdarzMPK.NrDok.NR_dokumentu_String = base.TextRead(74, 0, 6, 1);
}

}
}
