/*
 * A Windows Forms screen that holds its working values in typed fields and wraps most of them in
 * change-tracking properties. Each simple value has a backing field, a dirty flag, a private
 * change handler, a format string and, for booleans and integers, a string wrapper that converts
 * through Language. Richer values are RalsaDex Data objects created once in the constructors and
 * exposed through get-only properties. The three RalsaDex tables are also created there. Both
 * constructors create the tables, the Data objects and the initial strings first, then call
 * InitializeComponent, and call RegisterFields last.
 */
namespace ZenteNor.Przekazanie_MPK_Do_FK
{
	using ZenteNor;
	using ZenteNor.AllPrograms;
	using RalsaDex;
	using KMPRuntime;
	using KMPRuntime.Database;
	using KMPRuntime.Flow;
	using KMPRuntime.Lang;
	using KMPRuntime.UI;
	using System;
	using System.ComponentModel;
	using System.Windows.Forms;
	public partial class Przekazanie_MPK_Do_FK : Form, IPrzekazanie_MPK_Do_FK
	{
		/// <summary>
		/// Format strings for the tracked fields. The Format properties, the _String wrappers, the
		/// setters and the constructors pass their own literal copies of these texts rather than
		/// these constants, so a changed format has to be changed in every copy to stay consistent.
		/// </summary>
		private const string format_v_jest_zaklad = "X";

		private const string format_vOkresO = "####";

		private const string format_v_rejestr = "UUUU";

		private const string format_v_jest_rejest = "X";

		/// <summary>
		/// This 30-character format applies to v_SKUP. The same literal is also used for v_NKUP,
		/// both in their setters' ZeroStr normalization and in the constructors' initial empty
		/// values.
		/// </summary>
		private const string format_v_SKUP = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
		private const string format_v_jest_konto_SKUP = "X";

		private const string format_v0_urzadzenia_SKUP = "X";

		private const string format_v_NKUP = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
		private const string format_v_jest_konto_NKUP = "X";

		private const string format_v0_urzadzenia_NKUP = "X";
		private const string format_v_amort = "X";

		private const string format_v_odp = "X";

		private const string format_v_Bledy = "X";
		private const string format_v_IlePrzekazan = "###";

		private const string format_v_Blokada_OK = "X";
		private const string format_v_1_zaklad = "X";

		private const string format_v_sa_w_rozkosz_niep = "X";

		private const string format_v_sa_w_rozkosz = "X";

		private const string format_vs_WieleZdarzen = "X";

		private const string format_v_kontrole = "X";

		/// <summary>
		/// Seven-character format for field_vButtonOK. In this class it appears only when the
		/// constructors give that field its starting value through ZeroStr.
		/// </summary>
		private const string format_vButtonOK = "XXXXXXX";
		/// <summary>
		/// RalsaDex table objects. Each constructor creates a new instance of each table before
		/// InitializeComponent runs. They are public fields, so other code can read them and can
		/// also replace them.
		/// </summary>
		public RalsaDex.TableAMParAmor tableAMParAmorLink2;

		public RalsaDex.TableAMSZakl tableAMSZaklLink24;

		public RalsaDex.TableFKDowNag tableFKDowNagLink41;

		public ExecutionControl executionControl;

		public FieldStack reflect;

		/// <summary>
		/// Backing field for v_jest_zaklad. Code that writes this public field directly bypasses
		/// the property, so isDirty_v_jest_zaklad is not set and changed_v_jest_zaklad is not
		/// raised.
		/// </summary>
		public bool field_v_jest_zaklad;

		/// <summary>
		/// Dirty flags like this one are set to true by their property setter only when the stored
		/// value actually changes. No setter in this class ever sets them back to false.
		/// </summary>
		public bool isDirty_v_jest_zaklad;

		/// <summary>
		/// The private data_ fields hold RalsaDex Data objects that both constructors create. They
		/// are exposed only through get-only properties, so callers can work with the object they
		/// get but cannot replace it through the property.
		/// </summary>
		private RalsaDex.DataRok data_v_Rok_S;

		private RalsaDex.DataNazwa_miesiaca data_v_nazwa_mc_AMOR;

		private RalsaDex.DataMiesiac data_v_m_c_koszty;

		private RalsaDex.DataNazwa_miesiaca data_v_nazwa_mc_koszty;

		private RalsaDex.DataRok data_v_rok_koszty;

		private RalsaDex.DataS_Kod data_v_zaklad_od;

		private RalsaDex.DataS_Kod data_v_zaklad_do;

		private RalsaDex.DataMiesiac data_v_m_c_FK_do;

		private RalsaDex.DataNazwa_miesiaca data_v_naz_FK_do;

		private RalsaDex.DataRok data_v_rok_FK_do;

		/// <summary>
		/// Holds the int behind vOkresO and starts at the default of 0. The string form of this
		/// value is produced with the "####" format.
		/// </summary>
		public int field_vOkresO;

		public bool isDirty_vOkresO;

		private RalsaDex.DataDowod data_v_dowod;

		private RalsaDex.DataTak_Nie_P data_vJestwFKDowNag;

		public string field_v_rejestr;

		public bool isDirty_v_rejestr;

		public bool field_v_jest_rejest;

		public bool isDirty_v_jest_rejest;

		private RalsaDex.DataData data_v_data_dok_fk;

		private RalsaDex.DataTresc data_v_tresc;

		public string field_v_SKUP;

		public bool isDirty_v_SKUP;

		public bool field_v_jest_konto_SKUP;

		public bool isDirty_v_jest_konto_SKUP;

		private RalsaDex.DataRD_analityk_P data_v_RD_Anal;

		public bool field_v0_urzadzenia_SKUP;

		public bool isDirty_v0_urzadzenia_SKUP;

		public string field_v_NKUP;

		public bool isDirty_v_NKUP;

		public bool field_v_jest_konto_NKUP;

		public bool isDirty_v_jest_konto_NKUP;

		public bool field_v0_urzadzenia_NKUP;

		public bool isDirty_v0_urzadzenia_NKUP;

		public string field_v_amort;

		public bool isDirty_v_amort;

		/// <summary>
		/// Holds the two strings "Bilansową" and "Podatkową", in that order. The constructors
		/// assign this array, but nothing in this class reads it or checks v_amort against it.
		/// </summary>
		public string[] range_v_amort;

		private RalsaDex.DataPelny_plik data_v_plik_wydr;

		private RalsaDex.DataNr_kolejny data_v_nr_kol;

		public bool field_v_odp;

		public bool isDirty_v_odp;

		public bool field_v_Bledy;

		public bool isDirty_v_Bledy;

		public int field_v_IlePrzekazan;

		public bool isDirty_v_IlePrzekazan;

		private RalsaDex.DataTak_Nie_P data_vOK;

		public bool field_v_Blokada_OK;

		public bool isDirty_v_Blokada_OK;

		public bool field_v_1_zaklad;

		public bool isDirty_v_1_zaklad;

		public bool field_v_sa_w_rozkosz_niep;

		public bool isDirty_v_sa_w_rozkosz_niep;

		public bool field_v_sa_w_rozkosz;

		public bool isDirty_v_sa_w_rozkosz;

		public bool field_vs_WieleZdarzen;

		public bool isDirty_vs_WieleZdarzen;

		public bool field_v_kontrole;

		public bool isDirty_v_kontrole;

		public string field_vButtonOK;

		public bool isDirty_vButtonOK;

		/// <summary>
		/// Only the constructor that takes a parentControl argument assigns this field. The other
		/// constructor leaves it at its default.
		/// </summary>
		[KMPRuntime.Attribute.ParentProgram(true, true)]
		public object parent;

		/// <summary>
		/// Data engines, one field per table link. The constructors shown here do not assign them.
		/// </summary>
		private DataEngine DataSource2tableAMParAmor;

		private DataEngine DataSource24tableAMSZakl;

		private DataEngine DataSource41tableFKDowNag;

		/// <summary>
		/// References to task objects and to other programs through their interfaces. This class
		/// declares them but does not create them in either constructor.
		/// </summary>
		public Rozkosz_jest_co TaskRozkosz_jest_co;

		public F9 TaskF9;

		public Kasuj_raport TaskKasuj_raport;

		public Przekazywanie TaskPrzekazywanie;

		public Czy_jest_rejestr TaskCzy_jest_rejestr;

		public IPlusiZapisz_STOP_pozycja_menu_PR ProgPlusiZapisz_STOP_pozycja_menu_PR;

		public IPlusDaj_Rok_ZENREREX ProgPlusDaj_Rok_ZENREREX;

		public IDaj_parametry_Wpisz_domyslne ProgDaj_parametry_Wpisz_domyslne;

		public IPodajAktualnyOkresO ProgPodajAktualnyOkresO;

		public IPlusCzy_1_zaklad_PROC ProgPlusCzy_1_zaklad_PROC;

		public IPlusiKomunikat_Plus_zabezp_ ProgPlusiKomunikat_Plus_zabezp_;

		public IPlusiKasuj_ROB ProgPlusiKasuj_ROB;

		public IPodaj_okresO_dla_daty_NFK ProgPodaj_okresO_dla_daty_NFK;

		public IPlusKawalek_startowego_TRANS ProgPlusKawalek_startowego_TRANS;

		public IPlusiNazwa_ROB_losowy ProgPlusiNazwa_ROB_losowy;

		public IPlusiDaj_nazwe_miesiaca_nr ProgPlusiDaj_nazwe_miesiaca_nr;

		public IP_Zaklady ProgP_Zaklady;

		public IPlusRejestry_F5 ProgPlusRejestry_F5;

		public IXTPKOpis_wybor_konta ProgXTPKOpis_wybor_konta;

		public ICzy_jest_kontoXTPKOpisKoncowe ProgCzy_jest_kontoXTPKOpisKoncowe;

		public ISolraNix_rozdzielnika_FK ProgSolraNix_rozdzielnika_FK;

		public IPlusWydruk_bledow_przek_FK_MENU ProgPlusWydruk_bledow_przek_FK_MENU;

		public IPlusBlokada_FK ProgPlusBlokada_FK;

		public IPlusOdblokowanie_FK ProgPlusOdblokowanie_FK;

		public IiTN_decyzja ProgiTN_decyzja;

		public INacisnietoButtonOK ProgNacisnietoButtonOK;

		/// <summary>
		/// Private change handlers, one per tracked property. Each one is called synchronously from
		/// its setter with this as sender and null as the EventArgs, so handlers must not read
		/// members of e.
		/// </summary>
		private EventHandler changed_v_jest_zaklad;

		private EventHandler changed_vOkresO;

		private EventHandler changed_v_rejestr;

		private EventHandler changed_v_jest_rejest;

		private EventHandler changed_v_SKUP;

		private EventHandler changed_v_jest_konto_SKUP;

		private EventHandler changed_v0_urzadzenia_SKUP;

		private EventHandler changed_v_NKUP;

		private EventHandler changed_v_jest_konto_NKUP;

		private EventHandler changed_v0_urzadzenia_NKUP;

		private EventHandler changed_v_amort;

		private EventHandler changed_v_odp;

		private EventHandler changed_v_Bledy;

		private EventHandler changed_v_IlePrzekazan;

		private EventHandler changed_v_Blokada_OK;

		private EventHandler changed_v_1_zaklad;

		private EventHandler changed_v_sa_w_rozkosz_niep;

		private EventHandler changed_v_sa_w_rozkosz;

		private EventHandler changed_vs_WieleZdarzen;

		private EventHandler changed_v_kontrole;

		private EventHandler changed_vButtonOK;

		/// <summary>
		/// Container for components, as used by the Windows Forms designer pattern.
		/// </summary>
		private IContainer components;

		/// <summary>
		/// Labels, editors and buttons of the form. The constructors do not create these directly.
		/// They call InitializeComponent before RegisterFields, so that method runs after these
		/// declarations are in place.
		/// </summary>
		public WideLabel LabelAktualny_okres_obrotowy_w_AMOR;

		public NumberEditor EdittableAMParAmorLink2_MIES;

		public WideLabel LabelEmpty_Name;

		public TextEditor Editv_nazwa_mc_AMOR_Nazwa_miesiaca;

		public WideLabel LabelEmpty_Name_1;

		public NumberEditor EdittableAMParAmorLink2_ROK;

		public WideLabel Labelr_;

		public WideLabel LabelPrzekazac_koszty_amortyz_za_m_c;

		public NumberEditor Editv_m_c_koszty_Miesiac;

		public WideLabel LabelEmpty_Name_2;

		public TextEditor Editv_nazwa_mc_koszty_Nazwa_miesiaca;

		public WideLabel LabelEmpty_Name_3;

		public NumberEditor Editv_rok_koszty_Rok;

		public WideLabel Labelr__1;

		public WideLabel LabelZaklad_ponoszacy_koszty_od;

		public NumberEditor Editv_zaklad_od_S_Kod;

		public WideLabel Labeldo;

		public NumberEditor Editv_zaklad_do_S_Kod;

		public TextEditor EditEmpty_Name;

		public WideLabel LabelKsiegowac_do_FK_w_ciezar_m_ca;

		public NumberEditor Editv_m_c_FK_do_Miesiac;

		public WideLabel LabelEmpty_Name_4;

		public TextEditor Editv_naz_FK_do_Nazwa_miesiaca;

		public WideLabel LabelEmpty_Name_5;

		public NumberEditor Editv_rok_FK_do_Rok;

		public WideLabel Labelr__2;

		public WideLabel LabelNr_okresu_obrach_w_FK;

		public NumberEditor EditvOkresO;

		public WideLabel LabelNr_dowodu_ksiegowego_w_FK;

		public TextEditor Editv_dowod_Dowod;

		public WideLabel LabelRejestr_FK;

		public TextEditor Editv_rejestr;

		public WideLabel LabelData_dowodu_ksiegowego;

		public DateEditor Editv_data_dok_fk_Data;

		public WideLabel LabelTresc_operacji;

		public TextEditor Editv_tresc_Tresc;

		public WideLabel LabelKonto_rozliczenia_kosztow_SKUP;

		public TextEditor Editv_SKUP;

		public WideLabel LabelKonto_rozliczenia_kosztow_NKUP;

		public TextEditor Editv_NKUP;

		public WideButton Button_;

		public WideButton Button__1;

		public WideButton Button__2;

		public WideButton Button__3;

		public WideButton Button__4;

		public WideButton ButtonO_K_;

		/// <summary>
		/// Two CursorParkControl instances, kept as public fields next to the visible controls.
		/// </summary>
		public CursorParkControl recordInitControl;

		public CursorParkControl recordFinalizeControl;

		/// <summary>
		/// Get-only access to a Data object created in the constructor. The Hidden attribute stops
		/// the Windows Forms designer from serializing it. The other Data-object properties follow
		/// the same pattern.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataRok v_Rok_S
		{
			get
			{
				return this.data_v_Rok_S;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataNazwa_miesiaca v_nazwa_mc_AMOR
		{
			get
			{
				return this.data_v_nazwa_mc_AMOR;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataMiesiac v_m_c_koszty
		{
			get
			{
				return this.data_v_m_c_koszty;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataNazwa_miesiaca v_nazwa_mc_koszty
		{
			get
			{
				return this.data_v_nazwa_mc_koszty;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataRok v_rok_koszty
		{
			get
			{
				return this.data_v_rok_koszty;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataS_Kod v_zaklad_od
		{
			get
			{
				return this.data_v_zaklad_od;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataS_Kod v_zaklad_do
		{
			get
			{
				return this.data_v_zaklad_do;
			}
		}

		/// <summary>
		/// Returns the same "X" text as format_v_jest_zaklad. The _String wrapper below passes that
		/// literal again instead of reading this property.
		/// </summary>
		public virtual string Formatv_jest_zaklad
		{
			get
			{
				return "X";
			}
		}

		/// <summary>
		/// Tracked boolean. Reading it returns the backing field. Writing it does nothing unless
		/// the value differs. On a real change it stores the value, marks the dirty flag, then
		/// raises the handler, so the handler already sees the new value.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool v_jest_zaklad
		{
			get
			{
				return this.field_v_jest_zaklad;
			}
			set
			{
				// Guard against no-op writes. Setting true when the field is already true changes
				// nothing, leaves the dirty flag as it was and fires no handler.
				if (this.field_v_jest_zaklad != value)
				{
					this.field_v_jest_zaklad = value;
					this.isDirty_v_jest_zaklad = true;
					if (this.changed_v_jest_zaklad != null)
					{
						this.changed_v_jest_zaklad((object)this, (EventArgs)null);
					}
				}
			}
		}

		/// <summary>
		/// Text form of v_jest_zaklad. Reading it formats the bool with Language.Str and "X".
		/// Writing it parses with Language.ValBool, passing null and false as the last two
		/// arguments, and then goes through the v_jest_zaklad setter, so it changes the dirty flag
		/// and raises the event in the same way.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string v_jest_zaklad_String
		{
			get
			{
				return Language.Str((object)this.v_jest_zaklad, "X");
			}
			set
			{
				this.v_jest_zaklad = Language.ValBool(value, "X", (string[])null, false);
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataMiesiac v_m_c_FK_do
		{
			get
			{
				return this.data_v_m_c_FK_do;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataNazwa_miesiaca v_naz_FK_do
		{
			get
			{
				return this.data_v_naz_FK_do;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataRok v_rok_FK_do
		{
			get
			{
				return this.data_v_rok_FK_do;
			}
		}

		public virtual string FormatvOkresO
		{
			get
			{
				return "####";
			}
		}

		/// <summary>
		/// Tracked integer. For example, if field_vOkresO is 3, assigning 3 leaves everything
		/// unchanged. Assigning 4 stores 4, sets isDirty_vOkresO to true and calls changed_vOkresO
		/// once.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual int vOkresO
		{
			get
			{
				return this.field_vOkresO;
			}
			set
			{
				if (this.field_vOkresO != value)
				{
					this.field_vOkresO = value;
					this.isDirty_vOkresO = true;
					if (this.changed_vOkresO != null)
					{
						this.changed_vOkresO((object)this, (EventArgs)null);
					}
				}
			}
		}

		/// <summary>
		/// String wrapper for vOkresO. Reading it formats with "####". Writing it parses with
		/// Language.ValInt, passing null and 0 as the final arguments, and then assigns through the
		/// vOkresO setter, so the comparison and the event still apply.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string vOkresO_String
		{
			get
			{
				return Language.Str(this.vOkresO, "####");
			}
			set
			{
				this.vOkresO = Language.ValInt(value, "####", (string[])null, 0);
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataDowod v_dowod
		{
			get
			{
				return this.data_v_dowod;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataTak_Nie_P vJestwFKDowNag
		{
			get
			{
				return this.data_vJestwFKDowNag;
			}
		}

		public virtual string Formatv_rejestr
		{
			get
			{
				return "UUUU";
			}
		}

		/// <summary>
		/// Tracked string. Incoming text is first normalized with Language.ZeroStr and the "UUUU"
		/// format. Two inputs that normalize to the same text count as no change.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string v_rejestr
		{
			get
			{
				return this.field_v_rejestr;
			}
			set
			{
				// The comparison is made against the normalized value, not the raw input. Without
				// this, text that differs only before normalization would mark the field dirty
				// even though the stored value stays the same.
				if (this.field_v_rejestr != Language.ZeroStr(value, "UUUU"))
				{
					// ZeroStr is called again here rather than reusing the result from the
					// comparison, so the stored text is exactly what the normalization returns.
					this.field_v_rejestr = Language.ZeroStr(value, "UUUU");
					this.isDirty_v_rejestr = true;
					if (this.changed_v_rejestr != null)
					{
						this.changed_v_rejestr((object)this, (EventArgs)null);
					}
				}
			}
		}

		public virtual string Formatv_jest_rejest
		{
			get
			{
				return "X";
			}
		}

		/// <summary>
		/// Works like v_jest_zaklad, with its own backing field, dirty flag and handler.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool v_jest_rejest
		{
			get
			{
				return this.field_v_jest_rejest;
			}
			set
			{
				if (this.field_v_jest_rejest != value)
				{
					this.field_v_jest_rejest = value;
					this.isDirty_v_jest_rejest = true;
					if (this.changed_v_jest_rejest != null)
					{
						this.changed_v_jest_rejest((object)this, (EventArgs)null);
					}
				}
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string v_jest_rejest_String
		{
			get
			{
				return Language.Str((object)this.v_jest_rejest, "X");
			}
			set
			{
				this.v_jest_rejest = Language.ValBool(value, "X", (string[])null, false);
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataData v_data_dok_fk
		{
			get
			{
				return this.data_v_data_dok_fk;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataTresc v_tresc
		{
			get
			{
				return this.data_v_tresc;
			}
		}

		public virtual string Formatv_SKUP
		{
			get
			{
				return "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
			}
		}

		/// <summary>
		/// Same pattern as v_rejestr, using the 30-character format. The constructors seed the
		/// field with ZeroStr of an empty string under this same format, so the stored value starts
		/// in normalized form.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string v_SKUP
		{
			get
			{
				return this.field_v_SKUP;
			}
			set
			{
				if (this.field_v_SKUP != Language.ZeroStr(value, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"))
				{
					this.field_v_SKUP = Language.ZeroStr(value, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");
					this.isDirty_v_SKUP = true;
					if (this.changed_v_SKUP != null)
					{
						this.changed_v_SKUP((object)this, (EventArgs)null);
					}
				}
			}
		}

		public virtual string Formatv_jest_konto_SKUP
		{
			get
			{
				return "X";
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool v_jest_konto_SKUP
		{
			get
			{
				return this.field_v_jest_konto_SKUP;
			}
			set
			{
				if (this.field_v_jest_konto_SKUP != value)
				{
					this.field_v_jest_konto_SKUP = value;
					this.isDirty_v_jest_konto_SKUP = true;
					if (this.changed_v_jest_konto_SKUP != null)
					{
						this.changed_v_jest_konto_SKUP((object)this, (EventArgs)null);
					}
				}
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string v_jest_konto_SKUP_String
		{
			get
			{
				return Language.Str((object)this.v_jest_konto_SKUP, "X");
			}
			set
			{
				this.v_jest_konto_SKUP = Language.ValBool(value, "X", (string[])null, false);
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataRD_analityk_P v_RD_Anal
		{
			get
			{
				return this.data_v_RD_Anal;
			}
		}

		public virtual string Formatv0_urzadzenia_SKUP
		{
			get
			{
				return "X";
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool v0_urzadzenia_SKUP
		{
			get
			{
				return this.field_v0_urzadzenia_SKUP;
			}
			set
			{
				if (this.field_v0_urzadzenia_SKUP != value)
				{
					this.field_v0_urzadzenia_SKUP = value;
					this.isDirty_v0_urzadzenia_SKUP = true;
					if (this.changed_v0_urzadzenia_SKUP != null)
					{
						this.changed_v0_urzadzenia_SKUP((object)this, (EventArgs)null);
					}
				}
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string v0_urzadzenia_SKUP_String
		{
			get
			{
				return Language.Str((object)this.v0_urzadzenia_SKUP, "X");
			}
			set
			{
				this.v0_urzadzenia_SKUP = Language.ValBool(value, "X", (string[])null, false);
			}
		}

		public virtual string Formatv_NKUP
		{
			get
			{
				return "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
			}
		}

		/// <summary>
		/// Uses the same 30-character format and the same compare-then-store sequence as v_SKUP.
		/// The field, the dirty flag and the handler are separate, so a change to one account text
		/// never marks the other.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string v_NKUP
		{
			get
			{
				return this.field_v_NKUP;
			}
			set
			{
				if (this.field_v_NKUP != Language.ZeroStr(value, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"))
				{
					this.field_v_NKUP = Language.ZeroStr(value, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");
					this.isDirty_v_NKUP = true;
					if (this.changed_v_NKUP != null)
					{
						this.changed_v_NKUP((object)this, (EventArgs)null);
					}
				}
			}
		}

		public virtual string Formatv_jest_konto_NKUP
		{
			get
			{
				return "X";
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool v_jest_konto_NKUP
		{
			get
			{
				return this.field_v_jest_konto_NKUP;
			}
			set
			{
				if (this.field_v_jest_konto_NKUP != value)
				{
					this.field_v_jest_konto_NKUP = value;
					this.isDirty_v_jest_konto_NKUP = true;
					if (this.changed_v_jest_konto_NKUP != null)
					{
						this.changed_v_jest_konto_NKUP((object)this, (EventArgs)null);
					}
				}
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string v_jest_konto_NKUP_String
		{
			get
			{
				return Language.Str((object)this.v_jest_konto_NKUP, "X");
			}
			set
			{
				this.v_jest_konto_NKUP = Language.ValBool(value, "X", (string[])null, false);
			}
		}

		public virtual string Formatv0_urzadzenia_NKUP
		{
			get
			{
				return "X";
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool v0_urzadzenia_NKUP
		{
			get
			{
				return this.field_v0_urzadzenia_NKUP;
			}
			set
			{
				if (this.field_v0_urzadzenia_NKUP != value)
				{
					this.field_v0_urzadzenia_NKUP = value;
					this.isDirty_v0_urzadzenia_NKUP = true;
					if (this.changed_v0_urzadzenia_NKUP != null)
					{
						this.changed_v0_urzadzenia_NKUP((object)this, (EventArgs)null);
					}
				}
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string v0_urzadzenia_NKUP_String
		{
			get
			{
				return Language.Str((object)this.v0_urzadzenia_NKUP, "X");
			}
			set
			{
				this.v0_urzadzenia_NKUP = Language.ValBool(value, "X", (string[])null, false);
			}
		}

		public virtual string Formatv_amort
		{
			get
			{
				return "X";
			}
		}

		/// <summary>
		/// Stored as text normalized with the single-character "X" format. The setter does not
		/// consult range_v_amort. Any value is accepted after normalization, and only a change in
		/// the normalized text sets the flag.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string v_amort
		{
			get
			{
				return this.field_v_amort;
			}
			set
			{
				if (this.field_v_amort != Language.ZeroStr(value, "X"))
				{
					this.field_v_amort = Language.ZeroStr(value, "X");
					this.isDirty_v_amort = true;
					if (this.changed_v_amort != null)
					{
						this.changed_v_amort((object)this, (EventArgs)null);
					}
				}
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataPelny_plik v_plik_wydr
		{
			get
			{
				return this.data_v_plik_wydr;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataNr_kolejny v_nr_kol
		{
			get
			{
				return this.data_v_nr_kol;
			}
		}

		public virtual string Formatv_odp
		{
			get
			{
				return "X";
			}
		}

		/// <summary>
		/// Tracked boolean with the same no-op guard. It has a _String wrapper that formats and
		/// parses through Language with "X".
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool v_odp
		{
			get
			{
				return this.field_v_odp;
			}
			set
			{
				if (this.field_v_odp != value)
				{
					this.field_v_odp = value;
					this.isDirty_v_odp = true;
					if (this.changed_v_odp != null)
					{
						this.changed_v_odp((object)this, (EventArgs)null);
					}
				}
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string v_odp_String
		{
			get
			{
				return Language.Str((object)this.v_odp, "X");
			}
			set
			{
				this.v_odp = Language.ValBool(value, "X", (string[])null, false);
			}
		}

		public virtual string Formatv_Bledy
		{
			get
			{
				return "X";
			}
		}

		/// <summary>
		/// Same tracked-boolean pattern. The wrapper below parses text with false passed as its
		/// final argument to Language.ValBool.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool v_Bledy
		{
			get
			{
				return this.field_v_Bledy;
			}
			set
			{
				if (this.field_v_Bledy != value)
				{
					this.field_v_Bledy = value;
					this.isDirty_v_Bledy = true;
					if (this.changed_v_Bledy != null)
					{
						this.changed_v_Bledy((object)this, (EventArgs)null);
					}
				}
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string v_Bledy_String
		{
			get
			{
				return Language.Str((object)this.v_Bledy, "X");
			}
			set
			{
				this.v_Bledy = Language.ValBool(value, "X", (string[])null, false);
			}
		}

		/// <summary>
		/// Three-character "###" format for the count. No _String wrapper for v_IlePrzekazan is
		/// declared here that uses it.
		/// </summary>
		public virtual string Formatv_IlePrzekazan
		{
			get
			{
				return "###";
			}
		}

		/// <summary>
		/// Tracked integer with the no-op guard. Writing 0 over the starting value of 0 neither
		/// marks the field dirty nor raises the handler.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual int v_IlePrzekazan
		{
			get
			{
				return this.field_v_IlePrzekazan;
			}
			set
			{
				if (this.field_v_IlePrzekazan != value)
				{
					this.field_v_IlePrzekazan = value;
					this.isDirty_v_IlePrzekazan = true;
					if (this.changed_v_IlePrzekazan != null)
					{
						this.changed_v_IlePrzekazan((object)this, (EventArgs)null);
					}
				}
			}
		}

		/// <summary>
		/// Builds the form with no parent. It creates every table and Data object first, then the
		/// normalized initial strings and the range array, then the controls, and registers fields
		/// last. This order means RegisterFields runs after the fields and controls are in place.
		/// </summary>
		public Przekazanie_MPK_Do_FK()
		{
			this.tableAMParAmorLink2 = new RalsaDex.TableAMParAmor();
			this.tableAMSZaklLink24 = new RalsaDex.TableAMSZakl();
			this.tableFKDowNagLink41 = new RalsaDex.TableFKDowNag();
			this.data_v_Rok_S = new RalsaDex.DataRok();
			this.data_v_nazwa_mc_AMOR = new RalsaDex.DataNazwa_miesiaca();
			this.data_v_m_c_koszty = new RalsaDex.DataMiesiac();
			this.data_v_nazwa_mc_koszty = new RalsaDex.DataNazwa_miesiaca();
			this.data_v_rok_koszty = new RalsaDex.DataRok();
			this.data_v_zaklad_od = new RalsaDex.DataS_Kod();
			this.data_v_zaklad_do = new RalsaDex.DataS_Kod();
			this.data_v_m_c_FK_do = new RalsaDex.DataMiesiac();
			this.data_v_naz_FK_do = new RalsaDex.DataNazwa_miesiaca();
			this.data_v_rok_FK_do = new RalsaDex.DataRok();
			this.data_v_dowod = new RalsaDex.DataDowod();
			this.data_vJestwFKDowNag = new RalsaDex.DataTak_Nie_P();
			// Starting string values are the result of ZeroStr on an empty string under each
			// field's format. A later assignment of an empty string therefore matches this value
			// and is treated as no change.
			this.field_v_rejestr = Language.ZeroStr("", "UUUU");
			this.data_v_data_dok_fk = new RalsaDex.DataData();
			this.data_v_tresc = new RalsaDex.DataTresc();
			this.field_v_SKUP = Language.ZeroStr("", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");
			this.data_v_RD_Anal = new RalsaDex.DataRD_analityk_P();
			this.field_v_NKUP = Language.ZeroStr("", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");
			this.field_v_amort = Language.ZeroStr("", "X");
			this.range_v_amort = new string[2]
			{
				"Bilansową",
				"Podatkową"
			};
			this.data_v_plik_wydr = new RalsaDex.DataPelny_plik();
			this.data_v_nr_kol = new RalsaDex.DataNr_kolejny();
			this.data_vOK = new RalsaDex.DataTak_Nie_P();
			this.field_vButtonOK = Language.ZeroStr("", "XXXXXXX");
			// InitializeComponent is called only after all data fields exist, so it runs after
			// they are set.
			this.InitializeComponent();
			// Called last, after InitializeComponent, so registration happens once the controls
			// and data objects exist.
			this.RegisterFields();
		}

		/// <summary>
		/// Same setup as the parameterless constructor, plus storing the parent. Its field creation
		/// must be kept identical to the other constructor, because the two do not share code.
		/// </summary>
		public Przekazanie_MPK_Do_FK(object parentControl)
		{
			this.tableAMParAmorLink2 = new RalsaDex.TableAMParAmor();
			this.tableAMSZaklLink24 = new RalsaDex.TableAMSZakl();
			this.tableFKDowNagLink41 = new RalsaDex.TableFKDowNag();
			this.data_v_Rok_S = new RalsaDex.DataRok();
			this.data_v_nazwa_mc_AMOR = new RalsaDex.DataNazwa_miesiaca();
			this.data_v_m_c_koszty = new RalsaDex.DataMiesiac();
			this.data_v_nazwa_mc_koszty = new RalsaDex.DataNazwa_miesiaca();
			this.data_v_rok_koszty = new RalsaDex.DataRok();
			this.data_v_zaklad_od = new RalsaDex.DataS_Kod();
			this.data_v_zaklad_do = new RalsaDex.DataS_Kod();
			this.data_v_m_c_FK_do = new RalsaDex.DataMiesiac();
			this.data_v_naz_FK_do = new RalsaDex.DataNazwa_miesiaca();
			this.data_v_rok_FK_do = new RalsaDex.DataRok();
			this.data_v_dowod = new RalsaDex.DataDowod();
			this.data_vJestwFKDowNag = new RalsaDex.DataTak_Nie_P();
			this.field_v_rejestr = Language.ZeroStr("", "UUUU");
			this.data_v_data_dok_fk = new RalsaDex.DataData();
			this.data_v_tresc = new RalsaDex.DataTresc();
			this.field_v_SKUP = Language.ZeroStr("", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");
			this.data_v_RD_Anal = new RalsaDex.DataRD_analityk_P();
			this.field_v_NKUP = Language.ZeroStr("", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");
			this.field_v_amort = Language.ZeroStr("", "X");
			this.range_v_amort = new string[2]
			{
				"Bilansową",
				"Podatkową"
			};
			this.data_v_plik_wydr = new RalsaDex.DataPelny_plik();
			this.data_v_nr_kol = new RalsaDex.DataNr_kolejny();
			this.data_vOK = new RalsaDex.DataTak_Nie_P();
			this.field_vButtonOK = Language.ZeroStr("", "XXXXXXX");
			this.InitializeComponent();
			// The parent is stored after InitializeComponent but before RegisterFields. As a
			// result, the parent is already set when registration runs, but not during control
			// setup.
			this.parent = parentControl;
			this.RegisterFields();
		}
	}
}
