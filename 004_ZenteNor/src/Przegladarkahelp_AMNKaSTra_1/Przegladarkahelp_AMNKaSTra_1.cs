/*
 * Sends the requested year, month, KRST number and inventory number to the external user function
 * MELVONIAMagic.AMNKaSTraHELP as one pipe-separated string, then acts on the two-letter code at
 * the start of the reply. Run puts an ExecutionControl on the form stack and calls TaskInitialize,
 * then repeats RowLoadData and RowInitialize until vKoniec becomes true. The codes OK and EX end
 * the loop. The codes DR, OP and KO copy values from the reply and start a print program or a
 * Wywolaj_funkcje subtask, after which the loop calls the function again. Fields are registered by
 * name in a FieldStack, and Terminate, CloseForm and ProcessKeys pass on to any subprograms that
 * were created.
 */
namespace ZenteNor.Przegladarkahelp_AMNKaSTra_1 {
	using ZenteNor.AllPrograms;
	using RalsaDex;
	using KMPRuntime.Attribute;
	using KMPRuntime.Auth;
	using KMPRuntime.Flow;
	using KMPRuntime.Lang;
	using System;


	/**
	 * <summary>
	 * Program calls an external browsing function for the fixed-asset register and handles its result
	 * </summary>
	 */
	public class Przegladarkahelp_AMNKaSTra_1 : IPrzegladarkahelp_AMNKaSTra_1 {
		public ExecutionControl executionControl;
		public FieldStack reflect;
		[ParentProgram(true, true)]
		public object parent;
		private DataRok data_PARRok = new DataRok();
		// requested year 
		private DataMiesiac data_PAR_Miesiac = new DataMiesiac();
		// requested month 
		public Ustaw_v_RD TaskUstaw_v_RD = null;
		/// <summary>
		/// Three-digit numeric format. It matches the three-character KRST slice that RowInitialize
		/// reads from the reply.
		/// </summary>
		private const string format_RET_KRST = "###";
		public int field_RET_KRST = 0;
		// input/output field 
		public Wywolaj_funkcje TaskWywolaj_funkcje = null;
		/// <summary>
		/// Ten-character format. It matches the ten-character inventory-number slice that
		/// RowInitialize reads from the reply.
		/// </summary>
		private const string format_RET_NrInw = "XXXXXXXXXX";
		public string field_RET_NrInw = Language.ZeroStr("", format_RET_NrInw); // input/output field 
		public IPlusiKomunikat_Plus_zabezp_ ProgPlusiKomunikat_Plus_zabezp_ = null;
		public IWydruk_KASTRA ProgWydruk_KASTRA = null;
		private const string format_vWynik = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
		/// <summary>
		/// Raw reply from the external user function. RowInitialize reads it by character position.
		/// </summary>
		public string field_vWynik = Language.ZeroStr("", format_vWynik); // input/output field 
		public IProgram533 ProgProgram533 = null;
		private DataTak_Nie_P data_vJest = new DataTak_Nie_P();
		// yes/no 
		private DataTak_Nie_P data_vOK = new DataTak_Nie_P();
		// yes/no 
		private DataTak_Nie_P data_vKoniec = new DataTak_Nie_P();
		// yes/no 
		public bool isDirty_RET_KRST = false;
		public bool isDirty_RET_NrInw = false;
		public bool isDirty_vWynik = false;

		public Przegladarkahelp_AMNKaSTra_1() {
			RegisterFields();
		}

		public Przegladarkahelp_AMNKaSTra_1(object parentControl) {
			this.parent = parentControl;

			RegisterFields();
		}

		/**
		 * <summary>
		 * Requested year
		 * </summary>
		 */
		public virtual DataRok PARRok {
			get { return data_PARRok; }
		}

		/**
		 * <summary>
		 * Requested month
		 * </summary>
		 */
		public virtual DataMiesiac PAR_Miesiac {
			get { return data_PAR_Miesiac; }
		}

		public virtual string FormatRET_KRST {
			get { return format_RET_KRST; }
		}

		public virtual int RET_KRST {
			get {
				return field_RET_KRST;
			}
			set {
				// The event fires and the dirty flag is set only when the value actually changes,
				// so assigning the current value does nothing.
				if (field_RET_KRST != value) {
					field_RET_KRST = value;
					isDirty_RET_KRST = true;
					// update_RET_KRST
					if (eventUpdate_RET_KRST != null) {
						eventUpdate_RET_KRST(this, null);
					}
				}
			}
		} // RET_KRST

		// Properties might be provided as Strings
		public virtual string RET_KRST_String {
			get {
				return Language.Str(RET_KRST, format_RET_KRST);
			}
			set {
				RET_KRST = Language.ValInt(value, format_RET_KRST);
			}
		}

		public virtual string FormatRET_NrInw {
			get { return format_RET_NrInw; }
		}

		public virtual string RET_NrInw {
			get {
				return field_RET_NrInw;
			}
			set {
				// The comparison uses the formatted form of the input, so a value that formats to
				// the current content does not count as a change.
				if (field_RET_NrInw != Language.ZeroStr(value, format_RET_NrInw)) {
					field_RET_NrInw = Language.ZeroStr(value, format_RET_NrInw);
					isDirty_RET_NrInw = true;
					// update_RET_NrInw
					if (eventUpdate_RET_NrInw != null) {
						eventUpdate_RET_NrInw(this, null);
					}
				}
			}
		} // RET_NrInw

		public virtual string FormatvWynik {
			get { return format_vWynik; }
		}

		public virtual string vWynik {
			get {
				return field_vWynik;
			}
			set {
				if (field_vWynik != Language.ZeroStr(value, format_vWynik)) {
					field_vWynik = Language.ZeroStr(value, format_vWynik);
					isDirty_vWynik = true;
					// update_vWynik
					if (eventUpdate_vWynik != null) {
						eventUpdate_vWynik(this, null);
					}
				}
			}
		} // vWynik

		public virtual DataTak_Nie_P vJest {
			get { return data_vJest; }
		}

		public virtual DataTak_Nie_P vOK {
			get { return data_vOK; }
		}

		public virtual DataTak_Nie_P vKoniec {
			get { return data_vKoniec; }
		}

		// Events ...
		public event EventHandler eventUpdate_RET_KRST;
		public event EventHandler eventUpdate_RET_NrInw;
		public event EventHandler eventUpdate_vWynik;

		/// <summary>
		/// Each Register call gives a name, the type, a getter, a setter that goes through the
		/// property (dirty flag and event), a raw setter that writes the field directly, and a
		/// dirty-flag reader. The registered names use spaces, for example "RET KRST".
		/// </summary>
		private void RegisterFields() {
			// Registering which property methods are associated to which fields
			reflect = new FieldStack(this, true);
			data_PARRok.Register(reflect, "PARRok");
			data_PAR_Miesiac.Register(reflect, "PAR Miesiac");
			reflect.Register(
			"RET KRST", null, typeof(int),
			delegate() { return RET_KRST; },
			delegate(Object val) { RET_KRST = (int)val; },
			delegate(Object val) { field_RET_KRST = (int)val; },
			delegate() { return isDirty_RET_KRST; });
			reflect.Register(
			"RET NrInw", null, typeof(string),
			delegate() { return RET_NrInw; },
			delegate(Object val) { RET_NrInw = (string)val; },
			delegate(Object val) { field_RET_NrInw = (string)val; },
			delegate() { return isDirty_RET_NrInw; });
			reflect.Register(
			"vWynik", null, typeof(string),
			delegate() { return vWynik; },
			delegate(Object val) { vWynik = (string)val; },
			delegate(Object val) { field_vWynik = (string)val; },
			delegate() { return isDirty_vWynik; });
			data_vJest.Register(reflect, "vJest");
			data_vOK.Register(reflect, "vOK");
			data_vKoniec.Register(reflect, "vKoniec");
		}

		/// <summary>
		/// Called after every row load, so the dirty flags afterwards show only changes made while
		/// that row is being processed.
		/// </summary>
		private void ResetDirty() {
			PARRok.isDirty_Rok = false;
			PAR_Miesiac.isDirty_Miesiac = false;
			isDirty_RET_KRST = false;
			isDirty_RET_NrInw = false;
			isDirty_vWynik = false;
			vJest.isDirty_Tak_Nie_P = false;
			vOK.isDirty_Tak_Nie_P = false;
			vKoniec.isDirty_Tak_Nie_P = false;
		}

		public static Przegladarkahelp_AMNKaSTra_1 Provide(object parentControl) {
			return (new Przegladarkahelp_AMNKaSTra_1(parentControl));
		}

		private void TaskInitialize() {
			// Clearing the end flag first keeps a true value left over from an earlier run from
			// stopping the loop at once.
			vKoniec.Tak_Nie_P = false;
			// If either the year or the month is zero, Ustaw_v_RD is run. Any task of that kind
			// already held is terminated before a new one is created.
			if (PARRok.Rok == 0 || PAR_Miesiac.Miesiac == 0) {
				// External Program without parameters; Function
				if (TaskUstaw_v_RD != null) {
					TaskUstaw_v_RD.Terminate();
				}
				TaskUstaw_v_RD = Ustaw_v_RD.Provide(this);
				TaskUstaw_v_RD.Run();
			}
		}

		private void RowInitialize() {
			vKoniec.Tak_Nie_P = false;
			// User Function
			if (Strings.StrEquals(Users.User(0).ToUpper(), "SERWIS")) {
				ProgPlusiKomunikat_Plus_zabezp_ = KMPRuntime.Flow.ClassRepository.Repository.Provide<IPlusiKomunikat_Plus_zabezp_>(this);
				ProgPlusiKomunikat_Plus_zabezp_.Run("MELVONIAMagic.AMNKaSTraHELP - AMOR|FKDIR|" + Language.Str(PARRok.Rok, "####") + "|" + Language.Str(PAR_Miesiac.Miesiac, "##P0Z0") + "|" + Language.Str(RET_KRST, format_RET_KRST) + "|" + RET_NrInw + "|Kartoteka środków trwałych");
			}
			vWynik = (string) External.ExecuteUserFunction("MELVONIAMagic.AMNKaSTraHELP", 
				"AMOR|FKDIR|" + Language.Str(PARRok.Rok, "####") + "|" + Language.Str(PAR_Miesiac.Miesiac, "##P0Z0") + "|" + Language.Str(RET_KRST, format_RET_KRST) + "|" + RET_NrInw + "|Kartoteka środków trwałych"
				);
			if (Strings.StrEquals(Users.User(0).ToUpper(), "SERWIS")) {
				ProgPlusiKomunikat_Plus_zabezp_ = KMPRuntime.Flow.ClassRepository.Repository.Provide<IPlusiKomunikat_Plus_zabezp_>(this);
				ProgPlusiKomunikat_Plus_zabezp_.Run("wynik=" + vWynik);
			}
			// The branches are separate ifs, but a reply has only one prefix, so at most one of
			// them runs. Only OK and EX set vKoniec. After DR, OP or KO the loop calls the
			// function again, and any other prefix also leaves the loop running.
			if (Strings.StrEquals(Strings.SSubstring(vWynik, 1, 2), "OK")) {
				// Positions count from 1, as in the prefix check. Characters 9–11 hold KRST, so a
				// reply with "042" there gives 42, and characters 12–21 hold the inventory number,
				// which is then trimmed.
				RET_KRST = (int)Language.Val(Strings.SSubstring(vWynik, 9, 3), format_RET_KRST);
				RET_NrInw = Strings.STrim(Strings.SSubstring(vWynik, 12, 10));
				vKoniec.Tak_Nie_P = true;
			}
			if (Strings.StrEquals(Strings.SSubstring(vWynik, 1, 2), "DR")) {
				RET_KRST = (int)Language.Val(Strings.SSubstring(vWynik, 9, 3), format_RET_KRST);
				RET_NrInw = Strings.STrim(Strings.SSubstring(vWynik, 12, 10));
				// Starts the print program with the report name "KASTRA" and the current user.
				ProgWydruk_KASTRA = KMPRuntime.Flow.ClassRepository.Repository.Provide<IWydruk_KASTRA>(this);
				ProgWydruk_KASTRA.Run("KASTRA", Users.User(0));
			}
			if (Strings.StrEquals(Strings.SSubstring(vWynik, 1, 2), "OP")) {
				RET_KRST = (int)Language.Val(Strings.SSubstring(vWynik, 9, 3), format_RET_KRST);
				RET_NrInw = Strings.STrim(Strings.SSubstring(vWynik, 12, 10));
				// A new Wywolaj_funkcje task is created on each OP or KO reply and is given that
				// code.
				TaskWywolaj_funkcje = Wywolaj_funkcje.Provide(this);
				TaskWywolaj_funkcje.Run("OP");
			}
			if (Strings.StrEquals(Strings.SSubstring(vWynik, 1, 2), "KO")) {
				RET_KRST = (int)Language.Val(Strings.SSubstring(vWynik, 9, 3), format_RET_KRST);
				RET_NrInw = Strings.STrim(Strings.SSubstring(vWynik, 12, 10));
				TaskWywolaj_funkcje = Wywolaj_funkcje.Provide(this);
				TaskWywolaj_funkcje.Run("KO");
			}
			if (Strings.StrEquals(Strings.SSubstring(vWynik, 1, 2), "EX")) {
				vKoniec.Tak_Nie_P = true;
			}
		}

		public virtual void Run() {
			// The control stays on the global form stack for the whole run and is removed only
			// after Terminate.
			executionControl = new ExecutionControl('M', true, true, true, true);
			FormStack.Stack.Add(executionControl);
			TaskInitialize();
			// DataInitialize always returns true, so the loop ends only when RowLoadData sees
			// vKoniec set.
			for (int i = 0; RowLoadData(i); i += 1) {
		    		RowInitialize();
		    		executionControl.ApplicationEvents();
			}
			Terminate();
			FormStack.Stack.Remove(executionControl);
		}

		public virtual void Run(int? ParamPARRok, int? ParamPAR_Miesiac, int? ParamRET_KRST, string ParamRET_NrInw) {
			// A null argument keeps the current value. Non-null values are written straight to the
			// fields, so they raise no events and set no dirty flags.
			if (ParamPARRok != null)
				PARRok.field_Rok = ParamPARRok.Value;
			if (ParamPAR_Miesiac != null)
				PAR_Miesiac.field_Miesiac = ParamPAR_Miesiac.Value;
			if (ParamRET_KRST != null)
				field_RET_KRST = ParamRET_KRST.Value;
			// Unlike the other parameters, the inventory number has no null check and is always
			// assigned.
			field_RET_NrInw = Language.ZeroStr(ParamRET_NrInw, FormatRET_NrInw);
			Run();
		}

		/// <summary>
		/// Ends every subtask and subprogram this instance has created. References that are still
		/// null are skipped.
		/// </summary>
		public virtual void Terminate() {
			if (TaskUstaw_v_RD != null) {
				TaskUstaw_v_RD.Terminate();
			}
			if (TaskWywolaj_funkcje != null) {
				TaskWywolaj_funkcje.Terminate();
			}
			if (ProgPlusiKomunikat_Plus_zabezp_ != null) {
				ProgPlusiKomunikat_Plus_zabezp_.Terminate();
			}
			if (ProgWydruk_KASTRA != null) {
				ProgWydruk_KASTRA.Terminate();
			}
			if (ProgProgram533 != null) {
				ProgProgram533.Terminate();
			}
		}

		public virtual void CloseForm() {
			if (TaskUstaw_v_RD != null) {
				TaskUstaw_v_RD.CloseForm();
			}
			if (TaskWywolaj_funkcje != null) {
				TaskWywolaj_funkcje.CloseForm();
			}
			if (ProgPlusiKomunikat_Plus_zabezp_ != null) {
				ProgPlusiKomunikat_Plus_zabezp_.CloseForm();
			}
			if (ProgWydruk_KASTRA != null) {
				ProgWydruk_KASTRA.CloseForm();
			}
			if (ProgProgram533 != null) {
				ProgProgram533.CloseForm();
			}
		}

		public virtual bool RowLoadData(int RowNumber) {
			// Keys stay disabled while the row loads and are enabled again before each return.
			executionControl.DisableKeys = true;
			bool result;
			bool isBeingClosed;
			// Checking for end of data
			isBeingClosed = vKoniec.Tak_Nie_P;
			// The end check applies only once a row has been loaded (CurrentDataRow is not -1).
			// After that, a true vKoniec returns false and the loop in Run stops.
			if (executionControl.CurrentDataRow != -1) {
				if (isBeingClosed) {
					executionControl.DisableKeys = false;
					return false;
				}
			}
			result = DataInitialize(RowNumber);
			executionControl.CurrentDataRow = RowNumber;
			if (result) {
				ResetDirty();
				executionControl.DisableKeys = false;
				return true;
			} else {
				ResetDirty();
				executionControl.DisableKeys = false;
				return false;
			}
		}

		public virtual bool DataInitialize(int RowNumber) {
			return true;
		}

		/// <summary>
		/// Passes the key to each subprogram that exists and always returns false, whatever those
		/// calls return.
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack) {
			if (TaskWywolaj_funkcje != null) {
				TaskWywolaj_funkcje.ProcessKeys(sendKeyBack);
			}
			if (ProgPlusiKomunikat_Plus_zabezp_ != null) {
				ProgPlusiKomunikat_Plus_zabezp_.ProcessKeys(sendKeyBack);
			}
			if (ProgWydruk_KASTRA != null) {
				ProgWydruk_KASTRA.ProcessKeys(sendKeyBack);
			}
			return false;
		}
	} // Przegladarkahelp_AMNKaSTra_1
}
