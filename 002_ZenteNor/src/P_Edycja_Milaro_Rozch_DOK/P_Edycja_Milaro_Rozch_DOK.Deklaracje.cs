/*
 * Holds the state and the window of the form that edits an operation's working copy: table links,
 * parameters, screen variables, their change events and the controls built in InitializeComponent.
 * The setters normalize the value and compare it with the one stored. Only on a change do they set
 * the dirty flag and, for some, call a handlerUpdate; assigning the same value does nothing.
 * LiczIloCz writes its part count into tableDokOper_KOPLink12, the link the document's editors
 * show.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using KMPRuntime.Lang;
using KMPRuntime.UI;
using RalsaDex;

namespace ZenteNor.P_Edycja_Milaro_Rozch_DOK
{
	/// <summary>
	/// What the form's pieces use and none declares: the table links behind its data sources, the
	/// values behind its parameters and variables, the contract members no piece holds (the unique
	/// number flag of the contract reads the form's own flag), the change events the setters raise,
	/// the season choices of the twelve months, the constructor Provide calls and the form's layout
	/// (InitializeComponent: the document's head as the transfer document's screen
	/// P_Edycja_Przesuniecie places it, then one line a dictionary field with its lookup button
	/// and its name, as the card's screen has them, the production date with the season and its
	/// months, the factory number, the components and the type, the dates, and the function keys
	/// beside O.K. and Anuluj, all within the window; the tab order is that of the steps
	/// PerformGUI runs as the focus passes them: the dictionary fields after the responsible
	/// person, the type after the number of components, the season after the date of use).
	/// </summary>
	public partial class P_Edycja_Milaro_Rozch_DOK
	{
		/// <summary>
		/// Runs the parameterless constructor first, then stores the caller and registers the
		/// fields.
		/// </summary>
		public P_Edycja_Milaro_Rozch_DOK(object parentControl) : this()
		{
			parent = parentControl;
			RegisterFields();
		}

		// the table links its pieces read and write (their sources stand in P_Edycja_Milaro_Rozch_DOK.cs)
		public TableDokOper_KOP tableDokOper_KOP = new TableDokOper_KOP();
		/// <summary>
		/// Each link is its own instance, even where two share a table type (tableAMNKaSTraLink368
		/// and 378, tableAMSMOdLink337 and 346, tableDokOper_KOP and tableDokOper_KOPLink12). Each
		/// one therefore keeps its own current row, and one lookup never moves another's.
		/// </summary>
		public TableAMDokOper tableAMDokOperLink388 = new TableAMDokOper();
		public TableAMNKaSTra tableAMNKaSTraLink368 = new TableAMNKaSTra();
		public TableAMNKaSTra tableAMNKaSTraLink378 = new TableAMNKaSTra();
		public TableAMParAmor tableAMParAmorLink411 = new TableAMParAmor();
		public TableAMRoMaj tableAMRoMajLink322 = new TableAMRoMaj();
		public TableAMRodzDz tableAMRodzDzLink308 = new TableAMRodzDz();
		public TableAMRodzWNP tableAMRodzWNPLink300 = new TableAMRodzWNP();
		public TableAMSDSP tableAMSDSPLink398 = new TableAMSDSP();
		public TableAMSDotac tableAMSDotacLink293 = new TableAMSDotac();
		public TableAMSKRST tableAMSKRSTLink405 = new TableAMSKRST();
		public TableAMSMOd tableAMSMOdLink337 = new TableAMSMOd();
		public TableAMSMOd tableAMSMOdLink346 = new TableAMSMOd();
		public TableAMSSGW tableAMSSGWLink315 = new TableAMSSGW();
		/// <summary>
		/// Gives the type name shown beside the type symbol on the components row.
		/// </summary>
		public TableAMSTyp tableAMSTypLink286 = new TableAMSTyp();
		public TableAMSZakl tableAMSZaklLink361 = new TableAMSZakl();
		/// <summary>
		/// Gives the document name and group shown read-only in the head row beside the document
		/// symbol.
		/// </summary>
		public TableAMSlDok tableAMSlDokLink269 = new TableAMSlDok();
		public TableAMSlDost tableAMSlDostLink330 = new TableAMSlDost();
		public TableAMStanKosz tableAMStanKoszLink353 = new TableAMStanKosz();
		/// <summary>
		/// The link whose columns the document's editors are named after. LiczIloCz sets its
		/// IloCzSklad from the CzSklaDok_KOP row count, and the disabled editor shows it with a
		/// maximum of 999.
		/// </summary>
		public TableDokOper_KOP tableDokOper_KOPLink12 = new TableDokOper_KOP();
		/// <summary>
		/// Gives the operation name shown at the end of the document symbol row.
		/// </summary>
		public TableSOperacji tableSOperacjiLink278 = new TableSOperacji();
		public event EventHandler KL_F3_UsunChanged;
		public event EventHandler KL_F4_WartosciOdpisChanged;
		public event EventHandler KL_F6_DrukujChanged;
		public event EventHandler KL_F7_OpisChanged;
		public event EventHandler KL_F8_Konta_MPKChanged;
		/// <summary>
		/// Parameter and pattern objects live as long as the form. Their getter-only properties
		/// hand out the same instance, so values change through its inner fields.
		/// </summary>
		private DataMiesiac data_PAR_M_c_Dot = new DataMiesiac();
		private DataMiesiac data_PAR_M_c_Wpr = new DataMiesiac();
		private DataNR_dokumentu data_PAR_Nr = new DataNR_dokumentu();
		private DataRok data_PAR_Rok_Dot = new DataRok();
		private DataRok data_PAR_Rok_S = new DataRok();
		private DataRok data_PAR_Rok_Wpr = new DataRok();
		private DataSY_dokumentu_Z data_PAR_SyDok = new DataSY_dokumentu_Z();
		private DataTak_Nie_P data_vOK = new DataTak_Nie_P();
		private DataCena data_v_SUMA_UmPrzych = new DataCena();
		private DataCena data_v_SUMA_WPBrutto = new DataCena();
		private DataNazwa_miesiaca data_v_nazwa_m_ca = new DataNazwa_miesiaca();
		private DataS_Indeks data_v_pamNrInw = new DataS_Indeks();
		private DataKRST data_v_pam_KRST = new DataKRST();
		private DataData data_v_rozch_w_DOKOPER = new DataData();
		private DataData data_v_rozch_w_KASTRA = new DataData();
		private DataMiesiac data_v_wzor_M_c = new DataMiesiac();
		private DataNR_dokumentu data_v_wzor_NrDok = new DataNR_dokumentu();
		private DataS_Indeks data_v_wzor_NrInw = new DataS_Indeks();
		private DataRok data_v_wzor_ROK = new DataRok();
		/// <summary>
		/// Text fields start as ZeroStr of an empty string in their own format, so they begin in
		/// the same normalized form the setters store.
		/// </summary>
		public string field_KL_F3_Usun = Language.ZeroStr("", format_KL_F3_Usun);
		public string field_KL_F4_WartosciOdpis = Language.ZeroStr("", format_KL_F4_WartosciOdpis);
		public string field_KL_F6_Drukuj = Language.ZeroStr("", format_KL_F6_Drukuj);
		public string field_KL_F7_Opis = Language.ZeroStr("", format_KL_F7_Opis);
		public string field_KL_F8_Konta_MPK = Language.ZeroStr("", format_KL_F8_Konta_MPK);
		/// <summary>
		/// The group format also serves as the mask of the document symbol and group editors in
		/// InitializeComponent.
		/// </summary>
		public virtual string FormatPAR_GrNum { get { return format_PAR_GrNum; } }
		public string field_PAR_GrNum = Language.ZeroStr("", format_PAR_GrNum);
		public string field_vBtnKontaMPK = Language.ZeroStr("", format_vBtnKontaMPK);
		public string field_vBtnOpis = Language.ZeroStr("", format_vBtnOpis);
		public string field_vBtnWartOdp = Language.ZeroStr("", format_vBtnWartOdp);
		public string field_vButtonDrukuj = Language.ZeroStr("", format_vButtonDrukuj);
		public string field_vButtonOK = Language.ZeroStr("", format_vButtonOK);
		public string field_vNazwaPicture = Language.ZeroStr("", format_vNazwaPicture);
		public string field_v_01 = Language.ZeroStr("", format_v_01);
		public string field_v_02 = Language.ZeroStr("", format_v_02);
		public string field_v_03 = Language.ZeroStr("", format_v_03);
		public string field_v_04 = Language.ZeroStr("", format_v_04);
		public string field_v_05 = Language.ZeroStr("", format_v_05);
		public string field_v_06 = Language.ZeroStr("", format_v_06);
		public string field_v_07 = Language.ZeroStr("", format_v_07);
		public string field_v_08 = Language.ZeroStr("", format_v_08);
		public string field_v_09 = Language.ZeroStr("", format_v_09);
		public string field_v_10 = Language.ZeroStr("", format_v_10);
		public string field_v_11 = Language.ZeroStr("", format_v_11);
		public string field_v_12 = Language.ZeroStr("", format_v_12);
		/// <summary>
		/// Backing value of the unique-number flag; v_Czy_Nr_Unik_REMAK reaches it only through the
		/// v_Czy_Nr_Unik_QUAMEVO property.
		/// </summary>
		public bool field_v_Czy_Nr_Unik_QUAMEVO;
		public string field_v_wzor_GrNum = Language.ZeroStr("", format_v_wzor_GrNum);
		public bool isDirty_v_Czy_Nr_Unik_QUAMEVO;
		public event EventHandler vBtnKontaMPKChanged;
		public event EventHandler vBtnOpisChanged;
		public event EventHandler vBtnWartOdpChanged;
		public event EventHandler vButtonDrukujChanged;
		public event EventHandler vButtonOKChanged;
		public event EventHandler v_Aktywny_wydruk_dokChanged;
		public event EventHandler v_Czy_Nr_Unik_QUAMEVOChanged;
		public event EventHandler v_DrukujChanged;
		public event EventHandler v_jest_DOTACJAChanged;
		public event EventHandler v_jest_RODZ_DZIALALNChanged;
		public event EventHandler v_jest_RODZ_WNPChanged;
		public event EventHandler v_jest_S_S_G_WChanged;
		public event EventHandler v_jest_T_Y_PChanged;
		public event EventHandler v_ma_cz_skl_Changed;
		public event EventHandler v_pierwszy_razChanged;
		public event EventHandler vs_ZerowyChanged;
		public event EventHandler vs_bylo_czytanieChanged;
		public event EventHandler vs_czytac_dotacjeChanged;
		public event EventHandler vs_czytaj_mpkChanged;
		public event EventHandler vs_jeden_zakladChanged;
		public event EventHandler vs_jedno_stanowiskoChanged;
		public event EventHandler vs_podpowiadacChanged;
		public event EventHandler vs_recz_mod_sezonuChanged;
		public event EventHandler vs_usunChanged;
		public event EventHandler vs_zablokowanyChanged;
		public event EventHandler vs_zapiszChanged;
		/// <summary>
		/// The two entries offered for v_01 to v_12, one array per month, so changing one month's
		/// array leaves the others as they are.
		/// </summary>
		public string[] range_v_01 = new string[] { "Czy", "Nie" };
		public string[] range_v_02 = new string[] { "Czy", "Nie" };
		public string[] range_v_03 = new string[] { "Czy", "Nie" };
		public string[] range_v_04 = new string[] { "Czy", "Nie" };
		public string[] range_v_05 = new string[] { "Czy", "Nie" };
		public string[] range_v_06 = new string[] { "Czy", "Nie" };
		public string[] range_v_07 = new string[] { "Czy", "Nie" };
		public string[] range_v_08 = new string[] { "Czy", "Nie" };
		public string[] range_v_09 = new string[] { "Czy", "Nie" };
		public string[] range_v_10 = new string[] { "Czy", "Nie" };
		public string[] range_v_11 = new string[] { "Czy", "Nie" };
		public string[] range_v_12 = new string[] { "Czy", "Nie" };
		// the contract members no piece holds
		public virtual bool PAR_Calkowity { get { return field_PAR_Calkowity; } set { if (field_PAR_Calkowity != value) { field_PAR_Calkowity = value; isDirty_PAR_Calkowity = true; } } }
		/// <summary>
		/// Text form of PAR_Calkowity: reading formats the flag with its format, and writing parses
		/// it back through the bool setter, so the dirty mark follows only a real change.
		/// </summary>
		public virtual string PAR_Calkowity_String { get { return Language.Str(PAR_Calkowity, format_PAR_Calkowity); } set { PAR_Calkowity = Language.ValBool(value, format_PAR_Calkowity); } }
		/// <summary>
		/// Stores the ZeroStr-normalized group and marks it dirty only when it differs from what is
		/// held; two inputs that normalize to the same text count as no change.
		/// </summary>
		public virtual string PAR_GrNum { get { return field_PAR_GrNum; } set { if (field_PAR_GrNum != Language.ZeroStr(value, format_PAR_GrNum)) { field_PAR_GrNum = Language.ZeroStr(value, format_PAR_GrNum); isDirty_PAR_GrNum = true; } } }
		public virtual bool PAR_MODYFIKACJA_DOK_ { get { return field_PAR_MODYFIKACJA_DOK_; } set { if (field_PAR_MODYFIKACJA_DOK_ != value) { field_PAR_MODYFIKACJA_DOK_ = value; isDirty_PAR_MODYFIKACJA_DOK_ = true; } } }
		public virtual string PAR_MODYFIKACJA_DOK__String { get { return Language.Str(PAR_MODYFIKACJA_DOK_, format_PAR_MODYFIKACJA_DOK_); } set { PAR_MODYFIKACJA_DOK_ = Language.ValBool(value, format_PAR_MODYFIKACJA_DOK_); } }
		/// <summary>
		/// PAR_M_c_Dot and the other parameter objects below cannot be replaced, only changed
		/// inside.
		/// </summary>
		public virtual DataMiesiac PAR_M_c_Dot { get { return data_PAR_M_c_Dot; } }
		public virtual DataMiesiac PAR_M_c_Wpr { get { return data_PAR_M_c_Wpr; } }
		public virtual DataNR_dokumentu PAR_Nr { get { return data_PAR_Nr; } }
		public virtual bool PAR_Przychod { get { return field_PAR_Przychod; } set { if (field_PAR_Przychod != value) { field_PAR_Przychod = value; isDirty_PAR_Przychod = true; } } }
		public virtual string PAR_Przychod_String { get { return Language.Str(PAR_Przychod, format_PAR_Przychod); } set { PAR_Przychod = Language.ValBool(value, format_PAR_Przychod); } }
		public virtual DataRok PAR_Rok_Dot { get { return data_PAR_Rok_Dot; } }
		public virtual DataRok PAR_Rok_S { get { return data_PAR_Rok_S; } }
		public virtual DataRok PAR_Rok_Wpr { get { return data_PAR_Rok_Wpr; } }
		public virtual DataSY_dokumentu_Z PAR_SyDok { get { return data_PAR_SyDok; } }
		/// <summary>
		/// Unlike the plain flags, this setter also calls handlerUpdate_vCzyMaterOdpBezSyStan after
		/// a change, with this form as sender and null arguments; without a change there is no
		/// call.
		/// </summary>
		public virtual bool vCzyMaterOdpBezSyStan { get { return field_vCzyMaterOdpBezSyStan; } set { if (field_vCzyMaterOdpBezSyStan != value) { field_vCzyMaterOdpBezSyStan = value; isDirty_vCzyMaterOdpBezSyStan = true; handlerUpdate_vCzyMaterOdpBezSyStan?.Invoke(this, null); } } }
		public virtual string vCzyMaterOdpBezSyStan_String { get { return Language.Str(vCzyMaterOdpBezSyStan, format_vCzyMaterOdpBezSyStan); } set { vCzyMaterOdpBezSyStan = Language.ValBool(value, format_vCzyMaterOdpBezSyStan); } }
		/// <summary>
		/// The same rule for the picture name: normalize, compare, then mark and notify.
		/// </summary>
		public virtual string vNazwaPicture { get { return field_vNazwaPicture; } set { if (field_vNazwaPicture != Language.ZeroStr(value, format_vNazwaPicture)) { field_vNazwaPicture = Language.ZeroStr(value, format_vNazwaPicture); isDirty_vNazwaPicture = true; handlerUpdate_vNazwaPicture?.Invoke(this, null); } } }
		/// <summary>
		/// The twelve month values have no handler, so a change only marks that month's own dirty
		/// flag; their editors sit under the labels 1 to 12.
		/// </summary>
		public virtual string v_01 { get { return field_v_01; } set { if (field_v_01 != Language.ZeroStr(value, format_v_01)) { field_v_01 = Language.ZeroStr(value, format_v_01); isDirty_v_01 = true; } } }
		public virtual string v_02 { get { return field_v_02; } set { if (field_v_02 != Language.ZeroStr(value, format_v_02)) { field_v_02 = Language.ZeroStr(value, format_v_02); isDirty_v_02 = true; } } }
		public virtual string v_03 { get { return field_v_03; } set { if (field_v_03 != Language.ZeroStr(value, format_v_03)) { field_v_03 = Language.ZeroStr(value, format_v_03); isDirty_v_03 = true; } } }
		public virtual string v_04 { get { return field_v_04; } set { if (field_v_04 != Language.ZeroStr(value, format_v_04)) { field_v_04 = Language.ZeroStr(value, format_v_04); isDirty_v_04 = true; } } }
		public virtual string v_05 { get { return field_v_05; } set { if (field_v_05 != Language.ZeroStr(value, format_v_05)) { field_v_05 = Language.ZeroStr(value, format_v_05); isDirty_v_05 = true; } } }
		public virtual string v_06 { get { return field_v_06; } set { if (field_v_06 != Language.ZeroStr(value, format_v_06)) { field_v_06 = Language.ZeroStr(value, format_v_06); isDirty_v_06 = true; } } }
		public virtual string v_07 { get { return field_v_07; } set { if (field_v_07 != Language.ZeroStr(value, format_v_07)) { field_v_07 = Language.ZeroStr(value, format_v_07); isDirty_v_07 = true; } } }
		public virtual string v_08 { get { return field_v_08; } set { if (field_v_08 != Language.ZeroStr(value, format_v_08)) { field_v_08 = Language.ZeroStr(value, format_v_08); isDirty_v_08 = true; } } }
		public virtual string v_09 { get { return field_v_09; } set { if (field_v_09 != Language.ZeroStr(value, format_v_09)) { field_v_09 = Language.ZeroStr(value, format_v_09); isDirty_v_09 = true; } } }
		public virtual string v_10 { get { return field_v_10; } set { if (field_v_10 != Language.ZeroStr(value, format_v_10)) { field_v_10 = Language.ZeroStr(value, format_v_10); isDirty_v_10 = true; } } }
		public virtual string v_11 { get { return field_v_11; } set { if (field_v_11 != Language.ZeroStr(value, format_v_11)) { field_v_11 = Language.ZeroStr(value, format_v_11); isDirty_v_11 = true; } } }
		public virtual string v_12 { get { return field_v_12; } set { if (field_v_12 != Language.ZeroStr(value, format_v_12)) { field_v_12 = Language.ZeroStr(value, format_v_12); isDirty_v_12 = true; } } }
		/// <summary>
		/// Keeps no value of its own: both accessors go to v_Czy_Nr_Unik_QUAMEVO, so setting either
		/// name changes the one flag, and that property's rules and handler apply.
		/// </summary>
		public virtual bool v_Czy_Nr_Unik_REMAK { get { return v_Czy_Nr_Unik_QUAMEVO; } set { v_Czy_Nr_Unik_QUAMEVO = value; } }
		public virtual string v_Czy_Nr_Unik_REMAK_String { get { return v_Czy_Nr_Unik_QUAMEVO_String; } set { v_Czy_Nr_Unik_QUAMEVO_String = value; } }
		public virtual bool v_inne_dokumenty { get { return field_v_inne_dokumenty; } set { if (field_v_inne_dokumenty != value) { field_v_inne_dokumenty = value; isDirty_v_inne_dokumenty = true; } } }
		public virtual string v_inne_dokumenty_String { get { return Language.Str(v_inne_dokumenty, format_v_inne_dokumenty); } set { v_inne_dokumenty = Language.ValBool(value, format_v_inne_dokumenty); } }
		/// <summary>
		/// The v_jest_ flags notify their handler on change, as vCzyMaterOdpBezSyStan does.
		/// </summary>
		public virtual bool v_jest_DOKOPER_Nuniq { get { return field_v_jest_DOKOPER_Nuniq; } set { if (field_v_jest_DOKOPER_Nuniq != value) { field_v_jest_DOKOPER_Nuniq = value; isDirty_v_jest_DOKOPER_Nuniq = true; handlerUpdate_v_jest_DOKOPER_Nuniq?.Invoke(this, null); } } }
		/// <summary>
		/// The string form goes through the bool setter, so parsing text can also call the handler.
		/// </summary>
		public virtual string v_jest_DOKOPER_Nuniq_String { get { return Language.Str(v_jest_DOKOPER_Nuniq, format_v_jest_DOKOPER_Nuniq); } set { v_jest_DOKOPER_Nuniq = Language.ValBool(value, format_v_jest_DOKOPER_Nuniq); } }
		public virtual bool v_jest_DOSTAWCA { get { return field_v_jest_DOSTAWCA; } set { if (field_v_jest_DOSTAWCA != value) { field_v_jest_DOSTAWCA = value; isDirty_v_jest_DOSTAWCA = true; handlerUpdate_v_jest_DOSTAWCA?.Invoke(this, null); } } }
		public virtual string v_jest_DOSTAWCA_String { get { return Language.Str(v_jest_DOSTAWCA, format_v_jest_DOSTAWCA); } set { v_jest_DOSTAWCA = Language.ValBool(value, format_v_jest_DOSTAWCA); } }
		public virtual bool v_jest_DSP { get { return field_v_jest_DSP; } set { if (field_v_jest_DSP != value) { field_v_jest_DSP = value; isDirty_v_jest_DSP = true; handlerUpdate_v_jest_DSP?.Invoke(this, null); } } }
		public virtual string v_jest_DSP_String { get { return Language.Str(v_jest_DSP, format_v_jest_DSP); } set { v_jest_DSP = Language.ValBool(value, format_v_jest_DSP); } }
		public virtual bool v_jest_KASTRA_Nuniq { get { return field_v_jest_KASTRA_Nuniq; } set { if (field_v_jest_KASTRA_Nuniq != value) { field_v_jest_KASTRA_Nuniq = value; isDirty_v_jest_KASTRA_Nuniq = true; handlerUpdate_v_jest_KASTRA_Nuniq?.Invoke(this, null); } } }
		public virtual string v_jest_KASTRA_Nuniq_String { get { return Language.Str(v_jest_KASTRA_Nuniq, format_v_jest_KASTRA_Nuniq); } set { v_jest_KASTRA_Nuniq = Language.ValBool(value, format_v_jest_KASTRA_Nuniq); } }
		public virtual bool v_jest_KASTRA_uniq { get { return field_v_jest_KASTRA_uniq; } set { if (field_v_jest_KASTRA_uniq != value) { field_v_jest_KASTRA_uniq = value; isDirty_v_jest_KASTRA_uniq = true; handlerUpdate_v_jest_KASTRA_uniq?.Invoke(this, null); } } }
		public virtual string v_jest_KASTRA_uniq_String { get { return Language.Str(v_jest_KASTRA_uniq, format_v_jest_KASTRA_uniq); } set { v_jest_KASTRA_uniq = Language.ValBool(value, format_v_jest_KASTRA_uniq); } }
		public virtual bool v_jest_KRST { get { return field_v_jest_KRST; } set { if (field_v_jest_KRST != value) { field_v_jest_KRST = value; isDirty_v_jest_KRST = true; handlerUpdate_v_jest_KRST?.Invoke(this, null); } } }
		public virtual string v_jest_KRST_String { get { return Language.Str(v_jest_KRST, format_v_jest_KRST); } set { v_jest_KRST = Language.ValBool(value, format_v_jest_KRST); } }
		public virtual bool v_jest_MATER_ODPOW { get { return field_v_jest_MATER_ODPOW; } set { if (field_v_jest_MATER_ODPOW != value) { field_v_jest_MATER_ODPOW = value; isDirty_v_jest_MATER_ODPOW = true; handlerUpdate_v_jest_MATER_ODPOW?.Invoke(this, null); } } }
		public virtual string v_jest_MATER_ODPOW_String { get { return Language.Str(v_jest_MATER_ODPOW, format_v_jest_MATER_ODPOW); } set { v_jest_MATER_ODPOW = Language.ValBool(value, format_v_jest_MATER_ODPOW); } }
		public virtual bool v_jest_MATER_ODPOWBezSyStan { get { return field_v_jest_MATER_ODPOWBezSyStan; } set { if (field_v_jest_MATER_ODPOWBezSyStan != value) { field_v_jest_MATER_ODPOWBezSyStan = value; isDirty_v_jest_MATER_ODPOWBezSyStan = true; handlerUpdate_v_jest_MATER_ODPOWBezSyStan?.Invoke(this, null); } } }
		public virtual string v_jest_MATER_ODPOWBezSyStan_String { get { return Language.Str(v_jest_MATER_ODPOWBezSyStan, format_v_jest_MATER_ODPOWBezSyStan); } set { v_jest_MATER_ODPOWBezSyStan = Language.ValBool(value, format_v_jest_MATER_ODPOWBezSyStan); } }
		public virtual bool v_jest_RODZ_MAJATKU { get { return field_v_jest_RODZ_MAJATKU; } set { if (field_v_jest_RODZ_MAJATKU != value) { field_v_jest_RODZ_MAJATKU = value; isDirty_v_jest_RODZ_MAJATKU = true; handlerUpdate_v_jest_RODZ_MAJATKU?.Invoke(this, null); } } }
		public virtual string v_jest_RODZ_MAJATKU_String { get { return Language.Str(v_jest_RODZ_MAJATKU, format_v_jest_RODZ_MAJATKU); } set { v_jest_RODZ_MAJATKU = Language.ValBool(value, format_v_jest_RODZ_MAJATKU); } }
		public virtual bool v_jest_STANOWISKO { get { return field_v_jest_STANOWISKO; } set { if (field_v_jest_STANOWISKO != value) { field_v_jest_STANOWISKO = value; isDirty_v_jest_STANOWISKO = true; handlerUpdate_v_jest_STANOWISKO?.Invoke(this, null); } } }
		public virtual string v_jest_STANOWISKO_String { get { return Language.Str(v_jest_STANOWISKO, format_v_jest_STANOWISKO); } set { v_jest_STANOWISKO = Language.ValBool(value, format_v_jest_STANOWISKO); } }
		public virtual bool v_jest_ZAKLAD { get { return field_v_jest_ZAKLAD; } set { if (field_v_jest_ZAKLAD != value) { field_v_jest_ZAKLAD = value; isDirty_v_jest_ZAKLAD = true; handlerUpdate_v_jest_ZAKLAD?.Invoke(this, null); } } }
		public virtual string v_jest_ZAKLAD_String { get { return Language.Str(v_jest_ZAKLAD, format_v_jest_ZAKLAD); } set { v_jest_ZAKLAD = Language.ValBool(value, format_v_jest_ZAKLAD); } }
		public virtual DataNazwa_miesiaca v_nazwa_m_ca { get { return data_v_nazwa_m_ca; } }
		/// <summary>
		/// A plain flag: a change marks it dirty and notifies no one.
		/// </summary>
		public virtual bool v_przych_calk_DOKOPE { get { return field_v_przych_calk_DOKOPE; } set { if (field_v_przych_calk_DOKOPE != value) { field_v_przych_calk_DOKOPE = value; isDirty_v_przych_calk_DOKOPE = true; } } }
		public virtual string v_przych_calk_DOKOPE_String { get { return Language.Str(v_przych_calk_DOKOPE, format_v_przych_calk_DOKOPE); } set { v_przych_calk_DOKOPE = Language.ValBool(value, format_v_przych_calk_DOKOPE); } }
		/// <summary>
		/// Date objects held for the form's life, like the parameters.
		/// </summary>
		public virtual DataData v_rozch_w_DOKOPER { get { return data_v_rozch_w_DOKOPER; } }
		public virtual DataData v_rozch_w_KASTRA { get { return data_v_rozch_w_KASTRA; } }
		public virtual string v_wzor_GrNum { get { return field_v_wzor_GrNum; } set { if (field_v_wzor_GrNum != Language.ZeroStr(value, format_v_wzor_GrNum)) { field_v_wzor_GrNum = Language.ZeroStr(value, format_v_wzor_GrNum); isDirty_v_wzor_GrNum = true; } } }
		public virtual DataMiesiac v_wzor_M_c { get { return data_v_wzor_M_c; } }
		public virtual DataNR_dokumentu v_wzor_NrDok { get { return data_v_wzor_NrDok; } }
		public virtual DataS_Indeks v_wzor_NrInw { get { return data_v_wzor_NrInw; } }
		public virtual DataRok v_wzor_ROK { get { return data_v_wzor_ROK; } }
		/// <summary>
		/// v_wzor_z_DOKOPER and v_wzor_z_KASTRA are plain flags with a dirty mark and no handler.
		/// </summary>
		public virtual bool v_wzor_z_DOKOPER { get { return field_v_wzor_z_DOKOPER; } set { if (field_v_wzor_z_DOKOPER != value) { field_v_wzor_z_DOKOPER = value; isDirty_v_wzor_z_DOKOPER = true; } } }
		public virtual string v_wzor_z_DOKOPER_String { get { return Language.Str(v_wzor_z_DOKOPER, format_v_wzor_z_DOKOPER); } set { v_wzor_z_DOKOPER = Language.ValBool(value, format_v_wzor_z_DOKOPER); } }
		public virtual bool v_wzor_z_KASTRA { get { return field_v_wzor_z_KASTRA; } set { if (field_v_wzor_z_KASTRA != value) { field_v_wzor_z_KASTRA = value; isDirty_v_wzor_z_KASTRA = true; } } }
		public virtual string v_wzor_z_KASTRA_String { get { return Language.Str(v_wzor_z_KASTRA, format_v_wzor_z_KASTRA); } set { v_wzor_z_KASTRA = Language.ValBool(value, format_v_wzor_z_KASTRA); } }
		public virtual bool v_zmiany_odpisu { get { return field_v_zmiany_odpisu; } set { if (field_v_zmiany_odpisu != value) { field_v_zmiany_odpisu = value; isDirty_v_zmiany_odpisu = true; } } }
		public virtual string v_zmiany_odpisu_String { get { return Language.Str(v_zmiany_odpisu, format_v_zmiany_odpisu); } set { v_zmiany_odpisu = Language.ValBool(value, format_v_zmiany_odpisu); } }
		/// <summary>
		/// The one integer variable here; only a changed number marks it dirty.
		/// </summary>
		public virtual int v_zwor_KRST { get { return field_v_zwor_KRST; } set { if (field_v_zwor_KRST != value) { field_v_zwor_KRST = value; isDirty_v_zwor_KRST = true; } } }
		/// <summary>
		/// Text goes through ValInt in its format and then the int setter, so the dirty rule is the
		/// same as for the number.
		/// </summary>
		public virtual string v_zwor_KRST_String { get { return Language.Str(v_zwor_KRST, format_v_zwor_KRST); } set { v_zwor_KRST = Language.ValInt(value, format_v_zwor_KRST); } }

		/// <summary>
		/// Creates every control, then places and wires each one with layout suspended, adds them
		/// all and resumes. The head rows from y 39 to 91 show parameters in disabled editors with
		/// TabStop off, so there only the issue date, KRST, inventory number and the two text lines
		/// take focus. Months 1 to 12 sit in 28-pixel steps from x 376. recordInitControl and
		/// recordFinalizeControl are parked at -500,-500 with tab indexes 0 and 298, around O.K. at
		/// 295, while Anuluj stays out of the tab order.
		/// </summary>
		private void InitializeComponent()
		{
			EditEmpty_Name = new KMPRuntime.UI.TextEditor();
			LabelMiesiac_wprow_ = new KMPRuntime.UI.WideLabel();
			EditPAR_M_c_Wpr_Miesiac = new KMPRuntime.UI.NumberEditor();
			EditPAR_Rok_Wpr_Rok = new KMPRuntime.UI.NumberEditor();
			Labelr_ = new KMPRuntime.UI.WideLabel();
			LabelDotyczy_miesiaca = new KMPRuntime.UI.WideLabel();
			EditPAR_M_c_Dot_Miesiac = new KMPRuntime.UI.NumberEditor();
			EditPAR_Rok_Dot_Rok = new KMPRuntime.UI.NumberEditor();
			Labelr__1 = new KMPRuntime.UI.WideLabel();
			LabelSymbol_dok_ = new KMPRuntime.UI.WideLabel();
			EditPAR_SyDok_SY_dokumentu_Z = new KMPRuntime.UI.TextEditor();
			EdittableAMSlDokLink269_NaDok = new KMPRuntime.UI.TextEditor();
			EdittableAMSlDokLink269_GrDok = new KMPRuntime.UI.TextEditor();
			EdittableSOperacjiLink278_NaOper_nazwa_1 = new KMPRuntime.UI.TextEditor();
			LabelNr_dokumentu = new KMPRuntime.UI.WideLabel();
			EditPAR_Nr_NR_dokumentu = new KMPRuntime.UI.NumberEditor();
			EdittableDokOper_KOPLink12_DzWyst = new KMPRuntime.UI.DateEditor();
			LabelData_wystawienia = new KMPRuntime.UI.WideLabel();
			LabelKRST = new KMPRuntime.UI.WideLabel();
			EdittableDokOper_KOPLink12_KRST = new KMPRuntime.UI.NumberEditor();
			LabelDSP = new KMPRuntime.UI.WideLabel();
			EdittableDokOper_KOPLink12_DSP = new KMPRuntime.UI.TextEditor();
			LabelNr_inw_ = new KMPRuntime.UI.WideLabel();
			EdittableDokOper_KOPLink12_NrInw = new KMPRuntime.UI.TextEditor();
			LabelTresc = new KMPRuntime.UI.WideLabel();
			EdittableDokOper_KOPLink12_Tresc1 = new KMPRuntime.UI.TextEditor();
			EdittableDokOper_KOPLink12_Tresc2 = new KMPRuntime.UI.TextEditor();
			LabelNazwa = new KMPRuntime.UI.WideLabel();
			EdittableDokOper_KOPLink12_Nazwa_NZ_asortymentu = new KMPRuntime.UI.TextEditor();
			LabelZaklad = new KMPRuntime.UI.WideLabel();
			EdittableDokOper_KOPLink12_SyZak_SY_zakladu_Z = new KMPRuntime.UI.NumberEditor();
			EditEmpty_Name_1 = new KMPRuntime.UI.TextEditor();
			LabelStanowisko_kosztow = new KMPRuntime.UI.WideLabel();
			EdittableDokOper_KOPLink12_SyStan_Konto_anal_ = new KMPRuntime.UI.NumberEditor();
			EditEmpty_Name_2 = new KMPRuntime.UI.TextEditor();
			LabelMaterialnie_odpow_ = new KMPRuntime.UI.WideLabel();
			EdittableDokOper_KOPLink12_SyMod_Konto_anal_ = new KMPRuntime.UI.NumberEditor();
			EditEmpty_Name_3 = new KMPRuntime.UI.TextEditor();
			LabelDostawca = new KMPRuntime.UI.WideLabel();
			EdittableDokOper_KOPLink12_SyDostaw_Konto_anal_ = new KMPRuntime.UI.NumberEditor();
			EditEmpty_Name_4 = new KMPRuntime.UI.TextEditor();
			LabelRodzaj_majatku = new KMPRuntime.UI.WideLabel();
			EdittableDokOper_KOPLink12_SyRoMaj = new KMPRuntime.UI.TextEditor();
			EditEmpty_Name_5 = new KMPRuntime.UI.TextEditor();
			EdittableAMRoMajLink322_SyGrRoMaj = new KMPRuntime.UI.TextEditor();
			LabelGrupa_majatku = new KMPRuntime.UI.WideLabel();
			LabelSpos_gosp_wykorzyst_ = new KMPRuntime.UI.WideLabel();
			EdittableDokOper_KOPLink12_SyGoWy = new KMPRuntime.UI.TextEditor();
			EditEmpty_Name_6 = new KMPRuntime.UI.TextEditor();
			LabelRodzaj_dzialalnosci = new KMPRuntime.UI.WideLabel();
			EdittableDokOper_KOPLink12_SyRodzDz = new KMPRuntime.UI.TextEditor();
			EditEmpty_Name_7 = new KMPRuntime.UI.TextEditor();
			LabelRodzaj_WNP = new KMPRuntime.UI.WideLabel();
			EdittableDokOper_KOPLink12_SyRodzWNP = new KMPRuntime.UI.TextEditor();
			EditEmpty_Name_8 = new KMPRuntime.UI.TextEditor();
			EdittableAMRodzWNPLink300_SyGrWNP = new KMPRuntime.UI.TextEditor();
			LabelGrupa_WNP = new KMPRuntime.UI.WideLabel();
			LabelRodzaj_dofinansowania = new KMPRuntime.UI.WideLabel();
			EdittableDokOper_KOPLink12_SyDotac = new KMPRuntime.UI.TextEditor();
			EditEmpty_Name_9 = new KMPRuntime.UI.TextEditor();
			Label_1 = new KMPRuntime.UI.WideLabel();
			Label_2 = new KMPRuntime.UI.WideLabel();
			Label_3 = new KMPRuntime.UI.WideLabel();
			Label_4 = new KMPRuntime.UI.WideLabel();
			Label_5 = new KMPRuntime.UI.WideLabel();
			Label_6 = new KMPRuntime.UI.WideLabel();
			Label_7 = new KMPRuntime.UI.WideLabel();
			Label_8 = new KMPRuntime.UI.WideLabel();
			Label_9 = new KMPRuntime.UI.WideLabel();
			Label_10 = new KMPRuntime.UI.WideLabel();
			Label_11 = new KMPRuntime.UI.WideLabel();
			Label_12 = new KMPRuntime.UI.WideLabel();
			Editv_01 = new KMPRuntime.UI.TextEditor();
			Editv_02 = new KMPRuntime.UI.TextEditor();
			Editv_03 = new KMPRuntime.UI.TextEditor();
			Editv_04 = new KMPRuntime.UI.TextEditor();
			Editv_05 = new KMPRuntime.UI.TextEditor();
			Editv_06 = new KMPRuntime.UI.TextEditor();
			Editv_07 = new KMPRuntime.UI.TextEditor();
			Editv_08 = new KMPRuntime.UI.TextEditor();
			Editv_09 = new KMPRuntime.UI.TextEditor();
			Editv_10 = new KMPRuntime.UI.TextEditor();
			Editv_11 = new KMPRuntime.UI.TextEditor();
			Editv_12 = new KMPRuntime.UI.TextEditor();
			LabelMies_rok_produkcji = new KMPRuntime.UI.WideLabel();
			EdittableDokOper_KOPLink12_MiesProd_Miesiac = new KMPRuntime.UI.NumberEditor();
			LabelEmpty_Name = new KMPRuntime.UI.WideLabel();
			EdittableDokOper_KOPLink12_RokProd_Rok = new KMPRuntime.UI.NumberEditor();
			LabelNr_fabr_ = new KMPRuntime.UI.WideLabel();
			EdittableDokOper_KOPLink12_NrFabr = new KMPRuntime.UI.TextEditor();
			LabelIlosc_czesci_skladow_ = new KMPRuntime.UI.WideLabel();
			EdittableDokOper_KOPLink12_IloCzSklad = new KMPRuntime.UI.NumberEditor();
			LabelTyp = new KMPRuntime.UI.WideLabel();
			EdittableDokOper_KOPLink12_SyTyp = new KMPRuntime.UI.TextEditor();
			EdittableAMSTypLink286_NaTyp = new KMPRuntime.UI.TextEditor();
			LabelData = new KMPRuntime.UI.WideLabel();
			EditEmpty_Name_10 = new KMPRuntime.UI.TextEditor();
			EdittableDokOper_KOPLink12_DzReal = new KMPRuntime.UI.DateEditor();
			LabelData_przyjecia_do_eksploatacji = new KMPRuntime.UI.WideLabel();
			EdittableDokOper_KOPLink12_DzEksl = new KMPRuntime.UI.DateEditor();
			Button_ = new KMPRuntime.UI.WideButton();
			Button__1 = new KMPRuntime.UI.WideButton();
			Button__2 = new KMPRuntime.UI.WideButton();
			Button__3 = new KMPRuntime.UI.WideButton();
			Button__4 = new KMPRuntime.UI.WideButton();
			Button__5 = new KMPRuntime.UI.WideButton();
			Button__6 = new KMPRuntime.UI.WideButton();
			Button__7 = new KMPRuntime.UI.WideButton();
			Button__8 = new KMPRuntime.UI.WideButton();
			Button__9 = new KMPRuntime.UI.WideButton();
			Button__10 = new KMPRuntime.UI.WideButton();
			Button__11 = new KMPRuntime.UI.WideButton();
			Button__12 = new KMPRuntime.UI.WideButton();
			CheckBoxtableDokOper_KOPLink12_Sezon_Tak_Nie_P = new KMPRuntime.UI.ExtendedCheckBox();
			ButtonWartosciOdpisy = new KMPRuntime.UI.WideButton();
			ButtonUsun = new KMPRuntime.UI.WideButton();
			ButtonKonta_MPK = new KMPRuntime.UI.WideButton();
			ButtonOpis = new KMPRuntime.UI.WideButton();
			ButtonDruk_etykiety = new KMPRuntime.UI.WideButton();
			Button__13 = new KMPRuntime.UI.WideButton();
			ButtonDrukuj_dokum_ = new KMPRuntime.UI.WideButton();
			Button__14 = new KMPRuntime.UI.WideButton();
			CheckBoxtableDokOper_KOPLink12_WskUzywania_Tak_Nie_P = new KMPRuntime.UI.ExtendedCheckBox();
			ButtonO_K_ = new KMPRuntime.UI.WideButton();
			ButtonAnuluj = new KMPRuntime.UI.WideButton();
			recordInitControl = new KMPRuntime.UI.CursorParkControl();
			recordFinalizeControl = new KMPRuntime.UI.CursorParkControl();
			SuspendLayout();
			// Form
			AutoScroll = true;
			BackColor = SystemColors.ButtonFace;
			ClientSize = new Size(716, 566);
			ForeColor = SystemColors.WindowText;
			FormBorderStyle = FormBorderStyle.Sizable;
			KeyPreview = true;
			Location = new Point(84, 3);
			MinimumSize = new Size(1, 1);
			Name = "P_Edycja_Milaro_Rozch_DOK";
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.Manual;
			Text = null;
			Shown += new System.EventHandler(P_Edycja_Milaro_Rozch_DOK_Shown);
			// EditEmpty_Name
			EditEmpty_Name.BackColor = SystemColors.ButtonFace;
			EditEmpty_Name.Border3DStyle = Border3DStyle.Flat;
			EditEmpty_Name.Enabled = false;
			EditEmpty_Name.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Bold, GraphicsUnit.Point, 0);
			EditEmpty_Name.ForeColor = SystemColors.WindowText;
			((Control)EditEmpty_Name).Location = new Point(60, 3);
			EditEmpty_Name.Mask = "XXXXXXXXXXXXXXXXXXXXXXXX";
			((Control)EditEmpty_Name).Name = "EditEmpty_Name";
			EditEmpty_Name.ReadOnly = true;
			((Control)EditEmpty_Name).Size = new Size(298, 20);
			EditEmpty_Name.TabStop = false;
			EditEmpty_Name.TextAlign = ContentAlignment.MiddleCenter;
			((Control)EditEmpty_Name).Enter += new System.EventHandler(EditEmpty_Name_Enter);
			((Control)EditEmpty_Name).Validated += new System.EventHandler(EditEmpty_Name_Validated);
			// LabelMiesiac_wprow_
			((Control)LabelMiesiac_wprow_).BackColor = SystemColors.ButtonFace;
			((Control)LabelMiesiac_wprow_).Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
			((Control)LabelMiesiac_wprow_).ForeColor = SystemColors.WindowText;
			LabelMiesiac_wprow_.AllowBreak = true;
			((Control)LabelMiesiac_wprow_).Location = new Point(30, 39);
			((Control)LabelMiesiac_wprow_).Name = "LabelMiesiac_wprow_";
			((Control)LabelMiesiac_wprow_).Size = new Size(98, 16);
			((Control)LabelMiesiac_wprow_).TabIndex = 0;
			((Label)LabelMiesiac_wprow_).TabStop = false;
			((Control)LabelMiesiac_wprow_).Text = "Miesiąc wprow.";
			// EditPAR_M_c_Wpr_Miesiac
			((TextEditor)EditPAR_M_c_Wpr_Miesiac).BackColor = SystemColors.ButtonFace;
			((TextEditor)EditPAR_M_c_Wpr_Miesiac).Border3DStyle = Border3DStyle.Sunken;
			((TextEditor)EditPAR_M_c_Wpr_Miesiac).Enabled = false;
			((TextEditor)EditPAR_M_c_Wpr_Miesiac).Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
			((TextEditor)EditPAR_M_c_Wpr_Miesiac).ForeColor = SystemColors.WindowText;
			((Control)EditPAR_M_c_Wpr_Miesiac).Location = new Point(160, 39);
			EditPAR_M_c_Wpr_Miesiac.Maximum = new decimal(new int[] { 99, 0, 0, 0 });
			EditPAR_M_c_Wpr_Miesiac.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
			((Control)EditPAR_M_c_Wpr_Miesiac).Name = "EditPAR_M_c_Wpr_Miesiac";
			((Control)EditPAR_M_c_Wpr_Miesiac).Size = new Size(28, 20);
			((Control)EditPAR_M_c_Wpr_Miesiac).TabIndex = 8;
			((TextEditor)EditPAR_M_c_Wpr_Miesiac).TabStop = false;
			((TextEditor)EditPAR_M_c_Wpr_Miesiac).TextAlign = ContentAlignment.MiddleRight;
			((Control)EditPAR_M_c_Wpr_Miesiac).Enter += new System.EventHandler(EditPAR_M_c_Wpr_Miesiac_Enter);
			((Control)EditPAR_M_c_Wpr_Miesiac).Validated += new System.EventHandler(EditPAR_M_c_Wpr_Miesiac_Validated);
			// EditPAR_Rok_Wpr_Rok
			((TextEditor)EditPAR_Rok_Wpr_Rok).BackColor = SystemColors.ButtonFace;
			((TextEditor)EditPAR_Rok_Wpr_Rok).Border3DStyle = Border3DStyle.Sunken;
			((TextEditor)EditPAR_Rok_Wpr_Rok).Enabled = false;
			((TextEditor)EditPAR_Rok_Wpr_Rok).Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
			((TextEditor)EditPAR_Rok_Wpr_Rok).ForeColor = SystemColors.WindowText;
			((Control)EditPAR_Rok_Wpr_Rok).Location = new Point(300, 39);
			EditPAR_Rok_Wpr_Rok.Maximum = new decimal(new int[] { 9999, 0, 0, 0 });
			EditPAR_Rok_Wpr_Rok.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
			((Control)EditPAR_Rok_Wpr_Rok).Name = "EditPAR_Rok_Wpr_Rok";
			((Control)EditPAR_Rok_Wpr_Rok).Size = new Size(42, 20);
			((Control)EditPAR_Rok_Wpr_Rok).TabIndex = 7;
			((TextEditor)EditPAR_Rok_Wpr_Rok).TabStop = false;
			((TextEditor)EditPAR_Rok_Wpr_Rok).TextAlign = ContentAlignment.MiddleRight;
			((Control)EditPAR_Rok_Wpr_Rok).Enter += new System.EventHandler(EditPAR_Rok_Wpr_Rok_Enter);
			((Control)EditPAR_Rok_Wpr_Rok).Validated += new System.EventHandler(EditPAR_Rok_Wpr_Rok_Validated);
			// Labelr_
			((Control)Labelr_).BackColor = SystemColors.ButtonFace;
			((Control)Labelr_).Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
			((Control)Labelr_).ForeColor = SystemColors.WindowText;
			Labelr_.AllowBreak = true;
			((Control)Labelr_).Location = new Point(350, 39);
			((Control)Labelr_).Name = "Labelr_";
			((Control)Labelr_).Size = new Size(14, 16);
			((Control)Labelr_).TabIndex = 0;
			((Label)Labelr_).TabStop = false;
			((Control)Labelr_).Text = "r.";
			// LabelDotyczy_miesiaca
			((Control)LabelDotyczy_miesiaca).BackColor = SystemColors.ButtonFace;
			((Control)LabelDotyczy_miesiaca).Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
			((Control)LabelDotyczy_miesiaca).ForeColor = SystemColors.WindowText;
			LabelDotyczy_miesiaca.AllowBreak = true;
			((Control)LabelDotyczy_miesiaca).Location = new Point(410, 39);
			((Control)LabelDotyczy_miesiaca).Name = "LabelDotyczy_miesiaca";
			((Control)LabelDotyczy_miesiaca).Size = new Size(112, 16);
			((Control)LabelDotyczy_miesiaca).TabIndex = 0;
			((Label)LabelDotyczy_miesiaca).TabStop = false;
			((Control)LabelDotyczy_miesiaca).Text = "Dotyczy miesiąca";
			// EditPAR_M_c_Dot_Miesiac
			((TextEditor)EditPAR_M_c_Dot_Miesiac).BackColor = SystemColors.ButtonFace;
			((TextEditor)EditPAR_M_c_Dot_Miesiac).Border3DStyle = Border3DStyle.Sunken;
			((TextEditor)EditPAR_M_c_Dot_Miesiac).Enabled = false;
			((TextEditor)EditPAR_M_c_Dot_Miesiac).Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
			((TextEditor)EditPAR_M_c_Dot_Miesiac).ForeColor = SystemColors.WindowText;
			((Control)EditPAR_M_c_Dot_Miesiac).Location = new Point(530, 39);
			EditPAR_M_c_Dot_Miesiac.Maximum = new decimal(new int[] { 99, 0, 0, 0 });
			EditPAR_M_c_Dot_Miesiac.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
			((Control)EditPAR_M_c_Dot_Miesiac).Name = "EditPAR_M_c_Dot_Miesiac";
			((Control)EditPAR_M_c_Dot_Miesiac).Size = new Size(28, 20);
			((Control)EditPAR_M_c_Dot_Miesiac).TabIndex = 10;
			((TextEditor)EditPAR_M_c_Dot_Miesiac).TabStop = false;
			((TextEditor)EditPAR_M_c_Dot_Miesiac).TextAlign = ContentAlignment.MiddleRight;
			((Control)EditPAR_M_c_Dot_Miesiac).Enter += new System.EventHandler(EditPAR_M_c_Dot_Miesiac_Enter);
			((Control)EditPAR_M_c_Dot_Miesiac).Validated += new System.EventHandler(EditPAR_M_c_Dot_Miesiac_Validated);
			// EditPAR_Rok_Dot_Rok
			((TextEditor)EditPAR_Rok_Dot_Rok).BackColor = SystemColors.ButtonFace;
			((TextEditor)EditPAR_Rok_Dot_Rok).Border3DStyle = Border3DStyle.Sunken;
			((TextEditor)EditPAR_Rok_Dot_Rok).Enabled = false;
			((TextEditor)EditPAR_Rok_Dot_Rok).Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
			((TextEditor)EditPAR_Rok_Dot_Rok).ForeColor = SystemColors.WindowText;
			((Control)EditPAR_Rok_Dot_Rok).Location = new Point(565, 39);
			EditPAR_Rok_Dot_Rok.Maximum = new decimal(new int[] { 9999, 0, 0, 0 });
			EditPAR_Rok_Dot_Rok.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
			((Control)EditPAR_Rok_Dot_Rok).Name = "EditPAR_Rok_Dot_Rok";
			((Control)EditPAR_Rok_Dot_Rok).Size = new Size(42, 20);
			((Control)EditPAR_Rok_Dot_Rok).TabIndex = 9;
			((TextEditor)EditPAR_Rok_Dot_Rok).TabStop = false;
			((TextEditor)EditPAR_Rok_Dot_Rok).TextAlign = ContentAlignment.MiddleRight;
			((Control)EditPAR_Rok_Dot_Rok).Enter += new System.EventHandler(EditPAR_Rok_Dot_Rok_Enter);
			((Control)EditPAR_Rok_Dot_Rok).Validated += new System.EventHandler(EditPAR_Rok_Dot_Rok_Validated);
			// Labelr__1
			((Control)Labelr__1).BackColor = SystemColors.ButtonFace;
			((Control)Labelr__1).Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
			((Control)Labelr__1).ForeColor = SystemColors.WindowText;
			Labelr__1.AllowBreak = true;
			((Control)Labelr__1).Location = new Point(615, 39);
			((Control)Labelr__1).Name = "Labelr__1";
			((Control)Labelr__1).Size = new Size(14, 16);
			((Control)Labelr__1).TabIndex = 0;
			((Label)Labelr__1).TabStop = false;
			((Control)Labelr__1).Text = "r.";
			// LabelSymbol_dok_
			((Control)LabelSymbol_dok_).BackColor = SystemColors.ButtonFace;
			((Control)LabelSymbol_dok_).Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
			((Control)LabelSymbol_dok_).ForeColor = SystemColors.WindowText;
			LabelSymbol_dok_.AllowBreak = true;
			((Control)LabelSymbol_dok_).Location = new Point(30, 65);
			((Control)LabelSymbol_dok_).Name = "LabelSymbol_dok_";
			((Control)LabelSymbol_dok_).Size = new Size(82, 16);
			((Control)LabelSymbol_dok_).TabIndex = 0;
			((Label)LabelSymbol_dok_).TabStop = false;
			((Control)LabelSymbol_dok_).Text = "Symbol dok.";
			// EditPAR_SyDok_SY_dokumentu_Z
			EditPAR_SyDok_SY_dokumentu_Z.BackColor = SystemColors.ButtonFace;
			EditPAR_SyDok_SY_dokumentu_Z.Border3DStyle = Border3DStyle.Sunken;
			EditPAR_SyDok_SY_dokumentu_Z.Enabled = false;
			EditPAR_SyDok_SY_dokumentu_Z.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
			EditPAR_SyDok_SY_dokumentu_Z.ForeColor = SystemColors.WindowText;
			((Control)EditPAR_SyDok_SY_dokumentu_Z).Location = new Point(160, 65);
			EditPAR_SyDok_SY_dokumentu_Z.Mask = format_PAR_GrNum;
			((Control)EditPAR_SyDok_SY_dokumentu_Z).Name = "EditPAR_SyDok_SY_dokumentu_Z";
			((Control)EditPAR_SyDok_SY_dokumentu_Z).Size = new Size(35, 20);
			((Control)EditPAR_SyDok_SY_dokumentu_Z).TabIndex = 4;
			EditPAR_SyDok_SY_dokumentu_Z.TabStop = false;
			((Control)EditPAR_SyDok_SY_dokumentu_Z).Enter += new System.EventHandler(EditPAR_SyDok_SY_dokumentu_Z_Enter);
			((Control)EditPAR_SyDok_SY_dokumentu_Z).Validated += new System.EventHandler(EditPAR_SyDok_SY_dokumentu_Z_Validated);
			// EdittableAMSlDokLink269_NaDok
			EdittableAMSlDokLink269_NaDok.BackColor = SystemColors.ButtonFace;
			EdittableAMSlDokLink269_NaDok.Border3DStyle = Border3DStyle.Flat;
			EdittableAMSlDokLink269_NaDok.Enabled = false;
			EdittableAMSlDokLink269_NaDok.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
			EdittableAMSlDokLink269_NaDok.ForeColor = SystemColors.WindowText;
			((Control)EdittableAMSlDokLink269_NaDok).Location = new Point(215, 65);
			EdittableAMSlDokLink269_NaDok.Mask = "UXXXXXXXXXXXXXXXXXXX";
			((Control)EdittableAMSlDokLink269_NaDok).Name = "EdittableAMSlDokLink269_NaDok";
			((Control)EdittableAMSlDokLink269_NaDok).Size = new Size(168, 16);
			((Control)EdittableAMSlDokLink269_NaDok).TabIndex = 240;
			EdittableAMSlDokLink269_NaDok.TabStop = false;
			((Control)EdittableAMSlDokLink269_NaDok).Enter += new System.EventHandler(EdittableAMSlDokLink269_NaDok_Enter);
			((Control)EdittableAMSlDokLink269_NaDok).Validated += new System.EventHandler(EdittableAMSlDokLink269_NaDok_Validated);
			// EdittableAMSlDokLink269_GrDok
			EdittableAMSlDokLink269_GrDok.BackColor = SystemColors.ButtonFace;
			EdittableAMSlDokLink269_GrDok.Border3DStyle = Border3DStyle.Sunken;
			EdittableAMSlDokLink269_GrDok.Enabled = false;
			EdittableAMSlDokLink269_GrDok.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
			EdittableAMSlDokLink269_GrDok.ForeColor = SystemColors.WindowText;
			((Control)EdittableAMSlDokLink269_GrDok).Location = new Point(410, 65);
			EdittableAMSlDokLink269_GrDok.Mask = format_PAR_GrNum;
			((Control)EdittableAMSlDokLink269_GrDok).Name = "EdittableAMSlDokLink269_GrDok";
			((Control)EdittableAMSlDokLink269_GrDok).Size = new Size(35, 20);
			((Control)EdittableAMSlDokLink269_GrDok).TabIndex = 241;
			EdittableAMSlDokLink269_GrDok.TabStop = false;
			((Control)EdittableAMSlDokLink269_GrDok).Enter += new System.EventHandler(EdittableAMSlDokLink269_GrDok_Enter);
			((Control)EdittableAMSlDokLink269_GrDok).Validated += new System.EventHandler(EdittableAMSlDokLink269_GrDok_Validated);
			// EdittableSOperacjiLink278_NaOper_nazwa_1
			EdittableSOperacjiLink278_NaOper_nazwa_1.BackColor = SystemColors.ButtonFace;
			EdittableSOperacjiLink278_NaOper_nazwa_1.Border3DStyle = Border3DStyle.Flat;
			EdittableSOperacjiLink278_NaOper_nazwa_1.Enabled = false;
			EdittableSOperacjiLink278_NaOper_nazwa_1.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
			EdittableSOperacjiLink278_NaOper_nazwa_1.ForeColor = SystemColors.WindowText;
			((Control)EdittableSOperacjiLink278_NaOper_nazwa_1).Location = new Point(455, 65);
			EdittableSOperacjiLink278_NaOper_nazwa_1.Mask = "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
			((Control)EdittableSOperacjiLink278_NaOper_nazwa_1).Name = "EdittableSOperacjiLink278_NaOper_nazwa_1";
			((Control)EdittableSOperacjiLink278_NaOper_nazwa_1).Size = new Size(248, 16);
			((Control)EdittableSOperacjiLink278_NaOper_nazwa_1).TabIndex = 250;
			EdittableSOperacjiLink278_NaOper_nazwa_1.TabStop = false;
			((Control)EdittableSOperacjiLink278_NaOper_nazwa_1).Enter += new System.EventHandler(EdittableSOperacjiLink278_NaOper_nazwa_1_Enter);
			((Control)EdittableSOperacjiLink278_NaOper_nazwa_1).Validated += new System.EventHandler(EdittableSOperacjiLink278_NaOper_nazwa_1_Validated);
			// LabelNr_dokumentu
			((Control)LabelNr_dokumentu).BackColor = SystemColors.ButtonFace;
			((Control)LabelNr_dokumentu).Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
			((Control)LabelNr_dokumentu).ForeColor = SystemColors.WindowText;
			LabelNr_dokumentu.AllowBreak = true;
			((Control)LabelNr_dokumentu).Location = new Point(30, 91);
			((Control)LabelNr_dokumentu).Name = "LabelNr_dokumentu";
			((Control)LabelNr_dokumentu).Size = new Size(90, 16);
			((Control)LabelNr_dokumentu).TabIndex = 0;
			((Label)LabelNr_dokumentu).TabStop = false;
			((Control)LabelNr_dokumentu).Text = "Nr dokumentu";
			// EditPAR_Nr_NR_dokumentu
			((TextEditor)EditPAR_Nr_NR_dokumentu).BackColor = SystemColors.ButtonFace;
			((TextEditor)EditPAR_Nr_NR_dokumentu).Border3DStyle = Border3DStyle.Sunken;
			((TextEditor)EditPAR_Nr_NR_dokumentu).Enabled = false;
			((TextEditor)EditPAR_Nr_NR_dokumentu).Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
			((TextEditor)EditPAR_Nr_NR_dokumentu).ForeColor = SystemColors.WindowText;
			((Control)EditPAR_Nr_NR_dokumentu).Location = new Point(160, 91);
			EditPAR_Nr_NR_dokumentu.Maximum = new decimal(new int[] { 999999, 0, 0, 0 });
			EditPAR_Nr_NR_dokumentu.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
			((Control)EditPAR_Nr_NR_dokumentu).Name = "EditPAR_Nr_NR_dokumentu";
			((Control)EditPAR_Nr_NR_dokumentu).Size = new Size(59, 20);
			((Control)EditPAR_Nr_NR_dokumentu).TabIndex = 3;
			((TextEditor)EditPAR_Nr_NR_dokumentu).TabStop = false;
			((TextEditor)EditPAR_Nr_NR_dokumentu).TextAlign = ContentAlignment.MiddleRight;
			((Control)EditPAR_Nr_NR_dokumentu).Enter += new System.EventHandler(EditPAR_Nr_NR_dokumentu_Enter);
			((Control)EditPAR_Nr_NR_dokumentu).Validated += new System.EventHandler(EditPAR_Nr_NR_dokumentu_Validated);
			// EdittableDokOper_KOPLink12_DzWyst
			((TextEditor)EdittableDokOper_KOPLink12_DzWyst).BackColor = SystemColors.ButtonFace;
			((TextEditor)EdittableDokOper_KOPLink12_DzWyst).Border3DStyle = Border3DStyle.Sunken;
			((TextEditor)EdittableDokOper_KOPLink12_DzWyst).Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
			((TextEditor)EdittableDokOper_KOPLink12_DzWyst).ForeColor = SystemColors.WindowText;
			((Control)EdittableDokOper_KOPLink12_DzWyst).Location = new Point(530, 91);
			((Control)EdittableDokOper_KOPLink12_DzWyst).Name = "EdittableDokOper_KOPLink12_DzWyst";
			((Control)EdittableDokOper_KOPLink12_DzWyst).Size = new Size(91, 20);
			((Control)EdittableDokOper_KOPLink12_DzWyst).TabIndex = 30;
			((TextEditor)EdittableDokOper_KOPLink12_DzWyst).TabStop = true;
			((Control)EdittableDokOper_KOPLink12_DzWyst).Enter += new System.EventHandler(EdittableDokOper_KOPLink12_DzWyst_Enter);
			((Control)EdittableDokOper_KOPLink12_DzWyst).Validated += new System.EventHandler(EdittableDokOper_KOPLink12_DzWyst_Validated);
			// LabelData_wystawienia
			((Control)LabelData_wystawienia).BackColor = SystemColors.ButtonFace;
			((Control)LabelData_wystawienia).Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
			((Control)LabelData_wystawienia).ForeColor = SystemColors.WindowText;
			LabelData_wystawienia.AllowBreak = true;
			((Control)LabelData_wystawienia).Location = new Point(410, 91);
			((Control)LabelData_wystawienia).Name = "LabelData_wystawienia";
			((Control)LabelData_wystawienia).Size = new Size(111, 16);
			((Control)LabelData_wystawienia).TabIndex = 0;
			((Label)LabelData_wystawienia).TabStop = false;
			((Control)LabelData_wystawienia).Text = "Data wystawienia";
			// LabelKRST
			((Control)LabelKRST).BackColor = SystemColors.ButtonFace;
			((Control)LabelKRST).Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
			((Control)LabelKRST).ForeColor = SystemColors.WindowText;
			LabelKRST.AllowBreak = true;
			((Control)LabelKRST).Location = new Point(30, 117);
			((Control)LabelKRST).Name = "LabelKRST";
			((Control)LabelKRST).Size = new Size(42, 16);
			((Control)LabelKRST).TabIndex = 0;
			((Label)LabelKRST).TabStop = false;
			((Control)LabelKRST).Text = "KRŚT";
			// EdittableDokOper_KOPLink12_KRST
			((TextEditor)EdittableDokOper_KOPLink12_KRST).BackColor = SystemColors.ButtonFace;
			((TextEditor)EdittableDokOper_KOPLink12_KRST).Border3DStyle = Border3DStyle.Sunken;
			((TextEditor)EdittableDokOper_KOPLink12_KRST).Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
			((TextEditor)EdittableDokOper_KOPLink12_KRST).ForeColor = SystemColors.WindowText;
			EdittableDokOper_KOPLink12_KRST.HasPadding = true;
			((Control)EdittableDokOper_KOPLink12_KRST).Location = new Point(160, 117);
			EdittableDokOper_KOPLink12_KRST.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
			EdittableDokOper_KOPLink12_KRST.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
			((Control)EdittableDokOper_KOPLink12_KRST).Name = "EdittableDokOper_KOPLink12_KRST";
			((Control)EdittableDokOper_KOPLink12_KRST).Size = new Size(35, 20);
			((Control)EdittableDokOper_KOPLink12_KRST).TabIndex = 38;
			((TextEditor)EdittableDokOper_KOPLink12_KRST).TabStop = true;
			((TextEditor)EdittableDokOper_KOPLink12_KRST).TextAlign = ContentAlignment.MiddleRight;
			((Control)EdittableDokOper_KOPLink12_KRST).Enter += new System.EventHandler(EdittableDokOper_KOPLink12_KRST_Enter);
			((Control)EdittableDokOper_KOPLink12_KRST).Validated += new System.EventHandler(EdittableDokOper_KOPLink12_KRST_Validated);
			// LabelDSP
			((Control)LabelDSP).BackColor = SystemColors.ButtonFace;
			((Control)LabelDSP).Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
			((Control)LabelDSP).ForeColor = SystemColors.WindowText;
			LabelDSP.AllowBreak = true;
			((Control)LabelDSP).Location = new Point(265, 117);
			((Control)LabelDSP).Name = "LabelDSP";
			((Control)LabelDSP).Size = new Size(35, 16);
			((Control)LabelDSP).TabIndex = 0;
			((Label)LabelDSP).TabStop = false;
			((Control)LabelDSP).Text = "DSP";
			// EdittableDokOper_KOPLink12_DSP
			EdittableDokOper_KOPLink12_DSP.BackColor = SystemColors.ButtonFace;
			EdittableDokOper_KOPLink12_DSP.Border3DStyle = Border3DStyle.Sunken;
			EdittableDokOper_KOPLink12_DSP.Enabled = false;
			EdittableDokOper_KOPLink12_DSP.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
			EdittableDokOper_KOPLink12_DSP.ForeColor = SystemColors.WindowText;
			((Control)EdittableDokOper_KOPLink12_DSP).Location = new Point(300, 117);
			EdittableDokOper_KOPLink12_DSP.Mask = "UUUU";
			((Control)EdittableDokOper_KOPLink12_DSP).Name = "EdittableDokOper_KOPLink12_DSP";
			((Control)EdittableDokOper_KOPLink12_DSP).Size = new Size(42, 20);
			((Control)EdittableDokOper_KOPLink12_DSP).TabIndex = 51;
			EdittableDokOper_KOPLink12_DSP.TabStop = false;
			((Control)EdittableDokOper_KOPLink12_DSP).Enter += new System.EventHandler(EdittableDokOper_KOPLink12_DSP_Enter);
			((Control)EdittableDokOper_KOPLink12_DSP).Validated += new System.EventHandler(EdittableDokOper_KOPLink12_DSP_Validated);
			// LabelNr_inw_
			((Control)LabelNr_inw_).BackColor = SystemColors.ButtonFace;
			((Control)LabelNr_inw_).Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
			((Control)LabelNr_inw_).ForeColor = SystemColors.WindowText;
			LabelNr_inw_.AllowBreak = true;
			((Control)LabelNr_inw_).Location = new Point(410, 117);
			((Control)LabelNr_inw_).Name = "LabelNr_inw_";
			((Control)LabelNr_inw_).Size = new Size(46, 16);
			((Control)LabelNr_inw_).TabIndex = 0;
			((Label)LabelNr_inw_).TabStop = false;
			((Control)LabelNr_inw_).Text = "Nr inw.";
			// EdittableDokOper_KOPLink12_NrInw
			EdittableDokOper_KOPLink12_NrInw.BackColor = SystemColors.ButtonFace;
			EdittableDokOper_KOPLink12_NrInw.Border3DStyle = Border3DStyle.Sunken;
			EdittableDokOper_KOPLink12_NrInw.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
			EdittableDokOper_KOPLink12_NrInw.ForeColor = SystemColors.WindowText;
			((Control)EdittableDokOper_KOPLink12_NrInw).Location = new Point(530, 117);
			EdittableDokOper_KOPLink12_NrInw.Mask = "UUUUUUUUUUUU";
			((Control)EdittableDokOper_KOPLink12_NrInw).Name = "EdittableDokOper_KOPLink12_NrInw";
			((Control)EdittableDokOper_KOPLink12_NrInw).Size = new Size(108, 20);
			((Control)EdittableDokOper_KOPLink12_NrInw).TabIndex = 64;
			EdittableDokOper_KOPLink12_NrInw.TabStop = true;
			((Control)EdittableDokOper_KOPLink12_NrInw).Enter += new System.EventHandler(EdittableDokOper_KOPLink12_NrInw_Enter);
			((Control)EdittableDokOper_KOPLink12_NrInw).Validated += new System.EventHandler(EdittableDokOper_KOPLink12_NrInw_Validated);
			// LabelTresc
			((Control)LabelTresc).BackColor = SystemColors.ButtonFace;
			((Control)LabelTresc).Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
			((Control)LabelTresc).ForeColor = SystemColors.WindowText;
			LabelTresc.AllowBreak = true;
			((Control)LabelTresc).Location = new Point(30, 143);
			((Control)LabelTresc).Name = "LabelTresc";
			((Control)LabelTresc).Size = new Size(42, 16);
			((Control)LabelTresc).TabIndex = 0;
			((Label)LabelTresc).TabStop = false;
			((Control)LabelTresc).Text = "Treść";
			// EdittableDokOper_KOPLink12_Tresc1
			EdittableDokOper_KOPLink12_Tresc1.BackColor = SystemColors.ButtonFace;
			EdittableDokOper_KOPLink12_Tresc1.Border3DStyle = Border3DStyle.Sunken;
			EdittableDokOper_KOPLink12_Tresc1.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
			EdittableDokOper_KOPLink12_Tresc1.ForeColor = SystemColors.WindowText;
			((Control)EdittableDokOper_KOPLink12_Tresc1).Location = new Point(160, 143);
			EdittableDokOper_KOPLink12_Tresc1.Mask = "UUUUUUUUUUUUUUUUUUUU";
			((Control)EdittableDokOper_KOPLink12_Tresc1).Name = "EdittableDokOper_KOPLink12_Tresc1";
			((Control)EdittableDokOper_KOPLink12_Tresc1).Size = new Size(171, 20);
			((Control)EdittableDokOper_KOPLink12_Tresc1).TabIndex = 105;
			EdittableDokOper_KOPLink12_Tresc1.TabStop = true;
			((Control)EdittableDokOper_KOPLink12_Tresc1).Enter += new System.EventHandler(EdittableDokOper_KOPLink12_Tresc1_Enter);
			((Control)EdittableDokOper_KOPLink12_Tresc1).Validated += new System.EventHandler(EdittableDokOper_KOPLink12_Tresc1_Validated);
			// EdittableDokOper_KOPLink12_Tresc2
			EdittableDokOper_KOPLink12_Tresc2.BackColor = SystemColors.ButtonFace;
			EdittableDokOper_KOPLink12_Tresc2.Border3DStyle = Border3DStyle.Sunken;
			EdittableDokOper_KOPLink12_Tresc2.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
			EdittableDokOper_KOPLink12_Tresc2.ForeColor = SystemColors.WindowText;
			((Control)EdittableDokOper_KOPLink12_Tresc2).Location = new Point(345, 143);
			EdittableDokOper_KOPLink12_Tresc2.Mask = "UUUUUUUUUUUUUUUUUUUU";
			((Control)EdittableDokOper_KOPLink12_Tresc2).Name = "EdittableDokOper_KOPLink12_Tresc2";
			((Control)EdittableDokOper_KOPLink12_Tresc2).Size = new Size(171, 20);
			((Control)EdittableDokOper_KOPLink12_Tresc2).TabIndex = 106;
			EdittableDokOper_KOPLink12_Tresc2.TabStop = true;
			((Control)EdittableDokOper_KOPLink12_Tresc2).Enter += new System.EventHandler(EdittableDokOper_KOPLink12_Tresc2_Enter);
			((Control)EdittableDokOper_KOPLink12_Tresc2).Validated += new System.EventHandler(EdittableDokOper_KOPLink12_Tresc2_Validated);
			// LabelNazwa
			((Control)LabelNazwa).BackColor = SystemColors.ButtonFace;
			((Control)LabelNazwa).Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
			((Control)LabelNazwa).ForeColor = SystemColors.WindowText;
			LabelNazwa.AllowBreak = true;
			((Control)LabelNazwa).Location = new Point(30, 169);
			((Control)LabelNazwa).Name = "LabelNazwa";
			((Control)LabelNazwa).Size = new Size(48, 16);
			((Control)LabelNazwa).TabIndex = 0;
			((Label)LabelNazwa).TabStop = false;
			((Control)LabelNazwa).Text = "Nazwa";
			// EdittableDokOper_KOPLink12_Nazwa_NZ_asortymentu
			EdittableDokOper_KOPLink12_Nazwa_NZ_asortymentu.BackColor = SystemColors.ButtonFace;
			EdittableDokOper_KOPLink12_Nazwa_NZ_asortymentu.Border3DStyle = Border3DStyle.Sunken;
			EdittableDokOper_KOPLink12_Nazwa_NZ_asortymentu.Enabled = false;
			EdittableDokOper_KOPLink12_Nazwa_NZ_asortymentu.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
			EdittableDokOper_KOPLink12_Nazwa_NZ_asortymentu.ForeColor = SystemColors.WindowText;
			((Control)EdittableDokOper_KOPLink12_Nazwa_NZ_asortymentu).Location = new Point(160, 169);
			EdittableDokOper_KOPLink12_Nazwa_NZ_asortymentu.Mask = "UUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUU";
			((Control)EdittableDokOper_KOPLink12_Nazwa_NZ_asortymentu).Name = "EdittableDokOper_KOPLink12_Nazwa_NZ_asortymentu";
			((Control)EdittableDokOper_KOPLink12_Nazwa_NZ_asortymentu).Size = new Size(355, 20);
			((Control)EdittableDokOper_KOPLink12_Nazwa_NZ_asortymentu).TabIndex = 107;
			EdittableDokOper_KOPLink12_Nazwa_NZ_asortymentu.TabStop = false;
			((Control)EdittableDokOper_KOPLink12_Nazwa_NZ_asortymentu).Enter += new System.EventHandler(EdittableDokOper_KOPLink12_Nazwa_NZ_asortymentu_Enter);
			((Control)EdittableDokOper_KOPLink12_Nazwa_NZ_asortymentu).Validated += new System.EventHandler(EdittableDokOper_KOPLink12_Nazwa_NZ_asortymentu_Validated);
			// LabelZaklad
			((Control)LabelZaklad).BackColor = SystemColors.ButtonFace;
			((Control)LabelZaklad).Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
			((Control)LabelZaklad).ForeColor = SystemColors.WindowText;
			LabelZaklad.AllowBreak = true;
			((Control)LabelZaklad).Location = new Point(30, 195);
			((Control)LabelZaklad).Name = "LabelZaklad";
			((Control)LabelZaklad).Size = new Size(128, 16);
			((Control)LabelZaklad).TabIndex = 0;
			((Label)LabelZaklad).TabStop = false;
			((Control)LabelZaklad).Text = "Zakład";
			// EdittableDokOper_KOPLink12_SyZak_SY_zakladu_Z
			((TextEditor)EdittableDokOper_KOPLink12_SyZak_SY_zakladu_Z).BackColor = SystemColors.ButtonFace;
			((TextEditor)EdittableDokOper_KOPLink12_SyZak_SY_zakladu_Z).Border3DStyle = Border3DStyle.Sunken;
			((TextEditor)EdittableDokOper_KOPLink12_SyZak_SY_zakladu_Z).Enabled = false;
			((TextEditor)EdittableDokOper_KOPLink12_SyZak_SY_zakladu_Z).Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
			((TextEditor)EdittableDokOper_KOPLink12_SyZak_SY_zakladu_Z).ForeColor = SystemColors.WindowText;
			EdittableDokOper_KOPLink12_SyZak_SY_zakladu_Z.HasPadding = true;
			((Control)EdittableDokOper_KOPLink12_SyZak_SY_zakladu_Z).Location = new Point(160, 195);
			EdittableDokOper_KOPLink12_SyZak_SY_zakladu_Z.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
			EdittableDokOper_KOPLink12_SyZak_SY_zakladu_Z.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
			((Control)EdittableDokOper_KOPLink12_SyZak_SY_zakladu_Z).Name = "EdittableDokOper_KOPLink12_SyZak_SY_zakladu_Z";
			((Control)EdittableDokOper_KOPLink12_SyZak_SY_zakladu_Z).Size = new Size(35, 20);
			((Control)EdittableDokOper_KOPLink12_SyZak_SY_zakladu_Z).TabIndex = 110;
			((TextEditor)EdittableDokOper_KOPLink12_SyZak_SY_zakladu_Z).TabStop = false;
			((TextEditor)EdittableDokOper_KOPLink12_SyZak_SY_zakladu_Z).TextAlign = ContentAlignment.MiddleRight;
			((Control)EdittableDokOper_KOPLink12_SyZak_SY_zakladu_Z).Enter += new System.EventHandler(EdittableDokOper_KOPLink12_SyZak_SY_zakladu_Z_Enter);
			((Control)EdittableDokOper_KOPLink12_SyZak_SY_zakladu_Z).Validated += new System.EventHandler(EdittableDokOper_KOPLink12_SyZak_SY_zakladu_Z_Validated);
			// EditEmpty_Name_1
			EditEmpty_Name_1.BackColor = SystemColors.ButtonFace;
			EditEmpty_Name_1.Border3DStyle = Border3DStyle.Sunken;
			EditEmpty_Name_1.Enabled = false;
			EditEmpty_Name_1.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
			EditEmpty_Name_1.ForeColor = SystemColors.WindowText;
			((Control)EditEmpty_Name_1).Location = new Point(260, 195);
			EditEmpty_Name_1.Mask = "XXXXXXXXXXXXXX";
			((Control)EditEmpty_Name_1).Name = "EditEmpty_Name_1";
			EditEmpty_Name_1.ReadOnly = true;
			((Control)EditEmpty_Name_1).Size = new Size(250, 20);
			EditEmpty_Name_1.TabStop = false;
			((Control)EditEmpty_Name_1).Enter += new System.EventHandler(EditEmpty_Name_1_Enter);
			((Control)EditEmpty_Name_1).Validated += new System.EventHandler(EditEmpty_Name_1_Validated);
			// LabelStanowisko_kosztow
			((Control)LabelStanowisko_kosztow).Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
			((Control)LabelStanowisko_kosztow).Location = new Point(30, 221);
			((Control)LabelStanowisko_kosztow).Name = "LabelStanowisko_kosztow";
			((Control)LabelStanowisko_kosztow).Size = new Size(128, 16);
			((Control)LabelStanowisko_kosztow).TabIndex = 33;
			((Control)LabelStanowisko_kosztow).Text = "Stanowisko kosztów";
			// EdittableDokOper_KOPLink12_SyStan_Konto_anal_
			((TextEditor)EdittableDokOper_KOPLink12_SyStan_Konto_anal_).BackColor = SystemColors.ButtonFace;
			((TextEditor)EdittableDokOper_KOPLink12_SyStan_Konto_anal_).Border3DStyle = Border3DStyle.Sunken;
			((TextEditor)EdittableDokOper_KOPLink12_SyStan_Konto_anal_).Enabled = false;
			((TextEditor)EdittableDokOper_KOPLink12_SyStan_Konto_anal_).Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
			((TextEditor)EdittableDokOper_KOPLink12_SyStan_Konto_anal_).ForeColor = SystemColors.WindowText;
			EdittableDokOper_KOPLink12_SyStan_Konto_anal_.HasPadding = true;
			((Control)EdittableDokOper_KOPLink12_SyStan_Konto_anal_).Location = new Point(160, 221);
			EdittableDokOper_KOPLink12_SyStan_Konto_anal_.Maximum = new decimal(new int[] { 9999999, 0, 0, 0 });
			EdittableDokOper_KOPLink12_SyStan_Konto_anal_.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
			((Control)EdittableDokOper_KOPLink12_SyStan_Konto_anal_).Name = "EdittableDokOper_KOPLink12_SyStan_Konto_anal_";
			((Control)EdittableDokOper_KOPLink12_SyStan_Konto_anal_).Size = new Size(68, 20);
			((Control)EdittableDokOper_KOPLink12_SyStan_Konto_anal_).TabIndex = 120;
			((TextEditor)EdittableDokOper_KOPLink12_SyStan_Konto_anal_).TabStop = false;
			((TextEditor)EdittableDokOper_KOPLink12_SyStan_Konto_anal_).TextAlign = ContentAlignment.MiddleRight;
			((Control)EdittableDokOper_KOPLink12_SyStan_Konto_anal_).Enter += new System.EventHandler(EdittableDokOper_KOPLink12_SyStan_Konto_anal__Enter);
			((Control)EdittableDokOper_KOPLink12_SyStan_Konto_anal_).Validated += new System.EventHandler(EdittableDokOper_KOPLink12_SyStan_Konto_anal__Validated);
			// EditEmpty_Name_2
			EditEmpty_Name_2.BackColor = SystemColors.ButtonFace;
			EditEmpty_Name_2.Border3DStyle = Border3DStyle.Sunken;
			EditEmpty_Name_2.Enabled = false;
			EditEmpty_Name_2.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
			EditEmpty_Name_2.ForeColor = SystemColors.WindowText;
			((Control)EditEmpty_Name_2).Location = new Point(260, 221);
			EditEmpty_Name_2.Mask = "XXXXXXXXXXXXXX";
			((Control)EditEmpty_Name_2).Name = "EditEmpty_Name_2";
			EditEmpty_Name_2.ReadOnly = true;
			((Control)EditEmpty_Name_2).Size = new Size(250, 20);
			EditEmpty_Name_2.TabStop = false;
			((Control)EditEmpty_Name_2).Enter += new System.EventHandler(EditEmpty_Name_2_Enter);
			((Control)EditEmpty_Name_2).Validated += new System.EventHandler(EditEmpty_Name_2_Validated);
			// LabelMaterialnie_odpow_
			((Control)LabelMaterialnie_odpow_).Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
			((Control)LabelMaterialnie_odpow_).Location = new Point(30, 247);
			((Control)LabelMaterialnie_odpow_).Name = "LabelMaterialnie_odpow_";
			((Control)LabelMaterialnie_odpow_).Size = new Size(128, 16);
			((Control)LabelMaterialnie_odpow_).TabIndex = 36;
			((Control)LabelMaterialnie_odpow_).Text = "Materialnie odpow.";
			// EdittableDokOper_KOPLink12_SyMod_Konto_anal_
			((TextEditor)EdittableDokOper_KOPLink12_SyMod_Konto_anal_).BackColor = SystemColors.ButtonFace;
			((TextEditor)EdittableDokOper_KOPLink12_SyMod_Konto_anal_).Border3DStyle = Border3DStyle.Sunken;
			((TextEditor)EdittableDokOper_KOPLink12_SyMod_Konto_anal_).Enabled = false;
			((TextEditor)EdittableDokOper_KOPLink12_SyMod_Konto_anal_).Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
			((TextEditor)EdittableDokOper_KOPLink12_SyMod_Konto_anal_).ForeColor = SystemColors.WindowText;
			EdittableDokOper_KOPLink12_SyMod_Konto_anal_.HasPadding = true;
			((Control)EdittableDokOper_KOPLink12_SyMod_Konto_anal_).Location = new Point(160, 247);
			EdittableDokOper_KOPLink12_SyMod_Konto_anal_.Maximum = new decimal(new int[] { 9999999, 0, 0, 0 });
			EdittableDokOper_KOPLink12_SyMod_Konto_anal_.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
			((Control)EdittableDokOper_KOPLink12_SyMod_Konto_anal_).Name = "EdittableDokOper_KOPLink12_SyMod_Konto_anal_";
			((Control)EdittableDokOper_KOPLink12_SyMod_Konto_anal_).Size = new Size(68, 20);
			((Control)EdittableDokOper_KOPLink12_SyMod_Konto_anal_).TabIndex = 131;
			((TextEditor)EdittableDokOper_KOPLink12_SyMod_Konto_anal_).TabStop = false;
			((TextEditor)EdittableDokOper_KOPLink12_SyMod_Konto_anal_).TextAlign = ContentAlignment.MiddleRight;
			((Control)EdittableDokOper_KOPLink12_SyMod_Konto_anal_).Enter += new System.EventHandler(EdittableDokOper_KOPLink12_SyMod_Konto_anal__Enter);
			((Control)EdittableDokOper_KOPLink12_SyMod_Konto_anal_).Validated += new System.EventHandler(EdittableDokOper_KOPLink12_SyMod_Konto_anal__Validated);
			// EditEmpty_Name_3
			EditEmpty_Name_3.BackColor = SystemColors.ButtonFace;
			EditEmpty_Name_3.Border3DStyle = Border3DStyle.Flat;
			EditEmpty_Name_3.Enabled = false;
			EditEmpty_Name_3.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
			EditEmpty_Name_3.ForeColor = SystemColors.WindowText;
			((Control)EditEmpty_Name_3).Location = new Point(260, 247);
			EditEmpty_Name_3.Mask = "XXXXXXXXXX";
			((Control)EditEmpty_Name_3).Name = "EditEmpty_Name_3";
			EditEmpty_Name_3.ReadOnly = true;
			((Control)EditEmpty_Name_3).Size = new Size(250, 20);
			EditEmpty_Name_3.TabStop = false;
			((Control)EditEmpty_Name_3).Enter += new System.EventHandler(EditEmpty_Name_3_Enter);
			((Control)EditEmpty_Name_3).Validated += new System.EventHandler(EditEmpty_Name_3_Validated);
			// LabelDostawca
			((Control)LabelDostawca).Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
			((Control)LabelDostawca).Location = new Point(30, 273);
			((Control)LabelDostawca).Name = "LabelDostawca";
			((Control)LabelDostawca).Size = new Size(128, 16);
			((Control)LabelDostawca).TabIndex = 39;
			((Control)LabelDostawca).Text = "Dostawca";
			// EdittableDokOper_KOPLink12_SyDostaw_Konto_anal_
			((Control)EdittableDokOper_KOPLink12_SyDostaw_Konto_anal_).Location = new Point(160, 273);
			((Control)EdittableDokOper_KOPLink12_SyDostaw_Konto_anal_).Name = "EdittableDokOper_KOPLink12_SyDostaw_Konto_anal_";
			((Control)EdittableDokOper_KOPLink12_SyDostaw_Konto_anal_).Size = new Size(68, 20);
			((Control)EdittableDokOper_KOPLink12_SyDostaw_Konto_anal_).TabIndex = 140;
			((Control)EdittableDokOper_KOPLink12_SyDostaw_Konto_anal_).Enter += new System.EventHandler(EdittableDokOper_KOPLink12_SyDostaw_Konto_anal__Enter);
			((Control)EdittableDokOper_KOPLink12_SyDostaw_Konto_anal_).Validated += new System.EventHandler(EdittableDokOper_KOPLink12_SyDostaw_Konto_anal__Validated);
			// EditEmpty_Name_4
			EditEmpty_Name_4.BackColor = SystemColors.ButtonFace;
			EditEmpty_Name_4.Border3DStyle = Border3DStyle.Flat;
			EditEmpty_Name_4.Enabled = false;
			EditEmpty_Name_4.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
			EditEmpty_Name_4.ForeColor = SystemColors.WindowText;
			((Control)EditEmpty_Name_4).Location = new Point(260, 273);
			EditEmpty_Name_4.Mask = "X";
			((Control)EditEmpty_Name_4).Name = "EditEmpty_Name_4";
			EditEmpty_Name_4.ReadOnly = true;
			((Control)EditEmpty_Name_4).Size = new Size(250, 20);
			EditEmpty_Name_4.TabStop = false;
			((Control)EditEmpty_Name_4).Enter += new System.EventHandler(EditEmpty_Name_4_Enter);
			((Control)EditEmpty_Name_4).Validated += new System.EventHandler(EditEmpty_Name_4_Validated);
			// LabelRodzaj_majatku
			((Control)LabelRodzaj_majatku).Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
			((Control)LabelRodzaj_majatku).Location = new Point(30, 299);
			((Control)LabelRodzaj_majatku).Name = "LabelRodzaj_majatku";
			((Control)LabelRodzaj_majatku).Size = new Size(128, 16);
			((Control)LabelRodzaj_majatku).TabIndex = 42;
			((Control)LabelRodzaj_majatku).Text = "Rodzaj majątku";
			// EdittableDokOper_KOPLink12_SyRoMaj
			((Control)EdittableDokOper_KOPLink12_SyRoMaj).Location = new Point(160, 299);
			((Control)EdittableDokOper_KOPLink12_SyRoMaj).Name = "EdittableDokOper_KOPLink12_SyRoMaj";
			((Control)EdittableDokOper_KOPLink12_SyRoMaj).Size = new Size(68, 20);
			((Control)EdittableDokOper_KOPLink12_SyRoMaj).TabIndex = 143;
			((Control)EdittableDokOper_KOPLink12_SyRoMaj).Enter += new System.EventHandler(EdittableDokOper_KOPLink12_SyRoMaj_Enter);
			((Control)EdittableDokOper_KOPLink12_SyRoMaj).Validated += new System.EventHandler(EdittableDokOper_KOPLink12_SyRoMaj_Validated);
			// EditEmpty_Name_5
			EditEmpty_Name_5.BackColor = SystemColors.ButtonFace;
			EditEmpty_Name_5.Border3DStyle = Border3DStyle.Flat;
			EditEmpty_Name_5.Enabled = false;
			EditEmpty_Name_5.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
			EditEmpty_Name_5.ForeColor = SystemColors.WindowText;
			((Control)EditEmpty_Name_5).Location = new Point(260, 299);
			EditEmpty_Name_5.Mask = "XXX";
			((Control)EditEmpty_Name_5).Name = "EditEmpty_Name_5";
			EditEmpty_Name_5.ReadOnly = true;
			((Control)EditEmpty_Name_5).Size = new Size(250, 20);
			EditEmpty_Name_5.TabStop = false;
			((Control)EditEmpty_Name_5).Enter += new System.EventHandler(EditEmpty_Name_5_Enter);
			((Control)EditEmpty_Name_5).Validated += new System.EventHandler(EditEmpty_Name_5_Validated);
			// EdittableAMRoMajLink322_SyGrRoMaj
			((Control)EdittableAMRoMajLink322_SyGrRoMaj).Location = new Point(620, 299);
			((Control)EdittableAMRoMajLink322_SyGrRoMaj).Name = "EdittableAMRoMajLink322_SyGrRoMaj";
			((Control)EdittableAMRoMajLink322_SyGrRoMaj).Size = new Size(50, 20);
			((Control)EdittableAMRoMajLink322_SyGrRoMaj).TabIndex = 145;
			((Control)EdittableAMRoMajLink322_SyGrRoMaj).Enter += new System.EventHandler(EdittableAMRoMajLink322_SyGrRoMaj_Enter);
			((Control)EdittableAMRoMajLink322_SyGrRoMaj).Validated += new System.EventHandler(EdittableAMRoMajLink322_SyGrRoMaj_Validated);
			// LabelGrupa_majatku
			((Control)LabelGrupa_majatku).Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
			((Control)LabelGrupa_majatku).Location = new Point(520, 299);
			((Control)LabelGrupa_majatku).Name = "LabelGrupa_majatku";
			((Control)LabelGrupa_majatku).Size = new Size(95, 16);
			((Control)LabelGrupa_majatku).TabIndex = 46;
			((Control)LabelGrupa_majatku).Text = "Grupa majątku";
			// LabelSpos_gosp_wykorzyst_
			((Control)LabelSpos_gosp_wykorzyst_).Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
			((Control)LabelSpos_gosp_wykorzyst_).Location = new Point(30, 325);
			((Control)LabelSpos_gosp_wykorzyst_).Name = "LabelSpos_gosp_wykorzyst_";
			((Control)LabelSpos_gosp_wykorzyst_).Size = new Size(128, 16);
			((Control)LabelSpos_gosp_wykorzyst_).TabIndex = 47;
			((Control)LabelSpos_gosp_wykorzyst_).Text = "Spos.gosp.wykorzyst.";
			// EdittableDokOper_KOPLink12_SyGoWy
			((Control)EdittableDokOper_KOPLink12_SyGoWy).Location = new Point(160, 325);
			((Control)EdittableDokOper_KOPLink12_SyGoWy).Name = "EdittableDokOper_KOPLink12_SyGoWy";
			((Control)EdittableDokOper_KOPLink12_SyGoWy).Size = new Size(68, 20);
			((Control)EdittableDokOper_KOPLink12_SyGoWy).TabIndex = 148;
			((Control)EdittableDokOper_KOPLink12_SyGoWy).Enter += new System.EventHandler(EdittableDokOper_KOPLink12_SyGoWy_Enter);
			((Control)EdittableDokOper_KOPLink12_SyGoWy).Validated += new System.EventHandler(EdittableDokOper_KOPLink12_SyGoWy_Validated);
			// EditEmpty_Name_6
			EditEmpty_Name_6.BackColor = SystemColors.ButtonFace;
			EditEmpty_Name_6.Border3DStyle = Border3DStyle.Flat;
			EditEmpty_Name_6.Enabled = false;
			EditEmpty_Name_6.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
			EditEmpty_Name_6.ForeColor = SystemColors.WindowText;
			((Control)EditEmpty_Name_6).Location = new Point(260, 325);
			EditEmpty_Name_6.Mask = "X";
			((Control)EditEmpty_Name_6).Name = "EditEmpty_Name_6";
			EditEmpty_Name_6.ReadOnly = true;
			((Control)EditEmpty_Name_6).Size = new Size(250, 20);
			EditEmpty_Name_6.TabStop = false;
			((Control)EditEmpty_Name_6).Enter += new System.EventHandler(EditEmpty_Name_6_Enter);
			((Control)EditEmpty_Name_6).Validated += new System.EventHandler(EditEmpty_Name_6_Validated);
			// LabelRodzaj_dzialalnosci
			((Control)LabelRodzaj_dzialalnosci).Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
			((Control)LabelRodzaj_dzialalnosci).Location = new Point(30, 351);
			((Control)LabelRodzaj_dzialalnosci).Name = "LabelRodzaj_dzialalnosci";
			((Control)LabelRodzaj_dzialalnosci).Size = new Size(128, 16);
			((Control)LabelRodzaj_dzialalnosci).TabIndex = 50;
			((Control)LabelRodzaj_dzialalnosci).Text = "Rodzaj działalności";
			// EdittableDokOper_KOPLink12_SyRodzDz
			((Control)EdittableDokOper_KOPLink12_SyRodzDz).Location = new Point(160, 351);
			((Control)EdittableDokOper_KOPLink12_SyRodzDz).Name = "EdittableDokOper_KOPLink12_SyRodzDz";
			((Control)EdittableDokOper_KOPLink12_SyRodzDz).Size = new Size(68, 20);
			((Control)EdittableDokOper_KOPLink12_SyRodzDz).TabIndex = 151;
			((Control)EdittableDokOper_KOPLink12_SyRodzDz).Enter += new System.EventHandler(EdittableDokOper_KOPLink12_SyRodzDz_Enter);
			((Control)EdittableDokOper_KOPLink12_SyRodzDz).Validated += new System.EventHandler(EdittableDokOper_KOPLink12_SyRodzDz_Validated);
			// EditEmpty_Name_7
			EditEmpty_Name_7.BackColor = SystemColors.ButtonFace;
			EditEmpty_Name_7.Border3DStyle = Border3DStyle.Flat;
			EditEmpty_Name_7.Enabled = false;
			EditEmpty_Name_7.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
			EditEmpty_Name_7.ForeColor = SystemColors.WindowText;
			((Control)EditEmpty_Name_7).Location = new Point(260, 351);
			EditEmpty_Name_7.Mask = "XXXXXXX";
			((Control)EditEmpty_Name_7).Name = "EditEmpty_Name_7";
			EditEmpty_Name_7.ReadOnly = true;
			((Control)EditEmpty_Name_7).Size = new Size(250, 20);
			EditEmpty_Name_7.TabStop = false;
			((Control)EditEmpty_Name_7).Enter += new System.EventHandler(EditEmpty_Name_7_Enter);
			((Control)EditEmpty_Name_7).Validated += new System.EventHandler(EditEmpty_Name_7_Validated);
			// LabelRodzaj_WNP
			((Control)LabelRodzaj_WNP).Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
			((Control)LabelRodzaj_WNP).Location = new Point(30, 377);
			((Control)LabelRodzaj_WNP).Name = "LabelRodzaj_WNP";
			((Control)LabelRodzaj_WNP).Size = new Size(128, 16);
			((Control)LabelRodzaj_WNP).TabIndex = 53;
			((Control)LabelRodzaj_WNP).Text = "Rodzaj WNP";
			// EdittableDokOper_KOPLink12_SyRodzWNP
			((Control)EdittableDokOper_KOPLink12_SyRodzWNP).Location = new Point(160, 377);
			((Control)EdittableDokOper_KOPLink12_SyRodzWNP).Name = "EdittableDokOper_KOPLink12_SyRodzWNP";
			((Control)EdittableDokOper_KOPLink12_SyRodzWNP).Size = new Size(68, 20);
			((Control)EdittableDokOper_KOPLink12_SyRodzWNP).TabIndex = 154;
			((Control)EdittableDokOper_KOPLink12_SyRodzWNP).Enter += new System.EventHandler(EdittableDokOper_KOPLink12_SyRodzWNP_Enter);
			((Control)EdittableDokOper_KOPLink12_SyRodzWNP).Validated += new System.EventHandler(EdittableDokOper_KOPLink12_SyRodzWNP_Validated);
			// EditEmpty_Name_8
			EditEmpty_Name_8.BackColor = SystemColors.ButtonFace;
			EditEmpty_Name_8.Border3DStyle = Border3DStyle.SunkenOuter;
			EditEmpty_Name_8.Enabled = false;
			EditEmpty_Name_8.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
			EditEmpty_Name_8.ForeColor = SystemColors.WindowText;
			((Control)EditEmpty_Name_8).Location = new Point(260, 377);
			EditEmpty_Name_8.Mask = "X";
			((Control)EditEmpty_Name_8).Name = "EditEmpty_Name_8";
			EditEmpty_Name_8.ReadOnly = true;
			((Control)EditEmpty_Name_8).Size = new Size(250, 20);
			EditEmpty_Name_8.TabStop = false;
			((Control)EditEmpty_Name_8).Enter += new System.EventHandler(EditEmpty_Name_8_Enter);
			((Control)EditEmpty_Name_8).Validated += new System.EventHandler(EditEmpty_Name_8_Validated);
			// EdittableAMRodzWNPLink300_SyGrWNP
			((Control)EdittableAMRodzWNPLink300_SyGrWNP).Location = new Point(620, 377);
			((Control)EdittableAMRodzWNPLink300_SyGrWNP).Name = "EdittableAMRodzWNPLink300_SyGrWNP";
			((Control)EdittableAMRodzWNPLink300_SyGrWNP).Size = new Size(50, 20);
			((Control)EdittableAMRodzWNPLink300_SyGrWNP).TabIndex = 156;
			((Control)EdittableAMRodzWNPLink300_SyGrWNP).Enter += new System.EventHandler(EdittableAMRodzWNPLink300_SyGrWNP_Enter);
			((Control)EdittableAMRodzWNPLink300_SyGrWNP).Validated += new System.EventHandler(EdittableAMRodzWNPLink300_SyGrWNP_Validated);
			// LabelGrupa_WNP
			((Control)LabelGrupa_WNP).Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
			((Control)LabelGrupa_WNP).Location = new Point(520, 377);
			((Control)LabelGrupa_WNP).Name = "LabelGrupa_WNP";
			((Control)LabelGrupa_WNP).Size = new Size(95, 16);
			((Control)LabelGrupa_WNP).TabIndex = 57;
			((Control)LabelGrupa_WNP).Text = "Grupa WNP";
			// LabelRodzaj_dofinansowania
			((Control)LabelRodzaj_dofinansowania).Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
			((Control)LabelRodzaj_dofinansowania).Location = new Point(30, 403);
			((Control)LabelRodzaj_dofinansowania).Name = "LabelRodzaj_dofinansowania";
			((Control)LabelRodzaj_dofinansowania).Size = new Size(128, 16);
			((Control)LabelRodzaj_dofinansowania).TabIndex = 58;
			((Control)LabelRodzaj_dofinansowania).Text = "Rodzaj dofinansowania";
			// EdittableDokOper_KOPLink12_SyDotac
			((Control)EdittableDokOper_KOPLink12_SyDotac).Location = new Point(160, 403);
			((Control)EdittableDokOper_KOPLink12_SyDotac).Name = "EdittableDokOper_KOPLink12_SyDotac";
			((Control)EdittableDokOper_KOPLink12_SyDotac).Size = new Size(68, 20);
			((Control)EdittableDokOper_KOPLink12_SyDotac).TabIndex = 159;
			((Control)EdittableDokOper_KOPLink12_SyDotac).Enter += new System.EventHandler(EdittableDokOper_KOPLink12_SyDotac_Enter);
			((Control)EdittableDokOper_KOPLink12_SyDotac).Validated += new System.EventHandler(EdittableDokOper_KOPLink12_SyDotac_Validated);
			// EditEmpty_Name_9
			((Control)EditEmpty_Name_9).Location = new Point(260, 403);
			((Control)EditEmpty_Name_9).Name = "EditEmpty_Name_9";
			((Control)EditEmpty_Name_9).Size = new Size(250, 20);
			((Control)EditEmpty_Name_9).TabIndex = 160;
			((Control)EditEmpty_Name_9).Enter += new System.EventHandler(EditEmpty_Name_9_Enter);
			((Control)EditEmpty_Name_9).Validated += new System.EventHandler(EditEmpty_Name_9_Validated);
			// Label_1
			((Control)Label_1).Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
			((Control)Label_1).Location = new Point(378, 431);
			((Control)Label_1).Name = "Label_1";
			((Control)Label_1).Size = new Size(26, 16);
			((Control)Label_1).TabIndex = 61;
			((Control)Label_1).Text = "1";
			// Label_2
			((Control)Label_2).Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
			((Control)Label_2).Location = new Point(406, 431);
			((Control)Label_2).Name = "Label_2";
			((Control)Label_2).Size = new Size(26, 16);
			((Control)Label_2).TabIndex = 62;
			((Control)Label_2).Text = "2";
			// Label_3
			((Control)Label_3).Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
			((Control)Label_3).Location = new Point(434, 431);
			((Control)Label_3).Name = "Label_3";
			((Control)Label_3).Size = new Size(26, 16);
			((Control)Label_3).TabIndex = 63;
			((Control)Label_3).Text = "3";
			// Label_4
			((Control)Label_4).Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
			((Control)Label_4).Location = new Point(462, 431);
			((Control)Label_4).Name = "Label_4";
			((Control)Label_4).Size = new Size(26, 16);
			((Control)Label_4).TabIndex = 64;
			((Control)Label_4).Text = "4";
			// Label_5
			((Control)Label_5).Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
			((Control)Label_5).Location = new Point(490, 431);
			((Control)Label_5).Name = "Label_5";
			((Control)Label_5).Size = new Size(26, 16);
			((Control)Label_5).TabIndex = 65;
			((Control)Label_5).Text = "5";
			// Label_6
			((Control)Label_6).Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
			((Control)Label_6).Location = new Point(518, 431);
			((Control)Label_6).Name = "Label_6";
			((Control)Label_6).Size = new Size(26, 16);
			((Control)Label_6).TabIndex = 66;
			((Control)Label_6).Text = "6";
			// Label_7
			((Control)Label_7).Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
			((Control)Label_7).Location = new Point(546, 431);
			((Control)Label_7).Name = "Label_7";
			((Control)Label_7).Size = new Size(26, 16);
			((Control)Label_7).TabIndex = 67;
			((Control)Label_7).Text = "7";
			// Label_8
			((Control)Label_8).Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
			((Control)Label_8).Location = new Point(574, 431);
			((Control)Label_8).Name = "Label_8";
			((Control)Label_8).Size = new Size(26, 16);
			((Control)Label_8).TabIndex = 68;
			((Control)Label_8).Text = "8";
			// Label_9
			((Control)Label_9).Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
			((Control)Label_9).Location = new Point(602, 431);
			((Control)Label_9).Name = "Label_9";
			((Control)Label_9).Size = new Size(26, 16);
			((Control)Label_9).TabIndex = 69;
			((Control)Label_9).Text = "9";
			// Label_10
			((Control)Label_10).Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
			((Control)Label_10).Location = new Point(630, 431);
			((Control)Label_10).Name = "Label_10";
			((Control)Label_10).Size = new Size(26, 16);
			((Control)Label_10).TabIndex = 70;
			((Control)Label_10).Text = "10";
			// Label_11
			((Control)Label_11).Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
			((Control)Label_11).Location = new Point(658, 431);
			((Control)Label_11).Name = "Label_11";
			((Control)Label_11).Size = new Size(26, 16);
			((Control)Label_11).TabIndex = 71;
			((Control)Label_11).Text = "11";
			// Label_12
			((Control)Label_12).Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
			((Control)Label_12).Location = new Point(686, 431);
			((Control)Label_12).Name = "Label_12";
			((Control)Label_12).Size = new Size(26, 16);
			((Control)Label_12).TabIndex = 72;
			((Control)Label_12).Text = "12";
			// Editv_01
			((Control)Editv_01).Location = new Point(376, 455);
			((Control)Editv_01).Name = "Editv_01";
			((Control)Editv_01).Size = new Size(27, 20);
			((Control)Editv_01).TabIndex = 73;
			((Control)Editv_01).Enter += new System.EventHandler(Editv_01_Enter);
			((Control)Editv_01).Validated += new System.EventHandler(Editv_01_Validated);
			// Editv_02
			((Control)Editv_02).Location = new Point(404, 455);
			((Control)Editv_02).Name = "Editv_02";
			((Control)Editv_02).Size = new Size(27, 20);
			((Control)Editv_02).TabIndex = 74;
			((Control)Editv_02).Enter += new System.EventHandler(Editv_02_Enter);
			((Control)Editv_02).Validated += new System.EventHandler(Editv_02_Validated);
			// Editv_03
			((Control)Editv_03).Location = new Point(432, 455);
			((Control)Editv_03).Name = "Editv_03";
			((Control)Editv_03).Size = new Size(27, 20);
			((Control)Editv_03).TabIndex = 75;
			((Control)Editv_03).Enter += new System.EventHandler(Editv_03_Enter);
			((Control)Editv_03).Validated += new System.EventHandler(Editv_03_Validated);
			// Editv_04
			((Control)Editv_04).Location = new Point(460, 455);
			((Control)Editv_04).Name = "Editv_04";
			((Control)Editv_04).Size = new Size(27, 20);
			((Control)Editv_04).TabIndex = 76;
			((Control)Editv_04).Enter += new System.EventHandler(Editv_04_Enter);
			((Control)Editv_04).Validated += new System.EventHandler(Editv_04_Validated);
			// Editv_05
			((Control)Editv_05).Location = new Point(488, 455);
			((Control)Editv_05).Name = "Editv_05";
			((Control)Editv_05).Size = new Size(27, 20);
			((Control)Editv_05).TabIndex = 77;
			((Control)Editv_05).Enter += new System.EventHandler(Editv_05_Enter);
			((Control)Editv_05).Validated += new System.EventHandler(Editv_05_Validated);
			// Editv_06
			((Control)Editv_06).Location = new Point(516, 455);
			((Control)Editv_06).Name = "Editv_06";
			((Control)Editv_06).Size = new Size(27, 20);
			((Control)Editv_06).TabIndex = 78;
			((Control)Editv_06).Enter += new System.EventHandler(Editv_06_Enter);
			((Control)Editv_06).Validated += new System.EventHandler(Editv_06_Validated);
			// Editv_07
			((Control)Editv_07).Location = new Point(544, 455);
			((Control)Editv_07).Name = "Editv_07";
			((Control)Editv_07).Size = new Size(27, 20);
			((Control)Editv_07).TabIndex = 79;
			((Control)Editv_07).Enter += new System.EventHandler(Editv_07_Enter);
			((Control)Editv_07).Validated += new System.EventHandler(Editv_07_Validated);
			// Editv_08
			((Control)Editv_08).Location = new Point(572, 455);
			((Control)Editv_08).Name = "Editv_08";
			((Control)Editv_08).Size = new Size(27, 20);
			((Control)Editv_08).TabIndex = 80;
			((Control)Editv_08).Enter += new System.EventHandler(Editv_08_Enter);
			((Control)Editv_08).Validated += new System.EventHandler(Editv_08_Validated);
			// Editv_09
			((Control)Editv_09).Location = new Point(600, 455);
			((Control)Editv_09).Name = "Editv_09";
			((Control)Editv_09).Size = new Size(27, 20);
			((Control)Editv_09).TabIndex = 81;
			((Control)Editv_09).Enter += new System.EventHandler(Editv_09_Enter);
			((Control)Editv_09).Validated += new System.EventHandler(Editv_09_Validated);
			// Editv_10
			((Control)Editv_10).Location = new Point(628, 455);
			((Control)Editv_10).Name = "Editv_10";
			((Control)Editv_10).Size = new Size(27, 20);
			((Control)Editv_10).TabIndex = 82;
			((Control)Editv_10).Enter += new System.EventHandler(Editv_10_Enter);
			((Control)Editv_10).Validated += new System.EventHandler(Editv_10_Validated);
			// Editv_11
			((Control)Editv_11).Location = new Point(656, 455);
			((Control)Editv_11).Name = "Editv_11";
			((Control)Editv_11).Size = new Size(27, 20);
			((Control)Editv_11).TabIndex = 83;
			((Control)Editv_11).Enter += new System.EventHandler(Editv_11_Enter);
			((Control)Editv_11).Validated += new System.EventHandler(Editv_11_Validated);
			// Editv_12
			((Control)Editv_12).Location = new Point(684, 455);
			((Control)Editv_12).Name = "Editv_12";
			((Control)Editv_12).Size = new Size(27, 20);
			((Control)Editv_12).TabIndex = 84;
			((Control)Editv_12).Enter += new System.EventHandler(Editv_12_Enter);
			((Control)Editv_12).Validated += new System.EventHandler(Editv_12_Validated);
			// LabelMies_rok_produkcji
			((Control)LabelMies_rok_produkcji).BackColor = SystemColors.ButtonFace;
			((Control)LabelMies_rok_produkcji).Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
			((Control)LabelMies_rok_produkcji).ForeColor = SystemColors.WindowText;
			LabelMies_rok_produkcji.AllowBreak = true;
			((Control)LabelMies_rok_produkcji).Location = new Point(30, 429);
			((Control)LabelMies_rok_produkcji).Name = "LabelMies_rok_produkcji";
			((Control)LabelMies_rok_produkcji).Size = new Size(128, 16);
			((Control)LabelMies_rok_produkcji).TabIndex = 0;
			((Label)LabelMies_rok_produkcji).TabStop = false;
			((Control)LabelMies_rok_produkcji).Text = "Mies./rok produkcji";
			// EdittableDokOper_KOPLink12_MiesProd_Miesiac
			((TextEditor)EdittableDokOper_KOPLink12_MiesProd_Miesiac).BackColor = SystemColors.ButtonFace;
			((TextEditor)EdittableDokOper_KOPLink12_MiesProd_Miesiac).Border3DStyle = Border3DStyle.Sunken;
			((TextEditor)EdittableDokOper_KOPLink12_MiesProd_Miesiac).Enabled = false;
			((TextEditor)EdittableDokOper_KOPLink12_MiesProd_Miesiac).Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
			((TextEditor)EdittableDokOper_KOPLink12_MiesProd_Miesiac).ForeColor = SystemColors.WindowText;
			((Control)EdittableDokOper_KOPLink12_MiesProd_Miesiac).Location = new Point(160, 429);
			EdittableDokOper_KOPLink12_MiesProd_Miesiac.Maximum = new decimal(new int[] { 99, 0, 0, 0 });
			EdittableDokOper_KOPLink12_MiesProd_Miesiac.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
			((Control)EdittableDokOper_KOPLink12_MiesProd_Miesiac).Name = "EdittableDokOper_KOPLink12_MiesProd_Miesiac";
			((Control)EdittableDokOper_KOPLink12_MiesProd_Miesiac).Size = new Size(28, 20);
			((Control)EdittableDokOper_KOPLink12_MiesProd_Miesiac).TabIndex = 198;
			((TextEditor)EdittableDokOper_KOPLink12_MiesProd_Miesiac).TabStop = false;
			((TextEditor)EdittableDokOper_KOPLink12_MiesProd_Miesiac).TextAlign = ContentAlignment.MiddleRight;
			((Control)EdittableDokOper_KOPLink12_MiesProd_Miesiac).Enter += new System.EventHandler(EdittableDokOper_KOPLink12_MiesProd_Miesiac_Enter);
			((Control)EdittableDokOper_KOPLink12_MiesProd_Miesiac).Validated += new System.EventHandler(EdittableDokOper_KOPLink12_MiesProd_Miesiac_Validated);
			// LabelEmpty_Name
			((Control)LabelEmpty_Name).BackColor = SystemColors.ButtonFace;
			((Control)LabelEmpty_Name).Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
			((Control)LabelEmpty_Name).ForeColor = SystemColors.WindowText;
			LabelEmpty_Name.AllowBreak = true;
			((Control)LabelEmpty_Name).Location = new Point(189, 429);
			((Control)LabelEmpty_Name).Name = "LabelEmpty_Name";
			((Control)LabelEmpty_Name).Size = new Size(8, 16);
			((Control)LabelEmpty_Name).TabIndex = 0;
			((Label)LabelEmpty_Name).TabStop = false;
			((Control)LabelEmpty_Name).Text = "/";
			// EdittableDokOper_KOPLink12_RokProd_Rok
			((TextEditor)EdittableDokOper_KOPLink12_RokProd_Rok).BackColor = SystemColors.ButtonFace;
			((TextEditor)EdittableDokOper_KOPLink12_RokProd_Rok).Border3DStyle = Border3DStyle.Sunken;
			((TextEditor)EdittableDokOper_KOPLink12_RokProd_Rok).Enabled = false;
			((TextEditor)EdittableDokOper_KOPLink12_RokProd_Rok).Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
			((TextEditor)EdittableDokOper_KOPLink12_RokProd_Rok).ForeColor = SystemColors.WindowText;
			((Control)EdittableDokOper_KOPLink12_RokProd_Rok).Location = new Point(198, 429);
			EdittableDokOper_KOPLink12_RokProd_Rok.Maximum = new decimal(new int[] { 9999, 0, 0, 0 });
			EdittableDokOper_KOPLink12_RokProd_Rok.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
			((Control)EdittableDokOper_KOPLink12_RokProd_Rok).Name = "EdittableDokOper_KOPLink12_RokProd_Rok";
			((Control)EdittableDokOper_KOPLink12_RokProd_Rok).Size = new Size(42, 20);
			((Control)EdittableDokOper_KOPLink12_RokProd_Rok).TabIndex = 199;
			((TextEditor)EdittableDokOper_KOPLink12_RokProd_Rok).TabStop = false;
			((TextEditor)EdittableDokOper_KOPLink12_RokProd_Rok).TextAlign = ContentAlignment.MiddleRight;
			((Control)EdittableDokOper_KOPLink12_RokProd_Rok).Enter += new System.EventHandler(EdittableDokOper_KOPLink12_RokProd_Rok_Enter);
			((Control)EdittableDokOper_KOPLink12_RokProd_Rok).Validated += new System.EventHandler(EdittableDokOper_KOPLink12_RokProd_Rok_Validated);
			// LabelNr_fabr_
			((Control)LabelNr_fabr_).Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
			((Control)LabelNr_fabr_).Location = new Point(30, 455);
			((Control)LabelNr_fabr_).Name = "LabelNr_fabr_";
			((Control)LabelNr_fabr_).Size = new Size(128, 16);
			((Control)LabelNr_fabr_).TabIndex = 89;
			((Control)LabelNr_fabr_).Text = "Nr fabr.";
			// EdittableDokOper_KOPLink12_NrFabr
			EdittableDokOper_KOPLink12_NrFabr.BackColor = SystemColors.ButtonFace;
			EdittableDokOper_KOPLink12_NrFabr.Border3DStyle = Border3DStyle.Sunken;
			EdittableDokOper_KOPLink12_NrFabr.Enabled = false;
			EdittableDokOper_KOPLink12_NrFabr.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
			EdittableDokOper_KOPLink12_NrFabr.ForeColor = SystemColors.WindowText;
			((Control)EdittableDokOper_KOPLink12_NrFabr).Location = new Point(160, 455);
			EdittableDokOper_KOPLink12_NrFabr.Mask = "UUUUUUUUUUUUUUUUUUUU";
			((Control)EdittableDokOper_KOPLink12_NrFabr).Name = "EdittableDokOper_KOPLink12_NrFabr";
			((Control)EdittableDokOper_KOPLink12_NrFabr).Size = new Size(171, 20);
			((Control)EdittableDokOper_KOPLink12_NrFabr).TabIndex = 200;
			EdittableDokOper_KOPLink12_NrFabr.TabStop = false;
			((Control)EdittableDokOper_KOPLink12_NrFabr).Enter += new System.EventHandler(EdittableDokOper_KOPLink12_NrFabr_Enter);
			((Control)EdittableDokOper_KOPLink12_NrFabr).Validated += new System.EventHandler(EdittableDokOper_KOPLink12_NrFabr_Validated);
			// LabelIlosc_czesci_skladow_
			((Control)LabelIlosc_czesci_skladow_).Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
			((Control)LabelIlosc_czesci_skladow_).Location = new Point(30, 481);
			((Control)LabelIlosc_czesci_skladow_).Name = "LabelIlosc_czesci_skladow_";
			((Control)LabelIlosc_czesci_skladow_).Size = new Size(128, 16);
			((Control)LabelIlosc_czesci_skladow_).TabIndex = 91;
			((Control)LabelIlosc_czesci_skladow_).Text = "Ilość części skład.";
			// EdittableDokOper_KOPLink12_IloCzSklad
			((TextEditor)EdittableDokOper_KOPLink12_IloCzSklad).BackColor = SystemColors.ButtonFace;
			((TextEditor)EdittableDokOper_KOPLink12_IloCzSklad).Border3DStyle = Border3DStyle.Sunken;
			((TextEditor)EdittableDokOper_KOPLink12_IloCzSklad).Enabled = false;
			((TextEditor)EdittableDokOper_KOPLink12_IloCzSklad).Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
			((TextEditor)EdittableDokOper_KOPLink12_IloCzSklad).ForeColor = SystemColors.WindowText;
			((Control)EdittableDokOper_KOPLink12_IloCzSklad).Location = new Point(160, 481);
			EdittableDokOper_KOPLink12_IloCzSklad.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
			EdittableDokOper_KOPLink12_IloCzSklad.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
			((Control)EdittableDokOper_KOPLink12_IloCzSklad).Name = "EdittableDokOper_KOPLink12_IloCzSklad";
			((Control)EdittableDokOper_KOPLink12_IloCzSklad).Size = new Size(35, 20);
			((Control)EdittableDokOper_KOPLink12_IloCzSklad).TabIndex = 201;
			((TextEditor)EdittableDokOper_KOPLink12_IloCzSklad).TabStop = false;
			((TextEditor)EdittableDokOper_KOPLink12_IloCzSklad).TextAlign = ContentAlignment.MiddleRight;
			((Control)EdittableDokOper_KOPLink12_IloCzSklad).Enter += new System.EventHandler(EdittableDokOper_KOPLink12_IloCzSklad_Enter);
			((Control)EdittableDokOper_KOPLink12_IloCzSklad).Validated += new System.EventHandler(EdittableDokOper_KOPLink12_IloCzSklad_Validated);
			// LabelTyp
			((Control)LabelTyp).Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
			((Control)LabelTyp).Location = new Point(290, 481);
			((Control)LabelTyp).Name = "LabelTyp";
			((Control)LabelTyp).Size = new Size(35, 16);
			((Control)LabelTyp).TabIndex = 93;
			((Control)LabelTyp).Text = "Typ";
			// EdittableDokOper_KOPLink12_SyTyp
			((Control)EdittableDokOper_KOPLink12_SyTyp).Location = new Point(330, 481);
			((Control)EdittableDokOper_KOPLink12_SyTyp).Name = "EdittableDokOper_KOPLink12_SyTyp";
			((Control)EdittableDokOper_KOPLink12_SyTyp).Size = new Size(50, 20);
			((Control)EdittableDokOper_KOPLink12_SyTyp).TabIndex = 202;
			((Control)EdittableDokOper_KOPLink12_SyTyp).Enter += new System.EventHandler(EdittableDokOper_KOPLink12_SyTyp_Enter);
			((Control)EdittableDokOper_KOPLink12_SyTyp).Validated += new System.EventHandler(EdittableDokOper_KOPLink12_SyTyp_Validated);
			// EdittableAMSTypLink286_NaTyp
			((Control)EdittableAMSTypLink286_NaTyp).Location = new Point(410, 481);
			((Control)EdittableAMSTypLink286_NaTyp).Name = "EdittableAMSTypLink286_NaTyp";
			((Control)EdittableAMSTypLink286_NaTyp).Size = new Size(300, 20);
			((Control)EdittableAMSTypLink286_NaTyp).TabIndex = 203;
			((Control)EdittableAMSTypLink286_NaTyp).Enter += new System.EventHandler(EdittableAMSTypLink286_NaTyp_Enter);
			((Control)EdittableAMSTypLink286_NaTyp).Validated += new System.EventHandler(EdittableAMSTypLink286_NaTyp_Validated);
			// LabelData
			((Control)LabelData).Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
			((Control)LabelData).Location = new Point(30, 507);
			((Control)LabelData).Name = "LabelData";
			((Control)LabelData).Size = new Size(36, 16);
			((Control)LabelData).TabIndex = 96;
			((Control)LabelData).Text = "Data";
			// EditEmpty_Name_10
			((Control)EditEmpty_Name_10).Location = new Point(68, 507);
			((Control)EditEmpty_Name_10).Name = "EditEmpty_Name_10";
			((Control)EditEmpty_Name_10).Size = new Size(88, 20);
			((Control)EditEmpty_Name_10).TabIndex = 97;
			((Control)EditEmpty_Name_10).Enter += new System.EventHandler(EditEmpty_Name_10_Enter);
			((Control)EditEmpty_Name_10).Validated += new System.EventHandler(EditEmpty_Name_10_Validated);
			// EdittableDokOper_KOPLink12_DzReal
			((TextEditor)EdittableDokOper_KOPLink12_DzReal).BackColor = SystemColors.ButtonFace;
			((TextEditor)EdittableDokOper_KOPLink12_DzReal).Border3DStyle = Border3DStyle.Sunken;
			((TextEditor)EdittableDokOper_KOPLink12_DzReal).Enabled = false;
			((TextEditor)EdittableDokOper_KOPLink12_DzReal).Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
			((TextEditor)EdittableDokOper_KOPLink12_DzReal).ForeColor = SystemColors.WindowText;
			((Control)EdittableDokOper_KOPLink12_DzReal).Location = new Point(160, 507);
			((Control)EdittableDokOper_KOPLink12_DzReal).Name = "EdittableDokOper_KOPLink12_DzReal";
			((Control)EdittableDokOper_KOPLink12_DzReal).Size = new Size(91, 20);
			((Control)EdittableDokOper_KOPLink12_DzReal).TabIndex = 205;
			((TextEditor)EdittableDokOper_KOPLink12_DzReal).TabStop = false;
			((Control)EdittableDokOper_KOPLink12_DzReal).Enter += new System.EventHandler(EdittableDokOper_KOPLink12_DzReal_Enter);
			((Control)EdittableDokOper_KOPLink12_DzReal).Validated += new System.EventHandler(EdittableDokOper_KOPLink12_DzReal_Validated);
			// LabelData_przyjecia_do_eksploatacji
			((Control)LabelData_przyjecia_do_eksploatacji).Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
			((Control)LabelData_przyjecia_do_eksploatacji).Location = new Point(265, 507);
			((Control)LabelData_przyjecia_do_eksploatacji).Name = "LabelData_przyjecia_do_eksploatacji";
			((Control)LabelData_przyjecia_do_eksploatacji).Size = new Size(200, 16);
			((Control)LabelData_przyjecia_do_eksploatacji).TabIndex = 99;
			((Control)LabelData_przyjecia_do_eksploatacji).Text = "Data przyjęcia do eksploatacji";
			// EdittableDokOper_KOPLink12_DzEksl
			((TextEditor)EdittableDokOper_KOPLink12_DzEksl).BackColor = SystemColors.ButtonFace;
			((TextEditor)EdittableDokOper_KOPLink12_DzEksl).Border3DStyle = Border3DStyle.Sunken;
			((TextEditor)EdittableDokOper_KOPLink12_DzEksl).Enabled = false;
			((TextEditor)EdittableDokOper_KOPLink12_DzEksl).Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
			((TextEditor)EdittableDokOper_KOPLink12_DzEksl).ForeColor = SystemColors.WindowText;
			((Control)EdittableDokOper_KOPLink12_DzEksl).Location = new Point(470, 507);
			((Control)EdittableDokOper_KOPLink12_DzEksl).Name = "EdittableDokOper_KOPLink12_DzEksl";
			((Control)EdittableDokOper_KOPLink12_DzEksl).Size = new Size(91, 20);
			((Control)EdittableDokOper_KOPLink12_DzEksl).TabIndex = 206;
			((TextEditor)EdittableDokOper_KOPLink12_DzEksl).TabStop = false;
			((Control)EdittableDokOper_KOPLink12_DzEksl).Enter += new System.EventHandler(EdittableDokOper_KOPLink12_DzEksl_Enter);
			((Control)EdittableDokOper_KOPLink12_DzEksl).Validated += new System.EventHandler(EdittableDokOper_KOPLink12_DzEksl_Validated);
			// Button_
			((Control)Button_).BackColor = SystemColors.Control;
			((Control)Button_).Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
			((Control)Button_).ForeColor = SystemColors.ControlText;
			((Control)Button_).Location = new Point(192, 65);
			((Control)Button_).Name = "Button_";
			((Control)Button_).Size = new Size(22, 20);
			((Control)Button_).TabIndex = 0;
			((Control)Button_).TabStop = false;
			((Control)Button_).Text = "...";
			((Control)Button_).Enter += new System.EventHandler(Button__Enter);
			((Control)Button_).Validated += new System.EventHandler(Button__Validated);
			((Control)Button_).Click += new System.EventHandler(Button__Click);
			// Button__1
			((Control)Button__1).BackColor = SystemColors.Control;
			((Control)Button__1).Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
			((Control)Button__1).ForeColor = SystemColors.ControlText;
			((Control)Button__1).Location = new Point(200, 117);
			((Control)Button__1).Name = "Button__1";
			((Control)Button__1).Size = new Size(22, 20);
			((Control)Button__1).TabIndex = 0;
			((Control)Button__1).TabStop = false;
			((Control)Button__1).Text = "...";
			((Control)Button__1).Enter += new System.EventHandler(Button__1_Enter);
			((Control)Button__1).Validated += new System.EventHandler(Button__1_Validated);
			((Control)Button__1).Click += new System.EventHandler(Button__1_Click);
			// Button__2
			((Control)Button__2).BackColor = SystemColors.Control;
			((Control)Button__2).Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
			((Control)Button__2).ForeColor = SystemColors.ControlText;
			((Control)Button__2).Location = new Point(345, 117);
			((Control)Button__2).Name = "Button__2";
			((Control)Button__2).Size = new Size(22, 20);
			((Control)Button__2).TabIndex = 0;
			((Control)Button__2).TabStop = false;
			((Control)Button__2).Text = "...";
			((Control)Button__2).Enter += new System.EventHandler(Button__2_Enter);
			((Control)Button__2).Validated += new System.EventHandler(Button__2_Validated);
			((Control)Button__2).Click += new System.EventHandler(Button__2_Click);
			// Button__3
			((Control)Button__3).BackColor = SystemColors.Control;
			((Control)Button__3).Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
			((Control)Button__3).ForeColor = SystemColors.ControlText;
			((Control)Button__3).Location = new Point(640, 117);
			((Control)Button__3).Name = "Button__3";
			((Control)Button__3).Size = new Size(22, 20);
			((Control)Button__3).TabIndex = 0;
			((Control)Button__3).TabStop = false;
			((Control)Button__3).Text = "...";
			((Control)Button__3).Enter += new System.EventHandler(Button__3_Enter);
			((Control)Button__3).Validated += new System.EventHandler(Button__3_Validated);
			((Control)Button__3).Click += new System.EventHandler(Button__3_Click);
			// Button__4
			((Control)Button__4).BackColor = SystemColors.Control;
			((Control)Button__4).Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
			((Control)Button__4).ForeColor = SystemColors.ControlText;
			((Control)Button__4).Location = new Point(198, 195);
			((Control)Button__4).Name = "Button__4";
			((Control)Button__4).Size = new Size(22, 20);
			((Control)Button__4).TabIndex = 0;
			((Control)Button__4).TabStop = false;
			((Control)Button__4).Text = "...";
			((Control)Button__4).Enter += new System.EventHandler(Button__4_Enter);
			((Control)Button__4).Validated += new System.EventHandler(Button__4_Validated);
			((Control)Button__4).Click += new System.EventHandler(Button__4_Click);
			// Button__5
			((Control)Button__5).BackColor = SystemColors.Control;
			((Control)Button__5).Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
			((Control)Button__5).ForeColor = SystemColors.ControlText;
			((Control)Button__5).Location = new Point(231, 221);
			((Control)Button__5).Name = "Button__5";
			((Control)Button__5).Size = new Size(22, 20);
			((Control)Button__5).TabIndex = 0;
			((Control)Button__5).TabStop = false;
			((Control)Button__5).Text = "...";
			((Control)Button__5).Enter += new System.EventHandler(Button__5_Enter);
			((Control)Button__5).Validated += new System.EventHandler(Button__5_Validated);
			((Control)Button__5).Click += new System.EventHandler(Button__5_Click);
			// Button__6
			((Control)Button__6).BackColor = SystemColors.Control;
			((Control)Button__6).Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
			((Control)Button__6).ForeColor = SystemColors.ControlText;
			((Control)Button__6).Location = new Point(231, 247);
			((Control)Button__6).Name = "Button__6";
			((Control)Button__6).Size = new Size(22, 20);
			((Control)Button__6).TabIndex = 0;
			((Control)Button__6).TabStop = false;
			((Control)Button__6).Text = "...";
			((Control)Button__6).Enter += new System.EventHandler(Button__6_Enter);
			((Control)Button__6).Validated += new System.EventHandler(Button__6_Validated);
			((Control)Button__6).Click += new System.EventHandler(Button__6_Click);
			// Button__7
			((Control)Button__7).BackColor = SystemColors.Control;
			((Control)Button__7).Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
			((Control)Button__7).ForeColor = SystemColors.ControlText;
			((Control)Button__7).Location = new Point(231, 273);
			((Control)Button__7).Name = "Button__7";
			((Control)Button__7).Size = new Size(22, 20);
			((Control)Button__7).TabIndex = 0;
			((Control)Button__7).TabStop = false;
			((Control)Button__7).Text = "...";
			((Control)Button__7).Enter += new System.EventHandler(Button__7_Enter);
			((Control)Button__7).Validated += new System.EventHandler(Button__7_Validated);
			((Control)Button__7).Click += new System.EventHandler(Button__7_Click);
			// Button__8
			((Control)Button__8).BackColor = SystemColors.Control;
			((Control)Button__8).Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
			((Control)Button__8).ForeColor = SystemColors.ControlText;
			((Control)Button__8).Location = new Point(231, 299);
			((Control)Button__8).Name = "Button__8";
			((Control)Button__8).Size = new Size(22, 20);
			((Control)Button__8).TabIndex = 0;
			((Control)Button__8).TabStop = false;
			((Control)Button__8).Text = "...";
			((Control)Button__8).Enter += new System.EventHandler(Button__8_Enter);
			((Control)Button__8).Validated += new System.EventHandler(Button__8_Validated);
			((Control)Button__8).Click += new System.EventHandler(Button__8_Click);
			// Button__9
			((Control)Button__9).BackColor = SystemColors.Control;
			((Control)Button__9).Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
			((Control)Button__9).ForeColor = SystemColors.ControlText;
			((Control)Button__9).Location = new Point(231, 325);
			((Control)Button__9).Name = "Button__9";
			((Control)Button__9).Size = new Size(22, 20);
			((Control)Button__9).TabIndex = 0;
			((Control)Button__9).TabStop = false;
			((Control)Button__9).Text = "...";
			((Control)Button__9).Enter += new System.EventHandler(Button__9_Enter);
			((Control)Button__9).Validated += new System.EventHandler(Button__9_Validated);
			((Control)Button__9).Click += new System.EventHandler(Button__9_Click);
			// Button__10
			((Control)Button__10).Location = new Point(231, 351);
			((Control)Button__10).Name = "Button__10";
			((Control)Button__10).Size = new Size(22, 20);
			((Control)Button__10).TabIndex = 111;
			((Control)Button__10).Text = "...";
			((Control)Button__10).Enter += new System.EventHandler(Button__10_Enter);
			((Control)Button__10).Validated += new System.EventHandler(Button__10_Validated);
			((Control)Button__10).Click += new System.EventHandler(Button__10_Click);
			// Button__11
			((Control)Button__11).Location = new Point(231, 377);
			((Control)Button__11).Name = "Button__11";
			((Control)Button__11).Size = new Size(22, 20);
			((Control)Button__11).TabIndex = 112;
			((Control)Button__11).Text = "...";
			((Control)Button__11).Enter += new System.EventHandler(Button__11_Enter);
			((Control)Button__11).Validated += new System.EventHandler(Button__11_Validated);
			((Control)Button__11).Click += new System.EventHandler(Button__11_Click);
			// Button__12
			((Control)Button__12).Location = new Point(231, 403);
			((Control)Button__12).Name = "Button__12";
			((Control)Button__12).Size = new Size(22, 20);
			((Control)Button__12).TabIndex = 113;
			((Control)Button__12).Text = "...";
			((Control)Button__12).Enter += new System.EventHandler(Button__12_Enter);
			((Control)Button__12).Validated += new System.EventHandler(Button__12_Validated);
			((Control)Button__12).Click += new System.EventHandler(Button__12_Click);
			// CheckBoxtableDokOper_KOPLink12_Sezon_Tak_Nie_P
			((Control)CheckBoxtableDokOper_KOPLink12_Sezon_Tak_Nie_P).Location = new Point(290, 429);
			((Control)CheckBoxtableDokOper_KOPLink12_Sezon_Tak_Nie_P).Name = "CheckBoxtableDokOper_KOPLink12_Sezon_Tak_Nie_P";
			((Control)CheckBoxtableDokOper_KOPLink12_Sezon_Tak_Nie_P).Size = new Size(80, 20);
			((Control)CheckBoxtableDokOper_KOPLink12_Sezon_Tak_Nie_P).TabIndex = 207;
			((Control)CheckBoxtableDokOper_KOPLink12_Sezon_Tak_Nie_P).Text = "Sezon";
			((Control)CheckBoxtableDokOper_KOPLink12_Sezon_Tak_Nie_P).Enter += new System.EventHandler(CheckBoxtableDokOper_KOPLink12_Sezon_Tak_Nie_P_Enter);
			((Control)CheckBoxtableDokOper_KOPLink12_Sezon_Tak_Nie_P).Validated += new System.EventHandler(CheckBoxtableDokOper_KOPLink12_Sezon_Tak_Nie_P_Validated);
			((CheckBox)CheckBoxtableDokOper_KOPLink12_Sezon_Tak_Nie_P).CheckedChanged += new System.EventHandler(CheckBoxtableDokOper_KOPLink12_Sezon_Tak_Nie_P_CheckedChanged);
			// ButtonWartosciOdpisy
			((Control)ButtonWartosciOdpisy).Location = new Point(8, 533);
			((Control)ButtonWartosciOdpisy).Name = "ButtonWartosciOdpisy";
			((Control)ButtonWartosciOdpisy).Size = new Size(90, 26);
			((Control)ButtonWartosciOdpisy).TabIndex = 115;
			((Control)ButtonWartosciOdpisy).Text = "WartosciOdpisy";
			((Control)ButtonWartosciOdpisy).Enter += new System.EventHandler(ButtonWartosciOdpisy_Enter);
			((Control)ButtonWartosciOdpisy).Validated += new System.EventHandler(ButtonWartosciOdpisy_Validated);
			((Control)ButtonWartosciOdpisy).Click += new System.EventHandler(ButtonWartosciOdpisy_Click);
			// ButtonUsun
			((Control)ButtonUsun).Location = new Point(103, 533);
			((Control)ButtonUsun).Name = "ButtonUsun";
			((Control)ButtonUsun).Size = new Size(90, 26);
			((Control)ButtonUsun).TabIndex = 116;
			((Control)ButtonUsun).Text = "F3 Usuń";
			((Control)ButtonUsun).Enter += new System.EventHandler(ButtonUsun_Enter);
			((Control)ButtonUsun).Validated += new System.EventHandler(ButtonUsun_Validated);
			((Control)ButtonUsun).Click += new System.EventHandler(ButtonUsun_Click);
			// ButtonKonta_MPK
			((Control)ButtonKonta_MPK).Location = new Point(198, 533);
			((Control)ButtonKonta_MPK).Name = "ButtonKonta_MPK";
			((Control)ButtonKonta_MPK).Size = new Size(90, 26);
			((Control)ButtonKonta_MPK).TabIndex = 117;
			((Control)ButtonKonta_MPK).Text = "Konta MPK";
			((Control)ButtonKonta_MPK).Enter += new System.EventHandler(ButtonKonta_MPK_Enter);
			((Control)ButtonKonta_MPK).Validated += new System.EventHandler(ButtonKonta_MPK_Validated);
			((Control)ButtonKonta_MPK).Click += new System.EventHandler(ButtonKonta_MPK_Click);
			// ButtonOpis
			((Control)ButtonOpis).Location = new Point(293, 533);
			((Control)ButtonOpis).Name = "ButtonOpis";
			((Control)ButtonOpis).Size = new Size(90, 26);
			((Control)ButtonOpis).TabIndex = 118;
			((Control)ButtonOpis).Text = "Opis";
			((Control)ButtonOpis).Enter += new System.EventHandler(ButtonOpis_Enter);
			((Control)ButtonOpis).Validated += new System.EventHandler(ButtonOpis_Validated);
			((Control)ButtonOpis).Click += new System.EventHandler(ButtonOpis_Click);
			// ButtonDruk_etykiety
			((Control)ButtonDruk_etykiety).Location = new Point(388, 533);
			((Control)ButtonDruk_etykiety).Name = "ButtonDruk_etykiety";
			((Control)ButtonDruk_etykiety).Size = new Size(90, 26);
			((Control)ButtonDruk_etykiety).TabIndex = 119;
			((Control)ButtonDruk_etykiety).Text = "Druk etykiety";
			((Control)ButtonDruk_etykiety).Enter += new System.EventHandler(ButtonDruk_etykiety_Enter);
			((Control)ButtonDruk_etykiety).Validated += new System.EventHandler(ButtonDruk_etykiety_Validated);
			((Control)ButtonDruk_etykiety).Click += new System.EventHandler(ButtonDruk_etykiety_Click);
			// Button__13
			((Control)Button__13).Location = new Point(199, 481);
			((Control)Button__13).Name = "Button__13";
			((Control)Button__13).Size = new Size(22, 20);
			((Control)Button__13).TabIndex = 120;
			((Control)Button__13).Text = "...";
			((Control)Button__13).Enter += new System.EventHandler(Button__13_Enter);
			((Control)Button__13).Validated += new System.EventHandler(Button__13_Validated);
			((Control)Button__13).Click += new System.EventHandler(Button__13_Click);
			// ButtonDrukuj_dokum_
			((Control)ButtonDrukuj_dokum_).Location = new Point(483, 533);
			((Control)ButtonDrukuj_dokum_).Name = "ButtonDrukuj_dokum_";
			((Control)ButtonDrukuj_dokum_).Size = new Size(90, 26);
			((Control)ButtonDrukuj_dokum_).TabIndex = 121;
			((Control)ButtonDrukuj_dokum_).Text = "Drukuj dokum";
			((Control)ButtonDrukuj_dokum_).Enter += new System.EventHandler(ButtonDrukuj_dokum__Enter);
			((Control)ButtonDrukuj_dokum_).Validated += new System.EventHandler(ButtonDrukuj_dokum__Validated);
			((Control)ButtonDrukuj_dokum_).Click += new System.EventHandler(ButtonDrukuj_dokum__Click);
			// Button__14
			((Control)Button__14).Location = new Point(383, 481);
			((Control)Button__14).Name = "Button__14";
			((Control)Button__14).Size = new Size(22, 20);
			((Control)Button__14).TabIndex = 122;
			((Control)Button__14).Text = "...";
			((Control)Button__14).Enter += new System.EventHandler(Button__14_Enter);
			((Control)Button__14).Validated += new System.EventHandler(Button__14_Validated);
			((Control)Button__14).Click += new System.EventHandler(Button__14_Click);
			// CheckBoxtableDokOper_KOPLink12_WskUzywania_Tak_Nie_P
			((Control)CheckBoxtableDokOper_KOPLink12_WskUzywania_Tak_Nie_P).Location = new Point(575, 507);
			((Control)CheckBoxtableDokOper_KOPLink12_WskUzywania_Tak_Nie_P).Name = "CheckBoxtableDokOper_KOPLink12_WskUzywania_Tak_Nie_P";
			((Control)CheckBoxtableDokOper_KOPLink12_WskUzywania_Tak_Nie_P).Size = new Size(135, 20);
			((Control)CheckBoxtableDokOper_KOPLink12_WskUzywania_Tak_Nie_P).TabIndex = 123;
			((Control)CheckBoxtableDokOper_KOPLink12_WskUzywania_Tak_Nie_P).Text = "Używany";
			((Control)CheckBoxtableDokOper_KOPLink12_WskUzywania_Tak_Nie_P).Enter += new System.EventHandler(CheckBoxtableDokOper_KOPLink12_WskUzywania_Tak_Nie_P_Enter);
			((Control)CheckBoxtableDokOper_KOPLink12_WskUzywania_Tak_Nie_P).Validated += new System.EventHandler(CheckBoxtableDokOper_KOPLink12_WskUzywania_Tak_Nie_P_Validated);
			((CheckBox)CheckBoxtableDokOper_KOPLink12_WskUzywania_Tak_Nie_P).CheckedChanged += new System.EventHandler(CheckBoxtableDokOper_KOPLink12_WskUzywania_Tak_Nie_P_CheckedChanged);
			// ButtonO_K_
			((Control)ButtonO_K_).BackColor = SystemColors.Control;
			((Control)ButtonO_K_).Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
			((Control)ButtonO_K_).ForeColor = SystemColors.ControlText;
			((Control)ButtonO_K_).Location = new Point(590, 533);
			((Control)ButtonO_K_).Name = "ButtonO_K_";
			((Control)ButtonO_K_).Size = new Size(54, 26);
			((Control)ButtonO_K_).TabIndex = 295;
			((Control)ButtonO_K_).Text = "&O.K.";
			((Control)ButtonO_K_).Enter += new System.EventHandler(ButtonO_K__Enter);
			((Control)ButtonO_K_).Validated += new System.EventHandler(ButtonO_K__Validated);
			((Control)ButtonO_K_).Click += new System.EventHandler(ButtonO_K__Click);
			// ButtonAnuluj
			((Control)ButtonAnuluj).BackColor = SystemColors.Control;
			((Control)ButtonAnuluj).Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
			((Control)ButtonAnuluj).ForeColor = SystemColors.ControlText;
			((Control)ButtonAnuluj).Location = new Point(650, 533);
			((Control)ButtonAnuluj).Name = "ButtonAnuluj";
			((Control)ButtonAnuluj).Size = new Size(59, 26);
			((Control)ButtonAnuluj).TabIndex = 0;
			((Control)ButtonAnuluj).TabStop = false;
			((Control)ButtonAnuluj).Text = "&Anuluj";
			((Control)ButtonAnuluj).Enter += new System.EventHandler(ButtonAnuluj_Enter);
			((Control)ButtonAnuluj).Validated += new System.EventHandler(ButtonAnuluj_Validated);
			((Control)ButtonAnuluj).Click += new System.EventHandler(ButtonAnuluj_Click);
			// recordInitControl
			((Control)recordInitControl).Location = new Point(-500, -500);
			((Control)recordInitControl).Name = "recordInitControl";
			((Control)recordInitControl).Size = new Size(10, 20);
			((Control)recordInitControl).TabIndex = 0;
			((Control)recordInitControl).Validated += new System.EventHandler(recordInitControl_Validated);
			// recordFinalizeControl
			((Control)recordFinalizeControl).Location = new Point(-500, -500);
			((Control)recordFinalizeControl).Name = "recordFinalizeControl";
			((Control)recordFinalizeControl).Size = new Size(10, 20);
			((Control)recordFinalizeControl).TabIndex = 298;
			((Control)recordFinalizeControl).Enter += new System.EventHandler(recordFinalizeControl_Enter);
			Controls.Add(EditEmpty_Name);
			Controls.Add(LabelMiesiac_wprow_);
			Controls.Add(EditPAR_M_c_Wpr_Miesiac);
			Controls.Add(EditPAR_Rok_Wpr_Rok);
			Controls.Add(Labelr_);
			Controls.Add(LabelDotyczy_miesiaca);
			Controls.Add(EditPAR_M_c_Dot_Miesiac);
			Controls.Add(EditPAR_Rok_Dot_Rok);
			Controls.Add(Labelr__1);
			Controls.Add(LabelSymbol_dok_);
			Controls.Add(EditPAR_SyDok_SY_dokumentu_Z);
			Controls.Add(EdittableAMSlDokLink269_NaDok);
			Controls.Add(EdittableAMSlDokLink269_GrDok);
			Controls.Add(EdittableSOperacjiLink278_NaOper_nazwa_1);
			Controls.Add(LabelNr_dokumentu);
			Controls.Add(EditPAR_Nr_NR_dokumentu);
			Controls.Add(EdittableDokOper_KOPLink12_DzWyst);
			Controls.Add(LabelData_wystawienia);
			Controls.Add(LabelKRST);
			Controls.Add(EdittableDokOper_KOPLink12_KRST);
			Controls.Add(LabelDSP);
			Controls.Add(EdittableDokOper_KOPLink12_DSP);
			Controls.Add(LabelNr_inw_);
			Controls.Add(EdittableDokOper_KOPLink12_NrInw);
			Controls.Add(LabelTresc);
			Controls.Add(EdittableDokOper_KOPLink12_Tresc1);
			Controls.Add(EdittableDokOper_KOPLink12_Tresc2);
			Controls.Add(LabelNazwa);
			Controls.Add(EdittableDokOper_KOPLink12_Nazwa_NZ_asortymentu);
			Controls.Add(LabelZaklad);
			Controls.Add(EdittableDokOper_KOPLink12_SyZak_SY_zakladu_Z);
			Controls.Add(EditEmpty_Name_1);
			Controls.Add(LabelStanowisko_kosztow);
			Controls.Add(EdittableDokOper_KOPLink12_SyStan_Konto_anal_);
			Controls.Add(EditEmpty_Name_2);
			Controls.Add(LabelMaterialnie_odpow_);
			Controls.Add(EdittableDokOper_KOPLink12_SyMod_Konto_anal_);
			Controls.Add(EditEmpty_Name_3);
			Controls.Add(LabelDostawca);
			Controls.Add(EdittableDokOper_KOPLink12_SyDostaw_Konto_anal_);
			Controls.Add(EditEmpty_Name_4);
			Controls.Add(LabelRodzaj_majatku);
			Controls.Add(EdittableDokOper_KOPLink12_SyRoMaj);
			Controls.Add(EditEmpty_Name_5);
			Controls.Add(EdittableAMRoMajLink322_SyGrRoMaj);
			Controls.Add(LabelGrupa_majatku);
			Controls.Add(LabelSpos_gosp_wykorzyst_);
			Controls.Add(EdittableDokOper_KOPLink12_SyGoWy);
			Controls.Add(EditEmpty_Name_6);
			Controls.Add(LabelRodzaj_dzialalnosci);
			Controls.Add(EdittableDokOper_KOPLink12_SyRodzDz);
			Controls.Add(EditEmpty_Name_7);
			Controls.Add(LabelRodzaj_WNP);
			Controls.Add(EdittableDokOper_KOPLink12_SyRodzWNP);
			Controls.Add(EditEmpty_Name_8);
			Controls.Add(EdittableAMRodzWNPLink300_SyGrWNP);
			Controls.Add(LabelGrupa_WNP);
			Controls.Add(LabelRodzaj_dofinansowania);
			Controls.Add(EdittableDokOper_KOPLink12_SyDotac);
			Controls.Add(EditEmpty_Name_9);
			Controls.Add(Label_1);
			Controls.Add(Label_2);
			Controls.Add(Label_3);
			Controls.Add(Label_4);
			Controls.Add(Label_5);
			Controls.Add(Label_6);
			Controls.Add(Label_7);
			Controls.Add(Label_8);
			Controls.Add(Label_9);
			Controls.Add(Label_10);
			Controls.Add(Label_11);
			Controls.Add(Label_12);
			Controls.Add(Editv_01);
			Controls.Add(Editv_02);
			Controls.Add(Editv_03);
			Controls.Add(Editv_04);
			Controls.Add(Editv_05);
			Controls.Add(Editv_06);
			Controls.Add(Editv_07);
			Controls.Add(Editv_08);
			Controls.Add(Editv_09);
			Controls.Add(Editv_10);
			Controls.Add(Editv_11);
			Controls.Add(Editv_12);
			Controls.Add(LabelMies_rok_produkcji);
			Controls.Add(EdittableDokOper_KOPLink12_MiesProd_Miesiac);
			Controls.Add(LabelEmpty_Name);
			Controls.Add(EdittableDokOper_KOPLink12_RokProd_Rok);
			Controls.Add(LabelNr_fabr_);
			Controls.Add(EdittableDokOper_KOPLink12_NrFabr);
			Controls.Add(LabelIlosc_czesci_skladow_);
			Controls.Add(EdittableDokOper_KOPLink12_IloCzSklad);
			Controls.Add(LabelTyp);
			Controls.Add(EdittableDokOper_KOPLink12_SyTyp);
			Controls.Add(EdittableAMSTypLink286_NaTyp);
			Controls.Add(LabelData);
			Controls.Add(EditEmpty_Name_10);
			Controls.Add(EdittableDokOper_KOPLink12_DzReal);
			Controls.Add(LabelData_przyjecia_do_eksploatacji);
			Controls.Add(EdittableDokOper_KOPLink12_DzEksl);
			Controls.Add(Button_);
			Controls.Add(Button__1);
			Controls.Add(Button__2);
			Controls.Add(Button__3);
			Controls.Add(Button__4);
			Controls.Add(Button__5);
			Controls.Add(Button__6);
			Controls.Add(Button__7);
			Controls.Add(Button__8);
			Controls.Add(Button__9);
			Controls.Add(Button__10);
			Controls.Add(Button__11);
			Controls.Add(Button__12);
			Controls.Add(CheckBoxtableDokOper_KOPLink12_Sezon_Tak_Nie_P);
			Controls.Add(ButtonWartosciOdpisy);
			Controls.Add(ButtonUsun);
			Controls.Add(ButtonKonta_MPK);
			Controls.Add(ButtonOpis);
			Controls.Add(ButtonDruk_etykiety);
			Controls.Add(Button__13);
			Controls.Add(ButtonDrukuj_dokum_);
			Controls.Add(Button__14);
			Controls.Add(CheckBoxtableDokOper_KOPLink12_WskUzywania_Tak_Nie_P);
			Controls.Add(ButtonO_K_);
			Controls.Add(ButtonAnuluj);
			Controls.Add(recordInitControl);
			Controls.Add(recordFinalizeControl);
			ResumeLayout(false);
		}
	}
}
