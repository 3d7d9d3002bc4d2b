// KONIEC2
using System;
using System.Collections;
using System.Data;
using System.Diagnostics;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Runtime.CompilerServices;
using Microsoft.Win32;
using ConfigurationSettings = System.Configuration.ConfigurationSettings;
using EventLogEntry = System.Diagnostics.EventLogEntry;
using StreamReader = System.IO.StreamReader;
using StreamWriter = System.IO.StreamWriter;
using System.Web;
using System.Configuration;
using KMPRuntime;
using KMPRuntime.Attribute;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Database;
using RalsaDex;
using ZenteNor;
using ZenteNor.AllPrograms;



namespace ZenteNor.P_Start_Specjalne_DOK
{
/// <summary>
/// Koniec runs as a child task of P_Start_Specjalne_DOK. Its work happens in TaskInitialize, which
/// calls up to four other programs using values read from the parent. It then clears the parent's
/// document number and queues a Tab key. The row loop in Run adds nothing, because RowLoadData
/// never returns true.
/// </summary>
public class Koniec {
	// Instances of 'field'
	public ExecutionControl executionControl;
	/// <summary>
	/// Created in RegisterFields with this instance as owner; RET_OK is registered into it under
	/// the name "RET OK".
	/// </summary>
	public FieldStack reflect;

	// Instances of 'Task'
	private DataTak_Nie_P data_RET_OK = new DataTak_Nie_P();
	/// <summary>
	/// The owning program. TaskInitialize reads year, month, group number, document number, symbol,
	/// v_mod_dok and PAR_CoTo from it, and writes NR_dokumentu back. The parameterless constructor
	/// leaves it null, so Run needs it set first.
	/// </summary>
	[ParentProgram(false, true)]
	public P_Start_Specjalne_DOK parent;
	/// <summary>
	/// Handles to the called programs, obtained from ClassRepository in TaskInitialize. Terminate
	/// and CloseForm forward to whichever of them are non-null; ProcessKeys forwards only to the
	/// first two.
	/// </summary>
	public ZenteNor.AllPrograms.IP_Dokument_do_modyfikacji_DOK ProgP_Dokument_do_modyfikacji_DOK;
	public ZenteNor.AllPrograms.IP_Zapis_kroku_dokumentTRANS ProgP_Zapis_kroku_dokumentTRANS;
	public ZenteNor.AllPrograms.IP_Edycja_Przesuniecie ProgP_Edycja_Przesuniecie;
	public ZenteNor.AllPrograms.IP_Edycja_Zmiany_odpisu_DOK ProgP_Edycja_Zmiany_odpisu_DOK;

	/// <summary>
	/// Leaves parent unset; only the field registration is done.
	/// </summary>
	public Koniec() {
		// Register the fields
		RegisterFields();
	}
	/// <summary>
	/// Used by Provide; parent must be assigned before RegisterFields is reached.
	/// </summary>
	public Koniec(P_Start_Specjalne_DOK parentControl) {
		parent = parentControl;
		// Register the fields
		RegisterFields();
	}

	// Instances of 'field'
	public virtual DataTak_Nie_P RET_OK {
		get {
			return data_RET_OK;
		}
	}

	// Stack updating interface
	private void RegisterFields() {
		reflect = new FieldStack(this, false);
		// RET_OK becomes visible on the field stack under "RET OK", the name other code looks it
		// up by.
		data_RET_OK.Register(reflect, "RET OK");
	}

	// Resets the dirty bit for all fields in this program
	private void ResetDirty() {
		// Only RET_OK is tracked, so this is the whole dirty state of the task.
		RET_OK.isDirty_Tak_Nie_P = false;
	}

	// Immediate task invocation
	public static Koniec Provide(P_Start_Specjalne_DOK parentControl) {
		// Each call builds a fresh instance, so the program handles start out null.
		return new Koniec(parentControl);
	}

// *******************************************************************
// INITIALIZE
// *******************************************************************
	private void TaskInitialize() {
		#line 1 "Koniec2"
		// RET_OK is forced to true here on every run, so a value passed to Run(bool?) is replaced
		// before this task reads it. Nothing later in this class sets it back to false.
		RET_OK.Tak_Nie_P = true;
#line default
		#line 2 "Koniec2"
		// The input year is passed as both the first and third argument, and the two boolean flags
		// are fixed at false.
		ProgP_Dokument_do_modyfikacji_DOK = ClassRepository.Repository.Provide<IP_Dokument_do_modyfikacji_DOK>(this);
		ProgP_Dokument_do_modyfikacji_DOK.Run(new System.Nullable<int>(parent.ve_RokWprow.Rok), new System.Nullable<int>(parent.ve_MiesWprow.Miesiac), new System.Nullable<int>(parent.ve_RokWprow.Rok), parent.tableAMSlDokLink41.GrNr, new System.Nullable<int>(parent.v0_numer.NR_dokumentu), parent.v0_SyDok.SY_dokumentu_Z, new System.Nullable<bool>(false), new System.Nullable<bool>(false), parent.PAR_CoTo);
#line default
		#line 3 "Koniec2"
		ProgP_Zapis_kroku_dokumentTRANS = ClassRepository.Repository.Provide<IP_Zapis_kroku_dokumentTRANS>(this);
		// Builds one key string by concatenation: "MTM" when PAR_CoTo matches "A", otherwise
		// "MKR". Then come the input year, group number, document number, symbol, input year and
		// month, target year and month, "M" or "N" from v_mod_dok, the literal "ER", and PAR_CoTo.
		// For example, PAR_CoTo "Z" with v_mod_dok false gives a string starting "MKR" and ending
		// "NERZ".
		ProgP_Zapis_kroku_dokumentTRANS.Run(string.Concat(new string[] { (((Strings.StrEquals(parent.PAR_CoTo, "A")))?"MTM":"MKR"), Language.Str(parent.ve_RokWprow.Rok, "####"), parent.tableAMSlDokLink41.GrNr, Language.Str(parent.v0_numer.NR_dokumentu, "#6"), parent.v0_SyDok.SY_dokumentu_Z, Language.Str(parent.ve_RokWprow.Rok, "#4"), Language.Str(parent.ve_MiesWprow.Miesiac, "##"), Language.Str(parent.ve_RokDot.Rok, "#4"), Language.Str(parent.ve_MiesDot.Miesiac, "##"), ((parent.v_mod_dok)?"M":"N"), "ER", parent.PAR_CoTo }));
#line default
		#line 4 "Koniec2"
		// PAR_CoTo picks the editing program: "A" runs Edycja_Przesuniecie, "Z" runs
		// Edycja_Zmiany_odpisu_DOK. Any other value runs neither, and only the two step-save calls
		// and the reset follow.
		if (Strings.StrEquals(parent.PAR_CoTo, "A"))
		{
#line default
			#line 6 "Koniec2"
			// An earlier instance held in the field is terminated before the handle is replaced,
			// so no earlier instance is left unterminated.
			if (ProgP_Edycja_Przesuniecie !=null)
			{
#line default
			#line 6 "Koniec2"
				ProgP_Edycja_Przesuniecie.Terminate();
#line default
			}
#line default
			#line 6 "Koniec2"
			ProgP_Edycja_Przesuniecie = ClassRepository.Repository.Provide<IP_Edycja_Przesuniecie>(this);
			// The arguments are document identity, the v_mod_dok flag, input year and month,
			// target year and month, two false flags and PAR_CoTo.
			ProgP_Edycja_Przesuniecie.Run(new System.Nullable<int>(parent.ve_RokWprow.Rok), parent.tableAMSlDokLink41.GrNr, new System.Nullable<int>(parent.v0_numer.NR_dokumentu), parent.v0_SyDok.SY_dokumentu_Z, new System.Nullable<bool>(parent.v_mod_dok), new System.Nullable<bool>(false), new System.Nullable<int>(parent.ve_RokWprow.Rok), new System.Nullable<int>(parent.ve_MiesWprow.Miesiac), new System.Nullable<int>(parent.ve_RokDot.Rok), new System.Nullable<int>(parent.ve_MiesDot.Miesiac), new System.Nullable<bool>(false), parent.PAR_CoTo);
#line default
		}
#line default
		#line 7 "Koniec2"
		// This test is independent of the "A" branch, but one value cannot match both.
		if (Strings.StrEquals(parent.PAR_CoTo, "Z"))
		{
#line default
			#line 9 "Koniec2"
			// Same replace-after-terminate pattern as the "A" branch.
			if (ProgP_Edycja_Zmiany_odpisu_DOK !=null)
			{
#line default
			#line 9 "Koniec2"
				ProgP_Edycja_Zmiany_odpisu_DOK.Terminate();
#line default
			}
#line default
			#line 9 "Koniec2"
			ProgP_Edycja_Zmiany_odpisu_DOK = ClassRepository.Repository.Provide<IP_Edycja_Zmiany_odpisu_DOK>(this);
			ProgP_Edycja_Zmiany_odpisu_DOK.Run(new System.Nullable<int>(parent.ve_RokWprow.Rok), parent.tableAMSlDokLink41.GrNr, new System.Nullable<int>(parent.v0_numer.NR_dokumentu), parent.v0_SyDok.SY_dokumentu_Z, new System.Nullable<bool>(parent.v_mod_dok), new System.Nullable<bool>(false), new System.Nullable<int>(parent.ve_RokWprow.Rok), new System.Nullable<int>(parent.ve_MiesWprow.Miesiac), new System.Nullable<int>(parent.ve_RokDot.Rok), new System.Nullable<int>(parent.ve_MiesDot.Miesiac), new System.Nullable<bool>(false), parent.PAR_CoTo);
#line default
			#line 10 "Koniec2"
			// Copies the number produced by the change-editing program into the parent. The
			// parent's number is set to zero a few steps later, after the second step-save call.
			parent.v0_numer.NR_dokumentu = ProgP_Edycja_Zmiany_odpisu_DOK.PAR_Nr.NR_dokumentu;
#line default
		}
#line default
		#line 11 "Koniec2"
		// Overwrites the step-save handle without terminating the first instance, so Terminate and
		// CloseForm later reach only this second one.
		ProgP_Zapis_kroku_dokumentTRANS = ClassRepository.Repository.Provide<IP_Zapis_kroku_dokumentTRANS>(this);
		// The second step-save call passes an empty string instead of the composed key.
		ProgP_Zapis_kroku_dokumentTRANS.Run("");
#line default
		#line 13 "Koniec2"
		// Clears the parent's document number as the last data change of the task.
		parent.v0_numer.NR_dokumentu=0;
#line default
		#line 14 "Koniec2"
		// Queues a Tab key event through Keyboard.KeyPut after all called programs have returned.
		Keyboard.KeyPut(EventDefs.KeyTab);
#line default
	}

// *******************************************************************
// RUN
// *******************************************************************
	public virtual void Run() {
		// Compose the Execution Control
		executionControl = new ExecutionControl('M', true, true, true, true);

		// Register this control with the control stack
		FormStack.Stack.Add(executionControl);

		// Evaluate any new expressions and assign values
		TaskInitialize();
	
		// 'DataRows' access loop, that handles block execution for each row
		for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++) {
			// Monitor the application events
			executionControl.ApplicationEvents();
		}
		// Called programs are terminated while this task's control is still on FormStack; removal
		// follows.
		Terminate();
		// Unregister this control from the control stack
		FormStack.Stack.Remove(executionControl);
	}
	/// <summary>
	/// A null argument keeps the current RET_OK. A value is written to the backing field directly,
	/// and TaskInitialize overwrites it with true anyway.
	/// </summary>
	public virtual void Run(System.Nullable<bool> ParamRET_OK) {
		// Parameter assignment in-progress
		if (ParamRET_OK != null) RET_OK.field_Tak_Nie_P = ParamRET_OK.Value;

		// Run the main body of the program.
		Run();
	}

	// Program/Task Termination
	public virtual void Terminate() {
		// Each handle is checked separately, because only the programs actually obtained in
		// TaskInitialize are non-null.
		if (ProgP_Dokument_do_modyfikacji_DOK != null) ProgP_Dokument_do_modyfikacji_DOK.Terminate();
		if (ProgP_Zapis_kroku_dokumentTRANS != null) ProgP_Zapis_kroku_dokumentTRANS.Terminate();
		if (ProgP_Edycja_Przesuniecie != null) ProgP_Edycja_Przesuniecie.Terminate();
		if (ProgP_Edycja_Zmiany_odpisu_DOK != null) ProgP_Edycja_Zmiany_odpisu_DOK.Terminate();
	}

	public virtual void CloseForm()
	{
		// Forwards CloseForm in the same order as Terminate.
		if (ProgP_Dokument_do_modyfikacji_DOK != null) ProgP_Dokument_do_modyfikacji_DOK.CloseForm();
		if (ProgP_Zapis_kroku_dokumentTRANS != null) ProgP_Zapis_kroku_dokumentTRANS.CloseForm();
		if (ProgP_Edycja_Przesuniecie != null) ProgP_Edycja_Przesuniecie.CloseForm();
		if (ProgP_Edycja_Zmiany_odpisu_DOK != null) ProgP_Edycja_Zmiany_odpisu_DOK.CloseForm();
	}

	/// <summary>
	/// Keys are disabled while the row is prepared and re-enabled on both exits.
	/// </summary>
	public virtual bool RowLoadData(int RowNumber) {
		// Disable the Forms from being queried for their contents
		executionControl.DisableKeys = true;

		// Initialize the parameters for the Rule Tasks
		bool dataFlag = DataInitialize(RowNumber);
	
		// Update the current data row number
		executionControl.CurrentDataRow = RowNumber;
	
		// Evaluate the 'show stoppers'
		bool skipFlag = true;
		// skipFlag is already true, so the || short-circuits and PoolEscKey is not called. The
		// result stays true, and the method returns false for every row.
		skipFlag = skipFlag || Keyboard.PoolEscKey();

		// Determine if data was read, and process it. Otherwise, abort.
		if (dataFlag && !skipFlag) {
			// Clear the dirty stack, forcing only the initialized variables to be updated
			ResetDirty();
			// Allow the Forms to be queried for their contents again
			executionControl.DisableKeys = false;
			// Not reachable while skipFlag stays true; both branches do the same cleanup.
			return true;
		} else {
			// Clear the dirty stack, forcing only the initialized variables to be updated
			ResetDirty();
			// Allow the Forms to be queried for their contents again
			executionControl.DisableKeys = false;
			return false;
		}
	}
// *****************************************************************************
// DataInitialize
// *****************************************************************************
	private bool DataInitialize(int RowNumber) {
		// Always succeeds; this task has no data source.
		return true;
	}

	public virtual bool ProcessKeys(bool sendKeyBack) {
		// Loop through the tasks to process the object keys
		if (ProgP_Dokument_do_modyfikacji_DOK != null) ProgP_Dokument_do_modyfikacji_DOK.ProcessKeys(sendKeyBack);
		if (ProgP_Zapis_kroku_dokumentTRANS != null) ProgP_Zapis_kroku_dokumentTRANS.ProcessKeys(sendKeyBack);
		// Always reports false, whatever the called programs do with the key.
		return false;
	}

} // Close 'Koniec'


} // Close 'P_Start_Specjalne_DOK'

namespace ZenteNor.PlusPropozycja_numeru_DOK {
using System;
using System.Data;
using System.IO;
using System.Diagnostics;
using KMPRuntime;
using KMPRuntime.Attribute;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Database;
using RalsaDex;
using ZenteNor;
using ZenteNor.AllPrograms;


/// <summary>
/// PlusPropozycja_numeru_DOK proposes a document number for a year and group. It reads the first
/// StosyNrDok row with that year and group and NrDok at least 1. If a row is found, its number is
/// used and v_od_pocz becomes true. If not, it falls back to number 1 with v_od_pocz false.
/// RowInitialize copies the number to RET_Nr and runs Sprawdz_nr.
/// </summary>
public class PlusPropozycja_numeru_DOK : IPlusPropozycja_numeru_DOK {
	// Instances of 'Field'
	public ExecutionControl executionControl;
	public FieldStack reflect;
	/// <summary>
	/// Dirty flags are set by the property setters and cleared together in ResetDirty.
	/// </summary>
	public bool isDirty_PAR_GrNr;
	public bool field_v_od_pocz;
	public bool isDirty_v_od_pocz;

	// Instances of 'Task'
	private DataRok data_PAR_ROK_Slownikowy = new DataRok();
	/// <summary>
	/// Initial group value, passed through ZeroStr with the same "UUU" format the setter uses.
	/// </summary>
	public string field_PAR_GrNr = KMPRuntime.Lang.Language.ZeroStr("","UUU");
	private DataNR_dokumentu data_RET_Nr = new DataNR_dokumentu();
	[ParentProgram(true, true)]
	public object parent;
	/// <summary>
	/// Holds the row read for the current year and group. Its Rok, GrNr and NrDok are registered on
	/// the field stack.
	/// </summary>
	public TableStosyNrDok tableStosyNrDokLink5 = new TableStosyNrDok();
	/// <summary>
	/// Null until InitDatabase runs. Both the reload routine and DataInitialize skip the query and
	/// the read while it is null.
	/// </summary>
	private DataEngine DataSource5tableStosyNrDok;
	/// <summary>
	/// Replaced on every processed row by RowInitialize; Terminate and CloseForm reach only the
	/// latest one.
	/// </summary>
	public Sprawdz_nr TaskSprawdz_nr;

	// Instances of 'EventHandler'
	private System.EventHandler handlerUpdate_PAR_GrNr;
	private System.EventHandler handlerUpdate_v_od_pocz;
	// Constants
	private const string format_PAR_GrNr = "UUU";
	private const string format_v_od_pocz = "X";

	public PlusPropozycja_numeru_DOK() {
		// Register the fields
		RegisterFields();
	}

	public PlusPropozycja_numeru_DOK(object parentControl) {
		parent = parentControl;
		// Register the fields
		RegisterFields();
	}

	// Instances of 'Fields'
	public virtual DataRok PAR_ROK_Slownikowy {
		get {
			return data_PAR_ROK_Slownikowy;
		}
	}

	/// <summary>
	/// Exposes the "UUU" format that Run(int?, string, int?) uses to normalise the group parameter.
	/// </summary>
	public virtual string FormatPAR_GrNr {
		get { return format_PAR_GrNr; }
	}

	public virtual string PAR_GrNr {
		get {
			return field_PAR_GrNr;
		}
		set {
			// The incoming value is normalised with ZeroStr before comparing. Assigning a value
			// equal to the stored one after formatting changes nothing and raises no event.
			if (field_PAR_GrNr != KMPRuntime.Lang.Language.ZeroStr(value,format_PAR_GrNr))
			{
				field_PAR_GrNr = KMPRuntime.Lang.Language.ZeroStr(value,format_PAR_GrNr);
				isDirty_PAR_GrNr = true;
				// While update handlers are registered, this event triggers Update_PAR_GrNr, which
				// re-reads the number row for the new group.
				if (handlerUpdate_PAR_GrNr != null) handlerUpdate_PAR_GrNr(this, null);
			}
		}
	}

	public virtual DataNR_dokumentu RET_Nr {
		get {
			return data_RET_Nr;
		}
	}

	public virtual string Formatv_od_pocz {
		get { return format_v_od_pocz; }
	}

	public virtual bool v_od_pocz {
		get {
			return field_v_od_pocz;
		}
		set {
			// Dirty flag and event fire only on an actual change from true to false or back.
			if (field_v_od_pocz != value)
			{
				field_v_od_pocz = value;
				isDirty_v_od_pocz = true;
				if (handlerUpdate_v_od_pocz != null) handlerUpdate_v_od_pocz(this, null);
			}
		}
	}

	public virtual string v_od_pocz_String
	{
		// Text form of the flag using format "X"; the setter parses through ValBool with the same
		// format.
		get { return KMPRuntime.Lang.Language.Str((object)v_od_pocz,"X"); }
		set { v_od_pocz = KMPRuntime.Lang.Language.ValBool(value, format_v_od_pocz, null, false); }
	}


	// Events
	public event System.EventHandler eventUpdate_PAR_GrNr {
		// Synchronized accessors lock on the instance, so concurrent subscriptions do not lose
		// handlers.
		[MethodImpl(MethodImplOptions.Synchronized)] add { handlerUpdate_PAR_GrNr += value; }
		[MethodImpl(MethodImplOptions.Synchronized)] remove { handlerUpdate_PAR_GrNr -= value; }
	}
	public event System.EventHandler eventUpdate_v_od_pocz {
		[MethodImpl(MethodImplOptions.Synchronized)] add { handlerUpdate_v_od_pocz += value; }
		[MethodImpl(MethodImplOptions.Synchronized)] remove { handlerUpdate_v_od_pocz -= value; }
	}

	// Register fields to be updated
	private void Update_PAR_ROK_Slownikowy(Object sender, EventArgs e)
	{
		// A change of the year re-runs the lookup so the proposal follows the new year.
		LoadTableRow5tableStosyNrDok();
	}
	private void Update_PAR_GrNr(Object sender, EventArgs e)
	{
		LoadTableRow5tableStosyNrDok();
	}
	/// <summary>
	/// Rebinds the query to the current year and group, then reads row 0. The Min and Max
	/// parameters receive the same value, and NrDokMin is fixed at 1.
	/// </summary>
	private void LoadTableRow5tableStosyNrDok()
	{
		if (DataSource5tableStosyNrDok != null)
		{
			DataSource5tableStosyNrDok.AddQuery("RokMin", tableStosyNrDokLink5.PrepareRok(PAR_ROK_Slownikowy.Rok));
			DataSource5tableStosyNrDok.AddQuery("RokMax", tableStosyNrDokLink5.PrepareRok(PAR_ROK_Slownikowy.Rok));
			DataSource5tableStosyNrDok.AddQuery("GrNrMin", tableStosyNrDokLink5.PrepareGrNr(PAR_GrNr));
			DataSource5tableStosyNrDok.AddQuery("GrNrMax", tableStosyNrDokLink5.PrepareGrNr(PAR_GrNr));
			DataSource5tableStosyNrDok.AddQuery("NrDokMin", tableStosyNrDokLink5.PrepareNrDok(1));
			DataSource5tableStosyNrDok.ReinitSource();
		}
		// Read the first row from the source
		if (DataSource5tableStosyNrDok != null)
		{
			if (DataSource5tableStosyNrDok.HasRow(0))
			{
				DataRowView DataRow = DataSource5tableStosyNrDok.ReadRow(0);
				tableStosyNrDokLink5.ReadIdentity(DataRow);
				tableStosyNrDokLink5.ReadRok(DataRow);
				tableStosyNrDokLink5.ReadGrNr(DataRow);
				tableStosyNrDokLink5.ReadNrDok(DataRow);
				// A row was found; v_od_pocz records that the proposal comes from the table and
				// not from the default.
				v_od_pocz = true;
			}
			else
			{
				// No row: the identity is cleared and the link is filled with the requested year
				// and group, with number 1. For example, group "ABC" with no stored row yields
				// NrDok 1 and v_od_pocz false.
				tableStosyNrDokLink5.ResetIdentity();
				tableStosyNrDokLink5.Rok.Rok = PAR_ROK_Slownikowy.Rok;
				tableStosyNrDokLink5.GrNr = PAR_GrNr;
				tableStosyNrDokLink5.NrDok.NR_dokumentu = 1;
				v_od_pocz = false;
			}
		}
	}
	/// <summary>
	/// Run calls this once, and DataInitialize removes and re-adds it, so one subscription of each
	/// is kept until Terminate.
	/// </summary>
	private void RegisterUpdateHandlers()
	{
		PAR_ROK_Slownikowy.eventUpdate_Rok += new EventHandler(Update_PAR_ROK_Slownikowy);
		handlerUpdate_PAR_GrNr += new System.EventHandler(this.Update_PAR_GrNr);
	}
	private void UnregisterUpdateHandlers()
	{
		// Removal with a new delegate works because delegates to the same method on the same
		// instance compare equal.
		PAR_ROK_Slownikowy.eventUpdate_Rok -= new EventHandler(Update_PAR_ROK_Slownikowy);
		handlerUpdate_PAR_GrNr -= new System.EventHandler(this.Update_PAR_GrNr);
	}

	// Stack updating interface
	private void RegisterFields() {
		reflect = new FieldStack(this, true);
		data_PAR_ROK_Slownikowy.Register(reflect, "PAR ROK Słownikowy");
		// PAR GrNr is registered with getter, setter, raw backing-field writer and dirty query.
		// The raw writer bypasses formatting and events.
		reflect.Register("PAR GrNr", null, typeof(string),
			delegate { return PAR_GrNr; }, 
			delegate (object val) { PAR_GrNr = (string)val; }, 
			delegate (object val) { field_PAR_GrNr = (string) val; }, 
			delegate { return isDirty_PAR_GrNr; });
		data_RET_Nr.Register(reflect, "RET Nr");
		reflect.Register("v-od pocz", null, typeof(bool),
			delegate { return v_od_pocz; }, 
			delegate (object val) { v_od_pocz = (bool)val; }, 
			delegate (object val) { field_v_od_pocz = (bool) val; }, 
			delegate { return isDirty_v_od_pocz; });
		// Table columns are registered so the field stack can see the values read from the row.
		tableStosyNrDokLink5.RegisterRok(reflect);
		tableStosyNrDokLink5.RegisterGrNr(reflect);
		tableStosyNrDokLink5.RegisterNrDok(reflect);
	}

	// Resets the dirty bit for all fields in this program
	private void ResetDirty() {
		// Clears every tracked dirty flag, including those inside the table link.
		PAR_ROK_Slownikowy.isDirty_Rok = false;
		isDirty_PAR_GrNr = false;
		RET_Nr.isDirty_NR_dokumentu = false;
		isDirty_v_od_pocz = false;
		tableStosyNrDokLink5.ResetDirty();
	}

	// Immediate task invocation
	public static PlusPropozycja_numeru_DOK Provide(object parentControl) {
		// Returns a new instance bound to the given parent.
		return new PlusPropozycja_numeru_DOK(parentControl);
	}

// *******************************************************************
// ROW: Called at the start of processing each data row, except EOF
// *******************************************************************
	private void RowInitialize() {
		#line 23 "PlusPropozycja_numeru_DOK"
		// The proposal is whatever NrDok the last lookup left in the link: the stored value or the
		// default 1.
		RET_Nr.NR_dokumentu = tableStosyNrDokLink5.NrDok.NR_dokumentu;
#line default
		#line 25 "PlusPropozycja_numeru_DOK"
		// Sprawdz_nr receives this instance as its parent, after RET_Nr is set.
		TaskSprawdz_nr = Sprawdz_nr.Provide(this);
		TaskSprawdz_nr.Run();
#line default
	}

	private void InitDatabase() {
		tableStosyNrDokLink5.SetFields("Rok,GrNr,NrDok");
		tableStosyNrDokLink5.CreateTable();
		// The filter names only the Min parameters; the Max parameters added later are not
		// referenced by it.
		tableStosyNrDokLink5.SetWhereFilter("(Rok = @RokMin) AND (GrNr = @GrNrMin) AND (NrDok >= @NrDokMin)");
		tableStosyNrDokLink5.SetOrder(tableStosyNrDokLink5.GetKey(1, true));
		// Must run before the row loop, because DataInitialize needs this source to query.
		DataSource5tableStosyNrDok = tableStosyNrDokLink5.GetSource();
	}

// *******************************************************************
// RUN
// *******************************************************************
	public virtual void Run() {
		// Compose the Execution Control
		executionControl = new ExecutionControl('M', true, true, true, true);

		// Register all of the tasks to update when fields are changed
		RegisterUpdateHandlers();

		// Register this control with the control stack
		FormStack.Stack.Add(executionControl);
	
		// Open 'Source' files for use in the Task Routine
		InitDatabase();
	
		// 'DataRows' access loop, that handles block execution for each row
		for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++) {
			// Fills RET_Nr and runs Sprawdz_nr before any write of the table row.
			RowInitialize();
			// Each mode test is separate; every mode that reports true issues its own Write.
			if (executionControl.IsCreateMode) {
				tableStosyNrDokLink5.Write();
			}
			if (executionControl.IsUpdateMode) {
				tableStosyNrDokLink5.Write();
			}
			if (executionControl.IsSelectMode) {
				tableStosyNrDokLink5.Write();
			}
			if (executionControl.IsDeleteMode) {
				tableStosyNrDokLink5.Write();
			}
			// Monitor the application events
			executionControl.ApplicationEvents();
		}
		// Terminate also unregisters the update handlers, before the control leaves FormStack.
		Terminate();
		// Unregister this control from the control stack
		FormStack.Stack.Remove(executionControl);
	}
	/// <summary>
	/// Null year or number keeps the current value. The group is always assigned, formatted with
	/// "UUU". All three write backing fields, so no setter events fire, and handlers are not yet
	/// registered at this point.
	/// </summary>
	public virtual void Run(System.Nullable<int> ParamPAR_ROK_Slownikowy, string ParamPAR_GrNr, System.Nullable<int> ParamRET_Nr) {
		// Parameter assignment in-progress
		if (ParamPAR_ROK_Slownikowy != null) PAR_ROK_Slownikowy.field_Rok = ParamPAR_ROK_Slownikowy.Value;
		field_PAR_GrNr = KMPRuntime.Lang.Language.ZeroStr(ParamPAR_GrNr,FormatPAR_GrNr);
		if (ParamRET_Nr != null) RET_Nr.field_NR_dokumentu = ParamRET_Nr.Value;

		// Run the main body of the program.
		Run();
	}

	// Program/Task Termination
	public virtual void Terminate() {
		// Terminates the checking task first, then detaches the year and group handlers.
		if (TaskSprawdz_nr != null) TaskSprawdz_nr.Terminate();
		UnregisterUpdateHandlers();
	}

	public virtual void CloseForm()
	{
		// Only Sprawdz_nr has a form to close.
		if (TaskSprawdz_nr != null) TaskSprawdz_nr.CloseForm();
	}

	/// <summary>
	/// If CurrentDataRow is -1 on entry, the row is loaded. Once it has been set to RowNumber, the
	/// next call returns false because skipFlag is always true. This limits the loop to one row.
	/// </summary>
	public virtual bool RowLoadData(int RowNumber) {
		executionControl.DisableKeys = true;
		// Init routine states
		bool dataFlag, skipFlag = true;
		// Evaluate the skip flag again in case the state changed
		if (executionControl.CurrentDataRow != -1)
		skipFlag = skipFlag || executionControl.IsSelectMode;
		// Stop after the first row has been processed
		if (executionControl.CurrentDataRow != -1 && skipFlag) {
			executionControl.DisableKeys = false;
			return false;
		}
		// Row 0 is loaded with handlers detached inside DataInitialize.
		dataFlag = DataInitialize(RowNumber);
		executionControl.CurrentDataRow = RowNumber;

		// DataInitialize always returns true, so this branch is the one taken.
		if (dataFlag)
		{
			// Clear the dirty stack, forcing only the initialized variables to be updated
			ResetDirty();
			executionControl.DisableKeys = false;
			return true;
		} else {
			// Clear the dirty stack, forcing only the initialized variables to be updated
			ResetDirty();
			executionControl.DisableKeys = false;
			return false;
		}
	}
	private bool DataInitialize(int RowNumber) {
		// Handlers are detached so no year or group change during this lookup can start
		// LoadTableRow5tableStosyNrDok; they are re-attached before returning.
		UnregisterUpdateHandlers();
		#line 6 "PlusPropozycja_numeru_DOK"
		// Clears any previous identity so a failed read leaves no stale row.
		tableStosyNrDokLink5.ResetIdentity();
#line default
		#line 7 "PlusPropozycja_numeru_DOK"
		if (DataSource5tableStosyNrDok != null)
		{
#line default
			#line 8 "PlusPropozycja_numeru_DOK"
				// Same parameter binding as the reload routine: year and group for Min and Max,
				// and NrDok starting at 1.
				DataSource5tableStosyNrDok.AddQuery("RokMin", (tableStosyNrDokLink5.PrepareRok(PAR_ROK_Slownikowy.Rok)));
				DataSource5tableStosyNrDok.AddQuery("RokMax", (tableStosyNrDokLink5.PrepareRok(PAR_ROK_Slownikowy.Rok)));
				DataSource5tableStosyNrDok.AddQuery("GrNrMin", (tableStosyNrDokLink5.PrepareGrNr(PAR_GrNr)));
				DataSource5tableStosyNrDok.AddQuery("GrNrMax", (tableStosyNrDokLink5.PrepareGrNr(PAR_GrNr)));
				DataSource5tableStosyNrDok.AddQuery("NrDokMin", (tableStosyNrDokLink5.PrepareNrDok(1)));
				DataSource5tableStosyNrDok.ReinitSource();

#line default
		}
#line default
		#line 15 "PlusPropozycja_numeru_DOK"
		if (DataSource5tableStosyNrDok != null)
		{
#line default
			#line 16 "PlusPropozycja_numeru_DOK"
				// Only the first row of the filtered, key-ordered source is used.
				if (DataSource5tableStosyNrDok.HasRow(0))
				{
#line default
				#line 17 "PlusPropozycja_numeru_DOK"
					System.Data.DataRowView row = DataSource5tableStosyNrDok.ReadRow(0);
tableStosyNrDokLink5.ReadIdentity(row);
tableStosyNrDokLink5.ReadRok(row);
tableStosyNrDokLink5.ReadGrNr(row);
tableStosyNrDokLink5.ReadNrDok(row);
#line default
				#line 18 "PlusPropozycja_numeru_DOK"
					// Marks the number as taken from the table.
					v_od_pocz = true;
#line default
		} else {
#line default
				#line 20 "PlusPropozycja_numeru_DOK"
					// Default proposal: requested year and group with number 1.
					tableStosyNrDokLink5.ResetIdentity();
tableStosyNrDokLink5.Rok.Rok = PAR_ROK_Slownikowy.Rok;
tableStosyNrDokLink5.GrNr = PAR_GrNr;
tableStosyNrDokLink5.NrDok.NR_dokumentu = 1;
#line default
				#line 21 "PlusPropozycja_numeru_DOK"
					// Marks the number as the default.
					v_od_pocz = false;
#line default
			}
		}
		RegisterUpdateHandlers();
		// Always reports that data is available, so RowLoadData returns true for the first row.
		return true;
	}

	public virtual bool ProcessKeys(bool sendKeyBack) {
		// Loop through the tasks to process the object keys
		if (TaskSprawdz_nr != null) TaskSprawdz_nr.ProcessKeys(sendKeyBack);
		// Always returns false after forwarding to Sprawdz_nr.
		return false;
	}

} // Close 'PlusPropozycja_numeru_DOK'


} // Close 'PlusPropozycja_numeru_DOK'
