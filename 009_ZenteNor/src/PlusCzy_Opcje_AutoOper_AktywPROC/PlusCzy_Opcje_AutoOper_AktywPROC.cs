/*
 * Works out whether an option is active by filling RET_Aktywne in one pass of Run. Run puts an
 * ExecutionControl on the FormStack, and TaskInitialize gets the year from an embedded program
 * into v_rok. The row loop then calls RowInitialize, which reads the "WYDRUPR" parameter for
 * "AMOR" and that year. If the parameter is set, the result is false; otherwise the result depends
 * on the program version. Setters mark dirty flags and raise update events, and RowLoadData clears
 * those flags through ResetDirty. Terminate passes the end of the run on to the embedded programs
 * that were created.
 */
#pragma warning disable 109 // warning CS0109: The member ... does not hide an accessible member. The new keyword is not required.
namespace ZenteNor.PlusCzy_Opcje_AutoOper_AktywPROC
{
	public class PlusCzy_Opcje_AutoOper_AktywPROC : ZenteNor.AllPrograms.IPlusCzy_Opcje_AutoOper_AktywPROC
	{
		/// <summary>
		/// Format strings given to Language.Str, ValBool and ValDec to build and parse the string
		/// forms of the properties: "X" for the two bools and "#.#" for the version.
		/// </summary>
		private const string format_RET_Aktywne = "X";
		private const string format_v_wersja = "#.#";
		private const string format_v_czy_wydr_upr = "X";
		
		public KMPRuntime.Flow.ExecutionControl executionControl;
		public KMPRuntime.Lang.FieldStack reflect;
		
		// RET Aktywne
		public bool field_RET_Aktywne;
		public bool isDirty_RET_Aktywne;
		
		// v-wersja
		public decimal field_v_wersja;
		public bool isDirty_v_wersja;
		
		// v-rok
		private RalsaDex.DataRok data_v_rok = new RalsaDex.DataRok();
		
		// v-czy wydr. upr
		public bool field_v_czy_wydr_upr;
		public bool isDirty_v_czy_wydr_upr;
		
		[KMPRuntime.Attribute.ParentProgram(true, true)]
		public object parent;

		// Embed programs

		public ZenteNor.AllPrograms.IPlusDaj_Rok_ZENREREX ProgPlusDaj_Rok_ZENREREX;

		public ZenteNor.AllPrograms.IDaj_parametry_Wpisz_domyslne ProgDaj_parametry_Wpisz_domyslne;

		public ZenteNor.AllPrograms.IPlusiDaj_wersje_programu_proc ProgPlusiDaj_wersje_programu_proc;

		public PlusCzy_Opcje_AutoOper_AktywPROC()
		{
			// Registration has to happen in both constructors, because reflect is created only
			// inside RegisterFields.
			RegisterFields();
		}
		
		public PlusCzy_Opcje_AutoOper_AktywPROC(object parentControl)
		{
			parent = parentControl;
			RegisterFields();
		}

		public virtual string FormatRET_Aktywne
		{
			get {
				return PlusCzy_Opcje_AutoOper_AktywPROC.format_RET_Aktywne;
			}
		}
		
		public event global::System.EventHandler eventUpdate_RET_Aktywne;
		
		/// <summary>
		/// The setter marks the field dirty and raises eventUpdate_RET_Aktywne only when the value
		/// really changes, so assigning the same value does nothing.
		/// </summary>
		public virtual bool RET_Aktywne
		{
			get {
				return field_RET_Aktywne;
			}
			set {
				if(field_RET_Aktywne != value) {
					field_RET_Aktywne = value;
					isDirty_RET_Aktywne = true;
					if(eventUpdate_RET_Aktywne != null) eventUpdate_RET_Aktywne(this, null);
				}
			}
		}
		
		
		public virtual string RET_Aktywne_String
		{
			get {
				return KMPRuntime.Lang.Language.Str(RET_Aktywne, PlusCzy_Opcje_AutoOper_AktywPROC.format_RET_Aktywne);
			}
			set {
				RET_Aktywne = KMPRuntime.Lang.Language.ValBool(value, PlusCzy_Opcje_AutoOper_AktywPROC.format_RET_Aktywne);
			}
		}

		public virtual string Formatv_wersja
		{
			get {
				return PlusCzy_Opcje_AutoOper_AktywPROC.format_v_wersja;
			}
		}
		
		public event global::System.EventHandler eventUpdate_v_wersja;
		
		public virtual decimal v_wersja
		{
			get {
				return field_v_wersja;
			}
			set {
				// The incoming value is rounded to one decimal before the comparison, so a value
				// that rounds to the stored one neither marks the field dirty nor raises the
				// event.
				if(field_v_wersja != KMPRuntime.Lang.Numbers.Round(value, 1)) {
					field_v_wersja = KMPRuntime.Lang.Numbers.Round(value, 1);
					isDirty_v_wersja = true;
					if(eventUpdate_v_wersja != null) eventUpdate_v_wersja(this, null);
				}
			}
		}
		
		
		public virtual string v_wersja_String
		{
			get {
				return KMPRuntime.Lang.Language.Str(v_wersja, PlusCzy_Opcje_AutoOper_AktywPROC.format_v_wersja);
			}
			set {
				v_wersja = KMPRuntime.Lang.Language.ValDec(value, PlusCzy_Opcje_AutoOper_AktywPROC.format_v_wersja);
			}
		}

		public virtual RalsaDex.DataRok v_rok
		{
			get {
				return data_v_rok;
			}
		}

		public virtual string Formatv_czy_wydr_upr
		{
			get {
				return PlusCzy_Opcje_AutoOper_AktywPROC.format_v_czy_wydr_upr;
			}
		}
		
		public event global::System.EventHandler eventUpdate_v_czy_wydr_upr;
		
		public virtual bool v_czy_wydr_upr
		{
			get {
				return field_v_czy_wydr_upr;
			}
			set {
				if(field_v_czy_wydr_upr != value) {
					field_v_czy_wydr_upr = value;
					isDirty_v_czy_wydr_upr = true;
					if(eventUpdate_v_czy_wydr_upr != null) eventUpdate_v_czy_wydr_upr(this, null);
				}
			}
		}
		
		
		public virtual string v_czy_wydr_upr_String
		{
			get {
				return KMPRuntime.Lang.Language.Str(v_czy_wydr_upr, PlusCzy_Opcje_AutoOper_AktywPROC.format_v_czy_wydr_upr);
			}
			set {
				v_czy_wydr_upr = KMPRuntime.Lang.Language.ValBool(value, PlusCzy_Opcje_AutoOper_AktywPROC.format_v_czy_wydr_upr);
			}
		}

		private void RegisterFields()
		{
			reflect = new KMPRuntime.Lang.FieldStack(this, true);

			// Each field is registered with its name, a getter, a setter that raises events, a raw
			// setter that writes the backing field directly, and a dirty-flag getter.
			reflect.Register("RET Aktywne", null, typeof(bool), () => RET_Aktywne, val => RET_Aktywne = (bool)val, val => field_RET_Aktywne = (bool)val, () => isDirty_RET_Aktywne);
			reflect.Register("v-wersja", null, typeof(decimal), () => v_wersja, val => v_wersja = (decimal)val, val => field_v_wersja = (decimal)val, () => isDirty_v_wersja);
			// The year registers itself under "v-rok", and its dirty flag lives on the DataRok
			// object, which is why ResetDirty clears v_rok.isDirty_Rok.
			data_v_rok.Register(reflect, "v-rok");
			reflect.Register("v-czy wydr. upr", null, typeof(bool), () => v_czy_wydr_upr, val => v_czy_wydr_upr = (bool)val, val => field_v_czy_wydr_upr = (bool)val, () => isDirty_v_czy_wydr_upr);
		}

		private void ResetDirty()
		{
			isDirty_RET_Aktywne = false;
			isDirty_v_wersja = false;
			v_rok.isDirty_Rok = false;
			isDirty_v_czy_wydr_upr = false;
		}
		
		public static PlusCzy_Opcje_AutoOper_AktywPROC Provide(object parentControl)
		{
			return new PlusCzy_Opcje_AutoOper_AktywPROC(parentControl);
		}

		private void TaskInitialize()
		{
			// element  WYKONAJ
			ProgPlusDaj_Rok_ZENREREX = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusDaj_Rok_ZENREREX>(this);
			// The current year is passed in, and the year returned in RET_Rok replaces it.
			ProgPlusDaj_Rok_ZENREREX.Run(v_rok.Rok);
			v_rok.Rok = ProgPlusDaj_Rok_ZENREREX.RET_Rok.Rok;
		}

		private void RowInitialize()
		{
			// element  WYKONAJ
			ProgDaj_parametry_Wpisz_domyslne = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IDaj_parametry_Wpisz_domyslne>(this);
			// The current v_czy_wydr_upr is passed in and then overwritten by the returned
			// RET_LOG.Tak_Nie_P.
			ProgDaj_parametry_Wpisz_domyslne.Run("AMOR", v_rok.Rok, "WYDRUPR", v_czy_wydr_upr);
			v_czy_wydr_upr = ProgDaj_parametry_Wpisz_domyslne.RET_LOG.Tak_Nie_P;
			// The two ifs cover both values of the flag, and each one sets RET_Aktywne. When the
			// flag is true, the version program is never provided, so its field stays null and
			// Terminate, CloseForm and ProcessKeys skip it.
			if ( v_czy_wydr_upr  ) {
				RET_Aktywne = false;
			}
			if ( ! v_czy_wydr_upr  ) {
				// element  WYKONAJ
				ProgPlusiDaj_wersje_programu_proc = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiDaj_wersje_programu_proc>(this);
				ProgPlusiDaj_wersje_programu_proc.Run("AMOR", v_wersja);
				v_wersja = ProgPlusiDaj_wersje_programu_proc.RET_Nr_wersji_;
				// The comparison is strict: a version of 1.3 gives true, while 1.2 or lower gives
				// false.
				RET_Aktywne = v_wersja > 1.2m;
			}
		}

		public virtual void Run()
		{
			// The control stays on the FormStack for the whole run and is removed only after
			// Terminate.
			executionControl = new KMPRuntime.Flow.ExecutionControl('M', true, true, true, true);
			KMPRuntime.Flow.FormStack.Stack.Add(executionControl);
			
			// Initialize
			TaskInitialize();
			// The loop runs while RowLoadData returns true, and each pass calls RowInitialize and
			// then the form events.
			for(int rowCounter = 0; RowLoadData(rowCounter); rowCounter++) {
				RowInitialize();
					
				// Call form events
				executionControl.ApplicationEvents();
			}
			Terminate();
			
			KMPRuntime.Flow.FormStack.Stack.Remove(executionControl);
		}

		public virtual void Run(bool? ParamRET_Aktywne)
		{
			// A non-null argument is written straight to the backing field, with no dirty flag and
			// no event; null keeps the current value. RowInitialize assigns RET_Aktywne on every
			// pass anyway.
			if (ParamRET_Aktywne != null) field_RET_Aktywne = (bool) ParamRET_Aktywne;
			Run();
		}

		public virtual void Terminate()
		{

			// Only the embedded programs that were actually provided are terminated.
			if (ProgPlusDaj_Rok_ZENREREX != null) ProgPlusDaj_Rok_ZENREREX.Terminate();

			if (ProgDaj_parametry_Wpisz_domyslne != null) ProgDaj_parametry_Wpisz_domyslne.Terminate();

			if (ProgPlusiDaj_wersje_programu_proc != null) ProgPlusiDaj_wersje_programu_proc.Terminate();
		}
		
		public virtual void CloseForm()
		{
			if (ProgPlusDaj_Rok_ZENREREX != null) ProgPlusDaj_Rok_ZENREREX.CloseForm();

			if (ProgDaj_parametry_Wpisz_domyslne != null) ProgDaj_parametry_Wpisz_domyslne.CloseForm();

			if (ProgPlusiDaj_wersje_programu_proc != null) ProgPlusiDaj_wersje_programu_proc.CloseForm();
		}

		/// <summary>
		/// Because singleRow is true, any value of CurrentDataRow other than -1 ends the loop. If
		/// the first call finds -1, DataInitialize returns true, CurrentDataRow becomes 0 and the
		/// call returns true. The second call then sees 0 and returns false, so RowInitialize runs
		/// once.
		/// </summary>
		public virtual bool RowLoadData(int RowNumber)
		{
			// Keys stay disabled while loading, and every return path turns them back on.
			executionControl.DisableKeys = true;
			
			bool recordNotLoaded;
			bool singleRow = true;
			
			if(executionControl.CurrentDataRow != -1)
			{
				if(singleRow)
				{
					executionControl.DisableKeys = false;
					return false;
				}
				else
					recordNotLoaded = DataInitialize(RowNumber);
			}
			else
				recordNotLoaded = DataInitialize(RowNumber);

			executionControl.CurrentDataRow = RowNumber;

			if(recordNotLoaded)
			{
				// Clearing the dirty flags here means values loaded for the row do not count as
				// user changes.
				ResetDirty();
				
				executionControl.DisableKeys = false;
				return true;
			}
			else
			{
				ResetDirty();
				
				executionControl.DisableKeys = false;
				return false;
			}
		}
		
		private bool DataInitialize(int RowNumber)
		{
			// Always reports that the record is not loaded, which makes RowLoadData return true on
			// the first pass.
			return true;
		}

		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			// keyPressed is never set to true, so each non-null embedded program receives
			// ProcessKeys, and the method always returns false.
			bool keyPressed = false;
			
			// Execute
			if(keyPressed == false)
			{
				// ProgPlusDaj_Rok_ZENREREX
				if(ProgPlusDaj_Rok_ZENREREX != null)
					ProgPlusDaj_Rok_ZENREREX.ProcessKeys(sendKeyBack);
			}
			
			// Execute
			if(keyPressed == false)
			{
				// ProgDaj_parametry_Wpisz_domyslne
				if(ProgDaj_parametry_Wpisz_domyslne != null)
					ProgDaj_parametry_Wpisz_domyslne.ProcessKeys(sendKeyBack);
			}
			
			// Execute
			if(keyPressed == false)
			{
				// ProgPlusiDaj_wersje_programu_proc
				if(ProgPlusiDaj_wersje_programu_proc != null)
					ProgPlusiDaj_wersje_programu_proc.ProcessKeys(sendKeyBack);
			}
			
			return keyPressed;
		}
	}
}
#pragma warning restore 109
