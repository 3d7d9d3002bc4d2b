/*
 * Runs one pass of processing for a year, group number and document number held in its PAR fields.
 * Run first asks Daj_parametry_Wpisz_domyslne for the v_wiele_zdarzen flag, then reads one
 * Przekazywanie row and one AMDokOper row whose year, group and document match the PAR fields. It
 * then runs the child tasks DokOper_KOP, Kastra_KOP, RozKosz_KOP, RozKosz_dod_KOP (only when the
 * flag is set) and CzSklad_KOP in that order; each child gets this instance as its parent. While
 * the update handlers are registered, a change to any PAR field reloads both lookup rows.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

using RalsaDex;

using KMPRuntime.Flow;
using KMPRuntime.Lang;

namespace ZenteNor.PlusKasowanie_kopii_MILARO
{
	public class PlusKasowanie_kopii_MILARO : ZenteNor.AllPrograms.IPlusKasowanie_kopii_MILARO
	{
		/// <summary>
		/// Format for PAR_GrNum; the setter, the field's initial value and Run(params) all pass the
		/// group number through Language.ZeroStr with it.
		/// </summary>
		private const string format_PAR_GrNum = "UUU";             // Group number
		/// <summary>
		/// Format that v_wiele_zdarzen_String uses to turn the flag into text and to parse it back.
		/// </summary>
		private const string format_v_wiele_zdarzen = "X";
		
		// Flow control
		public ExecutionControl executionControl;
		/// <summary>
		/// Field register built by RegisterFields in both constructors; it exposes the PAR fields,
		/// the lookup table columns and the flag through get, update, set and dirty callbacks.
		/// </summary>
		public FieldStack reflect;
		
		// Event methods and variables
		public bool isDirty_PAR_GrNum;
		
		// Output fields
		public bool field_v_wiele_zdarzen;
		
		// Event methods and variables
		public bool isDirty_v_wiele_zdarzen;
		
		// Parent Control Reference
		[KMPRuntime.Attribute.ParentProgram(true, true)]
		public object parent;
		
		// Screen display name: PAR_Rok_S
		// Data Description: COBOL Source Picture: PAR-Rok-S as Rok
		private RalsaDex.DataRok data_PAR_Rok_S = new RalsaDex.DataRok();
		
		// Screen display name: PAR_GrNum
		// Data Description: COBOL Source Picture: PAR-GrNum
		public string field_PAR_GrNum = Language.ZeroStr("", format_PAR_GrNum);
		
		// Screen display name: PAR_NrDok
		// Data Description: COBOL Source Picture: PAR_NR-dokumentu as NR_dokumentu
		private RalsaDex.DataNR_dokumentu data_PAR_NrDok = new RalsaDex.DataNR_dokumentu();
		
		// Access to database tables
		public RalsaDex.TablePrzekazywanie tablePrzekazywanieLink4 = new RalsaDex.TablePrzekazywanie();
		/// <summary>
		/// Stays null until InitDatabase assigns it, and GetSource may also return null. Every load
		/// checks for null first, so a PAR change made before InitDatabase (for example inside
		/// TaskInitialize) does not reload anything.
		/// </summary>
		private KMPRuntime.Database.DataEngine DataSource4tablePrzekazywanie;
		public RalsaDex.TableAMDokOper tableAMDokOperLink11 = new RalsaDex.TableAMDokOper();
		private KMPRuntime.Database.DataEngine DataSource11tableAMDokOper;
		
		// Access to program
		public DokOper_KOP TaskDokOper_KOP;
		
		// Access to program
		public Kastra_KOP TaskKastra_KOP;
		
		// Access to program
		public RozKosz_KOP TaskRozKosz_KOP;
		
		// Access to program
		public RozKosz_dod_KOP TaskRozKosz_dod_KOP;
		
		// Access to program
		public CzSklad_KOP TaskCzSklad_KOP;
		
		// Access to program
		public ZenteNor.AllPrograms.IDaj_parametry_Wpisz_domyslne ProgDaj_parametry_Wpisz_domyslne;
		
		// Event Handlers
		private EventHandler _eventUpdate_PAR_GrNum;
		/// <summary>
		/// Backing delegates for the custom event accessors eventUpdate_PAR_GrNum and
		/// eventUpdate_v_wiele_zdarzen; the setters invoke them only when they are non-null.
		/// </summary>
		private EventHandler _eventUpdate_v_wiele_zdarzen;
		
		// Constructor
		public PlusKasowanie_kopii_MILARO()
		{
			// Fields are registered in both constructors, so reflect is never null after
			// construction.
			RegisterFields();
		}
		
		// Constructor
		public PlusKasowanie_kopii_MILARO(object parentControl)
		{
			// Child tasks reach the PAR values through this reference, so it must be set before
			// their Provide calls.
			parent = parentControl;
			RegisterFields();
		}

		/// <summary>
		/// Returns the same DataRok instance every time. Callers change its Rok in place, and its
		/// eventUpdate_Rok drives Update_PAR_Rok_S while the handlers are registered.
		/// </summary>
		public virtual RalsaDex.DataRok PAR_Rok_S
		{
			get { return data_PAR_Rok_S; }
		}

		public virtual string FormatPAR_GrNum
		{
			get { return format_PAR_GrNum; }
		}
		public virtual string PAR_GrNum
		{
			get { return field_PAR_GrNum; }
			set
			{
				// The incoming value is normalized before the comparison, so a value that
				// normalizes to the current string sets no dirty flag and raises no event.
				if (field_PAR_GrNum != Language.ZeroStr(value, format_PAR_GrNum))
				{
					field_PAR_GrNum = Language.ZeroStr(value, format_PAR_GrNum);
					// Marks the field dirty for the register's IsDirty callback; ResetDirty clears
					// the flag again after each row load.
					isDirty_PAR_GrNum = true;
					if (_eventUpdate_PAR_GrNum != null) _eventUpdate_PAR_GrNum.Invoke(this, null);
				}
			}
		}

		public virtual RalsaDex.DataNR_dokumentu PAR_NrDok
		{
			get { return data_PAR_NrDok; }
		}

		public virtual string Formatv_wiele_zdarzen
		{
			get { return format_v_wiele_zdarzen; }
		}
		/// <summary>
		/// A plain bool with change detection. The dirty flag and the event fire only when the
		/// value actually flips.
		/// </summary>
		public virtual bool v_wiele_zdarzen
		{
			get { return field_v_wiele_zdarzen; }
			set
			{
				if (field_v_wiele_zdarzen != value)
				{
					field_v_wiele_zdarzen = value;
					isDirty_v_wiele_zdarzen = true;
					if (_eventUpdate_v_wiele_zdarzen != null) _eventUpdate_v_wiele_zdarzen.Invoke(this, null);
				}
			}
		}
		public virtual string v_wiele_zdarzen_String
		{
			get { return Language.Str(field_v_wiele_zdarzen, format_v_wiele_zdarzen); }
			// Parses the text and assigns it through the bool property, so the dirty flag and the
			// event behave as they do for a direct assignment.
			set { v_wiele_zdarzen = Language.ValBool(value, format_v_wiele_zdarzen, null, false); }
		}
		
		// Update event handler for PAR_Rok_S
		private void Update_PAR_Rok_S(object sender, EventArgs e)
		{
			// Update dependant fields
			LoadTableRow4tablePrzekazywanie();
			// Year, group and document number all form the key of both lookups, so a change to any
			// one of them reloads both tables.
			LoadTableRow11tableAMDokOper();
		}
		
		// Update event handler for PAR_GrNum
		private void Update_PAR_GrNum(object sender, EventArgs e)
		{
			// Update dependant fields
			LoadTableRow4tablePrzekazywanie();
			LoadTableRow11tableAMDokOper();
		}
		
		// Update event handler for PAR_NrDok
		private void Update_PAR_NrDok(object sender, EventArgs e)
		{
			// Update dependant fields
			LoadTableRow4tablePrzekazywanie();
			LoadTableRow11tableAMDokOper();
		}
		
		/// <summary>
		/// Binds the current PAR values into the query, re-runs it and copies the first matching
		/// row into the table fields. Only row 0 is read; any further matches are ignored.
		/// </summary>
		private void LoadTableRow4tablePrzekazywanie()
		{
			// Update key indexes
			if (DataSource4tablePrzekazywanie != null)
			{
				// The filter set in InitDatabase refers only to the Min parameters. Both Min and
				// Max get the same value, so the query matches one exact key.
				DataSource4tablePrzekazywanie.AddQuery("RokSMin", tablePrzekazywanieLink4.PrepareRokS(PAR_Rok_S.Rok));
				DataSource4tablePrzekazywanie.AddQuery("RokSMax", tablePrzekazywanieLink4.PrepareRokS(PAR_Rok_S.Rok));
				DataSource4tablePrzekazywanie.AddQuery("GrNumMin", tablePrzekazywanieLink4.PrepareGrNum(PAR_GrNum));
				DataSource4tablePrzekazywanie.AddQuery("GrNumMax", tablePrzekazywanieLink4.PrepareGrNum(PAR_GrNum));
				DataSource4tablePrzekazywanie.AddQuery("NrDokMin", tablePrzekazywanieLink4.PrepareNrDok(PAR_NrDok.NR_dokumentu));
				DataSource4tablePrzekazywanie.AddQuery("NrDokMax", tablePrzekazywanieLink4.PrepareNrDok(PAR_NrDok.NR_dokumentu));
				// The source is re-queried here so that HasRow and ReadRow below see the new key
				// values.
				DataSource4tablePrzekazywanie.ReinitSource();
			}
			
			// Load values associated with active row.
			if (DataSource4tablePrzekazywanie != null)
			{
				if (DataSource4tablePrzekazywanie.HasRow(0))
				{
					DataRowView sqlRow;
					sqlRow = DataSource4tablePrzekazywanie.ReadRow(0);
					tablePrzekazywanieLink4.ReadIdentity(sqlRow);
					tablePrzekazywanieLink4.ReadRokS(sqlRow);
					tablePrzekazywanieLink4.ReadGrNum(sqlRow);
					tablePrzekazywanieLink4.ReadNrDok(sqlRow);
					tablePrzekazywanieLink4.ReadWskZmianyOdpisu(sqlRow);
				}
				else
				{
					// With no matching row, every column goes back to its empty default so values
					// from an earlier key do not carry over.
					tablePrzekazywanieLink4.ResetIdentity();
					tablePrzekazywanieLink4.RokS.Rok = 0;
					tablePrzekazywanieLink4.GrNum = "";
					tablePrzekazywanieLink4.NrDok.NR_dokumentu = 0;
					tablePrzekazywanieLink4.WskZmianyOdpisu = false;
				}
			}
		}
		
		/// <summary>
		/// Same reload pattern as LoadTableRow4tablePrzekazywanie, for the AMDokOper columns listed
		/// in InitDatabase.
		/// </summary>
		private void LoadTableRow11tableAMDokOper()
		{
			// Update key indexes
			if (DataSource11tableAMDokOper != null)
			{
				DataSource11tableAMDokOper.AddQuery("RokSMin", tableAMDokOperLink11.PrepareRokS(PAR_Rok_S.Rok));
				DataSource11tableAMDokOper.AddQuery("RokSMax", tableAMDokOperLink11.PrepareRokS(PAR_Rok_S.Rok));
				DataSource11tableAMDokOper.AddQuery("GrpNumMin", tableAMDokOperLink11.PrepareGrpNum(PAR_GrNum));
				DataSource11tableAMDokOper.AddQuery("GrpNumMax", tableAMDokOperLink11.PrepareGrpNum(PAR_GrNum));
				DataSource11tableAMDokOper.AddQuery("NR_dokumentuMin", tableAMDokOperLink11.PrepareNR_dokumentu(PAR_NrDok.NR_dokumentu));
				DataSource11tableAMDokOper.AddQuery("NR_dokumentuMax", tableAMDokOperLink11.PrepareNR_dokumentu(PAR_NrDok.NR_dokumentu));
				DataSource11tableAMDokOper.ReinitSource();
			}
			
			// Load values associated with active row.
			if (DataSource11tableAMDokOper != null)
			{
				if (DataSource11tableAMDokOper.HasRow(0))
				{
					DataRowView sqlRow;
					sqlRow = DataSource11tableAMDokOper.ReadRow(0);
					tableAMDokOperLink11.ReadIdentity(sqlRow);
					tableAMDokOperLink11.ReadRokS(sqlRow);
					tableAMDokOperLink11.ReadGrpNum(sqlRow);
					tableAMDokOperLink11.ReadNR_dokumentu(sqlRow);
					tableAMDokOperLink11.ReadRok(sqlRow);
					tableAMDokOperLink11.ReadMies(sqlRow);
					tableAMDokOperLink11.ReadKRST(sqlRow);
					tableAMDokOperLink11.ReadNrInw(sqlRow);
					tableAMDokOperLink11.ReadPartKRST(sqlRow);
					tableAMDokOperLink11.ReadPartNrInw(sqlRow);
					tableAMDokOperLink11.ReadPrzeTran(sqlRow);
					tableAMDokOperLink11.ReadSyDok(sqlRow);
				}
				else
				{
					// Clears all eleven read columns and the identity when the key finds nothing.
					tableAMDokOperLink11.ResetIdentity();
					tableAMDokOperLink11.RokS = 0;
					tableAMDokOperLink11.GrpNum = "";
					tableAMDokOperLink11.NR_dokumentu = 0;
					tableAMDokOperLink11.Rok = 0;
					tableAMDokOperLink11.Mies = 0;
					tableAMDokOperLink11.KRST = 0;
					tableAMDokOperLink11.NrInw = "";
					tableAMDokOperLink11.PartKRST = 0;
					tableAMDokOperLink11.PartNrInw = "";
					tableAMDokOperLink11.PrzeTran = false;
					tableAMDokOperLink11.SyDok = "";
				}
			}
		}
		
		/// <summary>
		/// Custom accessors store subscribers in the private delegate that the PAR_GrNum setter
		/// invokes.
		/// </summary>
		public event System.EventHandler eventUpdate_PAR_GrNum
		{
			add { _eventUpdate_PAR_GrNum += value; }
			remove { _eventUpdate_PAR_GrNum -= value; }
		}
		
		public event System.EventHandler eventUpdate_v_wiele_zdarzen
		{
			add { _eventUpdate_v_wiele_zdarzen += value; }
			remove { _eventUpdate_v_wiele_zdarzen -= value; }
		}
		
		// eventUpdate
		private void RegisterUpdateHandlers()
		{
			// Register update event for PAR_Rok_S
			PAR_Rok_S.eventUpdate_Rok += new System.EventHandler(Update_PAR_Rok_S);
			
			// Register update event for PAR_GrNum
			this.eventUpdate_PAR_GrNum += new System.EventHandler(Update_PAR_GrNum);
			
			// Register update event for PAR_NrDok
			PAR_NrDok.eventUpdate_NR_dokumentu += new System.EventHandler(Update_PAR_NrDok);
		}
		
		// eventUpdate
		private void UnregisterUpdateHandlers()
		{
			// Unregister update event for PAR_Rok_S
			PAR_Rok_S.eventUpdate_Rok -= new System.EventHandler(Update_PAR_Rok_S);
			
			// Unregister update event for PAR_GrNum
			this.eventUpdate_PAR_GrNum -= new System.EventHandler(Update_PAR_GrNum);
			
			// Unregister update event for PAR_NrDok
			PAR_NrDok.eventUpdate_NR_dokumentu -= new System.EventHandler(Update_PAR_NrDok);
		}
		
		// RegisterFields
		private void RegisterFields()
		{
			// Create field register
			reflect = new FieldStack(this, true);
			
			// Add field PAR-Rok-S to register list
			data_PAR_Rok_S.Register(reflect, "PAR Rok S");
			
			// Add field PAR-GrNum to register list
			reflect.Register(
				"PAR GrNum",                                               // Name
				null,                                                      // Nickname
				typeof(string),                                            // Type
				delegate() { return PAR_GrNum; },                          // GetCallback
				delegate(object val) { PAR_GrNum = (string)val; },         // UpdateCallback
				delegate(object val) { field_PAR_GrNum = (string)val; },   // SetCallback
				delegate() { return isDirty_PAR_GrNum; });                 // IsDirty
			
			// Add field PAR-NrDok to register list
			data_PAR_NrDok.Register(reflect, "PAR NrDok");
			
			// Add field in tablePrzekazywanie to register list
			tablePrzekazywanieLink4.RegisterRokS(reflect);
			tablePrzekazywanieLink4.RegisterGrNum(reflect);
			tablePrzekazywanieLink4.RegisterNrDok(reflect);
			tablePrzekazywanieLink4.RegisterWskZmianyOdpisu(reflect);
			
			// Add field in tableAMDokOper to register list
			tableAMDokOperLink11.RegisterRokS(reflect);
			tableAMDokOperLink11.RegisterGrpNum(reflect);
			tableAMDokOperLink11.RegisterNR_dokumentu(reflect);
			tableAMDokOperLink11.RegisterRok(reflect);
			tableAMDokOperLink11.RegisterMies(reflect);
			tableAMDokOperLink11.RegisterKRST(reflect);
			tableAMDokOperLink11.RegisterNrInw(reflect);
			tableAMDokOperLink11.RegisterPartKRST(reflect);
			tableAMDokOperLink11.RegisterPartNrInw(reflect);
			tableAMDokOperLink11.RegisterPrzeTran(reflect);
			tableAMDokOperLink11.RegisterSyDok(reflect);
			
			// Same callback pattern as PAR GrNum. Update goes through the property (dirty flag and
			// event), while Set writes the backing field directly with neither.
			reflect.Register(
				"v-wiele zdarzen",                                             // Name
				null,                                                          // Nickname
				typeof(bool),                                                  // Type
				delegate() { return v_wiele_zdarzen; },                        // GetCallback
				delegate(object val) { v_wiele_zdarzen = (bool)val; },         // UpdateCallback
				delegate(object val) { field_v_wiele_zdarzen = (bool)val; },   // SetCallback
				delegate() { return isDirty_v_wiele_zdarzen; });               // IsDirty
		}
		
		// ResetDirty
		private void ResetDirty()
		{
			// Reset all dirty flags.
			PAR_Rok_S.isDirty_Rok = false;
			// Clears the PAR dirty flags, the flag's dirty flag and those of both lookup tables,
			// so values just loaded do not count as changes.
			this.isDirty_PAR_GrNum = false;
			PAR_NrDok.isDirty_NR_dokumentu = false;
			this.isDirty_v_wiele_zdarzen = false;
			tablePrzekazywanieLink4.ResetDirty();
			tableAMDokOperLink11.ResetDirty();
		}

		
		/// <summary>
		/// Factory that matches DokOper_KOP.Provide; it only calls the constructor that takes a
		/// parent.
		/// </summary>
		public static PlusKasowanie_kopii_MILARO Provide(object parentControl)
		{
			return new PlusKasowanie_kopii_MILARO(parentControl);
		}

		// TaskInitialize
		private void TaskInitialize()
		{
			// The parameter program is obtained from the repository with this instance as its
			// owner, and Terminate, CloseForm and ProcessKeys reach it through this field.
			ProgDaj_parametry_Wpisz_domyslne = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IDaj_parametry_Wpisz_domyslne>(this);
			// Runs with the current year, so the year must already be set, for example by
			// Run(params), before Run reaches TaskInitialize.
			ProgDaj_parametry_Wpisz_domyslne.Run("AMOR",PAR_Rok_S.Rok,"A_DODZDMPK",v_wiele_zdarzen);
			// The flag read back here decides later whether RozKosz_dod_KOP runs in RowInitialize.
			v_wiele_zdarzen = ProgDaj_parametry_Wpisz_domyslne.RET_LOG.Tak_Nie_P;
		}
		
		// RowInitialize
		private void RowInitialize()
		{
			// Each pass creates fresh child instances and runs each one to completion before
			// starting the next, so the order of these calls is the order of their work.
			TaskDokOper_KOP = DokOper_KOP.Provide(this);
			TaskDokOper_KOP.Run();
			
			TaskKastra_KOP = Kastra_KOP.Provide(this);
			TaskKastra_KOP.Run();
			
			TaskRozKosz_KOP = RozKosz_KOP.Provide(this);
			TaskRozKosz_KOP.Run();
			
			// When the flag is false this child is not created, and the null checks in Terminate,
			// CloseForm and ProcessKeys skip it.
			if (v_wiele_zdarzen) 
			{
				TaskRozKosz_dod_KOP = RozKosz_dod_KOP.Provide(this);
				TaskRozKosz_dod_KOP.Run();
			}
			
			TaskCzSklad_KOP = CzSklad_KOP.Provide(this);
			TaskCzSklad_KOP.Run();
			
		}
		
		// InitDatabase
		private void InitDatabase()
		{
			// Initialize query fields
			tablePrzekazywanieLink4.SetFields(
				"RokS,GrNum,NrDok,WskZmianyOdpisu" +
				""
				);
			
			// Make sure table exists and create it if it doesn't
			tablePrzekazywanieLink4.CreateTable();
			
			// Set default query settings
			tablePrzekazywanieLink4.SetWhereFilter("(RokS = @RokSMin) AND (GrNum = @GrNumMin) AND (NrDok = @NrDokMin)");
			// This table is always sorted by its key; it does not use the custom sort that
			// DokOper_KOP honors.
			tablePrzekazywanieLink4.SetOrder(tablePrzekazywanieLink4.GetKey(1, true));
			
			// Link this database with extended data-controls
			DataSource4tablePrzekazywanie = tablePrzekazywanieLink4.GetSource();
			
			// Initialize query fields
			tableAMDokOperLink11.SetFields(
				"RokS,GrpNum,NR_dokumentu,Rok,Mies,KRST,NrInw,PartKRST,PartNrInw,PrzeTran,SyDok" +
				""
				);
			
			// Make sure table exists and create it if it doesn't
			tableAMDokOperLink11.CreateTable();
			
			// Set default query settings
			tableAMDokOperLink11.SetWhereFilter("(RokS = @RokSMin) AND (GrpNum = @GrpNumMin) AND (NR_dokumentu = @NR_dokumentuMin)");
			// AMDokOper is ordered by its key, with no custom sort applied.
			tableAMDokOperLink11.SetOrder(tableAMDokOperLink11.GetKey(4, true));
			
			// Link this database with extended data-controls
			DataSource11tableAMDokOper = tableAMDokOperLink11.GetSource();
		}
		
		/// <summary>
		/// Order matters: handlers go on before TaskInitialize and stay on through the loop, and
		/// Terminate removes them before the execution control is popped from the stack.
		/// </summary>
		public virtual void Run()
		{
			// Create execution control object
			executionControl = new ExecutionControl('M', true, true, true, true);
			
			// Register update events
			RegisterUpdateHandlers();
			
			// Push task to execution stack
			FormStack.Stack.Add(executionControl);
			
			// TaskInitialize
			TaskInitialize();
			
			// Initialize database connections
			InitDatabase();
			
			// Loop until done
			for (int CurrentRow = 0; RowLoadData(CurrentRow); CurrentRow++)
			{
				// RowInitialize
				RowInitialize();
				
				// In each of the three mode checks, both lookup rows are written back through
				// Update after the child tasks have run.
				if (executionControl.IsCreateMode)
				{
					// Write outputs: tablePrzekazywanie
					tablePrzekazywanieLink4.Update();
					// Write outputs: tableAMDokOper
					tableAMDokOperLink11.Update();
				}
				
				if (executionControl.IsUpdateMode)
				{
					// Write outputs: tablePrzekazywanie
					tablePrzekazywanieLink4.Update();
					// Write outputs: tableAMDokOper
					tableAMDokOperLink11.Update();
				}
				
				if (executionControl.IsDeleteMode)
				{
					// Write outputs: tablePrzekazywanie
					tablePrzekazywanieLink4.Update();
					// Write outputs: tableAMDokOper
					tableAMDokOperLink11.Update();
				}
				
				// Process other applications
				executionControl.ApplicationEvents();
			}
			
			// Terminate database connections
			Terminate();
			
			// Pop execution stack
			FormStack.Stack.Remove(executionControl);
		}
		
		/// <summary>
		/// Writes straight to the backing fields, so setting the inputs raises no update event and
		/// sets no dirty flag. A null year or document number keeps the existing value, while the
		/// group number is always replaced by the normalized parameter.
		/// </summary>
		public virtual void Run(
			int? ParamPAR_Rok_S,
			string ParamPAR_GrNum,
			int? ParamPAR_NrDok)
		{
			// Update field from input parameter
			if (ParamPAR_Rok_S != null)
			{
				PAR_Rok_S.field_Rok = ParamPAR_Rok_S.Value;
			}
			
			// Update field from input parameter
			field_PAR_GrNum = Language.ZeroStr(ParamPAR_GrNum, FormatPAR_GrNum);
			
			// Update field from input parameter
			if (ParamPAR_NrDok != null)
			{
				PAR_NrDok.field_NR_dokumentu = ParamPAR_NrDok.Value;
			}
			
			// Handlers are registered inside Run, so the assignments above could not have
			// triggered a reload in any case.
			Run();
		}

		
		/// <summary>
		/// Ends each child task and the parameter program that exists, then detaches the update
		/// handlers. Removing a delegate that is not subscribed is a no-op in C#, so a repeated
		/// call does not fail.
		/// </summary>
		public virtual void Terminate()
		{
			if (TaskDokOper_KOP != null)
			{
				TaskDokOper_KOP.Terminate();
			}
			if (TaskKastra_KOP != null)
			{
				TaskKastra_KOP.Terminate();
			}
			if (TaskRozKosz_KOP != null)
			{
				TaskRozKosz_KOP.Terminate();
			}
			if (TaskRozKosz_dod_KOP != null)
			{
				TaskRozKosz_dod_KOP.Terminate();
			}
			if (TaskCzSklad_KOP != null)
			{
				TaskCzSklad_KOP.Terminate();
			}
			if (ProgDaj_parametry_Wpisz_domyslne != null)
			{
				ProgDaj_parametry_Wpisz_domyslne.Terminate();
			}

			UnregisterUpdateHandlers();
		}

		
		/// <summary>
		/// Forwards CloseForm to each existing child and to the parameter program; nothing is
		/// closed on this instance itself.
		/// </summary>
		public virtual void CloseForm()
		{
			if (TaskDokOper_KOP != null)
			{
				TaskDokOper_KOP.CloseForm();
			}
			if (TaskKastra_KOP != null)
			{
				TaskKastra_KOP.CloseForm();
			}
			if (TaskRozKosz_KOP != null)
			{
				TaskRozKosz_KOP.CloseForm();
			}
			if (TaskRozKosz_dod_KOP != null)
			{
				TaskRozKosz_dod_KOP.CloseForm();
			}
			if (TaskCzSklad_KOP != null)
			{
				TaskCzSklad_KOP.CloseForm();
			}
			if (ProgDaj_parametry_Wpisz_domyslne != null)
			{
				ProgDaj_parametry_Wpisz_domyslne.CloseForm();
			}

		}
		
		// InitLoop
		public virtual bool RowLoadData(int RowNumber)
		{
			// Row Load Loop, override to customize row delivery
			executionControl.DisableKeys = true;  // Ignore keys while loading row
			bool done;
			// Once any row has been loaded, CurrentDataRow is no longer -1 and each later call
			// returns false. Starting from -1, row 0 is loaded, CurrentDataRow becomes 0, and the
			// call for row 1 ends the loop after one pass.
			if (executionControl.CurrentDataRow != -1)
			{
				executionControl.DisableKeys = false;  // Reenable keys
				return false;
			}

			// Get new row
			done = DataInitialize(RowNumber);
			// CurrentDataRow is recorded whether or not the load succeeded, so a failed load also
			// blocks further rows.
			executionControl.CurrentDataRow = RowNumber;
			if (done)
			{
				// Dirty flags are reset after loading, so the values just read count as the
				// starting state.
				ResetDirty();
				executionControl.DisableKeys = false;  // Reenable keys
				return true;    // Process this row
			}
			ResetDirty();
			executionControl.DisableKeys = false;  // Reenable keys
			return false;
		}

		
		// DataInitialize
		private bool DataInitialize(int RowNumber)
		{
			// Detaches the PAR update handlers while the lookups are reloaded below; they are
			// attached again before the method returns.
			UnregisterUpdateHandlers();
			
			// Both identities are cleared up front, so a skipped lookup (null source) keeps no
			// identity from an earlier row.
			tablePrzekazywanieLink4.ResetIdentity();
			tableAMDokOperLink11.ResetIdentity();
			
			// Update key indexes
			if (DataSource4tablePrzekazywanie != null)
			{
				// Repeats the steps of LoadTableRow4tablePrzekazywanie; a change to the key or
				// columns there must be mirrored here.
				DataSource4tablePrzekazywanie.AddQuery("RokSMin", tablePrzekazywanieLink4.PrepareRokS(PAR_Rok_S.Rok));
				DataSource4tablePrzekazywanie.AddQuery("RokSMax", tablePrzekazywanieLink4.PrepareRokS(PAR_Rok_S.Rok));
				DataSource4tablePrzekazywanie.AddQuery("GrNumMin", tablePrzekazywanieLink4.PrepareGrNum(PAR_GrNum));
				DataSource4tablePrzekazywanie.AddQuery("GrNumMax", tablePrzekazywanieLink4.PrepareGrNum(PAR_GrNum));
				DataSource4tablePrzekazywanie.AddQuery("NrDokMin", tablePrzekazywanieLink4.PrepareNrDok(PAR_NrDok.NR_dokumentu));
				DataSource4tablePrzekazywanie.AddQuery("NrDokMax", tablePrzekazywanieLink4.PrepareNrDok(PAR_NrDok.NR_dokumentu));
				DataSource4tablePrzekazywanie.ReinitSource();
			}
			
			// Load values associated with active row.
			if (DataSource4tablePrzekazywanie != null)
			{
				if (DataSource4tablePrzekazywanie.HasRow(0))
				{
					DataRowView sqlRow;
					sqlRow = DataSource4tablePrzekazywanie.ReadRow(0);
					tablePrzekazywanieLink4.ReadIdentity(sqlRow);
					tablePrzekazywanieLink4.ReadRokS(sqlRow);
					tablePrzekazywanieLink4.ReadGrNum(sqlRow);
					tablePrzekazywanieLink4.ReadNrDok(sqlRow);
					tablePrzekazywanieLink4.ReadWskZmianyOdpisu(sqlRow);
				}
				else
				{
					tablePrzekazywanieLink4.ResetIdentity();
					tablePrzekazywanieLink4.RokS.Rok = 0;
					tablePrzekazywanieLink4.GrNum = "";
					tablePrzekazywanieLink4.NrDok.NR_dokumentu = 0;
					tablePrzekazywanieLink4.WskZmianyOdpisu = false;
				}
			}
			
			// Update key indexes
			if (DataSource11tableAMDokOper != null)
			{
				// Repeats the steps of LoadTableRow11tableAMDokOper, with the same Min and Max
				// pairing.
				DataSource11tableAMDokOper.AddQuery("RokSMin", tableAMDokOperLink11.PrepareRokS(PAR_Rok_S.Rok));
				DataSource11tableAMDokOper.AddQuery("RokSMax", tableAMDokOperLink11.PrepareRokS(PAR_Rok_S.Rok));
				DataSource11tableAMDokOper.AddQuery("GrpNumMin", tableAMDokOperLink11.PrepareGrpNum(PAR_GrNum));
				DataSource11tableAMDokOper.AddQuery("GrpNumMax", tableAMDokOperLink11.PrepareGrpNum(PAR_GrNum));
				DataSource11tableAMDokOper.AddQuery("NR_dokumentuMin", tableAMDokOperLink11.PrepareNR_dokumentu(PAR_NrDok.NR_dokumentu));
				DataSource11tableAMDokOper.AddQuery("NR_dokumentuMax", tableAMDokOperLink11.PrepareNR_dokumentu(PAR_NrDok.NR_dokumentu));
				DataSource11tableAMDokOper.ReinitSource();
			}
			
			// Load values associated with active row.
			if (DataSource11tableAMDokOper != null)
			{
				if (DataSource11tableAMDokOper.HasRow(0))
				{
					DataRowView sqlRow;
					sqlRow = DataSource11tableAMDokOper.ReadRow(0);
					tableAMDokOperLink11.ReadIdentity(sqlRow);
					tableAMDokOperLink11.ReadRokS(sqlRow);
					tableAMDokOperLink11.ReadGrpNum(sqlRow);
					tableAMDokOperLink11.ReadNR_dokumentu(sqlRow);
					tableAMDokOperLink11.ReadRok(sqlRow);
					tableAMDokOperLink11.ReadMies(sqlRow);
					tableAMDokOperLink11.ReadKRST(sqlRow);
					tableAMDokOperLink11.ReadNrInw(sqlRow);
					tableAMDokOperLink11.ReadPartKRST(sqlRow);
					tableAMDokOperLink11.ReadPartNrInw(sqlRow);
					tableAMDokOperLink11.ReadPrzeTran(sqlRow);
					tableAMDokOperLink11.ReadSyDok(sqlRow);
				}
				else
				{
					// Empty defaults for every AMDokOper column when no row matches the current
					// key.
					tableAMDokOperLink11.ResetIdentity();
					tableAMDokOperLink11.RokS = 0;
					tableAMDokOperLink11.GrpNum = "";
					tableAMDokOperLink11.NR_dokumentu = 0;
					tableAMDokOperLink11.Rok = 0;
					tableAMDokOperLink11.Mies = 0;
					tableAMDokOperLink11.KRST = 0;
					tableAMDokOperLink11.NrInw = "";
					tableAMDokOperLink11.PartKRST = 0;
					tableAMDokOperLink11.PartNrInw = "";
					tableAMDokOperLink11.PrzeTran = false;
					tableAMDokOperLink11.SyDok = "";
				}
			}
			
			// The method returns true even when neither lookup found a row, so the pass still
			// runs, with cleared lookup fields.
			RegisterUpdateHandlers(); 
			
			// Return success
			return true;
		}

		/// <summary>
		/// Passes the key to each existing child and to the parameter program in the order they
		/// run, ignoring their return values.
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			// Default task key processing
			
			// Process key strokes in: DokOper_KOP
			if (TaskDokOper_KOP != null)
			{
				TaskDokOper_KOP.ProcessKeys(sendKeyBack);
			}
			
			// Process key strokes in: Kastra_KOP
			if (TaskKastra_KOP != null)
			{
				TaskKastra_KOP.ProcessKeys(sendKeyBack);
			}
			
			// Process key strokes in: RozKosz_KOP
			if (TaskRozKosz_KOP != null)
			{
				TaskRozKosz_KOP.ProcessKeys(sendKeyBack);
			}
			
			// Process key strokes in: RozKosz_dod_KOP
			if (TaskRozKosz_dod_KOP != null)
			{
				TaskRozKosz_dod_KOP.ProcessKeys(sendKeyBack);
			}
			
			// Process key strokes in: CzSklad_KOP
			if (TaskCzSklad_KOP != null)
			{
				TaskCzSklad_KOP.ProcessKeys(sendKeyBack);
			}
			
			// Process key strokes in: Daj_parametry_Wpisz_domyslne
			if (ProgDaj_parametry_Wpisz_domyslne != null)
			{
				ProgDaj_parametry_Wpisz_domyslne.ProcessKeys(sendKeyBack);
			}
			
			// Always reports the key as unhandled, whatever the children returned.
			return false;
		}
	}
}
