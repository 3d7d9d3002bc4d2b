/*
 * Runs the kind-of-assets dictionary under a menu-type control ('M'). It logs a start entry
 * through the START helper, fixes the year and the starting symbol, then opens Obsluga_wykazu in a
 * loop. Each pass clears v0_modyfikacja, so the list opens again only when that pass set the flag
 * and no Esc is pending; v0_SyRoMaj and v0_klucz carry the place and order from one pass to the
 * next. After the loop the STOP helper runs, and then every helper that was created is terminated.
 */
using System;
using KMPRuntime.Attribute;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using RalsaDex;
using ZenteNor.AllPrograms;

namespace ZenteNor.P_SRoMaj
{
	/// <summary>
	/// The dictionary of the kinds of assets (AMRoMaj) of a year: the year comes from PAR_Rok, or the
	/// working year when none is given. The list Obsluga_wykazu opens at v0_SyRoMaj (the caller's
	/// RET_SyRoMaj) in the order of v0_klucz (1 symbol, 2 name, 3 group); while the list asks for it
	/// (v0_modyfikacja, set by a save or a search) it is opened again at the new place. As a picker
	/// (P_Slownik) the chosen symbol goes back in RET_SyRoMaj.
	/// </summary>
	public class P_SRoMaj : IP_SRoMaj
	{
		public ExecutionControl executionControl;
		public FieldStack reflect;
		private const string format_P_Slownik = "X";
		public bool field_P_Slownik;
		public bool isDirty_P_Slownik;
		private const string format_v0_modyfikacja = "X";
		public bool field_v0_modyfikacja;
		public bool isDirty_v0_modyfikacja;
		/// <summary>
		/// "#" is the format v0_klucz_String uses to turn the order number into text and back.
		/// </summary>
		private const string format_v0_klucz = "#";
		public int field_v0_klucz;
		public bool isDirty_v0_klucz;
		[ParentProgram(true, true)]
		public object parent;
		/// <summary>
		/// Replaced on every pass of the Run loop; only the most recent list stays referenced.
		/// </summary>
		public Obsluga_wykazu TaskObsluga_wykazu;
		public IPlusiZapisz_START_pozycja_menu_PR ProgPlusiZapisz_START_pozycja_menu_PR;
		/// <summary>
		/// Created only when no year was passed in; the START and STOP helpers are always created
		/// by Run.
		/// </summary>
		public IPlusDaj_Rok_ZENREREX ProgPlusDaj_Rok_ZENREREX;
		public IPlusiZapisz_STOP_pozycja_menu_PR ProgPlusiZapisz_STOP_pozycja_menu_PR;
		private DataRok data_PAR_Rok = new DataRok();
		private DataSySlownik data_RET_SyRoMaj = new DataSySlownik();
		private DataRok data_v0_Rok = new DataRok();
		private DataSySlownik data_v0_SyRoMaj = new DataSySlownik();
		private Datanazwa_1 data_v0_NaRoMaj = new Datanazwa_1();
		private DataSySlownik data_v0_SyGrRoMaj = new DataSySlownik();

		public P_SRoMaj()
		{
			RegisterFields();
		}

		public P_SRoMaj(object parentControl)
		{
			parent = parentControl;
			RegisterFields();
		}

		public virtual DataRok PAR_Rok { get { return data_PAR_Rok; } }
		public virtual DataSySlownik RET_SyRoMaj { get { return data_RET_SyRoMaj; } }
		public virtual DataRok v0_Rok { get { return data_v0_Rok; } }
		/// <summary>The symbol the list stands at; Edycja and Szukaj leave theirs here.</summary>
		public virtual DataSySlownik v0_SyRoMaj { get { return data_v0_SyRoMaj; } }
		public virtual Datanazwa_1 v0_NaRoMaj { get { return data_v0_NaRoMaj; } }
		public virtual DataSySlownik v0_SyGrRoMaj { get { return data_v0_SyGrRoMaj; } }

		public virtual string FormatP_Slownik { get { return format_P_Slownik; } }
		public event EventHandler eventUpdate_P_Slownik;
		/// <summary>True when the list is opened to pick an entry.</summary>
		public virtual bool P_Slownik
		{
			get { return field_P_Slownik; }
			set { if (field_P_Slownik != value) { field_P_Slownik = value; isDirty_P_Slownik = true; eventUpdate_P_Slownik?.Invoke(this, null); } }
		}
		public virtual string P_Slownik_String
		{
			get { return Language.Str(P_Slownik, format_P_Slownik); }
			set { P_Slownik = Language.ValBool(value, format_P_Slownik); }
		}

		public virtual string Formatv0_modyfikacja { get { return format_v0_modyfikacja; } }
		public event EventHandler eventUpdate_v0_modyfikacja;
		/// <summary>Set when the list is to be opened again (a save, a search).</summary>
		public virtual bool v0_modyfikacja
		{
			get { return field_v0_modyfikacja; }
			set { if (field_v0_modyfikacja != value) { field_v0_modyfikacja = value; isDirty_v0_modyfikacja = true; eventUpdate_v0_modyfikacja?.Invoke(this, null); } }
		}
		public virtual string v0_modyfikacja_String
		{
			get { return Language.Str(v0_modyfikacja, format_v0_modyfikacja); }
			set { v0_modyfikacja = Language.ValBool(value, format_v0_modyfikacja); }
		}

		public virtual string Formatv0_klucz { get { return format_v0_klucz; } }
		public event EventHandler eventUpdate_v0_klucz;
		/// <summary>The order of the list: 1 by symbol, 2 by name, 3 by group.</summary>
		public virtual int v0_klucz
		{
			get { return field_v0_klucz; }
			set { if (field_v0_klucz != value) { field_v0_klucz = value; isDirty_v0_klucz = true; eventUpdate_v0_klucz?.Invoke(this, null); } }
		}
		public virtual string v0_klucz_String
		{
			get { return Language.Str(v0_klucz, format_v0_klucz); }
			set { v0_klucz = Language.ValInt(value, format_v0_klucz); }
		}

		private void RegisterFields()
		{
			reflect = new FieldStack(this, true);
			data_PAR_Rok.Register(reflect, "PAR Rok");
			data_RET_SyRoMaj.Register(reflect, "RET SyRoMaj");
			// Registered under these names, each with a getter, a setter that raises the event, a
			// raw field writer and a dirty-flag reader.
			reflect.Register("P Slownik", null, typeof(bool), delegate { return P_Slownik; }, delegate (object val) { P_Slownik = (bool)val; }, delegate (object val) { field_P_Slownik = (bool)val; }, delegate { return isDirty_P_Slownik; });
			data_v0_Rok.Register(reflect, "v0-Rok");
			data_v0_SyRoMaj.Register(reflect, "v0-SyRoMaj");
			data_v0_NaRoMaj.Register(reflect, "v0-NaRoMaj");
			data_v0_SyGrRoMaj.Register(reflect, "v0-SyGrRoMaj");
			reflect.Register("v0-klucz", null, typeof(int), delegate { return v0_klucz; }, delegate (object val) { v0_klucz = (int)val; }, delegate (object val) { field_v0_klucz = (int)val; }, delegate { return isDirty_v0_klucz; });
			reflect.Register("v0-modyfikacja", null, typeof(bool), delegate { return v0_modyfikacja; }, delegate (object val) { v0_modyfikacja = (bool)val; }, delegate (object val) { field_v0_modyfikacja = (bool)val; }, delegate { return isDirty_v0_modyfikacja; });
		}

		public static P_SRoMaj Provide(object parentControl = null)
		{
			return new P_SRoMaj(parentControl);
		}

		/// <summary>Takes the year (the working one when none is given) and the symbol to start at, in symbol order.</summary>
		private void TaskInitialize()
		{
			// The START entry is logged before anything else in the run; its counterpart STOP runs
			// only after the list loop ends.
			ProgPlusiZapisz_START_pozycja_menu_PR = ClassRepository.Repository.Provide<IPlusiZapisz_START_pozycja_menu_PR>(this);
			ProgPlusiZapisz_START_pozycja_menu_PR.Run();
			v0_Rok.Rok = PAR_Rok.Rok;
			if (v0_Rok.Rok == 0)
			{
				ProgPlusDaj_Rok_ZENREREX = ClassRepository.Repository.Provide<IPlusDaj_Rok_ZENREREX>(this);
				// v0_Rok.Rok is 0 when passed in here; the working year is read back from RET_Rok.
				ProgPlusDaj_Rok_ZENREREX.Run(v0_Rok.Rok);
				v0_Rok.Rok = ProgPlusDaj_Rok_ZENREREX.RET_Rok.Rok;
			}
			v0_SyRoMaj.SySlownik = RET_SyRoMaj.SySlownik;
			// The order is set back to symbol order on every run; an order chosen in an earlier
			// run is not kept.
			v0_klucz = 1;
		}

		public virtual void Run()
		{
			// The flags differ from those of the quiet checks ('Q', false, false, false, true)
			// used by this dictionary's sub-tasks.
			executionControl = new ExecutionControl('M', true, false, true, false);
			FormStack.Stack.Add(executionControl);
			TaskInitialize();
			do
			{
				// Cleared before each pass, so only a save or search made during this pass can
				// keep the loop going.
				v0_modyfikacja = false;
				if (TaskObsluga_wykazu != null)
					TaskObsluga_wykazu.Terminate();
				// Each pass builds a new list, which opens at the current v0_SyRoMaj in v0_klucz
				// order. Example: a search leaves its symbol in v0_SyRoMaj and sets the flag, and
				// the next pass opens there.
				TaskObsluga_wykazu = Obsluga_wykazu.Provide(this);
				TaskObsluga_wykazu.Run();
				// Pending application events are processed before the loop condition is checked.
				executionControl.ApplicationEvents();
			}
			while (v0_modyfikacja && !Keyboard.PoolEscKey());
			// Reached on both ways out of the loop, so every run logs a STOP entry.
			ProgPlusiZapisz_STOP_pozycja_menu_PR = ClassRepository.Repository.Provide<IPlusiZapisz_STOP_pozycja_menu_PR>(this);
			ProgPlusiZapisz_STOP_pozycja_menu_PR.Run();
			Terminate();
			FormStack.Stack.Remove(executionControl);
		}

		public virtual void Run(int? ParamPAR_Rok, string ParamRET_SyRoMaj)
		{
			Run(ParamPAR_Rok, ParamRET_SyRoMaj, null);
		}

		public virtual void Run(int? ParamPAR_Rok, string ParamRET_SyRoMaj, bool? ParamP_Slownik)
		{
			if (ParamPAR_Rok != null)
				PAR_Rok.field_Rok = ParamPAR_Rok.Value;
			// A null symbol keeps the current RET_SyRoMaj; any other value is formatted by
			// ZeroStr.
			if (ParamRET_SyRoMaj != null)
				RET_SyRoMaj.field_SySlownik = Language.ZeroStr(ParamRET_SyRoMaj, RET_SyRoMaj.FormatSySlownik);
			if (ParamP_Slownik != null)
				field_P_Slownik = ParamP_Slownik.Value;
			Run();
		}

		public virtual void Terminate()
		{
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

		/// <summary>
		/// Only the list is closed here; the helpers are ended in Terminate, which calls this
		/// afterwards.
		/// </summary>
		public virtual void CloseForm()
		{
			if (TaskObsluga_wykazu != null)
				TaskObsluga_wykazu.CloseForm();
		}

		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			// Only the year helper gets the keys; the list is not forwarded to, and the result is
			// always false.
			if (ProgPlusDaj_Rok_ZENREREX != null)
				ProgPlusDaj_Rok_ZENREREX.ProcessKeys(sendKeyBack);
			return false;
		}
	}
}
