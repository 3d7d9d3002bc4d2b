using System;
using System.ComponentModel;
using System.Windows.Forms;

using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.UI;

using ZenteNor.AllPrograms;
using RalsaDex;

// unit KEEdycja
namespace ZenteNor.KartotekaEdycja
{
	// type KEEdycja
	public partial class KEEdycja : Form
	{
		// * -------------------------------- Fields -------------------------------- *

		// -- F4 -- format for strings: Stacz
		private const string format_Stacz = "X";
		// * -------------------------------- Local field instances -------------------------------- *
		// Instance of field: Stacz
		public string field_Stacz = Language.ZeroStr("", "X");

		// -- F4 -- format for booleans: vJestZaklad
		private const string format_vJestZaklad = "X";
		// Instance of field: vJestZaklad
		public bool field_vJestZaklad = false;

		// -- F4 -- format for booleans: vJestStanKosy
		private const string format_vJestStanKosy = "X";
		// Instance of field: vJestStanKosy
		public bool field_vJestStanKosy = false;

		// -- F4 -- format for booleans: vJestMatOdp
		private const string format_vJestMatOdp = "X";
		// Instance of field: vJestMatOdp
		public bool field_vJestMatOdp = false;

		// -- F4 -- format for booleans: vJestDostawca
		private const string format_vJestDostawca = "X";
		// Instance of field: vJestDostawca
		public bool field_vJestDostawca = false;

		// -- F4 -- format for booleans: vJestRoMaj
		private const string format_vJestRoMaj = "X";
		// Instance of field: vJestRoMaj
		public bool field_vJestRoMaj = false;

		// -- F4 -- format for booleans: vJestSzGrRoMaj
		private const string format_vJestSzGrRoMaj = "X";
		// Instance of field: vJestSzGrRoMaj
		public bool field_vJestSzGrRoMaj = false;

		// -- F4 -- format for booleans: vJestSSGW
		private const string format_vJestSSGW = "X";
		// Instance of field: vJestSSGW
		public bool field_vJestSSGW = false;

		// -- F4 -- format for booleans: vJestRodyDy
		private const string format_vJestRodyDy = "X";
		// Instance of field: vJestRodyDy
		public bool field_vJestRodyDy = false;

		// -- F4 -- format for booleans: vJestRodyajWNP
		private const string format_vJestRodyajWNP = "X";
		// Instance of field: vJestRodyajWNP
		public bool field_vJestRodyajWNP = false;

		// -- F4 -- format for booleans: vJestGrupaWNP
		private const string format_vJestGrupaWNP = "X";
		// Instance of field: vJestGrupaWNP
		public bool field_vJestGrupaWNP = false;

		// -- F4 -- format for booleans: vJestDotacja
		private const string format_vJestDotacja = "X";
		// Instance of field: vJestDotacja
		public bool field_vJestDotacja = false;

		// -- F4 -- format for combo box: vI
		private const string format_vI = "UA";
		// Instance of field: vI
		public string field_vI = Language.ZeroStr("", "UA");
		/// <summary>
		/// The combo accepts only these two captions. The same pair is repeated for each of the
		/// twelve combos vI to vXII, one per roman-numbered field.
		/// </summary>
		public string[] range_vI = new string[] { "Czy", "Nie" };
		/// <summary>
		/// Set by code outside this part when the combo's value changes. It starts clean on every
		/// new form.
		/// </summary>
		public bool isDirty_vI = false;

		// -- F4 -- format for combo box: vII
		private const string format_vII = "UA";
		// Instance of field: vII
		public string field_vII = Language.ZeroStr("", "UA");
		/// <summary>
		/// Same two-choice range as vI. Keep all twelve ranges identical so the monthly combos
		/// behave alike.
		/// </summary>
		public string[] range_vII = new string[] { "Czy", "Nie" };
		public bool isDirty_vII = false;

		// -- F4 -- format for combo box: vIII
		private const string format_vIII = "UA";
		// Instance of field: vIII
		public string field_vIII = Language.ZeroStr("", "UA");
		/// <summary>
		/// Two-choice range shared by all roman-numbered combos.
		/// </summary>
		public string[] range_vIII = new string[] { "Czy", "Nie" };
		public bool isDirty_vIII = false;

		// -- F4 -- format for combo box: vIV
		private const string format_vIV = "UA";
		// Instance of field: vIV
		public string field_vIV = Language.ZeroStr("", "UA");
		/// <summary>
		/// Two-choice range shared by all roman-numbered combos.
		/// </summary>
		public string[] range_vIV = new string[] { "Czy", "Nie" };
		public bool isDirty_vIV = false;

		// -- F4 -- format for combo box: vV
		private const string format_vV = "UA";
		// Instance of field: vV
		public string field_vV = Language.ZeroStr("", "UA");
		/// <summary>
		/// Two-choice range shared by all roman-numbered combos.
		/// </summary>
		public string[] range_vV = new string[] { "Czy", "Nie" };
		public bool isDirty_vV = false;

		// -- F4 -- format for combo box: vVI
		private const string format_vVI = "UA";
		// Instance of field: vVI
		public string field_vVI = Language.ZeroStr("", "UA");
		/// <summary>
		/// Two-choice range shared by all roman-numbered combos.
		/// </summary>
		public string[] range_vVI = new string[] { "Czy", "Nie" };
		public bool isDirty_vVI = false;

		// -- F4 -- format for combo box: vVII
		private const string format_vVII = "UA";
		// Instance of field: vVII
		public string field_vVII = Language.ZeroStr("", "UA");
		/// <summary>
		/// Two-choice range shared by all roman-numbered combos.
		/// </summary>
		public string[] range_vVII = new string[] { "Czy", "Nie" };
		public bool isDirty_vVII = false;

		// -- F4 -- format for combo box: vVIII
		private const string format_vVIII = "UA";
		// Instance of field: vVIII
		public string field_vVIII = Language.ZeroStr("", "UA");
		/// <summary>
		/// Two-choice range shared by all roman-numbered combos.
		/// </summary>
		public string[] range_vVIII = new string[] { "Czy", "Nie" };
		public bool isDirty_vVIII = false;

		// -- F4 -- format for combo box: vIX
		private const string format_vIX = "UA";
		// Instance of field: vIX
		public string field_vIX = Language.ZeroStr("", "UA");
		/// <summary>
		/// Two-choice range shared by all roman-numbered combos.
		/// </summary>
		public string[] range_vIX = new string[] { "Czy", "Nie" };
		public bool isDirty_vIX = false;

		// -- F4 -- format for combo box: vX
		private const string format_vX = "UA";
		// Instance of field: vX
		public string field_vX = Language.ZeroStr("", "UA");
		/// <summary>
		/// Two-choice range shared by all roman-numbered combos.
		/// </summary>
		public string[] range_vX = new string[] { "Czy", "Nie" };
		public bool isDirty_vX = false;

		// -- F4 -- format for combo box: vXI
		private const string format_vXI = "UA";
		// Instance of field: vXI
		public string field_vXI = Language.ZeroStr("", "UA");
		/// <summary>
		/// Two-choice range shared by all roman-numbered combos.
		/// </summary>
		public string[] range_vXI = new string[] { "Czy", "Nie" };
		public bool isDirty_vXI = false;

		// -- F4 -- format for combo box: vXII
		private const string format_vXII = "UA";
		// Instance of field: vXII
		public string field_vXII = Language.ZeroStr("", "UA");
		/// <summary>
		/// Last of the twelve two-choice ranges, matching vI to vXI.
		/// </summary>
		public string[] range_vXII = new string[] { "Czy", "Nie" };
		public bool isDirty_vXII = false;

		// -- F4 -- format for booleans: vJestTyp
		private const string format_vJestTyp = "X";
		// Instance of field: vJestTyp
		public bool field_vJestTyp = false;
		public bool isDirty_vJestTyp = false;

		// -- F4 -- format for combo box: VE_WskUzywania
		private const string format_VE_WskUzywania = "X";
		// Instance of field: VE_WskUzywania
		public bool field_VE_WskUzywania = false;
		/// <summary>
		/// The field is a boolean but is shown with these two captions. The caption order must
		/// match how the control maps true and false.
		/// </summary>
		public string[] range_VE_WskUzywania = new string[] { "Tak", "Nie" };
		public bool isDirty_VE_WskUzywania = false;

		// -- F4 -- format for numbers: POMWBruttoBO
		private const string format_POMWBruttoBO = "N#########.##C";
		// Instance of field: POMWBruttoBO
		public decimal field_POMWBruttoBO = 0;
		/// <summary>
		/// The format allows up to nine integer digits and two decimals, so the largest value it
		/// shows is 999999999.99. A value like 1234.5 is displayed as 1234.50.
		/// </summary>
		public bool isDirty_POMWBruttoBO = false;

		// -- F4 -- format for numbers: POMUmorzenieBO
		private const string format_POMUmorzenieBO = "N#########.##C";
		// Instance of field: POMUmorzenieBO
		public decimal field_POMUmorzenieBO = 0;
		/// <summary>
		/// Uses the same nine-plus-two digit format as the gross opening value, so both amounts
		/// line up.
		/// </summary>
		public bool isDirty_POMUmorzenieBO = false;

		// -- F4 -- format for booleans: v_Pierwszy_raz
		private const string format_v_Pierwszy_raz = "X";
		// Instance of field: v_Pierwszy_raz
		public bool field_v_Pierwszy_raz = false;
		public bool isDirty_v_Pierwszy_raz = false;

		// -- F4 -- format for strings: KLUsun
		private const string format_KLUsun = "XXXXXXX";
		// * -------------------------------- Local field instances -------------------------------- *
		// Instance of field: KLUsun
		public string field_KLUsun = Language.ZeroStr("", "XXXXXXX");
		/// <summary>
		/// Caption fields for the function buttons. Each format fixes the caption width, seven
		/// characters here.
		/// </summary>
		public bool isDirty_KLUsun = false;

		// -- F4 -- format for strings: KLWart
		private const string format_KLWart = "XXXXXXX";
		// * -------------------------------- Local field instances -------------------------------- *
		// Instance of field: KLWart
		public string field_KLWart = Language.ZeroStr("", "XXXXXXX");
		public bool isDirty_KLWart = false;

		// -- F4 -- format for strings: KLCzSkl
		private const string format_KLCzSkl = "XXXXXXXXXX";
		// * -------------------------------- Local field instances -------------------------------- *
		// Instance of field: KLCzSkl
		public string field_KLCzSkl = Language.ZeroStr("", "XXXXXXXXXX");
		/// <summary>
		/// Ten characters wide, the longest of the caption formats.
		/// </summary>
		public bool isDirty_KLCzSkl = false;

		// -- F4 -- format for strings: KLOpis
		private const string format_KLOpis = "XXXXXXX";
		// * -------------------------------- Local field instances -------------------------------- *
		// Instance of field: KLOpis
		public string field_KLOpis = Language.ZeroStr("", "XXXXXXX");
		public bool isDirty_KLOpis = false;

		// -- F4 -- format for strings: KLKonta
		private const string format_KLKonta = "XXXXXXXX";
		// * -------------------------------- Local field instances -------------------------------- *
		// Instance of field: KLKonta
		public string field_KLKonta = Language.ZeroStr("", "XXXXXXXX");
		public bool isDirty_KLKonta = false;

		// -- F4 -- format for strings: KLKart
		private const string format_KLKart = "XXXXXXXX";
		// * -------------------------------- Local field instances -------------------------------- *
		// Instance of field: KLKart
		public string field_KLKart = Language.ZeroStr("", "XXXXXXXX");
		public bool isDirty_KLKart = false;

		// -- F4 -- singleton
		private static KEEdycja singleton = null;

		// * -------------------------------- Receive/Post runtime elements -------------------------------- *
		public ExecutionControl executionControl;
		public FieldStack reflect;

		/// <summary>
		/// Marks parent as the owning program for the runtime. The two flags are passed through to
		/// ParentProgram as they stand.
		/// </summary>
		[ParentProgram(false, true)]
		public KartotekaEdycja parent;

		// * -------------------------------- Shared/local fields/instances -------------------------------- *
		public DataEngine DataSourcetableKastra_KOP;
		/// <summary>
		/// Each DataSource number matches the number in the name of the linked table instance
		/// below, for example 16 with tableAMSZaklLink16.
		/// </summary>
		private DataEngine DataSource16tableAMSZakl;
		private DataEngine DataSource29tableAMStanKosz;
		private DataEngine DataSource42tableAMSMOd;
		private DataEngine DataSource56tableAMSlDost;
		private DataEngine DataSource68tableAMRoMaj;
		private DataEngine DataSource80tableAMGrupRoMa;
		private DataEngine DataSource91tableAMSSGW;
		private DataEngine DataSource103tableAMRodzDz;
		private DataEngine DataSource116tableAMRodzWNP;
		private DataEngine DataSource128tableAMSGrpWNP;
		private DataEngine DataSource138tableAMSDotac;
		/// <summary>
		/// The number 185 pairs with tableAMSTypLink185 and the AMSTypLink185 editor. Keep these
		/// numbers in step if a link is renumbered.
		/// </summary>
		private DataEngine DataSource185tableAMSTyp;

		/// <summary>
		/// Sub-tasks that handle the seasonal month data for this card.
		/// </summary>
		public KEMiesSezWieksze12 TaskKEMiesSezWieksze12;
		public KEWiekszeMiesSez TaskKEWiekszeMiesSez;
		public KEDajSezon TaskKEDajSezon;
		public KEZapisSezon TaskKEZapisSezon;
		public KEUsun TaskKEUsun;

		/// <summary>
		/// References to other programs, reached through their interfaces and called by this form.
		/// </summary>
		public IiTN_decyzja ProgiTN_decyzja;
		public IPlusCzy_1_zaklad_PROC ProgPlusCzy_1_zaklad_PROC;
		public IPlusCzy_1_stan_w_zakl_PROC ProgPlusCzy_1_stan_w_zakl_PROC;
		public ICzesci_skladowe ProgCzesci_skladowe;
		public IPlusPodpowiedz_slownik_PROC ProgPlusPodpowiedz_slownik_PROC;
		public IP_Zaklady ProgP_Zaklady;
		public IP_Stanowiska_kosztow ProgP_Stanowiska_kosztow;
		public IP_Mater_odpowiedzialni ProgP_Mater_odpowiedzialni;
		public IP_Dostawcy ProgP_Dostawcy;
		public IP_SRoMaj ProgP_SRoMaj;
		public IP_SSGW ProgP_SSGW;
		public IP_Rodzaje_dzialalnosci ProgP_Rodzaje_dzialalnosci;
		public IPlusSRodzWNP ProgPlusSRodzWNP;
		public IP_Slownik_dotacji ProgP_Slownik_dotacji;
		public IPlusZerujUstaw_SEZON_PROC ProgPlusZerujUstaw_SEZON_PROC;
		public IP_STyp ProgP_STyp;
		public IP_F8_Konta_MPK ProgP_F8_Konta_MPK;
		public IKartotekaOpisowa ProgKartotekaOpisowa;
		public IP_F4_Wartosci_ZV ProgP_F4_Wartosci_ZV;
		public IP_F4_Wartosci_B ProgP_F4_Wartosci_B;

		// Change notifications for the fields
		private EventHandler StaczChanged;
		/// <summary>
		/// Each handler is raised by its property setter only when the value actually changes.
		/// </summary>
		private EventHandler vJestZakladChanged;
		private EventHandler vJestStanKosyChanged;
		private EventHandler vJestMatOdpChanged;
		private EventHandler vJestDostawcaChanged;
		private EventHandler vJestRoMajChanged;
		private EventHandler vJestSzGrRoMajChanged;
		private EventHandler vJestSSGWChanged;
		private EventHandler vJestRodyDyChanged;
		private EventHandler vJestRodyajWNPChanged;
		private EventHandler vJestGrupaWNPChanged;
		private EventHandler vJestDotacjaChanged;
		private EventHandler vIChanged;
		private EventHandler vIIChanged;
		private EventHandler vIIIChanged;
		private EventHandler vIVChanged;
		private EventHandler vVChanged;
		private EventHandler vVIChanged;
		private EventHandler vVIIChanged;
		private EventHandler vVIIIChanged;
		private EventHandler vIXChanged;
		private EventHandler vXChanged;
		private EventHandler vXIChanged;
		private EventHandler vXIIChanged;
		private EventHandler vJestTypChanged;
		private EventHandler VE_WskUzywaniaChanged;
		private EventHandler POMWBruttoBOChanged;
		private EventHandler POMUmorzenieBOChanged;
		private EventHandler v_Pierwszy_razChanged;
		private EventHandler KLUsunChanged;
		private EventHandler KLWartChanged;
		private EventHandler KLCzSklChanged;
		private EventHandler KLOpisChanged;
		private EventHandler KLKontaChanged;
		private EventHandler KLKartChanged;

		// Controls
		private IContainer components;
		/// <summary>
		/// Editors named tableKastra_KOP_* show columns of the main record. Editors named *LinkNN_*
		/// show the description from the lookup table with the same number.
		/// </summary>
		public WideLabel LabelKRST;
		public NumberEditor EdittableKastra_KOP_KRST;
		public WideLabel LabelDSP;
		public TextEditor EdittableKastra_KOP_DSP;
		public WideLabel LabelNr_inw_;
		public TextEditor EdittableKastra_KOP_NrInw;
		public WideLabel LabelNazwa;
		public TextEditor EdittableKastra_KOP_Nazwa_NZ_asortymentu;
		public WideLabel LabelZaklad;
		public NumberEditor EdittableKastra_KOP_SyZak_SY_zakladu_Z;
		public TextEditor EdittableAMSZaklLink16_NaZak;
		public WideLabel LabelStanowisko_kosztow;
		public NumberEditor EdittableKastra_KOP_SyStan_Konto_anal_;
		public TextEditor EdittableAMStanKoszLink29_NaStan;
		public WideLabel LabelMaterialnie_odpowiedzialny;
		public NumberEditor EdittableKastra_KOP_SyMod_Konto_anal_;
		public TextEditor EdittableAMSMOdLink42_NaMOd;
		public WideLabel LabelDostawca;
		public NumberEditor EdittableKastra_KOP_SyDost_Konto_anal_;
		public TextEditor EdittableAMSlDostLink56_NaDostaw;
		public WideLabel LabelRodzaj_majatku;
		public TextEditor EdittableKastra_KOP_SyRoMaj;
		public TextEditor EdittableAMRoMajLink68_NaRoMaj;
		public WideLabel LabelGrupa_majatku;
		public TextEditor EditEmpty_Name;
		public WideLabel LabelSposob_gospod_wykorzyst_;
		public TextEditor EdittableKastra_KOP_SyGoWy;
		public TextEditor EdittableAMSSGWLink91_NaGoWy;
		public WideLabel LabelRodzaj_dzialalnosci;
		public TextEditor EdittableKastra_KOP_SyRodzDz;
		public TextEditor EdittableAMRodzDzLink103_NaRoDz;
		public WideLabel LabelRodzaj_WNP;
		public TextEditor EdittableKastra_KOP_SyRodzWNP;
		public TextEditor EdittableAMRodzWNPLink116_NaRodzWNP;
		public WideLabel LabelGrupa_WNP;
		public TextEditor EditEmpty_Name_1;
		public WideLabel LabelRodzaj_dofinansowania;
		public TextEditor EdittableKastra_KOP_SyDotacji;
		public TextEditor EdittableAMSDotacLink138_NaDotac;
		public WideLabel Label_1;
		public WideLabel Label_2;
		public WideLabel Label_3;
		public WideLabel Label_4;
		public WideLabel Label_5;
		public WideLabel Label_6;
		public WideLabel Label_7;
		public WideLabel Label_8;
		public WideLabel Label_9;
		public WideLabel Label_10;
		public WideLabel Label_11;
		public WideLabel Label_12;
		public TextEditor EditvI;
		public TextEditor EditvII;
		public TextEditor EditvIII;
		public TextEditor EditvIV;
		public TextEditor EditvV;
		public TextEditor EditvVI;
		public TextEditor EditvVII;
		public TextEditor EditvVIII;
		public TextEditor EditvIX;
		public TextEditor EditvX;
		public TextEditor EditvXI;
		public TextEditor EditvXII;
		public WideLabel LabelMies_rok_produkcji;
		public NumberEditor EdittableKastra_KOP_MiesProd_Miesiac;
		public WideLabel LabelEmpty_Name;
		public NumberEditor EdittableKastra_KOP_RokProd_Rok;
		public WideLabel LabelNr_fabryczny;
		public TextEditor EdittableKastra_KOP_NrFabr;
		public WideLabel LabelIlosc_czesci_skladowych;
		public NumberEditor EdittableKastra_KOP_IloCzSkl;
		public WideLabel LabelTyp;
		public TextEditor EdittableKastra_KOP_SyTyp;
		public TextEditor EdittableAMSTypLink185_NaTyp;
		public WideLabel LabelData_przychodu;
		public DateEditor EdittableKastra_KOP_DzPrzych;
		public WideLabel LabelData_rozchodu;
		public DateEditor EdittableKastra_KOP_DzRozch;
		public WideLabel LabelData_milaro_do_ekspl_;
		public DateEditor EdittableKastra_KOP_DzEkspl;
		public WideButton Button_;
		public WideButton Button__1;
		public WideButton Button__2;
		public WideButton Button__3;
		public WideButton Button__4;
		public WideButton Button__5;
		public WideButton Button__6;
		public WideButton Button__7;
		public WideButton Button__8;
		/// <summary>
		/// Check box bound to the seasonal yes/no column of the main record.
		/// </summary>
		public ExtendedCheckBox CheckBoxtableKastra_KOP_Sezon_Tak_Nie_P;
		public WideButton Button__9;
		public WideButton Button__10;
		/// <summary>
		/// Check box for the VE_WskUzywania flag, whose captions come from range_VE_WskUzywania.
		/// </summary>
		public ExtendedCheckBox CheckBoxVE_WskUzywania;
		public WideButton ButtonO_K_;
		public WideButton ButtonF3_Usun;
		public WideButton ButtonF4_Wart_;
		public WideButton ButtonF6_Cz_sklad_;
		public WideButton ButtonF7_Opis;
		public WideButton ButtonF8_Konta;
		/// <summary>
		/// Cursor park controls used at the start and at the end of record handling.
		/// </summary>
		public CursorParkControl recordInitControl;
		public CursorParkControl recordFinalizeControl;

		// Tables
		public TableKastra_KOP tableKastra_KOP = new TableKastra_KOP();
		/// <summary>
		/// One lookup table instance per link number. These are created with the form, before
		/// InitializeComponent runs.
		/// </summary>
		public TableAMSZakl tableAMSZaklLink16 = new TableAMSZakl();
		public TableAMStanKosz tableAMStanKoszLink29 = new TableAMStanKosz();
		public TableAMSMOd tableAMSMOdLink42 = new TableAMSMOd();
		public TableAMSlDost tableAMSlDostLink56 = new TableAMSlDost();
		public TableAMRoMaj tableAMRoMajLink68 = new TableAMRoMaj();
		public TableAMGrupRoMa tableAMGrupRoMaLink80 = new TableAMGrupRoMa();
		public TableAMSSGW tableAMSSGWLink91 = new TableAMSSGW();
		public TableAMRodzDz tableAMRodzDzLink103 = new TableAMRodzDz();
		public TableAMRodzWNP tableAMRodzWNPLink116 = new TableAMRodzWNP();
		public TableAMSGrpWNP tableAMSGrpWNPLink128 = new TableAMSGrpWNP();
		public TableAMSDotac tableAMSDotacLink138 = new TableAMSDotac();
		public TableAMSTyp tableAMSTypLink185 = new TableAMSTyp();


		// * -------------------------------- Strong Typed Parameter handling -------------------------------- *

        public KEEdycja() {
		    // The designer controls must exist before RegisterFields runs, so this call comes
		    // first.
		    InitializeComponent();
		    // Registration runs last so it sees the controls that InitializeComponent has already
		    // built.
		    RegisterFields();
		}
		
        // Generic constructors
		public KEEdycja(KartotekaEdycja parentControl) {
		    // The controls are built before the parent is attached, in the same order as the
		    // parameterless constructor.
		    InitializeComponent();
		    // The parent is assigned before RegisterFields, so registration can already reach the
		    // owning program through this reference.
		    this.parent = parentControl;
		    // This call comes last so both the controls and the parent are in place when the
		    // fields are registered.
		    RegisterFields();
		}

		// * -------------------------------- Fields -------------------------------- *
		// -------- Field declaration

		public virtual string FormatStacz {
		    get {
		        return format_Stacz;
			}
		}
		
		// The visible field definition x. closure
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string Stacz {
		    get { return field_Stacz; }
		    // Any text assigned here is stored in its formatted form, so readers of Stacz always
		    // get the normalized value.
		    set {
			    // we are dirty if value is different 

				if (field_Stacz != Language.ZeroStr(value, format_Stacz)) {
				    // Both the stored value and the incoming value are passed through ZeroStr with
				    // the same format before they are compared. Input that differs only in what
				    // the format normalizes therefore counts as unchanged and does not raise the
				    // dirty flag.
				    field_Stacz = Language.ZeroStr(value, format_Stacz);
					// The flag is only ever set to true here. Clearing it after a save is up to
					// the code that reads it.
					isDirty_Stacz = true;
	    			// The handler runs after the field and the dirty flag are updated, so
	    			// listeners read the new value. It is never raised when the assigned value
	    			// equals the stored one, and it passes null event arguments.
	    			if (this.StaczChanged != null) this.StaczChanged(this, null);
				}
		    }
		}
		/// <summary>
		/// Stays true after the first real change to Stacz until some outside code resets it.
		/// </summary>
		public bool isDirty_Stacz = false;
		
		// -------- Field declaration

		public virtual string FormatvJestZaklad {
		    get {
		        return format_vJestZaklad;
			}
		}
		
		// The visible field definition x. closure
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool vJestZaklad {
		    get { return field_vJestZaklad; }
		    // Assigning the value it already holds is a no-op: no dirty flag and no notification.
		    set {
			    // we are dirty if value is different 

				if (field_vJestZaklad != value) {
				    field_vJestZaklad = value;
					// The dirty flag is set before listeners are notified, so a handler already
					// sees the field marked as changed.
					isDirty_vJestZaklad = true;
	    			// Raised only on a real change, with this form as sender and null event
	    			// arguments.
	    			if (this.vJestZakladChanged != null) this.vJestZakladChanged(this, null);
				}
		    }
		}

		/// <summary>
		/// Hidden from designer serialization so the text form is not written into the designer
		/// file next to the boolean.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string vJestZaklad_String {
			get {
				// Renders the flag with its "X" format. The result follows Language.Str, not a
				// fixed true/false text.
				return Language.Str(vJestZaklad, format_vJestZaklad);
			}
			set {
				// The text is parsed with the same format and goes through the boolean setter, so
				// dirty tracking and change notification apply to text input too.
				vJestZaklad = Language.ValBool(value, format_vJestZaklad);
			}
		}

		/// <summary>
		/// Set only by the vJestZaklad setter, never cleared here.
		/// </summary>
		public bool isDirty_vJestZaklad = false;
		
		// -------- Field declaration

		public virtual string FormatvJestStanKosy {
		    get {
		        return format_vJestStanKosy;
			}
		}
		
		// The visible field definition x. closure
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool vJestStanKosy {
		    get { return field_vJestStanKosy; }
		    set {
			    // we are dirty if value is different 

				if (field_vJestStanKosy != value) {
				    field_vJestStanKosy = value;
					isDirty_vJestStanKosy = true;
	    			if (this.vJestStanKosyChanged != null) this.vJestStanKosyChanged(this, null);
				}
		    }
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string vJestStanKosy_String {
			get {
				return Language.Str(vJestStanKosy, format_vJestStanKosy);
			}
			set {
				// Goes through the typed setter, so parsing a value equal to the current one
				// changes nothing.
				vJestStanKosy = Language.ValBool(value, format_vJestStanKosy);
			}
		}

		public bool isDirty_vJestStanKosy = false;
		
		// -------- Field declaration

		public virtual string FormatvJestMatOdp {
		    get {
		        return format_vJestMatOdp;
			}
		}
		
		// The visible field definition x. closure
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool vJestMatOdp {
		    get { return field_vJestMatOdp; }
		    set {
			    // we are dirty if value is different 

				if (field_vJestMatOdp != value) {
				    field_vJestMatOdp = value;
					isDirty_vJestMatOdp = true;
	    			if (this.vJestMatOdpChanged != null) this.vJestMatOdpChanged(this, null);
				}
		    }
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string vJestMatOdp_String {
			get {
				return Language.Str(vJestMatOdp, format_vJestMatOdp);
			}
			set {
				// Parsing with the field's own format keeps the text and boolean forms in step.
				vJestMatOdp = Language.ValBool(value, format_vJestMatOdp);
			}
		}

		public bool isDirty_vJestMatOdp = false;
		
		// -------- Field declaration

		public virtual string FormatvJestDostawca {
		    get {
		        return format_vJestDostawca;
			}
		}
		
		// The visible field definition x. closure
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool vJestDostawca {
		    get { return field_vJestDostawca; }
		    set {
			    // we are dirty if value is different 

				if (field_vJestDostawca != value) {
				    field_vJestDostawca = value;
					isDirty_vJestDostawca = true;
	    			if (this.vJestDostawcaChanged != null) this.vJestDostawcaChanged(this, null);
				}
		    }
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string vJestDostawca_String {
			get {
				return Language.Str(vJestDostawca, format_vJestDostawca);
			}
			set {
				// Routed through the property so that text input also tracks changes.
				vJestDostawca = Language.ValBool(value, format_vJestDostawca);
			}
		}

		public bool isDirty_vJestDostawca = false;
		
		// -------- Field declaration

		public virtual string FormatvJestRoMaj {
		    get {
		        return format_vJestRoMaj;
			}
		}
		
		// The visible field definition x. closure
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool vJestRoMaj {
		    get { return field_vJestRoMaj; }
		    set {
			    // we are dirty if value is different 

				if (field_vJestRoMaj != value) {
				    field_vJestRoMaj = value;
					isDirty_vJestRoMaj = true;
	    			if (this.vJestRoMajChanged != null) this.vJestRoMajChanged(this, null);
				}
		    }
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string vJestRoMaj_String {
			get {
				return Language.Str(vJestRoMaj, format_vJestRoMaj);
			}
			set {
				// Parses with the "X" boolean format and reuses the typed setter's change check.
				vJestRoMaj = Language.ValBool(value, format_vJestRoMaj);
			}
		}

		public bool isDirty_vJestRoMaj = false;
		
		// -------- Field declaration

		public virtual string FormatvJestSzGrRoMaj {
		    get {
		        return format_vJestSzGrRoMaj;
			}
		}
		
		// The visible field definition x. closure
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool vJestSzGrRoMaj {
		    get { return field_vJestSzGrRoMaj; }
		    set {
			    // we are dirty if value is different 

				if (field_vJestSzGrRoMaj != value) {
				    field_vJestSzGrRoMaj = value;
					isDirty_vJestSzGrRoMaj = true;
	    			if (this.vJestSzGrRoMajChanged != null) this.vJestSzGrRoMajChanged(this, null);
				}
		    }
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string vJestSzGrRoMaj_String {
			get {
				return Language.Str(vJestSzGrRoMaj, format_vJestSzGrRoMaj);
			}
			set {
				// Going through vJestSzGrRoMaj keeps dirty tracking in one place.
				vJestSzGrRoMaj = Language.ValBool(value, format_vJestSzGrRoMaj);
			}
		}

		public bool isDirty_vJestSzGrRoMaj = false;
		
		// -------- Field declaration

		public virtual string FormatvJestSSGW {
		    get {
		        return format_vJestSSGW;
			}
		}
		
		// The visible field definition x. closure
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool vJestSSGW {
		    get { return field_vJestSSGW; }
		    set {
			    // we are dirty if value is different 

				if (field_vJestSSGW != value) {
				    field_vJestSSGW = value;
					isDirty_vJestSSGW = true;
	    			if (this.vJestSSGWChanged != null) this.vJestSSGWChanged(this, null);
				}
		    }
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string vJestSSGW_String {
			get {
				return Language.Str(vJestSSGW, format_vJestSSGW);
			}
			set {
				// Text input is parsed and then handled like a direct boolean assignment.
				vJestSSGW = Language.ValBool(value, format_vJestSSGW);
			}
		}

		public bool isDirty_vJestSSGW = false;
		
		// -------- Field declaration

		public virtual string FormatvJestRodyDy {
		    get {
		        return format_vJestRodyDy;
			}
		}
		
		// The visible field definition x. closure
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool vJestRodyDy {
		    get { return field_vJestRodyDy; }
		    set {
			    // we are dirty if value is different 

				if (field_vJestRodyDy != value) {
				    field_vJestRodyDy = value;
					isDirty_vJestRodyDy = true;
	    			if (this.vJestRodyDyChanged != null) this.vJestRodyDyChanged(this, null);
				}
		    }
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string vJestRodyDy_String {
			get {
				return Language.Str(vJestRodyDy, format_vJestRodyDy);
			}
			set {
				// Uses the field's format so the text round-trips with the getter.
				vJestRodyDy = Language.ValBool(value, format_vJestRodyDy);
			}
		}

		public bool isDirty_vJestRodyDy = false;
		
		// -------- Field declaration

		public virtual string FormatvJestRodyajWNP {
		    get {
		        return format_vJestRodyajWNP;
			}
		}
		
		// The visible field definition x. closure
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool vJestRodyajWNP {
		    get { return field_vJestRodyajWNP; }
		    set {
			    // we are dirty if value is different 

				if (field_vJestRodyajWNP != value) {
				    field_vJestRodyajWNP = value;
					isDirty_vJestRodyajWNP = true;
	    			if (this.vJestRodyajWNPChanged != null) this.vJestRodyajWNPChanged(this, null);
				}
		    }
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string vJestRodyajWNP_String {
			get {
				return Language.Str(vJestRodyajWNP, format_vJestRodyajWNP);
			}
			set {
				// Parsed text goes through the typed setter and its change check.
				vJestRodyajWNP = Language.ValBool(value, format_vJestRodyajWNP);
			}
		}

		public bool isDirty_vJestRodyajWNP = false;
		
		// -------- Field declaration

		public virtual string FormatvJestGrupaWNP {
		    get {
		        return format_vJestGrupaWNP;
			}
		}
		
		// The visible field definition x. closure
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool vJestGrupaWNP {
		    get { return field_vJestGrupaWNP; }
		    set {
			    // we are dirty if value is different 

				if (field_vJestGrupaWNP != value) {
				    field_vJestGrupaWNP = value;
					isDirty_vJestGrupaWNP = true;
	    			if (this.vJestGrupaWNPChanged != null) this.vJestGrupaWNPChanged(this, null);
				}
		    }
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string vJestGrupaWNP_String {
			get {
				return Language.Str(vJestGrupaWNP, format_vJestGrupaWNP);
			}
			set {
				// Routed through vJestGrupaWNP so that dirty tracking applies.
				vJestGrupaWNP = Language.ValBool(value, format_vJestGrupaWNP);
			}
		}

		public bool isDirty_vJestGrupaWNP = false;
		
		// -------- Field declaration

		public virtual string FormatvJestDotacja {
		    get {
		        return format_vJestDotacja;
			}
		}
		
		// The visible field definition x. closure
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool vJestDotacja {
		    get { return field_vJestDotacja; }
		    set {
			    // we are dirty if value is different 

				if (field_vJestDotacja != value) {
				    field_vJestDotacja = value;
					isDirty_vJestDotacja = true;
	    			if (this.vJestDotacjaChanged != null) this.vJestDotacjaChanged(this, null);
				}
		    }
		}

		public bool isDirty_vJestDotacja = false;
	}
}
