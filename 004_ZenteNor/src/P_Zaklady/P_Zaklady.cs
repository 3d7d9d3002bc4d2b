/*
 * Runs the plant register as a loop that opens the list form once per pass, passing state through
 * its fields rather than through arguments. Run(int?, int?, bool?) seeds PAR_Rok, RET_Symbol and
 * P_Czy_slownik, and Run then logs the start, resolves the year in TaskInitialize and repeats
 * RowInitialize while RowLoadData allows it. The list writes v0_SyZak, v0_Klucz and v_modyfikacja
 * back here to steer the next pass. After the loop, TaskFinalize logs the end, Terminate stops the
 * list and the helper programs, and the execution control comes off FormStack.
 */
using System;
using KMPRuntime.Attribute;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using RalsaDex;
using ZenteNor.AllPrograms;

namespace ZenteNor.P_Zaklady
{
	/// <summary>
	/// The plant register (AMSZakl) of a year: the year comes from PAR_Rok, or the working year when
	/// none is given. The list Obsluga_wykazu opens at v0_SyZak (the caller's RET_Symbol) in the order
	/// of v0_Klucz (1 symbol, 2 name, 3 group); while the list asks for it (v_modyfikacja, set by a
	/// save or a search) it is opened again at the new place. As a picker (P_Czy_slownik) the chosen
	/// plant goes back in RET_Symbol.
	/// </summary>
	public class P_Zaklady : IP_Zaklady
	{
		public ExecutionControl executionControl;
		public FieldStack reflect;

		/// <summary>
		/// Format strings used by the _String accessors with Language.Str and Language.ValBool or
		/// ValInt.
		/// </summary>
		private const string format_P_Czy_slownik = @"X";
		/// <summary>
		/// Public backing fields: the FieldStack raw setters and Run(...) write them directly,
		/// without the dirty flag or the update event.
		/// </summary>
		public bool field_P_Czy_slownik = default(bool);
		public bool isDirty_P_Czy_slownik = false;

		private const string format_v_modyfikacja = @"X";
		/// <summary>
		/// The repeat flag of the loop: cleared at the start of each pass and set again by the list
		/// when it wants to be reopened.
		/// </summary>
		public bool field_v_modyfikacja = default(bool);
		public bool isDirty_v_modyfikacja = false;

		private const string format_v0_Klucz = @"#";
		/// <summary>
		/// Stays 0 until TaskInitialize sets 1; NastepnyKlucz cycles it between 1 and 3.
		/// </summary>
		public int field_v0_Klucz = 0;
		public bool isDirty_v0_Klucz = false;

		private const string format_v_odpbranz = @"X";
		public bool field_v_odpbranz = default(bool);
		public bool isDirty_v_odpbranz = false;

		[ParentProgram(true, true)]
		public object parent;
		public Obsluga_wykazu TaskObsluga_wykazu;
		public IPlusiZapisz_START_pozycja_menu_PR ProgPlusiZapisz_START_pozycja_menu_PR;
		public IPlusDaj_Rok_ZENREREX ProgPlusDaj_Rok_ZENREREX;
		public IPlusiZapisz_STOP_pozycja_menu_PR ProgPlusiZapisz_STOP_pozycja_menu_PR;
		/// <summary>
		/// The input year; 0 means none was given and the working year is asked for.
		/// </summary>
		private DataRok data_PAR_Rok = new DataRok();
		/// <summary>
		/// Works both ways: the plant to start at on entry, and the picked plant on return in
		/// picker mode.
		/// </summary>
		private DataSY_zakladu_Z data_RET_Symbol = new DataSY_zakladu_Z();
		private DataRok data_v0_Rok = new DataRok();
		private DataSY_zakladu_Z data_v0_SyZak = new DataSY_zakladu_Z();
		private Datanazwa_1 data_v0_Nazwa = new Datanazwa_1();
		private DataGrZakl data_v0_GrZak = new DataGrZakl();

		public P_Zaklady()
		{
			RegisterFields();
		}

		public P_Zaklady(object parentControl)
		{
			parent = parentControl;
			RegisterFields();
		}

		public virtual DataRok PAR_Rok { get { return data_PAR_Rok; } }
		public virtual DataSY_zakladu_Z RET_Symbol { get { return data_RET_Symbol; } }
		public virtual DataRok v0_Rok { get { return data_v0_Rok; } }
		public virtual DataSY_zakladu_Z v0_SyZak { get { return data_v0_SyZak; } }
		public virtual Datanazwa_1 v0_Nazwa { get { return data_v0_Nazwa; } }
		public virtual DataGrZakl v0_GrZak { get { return data_v0_GrZak; } }

		public virtual string FormatP_Czy_slownik { get { return format_P_Czy_slownik; } }
		/// <summary>
		/// The setter changes state only on a real change: it then sets the dirty flag and fires
		/// the event, while assigning the same value does nothing.
		/// </summary>
		public virtual bool P_Czy_slownik
		{
			get { return field_P_Czy_slownik; }
			set
			{
				if (field_P_Czy_slownik != value)
				{
					field_P_Czy_slownik = value;
					isDirty_P_Czy_slownik = true;
					if (eventUpdate_P_Czy_slownik != null) eventUpdate_P_Czy_slownik(this, null);
				}
			}
		}
		public virtual string P_Czy_slownik_String
		{
			get { return Language.Str(P_Czy_slownik, format_P_Czy_slownik); }
			set { P_Czy_slownik = Language.ValBool(value, format_P_Czy_slownik); }
		}

		public virtual string Formatv_modyfikacja { get { return format_v_modyfikacja; } }
		public virtual bool v_modyfikacja
		{
			get { return field_v_modyfikacja; }
			set
			{
				if (field_v_modyfikacja != value)
				{
					field_v_modyfikacja = value;
					isDirty_v_modyfikacja = true;
					if (eventUpdate_v_modyfikacja != null) eventUpdate_v_modyfikacja(this, null);
				}
			}
		}
		public virtual string v_modyfikacja_String
		{
			get { return Language.Str(v_modyfikacja, format_v_modyfikacja); }
			set { v_modyfikacja = Language.ValBool(value, format_v_modyfikacja); }
		}

		public virtual string Formatv0_Klucz { get { return format_v0_Klucz; } }
		public virtual int v0_Klucz
		{
			get { return field_v0_Klucz; }
			set
			{
				if (field_v0_Klucz != value)
				{
					field_v0_Klucz = value;
					isDirty_v0_Klucz = true;
					if (eventUpdate_v0_Klucz != null) eventUpdate_v0_Klucz(this, null);
				}
			}
		}
		public virtual string v0_Klucz_String
		{
			get { return Language.Str(v0_Klucz, format_v0_Klucz); }
			set { v0_Klucz = Language.ValInt(value, format_v0_Klucz); }
		}

		public virtual string Formatv_odpbranz { get { return format_v_odpbranz; } }
		public virtual bool v_odpbranz
		{
			get { return field_v_odpbranz; }
			set
			{
				if (field_v_odpbranz != value)
				{
					field_v_odpbranz = value;
					isDirty_v_odpbranz = true;
					if (eventUpdate_v_odpbranz != null) eventUpdate_v_odpbranz(this, null);
				}
			}
		}
		public virtual string v_odpbranz_String
		{
			get { return Language.Str(v_odpbranz, format_v_odpbranz); }
			set { v_odpbranz = Language.ValBool(value, format_v_odpbranz); }
		}

		public event EventHandler eventUpdate_P_Czy_slownik;
		public event EventHandler eventUpdate_v_modyfikacja;
		public event EventHandler eventUpdate_v0_Klucz;
		public event EventHandler eventUpdate_v_odpbranz;

		private void RegisterFields()
		{
			reflect = new FieldStack(this, true);
			data_PAR_Rok.Register(reflect, "PAR Rok");
			data_RET_Symbol.Register(reflect, "RET Symbol");
			// Each field is registered with a getter, an event-firing setter, a raw setter that
			// writes the backing field and a dirty getter.
			reflect.Register("P Czy slownik", null, typeof(bool), delegate () { return P_Czy_slownik; }, delegate (object val) { P_Czy_slownik = (bool)val; }, delegate (object val) { field_P_Czy_slownik = (bool)val; }, delegate () { return isDirty_P_Czy_slownik; });
			reflect.Register("v-modyfikacja", null, typeof(bool), delegate () { return v_modyfikacja; }, delegate (object val) { v_modyfikacja = (bool)val; }, delegate (object val) { field_v_modyfikacja = (bool)val; }, delegate () { return isDirty_v_modyfikacja; });
			data_v0_Rok.Register(reflect, "v0-Rok");
			data_v0_SyZak.Register(reflect, "v0-SyZak");
			data_v0_Nazwa.Register(reflect, "v0-Nazwa");
			data_v0_GrZak.Register(reflect, "v0-GrZak");
			reflect.Register("v0-Klucz", null, typeof(int), delegate () { return v0_Klucz; }, delegate (object val) { v0_Klucz = (int)val; }, delegate (object val) { field_v0_Klucz = (int)val; }, delegate () { return isDirty_v0_Klucz; });
			reflect.Register("v-odpbranz", null, typeof(bool), delegate () { return v_odpbranz; }, delegate (object val) { v_odpbranz = (bool)val; }, delegate (object val) { field_v_odpbranz = (bool)val; }, delegate () { return isDirty_v_odpbranz; });
		}

		/// <summary>
		/// Called on every pass, so the dirty flags show only what changed during that pass.
		/// </summary>
		private void ResetDirty()
		{
			PAR_Rok.isDirty_Rok = false;
			RET_Symbol.isDirty_SY_zakladu_Z = false;
			isDirty_P_Czy_slownik = false;
			isDirty_v_modyfikacja = false;
			v0_Rok.isDirty_Rok = false;
			v0_SyZak.isDirty_SY_zakladu_Z = false;
			v0_Nazwa.isDirty_nazwa_1 = false;
			v0_GrZak.isDirty_GrZakl = false;
			isDirty_v0_Klucz = false;
			isDirty_v_odpbranz = false;
		}

		public static P_Zaklady Provide(object parentControl = null)
		{
			return new P_Zaklady(parentControl);
		}

		/// <summary>
		/// Logs the menu entry, takes the year (PAR_Rok, else the working year) and the plant to start
		/// at (RET_Symbol), and orders the list by symbol.
		/// </summary>
		private void TaskInitialize()
		{
			// The START log entry comes first; the STOP entry in TaskFinalize closes it after the
			// loop.
			ProgPlusiZapisz_START_pozycja_menu_PR = ClassRepository.Repository.Provide<IPlusiZapisz_START_pozycja_menu_PR>(this);
			ProgPlusiZapisz_START_pozycja_menu_PR.Run();
			v0_Rok.Rok = PAR_Rok.Rok;
			// With PAR_Rok.Rok 0, the helper is asked with 0 and its RET_Rok becomes the year of
			// the list.
			if (PAR_Rok.Rok == 0)
			{
				ProgPlusDaj_Rok_ZENREREX = ClassRepository.Repository.Provide<IPlusDaj_Rok_ZENREREX>(this);
				ProgPlusDaj_Rok_ZENREREX.Run(v0_Rok.Rok);
				v0_Rok.Rok = ProgPlusDaj_Rok_ZENREREX.RET_Rok.Rok;
			}
			// The list first stands at the plant the caller passed in.
			v0_SyZak.SY_zakladu_Z = RET_Symbol.SY_zakladu_Z;
			v_modyfikacja = true;
			v0_Klucz = 1;
		}

		private void TaskFinalize()
		{
			ProgPlusiZapisz_STOP_pozycja_menu_PR = ClassRepository.Repository.Provide<IPlusiZapisz_STOP_pozycja_menu_PR>(this);
			ProgPlusiZapisz_STOP_pozycja_menu_PR.Run();
		}

		/// <summary>Opens the list once; it sets v_modyfikacja again when it is to be reopened.</summary>
		private void RowInitialize()
		{
			// Cleared before the list opens, so only a list action that sets it again (save,
			// search, F9) leads to another pass; closing with Esc ends the loop.
			v_modyfikacja = false;
			if (TaskObsluga_wykazu != null)
				TaskObsluga_wykazu.Terminate();
			// Each pass gets a fresh list; a previous one is terminated first.
			TaskObsluga_wykazu = Obsluga_wykazu.Provide(this);
			TaskObsluga_wykazu.Run();
		}

		public virtual void Run()
		{
			executionControl = new ExecutionControl('M', true, false, true, false);
			FormStack.Stack.Add(executionControl);
			TaskInitialize();
			// dataCounter only numbers the passes, and RowLoadData decides whether another one
			// runs.
			for (int dataCounter = 0; RowLoadData(dataCounter); dataCounter++)
			{
				RowInitialize();
				// Pending application events are handled between two openings of the list.
				executionControl.ApplicationEvents();
			}
			TaskFinalize();
			Terminate();
			FormStack.Stack.Remove(executionControl);
		}

		/// <summary>Null arguments leave the current value unchanged.</summary>
		public virtual void Run(int? ParamPAR_Rok, int? ParamRET_Symbol, bool? ParamP_Czy_slownik)
		{
			// The values go into the backing fields, so they neither mark the fields dirty nor
			// fire events.
			if (ParamPAR_Rok.HasValue)
				PAR_Rok.field_Rok = ParamPAR_Rok.Value;
			if (ParamRET_Symbol.HasValue)
				RET_Symbol.field_SY_zakladu_Z = ParamRET_Symbol.Value;
			if (ParamP_Czy_slownik.HasValue)
				field_P_Czy_slownik = ParamP_Czy_slownik.Value;
			Run();
		}

		public virtual void Terminate()
		{
			// The list is stopped before the helper programs, and then every form is closed.
			if (TaskObsluga_wykazu != null)
				TaskObsluga_wykazu.Terminate();
			if (ProgPlusiZapisz_START_pozycja_menu_PR != null)
				ProgPlusiZapisz_START_pozycja_menu_PR.Terminate();
			if (ProgPlusDaj_Rok_ZENREREX != null)
				ProgPlusDaj_Rok_ZENREREX.Terminate();
			if (ProgPlusiZapisz_STOP_pozycja_menu_PR != null)
				ProgPlusiZapisz_STOP_pozycja_menu_PR.Terminate();
			CloseForm();
		}

		public virtual void CloseForm()
		{
			if (TaskObsluga_wykazu != null)
				TaskObsluga_wykazu.CloseForm();
			if (ProgPlusiZapisz_START_pozycja_menu_PR != null)
				ProgPlusiZapisz_START_pozycja_menu_PR.CloseForm();
			if (ProgPlusDaj_Rok_ZENREREX != null)
				ProgPlusDaj_Rok_ZENREREX.CloseForm();
			if (ProgPlusiZapisz_STOP_pozycja_menu_PR != null)
				ProgPlusiZapisz_STOP_pozycja_menu_PR.CloseForm();
		}

		/// <summary>The first pass always runs; another one only while v_modyfikacja is set and no Esc waits.</summary>
		public virtual bool RowLoadData(int RowNumber)
		{
			executionControl.DisableKeys = true;
			// Because of the short-circuit, a waiting Esc is consumed only while v_modyfikacja is
			// set; either a clear flag or an Esc ends the loop.
			bool exitFromRepeater = !v_modyfikacja || Keyboard.PoolEscKey();
			// CurrentDataRow is -1 only before the first pass, so pass 0 runs whatever the flag
			// says.
			if (executionControl.CurrentDataRow != -1 && exitFromRepeater)
			{
				executionControl.DisableKeys = false;
				return false;
			}
			executionControl.CurrentDataRow = RowNumber;
			ResetDirty();
			executionControl.DisableKeys = false;
			return true;
		}

		/// <summary>
		/// Passes keys only to the helper programs; the list takes its keys through its own form.
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			if (ProgPlusiZapisz_START_pozycja_menu_PR != null)
				ProgPlusiZapisz_START_pozycja_menu_PR.ProcessKeys(sendKeyBack);
			if (ProgPlusDaj_Rok_ZENREREX != null)
				ProgPlusDaj_Rok_ZENREREX.ProcessKeys(sendKeyBack);
			if (ProgPlusiZapisz_STOP_pozycja_menu_PR != null)
				ProgPlusiZapisz_STOP_pozycja_menu_PR.ProcessKeys(sendKeyBack);
			return false;
		}
	}
}
