/*
 * Prints one asset record of an amortisation listing as a single text report line, choosing
 * between a wide layout and a narrow layout. Run registers a fresh ExecutionControl on FormStack
 * and loops while RowLoadData returns true. For each such row, RowInitialize formats values taken
 * from the parent's asset table, its running amounts and the outer program's switches, then
 * appends them to the grandparent's IODrukarkaEkranPlik. Report_Druk_rekord__Rekordy_szeroki
 * places those values by column in a 273-column, one-row layout, and Read copies the printed text
 * back into the same source fields.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using KMPRuntime;
using KMPRuntime.Attribute;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Report;
using RalsaDex;
using ZenteNor.PlusAnalitytczn_zest_WP_UM_AM_W;

namespace ZenteNor.PlusAnalitytczn_zest_WP_UM_AM_W 
{

public class Druk_rekord_
{

	/// <summary>
	/// Created anew on every Run. RowLoadData uses its CurrentDataRow to decide when to stop and
	/// toggles DisableKeys around each row load.
	/// </summary>
	public ExecutionControl executionControl;
	public FieldStack reflect;
	/// <summary>
	/// Wydruk that owns this step. RowInitialize reads record data from it, the output channel from
	/// parent.parent, and the layout switches from parent.parent.parent.
	/// </summary>
	[ParentProgram(false, true)]
	public Wydruk parent;


	/// <summary>
	/// Both layout objects are built at the start of Run and set to null once the row loop and
	/// Terminate have finished.
	/// </summary>
	private Report_Druk_rekord__Rekordy_szeroki textDataDruk_rekord__Rekordy_szeroki;
	private Report_Druk_rekord__Rekordy_waski textDataDruk_rekord__Rekordy_waski;


	public Druk_rekord_ (){
		RegisterFields();
	}

	public Druk_rekord_ (Wydruk parentControl){
		this.parent = parentControl;
			RegisterFields();
	}

	private void RegisterFields(){
	reflect = new FieldStack(this, false);
	}

	public static Druk_rekord_ Provide (Wydruk parentControl){
		return new Druk_rekord_ (parentControl);
	}

	/// <summary>
	/// Exactly one branch runs for a given value of P_Szeroki.Tak_Nie_P, because the second test is
	/// the negation of the first. Each value is turned into text with Language.Str and a mask
	/// before it is appended. The inventory number is masked with the trimmed pattern WzorNrInw
	/// instead of a fixed mask.
	/// </summary>
	private void RowInitialize(){
	// Wide line, 19 values. Their positions in the array are the Data indices used by
	// Rekordy_szeroki.Generate, so reordering breaks the columns. For example, index 2 holds
	// SyRodzWNP when WskWNP is set and DSP otherwise. Index 10 holds IloMies only for seasonal
	// assets. The six amounts occupy indices 12 to 17.
	if (parent.parent.parent.P_Szeroki.Tak_Nie_P){
	this.parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Druk_rekord__Rekordy_szeroki), new object[] { Language.Str(parent.parent.parent.v_LP, "#####"), Language.Str(parent.tableAMNKaSTra.KRST, "###Z0"), Language.Str(parent.tableAMNKaSTra.WskWNP ? parent.tableAMNKaSTra.SyRodzWNP : parent.tableAMNKaSTra.DSP, "XXXXXX"), Language.Str(parent.tableAMNKaSTra.NrInw, Strings.STrim(parent.parent.parent.tableAMParAmorLink71.WzorNrInw)), Language.Str(parent.tableAMNKaSTra.Nazwa, "UUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUU"), Language.Str(parent.tableAMNKaSTra.StopaBil, "###.#"), Language.Str(parent.tableAMNKaSTra.WspPodwBil, "##.#"), Language.Str(parent.tableAMNKaSTra.LiczUmAm, "XX"), Language.Str(parent.tableAMNKaSTra.MetodaBil, "XX"), Language.Str(parent.tableAMNKaSTra.BlokadaBil ? "T" : "", "XX"), Language.Str(parent.tableAMNKaSTra.Sezon ? Language.Str(parent.tableAMSezonLink82.IloMies, "##") : "", "XX"), Language.Str(parent.tableAMNKaSTra.WspSkupNskup, "#.##"), Language.Str(parent.v_WP_Brutto.S_Kwota, "N#########.##C"), Language.Str(parent.v_UmNarast.S_Kwota, "N#########.##C"), Language.Str(parent.v_UmBiez_mc.S_Kwota, "N#########.##C"), Language.Str(parent.v_UmBiez_rok.S_Kwota, "N#########.##C"), Language.Str(parent.v_AmBil_mc.S_Kwota, "N#########.##C"), Language.Str(parent.v_AmBil_rok.S_Kwota, "N#########.##C"), Language.Str(parent.v_Linijka_1, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new object[0], new object[0]);
	}
	// Narrow line, 24 values. Monthly amounts with v_Linijka_1 come first, then the yearly amounts
	// with v_Linijka_2. The tax-rate, tax-factor, tax-method and tax-block entries are filled only
	// when P_Amortyzacja equals "2" and are empty strings otherwise.
	if ( ! parent.parent.parent.P_Szeroki.Tak_Nie_P){
	this.parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Druk_rekord__Rekordy_waski), new object[] { Language.Str(parent.parent.parent.v_LP, "#####"), Language.Str(parent.tableAMNKaSTra.KRST, "###Z0"), Language.Str(parent.tableAMNKaSTra.NrInw, Strings.STrim(parent.parent.parent.tableAMParAmorLink71.WzorNrInw)), Language.Str(parent.tableAMNKaSTra.Nazwa, "UUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUU"), Language.Str(parent.tableAMNKaSTra.StopaBil, "###.#"), Language.Str(parent.tableAMNKaSTra.WspPodwBil, "##.#"), Language.Str(parent.tableAMNKaSTra.LiczUmAm, "XX"), Language.Str(parent.tableAMNKaSTra.MetodaBil, "XX"), Language.Str(parent.tableAMNKaSTra.BlokadaBil ? "T" : "", "XX"), Language.Str(parent.tableAMNKaSTra.Sezon ? Language.Str(parent.tableAMSezonLink82.IloMies, "##") : "", "XX"), Language.Str(parent.tableAMNKaSTra.WspSkupNskup, "#.##"), Language.Str(parent.v_WP_Brutto.S_Kwota, "N#########.##C"), Language.Str(parent.v_UmBiez_mc.S_Kwota, "N#########.##C"), Language.Str(parent.v_AmBil_mc.S_Kwota, "N#########.##C"), Language.Str(parent.v_Linijka_1, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(parent.tableAMNKaSTra.WskWNP ? parent.tableAMNKaSTra.SyRodzWNP : parent.tableAMNKaSTra.DSP, "XXXXXX"), Language.Str((Strings.StrEquals(parent.parent.parent.P_Amortyzacja, "2")) ? Language.Str(parent.tableAMNKaSTra.StopaPod, "###.#") : "", "XXXXX"), Language.Str((Strings.StrEquals(parent.parent.parent.P_Amortyzacja, "2")) ? Language.Str(parent.tableAMNKaSTra.WspPodwPod, "##.#") : "", "XXXX"), Language.Str((Strings.StrEquals(parent.parent.parent.P_Amortyzacja, "2")) ? parent.tableAMNKaSTra.MetodaPod : "", "XX"), Language.Str((Strings.StrEquals(parent.parent.parent.P_Amortyzacja, "2")) && parent.tableAMNKaSTra.BlokadaPod ? "T" : "", "XX"), Language.Str(parent.v_UmNarast.S_Kwota, "N#########.##C"), Language.Str(parent.v_UmBiez_rok.S_Kwota, "N#########.##C"), Language.Str(parent.v_AmBil_rok.S_Kwota, "N#########.##C"), Language.Str(parent.v_Linijka_2, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new object[0], new object[0]);
	}
	}

	/// <summary>
	/// FormStack holds executionControl only from the Add before the loop to the Remove after
	/// Terminate. The report objects are created before the first RowInitialize needs them.
	/// </summary>
	public virtual void Run(){
	executionControl = new ExecutionControl('M', true, true, true, true);
	textDataDruk_rekord__Rekordy_szeroki = new Report_Druk_rekord__Rekordy_szeroki (this);
	textDataDruk_rekord__Rekordy_waski = new Report_Druk_rekord__Rekordy_waski (this);
	FormStack.Stack.Add(executionControl);
	// RowNumber counts from 0. Each pass prints one row and then calls ApplicationEvents, so the
	// loop stops at the first false from RowLoadData.
	for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++){
	RowInitialize();
	executionControl.ApplicationEvents();
	}
	Terminate();
		{
		FormStack.Stack.Remove(executionControl);
		textDataDruk_rekord__Rekordy_szeroki = null;
		textDataDruk_rekord__Rekordy_waski = null;
		}
	}
	public virtual void Terminate(){
	}

	public virtual void CloseForm(){
	}

	/// <summary>
	/// rowExit is fixed at true, so any call made after CurrentDataRow holds a value other than -1
	/// returns false. If CurrentDataRow starts at -1, the first call runs DataInitialize(0), sets
	/// CurrentDataRow to 0 and returns true. The second call then returns false, so Run prints one
	/// row. DisableKeys is cleared again on every return path.
	/// </summary>
	public virtual bool RowLoadData(int RowNumber){
	executionControl.DisableKeys = true;
	bool result;
	bool rowExit = true; 
	if (executionControl.CurrentDataRow != -1){
	  if (rowExit){
		executionControl.DisableKeys = false;
		return false;
	  }
	}
	result = DataInitialize(RowNumber);
	executionControl.CurrentDataRow = RowNumber;
	if (result){
	executionControl.DisableKeys = false;
	return true;
	}
	executionControl.DisableKeys = false;
	return false;
	}

	/// <summary>
	/// Always succeeds, so whether RowLoadData returns true depends only on the CurrentDataRow
	/// check.
	/// </summary>
	private bool DataInitialize(int RowNumber){
	return true;
	}


	public virtual bool ProcessKeys(bool sendKeyBack){
			return false;
	}


}
/// <summary>
/// Wide single-row layout filled from the 19-value array built in Druk_rekord_.RowInitialize.
/// </summary>
public class Report_Druk_rekord__Rekordy_szeroki : TextOutputForm  {

	private Druk_rekord_ parent;


	public Report_Druk_rekord__Rekordy_szeroki (){
	}
	public Report_Druk_rekord__Rekordy_szeroki (Druk_rekord_ parent){
			this.parent = parent;
		}

	/// <summary>
	/// Index 0 is the width in columns (273) and index 1 is the height in rows (1).
	/// </summary>
	protected override int[] GetSize() {
	int[] size = new int[2];
	size[0] = 273;
	size[1] = 1;
	return size;
	}

	/// <summary>
	/// The arguments are column, row, width, height, text and an optional alignment. Each field
	/// starts one or two columns after the previous one ends; for example, Data[0] covers columns 0
	/// to 4 and Data[1] starts at 6.
	/// </summary>
	protected override void Generate(OutputRecord record){
	TextField(0, 0, 5, 1, (String) record.Data[0], (HorizontalAlign)2);
	TextField(6, 0, 3, 1, (String) record.Data[1], (HorizontalAlign)2);
	TextField(10, 0, 6, 1, (String) record.Data[2]);
	TextField(17, 0, 12, 1, (String) record.Data[3]);
	TextField(30, 0, 40, 1, (String) record.Data[4]);
	TextField(71, 0, 5, 1, (String) record.Data[5], (HorizontalAlign)2);
	TextField(78, 0, 4, 1, (String) record.Data[6], (HorizontalAlign)2);
	TextField(83, 0, 2, 1, (String) record.Data[7]);
	TextField(86, 0, 2, 1, (String) record.Data[8]);
	TextField(89, 0, 2, 1, (String) record.Data[9]);
	TextField(92, 0, 2, 1, (String) record.Data[10]);
	TextField(95, 0, 4, 1, (String) record.Data[11], (HorizontalAlign)2);
	TextField(100, 0, 15, 1, (String) record.Data[12], (HorizontalAlign)2);
	TextField(116, 0, 15, 1, (String) record.Data[13], (HorizontalAlign)2);
	TextField(132, 0, 15, 1, (String) record.Data[14], (HorizontalAlign)2);
	TextField(148, 0, 15, 1, (String) record.Data[15], (HorizontalAlign)2);
	TextField(164, 0, 15, 1, (String) record.Data[16], (HorizontalAlign)2);
	TextField(180, 0, 15, 1, (String) record.Data[17], (HorizontalAlign)2);
	TextField(196, 0, 60, 1, (String) record.Data[18]);
	}


	/// <summary>
	/// Reverses Generate for the fields that map straight back to a source field, parsing each
	/// string with the field's own format. The text at columns 10, 89 and 92 comes from conditional
	/// expressions and is not read back.
	/// </summary>
	public override void Read(){
	// parent is Druk_rekord_, so four steps up reaches the same object that RowInitialize reaches
	// as parent.parent.parent.
	parent.parent.parent.parent.v_LP_String = TextRead(0, 0, 5, 1);
	parent.parent.tableAMNKaSTra.KRST_String = TextRead(6, 0, 3, 1);
	parent.parent.tableAMNKaSTra.NrInw = Language.ValStr(TextRead(17, 0, 12, 1), parent.parent.tableAMNKaSTra.FormatNrInw);
	parent.parent.tableAMNKaSTra.Nazwa = Language.ValStr(TextRead(30, 0, 40, 1), parent.parent.tableAMNKaSTra.FormatNazwa);
	parent.parent.tableAMNKaSTra.StopaBil_String = TextRead(71, 0, 5, 1);
	parent.parent.tableAMNKaSTra.WspPodwBil_String = TextRead(78, 0, 4, 1);
	parent.parent.tableAMNKaSTra.LiczUmAm = Language.ValStr(TextRead(83, 0, 2, 1), parent.parent.tableAMNKaSTra.FormatLiczUmAm);
	parent.parent.tableAMNKaSTra.MetodaBil = Language.ValStr(TextRead(86, 0, 2, 1), parent.parent.tableAMNKaSTra.FormatMetodaBil);
	parent.parent.tableAMNKaSTra.WspSkupNskup_String = TextRead(95, 0, 4, 1);
	parent.parent.v_WP_Brutto.S_Kwota_String = TextRead(100, 0, 15, 1);
	parent.parent.v_UmNarast.S_Kwota_String = TextRead(116, 0, 15, 1);
	parent.parent.v_UmBiez_mc.S_Kwota_String = TextRead(132, 0, 15, 1);
	parent.parent.v_UmBiez_rok.S_Kwota_String = TextRead(148, 0, 15, 1);
	parent.parent.v_AmBil_mc.S_Kwota_String = TextRead(164, 0, 15, 1);
	parent.parent.v_AmBil_rok.S_Kwota_String = TextRead(180, 0, 15, 1);
	parent.parent.v_Linijka_1 = Language.ValStr(TextRead(196, 0, 60, 1), parent.parent.Formatv_Linijka_1);
	}

}

}
