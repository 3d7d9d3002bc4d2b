/*
 * Keeps the form's state as change-tracked values and sends every change to one refresh handler.
 * Each bool or string value here has a public backing field, a dirty flag, an update event and a
 * picture string. Its setter stores only a real change, marks it dirty and raises the event with
 * null arguments. The holder objects and the settings row object raise their own update events;
 * RegisterUpdateHandlers attaches BindControls to all of them, and UnregisterUpdateHandlers
 * detaches the same set. Both constructors must create the row object and copy each holder into
 * its v_ member before any subscription is made, because the subscriptions dereference those
 * members.
 */
using System;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using RalsaDex;
using ZenteNor.AllPrograms;

namespace ZenteNor.PlusPlan_Amortyzacji_war_2_W
{
	/// <summary>
	/// The procedure's declarations, which its seven pieces use and none declares: the values of its
	/// contract (the year, the kinds and variants of the plan, the month and year range, the plant,
	/// cost centre, KRST, inventory number and dictionary ranges, the summing switches, the options
	/// and the OK flag) with their update events, the settings row, the tasks and procedures it calls,
	/// the controls its InitializeComponent lays out, its constructors and the update handlers
	/// Run and DataInitialize register: every value change shows again in the controls.
	/// </summary>
	public partial class PlusPlan_Amortyzacji_war_2_W : System.Windows.Forms.Form, IPlusPlan_Amortyzacji_war_2_W
	{
		public FieldStack reflect; // Second member!

		/// <summary>
		/// Stays null after the parameterless constructor. Only the constructor taking
		/// parentControl assigns it, and it does so after InitializeComponent, so anything
		/// InitializeComponent does still sees null here.
		/// </summary>
		[ParentProgram(true, true)]
		public object parent;
		/// <summary>
		/// Starts null, and no code in these declarations assigns it.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Neither these declarations nor the constructors assign this engine, so it is null right
		/// after construction.
		/// </summary>
		private DataEngine DataSource2tableAMParAmor;


		/// <summary>
		/// Every data_ holder is created by its field initializer, which runs before either
		/// constructor body, so the holders exist when the constructors copy them. Holders without
		/// a public accessor here reach the rest of the class through v_ members that the
		/// constructors assign. For example, data_v_Zak_Od becomes v_Zak_Od, and both name the same
		/// object.
		/// </summary>
		private DataRok data_v_Rok_S = new DataRok();
		private DataNazwa_miesiaca data_v_Nazwa_mies = new DataNazwa_miesiaca();
		/// <summary>
		/// Accessors like this one have no setter, so the holder cannot be swapped through them.
		/// That keeps the subscriptions made by RegisterUpdateHandlers on the same instance the
		/// accessor returns.
		/// </summary>
		public virtual DataNazwa_miesiaca v_Nazwa_mies { get { return data_v_Nazwa_mies; } }
		private DataTak_Nie_P data_v_Druk_rozch = new DataTak_Nie_P();
		public virtual DataTak_Nie_P v_Druk_rozch { get { return data_v_Druk_rozch; } }
		private DataTak_Nie_P data_v_Druk_DzEkspl_ = new DataTak_Nie_P();
		public virtual DataTak_Nie_P v_Druk_DzEkspl_ { get { return data_v_Druk_DzEkspl_; } }
		/// <summary>
		/// The range ends come in month and year pairs: v_MiesOd with v_Rok_Od, and v_MiesDo with
		/// v_Rok_Do. All four raise their own update events, and all four are wired to
		/// BindControls.
		/// </summary>
		private DataMiesiac data_v_MiesOd = new DataMiesiac();
		public virtual DataMiesiac v_MiesOd { get { return data_v_MiesOd; } }
		private DataRok data_v_Rok_Od = new DataRok();
		public virtual DataRok v_Rok_Od { get { return data_v_Rok_Od; } }
		private DataMiesiac data_v_MiesDo = new DataMiesiac();
		public virtual DataMiesiac v_MiesDo { get { return data_v_MiesDo; } }
		private DataRok data_v_Rok_Do = new DataRok();
		public virtual DataRok v_Rok_Do { get { return data_v_Rok_Do; } }
		/// <summary>
		/// Each Od holder has a Do twin of the same type, and the two are subscribed separately, so
		/// a change at either end refreshes the controls. Adding a range means adding both ends to
		/// both constructors and to both handler lists.
		/// </summary>
		private DataSY_zakladu_Z data_v_Zak_Od = new DataSY_zakladu_Z();
		private DataSY_zakladu_Z data_v_Zak_Do = new DataSY_zakladu_Z();
		private DataKonto_anal_ data_v_SyStanOd = new DataKonto_anal_();
		private DataKonto_anal_ data_v_SyStanDo = new DataKonto_anal_();
		private DataKRST data_v_KRST_Od = new DataKRST();
		private DataKRST data_v_KRST_Do = new DataKRST();
		private DataS_Indeks data_v_Indeks_Od = new DataS_Indeks();
		private DataS_Indeks data_v_Indeks_Do = new DataS_Indeks();
		private DataSySlownik data_v_SyRoMaj_Od = new DataSySlownik();
		private DataSySlownik data_v_SyRoMaj_Do = new DataSySlownik();
		private DataSySlownik data_v_SSGW_Od = new DataSySlownik();
		private DataSySlownik data_v_SSGW_Do = new DataSySlownik();
		private DataPelny_plik data_v_Plik_Opcja = new DataPelny_plik();
		public virtual DataPelny_plik v_Plik_Opcja { get { return data_v_Plik_Opcja; } }
		/// <summary>
		/// vOK shares the Tak_Nie_P type with v_Druk_rozch and v_Druk_DzEkspl_, so it is wired
		/// through the same eventUpdate_Tak_Nie_P event name.
		/// </summary>
		private DataTak_Nie_P data_vOK = new DataTak_Nie_P();
		public virtual DataTak_Nie_P vOK { get { return data_vOK; } }

		/// <summary>
		/// Field, dirty flag, event, picture and property form one unit that repeats for each
		/// switch below. The field is public, and writing it directly skips the dirty flag and the
		/// event, so the controls are not refreshed; go through the property to keep them in step.
		/// </summary>
		public bool field_v_Srodki_Trwale;
		public bool isDirty_v_Srodki_Trwale;
		public event EventHandler eventUpdate_v_Srodki_Trwale;
		/// <summary>
		/// This property is virtual, but the string accessor below passes the literal "X" instead
		/// of reading it. Overriding it in a subclass therefore does not change how the value is
		/// converted to or from text.
		/// </summary>
		public virtual string Formatv_Srodki_Trwale { get { return "X"; } }
		public virtual bool v_Srodki_Trwale
		{
			get { return field_v_Srodki_Trwale; }
			set
			{
				// Assigning the value already held does nothing: no flag, no event. Example: with
				// the field false, setting false leaves everything as it is. Setting true stores
				// true, sets isDirty_v_Srodki_Trwale and raises eventUpdate_v_Srodki_Trwale once.
				// Setting false afterwards raises it a second time.
				if (field_v_Srodki_Trwale != value)
				{
					field_v_Srodki_Trwale = value;
					// Set to true on each real change; nothing in these accessors sets it back to
					// false.
					isDirty_v_Srodki_Trwale = true;
					// Handlers run synchronously inside the setter, after the field and flag are
					// updated, so a handler that reads v_Srodki_Trwale sees the new value. They
					// receive null instead of an EventArgs object, so no handler may read that
					// argument. The null check skips the call when nobody is subscribed.
					if (eventUpdate_v_Srodki_Trwale != null) eventUpdate_v_Srodki_Trwale(this, null);
				}
			}
		}
		public virtual string v_Srodki_Trwale_String
		{
			get { return Language.Str(v_Srodki_Trwale, "X"); }
			// Parses through Language.ValBool and assigns the property, not the field. A string
			// that yields the value already held therefore raises no event and sets no flag.
			set { v_Srodki_Trwale = Language.ValBool(value, "X"); }
		}
		public bool field_v_WNP;
		public bool isDirty_v_WNP;
		public event EventHandler eventUpdate_v_WNP;
		public virtual string Formatv_WNP { get { return "X"; } }
		public virtual bool v_WNP
		{
			get { return field_v_WNP; }
			set
			{
				if (field_v_WNP != value)
				{
					field_v_WNP = value;
					isDirty_v_WNP = true;
					if (eventUpdate_v_WNP != null) eventUpdate_v_WNP(this, null);
				}
			}
		}
		public virtual string v_WNP_String
		{
			get { return Language.Str(v_WNP, "X"); }
			set { v_WNP = Language.ValBool(value, "X"); }
		}
		public bool field_v_Analitycznie;
		public bool isDirty_v_Analitycznie;
		public event EventHandler eventUpdate_v_Analitycznie;
		public virtual string Formatv_Analitycznie { get { return "X"; } }
		public virtual bool v_Analitycznie
		{
			get { return field_v_Analitycznie; }
			set
			{
				if (field_v_Analitycznie != value)
				{
					field_v_Analitycznie = value;
					isDirty_v_Analitycznie = true;
					if (eventUpdate_v_Analitycznie != null) eventUpdate_v_Analitycznie(this, null);
				}
			}
		}
		public virtual string v_Analitycznie_String
		{
			get { return Language.Str(v_Analitycznie, "X"); }
			set { v_Analitycznie = Language.ValBool(value, "X"); }
		}
		public bool field_v_Bilansowa;
		public bool isDirty_v_Bilansowa;
		public event EventHandler eventUpdate_v_Bilansowa;
		public virtual string Formatv_Bilansowa { get { return "X"; } }
		public virtual bool v_Bilansowa
		{
			get { return field_v_Bilansowa; }
			set
			{
				if (field_v_Bilansowa != value)
				{
					field_v_Bilansowa = value;
					isDirty_v_Bilansowa = true;
					if (eventUpdate_v_Bilansowa != null) eventUpdate_v_Bilansowa(this, null);
				}
			}
		}
		public virtual string v_Bilansowa_String
		{
			get { return Language.Str(v_Bilansowa, "X"); }
			set { v_Bilansowa = Language.ValBool(value, "X"); }
		}
		public bool field_v_Podatkowa;
		public bool isDirty_v_Podatkowa;
		public event EventHandler eventUpdate_v_Podatkowa;
		public virtual string Formatv_Podatkowa { get { return "X"; } }
		public virtual bool v_Podatkowa
		{
			get { return field_v_Podatkowa; }
			set
			{
				if (field_v_Podatkowa != value)
				{
					field_v_Podatkowa = value;
					isDirty_v_Podatkowa = true;
					if (eventUpdate_v_Podatkowa != null) eventUpdate_v_Podatkowa(this, null);
				}
			}
		}
		public virtual string v_Podatkowa_String
		{
			get { return Language.Str(v_Podatkowa, "X"); }
			set { v_Podatkowa = Language.ValBool(value, "X"); }
		}
		public bool field_v_NKUP;
		public bool isDirty_v_NKUP;
		public event EventHandler eventUpdate_v_NKUP;
		public virtual string Formatv_NKUP { get { return "X"; } }
		public virtual bool v_NKUP
		{
			get { return field_v_NKUP; }
			set
			{
				if (field_v_NKUP != value)
				{
					field_v_NKUP = value;
					isDirty_v_NKUP = true;
					if (eventUpdate_v_NKUP != null) eventUpdate_v_NKUP(this, null);
				}
			}
		}
		public virtual string v_NKUP_String
		{
			get { return Language.Str(v_NKUP, "X"); }
			set { v_NKUP = Language.ValBool(value, "X"); }
		}
		/// <summary>
		/// The three summing switches, v_Sum_Rodz, v_Sum_Podg and v_Sum_Grup, are independent bools
		/// with their own events. Nothing in their setters keeps them consistent with one another.
		/// </summary>
		public bool field_v_Sum_Rodz;
		public bool isDirty_v_Sum_Rodz;
		public event EventHandler eventUpdate_v_Sum_Rodz;
		public virtual string Formatv_Sum_Rodz { get { return "X"; } }
		public virtual bool v_Sum_Rodz
		{
			get { return field_v_Sum_Rodz; }
			set
			{
				if (field_v_Sum_Rodz != value)
				{
					field_v_Sum_Rodz = value;
					isDirty_v_Sum_Rodz = true;
					if (eventUpdate_v_Sum_Rodz != null) eventUpdate_v_Sum_Rodz(this, null);
				}
			}
		}
		public virtual string v_Sum_Rodz_String
		{
			get { return Language.Str(v_Sum_Rodz, "X"); }
			set { v_Sum_Rodz = Language.ValBool(value, "X"); }
		}
		public bool field_v_Sum_Podg;
		public bool isDirty_v_Sum_Podg;
		public event EventHandler eventUpdate_v_Sum_Podg;
		public virtual string Formatv_Sum_Podg { get { return "X"; } }
		public virtual bool v_Sum_Podg
		{
			get { return field_v_Sum_Podg; }
			set
			{
				if (field_v_Sum_Podg != value)
				{
					field_v_Sum_Podg = value;
					isDirty_v_Sum_Podg = true;
					if (eventUpdate_v_Sum_Podg != null) eventUpdate_v_Sum_Podg(this, null);
				}
			}
		}
		public virtual string v_Sum_Podg_String
		{
			get { return Language.Str(v_Sum_Podg, "X"); }
			set { v_Sum_Podg = Language.ValBool(value, "X"); }
		}
		public bool field_v_Sum_Grup;
		public bool isDirty_v_Sum_Grup;
		public event EventHandler eventUpdate_v_Sum_Grup;
		public virtual string Formatv_Sum_Grup { get { return "X"; } }
		public virtual bool v_Sum_Grup
		{
			get { return field_v_Sum_Grup; }
			set
			{
				if (field_v_Sum_Grup != value)
				{
					field_v_Sum_Grup = value;
					isDirty_v_Sum_Grup = true;
					if (eventUpdate_v_Sum_Grup != null) eventUpdate_v_Sum_Grup(this, null);
				}
			}
		}
		public virtual string v_Sum_Grup_String
		{
			get { return Language.Str(v_Sum_Grup, "X"); }
			set { v_Sum_Grup = Language.ValBool(value, "X"); }
		}
		public bool field_vs_1_zakl;
		public bool isDirty_vs_1_zakl;
		public event EventHandler eventUpdate_vs_1_zakl;
		public virtual string Formatvs_1_zakl { get { return "X"; } }
		/// <summary>
		/// Reads and writes vs_1_zakl rather than field_vs_1_zakl, using the same "X" picture as
		/// the other switches.
		/// </summary>
		public virtual string vs_1_zakl_String
		{
			get { return Language.Str(vs_1_zakl, "X"); }
			set { vs_1_zakl = Language.ValBool(value, "X"); }
		}
		public bool field_vs_pierwszy_raz;
		public bool isDirty_vs_pierwszy_raz;
		public event EventHandler eventUpdate_vs_pierwszy_raz;
		public virtual string Formatvs_pierwszy_raz { get { return "X"; } }
		public virtual bool vs_pierwszy_raz
		{
			get { return field_vs_pierwszy_raz; }
			set
			{
				if (field_vs_pierwszy_raz != value)
				{
					field_vs_pierwszy_raz = value;
					isDirty_vs_pierwszy_raz = true;
					if (eventUpdate_vs_pierwszy_raz != null) eventUpdate_vs_pierwszy_raz(this, null);
				}
			}
		}
		public virtual string vs_pierwszy_raz_String
		{
			get { return Language.Str(vs_pierwszy_raz, "X"); }
			set { vs_pierwszy_raz = Language.ValBool(value, "X"); }
		}
		public bool field_vs_1_stan;
		public bool isDirty_vs_1_stan;
		public event EventHandler eventUpdate_vs_1_stan;
		public virtual string Formatvs_1_stan { get { return "X"; } }
		public virtual bool vs_1_stan
		{
			get { return field_vs_1_stan; }
			set
			{
				if (field_vs_1_stan != value)
				{
					field_vs_1_stan = value;
					isDirty_vs_1_stan = true;
					if (eventUpdate_vs_1_stan != null) eventUpdate_vs_1_stan(this, null);
				}
			}
		}
		public virtual string vs_1_stan_String
		{
			get { return Language.Str(vs_1_stan, "X"); }
			set { vs_1_stan = Language.ValBool(value, "X"); }
		}
		public bool field_v_Opcja_Aktywna;
		public bool isDirty_v_Opcja_Aktywna;
		public event EventHandler eventUpdate_v_Opcja_Aktywna;
		public virtual string Formatv_Opcja_Aktywna { get { return "X"; } }
		public virtual bool v_Opcja_Aktywna
		{
			get { return field_v_Opcja_Aktywna; }
			set
			{
				if (field_v_Opcja_Aktywna != value)
				{
					field_v_Opcja_Aktywna = value;
					isDirty_v_Opcja_Aktywna = true;
					if (eventUpdate_v_Opcja_Aktywna != null) eventUpdate_v_Opcja_Aktywna(this, null);
				}
			}
		}
		public virtual string v_Opcja_Aktywna_String
		{
			get { return Language.Str(v_Opcja_Aktywna, "X"); }
			set { v_Opcja_Aktywna = Language.ValBool(value, "X"); }
		}
		public bool field_v_Czy_Opcja;
		public bool isDirty_v_Czy_Opcja;
		public event EventHandler eventUpdate_v_Czy_Opcja;
		public virtual string Formatv_Czy_Opcja { get { return "X"; } }
		public virtual bool v_Czy_Opcja
		{
			get { return field_v_Czy_Opcja; }
			set
			{
				if (field_v_Czy_Opcja != value)
				{
					field_v_Czy_Opcja = value;
					isDirty_v_Czy_Opcja = true;
					if (eventUpdate_v_Czy_Opcja != null) eventUpdate_v_Czy_Opcja(this, null);
				}
			}
		}
		public virtual string v_Czy_Opcja_String
		{
			get { return Language.Str(v_Czy_Opcja, "X"); }
			set { v_Czy_Opcja = Language.ValBool(value, "X"); }
		}
		public bool field_v_PNB;
		public bool isDirty_v_PNB;
		public event EventHandler eventUpdate_v_PNB;
		public virtual string Formatv_PNB { get { return "X"; } }
		public virtual bool v_PNB
		{
			get { return field_v_PNB; }
			set
			{
				if (field_v_PNB != value)
				{
					field_v_PNB = value;
					isDirty_v_PNB = true;
					if (eventUpdate_v_PNB != null) eventUpdate_v_PNB(this, null);
				}
			}
		}
		public virtual string v_PNB_String
		{
			get { return Language.Str(v_PNB, "X"); }
			set { v_PNB = Language.ValBool(value, "X"); }
		}
		/// <summary>
		/// Starts as Language.ZeroStr of an empty string under the same "XA" picture the setter
		/// uses. The initial value is therefore produced the same way as any stored one, and later
		/// assignments compare against it consistently.
		/// </summary>
		public string field_v_wsppodwskupnkup = Language.ZeroStr("", "XA");
		/// <summary>
		/// Holds P and S. The setter below does not consult this array, so a value outside the two
		/// is stored after normalization like any other.
		/// </summary>
		public string[] range_v_wsppodwskupnkup = new string[] { "P", "S" };
		public bool isDirty_v_wsppodwskupnkup;
		public event EventHandler eventUpdate_v_wsppodwskupnkup;
		public virtual string Formatv_wsppodwskupnkup { get { return "XA"; } }
		public virtual string v_wsppodwskupnkup
		{
			get { return field_v_wsppodwskupnkup; }
			set
			{
				// Compares the normalized form, not the raw input, using C# string equality, which
				// is ordinal and case-sensitive; two inputs that normalize to the same text count
				// as no change. ZeroStr runs again to produce the stored value, so a change of
				// picture has to be made in both calls and in Formatv_wsppodwskupnkup.
				if (field_v_wsppodwskupnkup != Language.ZeroStr(value, "XA"))
				{
					field_v_wsppodwskupnkup = Language.ZeroStr(value, "XA");
					isDirty_v_wsppodwskupnkup = true;
					if (eventUpdate_v_wsppodwskupnkup != null) eventUpdate_v_wsppodwskupnkup(this, null);
				}
			}
		}
		/// <summary>
		/// Uses the "U" picture in both setter calls and in its Format property, unlike the X
		/// pictures around it; all three must change together.
		/// </summary>
		public string field_v_KlA_K_B_ZK_C_ZSK = Language.ZeroStr("", "U");
		public bool isDirty_v_KlA_K_B_ZK_C_ZSK;
		public event EventHandler eventUpdate_v_KlA_K_B_ZK_C_ZSK;
		public virtual string Formatv_KlA_K_B_ZK_C_ZSK { get { return "U"; } }
		public virtual string v_KlA_K_B_ZK_C_ZSK
		{
			get { return field_v_KlA_K_B_ZK_C_ZSK; }
			set
			{
				if (field_v_KlA_K_B_ZK_C_ZSK != Language.ZeroStr(value, "U"))
				{
					field_v_KlA_K_B_ZK_C_ZSK = Language.ZeroStr(value, "U");
					isDirty_v_KlA_K_B_ZK_C_ZSK = true;
					if (eventUpdate_v_KlA_K_B_ZK_C_ZSK != null) eventUpdate_v_KlA_K_B_ZK_C_ZSK(this, null);
				}
			}
		}
		/// <summary>
		/// v_wybr_Opcja and v_F7_Opcje share the eight-character picture and the compare-then-store
		/// setter. They differ only in the field they keep and the event they raise.
		/// </summary>
		public string field_v_wybr_Opcja = Language.ZeroStr("", "XXXXXXXX");
		public bool isDirty_v_wybr_Opcja;
		public event EventHandler eventUpdate_v_wybr_Opcja;
		public virtual string Formatv_wybr_Opcja { get { return "XXXXXXXX"; } }
		public virtual string v_wybr_Opcja
		{
			get { return field_v_wybr_Opcja; }
			set
			{
				if (field_v_wybr_Opcja != Language.ZeroStr(value, "XXXXXXXX"))
				{
					field_v_wybr_Opcja = Language.ZeroStr(value, "XXXXXXXX");
					isDirty_v_wybr_Opcja = true;
					if (eventUpdate_v_wybr_Opcja != null) eventUpdate_v_wybr_Opcja(this, null);
				}
			}
		}
		public string field_v_F7_Opcje = Language.ZeroStr("", "XXXXXXXX");
		public bool isDirty_v_F7_Opcje;
		public event EventHandler eventUpdate_v_F7_Opcje;
		public virtual string Formatv_F7_Opcje { get { return "XXXXXXXX"; } }
		public virtual string v_F7_Opcje
		{
			get { return field_v_F7_Opcje; }
			set
			{
				if (field_v_F7_Opcje != Language.ZeroStr(value, "XXXXXXXX"))
				{
					field_v_F7_Opcje = Language.ZeroStr(value, "XXXXXXXX");
					isDirty_v_F7_Opcje = true;
					if (eventUpdate_v_F7_Opcje != null) eventUpdate_v_F7_Opcje(this, null);
				}
			}
		}
		public string field_vNIC = Language.ZeroStr("", "X");
		public bool isDirty_vNIC;
		public event EventHandler eventUpdate_vNIC;
		public virtual string FormatvNIC { get { return "X"; } }
		public virtual string vNIC
		{
			get { return field_vNIC; }
			set
			{
				if (field_vNIC != Language.ZeroStr(value, "X"))
				{
					field_vNIC = Language.ZeroStr(value, "X");
					isDirty_vNIC = true;
					if (eventUpdate_vNIC != null) eventUpdate_vNIC(this, null);
				}
			}
		}
		public string field_vButtonOK = Language.ZeroStr("", "XXXXXXX");
		public bool isDirty_vButtonOK;
		public event EventHandler eventUpdate_vButtonOK;
		public virtual string FormatvButtonOK { get { return "XXXXXXX"; } }
		public virtual string vButtonOK
		{
			get { return field_vButtonOK; }
			set
			{
				if (field_vButtonOK != Language.ZeroStr(value, "XXXXXXX"))
				{
					field_vButtonOK = Language.ZeroStr(value, "XXXXXXX");
					isDirty_vButtonOK = true;
					if (eventUpdate_vButtonOK != null) eventUpdate_vButtonOK(this, null);
				}
			}
		}

		/// <summary>
		/// Control fields are public and hold null until assigned. Both constructors call
		/// InitializeComponent before RegisterFields and before any handler is attached, so code
		/// that touches these controls belongs after that call.
		/// </summary>
		public KMPRuntime.UI.WideLabel LabelPlan_amortyzacji_za_przedzial_miesiecy;
		public KMPRuntime.UI.WideLabel LabelAktualny_okres_obrotowy;
		/// <summary>
		/// A number editor named after MIES of the settings row; that row's eventUpdate_MIES and
		/// eventUpdate_ROK are both wired to BindControls.
		/// </summary>
		public KMPRuntime.UI.NumberEditor EdittableAMParAmorLink2_MIES;
		public KMPRuntime.UI.WideLabel LabelEmpty_Name;
		public KMPRuntime.UI.TextEditor Editv_Nazwa_mies_Nazwa_miesiaca;
		public KMPRuntime.UI.WideLabel LabelEmpty_Name_1;
		public KMPRuntime.UI.NumberEditor EdittableAMParAmorLink2_ROK;
		public KMPRuntime.UI.WideLabel Labelrok;
		public KMPRuntime.UI.WideLabel LabelSrodki_trwale;
		public KMPRuntime.UI.WideLabel LabelBilansowa;
		public KMPRuntime.UI.WideLabel LabelDrukowac_rozchodowane;
		public KMPRuntime.UI.WideLabel LabelWNP;
		public KMPRuntime.UI.WideLabel LabelPodatkowa;
		public KMPRuntime.UI.WideLabel LabelDrukowac_date_przyj_do_eksp;
		public KMPRuntime.UI.WideLabel LabelAnalitycznie;
		public KMPRuntime.UI.WideLabel LabelNKUP;
		public KMPRuntime.UI.TextEditor Editv_wsppodwskupnkup;
		public KMPRuntime.UI.WideLabel LabelP;
		public KMPRuntime.UI.WideLabel LabelS;
		public KMPRuntime.UI.WideLabel Label_Wsp_podw_;
		public KMPRuntime.UI.WideLabel Label_Wsp_SKUPNKUP;
		public KMPRuntime.UI.ExtendedPanel PanelEmpty_Name;
		public KMPRuntime.UI.ExtendedPanel LineEmpty_Name;
		public KMPRuntime.UI.ExtendedPanel LineEmpty_Name_1;
		public KMPRuntime.UI.WideLabel LabelWyszczegolnienie;
		public KMPRuntime.UI.WideLabel Labelod;
		public KMPRuntime.UI.WideLabel Labeldo;
		public KMPRuntime.UI.WideLabel LabelMiesiac_i_rok;
		/// <summary>
		/// Editors named after the four range holders, in the order: from month, from year, to
		/// month, to year.
		/// </summary>
		public KMPRuntime.UI.NumberEditor Editv_MiesOd_Miesiac;
		public KMPRuntime.UI.WideLabel Label_;
		public KMPRuntime.UI.NumberEditor Editv_Rok_Od_Rok;
		public KMPRuntime.UI.NumberEditor Editv_MiesDo_Miesiac;
		public KMPRuntime.UI.WideLabel Label__1;
		public KMPRuntime.UI.NumberEditor Editv_Rok_Do_Rok;
		public KMPRuntime.UI.WideLabel LabelSymbol_zakladu;
		public KMPRuntime.UI.WideLabel LabelStanowisko_kosztow;
		public KMPRuntime.UI.WideLabel LabelSymbol_KRST;
		public KMPRuntime.UI.WideLabel LabelNumer_inwentarzowy;
		public KMPRuntime.UI.WideLabel LabelRodzaj_majatku;
		public KMPRuntime.UI.WideLabel LabelSposob_gosp_wykorz_;
		public KMPRuntime.UI.WideLabel LabelSumowac_rodzaj;
		public KMPRuntime.UI.WideLabel Labelwg_KRST;
		public KMPRuntime.UI.WideLabel LabelSumowac_podgrupe_wg_KRST;
		public KMPRuntime.UI.WideLabel LabelSumowac_grupe;
		public KMPRuntime.UI.WideLabel Labelwg_KRST_1;
		/// <summary>
		/// Checkboxes named after the bool switches and the two Tak_Nie_P print holders.
		/// v_Druk_rozch and v_Druk_DzEkspl_ are holder objects; the rest are plain bool properties
		/// with their own events.
		/// </summary>
		public KMPRuntime.UI.ExtendedCheckBox CheckBoxv_Srodki_Trwale;
		public KMPRuntime.UI.ExtendedCheckBox CheckBoxv_Bilansowa;
		public KMPRuntime.UI.ExtendedCheckBox CheckBoxv_Druk_rozch_Tak_Nie_P;
		public KMPRuntime.UI.ExtendedCheckBox CheckBoxv_WNP;
		public KMPRuntime.UI.ExtendedCheckBox CheckBoxv_Podatkowa;
		public KMPRuntime.UI.ExtendedCheckBox CheckBoxv_Druk_DzEkspl_Tak_Nie_P;
		public KMPRuntime.UI.ExtendedCheckBox CheckBoxv_Analitycznie;
		public KMPRuntime.UI.ExtendedCheckBox CheckBoxv_NKUP;
		/// <summary>
		/// Fourteen buttons told apart only by suffix: Button_, then Button__1 to Button__13.
		/// </summary>
		public KMPRuntime.UI.WideButton Button_;
		public KMPRuntime.UI.WideButton Button__1;
		public KMPRuntime.UI.WideButton Button__2;
		public KMPRuntime.UI.WideButton Button__3;
		public KMPRuntime.UI.WideButton Button__4;
		public KMPRuntime.UI.WideButton Button__5;
		public KMPRuntime.UI.WideButton Button__6;
		public KMPRuntime.UI.WideButton Button__7;
		public KMPRuntime.UI.WideButton Button__8;
		public KMPRuntime.UI.WideButton Button__9;
		public KMPRuntime.UI.WideButton Button__10;
		public KMPRuntime.UI.WideButton Button__11;
		public KMPRuntime.UI.WideButton Button__12;
		public KMPRuntime.UI.WideButton Button__13;
		public KMPRuntime.UI.MultiRadioButton RadioPanelv_KlA_K_B_ZK_C_ZSK;
		public KMPRuntime.UI.ExtendedCheckBox CheckBoxv_Sum_Rodz;
		public KMPRuntime.UI.ExtendedCheckBox CheckBoxv_Sum_Podg;
		public KMPRuntime.UI.ExtendedCheckBox CheckBoxv_Sum_Grup;
		public KMPRuntime.UI.WideButton ButtonF7_Opcje;
		public KMPRuntime.UI.WideButton ButtonO_K_;
		public KMPRuntime.UI.WideButton ButtonAnuluj;
		public KMPRuntime.UI.CursorParkControl recordFinalizeControl;

		/// <summary>
		/// Order matters here. tableAMParAmorLink2 and every v_ holder must be set before
		/// RegisterUpdateHandlers subscribes to their events, since += on a null member throws
		/// NullReferenceException. These assignments make each v_ member and its data_ field the
		/// same object, so reading either gives the same holder.
		/// </summary>
		public PlusPlan_Amortyzacji_war_2_W()
		{
			// Each form gets a fresh row object, so two forms never share this row's events or its
			// subscribers.
			tableAMParAmorLink2 = new TableAMParAmor();
			v_Rok_S = data_v_Rok_S;
			v_Zak_Od = data_v_Zak_Od;
			v_Zak_Do = data_v_Zak_Do;
			v_SyStanOd = data_v_SyStanOd;
			v_SyStanDo = data_v_SyStanDo;
			v_KRST_Od = data_v_KRST_Od;
			v_KRST_Do = data_v_KRST_Do;
			v_Indeks_Od = data_v_Indeks_Od;
			v_Indeks_Do = data_v_Indeks_Do;
			v_SyRoMaj_Od = data_v_SyRoMaj_Od;
			v_SyRoMaj_Do = data_v_SyRoMaj_Do;
			v_SSGW_Od = data_v_SSGW_Od;
			v_SSGW_Do = data_v_SSGW_Do;
			InitializeComponent();
			RegisterFields();
		}

		/// <summary>
		/// Repeats the parameterless constructor's steps and adds parent, which is set after
		/// InitializeComponent and before RegisterFields. The holder list is written out in both
		/// constructors, so a new holder must be added to both.
		/// </summary>
		public PlusPlan_Amortyzacji_war_2_W(object parentControl)
		{
			tableAMParAmorLink2 = new TableAMParAmor();
			v_Rok_S = data_v_Rok_S;
			v_Zak_Od = data_v_Zak_Od;
			v_Zak_Do = data_v_Zak_Do;
			v_SyStanOd = data_v_SyStanOd;
			v_SyStanDo = data_v_SyStanDo;
			v_KRST_Od = data_v_KRST_Od;
			v_KRST_Do = data_v_KRST_Do;
			v_Indeks_Od = data_v_Indeks_Od;
			v_Indeks_Do = data_v_Indeks_Do;
			v_SyRoMaj_Od = data_v_SyRoMaj_Od;
			v_SyRoMaj_Do = data_v_SyRoMaj_Do;
			v_SSGW_Od = data_v_SSGW_Od;
			v_SSGW_Do = data_v_SSGW_Do;
			InitializeComponent();
			parent = parentControl;
			RegisterFields();
		}

		/// <summary>
		/// Attaches BindControls to 45 events: 2 on the settings row, 22 on the holder objects and
		/// 21 declared in this class. Adding a delegate does not check for duplicates, so calling
		/// this twice without UnregisterUpdateHandlers makes BindControls run twice per change.
		/// </summary>
		private void RegisterUpdateHandlers()
		{
			tableAMParAmorLink2.eventUpdate_ROK += BindControls;
			tableAMParAmorLink2.eventUpdate_MIES += BindControls;
			// Subscribes to whichever holder objects the v_ members point at right now. If a
			// member is later given a new holder, the old one keeps the handler, and the new one
			// raises events that nobody hears.
			v_Rok_S.eventUpdate_Rok += BindControls;
			v_Nazwa_mies.eventUpdate_Nazwa_miesiaca += BindControls;
			v_Druk_rozch.eventUpdate_Tak_Nie_P += BindControls;
			v_Druk_DzEkspl_.eventUpdate_Tak_Nie_P += BindControls;
			v_MiesOd.eventUpdate_Miesiac += BindControls;
			v_Rok_Od.eventUpdate_Rok += BindControls;
			v_MiesDo.eventUpdate_Miesiac += BindControls;
			v_Rok_Do.eventUpdate_Rok += BindControls;
			v_Zak_Od.eventUpdate_SY_zakladu_Z += BindControls;
			v_Zak_Do.eventUpdate_SY_zakladu_Z += BindControls;
			v_SyStanOd.eventUpdate_Konto_anal_ += BindControls;
			v_SyStanDo.eventUpdate_Konto_anal_ += BindControls;
			v_KRST_Od.eventUpdate_KRST += BindControls;
			v_KRST_Do.eventUpdate_KRST += BindControls;
			v_Indeks_Od.eventUpdate_S_Indeks += BindControls;
			v_Indeks_Do.eventUpdate_S_Indeks += BindControls;
			v_SyRoMaj_Od.eventUpdate_SySlownik += BindControls;
			v_SyRoMaj_Do.eventUpdate_SySlownik += BindControls;
			v_SSGW_Od.eventUpdate_SySlownik += BindControls;
			v_SSGW_Do.eventUpdate_SySlownik += BindControls;
			v_Plik_Opcja.eventUpdate_Pelny_plik += BindControls;
			vOK.eventUpdate_Tak_Nie_P += BindControls;
			// This class's own events; each is raised by its setter only when the stored value
			// really changes.
			eventUpdate_v_Srodki_Trwale += BindControls;
			eventUpdate_v_WNP += BindControls;
			eventUpdate_v_Analitycznie += BindControls;
			eventUpdate_v_Bilansowa += BindControls;
			eventUpdate_v_Podatkowa += BindControls;
			eventUpdate_v_NKUP += BindControls;
			eventUpdate_v_Sum_Rodz += BindControls;
			eventUpdate_v_Sum_Podg += BindControls;
			eventUpdate_v_Sum_Grup += BindControls;
			eventUpdate_vs_1_zakl += BindControls;
			eventUpdate_vs_pierwszy_raz += BindControls;
			eventUpdate_vs_1_stan += BindControls;
			eventUpdate_v_Opcja_Aktywna += BindControls;
			eventUpdate_v_Czy_Opcja += BindControls;
			eventUpdate_v_PNB += BindControls;
			eventUpdate_v_wsppodwskupnkup += BindControls;
			eventUpdate_v_KlA_K_B_ZK_C_ZSK += BindControls;
			eventUpdate_v_wybr_Opcja += BindControls;
			eventUpdate_v_F7_Opcje += BindControls;
			eventUpdate_vNIC += BindControls;
			eventUpdate_vButtonOK += BindControls;
		}

		/// <summary>
		/// Detaches exactly what RegisterUpdateHandlers attaches, in the same order. Removing a
		/// delegate that is not attached leaves the event unchanged and does not throw.
		/// </summary>
		private void UnregisterUpdateHandlers()
		{
			// Must run before the row object or any holder is replaced, because -= acts on the
			// object the member holds at the moment of the call.
			tableAMParAmorLink2.eventUpdate_ROK -= BindControls;
			tableAMParAmorLink2.eventUpdate_MIES -= BindControls;
			v_Rok_S.eventUpdate_Rok -= BindControls;
			v_Nazwa_mies.eventUpdate_Nazwa_miesiaca -= BindControls;
			v_Druk_rozch.eventUpdate_Tak_Nie_P -= BindControls;
			v_Druk_DzEkspl_.eventUpdate_Tak_Nie_P -= BindControls;
			v_MiesOd.eventUpdate_Miesiac -= BindControls;
			v_Rok_Od.eventUpdate_Rok -= BindControls;
			v_MiesDo.eventUpdate_Miesiac -= BindControls;
			v_Rok_Do.eventUpdate_Rok -= BindControls;
			v_Zak_Od.eventUpdate_SY_zakladu_Z -= BindControls;
			v_Zak_Do.eventUpdate_SY_zakladu_Z -= BindControls;
			v_SyStanOd.eventUpdate_Konto_anal_ -= BindControls;
			v_SyStanDo.eventUpdate_Konto_anal_ -= BindControls;
			v_KRST_Od.eventUpdate_KRST -= BindControls;
			v_KRST_Do.eventUpdate_KRST -= BindControls;
			v_Indeks_Od.eventUpdate_S_Indeks -= BindControls;
			v_Indeks_Do.eventUpdate_S_Indeks -= BindControls;
			v_SyRoMaj_Od.eventUpdate_SySlownik -= BindControls;
			v_SyRoMaj_Do.eventUpdate_SySlownik -= BindControls;
			v_SSGW_Od.eventUpdate_SySlownik -= BindControls;
			v_SSGW_Do.eventUpdate_SySlownik -= BindControls;
			v_Plik_Opcja.eventUpdate_Pelny_plik -= BindControls;
			vOK.eventUpdate_Tak_Nie_P -= BindControls;
			eventUpdate_v_Srodki_Trwale -= BindControls;
			eventUpdate_v_WNP -= BindControls;
			eventUpdate_v_Analitycznie -= BindControls;
			eventUpdate_v_Bilansowa -= BindControls;
			eventUpdate_v_Podatkowa -= BindControls;
			eventUpdate_v_NKUP -= BindControls;
			eventUpdate_v_Sum_Rodz -= BindControls;
			eventUpdate_v_Sum_Podg -= BindControls;
			eventUpdate_v_Sum_Grup -= BindControls;
			eventUpdate_vs_1_zakl -= BindControls;
			eventUpdate_vs_pierwszy_raz -= BindControls;
			eventUpdate_vs_1_stan -= BindControls;
			eventUpdate_v_Opcja_Aktywna -= BindControls;
			eventUpdate_v_Czy_Opcja -= BindControls;
			eventUpdate_v_PNB -= BindControls;
			eventUpdate_v_wsppodwskupnkup -= BindControls;
			eventUpdate_v_KlA_K_B_ZK_C_ZSK -= BindControls;
			eventUpdate_v_wybr_Opcja -= BindControls;
			eventUpdate_v_F7_Opcje -= BindControls;
			eventUpdate_vNIC -= BindControls;
			// Every line added to RegisterUpdateHandlers needs its twin here; otherwise
			// BindControls stays attached after unregistering.
			eventUpdate_vButtonOK -= BindControls;
		}
	}
}
