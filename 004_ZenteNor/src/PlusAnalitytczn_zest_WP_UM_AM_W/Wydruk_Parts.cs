/*
 * Builds fixed-width text report rows for a printout and runs two row loops: one appends the frame
 * report to the owning program's output, the other accumulates totals. Each Report_ class extends
 * TextOutputForm. GetSize gives the grid as columns and lines. Generate writes strings from
 * record.Data, or literal labels, at (column, line, width, height) positions. Read parses the same
 * positions back into the owning program's fields through the parent chain. DrukStanZakl and Suma
 * share one Run pattern: push an ExecutionControl onto FormStack, repeat RowLoadData,
 * RowInitialize and ApplicationEvents until RowLoadData returns false, then call Terminate and pop
 * the control.
 */
namespace ZenteNor.PlusAnalitytczn_zest_WP_UM_AM_W 
{

public class Report_Druk_rekord__Rekordy_waski : KMPRuntime.Report.TextOutputForm
{
	private Druk_rekord_ parent;
public Report_Druk_rekord__Rekordy_waski() {}

public Report_Druk_rekord__Rekordy_waski(Druk_rekord_ parent)
{
	this.parent = parent;
}
/// <summary>
/// Returns {columns, lines}. Every TextField and TextRead position in this class must fall inside
/// 273 columns by 2 lines.
/// </summary>
protected override int[] GetSize()
{
	int[] ret = new int[2];
	ret[0] = 273;
	ret[1] = 2;
	return ret;
}
protected override void Generate(KMPRuntime.Report.OutputRecord record)
{
	// Column fields leave a one-character gap. For example, entry 0 fills columns 0–4 and entry 1
	// starts at column 6.
	TextField(0, 0,5, 1, (string)record.Data[ 0], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);		
	TextField(6, 0,3, 1, (string)record.Data[ 1], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);		
	TextField(13, 0,12, 1, (string)record.Data[ 2]);		
	TextField(26, 0,20, 2, (string)record.Data[ 3]);		
	TextField(47, 0,5, 1, (string)record.Data[ 4], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);		
	TextField(54, 0,4, 1, (string)record.Data[ 5], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);		
	TextField(59, 0,2, 1, (string)record.Data[ 6]);		
	TextField(62, 0,2, 1, (string)record.Data[ 7]);		
	TextField(65, 0,2, 1, (string)record.Data[ 8]);		
	TextField(68, 0,2, 1, (string)record.Data[ 9]);		
	TextField(71, 0,4, 1, (string)record.Data[10], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);		
	TextField(76, 0,15, 1, (string)record.Data[11], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);		
	TextField(92, 0,15, 1, (string)record.Data[12], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);		
	TextField(108, 0,15, 1, (string)record.Data[13], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);		
	TextField(124, 0,60, 1, (string)record.Data[14]);		
	TextField(6, 1,6, 1, (string)record.Data[15]);		
	TextField(47, 1,5, 1, (string)record.Data[16]);		
	TextField(54, 1,4, 1, (string)record.Data[17]);		
	TextField(62, 1,2, 1, (string)record.Data[18]);		
	TextField(65, 1,2, 1, (string)record.Data[19]);		
	TextField(76, 1,15, 1, (string)record.Data[20], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);		
	TextField(92, 1,15, 1, (string)record.Data[21], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);		
	TextField(108, 1,15, 1, (string)record.Data[22], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);		
	TextField(124, 1,60, 1, (string)record.Data[23]);		
}
/// <summary>
/// Maps printed positions back to fields, reading only some of the positions that Generate writes.
/// Fields ending in _String take the raw text. The others go through Language.ValStr with that
/// field's format.
/// </summary>
public override void Read()
{
	// This value lives four parent levels up, while every other field lives two levels up, so the
	// parent chain must be fully linked before Read runs.
	parent.parent.parent.parent.v_LP_String = TextRead(0,0,5,1);		// v_LP_String
	parent.parent.tableAMNKaSTra.KRST_String = TextRead(6,0,3,1);		// tableAMNKaSTra.KRST_String
	// The 12×1 region read here must match the region entry 2 was written to, or the parsed value
	// is cut off or shifted.
	parent.parent.tableAMNKaSTra.NrInw = KMPRuntime.Lang.Language.ValStr(TextRead(13,0,12,1),parent.parent.tableAMNKaSTra.FormatNrInw);		// tableAMNKaSTra.NrInw
	parent.parent.tableAMNKaSTra.Nazwa = KMPRuntime.Lang.Language.ValStr(TextRead(26,0,20,2),parent.parent.tableAMNKaSTra.FormatNazwa);		// tableAMNKaSTra.Nazwa
	parent.parent.tableAMNKaSTra.StopaBil_String = TextRead(47,0,5,1);		// tableAMNKaSTra.StopaBil_String
	parent.parent.tableAMNKaSTra.WspPodwBil_String = TextRead(54,0,4,1);		// tableAMNKaSTra.WspPodwBil_String
	parent.parent.tableAMNKaSTra.LiczUmAm = KMPRuntime.Lang.Language.ValStr(TextRead(59,0,2,1),parent.parent.tableAMNKaSTra.FormatLiczUmAm);		// tableAMNKaSTra.LiczUmAm
	parent.parent.tableAMNKaSTra.MetodaBil = KMPRuntime.Lang.Language.ValStr(TextRead(62,0,2,1),parent.parent.tableAMNKaSTra.FormatMetodaBil);		// tableAMNKaSTra.MetodaBil
	parent.parent.tableAMNKaSTra.WspSkupNskup_String = TextRead(71,0,4,1);		// tableAMNKaSTra.WspSkupNskup_String
	parent.parent.v_WP_Brutto.S_Kwota_String = TextRead(76,0,15,1);		// v_WP_Brutto.S_Kwota_String
	parent.parent.v_UmBiez_mc.S_Kwota_String = TextRead(92,0,15,1);		// v_UmBiez_mc.S_Kwota_String
	parent.parent.v_AmBil_mc.S_Kwota_String = TextRead(108,0,15,1);		// v_AmBil_mc.S_Kwota_String
	parent.parent.v_Linijka_1 = KMPRuntime.Lang.Language.ValStr(TextRead(124,0,60,1),parent.parent.Formatv_Linijka_1);		// v_Linijka_1
	parent.parent.v_UmNarast.S_Kwota_String = TextRead(76,1,15,1);		// v_UmNarast.S_Kwota_String
	parent.parent.v_UmBiez_rok.S_Kwota_String = TextRead(92,1,15,1);		// v_UmBiez_rok.S_Kwota_String
	parent.parent.v_AmBil_rok.S_Kwota_String = TextRead(108,1,15,1);		// v_AmBil_rok.S_Kwota_String
	parent.parent.v_Linijka_2 = KMPRuntime.Lang.Language.ValStr(TextRead(124,1,60,1),parent.parent.Formatv_Linijka_2);		// v_Linijka_2
}
}

}

namespace ZenteNor.PlusAnalitytczn_zest_WP_UM_AM_W 
{

/// <summary>
/// Runs a row loop that appends the wide frame report, three 272-column lines, to the grandparent's
/// IODrukarkaEkranPlik output.
/// </summary>
public class DrukStanZakl
{

public KMPRuntime.Flow.ExecutionControl executionControl;
public KMPRuntime.Lang.FieldStack reflect;
/// <summary>
/// This attribute marks the parent link to the Wydruk program. RowInitialize reaches the output
/// through parent.parent and the frame lines through parent.
/// </summary>
[KMPRuntime.Attribute.ParentProgram(false,true)]

public Wydruk parent;

// Report definitions

	private Report_DrukStanZakl_StanKosz_szeroki textDataDrukStanZakl_StanKosz_szeroki;
	private Report_DrukStanZakl_StanKosz_waski textDataDrukStanZakl_StanKosz_waski;

/// <summary>
/// Both constructors call RegisterFields, so reflect is set however the instance is created.
/// </summary>
public DrukStanZakl() { RegisterFields(); }
public DrukStanZakl(Wydruk parentControl){
	parent = parentControl;
	RegisterFields(); }

private void RegisterFields() {
	reflect = new KMPRuntime.Lang.FieldStack(this, false);
}


/// <summary>
/// Factory that wires the new instance to its Wydruk parent.
/// </summary>
public static DrukStanZakl Provide(Wydruk parentControl) { return new DrukStanZakl(parentControl); }

// Row initialization

private void RowInitialize()
{
	// Appends one record of Report_DrukStanZakl_StanKosz_szeroki. The three strings are the top,
	// body and bottom frame lines, each formatted through Language.Str with an X picture. They
	// fill Data[0]–Data[2] in that order, matching the three lines that report's Generate writes.
	parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_DrukStanZakl_StanKosz_szeroki), new object[] { KMPRuntime.Lang.Language.Str(parent.v_Ramka_Top.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), KMPRuntime.Lang.Language.Str(parent.v_Ramka_Tresc.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), KMPRuntime.Lang.Language.Str(parent.v_Ramka_Bottom.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new object[0], new object[0]);

}

public virtual void Run()
{
	// Creates a fresh control on every Run, so CurrentDataRow and DisableKeys start from the
	// control's defaults each time.
	this.executionControl = new KMPRuntime.Flow.ExecutionControl('M',true,true,true,true);

	// Report instantiation
	textDataDrukStanZakl_StanKosz_szeroki = new Report_DrukStanZakl_StanKosz_szeroki(this);
	textDataDrukStanZakl_StanKosz_waski = new Report_DrukStanZakl_StanKosz_waski(this);

	// The control is pushed before the loop and removed only after Terminate, so it stays on
	// FormStack for the whole loop.
	KMPRuntime.Flow.FormStack.Stack.Add(this.executionControl);

	// The loop has no condition of its own. It ends only when RowLoadData returns false.
	for (int RowNumber = 0;;RowNumber= RowNumber+1) {
		if (! this.RowLoadData(RowNumber)) { break;}
		this.RowInitialize();
		this.executionControl.ApplicationEvents();
	}

		this.Terminate();
		KMPRuntime.Flow.FormStack.Stack.Remove(this.executionControl);
	
	// Report cleanup
	textDataDrukStanZakl_StanKosz_szeroki = null; textDataDrukStanZakl_StanKosz_waski = null; 
}

public virtual void Terminate()
{
}


public virtual void CloseForm()
{
}

public virtual bool RowLoadData(int RowNumber)
{
	// Keys stay disabled while a row loads and are re-enabled on every return path.
	this.executionControl.DisableKeys = true;
	
	// Once any row has set CurrentDataRow, the next call stops the loop. If the control starts at
	// -1, row 0 runs and the call for row 1 returns false.
	if (this.executionControl.CurrentDataRow != -1)
	{
		// No limit specified: a single row only
		this.executionControl.DisableKeys = false;return false;
	}
	
	bool dataLoaded;
	dataLoaded = this.DataInitialize(RowNumber);
	
	// Recording the row here is what makes the check above end the loop on the following call.
	this.executionControl.CurrentDataRow = RowNumber;
	
	if (dataLoaded) {this.executionControl.DisableKeys = false;return true;}else{this.executionControl.DisableKeys = false;return false;}
}

/// <summary>
/// Always returns true, so the single-row check alone decides when the loop ends.
/// </summary>
private bool DataInitialize(int RowNumber)
{
	
	
	
	return true;
}

/// <summary>
/// Returns false whatever sendKeyBack is.
/// </summary>
public virtual bool ProcessKeys(bool sendKeyBack)
{
	return false;
}
}

}

namespace ZenteNor.PlusAnalitytczn_zest_WP_UM_AM_W 
{

/// <summary>
/// Frame report with three 272-wide lines inside a 273-column grid. Data[0], Data[1] and Data[2]
/// print as top, body and bottom.
/// </summary>
public class Report_DrukStanZakl_StanKosz_szeroki : KMPRuntime.Report.TextOutputForm
{
	private DrukStanZakl parent;
public Report_DrukStanZakl_StanKosz_szeroki() {}

public Report_DrukStanZakl_StanKosz_szeroki(DrukStanZakl parent)
{
	this.parent = parent;
}
protected override int[] GetSize()
{
	int[] ret = new int[2];
	ret[0] = 273;
	ret[1] = 3;
	return ret;
}
protected override void Generate(KMPRuntime.Report.OutputRecord record)
{
	TextField(0, 0,272, 1, (string)record.Data[ 0]);		
	TextField(0, 1,272, 1, (string)record.Data[ 1]);		
	TextField(0, 2,272, 1, (string)record.Data[ 2]);		
}
/// <summary>
/// Parses each full line back into the matching Linia_wydruku field using that field's own format.
/// </summary>
public override void Read()
{
	parent.parent.v_Ramka_Top.Linia_wydruku = KMPRuntime.Lang.Language.ValStr(TextRead(0,0,272,1),parent.parent.v_Ramka_Top.FormatLinia_wydruku);		// v_Ramka_Top.Linia_wydruku
	parent.parent.v_Ramka_Tresc.Linia_wydruku = KMPRuntime.Lang.Language.ValStr(TextRead(0,1,272,1),parent.parent.v_Ramka_Tresc.FormatLinia_wydruku);		// v_Ramka_Tresc.Linia_wydruku
	parent.parent.v_Ramka_Bottom.Linia_wydruku = KMPRuntime.Lang.Language.ValStr(TextRead(0,2,272,1),parent.parent.v_Ramka_Bottom.FormatLinia_wydruku);		// v_Ramka_Bottom.Linia_wydruku
}
}

}

namespace ZenteNor.PlusAnalitytczn_zest_WP_UM_AM_W 
{

public class Report_DrukStanZakl_StanKosz_waski : KMPRuntime.Report.TextOutputForm
{
	private DrukStanZakl parent;
public Report_DrukStanZakl_StanKosz_waski() {}

public Report_DrukStanZakl_StanKosz_waski(DrukStanZakl parent)
{
	this.parent = parent;
}
protected override int[] GetSize()
{
	int[] ret = new int[2];
	ret[0] = 273;
	ret[1] = 3;
	return ret;
}
protected override void Generate(KMPRuntime.Report.OutputRecord record)
{
	TextField(0, 0,157, 1, "|-----------------------------------------------------------------------------------------------------------------------------------------------------------|");		
	TextField(0, 1,12, 1, "|Z A K Ł A D");		
	// Right-aligns Data[0] in three columns, so a one-character value prints at column 15.
	TextField(13, 1,3, 1, (string)record.Data[ 0], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);		
	TextField(17, 1,30, 1, (string)record.Data[ 1]);		
	TextField(49, 1,19, 1, "S T A N O W I S K O");		
	TextField(71, 1,7, 1, "K O S Z");		
	TextField(79, 1,5, 1, "T Ó W");		
	TextField(87, 1,7, 1, (string)record.Data[ 2], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);		
	TextField(95, 1,30, 1, (string)record.Data[ 3]);		
	TextField(126, 1,30, 1, (string)record.Data[ 4]);		
	// The closing bar sits at column 156, the last column of the 157-wide rules (columns 0–156),
	// so it lines up with their right edge.
	TextField(156, 1,1, 1, "|");		
	TextField(0, 2,157, 1, "|-----------------------------------------------------------------------------------------------------------------------------------------------------------|");		
}
/// <summary>
/// Reads back only the data positions and skips the literal labels. The two codes stay raw strings,
/// while the names and address pass through ValStr.
/// </summary>
public override void Read()
{
	parent.parent.tableAMNKaSTra.SyZak_String = TextRead(13,1,3,1);		// tableAMNKaSTra.SyZak_String
	parent.parent.tableAMSZaklLink68.NaZak = KMPRuntime.Lang.Language.ValStr(TextRead(17,1,30,1),parent.parent.tableAMSZaklLink68.FormatNaZak);		// tableAMSZaklLink68.NaZak
	parent.parent.tableAMNKaSTra.SyStan_String = TextRead(87,1,7,1);		// tableAMNKaSTra.SyStan_String
	parent.parent.tableAMStanKoszLink74.NaStan = KMPRuntime.Lang.Language.ValStr(TextRead(95,1,30,1),parent.parent.tableAMStanKoszLink74.FormatNaStan);		// tableAMStanKoszLink74.NaStan
	parent.parent.tableAMStanKoszLink74.AdStan = KMPRuntime.Lang.Language.ValStr(TextRead(126,1,30,1),parent.parent.tableAMStanKoszLink74.FormatAdStan);		// tableAMStanKoszLink74.AdStan
}
}

}

namespace ZenteNor.PlusAnalitytczn_zest_WP_UM_AM_W 
{

/// <summary>
/// Runs a counted row loop that adds one indexed field into six running-total fields each pass.
/// </summary>
public class Suma
{

public KMPRuntime.Flow.ExecutionControl executionControl;
public KMPRuntime.Lang.FieldStack reflect;
[KMPRuntime.Attribute.ParentProgram(false,true)]

public Wydruk parent;

public Suma() { RegisterFields(); }
public Suma(Wydruk parentControl){
	parent = parentControl;
	RegisterFields(); }

private void RegisterFields() {
	reflect = new KMPRuntime.Lang.FieldStack(this, false);
}


public static Suma Provide(Wydruk parentControl) { return new Suma(parentControl); }

// Row initialization

private void RowInitialize()
{
	// Each pass adds the field at FieldNum(112) plus (IterCount − 1) into the field at the same
	// offset from one of six bases: 175, 185, 195, 205, 215 and 225. For example, with IterCount =
	// 3 the value at FieldNum(112)+2 is added to FieldNum(175)+2, FieldNum(185)+2 and so on.
	// Language.AddObj performs the addition on the stored objects.
	reflect.FieldSetCurr(reflect.FieldNum(175) + KMPRuntime.Lang.Runtime.IterCount(this,0) - 1, KMPRuntime.Lang.Language.AddObj(reflect.FieldGetCurr<object>(reflect.FieldNum(175) + KMPRuntime.Lang.Runtime.IterCount(this,0) - 1),reflect.FieldGetCurr<object>(reflect.FieldNum(112) + KMPRuntime.Lang.Runtime.IterCount(this,0) - 1)));
	reflect.FieldSetCurr(reflect.FieldNum(185) + KMPRuntime.Lang.Runtime.IterCount(this,0) - 1, KMPRuntime.Lang.Language.AddObj(reflect.FieldGetCurr<object>(reflect.FieldNum(185) + KMPRuntime.Lang.Runtime.IterCount(this,0) - 1),reflect.FieldGetCurr<object>(reflect.FieldNum(112) + KMPRuntime.Lang.Runtime.IterCount(this,0) - 1)));
	reflect.FieldSetCurr(reflect.FieldNum(195) + KMPRuntime.Lang.Runtime.IterCount(this,0) - 1, KMPRuntime.Lang.Language.AddObj(reflect.FieldGetCurr<object>(reflect.FieldNum(195) + KMPRuntime.Lang.Runtime.IterCount(this,0) - 1),reflect.FieldGetCurr<object>(reflect.FieldNum(112) + KMPRuntime.Lang.Runtime.IterCount(this,0) - 1)));
	reflect.FieldSetCurr(reflect.FieldNum(205) + KMPRuntime.Lang.Runtime.IterCount(this,0) - 1, KMPRuntime.Lang.Language.AddObj(reflect.FieldGetCurr<object>(reflect.FieldNum(205) + KMPRuntime.Lang.Runtime.IterCount(this,0) - 1),reflect.FieldGetCurr<object>(reflect.FieldNum(112) + KMPRuntime.Lang.Runtime.IterCount(this,0) - 1)));
	reflect.FieldSetCurr(reflect.FieldNum(215) + KMPRuntime.Lang.Runtime.IterCount(this,0) - 1, KMPRuntime.Lang.Language.AddObj(reflect.FieldGetCurr<object>(reflect.FieldNum(215) + KMPRuntime.Lang.Runtime.IterCount(this,0) - 1),reflect.FieldGetCurr<object>(reflect.FieldNum(112) + KMPRuntime.Lang.Runtime.IterCount(this,0) - 1)));
	reflect.FieldSetCurr(reflect.FieldNum(225) + KMPRuntime.Lang.Runtime.IterCount(this,0) - 1, KMPRuntime.Lang.Language.AddObj(reflect.FieldGetCurr<object>(reflect.FieldNum(225) + KMPRuntime.Lang.Runtime.IterCount(this,0) - 1),reflect.FieldGetCurr<object>(reflect.FieldNum(112) + KMPRuntime.Lang.Runtime.IterCount(this,0) - 1)));

}

/// <summary>
/// Same push, loop, Terminate and pop sequence as DrukStanZakl.Run, without report objects.
/// </summary>
public virtual void Run()
{
	this.executionControl = new KMPRuntime.Flow.ExecutionControl('M',true,true,true,true);
	
	KMPRuntime.Flow.FormStack.Stack.Add(this.executionControl);

	for (int RowNumber = 0;;RowNumber= RowNumber+1) {
		if (! this.RowLoadData(RowNumber)) { break;}
		this.RowInitialize();
		this.executionControl.ApplicationEvents();
	}

		this.Terminate();
		KMPRuntime.Flow.FormStack.Stack.Remove(this.executionControl);
	
}

public virtual void Terminate()
{
}


public virtual void CloseForm()
{
}

/// <summary>
/// Stops once Runtime.IterCount reaches 10, which fixes how many passes run RowInitialize.
/// </summary>
public virtual bool RowLoadData(int RowNumber)
{
	this.executionControl.DisableKeys = true;
	
	// Last record criterion: limit = 10
	bool lastRecord = KMPRuntime.Lang.Runtime.IterCount(this,0) >= 10;
	
	// The limit is checked only after a row has set CurrentDataRow, so the first call always
	// loads. With CurrentDataRow at -1, row 0 loads even if the count is already 10 or more.
	if (this.executionControl.CurrentDataRow != -1)
	{
		if (lastRecord) {this.executionControl.DisableKeys = false;return false;}
	}
	
	bool dataLoaded;
	dataLoaded = this.DataInitialize(RowNumber);
	
	this.executionControl.CurrentDataRow = RowNumber;
	
	if (dataLoaded) {this.executionControl.DisableKeys = false;return true;}else{this.executionControl.DisableKeys = false;return false;}
}

/// <summary>
/// Always returns true, so only the iteration limit above ends the loop.
/// </summary>
private bool DataInitialize(int RowNumber)
{
	return true;
}

public virtual bool ProcessKeys(bool sendKeyBack)
{
	return false;
}
}

}
