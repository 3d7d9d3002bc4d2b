/*
 * Runs one task with a fixed lifecycle: Run registers an ExecutionControl on FormStack,
 * TaskInitialize prepares the year and defaults, a row loop repeats RowInitialize while
 * RowLoadData allows it, then TaskFinalize and Terminate close everything down. The bool and int
 * fields share one pattern: a backing field, a dirty flag, a change event, and a string form made
 * through Language with a format constant. Each field and each Data object is entered into the
 * FieldStack under a display name. The Run overloads with parameters write straight into backing
 * fields and then call the plain Run.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using KMPRuntime.Attribute;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using RalsaDex;
using ZenteNor.AllPrograms;

namespace ZenteNor.P_Stanowiska_kosztow
{
	public class P_Stanowiska_kosztow: IP_Stanowiska_kosztow
	{
		/// <summary>
		/// Created anew in each Run and removed from FormStack when Run ends; RowLoadData reads and
		/// writes its DisableKeys and CurrentDataRow, so RowLoadData needs Run to have set it
		/// first.
		/// </summary>
		public ExecutionControl executionControl;
		/// <summary>
		/// Built in RegisterFields; for each name it holds a getter, a setter through the property
		/// (dirty flag and event), a raw setter on the backing field (neither), and a dirty-flag
		/// reader.
		/// </summary>
		public FieldStack reflect;

		/// <summary>
		/// Passed to Language.Str and Language.ValBool for text conversion; every bool field here
		/// uses "X" and the int field uses "#".
		/// </summary>
		private const string format_P_Czy_slownik = @"X";
		public bool field_P_Czy_slownik = default(bool);
		/// <summary>
		/// Set only by the property setter when the value really changes, and cleared for all
		/// fields together in ResetDirty.
		/// </summary>
		public bool isDirty_P_Czy_slownik = false;

		private const string format_P_Range = @"X";
		public bool field_P_Range = default(bool);
		public bool isDirty_P_Range = false;

		private const string format_v_modyfikacja = @"X";
		public bool field_v_modyfikacja = default(bool);
		public bool isDirty_v_modyfikacja = false;

		private const string format_v0_jeden_zaklad = @"X";
		public bool field_v0_jeden_zaklad = default(bool);
		public bool isDirty_v0_jeden_zaklad = false;

		private const string format_v0_Klucz = @"#";
		/// <summary>
		/// Starts at 0; TaskInitialize sets it to 1.
		/// </summary>
		public int field_v0_Klucz = 0;
		public bool isDirty_v0_Klucz = false;

		private const string format_v_odpbranz = @"X";
		public bool field_v_odpbranz = default(bool);
		public bool isDirty_v_odpbranz = false;


		[ParentProgram(true, true)]
		public object parent;
		/// <summary>
		/// Child task and program references stay null until first created, which is why Terminate,
		/// CloseForm and ProcessKeys test each one for null.
		/// </summary>
		public Pierwszy_link TaskPierwszy_link;
		public Obsluga_wykazu TaskObsluga_wykazu;
		public IPlusiZapisz_START_pozycja_menu_PR ProgPlusiZapisz_START_pozycja_menu_PR;
		public IPlusDaj_Rok_ZENREREX ProgPlusDaj_Rok_ZENREREX;
		public IDaj_parametry_Wpisz_domyslne ProgDaj_parametry_Wpisz_domyslne;
		public IPlusiZapisz_STOP_pozycja_menu_PR ProgPlusiZapisz_STOP_pozycja_menu_PR;
		/// <summary>
		/// Each Data object is registered in RegisterFields, and its own dirty flag is cleared in
		/// ResetDirty; the properties below return these same instances, so callers change the
		/// values inside them.
		/// </summary>
		private DataRok data_PAR_Rok = new DataRok();
		private DataSY_zakladu_Z data_RET_SyZak = new DataSY_zakladu_Z();
		private DataKonto_anal_ data_RET_SyStan = new DataKonto_anal_();
		private DataSY_zakladu_Z data_P_Range_Od = new DataSY_zakladu_Z();
		private DataSY_zakladu_Z data_P_Range_Do = new DataSY_zakladu_Z();
		private DataRok data_v0_Rok = new DataRok();
		private DataSY_zakladu_Z data_v0_SyZak = new DataSY_zakladu_Z();
		private DataKonto_anal_ data_v0_SyStan = new DataKonto_anal_();
		private Datanazwa_1 data_v0_NaStan = new Datanazwa_1();
		private DataSY_zakladu_Z data_v0_SyZak_gdy_1 = new DataSY_zakladu_Z();

		/// <summary>
		/// Both constructors call RegisterFields; here parent stays null.
		/// </summary>
		public P_Stanowiska_kosztow()
		{
			RegisterFields();
		}

		public P_Stanowiska_kosztow(object parentControl)
		{
			parent = parentControl;
			RegisterFields();
		}

		public virtual DataRok PAR_Rok
		{
			get{ return data_PAR_Rok; }
		}

		public virtual DataSY_zakladu_Z RET_SyZak
		{
			get{ return data_RET_SyZak; }
		}

		public virtual DataKonto_anal_ RET_SyStan
		{
			get{ return data_RET_SyStan; }
		}

		public virtual string FormatP_Czy_slownik
		{
		    get { return format_P_Czy_slownik; } 
		}

		/// <summary>
		/// The setter compares first: if P_Czy_slownik is false, assigning false does nothing,
		/// while assigning true stores it, sets the dirty flag and then raises the event, so
		/// handlers already see the new value.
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
			// Converts through format "X" in both directions; the setter goes through the
			// property, so a parsed change marks dirty and raises the event.
			get { return Language.Str(P_Czy_slownik, format_P_Czy_slownik); }
		    set { P_Czy_slownik = Language.ValBool(value, format_P_Czy_slownik); }
		}

		public virtual string FormatP_Range
		{
		    get { return format_P_Range; } 
		}

		public virtual bool P_Range
		{
			get { return field_P_Range; }
			set
			{
				if (field_P_Range != value)
				{
					field_P_Range = value;
					isDirty_P_Range = true;
				    if (eventUpdate_P_Range != null) eventUpdate_P_Range(this, null);
				}
			}
		}

		public virtual string P_Range_String
		{
			get { return Language.Str(P_Range, format_P_Range); }
		    set { P_Range = Language.ValBool(value, format_P_Range); }
		}

		public virtual DataSY_zakladu_Z P_Range_Od
		{
			get{ return data_P_Range_Od; }
		}

		public virtual DataSY_zakladu_Z P_Range_Do
		{
			get{ return data_P_Range_Do; }
		}


		public virtual string Formatv_modyfikacja
		{
		    get { return format_v_modyfikacja; } 
		}

		/// <summary>
		/// Controls the row loop: RowLoadData stops the loop once this is false on any row after
		/// the first.
		/// </summary>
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

		public virtual DataRok v0_Rok
		{
			get{ return data_v0_Rok; }
		}

		public virtual DataSY_zakladu_Z v0_SyZak
		{
			get{ return data_v0_SyZak; }
		}

		public virtual DataKonto_anal_ v0_SyStan
		{
			get{ return data_v0_SyStan; }
		}

		public virtual Datanazwa_1 v0_NaStan
		{
			get{ return data_v0_NaStan; }
		}


		public virtual string Formatv0_jeden_zaklad
		{
		    get { return format_v0_jeden_zaklad; } 
		}

		public virtual bool v0_jeden_zaklad
		{
			get { return field_v0_jeden_zaklad; }
			set
			{
				if (field_v0_jeden_zaklad != value)
				{
					field_v0_jeden_zaklad = value;
					isDirty_v0_jeden_zaklad = true;
				    if (eventUpdate_v0_jeden_zaklad != null) eventUpdate_v0_jeden_zaklad(this, null);
				}
			}
		}

		public virtual string v0_jeden_zaklad_String
		{
			get { return Language.Str(v0_jeden_zaklad, format_v0_jeden_zaklad); }
		    set { v0_jeden_zaklad = Language.ValBool(value, format_v0_jeden_zaklad); }
		}

		public virtual DataSY_zakladu_Z v0_SyZak_gdy_1
		{
			get{ return data_v0_SyZak_gdy_1; }
		}


		public virtual string Formatv0_Klucz
		{
		    get { return format_v0_Klucz; } 
		}

		/// <summary>
		/// Same compare, store, dirty, event sequence as the bool fields, with int values.
		/// </summary>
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
		    // Parses with ValInt and format "#", then assigns through the property.
		    set { v0_Klucz = Language.ValInt(value, format_v0_Klucz); }
		}


		public virtual string Formatv_odpbranz
		{
		    get { return format_v_odpbranz; } 
		}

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


		/// <summary>
		/// Each event is raised with null EventArgs, and only from its property setter; raw writes
		/// from the Run overloads or from the FieldStack raw setter do not raise it.
		/// </summary>
		public event EventHandler eventUpdate_P_Czy_slownik;
		public event EventHandler eventUpdate_P_Range;
		public event EventHandler eventUpdate_v_modyfikacja;
		public event EventHandler eventUpdate_v0_jeden_zaklad;
		public event EventHandler eventUpdate_v0_Klucz;
		public event EventHandler eventUpdate_v_odpbranz;

		private void RegisterFields()
		{
			reflect = new FieldStack(this, true);
			data_PAR_Rok.Register(reflect, "PAR Rok");
			data_RET_SyZak.Register(reflect, "RET SyZak");
			data_RET_SyStan.Register(reflect, "RET SyStan");
			// The third delegate writes the backing field without touching the dirty flag or
			// raising the event, unlike the second, which goes through the property.
			reflect.Register("P Czy slownik", null, typeof(bool), delegate () { return P_Czy_slownik; }, delegate (object val) { P_Czy_slownik = (bool)val; }, delegate (object val) { field_P_Czy_slownik = (bool)val; }, delegate () { return isDirty_P_Czy_slownik; });
			reflect.Register("P Range", null, typeof(bool), delegate () { return P_Range; }, delegate (object val) { P_Range = (bool)val; }, delegate (object val) { field_P_Range = (bool)val; }, delegate () { return isDirty_P_Range; });
			data_P_Range_Od.Register(reflect, "P Range Od");
			data_P_Range_Do.Register(reflect, "P Range Do");
			reflect.Register("v-modyfikacja", null, typeof(bool), delegate () { return v_modyfikacja; }, delegate (object val) { v_modyfikacja = (bool)val; }, delegate (object val) { field_v_modyfikacja = (bool)val; }, delegate () { return isDirty_v_modyfikacja; });
			data_v0_Rok.Register(reflect, "v0-Rok");
			data_v0_SyZak.Register(reflect, "v0-SyZak");
			data_v0_SyStan.Register(reflect, "v0-SyStan");
			data_v0_NaStan.Register(reflect, "v0-NaStan");
			reflect.Register("v0-jeden zaklad", null, typeof(bool), delegate () { return v0_jeden_zaklad; }, delegate (object val) { v0_jeden_zaklad = (bool)val; }, delegate (object val) { field_v0_jeden_zaklad = (bool)val; }, delegate () { return isDirty_v0_jeden_zaklad; });
			data_v0_SyZak_gdy_1.Register(reflect, "v0-SyZak (gdy 1)");
			reflect.Register("v0-Klucz", null, typeof(int), delegate () { return v0_Klucz; }, delegate (object val) { v0_Klucz = (int)val; }, delegate (object val) { field_v0_Klucz = (int)val; }, delegate () { return isDirty_v0_Klucz; });
			reflect.Register("v-odpbranz", null, typeof(bool), delegate () { return v_odpbranz; }, delegate (object val) { v_odpbranz = (bool)val; }, delegate (object val) { field_v_odpbranz = (bool)val; }, delegate () { return isDirty_v_odpbranz; });
		}

		/// <summary>
		/// Called by RowLoadData after every DataInitialize, whatever it returns, so dirty flags
		/// show only changes made since the last row load.
		/// </summary>
		private void ResetDirty()
		{
			PAR_Rok.isDirty_Rok = false;
			RET_SyZak.isDirty_SY_zakladu_Z = false;
			RET_SyStan.isDirty_Konto_anal_ = false;
			isDirty_P_Czy_slownik = false;
			isDirty_P_Range = false;
			P_Range_Od.isDirty_SY_zakladu_Z = false;
			P_Range_Do.isDirty_SY_zakladu_Z = false;
			isDirty_v_modyfikacja = false;
			v0_Rok.isDirty_Rok = false;
			v0_SyZak.isDirty_SY_zakladu_Z = false;
			v0_SyStan.isDirty_Konto_anal_ = false;
			v0_NaStan.isDirty_nazwa_1 = false;
			isDirty_v0_jeden_zaklad = false;
			v0_SyZak_gdy_1.isDirty_SY_zakladu_Z = false;
			isDirty_v0_Klucz = false;
			isDirty_v_odpbranz = false;
		}

        public static P_Stanowiska_kosztow Provide(object parentControl = null)
        {
            return new P_Stanowiska_kosztow(parentControl);
        }

		private void TaskInitialize()
		{
			// The start program runs before any other step, and TaskFinalize runs its stop
			// counterpart last.
			ProgPlusiZapisz_START_pozycja_menu_PR = ClassRepository.Repository.Provide<IPlusiZapisz_START_pozycja_menu_PR>(this);
			ProgPlusiZapisz_START_pozycja_menu_PR.Run();
			// Year 0 in PAR_Rok means none was given; v0_Rok.Rok is then 0 when passed to
			// IPlusDaj_Rok_ZENREREX, and the year is taken from its RET_Rok.
			v0_Rok.Rok = PAR_Rok.Rok;
			if(PAR_Rok.Rok == 0)
			{
				ProgPlusDaj_Rok_ZENREREX = ClassRepository.Repository.Provide<IPlusDaj_Rok_ZENREREX>(this);
				ProgPlusDaj_Rok_ZENREREX.Run(v0_Rok.Rok);
				v0_Rok.Rok = ProgPlusDaj_Rok_ZENREREX.RET_Rok.Rok;
			}
			// Setting this true lets the first check in RowLoadData pass, so at least one row
			// runs.
			v_modyfikacja = true;
			v0_Klucz = 1;
			TaskPierwszy_link = Pierwszy_link.Provide(this);
			TaskPierwszy_link.Run();
			ProgDaj_parametry_Wpisz_domyslne = ClassRepository.Repository.Provide<IDaj_parametry_Wpisz_domyslne>(this);
			// Both the year and v_odpbranz are read back afterwards, so that program can replace
			// the year chosen above as well as give the flag.
			ProgDaj_parametry_Wpisz_domyslne.Run("AMOR", v0_Rok.Rok, "ODPBRANZ", v_odpbranz);
			v0_Rok.Rok = ProgDaj_parametry_Wpisz_domyslne.PAR_Rok.Rok;
			v_odpbranz = ProgDaj_parametry_Wpisz_domyslne.RET_LOG.Tak_Nie_P;

		}

		private void TaskFinalize()
		{
			ProgPlusiZapisz_STOP_pozycja_menu_PR = ClassRepository.Repository.Provide<IPlusiZapisz_STOP_pozycja_menu_PR>(this);
			ProgPlusiZapisz_STOP_pozycja_menu_PR.Run();

		}

		/// <summary>
		/// Clears v_modyfikacja before the list task runs and ends any earlier instance first, so
		/// only one Obsluga_wykazu is live at a time. Unless something it runs sets v_modyfikacja
		/// back to true, the next RowLoadData ends the loop.
		/// </summary>
		private void RowInitialize()
		{
			v_modyfikacja = false;
			if(TaskObsluga_wykazu != null)
				TaskObsluga_wykazu.Terminate();
			TaskObsluga_wykazu = Obsluga_wykazu.Provide(this);
			TaskObsluga_wykazu.Run();
		}

		public virtual void Run()
		{
			// The control is added before TaskInitialize and removed only after Terminate, so
			// child programs created during the task run while it is on the stack.
			executionControl = new ExecutionControl('M', true, false, true, false);
			FormStack.Stack.Add(executionControl);
			TaskInitialize();
			// dataCounter becomes the row number passed to RowLoadData, which also stores it as
			// CurrentDataRow.
			for (int dataCounter = 0; RowLoadData(dataCounter); dataCounter++)
			{
				RowInitialize();
				executionControl.ApplicationEvents();
			}
			TaskFinalize();
			Terminate();
			FormStack.Stack.Remove(executionControl);
		}

		/// <summary>
		/// A null argument leaves the current value in place; a given one goes straight to the
		/// backing field, bypassing the dirty flag and events. For example, Run(2024, null, null,
		/// true, null, null, null) sets only the year and P_Czy_slownik before the plain Run
		/// starts.
		/// </summary>
		public virtual void Run(int? ParamPAR_Rok, int? ParamRET_SyZak, int? ParamRET_SyStan, bool? ParamP_Czy_slownik, bool? ParamP_Range, int? ParamP_Range_Od, int? ParamP_Range_Do)
		{
			if(ParamPAR_Rok.HasValue)
				PAR_Rok.field_Rok = ParamPAR_Rok.Value;
			if(ParamRET_SyZak.HasValue)
				RET_SyZak.field_SY_zakladu_Z = ParamRET_SyZak.Value;
			if(ParamRET_SyStan.HasValue)
				RET_SyStan.field_Konto_anal_ = ParamRET_SyStan.Value;
			if(ParamP_Czy_slownik.HasValue)
				field_P_Czy_slownik = ParamP_Czy_slownik.Value;
			if(ParamP_Range.HasValue)
				field_P_Range = ParamP_Range.Value;
			if(ParamP_Range_Od.HasValue)
				P_Range_Od.field_SY_zakladu_Z = ParamP_Range_Od.Value;
			if(ParamP_Range_Do.HasValue)
				P_Range_Do.field_SY_zakladu_Z = ParamP_Range_Do.Value;
			Run();
		}

		/// <summary>
		/// Same as the longer overload, but covers only the first four values.
		/// </summary>
		public virtual void Run(int? ParamPAR_Rok, int? ParamRET_SyZak, int? ParamRET_SyStan, bool? ParamP_Czy_slownik)
		{
			if(ParamPAR_Rok.HasValue)
				PAR_Rok.field_Rok = ParamPAR_Rok.Value;
			if(ParamRET_SyZak.HasValue)
				RET_SyZak.field_SY_zakladu_Z = ParamRET_SyZak.Value;
			if(ParamRET_SyStan.HasValue)
				RET_SyStan.field_Konto_anal_ = ParamRET_SyStan.Value;
			if(ParamP_Czy_slownik.HasValue)
				field_P_Czy_slownik = ParamP_Czy_slownik.Value;
			Run();
		}

		/// <summary>
		/// Same as the longer overload, but without the range bounds.
		/// </summary>
		public virtual void Run(int? ParamPAR_Rok, int? ParamRET_SyZak, int? ParamRET_SyStan, bool? ParamP_Czy_slownik, bool? ParamP_Range)
		{
			if(ParamPAR_Rok.HasValue)
				PAR_Rok.field_Rok = ParamPAR_Rok.Value;
			if(ParamRET_SyZak.HasValue)
				RET_SyZak.field_SY_zakladu_Z = ParamRET_SyZak.Value;
			if(ParamRET_SyStan.HasValue)
				RET_SyStan.field_Konto_anal_ = ParamRET_SyStan.Value;
			if(ParamP_Czy_slownik.HasValue)
				field_P_Czy_slownik = ParamP_Czy_slownik.Value;
			if(ParamP_Range.HasValue)
				field_P_Range = ParamP_Range.Value;
			Run();
		}

		/// <summary>
		/// Children are terminated in field order, and CloseForm is then called on the same
		/// children.
		/// </summary>
		public virtual void Terminate()
		{
			if(TaskPierwszy_link != null)
				TaskPierwszy_link.Terminate();
			if(TaskObsluga_wykazu != null)
				TaskObsluga_wykazu.Terminate();
			if(ProgPlusiZapisz_START_pozycja_menu_PR != null)
				ProgPlusiZapisz_START_pozycja_menu_PR.Terminate();
			if(ProgPlusDaj_Rok_ZENREREX != null)
				ProgPlusDaj_Rok_ZENREREX.Terminate();
			if(ProgDaj_parametry_Wpisz_domyslne != null)
				ProgDaj_parametry_Wpisz_domyslne.Terminate();
			if(ProgPlusiZapisz_STOP_pozycja_menu_PR != null)
				ProgPlusiZapisz_STOP_pozycja_menu_PR.Terminate();

			CloseForm();
		}

		/// <summary>
		/// Only forwards CloseForm to children that exist; this class shows no form of its own
		/// here.
		/// </summary>
		public virtual void CloseForm()
		{
			if(TaskPierwszy_link != null)
				TaskPierwszy_link.CloseForm();
			if(TaskObsluga_wykazu != null)
				TaskObsluga_wykazu.CloseForm();
			if(ProgPlusiZapisz_START_pozycja_menu_PR != null)
				ProgPlusiZapisz_START_pozycja_menu_PR.CloseForm();
			if(ProgPlusDaj_Rok_ZENREREX != null)
				ProgPlusDaj_Rok_ZENREREX.CloseForm();
			if(ProgDaj_parametry_Wpisz_domyslne != null)
				ProgDaj_parametry_Wpisz_domyslne.CloseForm();
			if(ProgPlusiZapisz_STOP_pozycja_menu_PR != null)
				ProgPlusiZapisz_STOP_pozycja_menu_PR.CloseForm();
		}

		/// <summary>
		/// Keys are disabled while the row loads and re-enabled on every return path.
		/// </summary>
		public virtual bool RowLoadData(int RowNumber)
		{
			executionControl.DisableKeys = true;
			bool result;
			// Exit is wanted when v_modyfikacja is false or PoolEscKey reports Escape; || skips
			// polling the key once the flag already asks to exit.
			bool exitFromRepeater = !v_modyfikacja;
			exitFromRepeater = exitFromRepeater || Keyboard.PoolEscKey();
			// When CurrentDataRow is -1 the exit check is skipped, so that row always loads.
			// Trace: row 0 loads with v_modyfikacja true and CurrentDataRow becomes 0;
			// RowInitialize clears the flag; at row 1 exitFromRepeater is true and 0 is not -1, so
			// it returns false.
			if (executionControl.CurrentDataRow != -1)
				if (exitFromRepeater)
				{
					executionControl.DisableKeys = false;
					return false;
				}
			result = DataInitialize(RowNumber);
			// Recorded before the result is checked, so even a failed load moves CurrentDataRow
			// away from -1.
			executionControl.CurrentDataRow = RowNumber;
			if (result)
			{
				ResetDirty();
				executionControl.DisableKeys = false;
				return true;
			}
			ResetDirty();
			executionControl.DisableKeys = false;
			return false;
		}

		/// <summary>
		/// Always true, so the number of rows depends only on the exit check in RowLoadData.
		/// </summary>
		public virtual bool DataInitialize(int RowNumber)
		{
			return true;
		}

		/// <summary>
		/// Passes sendKeyBack to each existing child in field order, skipping TaskObsluga_wykazu,
		/// and returns false whatever they do.
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			if(TaskPierwszy_link != null)
				TaskPierwszy_link.ProcessKeys(sendKeyBack);
			if(ProgPlusiZapisz_START_pozycja_menu_PR != null)
				ProgPlusiZapisz_START_pozycja_menu_PR.ProcessKeys(sendKeyBack);
			if(ProgPlusDaj_Rok_ZENREREX != null)
				ProgPlusDaj_Rok_ZENREREX.ProcessKeys(sendKeyBack);
			if(ProgDaj_parametry_Wpisz_domyslne != null)
				ProgDaj_parametry_Wpisz_domyslne.ProcessKeys(sendKeyBack);
			if(ProgPlusiZapisz_STOP_pozycja_menu_PR != null)
				ProgPlusiZapisz_STOP_pozycja_menu_PR.ProcessKeys(sendKeyBack);
			return false;
		}
	}
}
