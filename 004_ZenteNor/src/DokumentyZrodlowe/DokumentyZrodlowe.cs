/*
 * Runs a screen-level program: it records a start entry, works out a year, runs a first-link task,
 * then shows a document list, and records a stop entry when the list ends. Parameters arrive
 * through the Run overloads, which write backing fields directly before the parameterless Run
 * drives the flow. The parameterless Run calls TaskInitialize, then loops RowLoadData and
 * RowInitialize, then calls TaskFinalize and Terminate. Each value is a backing field plus a dirty
 * flag and an update event, and all are also registered in a FieldStack so other code can read and
 * write them by name. The dirty flags are cleared on every row load.
 */
using System;
using System.Collections;
using System.Data.SqlClient;
using System.Windows.Forms;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Attribute;
using ZenteNor.AllPrograms;

namespace ZenteNor.DokumentyZrodlowe
{
	/// <summary>
	/// Callers create it through Provide or a constructor and start it with one of the Run
	/// overloads. Child tasks and programs are created lazily, so every one of them may still be
	/// null when Terminate, CloseForm or ProcessKeys runs.
	/// </summary>
	public class DokumentyZrodlowe : IDokumentyZrodlowe
	{
		/// <summary>
		/// Each mask is passed to the Language conversions (ZeroStr, ValInt, ValBool, Str) for its
		/// own property, so changing one changes how that value is normalised and formatted.
		/// </summary>
		private const string format_PARRok = "####";
		private const string format_RETSyDok = "UUU";
		private const string format_P_CzySlownik = "X";
		private const string format_P_TypMilaroRozSpec = "X";
		private const string format_P_JakiSpecjalny = "X";
		private const string format_RET_Esc = "X";
		private const string format_v0_modyfikacja = "X";
		private const string format_v0_Rok = "####";
		private const string format_v0_SyDok = "UUU";
		private const string format_v0_NaRoMaj = "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
		private const string format_v0_RoOper = "U";
		private const string format_v0_GrpDok = "UUU";
		private const string format_v0_klucz = "#";

		// Channel
		public ExecutionControl executionControl;

		// Reflection
		public FieldStack reflect;

		// Fields
		public string field_RETSyDok = Language.ZeroStr("", format_RETSyDok);
		/// <summary>
		/// Each value has a backing field and an isDirty flag. A setter raises the flag only when
		/// the value actually changes, and ResetDirty clears every flag.
		/// </summary>
		public int field_PARRok;
		public bool isDirty_PARRok;
		public bool isDirty_RETSyDok;
		public bool field_P_CzySlownik;
		public bool isDirty_P_CzySlownik;
		/// <summary>
		/// The string fields start out already passed through ZeroStr with their mask, so they hold
		/// the same form the setters store and the first comparison in a setter is like for like.
		/// </summary>
		public string field_P_TypMilaroRozSpec = Language.ZeroStr("", format_P_TypMilaroRozSpec);
		public string field_P_JakiSpecjalny = Language.ZeroStr("", format_P_JakiSpecjalny);
		public string[] range_P_JakiSpecjalny = {"Przerzuty", "Odpisy", "Niedobory"};
		public bool isDirty_P_TypMilaroRozSpec;
		public bool isDirty_P_JakiSpecjalny;
		public bool field_RET_Esc;
		public bool isDirty_RET_Esc;
		public bool field_v0_modyfikacja;
		public bool isDirty_v0_modyfikacja;
		public int field_v0_Rok;
		public bool isDirty_v0_Rok;
		public string field_v0_SyDok = Language.ZeroStr("", format_v0_SyDok);
		public bool isDirty_v0_SyDok;
		public string field_v0_NaRoMaj = Language.ZeroStr("", format_v0_NaRoMaj);
		public bool isDirty_v0_NaRoMaj;
		public string field_v0_RoOper = Language.ZeroStr("", format_v0_RoOper);
		public bool isDirty_v0_RoOper;
		public string field_v0_GrpDok = Language.ZeroStr("", format_v0_GrpDok);
		public bool isDirty_v0_GrpDok;
		public int field_v0_klucz;
		public bool isDirty_v0_klucz;

		// Parent
		[ParentProgram(true, true)]
		public object parent;

		// Tasks
		public PierwszyLink TaskPierwszyLink;
		/// <summary>
		/// This task is replaced on every RowInitialize, and the previous instance is terminated
		/// first.
		/// </summary>
		public DokumentyZrodloweLista TaskDokumentyZrodloweLista;

		// Programs
		public IPlusiZapisz_START_pozycja_menu_PR ProgPlusiZapisz_START_pozycja_menu_PR;
		/// <summary>
		/// This is only created when PARRok is 0, so it can stay null for the whole run.
		/// </summary>
		public IPlusDaj_Rok_ZENREREX ProgPlusDaj_Rok_ZENREREX;
		public IPlusiZapisz_STOP_pozycja_menu_PR ProgPlusiZapisz_STOP_pozycja_menu_PR;

		// Constructors
		public DokumentyZrodlowe()
		{
			// Both constructors call RegisterFields, so reflect is never null after construction.
			RegisterFields();
		}
		public DokumentyZrodlowe(object parentControl)
		{
			// The parent is stored before registration, so it is already set when the lambdas are
			// created.
			parent = parentControl;
			RegisterFields();
		}

		// Properties
		public virtual string FormatPARRok
		{ get { return format_PARRok; } }
		/// <summary>
		/// The setter does nothing when the value is unchanged. Otherwise it stores the value,
		/// marks it dirty and then raises the event. Every int and bool property below follows the
		/// same pattern.
		/// </summary>
		public virtual int PARRok
		{ 
			set
			{
				if (field_PARRok != value)
				{
					field_PARRok = value;
					isDirty_PARRok = true;
					if (eventUpdate_PARRok != null)
						eventUpdate_PARRok(this, null);
				}
			}
			get { return field_PARRok; }
		}
		public virtual string PARRok_String
		{ 
			// The text form goes through the PARRok property, so parsing a different year still
			// sets the dirty flag and raises the event.
			set { PARRok = Language.ValInt(value, format_PARRok, null, 0); }
			get { return Language.Str(PARRok, format_PARRok); }
		}

		public virtual string FormatRETSyDok
		{ get { return format_RETSyDok; } }
		public virtual string RETSyDok
		{ 
			set
			{
				// The incoming text is normalised with the mask before it is compared. An input
				// that normalises to the stored text therefore neither marks the field dirty nor
				// raises the event. The other string properties work the same way.
				if (field_RETSyDok != Language.ZeroStr(value, format_RETSyDok))
				{
					field_RETSyDok = Language.ZeroStr(value, format_RETSyDok);
					isDirty_RETSyDok = true;
					// The event is raised after the field is updated, so a handler that reads
					// RETSyDok sees the new value.
					if (eventUpdate_RETSyDok != null)
						eventUpdate_RETSyDok(this, null);
				}
			}
			get { return field_RETSyDok; }
		}

		public virtual string FormatP_CzySlownik
		{ get { return format_P_CzySlownik; } }
		public virtual bool P_CzySlownik
		{ 
			set
			{
				if (field_P_CzySlownik != value)
				{
					field_P_CzySlownik = value;
					isDirty_P_CzySlownik = true;
					if (eventUpdate_P_CzySlownik != null)
						eventUpdate_P_CzySlownik(this, null);
				}
			}
			get { return field_P_CzySlownik; }
		}
		public virtual string P_CzySlownik_String
		{ 
			set { P_CzySlownik = Language.ValBool(value, format_P_CzySlownik, null, false); }
			get { return Language.Str(P_CzySlownik, format_P_CzySlownik); }
		}

		public virtual string FormatP_TypMilaroRozSpec
		{ get { return format_P_TypMilaroRozSpec; } }
		public virtual string P_TypMilaroRozSpec
		{ 
			set
			{
				if (field_P_TypMilaroRozSpec != Language.ZeroStr(value, format_P_TypMilaroRozSpec))
				{
					field_P_TypMilaroRozSpec = Language.ZeroStr(value, format_P_TypMilaroRozSpec);
					isDirty_P_TypMilaroRozSpec = true;
					if (eventUpdate_P_TypMilaroRozSpec != null)
						eventUpdate_P_TypMilaroRozSpec(this, null);
				}
			}
			get { return field_P_TypMilaroRozSpec; }
		}

		public virtual string FormatP_JakiSpecjalny
		{ get { return format_P_JakiSpecjalny; } }
		public virtual string P_JakiSpecjalny
		{ 
			set
			{
				if (field_P_JakiSpecjalny != Language.ZeroStr(value, format_P_JakiSpecjalny))
				{
					field_P_JakiSpecjalny = Language.ZeroStr(value, format_P_JakiSpecjalny);
					isDirty_P_JakiSpecjalny = true;
					if (eventUpdate_P_JakiSpecjalny != null)
						eventUpdate_P_JakiSpecjalny(this, null);
				}
			}
			get { return field_P_JakiSpecjalny; }
		}

		public virtual string FormatRET_Esc
		{ get { return format_RET_Esc; } }
		public virtual bool RET_Esc
		{ 
			set
			{
				if (field_RET_Esc != value)
				{
					field_RET_Esc = value;
					isDirty_RET_Esc = true;
					if (eventUpdate_RET_Esc != null)
						eventUpdate_RET_Esc(this, null);
				}
			}
			get { return field_RET_Esc; }
		}
		public virtual string RET_Esc_String
		{ 
			set { RET_Esc = Language.ValBool(value, format_RET_Esc, null, false); }
			get { return Language.Str(RET_Esc, format_RET_Esc); }
		}

		public virtual string Formatv0_modyfikacja
		{ get { return format_v0_modyfikacja; } }
		public virtual bool v0_modyfikacja
		{ 
			set
			{
				if (field_v0_modyfikacja != value)
				{
					field_v0_modyfikacja = value;
					isDirty_v0_modyfikacja = true;
					if (eventUpdate_v0_modyfikacja != null)
						eventUpdate_v0_modyfikacja(this, null);
				}
			}
			get { return field_v0_modyfikacja; }
		}
		public virtual string v0_modyfikacja_String
		{ 
			set { v0_modyfikacja = Language.ValBool(value, format_v0_modyfikacja, null, false); }
			get { return Language.Str(v0_modyfikacja, format_v0_modyfikacja); }
		}

		public virtual string Formatv0_Rok
		{ get { return format_v0_Rok; } }
		public virtual int v0_Rok
		{ 
			set
			{
				if (field_v0_Rok != value)
				{
					field_v0_Rok = value;
					isDirty_v0_Rok = true;
					if (eventUpdate_v0_Rok != null)
						eventUpdate_v0_Rok(this, null);
				}
			}
			get { return field_v0_Rok; }
		}
		public virtual string v0_Rok_String
		{ 
			set { v0_Rok = Language.ValInt(value, format_v0_Rok, null, 0); }
			get { return Language.Str(v0_Rok, format_v0_Rok); }
		}

		public virtual string Formatv0_SyDok
		{ get { return format_v0_SyDok; } }
		public virtual string v0_SyDok
		{ 
			set
			{
				if (field_v0_SyDok != Language.ZeroStr(value, format_v0_SyDok))
				{
					field_v0_SyDok = Language.ZeroStr(value, format_v0_SyDok);
					isDirty_v0_SyDok = true;
					if (eventUpdate_v0_SyDok != null)
						eventUpdate_v0_SyDok(this, null);
				}
			}
			get { return field_v0_SyDok; }
		}

		public virtual string Formatv0_NaRoMaj
		{ get { return format_v0_NaRoMaj; } }
		public virtual string v0_NaRoMaj
		{ 
			set
			{
				if (field_v0_NaRoMaj != Language.ZeroStr(value, format_v0_NaRoMaj))
				{
					field_v0_NaRoMaj = Language.ZeroStr(value, format_v0_NaRoMaj);
					isDirty_v0_NaRoMaj = true;
					if (eventUpdate_v0_NaRoMaj != null)
						eventUpdate_v0_NaRoMaj(this, null);
				}
			}
			get { return field_v0_NaRoMaj; }
		}

		public virtual string Formatv0_RoOper
		{ get { return format_v0_RoOper; } }
		public virtual string v0_RoOper
		{ 
			set
			{
				if (field_v0_RoOper != Language.ZeroStr(value, format_v0_RoOper))
				{
					field_v0_RoOper = Language.ZeroStr(value, format_v0_RoOper);
					isDirty_v0_RoOper = true;
					if (eventUpdate_v0_RoOper != null)
						eventUpdate_v0_RoOper(this, null);
				}
			}
			get { return field_v0_RoOper; }
		}

		public virtual string Formatv0_GrpDok
		{ get { return format_v0_GrpDok; } }
		public virtual string v0_GrpDok
		{ 
			set
			{
				if (field_v0_GrpDok != Language.ZeroStr(value, format_v0_GrpDok))
				{
					field_v0_GrpDok = Language.ZeroStr(value, format_v0_GrpDok);
					isDirty_v0_GrpDok = true;
					if (eventUpdate_v0_GrpDok != null)
						eventUpdate_v0_GrpDok(this, null);
				}
			}
			get { return field_v0_GrpDok; }
		}

		public virtual string Formatv0_klucz
		{ get { return format_v0_klucz; } }
		public virtual int v0_klucz
		{ 
			set
			{
				if (field_v0_klucz != value)
				{
					field_v0_klucz = value;
					isDirty_v0_klucz = true;
					if (eventUpdate_v0_klucz != null)
						eventUpdate_v0_klucz(this, null);
				}
			}
			get { return field_v0_klucz; }
		}
		public virtual string v0_klucz_String
		{ 
			set { v0_klucz = Language.ValInt(value, format_v0_klucz, null, 0); }
			get { return Language.Str(v0_klucz, format_v0_klucz); }
		}

		// Events
		public event EventHandler eventUpdate_PARRok;
		/// <summary>
		/// One event per property. Each is raised only by its property setter, never by the raw
		/// field writes in the Run overloads or in the FieldStack raw setters.
		/// </summary>
		public event EventHandler eventUpdate_RETSyDok;
		public event EventHandler eventUpdate_P_CzySlownik;
		public event EventHandler eventUpdate_P_TypMilaroRozSpec;
		public event EventHandler eventUpdate_P_JakiSpecjalny;
		public event EventHandler eventUpdate_RET_Esc;
		public event EventHandler eventUpdate_v0_modyfikacja;
		public event EventHandler eventUpdate_v0_Rok;
		public event EventHandler eventUpdate_v0_SyDok;
		public event EventHandler eventUpdate_v0_NaRoMaj;
		public event EventHandler eventUpdate_v0_RoOper;
		public event EventHandler eventUpdate_v0_GrpDok;
		public event EventHandler eventUpdate_v0_klucz;

		// Methods

		private void RegisterFields()
		{
			// Each field is registered under a name that can differ from its property, for example
			// "v0-Rok" and "P_Typ(MilaroRozSpec)". Lookups through reflect must use these names.
			reflect = new FieldStack(this, true);
			// The getter and setter lambdas go through the property, so they mark the value dirty
			// and raise its event. The third lambda writes the backing field directly and bypasses
			// both.
			reflect.Register("PARRok",
				null,
				typeof(int),
				() => { return PARRok; },
				val => { PARRok = (int) val; },
				val => { field_PARRok = (int) val; },
				() => { return isDirty_PARRok; });
			reflect.Register("RETSyDok",
				null,
				typeof(string),
				() => { return RETSyDok; },
				val => { RETSyDok = (string) val; },
				val => { field_RETSyDok = (string) val; },
				() => { return isDirty_RETSyDok; });
			reflect.Register("P_CzySlownik",
				null,
				typeof(bool),
				() => { return P_CzySlownik; },
				val => { P_CzySlownik = (bool) val; },
				val => { field_P_CzySlownik = (bool) val; },
				() => { return isDirty_P_CzySlownik; });
			reflect.Register("P_Typ(MilaroRozSpec)",
				null,
				typeof(string),
				() => { return P_TypMilaroRozSpec; },
				val => { P_TypMilaroRozSpec = (string) val; },
				val => { field_P_TypMilaroRozSpec = (string) val; },
				() => { return isDirty_P_TypMilaroRozSpec; });
			reflect.Register("P_JakiSpecjalny",
				null,
				typeof(string),
				() => { return P_JakiSpecjalny; },
				val => { P_JakiSpecjalny = (string) val; },
				val => { field_P_JakiSpecjalny = (string) val; },
				() => { return isDirty_P_JakiSpecjalny; });
			reflect.Register("RET_Esc",
				null,
				typeof(bool),
				() => { return RET_Esc; },
				val => { RET_Esc = (bool) val; },
				val => { field_RET_Esc = (bool) val; },
				() => { return isDirty_RET_Esc; });
			reflect.Register("v0-modyfikacja",
				null,
				typeof(bool),
				() => { return v0_modyfikacja; },
				val => { v0_modyfikacja = (bool) val; },
				val => { field_v0_modyfikacja = (bool) val; },
				() => { return isDirty_v0_modyfikacja; });
			reflect.Register("v0-Rok",
				null,
				typeof(int),
				() => { return v0_Rok; },
				val => { v0_Rok = (int) val; },
				val => { field_v0_Rok = (int) val; },
				() => { return isDirty_v0_Rok; });
			reflect.Register("v0-SyDok",
				null,
				typeof(string),
				() => { return v0_SyDok; },
				val => { v0_SyDok = (string) val; },
				val => { field_v0_SyDok = (string) val; },
				() => { return isDirty_v0_SyDok; });
			reflect.Register("v0-NaRoMaj",
				null,
				typeof(string),
				() => { return v0_NaRoMaj; },
				val => { v0_NaRoMaj = (string) val; },
				val => { field_v0_NaRoMaj = (string) val; },
				() => { return isDirty_v0_NaRoMaj; });
			reflect.Register("v0-RoOper",
				null,
				typeof(string),
				() => { return v0_RoOper; },
				val => { v0_RoOper = (string) val; },
				val => { field_v0_RoOper = (string) val; },
				() => { return isDirty_v0_RoOper; });
			reflect.Register("v0-GrpDok",
				null,
				typeof(string),
				() => { return v0_GrpDok; },
				val => { v0_GrpDok = (string) val; },
				val => { field_v0_GrpDok = (string) val; },
				() => { return isDirty_v0_GrpDok; });
			reflect.Register("v0-klucz",
				null,
				typeof(int),
				() => { return v0_klucz; },
				val => { v0_klucz = (int) val; },
				val => { field_v0_klucz = (int) val; },
				() => { return isDirty_v0_klucz; });
		}

		/// <summary>
		/// Called from RowLoadData on both the success and the failure path, so the flags only
		/// reflect changes made since the last row load.
		/// </summary>
		private void ResetDirty()
		{
			isDirty_PARRok = false;
			isDirty_RETSyDok = false;
			isDirty_P_CzySlownik = false;
			isDirty_P_TypMilaroRozSpec = false;
			isDirty_P_JakiSpecjalny = false;
			isDirty_RET_Esc = false;
			isDirty_v0_modyfikacja = false;
			isDirty_v0_Rok = false;
			isDirty_v0_SyDok = false;
			isDirty_v0_NaRoMaj = false;
			isDirty_v0_RoOper = false;
			isDirty_v0_GrpDok = false;
			isDirty_v0_klucz = false;
		}

		/// <summary>
		/// This is the same as calling the constructor with parentControl.
		/// </summary>
		public static DokumentyZrodlowe Provide(object parentControl)
		{
			DokumentyZrodlowe program = new DokumentyZrodlowe(parentControl);
			return program;
		}

		private void TaskInitialize()
		{			
						
			// The start program runs before anything else, so its entry is made even when the year
			// lookup or the first link is slow.
			ProgPlusiZapisz_START_pozycja_menu_PR = ClassRepository.Repository.Provide<IPlusiZapisz_START_pozycja_menu_PR>(this);
			
			
			ProgPlusiZapisz_START_pozycja_menu_PR.Run();
			
			// v0_Rok starts as the passed year. For example, PARRok 2020 is kept as it is and the
			// lookup below is skipped.
			v0_Rok = PARRok;
			if (PARRok == 0)
			{
				ProgPlusDaj_Rok_ZENREREX = ClassRepository.Repository.Provide<IPlusDaj_Rok_ZENREREX>(this);
				
				// v0_Rok is still 0 here because it was just copied from PARRok. The looked-up
				// year then replaces it from RET_Rok.
				ProgPlusDaj_Rok_ZENREREX.Run(v0_Rok); 
				
				v0_Rok = ProgPlusDaj_Rok_ZENREREX.RET_Rok.Rok;
			}
			
			// Setting v0_modyfikacja to true is what lets RowLoadData load the first row instead
			// of stopping at once.
			v0_modyfikacja = true;
			
			v0_klucz = 1; 
			
			// The first-link task runs to completion before the row loop starts.
			TaskPierwszyLink = PierwszyLink.Provide(this);
			TaskPierwszyLink.Run();
			
										
		}

		private void TaskFinalize()
		{
			
						
			// The stop program is created only at finalisation, so until then it is null.
			ProgPlusiZapisz_STOP_pozycja_menu_PR = ClassRepository.Repository.Provide<IPlusiZapisz_STOP_pozycja_menu_PR>(this);
			
			
			ProgPlusiZapisz_STOP_pozycja_menu_PR.Run();
			
										
		}

		private void RowInitialize()
		{
			
			// Clearing the flag makes the next RowLoadData stop the loop, unless something sets
			// v0_modyfikacja back to true while the list runs.
			v0_modyfikacja = false;
			

			// The previous list instance is terminated before it is replaced, so only one list
			// task is held at a time.
			if (TaskDokumentyZrodloweLista != null)
				TaskDokumentyZrodloweLista.Terminate();
			TaskDokumentyZrodloweLista = DokumentyZrodloweLista.Provide(this);
			TaskDokumentyZrodloweLista.Run();
					
										
		}

		public virtual void Run()
		{
			// A new ExecutionControl is created on every Run, and it is pushed onto FormStack for
			// the length of the run.
			executionControl = new ExecutionControl('Q', true, true, true, true);
			FormStack.Stack.Add(executionControl);
			
			// Algorithm
								
			
			
										
			TaskInitialize();
			
			// Trace: after TaskInitialize, v0_modyfikacja is true, so row 0 loads and
			// RowInitialize clears the flag. RowLoadData(1) then returns false because
			// CurrentDataRow is 0, not -1. The list therefore runs once unless v0_modyfikacja is
			// set to true again.
			for (int RowNr = 0; RowLoadData(RowNr); RowNr++)
			{
				RowInitialize();
				// This processes pending application events between rows.
				executionControl.ApplicationEvents();
			}
																
			
										
			// TaskFinalize runs before Terminate, so the stop program is created and run before
			// everything is torn down, and it is then terminated too.
			TaskFinalize();
			Terminate();
			
			// The control is removed only after Terminate has closed every child.
			FormStack.Stack.Remove(executionControl);
		}

		public virtual void Run(
			int? ParamPARRok, 
			string ParamRETSyDok, 
			bool? ParamP_CzySlownik, 
			string ParamP_TypMilaroRozSpec)
		{
			
						
			// A null year or flag keeps the current field value. The string parameters are always
			// written, even when they are null. These writes skip the setters, so no dirty flag is
			// set and no event is raised.
			if (ParamPARRok != null)
				field_PARRok = ParamPARRok.Value;
			field_RETSyDok = Language.ZeroStr(ParamRETSyDok, FormatRETSyDok);
			if (ParamP_CzySlownik != null)
				field_P_CzySlownik = ParamP_CzySlownik.Value;
			// This is normalised with the same mask the property setter uses, so later setter
			// comparisons match.
			field_P_TypMilaroRozSpec = Language.ZeroStr(ParamP_TypMilaroRozSpec, FormatP_TypMilaroRozSpec);
			
										
			
			// The parameterless Run does the real work after the fields are set.
			this.Run();
		}

		public virtual void Run(
			int? ParamPARRok, 
			string ParamRETSyDok, 
			bool? ParamP_CzySlownik, 
			string ParamP_TypMilaroRozSpec, 
			string ParamP_JakiSpecjalny)
		{
			
						
			if (ParamPARRok != null)
				field_PARRok = ParamPARRok.Value;
			field_RETSyDok = Language.ZeroStr(ParamRETSyDok, FormatRETSyDok);
			if (ParamP_CzySlownik != null)
				field_P_CzySlownik = ParamP_CzySlownik.Value;
			field_P_TypMilaroRozSpec = Language.ZeroStr(ParamP_TypMilaroRozSpec, FormatP_TypMilaroRozSpec);
			// This overload differs from the four-argument one only by also setting
			// P_JakiSpecjalny.
			field_P_JakiSpecjalny = Language.ZeroStr(ParamP_JakiSpecjalny, FormatP_JakiSpecjalny);
			
										
			
			this.Run();
		}

		/// <summary>
		/// Same as the four-argument overload without P_TypMilaroRozSpec. That field keeps its current
		/// value.
		/// </summary>
		public virtual void Run(
			int? ParamPARRok, 
			string ParamRETSyDok, 
			bool? ParamP_CzySlownik)
		{
			
						
			if (ParamPARRok != null)
				field_PARRok = ParamPARRok.Value;
			field_RETSyDok = Language.ZeroStr(ParamRETSyDok, FormatRETSyDok);
			if (ParamP_CzySlownik != null)
				field_P_CzySlownik = ParamP_CzySlownik.Value;
			
										
			
			this.Run();
		}

		/// <summary>
		/// Every non-null child is terminated, and then CloseForm closes them again. The order is
		/// the first link, the list, and then the three programs.
		/// </summary>
		public virtual void Terminate()
		{			
						
			if (TaskPierwszyLink != null)
				TaskPierwszyLink.Terminate();
			
			if (TaskDokumentyZrodloweLista != null)
				TaskDokumentyZrodloweLista.Terminate();
			
			if (ProgPlusiZapisz_START_pozycja_menu_PR != null)
				ProgPlusiZapisz_START_pozycja_menu_PR.Terminate();
			
			if (ProgPlusDaj_Rok_ZENREREX != null)
				ProgPlusDaj_Rok_ZENREREX.Terminate();
			
			if (ProgPlusiZapisz_STOP_pozycja_menu_PR != null)
				ProgPlusiZapisz_STOP_pozycja_menu_PR.Terminate();
			
										
			this.CloseForm();
		}

		/// <summary>
		/// Each child is closed only if it was ever created. The fields are not cleared afterwards.
		/// </summary>
		public virtual void CloseForm()
		{			
						
			if (TaskPierwszyLink != null)
				TaskPierwszyLink.CloseForm();
			
			if (TaskDokumentyZrodloweLista != null)
				TaskDokumentyZrodloweLista.CloseForm();
			
			if (ProgPlusiZapisz_START_pozycja_menu_PR != null)
				ProgPlusiZapisz_START_pozycja_menu_PR.CloseForm();
			
			if (ProgPlusDaj_Rok_ZENREREX != null)
				ProgPlusDaj_Rok_ZENREREX.CloseForm();
			
			if (ProgPlusiZapisz_STOP_pozycja_menu_PR != null)
				ProgPlusiZapisz_STOP_pozycja_menu_PR.CloseForm();
			
										
		}

		public virtual bool RowLoadData(int RowNumber)
		{
			// Keys are disabled while a row loads, and every return path turns them back on.
			executionControl.DisableKeys = true;
			
			
			// With v0_modyfikacja false, the || short-circuits, so the Esc key is not polled. The
			// stop applies only once a row has been loaded, that is when CurrentDataRow is not -1.
			if (! v0_modyfikacja || Keyboard.PoolEscKey())
				if (executionControl.CurrentDataRow != -1)
				{ executionControl.DisableKeys = false; return false; }
	
			// DataInitialize is the hook whose result decides whether the row counts as loaded.
			bool rc = this.DataInitialize(RowNumber);

			// The row number is recorded before the result is checked, so it advances even when
			// DataInitialize fails.
			executionControl.CurrentDataRow = RowNumber;
			if (rc)
			{
				// Changes made before this row, including those in TaskInitialize, are cleared
				// from the dirty flags.
				this.ResetDirty();
				executionControl.DisableKeys = false;
				return true;
			}
			
			// A failed load also clears the flags, and it ends the Run loop.
			ResetDirty();
			executionControl.DisableKeys = false;
			return false;
		}

		public virtual bool DataInitialize(int RowNumber)
		{
			// This always returns true here, so whether a row loads depends only on the stop check
			// in RowLoadData.
			return true;
		}

		public virtual bool ProcessKeys(bool sendKeyBack)
		{
									
			
			// The key is forwarded to the first link and to the three programs in turn. The list
			// task is not included.
			if (TaskPierwszyLink != null)
				TaskPierwszyLink.ProcessKeys(sendKeyBack);
			
			if (ProgPlusiZapisz_START_pozycja_menu_PR != null)
				ProgPlusiZapisz_START_pozycja_menu_PR.ProcessKeys(sendKeyBack);
			
			if (ProgPlusDaj_Rok_ZENREREX != null)
				ProgPlusDaj_Rok_ZENREREX.ProcessKeys(sendKeyBack);
			
			if (ProgPlusiZapisz_STOP_pozycja_menu_PR != null)
				ProgPlusiZapisz_STOP_pozycja_menu_PR.ProcessKeys(sendKeyBack);
			// This always reports false whatever the children did with the key.
			return false;
		}
	}
}
