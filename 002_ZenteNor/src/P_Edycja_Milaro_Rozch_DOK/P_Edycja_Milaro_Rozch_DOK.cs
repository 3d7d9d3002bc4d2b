/*
 * Declares the state behind the P_Edycja_Milaro_Rozch_DOK Windows Forms dialog, a partial class
 * that also implements the ZenteNor.AllPrograms interface carrying its own name; its body holds
 * only constants and fields. Tracked values come in matching sets: a format_ string constant, an
 * isDirty_ flag and, for each entry whose format is the single "X", a bool field_ slot holding the
 * value. Data access goes through KMPRuntime DataEngine fields whose numeric suffixes match the
 * LinkN numbers inside editor names, so an editor can be traced to its engine by that number.
 * Collaborating programs are held in interface-typed Prog fields and helpers in Task fields, and
 * the remaining fields are the form's controls.
 */
using System;
using System.ComponentModel;
using ZenteNor.AllPrograms;
using System.Windows.Forms;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.UI;

namespace ZenteNor.P_Edycja_Milaro_Rozch_DOK
{
	public partial class P_Edycja_Milaro_Rozch_DOK : System.Windows.Forms.Form, ZenteNor.AllPrograms.IP_Edycja_Milaro_Rozch_DOK
	{
		/// <summary>
		/// Each constant's suffix matches an isDirty_ flag declared below, for example
		/// format_PAR_GrNum with isDirty_PAR_GrNum. Every entry that also has a field_ slot uses
		/// the "X" format with a bool field, except v_zwor_KRST, which has its own pattern and the
		/// only int field.
		/// </summary>
		private const string format_PAR_GrNum = "UUU";
		private const string format_PAR_MODYFIKACJA_DOK_ = "X";
		private const string format_PAR_Calkowity = "X";
		private const string format_PAR_Przychod = "X";
		private const string format_v_zmiany_odpisu = "X";
		private const string format_v_wzor_z_KASTRA = "X";
		private const string format_v_zwor_KRST = "###Z0";
		private const string format_v_wzor_z_DOKOPER = "X";
		private const string format_v_przych_calk_DOKOPE = "X";
		private const string format_v_inne_dokumenty = "X";
		/// <summary>
		/// Shares the "UUU" pattern with PAR_GrNum; these two are the only entries that use it.
		/// </summary>
		private const string format_v_wzor_GrNum = "UUU";
		/// <summary>
		/// The twelve entries v_01 to v_12 share one pattern and line up by number with
		/// Label_1..Label_12 and Editv_01..Editv_12 further down. None of them has a field_ slot.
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
		private const string format_vs_zapisz = "X";
		private const string format_vs_usun = "X";
		private const string format_vs_jeden_zaklad = "X";
		private const string format_vs_jedno_stanowisko = "X";
		private const string format_vs_czytac_dotacje = "X";
		private const string format_vs_recz_mod_sezonu = "X";
		private const string format_vs_bylo_czytanie = "X";
		private const string format_vs_zablokowany = "X";
		private const string format_vs_podpowiadac = "X";
		private const string format_vs_czytaj_mpk = "X";
		/// <summary>
		/// The KL_ entries, like the vBtn and vButton entries further down, use formats made only
		/// of X characters, with a different length for each entry. They have a dirty flag but no
		/// field_ slot.
		/// </summary>
		private const string format_KL_F3_Usun = "XXXXXXX";
		private const string format_KL_F4_WartosciOdpis = "XXXXXXXXXXXXXXXXXX";
		private const string format_KL_F6_Drukuj = "XXXXXXXXX";
		private const string format_KL_F7_Opis = "XXXXXXX";
		private const string format_KL_F8_Konta_MPK = "XXXXXXXXXXXX";
		private const string format_vs_Zerowy = "X";
		private const string format_v_pierwszy_raz = "X";
		private const string format_v_ma_cz_skl_ = "X";
		private const string format_v_Czy_Nr_Unik_REMAK = "X";
		private const string format_v_Aktywny_wydruk_dok = "X";
		private const string format_v_Drukuj = "X";
		private const string format_vBtnWartOdp = "XXXXXXXXXX";
		private const string format_vBtnKontaMPK = "XXXXXXXXXX";
		private const string format_vBtnOpis = "XXXXXXXXXX";
		private const string format_vButtonDrukuj = "XXXXXXXXXX";
		private const string format_vButtonOK = "XXXXXXX";
		private const string format_v_jest_T_Y_P = "X";
		private const string format_v_jest_DOTACJA = "X";
		private const string format_v_jest_RODZ_WNP = "X";
		private const string format_v_jest_RODZ_DZIALALN = "X";
		private const string format_v_jest_S_S_G_W = "X";
		private const string format_v_jest_RODZ_MAJATKU = "X";
		private const string format_v_jest_DOSTAWCA = "X";
		private const string format_v_jest_MATER_ODPOW = "X";
		private const string format_v_jest_MATER_ODPOWBezSyStan = "X";
		private const string format_v_jest_STANOWISKO = "X";
		private const string format_v_jest_ZAKLAD = "X";
		private const string format_v_jest_KASTRA_Nuniq = "X";
		private const string format_v_jest_KASTRA_uniq = "X";
		private const string format_v_jest_DOKOPER_Nuniq = "X";
		private const string format_v_jest_DSP = "X";
		private const string format_v_jest_KRST = "X";
		private const string format_vNazwaPicture = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
		private const string format_vCzyMaterOdpBezSyStan = "X";

		/// <summary>
		/// Both are public runtime objects from KMPRuntime.Flow and KMPRuntime.Lang, reachable by
		/// any code that holds a reference to the form.
		/// </summary>
		public KMPRuntime.Flow.ExecutionControl executionControl;
		public KMPRuntime.Lang.FieldStack reflect;
		/// <summary>
		/// PAR_GrNum keeps only a dirty flag here; like every bool field in the class, it is false
		/// until something sets it.
		/// </summary>
		public bool isDirty_PAR_GrNum;
		
		/// <summary>
		/// In each field_/isDirty_ pair, the field holds the value and the flag beside it carries
		/// that value's dirty state. Both start as false.
		/// </summary>
		public bool field_PAR_MODYFIKACJA_DOK_;
		public bool isDirty_PAR_MODYFIKACJA_DOK_;
		
		public bool field_PAR_Calkowity;
		public bool isDirty_PAR_Calkowity;
		
		public bool field_PAR_Przychod;
		public bool isDirty_PAR_Przychod;
		
		public bool field_v_zmiany_odpisu;
		public bool isDirty_v_zmiany_odpisu;
		
		public bool field_v_wzor_z_KASTRA;
		public bool isDirty_v_wzor_z_KASTRA;
		
		/// <summary>
		/// This is the only int among the field_ slots, and it defaults to 0 rather than false.
		/// </summary>
		public int field_v_zwor_KRST;
		public bool isDirty_v_zwor_KRST;
		
		public bool field_v_wzor_z_DOKOPER;
		public bool isDirty_v_wzor_z_DOKOPER;
		
		public bool field_v_przych_calk_DOKOPE;
		public bool isDirty_v_przych_calk_DOKOPE;
		
		public bool field_v_inne_dokumenty;
		public bool isDirty_v_inne_dokumenty;
		
		/// <summary>
		/// From here through isDirty_v_12, only dirty flags are declared: v_wzor_GrNum and
		/// v_01..v_12 keep no field_ slot in this class.
		/// </summary>
		public bool isDirty_v_wzor_GrNum;

		public bool isDirty_v_01;

		public bool isDirty_v_02;

		public bool isDirty_v_03;

		public bool isDirty_v_04;

		public bool isDirty_v_05;

		public bool isDirty_v_06;

		public bool isDirty_v_07;

		public bool isDirty_v_08;

		public bool isDirty_v_09;

		public bool isDirty_v_10;

		public bool isDirty_v_11;

		public bool isDirty_v_12;
		
		/// <summary>
		/// The vs_ entries are all bool field_/isDirty_ pairs with the "X" format.
		/// </summary>
		public bool field_vs_zapisz;
		public bool isDirty_vs_zapisz;
		
		public bool field_vs_usun;
		public bool isDirty_vs_usun;
		
		public bool field_vs_jeden_zaklad;
		public bool isDirty_vs_jeden_zaklad;
		
		public bool field_vs_jedno_stanowisko;
		public bool isDirty_vs_jedno_stanowisko;
		
		public bool field_vs_czytac_dotacje;
		public bool isDirty_vs_czytac_dotacje;
		
		public bool field_vs_recz_mod_sezonu;
		public bool isDirty_vs_recz_mod_sezonu;
		
		public bool field_vs_bylo_czytanie;
		public bool isDirty_vs_bylo_czytanie;
		
		public bool field_vs_zablokowany;
		public bool isDirty_vs_zablokowany;
		
		public bool field_vs_podpowiadac;
		public bool isDirty_vs_podpowiadac;
		
		public bool field_vs_czytaj_mpk;
		public bool isDirty_vs_czytaj_mpk;

		/// <summary>
		/// The KL_ entries carry a dirty flag only; their values are not held in a field_ of this
		/// class.
		/// </summary>
		public bool isDirty_KL_F3_Usun;

		public bool isDirty_KL_F4_WartosciOdpis;

		public bool isDirty_KL_F6_Drukuj;

		public bool isDirty_KL_F7_Opis;

		public bool isDirty_KL_F8_Konta_MPK;
		
		public bool field_vs_Zerowy;
		public bool isDirty_vs_Zerowy;
		
		public bool field_v_pierwszy_raz;
		public bool isDirty_v_pierwszy_raz;
		
		public bool field_v_ma_cz_skl_;
		public bool isDirty_v_ma_cz_skl_;
		
		public bool field_v_Czy_Nr_Unik_REMAK;
		public bool isDirty_v_Czy_Nr_Unik_REMAK;
		
		public bool field_v_Aktywny_wydruk_dok;
		public bool isDirty_v_Aktywny_wydruk_dok;
		
		public bool field_v_Drukuj;
		public bool isDirty_v_Drukuj;

		/// <summary>
		/// The vBtn and vButton entries are dirty flags without a value slot, like the KL_ ones.
		/// Each also has a handlerUpdate_ field of the same suffix further down.
		/// </summary>
		public bool isDirty_vBtnWartOdp;

		public bool isDirty_vBtnKontaMPK;

		public bool isDirty_vBtnOpis;

		public bool isDirty_vButtonDrukuj;

		public bool isDirty_vButtonOK;
		
		/// <summary>
		/// There are sixteen v_jest_ pairs, each with the "X" format, and every one has a matching
		/// handlerUpdate_v_jest_ EventHandler field.
		/// </summary>
		public bool field_v_jest_T_Y_P;
		public bool isDirty_v_jest_T_Y_P;
		
		public bool field_v_jest_DOTACJA;
		public bool isDirty_v_jest_DOTACJA;
		
		public bool field_v_jest_RODZ_WNP;
		public bool isDirty_v_jest_RODZ_WNP;
		
		public bool field_v_jest_RODZ_DZIALALN;
		public bool isDirty_v_jest_RODZ_DZIALALN;
		
		public bool field_v_jest_S_S_G_W;
		public bool isDirty_v_jest_S_S_G_W;
		
		public bool field_v_jest_RODZ_MAJATKU;
		public bool isDirty_v_jest_RODZ_MAJATKU;
		
		public bool field_v_jest_DOSTAWCA;
		public bool isDirty_v_jest_DOSTAWCA;
		
		public bool field_v_jest_MATER_ODPOW;
		public bool isDirty_v_jest_MATER_ODPOW;
		
		public bool field_v_jest_MATER_ODPOWBezSyStan;
		public bool isDirty_v_jest_MATER_ODPOWBezSyStan;
		
		public bool field_v_jest_STANOWISKO;
		public bool isDirty_v_jest_STANOWISKO;
		
		public bool field_v_jest_ZAKLAD;
		public bool isDirty_v_jest_ZAKLAD;
		
		public bool field_v_jest_KASTRA_Nuniq;
		public bool isDirty_v_jest_KASTRA_Nuniq;
		
		public bool field_v_jest_KASTRA_uniq;
		public bool isDirty_v_jest_KASTRA_uniq;
		
		public bool field_v_jest_DOKOPER_Nuniq;
		public bool isDirty_v_jest_DOKOPER_Nuniq;
		
		public bool field_v_jest_DSP;
		public bool isDirty_v_jest_DSP;
		
		public bool field_v_jest_KRST;
		public bool isDirty_v_jest_KRST;

		/// <summary>
		/// Dirty flag only; its format is the longest string among the format_ constants.
		/// </summary>
		public bool isDirty_vNazwaPicture;
		
		public bool field_vCzyMaterOdpBezSyStan;
		public bool isDirty_vCzyMaterOdpBezSyStan;

		/// <summary>
		/// Typed as Object and marked with the KMPRuntime ParentProgram attribute, so it has to be
		/// cast before any member beyond those of Object can be used.
		/// </summary>
		[ParentProgram(true, true)]
		public Object parent;
		
		/// <summary>
		/// This is the only public DataEngine. Its name has no number, unlike
		/// DataSource12tableDokOper_KOP on the same table, which is private.
		/// </summary>
		public KMPRuntime.Database.DataEngine DataSourcetableDokOper_KOP;
		/// <summary>
		/// The number in each DataSource name reappears as LinkN in editor names. For example,
		/// DataSource269tableAMSlDok pairs with EdittableAMSlDokLink269_NaDok and
		/// EdittableAMSlDokLink269_GrDok.
		/// </summary>
		private KMPRuntime.Database.DataEngine DataSource12tableDokOper_KOP;
		private KMPRuntime.Database.DataEngine DataSource269tableAMSlDok;
		private KMPRuntime.Database.DataEngine DataSource278tableSOperacji;
		private KMPRuntime.Database.DataEngine DataSource286tableAMSTyp;
		private KMPRuntime.Database.DataEngine DataSource293tableAMSDotac;
		private KMPRuntime.Database.DataEngine DataSource300tableAMRodzWNP;
		private KMPRuntime.Database.DataEngine DataSource308tableAMRodzDz;
		private KMPRuntime.Database.DataEngine DataSource315tableAMSSGW;
		private KMPRuntime.Database.DataEngine DataSource322tableAMRoMaj;
		private KMPRuntime.Database.DataEngine DataSource330tableAMSlDost;
		private KMPRuntime.Database.DataEngine DataSource337tableAMSMOd;
		/// <summary>
		/// tableAMSMOd has two distinct engines (337 and 346), as does tableAMNKaSTra (368 and
		/// 378). Only the number tells them apart, so match it exactly when tracing an editor.
		/// </summary>
		private KMPRuntime.Database.DataEngine DataSource346tableAMSMOd;
		private KMPRuntime.Database.DataEngine DataSource353tableAMStanKosz;
		private KMPRuntime.Database.DataEngine DataSource361tableAMSZakl;
		private KMPRuntime.Database.DataEngine DataSource368tableAMNKaSTra;
		private KMPRuntime.Database.DataEngine DataSource378tableAMNKaSTra;
		private KMPRuntime.Database.DataEngine DataSource388tableAMDokOper;
		private KMPRuntime.Database.DataEngine DataSource398tableAMSDSP;
		private KMPRuntime.Database.DataEngine DataSource405tableAMSKRST;
		private KMPRuntime.Database.DataEngine DataSource411tableAMParAmor;
		
		/// <summary>
		/// Task fields are public, typed by classes whose names they repeat after a Task prefix,
		/// and null until assigned.
		/// </summary>
		public Kasuj_Dokoper_gdy_notmod TaskKasuj_Dokoper_gdy_notmod;
		
		public Oddaj_nr_na_stos TaskOddaj_nr_na_stos;
		
		public F3_Usun_dok_ TaskF3_Usun_dok_;
		
		public KASTRA_Podst_dok_czesc_ TaskKASTRA_Podst_dok_czesc_;
		
		public Wczytaj_dane TaskWczytaj_dane;
		
		public Sztuczka TaskSztuczka;
		
		public F6 TaskF6;
		
		/// <summary>
		/// Collaborating programs are held through interfaces from ZenteNor.AllPrograms. Each
		/// defaults to null, so calling through one before it is assigned throws
		/// NullReferenceException.
		/// </summary>
		public ZenteNor.AllPrograms.IDaj_parametry_Wpisz_domyslne ProgDaj_parametry_Wpisz_domyslne;
		public ZenteNor.AllPrograms.IPlusCzy_Wydruk_Dokum_AktywPROC ProgPlusCzy_Wydruk_Dokum_AktywPROC;
		public ZenteNor.AllPrograms.IDajCzyMaterOdpBezSyStan ProgDajCzyMaterOdpBezSyStan;
		public ZenteNor.AllPrograms.IiTN_decyzja ProgiTN_decyzja;
		public ZenteNor.AllPrograms.IP_Zapis_kroku_dokumentTRANS ProgP_Zapis_kroku_dokumentTRANS;
		public ZenteNor.AllPrograms.IDopiszMatOdpSyStan ProgDopiszMatOdpSyStan;
		public ZenteNor.AllPrograms.IPlusZapisz_dokument_DOK ProgPlusZapisz_dokument_DOK;
		public ZenteNor.AllPrograms.IPlusUsun_bazy_stowarz_DOK ProgPlusUsun_bazy_stowarz_DOK;
		public ZenteNor.AllPrograms.IPlusZwolnij_rezerwacje_DOK ProgPlusZwolnij_rezerwacje_DOK;
		public ZenteNor.AllPrograms.IDrukujDokument ProgDrukujDokument;
		public ZenteNor.AllPrograms.IPlusDaj_date_wystwienia_DOK ProgPlusDaj_date_wystwienia_DOK;
		public ZenteNor.AllPrograms.IPlusiDaj_nazwe_miesiaca_nr ProgPlusiDaj_nazwe_miesiaca_nr;
		public ZenteNor.AllPrograms.IPlusCzy_1_zaklad_PROC ProgPlusCzy_1_zaklad_PROC;
		public ZenteNor.AllPrograms.IPlusCzy_1_stan_w_zakl_PROC ProgPlusCzy_1_stan_w_zakl_PROC;
		public ZenteNor.AllPrograms.IPlusCzytac_dofinansowanie_PROC ProgPlusCzytac_dofinansowanie_PROC;
		public ZenteNor.AllPrograms.IPlusZerujUstaw_SEZON_PROC ProgPlusZerujUstaw_SEZON_PROC;
		public ZenteNor.AllPrograms.IPlusSKRST ProgPlusSKRST;
		public ZenteNor.AllPrograms.IPlusSDSP ProgPlusSDSP;
		public ZenteNor.AllPrograms.IP_Kartoteka_PRZEG ProgP_Kartoteka_PRZEG;
		public ZenteNor.AllPrograms.IPrzegladarkahelp_AMNKaSTra_1 ProgPrzegladarkahelp_AMNKaSTra_1;
		public ZenteNor.AllPrograms.IPlusSprawdz_numer_PROC ProgPlusSprawdz_numer_PROC;
		public ZenteNor.AllPrograms.IPlusiKomunikat_Plus_zabezp_ ProgPlusiKomunikat_Plus_zabezp_;
		public ZenteNor.AllPrograms.IPlusPodpowiedz_slownik_PROC ProgPlusPodpowiedz_slownik_PROC;
		public ZenteNor.AllPrograms.IP_Zaklady ProgP_Zaklady;
		public ZenteNor.AllPrograms.IP_Stanowiska_kosztow ProgP_Stanowiska_kosztow;
		public ZenteNor.AllPrograms.IP_Mater_odpowiedzialni ProgP_Mater_odpowiedzialni;
		public ZenteNor.AllPrograms.IP_Dostawcy ProgP_Dostawcy;
		public ZenteNor.AllPrograms.IP_SRoMaj ProgP_SRoMaj;
		public ZenteNor.AllPrograms.IP_SSGW ProgP_SSGW;
		public ZenteNor.AllPrograms.IP_Rodzaje_dzialalnosci ProgP_Rodzaje_dzialalnosci;
		public ZenteNor.AllPrograms.IPlusSRodzWNP ProgPlusSRodzWNP;
		public ZenteNor.AllPrograms.IP_Slownik_dotacji ProgP_Slownik_dotacji;
		public ZenteNor.AllPrograms.IPlusF5_Czesci_skladowe_DOK ProgPlusF5_Czesci_skladowe_DOK;
		public ZenteNor.AllPrograms.IP_STyp ProgP_STyp;
		public ZenteNor.AllPrograms.IDrukowanie_kodow_kreskowych ProgDrukowanie_kodow_kreskowych;
		public ZenteNor.AllPrograms.INacisnietoButtonOK ProgNacisnietoButtonOK;
		public ZenteNor.AllPrograms.IPlusiNacisnij_klawisz ProgPlusiNacisnij_klawisz;
		public ZenteNor.AllPrograms.IPlusStos_NrInw_buduj_PROC ProgPlusStos_NrInw_buduj_PROC;
		public ZenteNor.AllPrograms.IP_F8_Konta_MPK ProgP_F8_Konta_MPK;
		public ZenteNor.AllPrograms.IKartotekaOpisowa ProgKartotekaOpisowa;
		public ZenteNor.AllPrograms.IP_F4_WartosciOdpisy_ST ProgP_F4_WartosciOdpisy_ST;
	
		private System.EventHandler hc;
		private System.EventHandler hd;
		private System.EventHandler he;
		private System.EventHandler hf;
		private System.EventHandler hg;
		private System.EventHandler hh;
		private System.EventHandler hi;
		private System.EventHandler hj;
		private System.EventHandler hk;
		private System.EventHandler hl;
		private System.EventHandler hm;
		private System.EventHandler hn;
		private System.EventHandler ho;
		private System.EventHandler hp;
		private System.EventHandler hq;
		private System.EventHandler hr;
		private System.EventHandler hs;
		private System.EventHandler ht;
		private System.EventHandler hu;
		private System.EventHandler hv;
		private System.EventHandler hw;
		private System.EventHandler hx;
		private System.EventHandler hy;
		private System.EventHandler hz;
		private System.EventHandler ia;
		private System.EventHandler ib;
		private System.EventHandler ic;
		private System.EventHandler id;
		private System.EventHandler ie;
		private System.EventHandler ig;
		private System.EventHandler ih;
		private System.EventHandler ii;
		private System.EventHandler ij;
		private System.EventHandler ik;
		private System.EventHandler il;
		private System.EventHandler im;
		private System.EventHandler io;
		private System.EventHandler ip;
		private System.EventHandler iq;
		private System.EventHandler ir;
		private System.EventHandler it;
		private System.EventHandler iu;
		private System.EventHandler iv;
		/// <summary>
		/// The handlerUpdate_ fields cover v_Drukuj through vCzyMaterOdpBezSyStan: the same 24
		/// names, in the same order, as the end of the format_ list.
		/// </summary>
		private System.EventHandler handlerUpdate_v_Drukuj;
		private System.EventHandler handlerUpdate_vBtnWartOdp;
		private System.EventHandler handlerUpdate_vBtnKontaMPK;
		private System.EventHandler handlerUpdate_vBtnOpis;
		private System.EventHandler handlerUpdate_vButtonDrukuj;
		private System.EventHandler handlerUpdate_vButtonOK;
		private System.EventHandler handlerUpdate_v_jest_T_Y_P;
		private System.EventHandler handlerUpdate_v_jest_DOTACJA;
		private System.EventHandler handlerUpdate_v_jest_RODZ_WNP;
		private System.EventHandler handlerUpdate_v_jest_RODZ_DZIALALN;
		private System.EventHandler handlerUpdate_v_jest_S_S_G_W;
		private System.EventHandler handlerUpdate_v_jest_RODZ_MAJATKU;
		private System.EventHandler handlerUpdate_v_jest_DOSTAWCA;
		private System.EventHandler handlerUpdate_v_jest_MATER_ODPOW;
		private System.EventHandler handlerUpdate_v_jest_MATER_ODPOWBezSyStan;
		private System.EventHandler handlerUpdate_v_jest_STANOWISKO;
		private System.EventHandler handlerUpdate_v_jest_ZAKLAD;
		private System.EventHandler handlerUpdate_v_jest_KASTRA_Nuniq;
		private System.EventHandler handlerUpdate_v_jest_KASTRA_uniq;
		private System.EventHandler handlerUpdate_v_jest_DOKOPER_Nuniq;
		private System.EventHandler handlerUpdate_v_jest_DSP;
		private System.EventHandler handlerUpdate_v_jest_KRST;
		private System.EventHandler handlerUpdate_vNazwaPicture;
		private System.EventHandler handlerUpdate_vCzyMaterOdpBezSyStan;
		
		/// <summary>
		/// This is the standard Windows Forms container for components owned by the form.
		/// </summary>
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Every control field is public. Editors named EdittableDokOper_KOPLink12_ followed by a
		/// column point, through Link12, to DataSource12tableDokOper_KOP.
		/// </summary>
		public KMPRuntime.UI.TextEditor EditEmpty_Name;
		
		public KMPRuntime.UI.WideLabel LabelMiesiac_wprow_;

		public KMPRuntime.UI.NumberEditor EditPAR_M_c_Wpr_Miesiac;

		public KMPRuntime.UI.NumberEditor EditPAR_Rok_Wpr_Rok;

		public KMPRuntime.UI.WideLabel Labelr_;

		public KMPRuntime.UI.WideLabel LabelDotyczy_miesiaca;

		public KMPRuntime.UI.NumberEditor EditPAR_M_c_Dot_Miesiac;

		public KMPRuntime.UI.NumberEditor EditPAR_Rok_Dot_Rok;

		public KMPRuntime.UI.WideLabel Labelr__1;

		public KMPRuntime.UI.WideLabel LabelSymbol_dok_;

		public KMPRuntime.UI.TextEditor EditPAR_SyDok_SY_dokumentu_Z;

		/// <summary>
		/// NaDok and GrDok come from the engine numbered 269 on tableAMSlDok, not from the document
		/// record.
		/// </summary>
		public KMPRuntime.UI.TextEditor EdittableAMSlDokLink269_NaDok;

		public KMPRuntime.UI.TextEditor EdittableAMSlDokLink269_GrDok;

		/// <summary>
		/// Link278 ties this editor to DataSource278tableSOperacji.
		/// </summary>
		public KMPRuntime.UI.TextEditor EdittableSOperacjiLink278_NaOper_nazwa_1;
		
		public KMPRuntime.UI.WideLabel LabelNr_dokumentu;

		public KMPRuntime.UI.NumberEditor EditPAR_Nr_NR_dokumentu;

		/// <summary>
		/// The Link12 editors start here and mix DateEditor, NumberEditor and TextEditor according
		/// to each column.
		/// </summary>
		public KMPRuntime.UI.DateEditor EdittableDokOper_KOPLink12_DzWyst;
		
		public KMPRuntime.UI.WideLabel LabelData_wystawienia;
		
		public KMPRuntime.UI.WideLabel LabelKRST;

		public KMPRuntime.UI.NumberEditor EdittableDokOper_KOPLink12_KRST;
		
		public KMPRuntime.UI.WideLabel LabelDSP;

		public KMPRuntime.UI.TextEditor EdittableDokOper_KOPLink12_DSP;

		public KMPRuntime.UI.WideLabel LabelNr_inw_;

		public KMPRuntime.UI.TextEditor EdittableDokOper_KOPLink12_NrInw;
		
		public KMPRuntime.UI.WideLabel LabelTresc;
		
		public KMPRuntime.UI.TextEditor EdittableDokOper_KOPLink12_Tresc1;
		
		public KMPRuntime.UI.TextEditor EdittableDokOper_KOPLink12_Tresc2;
		
		public KMPRuntime.UI.WideLabel LabelNazwa;

		public KMPRuntime.UI.TextEditor EdittableDokOper_KOPLink12_Nazwa_NZ_asortymentu;
		
		public KMPRuntime.UI.WideLabel LabelZaklad;

		public KMPRuntime.UI.NumberEditor EdittableDokOper_KOPLink12_SyZak_SY_zakladu_Z;

		public KMPRuntime.UI.TextEditor EditEmpty_Name_1;
		
		public KMPRuntime.UI.WideLabel LabelStanowisko_kosztow;

		public KMPRuntime.UI.NumberEditor EdittableDokOper_KOPLink12_SyStan_Konto_anal_;

		public KMPRuntime.UI.TextEditor EditEmpty_Name_2;
		
		public KMPRuntime.UI.WideLabel LabelMaterialnie_odpow_;

		public KMPRuntime.UI.NumberEditor EdittableDokOper_KOPLink12_SyMod_Konto_anal_;

		public KMPRuntime.UI.TextEditor EditEmpty_Name_3;
		
		public KMPRuntime.UI.WideLabel LabelDostawca;

		public KMPRuntime.UI.NumberEditor EdittableDokOper_KOPLink12_SyDostaw_Konto_anal_;

		public KMPRuntime.UI.TextEditor EditEmpty_Name_4;
		
		public KMPRuntime.UI.WideLabel LabelRodzaj_majatku;

		public KMPRuntime.UI.TextEditor EdittableDokOper_KOPLink12_SyRoMaj;

		public KMPRuntime.UI.TextEditor EditEmpty_Name_5;

		/// <summary>
		/// SyGrRoMaj is read through Link322, the tableAMRoMaj engine, while SyRoMaj just above it
		/// comes from the Link12 record.
		/// </summary>
		public KMPRuntime.UI.TextEditor EdittableAMRoMajLink322_SyGrRoMaj;
		
		public KMPRuntime.UI.WideLabel LabelGrupa_majatku;
		
		public KMPRuntime.UI.WideLabel LabelSpos_gosp_wykorzyst_;

		public KMPRuntime.UI.TextEditor EdittableDokOper_KOPLink12_SyGoWy;

		public KMPRuntime.UI.TextEditor EditEmpty_Name_6;
		
		public KMPRuntime.UI.WideLabel LabelRodzaj_dzialalnosci;

		public KMPRuntime.UI.TextEditor EdittableDokOper_KOPLink12_SyRodzDz;

		public KMPRuntime.UI.TextEditor EditEmpty_Name_7;
		
		public KMPRuntime.UI.WideLabel LabelRodzaj_WNP;

		public KMPRuntime.UI.TextEditor EdittableDokOper_KOPLink12_SyRodzWNP;

		public KMPRuntime.UI.TextEditor EditEmpty_Name_8;

		/// <summary>
		/// SyGrWNP is read through Link300, the tableAMRodzWNP engine, while SyRodzWNP above it
		/// belongs to the Link12 record.
		/// </summary>
		public KMPRuntime.UI.TextEditor EdittableAMRodzWNPLink300_SyGrWNP;
		
		public KMPRuntime.UI.WideLabel LabelGrupa_WNP;
		
		public KMPRuntime.UI.WideLabel LabelRodzaj_dofinansowania;

		public KMPRuntime.UI.TextEditor EdittableDokOper_KOPLink12_SyDotac;

		public KMPRuntime.UI.TextEditor EditEmpty_Name_9;
		
		/// <summary>
		/// Label_1 through Label_12 are numbered without leading zeros, while the editors Editv_01
		/// to Editv_12 below use two digits. Match them by value, so Label_1 goes with Editv_01.
		/// </summary>
		public KMPRuntime.UI.WideLabel Label_1;
		
		public KMPRuntime.UI.WideLabel Label_2;
		
		public KMPRuntime.UI.WideLabel Label_3;

		public KMPRuntime.UI.WideLabel Label_4;

		public KMPRuntime.UI.WideLabel Label_5;
		
		public KMPRuntime.UI.WideLabel Label_6;
		
		public KMPRuntime.UI.WideLabel Label_7;
		
		public KMPRuntime.UI.WideLabel Label_8;
		
		public KMPRuntime.UI.WideLabel Label_9;
		
		public KMPRuntime.UI.WideLabel Label_10;
		
		public KMPRuntime.UI.WideLabel Label_11;
		
		public KMPRuntime.UI.WideLabel Label_12;

		/// <summary>
		/// These twelve editors share their suffixes with the isDirty_v_01..isDirty_v_12 flags.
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
		
		public KMPRuntime.UI.WideLabel LabelMies_rok_produkcji;

		public KMPRuntime.UI.NumberEditor EdittableDokOper_KOPLink12_MiesProd_Miesiac;
		
		public KMPRuntime.UI.WideLabel LabelEmpty_Name;

		public KMPRuntime.UI.NumberEditor EdittableDokOper_KOPLink12_RokProd_Rok;
		
		public KMPRuntime.UI.WideLabel LabelNr_fabr_;

		public KMPRuntime.UI.TextEditor EdittableDokOper_KOPLink12_NrFabr;
		
		public KMPRuntime.UI.WideLabel LabelIlosc_czesci_skladow_;

		public KMPRuntime.UI.NumberEditor EdittableDokOper_KOPLink12_IloCzSklad;
		
		public KMPRuntime.UI.WideLabel LabelTyp;

		public KMPRuntime.UI.TextEditor EdittableDokOper_KOPLink12_SyTyp;

		/// <summary>
		/// NaTyp comes from the Link286 tableAMSTyp engine, while SyTyp above it is a column of the
		/// Link12 record.
		/// </summary>
		public KMPRuntime.UI.TextEditor EdittableAMSTypLink286_NaTyp;
		
		public KMPRuntime.UI.WideLabel LabelData;

		public KMPRuntime.UI.TextEditor EditEmpty_Name_10;

		public KMPRuntime.UI.DateEditor EdittableDokOper_KOPLink12_DzReal;
		
		public KMPRuntime.UI.WideLabel LabelData_przyjecia_do_eksploatacji;

		public KMPRuntime.UI.DateEditor EdittableDokOper_KOPLink12_DzEksl;
		
		/// <summary>
		/// Thirteen buttons run from Button_ to Button__12, and Button__13 and Button__14 appear
		/// later. The doubled underscore is part of each name.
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

		/// <summary>
		/// This ExtendedCheckBox is bound by name to the Sezon_Tak_Nie_P column of the Link12
		/// record. A second one, for WskUzywania_Tak_Nie_P, sits just before the OK button.
		/// </summary>
		public KMPRuntime.UI.ExtendedCheckBox CheckBoxtableDokOper_KOPLink12_Sezon_Tak_Nie_P;

		public KMPRuntime.UI.WideButton ButtonWartosciOdpisy;

		public KMPRuntime.UI.WideButton ButtonUsun;

		public KMPRuntime.UI.WideButton ButtonKonta_MPK;

		public KMPRuntime.UI.WideButton ButtonOpis;

		public KMPRuntime.UI.WideButton ButtonDruk_etykiety;
		
		public KMPRuntime.UI.WideButton Button__13;
		
		public KMPRuntime.UI.WideButton ButtonDrukuj_dokum_;
		
		public KMPRuntime.UI.WideButton Button__14;

		public KMPRuntime.UI.ExtendedCheckBox CheckBoxtableDokOper_KOPLink12_WskUzywania_Tak_Nie_P;

		public KMPRuntime.UI.WideButton ButtonO_K_;

		public KMPRuntime.UI.WideButton ButtonAnuluj;

		/// <summary>
		/// The control list ends with these two CursorParkControl instances.
		/// </summary>
		public KMPRuntime.UI.CursorParkControl recordInitControl;

		public KMPRuntime.UI.CursorParkControl recordFinalizeControl;
		

}
}//end of namespace AMor.P_Edycja_Milaro_Rozch_DOK
