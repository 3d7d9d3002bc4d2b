using System;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Attribute;
using RalsaDex;
using ZenteNor.AllPrograms;

namespace ZenteNor.P_Edycja_Zmiany_odpisu_DOK
{
    /// <summary>
    /// The procedure class of the write-off change document (IP_Edycja_Zmiany_odpisu_DOK), written
    /// from its contract, the formats of its pieces and the registration of its Designer piece,
    /// since its pieces (the window with its flow, its update handlers and its save tasks) do not
    /// compile: they name eleven tasks that stand in no file and columns of a later version of
    /// TableINFODOK / TableDokOper_KOP. Run takes the document's key (Run with parameters) and
    /// reads the two settings piece 9's TaskInitialize reads (printing of documents, PnB); the
    /// window is left out, so nothing confirms the document (vOK stays false) and, as piece 9's
    /// TaskFinalize does for a window left without O.K., nothing is saved or deleted and the key
    /// goes back as it came.
    /// </summary>
    public class P_Edycja_Zmiany_odpisu_DOK : IP_Edycja_Zmiany_odpisu_DOK
    {
        public ExecutionControl executionControl; // First member!
        public FieldStack reflect; // Second member!
        [ParentProgram(true, true)]
        public object parent;
        /// <summary>The document's row and the rows linked to it that its tasks read (piece km's links).</summary>
        public TableDokOper_KOP tableDokOper_KOP = new TableDokOper_KOP();
        public TableAMParAmor tableAMParAmorLink12 = new TableAMParAmor();
        public TableINFODOK tableINFODOKLink116 = new TableINFODOK();
        public IPlusCzy_Wydruk_Dokum_AktywPROC ProgPlusCzy_Wydruk_Dokum_AktywPROC;
        public IPlusDaj_parametr_PnB_proc ProgPlusDaj_parametr_PnB_proc;
        private DataRok data_PAR_Rok_S = new DataRok();
        private const string format_PAR_GrNum = "UUU";
        public string field_PAR_GrNum = Language.ZeroStr("", format_PAR_GrNum);
        public bool isDirty_PAR_GrNum;
        private DataNR_dokumentu data_PAR_Nr = new DataNR_dokumentu();
        private DataSY_dokumentu_Z data_PAR_SyDok = new DataSY_dokumentu_Z();
        private const string format_PAR_MODYFIKACJA_DOK_ = "X";
        public bool field_PAR_MODYFIKACJA_DOK_;
        public bool isDirty_PAR_MODYFIKACJA_DOK_;
        private const string format_PAR_Calkowity = "X";
        public bool field_PAR_Calkowity;
        public bool isDirty_PAR_Calkowity;
        private DataRok data_PAR_Rok_Wpr = new DataRok();
        private DataMiesiac data_PAR_M_c_Wpr = new DataMiesiac();
        private DataRok data_PAR_Rok_Dot = new DataRok();
        private DataMiesiac data_PAR_M_c_Dot = new DataMiesiac();
        private const string format_PAR_Przychod = "X";
        public bool field_PAR_Przychod;
        public bool isDirty_PAR_Przychod;
        private const string format_PAR_Inny_dok_ = "X";
        public string field_PAR_Inny_dok_ = Language.ZeroStr("", format_PAR_Inny_dok_);
        public bool isDirty_PAR_Inny_dok_;
        private const string format_v_jest_KRST_old = "X";
        public bool field_v_jest_KRST_old;
        public bool isDirty_v_jest_KRST_old;
        private DataRok data_v_WZOR_Rok_old = new DataRok();
        private DataMiesiac data_v_WZOR_M_c_old = new DataMiesiac();
        private DataKRST data_v_WZOR_KRST_old = new DataKRST();
        private DataS_Indeks data_v_WZOR_NrInw_old = new DataS_Indeks();
        private const string format_vs_jest_rekord_old = "X";
        public bool field_vs_jest_rekord_old;
        public bool isDirty_vs_jest_rekord_old;
        private const string format_vs_ale_rozchodowany = "X";
        public bool field_vs_ale_rozchodowany;
        public bool isDirty_vs_ale_rozchodowany;
        private DataData data_v_data_rozchodu = new DataData();
        private const string format_vs_ale_ma_dokumety = "X";
        public bool field_vs_ale_ma_dokumety;
        public bool isDirty_vs_ale_ma_dokumety;
        private const string format_v_ilomiessez = "##";
        public int field_v_ilomiessez;
        public bool isDirty_v_ilomiessez;
        private const string format_v_Nowy_w_dokument_ = "X";
        public bool field_v_Nowy_w_dokument_;
        public bool isDirty_v_Nowy_w_dokument_;
        private const string format_v_wzor_z_KASTRA = "X";
        public bool field_v_wzor_z_KASTRA;
        public bool isDirty_v_wzor_z_KASTRA;
        private DataData data_v_rozch_w_KASTRA = new DataData();
        private DataRok data_v_wzor_ROK = new DataRok();
        private DataMiesiac data_v_wzor_M_c = new DataMiesiac();
        private const string format_v_zwor_KRST = "###Z0";
        public int field_v_zwor_KRST;
        public bool isDirty_v_zwor_KRST;
        private DataS_Indeks data_v_wzor_NrInw = new DataS_Indeks();
        private const string format_v_wzor_z_DOKOPER = "X";
        public bool field_v_wzor_z_DOKOPER;
        public bool isDirty_v_wzor_z_DOKOPER;
        private DataData data_v_rozch_w_DOKOPER = new DataData();
        private const string format_v_przych_calk_DOKOPE = "X";
        public bool field_v_przych_calk_DOKOPE;
        public bool isDirty_v_przych_calk_DOKOPE;
        private const string format_v_inne_dokumenty = "X";
        public bool field_v_inne_dokumenty;
        public bool isDirty_v_inne_dokumenty;
        private const string format_v_wzor_GrNum = "UUU";
        public string field_v_wzor_GrNum = Language.ZeroStr("", format_v_wzor_GrNum);
        public bool isDirty_v_wzor_GrNum;
        private DataNR_dokumentu data_v_wzor_NrDok = new DataNR_dokumentu();
        private const string format_v_edycja_Odpis_BIL = "X";
        public bool field_v_edycja_Odpis_BIL;
        public bool isDirty_v_edycja_Odpis_BIL;
        private const string format_v_edycja_Odpis_POD = "X";
        public bool field_v_edycja_Odpis_POD;
        public bool isDirty_v_edycja_Odpis_POD;
        private const string format_v_01 = "UXX";
        public string field_v_01 = Language.ZeroStr("", format_v_01);
        public bool isDirty_v_01;
        private const string format_v_02 = "UXX";
        public string field_v_02 = Language.ZeroStr("", format_v_02);
        public bool isDirty_v_02;
        private const string format_v_03 = "UXX";
        public string field_v_03 = Language.ZeroStr("", format_v_03);
        public bool isDirty_v_03;
        private const string format_v_04 = "UXX";
        public string field_v_04 = Language.ZeroStr("", format_v_04);
        public bool isDirty_v_04;
        private const string format_v_05 = "UXX";
        public string field_v_05 = Language.ZeroStr("", format_v_05);
        public bool isDirty_v_05;
        private const string format_v_06 = "UXX";
        public string field_v_06 = Language.ZeroStr("", format_v_06);
        public bool isDirty_v_06;
        private const string format_v_07 = "UXX";
        public string field_v_07 = Language.ZeroStr("", format_v_07);
        public bool isDirty_v_07;
        private const string format_v_08 = "UXX";
        public string field_v_08 = Language.ZeroStr("", format_v_08);
        public bool isDirty_v_08;
        private const string format_v_09 = "UXX";
        public string field_v_09 = Language.ZeroStr("", format_v_09);
        public bool isDirty_v_09;
        private const string format_v_10 = "UXX";
        public string field_v_10 = Language.ZeroStr("", format_v_10);
        public bool isDirty_v_10;
        private const string format_v_11 = "UXX";
        public string field_v_11 = Language.ZeroStr("", format_v_11);
        public bool isDirty_v_11;
        private const string format_v_12 = "UXX";
        public string field_v_12 = Language.ZeroStr("", format_v_12);
        public bool isDirty_v_12;
        private const string format_v_IleCzynny = "##";
        public int field_v_IleCzynny;
        public bool isDirty_v_IleCzynny;
        private DataS_Kwota data_v_pomocnik_1 = new DataS_Kwota();
        private DataS_Kwota data_v_pomocnik_2 = new DataS_Kwota();
        private DataMiesiac data_v_McPref = new DataMiesiac();
        private DataRok data_v_RokPref = new DataRok();
        private DataS_Procent data_v_StopaBil_Pref = new DataS_Procent();
        private DataS_Procent data_v_StopaPod_Pref = new DataS_Procent();
        private const string format_v_jest_KRST = "X";
        public bool field_v_jest_KRST;
        public bool isDirty_v_jest_KRST;
        private const string format_v_jest_DSP = "X";
        public bool field_v_jest_DSP;
        public bool isDirty_v_jest_DSP;
        private const string format_v_jest_KASTRA_Nuniq = "X";
        public bool field_v_jest_KASTRA_Nuniq;
        public bool isDirty_v_jest_KASTRA_Nuniq;
        private const string format_v_jest_KASTRA_uniq = "X";
        public bool field_v_jest_KASTRA_uniq;
        public bool isDirty_v_jest_KASTRA_uniq;
        private const string format_v_jest_DOKOPER_Nuniq = "X";
        public bool field_v_jest_DOKOPER_Nuniq;
        public bool isDirty_v_jest_DOKOPER_Nuniq;
        private const string format_vs_zapisz = "X";
        public bool field_vs_zapisz;
        public bool isDirty_vs_zapisz;
        private const string format_vs_usun = "X";
        public bool field_vs_usun;
        public bool isDirty_vs_usun;
        private const string format_vs_jeden_zaklad = "X";
        public bool field_vs_jeden_zaklad;
        public bool isDirty_vs_jeden_zaklad;
        private const string format_vs_jedno_stanowisko = "X";
        public bool field_vs_jedno_stanowisko;
        public bool isDirty_vs_jedno_stanowisko;
        private const string format_vs_czytac_dotacje = "X";
        public bool field_vs_czytac_dotacje;
        public bool isDirty_vs_czytac_dotacje;
        private const string format_vs_recz_mod_sezonu = "X";
        public bool field_vs_recz_mod_sezonu;
        public bool isDirty_vs_recz_mod_sezonu;
        private const string format_vs_bylo_czytanie = "X";
        public bool field_vs_bylo_czytanie;
        public bool isDirty_vs_bylo_czytanie;
        private const string format_vs_zablokowany = "X";
        public bool field_vs_zablokowany;
        public bool isDirty_vs_zablokowany;
        private DataCena data_v_SUMA_WPBrutto = new DataCena();
        private DataCena data_v_SUMA_UmPrzych = new DataCena();
        private const string format_KL_F3_Usun = "XXXXXXX";
        public string field_KL_F3_Usun = Language.ZeroStr("", format_KL_F3_Usun);
        public bool isDirty_KL_F3_Usun;
        private const string format_KL_F4_WartosciOdpis = "XXXXXXXXXXXXXXXXXX";
        public string field_KL_F4_WartosciOdpis = Language.ZeroStr("", format_KL_F4_WartosciOdpis);
        public bool isDirty_KL_F4_WartosciOdpis;
        private const string format_KL_F6 = "XXXXXXX";
        public string field_KL_F6 = Language.ZeroStr("", format_KL_F6);
        public bool isDirty_KL_F6;
        private const string format_KL_F7_Opis = "XXXXXXX";
        public string field_KL_F7_Opis = Language.ZeroStr("", format_KL_F7_Opis);
        public bool isDirty_KL_F7_Opis;
        private const string format_KL_F8_Konta_MPK = "XXXXXXXXXXXX";
        public string field_KL_F8_Konta_MPK = Language.ZeroStr("", format_KL_F8_Konta_MPK);
        public bool isDirty_KL_F8_Konta_MPK;
        private DataNazwa_miesiaca data_v_nazwa_mca = new DataNazwa_miesiaca();
        private const string format_vs_czytac_odpis_BMC = "X";
        public bool field_vs_czytac_odpis_BMC;
        public bool isDirty_vs_czytac_odpis_BMC;
        private const string format_vs_czytac_mpk = "X";
        public bool field_vs_czytac_mpk;
        public bool isDirty_vs_czytac_mpk;
        private DataS_Kwota data_v_pomkor_WPBrutto = new DataS_Kwota();
        private DataS_Kwota data_v_pomkor_UmNarast = new DataS_Kwota();
        private DataS_Kwota data_v_pomkor_UmBOMM = new DataS_Kwota();
        private DataS_Kwota data_v_pomkorAmPodBOMM = new DataS_Kwota();
        private DataS_Kwota data_v_pom_OdpisBOMM = new DataS_Kwota();
        private DataS_Kwota data_v_pomkorUmBiezRRPlusK = new DataS_Kwota();
        private DataS_Kwota data_v_pomkorAmPodRRPlusK = new DataS_Kwota();
        private DataS_Kwota data_v_pomprefWPBORR = new DataS_Kwota();
        private DataS_Kwota data_v_pomprefUMPrzych = new DataS_Kwota();
        private const string format_vs_zm_odp_Bil_ = "X";
        public bool field_vs_zm_odp_Bil_;
        public bool isDirty_vs_zm_odp_Bil_;
        private const string format_vs_zm_odp_Pod_ = "X";
        public bool field_vs_zm_odp_Pod_;
        public bool isDirty_vs_zm_odp_Pod_;
        private DataS_Kwota data_v_AmBilKorRR_pom = new DataS_Kwota();
        private DataS_Kwota data_v_AmPodKorRR_pom = new DataS_Kwota();
        private DataS_Kwota data_v_AmBilBiezRR_pom = new DataS_Kwota();
        private DataS_Kwota data_v_AmPodBiezRR_pom = new DataS_Kwota();
        private const string format_v_Aktywny_wydruk = "X";
        public bool field_v_Aktywny_wydruk;
        public bool isDirty_v_Aktywny_wydruk;
        private const string format_v_drukuj = "X";
        public bool field_v_drukuj;
        public bool isDirty_v_drukuj;
        private const string format_v_odpbranz = "X";
        public bool field_v_odpbranz;
        public bool isDirty_v_odpbranz;
        private const string format_v_metpref = "X";
        public bool field_v_metpref;
        public bool isDirty_v_metpref;
        private DataS_Procent data_v_stopapref = new DataS_Procent();
        private const string format_v_wczytalem_pref = "X";
        public bool field_v_wczytalem_pref;
        public bool isDirty_v_wczytalem_pref;
        private const string format_v_jest_pref = "X";
        public bool field_v_jest_pref;
        public bool isDirty_v_jest_pref;
        private const string format_v_PnB = "X";
        public bool field_v_PnB;
        public bool isDirty_v_PnB;
        private const string format_v_zerowy = "X";
        public bool field_v_zerowy;
        public bool isDirty_v_zerowy;
        private const string format_vKlawiszDruk = "XXXXXXXXXX";
        public string field_vKlawiszDruk = Language.ZeroStr("", format_vKlawiszDruk);
        public bool isDirty_vKlawiszDruk;
        private const string format_vKlawiszOK = "XXXXXXXXXX";
        public string field_vKlawiszOK = Language.ZeroStr("", format_vKlawiszOK);
        public bool isDirty_vKlawiszOK;
        private DataTak_Nie_P data_vOK = new DataTak_Nie_P();

        public P_Edycja_Zmiany_odpisu_DOK()
        {
            RegisterFields();
        }

        public P_Edycja_Zmiany_odpisu_DOK(object parentControl)
        {
            parent = parentControl;
            RegisterFields();
        }

        public virtual DataRok PAR_Rok_S { get { return data_PAR_Rok_S; } }
        public virtual string PAR_GrNum { get { return field_PAR_GrNum; } set { if (field_PAR_GrNum != value) { field_PAR_GrNum = value; isDirty_PAR_GrNum = true; } } }
        public virtual DataNR_dokumentu PAR_Nr { get { return data_PAR_Nr; } }
        public virtual DataSY_dokumentu_Z PAR_SyDok { get { return data_PAR_SyDok; } }
        public virtual bool PAR_MODYFIKACJA_DOK_ { get { return field_PAR_MODYFIKACJA_DOK_; } set { if (field_PAR_MODYFIKACJA_DOK_ != value) { field_PAR_MODYFIKACJA_DOK_ = value; isDirty_PAR_MODYFIKACJA_DOK_ = true; } } }
        public virtual string PAR_MODYFIKACJA_DOK__String { get { return Language.Str(PAR_MODYFIKACJA_DOK_, format_PAR_MODYFIKACJA_DOK_); } set { PAR_MODYFIKACJA_DOK_ = Language.ValBool(value, format_PAR_MODYFIKACJA_DOK_); } }
        public virtual bool PAR_Calkowity { get { return field_PAR_Calkowity; } set { if (field_PAR_Calkowity != value) { field_PAR_Calkowity = value; isDirty_PAR_Calkowity = true; } } }
        public virtual string PAR_Calkowity_String { get { return Language.Str(PAR_Calkowity, format_PAR_Calkowity); } set { PAR_Calkowity = Language.ValBool(value, format_PAR_Calkowity); } }
        public virtual DataRok PAR_Rok_Wpr { get { return data_PAR_Rok_Wpr; } }
        public virtual DataMiesiac PAR_M_c_Wpr { get { return data_PAR_M_c_Wpr; } }
        public virtual DataRok PAR_Rok_Dot { get { return data_PAR_Rok_Dot; } }
        public virtual DataMiesiac PAR_M_c_Dot { get { return data_PAR_M_c_Dot; } }
        public virtual bool PAR_Przychod { get { return field_PAR_Przychod; } set { if (field_PAR_Przychod != value) { field_PAR_Przychod = value; isDirty_PAR_Przychod = true; } } }
        public virtual string PAR_Przychod_String { get { return Language.Str(PAR_Przychod, format_PAR_Przychod); } set { PAR_Przychod = Language.ValBool(value, format_PAR_Przychod); } }
        public virtual string PAR_Inny_dok_ { get { return field_PAR_Inny_dok_; } set { if (field_PAR_Inny_dok_ != value) { field_PAR_Inny_dok_ = value; isDirty_PAR_Inny_dok_ = true; } } }
        public virtual bool v_jest_KRST_old { get { return field_v_jest_KRST_old; } set { if (field_v_jest_KRST_old != value) { field_v_jest_KRST_old = value; isDirty_v_jest_KRST_old = true; } } }
        public virtual string v_jest_KRST_old_String { get { return Language.Str(v_jest_KRST_old, format_v_jest_KRST_old); } set { v_jest_KRST_old = Language.ValBool(value, format_v_jest_KRST_old); } }
        public virtual DataRok v_WZOR_Rok_old { get { return data_v_WZOR_Rok_old; } }
        public virtual DataMiesiac v_WZOR_M_c_old { get { return data_v_WZOR_M_c_old; } }
        public virtual DataKRST v_WZOR_KRST_old { get { return data_v_WZOR_KRST_old; } }
        public virtual DataS_Indeks v_WZOR_NrInw_old { get { return data_v_WZOR_NrInw_old; } }
        public virtual bool vs_jest_rekord_old { get { return field_vs_jest_rekord_old; } set { if (field_vs_jest_rekord_old != value) { field_vs_jest_rekord_old = value; isDirty_vs_jest_rekord_old = true; } } }
        public virtual string vs_jest_rekord_old_String { get { return Language.Str(vs_jest_rekord_old, format_vs_jest_rekord_old); } set { vs_jest_rekord_old = Language.ValBool(value, format_vs_jest_rekord_old); } }
        public virtual bool vs_ale_rozchodowany { get { return field_vs_ale_rozchodowany; } set { if (field_vs_ale_rozchodowany != value) { field_vs_ale_rozchodowany = value; isDirty_vs_ale_rozchodowany = true; } } }
        public virtual string vs_ale_rozchodowany_String { get { return Language.Str(vs_ale_rozchodowany, format_vs_ale_rozchodowany); } set { vs_ale_rozchodowany = Language.ValBool(value, format_vs_ale_rozchodowany); } }
        public virtual DataData v_data_rozchodu { get { return data_v_data_rozchodu; } }
        public virtual bool vs_ale_ma_dokumety { get { return field_vs_ale_ma_dokumety; } set { if (field_vs_ale_ma_dokumety != value) { field_vs_ale_ma_dokumety = value; isDirty_vs_ale_ma_dokumety = true; } } }
        public virtual string vs_ale_ma_dokumety_String { get { return Language.Str(vs_ale_ma_dokumety, format_vs_ale_ma_dokumety); } set { vs_ale_ma_dokumety = Language.ValBool(value, format_vs_ale_ma_dokumety); } }
        public virtual int v_ilomiessez { get { return field_v_ilomiessez; } set { if (field_v_ilomiessez != value) { field_v_ilomiessez = value; isDirty_v_ilomiessez = true; } } }
        public virtual string v_ilomiessez_String { get { return Language.Str(v_ilomiessez, format_v_ilomiessez); } set { v_ilomiessez = Language.ValInt(value, format_v_ilomiessez); } }
        public virtual bool v_Nowy_w_dokument_ { get { return field_v_Nowy_w_dokument_; } set { if (field_v_Nowy_w_dokument_ != value) { field_v_Nowy_w_dokument_ = value; isDirty_v_Nowy_w_dokument_ = true; } } }
        public virtual string v_Nowy_w_dokument__String { get { return Language.Str(v_Nowy_w_dokument_, format_v_Nowy_w_dokument_); } set { v_Nowy_w_dokument_ = Language.ValBool(value, format_v_Nowy_w_dokument_); } }
        public virtual bool v_wzor_z_KASTRA { get { return field_v_wzor_z_KASTRA; } set { if (field_v_wzor_z_KASTRA != value) { field_v_wzor_z_KASTRA = value; isDirty_v_wzor_z_KASTRA = true; } } }
        public virtual string v_wzor_z_KASTRA_String { get { return Language.Str(v_wzor_z_KASTRA, format_v_wzor_z_KASTRA); } set { v_wzor_z_KASTRA = Language.ValBool(value, format_v_wzor_z_KASTRA); } }
        public virtual DataData v_rozch_w_KASTRA { get { return data_v_rozch_w_KASTRA; } }
        public virtual DataRok v_wzor_ROK { get { return data_v_wzor_ROK; } }
        public virtual DataMiesiac v_wzor_M_c { get { return data_v_wzor_M_c; } }
        public virtual int v_zwor_KRST { get { return field_v_zwor_KRST; } set { if (field_v_zwor_KRST != value) { field_v_zwor_KRST = value; isDirty_v_zwor_KRST = true; } } }
        public virtual string v_zwor_KRST_String { get { return Language.Str(v_zwor_KRST, format_v_zwor_KRST); } set { v_zwor_KRST = Language.ValInt(value, format_v_zwor_KRST); } }
        public virtual DataS_Indeks v_wzor_NrInw { get { return data_v_wzor_NrInw; } }
        public virtual bool v_wzor_z_DOKOPER { get { return field_v_wzor_z_DOKOPER; } set { if (field_v_wzor_z_DOKOPER != value) { field_v_wzor_z_DOKOPER = value; isDirty_v_wzor_z_DOKOPER = true; } } }
        public virtual string v_wzor_z_DOKOPER_String { get { return Language.Str(v_wzor_z_DOKOPER, format_v_wzor_z_DOKOPER); } set { v_wzor_z_DOKOPER = Language.ValBool(value, format_v_wzor_z_DOKOPER); } }
        public virtual DataData v_rozch_w_DOKOPER { get { return data_v_rozch_w_DOKOPER; } }
        public virtual bool v_przych_calk_DOKOPE { get { return field_v_przych_calk_DOKOPE; } set { if (field_v_przych_calk_DOKOPE != value) { field_v_przych_calk_DOKOPE = value; isDirty_v_przych_calk_DOKOPE = true; } } }
        public virtual string v_przych_calk_DOKOPE_String { get { return Language.Str(v_przych_calk_DOKOPE, format_v_przych_calk_DOKOPE); } set { v_przych_calk_DOKOPE = Language.ValBool(value, format_v_przych_calk_DOKOPE); } }
        public virtual bool v_inne_dokumenty { get { return field_v_inne_dokumenty; } set { if (field_v_inne_dokumenty != value) { field_v_inne_dokumenty = value; isDirty_v_inne_dokumenty = true; } } }
        public virtual string v_inne_dokumenty_String { get { return Language.Str(v_inne_dokumenty, format_v_inne_dokumenty); } set { v_inne_dokumenty = Language.ValBool(value, format_v_inne_dokumenty); } }
        public virtual string v_wzor_GrNum { get { return field_v_wzor_GrNum; } set { if (field_v_wzor_GrNum != value) { field_v_wzor_GrNum = value; isDirty_v_wzor_GrNum = true; } } }
        public virtual DataNR_dokumentu v_wzor_NrDok { get { return data_v_wzor_NrDok; } }
        public virtual bool v_edycja_Odpis_BIL { get { return field_v_edycja_Odpis_BIL; } set { if (field_v_edycja_Odpis_BIL != value) { field_v_edycja_Odpis_BIL = value; isDirty_v_edycja_Odpis_BIL = true; } } }
        public virtual string v_edycja_Odpis_BIL_String { get { return Language.Str(v_edycja_Odpis_BIL, format_v_edycja_Odpis_BIL); } set { v_edycja_Odpis_BIL = Language.ValBool(value, format_v_edycja_Odpis_BIL); } }
        public virtual bool v_edycja_Odpis_POD { get { return field_v_edycja_Odpis_POD; } set { if (field_v_edycja_Odpis_POD != value) { field_v_edycja_Odpis_POD = value; isDirty_v_edycja_Odpis_POD = true; } } }
        public virtual string v_edycja_Odpis_POD_String { get { return Language.Str(v_edycja_Odpis_POD, format_v_edycja_Odpis_POD); } set { v_edycja_Odpis_POD = Language.ValBool(value, format_v_edycja_Odpis_POD); } }
        public virtual string v_01 { get { return field_v_01; } set { if (field_v_01 != value) { field_v_01 = value; isDirty_v_01 = true; } } }
        public virtual string v_02 { get { return field_v_02; } set { if (field_v_02 != value) { field_v_02 = value; isDirty_v_02 = true; } } }
        public virtual string v_03 { get { return field_v_03; } set { if (field_v_03 != value) { field_v_03 = value; isDirty_v_03 = true; } } }
        public virtual string v_04 { get { return field_v_04; } set { if (field_v_04 != value) { field_v_04 = value; isDirty_v_04 = true; } } }
        public virtual string v_05 { get { return field_v_05; } set { if (field_v_05 != value) { field_v_05 = value; isDirty_v_05 = true; } } }
        public virtual string v_06 { get { return field_v_06; } set { if (field_v_06 != value) { field_v_06 = value; isDirty_v_06 = true; } } }
        public virtual string v_07 { get { return field_v_07; } set { if (field_v_07 != value) { field_v_07 = value; isDirty_v_07 = true; } } }
        public virtual string v_08 { get { return field_v_08; } set { if (field_v_08 != value) { field_v_08 = value; isDirty_v_08 = true; } } }
        public virtual string v_09 { get { return field_v_09; } set { if (field_v_09 != value) { field_v_09 = value; isDirty_v_09 = true; } } }
        public virtual string v_10 { get { return field_v_10; } set { if (field_v_10 != value) { field_v_10 = value; isDirty_v_10 = true; } } }
        public virtual string v_11 { get { return field_v_11; } set { if (field_v_11 != value) { field_v_11 = value; isDirty_v_11 = true; } } }
        public virtual string v_12 { get { return field_v_12; } set { if (field_v_12 != value) { field_v_12 = value; isDirty_v_12 = true; } } }
        public virtual int v_IleCzynny { get { return field_v_IleCzynny; } set { if (field_v_IleCzynny != value) { field_v_IleCzynny = value; isDirty_v_IleCzynny = true; } } }
        public virtual string v_IleCzynny_String { get { return Language.Str(v_IleCzynny, format_v_IleCzynny); } set { v_IleCzynny = Language.ValInt(value, format_v_IleCzynny); } }
        public virtual DataS_Kwota v_pomocnik_1 { get { return data_v_pomocnik_1; } }
        public virtual DataS_Kwota v_pomocnik_2 { get { return data_v_pomocnik_2; } }
        public virtual DataMiesiac v_McPref { get { return data_v_McPref; } }
        public virtual DataRok v_RokPref { get { return data_v_RokPref; } }
        public virtual DataS_Procent v_StopaBil_Pref { get { return data_v_StopaBil_Pref; } }
        public virtual DataS_Procent v_StopaPod_Pref { get { return data_v_StopaPod_Pref; } }
        public virtual bool v_jest_KRST { get { return field_v_jest_KRST; } set { if (field_v_jest_KRST != value) { field_v_jest_KRST = value; isDirty_v_jest_KRST = true; } } }
        public virtual string v_jest_KRST_String { get { return Language.Str(v_jest_KRST, format_v_jest_KRST); } set { v_jest_KRST = Language.ValBool(value, format_v_jest_KRST); } }
        public virtual bool v_jest_DSP { get { return field_v_jest_DSP; } set { if (field_v_jest_DSP != value) { field_v_jest_DSP = value; isDirty_v_jest_DSP = true; } } }
        public virtual string v_jest_DSP_String { get { return Language.Str(v_jest_DSP, format_v_jest_DSP); } set { v_jest_DSP = Language.ValBool(value, format_v_jest_DSP); } }
        public virtual bool v_jest_KASTRA_Nuniq { get { return field_v_jest_KASTRA_Nuniq; } set { if (field_v_jest_KASTRA_Nuniq != value) { field_v_jest_KASTRA_Nuniq = value; isDirty_v_jest_KASTRA_Nuniq = true; } } }
        public virtual string v_jest_KASTRA_Nuniq_String { get { return Language.Str(v_jest_KASTRA_Nuniq, format_v_jest_KASTRA_Nuniq); } set { v_jest_KASTRA_Nuniq = Language.ValBool(value, format_v_jest_KASTRA_Nuniq); } }
        public virtual bool v_jest_KASTRA_uniq { get { return field_v_jest_KASTRA_uniq; } set { if (field_v_jest_KASTRA_uniq != value) { field_v_jest_KASTRA_uniq = value; isDirty_v_jest_KASTRA_uniq = true; } } }
        public virtual string v_jest_KASTRA_uniq_String { get { return Language.Str(v_jest_KASTRA_uniq, format_v_jest_KASTRA_uniq); } set { v_jest_KASTRA_uniq = Language.ValBool(value, format_v_jest_KASTRA_uniq); } }
        public virtual bool v_jest_DOKOPER_Nuniq { get { return field_v_jest_DOKOPER_Nuniq; } set { if (field_v_jest_DOKOPER_Nuniq != value) { field_v_jest_DOKOPER_Nuniq = value; isDirty_v_jest_DOKOPER_Nuniq = true; } } }
        public virtual string v_jest_DOKOPER_Nuniq_String { get { return Language.Str(v_jest_DOKOPER_Nuniq, format_v_jest_DOKOPER_Nuniq); } set { v_jest_DOKOPER_Nuniq = Language.ValBool(value, format_v_jest_DOKOPER_Nuniq); } }
        public virtual bool vs_zapisz { get { return field_vs_zapisz; } set { if (field_vs_zapisz != value) { field_vs_zapisz = value; isDirty_vs_zapisz = true; } } }
        public virtual string vs_zapisz_String { get { return Language.Str(vs_zapisz, format_vs_zapisz); } set { vs_zapisz = Language.ValBool(value, format_vs_zapisz); } }
        public virtual bool vs_usun { get { return field_vs_usun; } set { if (field_vs_usun != value) { field_vs_usun = value; isDirty_vs_usun = true; } } }
        public virtual string vs_usun_String { get { return Language.Str(vs_usun, format_vs_usun); } set { vs_usun = Language.ValBool(value, format_vs_usun); } }
        public virtual bool vs_jeden_zaklad { get { return field_vs_jeden_zaklad; } set { if (field_vs_jeden_zaklad != value) { field_vs_jeden_zaklad = value; isDirty_vs_jeden_zaklad = true; } } }
        public virtual string vs_jeden_zaklad_String { get { return Language.Str(vs_jeden_zaklad, format_vs_jeden_zaklad); } set { vs_jeden_zaklad = Language.ValBool(value, format_vs_jeden_zaklad); } }
        public virtual bool vs_jedno_stanowisko { get { return field_vs_jedno_stanowisko; } set { if (field_vs_jedno_stanowisko != value) { field_vs_jedno_stanowisko = value; isDirty_vs_jedno_stanowisko = true; } } }
        public virtual string vs_jedno_stanowisko_String { get { return Language.Str(vs_jedno_stanowisko, format_vs_jedno_stanowisko); } set { vs_jedno_stanowisko = Language.ValBool(value, format_vs_jedno_stanowisko); } }
        public virtual bool vs_czytac_dotacje { get { return field_vs_czytac_dotacje; } set { if (field_vs_czytac_dotacje != value) { field_vs_czytac_dotacje = value; isDirty_vs_czytac_dotacje = true; } } }
        public virtual string vs_czytac_dotacje_String { get { return Language.Str(vs_czytac_dotacje, format_vs_czytac_dotacje); } set { vs_czytac_dotacje = Language.ValBool(value, format_vs_czytac_dotacje); } }
        public virtual bool vs_recz_mod_sezonu { get { return field_vs_recz_mod_sezonu; } set { if (field_vs_recz_mod_sezonu != value) { field_vs_recz_mod_sezonu = value; isDirty_vs_recz_mod_sezonu = true; } } }
        public virtual string vs_recz_mod_sezonu_String { get { return Language.Str(vs_recz_mod_sezonu, format_vs_recz_mod_sezonu); } set { vs_recz_mod_sezonu = Language.ValBool(value, format_vs_recz_mod_sezonu); } }
        public virtual bool vs_bylo_czytanie { get { return field_vs_bylo_czytanie; } set { if (field_vs_bylo_czytanie != value) { field_vs_bylo_czytanie = value; isDirty_vs_bylo_czytanie = true; } } }
        public virtual string vs_bylo_czytanie_String { get { return Language.Str(vs_bylo_czytanie, format_vs_bylo_czytanie); } set { vs_bylo_czytanie = Language.ValBool(value, format_vs_bylo_czytanie); } }
        public virtual bool vs_zablokowany { get { return field_vs_zablokowany; } set { if (field_vs_zablokowany != value) { field_vs_zablokowany = value; isDirty_vs_zablokowany = true; } } }
        public virtual string vs_zablokowany_String { get { return Language.Str(vs_zablokowany, format_vs_zablokowany); } set { vs_zablokowany = Language.ValBool(value, format_vs_zablokowany); } }
        public virtual DataCena v_SUMA_WPBrutto { get { return data_v_SUMA_WPBrutto; } }
        public virtual DataCena v_SUMA_UmPrzych { get { return data_v_SUMA_UmPrzych; } }
        public virtual string KL_F3_Usun { get { return field_KL_F3_Usun; } set { if (field_KL_F3_Usun != value) { field_KL_F3_Usun = value; isDirty_KL_F3_Usun = true; } } }
        public virtual string KL_F4_WartosciOdpis { get { return field_KL_F4_WartosciOdpis; } set { if (field_KL_F4_WartosciOdpis != value) { field_KL_F4_WartosciOdpis = value; isDirty_KL_F4_WartosciOdpis = true; } } }
        public virtual string KL_F6 { get { return field_KL_F6; } set { if (field_KL_F6 != value) { field_KL_F6 = value; isDirty_KL_F6 = true; } } }
        public virtual string KL_F7_Opis { get { return field_KL_F7_Opis; } set { if (field_KL_F7_Opis != value) { field_KL_F7_Opis = value; isDirty_KL_F7_Opis = true; } } }
        public virtual string KL_F8_Konta_MPK { get { return field_KL_F8_Konta_MPK; } set { if (field_KL_F8_Konta_MPK != value) { field_KL_F8_Konta_MPK = value; isDirty_KL_F8_Konta_MPK = true; } } }
        public virtual DataNazwa_miesiaca v_nazwa_mca { get { return data_v_nazwa_mca; } }
        public virtual bool vs_czytac_odpis_BMC { get { return field_vs_czytac_odpis_BMC; } set { if (field_vs_czytac_odpis_BMC != value) { field_vs_czytac_odpis_BMC = value; isDirty_vs_czytac_odpis_BMC = true; } } }
        public virtual string vs_czytac_odpis_BMC_String { get { return Language.Str(vs_czytac_odpis_BMC, format_vs_czytac_odpis_BMC); } set { vs_czytac_odpis_BMC = Language.ValBool(value, format_vs_czytac_odpis_BMC); } }
        public virtual bool vs_czytac_mpk { get { return field_vs_czytac_mpk; } set { if (field_vs_czytac_mpk != value) { field_vs_czytac_mpk = value; isDirty_vs_czytac_mpk = true; } } }
        public virtual string vs_czytac_mpk_String { get { return Language.Str(vs_czytac_mpk, format_vs_czytac_mpk); } set { vs_czytac_mpk = Language.ValBool(value, format_vs_czytac_mpk); } }
        public virtual DataS_Kwota v_pomkor_WPBrutto { get { return data_v_pomkor_WPBrutto; } }
        public virtual DataS_Kwota v_pomkor_UmNarast { get { return data_v_pomkor_UmNarast; } }
        public virtual DataS_Kwota v_pomkor_UmBOMM { get { return data_v_pomkor_UmBOMM; } }
        public virtual DataS_Kwota v_pomkorAmPodBOMM { get { return data_v_pomkorAmPodBOMM; } }
        public virtual DataS_Kwota v_pom_OdpisBOMM { get { return data_v_pom_OdpisBOMM; } }
        public virtual DataS_Kwota v_pomkorUmBiezRRPlusK { get { return data_v_pomkorUmBiezRRPlusK; } }
        public virtual DataS_Kwota v_pomkorAmPodRRPlusK { get { return data_v_pomkorAmPodRRPlusK; } }
        public virtual DataS_Kwota v_pomprefWPBORR { get { return data_v_pomprefWPBORR; } }
        public virtual DataS_Kwota v_pomprefUMPrzych { get { return data_v_pomprefUMPrzych; } }
        public virtual bool vs_zm_odp_Bil_ { get { return field_vs_zm_odp_Bil_; } set { if (field_vs_zm_odp_Bil_ != value) { field_vs_zm_odp_Bil_ = value; isDirty_vs_zm_odp_Bil_ = true; } } }
        public virtual string vs_zm_odp_Bil__String { get { return Language.Str(vs_zm_odp_Bil_, format_vs_zm_odp_Bil_); } set { vs_zm_odp_Bil_ = Language.ValBool(value, format_vs_zm_odp_Bil_); } }
        public virtual bool vs_zm_odp_Pod_ { get { return field_vs_zm_odp_Pod_; } set { if (field_vs_zm_odp_Pod_ != value) { field_vs_zm_odp_Pod_ = value; isDirty_vs_zm_odp_Pod_ = true; } } }
        public virtual string vs_zm_odp_Pod__String { get { return Language.Str(vs_zm_odp_Pod_, format_vs_zm_odp_Pod_); } set { vs_zm_odp_Pod_ = Language.ValBool(value, format_vs_zm_odp_Pod_); } }
        public virtual DataS_Kwota v_AmBilKorRR_pom { get { return data_v_AmBilKorRR_pom; } }
        public virtual DataS_Kwota v_AmPodKorRR_pom { get { return data_v_AmPodKorRR_pom; } }
        public virtual DataS_Kwota v_AmBilBiezRR_pom { get { return data_v_AmBilBiezRR_pom; } }
        public virtual DataS_Kwota v_AmPodBiezRR_pom { get { return data_v_AmPodBiezRR_pom; } }
        public virtual bool v_Aktywny_wydruk { get { return field_v_Aktywny_wydruk; } set { if (field_v_Aktywny_wydruk != value) { field_v_Aktywny_wydruk = value; isDirty_v_Aktywny_wydruk = true; } } }
        public virtual string v_Aktywny_wydruk_String { get { return Language.Str(v_Aktywny_wydruk, format_v_Aktywny_wydruk); } set { v_Aktywny_wydruk = Language.ValBool(value, format_v_Aktywny_wydruk); } }
        public virtual bool v_drukuj { get { return field_v_drukuj; } set { if (field_v_drukuj != value) { field_v_drukuj = value; isDirty_v_drukuj = true; } } }
        public virtual string v_drukuj_String { get { return Language.Str(v_drukuj, format_v_drukuj); } set { v_drukuj = Language.ValBool(value, format_v_drukuj); } }
        public virtual bool v_odpbranz { get { return field_v_odpbranz; } set { if (field_v_odpbranz != value) { field_v_odpbranz = value; isDirty_v_odpbranz = true; } } }
        public virtual string v_odpbranz_String { get { return Language.Str(v_odpbranz, format_v_odpbranz); } set { v_odpbranz = Language.ValBool(value, format_v_odpbranz); } }
        public virtual bool v_metpref { get { return field_v_metpref; } set { if (field_v_metpref != value) { field_v_metpref = value; isDirty_v_metpref = true; } } }
        public virtual string v_metpref_String { get { return Language.Str(v_metpref, format_v_metpref); } set { v_metpref = Language.ValBool(value, format_v_metpref); } }
        public virtual DataS_Procent v_stopapref { get { return data_v_stopapref; } }
        public virtual bool v_wczytalem_pref { get { return field_v_wczytalem_pref; } set { if (field_v_wczytalem_pref != value) { field_v_wczytalem_pref = value; isDirty_v_wczytalem_pref = true; } } }
        public virtual string v_wczytalem_pref_String { get { return Language.Str(v_wczytalem_pref, format_v_wczytalem_pref); } set { v_wczytalem_pref = Language.ValBool(value, format_v_wczytalem_pref); } }
        public virtual bool v_jest_pref { get { return field_v_jest_pref; } set { if (field_v_jest_pref != value) { field_v_jest_pref = value; isDirty_v_jest_pref = true; } } }
        public virtual string v_jest_pref_String { get { return Language.Str(v_jest_pref, format_v_jest_pref); } set { v_jest_pref = Language.ValBool(value, format_v_jest_pref); } }
        public virtual bool v_PnB { get { return field_v_PnB; } set { if (field_v_PnB != value) { field_v_PnB = value; isDirty_v_PnB = true; } } }
        public virtual string v_PnB_String { get { return Language.Str(v_PnB, format_v_PnB); } set { v_PnB = Language.ValBool(value, format_v_PnB); } }
        public virtual bool v_zerowy { get { return field_v_zerowy; } set { if (field_v_zerowy != value) { field_v_zerowy = value; isDirty_v_zerowy = true; } } }
        public virtual string v_zerowy_String { get { return Language.Str(v_zerowy, format_v_zerowy); } set { v_zerowy = Language.ValBool(value, format_v_zerowy); } }
        public virtual string vKlawiszDruk { get { return field_vKlawiszDruk; } set { if (field_vKlawiszDruk != value) { field_vKlawiszDruk = value; isDirty_vKlawiszDruk = true; } } }
        public virtual string vKlawiszOK { get { return field_vKlawiszOK; } set { if (field_vKlawiszOK != value) { field_vKlawiszOK = value; isDirty_vKlawiszOK = true; } } }
        public virtual DataTak_Nie_P vOK { get { return data_vOK; } }

        private void RegisterFields()
        {
            reflect = new FieldStack(this, true);
            data_PAR_Rok_S.Register(reflect, "PAR Rok S");
            reflect.Register("PAR GrNum", null, typeof(string), delegate { return PAR_GrNum; }, delegate(object val) { PAR_GrNum = (string)val; }, delegate(object val) { field_PAR_GrNum = (string)val; }, delegate { return isDirty_PAR_GrNum; });
            data_PAR_Nr.Register(reflect, "PAR Nr");
            data_PAR_SyDok.Register(reflect, "PAR SyDok");
            reflect.Register("PAR MODYFIKACJA DOK.", null, typeof(bool), delegate { return PAR_MODYFIKACJA_DOK_; }, delegate(object val) { PAR_MODYFIKACJA_DOK_ = (bool)val; }, delegate(object val) { field_PAR_MODYFIKACJA_DOK_ = (bool)val; }, delegate { return isDirty_PAR_MODYFIKACJA_DOK_; });
            reflect.Register("PAR Calkowity", null, typeof(bool), delegate { return PAR_Calkowity; }, delegate(object val) { PAR_Calkowity = (bool)val; }, delegate(object val) { field_PAR_Calkowity = (bool)val; }, delegate { return isDirty_PAR_Calkowity; });
            data_PAR_Rok_Wpr.Register(reflect, "PAR Rok Wpr");
            data_PAR_M_c_Wpr.Register(reflect, "PAR M-c Wpr");
            data_PAR_Rok_Dot.Register(reflect, "PAR Rok Dot");
            data_PAR_M_c_Dot.Register(reflect, "PAR M-c Dot");
            reflect.Register("PAR Przychod", null, typeof(bool), delegate { return PAR_Przychod; }, delegate(object val) { PAR_Przychod = (bool)val; }, delegate(object val) { field_PAR_Przychod = (bool)val; }, delegate { return isDirty_PAR_Przychod; });
            reflect.Register("PAR Inny dok.", null, typeof(string), delegate { return PAR_Inny_dok_; }, delegate(object val) { PAR_Inny_dok_ = (string)val; }, delegate(object val) { field_PAR_Inny_dok_ = (string)val; }, delegate { return isDirty_PAR_Inny_dok_; });
            reflect.Register("v-jest KRST      old", null, typeof(bool), delegate { return v_jest_KRST_old; }, delegate(object val) { v_jest_KRST_old = (bool)val; }, delegate(object val) { field_v_jest_KRST_old = (bool)val; }, delegate { return isDirty_v_jest_KRST_old; });
            data_v_WZOR_Rok_old.Register(reflect, "v-WZOR Rok       old");
            data_v_WZOR_M_c_old.Register(reflect, "v-WZOR M-c       old");
            data_v_WZOR_KRST_old.Register(reflect, "v-WZOR KRST      old");
            data_v_WZOR_NrInw_old.Register(reflect, "v-WZOR NrInw     old");
            reflect.Register("vs-jest rekord   old", null, typeof(bool), delegate { return vs_jest_rekord_old; }, delegate(object val) { vs_jest_rekord_old = (bool)val; }, delegate(object val) { field_vs_jest_rekord_old = (bool)val; }, delegate { return isDirty_vs_jest_rekord_old; });
            reflect.Register("vs-ale  rozchodowany", null, typeof(bool), delegate { return vs_ale_rozchodowany; }, delegate(object val) { vs_ale_rozchodowany = (bool)val; }, delegate(object val) { field_vs_ale_rozchodowany = (bool)val; }, delegate { return isDirty_vs_ale_rozchodowany; });
            data_v_data_rozchodu.Register(reflect, "v- data rozchodu");
            reflect.Register("vs-ale  ma dokumety", null, typeof(bool), delegate { return vs_ale_ma_dokumety; }, delegate(object val) { vs_ale_ma_dokumety = (bool)val; }, delegate(object val) { field_vs_ale_ma_dokumety = (bool)val; }, delegate { return isDirty_vs_ale_ma_dokumety; });
            reflect.Register("v-ilomiessez", null, typeof(int), delegate { return v_ilomiessez; }, delegate(object val) { v_ilomiessez = (int)val; }, delegate(object val) { field_v_ilomiessez = (int)val; }, delegate { return isDirty_v_ilomiessez; });
            reflect.Register("v-Nowy w dokument.", null, typeof(bool), delegate { return v_Nowy_w_dokument_; }, delegate(object val) { v_Nowy_w_dokument_ = (bool)val; }, delegate(object val) { field_v_Nowy_w_dokument_ = (bool)val; }, delegate { return isDirty_v_Nowy_w_dokument_; });
            reflect.Register("v-wzor z KASTRA", null, typeof(bool), delegate { return v_wzor_z_KASTRA; }, delegate(object val) { v_wzor_z_KASTRA = (bool)val; }, delegate(object val) { field_v_wzor_z_KASTRA = (bool)val; }, delegate { return isDirty_v_wzor_z_KASTRA; });
            data_v_rozch_w_KASTRA.Register(reflect, "v-rozch w KASTRA");
            data_v_wzor_ROK.Register(reflect, "v-wzor ROK");
            data_v_wzor_M_c.Register(reflect, "v-wzor M-c");
            reflect.Register("v-zwor KRST", null, typeof(int), delegate { return v_zwor_KRST; }, delegate(object val) { v_zwor_KRST = (int)val; }, delegate(object val) { field_v_zwor_KRST = (int)val; }, delegate { return isDirty_v_zwor_KRST; });
            data_v_wzor_NrInw.Register(reflect, "v-wzor NrInw");
            reflect.Register("v-wzor z DOKOPER", null, typeof(bool), delegate { return v_wzor_z_DOKOPER; }, delegate(object val) { v_wzor_z_DOKOPER = (bool)val; }, delegate(object val) { field_v_wzor_z_DOKOPER = (bool)val; }, delegate { return isDirty_v_wzor_z_DOKOPER; });
            data_v_rozch_w_DOKOPER.Register(reflect, "v-rozch w DOKOPER");
            reflect.Register("v-przych calk DOKOPE", null, typeof(bool), delegate { return v_przych_calk_DOKOPE; }, delegate(object val) { v_przych_calk_DOKOPE = (bool)val; }, delegate(object val) { field_v_przych_calk_DOKOPE = (bool)val; }, delegate { return isDirty_v_przych_calk_DOKOPE; });
            reflect.Register("v-inne dokumenty", null, typeof(bool), delegate { return v_inne_dokumenty; }, delegate(object val) { v_inne_dokumenty = (bool)val; }, delegate(object val) { field_v_inne_dokumenty = (bool)val; }, delegate { return isDirty_v_inne_dokumenty; });
            reflect.Register("v-wzor GrNum", null, typeof(string), delegate { return v_wzor_GrNum; }, delegate(object val) { v_wzor_GrNum = (string)val; }, delegate(object val) { field_v_wzor_GrNum = (string)val; }, delegate { return isDirty_v_wzor_GrNum; });
            data_v_wzor_NrDok.Register(reflect, "v-wzor NrDok");
            reflect.Register("v-edycja Odpis BIL", null, typeof(bool), delegate { return v_edycja_Odpis_BIL; }, delegate(object val) { v_edycja_Odpis_BIL = (bool)val; }, delegate(object val) { field_v_edycja_Odpis_BIL = (bool)val; }, delegate { return isDirty_v_edycja_Odpis_BIL; });
            reflect.Register("v-edycja Odpis POD", null, typeof(bool), delegate { return v_edycja_Odpis_POD; }, delegate(object val) { v_edycja_Odpis_POD = (bool)val; }, delegate(object val) { field_v_edycja_Odpis_POD = (bool)val; }, delegate { return isDirty_v_edycja_Odpis_POD; });
            reflect.Register("v-01", null, typeof(string), delegate { return v_01; }, delegate(object val) { v_01 = (string)val; }, delegate(object val) { field_v_01 = (string)val; }, delegate { return isDirty_v_01; });
            reflect.Register("v-02", null, typeof(string), delegate { return v_02; }, delegate(object val) { v_02 = (string)val; }, delegate(object val) { field_v_02 = (string)val; }, delegate { return isDirty_v_02; });
            reflect.Register("v-03", null, typeof(string), delegate { return v_03; }, delegate(object val) { v_03 = (string)val; }, delegate(object val) { field_v_03 = (string)val; }, delegate { return isDirty_v_03; });
            reflect.Register("v-04", null, typeof(string), delegate { return v_04; }, delegate(object val) { v_04 = (string)val; }, delegate(object val) { field_v_04 = (string)val; }, delegate { return isDirty_v_04; });
            reflect.Register("v-05", null, typeof(string), delegate { return v_05; }, delegate(object val) { v_05 = (string)val; }, delegate(object val) { field_v_05 = (string)val; }, delegate { return isDirty_v_05; });
            reflect.Register("v-06", null, typeof(string), delegate { return v_06; }, delegate(object val) { v_06 = (string)val; }, delegate(object val) { field_v_06 = (string)val; }, delegate { return isDirty_v_06; });
            reflect.Register("v-07", null, typeof(string), delegate { return v_07; }, delegate(object val) { v_07 = (string)val; }, delegate(object val) { field_v_07 = (string)val; }, delegate { return isDirty_v_07; });
            reflect.Register("v-08", null, typeof(string), delegate { return v_08; }, delegate(object val) { v_08 = (string)val; }, delegate(object val) { field_v_08 = (string)val; }, delegate { return isDirty_v_08; });
            reflect.Register("v-09", null, typeof(string), delegate { return v_09; }, delegate(object val) { v_09 = (string)val; }, delegate(object val) { field_v_09 = (string)val; }, delegate { return isDirty_v_09; });
            reflect.Register("v-10", null, typeof(string), delegate { return v_10; }, delegate(object val) { v_10 = (string)val; }, delegate(object val) { field_v_10 = (string)val; }, delegate { return isDirty_v_10; });
            reflect.Register("v-11", null, typeof(string), delegate { return v_11; }, delegate(object val) { v_11 = (string)val; }, delegate(object val) { field_v_11 = (string)val; }, delegate { return isDirty_v_11; });
            reflect.Register("v-12", null, typeof(string), delegate { return v_12; }, delegate(object val) { v_12 = (string)val; }, delegate(object val) { field_v_12 = (string)val; }, delegate { return isDirty_v_12; });
            reflect.Register("v-IleCzynny", null, typeof(int), delegate { return v_IleCzynny; }, delegate(object val) { v_IleCzynny = (int)val; }, delegate(object val) { field_v_IleCzynny = (int)val; }, delegate { return isDirty_v_IleCzynny; });
            data_v_pomocnik_1.Register(reflect, "v-pomocnik 1");
            data_v_pomocnik_2.Register(reflect, "v-pomocnik 2");
            data_v_McPref.Register(reflect, "v-McPref");
            data_v_RokPref.Register(reflect, "v-RokPref");
            data_v_StopaBil_Pref.Register(reflect, "v-StopaBil Pref");
            data_v_StopaPod_Pref.Register(reflect, "v-StopaPod Pref");
            reflect.Register("v-jest KRST", null, typeof(bool), delegate { return v_jest_KRST; }, delegate(object val) { v_jest_KRST = (bool)val; }, delegate(object val) { field_v_jest_KRST = (bool)val; }, delegate { return isDirty_v_jest_KRST; });
            reflect.Register("v-jest DSP", null, typeof(bool), delegate { return v_jest_DSP; }, delegate(object val) { v_jest_DSP = (bool)val; }, delegate(object val) { field_v_jest_DSP = (bool)val; }, delegate { return isDirty_v_jest_DSP; });
            reflect.Register("v-jest KASTRA  Nuniq", null, typeof(bool), delegate { return v_jest_KASTRA_Nuniq; }, delegate(object val) { v_jest_KASTRA_Nuniq = (bool)val; }, delegate(object val) { field_v_jest_KASTRA_Nuniq = (bool)val; }, delegate { return isDirty_v_jest_KASTRA_Nuniq; });
            reflect.Register("v-jest KASTRA   uniq", null, typeof(bool), delegate { return v_jest_KASTRA_uniq; }, delegate(object val) { v_jest_KASTRA_uniq = (bool)val; }, delegate(object val) { field_v_jest_KASTRA_uniq = (bool)val; }, delegate { return isDirty_v_jest_KASTRA_uniq; });
            reflect.Register("v-jest DOKOPER Nuniq", null, typeof(bool), delegate { return v_jest_DOKOPER_Nuniq; }, delegate(object val) { v_jest_DOKOPER_Nuniq = (bool)val; }, delegate(object val) { field_v_jest_DOKOPER_Nuniq = (bool)val; }, delegate { return isDirty_v_jest_DOKOPER_Nuniq; });
            reflect.Register("vs-zapisz", null, typeof(bool), delegate { return vs_zapisz; }, delegate(object val) { vs_zapisz = (bool)val; }, delegate(object val) { field_vs_zapisz = (bool)val; }, delegate { return isDirty_vs_zapisz; });
            reflect.Register("vs-usun", null, typeof(bool), delegate { return vs_usun; }, delegate(object val) { vs_usun = (bool)val; }, delegate(object val) { field_vs_usun = (bool)val; }, delegate { return isDirty_vs_usun; });
            reflect.Register("vs-jeden zaklad", null, typeof(bool), delegate { return vs_jeden_zaklad; }, delegate(object val) { vs_jeden_zaklad = (bool)val; }, delegate(object val) { field_vs_jeden_zaklad = (bool)val; }, delegate { return isDirty_vs_jeden_zaklad; });
            reflect.Register("vs-jedno stanowisko", null, typeof(bool), delegate { return vs_jedno_stanowisko; }, delegate(object val) { vs_jedno_stanowisko = (bool)val; }, delegate(object val) { field_vs_jedno_stanowisko = (bool)val; }, delegate { return isDirty_vs_jedno_stanowisko; });
            reflect.Register("vs-czytac dotacje", null, typeof(bool), delegate { return vs_czytac_dotacje; }, delegate(object val) { vs_czytac_dotacje = (bool)val; }, delegate(object val) { field_vs_czytac_dotacje = (bool)val; }, delegate { return isDirty_vs_czytac_dotacje; });
            reflect.Register("vs-recz.mod.sezonu", null, typeof(bool), delegate { return vs_recz_mod_sezonu; }, delegate(object val) { vs_recz_mod_sezonu = (bool)val; }, delegate(object val) { field_vs_recz_mod_sezonu = (bool)val; }, delegate { return isDirty_vs_recz_mod_sezonu; });
            reflect.Register("vs-bylo czytanie", null, typeof(bool), delegate { return vs_bylo_czytanie; }, delegate(object val) { vs_bylo_czytanie = (bool)val; }, delegate(object val) { field_vs_bylo_czytanie = (bool)val; }, delegate { return isDirty_vs_bylo_czytanie; });
            reflect.Register("vs-zablokowany", null, typeof(bool), delegate { return vs_zablokowany; }, delegate(object val) { vs_zablokowany = (bool)val; }, delegate(object val) { field_vs_zablokowany = (bool)val; }, delegate { return isDirty_vs_zablokowany; });
            data_v_SUMA_WPBrutto.Register(reflect, "v-SUMA WPBrutto");
            data_v_SUMA_UmPrzych.Register(reflect, "v-SUMA UmPrzych");
            reflect.Register("KL-F3 Usun", null, typeof(string), delegate { return KL_F3_Usun; }, delegate(object val) { KL_F3_Usun = (string)val; }, delegate(object val) { field_KL_F3_Usun = (string)val; }, delegate { return isDirty_KL_F3_Usun; });
            reflect.Register("KL-F4 Wartości/Odpis", null, typeof(string), delegate { return KL_F4_WartosciOdpis; }, delegate(object val) { KL_F4_WartosciOdpis = (string)val; }, delegate(object val) { field_KL_F4_WartosciOdpis = (string)val; }, delegate { return isDirty_KL_F4_WartosciOdpis; });
            reflect.Register("KL F6", null, typeof(string), delegate { return KL_F6; }, delegate(object val) { KL_F6 = (string)val; }, delegate(object val) { field_KL_F6 = (string)val; }, delegate { return isDirty_KL_F6; });
            reflect.Register("KL-F7 Opis", null, typeof(string), delegate { return KL_F7_Opis; }, delegate(object val) { KL_F7_Opis = (string)val; }, delegate(object val) { field_KL_F7_Opis = (string)val; }, delegate { return isDirty_KL_F7_Opis; });
            reflect.Register("KL-F8 Konta MPK", null, typeof(string), delegate { return KL_F8_Konta_MPK; }, delegate(object val) { KL_F8_Konta_MPK = (string)val; }, delegate(object val) { field_KL_F8_Konta_MPK = (string)val; }, delegate { return isDirty_KL_F8_Konta_MPK; });
            data_v_nazwa_mca.Register(reflect, "v-nazwa mca");
            reflect.Register("vs-czytac odpis BMC", null, typeof(bool), delegate { return vs_czytac_odpis_BMC; }, delegate(object val) { vs_czytac_odpis_BMC = (bool)val; }, delegate(object val) { field_vs_czytac_odpis_BMC = (bool)val; }, delegate { return isDirty_vs_czytac_odpis_BMC; });
            reflect.Register("vs-czytac mpk", null, typeof(bool), delegate { return vs_czytac_mpk; }, delegate(object val) { vs_czytac_mpk = (bool)val; }, delegate(object val) { field_vs_czytac_mpk = (bool)val; }, delegate { return isDirty_vs_czytac_mpk; });
            data_v_pomkor_WPBrutto.Register(reflect, "v-pom(kor) WPBrutto");
            data_v_pomkor_UmNarast.Register(reflect, "v-pom(kor) UmNarast");
            data_v_pomkor_UmBOMM.Register(reflect, "v-pom(kor) UmBOMM");
            data_v_pomkorAmPodBOMM.Register(reflect, "v-pom(kor)AmPodBOMM");
            data_v_pom_OdpisBOMM.Register(reflect, "v-pom-OdpisBOMM");
            data_v_pomkorUmBiezRRPlusK.Register(reflect, "v-pom(kor)UmBiezRR+K");
            data_v_pomkorAmPodRRPlusK.Register(reflect, "v-pom(kor)AmPodRR+K");
            data_v_pomprefWPBORR.Register(reflect, "v-pom(pref)WPBORR");
            data_v_pomprefUMPrzych.Register(reflect, "v-pom(pref)UMPrzych");
            reflect.Register("vs-zm.odp.Bil.", null, typeof(bool), delegate { return vs_zm_odp_Bil_; }, delegate(object val) { vs_zm_odp_Bil_ = (bool)val; }, delegate(object val) { field_vs_zm_odp_Bil_ = (bool)val; }, delegate { return isDirty_vs_zm_odp_Bil_; });
            reflect.Register("vs-zm.odp.Pod.", null, typeof(bool), delegate { return vs_zm_odp_Pod_; }, delegate(object val) { vs_zm_odp_Pod_ = (bool)val; }, delegate(object val) { field_vs_zm_odp_Pod_ = (bool)val; }, delegate { return isDirty_vs_zm_odp_Pod_; });
            data_v_AmBilKorRR_pom.Register(reflect, "v-AmBilKorRR-pom");
            data_v_AmPodKorRR_pom.Register(reflect, "v-AmPodKorRR-pom");
            data_v_AmBilBiezRR_pom.Register(reflect, "v-AmBilBiezRR-pom");
            data_v_AmPodBiezRR_pom.Register(reflect, "v-AmPodBiezRR-pom");
            reflect.Register("v-Aktywny wydruk", null, typeof(bool), delegate { return v_Aktywny_wydruk; }, delegate(object val) { v_Aktywny_wydruk = (bool)val; }, delegate(object val) { field_v_Aktywny_wydruk = (bool)val; }, delegate { return isDirty_v_Aktywny_wydruk; });
            reflect.Register("v-drukuj", null, typeof(bool), delegate { return v_drukuj; }, delegate(object val) { v_drukuj = (bool)val; }, delegate(object val) { field_v_drukuj = (bool)val; }, delegate { return isDirty_v_drukuj; });
            reflect.Register("v-odpbranz", null, typeof(bool), delegate { return v_odpbranz; }, delegate(object val) { v_odpbranz = (bool)val; }, delegate(object val) { field_v_odpbranz = (bool)val; }, delegate { return isDirty_v_odpbranz; });
            reflect.Register("v-metpref", null, typeof(bool), delegate { return v_metpref; }, delegate(object val) { v_metpref = (bool)val; }, delegate(object val) { field_v_metpref = (bool)val; }, delegate { return isDirty_v_metpref; });
            data_v_stopapref.Register(reflect, "v-stopapref");
            reflect.Register("v-wczytalem pref", null, typeof(bool), delegate { return v_wczytalem_pref; }, delegate(object val) { v_wczytalem_pref = (bool)val; }, delegate(object val) { field_v_wczytalem_pref = (bool)val; }, delegate { return isDirty_v_wczytalem_pref; });
            reflect.Register("v-jest pref", null, typeof(bool), delegate { return v_jest_pref; }, delegate(object val) { v_jest_pref = (bool)val; }, delegate(object val) { field_v_jest_pref = (bool)val; }, delegate { return isDirty_v_jest_pref; });
            reflect.Register("v-PnB", null, typeof(bool), delegate { return v_PnB; }, delegate(object val) { v_PnB = (bool)val; }, delegate(object val) { field_v_PnB = (bool)val; }, delegate { return isDirty_v_PnB; });
            reflect.Register("v-zerowy", null, typeof(bool), delegate { return v_zerowy; }, delegate(object val) { v_zerowy = (bool)val; }, delegate(object val) { field_v_zerowy = (bool)val; }, delegate { return isDirty_v_zerowy; });
            reflect.Register("vKlawiszDruk", null, typeof(string), delegate { return vKlawiszDruk; }, delegate(object val) { vKlawiszDruk = (string)val; }, delegate(object val) { field_vKlawiszDruk = (string)val; }, delegate { return isDirty_vKlawiszDruk; });
            reflect.Register("vKlawiszOK", null, typeof(string), delegate { return vKlawiszOK; }, delegate(object val) { vKlawiszOK = (string)val; }, delegate(object val) { field_vKlawiszOK = (string)val; }, delegate { return isDirty_vKlawiszOK; });
            data_vOK.Register(reflect, "vOK");
        }

        public static P_Edycja_Zmiany_odpisu_DOK Provide(object parentControl)
        {
            return new P_Edycja_Zmiany_odpisu_DOK(parentControl);
        }

        /// <summary>Piece 9's TaskInitialize: whether documents are printed, and the PnB parameter.</summary>
        private void TaskInitialize()
        {
            executionControl.BindControls = false;
            ProgPlusCzy_Wydruk_Dokum_AktywPROC = ClassRepository.Repository.Provide<IPlusCzy_Wydruk_Dokum_AktywPROC>(this);
            ProgPlusCzy_Wydruk_Dokum_AktywPROC.Run(v_Aktywny_wydruk);
            v_Aktywny_wydruk = ProgPlusCzy_Wydruk_Dokum_AktywPROC.RET_Aktywne;
            ProgPlusDaj_parametr_PnB_proc = ClassRepository.Repository.Provide<IPlusDaj_parametr_PnB_proc>(this);
            ProgPlusDaj_parametr_PnB_proc.Run(v_PnB);
            v_PnB = ProgPlusDaj_parametr_PnB_proc.RET_PnB;
            executionControl.BindControls = true;
        }

        public virtual void Run()
        {
            executionControl = new ExecutionControl('M', false, false, true, false);
            FormStack.Stack.Add(executionControl);
            TaskInitialize();
            Terminate();
            FormStack.Stack.Remove(executionControl);
        }

        /// <summary>
        /// Piece 10's Run with parameters: a null nullable argument leaves its field as it is, the
        /// strings always go through Language.ZeroStr with the field's format.
        /// </summary>
        public virtual void Run(int? ParamPAR_Rok_S, string ParamPAR_GrNum, int? ParamPAR_Nr, string ParamPAR_SyDok, bool? ParamPAR_MODYFIKACJA_DOK_, bool? ParamPAR_Calkowity, int? ParamPAR_Rok_Wpr, int? ParamPAR_M_c_Wpr, int? ParamPAR_Rok_Dot, int? ParamPAR_M_c_Dot, bool? ParamPAR_Przychod, string ParamPAR_Inny_dok_)
        {
            if (ParamPAR_Rok_S.HasValue)
                PAR_Rok_S.field_Rok = ParamPAR_Rok_S.Value;
            field_PAR_GrNum = Language.ZeroStr(ParamPAR_GrNum, format_PAR_GrNum);
            if (ParamPAR_Nr.HasValue)
                PAR_Nr.field_NR_dokumentu = ParamPAR_Nr.Value;
            PAR_SyDok.field_SY_dokumentu_Z = Language.ZeroStr(ParamPAR_SyDok, PAR_SyDok.FormatSY_dokumentu_Z);
            if (ParamPAR_MODYFIKACJA_DOK_.HasValue)
                field_PAR_MODYFIKACJA_DOK_ = ParamPAR_MODYFIKACJA_DOK_.Value;
            if (ParamPAR_Calkowity.HasValue)
                field_PAR_Calkowity = ParamPAR_Calkowity.Value;
            if (ParamPAR_Rok_Wpr.HasValue)
                PAR_Rok_Wpr.field_Rok = ParamPAR_Rok_Wpr.Value;
            if (ParamPAR_M_c_Wpr.HasValue)
                PAR_M_c_Wpr.field_Miesiac = ParamPAR_M_c_Wpr.Value;
            if (ParamPAR_Rok_Dot.HasValue)
                PAR_Rok_Dot.field_Rok = ParamPAR_Rok_Dot.Value;
            if (ParamPAR_M_c_Dot.HasValue)
                PAR_M_c_Dot.field_Miesiac = ParamPAR_M_c_Dot.Value;
            if (ParamPAR_Przychod.HasValue)
                field_PAR_Przychod = ParamPAR_Przychod.Value;
            field_PAR_Inny_dok_ = Language.ZeroStr(ParamPAR_Inny_dok_, format_PAR_Inny_dok_);
            Run();
        }

        public virtual void Terminate()
        {
            if (ProgPlusCzy_Wydruk_Dokum_AktywPROC != null)
                ProgPlusCzy_Wydruk_Dokum_AktywPROC.Terminate();
            if (ProgPlusDaj_parametr_PnB_proc != null)
                ProgPlusDaj_parametr_PnB_proc.Terminate();
            CloseForm();
        }

        public virtual void CloseForm()
        {
            if (ProgPlusCzy_Wydruk_Dokum_AktywPROC != null)
                ProgPlusCzy_Wydruk_Dokum_AktywPROC.CloseForm();
            if (ProgPlusDaj_parametr_PnB_proc != null)
                ProgPlusDaj_parametr_PnB_proc.CloseForm();
        }

        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            if (ProgPlusCzy_Wydruk_Dokum_AktywPROC != null)
                ProgPlusCzy_Wydruk_Dokum_AktywPROC.ProcessKeys(sendKeyBack);
            if (ProgPlusDaj_parametr_PnB_proc != null)
                ProgPlusDaj_parametr_PnB_proc.ProcessKeys(sendKeyBack);
            return false;
        }
    }
}
