/*
 * Declares the state of a Windows Forms editing window that implements
 * IP_Edycja_Zmiany_odpisu_DOK. The state covers private display-format strings, typed value fields
 * each paired with an isDirty_ flag, data engines named after tables, sub-task objects, other
 * programs reached through interfaces, stored event-handler delegates and the on-screen controls.
 * No methods are declared here, so nothing sets a call order: every field is instance state shared
 * by all members of the partial class. Each format_ string repeats the $format text in the
 * $BeginProperty marker above its matching declaration, so a format and its marker must change
 * together. The value fields, dirty flags, task and program references and all controls except the
 * four line panels are public, so code holding the form can read and change them directly.
 */
namespace ZenteNor.P_Edycja_Zmiany_odpisu_DOK
{
	using System;
	using System.Windows.Forms;
	using System.ComponentModel;
	using System.ComponentModel.Design;
	using KMPRuntime.UI;
	using KMPRuntime.Lang;
	using KMPRuntime.Flow;
	using KMPRuntime.Report;
	using KMPRuntime.Database;
	using ZenteNor.AllPrograms;

	// $BeginVerbatim(TOP)

	// $EndVerbatim
	public partial class P_Edycja_Zmiany_odpisu_DOK : System.Windows.Forms.Form, IP_Edycja_Zmiany_odpisu_DOK
	{
		// $BeginVerbatim(BOTTOM)

		// $EndVerbatim
		private const string format_PAR_GrNum = "UUU";
		/// <summary>
		/// Every bool field_ declared below carries the one-character X format, both here and in
		/// its property marker. Some entries, such as PAR_Inny_dok_, pair the format with an
		/// isDirty_ flag alone and have no field_ declaration. All these constants are private, so
		/// nothing outside the class can read them by name.
		/// </summary>
		private const string format_PAR_MODYFIKACJA_DOK_ = "X";
		private const string format_PAR_Calkowity = "X";
		private const string format_PAR_Przychod = "X";
		private const string format_PAR_Inny_dok_ = "X";
		private const string format_v_jest_KRST_old = "X";
		private const string format_vs_jest_rekord_old = "X";
		private const string format_vs_ale_rozchodowany = "X";
		private const string format_vs_ale_ma_dokumety = "X";
		/// <summary>
		/// The ## format belongs to the int field_v_ilomiessez rather than to a bool.
		/// format_v_IleCzynny is the only other ## entry, and it serves the int field_v_IleCzynny,
		/// so these two are the numeric exceptions among the short formats.
		/// </summary>
		private const string format_v_ilomiessez = "##";
		private const string format_v_Nowy_w_dokument_ = "X";
		private const string format_v_wzor_z_KASTRA = "X";
		/// <summary>
		/// Declared readonly, not const, so it is an instance field fixed when each form object is
		/// constructed. C# therefore will not accept it where a compile-time constant is required,
		/// such as a case label or an attribute argument. Its text ###Z0 matches the marker on the
		/// int field_v_zwor_KRST.
		/// </summary>
		private readonly string format_v_zwor_KRST = "###Z0";
		private const string format_v_wzor_z_DOKOPER = "X";
		private const string format_v_przych_calk_DOKOPE = "X";
		private const string format_v_inne_dokumenty = "X";
		/// <summary>
		/// Shares the UUU text of format_PAR_GrNum. Both pair with isDirty_ flags whose markers
		/// carry the same UUU, so editing one format without its marker leaves the two out of step.
		/// </summary>
		private const string format_v_wzor_GrNum = "UUU";
		private const string format_v_edycja_Odpis_BIL = "X";
		private const string format_v_edycja_Odpis_POD = "X";
		/// <summary>
		/// Twelve entries, v_01 through v_12, all hold UXX. They line up one to one with the twelve
		/// isDirty_v_ flags below and the twelve TextEditor controls Editv_01 to Editv_12, so
		/// adding or dropping one of them touches all three groups.
		/// </summary>
		private const string format_v_01 = "UXX";
		private const string format_v_02 = "UXX";
		private const string format_v_03 = "UXX";
		private const string format_v_04 = "UXX";
		private const string format_v_05 = "UXX";
		private const string format_v_06 = "UXX";
		private const string format_v_07 = "UXX";
		private const string format_v_08 = "UXX";
		private const string format_v_09 = "UXX";
		private const string format_v_10 = "UXX";
		private const string format_v_11 = "UXX";
		private const string format_v_12 = "UXX";
		/// <summary>
		/// As with format_v_ilomiessez, this format belongs to an int field that has its own
		/// isDirty_ companion.
		/// </summary>
		private const string format_v_IleCzynny = "##";
		private const string format_v_jest_KRST = "X";
		private const string format_v_jest_DSP = "X";
		private const string format_v_jest_KASTRA_Nuniq = "X";
		private const string format_v_jest_KASTRA_uniq = "X";
		private const string format_v_jest_DOKOPER_Nuniq = "X";
		/// <summary>
		/// Each vs_ name from vs_zapisz to vs_zablokowany gets the X format, a bool field_ and an
		/// isDirty_ flag, eight entries in all with the same three-part shape.
		/// </summary>
		private const string format_vs_zapisz = "X";
		private const string format_vs_usun = "X";
		private const string format_vs_jeden_zaklad = "X";
		private const string format_vs_jedno_stanowisko = "X";
		private const string format_vs_czytac_dotacje = "X";
		private const string format_vs_recz_mod_sezonu = "X";
		private const string format_vs_bylo_czytanie = "X";
		private const string format_vs_zablokowany = "X";
		/// <summary>
		/// The KL_ formats are longer runs of X, the same length for KL_F3_Usun, KL_F6 and
		/// KL_F7_Opis. Their declarations below consist of isDirty_ flags only, and the F3, F4, F7
		/// and F8 names reappear on the buttons ButtonF3_Usun, ButtonF4_WartosciOdpis,
		/// ButtonF7_Opis and ButtonF8_Konta_MPK.
		/// </summary>
		private const string format_KL_F3_Usun = "XXXXXXX";
		/// <summary>
		/// Like format_v_zwor_KRST and format_KL_F8_Konta_MPK, this is a readonly instance field
		/// rather than a const. Its run of X matches the $format marker on
		/// isDirty_KL_F4_WartosciOdpis.
		/// </summary>
		private readonly string format_KL_F4_WartosciOdpis = "XXXXXXXXXXXXXXXXXX";
		private const string format_KL_F6 = "XXXXXXX";
		private const string format_KL_F7_Opis = "XXXXXXX";
		/// <summary>
		/// Also readonly instance state, matching the marker on isDirty_KL_F8_Konta_MPK. These
		/// three readonly entries are the only formats that each form object stores separately; the
		/// rest are compiled in as constants.
		/// </summary>
		private readonly string format_KL_F8_Konta_MPK = "XXXXXXXXXXXX";
		/// <summary>
		/// vs_czytac_odpis_BMC, vs_czytac_mpk, vs_zm_odp_Bil_ and vs_zm_odp_Pod_ return to the
		/// bool-plus-flag pattern with the X format. The Bil and Pod pair mirrors the Bil and Pod
		/// split of the editors further down.
		/// </summary>
		private const string format_vs_czytac_odpis_BMC = "X";
		private const string format_vs_czytac_mpk = "X";
		private const string format_vs_zm_odp_Bil_ = "X";
		private const string format_vs_zm_odp_Pod_ = "X";
		/// <summary>
		/// The v_ names from v_Aktywny_wydruk to v_zerowy are again bool fields, each with the X
		/// format and an isDirty_ flag. Any rename has to be applied to the constant, the marker,
		/// the field and the flag.
		/// </summary>
		private const string format_v_Aktywny_wydruk = "X";
		private const string format_v_drukuj = "X";
		private const string format_v_odpbranz = "X";
		private const string format_v_metpref = "X";
		private const string format_v_wczytalem_pref = "X";
		private const string format_v_jest_pref = "X";
		private const string format_v_PnB = "X";
		private const string format_v_zerowy = "X";
		/// <summary>
		/// vKlawiszDruk and vKlawiszOK use longer X runs and, like the KL_ entries, are followed by
		/// isDirty_ flags only. Their names echo the buttons ButtonDruk_dokum_ and ButtonO_K_.
		/// </summary>
		private const string format_vKlawiszDruk = "XXXXXXXXXX";
		private const string format_vKlawiszOK = "XXXXXXXXXX";
		/// <summary>
		/// A reference field with no initializer, so it is null until something assigns it, and any
		/// code reading it must run after that assignment.
		/// </summary>
		public KMPRuntime.Flow.ExecutionControl executionControl;
		/// <summary>
		/// Public like executionControl and likewise null until assigned, so a holder of the form
		/// can reach it directly.
		/// </summary>
		public KMPRuntime.Lang.FieldStack reflect;
		// $BeginProperty($format="UUU")
		public bool isDirty_PAR_GrNum;
		// $EndProperty
		// $BeginProperty($format="X")
		public bool field_PAR_MODYFIKACJA_DOK_;
		// $EndProperty
		public bool isDirty_PAR_MODYFIKACJA_DOK_;
		// $BeginProperty($format="X")
		public bool field_PAR_Calkowity;
		// $EndProperty
		public bool isDirty_PAR_Calkowity;
		// $BeginProperty($format="X")
		public bool field_PAR_Przychod;
		// $EndProperty
		public bool isDirty_PAR_Przychod;
		// $BeginProperty($format="X")
		public bool isDirty_PAR_Inny_dok_;
		// $EndProperty
		// $BeginProperty($format="X")
		public bool field_v_jest_KRST_old;
		// $EndProperty
		public bool isDirty_v_jest_KRST_old;
		// $BeginProperty($format="X")
		public bool field_vs_jest_rekord_old;
		// $EndProperty
		public bool isDirty_vs_jest_rekord_old;
		// $BeginProperty($format="X")
		public bool field_vs_ale_rozchodowany;
		// $EndProperty
		public bool isDirty_vs_ale_rozchodowany;
		// $BeginProperty($format="X")
		public bool field_vs_ale_ma_dokumety;
		// $EndProperty
		public bool isDirty_vs_ale_ma_dokumety;
		// $BeginProperty($format="##")
		public int field_v_ilomiessez;
		// $EndProperty
		public bool isDirty_v_ilomiessez;
		// $BeginProperty($format="X")
		public bool field_v_Nowy_w_dokument_;
		// $EndProperty
		public bool isDirty_v_Nowy_w_dokument_;
		// $BeginProperty($format="X")
		public bool field_v_wzor_z_KASTRA;
		// $EndProperty
		public bool isDirty_v_wzor_z_KASTRA;
		// $BeginProperty($format="###Z0")
		public int field_v_zwor_KRST;
		// $EndProperty
		public bool isDirty_v_zwor_KRST;
		// $BeginProperty($format="X")
		public bool field_v_wzor_z_DOKOPER;
		// $EndProperty
		public bool isDirty_v_wzor_z_DOKOPER;
		// $BeginProperty($format="X")
		public bool field_v_przych_calk_DOKOPE;
		// $EndProperty
		public bool isDirty_v_przych_calk_DOKOPE;
		// $BeginProperty($format="X")
		public bool field_v_inne_dokumenty;
		// $EndProperty
		public bool isDirty_v_inne_dokumenty;
		// $BeginProperty($format="UUU")
		public bool isDirty_v_wzor_GrNum;
		// $EndProperty
		// $BeginProperty($format="X")
		public bool field_v_edycja_Odpis_BIL;
		// $EndProperty
		public bool isDirty_v_edycja_Odpis_BIL;
		// $BeginProperty($format="X")
		public bool field_v_edycja_Odpis_POD;
		// $EndProperty
		public bool isDirty_v_edycja_Odpis_POD;
		// $BeginProperty($format="UXX")
		public bool isDirty_v_01;
		// $EndProperty
		// $BeginProperty($format="UXX")
		public bool isDirty_v_02;
		// $EndProperty
		// $BeginProperty($format="UXX")
		public bool isDirty_v_03;
		// $EndProperty
		// $BeginProperty($format="UXX")
		public bool isDirty_v_04;
		// $EndProperty
		// $BeginProperty($format="UXX")
		public bool isDirty_v_05;
		// $EndProperty
		// $BeginProperty($format="UXX")
		public bool isDirty_v_06;
		// $EndProperty
		// $BeginProperty($format="UXX")
		public bool isDirty_v_07;
		// $EndProperty
		// $BeginProperty($format="UXX")
		public bool isDirty_v_08;
		// $EndProperty
		// $BeginProperty($format="UXX")
		public bool isDirty_v_09;
		// $EndProperty
		// $BeginProperty($format="UXX")
		public bool isDirty_v_10;
		// $EndProperty
		// $BeginProperty($format="UXX")
		public bool isDirty_v_11;
		// $EndProperty
		// $BeginProperty($format="UXX")
		public bool isDirty_v_12;
		// $EndProperty
		// $BeginProperty($format="##")
		public int field_v_IleCzynny;
		// $EndProperty
		public bool isDirty_v_IleCzynny;
		// $BeginProperty($format="X")
		public bool field_v_jest_KRST;
		// $EndProperty
		public bool isDirty_v_jest_KRST;
		// $BeginProperty($format="X")
		public bool field_v_jest_DSP;
		// $EndProperty
		public bool isDirty_v_jest_DSP;
		// $BeginProperty($format="X")
		public bool field_v_jest_KASTRA_Nuniq;
		// $EndProperty
		public bool isDirty_v_jest_KASTRA_Nuniq;
		// $BeginProperty($format="X")
		public bool field_v_jest_KASTRA_uniq;
		// $EndProperty
		public bool isDirty_v_jest_KASTRA_uniq;
		// $BeginProperty($format="X")
		public bool field_v_jest_DOKOPER_Nuniq;
		// $EndProperty
		public bool isDirty_v_jest_DOKOPER_Nuniq;
		// $BeginProperty($format="X")
		public bool field_vs_zapisz;
		// $EndProperty
		public bool isDirty_vs_zapisz;
		// $BeginProperty($format="X")
		public bool field_vs_usun;
		// $EndProperty
		public bool isDirty_vs_usun;
		// $BeginProperty($format="X")
		public bool field_vs_jeden_zaklad;
		// $EndProperty
		public bool isDirty_vs_jeden_zaklad;
		// $BeginProperty($format="X")
		public bool field_vs_jedno_stanowisko;
		// $EndProperty
		public bool isDirty_vs_jedno_stanowisko;
		// $BeginProperty($format="X")
		public bool field_vs_czytac_dotacje;
		// $EndProperty
		public bool isDirty_vs_czytac_dotacje;
		// $BeginProperty($format="X")
		public bool field_vs_recz_mod_sezonu;
		// $EndProperty
		public bool isDirty_vs_recz_mod_sezonu;
		// $BeginProperty($format="X")
		public bool field_vs_bylo_czytanie;
		// $EndProperty
		public bool isDirty_vs_bylo_czytanie;
		// $BeginProperty($format="X")
		public bool field_vs_zablokowany;
		// $EndProperty
		public bool isDirty_vs_zablokowany;
		// $BeginProperty($format="XXXXXXX")
		public bool isDirty_KL_F3_Usun;
		// $EndProperty
		// $BeginProperty($format="XXXXXXXXXXXXXXXXXX")
		public bool isDirty_KL_F4_WartosciOdpis;
		// $EndProperty
		// $BeginProperty($format="XXXXXXX")
		public bool isDirty_KL_F6;
		// $EndProperty
		// $BeginProperty($format="XXXXXXX")
		public bool isDirty_KL_F7_Opis;
		// $EndProperty
		// $BeginProperty($format="XXXXXXXXXXXX")
		public bool isDirty_KL_F8_Konta_MPK;
		// $EndProperty
		// $BeginProperty($format="X")
		public bool field_vs_czytac_odpis_BMC;
		// $EndProperty
		public bool isDirty_vs_czytac_odpis_BMC;
		// $BeginProperty($format="X")
		public bool field_vs_czytac_mpk;
		// $EndProperty
		public bool isDirty_vs_czytac_mpk;
		// $BeginProperty($format="X")
		public bool field_vs_zm_odp_Bil_;
		// $EndProperty
		public bool isDirty_vs_zm_odp_Bil_;
		// $BeginProperty($format="X")
		public bool field_vs_zm_odp_Pod_;
		// $EndProperty
		public bool isDirty_vs_zm_odp_Pod_;
		// $BeginProperty($format="X")
		public bool field_v_Aktywny_wydruk;
		// $EndProperty
		public bool isDirty_v_Aktywny_wydruk;
		// $BeginProperty($format="X")
		public bool field_v_drukuj;
		// $EndProperty
		public bool isDirty_v_drukuj;
		// $BeginProperty($format="X")
		public bool field_v_odpbranz;
		// $EndProperty
		public bool isDirty_v_odpbranz;
		// $BeginProperty($format="X")
		public bool field_v_metpref;
		// $EndProperty
		public bool isDirty_v_metpref;
		// $BeginProperty($format="X")
		public bool field_v_wczytalem_pref;
		// $EndProperty
		public bool isDirty_v_wczytalem_pref;
		// $BeginProperty($format="X")
		public bool field_v_jest_pref;
		// $EndProperty
		public bool isDirty_v_jest_pref;
		// $BeginProperty($format="X")
		public bool field_v_PnB;
		// $EndProperty
		public bool isDirty_v_PnB;
		// $BeginProperty($format="X")
		public bool field_v_zerowy;
		// $EndProperty
		public bool isDirty_v_zerowy;
		// $BeginProperty($format="XXXXXXXXXX")
		public bool isDirty_vKlawiszDruk;
		// $EndProperty
		// $BeginProperty($format="XXXXXXXXXX")
		public bool isDirty_vKlawiszOK;
		// $EndProperty

		[KMPRuntime.Attribute.ParentProgram(true, true)]
		public System.Object parent;

		/// <summary>
		/// This is the only data engine field that is public, so it is the only one code outside
		/// the class can reach. Its table name tableDokOper_KOP also names the
		/// EdittableDokOper_KOP_ editors and checkboxes below.
		/// </summary>
		public KMPRuntime.Database.DataEngine DataSourcetableDokOper_KOP;
		/// <summary>
		/// The numbered engines are private and, having no initializer, start out null. The number
		/// in each name is part of the identifier and reappears in some control names, such as
		/// Link116, Link568 and Link576.
		/// </summary>
		private KMPRuntime.Database.DataEngine DataSource12tableAMParAmor;
		/// <summary>
		/// tableAMSKRST is named by two separate fields, this one and DataSource523tableAMSKRST.
		/// Being distinct fields, they can hold different engine objects over the same table name,
		/// and assigning one leaves the other unchanged.
		/// </summary>
		private KMPRuntime.Database.DataEngine DataSource45tableAMSKRST;
		/// <summary>
		/// The 116 here matches the EdittableINFODOKLink116_ editors and
		/// CheckBoxtableINFODOKLink116_ checkboxes, which form the second column of the paired
		/// editors below.
		/// </summary>
		private KMPRuntime.Database.DataEngine DataSource116tableINFODOK;
		private KMPRuntime.Database.DataEngine DataSource523tableAMSKRST;
		private KMPRuntime.Database.DataEngine DataSource529tableAMSDSP;
		/// <summary>
		/// tableAMNKaSTra is likewise named by two fields, 535 and 551, each able to refer to its
		/// own engine object.
		/// </summary>
		private KMPRuntime.Database.DataEngine DataSource535tableAMNKaSTra;
		private KMPRuntime.Database.DataEngine DataSource551tableAMNKaSTra;
		private KMPRuntime.Database.DataEngine DataSource560tableAMDokOper;
		/// <summary>
		/// The 568 in this name also appears in EdittableAMSlDokLink568_NaDok and
		/// EdittableAMSlDokLink568_GrDok, and the 576 of DataSource576tableSOperacji appears in
		/// EdittableSOperacjiLink576_NaOper_nazwa_1.
		/// </summary>
		private KMPRuntime.Database.DataEngine DataSource568tableAMSlDok;
		private KMPRuntime.Database.DataEngine DataSource576tableSOperacji;
		private KMPRuntime.Database.DataEngine DataSource582tableStAmor;
		private KMPRuntime.Database.DataEngine DataSource591tableAMRodzWNP;
		private KMPRuntime.Database.DataEngine DataSource636tableKaPref;

		/// <summary>
		/// Each sub-task is held in a public field typed by its own class. The fields start null,
		/// so a task object must be created and stored before a member is called through its field.
		/// </summary>
		public Kasuj_Dokoper_gdy_notmod TaskKasuj_Dokoper_gdy_notmod;
		public Oddaj_nr_na_stos TaskOddaj_nr_na_stos;
		public F3_Usun_dok_ TaskF3_Usun_dok_;
		public Kontrole TaskKontrole;
		public Wczytaj_dane TaskWczytaj_dane;
		public IleCzynny TaskIleCzynny;
		public Odpisy_ze_StawkiWar TaskOdpisy_ze_StawkiWar;
		public Korekta TaskKorekta;
		public Czy_sa_dok_nowe TaskCzy_sa_dok_nowe;
		public Wczytaj_OLD_do_kor TaskWczytaj_OLD_do_kor;
		public Edycja TaskEdycja;
		public F6 TaskF6;
		public Zapisz_KaPref TaskZapisz_KaPref;
		/// <summary>
		/// Other programs are held through interfaces from ZenteNor.AllPrograms. This form depends
		/// only on those contracts, and any object implementing the interface can be stored in the
		/// field. Each field is null until assigned.
		/// </summary>
		public ZenteNor.AllPrograms.IPlusCzy_Wydruk_Dokum_AktywPROC ProgPlusCzy_Wydruk_Dokum_AktywPROC;
		public ZenteNor.AllPrograms.IPlusDaj_parametr_PnB_proc ProgPlusDaj_parametr_PnB_proc;
		public ZenteNor.AllPrograms.IiTN_decyzja ProgiTN_decyzja;
		public ZenteNor.AllPrograms.IP_Zapis_kroku_dokumentTRANS ProgP_Zapis_kroku_dokumentTRANS;
		public ZenteNor.AllPrograms.IPlusZapisz_dokument_DOK ProgPlusZapisz_dokument_DOK;
		public ZenteNor.AllPrograms.IPlusZwolnij_rezerwacje_DOK ProgPlusZwolnij_rezerwacje_DOK;
		public ZenteNor.AllPrograms.IDrukujDokument ProgDrukujDokument;
		public ZenteNor.AllPrograms.IDaj_parametry_Wpisz_domyslne ProgDaj_parametry_Wpisz_domyslne;
		public ZenteNor.AllPrograms.IPlusDaj_date_wystwienia_DOK ProgPlusDaj_date_wystwienia_DOK;
		public ZenteNor.AllPrograms.IPlusiDaj_nazwe_miesiaca_nr ProgPlusiDaj_nazwe_miesiaca_nr;
		public ZenteNor.AllPrograms.IPlusCzytac_dofinansowanie_PROC ProgPlusCzytac_dofinansowanie_PROC;
		public ZenteNor.AllPrograms.IPlusZerujUstaw_SEZON_PROC ProgPlusZerujUstaw_SEZON_PROC;
		public ZenteNor.AllPrograms.IPlusSKRST ProgPlusSKRST;
		public ZenteNor.AllPrograms.IPrzegladarkahelp_AMNKaSTra_1 ProgPrzegladarkahelp_AMNKaSTra_1;
		public ZenteNor.AllPrograms.IPlusSDSP ProgPlusSDSP;
		public ZenteNor.AllPrograms.IP_Kartoteka_PRZEG ProgP_Kartoteka_PRZEG;
		public ZenteNor.AllPrograms.IStAmor ProgStAmor;
		public ZenteNor.AllPrograms.IPlusSRodzWNP ProgPlusSRodzWNP;
		public ZenteNor.AllPrograms.IPlusF5_Stawki_kwotowe_PROC ProgPlusF5_Stawki_kwotowe_PROC;
		public ZenteNor.AllPrograms.IPlusiKomunikat_Plus_zabezp_ ProgPlusiKomunikat_Plus_zabezp_;
		public ZenteNor.AllPrograms.IPlusiNacisnij_klawisz ProgPlusiNacisnij_klawisz;
		public ZenteNor.AllPrograms.INacisnietoButtonOK ProgNacisnietoButtonOK;
		public ZenteNor.AllPrograms.IP_F8_Konta_MPK ProgP_F8_Konta_MPK;
		public ZenteNor.AllPrograms.IKartotekaOpisowa ProgKartotekaOpisowa;
		public ZenteNor.AllPrograms.IP_F4_WartosciOdpisy_ST ProgP_F4_WartosciOdpisy_ST;
		/// <summary>
		/// Sixty-four delegate fields, eventHandler01 to eventHandler64. Storing a delegate lets
		/// that very instance be handed to an event's remove accessor later. A freshly created
		/// lambda that captures state would not compare equal to the one subscribed, so
		/// unsubscribing through the stored field removes exactly what was added.
		/// </summary>
		private System.EventHandler eventHandler01;
		private System.EventHandler eventHandler02;
		private System.EventHandler eventHandler03;
		private System.EventHandler eventHandler04;
		private System.EventHandler eventHandler05;
		private System.EventHandler eventHandler06;
		private System.EventHandler eventHandler07;
		private System.EventHandler eventHandler08;
		private System.EventHandler eventHandler09;
		private System.EventHandler eventHandler10;
		private System.EventHandler eventHandler11;
		private System.EventHandler eventHandler12;
		private System.EventHandler eventHandler13;
		private System.EventHandler eventHandler14;
		private System.EventHandler eventHandler15;
		private System.EventHandler eventHandler16;
		private System.EventHandler eventHandler17;
		private System.EventHandler eventHandler18;
		private System.EventHandler eventHandler19;
		private System.EventHandler eventHandler20;
		private System.EventHandler eventHandler21;
		private System.EventHandler eventHandler22;
		private System.EventHandler eventHandler23;
		private System.EventHandler eventHandler24;
		private System.EventHandler eventHandler25;
		private System.EventHandler eventHandler26;
		private System.EventHandler eventHandler27;
		private System.EventHandler eventHandler28;
		private System.EventHandler eventHandler29;
		private System.EventHandler eventHandler30;
		private System.EventHandler eventHandler31;
		private System.EventHandler eventHandler32;
		private System.EventHandler eventHandler33;
		private System.EventHandler eventHandler34;
		private System.EventHandler eventHandler35;
		private System.EventHandler eventHandler36;
		private System.EventHandler eventHandler37;
		private System.EventHandler eventHandler38;
		private System.EventHandler eventHandler39;
		private System.EventHandler eventHandler40;
		private System.EventHandler eventHandler41;
		private System.EventHandler eventHandler42;
		private System.EventHandler eventHandler43;
		private System.EventHandler eventHandler44;
		private System.EventHandler eventHandler45;
		private System.EventHandler eventHandler46;
		private System.EventHandler eventHandler47;
		private System.EventHandler eventHandler48;
		private System.EventHandler eventHandler49;
		private System.EventHandler eventHandler50;
		private System.EventHandler eventHandler51;
		private System.EventHandler eventHandler52;
		private System.EventHandler eventHandler53;
		private System.EventHandler eventHandler54;
		private System.EventHandler eventHandler55;
		private System.EventHandler eventHandler56;
		private System.EventHandler eventHandler57;
		private System.EventHandler eventHandler58;
		private System.EventHandler eventHandler59;
		private System.EventHandler eventHandler60;
		private System.EventHandler eventHandler61;
		private System.EventHandler eventHandler62;
		private System.EventHandler eventHandler63;
		private System.EventHandler eventHandler64;
		/// <summary>
		/// The Windows Forms container for components that are not controls. As an interface-typed
		/// field without an initializer, it is null until assigned.
		/// </summary>
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Control names follow a prefix scheme: Edit for editors, Label for captions, plus Button,
		/// CheckBox, GroupBox and Line. The rest of each name repeats the table or variable it
		/// shows. Suffixes _1, _2 and so on keep otherwise identical names distinct, as in
		/// EditEmpty_Name through EditEmpty_Name_16, since C# field names must be unique.
		/// </summary>
		public KMPRuntime.UI.TextEditor EditEmpty_Name;
		public KMPRuntime.UI.WideLabel LabelMiesiac_wprow_;
		/// <summary>
		/// Month and year are entered through NumberEditor controls, both for the entry period
		/// (M_c_Wpr, Rok_Wpr) and for the period referred to (M_c_Dot, Rok_Dot).
		/// </summary>
		public KMPRuntime.UI.NumberEditor EditPAR_M_c_Wpr_Miesiac;
		public KMPRuntime.UI.WideLabel LabelEmpty_Name;
		public KMPRuntime.UI.TextEditor Editv_nazwa_mca_Nazwa_miesiaca;
		public KMPRuntime.UI.WideLabel LabelEmpty_Name_1;
		public KMPRuntime.UI.NumberEditor EditPAR_Rok_Wpr_Rok;
		public KMPRuntime.UI.WideLabel Labelr_;
		public KMPRuntime.UI.WideLabel LabelDotyczy_miesiaca;
		public KMPRuntime.UI.NumberEditor EditPAR_M_c_Dot_Miesiac;
		public KMPRuntime.UI.NumberEditor EditPAR_Rok_Dot_Rok;
		public KMPRuntime.UI.WideLabel Labelr__1;
		public KMPRuntime.UI.WideLabel LabelSymb_dokumentu;
		public KMPRuntime.UI.TextEditor EditPAR_SyDok_SY_dokumentu_Z;
		public KMPRuntime.UI.TextEditor EdittableAMSlDokLink568_NaDok;
		public KMPRuntime.UI.TextEditor EdittableAMSlDokLink568_GrDok;
		public KMPRuntime.UI.TextEditor EdittableSOperacjiLink576_NaOper_nazwa_1;
		public KMPRuntime.UI.WideLabel LabelNr_dokumentu;
		public KMPRuntime.UI.NumberEditor EditPAR_Nr_NR_dokumentu;
		public KMPRuntime.UI.WideLabel LabelData_wystaw_;
		/// <summary>
		/// The only DateEditor on the form; every other editor is a TextEditor or a NumberEditor.
		/// </summary>
		public KMPRuntime.UI.DateEditor EdittableDokOper_KOP_DzWyst;
		public KMPRuntime.UI.WideLabel LabelKRST;
		public KMPRuntime.UI.NumberEditor EdittableDokOper_KOP_KRST;
		public KMPRuntime.UI.WideLabel LabelDSP;
		public KMPRuntime.UI.TextEditor EdittableDokOper_KOP_DSP;
		public KMPRuntime.UI.WideLabel LabelNr_inw_;
		public KMPRuntime.UI.TextEditor EdittableDokOper_KOP_NrInw;
		public KMPRuntime.UI.WideLabel LabelTresc;
		public KMPRuntime.UI.TextEditor EdittableDokOper_KOP_Tresc1;
		public KMPRuntime.UI.TextEditor EdittableDokOper_KOP_Tresc2;
		public KMPRuntime.UI.WideLabel LabelNazwa;
		public KMPRuntime.UI.TextEditor EdittableDokOper_KOP_Nazwa_NZ_asortymentu;
		/// <summary>
		/// Three group boxes: Parametr_zmieniany, Stary and Nowy. Which controls sit inside each
		/// box is decided by that box's Controls collection, not by the order of these
		/// declarations.
		/// </summary>
		public System.Windows.Forms.GroupBox GroupBoxParametr_zmieniany;
		public System.Windows.Forms.GroupBox GroupBoxStary;
		public System.Windows.Forms.GroupBox GroupBoxNowy;
		public KMPRuntime.UI.WideLabel LabelKRST_DSP_Nr_inwetarzowy;
		public KMPRuntime.UI.NumberEditor EditEmpty_Name_1;
		public KMPRuntime.UI.TextEditor EditEmpty_Name_2;
		public KMPRuntime.UI.TextEditor EditEmpty_Name_3;
		/// <summary>
		/// KRST, DSP, NrInw and the attribute editors that follow each exist twice, once for
		/// tableDokOper_KOP and once for tableINFODOKLink116, with the same suffix and the same
		/// editor type. For example, both KRST editors are NumberEditor and both DSP editors are
		/// TextEditor.
		/// </summary>
		public KMPRuntime.UI.NumberEditor EdittableINFODOKLink116_KRST;
		public KMPRuntime.UI.WideLabel LabelEmpty_Name_2;
		public KMPRuntime.UI.TextEditor EdittableINFODOKLink116_DSP;
		public KMPRuntime.UI.WideLabel LabelEmpty_Name_3;
		public KMPRuntime.UI.TextEditor EdittableINFODOKLink116_NrInw;
		public KMPRuntime.UI.WideLabel LabelEmpty_Name_4;
		public KMPRuntime.UI.WideLabel LabelWsk_um_am_Rach_bil_pod_;
		/// <summary>
		/// LiczUmAm and RachBilPod are TextEditor controls on both sides, while WspSkupNkup just
		/// below is numeric on both sides.
		/// </summary>
		public KMPRuntime.UI.TextEditor EdittableDokOper_KOP_LiczUmAm;
		public KMPRuntime.UI.TextEditor EdittableDokOper_KOP_RachBilPod;
		public KMPRuntime.UI.TextEditor EdittableINFODOKLink116_LiczUmAm;
		public KMPRuntime.UI.TextEditor EdittableINFODOKLink116_RachBilPod;
		public KMPRuntime.UI.WideLabel LabelWsp_podz_am_pod_SKUP_i_NKUP;
		public KMPRuntime.UI.NumberEditor EdittableDokOper_KOP_WspSkupNkup;
		public KMPRuntime.UI.NumberEditor EdittableINFODOKLink116_WspSkupNkup;
		/// <summary>
		/// LineEmpty_Name through LineEmpty_Name_3 are the only private controls. They are
		/// ExtendedPanel objects, so nothing outside the class can reach them.
		/// </summary>
		private KMPRuntime.UI.ExtendedPanel LineEmpty_Name;
		private KMPRuntime.UI.ExtendedPanel LineEmpty_Name_1;
		private KMPRuntime.UI.ExtendedPanel LineEmpty_Name_2;
		/// <summary>
		/// Bilansowy and Podatkowy captions appear twice, as LabelBilansowy and LabelPodatkowy and
		/// again with the _1 suffix, matching the Bil and Pod split of the editors that follow.
		/// </summary>
		public KMPRuntime.UI.WideLabel LabelBilansowy;
		public KMPRuntime.UI.WideLabel LabelPodatkowy;
		public KMPRuntime.UI.WideLabel LabelBilansowy_1;
		public KMPRuntime.UI.WideLabel LabelPodatkowy_1;
		private KMPRuntime.UI.ExtendedPanel LineEmpty_Name_3;
		public KMPRuntime.UI.TextEditor EditEmpty_Name_4;
		/// <summary>
		/// MetodaBil and MetodaPod form a two-by-two block with the INFODOKLink116 pair. Stopa,
		/// WspPodw, Odpis and the AmBilKor and AmPodKor editors below repeat the same Bil and Pod
		/// by DokOper_KOP and INFODOKLink116 layout.
		/// </summary>
		public KMPRuntime.UI.TextEditor EdittableDokOper_KOP_MetodaBil;
		public KMPRuntime.UI.TextEditor EdittableDokOper_KOP_MetodaPod;
		public KMPRuntime.UI.TextEditor EdittableINFODOKLink116_MetodaBil;
		public KMPRuntime.UI.TextEditor EdittableINFODOKLink116_MetodaPod;
		public KMPRuntime.UI.TextEditor EditEmpty_Name_5;
		public KMPRuntime.UI.TextEditor EditEmpty_Name_6;
		public KMPRuntime.UI.NumberEditor EdittableDokOper_KOP_StopaBil;
		public KMPRuntime.UI.NumberEditor EdittableDokOper_KOP_StopaPod;
		public KMPRuntime.UI.NumberEditor EdittableINFODOKLink116_StopaBil;
		public KMPRuntime.UI.NumberEditor EdittableINFODOKLink116_StopaPod;
		public KMPRuntime.UI.TextEditor EditEmpty_Name_7;
		public KMPRuntime.UI.NumberEditor EdittableDokOper_KOP_WspPodwBil;
		public KMPRuntime.UI.NumberEditor EdittableDokOper_KOP_WspPodwPod;
		public KMPRuntime.UI.NumberEditor EdittableINFODOKLink116_WspPodwBil;
		public KMPRuntime.UI.NumberEditor EdittableINFODOKLink116_WspPodwPod;
		public KMPRuntime.UI.TextEditor EditEmpty_Name_8;
		public KMPRuntime.UI.NumberEditor EditEmpty_Name_9;
		public KMPRuntime.UI.NumberEditor EditEmpty_Name_10;
		public KMPRuntime.UI.NumberEditor EditEmpty_Name_11;
		public KMPRuntime.UI.NumberEditor EditEmpty_Name_12;
		public KMPRuntime.UI.TextEditor EditEmpty_Name_13;
		/// <summary>
		/// A NumberEditor, fitting the int field_v_ilomiessez and its ## format, unlike MiesSezon
		/// beside it, which is a TextEditor.
		/// </summary>
		public KMPRuntime.UI.NumberEditor Editv_ilomiessez;
		public KMPRuntime.UI.TextEditor EdittableDokOper_KOP_MiesSezon;
		public KMPRuntime.UI.NumberEditor EditEmpty_Name_14;
		/// <summary>
		/// Twelve TextEditor controls, v_01 to v_12, one for each UXX format and isDirty_v_ flag
		/// above.
		/// </summary>
		public KMPRuntime.UI.TextEditor Editv_01;
		public KMPRuntime.UI.TextEditor Editv_02;
		public KMPRuntime.UI.TextEditor Editv_03;
		public KMPRuntime.UI.TextEditor Editv_04;
		public KMPRuntime.UI.TextEditor Editv_05;
		public KMPRuntime.UI.TextEditor Editv_06;
		public KMPRuntime.UI.TextEditor Editv_07;
		public KMPRuntime.UI.TextEditor Editv_08;
		public KMPRuntime.UI.TextEditor Editv_09;
		public KMPRuntime.UI.TextEditor Editv_10;
		public KMPRuntime.UI.TextEditor Editv_11;
		public KMPRuntime.UI.TextEditor Editv_12;
		public KMPRuntime.UI.WideLabel LabelOdpis_mies_potencjalny;
		/// <summary>
		/// The monthly write-off editors follow the same two-by-two layout: OdpisBil and OdpisPod
		/// for tableDokOper_KOP and for tableINFODOKLink116, all NumberEditor.
		/// </summary>
		public KMPRuntime.UI.NumberEditor EdittableDokOper_KOP_OdpisBil;
		public KMPRuntime.UI.NumberEditor EdittableDokOper_KOP_OdpisPod;
		public KMPRuntime.UI.NumberEditor EdittableINFODOKLink116_OdpisBil;
		public KMPRuntime.UI.NumberEditor EdittableINFODOKLink116_OdpisPod;
		public KMPRuntime.UI.WideLabel LabelBlokada_nal_Odpis_b_mies_;
		public KMPRuntime.UI.WideLabel LabelEmpty_Name_5;
		public KMPRuntime.UI.WideLabel LabelEmpty_Name_6;
		public KMPRuntime.UI.WideLabel LabelKorekta_w_mies_wprow_Plus_;
		/// <summary>
		/// AmBilKor and AmPodKor are the last paired editors. Both sides use NumberEditor, so the
		/// two columns can hold values of the same kind.
		/// </summary>
		public KMPRuntime.UI.NumberEditor EdittableDokOper_KOP_AmBilKor;
		public KMPRuntime.UI.NumberEditor EdittableDokOper_KOP_AmPodKor;
		public KMPRuntime.UI.NumberEditor EdittableINFODOKLink116_AmBilKor;
		public KMPRuntime.UI.NumberEditor EdittableINFODOKLink116_AmPodKor;
		public KMPRuntime.UI.TextEditor EditEmpty_Name_15;
		public KMPRuntime.UI.TextEditor EditEmpty_Name_16;
		/// <summary>
		/// Month, year and the two percentage rates for the v_ Pref values are all NumberEditor
		/// controls. They sit alongside the bool fields v_metpref, v_wczytalem_pref and
		/// v_jest_pref.
		/// </summary>
		public KMPRuntime.UI.NumberEditor Editv_McPref_Miesiac;
		public KMPRuntime.UI.NumberEditor Editv_RokPref_Rok;
		public KMPRuntime.UI.NumberEditor Editv_StopaBil_Pref_S_Procent;
		public KMPRuntime.UI.NumberEditor Editv_StopaPod_Pref_S_Procent;
		/// <summary>
		/// Button_, Button__1, Button__2 and Button__3 differ only by underscores and digits. Check
		/// the Click wiring of each before changing any of them.
		/// </summary>
		public KMPRuntime.UI.WideButton Button_;
		public KMPRuntime.UI.WideButton Button__1;
		public KMPRuntime.UI.WideButton Button__2;
		public KMPRuntime.UI.WideButton Button__3;
		/// <summary>
		/// The checkboxes follow the same DokOper_KOP and INFODOKLink116 doubling for StopaUst,
		/// Sezon and Blokada. OdpisBmcBil and OdpisBpcPod are declared only for INFODOKLink116, so
		/// that side has seven checkboxes against five.
		/// </summary>
		public KMPRuntime.UI.ExtendedCheckBox CheckBoxtableDokOper_KOP_StopaUstBil_Tak_Nie_P;
		public KMPRuntime.UI.ExtendedCheckBox CheckBoxtableDokOper_KOP_StopaUstPod_Tak_Nie_P;
		public KMPRuntime.UI.ExtendedCheckBox CheckBoxtableINFODOKLink116_StopaUstBil_Tak_Nie_P;
		public KMPRuntime.UI.ExtendedCheckBox CheckBoxtableINFODOKLink116_StopaUstPod_Tak_Nie_P;
		public KMPRuntime.UI.ExtendedCheckBox CheckBoxtableDokOper_KOP_Sezon_Tak_Nie_P;
		public KMPRuntime.UI.ExtendedCheckBox CheckBoxtableINFODOKLink116_Sezon_Tak_Nie_P;
		public KMPRuntime.UI.ExtendedCheckBox CheckBoxtableDokOper_KOP_BlokadaBil_Tak_Nie_P;
		public KMPRuntime.UI.ExtendedCheckBox CheckBoxtableDokOper_KOP_BlokadaPod_Tak_Nie_P;
		public KMPRuntime.UI.ExtendedCheckBox CheckBoxtableINFODOKLink116_BlokadaBil_Tak_Nie_P;
		/// <summary>
		/// One of the two checkboxes with no tableDokOper_KOP counterpart; its partner OdpisBpcPod
		/// follows BlokadaPod two lines below.
		/// </summary>
		public KMPRuntime.UI.ExtendedCheckBox CheckBoxtableINFODOKLink116_OdpisBmcBil_Tak_Nie_P;
		public KMPRuntime.UI.ExtendedCheckBox CheckBoxtableINFODOKLink116_BlokadaPod_Tak_Nie_P;
		public KMPRuntime.UI.ExtendedCheckBox CheckBoxtableINFODOKLink116_OdpisBpcPod_Tak_Nie_P;
		/// <summary>
		/// The F3, F4, F7 and F8 buttons share their key names with the KL_ formats and isDirty_KL_
		/// flags above.
		/// </summary>
		public KMPRuntime.UI.WideButton ButtonF3_Usun;
		public KMPRuntime.UI.WideButton ButtonF4_WartosciOdpis;
		public KMPRuntime.UI.WideButton ButtonF7_Opis;
		public KMPRuntime.UI.WideButton ButtonF8_Konta_MPK;
		/// <summary>
		/// ButtonDruk_dokum_ and ButtonO_K_ sit beside the names vKlawiszDruk and vKlawiszOK used
		/// by the format constants and dirty flags.
		/// </summary>
		public KMPRuntime.UI.WideButton ButtonDruk_dokum_;
		public KMPRuntime.UI.WideButton ButtonO_K_;
		/// <summary>
		/// Among the F, Druk and OK buttons, this is the only one whose name has no KL_ or vKlawisz
		/// counterpart.
		/// </summary>
		public KMPRuntime.UI.WideButton ButtonAnuluj;

		/// <summary>
		/// Both record controls are public CursorParkControl objects and, without initializers,
		/// stay null until the form assigns them.
		/// </summary>
		public KMPRuntime.UI.CursorParkControl recordInitControl;
		/// <summary>
		/// Paired with recordInitControl; both are reachable by any code that holds the form.
		/// </summary>
		public KMPRuntime.UI.CursorParkControl recordFinalizeControl;
	}
}
