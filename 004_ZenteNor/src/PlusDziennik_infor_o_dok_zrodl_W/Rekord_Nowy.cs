/*
 * Prints the INFODOK details of the source document currently selected in the parent, as one or
 * two report lines per call of Run. Run creates an ExecutionControl, pushes it onto the form stack
 * and prepares a filtered INFODOK query in InitDatabase. It then loops RowLoadData, which calls
 * DataInitialize to fill tableINFODOKLink0, and RowInitialize, which runs Licz_sezon and appends
 * the line objects. The wide "_Sz" or narrow "_W" line classes are chosen by a flag three parents
 * up. The line classes read this record's table and v_miessez through their parent reference.
 */
using System;
using KMPRuntime.Lang;
using RalsaDex;
namespace ZenteNor.PlusDziennik_infor_o_dok_zrodl_W
{
public class Rekord_Nowy
{
	/// <summary>
	/// Display format of v_miessez; Formatv_miessez exposes it, and v_miessez_String uses it both
	/// to format and to parse.
	/// </summary>
	private const String format_v_miessez = "##";

	/// <summary>
	/// Replaced by each Run; RowLoadData and the row loop use its mode flags, DisableKeys and
	/// CurrentDataRow, so they need Run to have set it.
	/// </summary>
	public KMPRuntime.Flow.ExecutionControl executionControl;
	/// <summary>
	/// Built by RegisterFields from both constructors, so lookup of fields by name works before
	/// Run.
	/// </summary>
	public KMPRuntime.Lang.FieldStack      reflect;

	// Form "Rekord_Nowy" input characteristics

	public Int32 field_v_miessez;            // field "v-miessez"
	/// <summary>
	/// Set only by the v_miessez setter when the value changes, and cleared by ResetDirty after
	/// each load.
	/// </summary>
	public bool  isDirty_v_miessez;          // field dirty flag

	// Outer library reference

	[KMPRuntime.Attribute.ParentProgram(false, true)]
	public Wydruk parent;

	// Database tables
	public TableINFODOK tableINFODOKLink0 = new TableINFODOK();

	// Data sources
	private KMPRuntime.Database.DataEngine DataSource0tableINFODOK;

	Report_Rekord_Nowy_Rekord_linia_1_Sz textDataRekord_Nowy_Rekord_linia_1_Sz;
	Report_Rekord_Nowy_Rekord_linia_2_Sz textDataRekord_Nowy_Rekord_linia_2_Sz;
	Report_Rekord_Nowy_Rekord_1_W textDataRekord_Nowy_Rekord_1_W;
	Report_Rekord_Nowy_Rekord_2_W textDataRekord_Nowy_Rekord_2_W;
	/// <summary>
	/// Provided and run anew for every row in RowInitialize, so Terminate, CloseForm and
	/// ProcessKeys skip it until the first row is processed.
	/// </summary>
	public Licz_sezon TaskLicz_sezon;

	// Event hooks
	public event EventHandler eventUpdate_v_miessez;

	// Constructors

	public Rekord_Nowy()
	{
	RegisterFields();
	}

	/// <summary>
	/// Run needs this constructor, because RowInitialize and DataInitialize reach through parent,
	/// which the parameterless one leaves null.
	/// </summary>
	public Rekord_Nowy(Wydruk parentControl)
	{
	this.parent = parentControl;
	RegisterFields();
	}


	// Screen format "##"

	public virtual String Formatv_miessez { get { return format_v_miessez; } }

	/// <summary>
	/// Assigning the current value does nothing; a new value sets the dirty flag and raises
	/// eventUpdate_v_miessez with null event data.
	/// </summary>
	public virtual Int32 v_miessez
	{
		get { return field_v_miessez; } 
		set
		{
		if (field_v_miessez != value) 
			{
			field_v_miessez = value;
			isDirty_v_miessez = true;

			if (eventUpdate_v_miessez != null)
			eventUpdate_v_miessez(this, null);
			}
		}
	}

	/// <summary>
	/// Setting this parses with ValInt and then goes through the v_miessez setter, so the dirty
	/// flag and the event follow as for a direct assignment.
	/// </summary>
	public virtual String v_miessez_String
	{
		get { return Language.Str(v_miessez, format_v_miessez); }
		set { v_miessez = Language.ValInt(value, format_v_miessez); }
	}

	void RegisterFields()
	{
	reflect = new KMPRuntime.Lang.FieldStack(this);
	tableINFODOKLink0.RegisterRokS(reflect);
	tableINFODOKLink0.RegisterGrpNum(reflect);
	tableINFODOKLink0.RegisterNrDokumentu(reflect);
	tableINFODOKLink0.RegisterKRST(reflect);
	tableINFODOKLink0.RegisterNrInw(reflect);
	tableINFODOKLink0.RegisterSyRodzWNP(reflect);
	tableINFODOKLink0.RegisterStopaBil(reflect);
	tableINFODOKLink0.RegisterStopaPod(reflect);
	tableINFODOKLink0.RegisterWspPodwBil(reflect);
	tableINFODOKLink0.RegisterWspPodwPod(reflect);
	tableINFODOKLink0.RegisterLiczUmAm(reflect);
	tableINFODOKLink0.RegisterMetodaBil(reflect);
	tableINFODOKLink0.RegisterMetodaPod(reflect);
	tableINFODOKLink0.RegisterBlokadaBil(reflect);
	tableINFODOKLink0.RegisterBlokadaPod(reflect);
	tableINFODOKLink0.RegisterWspSkupNkup(reflect);
	tableINFODOKLink0.RegisterOdpisBmcBil(reflect);
	tableINFODOKLink0.RegisterOdpisBpcPod(reflect);
	tableINFODOKLink0.RegisterSezon(reflect);
	tableINFODOKLink0.RegisterMiesSezon(reflect);
	tableINFODOKLink0.RegisterAmBilKor(reflect);
	tableINFODOKLink0.RegisterAmPodKor(reflect);
	tableINFODOKLink0.RegisterRok(reflect);
	tableINFODOKLink0.RegisterMies(reflect);
	tableINFODOKLink0.RegisterSyDok(reflect);
 
	// The second delegate sets through the property (dirty flag and event), the third writes
	// field_v_miessez directly and bypasses both, and the fourth reports the dirty flag.
	reflect.Register("v-miessez", null, typeof(Int32),
				 delegate { return v_miessez; },
				 delegate(Object val) { v_miessez = (Int32)val; },
				 delegate(Object val) { field_v_miessez = (Int32)val; },
				 delegate { return isDirty_v_miessez; });
	}

	/// <summary>
	/// Runs after each load so that values just read from the database are not counted as edits.
	/// </summary>
	void ResetDirty()
	{
	isDirty_v_miessez = false;
	tableINFODOKLink0.ResetDirty();
	}

	public static Rekord_Nowy Provide(Wydruk parentControl)
	{
	return new Rekord_Nowy(parentControl);
	}

	void RowInitialize()
	{

	// Each row gets a new Licz_sezon bound to this form, and it is run before anything is printed.
	TaskLicz_sezon = Licz_sezon.Provide(this);
	TaskLicz_sezon.Run();

	// P_Szeroki picks the wide layouts. Both branches pass the same values in the same order and
	// differ only in the output classes.
	if (parent.parent.parent.P_Szeroki.Tak_Nie_P) 
		{
			// The eleven values map to data[0] through data[10] in Generate, so count and order
			// must match it. With WskWNP set, the first column is SyRodzWNP; otherwise it is a
			// space followed by KRST in the "#3Z0" format.
			parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Rekord_Nowy_Rekord_linia_1_Sz), new object[] {
			Language.Str((parent.tableROB_DokOper_Dzienik.WskWNP.Tak_Nie_P ? tableINFODOKLink0.SyRodzWNP : " " + Language.Str(tableINFODOKLink0.KRST, "#3Z0")), "XXXXXX"),
			Language.Str(tableINFODOKLink0.NrInw, Strings.STrim(this.parent.parent.parent.tableAMParAmorLink81.WzorNrInw)),
			Language.Str((tableINFODOKLink0.StopaBil), "###.#"),
			Language.Str((tableINFODOKLink0.WspPodwBil), "##.#"),
			Language.Str(tableINFODOKLink0.LiczUmAm, "XX", tableINFODOKLink0.range_LiczUmAm),
			Language.Str(tableINFODOKLink0.MetodaBil, "XX", tableINFODOKLink0.range_MetodaBil),
			Language.Str(tableINFODOKLink0.BlokadaBil.Tak_Nie_P ? "T" : "", "X"),
			Language.Str(v_miessez != 0 ? Language.Str(v_miessez, "#2") : "", "XX"),
			Language.Str((tableINFODOKLink0.WspSkupNkup), "#.##"),
			Language.Str(tableINFODOKLink0.OdpisBmcBil.Tak_Nie_P ? "Tak" : "", "XXX"),
			Language.Str(tableINFODOKLink0.AmBilKor, "N#########.##C")
			}, new object[0], new object[0]);
		
			// The second line carries the Pod values and AmPodKor; its seven values map to data[0]
			// through data[6].
			if (parent.parent.parent.P_Cechy_OdpPod.Tak_Nie_P)
				parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Rekord_Nowy_Rekord_linia_2_Sz), new object[] {
				Language.Str((parent.parent.parent.P_Cechy_OdpPod.Tak_Nie_P ? "Pod." : ""), "XXXX"),
				Language.Str((parent.parent.parent.P_Cechy_OdpPod.Tak_Nie_P ? Language.Str(tableINFODOKLink0.StopaPod, "###.#") : ""), "XXXXX"),
				Language.Str((parent.parent.parent.P_Cechy_OdpPod.Tak_Nie_P ? Language.Str(tableINFODOKLink0.WspPodwPod, "##.#") : ""), "XXXX"),
				Language.Str((parent.parent.parent.P_Cechy_OdpPod.Tak_Nie_P ? tableINFODOKLink0.MetodaPod : ""), "XX"),
				Language.Str((parent.parent.parent.P_Cechy_OdpPod.Tak_Nie_P && tableINFODOKLink0.BlokadaPod.Tak_Nie_P ? "T" : ""), "X"),
				Language.Str((parent.parent.parent.P_Cechy_OdpPod.Tak_Nie_P && tableINFODOKLink0.OdpisBpcPod.Tak_Nie_P ? "Tak" : ""), "XXX"),
				Language.Str(tableINFODOKLink0.AmPodKor, "N#########.##C")
				}, new object[0], new object[0]);
		}
		// This tests the negation of the condition above, so one layout is printed per row.
		if (!parent.parent.parent.P_Szeroki.Tak_Nie_P)
		{		
		// The values are the same as in the wide line. A zero v_miessez prints as an empty column;
		// any other value is formatted with "#2" first.
		parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Rekord_Nowy_Rekord_1_W), new object[] {
		Language.Str((parent.tableROB_DokOper_Dzienik.WskWNP.Tak_Nie_P ? tableINFODOKLink0.SyRodzWNP : " " + Language.Str(tableINFODOKLink0.KRST, "#3Z0")), "XXXXXX"),
		Language.Str(tableINFODOKLink0.NrInw, Strings.STrim(this.parent.parent.parent.tableAMParAmorLink81.WzorNrInw)),
		Language.Str((tableINFODOKLink0.StopaBil), "###.#"),
		Language.Str((tableINFODOKLink0.WspPodwBil), "##.#"),
		Language.Str(tableINFODOKLink0.LiczUmAm, "XX", tableINFODOKLink0.range_LiczUmAm),
		Language.Str(tableINFODOKLink0.MetodaBil, "XX", tableINFODOKLink0.range_MetodaBil),
		Language.Str(tableINFODOKLink0.BlokadaBil.Tak_Nie_P ? "T" : "", "X"),
		Language.Str(v_miessez != 0 ? Language.Str(v_miessez, "#2") : "", "XX"),
		Language.Str((tableINFODOKLink0.WspSkupNkup), "#.##"),
		Language.Str(tableINFODOKLink0.OdpisBmcBil.Tak_Nie_P ? "Tak" : "", "XXX"),
		Language.Str(tableINFODOKLink0.AmBilKor, "N#########.##C")
		}, new object[0], new object[0]);
		
		if (parent.parent.parent.P_Cechy_OdpPod.Tak_Nie_P)
			parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Rekord_Nowy_Rekord_2_W), new object[] {
			Language.Str((parent.parent.parent.P_Cechy_OdpPod.Tak_Nie_P ? "Pod." : ""), "XXXX"),
			Language.Str((parent.parent.parent.P_Cechy_OdpPod.Tak_Nie_P ? Language.Str(tableINFODOKLink0.StopaPod, "###.#") : ""), "XXXXX"),
			Language.Str((parent.parent.parent.P_Cechy_OdpPod.Tak_Nie_P ? Language.Str(tableINFODOKLink0.WspPodwPod, "##.#") : ""), "XXXX"),
			Language.Str((parent.parent.parent.P_Cechy_OdpPod.Tak_Nie_P ? tableINFODOKLink0.MetodaPod : ""), "XX"),
			Language.Str((parent.parent.parent.P_Cechy_OdpPod.Tak_Nie_P && tableINFODOKLink0.BlokadaPod.Tak_Nie_P ? "T" : ""), "X"),
			Language.Str((parent.parent.parent.P_Cechy_OdpPod.Tak_Nie_P && tableINFODOKLink0.OdpisBpcPod.Tak_Nie_P ? "Tak" : ""), "XXX"),
			Language.Str(tableINFODOKLink0.AmPodKor, "N#########.##C")
			}, new object[0], new object[0]);
		}
	}

	void InitDatabase()
	{
	// These are the same 25 columns that are registered, read and reset elsewhere in this class;
	// adding one here needs its Register, Read and reset lines as well.
	tableINFODOKLink0.SetFields("RokS,GrpNum,NrDokumentu,KRST,NrInw,SyRodzWNP,StopaBil,StopaPod,WspPodwBil,WspPodwPod,LiczUmAm,MetodaBil,MetodaPod,BlokadaBil,BlokadaPod,WspSkupNkup,OdpisBmcBil,OdpisBpcPod,Sezon,MiesSezon,AmBilKor,AmPodKor,Rok,Mies,SyDok");
	tableINFODOKLink0.CreateTable();
	// Only the three Min parameters appear in this filter. DataInitialize binds them from the
	// parent's current tableROB_DokOper_Dzienik record.
	tableINFODOKLink0.SetWhereFilter("(RokS = @RokSMin) AND (GrpNum = @GrpNumMin) AND (NrDokumentu = @NrDokumentuMin)");
	// DataInitialize reads only row 0, so when several rows match, this key order decides which
	// one is printed.
	tableINFODOKLink0.SetOrder(tableINFODOKLink0.GetKey(4, true));
	DataSource0tableINFODOK = tableINFODOKLink0.GetSource();
	}

	public virtual void Run()
	{
	executionControl = new KMPRuntime.Flow.ExecutionControl('M', true, true, true, true);

	textDataRekord_Nowy_Rekord_linia_1_Sz = new Report_Rekord_Nowy_Rekord_linia_1_Sz(this);
	textDataRekord_Nowy_Rekord_linia_2_Sz = new Report_Rekord_Nowy_Rekord_linia_2_Sz(this);
	textDataRekord_Nowy_Rekord_1_W = new Report_Rekord_Nowy_Rekord_1_W(this);
	textDataRekord_Nowy_Rekord_2_W = new Report_Rekord_Nowy_Rekord_2_W(this);

	// The control is pushed before the loop and removed only after Terminate, so it stays on the
	// stack while rows load and print.
	KMPRuntime.Flow.FormStack.Stack.Add(executionControl);

	InitDatabase();

	// RowNumber is passed on and stored as CurrentDataRow, but DataInitialize re-queries and
	// always reads row 0 of the result.
	for (int RowNumber = 0; RowLoadData(RowNumber) == true; RowNumber = RowNumber + 1)
		{
		RowInitialize();

		// Each mode flag that is set calls Update on its own, so Update runs once per set flag.
		if (executionControl.IsCreateMode == true) tableINFODOKLink0.Update();
		if (executionControl.IsUpdateMode == true) tableINFODOKLink0.Update();
		if (executionControl.IsDeleteMode == true) tableINFODOKLink0.Update();

		executionControl.ApplicationEvents();
		}

	Terminate();
	KMPRuntime.Flow.FormStack.Stack.Remove(executionControl);

	// Dropped after the loop; the next Run builds new ones.
	textDataRekord_Nowy_Rekord_linia_1_Sz = null;
	textDataRekord_Nowy_Rekord_linia_2_Sz = null;
	textDataRekord_Nowy_Rekord_1_W = null;
	textDataRekord_Nowy_Rekord_2_W = null;

	}

	public virtual void Terminate()
	{
	// TaskLicz_sezon stays null until RowInitialize has run at least once.
	if (TaskLicz_sezon != null) { TaskLicz_sezon.Terminate(); }
	}

	public virtual void CloseForm()
	{
	if (TaskLicz_sezon != null) { TaskLicz_sezon.CloseForm(); }
	}

	public virtual bool RowLoadData(int RowNumber)
	{
	// Keys are disabled while loading and re-enabled on every return path below.
	executionControl.DisableKeys = true;
	bool lastBatch;

	// Because breakKeyPressed starts as true, the OR with PoolEscKey cannot make it false, so the
	// exit below depends only on CurrentDataRow.
	bool breakKeyPressed = true;  breakKeyPressed = breakKeyPressed || Keyboard.PoolEscKey();

	// Once a load has stored RowNumber in CurrentDataRow (0 on the first pass), the next call
	// returns false here, and the loop in Run ends.
	if (executionControl.CurrentDataRow != -1 &&
		(breakKeyPressed == true))
		{
		executionControl.DisableKeys = false;
		return false;
		}

	// DataInitialize always returns true, so the first branch below is taken. Both branches reset
	// dirty flags and re-enable keys.
	lastBatch = DataInitialize(RowNumber);
	executionControl.CurrentDataRow = RowNumber;

	if (lastBatch == true)
		{
		ResetDirty();
		executionControl.DisableKeys = false;
		return true;
		}

	ResetDirty();
	executionControl.DisableKeys = false;
	return false;
	}

	bool DataInitialize (int RowNumber)
	{
	// The identity is cleared before querying, so a row that is not found cannot keep the previous
	// row's identity.
	tableINFODOKLink0.ResetIdentity();

	if (DataSource0tableINFODOK != null)
	{
	// Min and Max each receive the same parent value, and the source is re-run with them on every
	// call.
	DataSource0tableINFODOK.AddQuery("RokSMin", tableINFODOKLink0.PrepareRokS(parent.tableROB_DokOper_Dzienik.RokS.Rok));
	DataSource0tableINFODOK.AddQuery("RokSMax", tableINFODOKLink0.PrepareRokS(parent.tableROB_DokOper_Dzienik.RokS.Rok));
	DataSource0tableINFODOK.AddQuery("GrpNumMin", tableINFODOKLink0.PrepareGrpNum(parent.tableROB_DokOper_Dzienik.GrpNum));
	DataSource0tableINFODOK.AddQuery("GrpNumMax", tableINFODOKLink0.PrepareGrpNum(parent.tableROB_DokOper_Dzienik.GrpNum));
	DataSource0tableINFODOK.AddQuery("NrDokumentuMin", tableINFODOKLink0.PrepareNrDokumentu(parent.tableROB_DokOper_Dzienik.NRDokumentu.NR_dokumentu));
	DataSource0tableINFODOK.AddQuery("NrDokumentuMax", tableINFODOKLink0.PrepareNrDokumentu(parent.tableROB_DokOper_Dzienik.NRDokumentu.NR_dokumentu));
	DataSource0tableINFODOK.ReinitSource();
	}

	if (DataSource0tableINFODOK != null)
	{
	// Only the first matching row is read; any further matches are ignored.
	if (DataSource0tableINFODOK.HasRow(0))
		{
		System.Data.DataRowView selectRecord = DataSource0tableINFODOK.ReadRow(0);

		tableINFODOKLink0.ReadIdentity(selectRecord);
		tableINFODOKLink0.ReadRokS(selectRecord);
		tableINFODOKLink0.ReadGrpNum(selectRecord);
		tableINFODOKLink0.ReadNrDokumentu(selectRecord);
		tableINFODOKLink0.ReadKRST(selectRecord);
		tableINFODOKLink0.ReadNrInw(selectRecord);
		tableINFODOKLink0.ReadSyRodzWNP(selectRecord);
		tableINFODOKLink0.ReadStopaBil(selectRecord);
		tableINFODOKLink0.ReadStopaPod(selectRecord);
		tableINFODOKLink0.ReadWspPodwBil(selectRecord);
		tableINFODOKLink0.ReadWspPodwPod(selectRecord);
		tableINFODOKLink0.ReadLiczUmAm(selectRecord);
		tableINFODOKLink0.ReadMetodaBil(selectRecord);
		tableINFODOKLink0.ReadMetodaPod(selectRecord);
		tableINFODOKLink0.ReadBlokadaBil(selectRecord);
		tableINFODOKLink0.ReadBlokadaPod(selectRecord);
		tableINFODOKLink0.ReadWspSkupNkup(selectRecord);
		tableINFODOKLink0.ReadOdpisBmcBil(selectRecord);
		tableINFODOKLink0.ReadOdpisBpcPod(selectRecord);
		tableINFODOKLink0.ReadSezon(selectRecord);
		tableINFODOKLink0.ReadMiesSezon(selectRecord);
		tableINFODOKLink0.ReadAmBilKor(selectRecord);
		tableINFODOKLink0.ReadAmPodKor(selectRecord);
		tableINFODOKLink0.ReadRok(selectRecord);
		tableINFODOKLink0.ReadMies(selectRecord);
		tableINFODOKLink0.ReadSyDok(selectRecord);
		}
	else
		{
		// With no match, every field is set to zero, empty or false, so the printed line shows
		// blanks and zeros instead of the previous document's values.
		tableINFODOKLink0.ResetIdentity();
		tableINFODOKLink0.RokS.Rok = 0;
		tableINFODOKLink0.GrpNum = "";
		tableINFODOKLink0.NrDokumentu.NR_dokumentu = 0;
		tableINFODOKLink0.KRST = 0;
		tableINFODOKLink0.NrInw = "";
		tableINFODOKLink0.SyRodzWNP = "";
		tableINFODOKLink0.StopaBil = 0;
		tableINFODOKLink0.StopaPod = 0;
		tableINFODOKLink0.WspPodwBil = 0;
		tableINFODOKLink0.WspPodwPod = 0;
		tableINFODOKLink0.LiczUmAm = "";
		tableINFODOKLink0.MetodaBil = "";
		tableINFODOKLink0.MetodaPod = "";
		tableINFODOKLink0.BlokadaBil.Tak_Nie_P = false;
		tableINFODOKLink0.BlokadaPod.Tak_Nie_P = false;
		tableINFODOKLink0.WspSkupNkup = 0;
		tableINFODOKLink0.OdpisBmcBil.Tak_Nie_P = false;
		tableINFODOKLink0.OdpisBpcPod.Tak_Nie_P = false;
		tableINFODOKLink0.Sezon.Tak_Nie_P = false;
		tableINFODOKLink0.MiesSezon = "";
		tableINFODOKLink0.AmBilKor = 0;
		tableINFODOKLink0.AmPodKor = 0;
		tableINFODOKLink0.Rok.Rok = 0;
		tableINFODOKLink0.Mies.Miesiac = 0;
		tableINFODOKLink0.SyDok.SY_dokumentu_Z = "";
		}
	}
	// Every path returns true, including the one where the data source was never created.
	return true;
	}

	public virtual bool ProcessKeys(bool sendKeyBack)
	{
	// ProcessKeys forwards to the task when it exists and always returns false.
	if (TaskLicz_sezon != null) { TaskLicz_sezon.ProcessKeys(sendKeyBack); }
	return false;
	}
}
}
