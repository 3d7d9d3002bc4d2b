using System;
using System.Windows.Forms;
using System.Drawing;
using System.Linq;
using System.Collections.Generic;
using System.Collections;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Attribute;
using KMPRuntime;


namespace ZenteNor.SlownikPodgrupKRST {
	#region SlownikPodgrupKRST
	public class SlownikPodgrupKRST : ZenteNor.AllPrograms.ISlownikPodgrupKRST {

	private const string format_PAR_Rok = "####";
	private const string format_RET_SPodGrup = "##Z0";
	private const string format_P_Slownik = "X";
	private const string format_P_Range = "X";
	private const string format_P_RangeOd = "##Z0";
	private const string format_P_RangeDo = "##Z0";
	private const string format_v0_klucz = "#";
	private const string format_v0_modyfikacja = "X";
	private const string format_v0_Rok = "####";
	private const string format_v0_SPodGrup = "##Z0";
	private const string format_v0_Nazwa = 
		"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";

	public KMPRuntime.Flow.ExecutionControl executionControl;
	public KMPRuntime.Lang.FieldStack reflect;

		public int field_PAR_Rok; public bool isDirty_PAR_Rok;
		public int field_RET_SPodGrup; public bool isDirty_RET_SPodGrup;
		public bool field_P_Slownik; public bool isDirty_P_Slownik;
		public bool field_P_Range; public bool isDirty_P_Range;
		public int field_P_RangeOd; public bool isDirty_P_RangeOd;
		public int field_P_RangeDo; public bool isDirty_P_RangeDo;
		public int field_v0_klucz; public bool isDirty_v0_klucz;
		public bool field_v0_modyfikacja; public bool isDirty_v0_modyfikacja;
		public int field_v0_Rok; public bool isDirty_v0_Rok;
		public int field_v0_SPodGrup; public bool isDirty_v0_SPodGrup;
		public string field_v0_Nazwa = KMPRuntime.Lang.Language.ZeroStr(@"", format_v0_Nazwa); public bool isDirty_v0_Nazwa;
		// Region: Parent
		[ParentProgram(true, true)]
		public object parent;
		#region  SubTask: Pierwszy_locate
		public Pierwszy_locate TaskPierwszy_locate;
		#endregion
		#region  SubTask: BrowsePodgrupKRST
		public BrowsePodgrupKRST TaskBrowsePodgrupKRST;
		#endregion
		#region  ProgCall: PlusiZapisz_START_pozycja_menu_PR
		public ZenteNor.AllPrograms.IPlusiZapisz_START_pozycja_menu_PR ProgPlusiZapisz_START_pozycja_menu_PR;
		#endregion
		#region  ProgCall: PlusDaj_Rok_ZENREREX
		public ZenteNor.AllPrograms.IPlusDaj_Rok_ZENREREX ProgPlusDaj_Rok_ZENREREX;
		#endregion
		#region  ProgCall: PlusiZapisz_STOP_pozycja_menu_PR
		public ZenteNor.AllPrograms.IPlusiZapisz_STOP_pozycja_menu_PR ProgPlusiZapisz_STOP_pozycja_menu_PR;
		#endregion
		// Region: Prog
		#region  ProgCall: SlownikPodgrupKRST
		public SlownikPodgrupKRST ProgSlownikPodgrupKRST;
		#endregion

		// 'Modification properties

		// 	PAR_Rok
		private EventHandler __updatePAR_Rok;

		// 	RET_SPodGrup
		private EventHandler __updateRET_SPodGrup;

		// 	P_Slownik
		private EventHandler __updateP_Slownik;

		// 	P_Range
		private EventHandler __updateP_Range;

		// 	P_RangeOd
		private EventHandler __updateP_RangeOd;

		// 	P_RangeDo
		private EventHandler __updateP_RangeDo;

		// 	v0_klucz
		private EventHandler __updatev0_klucz;

		// 	v0_modyfikacja
		private EventHandler __updatev0_modyfikacja;

		// 	v0_Rok
		private EventHandler __updatev0_Rok;

		// 	v0_SPodGrup
		private EventHandler __updatev0_SPodGrup;

		// 	v0_Nazwa
		private EventHandler __updatev0_Nazwa;

		#region  Constructors
		public SlownikPodgrupKRST() {
			RegisterFields();
		}

		public SlownikPodgrupKRST(object parentControl) {
			parent = parentControl;
			RegisterFields();
		}
		#endregion

		#region  Architecture getters and setters

		// Property: PAR_Rok
		public virtual string FormatPAR_Rok {
			get { 
				return format_PAR_Rok;
			}
		}
		public virtual int PAR_Rok {
			get {
				return field_PAR_Rok;
			}
			set {
				// Assigning the same value does nothing, so the dirty flag and the update event
				// mean only a real change.
				if (field_PAR_Rok != value) {
					field_PAR_Rok = value;
					isDirty_PAR_Rok = true;
					if (__updatePAR_Rok != null) {
						__updatePAR_Rok(this, null);
					}
				}
			}
		}
		public virtual string PAR_Rok_String {
			get {
				return KMPRuntime.Lang.Language.Str(PAR_Rok, format_PAR_Rok);
			}
			set {
				PAR_Rok = KMPRuntime.Lang.Language.ValInt(value, format_PAR_Rok);
			}
		}

		// Property: RET_SPodGrup
		public virtual string FormatRET_SPodGrup {
			get { 
				return format_RET_SPodGrup;
			}
		}
		public virtual int RET_SPodGrup {
			get {
				return field_RET_SPodGrup;
			}
			set {
				if (field_RET_SPodGrup != value) {
					field_RET_SPodGrup = value;
					isDirty_RET_SPodGrup = true;
					if (__updateRET_SPodGrup != null) {
						__updateRET_SPodGrup(this, null);
					}
				}
			}
		}
		public virtual string RET_SPodGrup_String {
			get {
				return KMPRuntime.Lang.Language.Str(RET_SPodGrup, format_RET_SPodGrup);
			}
			set {
				RET_SPodGrup = KMPRuntime.Lang.Language.ValInt(value, format_RET_SPodGrup);
			}
		}

		// Property: P_Slownik
		public virtual string FormatP_Slownik {
			get { 
				return format_P_Slownik;
			}
		}
		public virtual bool P_Slownik {
			get {
				return field_P_Slownik;
			}
			set {
				if (field_P_Slownik != value) {
					field_P_Slownik = value;
					isDirty_P_Slownik = true;
					if (__updateP_Slownik != null) {
						__updateP_Slownik(this, null);
					}
				}
			}
		}
		public virtual string P_Slownik_String {
			get {
				return KMPRuntime.Lang.Language.Str(P_Slownik, format_P_Slownik);
			}
			set {
				P_Slownik = KMPRuntime.Lang.Language.ValBool(value, format_P_Slownik);
			}
		}

		// Property: P_Range
		public virtual string FormatP_Range {
			get { 
				return format_P_Range;
			}
		}
		public virtual bool P_Range {
			get {
				return field_P_Range;
			}
			set {
				if (field_P_Range != value) {
					field_P_Range = value;
					isDirty_P_Range = true;
					if (__updateP_Range != null) {
						__updateP_Range(this, null);
					}
				}
			}
		}
		public virtual string P_Range_String {
			get {
				return KMPRuntime.Lang.Language.Str(P_Range, format_P_Range);
			}
			set {
				P_Range = KMPRuntime.Lang.Language.ValBool(value, format_P_Range);
			}
		}

		// Property: P_RangeOd
		public virtual string FormatP_RangeOd {
			get { 
				return format_P_RangeOd;
			}
		}
		public virtual int P_RangeOd {
			get {
				return field_P_RangeOd;
			}
			set {
				if (field_P_RangeOd != value) {
					field_P_RangeOd = value;
					isDirty_P_RangeOd = true;
					if (__updateP_RangeOd != null) {
						__updateP_RangeOd(this, null);
					}
				}
			}
		}
		public virtual string P_RangeOd_String {
			get {
				return KMPRuntime.Lang.Language.Str(P_RangeOd, format_P_RangeOd);
			}
			set {
				P_RangeOd = KMPRuntime.Lang.Language.ValInt(value, format_P_RangeOd);
			}
		}

		// Property: P_RangeDo
		public virtual string FormatP_RangeDo {
			get { 
				return format_P_RangeDo;
			}
		}
		public virtual int P_RangeDo {
			get {
				return field_P_RangeDo;
			}
			set {
				if (field_P_RangeDo != value) {
					field_P_RangeDo = value;
					isDirty_P_RangeDo = true;
					if (__updateP_RangeDo != null) {
						__updateP_RangeDo(this, null);
					}
				}
			}
		}
		public virtual string P_RangeDo_String {
			get {
				return KMPRuntime.Lang.Language.Str(P_RangeDo, format_P_RangeDo);
			}
			set {
				P_RangeDo = KMPRuntime.Lang.Language.ValInt(value, format_P_RangeDo);
			}
		}

		// Property: v0_klucz
		public virtual string Formatv0_klucz {
			get { 
				return format_v0_klucz;
			}
		}
		public virtual int v0_klucz {
			get {
				return field_v0_klucz;
			}
			set {
				if (field_v0_klucz != value) {
					field_v0_klucz = value;
					isDirty_v0_klucz = true;
					if (__updatev0_klucz != null) {
						__updatev0_klucz(this, null);
					}
				}
			}
		}
		public virtual string v0_klucz_String {
			get {
				return KMPRuntime.Lang.Language.Str(v0_klucz, format_v0_klucz);
			}
			set {
				v0_klucz = KMPRuntime.Lang.Language.ValInt(value, format_v0_klucz);
			}
		}

		// Property: v0_modyfikacja
		public virtual string Formatv0_modyfikacja {
			get { 
				return format_v0_modyfikacja;
			}
		}
		public virtual bool v0_modyfikacja {
			get {
				return field_v0_modyfikacja;
			}
			set {
				if (field_v0_modyfikacja != value) {
					field_v0_modyfikacja = value;
					isDirty_v0_modyfikacja = true;
					if (__updatev0_modyfikacja != null) {
						__updatev0_modyfikacja(this, null);
					}
				}
			}
		}
		public virtual string v0_modyfikacja_String {
			get {
				return KMPRuntime.Lang.Language.Str(v0_modyfikacja, format_v0_modyfikacja);
			}
			set {
				v0_modyfikacja = KMPRuntime.Lang.Language.ValBool(value, format_v0_modyfikacja);
			}
		}

		// Property: v0_Rok
		public virtual string Formatv0_Rok {
			get { 
				return format_v0_Rok;
			}
		}
		public virtual int v0_Rok {
			get {
				return field_v0_Rok;
			}
			set {
				if (field_v0_Rok != value) {
					field_v0_Rok = value;
					isDirty_v0_Rok = true;
					if (__updatev0_Rok != null) {
						__updatev0_Rok(this, null);
					}
				}
			}
		}
		public virtual string v0_Rok_String {
			get {
				return KMPRuntime.Lang.Language.Str(v0_Rok, format_v0_Rok);
			}
			set {
				v0_Rok = KMPRuntime.Lang.Language.ValInt(value, format_v0_Rok);
			}
		}

		// Property: v0_SPodGrup
		public virtual string Formatv0_SPodGrup {
			get { 
				return format_v0_SPodGrup;
			}
		}
		public virtual int v0_SPodGrup {
			get {
				return field_v0_SPodGrup;
			}
			set {
				if (field_v0_SPodGrup != value) {
					field_v0_SPodGrup = value;
					isDirty_v0_SPodGrup = true;
					if (__updatev0_SPodGrup != null) {
						__updatev0_SPodGrup(this, null);
					}
				}
			}
		}
		public virtual string v0_SPodGrup_String {
			get {
				return KMPRuntime.Lang.Language.Str(v0_SPodGrup, format_v0_SPodGrup);
			}
			set {
				v0_SPodGrup = KMPRuntime.Lang.Language.ValInt(value, format_v0_SPodGrup);
			}
		}

		// Property: v0_Nazwa
		public virtual string Formatv0_Nazwa {
			get { 
				return format_v0_Nazwa;
			}
		}
		public virtual string v0_Nazwa {
			get {
				return field_v0_Nazwa;
			}
			set {
				// The incoming value is normalized with ZeroStr before it is compared, so a value
				// that differs only in a way the format removes does not mark the field dirty or
				// raise the event.
				if (field_v0_Nazwa != KMPRuntime.Lang.Language.ZeroStr(value, format_v0_Nazwa)) {
					field_v0_Nazwa = KMPRuntime.Lang.Language.ZeroStr(value, format_v0_Nazwa);
					isDirty_v0_Nazwa = true;
					if (__updatev0_Nazwa != null) {
						__updatev0_Nazwa(this, null);
					}
				}
			}
		}
		#endregion
	
		#region  Modification events

		// 	PAR_Rok
		public event EventHandler eventUpdate_PAR_Rok {
		 add { lock (this) { __updatePAR_Rok += value; } }
		 remove { lock (this) { __updatePAR_Rok -= value; } } 
		}

		// 	RET_SPodGrup
		public event EventHandler eventUpdate_RET_SPodGrup {
		 add { lock (this) { __updateRET_SPodGrup += value; } }
		 remove { lock (this) { __updateRET_SPodGrup -= value; } } 
		}

		// 	P_Slownik
		public event EventHandler eventUpdate_P_Slownik {
		 add { lock (this) { __updateP_Slownik += value; } }
		 remove { lock (this) { __updateP_Slownik -= value; } } 
		}

		// 	P_Range
		public event EventHandler eventUpdate_P_Range {
		 add { lock (this) { __updateP_Range += value; } }
		 remove { lock (this) { __updateP_Range -= value; } } 
		}

		// 	P_RangeOd
		public event EventHandler eventUpdate_P_RangeOd {
		 add { lock (this) { __updateP_RangeOd += value; } }
		 remove { lock (this) { __updateP_RangeOd -= value; } } 
		}

		// 	P_RangeDo
		public event EventHandler eventUpdate_P_RangeDo {
		 add { lock (this) { __updateP_RangeDo += value; } }
		 remove { lock (this) { __updateP_RangeDo -= value; } } 
		}

		// 	v0_klucz
		public event EventHandler eventUpdate_v0_klucz {
		 add { lock (this) { __updatev0_klucz += value; } }
		 remove { lock (this) { __updatev0_klucz -= value; } } 
		}

		// 	v0_modyfikacja
		public event EventHandler eventUpdate_v0_modyfikacja {
		 add { lock (this) { __updatev0_modyfikacja += value; } }
		 remove { lock (this) { __updatev0_modyfikacja -= value; } } 
		}

		// 	v0_Rok
		public event EventHandler eventUpdate_v0_Rok {
		 add { lock (this) { __updatev0_Rok += value; } }
		 remove { lock (this) { __updatev0_Rok -= value; } } 
		}

		// 	v0_SPodGrup
		public event EventHandler eventUpdate_v0_SPodGrup {
		 add { lock (this) { __updatev0_SPodGrup += value; } }
		 remove { lock (this) { __updatev0_SPodGrup -= value; } } 
		}

		// 	v0_Nazwa
		public event EventHandler eventUpdate_v0_Nazwa {
		 add { lock (this) { __updatev0_Nazwa += value; } }
		 remove { lock (this) { __updatev0_Nazwa -= value; } } 
		}

		#endregion

		#region  Architecture
		// registers the fields by name - used for reflection only
		private void RegisterFields() {
			// ensure deterministic access to fields
			// is a method, because constructor must be ready and
			// it's Ok to call it after constructor is done
			reflect = new KMPRuntime.Lang.FieldStack(this, true);
			reflect.Register("PAR_Rok", null, typeof(int),
				// Get Value
				delegate() {
					return PAR_Rok;
				},
				// Set Value
				delegate(object val) {
					PAR_Rok = (int)val;
				},
				// Set Zero Value (db mode)
				delegate(object val) {
					// This writes the backing field without setting the dirty flag or raising an
					// event; it is used for db-mode loading.
					field_PAR_Rok = (int)val;
				},
				// IsDirty
				delegate() {
					return isDirty_PAR_Rok;
				}
			);
			reflect.Register("RET_SPodGrup", null, typeof(int),
				// Get Value
				delegate() {
					return RET_SPodGrup;
				},
				// Set Value
				delegate(object val) {
					RET_SPodGrup = (int)val;
				},
				// Set Zero Value (db mode)
				delegate(object val) {
					field_RET_SPodGrup = (int)val;
				},
				// IsDirty
				delegate() {
					return isDirty_RET_SPodGrup;
				}
			);
			reflect.Register("P_Slownik", null, typeof(bool),
				// Get Value
				delegate() {
					return P_Slownik;
				},
				// Set Value
				delegate(object val) {
					P_Slownik = (bool)val;
				},
				// Set Zero Value (db mode)
				delegate(object val) {
					field_P_Slownik = (bool)val;
				},
				// IsDirty
				delegate() {
					return isDirty_P_Slownik;
				}
			);
			reflect.Register("P_Range", null, typeof(bool),
				// Get Value
				delegate() {
					return P_Range;
				},
				// Set Value
				delegate(object val) {
					P_Range = (bool)val;
				},
				// Set Zero Value (db mode)
				delegate(object val) {
					field_P_Range = (bool)val;
				},
				// IsDirty
				delegate() {
					return isDirty_P_Range;
				}
			);
			reflect.Register("P_RangeOd", null, typeof(int),
				// Get Value
				delegate() {
					return P_RangeOd;
				},
				// Set Value
				delegate(object val) {
					P_RangeOd = (int)val;
				},
				// Set Zero Value (db mode)
				delegate(object val) {
					field_P_RangeOd = (int)val;
				},
				// IsDirty
				delegate() {
					return isDirty_P_RangeOd;
				}
			);
			reflect.Register("P_RangeDo", null, typeof(int),
				// Get Value
				delegate() {
					return P_RangeDo;
				},
				// Set Value
				delegate(object val) {
					P_RangeDo = (int)val;
				},
				// Set Zero Value (db mode)
				delegate(object val) {
					field_P_RangeDo = (int)val;
				},
				// IsDirty
				delegate() {
					return isDirty_P_RangeDo;
				}
			);
			reflect.Register("v0_klucz", null, typeof(int),
				// Get Value
				delegate() {
					return v0_klucz;
				},
				// Set Value
				delegate(object val) {
					v0_klucz = (int)val;
				},
				// Set Zero Value (db mode)
				delegate(object val) {
					field_v0_klucz = (int)val;
				},
				// IsDirty
				delegate() {
					return isDirty_v0_klucz;
				}
			);
			reflect.Register("v0_modyfikacja", null, typeof(bool),
				// Get Value
				delegate() {
					return v0_modyfikacja;
				},
				// Set Value
				delegate(object val) {
					v0_modyfikacja = (bool)val;
				},
				// Set Zero Value (db mode)
				delegate(object val) {
					field_v0_modyfikacja = (bool)val;
				},
				// IsDirty
				delegate() {
					return isDirty_v0_modyfikacja;
				}
			);
			reflect.Register("v0_Rok", null, typeof(int),
				// Get Value
				delegate() {
					return v0_Rok;
				},
				// Set Value
				delegate(object val) {
					v0_Rok = (int)val;
				},
				// Set Zero Value (db mode)
				delegate(object val) {
					field_v0_Rok = (int)val;
				},
				// IsDirty
				delegate() {
					return isDirty_v0_Rok;
				}
			);
			reflect.Register("v0_SPodGrup", null, typeof(int),
				// Get Value
				delegate() {
					return v0_SPodGrup;
				},
				// Set Value
				delegate(object val) {
					v0_SPodGrup = (int)val;
				},
				// Set Zero Value (db mode)
				delegate(object val) {
					field_v0_SPodGrup = (int)val;
				},
				// IsDirty
				delegate() {
					return isDirty_v0_SPodGrup;
				}
			);
			reflect.Register("v0_Nazwa", null, typeof(string),
				// Get Value
				delegate() {
					return v0_Nazwa;
				},
				// Set Value
				delegate(object val) {
					v0_Nazwa = (string)val;
				},
				// Set Zero Value (db mode)
				delegate(object val) {
					field_v0_Nazwa = (string)val;
				},
				// IsDirty
				delegate() {
					return isDirty_v0_Nazwa;
				}
			);
		}

		// modifications registry - used to reset modifications after runing program (read and write)
		private void ResetDirty() {
			// Called after each row load, so the dirty flags show only changes made since the last
			// row load.
			isDirty_PAR_Rok = false;
			isDirty_RET_SPodGrup = false;
			isDirty_P_Slownik = false;
			isDirty_P_Range = false;
			isDirty_P_RangeOd = false;
			isDirty_P_RangeDo = false;
			isDirty_v0_klucz = false;
			isDirty_v0_modyfikacja = false;
			isDirty_v0_Rok = false;
			isDirty_v0_SPodGrup = false;
			isDirty_v0_Nazwa = false;
		}

		// static method provides a method to run a program without creating a object
		public static SlownikPodgrupKRST Provide(object parentControl) {
			return new SlownikPodgrupKRST(parentControl);
		}

		// driving

		// initialization of the program
		private void TaskInitialize() {

			// The START entry is written before anything else, and the STOP entry only in
			// TaskFinalize, so each run that reaches the end logs both.
			ProgPlusiZapisz_START_pozycja_menu_PR = 
					KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiZapisz_START_pozycja_menu_PR>(this);
			ProgPlusiZapisz_START_pozycja_menu_PR.Run();

			// The year from the caller is copied first; when PAR_Rok is 0 it is replaced with the
			// year returned by PlusDaj_Rok_ZENREREX, so a caller passing 0 or nothing gets that
			// year instead.
			v0_Rok = PAR_Rok;
			if (PAR_Rok == 0) {
				ProgPlusDaj_Rok_ZENREREX = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusDaj_Rok_ZENREREX>(this);
				// v0_Rok is still 0 here, because it was just copied from a PAR_Rok of 0.
				ProgPlusDaj_Rok_ZENREREX.Run(v0_Rok);
				v0_Rok = ProgPlusDaj_Rok_ZENREREX.RET_Rok.Rok;
			}
			// Positioning on the first entry must happen after v0_Rok is settled, because that
			// year is already final at this point.
			TaskPierwszy_locate = Pierwszy_locate.Provide(this);
			TaskPierwszy_locate.Run();
			// v0_klucz is set to 1 only after Pierwszy_locate has run, so that task still sees the
			// value from before this assignment.
			v0_klucz = 1;

		}

		// finalization of the program - calculations after program logic was done
		private void TaskFinalize() {

			ProgPlusiZapisz_STOP_pozycja_menu_PR = 
					KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiZapisz_STOP_pozycja_menu_PR>(this);
			ProgPlusiZapisz_STOP_pozycja_menu_PR.Run();

		}

		// Initialization on each row change event
		private void RowInitialize() {

			// Cleared before every browse so that a new pass happens only if the browse marks a
			// change.
			v0_modyfikacja = false;
			// Any earlier browse task is terminated before a new one is created, so only one is
			// ever held in TaskBrowsePodgrupKRST.
			if (TaskBrowsePodgrupKRST != null) {
				TaskBrowsePodgrupKRST.Terminate();
			}
			TaskBrowsePodgrupKRST = BrowsePodgrupKRST.Provide(this);
			TaskBrowsePodgrupKRST.Run();

		}

		public virtual void Run() {
			// create and register execution control
			executionControl = new ExecutionControl('M', true, true, true, true);
			FormStack.Stack.Add(executionControl);

			// The steps run in a fixed order: initialize, then the row loop, then finalize, then
			// terminate sub-tasks, and the execution control is removed from the form stack last.
			TaskInitialize();
			for (int row = 0; RowLoadData(row); row++) {
				RowInitialize();
				// Hands control to the event loop, which shows the browse, between row loads.
				executionControl.ApplicationEvents();
			}
			TaskFinalize();
			Terminate();
			FormStack.Stack.Remove(executionControl);
		}

		// Runs program with all parameters set
		public virtual void Run(int? ParamPAR_Rok,
				int? ParamRET_SPodGrup,
				bool? ParamP_Slownik,
				bool? ParamP_Range,
				int? ParamP_RangeOd,
				int? ParamP_RangeDo,
				int? Paramv0_klucz,
				bool? Paramv0_modyfikacja,
				int? Paramv0_Rok,
				int? Paramv0_SPodGrup,
				string Paramv0_Nazwa) {
		// Set block variables, receiving variables and variables

			// variable ParamPAR_Rok
			if (ParamPAR_Rok != null) {
				// The fields are written directly rather than through the properties, so no dirty
				// flag is set and no update event is raised. A null argument leaves the current
				// value in place.
				field_PAR_Rok = (int)ParamPAR_Rok;
			}
			// variable ParamRET_SPodGrup
			if (ParamRET_SPodGrup != null) {
				field_RET_SPodGrup = (int)ParamRET_SPodGrup;
			}
			// variable ParamP_Slownik
			if (ParamP_Slownik != null) {
				field_P_Slownik = (bool)ParamP_Slownik;
			}
			// variable ParamP_Range
			if (ParamP_Range != null) {
				field_P_Range = (bool)ParamP_Range;
			}
			// variable ParamP_RangeOd
			if (ParamP_RangeOd != null) {
				field_P_RangeOd = (int)ParamP_RangeOd;
			}
			// variable ParamP_RangeDo
			if (ParamP_RangeDo != null) {
				field_P_RangeDo = (int)ParamP_RangeDo;
			}
			// variable Paramv0_klucz
			if (Paramv0_klucz != null) {
				field_v0_klucz = (int)Paramv0_klucz;
			}
			// variable Paramv0_modyfikacja
			if (Paramv0_modyfikacja != null) {
				field_v0_modyfikacja = (bool)Paramv0_modyfikacja;
			}
			// variable Paramv0_Rok
			if (Paramv0_Rok != null) {
				field_v0_Rok = (int)Paramv0_Rok;
			}
			// variable Paramv0_SPodGrup
			if (Paramv0_SPodGrup != null) {
				field_v0_SPodGrup = (int)Paramv0_SPodGrup;
			}
			// variable Paramv0_Nazwa
			field_v0_Nazwa = Language.ZeroStr(Paramv0_Nazwa, Formatv0_Nazwa);

			// eof set variables
			Run();
		}

		// Runs program with writable parameters set
		public virtual void Run(int? ParamPAR_Rok) {
			// Set block variables, receiving variables and variables

			// variable ParamPAR_Rok
			if (ParamPAR_Rok != null) {
				field_PAR_Rok = (int)ParamPAR_Rok;
			}

			// eof set variables
			Run();
		}

		// terminate program called from control flow driver
		public virtual void Terminate() {
			// terminate sub-tasks
			if (TaskPierwszy_locate != null) {
				TaskPierwszy_locate.Terminate();
			}
			if (TaskBrowsePodgrupKRST != null) {
				TaskBrowsePodgrupKRST.Terminate();
			}

			// terminate subprograms
			if (ProgPlusiZapisz_START_pozycja_menu_PR != null) {
				ProgPlusiZapisz_START_pozycja_menu_PR.Terminate();
			}
			if (ProgPlusDaj_Rok_ZENREREX != null) {
				ProgPlusDaj_Rok_ZENREREX.Terminate();
			}
			if (ProgPlusiZapisz_STOP_pozycja_menu_PR != null) {
				ProgPlusiZapisz_STOP_pozycja_menu_PR.Terminate();
			}

			// terminate ipro programs
			if (ProgSlownikPodgrupKRST != null) {
				ProgSlownikPodgrupKRST.Terminate();
			}

			// eof call ipro program

			CloseForm();
		}

		// close forms operated by program - could be opened by terminated tasks and ipro programs
		public virtual void CloseForm() {
			// close tasks
			if (TaskPierwszy_locate != null) {
				TaskPierwszy_locate.CloseForm();
			}
			if (TaskBrowsePodgrupKRST != null) {
				TaskBrowsePodgrupKRST.CloseForm();
			}

			// close subprograms
			if (ProgPlusiZapisz_START_pozycja_menu_PR != null) {
				ProgPlusiZapisz_START_pozycja_menu_PR.CloseForm();
			}
			if (ProgPlusDaj_Rok_ZENREREX != null) {
				ProgPlusDaj_Rok_ZENREREX.CloseForm();
			}
			if (ProgPlusiZapisz_STOP_pozycja_menu_PR != null) {
				ProgPlusiZapisz_STOP_pozycja_menu_PR.CloseForm();
			}

			// close ipro programs
			if (ProgSlownikPodgrupKRST != null) {
				ProgSlownikPodgrupKRST.CloseForm();
			}

			// eof call ipro program
		}

		// Control of data load on row change left -> row, -1 allows starting the program
		public virtual bool RowLoadData(int RowNumber) {

			// Promptly prevents execution of keys from being pressed
			executionControl.DisableKeys = true;

			// The loop continues past the first row only while v0_modyfikacja is true and Esc is
			// not pressed. RowInitialize clears it to false before each browse, so the browse task
			// must set it back to true to have the subgroup list shown again; otherwise the
			// program ends after one pass.
			bool stopRequested = v0_modyfikacja == false || KMPRuntime.Lang.Keyboard.PoolEscKey();

			// If it's not the first run 
			if (executionControl.CurrentDataRow != -1) {
				if (stopRequested) {
					executionControl.DisableKeys = false;
					return false;
				}
			}

			// the model
			bool dataLoadedSuccessfully = DataInitialize(RowNumber);

			// Reset dataspace
			executionControl.CurrentDataRow = RowNumber;

			// If database has a next row the reader will return true
			if (dataLoadedSuccessfully == true) {
				// eof move data
				ResetDirty();

				// Enable keys to pressed
				executionControl.DisableKeys = false;

				// Got next record and system should proceed - or error happend
				return true;

			// No data found for the row
			} else {
				// eof move data
				ResetDirty();

				// Enable keys to pressed
				executionControl.DisableKeys = false;

				// Did not return true means it was the last row
				return false;
			}
		}

		// Data initialization routine - can throw user exception
		private bool DataInitialize(int RowNumber) {
			// Always true, so RowLoadData never ends the loop by itself; the only stop is the
			// check on v0_modyfikacja and Esc.
			return true;
		}
		/// <summary>
		/// Keys are passed to the positioning task and to all sub-programs, but not to the browse
		/// task. The result is always false, so no key is reported as handled here.
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack) {
			// process tasks
			if (TaskPierwszy_locate != null) {
				TaskPierwszy_locate.ProcessKeys(sendKeyBack);
			}

			// recall terminated sub-programs
			if (ProgPlusiZapisz_START_pozycja_menu_PR != null) {
				ProgPlusiZapisz_START_pozycja_menu_PR.ProcessKeys(sendKeyBack);
			}
			if (ProgPlusDaj_Rok_ZENREREX != null) {
				ProgPlusDaj_Rok_ZENREREX.ProcessKeys(sendKeyBack);
			}
			if (ProgPlusiZapisz_STOP_pozycja_menu_PR != null) {
				ProgPlusiZapisz_STOP_pozycja_menu_PR.ProcessKeys(sendKeyBack);
			}

			// process programs started from within
			if (ProgSlownikPodgrupKRST != null) {
				ProgSlownikPodgrupKRST.ProcessKeys(sendKeyBack);
			}

			// this subprogram handle no key
			return false;
		}
		#endregion
	}
	#endregion
}
