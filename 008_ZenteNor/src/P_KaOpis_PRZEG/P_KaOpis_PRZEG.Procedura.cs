/*
 * Runs a browse of asset cards. Run creates an ExecutionControl, pushes it on FormStack and calls
 * TaskInitialize. TaskInitialize logs the menu start, fills in a missing base and operator, builds
 * and centres the header, fetches the working year, runs Pierwszy_Link and reads the WIELEPRZ
 * parameter. A loop then opens Browse once per pass for as long as the browse leaves v_modyfikacja
 * set. Every value lives either in a typed data holder or in a field, dirty flag and update event
 * triple, and all of them are registered by display name in one FieldStack. Child programs are
 * created on first use, so Terminate and CloseForm shut down only the ones that exist.
 */
using System;
using KMPRuntime.Attribute;
using KMPRuntime.Auth;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using RalsaDex;
using ZenteNor.AllPrograms;

namespace ZenteNor.P_KaOpis_PRZEG
{
	/// <summary>
	/// The browse of the descriptive asset cards (base KAOPIS): the menu job and the picker of
	/// IP_KaOpis_PRZEG. Pierwszy_Link finds the period and asset to open at (P_Rok, P_Mc, RET_KRST,
	/// RET_NrInw, else the latest period), and the browse Browse lists the assets of that period in
	/// the order of v_klucz; while the browse asks for it (v_modyfikacja, set by a search, a new
	/// order or a filter) it is opened again at the new place. As a picker (P_Czy_slownik) the
	/// chosen asset goes back in RET_KRST and RET_NrInw. The header shows the base and the operator
	/// of the browse definition, as in the card browse.
	/// </summary>
	public class P_KaOpis_PRZEG : IP_KaOpis_PRZEG
	{
		/// <summary>
		/// Created anew by every Run call and kept on FormStack until that run ends; RowLoadData
		/// reads its CurrentDataRow to tell the first pass from later ones.
		/// </summary>
		public ExecutionControl executionControl;
		/// <summary>
		/// Built in RegisterFields, which every constructor calls, so it always exists before Run.
		/// </summary>
		public FieldStack reflect;
		[ParentProgram(true, true)]
		public object parent;
		/// <summary>
		/// Created once in TaskInitialize; stays null if Run was never called, which is why
		/// Terminate and CloseForm test it.
		/// </summary>
		public Pierwszy_Link TaskPierwszy_Link;
		/// <summary>
		/// Replaced on every pass of the Run loop; RowInitialize terminates the previous instance
		/// before it provides a new one.
		/// </summary>
		public Browse TaskBrowse;
		/// <summary>
		/// These program references are provided only when TaskInitialize or TaskFinalize first
		/// needs them and stay null before that, hence the null checks in Terminate and CloseForm.
		/// </summary>
		public IPlusiZapisz_START_pozycja_menu_PR ProgPlusiZapisz_START_pozycja_menu_PR;
		public IPlusCentruj_tekst_PROC ProgPlusCentruj_tekst_PROC;
		public IPlusDaj_Rok_ZENREREX ProgPlusDaj_Rok_ZENREREX;
		public IDaj_parametry_Wpisz_domyslne ProgDaj_parametry_Wpisz_domyslne;
		public IPlusiZapisz_STOP_pozycja_menu_PR ProgPlusiZapisz_STOP_pozycja_menu_PR;
		private const string format_P_Czy_slownik = @"X";
		/// <summary>
		/// Each plain field comes with a dirty flag and an update event; only the property setter
		/// sets the flag and raises the event, so writes straight to field_ stay silent.
		/// </summary>
		public bool field_P_Czy_slownik = default(bool);
		public bool isDirty_P_Czy_slownik = false;
		private const string format_v_modyfikacja = @"X";
		public bool field_v_modyfikacja = default(bool);
		public bool isDirty_v_modyfikacja = false;
		private const string format_v_1_ = @"X";
		public bool field_v_1_ = default(bool);
		public bool isDirty_v_1_ = false;
		private const string format_v_2_ = @"X";
		public bool field_v_2_ = default(bool);
		public bool isDirty_v_2_ = false;
		private const string format_v_3_ = @"X";
		public bool field_v_3_ = default(bool);
		public bool isDirty_v_3_ = false;
		private const string format_v_4_ = @"X";
		public bool field_v_4_ = default(bool);
		public bool isDirty_v_4_ = false;
		private const string format_v_5_ = @"X";
		public bool field_v_5_ = default(bool);
		public bool isDirty_v_5_ = false;
		private const string format_v_6_ = @"X";
		public bool field_v_6_ = default(bool);
		public bool isDirty_v_6_ = false;
		private const string format_v_WielePrzerz = @"X";
		public bool field_v_WielePrzerz = default(bool);
		public bool isDirty_v_WielePrzerz = false;
		private const string format_v_klucz = @"#";
		public int field_v_klucz = 0;
		public bool isDirty_v_klucz = false;
		private const string format_v_naglowek = @"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
		/// <summary>
		/// Starts as the empty string normalized with the field's own format, the same
		/// normalization the setter applies, so even the initial value has the stored form.
		/// </summary>
		public string field_v_naglowek = Language.ZeroStr("", format_v_naglowek);
		public bool isDirty_v_naglowek = false;
		private const string format_v_kreska_Top = @"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
		public string field_v_kreska_Top = Language.ZeroStr("", format_v_kreska_Top);
		public bool isDirty_v_kreska_Top = false;
		private const string format_v_kreska_Mid = @"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
		public string field_v_kreska_Mid = Language.ZeroStr("", format_v_kreska_Mid);
		public bool isDirty_v_kreska_Mid = false;
		private const string format_v_kreska_Bottom = @"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
		public string field_v_kreska_Bottom = Language.ZeroStr("", format_v_kreska_Bottom);
		public bool isDirty_v_kreska_Bottom = false;
		private const string format_v_kreski_I = @"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
		public string field_v_kreski_I = Language.ZeroStr("", format_v_kreski_I);
		public bool isDirty_v_kreski_I = false;
		/// <summary>
		/// The typed holders are created once with the object and never replaced; the read-only
		/// properties below always hand out these same instances.
		/// </summary>
		private DataSySlownik data_P_Baza = new DataSySlownik();
		private DataOperator data_P_Ident = new DataOperator();
		private DataRok data_P_Rok = new DataRok();
		private DataMiesiac data_P_Mc = new DataMiesiac();
		private DataKRST data_RET_KRST = new DataKRST();
		private DataS_Indeks data_RET_NrInw = new DataS_Indeks();
		private DataRok data_v0_Rok = new DataRok();
		private DataNr_kolejny data_v_kol_od = new DataNr_kolejny();
		private DataRok data_v_Rok = new DataRok();
		private DataMiesiac data_v_Mc = new DataMiesiac();
		private DataKRST data_v_KRST = new DataKRST();
		private DataS_Indeks data_v_NrInw = new DataS_Indeks();
		private DataSY_zakladu_Z data_v_Zakl = new DataSY_zakladu_Z();
		private DataKonto_anal_ data_v_Stan = new DataKonto_anal_();
		private DataNZ_asortymentu data_v_Filtr = new DataNZ_asortymentu();

		/// <summary>
		/// Without a parent argument, parent stays null.
		/// </summary>
		public P_KaOpis_PRZEG()
		{
			RegisterFields();
		}

		public P_KaOpis_PRZEG(object parentControl)
		{
			parent = parentControl;
			RegisterFields();
		}

		/// <summary>
		/// Virtual so that a derived program can supply other holders; RegisterFields still
		/// registers the private instances.
		/// </summary>
		public virtual DataSySlownik P_Baza { get { return data_P_Baza; } }
		public virtual DataOperator P_Ident { get { return data_P_Ident; } }
		public virtual DataRok P_Rok { get { return data_P_Rok; } }
		public virtual DataMiesiac P_Mc { get { return data_P_Mc; } }
		public virtual DataKRST RET_KRST { get { return data_RET_KRST; } }
		public virtual DataS_Indeks RET_NrInw { get { return data_RET_NrInw; } }
		public virtual DataRok v0_Rok { get { return data_v0_Rok; } }
		public virtual DataNr_kolejny v_kol_od { get { return data_v_kol_od; } }
		public virtual DataRok v_Rok { get { return data_v_Rok; } }
		public virtual DataMiesiac v_Mc { get { return data_v_Mc; } }
		public virtual DataKRST v_KRST { get { return data_v_KRST; } }
		public virtual DataS_Indeks v_NrInw { get { return data_v_NrInw; } }
		public virtual DataSY_zakladu_Z v_Zakl { get { return data_v_Zakl; } }
		public virtual DataKonto_anal_ v_Stan { get { return data_v_Stan; } }
		public virtual DataNZ_asortymentu v_Filtr { get { return data_v_Filtr; } }

		public virtual string FormatP_Czy_slownik { get { return format_P_Czy_slownik; } }
		/// <summary>True when the browse is opened to pick an asset.</summary>
		public virtual bool P_Czy_slownik
		{
			get { return field_P_Czy_slownik; }
			set
			{
				// A value equal to the current one does nothing: no dirty flag and no event. A
				// handler on eventUpdate_P_Czy_slownik therefore runs once per real change.
				if (field_P_Czy_slownik != value)
				{
					field_P_Czy_slownik = value;
					isDirty_P_Czy_slownik = true;
					if (eventUpdate_P_Czy_slownik != null) eventUpdate_P_Czy_slownik(this, null);
				}
			}
		}
		/// <summary>
		/// Converts through format_P_Czy_slownik in both directions. Writing the text goes through
		/// the bool setter, so the dirty flag and the event follow the same change rule.
		/// </summary>
		public virtual string P_Czy_slownik_String
		{
			get { return Language.Str(P_Czy_slownik, format_P_Czy_slownik); }
			set { P_Czy_slownik = Language.ValBool(value, format_P_Czy_slownik); }
		}
		public virtual string Formatv_modyfikacja { get { return format_v_modyfikacja; } }
		/// <summary>Set when the browse is to be opened again (after a search, a new order or a filter).</summary>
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
		public virtual string Formatv_1_ { get { return format_v_1_; } }
		public virtual bool v_1_
		{
			get { return field_v_1_; }
			set
			{
				if (field_v_1_ != value)
				{
					field_v_1_ = value;
					isDirty_v_1_ = true;
					if (eventUpdate_v_1_ != null) eventUpdate_v_1_(this, null);
				}
			}
		}
		public virtual string v_1__String
		{
			get { return Language.Str(v_1_, format_v_1_); }
			set { v_1_ = Language.ValBool(value, format_v_1_); }
		}
		public virtual string Formatv_2_ { get { return format_v_2_; } }
		public virtual bool v_2_
		{
			get { return field_v_2_; }
			set
			{
				if (field_v_2_ != value)
				{
					field_v_2_ = value;
					isDirty_v_2_ = true;
					if (eventUpdate_v_2_ != null) eventUpdate_v_2_(this, null);
				}
			}
		}
		public virtual string v_2__String
		{
			get { return Language.Str(v_2_, format_v_2_); }
			set { v_2_ = Language.ValBool(value, format_v_2_); }
		}
		public virtual string Formatv_3_ { get { return format_v_3_; } }
		public virtual bool v_3_
		{
			get { return field_v_3_; }
			set
			{
				if (field_v_3_ != value)
				{
					field_v_3_ = value;
					isDirty_v_3_ = true;
					if (eventUpdate_v_3_ != null) eventUpdate_v_3_(this, null);
				}
			}
		}
		public virtual string v_3__String
		{
			get { return Language.Str(v_3_, format_v_3_); }
			set { v_3_ = Language.ValBool(value, format_v_3_); }
		}
		public virtual string Formatv_4_ { get { return format_v_4_; } }
		public virtual bool v_4_
		{
			get { return field_v_4_; }
			set
			{
				if (field_v_4_ != value)
				{
					field_v_4_ = value;
					isDirty_v_4_ = true;
					if (eventUpdate_v_4_ != null) eventUpdate_v_4_(this, null);
				}
			}
		}
		public virtual string v_4__String
		{
			get { return Language.Str(v_4_, format_v_4_); }
			set { v_4_ = Language.ValBool(value, format_v_4_); }
		}
		public virtual string Formatv_5_ { get { return format_v_5_; } }
		public virtual bool v_5_
		{
			get { return field_v_5_; }
			set
			{
				if (field_v_5_ != value)
				{
					field_v_5_ = value;
					isDirty_v_5_ = true;
					if (eventUpdate_v_5_ != null) eventUpdate_v_5_(this, null);
				}
			}
		}
		public virtual string v_5__String
		{
			get { return Language.Str(v_5_, format_v_5_); }
			set { v_5_ = Language.ValBool(value, format_v_5_); }
		}
		public virtual string Formatv_6_ { get { return format_v_6_; } }
		public virtual bool v_6_
		{
			get { return field_v_6_; }
			set
			{
				if (field_v_6_ != value)
				{
					field_v_6_ = value;
					isDirty_v_6_ = true;
					if (eventUpdate_v_6_ != null) eventUpdate_v_6_(this, null);
				}
			}
		}
		public virtual string v_6__String
		{
			get { return Language.Str(v_6_, format_v_6_); }
			set { v_6_ = Language.ValBool(value, format_v_6_); }
		}
		public virtual string Formatv_WielePrzerz { get { return format_v_WielePrzerz; } }
		/// <summary>The WIELEPRZ parameter of AMOR: the accounts of an asset may come from its transfer rows.</summary>
		public virtual bool v_WielePrzerz
		{
			get { return field_v_WielePrzerz; }
			set
			{
				if (field_v_WielePrzerz != value)
				{
					field_v_WielePrzerz = value;
					isDirty_v_WielePrzerz = true;
					if (eventUpdate_v_WielePrzerz != null) eventUpdate_v_WielePrzerz(this, null);
				}
			}
		}
		public virtual string v_WielePrzerz_String
		{
			get { return Language.Str(v_WielePrzerz, format_v_WielePrzerz); }
			set { v_WielePrzerz = Language.ValBool(value, format_v_WielePrzerz); }
		}
		public virtual string Formatv_klucz { get { return format_v_klucz; } }
		/// <summary>The order of the browse: the key number of AMNKaSTra.</summary>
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
		/// <summary>
		/// Parses with ValInt under format_v_klucz, and the int setter then decides whether this
		/// counts as a change.
		/// </summary>
		public virtual string v_klucz_String
		{
			get { return Language.Str(v_klucz, format_v_klucz); }
			set { v_klucz = Language.ValInt(value, format_v_klucz); }
		}
		public virtual string Formatv_naglowek { get { return format_v_naglowek; } }
		/// <summary>The header of the browse: base and operator, centred.</summary>
		public virtual string v_naglowek
		{
			get { return field_v_naglowek; }
			set
			{
				// The incoming text is normalized with the field's format both for the comparison
				// and for the store. The field therefore only ever holds normalized text, and two
				// inputs that normalize alike count as no change.
				if (field_v_naglowek != Language.ZeroStr(value, format_v_naglowek))
				{
					field_v_naglowek = Language.ZeroStr(value, format_v_naglowek);
					isDirty_v_naglowek = true;
					if (eventUpdate_v_naglowek != null) eventUpdate_v_naglowek(this, null);
				}
			}
		}
		public virtual string Formatv_kreska_Top { get { return format_v_kreska_Top; } }
		public virtual string v_kreska_Top
		{
			get { return field_v_kreska_Top; }
			set
			{
				if (field_v_kreska_Top != Language.ZeroStr(value, format_v_kreska_Top))
				{
					field_v_kreska_Top = Language.ZeroStr(value, format_v_kreska_Top);
					isDirty_v_kreska_Top = true;
					if (eventUpdate_v_kreska_Top != null) eventUpdate_v_kreska_Top(this, null);
				}
			}
		}
		public virtual string Formatv_kreska_Mid { get { return format_v_kreska_Mid; } }
		public virtual string v_kreska_Mid
		{
			get { return field_v_kreska_Mid; }
			set
			{
				if (field_v_kreska_Mid != Language.ZeroStr(value, format_v_kreska_Mid))
				{
					field_v_kreska_Mid = Language.ZeroStr(value, format_v_kreska_Mid);
					isDirty_v_kreska_Mid = true;
					if (eventUpdate_v_kreska_Mid != null) eventUpdate_v_kreska_Mid(this, null);
				}
			}
		}
		public virtual string Formatv_kreska_Bottom { get { return format_v_kreska_Bottom; } }
		public virtual string v_kreska_Bottom
		{
			get { return field_v_kreska_Bottom; }
			set
			{
				if (field_v_kreska_Bottom != Language.ZeroStr(value, format_v_kreska_Bottom))
				{
					field_v_kreska_Bottom = Language.ZeroStr(value, format_v_kreska_Bottom);
					isDirty_v_kreska_Bottom = true;
					if (eventUpdate_v_kreska_Bottom != null) eventUpdate_v_kreska_Bottom(this, null);
				}
			}
		}
		public virtual string Formatv_kreski_I { get { return format_v_kreski_I; } }
		public virtual string v_kreski_I
		{
			get { return field_v_kreski_I; }
			set
			{
				if (field_v_kreski_I != Language.ZeroStr(value, format_v_kreski_I))
				{
					field_v_kreski_I = Language.ZeroStr(value, format_v_kreski_I);
					isDirty_v_kreski_I = true;
					if (eventUpdate_v_kreski_I != null) eventUpdate_v_kreski_I(this, null);
				}
			}
		}

		/// <summary>
		/// Raised only from the property setters. The Run overloads and the raw-setter delegates in
		/// RegisterFields write field_ directly and raise nothing.
		/// </summary>
		public event EventHandler eventUpdate_P_Czy_slownik;
		public event EventHandler eventUpdate_v_modyfikacja;
		public event EventHandler eventUpdate_v_1_;
		public event EventHandler eventUpdate_v_2_;
		public event EventHandler eventUpdate_v_3_;
		public event EventHandler eventUpdate_v_4_;
		public event EventHandler eventUpdate_v_5_;
		public event EventHandler eventUpdate_v_6_;
		public event EventHandler eventUpdate_v_WielePrzerz;
		public event EventHandler eventUpdate_v_klucz;
		public event EventHandler eventUpdate_v_naglowek;
		public event EventHandler eventUpdate_v_kreska_Top;
		public event EventHandler eventUpdate_v_kreska_Mid;
		public event EventHandler eventUpdate_v_kreska_Bottom;
		public event EventHandler eventUpdate_v_kreski_I;

		/// <summary>
		/// Registers every value under its display name, spaces included. The typed holders
		/// register themselves, and each plain field passes four delegates: a getter, a setter that
		/// goes through the property, a raw setter that skips flag and event, and a dirty-flag
		/// query.
		/// </summary>
		private void RegisterFields()
		{
			reflect = new FieldStack(this, true);
			data_P_Baza.Register(reflect, "P Baza");
			data_P_Ident.Register(reflect, "P Ident");
			data_P_Rok.Register(reflect, "P Rok");
			data_P_Mc.Register(reflect, "P Mc");
			data_RET_KRST.Register(reflect, "RET KRST");
			data_RET_NrInw.Register(reflect, "RET NrInw");
			reflect.Register("P Czy slownik", null, typeof(bool), delegate () { return P_Czy_slownik; }, delegate (object val) { P_Czy_slownik = (bool)val; }, delegate (object val) { field_P_Czy_slownik = (bool)val; }, delegate () { return isDirty_P_Czy_slownik; });
			data_v0_Rok.Register(reflect, "v0-Rok");
			reflect.Register("v-naglowek", null, typeof(string), delegate () { return v_naglowek; }, delegate (object val) { v_naglowek = (string)val; }, delegate (object val) { field_v_naglowek = (string)val; }, delegate () { return isDirty_v_naglowek; });
			data_v_kol_od.Register(reflect, "v-kol od");
			reflect.Register("v-klucz", null, typeof(int), delegate () { return v_klucz; }, delegate (object val) { v_klucz = (int)val; }, delegate (object val) { field_v_klucz = (int)val; }, delegate () { return isDirty_v_klucz; });
			reflect.Register("v-modyfikacja", null, typeof(bool), delegate () { return v_modyfikacja; }, delegate (object val) { v_modyfikacja = (bool)val; }, delegate (object val) { field_v_modyfikacja = (bool)val; }, delegate () { return isDirty_v_modyfikacja; });
			data_v_Rok.Register(reflect, "v-Rok");
			data_v_Mc.Register(reflect, "v-Mc");
			data_v_KRST.Register(reflect, "v-KRST");
			data_v_NrInw.Register(reflect, "v-NrInw");
			data_v_Zakl.Register(reflect, "v-Zakl");
			data_v_Stan.Register(reflect, "v-Stan");
			reflect.Register("v       -1-", null, typeof(bool), delegate () { return v_1_; }, delegate (object val) { v_1_ = (bool)val; }, delegate (object val) { field_v_1_ = (bool)val; }, delegate () { return isDirty_v_1_; });
			reflect.Register("v       -2-", null, typeof(bool), delegate () { return v_2_; }, delegate (object val) { v_2_ = (bool)val; }, delegate (object val) { field_v_2_ = (bool)val; }, delegate () { return isDirty_v_2_; });
			reflect.Register("v       -3-", null, typeof(bool), delegate () { return v_3_; }, delegate (object val) { v_3_ = (bool)val; }, delegate (object val) { field_v_3_ = (bool)val; }, delegate () { return isDirty_v_3_; });
			reflect.Register("v       -4-", null, typeof(bool), delegate () { return v_4_; }, delegate (object val) { v_4_ = (bool)val; }, delegate (object val) { field_v_4_ = (bool)val; }, delegate () { return isDirty_v_4_; });
			reflect.Register("v       -5-", null, typeof(bool), delegate () { return v_5_; }, delegate (object val) { v_5_ = (bool)val; }, delegate (object val) { field_v_5_ = (bool)val; }, delegate () { return isDirty_v_5_; });
			reflect.Register("v       -6-", null, typeof(bool), delegate () { return v_6_; }, delegate (object val) { v_6_ = (bool)val; }, delegate (object val) { field_v_6_ = (bool)val; }, delegate () { return isDirty_v_6_; });
			reflect.Register("v-kreska   Top", null, typeof(string), delegate () { return v_kreska_Top; }, delegate (object val) { v_kreska_Top = (string)val; }, delegate (object val) { field_v_kreska_Top = (string)val; }, delegate () { return isDirty_v_kreska_Top; });
			reflect.Register("v-kreska   Mid", null, typeof(string), delegate () { return v_kreska_Mid; }, delegate (object val) { v_kreska_Mid = (string)val; }, delegate (object val) { field_v_kreska_Mid = (string)val; }, delegate () { return isDirty_v_kreska_Mid; });
			reflect.Register("v-kreska   Bottom", null, typeof(string), delegate () { return v_kreska_Bottom; }, delegate (object val) { v_kreska_Bottom = (string)val; }, delegate (object val) { field_v_kreska_Bottom = (string)val; }, delegate () { return isDirty_v_kreska_Bottom; });
			reflect.Register("v-kreski   I", null, typeof(string), delegate () { return v_kreski_I; }, delegate (object val) { v_kreski_I = (string)val; }, delegate (object val) { field_v_kreski_I = (string)val; }, delegate () { return isDirty_v_kreski_I; });
			data_v_Filtr.Register(reflect, "v-Filtr");
			reflect.Register("v-WielePrzerz", null, typeof(bool), delegate () { return v_WielePrzerz; }, delegate (object val) { v_WielePrzerz = (bool)val; }, delegate (object val) { field_v_WielePrzerz = (bool)val; }, delegate () { return isDirty_v_WielePrzerz; });
		}

		/// <summary>
		/// Factory used by callers instead of the constructor; each call makes a fresh instance
		/// tied to parentControl.
		/// </summary>
		public static P_KaOpis_PRZEG Provide(object parentControl)
		{
			return new P_KaOpis_PRZEG(parentControl);
		}

		/// <summary>
		/// Logs the menu entry, fills the base (KAOPIS) and operator (the user) when none is given,
		/// builds the header, takes the working year, finds the place to open at (Pierwszy_Link),
		/// orders the browse by period and class (key 1) and reads the WIELEPRZ parameter.
		/// </summary>
		private void TaskInitialize()
		{
			// The menu start is logged before any defaults are filled in, so it is logged even
			// when base and operator are empty.
			ProgPlusiZapisz_START_pozycja_menu_PR = ClassRepository.Repository.Provide<IPlusiZapisz_START_pozycja_menu_PR>(this);
			ProgPlusiZapisz_START_pozycja_menu_PR.Run();
			// Only a blank base (after trimming) is replaced; a base passed to Run is kept.
			if (Strings.StrEquals(Strings.STrim(P_Baza.SySlownik), ""))
				P_Baza.SySlownik = "KAOPIS";
			if (Strings.StrEquals(Strings.STrim(P_Ident.Operator), ""))
				P_Ident.Operator = Users.User(0).ToUpper();
			// Example: with a blank base and the user ADMIN this gives "KAOPIS: ADMIN", which the
			// centring program then pads to the 80-character width passed to it.
			v_naglowek = Strings.STrim(P_Baza.SySlownik) + ": " + Strings.STrim(P_Ident.Operator);
			ProgPlusCentruj_tekst_PROC = ClassRepository.Repository.Provide<IPlusCentruj_tekst_PROC>(this);
			ProgPlusCentruj_tekst_PROC.Run(v_naglowek, 80);
			v_naglowek = ProgPlusCentruj_tekst_PROC.RET_Tekst;
			// The counter holder starts at 1 on every run.
			v_kol_od.Nr_kolejny = 1;
			ProgPlusDaj_Rok_ZENREREX = ClassRepository.Repository.Provide<IPlusDaj_Rok_ZENREREX>(this);
			// v0_Rok is both passed in and read back, so the year program decides the working year
			// from whatever v0_Rok held before.
			ProgPlusDaj_Rok_ZENREREX.Run(v0_Rok.Rok);
			v0_Rok.Rok = ProgPlusDaj_Rok_ZENREREX.RET_Rok.Rok;
			// Runs after v0_Rok is settled, so Pierwszy_Link sees the working year rather than the
			// initial one.
			TaskPierwszy_Link = Pierwszy_Link.Provide(this);
			TaskPierwszy_Link.Run();
			// Set after Pierwszy_Link and before the loop, so the first browse always opens in key
			// order 1.
			v_klucz = 1;
			ProgDaj_parametry_Wpisz_domyslne = ClassRepository.Repository.Provide<IDaj_parametry_Wpisz_domyslne>(this);
			// The current v_WielePrzerz goes in as the default, which is false on a fresh
			// instance. Both the year and the flag are then taken back from the parameter program,
			// so the parameter lookup may change v0_Rok again.
			ProgDaj_parametry_Wpisz_domyslne.Run("AMOR", v0_Rok.Rok, "WIELEPRZ", v_WielePrzerz);
			v0_Rok.Rok = ProgDaj_parametry_Wpisz_domyslne.PAR_Rok.Rok;
			v_WielePrzerz = ProgDaj_parametry_Wpisz_domyslne.RET_LOG.Tak_Nie_P;
		}

		private void TaskFinalize()
		{
			// The stop entry is logged before Terminate, which terminates this same program
			// reference.
			ProgPlusiZapisz_STOP_pozycja_menu_PR = ClassRepository.Repository.Provide<IPlusiZapisz_STOP_pozycja_menu_PR>(this);
			ProgPlusiZapisz_STOP_pozycja_menu_PR.Run();
		}

		/// <summary>Opens the browse once; it sets v_modyfikacja again when it is to be reopened.</summary>
		private void RowInitialize()
		{
			// Cleared before the browse runs, so the loop repeats only if the browse sets it again
			// during this pass.
			v_modyfikacja = false;
			// Only one browse is open at a time: the previous one is terminated before the next
			// one is provided.
			if (TaskBrowse != null)
				TaskBrowse.Terminate();
			TaskBrowse = Browse.Provide(this);
			TaskBrowse.Run();
		}

		public virtual void Run()
		{
			// Pushed on FormStack before TaskInitialize so that every child program created during
			// setup runs while this control is on the stack.
			executionControl = new ExecutionControl('M', true, true, true, true);
			FormStack.Stack.Add(executionControl);
			TaskInitialize();
			// Each pass opens the browse once and then lets the application handle events; the
			// exit test is in RowLoadData.
			for (int dataCounter = 0; RowLoadData(dataCounter); dataCounter++)
			{
				RowInitialize();
				executionControl.ApplicationEvents();
			}
			// Order matters here: the stop entry is logged, then all children are terminated, and
			// only then is the control taken off FormStack.
			TaskFinalize();
			Terminate();
			FormStack.Stack.Remove(executionControl);
		}

		/// <summary>Only the base and the operator; the other fields stay as they are.</summary>
		public virtual void Run(string ParamP_Baza, string ParamP_Ident)
		{
			// Writes the raw fields, so no dirty flag is set and no update event is raised for the
			// base or the operator.
			P_Baza.field_SySlownik = Language.ZeroStr(ParamP_Baza, P_Baza.FormatSySlownik);
			P_Ident.field_Operator = Language.ZeroStr(ParamP_Ident, P_Ident.FormatOperator);
			Run();
		}

		/// <summary>Null arguments leave the current value unchanged.</summary>
		public virtual void Run(string ParamP_Baza, string ParamP_Ident, int? ParamP_Rok, int? ParamP_Mc, int? ParamRET_KRST, string ParamRET_NrInw, bool? ParamP_Czy_slownik)
		{
			// Like the two-argument overload, this writes raw fields and bypasses every setter,
			// including P_Czy_slownik.
			P_Baza.field_SySlownik = Language.ZeroStr(ParamP_Baza, P_Baza.FormatSySlownik);
			P_Ident.field_Operator = Language.ZeroStr(ParamP_Ident, P_Ident.FormatOperator);
			if (ParamP_Rok.HasValue)
				P_Rok.field_Rok = ParamP_Rok.Value;
			if (ParamP_Mc.HasValue)
				P_Mc.field_Miesiac = ParamP_Mc.Value;
			if (ParamRET_KRST.HasValue)
				RET_KRST.field_KRST = ParamRET_KRST.Value;
			RET_NrInw.field_S_Indeks = Language.ZeroStr(ParamRET_NrInw, RET_NrInw.FormatS_Indeks);
			if (ParamP_Czy_slownik.HasValue)
				field_P_Czy_slownik = ParamP_Czy_slownik.Value;
			Run();
		}

		public virtual void Terminate()
		{
			// Each child is terminated only if it was created. CloseForm then walks the same set
			// again to close any forms.
			if (TaskPierwszy_Link != null)
				TaskPierwszy_Link.Terminate();
			if (TaskBrowse != null)
				TaskBrowse.Terminate();
			if (ProgPlusiZapisz_START_pozycja_menu_PR != null)
				ProgPlusiZapisz_START_pozycja_menu_PR.Terminate();
			if (ProgPlusCentruj_tekst_PROC != null)
				ProgPlusCentruj_tekst_PROC.Terminate();
			if (ProgPlusDaj_Rok_ZENREREX != null)
				ProgPlusDaj_Rok_ZENREREX.Terminate();
			if (ProgDaj_parametry_Wpisz_domyslne != null)
				ProgDaj_parametry_Wpisz_domyslne.Terminate();
			if (ProgPlusiZapisz_STOP_pozycja_menu_PR != null)
				ProgPlusiZapisz_STOP_pozycja_menu_PR.Terminate();
			CloseForm();
		}

		public virtual void CloseForm()
		{
			if (TaskPierwszy_Link != null)
				TaskPierwszy_Link.CloseForm();
			if (TaskBrowse != null)
				TaskBrowse.CloseForm();
			if (ProgPlusiZapisz_START_pozycja_menu_PR != null)
				ProgPlusiZapisz_START_pozycja_menu_PR.CloseForm();
			if (ProgPlusCentruj_tekst_PROC != null)
				ProgPlusCentruj_tekst_PROC.CloseForm();
			if (ProgPlusDaj_Rok_ZENREREX != null)
				ProgPlusDaj_Rok_ZENREREX.CloseForm();
			if (ProgDaj_parametry_Wpisz_domyslne != null)
				ProgDaj_parametry_Wpisz_domyslne.CloseForm();
			if (ProgPlusiZapisz_STOP_pozycja_menu_PR != null)
				ProgPlusiZapisz_STOP_pozycja_menu_PR.CloseForm();
		}

		/// <summary>The first pass always runs; another one only while v_modyfikacja is set and no Esc waits.</summary>
		public virtual bool RowLoadData(int RowNumber)
		{
			// Keys stay disabled while the decision is made and are enabled again on both exits.
			executionControl.DisableKeys = true;
			// Thanks to short-circuiting, PoolEscKey is called only while v_modyfikacja is set, so
			// an Esc waiting in the buffer is not consumed when the loop would end anyway.
			bool exitFromRepeater = !v_modyfikacja || Keyboard.PoolEscKey();
			if (executionControl.CurrentDataRow != -1 && exitFromRepeater)
			{
				executionControl.DisableKeys = false;
				return false;
			}
			// Recording the row number makes every later call take the exit test above.
			executionControl.CurrentDataRow = RowNumber;
			executionControl.DisableKeys = false;
			return true;
		}

		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			// Keys go only to the current browse; the result is always false, so the caller never
			// treats a key as handled here.
			if (TaskBrowse != null)
				TaskBrowse.ProcessKeys(sendKeyBack);
			return false;
		}
	}
}
