/*
 * Holds the state of a Windows Forms dialog that implements IP_Edycja_Przesuniecie: its labels,
 * editors, buttons and group boxes, its RalsaDex table and value objects, its DataEngine fields,
 * and references to the subtasks and other programs it calls. Both constructors run
 * InitializeComponent first and RegisterFields last, and the second one stores the parent object
 * in between. Parameters take two shapes. Some are RalsaDex Data objects exposed through
 * getter-only properties. Others are bool or string values in a field_ whose setter acts only on a
 * real difference: it stores the value, sets the matching isDirty_ flag and calls the matching
 * handlerUpdate_ delegate if one is assigned. The string views of bool parameters convert with the
 * same format constant and write back through the bool setter.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using KMPRuntime.Lang;
using KMPRuntime.UI;
using KMPRuntime.Database;
using RalsaDex;
using KMPRuntime.Flow;
using KMPRuntime.Attribute;

using ZenteNor.AllPrograms;

namespace ZenteNor.P_Edycja_Przesuniecie
{
	public partial class P_Edycja_Przesuniecie : Form, IP_Edycja_Przesuniecie
	{
		public ExecutionControl executionControl;

		public FieldStack reflect;

		private System.ComponentModel.IContainer components;

		public WideLabel Label_;

		public WideLabel LabelMiesiac_wprow_;


		public TextEditor EditEmpty_Name;

		// source table declarations
		public RalsaDex.TableDokOper_KOP tableDokOper_KOP = new RalsaDex.TableDokOper_KOP();
		/// <summary>
		/// The PAR_GrNum setter sets this to true when the normalized text changes. That setter
		/// never sets it back to false.
		/// </summary>
		public bool isDirty_PAR_GrNum = false;
		private const string format_PAR_GrNum = "UUU";
		/// <summary>
		/// Starts as the empty string passed through the same ZeroStr call and format that the
		/// setter uses. The first comparison in PAR_GrNum is therefore made against text already in
		/// normalized form.
		/// </summary>
		public string field_PAR_GrNum = "".ZeroStr(format_PAR_GrNum);


		public NumberEditor EditPAR_M_c_Wpr_Miesiac;
		/// <summary>
		/// Returned by PAR_Rok_S, which has no setter, so every read gets this one instance for the
		/// life of the form. This class keeps no isDirty_ flag or handlerUpdate_ delegate for it.
		/// </summary>
		private RalsaDex.DataRok data_PAR_Rok_S = new RalsaDex.DataRok();

		public WideLabel LabelEmpty_Name;

		public TextEditor Editv_nazwa_m_ca_Nazwa_miesiaca;

		public WideLabel LabelEmpty_Name_1;


		/// <summary>
		/// The number after Link pairs each table object with the DataEngine field of the same
		/// number, such as tableAMParAmorLink13 with DataSource13tableAMParAmor, and with editors
		/// that carry the same number in their names.
		/// </summary>
		public RalsaDex.TableAMParAmor tableAMParAmorLink13 = new RalsaDex.TableAMParAmor();
		/// <summary>
		/// Two separate AMNKaSTra objects, numbered 81 and 90, each with its own DataSource field.
		/// The AMSZakl, AMStanKosz and AMSMOd tables below are declared twice in the same way, as
		/// 113/149, 123/163 and 134/176.
		/// </summary>
		public RalsaDex.TableAMNKaSTra tableAMNKaSTraLink81 = new RalsaDex.TableAMNKaSTra();
		public RalsaDex.TableAMNKaSTra tableAMNKaSTraLink90 = new RalsaDex.TableAMNKaSTra();
		/// <summary>
		/// tableAMSZaklLink113 goes with the editor EdittableAMSZaklLink113_NaZak.
		/// tableAMSZaklLink149 goes with EdittableAMSZaklLink149_NaZak, which is declared next to
		/// the Part editors.
		/// </summary>
		public RalsaDex.TableAMSZakl tableAMSZaklLink113 = new RalsaDex.TableAMSZakl();
		public RalsaDex.TableAMStanKosz tableAMStanKoszLink123 = new RalsaDex.TableAMStanKosz();
		public RalsaDex.TableAMSMOd tableAMSMOdLink134 = new RalsaDex.TableAMSMOd();
		public RalsaDex.TableAMSZakl tableAMSZaklLink149 = new RalsaDex.TableAMSZakl();
		public RalsaDex.TableAMStanKosz tableAMStanKoszLink163 = new RalsaDex.TableAMStanKosz();
		public RalsaDex.TableAMSMOd tableAMSMOdLink176 = new RalsaDex.TableAMSMOd();
		public RalsaDex.TableAMSlDok tableAMSlDokLink236 = new RalsaDex.TableAMSlDok();
		public NumberEditor EditPAR_Rok_Wpr_Rok;
		private RalsaDex.DataNR_dokumentu data_PAR_Nr = new RalsaDex.DataNR_dokumentu();
		private RalsaDex.DataSY_dokumentu_Z data_PAR_SyDok = new RalsaDex.DataSY_dokumentu_Z();
		private RalsaDex.DataRok data_PAR_Rok_Wpr = new RalsaDex.DataRok();
		private RalsaDex.DataMiesiac data_PAR_M_c_Wpr = new RalsaDex.DataMiesiac();
		/// <summary>
		/// PAR_MODYFIKACJA_DOK_ follows the pattern used by the other bool parameters: a dirty
		/// flag, a format constant that its _String property passes to Str and ValBool, and a value
		/// field read by the getter.
		/// </summary>
		public bool isDirty_PAR_MODYFIKACJA_DOK_ = false;
		private const string format_PAR_MODYFIKACJA_DOK_ = "X";
		public bool field_PAR_MODYFIKACJA_DOK_ = false;
		public bool isDirty_PAR_Calkowity = false;
		private const string format_PAR_Calkowity = "X";
		/// <summary>
		/// Has no initializer, so it starts at the C# default of false. That is the same start
		/// value that field_PAR_MODYFIKACJA_DOK_ is given explicitly.
		/// </summary>
		public bool field_PAR_Calkowity;

		public WideLabel Labelr_;

		public WideLabel LabelDotyczy_miesiaca;


		private RalsaDex.DataRok data_PAR_Rok_Dot = new RalsaDex.DataRok();
		private RalsaDex.DataMiesiac data_PAR_M_c_Dot = new RalsaDex.DataMiesiac();
		public NumberEditor EditPAR_M_c_Dot_Miesiac;
		public NumberEditor EditPAR_Rok_Dot_Rok;
		public WideLabel Labelr__1;


		public bool isDirty_PAR_Przychod = false;
		private const string format_PAR_Przychod = "X";
		public bool field_PAR_Przychod = false;
		public bool isDirty_PAR_Inny_Dok_ = false;
		private const string format_PAR_Inny_Dok_ = "X";
		/// <summary>
		/// Kept as text, as field_vNICDlaKomunikatu is, while most fields with format X are bool.
		/// It starts as the ZeroStr result for its format.
		/// </summary>
		public string field_PAR_Inny_Dok_ = "".ZeroStr(format_PAR_Inny_Dok_);
		public bool isDirty_v_jest_KRST = false;
		private const string format_v_jest_KRST = "X";
		/// <summary>
		/// These v_ and vs_ flags have no initializer and start at the C# default of false. The
		/// later v_ flags from field_v_Aktywne_Wydr_dok_ onward are set to false explicitly, so
		/// both groups start in the same state.
		/// </summary>
		public bool field_v_jest_KRST;
		public bool isDirty_v_jest_DSP = false;
		private const string format_v_jest_DSP = "X";
		public bool field_v_jest_DSP;
		public bool isDirty_v_jest_KASTRA_uniq = false;
		private const string format_v_jest_KASTRA_uniq = "X";
		public bool field_v_jest_KASTRA_uniq;
		public bool isDirty_v_jest_KASTRA_Nuniq = false;
		private const string format_v_jest_KASTRA_Nuniq = "X";
		public bool field_v_jest_KASTRA_Nuniq;
		public bool isDirty_v_wzor_z_KASTRA = false;
		private const string format_v_wzor_z_KASTRA = "X";
		public bool field_v_wzor_z_KASTRA;

		private RalsaDex.DataRok data_v_wzor_ROK = new RalsaDex.DataRok();
		private RalsaDex.DataMiesiac data_v_wzor_M_c = new RalsaDex.DataMiesiac();
		private RalsaDex.DataS_Indeks data_v_wzor_NrInw = new RalsaDex.DataS_Indeks();
		private RalsaDex.DataNazwa_miesiaca data_v_nazwa_m_ca = new RalsaDex.DataNazwa_miesiaca();
		private RalsaDex.DataData data_v_dzien_rozchodu = new RalsaDex.DataData();
		private RalsaDex.DataCena data_v_SUMA_WPBrutto = new RalsaDex.DataCena();
		private RalsaDex.DataCena data_v_SUMA_UmPrzych = new RalsaDex.DataCena();
		public bool isDirty_v_zwor_KRST = false;
		private const string format_v_zwor_KRST = "###Z0";
		/// <summary>
		/// The only int value field here, starting at 0. Its format constant differs from the X
		/// used by the bool flags.
		/// </summary>
		public int field_v_zwor_KRST = 0;
		public bool isDirty_v_jest_ZAKLAD = false;
		private const string format_v_jest_ZAKLAD = "X";
		public bool field_v_jest_ZAKLAD;
		public bool isDirty_v_jest_STANOWISKO = false;
		private const string format_v_jest_STANOWISKO = "X";
		public bool field_v_jest_STANOWISKO;
		public bool isDirty_v_jest_MATER_ODPOW = false;
		private const string format_v_jest_MATER_ODPOW = "X";
		public bool field_v_jest_MATER_ODPOW;
		public bool isDirty_v_jest_2_ZAKLAD = false;
		private const string format_v_jest_2_ZAKLAD = "X";
		public bool field_v_jest_2_ZAKLAD;
		public bool isDirty_v_tylko_1_SyMod_Do = false;
		private const string format_v_tylko_1_SyMod_Do = "X";
		public bool field_v_tylko_1_SyMod_Do;
		public bool isDirty_v_jest_2_STANOWISKO = false;
		private const string format_v_jest_2_STANOWISKO = "X";
		public bool field_v_jest_2_STANOWISKO;
		public bool isDirty_v_jest_2_MATER_ODPOW = false;
		private const string format_v_jest_2_MATER_ODPOW = "X";
		public bool field_v_jest_2_MATER_ODPOW;
		public bool isDirty_v_blad_PART = false;
		private const string format_v_blad_PART = "X";
		public bool field_v_blad_PART;
		public bool isDirty_vs_zapisz = false;
		private const string format_vs_zapisz = "X";
		public bool field_vs_zapisz;
		public bool isDirty_vs_usun = false;
		private const string format_vs_usun = "X";
		public bool field_vs_usun;
		public bool isDirty_vs_jeden_zaklad = false;
		private const string format_vs_jeden_zaklad = "X";
		public bool field_vs_jeden_zaklad;
		public bool isDirty_vs_jedno_1stanowisko = false;
		private const string format_vs_jedno_1stanowisko = "X";
		public bool field_vs_jedno_1stanowisko;
		public bool isDirty_vs_jedno_2stanowisko = false;
		private const string format_vs_jedno_2stanowisko = "X";
		public bool field_vs_jedno_2stanowisko;
		public bool isDirty_vs_bylo_czytanie = false;
		private const string format_vs_bylo_czytanie = "X";
		public bool field_vs_bylo_czytanie;
		public bool isDirty_vs_zablokowany = false;
		private const string format_vs_zablokowany = "X";
		public bool field_vs_zablokowany;
		public bool isDirty_vs_jest_rek_KASTRA = false;
		private const string format_vs_jest_rek_KASTRA = "X";
		public bool field_vs_jest_rek_KASTRA;
		public bool isDirty_vs_ale_rozchodowany = false;
		private const string format_vs_ale_rozchodowany = "X";
		public bool field_vs_ale_rozchodowany;
		public bool isDirty_vs_ale_ma_dokumenty = false;
		private const string format_vs_ale_ma_dokumenty = "X";
		public bool field_vs_ale_ma_dokumenty;
		/// <summary>
		/// The KL_ fields, like the vKlawisz fields further down, are strings initialized through
		/// ZeroStr, each with its own format constant. Their starting text therefore depends on
		/// that constant.
		/// </summary>
		public bool isDirty_KL_F3_Usun = false;

		private const string format_KL_F3_Usun = "XXXXXXX";
		public string field_KL_F3_Usun = "".ZeroStr(format_KL_F3_Usun);


		public bool isDirty_KL_F4_WartosciOdpis = false;

		private const string format_KL_F4_WartosciOdpis = "XXXXXXXXXXXXXXXXXX";
		public string field_KL_F4_WartosciOdpis = "".ZeroStr(format_KL_F4_WartosciOdpis);


		public bool isDirty_KL_F6 = false;

		private const string format_KL_F6 = "XXXXXXX";
		public string field_KL_F6 = "".ZeroStr(format_KL_F6);


		public bool isDirty_KL_F7_Opis = false;

		private const string format_KL_F7_Opis = "XXXXXXX";
		public string field_KL_F7_Opis = "".ZeroStr(format_KL_F7_Opis);


		public bool isDirty_KL_F8_Konta_MPK = false;

		private const string format_KL_F8_Konta_MPK = "XXXXXXXXXXXX";
		public string field_KL_F8_Konta_MPK = "".ZeroStr(format_KL_F8_Konta_MPK);


		public bool isDirty_vs_czytaj_mpk = false;
		private const string format_vs_czytaj_mpk = "X";
		public bool field_vs_czytaj_mpk;
		public bool isDirty_vs_czytaj_NrInw = false;
		private const string format_vs_czytaj_NrInw = "X";
		public bool field_vs_czytaj_NrInw;

		public WideLabel LabelZaklad;

		public NumberEditor EdittableDokOper_KOP_SyZak_SY_zakladu_Z;

		public TextEditor EdittableAMSZaklLink113_NaZak;

		public WideLabel LabelStanow_kosztow;

		public NumberEditor EdittableDokOper_KOP_SyStan_Konto_anal_;

		public TextEditor EdittableAMStanKoszLink123_NaStan;

		public WideLabel LabelMater_odpow_;

		public NumberEditor EdittableDokOper_KOP_SyMod_Konto_anal_;

		public TextEditor EdittableAMSMOdLink134_NaMOd;

		private RalsaDex.DataNr_kolejny data_v_nrkol_przerz = new RalsaDex.DataNr_kolejny();
		private RalsaDex.DataNr_kolejny data_v_ost_nr_kol_przrz = new RalsaDex.DataNr_kolejny();
		public TextEditor EditEmpty_Name_1;

		public NumberEditor Editv_ost_nr_kol_przrz_Nr_kolejny;
		/// <summary>
		/// Numbered 245 like DataSource245tableSOperacji and the editor
		/// EdittableSOperacjiLink245_NaOper_nazwa_1.
		/// </summary>
		public RalsaDex.TableSOperacji tableSOperacjiLink245 = new RalsaDex.TableSOperacji();
		public bool isDirty_vNICDlaKomunikatu = false;
		private const string format_vNICDlaKomunikatu = "X";
		public string field_vNICDlaKomunikatu = "".ZeroStr(format_vNICDlaKomunikatu);


		public TextEditor EditvNICDlaKomunikatu;

		public WideLabel LabelZaklad_1;

		public NumberEditor EdittableDokOper_KOP_PartSyZak_SY_zakladu_Z;

		public TextEditor EdittableAMSZaklLink149_NaZak;

		public WideLabel LabelStanow_kosztow_1;

		public NumberEditor EdittableDokOper_KOP_PartSyStan_Konto_anal_;

		public TextEditor EdittableAMStanKoszLink163_NaStan;

		public WideLabel LabelMater_odpow__1;

		public NumberEditor EdittableDokOper_KOP_PartSyMod_Konto_anal_;

		public TextEditor EdittableAMSMOdLink176_NaMOd;

		public TextEditor EditEmpty_Name_2;

		public NumberEditor Editv_nrkol_przerz_Nr_kolejny;

		public WideLabel LabelNr_dokumentu;

		public NumberEditor EditPAR_Nr_NR_dokumentu;

		public WideLabel LabelData_wystawienia;

		public DateEditor EdittableDokOper_KOP_DzWyst;

		public WideLabel LabelKRST;

		public NumberEditor EdittableDokOper_KOP_KRST;

		public WideLabel LabelDSP;

		public TextEditor EdittableDokOper_KOP_DSP;

		public WideLabel LabelNr_inw_;

		public TextEditor EdittableDokOper_KOP_NrInw;

		public WideLabel LabelTresc;

		public TextEditor EdittableDokOper_KOP_Tresc1;

		public TextEditor EdittableDokOper_KOP_Tresc2;

		public WideLabel LabelNazwa;

		public TextEditor EdittableDokOper_KOP_Nazwa_NZ_asortymentu;


		/// <summary>
		/// Declared apart from the other lookup tables but numbered the same way:
		/// DataSource44tableAMSKRST goes with it.
		/// </summary>
		public RalsaDex.TableAMSKRST tableAMSKRSTLink44 = new RalsaDex.TableAMSKRST();
		public WideLabel LabelMies_rok_produkcji;


		public NumberEditor EdittableDokOper_KOP_MiesProd_Miesiac;

		public WideLabel LabelEmpty_Name_2;

		public NumberEditor EdittableDokOper_KOP_RokProd_Rok;

		public TextEditor EditEmpty_Name_3;

		/// <summary>
		/// Goes with DataSource53tableAMSDSP by its number.
		/// </summary>
		public RalsaDex.TableAMSDSP tableAMSDSPLink53 = new RalsaDex.TableAMSDSP();
		public NumberEditor EdittableDokOper_KOP_PartKRST;

		public TextEditor EditEmpty_Name_4;

		public TextEditor EditEmpty_Name_5;

		public TextEditor EdittableDokOper_KOP_PartDSP;

		public TextEditor EditEmpty_Name_6;

		public WideLabel LabelNr_fabryczny;

		public TextEditor EdittableDokOper_KOP_NrFabr;

		public TextEditor EditEmpty_Name_7;

		public TextEditor EdittableDokOper_KOP_PartNrInw;

		public TextEditor EditEmpty_Name_8;

		public WideLabel LabelIl_czesci_skladowych;


		public NumberEditor EdittableDokOper_KOP_IloCzSklad;

		public WideLabel LabelData_przychodu;


		public DateEditor EdittableDokOper_KOP_DzReal;

		public WideLabel LabelData_przyj_do_eksploatacji;


		public DateEditor EdittableDokOper_KOP_DzEksl;

		public WideLabel LabelSymbol_dok_;


		public TextEditor EditPAR_SyDok_SY_dokumentu_Z;

		public TextEditor EdittableAMSlDokLink236_NaDok;

		public TextEditor EdittableAMSlDokLink236_GrDok;

		public TextEditor EdittableSOperacjiLink245_NaOper_nazwa_1;

		public WideButton Button_;

		public WideButton Button__1;

		public WideButton Button__2;

		public WideButton Button__3;

		public WideButton Button__4;

		public WideButton Button__5;

		public WideButton Button__6;

		public WideButton Button__7;

		public WideButton Button__8;

		public WideButton Button__9;

		public WideButton ButtonF3_Usun;

		public WideButton ButtonF4_Wartosciodpisy;

		public WideButton ButtonF7_Opis;

		public WideButton ButtonEmpty_Name;

		public WideButton ButtonDruk_dokum_;

		public WideButton ButtonO_K_;

		public WideButton ButtonAnuluj;

		public GroupBox GroupBoxS_k_a_d;
		public GroupBox GroupBoxD_o_k_a_d;
		/// <summary>
		/// These flags are given false explicitly. The earlier v_ flags rely on the default, so
		/// every bool flag in the class starts false either way.
		/// </summary>
		public bool isDirty_v_Aktywne_Wydr_dok_ = false;
		private const string format_v_Aktywne_Wydr_dok_ = "X";
		public bool field_v_Aktywne_Wydr_dok_ = false;
		public bool isDirty_v_drukuj = false;
		private const string format_v_drukuj = "X";
		public bool field_v_drukuj = false;
		public bool isDirty_v_wykazub = false;
		private const string format_v_wykazub = "X";
		public bool field_v_wykazub = false;
		public bool isDirty_v_komunikaty = false;
		private const string format_v_komunikaty = "X";
		public bool field_v_komunikaty = false;
		public bool isDirty_v_wiele_przerz = false;
		private const string format_v_wiele_przerz = "X";
		public bool field_v_wiele_przerz = false;
		/// <summary>
		/// A RalsaDex value object rather than a bool like the flags around it, and no dirty flag
		/// is declared for it here.
		/// </summary>
		private RalsaDex.DataTak_Nie_P data_vOK = new RalsaDex.DataTak_Nie_P();
		public bool isDirty_v_Klawisz_F8_konta = false;
		private const string format_v_Klawisz_F8_konta = "XXXXXXXXXXXX";
		public string field_v_Klawisz_F8_konta = "".ZeroStr(format_v_Klawisz_F8_konta);


		public bool isDirty_vKlawiszDruk = false;
		private const string format_vKlawiszDruk = "XXXXXXX";
		public string field_vKlawiszDruk = "".ZeroStr(format_vKlawiszDruk);


		public bool isDirty_vKlawiszOK = false;
		private const string format_vKlawiszOK = "XXXXXXX";
		public string field_vKlawiszOK = "".ZeroStr(format_vKlawiszOK);

		/// <summary>
		/// The parameterless constructor leaves this null. The constructor that takes a parent
		/// control sets it.
		/// </summary>
		[ParentProgram(true, true)]
		public object parent;

		// data source properties
		public DataEngine DataSourcetableDokOper_KOP;
		/// <summary>
		/// Every engine except DataSourcetableDokOper_KOP is private. The number in each name
		/// matches the Link suffix of a table field, for example 113 with tableAMSZaklLink113 and
		/// 236 with tableAMSlDokLink236.
		/// </summary>
		private DataEngine DataSource13tableAMParAmor;
		private DataEngine DataSource44tableAMSKRST;
		private DataEngine DataSource53tableAMSDSP;
		private DataEngine DataSource81tableAMNKaSTra;
		private DataEngine DataSource90tableAMNKaSTra;
		private DataEngine DataSource113tableAMSZakl;
		private DataEngine DataSource123tableAMStanKosz;
		private DataEngine DataSource134tableAMSMOd;
		private DataEngine DataSource149tableAMSZakl;
		private DataEngine DataSource163tableAMStanKosz;
		private DataEngine DataSource176tableAMSMOd;
		private DataEngine DataSource236tableAMSlDok;
		private DataEngine DataSource245tableSOperacji;

		// subtask declarations
		public Kasuj_Dokoper_gdy_notmod TaskKasuj_Dokoper_gdy_notmod;
		/// <summary>
		/// The subtask fields are typed by concrete classes. The Prog fields that follow are typed
		/// by interfaces, so any implementation of an interface can be assigned to its field.
		/// </summary>
		public Oddaj_nr_na_stos TaskOddaj_nr_na_stos;
		public F3_Usun_dok_ TaskF3_Usun_dok_;
		public Wczytaj_dane TaskWczytaj_dane;
		public Kontrole TaskKontrole;
		public Edycja TaskEdycja;
		public Kontrola_PART TaskKontrola_PART;
		public F6 TaskF6;
		public IPlusCzy_Wydruk_Dokum_AktywPROC ProgPlusCzy_Wydruk_Dokum_AktywPROC;
		public IiTN_decyzja ProgiTN_decyzja;
		public IP_Zapis_kroku_dokumentTRANS ProgP_Zapis_kroku_dokumentTRANS;
		public IPlusZapisz_dokument_DOK ProgPlusZapisz_dokument_DOK;
		public IPlusUsun_bazy_stowarz_DOK ProgPlusUsun_bazy_stowarz_DOK;
		public IPlusZwolnij_rezerwacje_DOK ProgPlusZwolnij_rezerwacje_DOK;
		public IDrukujDokument ProgDrukujDokument;
		public IPlusDaj_date_wystwienia_DOK ProgPlusDaj_date_wystwienia_DOK;
		public IPlusiDaj_nazwe_miesiaca_nr ProgPlusiDaj_nazwe_miesiaca_nr;
		public IPlusCzy_1_zaklad_PROC ProgPlusCzy_1_zaklad_PROC;
		public IPlusCzy_1_stan_w_zakl_PROC ProgPlusCzy_1_stan_w_zakl_PROC;
		public IDaj_parametry_Wpisz_domyslne ProgDaj_parametry_Wpisz_domyslne;
		public IPlusDaj_NrKol_Ost_Przerz_OK_PROC ProgPlusDaj_NrKol_Ost_Przerz_OK_PROC;
		public IPlusSKRST ProgPlusSKRST;
		public IPrzegladarkahelp_AMNKaSTra_1 ProgPrzegladarkahelp_AMNKaSTra_1;
		public IP_Zaklady ProgP_Zaklady;
		public IP_Stanowiska_kosztow ProgP_Stanowiska_kosztow;
		public IPlusPodpowiedz_slownik_PROC ProgPlusPodpowiedz_slownik_PROC;
		public IPlusCzy_1_Mat_Odp_PROC ProgPlusCzy_1_Mat_Odp_PROC;
		public IP_Mater_odpowiedzialni ProgP_Mater_odpowiedzialni;
		public IP_Kartoteka_PRZEG ProgP_Kartoteka_PRZEG;
		public IPlusiKomunikat_Plus_zabezp_ ProgPlusiKomunikat_Plus_zabezp_;
		public IPlusiNacisnij_klawisz ProgPlusiNacisnij_klawisz;
		public INacisnietoButtonOK ProgNacisnietoButtonOK;
		public IP_F8_Konta_MPK ProgP_F8_Konta_MPK;
		public CursorParkControl recordInitControl;
		public CursorParkControl recordFinalizeControl;
		public IKartotekaOpisowa ProgKartotekaOpisowa;
		public IP_F4_WartosciOdpisy_ST ProgP_F4_WartosciOdpisy_ST;

		// event handlers for dirty tracking
		EventHandler handlerUpdate_PAR_GrNum = null;
		/// <summary>
		/// Each handlerUpdate_ delegate is a plain EventHandler field, not an event. Assigning with
		/// = replaces any earlier handler, while += combines them, and every combined handler then
		/// runs on one change.
		/// </summary>
		EventHandler handlerUpdate_PAR_MODYFIKACJA_DOK_ = null;
		EventHandler handlerUpdate_PAR_Calkowity = null;
		EventHandler handlerUpdate_PAR_Przychod = null;
		EventHandler xsf = null;
		EventHandler xsg = null;
		EventHandler xsh = null;
		EventHandler xsi = null;
		EventHandler xsj = null;
		EventHandler xsk = null;
		EventHandler xsl = null;
		EventHandler xsm = null;
		EventHandler xsn = null;
		EventHandler xso = null;
		EventHandler xsp = null;
		EventHandler xsq = null;
		EventHandler xsr = null;
		EventHandler xss = null;
		EventHandler xst = null;
		EventHandler xsu = null;
		EventHandler xsv = null;
		EventHandler xsw = null;
		EventHandler xsx = null;
		EventHandler xsy = null;
		EventHandler xsz = null;
		EventHandler xta = null;
		EventHandler xtb = null;
		EventHandler xtc = null;
		EventHandler xtd = null;
		EventHandler xte = null;
		EventHandler xtf = null;
		EventHandler xtg = null;
		EventHandler xth = null;
		EventHandler xti = null;
		EventHandler xtj = null;
		EventHandler xtk = null;
		EventHandler xtl = null;
		EventHandler xtm = null;
		EventHandler xtn = null;
		EventHandler xto = null;
		EventHandler xtp = null;
		EventHandler xtq = null;
		EventHandler xtr = null;
		EventHandler xts = null;
		EventHandler xtt = null;

		/// <summary>
		/// parent stays null here. RegisterFields is called after InitializeComponent, so the
		/// controls already exist when it runs.
		/// </summary>
		public P_Edycja_Przesuniecie()
		{
			InitializeComponent();
			RegisterFields();
		}


		/// <summary>
		/// Stores parentControl before RegisterFields, so parent is already set when that call
		/// runs. Any object is accepted as parentControl.
		/// </summary>
		public P_Edycja_Przesuniecie(Object parentControl)
		{
			InitializeComponent();
			parent = parentControl;
			RegisterFields();
		}

		/// <summary>
		/// P_Edycja_Przesuniecie.PAR_Rok_S
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataRok PAR_Rok_S
		{
			get
			{
				return data_PAR_Rok_S;
			}
		}

		/// <summary>
		/// Exposes the format constant so callers can format or normalize PAR_GrNum text the same
		/// way the setter does.
		/// </summary>
		public virtual string FormatPAR_GrNum
		{
			get
			{
				return format_PAR_GrNum;
			}
		}
		/// <summary>
		/// P_Edycja_Przesuniecie.PAR_GrNum
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string PAR_GrNum
		{
			// Returns text already normalized by ZeroStr, whether it came from the field
			// initializer or from the setter.
			get
			{
				return field_PAR_GrNum;
			}
			set
			{
				// The incoming value is normalized with ZeroStr before comparing, so a value that
				// only differs in what ZeroStr evens out counts as unchanged: no dirty flag and no
				// handlerUpdate_PAR_GrNum call. The stored text is always in the normalized form.
				if (field_PAR_GrNum != value.ZeroStr(format_PAR_GrNum))
				{
					field_PAR_GrNum = value.ZeroStr(format_PAR_GrNum);
					isDirty_PAR_GrNum = true;
					// handlerUpdate_PAR_GrNum is raised only by this setter and only after the
					// field and flag are updated, so a handler reads the new value. It gets null as
					// EventArgs and must not use it.
					if (handlerUpdate_PAR_GrNum != null)
						handlerUpdate_PAR_GrNum(this, null);
				}
			}
		}

		/// <summary>
		/// P_Edycja_Przesuniecie.PAR_Nr
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataNR_dokumentu PAR_Nr
		{
			// Getter-only like PAR_Rok_S: the DataNR_dokumentu object is created with the form,
			// and every read returns that same object.
			get
			{
				return data_PAR_Nr;
			}
		}

		/// <summary>
		/// P_Edycja_Przesuniecie.PAR_SyDok
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataSY_dokumentu_Z PAR_SyDok
		{
			// Same shape as PAR_Nr. The symbol object cannot be replaced through this property,
			// and no dirty flag is kept for it.
			get
			{
				return data_PAR_SyDok;
			}
		}

		/// <summary>
		/// Returns the format that PAR_MODYFIKACJA_DOK__String passes to Str when reading and to
		/// ValBool when writing.
		/// </summary>
		public virtual string FormatPAR_MODYFIKACJA_DOK_
		{
			get
			{
				return format_PAR_MODYFIKACJA_DOK_;
			}
		}
		/// <summary>
		/// P_Edycja_Przesuniecie.PAR_MODYFIKACJA_DOK_
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool PAR_MODYFIKACJA_DOK_
		{
			get
			{
				return field_PAR_MODYFIKACJA_DOK_;
			}
			set
			{
				// Plain bool comparison: setting the current value again neither marks
				// PAR_MODYFIKACJA_DOK_ dirty nor raises handlerUpdate_PAR_MODYFIKACJA_DOK_.
				if (field_PAR_MODYFIKACJA_DOK_ != value)
				{
					field_PAR_MODYFIKACJA_DOK_ = value;
					isDirty_PAR_MODYFIKACJA_DOK_ = true;
					// handlerUpdate_PAR_MODYFIKACJA_DOK_ is the handler for this property. It stays
					// null until something assigns it, so the null check keeps unsubscribed changes
					// silent.
					if (handlerUpdate_PAR_MODYFIKACJA_DOK_ != null)
						handlerUpdate_PAR_MODYFIKACJA_DOK_(this, null);
				}
			}
		}

		/// <summary>
		/// P_Edycja_Przesuniecie.PAR_MODYFIKACJA_DOK_ [String]
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string PAR_MODYFIKACJA_DOK__String
		{
			get
			{
				// Built from the bool on each read with Str and the property's format, so it
				// always matches the current field value. No text is cached.
				return PAR_MODYFIKACJA_DOK_.Str(format_PAR_MODYFIKACJA_DOK_);
			}
			set
			{
				// Goes through the bool property, not the field, so text input keeps the same
				// change detection, dirty flag and handlerUpdate_PAR_MODYFIKACJA_DOK_ call as a
				// direct bool assignment.
				PAR_MODYFIKACJA_DOK_ = value.ValBool(format_PAR_MODYFIKACJA_DOK_, null, false);
			}
		}

		public virtual string FormatPAR_Calkowity
		{
			get
			{
				return format_PAR_Calkowity;
			}
		}
		/// <summary>
		/// P_Edycja_Przesuniecie.PAR_Calkowity
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool PAR_Calkowity
		{
			get
			{
				return field_PAR_Calkowity;
			}
			set
			{
				// Same change-only rule as the other setters. Only a real change sets
				// isDirty_PAR_Calkowity and raises handlerUpdate_PAR_Calkowity.
				if (field_PAR_Calkowity != value)
				{
					field_PAR_Calkowity = value;
					isDirty_PAR_Calkowity = true;
					if (handlerUpdate_PAR_Calkowity != null)
						handlerUpdate_PAR_Calkowity(this, null);
				}
			}
		}

		/// <summary>
		/// P_Edycja_Przesuniecie.PAR_Calkowity [String]
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string PAR_Calkowity_String
		{
			get
			{
				return PAR_Calkowity.Str(format_PAR_Calkowity);
			}
			set
			{
				// Parsed text goes through the bool setter. If the field is true and the text
				// parses to true, nothing changes: isDirty_PAR_Calkowity keeps its value and no
				// handler is called.
				PAR_Calkowity = value.ValBool(format_PAR_Calkowity, null, false);
			}
		}

		/// <summary>
		/// PAR_Rok_Wpr, PAR_M_c_Wpr, PAR_Rok_Dot and PAR_M_c_Dot are getter-only like PAR_Rok_S.
		/// Unlike the bool and string parameters, this class has no isDirty_ flag or handlerUpdate_
		/// delegate for them.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataRok PAR_Rok_Wpr
		{
			get
			{
				return data_PAR_Rok_Wpr;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataMiesiac PAR_M_c_Wpr
		{
			get
			{
				return data_PAR_M_c_Wpr;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataRok PAR_Rok_Dot
		{
			get
			{
				return data_PAR_Rok_Dot;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataMiesiac PAR_M_c_Dot
		{
			get
			{
				return data_PAR_M_c_Dot;
			}
		}

		/// <summary>
		/// Exposes the format constant for PAR_Przychod, in the same way as FormatPAR_Calkowity and
		/// FormatPAR_MODYFIKACJA_DOK_.
		/// </summary>
		public virtual string FormatPAR_Przychod
		{
			get
			{
				return format_PAR_Przychod;
			}
		}
		/// <summary>
		/// P_Edycja_Przesuniecie.PAR_Przychod
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool PAR_Przychod
		{
			// Returns the stored bool directly, with no conversion.
			get
			{
				return field_PAR_Przychod;
			}
			set
			{
				// Only a real change sets isDirty_PAR_Przychod and raises
				// handlerUpdate_PAR_Przychod. The field starts at false, so setting false first
				// does nothing.
				if (field_PAR_Przychod != value)
				{
					field_PAR_Przychod = value;
					isDirty_PAR_Przychod = true;
					if (handlerUpdate_PAR_Przychod != null)
						handlerUpdate_PAR_Przychod(this, null);
				}
			}
		}
	}
}
