/*
 * Declares the shared state of a WinForms browse over one definition row. This includes a row
 * object for each table with its own DataEngine, screen text values with dirty flags and update
 * events, the tasks and programs the browse calls, and its controls. When a column of the
 * definition row changes, its handler reloads only the linked rows that depend on that column,
 * recomputes the display texts built from them, and then calls BindControls. Handlers on link rows
 * recompute only the one text that reads their column. The constructors must run
 * InitializeComponent, then RegisterFields, then set TableBrowse.parentTask.
 */
using System;
using System.Data;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using RalsaDex;
using ZenteNor.AllPrograms;

namespace ZenteNor.Def_PK_odpisow
{
	/// <summary>
	/// Browse's declarations, which its six pieces use and none declares: the shared form, the
	/// definition row tablePK_Odpis with its lookup links (parameter row 25, plant 34, cost centre
	/// 40, the two accounts 48 and 56) and their data sources, the screen's values with their
	/// update events, the tasks and procedures it calls, the controls its InitializeComponent
	/// lays out, its constructors, and the update handlers RegisterUpdateHandlers subscribes:
	/// a changed key field looks its links up again as DataInitialize does.
	/// </summary>
	public partial class Browse : System.Windows.Forms.Form
	{
		public ExecutionControl executionControl; // First member!
		public FieldStack reflect; // Second member!

		[ParentProgram(true, true)]
		public Def_PK_odpisow parent;
		private static Browse singleton;
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Row objects are created at declaration, so a handler can read their columns before any
		/// load. The two TableSKont instances are separate rows, one per account link.
		/// </summary>
		public TablePK_Odpis tablePK_Odpis = new TablePK_Odpis();
		public TableParPKOdpis tableParPKOdpisLink25 = new TableParPKOdpis();
		public TableAMSZakl tableAMSZaklLink34 = new TableAMSZakl();
		public TableAMStanKosz tableAMStanKoszLink40 = new TableAMStanKosz();
		public TableSKont tableSKontLink48 = new TableSKont();
		public TableSKont tableSKontLink56 = new TableSKont();
		/// <summary>
		/// Only the main data source is public; the link sources stay private to the pieces of
		/// Browse.
		/// </summary>
		public DataEngine DataSourcetablePK_Odpis;
		private DataEngine DataSource25tableParPKOdpis;
		private DataEngine DataSource34tableAMSZakl;
		private DataEngine DataSource40tableAMStanKosz;
		private DataEngine DataSource48tableSKont;
		private DataEngine DataSource56tableSKont;

		public F5 TaskF5;
		public F6 TaskF6;
		public F7 TaskF7;
		public IPlusSprnazwa_poz_slownika_ODP ProgPlusSprnazwa_poz_slownika_ODP;
		public IPlusiNacisnij_klawisz ProgPlusiNacisnij_klawisz;
		/// <summary>
		/// The ve_ texts share a 50-position picture. The handlers below fill them from codes found
		/// in the definition and link rows.
		/// </summary>
		public string field_ve_przedmiot = Language.ZeroStr("", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");
		public bool isDirty_ve_przedmiot;
		public event EventHandler eventUpdate_ve_przedmiot;
		/// <summary>
		/// Repeats the literal used in the initializer and the setter, so changing this picture
		/// means changing all three places.
		/// </summary>
		public virtual string Formatve_przedmiot { get { return "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"; } }
		public virtual string ve_przedmiot
		{
			get { return field_ve_przedmiot; }
			set
			{
				// Compares the normalised input, so a handler that assigns the same label again
				// sets no dirty flag and raises no event.
				if (field_ve_przedmiot != Language.ZeroStr(value, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"))
				{
					field_ve_przedmiot = Language.ZeroStr(value, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");
					isDirty_ve_przedmiot = true;
					if (eventUpdate_ve_przedmiot != null) eventUpdate_ve_przedmiot(this, null);
				}
			}
		}
		public string field_ve_str_konta = Language.ZeroStr("", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");
		public bool isDirty_ve_str_konta;
		public event EventHandler eventUpdate_ve_str_konta;
		public virtual string Formatve_str_konta { get { return "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"; } }
		public virtual string ve_str_konta
		{
			get { return field_ve_str_konta; }
			set
			{
				if (field_ve_str_konta != Language.ZeroStr(value, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"))
				{
					field_ve_str_konta = Language.ZeroStr(value, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");
					isDirty_ve_str_konta = true;
					if (eventUpdate_ve_str_konta != null) eventUpdate_ve_str_konta(this, null);
				}
			}
		}
		public string field_ve_zaklad = Language.ZeroStr("", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");
		public bool isDirty_ve_zaklad;
		public event EventHandler eventUpdate_ve_zaklad;
		public virtual string Formatve_zaklad { get { return "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"; } }
		public virtual string ve_zaklad
		{
			get { return field_ve_zaklad; }
			set
			{
				if (field_ve_zaklad != Language.ZeroStr(value, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"))
				{
					field_ve_zaklad = Language.ZeroStr(value, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");
					isDirty_ve_zaklad = true;
					if (eventUpdate_ve_zaklad != null) eventUpdate_ve_zaklad(this, null);
				}
			}
		}
		public string field_ve_stan_koszt = Language.ZeroStr("", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");
		public bool isDirty_ve_stan_koszt;
		public event EventHandler eventUpdate_ve_stan_koszt;
		public virtual string Formatve_stan_koszt { get { return "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"; } }
		public virtual string ve_stan_koszt
		{
			get { return field_ve_stan_koszt; }
			set
			{
				if (field_ve_stan_koszt != Language.ZeroStr(value, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"))
				{
					field_ve_stan_koszt = Language.ZeroStr(value, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");
					isDirty_ve_stan_koszt = true;
					if (eventUpdate_ve_stan_koszt != null) eventUpdate_ve_stan_koszt(this, null);
				}
			}
		}
		public string field_ve_slownik = Language.ZeroStr("", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");
		public bool isDirty_ve_slownik;
		public event EventHandler eventUpdate_ve_slownik;
		public virtual string Formatve_slownik { get { return "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"; } }
		public virtual string ve_slownik
		{
			get { return field_ve_slownik; }
			set
			{
				if (field_ve_slownik != Language.ZeroStr(value, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"))
				{
					field_ve_slownik = Language.ZeroStr(value, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");
					isDirty_ve_slownik = true;
					if (eventUpdate_ve_slownik != null) eventUpdate_ve_slownik(this, null);
				}
			}
		}
		public string field_ve_symbol_nazwa = Language.ZeroStr("", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");
		public bool isDirty_ve_symbol_nazwa;
		public event EventHandler eventUpdate_ve_symbol_nazwa;
		public virtual string Formatve_symbol_nazwa { get { return "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"; } }
		public virtual string ve_symbol_nazwa
		{
			get { return field_ve_symbol_nazwa; }
			set
			{
				if (field_ve_symbol_nazwa != Language.ZeroStr(value, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"))
				{
					field_ve_symbol_nazwa = Language.ZeroStr(value, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");
					isDirty_ve_symbol_nazwa = true;
					if (eventUpdate_ve_symbol_nazwa != null) eventUpdate_ve_symbol_nazwa(this, null);
				}
			}
		}
		/// <summary>
		/// The KL_ values use a 9-position picture; otherwise they follow the same change, dirty
		/// and event rule as the ve_ texts.
		/// </summary>
		public string field_KL_Modyf_ = Language.ZeroStr("", "XXXXXXXXX");
		public bool isDirty_KL_Modyf_;
		public event EventHandler eventUpdate_KL_Modyf_;
		public virtual string FormatKL_Modyf_ { get { return "XXXXXXXXX"; } }
		public virtual string KL_Modyf_
		{
			get { return field_KL_Modyf_; }
			set
			{
				if (field_KL_Modyf_ != Language.ZeroStr(value, "XXXXXXXXX"))
				{
					field_KL_Modyf_ = Language.ZeroStr(value, "XXXXXXXXX");
					isDirty_KL_Modyf_ = true;
					if (eventUpdate_KL_Modyf_ != null) eventUpdate_KL_Modyf_(this, null);
				}
			}
		}
		public string field_KL_Drukuj = Language.ZeroStr("", "XXXXXXXXX");
		public bool isDirty_KL_Drukuj;
		public event EventHandler eventUpdate_KL_Drukuj;
		public virtual string FormatKL_Drukuj { get { return "XXXXXXXXX"; } }
		public virtual string KL_Drukuj
		{
			get { return field_KL_Drukuj; }
			set
			{
				if (field_KL_Drukuj != Language.ZeroStr(value, "XXXXXXXXX"))
				{
					field_KL_Drukuj = Language.ZeroStr(value, "XXXXXXXXX");
					isDirty_KL_Drukuj = true;
					if (eventUpdate_KL_Drukuj != null) eventUpdate_KL_Drukuj(this, null);
				}
			}
		}
		public string field_KL_Szukaj = Language.ZeroStr("", "XXXXXXXXX");
		public bool isDirty_KL_Szukaj;
		public event EventHandler eventUpdate_KL_Szukaj;
		public virtual string FormatKL_Szukaj { get { return "XXXXXXXXX"; } }
		public virtual string KL_Szukaj
		{
			get { return field_KL_Szukaj; }
			set
			{
				if (field_KL_Szukaj != Language.ZeroStr(value, "XXXXXXXXX"))
				{
					field_KL_Szukaj = Language.ZeroStr(value, "XXXXXXXXX");
					isDirty_KL_Szukaj = true;
					if (eventUpdate_KL_Szukaj != null) eventUpdate_KL_Szukaj(this, null);
				}
			}
		}
		/// <summary>
		/// An int starting at 0 with a ### picture; like the strings, its setter fires only on a
		/// real change.
		/// </summary>
		public int field_v_kolor = 0;
		public bool isDirty_v_kolor;
		public event EventHandler eventUpdate_v_kolor;
		public virtual string Formatv_kolor { get { return "###"; } }
		public virtual int v_kolor
		{
			get { return field_v_kolor; }
			set
			{
				if (field_v_kolor != value)
				{
					field_v_kolor = value;
					isDirty_v_kolor = true;
					if (eventUpdate_v_kolor != null) eventUpdate_v_kolor(this, null);
				}
			}
		}

		/// <summary>
		/// The controls have no initializers and stay null until InitializeComponent runs.
		/// </summary>
		public KMPRuntime.UI.WideLabel LabelDefiniowanie_kont_dla_polecenia_ksiegowania_odpiso;
		public KMPRuntime.UI.WideLabel Label_Aktualny_miesiac_obrotowy;
		public KMPRuntime.UI.NumberEditor Editparent_tableAMParAmorLink17_MIES;
		public KMPRuntime.UI.WideLabel Label_;
		public KMPRuntime.UI.TextEditor Editparent_v_nazwa_mies_Nazwa_miesiaca;
		public KMPRuntime.UI.WideLabel LabelEmpty_Name;
		public KMPRuntime.UI.NumberEditor Editparent_tableAMParAmorLink17_ROK;
		public KMPRuntime.UI.WideLabel Label_r_;
		public KMPRuntime.UI.WideLabel LabelRok;
		public KMPRuntime.UI.NumberEditor EdittablePK_Odpis_Rok_Rok;
		public KMPRuntime.UI.WideLabel LabelMiesiac;
		public KMPRuntime.UI.NumberEditor EditEmpty_Name;
		public BrowseTable_8 TableBrowse;
		public KMPRuntime.UI.WideLabel LabelMilaro_Przedmiot;
		public KMPRuntime.UI.TextEditor Editve_przedmiot;
		public KMPRuntime.UI.WideLabel LabelStr_Strona_ks_;
		public KMPRuntime.UI.TextEditor Editve_str_konta;
		public KMPRuntime.UI.WideLabel LabelZaklad;
		public KMPRuntime.UI.TextEditor EditEmpty_Name_1;
		public KMPRuntime.UI.TextEditor Editve_zaklad;
		public KMPRuntime.UI.WideLabel LabelSt_koszt;
		public KMPRuntime.UI.TextEditor EditEmpty_Name_2;
		public KMPRuntime.UI.TextEditor Editve_stan_koszt;
		public KMPRuntime.UI.WideLabel LabelSlownik;
		public KMPRuntime.UI.TextEditor Editve_slownik;
		public KMPRuntime.UI.WideLabel LabelSymbol;
		public KMPRuntime.UI.TextEditor EditEmpty_Name_3;
		public KMPRuntime.UI.TextEditor Editve_symbol_nazwa;
		public KMPRuntime.UI.WideLabel LabelOdpis_SKUP;
		public KMPRuntime.UI.TextEditor EditEmpty_Name_4;
		public KMPRuntime.UI.WideLabel LabelNazwa_konta;
		public KMPRuntime.UI.TextEditor EdittableSKontLink48_NaMPK_nazwa_1;
		public KMPRuntime.UI.WideLabel LabelOdpis_NKUP;
		public KMPRuntime.UI.TextEditor EdittablePK_Odpis_AmNKUPWn;
		public KMPRuntime.UI.TextEditor EdittableSKontLink56_NaMPK_nazwa_1;
		public KMPRuntime.UI.WideLabel LabelNazwa_konta_1;
		public KMPRuntime.UI.WideButton Button_Parametry;
		public KMPRuntime.UI.WideButton ButtonModyfikuj;
		public KMPRuntime.UI.WideButton ButtonDrukuj;
		public KMPRuntime.UI.WideButton ButtonSzukuj;
		public KMPRuntime.UI.CursorParkControl recordFinalizeControl;
		public KMPRuntime.UI.CursorParkControl recordInitControl;

		/// <summary>
		/// The order matters: InitializeComponent comes first, RegisterFields follows, and
		/// TableBrowse has no initializer here, so parentTask can be set only after
		/// InitializeComponent.
		/// </summary>
		public Browse()
		{
			InitializeComponent();
			RegisterFields();
			TableBrowse.parentTask = this;
		}

		/// <summary>
		/// Same order as the parameterless constructor, with parent assigned before RegisterFields;
		/// the parameterless constructor leaves parent null.
		/// </summary>
		public Browse(Def_PK_odpisow parentControl)
		{
			InitializeComponent();
			parent = parentControl;
			RegisterFields();
			TableBrowse.parentTask = this;
		}

		// A changed key field of the definition looks its links up again, as DataInitialize does,
		// and the texts shown for them are worked out again.
		private void Update_RokTablePK_Odpis(object sender, EventArgs e)
		{
			LoadTableRow25tableParPKOdpis();
			// BindControls comes last in every handler, so the screen reads values that are
			// already reloaded and recomputed.
			BindControls();
		}

		private void Update_MiesTablePK_Odpis(object sender, EventArgs e)
		{
			LoadTableRow25tableParPKOdpis();
			BindControls();
		}

		private void Update_PrzedmiotTablePK_Odpis(object sender, EventArgs e)
		{
			LoadTableRow25tableParPKOdpis();
			// Maps the subject code to a label: S and W have texts, and anything else, blank
			// included, shows "?". The parameter link is reloaded first, as for the other key
			// columns.
			ve_przedmiot = Strings.StrEquals(tablePK_Odpis.Przedmiot, "S") ? "Środki trwałe" : Strings.StrEquals(tablePK_Odpis.Przedmiot, "W") ? "WNP" : "?";
			BindControls();
		}

		private void Update_StrKontaTablePK_Odpis(object sender, EventArgs e)
		{
			LoadTableRow25tableParPKOdpis();
			LoadTableRow48tableSKont();
			// Reads Strona_Ksiegowa of StrKonta: W and M get labels and anything else shows "?".
			// Account link 48 is reloaded here too.
			ve_str_konta = Strings.StrEquals(tablePK_Odpis.StrKonta.Strona_Ksiegowa, "W") ? "Winien" : Strings.StrEquals(tablePK_Odpis.StrKonta.Strona_Ksiegowa, "M") ? "Ma" : "?";
			BindControls();
		}

		private void Update_DodKluczTablePK_Odpis(object sender, EventArgs e)
		{
			LoadTableRow34tableAMSZakl();
			LoadTableRow40tableAMStanKosz();
			// Both link rows are loaded first so their names are current. A plant part of DodKlucz
			// (substring 1,3) equal to "000" shows Wszystkie instead of a name, and a cost-centre
			// part (4,7) equal to seven zeros does the same for ve_stan_koszt.
			ve_zaklad = Strings.StrEquals(Strings.SSubstring(tablePK_Odpis.DodKlucz, 1, 3), "000") ? "Wszystkie" : tableAMSZaklLink34.NaZak;
			ve_stan_koszt = Strings.StrEquals(Strings.SSubstring(tablePK_Odpis.DodKlucz, 4, 7), "0000000") ? "Wszystkie" : tableAMStanKoszLink40.NaStan;
			BindControls();
		}

		private void Update_AmBilMaTablePK_Odpis(object sender, EventArgs e)
		{
			// Both the AmBilMa and AmPodWn changes reload account link 48; only AmNKUPWn reloads
			// link 56.
			LoadTableRow48tableSKont();
			BindControls();
		}

		private void Update_AmPodWnTablePK_Odpis(object sender, EventArgs e)
		{
			LoadTableRow48tableSKont();
			BindControls();
		}

		private void Update_AmNKUPWnTablePK_Odpis(object sender, EventArgs e)
		{
			LoadTableRow56tableSKont();
			BindControls();
		}

		private void Update_SlownikTableParPKOdpisLink25(object sender, EventArgs e)
		{
			// Trims the dictionary code and maps it to a short label: blank gives Bez, each listed
			// code gives its own label, and any other code gives "?". The trim is repeated for
			// every comparison, and the first match wins.
			ve_slownik = Strings.StrEquals(Strings.STrim(tableParPKOdpisLink25.Slownik), "") ? "Bez" : Strings.StrEquals(Strings.STrim(tableParPKOdpisLink25.Slownik), "SGRUP") ? "Grp.GUS" : Strings.StrEquals(Strings.STrim(tableParPKOdpisLink25.Slownik), "SSGW") ? "Spos.gosp.wyk." : Strings.StrEquals(Strings.STrim(tableParPKOdpisLink25.Slownik), "RODZWNP") ? "Rodz.WNP" : Strings.StrEquals(Strings.STrim(tableParPKOdpisLink25.Slownik), "SGRUPWNP") ? "Grp.WNP" : Strings.StrEquals(Strings.STrim(tableParPKOdpisLink25.Slownik), "RODZDZ") ? "Rodz.dział." : Strings.StrEquals(Strings.STrim(tableParPKOdpisLink25.Slownik), "SGRUPROMAJ") ? "Grp.rodz.maj." : Strings.StrEquals(Strings.STrim(tableParPKOdpisLink25.Slownik), "ROMAJ") ? "Rodz.maj." : Strings.StrEquals(Strings.STrim(tableParPKOdpisLink25.Slownik), "STYP") ? "TYPY" : "?";
			BindControls();
		}

		private void Update_NaZakTableAMSZaklLink34(object sender, EventArgs e)
		{
			// Repeats the DodKlucz rule, so a plant name that changes after the key was set still
			// gives Wszystkie while the plant part is all zeros.
			ve_zaklad = Strings.StrEquals(Strings.SSubstring(tablePK_Odpis.DodKlucz, 1, 3), "000") ? "Wszystkie" : tableAMSZaklLink34.NaZak;
			BindControls();
		}

		private void Update_NaStanTableAMStanKoszLink40(object sender, EventArgs e)
		{
			// The same rule for the cost-centre part: seven zeros keep Wszystkie whatever name the
			// link row now holds.
			ve_stan_koszt = Strings.StrEquals(Strings.SSubstring(tablePK_Odpis.DodKlucz, 4, 7), "0000000") ? "Wszystkie" : tableAMStanKoszLink40.NaStan;
			BindControls();
		}
	}
}
