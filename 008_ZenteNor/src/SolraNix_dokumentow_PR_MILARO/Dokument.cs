/*
 * Runs a data-bound task over one main-table record, chosen by the year, group and document number
 * that the parent passes, plus two linked tables looked up for that record. Run puts the task on
 * the form stack and builds the queries in InitDatabase. It then loops on RowLoadData, which fills
 * the main record and both linked records through DataInitialize. For each loaded row it starts
 * subtasks picked by the parent's settings, then inserts, updates or deletes according to the
 * execution mode. Changes to the main table's KRST or NrInw re-query table 55, so those handlers
 * are detached while a row is filled, and the program field v_sa_cz_sklad records whether table 48
 * returned a row.
 */
using System;
using KMPRuntime;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;


using RalsaDex;

namespace ZenteNor.SolraNix_dokumentow_PR_MILARO
{
/*Deklaracja zadania "Dokument"*/
public class Dokument
{
	/// <summary>
	/// Format string handed to Language.Str and Language.ValBool whenever v_sa_cz_sklad is
	/// converted to or from text.
	/// </summary>
	private const string format_v_sa_cz_sklad = "X";
	/// <summary>
	/// Created fresh in each Run and holds the mode, the current data row and the key-disable flag;
	/// InitDatabase, RowLoadData and DataInitialize all dereference it, so none of them may run
	/// before Run sets it.
	/// </summary>
	public  KMPRuntime.Flow.ExecutionControl executionControl;
	/// <summary>
	/// Field registry built by RegisterFields from both constructors, so every column and the
	/// program field are registered before Run starts.
	/// </summary>
	public KMPRuntime.Lang.FieldStack reflect;
	/// <summary>
	/// Backing value of v_sa_cz_sklad; the raw-setter delegate in RegisterFields writes it
	/// directly, skipping the dirty flag and the update event.
	/// </summary>
	public bool field_v_sa_cz_sklad;
	/// <summary>
	/// Set by the v_sa_cz_sklad setter only on a real change, and cleared by ResetDirty after each
	/// row load.
	/// </summary>
	public bool isDirty_v_sa_cz_sklad;
	[KMPRuntime.Attribute.ParentProgram(false, true)] 
	public SolraNix_dokumentow_PR_MILARO parent;
	/// <summary>
	/// Null until InitDatabase assigns it; DataInitialize returns false while it is still null.
	/// </summary>
	public KMPRuntime.Database.DataEngine DataSourcetableAMDokOper;
	/// <summary>
	/// Obtained in InitDatabase without parameters; DataInitialize supplies the year, group and
	/// document number and reinitializes it for each row.
	/// </summary>
	private KMPRuntime.Database.DataEngine DataSource48tableCzSklaDok;
	/// <summary>
	/// Obtained in InitDatabase; re-queried per row and again from LoadTableRow55tableAMNKaSTra
	/// whenever KRST or NrInw of the main record changes.
	/// </summary>
	private KMPRuntime.Database.DataEngine DataSource55tableAMNKaSTra;
	/// <summary>
	/// In-memory record of the main table; its KRST and NrInw feed the table 55 lookup, and the Run
	/// loop writes it back.
	/// </summary>
	public RalsaDex.TableAMDokOper tableAMDokOper = new RalsaDex.TableAMDokOper();
	public RalsaDex.TableCzSklaDok tableCzSklaDokLink48 = new RalsaDex.TableCzSklaDok();
	public RalsaDex.TableAMNKaSTra tableAMNKaSTraLink55 = new RalsaDex.TableAMNKaSTra();
   /// <summary>
   /// Each subtask field is assigned in RowInitialize only when its condition holds; otherwise it
   /// stays null, and Terminate, CloseForm and ProcessKeys skip it.
   /// </summary>
   public Slowniki TaskSlowniki;
   public Kwoty_przrozch TaskKwoty_przrozch;
   public Kwoty_zmiany TaskKwoty_zmiany;
   public AMRozKosz TaskAMRozKosz;
   public Logika TaskLogika;
   public KaPref_MilaroCa TaskKaPref_MilaroCa;
   public KaPref_ZmOdp TaskKaPref_ZmOdp;

/*Konstruktor zadania "Dokument"*/
public Dokument()
{
	RegisterFields();
}

/*Konstruktor zadania "Dokument"*/
public Dokument(ZenteNor.SolraNix_dokumentow_PR_MILARO.SolraNix_dokumentow_PR_MILARO parentControl)
{
	// The parent is stored before RegisterFields, although RegisterFields itself does not read it.
	parent = parentControl;
	RegisterFields();
}

/*Formatka pola v_sa_cz_sklad*/
public virtual string Formatv_sa_cz_sklad
{
	get
	{
		 return format_v_sa_cz_sklad;
	}
}

/*Pole programu v_sa_cz_sklad*/
public virtual bool v_sa_cz_sklad
{
	get
	{
		return field_v_sa_cz_sklad;
	}
	set
	{
		// Assigning the current value does nothing: for example, true over true neither marks the
		// field dirty nor raises the event.
		if(field_v_sa_cz_sklad != value)
		{
			field_v_sa_cz_sklad = value;
			isDirty_v_sa_cz_sklad = true;
			// Listeners get this task as sender and null event arguments.
			if(handlerUpdate_v_sa_cz_sklad != null)
				handlerUpdate_v_sa_cz_sklad(this, null);
         		}
    		}
	}

/*Pole programu v_sa_cz_sklad jako tekst*/
public virtual string v_sa_cz_sklad_String
{
	get
	{
		// Formats the boolean with format_v_sa_cz_sklad for display or text export.
		return KMPRuntime.Lang.Language.Str(v_sa_cz_sklad, format_v_sa_cz_sklad);
	}
	set
	{
		// Parses the text with the same format and passes the result through the setter, so a
		// changed value marks the field dirty and raises the event.
		v_sa_cz_sklad = KMPRuntime.Lang.Language.ValBool(value, format_v_sa_cz_sklad, null, false);
	}
}

/// <summary>
/// Backing delegate for eventUpdate_v_sa_cz_sklad; the setter invokes it only when it has
/// subscribers.
/// </summary>
private System.EventHandler handlerUpdate_v_sa_cz_sklad;
	///<summary>
	///Zdarzenie aktualizacji v_sa_cz_sklad
	///</summary>
	public event System.EventHandler eventUpdate_v_sa_cz_sklad
	{
		add
		{
			handlerUpdate_v_sa_cz_sklad += value;
		}
		remove
		{
			handlerUpdate_v_sa_cz_sklad -= value;
		}
	}


/// <summary>
/// Fires when the main record's KRST changes, because the table 55 lookup is keyed on it.
/// </summary>
private void Update_KRSTTableAMDokOper(object sender, System.EventArgs e)
{
	LoadTableRow55tableAMNKaSTra();
}

private void Update_NrInwTableAMDokOper(object sender, System.EventArgs e)
{
	LoadTableRow55tableAMNKaSTra();
}

/// <summary>
/// Re-queries table 55 with the parent's year and month and the main record's current KRST and
/// NrInw, then copies the first match into tableAMNKaSTraLink55, or zeroes and blanks every field
/// when nothing matches.
/// </summary>
private void LoadTableRow55tableAMNKaSTra()
{

	if(DataSource55tableAMNKaSTra != null)
	{
		// Min and Max get the same value, and the filter set in InitDatabase uses only the Min
		// names, so each key is matched exactly.
		DataSource55tableAMNKaSTra.AddQuery("RokMin", tableAMNKaSTraLink55.PrepareRok(parent.tableAMParAmorLink19.ROK));
		DataSource55tableAMNKaSTra.AddQuery("RokMax", tableAMNKaSTraLink55.PrepareRok(parent.tableAMParAmorLink19.ROK));
		DataSource55tableAMNKaSTra.AddQuery("MiesiacMin", tableAMNKaSTraLink55.PrepareMiesiac(parent.tableAMParAmorLink19.MIES));
		DataSource55tableAMNKaSTra.AddQuery("MiesiacMax", tableAMNKaSTraLink55.PrepareMiesiac(parent.tableAMParAmorLink19.MIES));
		DataSource55tableAMNKaSTra.AddQuery("KRSTMin", tableAMNKaSTraLink55.PrepareKRST(tableAMDokOper.KRST));
		DataSource55tableAMNKaSTra.AddQuery("KRSTMax", tableAMNKaSTraLink55.PrepareKRST(tableAMDokOper.KRST));
		DataSource55tableAMNKaSTra.AddQuery("NrInwMin", tableAMNKaSTraLink55.PrepareNrInw(tableAMDokOper.NrInw));
		DataSource55tableAMNKaSTra.AddQuery("NrInwMax", tableAMNKaSTraLink55.PrepareNrInw(tableAMDokOper.NrInw));
		
		// Reinitialized rather than initialized, because the source was already created in
		// InitDatabase and only its parameters change.
		DataSource55tableAMNKaSTra.ReinitSource();
	
	}

 			if(DataSource55tableAMNKaSTra != null)
		{
				// Only row 0 is read; any further matches are ignored.
				if(DataSource55tableAMNKaSTra.HasRow(0))
				{
			   System.Data.DataRowView cardRow = DataSource55tableAMNKaSTra.ReadRow(0);
				tableAMNKaSTraLink55.ReadIdentity(cardRow);
				tableAMNKaSTraLink55.ReadRok(cardRow);
				tableAMNKaSTraLink55.ReadMiesiac(cardRow);
				tableAMNKaSTraLink55.ReadKRST(cardRow);
				tableAMNKaSTraLink55.ReadNrInw(cardRow);
				tableAMNKaSTraLink55.ReadNazwa(cardRow);
				tableAMNKaSTraLink55.ReadIloCzSkl(cardRow);
				tableAMNKaSTraLink55.ReadWPBORR(cardRow);
				tableAMNKaSTraLink55.ReadUmPrzychRR(cardRow);
				}else
				{
	   // With no match the link record is cleared to zeros and empty strings, so stale values from
	   // an earlier KRST or NrInw never remain.
	   tableAMNKaSTraLink55.ResetIdentity();
	   tableAMNKaSTraLink55.Rok = 0;
	   tableAMNKaSTraLink55.Miesiac = 0;
	   tableAMNKaSTraLink55.KRST = 0;
	   tableAMNKaSTraLink55.NrInw = "";
	   tableAMNKaSTraLink55.Nazwa = "";
	   tableAMNKaSTraLink55.IloCzSkl = 0;
	   tableAMNKaSTraLink55.WPBORR = 0;
	   tableAMNKaSTraLink55.UmPrzychRR = 0;
	}
}
}
/* Rejestracja obsługi aktualizacji danych tabeli */
private void RegisterUpdateHandlers()
{
	// Attached in Run and at the end of every DataInitialize path, and detached while a row is
	// being filled.
	tableAMDokOper.eventUpdate_KRST += new System.EventHandler(Update_KRSTTableAMDokOper);
	tableAMDokOper.eventUpdate_NrInw += new System.EventHandler(Update_NrInwTableAMDokOper);
}

/* Wyrejestrowanie obsługi aktualizacji danych tabeli */
private void UnregisterUpdateHandlers()
{
	// Removal works with new delegate instances because C# delegate equality compares target and
	// method.
	tableAMDokOper.eventUpdate_KRST -= new System.EventHandler(Update_KRSTTableAMDokOper);
	tableAMDokOper.eventUpdate_NrInw -= new System.EventHandler(Update_NrInwTableAMDokOper);
}
private void RegisterFields()
{
// All registrations below go into this one stack, in this order: main-table columns, the program
// field, then the table 48 and table 55 links.
reflect = new KMPRuntime.Lang.FieldStack(this, false);
tableAMDokOper.RegisterRokS(reflect);
tableAMDokOper.RegisterGrpNum(reflect);
tableAMDokOper.RegisterNR_dokumentu(reflect);
tableAMDokOper.RegisterRok(reflect);
tableAMDokOper.RegisterMies(reflect);
tableAMDokOper.RegisterSyZak(reflect);
tableAMDokOper.RegisterSyStan(reflect);
tableAMDokOper.RegisterSyMod(reflect);
tableAMDokOper.RegisterKRST(reflect);
tableAMDokOper.RegisterDSP(reflect);
tableAMDokOper.RegisterNrInw(reflect);
tableAMDokOper.RegisterMetodaBil(reflect);
tableAMDokOper.RegisterMetodaPod(reflect);
tableAMDokOper.RegisterStopaUstBil(reflect);
tableAMDokOper.RegisterStopaUstPod(reflect);
tableAMDokOper.RegisterStopaBil(reflect);
tableAMDokOper.RegisterStopaPod(reflect);
tableAMDokOper.RegisterWspPodwBil(reflect);
tableAMDokOper.RegisterWspPodwPod(reflect);
tableAMDokOper.RegisterSyRoMaj(reflect);
tableAMDokOper.RegisterSyGrRoMaj(reflect);
tableAMDokOper.RegisterSyGoWy(reflect);
tableAMDokOper.RegisterSyDotac(reflect);
tableAMDokOper.RegisterDotacjaNKUP(reflect);
tableAMDokOper.RegisterSyRodzDz(reflect);
tableAMDokOper.RegisterSyRodzWNP(reflect);
tableAMDokOper.RegisterSyGrWNP(reflect);
tableAMDokOper.RegisterSyTyp(reflect);
tableAMDokOper.RegisterSyDostaw(reflect);
tableAMDokOper.RegisterWskWNP(reflect);
tableAMDokOper.RegisterP1Ok(reflect);
tableAMDokOper.RegisterP2Ok(reflect);
tableAMDokOper.RegisterIloCzSklad(reflect);
tableAMDokOper.RegisterSyDok(reflect);
tableAMDokOper.RegisterLiczUmAm(reflect);
tableAMDokOper.RegisterSezon(reflect);
tableAMDokOper.RegisterMiesSezon(reflect);
tableAMDokOper.RegisterWskUzywania(reflect);
tableAMDokOper.RegisterUmPrzych(reflect);
tableAMDokOper.RegisterBlokadaBil(reflect);
tableAMDokOper.RegisterBlokadaPod(reflect);
tableAMDokOper.RegisterOdpisBmcBil(reflect);
tableAMDokOper.RegisterOdpisBpcPod(reflect);
// Registers the program field under the name "v-sa cz.sklad" with a getter, a setter that goes
// through the property, a raw setter on the backing field and a dirty-flag reader.
reflect.Register("v-sa cz.sklad", null,typeof(bool),  delegate{return v_sa_cz_sklad;}, delegate(object val){v_sa_cz_sklad = (bool)val;}, delegate(object val){field_v_sa_cz_sklad = (bool)val;}, delegate{return isDirty_v_sa_cz_sklad;});
tableCzSklaDokLink48.RegisterRokS(reflect);
tableCzSklaDokLink48.RegisterGrNum(reflect);
tableCzSklaDokLink48.RegisterNrDok(reflect);
tableCzSklaDokLink48.RegisterNrCzSkl(reflect);
tableAMNKaSTraLink55.RegisterRok(reflect);
tableAMNKaSTraLink55.RegisterMiesiac(reflect);
tableAMNKaSTraLink55.RegisterKRST(reflect);
tableAMNKaSTraLink55.RegisterNrInw(reflect);
tableAMNKaSTraLink55.RegisterNazwa(reflect);
tableAMNKaSTraLink55.RegisterIloCzSkl(reflect);
tableAMNKaSTraLink55.RegisterWPBORR(reflect);
tableAMNKaSTraLink55.RegisterUmPrzychRR(reflect);
}
/// <summary>
/// Clears the dirty state of the program field and of all three records; RowLoadData calls it after
/// every load, so values set while filling a row do not count as user changes.
/// </summary>
private void ResetDirty()
{
isDirty_v_sa_cz_sklad = false;
tableAMDokOper.ResetDirty();
tableCzSklaDokLink48.ResetDirty();
tableAMNKaSTraLink55.ResetDirty();
}

/*Statyczna metoda tworząca zadanie Dokument.*/
public static ZenteNor.SolraNix_dokumentow_PR_MILARO.Dokument Provide(ZenteNor.SolraNix_dokumentow_PR_MILARO.SolraNix_dokumentow_PR_MILARO parentControl)
{
// Factory used in the same way this class uses Provide on its own subtasks.
return new ZenteNor.SolraNix_dokumentow_PR_MILARO.Dokument(parentControl);
}
private void TaskInitialize()
{
 // Clears the parent's v_sa_bledy flag once per Run, before any row is loaded.
 parent.v_sa_bledy = false;
 
}
private void RowInitialize()
{
// Slowniki and Logika run for every loaded row; the other subtasks depend on parent settings.
TaskSlowniki = ZenteNor.SolraNix_dokumentow_PR_MILARO.Slowniki.Provide(this);
TaskSlowniki.Run();
// Example: PAR_PrzekazWycof "W" runs Kwoty_przrozch only, while "Z" runs Kwoty_zmiany and, when
// v_metpref is also true, KaPref_ZmOdp.
if(KMPRuntime.Lang.Strings.StrEquals(parent.PAR_PrzekazWycof, "P") || KMPRuntime.Lang.Strings.StrEquals(parent.PAR_PrzekazWycof, "W"))
{
TaskKwoty_przrozch = ZenteNor.SolraNix_dokumentow_PR_MILARO.Kwoty_przrozch.Provide(this);
TaskKwoty_przrozch.Run();}
if(KMPRuntime.Lang.Strings.StrEquals(parent.PAR_PrzekazWycof, "Z") || KMPRuntime.Lang.Strings.StrEquals(parent.PAR_PrzekazWycof, "O"))
{
TaskKwoty_zmiany = ZenteNor.SolraNix_dokumentow_PR_MILARO.Kwoty_zmiany.Provide(this);
TaskKwoty_zmiany.Run();}
if(parent.v_wymagaj_MPK)
{
TaskAMRozKosz = ZenteNor.SolraNix_dokumentow_PR_MILARO.AMRozKosz.Provide(this);
TaskAMRozKosz.Run();}
// Logika runs before the KaPref checks, so the MetodaBil and MetodaPod tests below see whatever
// values Logika left.
TaskLogika = ZenteNor.SolraNix_dokumentow_PR_MILARO.Logika.Provide(this);
TaskLogika.Run();
// KaPref_MilaroCa needs three conditions: the parent's v_metpref, its WskPrzychCa flag, and "P" in
// either MetodaBil or MetodaPod.
if(parent.v_metpref && parent.tablePrzekazywanie.WskPrzychCa)
{
if(KMPRuntime.Lang.Strings.StrEquals(tableAMDokOper.MetodaBil, "P") || KMPRuntime.Lang.Strings.StrEquals(tableAMDokOper.MetodaPod, "P"))
{
TaskKaPref_MilaroCa = ZenteNor.SolraNix_dokumentow_PR_MILARO.KaPref_MilaroCa.Provide(this);
TaskKaPref_MilaroCa.Run();}
}
if(KMPRuntime.Lang.Strings.StrEquals(parent.PAR_PrzekazWycof, "Z") && parent.v_metpref)
{
TaskKaPref_ZmOdp = ZenteNor.SolraNix_dokumentow_PR_MILARO.KaPref_ZmOdp.Provide(this);
TaskKaPref_ZmOdp.Run();}
}
private void InitDatabase()
{
// Restores the saved execution mode before the queries are built; it relies on Run having created
// executionControl first.
executionControl.RestoreCurrentMode();

	// Field list for the main table; its order matches the Register and Read calls elsewhere in
	// this class.
	tableAMDokOper.SetFields("RokS,GrpNum,NR_dokumentu,Rok,Mies,SyZak,SyStan,SyMod,KRST,DSP,NrInw,MetodaBil,MetodaPod,StopaUstBil,StopaUstPod,StopaBil,StopaPod,WspPodwBil,WspPodwPod,SyRoMaj,SyGrRoMaj,SyGoWy,SyDotac,DotacjaNKUP,SyRodzDz,SyRodzWNP,SyGrWNP,SyTyp,SyDostaw,WskWNP,P1Ok,P2Ok,IloCzSklad,SyDok,LiczUmAm,Sezon,MiesSezon,WskUzywania,UmPrzych,BlokadaBil,BlokadaPod,OdpisBmcBil,OdpisBpcPod");
	tableAMDokOper.CreateTable();
	
	
	
	// When @GrpNumMinOption equals 1 the GrpNum condition is bypassed; the year and document
	// number are always matched exactly.
	tableAMDokOper.SetWhereFilter("(RokS = @RokSMin) AND ((@GrpNumMinOption = 1) OR ((GrpNum = @GrpNumMin))) AND (NR_dokumentu = @NR_dokumentuMin)");
	// A custom sort from the execution control takes priority over the table key.
	tableAMDokOper.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableAMDokOper.GetKey(4, true));
	DataSourcetableAMDokOper = tableAMDokOper.GetSource();
	
	if(DataSourcetableAMDokOper != null)
	{
		DataSourcetableAMDokOper.AddQuery("RokSMin", tableAMDokOper.PrepareRokS(parent.tablePrzekazywanie.RokS.Rok));
		DataSourcetableAMDokOper.AddQuery("RokSMax", tableAMDokOper.PrepareRokS(parent.tablePrzekazywanie.RokS.Rok));
		// GrpNum goes in through AddOption instead of AddQuery, which matches the option parameter
		// in the filter above.
		DataSourcetableAMDokOper.AddOption("GrpNumMin", tableAMDokOper.PrepareGrpNum(parent.tablePrzekazywanie.GrNum));
		DataSourcetableAMDokOper.AddOption("GrpNumMax", tableAMDokOper.PrepareGrpNum(parent.tablePrzekazywanie.GrNum));
		DataSourcetableAMDokOper.AddQuery("NR_dokumentuMin", tableAMDokOper.PrepareNR_dokumentu(parent.tablePrzekazywanie.NrDok.NR_dokumentu));
		DataSourcetableAMDokOper.AddQuery("NR_dokumentuMax", tableAMDokOper.PrepareNR_dokumentu(parent.tablePrzekazywanie.NrDok.NR_dokumentu));
		
		// Only the main source is initialized here; the linked sources get their parameters per
		// row in DataInitialize.
		DataSourcetableAMDokOper.InitSource();
		
	}
	
	
	

	tableCzSklaDokLink48.SetFields("RokS,GrNum,NrDok,NrCzSkl,Rok,Miesiac,KRST,NrInw,SyDok");
	tableCzSklaDokLink48.CreateTable();
	
	
	
	// Keyed on the same year, group and document number as the main query, but the group is always
	// required here.
	tableCzSklaDokLink48.SetWhereFilter("(RokS = @RokSMin) AND (GrNum = @GrNumMin) AND (NrDok = @NrDokMin)");
	tableCzSklaDokLink48.SetOrder(tableCzSklaDokLink48.GetKey(4, true));
	DataSource48tableCzSklaDok = tableCzSklaDokLink48.GetSource();
	
	

	tableAMNKaSTraLink55.SetFields("Rok,Miesiac,KRST,NrInw,Nazwa,IloCzSkl,WPBORR,UmPrzychRR");
	tableAMNKaSTraLink55.CreateTable();
	
	
	
	// Combines the parent's year and month with the document's KRST and NrInw, so the lookup can
	// only run after the main record is read.
	tableAMNKaSTraLink55.SetWhereFilter("(Rok = @RokMin) AND (Miesiac = @MiesiacMin) AND (KRST = @KRSTMin) AND (NrInw = @NrInwMin)");
	tableAMNKaSTraLink55.SetOrder(tableAMNKaSTraLink55.GetKey(1, true));
	DataSource55tableAMNKaSTra = tableAMNKaSTraLink55.GetSource();
	
	
}
public virtual void Run()
{
// A new control each Run, so the row state left by an earlier run is not reused.
executionControl = new KMPRuntime.Flow.ExecutionControl('M', true, true, true, true);
// Handlers are attached before the first load; DataInitialize detaches and reattaches them around
// each fill.
RegisterUpdateHandlers();
KMPRuntime.Flow.FormStack.Stack.Add(executionControl);
TaskInitialize();
// The loop continues while RowLoadData reports a loaded row, and ends on the first false.
InitDatabase();for(int SkipPrepareRow=0;RowLoadData(SkipPrepareRow);SkipPrepareRow++)
{
RowInitialize();

/*Utworzenie nowego rekordu*/
if(executionControl.IsCreateMode) {
tableAMDokOper.Insert();
// In every mode both linked tables get only Update; only the main table follows the mode with
// Insert, Update or Delete.
tableCzSklaDokLink48.Update();
tableAMNKaSTraLink55.Update();
}

/*Uaktualnienie rekordu*/
if(executionControl.IsUpdateMode) {
tableAMDokOper.Update();
tableCzSklaDokLink48.Update();
tableAMNKaSTraLink55.Update();
}

/*Skasowanie rekordu*/
if(executionControl.IsDeleteMode) {
tableAMDokOper.Delete();
tableCzSklaDokLink48.Update();
tableAMNKaSTraLink55.Update();
}

// Processes pending application events for the current row before the next RowLoadData call.
executionControl.ApplicationEvents();
}
// Terminate runs before the control leaves the form stack, so subtasks close while this task is
// still stacked.
Terminate();
KMPRuntime.Flow.FormStack.Stack.Remove(executionControl);
}
public virtual void Terminate()
{
// Terminates only the subtasks that RowInitialize actually created, then detaches the update
// handlers.
if(TaskSlowniki != null)
TaskSlowniki.Terminate();
if(TaskKwoty_przrozch != null)
TaskKwoty_przrozch.Terminate();
if(TaskKwoty_zmiany != null)
TaskKwoty_zmiany.Terminate();
if(TaskAMRozKosz != null)
TaskAMRozKosz.Terminate();
if(TaskLogika != null)
TaskLogika.Terminate();
if(TaskKaPref_MilaroCa != null)
TaskKaPref_MilaroCa.Terminate();
if(TaskKaPref_ZmOdp != null)
TaskKaPref_ZmOdp.Terminate();
UnregisterUpdateHandlers();
}
public virtual void CloseForm()
{
// Closes the forms of created subtasks only; unlike Terminate, it leaves the update handlers
// attached.
if(TaskSlowniki != null)
TaskSlowniki.CloseForm();
if(TaskKwoty_przrozch != null)
TaskKwoty_przrozch.CloseForm();
if(TaskKwoty_zmiany != null)
TaskKwoty_zmiany.CloseForm();
if(TaskAMRozKosz != null)
TaskAMRozKosz.CloseForm();
if(TaskLogika != null)
TaskLogika.CloseForm();
if(TaskKaPref_MilaroCa != null)
TaskKaPref_MilaroCa.CloseForm();
if(TaskKaPref_ZmOdp != null)
TaskKaPref_ZmOdp.CloseForm();
}
public virtual bool RowLoadData(int RowNumber)
{
// Keys stay disabled during loading and are enabled again on every return path.
executionControl.DisableKeys = true;bool result;

/*Wszystkie rekordy już załadowane*/
bool allRowsLoaded=true;
// allRowsLoaded is always true, so the early exit depends only on CurrentDataRow; once a row
// number has been stored, the next call ends the loop unless something resets it to -1.
if(executionControl.CurrentDataRow != -1)
	{
		if(allRowsLoaded)
	{
		executionControl.DisableKeys = false;return false;
			}
	}

// CurrentDataRow is updated even when no data was found, so a failed load still counts as the
// current row.
result = DataInitialize(RowNumber);

/*Aktualizacja zmiennych tasku zawierających numer aktualnego wiersza danych*/
		executionControl.CurrentDataRow = RowNumber;

/*Warunek czy znaleziono jakiekolwiek dane*/
if(result) 
{
// Dirty flags are cleared after loading, so setting v_sa_cz_sklad during the fill is not treated
// as an edit.
ResetDirty();executionControl.DisableKeys = false;return true;
	}

ResetDirty();
executionControl.DisableKeys = false;return false;
}
private bool DataInitialize(int RowNumber)
{
// Detached while filling so that reading KRST and NrInw does not trigger
// LoadTableRow55tableAMNKaSTra; every exit path reattaches them.
UnregisterUpdateHandlers();

/*Wyczyszczenie pól rekordu*/
	if(!executionControl.IsCreateMode) 
	{
		// Outside create mode the record comes from the database; identities are reset first so a
		// failed read leaves no old keys behind.
		tableAMDokOper.ResetIdentity();

tableCzSklaDokLink48.ResetIdentity();

tableAMNKaSTraLink55.ResetIdentity();

 if(DataSourcetableAMDokOper == null) {
		RegisterUpdateHandlers(); return false; }
 // Returns false when RowNumber is past the result set; the loop in Run then ends.
 if(!DataSourcetableAMDokOper.HasRow(RowNumber)) {
		RegisterUpdateHandlers(); return false; }
	System.Data.DataRowView documentRow = DataSourcetableAMDokOper.ReadRow(RowNumber);

 // All main fields are read before the linked lookups, because table 55 is keyed on KRST and NrInw
 // from this record.
 tableAMDokOper.ReadIdentity(documentRow);
		tableAMDokOper.ReadRokS(documentRow);
		tableAMDokOper.ReadGrpNum(documentRow);
		tableAMDokOper.ReadNR_dokumentu(documentRow);
		tableAMDokOper.ReadRok(documentRow);
		tableAMDokOper.ReadMies(documentRow);
		tableAMDokOper.ReadSyZak(documentRow);
		tableAMDokOper.ReadSyStan(documentRow);
		tableAMDokOper.ReadSyMod(documentRow);
		tableAMDokOper.ReadKRST(documentRow);
		tableAMDokOper.ReadDSP(documentRow);
		tableAMDokOper.ReadNrInw(documentRow);
		tableAMDokOper.ReadMetodaBil(documentRow);
		tableAMDokOper.ReadMetodaPod(documentRow);
		tableAMDokOper.ReadStopaUstBil(documentRow);
		tableAMDokOper.ReadStopaUstPod(documentRow);
		tableAMDokOper.ReadStopaBil(documentRow);
		tableAMDokOper.ReadStopaPod(documentRow);
		tableAMDokOper.ReadWspPodwBil(documentRow);
		tableAMDokOper.ReadWspPodwPod(documentRow);
		tableAMDokOper.ReadSyRoMaj(documentRow);
		tableAMDokOper.ReadSyGrRoMaj(documentRow);
		tableAMDokOper.ReadSyGoWy(documentRow);
		tableAMDokOper.ReadSyDotac(documentRow);
		tableAMDokOper.ReadDotacjaNKUP(documentRow);
		tableAMDokOper.ReadSyRodzDz(documentRow);
		tableAMDokOper.ReadSyRodzWNP(documentRow);
		tableAMDokOper.ReadSyGrWNP(documentRow);
		tableAMDokOper.ReadSyTyp(documentRow);
		tableAMDokOper.ReadSyDostaw(documentRow);
		tableAMDokOper.ReadWskWNP(documentRow);
		tableAMDokOper.ReadP1Ok(documentRow);
		tableAMDokOper.ReadP2Ok(documentRow);
		tableAMDokOper.ReadIloCzSklad(documentRow);
		tableAMDokOper.ReadSyDok(documentRow);
		tableAMDokOper.ReadLiczUmAm(documentRow);
		tableAMDokOper.ReadSezon(documentRow);
		tableAMDokOper.ReadMiesSezon(documentRow);
		tableAMDokOper.ReadWskUzywania(documentRow);
		tableAMDokOper.ReadUmPrzych(documentRow);
		tableAMDokOper.ReadBlokadaBil(documentRow);
		tableAMDokOper.ReadBlokadaPod(documentRow);
		tableAMDokOper.ReadOdpisBmcBil(documentRow);
		tableAMDokOper.ReadOdpisBpcPod(documentRow);

 if(DataSource48tableCzSklaDok != null)

	{
		// Table 48 is queried with the parent's transfer parameters rather than the values just
		// read from the main record.
		DataSource48tableCzSklaDok.AddQuery("RokSMin", tableCzSklaDokLink48.PrepareRokS(parent.tablePrzekazywanie.RokS.Rok));
		DataSource48tableCzSklaDok.AddQuery("RokSMax", tableCzSklaDokLink48.PrepareRokS(parent.tablePrzekazywanie.RokS.Rok));
		DataSource48tableCzSklaDok.AddQuery("GrNumMin", tableCzSklaDokLink48.PrepareGrNum(parent.tablePrzekazywanie.GrNum));
		DataSource48tableCzSklaDok.AddQuery("GrNumMax", tableCzSklaDokLink48.PrepareGrNum(parent.tablePrzekazywanie.GrNum));
		DataSource48tableCzSklaDok.AddQuery("NrDokMin", tableCzSklaDokLink48.PrepareNrDok(parent.tablePrzekazywanie.NrDok.NR_dokumentu));
		DataSource48tableCzSklaDok.AddQuery("NrDokMax", tableCzSklaDokLink48.PrepareNrDok(parent.tablePrzekazywanie.NrDok.NR_dokumentu));
		
		DataSource48tableCzSklaDok.ReinitSource();
	
	}
	if(DataSource48tableCzSklaDok != null)
		{
				// A match sets v_sa_cz_sklad to true and no match sets it to false; the flag tells
				// whether a linked row exists.
				if(DataSource48tableCzSklaDok.HasRow(0))
				{
			   System.Data.DataRowView partRow = DataSource48tableCzSklaDok.ReadRow(0);
				tableCzSklaDokLink48.ReadIdentity(partRow);
				tableCzSklaDokLink48.ReadRokS(partRow);
				tableCzSklaDokLink48.ReadGrNum(partRow);
				tableCzSklaDokLink48.ReadNrDok(partRow);
				tableCzSklaDokLink48.ReadNrCzSkl(partRow);
				v_sa_cz_sklad = true;
				}else
				{
	   tableCzSklaDokLink48.ResetIdentity();
	   tableCzSklaDokLink48.RokS.Rok = 0;
	   tableCzSklaDokLink48.GrNum = "";
	   tableCzSklaDokLink48.NrDok.NR_dokumentu = 0;
	   tableCzSklaDokLink48.NrCzSkl.NrCzSkl = 0;
	   v_sa_cz_sklad = false;
	}
}


	if(DataSource55tableAMNKaSTra != null)
	{
		// The same lookup as LoadTableRow55tableAMNKaSTra, done inline because the change handlers
		// are detached at this point.
		DataSource55tableAMNKaSTra.AddQuery("RokMin", tableAMNKaSTraLink55.PrepareRok(parent.tableAMParAmorLink19.ROK));
		DataSource55tableAMNKaSTra.AddQuery("RokMax", tableAMNKaSTraLink55.PrepareRok(parent.tableAMParAmorLink19.ROK));
		DataSource55tableAMNKaSTra.AddQuery("MiesiacMin", tableAMNKaSTraLink55.PrepareMiesiac(parent.tableAMParAmorLink19.MIES));
		DataSource55tableAMNKaSTra.AddQuery("MiesiacMax", tableAMNKaSTraLink55.PrepareMiesiac(parent.tableAMParAmorLink19.MIES));
		DataSource55tableAMNKaSTra.AddQuery("KRSTMin", tableAMNKaSTraLink55.PrepareKRST(tableAMDokOper.KRST));
		DataSource55tableAMNKaSTra.AddQuery("KRSTMax", tableAMNKaSTraLink55.PrepareKRST(tableAMDokOper.KRST));
		DataSource55tableAMNKaSTra.AddQuery("NrInwMin", tableAMNKaSTraLink55.PrepareNrInw(tableAMDokOper.NrInw));
		DataSource55tableAMNKaSTra.AddQuery("NrInwMax", tableAMNKaSTraLink55.PrepareNrInw(tableAMDokOper.NrInw));
		
		DataSource55tableAMNKaSTra.ReinitSource();
	
	}
	if(DataSource55tableAMNKaSTra != null)
		{
				if(DataSource55tableAMNKaSTra.HasRow(0))
				{
			   System.Data.DataRowView cardRow = DataSource55tableAMNKaSTra.ReadRow(0);
				tableAMNKaSTraLink55.ReadIdentity(cardRow);
				tableAMNKaSTraLink55.ReadRok(cardRow);
				tableAMNKaSTraLink55.ReadMiesiac(cardRow);
				tableAMNKaSTraLink55.ReadKRST(cardRow);
				tableAMNKaSTraLink55.ReadNrInw(cardRow);
				tableAMNKaSTraLink55.ReadNazwa(cardRow);
				tableAMNKaSTraLink55.ReadIloCzSkl(cardRow);
				tableAMNKaSTraLink55.ReadWPBORR(cardRow);
				tableAMNKaSTraLink55.ReadUmPrzychRR(cardRow);
				}else
				{
	   tableAMNKaSTraLink55.ResetIdentity();
	   tableAMNKaSTraLink55.Rok = 0;
	   tableAMNKaSTraLink55.Miesiac = 0;
	   tableAMNKaSTraLink55.KRST = 0;
	   tableAMNKaSTraLink55.NrInw = "";
	   tableAMNKaSTraLink55.Nazwa = "";
	   tableAMNKaSTraLink55.IloCzSkl = 0;
	   tableAMNKaSTraLink55.WPBORR = 0;
	   tableAMNKaSTraLink55.UmPrzychRR = 0;
	}
}
}
else
{
   				// In create mode no row is read; every main field is set to 0, an empty string or
   				// false instead.
   				tableAMDokOper.ResetIdentity();
   				tableCzSklaDokLink48.ResetIdentity();
   				tableAMNKaSTraLink55.ResetIdentity();
   				
   tableAMDokOper.RokS=0;
  tableAMDokOper.GrpNum="";
  tableAMDokOper.NR_dokumentu=0;
  tableAMDokOper.Rok=0;
  tableAMDokOper.Mies=0;
  tableAMDokOper.SyZak=0;
  tableAMDokOper.SyStan=0;
  tableAMDokOper.SyMod=0;
  tableAMDokOper.KRST=0;
  tableAMDokOper.DSP="";
  tableAMDokOper.NrInw="";
  tableAMDokOper.MetodaBil="";
  tableAMDokOper.MetodaPod="";
  tableAMDokOper.StopaUstBil=false;
  tableAMDokOper.StopaUstPod=false;
  tableAMDokOper.StopaBil=0;
  tableAMDokOper.StopaPod=0;
  tableAMDokOper.WspPodwBil=0;
  tableAMDokOper.WspPodwPod=0;
  tableAMDokOper.SyRoMaj="";
  tableAMDokOper.SyGrRoMaj="";
  tableAMDokOper.SyGoWy="";
  tableAMDokOper.SyDotac="";
  tableAMDokOper.DotacjaNKUP=0;
  tableAMDokOper.SyRodzDz="";
  tableAMDokOper.SyRodzWNP="";
  tableAMDokOper.SyGrWNP="";
  tableAMDokOper.SyTyp="";
  tableAMDokOper.SyDostaw=0;
  tableAMDokOper.WskWNP=false;
  tableAMDokOper.P1Ok=false;
  tableAMDokOper.P2Ok=false;
  tableAMDokOper.IloCzSklad=0;
  tableAMDokOper.SyDok="";
  tableAMDokOper.LiczUmAm="";
  tableAMDokOper.Sezon=false;
  tableAMDokOper.MiesSezon="";
  tableAMDokOper.WskUzywania=false;
  tableAMDokOper.UmPrzych=0;
  tableAMDokOper.BlokadaBil=false;
  tableAMDokOper.BlokadaPod=false;
  tableAMDokOper.OdpisBmcBil=false;
  tableAMDokOper.OdpisBpcPod=false;


/*Wczytanie rekordów powiązanych tabel*/
if(DataSource48tableCzSklaDok != null)

	{
		// The linked lookups still run in create mode; table 48 uses the parent's keys, so it can
		// find an existing row.
		DataSource48tableCzSklaDok.AddQuery("RokSMin", tableCzSklaDokLink48.PrepareRokS(parent.tablePrzekazywanie.RokS.Rok));
		DataSource48tableCzSklaDok.AddQuery("RokSMax", tableCzSklaDokLink48.PrepareRokS(parent.tablePrzekazywanie.RokS.Rok));
		DataSource48tableCzSklaDok.AddQuery("GrNumMin", tableCzSklaDokLink48.PrepareGrNum(parent.tablePrzekazywanie.GrNum));
		DataSource48tableCzSklaDok.AddQuery("GrNumMax", tableCzSklaDokLink48.PrepareGrNum(parent.tablePrzekazywanie.GrNum));
		DataSource48tableCzSklaDok.AddQuery("NrDokMin", tableCzSklaDokLink48.PrepareNrDok(parent.tablePrzekazywanie.NrDok.NR_dokumentu));
		DataSource48tableCzSklaDok.AddQuery("NrDokMax", tableCzSklaDokLink48.PrepareNrDok(parent.tablePrzekazywanie.NrDok.NR_dokumentu));
		
		DataSource48tableCzSklaDok.ReinitSource();
	
	}if(DataSource48tableCzSklaDok != null)
		{
				if(DataSource48tableCzSklaDok.HasRow(0))
				{
			   System.Data.DataRowView partRow = DataSource48tableCzSklaDok.ReadRow(0);
				tableCzSklaDokLink48.ReadIdentity(partRow);
				tableCzSklaDokLink48.ReadRokS(partRow);
				tableCzSklaDokLink48.ReadGrNum(partRow);
				tableCzSklaDokLink48.ReadNrDok(partRow);
				tableCzSklaDokLink48.ReadNrCzSkl(partRow);
				v_sa_cz_sklad = true;
				}else
				{
	   tableCzSklaDokLink48.ResetIdentity();
	   tableCzSklaDokLink48.RokS.Rok = 0;
	   tableCzSklaDokLink48.GrNum = "";
	   tableCzSklaDokLink48.NrDok.NR_dokumentu = 0;
	   tableCzSklaDokLink48.NrCzSkl.NrCzSkl = 0;
	   v_sa_cz_sklad = false;
	}
}


	if(DataSource55tableAMNKaSTra != null)
	{
		// Here KRST is 0 and NrInw is empty, so table 55 is queried with those blank keys.
		DataSource55tableAMNKaSTra.AddQuery("RokMin", tableAMNKaSTraLink55.PrepareRok(parent.tableAMParAmorLink19.ROK));
		DataSource55tableAMNKaSTra.AddQuery("RokMax", tableAMNKaSTraLink55.PrepareRok(parent.tableAMParAmorLink19.ROK));
		DataSource55tableAMNKaSTra.AddQuery("MiesiacMin", tableAMNKaSTraLink55.PrepareMiesiac(parent.tableAMParAmorLink19.MIES));
		DataSource55tableAMNKaSTra.AddQuery("MiesiacMax", tableAMNKaSTraLink55.PrepareMiesiac(parent.tableAMParAmorLink19.MIES));
		DataSource55tableAMNKaSTra.AddQuery("KRSTMin", tableAMNKaSTraLink55.PrepareKRST(tableAMDokOper.KRST));
		DataSource55tableAMNKaSTra.AddQuery("KRSTMax", tableAMNKaSTraLink55.PrepareKRST(tableAMDokOper.KRST));
		DataSource55tableAMNKaSTra.AddQuery("NrInwMin", tableAMNKaSTraLink55.PrepareNrInw(tableAMDokOper.NrInw));
		DataSource55tableAMNKaSTra.AddQuery("NrInwMax", tableAMNKaSTraLink55.PrepareNrInw(tableAMDokOper.NrInw));
		
		DataSource55tableAMNKaSTra.ReinitSource();
	
	}if(DataSource55tableAMNKaSTra != null)
		{
				if(DataSource55tableAMNKaSTra.HasRow(0))
				{
			   System.Data.DataRowView cardRow = DataSource55tableAMNKaSTra.ReadRow(0);
				tableAMNKaSTraLink55.ReadIdentity(cardRow);
				tableAMNKaSTraLink55.ReadRok(cardRow);
				tableAMNKaSTraLink55.ReadMiesiac(cardRow);
				tableAMNKaSTraLink55.ReadKRST(cardRow);
				tableAMNKaSTraLink55.ReadNrInw(cardRow);
				tableAMNKaSTraLink55.ReadNazwa(cardRow);
				tableAMNKaSTraLink55.ReadIloCzSkl(cardRow);
				tableAMNKaSTraLink55.ReadWPBORR(cardRow);
				tableAMNKaSTraLink55.ReadUmPrzychRR(cardRow);
				}else
				{
	   tableAMNKaSTraLink55.ResetIdentity();
	   tableAMNKaSTraLink55.Rok = 0;
	   tableAMNKaSTraLink55.Miesiac = 0;
	   tableAMNKaSTraLink55.KRST = 0;
	   tableAMNKaSTraLink55.NrInw = "";
	   tableAMNKaSTraLink55.Nazwa = "";
	   tableAMNKaSTraLink55.IloCzSkl = 0;
	   tableAMNKaSTraLink55.WPBORR = 0;
	   tableAMNKaSTraLink55.UmPrzychRR = 0;
	}
}
}
// Reattaching here, after the fill, means later user edits to KRST or NrInw refresh table 55
// again.
RegisterUpdateHandlers();
return true;
}
public virtual bool ProcessKeys(bool sendKeyBack)
{
// Forwards the key flag to each created subtask and ignores what they return.
if(TaskSlowniki != null)
{
TaskSlowniki.ProcessKeys(sendKeyBack);
}
if(TaskKwoty_przrozch != null)
{
TaskKwoty_przrozch.ProcessKeys(sendKeyBack);
}
if(TaskKwoty_zmiany != null)
{
TaskKwoty_zmiany.ProcessKeys(sendKeyBack);
}
if(TaskAMRozKosz != null)
{
TaskAMRozKosz.ProcessKeys(sendKeyBack);
}
if(TaskLogika != null)
{
TaskLogika.ProcessKeys(sendKeyBack);
}
if(TaskKaPref_MilaroCa != null)
{
TaskKaPref_MilaroCa.ProcessKeys(sendKeyBack);
}
if(TaskKaPref_ZmOdp != null)
{
TaskKaPref_ZmOdp.ProcessKeys(sendKeyBack);
}

// Always returns false, whatever the subtasks did with the keys.
return false;
}
}
}
