using System;
using KMPRuntime.Attribute;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using RalsaDex;
using ZenteNor.AllPrograms;

namespace ZenteNor.P_Dostawcy
{
	/// <summary>
	/// The supplier register (AMSlDost) of a year: the menu job and the picker of IP_Dostawcy. The
	/// year comes from PAR_Rok, or the working year when none is given. The list Obsluga_wykazu opens
	/// at v0_Kod_dostawcy (the caller's RET_Kod_dostawcy) in the order of v_klucz (1 code, 2 name,
	/// 3 city and street); while the list asks for it (v_Modyfikacja, set by a save, a search or a new
	/// order) it is opened again at the new place. As a picker (P_Czy_slownik) the chosen supplier
	/// goes back in RET_Kod_dostawcy.
	/// </summary>
	public class P_Dostawcy : IP_Dostawcy
	{
		public ExecutionControl executionControl;
		public FieldStack reflect;
		private const string format_P_Czy_slownik = @"X";
		public bool field_P_Czy_slownik = default(bool);
		public bool isDirty_P_Czy_slownik = false;
		private const string format_v_Modyfikacja = @"X";
		public bool field_v_Modyfikacja = default(bool);
		public bool isDirty_v_Modyfikacja = false;
		private const string format_v_klucz = @"#";
		public int field_v_klucz = 0;
		public bool isDirty_v_klucz = false;
		private const string format_v0_Regon1 = @"XXXXXXXXXXXXXXX";
		public string field_v0_Regon1 = Language.ZeroStr("", format_v0_Regon1);
		public bool isDirty_v0_Regon1 = false;
		[ParentProgram(true, true)]
		public object parent;
		public Obsluga_wykazu TaskObsluga_wykazu;
		public IPlusiZapisz_START_pozycja_menu_PR ProgPlusiZapisz_START_pozycja_menu_PR;
		public IPlusDaj_Rok_ZENREREX ProgPlusDaj_Rok_ZENREREX;
		public IPlusiZapisz_STOP_pozycja_menu_PR ProgPlusiZapisz_STOP_pozycja_menu_PR;
		private DataRok data_PAR_Rok = new DataRok();
		private DataKonto_anal_ data_RET_Kod_dostawcy = new DataKonto_anal_();
		private DataRok data_v0_Rok = new DataRok();
		private DataKonto_anal_ data_v0_Kod_dostawcy = new DataKonto_anal_();
		private Datanazwa_1 data_v0_Nazwa = new Datanazwa_1();
		private DataMiasto data_v0_Miasto = new DataMiasto();
		private DataUlica data_v0_Ulica = new DataUlica();

		public P_Dostawcy()
		{
			RegisterFields();
		}

		public P_Dostawcy(object parentControl)
		{
			parent = parentControl;
			RegisterFields();
		}

		public virtual DataRok PAR_Rok { get { return data_PAR_Rok; } }
		public virtual DataKonto_anal_ RET_Kod_dostawcy { get { return data_RET_Kod_dostawcy; } }
		public virtual DataRok v0_Rok { get { return data_v0_Rok; } }
		/// <summary>The supplier the list stands at (with its name, city, street and REGON).</summary>
		public virtual DataKonto_anal_ v0_Kod_dostawcy { get { return data_v0_Kod_dostawcy; } }
		public virtual Datanazwa_1 v0_Nazwa { get { return data_v0_Nazwa; } }
		public virtual DataMiasto v0_Miasto { get { return data_v0_Miasto; } }
		public virtual DataUlica v0_Ulica { get { return data_v0_Ulica; } }

		public virtual string Formatv0_Regon1 { get { return format_v0_Regon1; } }
		public virtual string v0_Regon1
		{
			get { return field_v0_Regon1; }
			set
			{
				if (field_v0_Regon1 != Language.ZeroStr(value, format_v0_Regon1))
				{
					field_v0_Regon1 = Language.ZeroStr(value, format_v0_Regon1);
					isDirty_v0_Regon1 = true;
					if (eventUpdate_v0_Regon1 != null) eventUpdate_v0_Regon1(this, null);
				}
			}
		}

		public virtual string FormatP_Czy_slownik { get { return format_P_Czy_slownik; } }
		/// <summary>True when the list is opened to pick a supplier.</summary>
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

		public virtual string Formatv_Modyfikacja { get { return format_v_Modyfikacja; } }
		/// <summary>Set when the list is to be opened again (after a save, a search or a new order).</summary>
		public virtual bool v_Modyfikacja
		{
			get { return field_v_Modyfikacja; }
			set
			{
				if (field_v_Modyfikacja != value)
				{
					field_v_Modyfikacja = value;
					isDirty_v_Modyfikacja = true;
					if (eventUpdate_v_Modyfikacja != null) eventUpdate_v_Modyfikacja(this, null);
				}
			}
		}
		public virtual string v_Modyfikacja_String
		{
			get { return Language.Str(v_Modyfikacja, format_v_Modyfikacja); }
			set { v_Modyfikacja = Language.ValBool(value, format_v_Modyfikacja); }
		}

		public virtual string Formatv_klucz { get { return format_v_klucz; } }
		/// <summary>The order of the list: the key number of AMSlDost.</summary>
		public virtual int v_klucz
		{
			get { return field_v_klucz; }
			set
			{
				if (field_v_klucz != value)
				{
					field_v_klucz = value;
					isDirty_v_klucz = true;
					if (eventUpdate_v_klucz != null) eventUpdate_v_klucz(this, null);
				}
			}
		}
		public virtual string v_klucz_String
		{
			get { return Language.Str(v_klucz, format_v_klucz); }
			set { v_klucz = Language.ValInt(value, format_v_klucz); }
		}

		public event EventHandler eventUpdate_P_Czy_slownik;
		public event EventHandler eventUpdate_v_Modyfikacja;
		public event EventHandler eventUpdate_v_klucz;
		public event EventHandler eventUpdate_v0_Regon1;

		private void RegisterFields()
		{
			reflect = new FieldStack(this, true);
			data_PAR_Rok.Register(reflect, "PAR Rok");
			data_RET_Kod_dostawcy.Register(reflect, "RET Kod dostawcy");
			reflect.Register("P Czy slownik", null, typeof(bool), delegate () { return P_Czy_slownik; }, delegate (object val) { P_Czy_slownik = (bool)val; }, delegate (object val) { field_P_Czy_slownik = (bool)val; }, delegate () { return isDirty_P_Czy_slownik; });
			reflect.Register("v-Modyfikacja", null, typeof(bool), delegate () { return v_Modyfikacja; }, delegate (object val) { v_Modyfikacja = (bool)val; }, delegate (object val) { field_v_Modyfikacja = (bool)val; }, delegate () { return isDirty_v_Modyfikacja; });
			reflect.Register("v-klucz", null, typeof(int), delegate () { return v_klucz; }, delegate (object val) { v_klucz = (int)val; }, delegate (object val) { field_v_klucz = (int)val; }, delegate () { return isDirty_v_klucz; });
			data_v0_Rok.Register(reflect, "v0-Rok");
			data_v0_Kod_dostawcy.Register(reflect, "v0-Kod dostawcy");
			data_v0_Nazwa.Register(reflect, "v0-Nazwa");
			data_v0_Miasto.Register(reflect, "v0-Miasto");
			data_v0_Ulica.Register(reflect, "v0-Ulica");
			reflect.Register("v0-Regon1", null, typeof(string), delegate () { return v0_Regon1; }, delegate (object val) { v0_Regon1 = (string)val; }, delegate (object val) { field_v0_Regon1 = (string)val; }, delegate () { return isDirty_v0_Regon1; });
		}

		public static P_Dostawcy Provide(object parentControl)
		{
			return new P_Dostawcy(parentControl);
		}

		/// <summary>
		/// Logs the menu entry, takes the year (PAR_Rok, else the working year) and the supplier to
		/// start at (RET_Kod_dostawcy), and orders the list by code.
		/// </summary>
		private void TaskInitialize()
		{
			ProgPlusiZapisz_START_pozycja_menu_PR = ClassRepository.Repository.Provide<IPlusiZapisz_START_pozycja_menu_PR>(this);
			ProgPlusiZapisz_START_pozycja_menu_PR.Run();
			v0_Rok.Rok = PAR_Rok.Rok;
			if (PAR_Rok.Rok == 0)
			{
				ProgPlusDaj_Rok_ZENREREX = ClassRepository.Repository.Provide<IPlusDaj_Rok_ZENREREX>(this);
				ProgPlusDaj_Rok_ZENREREX.Run(v0_Rok.Rok);
				v0_Rok.Rok = ProgPlusDaj_Rok_ZENREREX.RET_Rok.Rok;
			}
			v0_Kod_dostawcy.Konto_anal_ = RET_Kod_dostawcy.Konto_anal_;
			v_Modyfikacja = true;
			v_klucz = 1;
		}

		private void TaskFinalize()
		{
			ProgPlusiZapisz_STOP_pozycja_menu_PR = ClassRepository.Repository.Provide<IPlusiZapisz_STOP_pozycja_menu_PR>(this);
			ProgPlusiZapisz_STOP_pozycja_menu_PR.Run();
		}

		/// <summary>Opens the list once; it sets v_Modyfikacja again when it is to be reopened.</summary>
		private void RowInitialize()
		{
			v_Modyfikacja = false;
			if (TaskObsluga_wykazu != null)
				TaskObsluga_wykazu.Terminate();
			TaskObsluga_wykazu = Obsluga_wykazu.Provide(this);
			TaskObsluga_wykazu.Run();
		}

		public virtual void Run()
		{
			executionControl = new ExecutionControl('M', true, false, true, false);
			FormStack.Stack.Add(executionControl);
			TaskInitialize();
			for (int dataCounter = 0; RowLoadData(dataCounter); dataCounter++)
			{
				RowInitialize();
				executionControl.ApplicationEvents();
			}
			TaskFinalize();
			Terminate();
			FormStack.Stack.Remove(executionControl);
		}

		/// <summary>Null arguments leave the current value unchanged.</summary>
		public virtual void Run(int? ParamPAR_Rok, int? ParamRET_Kod_dostawcy, bool? ParamP_Czy_slownik)
		{
			if (ParamPAR_Rok.HasValue)
				PAR_Rok.field_Rok = ParamPAR_Rok.Value;
			if (ParamRET_Kod_dostawcy.HasValue)
				RET_Kod_dostawcy.field_Konto_anal_ = ParamRET_Kod_dostawcy.Value;
			if (ParamP_Czy_slownik.HasValue)
				field_P_Czy_slownik = ParamP_Czy_slownik.Value;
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

		/// <summary>The first pass always runs; another one only while v_Modyfikacja is set and no Esc waits.</summary>
		public virtual bool RowLoadData(int RowNumber)
		{
			executionControl.DisableKeys = true;
			bool exitFromRepeater = !v_Modyfikacja || Keyboard.PoolEscKey();
			if (executionControl.CurrentDataRow != -1 && exitFromRepeater)
			{
				executionControl.DisableKeys = false;
				return false;
			}
			executionControl.CurrentDataRow = RowNumber;
			executionControl.DisableKeys = false;
			return true;
		}

		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			if (TaskObsluga_wykazu != null)
				TaskObsluga_wykazu.ProcessKeys(sendKeyBack);
			return false;
		}
	}
}
