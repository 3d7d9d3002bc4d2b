/*
 * Runs one row of a grid that shows and edits a single record: InitializeData fills the row's 93
 * editors from Table's record and locks them in select mode, SelectRow switches the border style
 * of the row's labels, and each editor has an Enter and a Validated handler. The Enter handler
 * makes the editor CurrentControl of parentTask's ExecutionControl and may reset the status
 * message. The Validated handler copies a user change into parentTask's record, updates
 * PreviousControl and CurrentControl and calls ExecuteFlow. The row holds no data of its own
 * beyond RowNumber; everything goes through the Table property, so Table has to be set before the
 * row is filled, selected or focused.
 */
namespace ZenteNor.iImport_1_79
{
    using System;
    using System.Windows.Forms;
    using KMPRuntime;
    using KMPRuntime.Flow;
    using KMPRuntime.Lang;
    using KMPRuntime.UI;

    /// <summary>
    /// The declaring part of the grid row Browse_ROB_DokOper_DzienikTableRow, which none of its pieces holds: what its pieces use but do not declare or write (its editors and border labels as its InitializeComponent pieces create them, its place in the grid, the data loading and selection of the row, the handlers its pieces hook up),
    /// written as the folder's other grid rows are.
    /// </summary>
    public partial class Browse_ROB_DokOper_DzienikTableRow : UserControl
    {
        /// <summary>
        /// Builds the child controls only; Table is still null afterwards, so it must be assigned
        /// before InitializeData, SelectRow or any editor event runs, or those throw
        /// NullReferenceException.
        /// </summary>
        public Browse_ROB_DokOper_DzienikTableRow() : base()
        {
            InitializeComponent();
        }

        /// <summary> The number of the row in the table </summary>
        public int RowNumber;

        /// <summary>
        /// Backing field of Table; null until Table is assigned.
        /// </summary>
        private Browse_ROB_DokOper_DzienikTable parentTable;

        /// <summary>
        /// Virtual, so a derived row can supply its table differently; every data access and every
        /// parentTask lookup in this row goes through it.
        /// </summary>
        public virtual Browse_ROB_DokOper_DzienikTable Table
        {
            get { return parentTable; }
            set { parentTable = value; }
        }

        /// <summary>
        /// Re-reads Table.parentTask on every use, so the row always reaches the task of its
        /// current table; with Table null each use throws NullReferenceException.
        /// </summary>
        private Browse_ROB_DokOper_Dzienik_1 parentTask
        {
            get { return this.Table.parentTask; }
        }

        /// <summary>
        /// 93 numbered border labels, 187 to 279, plus borderLabelTop and borderLabelBottom;
        /// SelectRow sets all 95 to the same style, so a new label has to be added to both of its
        /// branches.
        /// </summary>
        private Label borderLabel243;
        private Label borderLabel244;
        private Label borderLabel245;
        private Label borderLabel246;
        private Label borderLabel247;
        private Label borderLabel248;
        private Label borderLabel249;
        private Label borderLabel250;
        private Label borderLabel251;
        private Label borderLabel252;
        private Label borderLabel253;
        private Label borderLabel254;
        private Label borderLabel255;
        private Label borderLabel256;
        private Label borderLabel257;
        private Label borderLabel258;
        private Label borderLabel259;
        private Label borderLabel260;
        private Label borderLabel261;
        private Label borderLabel262;
        private Label borderLabel263;
        private Label borderLabel264;
        private Label borderLabel265;
        private Label borderLabel266;
        private Label borderLabel267;
        private Label borderLabel268;
        private Label borderLabel269;
        private Label borderLabel270;
        private Label borderLabel271;
        private Label borderLabel272;
        private Label borderLabel273;
        private Label borderLabel274;
        private Label borderLabel275;
        private Label borderLabel276;
        private Label borderLabel277;
        private Label borderLabel278;
        private Label borderLabel279;
        private Label borderLabelTop;
        private Label borderLabelBottom;
        private Label borderLabel187;
        private Label borderLabel188;
        private Label borderLabel189;
        private Label borderLabel190;
        private Label borderLabel191;
        private Label borderLabel192;
        private Label borderLabel193;
        private Label borderLabel194;
        private Label borderLabel195;
        private Label borderLabel196;
        private Label borderLabel197;
        private Label borderLabel198;
        private Label borderLabel199;
        private Label borderLabel200;
        private Label borderLabel201;
        private Label borderLabel202;
        private Label borderLabel203;
        private Label borderLabel204;
        private Label borderLabel205;
        private Label borderLabel206;
        private Label borderLabel207;
        private Label borderLabel208;
        private Label borderLabel209;
        private Label borderLabel210;
        private Label borderLabel211;
        private Label borderLabel212;
        private Label borderLabel213;
        private Label borderLabel214;
        private Label borderLabel215;
        private Label borderLabel216;
        private Label borderLabel217;
        private Label borderLabel218;
        private Label borderLabel219;
        private Label borderLabel220;
        private Label borderLabel221;
        private Label borderLabel222;
        private Label borderLabel223;
        private Label borderLabel224;
        private Label borderLabel225;
        private Label borderLabel226;
        private Label borderLabel227;
        private Label borderLabel228;
        private Label borderLabel229;
        private Label borderLabel230;
        private Label borderLabel231;
        private Label borderLabel232;
        private Label borderLabel233;
        private Label borderLabel234;
        private Label borderLabel235;
        private Label borderLabel236;
        private Label borderLabel237;
        private Label borderLabel238;
        private Label borderLabel239;
        private Label borderLabel240;
        private Label borderLabel241;
        private Label borderLabel242;
        /// <summary>
        /// One public editor per field, 93 in all: NumberEditor for numbers, TextEditor for texts
        /// and yes/no strings, DateEditor for dates. Each appears once in InitializeData and has an
        /// Enter and a Validated handler below, so a new field needs all three places.
        /// </summary>
        public NumberEditor EdittableROB_DokOper_Dzienik_Rok_Rok;
        public NumberEditor EdittableROB_DokOper_Dzienik_Mies_Miesiac;
        public TextEditor EdittableROB_DokOper_Dzienik_SyDok_SY_dokumentu_Z;
        public TextEditor EdittableROB_DokOper_Dzienik_GrDok;
        public TextEditor EdittableROB_DokOper_Dzienik_SyOper_SySlownik;
        public NumberEditor EdittableROB_DokOper_Dzienik_NRDokumentu_NR_dokumentu;
        public TextEditor EdittableROB_DokOper_Dzienik_GrpNum;
        public NumberEditor EdittableROB_DokOper_Dzienik_RokS_Rok;
        public DateEditor EdittableROB_DokOper_Dzienik_DzSyst;
        public DateEditor EdittableROB_DokOper_Dzienik_DzWyst;
        public DateEditor EdittableROB_DokOper_Dzienik_DzReal;
        public DateEditor EdittableROB_DokOper_Dzienik_DzEksl;
        public DateEditor EdittableROB_DokOper_Dzienik_DzZakup;
        public NumberEditor EdittableROB_DokOper_Dzienik_KRST_KRST;
        public TextEditor EdittableROB_DokOper_Dzienik_DSP_DSP;
        public TextEditor EdittableROB_DokOper_Dzienik_NrInw_S_Indeks;
        public TextEditor EdittableROB_DokOper_Dzienik_Nazwa_NZ_asortymentu;
        public NumberEditor EdittableROB_DokOper_Dzienik_SyZak_SY_zakladu_Z;
        public NumberEditor EdittableROB_DokOper_Dzienik_SyStan_Konto_anal_;
        public NumberEditor EdittableROB_DokOper_Dzienik_SyMod_Konto_anal_;
        public TextEditor EdittableROB_DokOper_Dzienik_LiczUmAm_S_Wsk_nalicz_amo;
        public TextEditor EdittableROB_DokOper_Dzienik_RachBilPod_S_Amort_podat_;
        public TextEditor EdittableROB_DokOper_Dzienik_MetodaBil_S_Metoda_amorty;
        public TextEditor EdittableROB_DokOper_Dzienik_MetodaPod_S_Metoda_amorty;
        public TextEditor EdittableROB_DokOper_Dzienik_StopaUstBil_Tak_Nie_P;
        public TextEditor EdittableROB_DokOper_Dzienik_StopaUstPod_Tak_Nie_P;
        public NumberEditor EdittableROB_DokOper_Dzienik_StopaBil_S_Procent;
        public NumberEditor EdittableROB_DokOper_Dzienik_StopaPod_S_Procent;
        public NumberEditor EdittableROB_DokOper_Dzienik_WspPodwBil_S_Procent;
        public NumberEditor EdittableROB_DokOper_Dzienik_WspPodwPod_S_Procent;
        public NumberEditor EdittableROB_DokOper_Dzienik_WspSkupNkup_S_Procent;
        public TextEditor EdittableROB_DokOper_Dzienik_OdpisBmcBil_Tak_Nie_P;
        public TextEditor EdittableROB_DokOper_Dzienik_OdpisBpcPod_Tak_Nie_P;
        public TextEditor EdittableROB_DokOper_Dzienik_BlokadaBil_Tak_Nie_P;
        public TextEditor EdittableROB_DokOper_Dzienik_BlokadaPod_Tak_Nie_P;
        public TextEditor EdittableROB_DokOper_Dzienik_Sezon_Tak_Nie_P;
        public TextEditor EdittableROB_DokOper_Dzienik_MiesSezon;
        public NumberEditor EdittableROB_DokOper_Dzienik_OdpisBil_S_Kwota;
        public NumberEditor EdittableROB_DokOper_Dzienik_OdpisPod_S_Kwota;
        public NumberEditor EdittableROB_DokOper_Dzienik_WPBrutto_S_Kwota;
        public NumberEditor EdittableROB_DokOper_Dzienik_UmPrzych_S_Kwota;
        public NumberEditor EdittableROB_DokOper_Dzienik_UmRozch_S_Kwota;
        public NumberEditor EdittableROB_DokOper_Dzienik_UmBiez_S_Kwota;
        public NumberEditor EdittableROB_DokOper_Dzienik_UmKor_S_Kwota;
        public NumberEditor EdittableROB_DokOper_Dzienik_UmNarast_S_Kwota;
        public NumberEditor EdittableROB_DokOper_Dzienik_AmBilBiez_S_Kwota;
        public NumberEditor EdittableROB_DokOper_Dzienik_AmBilKor_S_Kwota;
        public NumberEditor EdittableROB_DokOper_Dzienik_AmPodBiez_S_Kwota;
        public NumberEditor EdittableROB_DokOper_Dzienik_AmPodKor_S_Kwota;
        public NumberEditor EdittableROB_DokOper_Dzienik_AmNKUP_S_Kwota;
        public NumberEditor EdittableROB_DokOper_Dzienik_DotacjaNKUP_S_Kwota;
        public NumberEditor EdittableROB_DokOper_Dzienik_UlgaInw_S_Kwota;
        public NumberEditor EdittableROB_DokOper_Dzienik_WarUlepsz_S_Kwota;
        public TextEditor EdittableROB_DokOper_Dzienik_SyRoMaj_SySlownik;
        public TextEditor EdittableROB_DokOper_Dzienik_SyGrRoMaj_SySlownik;
        public TextEditor EdittableROB_DokOper_Dzienik_SyGoWy_SySlownik;
        public TextEditor EdittableROB_DokOper_Dzienik_SyDotac_SySlownik;
        public TextEditor EdittableROB_DokOper_Dzienik_SyRodzDz_SySlownik;
        public TextEditor EdittableROB_DokOper_Dzienik_SyRodzWNP_SySlownik;
        public TextEditor EdittableROB_DokOper_Dzienik_SyGrWNP_SySlownik;
        public TextEditor EdittableROB_DokOper_Dzienik_SyTyp_SySlownik;
        public NumberEditor EdittableROB_DokOper_Dzienik_SyDostaw_Konto_anal_;
        public TextEditor EdittableROB_DokOper_Dzienik_WskPrzychCa_Tak_Nie_P;
        public TextEditor EdittableROB_DokOper_Dzienik_WskPrzychCz_Tak_Nie_P;
        public TextEditor EdittableROB_DokOper_Dzienik_WskRozchCa_Tak_Nie_P;
        public TextEditor EdittableROB_DokOper_Dzienik_WskRozchCz_Tak_Nie_P;
        public TextEditor EdittableROB_DokOper_Dzienik_WskPrzerzutu_Tak_Nie_P;
        public TextEditor EdittableROB_DokOper_Dzienik_WskLaczenia_Tak_Nie_P;
        public TextEditor EdittableROB_DokOper_Dzienik_WskPodzialu_Tak_Nie_P;
        public TextEditor EdittableROB_DokOper_Dzienik_WskZmianKRST_Tak_Nie_P;
        public TextEditor EdittableROB_DokOper_Dzienik_WskUzywania_Tak_Nie_P;
        public TextEditor EdittableROB_DokOper_Dzienik_WskUlepszania_Tak_Nie_P;
        public TextEditor EdittableROB_DokOper_Dzienik_WskWNP_Tak_Nie_P;
        public TextEditor EdittableROB_DokOper_Dzienik_WskModOdpisu_Tak_Nie_P;
        public NumberEditor EdittableROB_DokOper_Dzienik_RokProd_Rok;
        public NumberEditor EdittableROB_DokOper_Dzienik_MiesProd_Miesiac;
        public TextEditor EdittableROB_DokOper_Dzienik_NrFabr_NrFabr;
        public TextEditor EdittableROB_DokOper_Dzienik_Tresc1_NrFabr;
        public TextEditor EdittableROB_DokOper_Dzienik_Tresc2_NrFabr;
        public NumberEditor EdittableROB_DokOper_Dzienik_LpDz_Nr_kolejny;
        public NumberEditor EdittableROB_DokOper_Dzienik_PartKRST_KRST;
        public TextEditor EdittableROB_DokOper_Dzienik_PartDSP_DSP;
        public TextEditor EdittableROB_DokOper_Dzienik_PartNrInw_S_Indeks;
        public NumberEditor EdittableROB_DokOper_Dzienik_PartSyZak_SY_zakladu_Z;
        public NumberEditor EdittableROB_DokOper_Dzienik_PartSyStan_Konto_anal_;
        public NumberEditor EdittableROB_DokOper_Dzienik_PartSyMod_Konto_anal_;
        public NumberEditor EdittableROB_DokOper_Dzienik_IloCzSklad_NrCzSkl;
        public TextEditor EdittableROB_DokOper_Dzienik_PrzeTran_Tak_Nie_P;
        public TextEditor EdittableROB_DokOper_Dzienik_Koment_Tresc;
        public TextEditor EdittableROB_DokOper_Dzienik_P1ok;
        public TextEditor EdittableROB_DokOper_Dzienik_P2ok;
        public NumberEditor EdittableROB_DokOper_Dzienik_RokDot_Rok;
        public NumberEditor EdittableROB_DokOper_Dzienik_McDot_Miesiac;

        /// <summary>Shows the fields of data row RowNumber in the row, or hides the row past the last one.</summary>
        public virtual void InitializeData(int RowNumber)
        {
            // DataInitialize decides: on true all 93 editors are filled and the row is shown, on
            // false the row is only hidden and its editors keep whatever they last showed.
            if (this.Table.DataInitialize(RowNumber))
            {
                // Every editor gets ReadOnly from IsSelectMode before its value; in select mode
                // all are locked, and each Validated handler, which requires !ReadOnly, then
                // copies nothing back.
                EdittableROB_DokOper_Dzienik_Rok_Rok.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                // Whole-number fields are widened to decimal for NumberEditor and narrowed back
                // with (int) in the Validated handler: 5 shows as 5, and an edit to 5.8 returns as
                // 5.
                EdittableROB_DokOper_Dzienik_Rok_Rok.SetValueIfDifferent((decimal)this.Table.tableROB_DokOper_Dzienik.Rok.Rok);
                EdittableROB_DokOper_Dzienik_Mies_Miesiac.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                EdittableROB_DokOper_Dzienik_Mies_Miesiac.SetValueIfDifferent((decimal)this.Table.tableROB_DokOper_Dzienik.Mies.Miesiac);
                EdittableROB_DokOper_Dzienik_SyDok_SY_dokumentu_Z.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                // Text fields use SetTextIfDifferent and read the member named after the field,
                // here SY_dokumentu_Z of SyDok.
                EdittableROB_DokOper_Dzienik_SyDok_SY_dokumentu_Z.SetTextIfDifferent(this.Table.tableROB_DokOper_Dzienik.SyDok.SY_dokumentu_Z);
                EdittableROB_DokOper_Dzienik_GrDok.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                // GrDok is a text member of the record itself, not a nested field, and goes to the
                // editor as it is.
                EdittableROB_DokOper_Dzienik_GrDok.SetTextIfDifferent(this.Table.tableROB_DokOper_Dzienik.GrDok);
                EdittableROB_DokOper_Dzienik_SyOper_SySlownik.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                EdittableROB_DokOper_Dzienik_SyOper_SySlownik.SetTextIfDifferent(this.Table.tableROB_DokOper_Dzienik.SyOper.SySlownik);
                EdittableROB_DokOper_Dzienik_NRDokumentu_NR_dokumentu.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                EdittableROB_DokOper_Dzienik_NRDokumentu_NR_dokumentu.SetValueIfDifferent((decimal)this.Table.tableROB_DokOper_Dzienik.NRDokumentu.NR_dokumentu);
                EdittableROB_DokOper_Dzienik_GrpNum.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                EdittableROB_DokOper_Dzienik_GrpNum.SetTextIfDifferent(this.Table.tableROB_DokOper_Dzienik.GrpNum);
                EdittableROB_DokOper_Dzienik_RokS_Rok.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                EdittableROB_DokOper_Dzienik_RokS_Rok.SetValueIfDifferent((decimal)this.Table.tableROB_DokOper_Dzienik.RokS.Rok);
                EdittableROB_DokOper_Dzienik_DzSyst.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                // Dates reach the DateEditor unconverted; DzWyst, DzReal, DzEksl and DzZakup below
                // are handled the same way.
                EdittableROB_DokOper_Dzienik_DzSyst.SetValueIfDifferent(this.Table.tableROB_DokOper_Dzienik.DzSyst);
                EdittableROB_DokOper_Dzienik_DzWyst.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                EdittableROB_DokOper_Dzienik_DzWyst.SetValueIfDifferent(this.Table.tableROB_DokOper_Dzienik.DzWyst);
                EdittableROB_DokOper_Dzienik_DzReal.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                EdittableROB_DokOper_Dzienik_DzReal.SetValueIfDifferent(this.Table.tableROB_DokOper_Dzienik.DzReal);
                EdittableROB_DokOper_Dzienik_DzEksl.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                EdittableROB_DokOper_Dzienik_DzEksl.SetValueIfDifferent(this.Table.tableROB_DokOper_Dzienik.DzEksl);
                EdittableROB_DokOper_Dzienik_DzZakup.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                EdittableROB_DokOper_Dzienik_DzZakup.SetValueIfDifferent(this.Table.tableROB_DokOper_Dzienik.DzZakup);
                EdittableROB_DokOper_Dzienik_KRST_KRST.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                EdittableROB_DokOper_Dzienik_KRST_KRST.SetValueIfDifferent((decimal)this.Table.tableROB_DokOper_Dzienik.KRST.KRST);
                EdittableROB_DokOper_Dzienik_DSP_DSP.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                EdittableROB_DokOper_Dzienik_DSP_DSP.SetTextIfDifferent(this.Table.tableROB_DokOper_Dzienik.DSP.DSP);
                EdittableROB_DokOper_Dzienik_NrInw_S_Indeks.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                EdittableROB_DokOper_Dzienik_NrInw_S_Indeks.SetTextIfDifferent(this.Table.tableROB_DokOper_Dzienik.NrInw.S_Indeks);
                EdittableROB_DokOper_Dzienik_Nazwa_NZ_asortymentu.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                EdittableROB_DokOper_Dzienik_Nazwa_NZ_asortymentu.SetTextIfDifferent(this.Table.tableROB_DokOper_Dzienik.Nazwa.NZ_asortymentu);
                EdittableROB_DokOper_Dzienik_SyZak_SY_zakladu_Z.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                EdittableROB_DokOper_Dzienik_SyZak_SY_zakladu_Z.SetValueIfDifferent((decimal)this.Table.tableROB_DokOper_Dzienik.SyZak.SY_zakladu_Z);
                EdittableROB_DokOper_Dzienik_SyStan_Konto_anal_.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                EdittableROB_DokOper_Dzienik_SyStan_Konto_anal_.SetValueIfDifferent((decimal)this.Table.tableROB_DokOper_Dzienik.SyStan.Konto_anal_);
                EdittableROB_DokOper_Dzienik_SyMod_Konto_anal_.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                EdittableROB_DokOper_Dzienik_SyMod_Konto_anal_.SetValueIfDifferent((decimal)this.Table.tableROB_DokOper_Dzienik.SyMod.Konto_anal_);
                EdittableROB_DokOper_Dzienik_LiczUmAm_S_Wsk_nalicz_amo.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                // Editor and member names differ here: the editor ends in nalicz_amo while the
                // member is S_Wsk_nalicz_amort_; match editor to member by this line, not by name.
                EdittableROB_DokOper_Dzienik_LiczUmAm_S_Wsk_nalicz_amo.SetTextIfDifferent(this.Table.tableROB_DokOper_Dzienik.LiczUmAm.S_Wsk_nalicz_amort_);
                EdittableROB_DokOper_Dzienik_RachBilPod_S_Amort_podat_.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                // Same mismatch: the editor ends in S_Amort_podat_ and the member is
                // S_Amort_podat_bilan_.
                EdittableROB_DokOper_Dzienik_RachBilPod_S_Amort_podat_.SetTextIfDifferent(this.Table.tableROB_DokOper_Dzienik.RachBilPod.S_Amort_podat_bilan_);
                EdittableROB_DokOper_Dzienik_MetodaBil_S_Metoda_amorty.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                EdittableROB_DokOper_Dzienik_MetodaBil_S_Metoda_amorty.SetTextIfDifferent(this.Table.tableROB_DokOper_Dzienik.MetodaBil.S_Metoda_amortyzacji);
                EdittableROB_DokOper_Dzienik_MetodaPod_S_Metoda_amorty.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                EdittableROB_DokOper_Dzienik_MetodaPod_S_Metoda_amorty.SetTextIfDifferent(this.Table.tableROB_DokOper_Dzienik.MetodaPod.S_Metoda_amortyzacji);
                EdittableROB_DokOper_Dzienik_StopaUstBil_Tak_Nie_P.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                // Yes/no fields are shown through their Tak_Nie_P_String form, and the Validated
                // handlers write back through that same property.
                EdittableROB_DokOper_Dzienik_StopaUstBil_Tak_Nie_P.SetTextIfDifferent(this.Table.tableROB_DokOper_Dzienik.StopaUstBil.Tak_Nie_P_String);
                EdittableROB_DokOper_Dzienik_StopaUstPod_Tak_Nie_P.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                EdittableROB_DokOper_Dzienik_StopaUstPod_Tak_Nie_P.SetTextIfDifferent(this.Table.tableROB_DokOper_Dzienik.StopaUstPod.Tak_Nie_P_String);
                EdittableROB_DokOper_Dzienik_StopaBil_S_Procent.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                // Percent and amount members (S_Procent, S_Kwota) go into the editor without a
                // cast and come back from its Value without one.
                EdittableROB_DokOper_Dzienik_StopaBil_S_Procent.SetValueIfDifferent(this.Table.tableROB_DokOper_Dzienik.StopaBil.S_Procent);
                EdittableROB_DokOper_Dzienik_StopaPod_S_Procent.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                EdittableROB_DokOper_Dzienik_StopaPod_S_Procent.SetValueIfDifferent(this.Table.tableROB_DokOper_Dzienik.StopaPod.S_Procent);
                EdittableROB_DokOper_Dzienik_WspPodwBil_S_Procent.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                EdittableROB_DokOper_Dzienik_WspPodwBil_S_Procent.SetValueIfDifferent(this.Table.tableROB_DokOper_Dzienik.WspPodwBil.S_Procent);
                EdittableROB_DokOper_Dzienik_WspPodwPod_S_Procent.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                EdittableROB_DokOper_Dzienik_WspPodwPod_S_Procent.SetValueIfDifferent(this.Table.tableROB_DokOper_Dzienik.WspPodwPod.S_Procent);
                EdittableROB_DokOper_Dzienik_WspSkupNkup_S_Procent.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                EdittableROB_DokOper_Dzienik_WspSkupNkup_S_Procent.SetValueIfDifferent(this.Table.tableROB_DokOper_Dzienik.WspSkupNkup.S_Procent);
                EdittableROB_DokOper_Dzienik_OdpisBmcBil_Tak_Nie_P.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                EdittableROB_DokOper_Dzienik_OdpisBmcBil_Tak_Nie_P.SetTextIfDifferent(this.Table.tableROB_DokOper_Dzienik.OdpisBmcBil.Tak_Nie_P_String);
                EdittableROB_DokOper_Dzienik_OdpisBpcPod_Tak_Nie_P.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                EdittableROB_DokOper_Dzienik_OdpisBpcPod_Tak_Nie_P.SetTextIfDifferent(this.Table.tableROB_DokOper_Dzienik.OdpisBpcPod.Tak_Nie_P_String);
                EdittableROB_DokOper_Dzienik_BlokadaBil_Tak_Nie_P.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                EdittableROB_DokOper_Dzienik_BlokadaBil_Tak_Nie_P.SetTextIfDifferent(this.Table.tableROB_DokOper_Dzienik.BlokadaBil.Tak_Nie_P_String);
                EdittableROB_DokOper_Dzienik_BlokadaPod_Tak_Nie_P.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                EdittableROB_DokOper_Dzienik_BlokadaPod_Tak_Nie_P.SetTextIfDifferent(this.Table.tableROB_DokOper_Dzienik.BlokadaPod.Tak_Nie_P_String);
                EdittableROB_DokOper_Dzienik_Sezon_Tak_Nie_P.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                EdittableROB_DokOper_Dzienik_Sezon_Tak_Nie_P.SetTextIfDifferent(this.Table.tableROB_DokOper_Dzienik.Sezon.Tak_Nie_P_String);
                EdittableROB_DokOper_Dzienik_MiesSezon.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                // MiesSezon is a text member of the record itself and is shown as it is.
                EdittableROB_DokOper_Dzienik_MiesSezon.SetTextIfDifferent(this.Table.tableROB_DokOper_Dzienik.MiesSezon);
                EdittableROB_DokOper_Dzienik_OdpisBil_S_Kwota.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                EdittableROB_DokOper_Dzienik_OdpisBil_S_Kwota.SetValueIfDifferent(this.Table.tableROB_DokOper_Dzienik.OdpisBil.S_Kwota);
                EdittableROB_DokOper_Dzienik_OdpisPod_S_Kwota.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                EdittableROB_DokOper_Dzienik_OdpisPod_S_Kwota.SetValueIfDifferent(this.Table.tableROB_DokOper_Dzienik.OdpisPod.S_Kwota);
                EdittableROB_DokOper_Dzienik_WPBrutto_S_Kwota.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                EdittableROB_DokOper_Dzienik_WPBrutto_S_Kwota.SetValueIfDifferent(this.Table.tableROB_DokOper_Dzienik.WPBrutto.S_Kwota);
                EdittableROB_DokOper_Dzienik_UmPrzych_S_Kwota.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                EdittableROB_DokOper_Dzienik_UmPrzych_S_Kwota.SetValueIfDifferent(this.Table.tableROB_DokOper_Dzienik.UmPrzych.S_Kwota);
                EdittableROB_DokOper_Dzienik_UmRozch_S_Kwota.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                EdittableROB_DokOper_Dzienik_UmRozch_S_Kwota.SetValueIfDifferent(this.Table.tableROB_DokOper_Dzienik.UmRozch.S_Kwota);
                EdittableROB_DokOper_Dzienik_UmBiez_S_Kwota.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                EdittableROB_DokOper_Dzienik_UmBiez_S_Kwota.SetValueIfDifferent(this.Table.tableROB_DokOper_Dzienik.UmBiez.S_Kwota);
                EdittableROB_DokOper_Dzienik_UmKor_S_Kwota.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                EdittableROB_DokOper_Dzienik_UmKor_S_Kwota.SetValueIfDifferent(this.Table.tableROB_DokOper_Dzienik.UmKor.S_Kwota);
                EdittableROB_DokOper_Dzienik_UmNarast_S_Kwota.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                EdittableROB_DokOper_Dzienik_UmNarast_S_Kwota.SetValueIfDifferent(this.Table.tableROB_DokOper_Dzienik.UmNarast.S_Kwota);
                EdittableROB_DokOper_Dzienik_AmBilBiez_S_Kwota.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                EdittableROB_DokOper_Dzienik_AmBilBiez_S_Kwota.SetValueIfDifferent(this.Table.tableROB_DokOper_Dzienik.AmBilBiez.S_Kwota);
                EdittableROB_DokOper_Dzienik_AmBilKor_S_Kwota.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                EdittableROB_DokOper_Dzienik_AmBilKor_S_Kwota.SetValueIfDifferent(this.Table.tableROB_DokOper_Dzienik.AmBilKor.S_Kwota);
                EdittableROB_DokOper_Dzienik_AmPodBiez_S_Kwota.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                EdittableROB_DokOper_Dzienik_AmPodBiez_S_Kwota.SetValueIfDifferent(this.Table.tableROB_DokOper_Dzienik.AmPodBiez.S_Kwota);
                EdittableROB_DokOper_Dzienik_AmPodKor_S_Kwota.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                EdittableROB_DokOper_Dzienik_AmPodKor_S_Kwota.SetValueIfDifferent(this.Table.tableROB_DokOper_Dzienik.AmPodKor.S_Kwota);
                EdittableROB_DokOper_Dzienik_AmNKUP_S_Kwota.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                EdittableROB_DokOper_Dzienik_AmNKUP_S_Kwota.SetValueIfDifferent(this.Table.tableROB_DokOper_Dzienik.AmNKUP.S_Kwota);
                EdittableROB_DokOper_Dzienik_DotacjaNKUP_S_Kwota.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                EdittableROB_DokOper_Dzienik_DotacjaNKUP_S_Kwota.SetValueIfDifferent(this.Table.tableROB_DokOper_Dzienik.DotacjaNKUP.S_Kwota);
                EdittableROB_DokOper_Dzienik_UlgaInw_S_Kwota.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                EdittableROB_DokOper_Dzienik_UlgaInw_S_Kwota.SetValueIfDifferent(this.Table.tableROB_DokOper_Dzienik.UlgaInw.S_Kwota);
                EdittableROB_DokOper_Dzienik_WarUlepsz_S_Kwota.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                EdittableROB_DokOper_Dzienik_WarUlepsz_S_Kwota.SetValueIfDifferent(this.Table.tableROB_DokOper_Dzienik.WarUlepsz.S_Kwota);
                EdittableROB_DokOper_Dzienik_SyRoMaj_SySlownik.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                EdittableROB_DokOper_Dzienik_SyRoMaj_SySlownik.SetTextIfDifferent(this.Table.tableROB_DokOper_Dzienik.SyRoMaj.SySlownik);
                EdittableROB_DokOper_Dzienik_SyGrRoMaj_SySlownik.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                EdittableROB_DokOper_Dzienik_SyGrRoMaj_SySlownik.SetTextIfDifferent(this.Table.tableROB_DokOper_Dzienik.SyGrRoMaj.SySlownik);
                EdittableROB_DokOper_Dzienik_SyGoWy_SySlownik.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                EdittableROB_DokOper_Dzienik_SyGoWy_SySlownik.SetTextIfDifferent(this.Table.tableROB_DokOper_Dzienik.SyGoWy.SySlownik);
                EdittableROB_DokOper_Dzienik_SyDotac_SySlownik.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                EdittableROB_DokOper_Dzienik_SyDotac_SySlownik.SetTextIfDifferent(this.Table.tableROB_DokOper_Dzienik.SyDotac.SySlownik);
                EdittableROB_DokOper_Dzienik_SyRodzDz_SySlownik.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                EdittableROB_DokOper_Dzienik_SyRodzDz_SySlownik.SetTextIfDifferent(this.Table.tableROB_DokOper_Dzienik.SyRodzDz.SySlownik);
                EdittableROB_DokOper_Dzienik_SyRodzWNP_SySlownik.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                EdittableROB_DokOper_Dzienik_SyRodzWNP_SySlownik.SetTextIfDifferent(this.Table.tableROB_DokOper_Dzienik.SyRodzWNP.SySlownik);
                EdittableROB_DokOper_Dzienik_SyGrWNP_SySlownik.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                EdittableROB_DokOper_Dzienik_SyGrWNP_SySlownik.SetTextIfDifferent(this.Table.tableROB_DokOper_Dzienik.SyGrWNP.SySlownik);
                EdittableROB_DokOper_Dzienik_SyTyp_SySlownik.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                EdittableROB_DokOper_Dzienik_SyTyp_SySlownik.SetTextIfDifferent(this.Table.tableROB_DokOper_Dzienik.SyTyp.SySlownik);
                EdittableROB_DokOper_Dzienik_SyDostaw_Konto_anal_.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                // SyDostaw's Konto_anal_ is widened to decimal like the other whole-number
                // members.
                EdittableROB_DokOper_Dzienik_SyDostaw_Konto_anal_.SetValueIfDifferent((decimal)this.Table.tableROB_DokOper_Dzienik.SyDostaw.Konto_anal_);
                EdittableROB_DokOper_Dzienik_WskPrzychCa_Tak_Nie_P.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                EdittableROB_DokOper_Dzienik_WskPrzychCa_Tak_Nie_P.SetTextIfDifferent(this.Table.tableROB_DokOper_Dzienik.WskPrzychCa.Tak_Nie_P_String);
                EdittableROB_DokOper_Dzienik_WskPrzychCz_Tak_Nie_P.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                EdittableROB_DokOper_Dzienik_WskPrzychCz_Tak_Nie_P.SetTextIfDifferent(this.Table.tableROB_DokOper_Dzienik.WskPrzychCz.Tak_Nie_P_String);
                EdittableROB_DokOper_Dzienik_WskRozchCa_Tak_Nie_P.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                EdittableROB_DokOper_Dzienik_WskRozchCa_Tak_Nie_P.SetTextIfDifferent(this.Table.tableROB_DokOper_Dzienik.WskRozchCa.Tak_Nie_P_String);
                EdittableROB_DokOper_Dzienik_WskRozchCz_Tak_Nie_P.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                EdittableROB_DokOper_Dzienik_WskRozchCz_Tak_Nie_P.SetTextIfDifferent(this.Table.tableROB_DokOper_Dzienik.WskRozchCz.Tak_Nie_P_String);
                EdittableROB_DokOper_Dzienik_WskPrzerzutu_Tak_Nie_P.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                EdittableROB_DokOper_Dzienik_WskPrzerzutu_Tak_Nie_P.SetTextIfDifferent(this.Table.tableROB_DokOper_Dzienik.WskPrzerzutu.Tak_Nie_P_String);
                EdittableROB_DokOper_Dzienik_WskLaczenia_Tak_Nie_P.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                EdittableROB_DokOper_Dzienik_WskLaczenia_Tak_Nie_P.SetTextIfDifferent(this.Table.tableROB_DokOper_Dzienik.WskLaczenia.Tak_Nie_P_String);
                EdittableROB_DokOper_Dzienik_WskPodzialu_Tak_Nie_P.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                EdittableROB_DokOper_Dzienik_WskPodzialu_Tak_Nie_P.SetTextIfDifferent(this.Table.tableROB_DokOper_Dzienik.WskPodzialu.Tak_Nie_P_String);
                EdittableROB_DokOper_Dzienik_WskZmianKRST_Tak_Nie_P.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                EdittableROB_DokOper_Dzienik_WskZmianKRST_Tak_Nie_P.SetTextIfDifferent(this.Table.tableROB_DokOper_Dzienik.WskZmianKRST.Tak_Nie_P_String);
                EdittableROB_DokOper_Dzienik_WskUzywania_Tak_Nie_P.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                EdittableROB_DokOper_Dzienik_WskUzywania_Tak_Nie_P.SetTextIfDifferent(this.Table.tableROB_DokOper_Dzienik.WskUzywania.Tak_Nie_P_String);
                EdittableROB_DokOper_Dzienik_WskUlepszania_Tak_Nie_P.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                EdittableROB_DokOper_Dzienik_WskUlepszania_Tak_Nie_P.SetTextIfDifferent(this.Table.tableROB_DokOper_Dzienik.WskUlepszania.Tak_Nie_P_String);
                EdittableROB_DokOper_Dzienik_WskWNP_Tak_Nie_P.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                EdittableROB_DokOper_Dzienik_WskWNP_Tak_Nie_P.SetTextIfDifferent(this.Table.tableROB_DokOper_Dzienik.WskWNP.Tak_Nie_P_String);
                EdittableROB_DokOper_Dzienik_WskModOdpisu_Tak_Nie_P.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                EdittableROB_DokOper_Dzienik_WskModOdpisu_Tak_Nie_P.SetTextIfDifferent(this.Table.tableROB_DokOper_Dzienik.WskModOdpisu.Tak_Nie_P_String);
                EdittableROB_DokOper_Dzienik_RokProd_Rok.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                EdittableROB_DokOper_Dzienik_RokProd_Rok.SetValueIfDifferent((decimal)this.Table.tableROB_DokOper_Dzienik.RokProd.Rok);
                EdittableROB_DokOper_Dzienik_MiesProd_Miesiac.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                EdittableROB_DokOper_Dzienik_MiesProd_Miesiac.SetValueIfDifferent((decimal)this.Table.tableROB_DokOper_Dzienik.MiesProd.Miesiac);
                EdittableROB_DokOper_Dzienik_NrFabr_NrFabr.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                EdittableROB_DokOper_Dzienik_NrFabr_NrFabr.SetTextIfDifferent(this.Table.tableROB_DokOper_Dzienik.NrFabr.NrFabr);
                EdittableROB_DokOper_Dzienik_Tresc1_NrFabr.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                // Tresc1 and Tresc2 keep their text in a member named NrFabr, like NrFabr itself;
                // each editor reads only its own field's member.
                EdittableROB_DokOper_Dzienik_Tresc1_NrFabr.SetTextIfDifferent(this.Table.tableROB_DokOper_Dzienik.Tresc1.NrFabr);
                EdittableROB_DokOper_Dzienik_Tresc2_NrFabr.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                EdittableROB_DokOper_Dzienik_Tresc2_NrFabr.SetTextIfDifferent(this.Table.tableROB_DokOper_Dzienik.Tresc2.NrFabr);
                EdittableROB_DokOper_Dzienik_LpDz_Nr_kolejny.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                EdittableROB_DokOper_Dzienik_LpDz_Nr_kolejny.SetValueIfDifferent((decimal)this.Table.tableROB_DokOper_Dzienik.LpDz.Nr_kolejny);
                EdittableROB_DokOper_Dzienik_PartKRST_KRST.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                EdittableROB_DokOper_Dzienik_PartKRST_KRST.SetValueIfDifferent((decimal)this.Table.tableROB_DokOper_Dzienik.PartKRST.KRST);
                EdittableROB_DokOper_Dzienik_PartDSP_DSP.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                EdittableROB_DokOper_Dzienik_PartDSP_DSP.SetTextIfDifferent(this.Table.tableROB_DokOper_Dzienik.PartDSP.DSP);
                EdittableROB_DokOper_Dzienik_PartNrInw_S_Indeks.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                EdittableROB_DokOper_Dzienik_PartNrInw_S_Indeks.SetTextIfDifferent(this.Table.tableROB_DokOper_Dzienik.PartNrInw.S_Indeks);
                EdittableROB_DokOper_Dzienik_PartSyZak_SY_zakladu_Z.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                EdittableROB_DokOper_Dzienik_PartSyZak_SY_zakladu_Z.SetValueIfDifferent((decimal)this.Table.tableROB_DokOper_Dzienik.PartSyZak.SY_zakladu_Z);
                EdittableROB_DokOper_Dzienik_PartSyStan_Konto_anal_.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                EdittableROB_DokOper_Dzienik_PartSyStan_Konto_anal_.SetValueIfDifferent((decimal)this.Table.tableROB_DokOper_Dzienik.PartSyStan.Konto_anal_);
                EdittableROB_DokOper_Dzienik_PartSyMod_Konto_anal_.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                EdittableROB_DokOper_Dzienik_PartSyMod_Konto_anal_.SetValueIfDifferent((decimal)this.Table.tableROB_DokOper_Dzienik.PartSyMod.Konto_anal_);
                EdittableROB_DokOper_Dzienik_IloCzSklad_NrCzSkl.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                EdittableROB_DokOper_Dzienik_IloCzSklad_NrCzSkl.SetValueIfDifferent((decimal)this.Table.tableROB_DokOper_Dzienik.IloCzSklad.NrCzSkl);
                EdittableROB_DokOper_Dzienik_PrzeTran_Tak_Nie_P.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                EdittableROB_DokOper_Dzienik_PrzeTran_Tak_Nie_P.SetTextIfDifferent(this.Table.tableROB_DokOper_Dzienik.PrzeTran.Tak_Nie_P_String);
                EdittableROB_DokOper_Dzienik_Koment_Tresc.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                EdittableROB_DokOper_Dzienik_Koment_Tresc.SetTextIfDifferent(this.Table.tableROB_DokOper_Dzienik.Koment.Tresc);
                EdittableROB_DokOper_Dzienik_P1ok.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                // P1ok and P2ok are read through the record's own P1ok_String and P2ok_String, not
                // through a nested field.
                EdittableROB_DokOper_Dzienik_P1ok.SetTextIfDifferent(this.Table.tableROB_DokOper_Dzienik.P1ok_String);
                EdittableROB_DokOper_Dzienik_P2ok.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                EdittableROB_DokOper_Dzienik_P2ok.SetTextIfDifferent(this.Table.tableROB_DokOper_Dzienik.P2ok_String);
                EdittableROB_DokOper_Dzienik_RokDot_Rok.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                EdittableROB_DokOper_Dzienik_RokDot_Rok.SetValueIfDifferent((decimal)this.Table.tableROB_DokOper_Dzienik.RokDot.Rok);
                EdittableROB_DokOper_Dzienik_McDot_Miesiac.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                EdittableROB_DokOper_Dzienik_McDot_Miesiac.SetValueIfDifferent((decimal)this.Table.tableROB_DokOper_Dzienik.McDot.Miesiac);
                // The row is made visible only after the last editor has been filled.
                this.Visible = true;
            }
            else
            {
                this.Visible = false;
            }
        }

        /// <summary>Draws the row's border labels as the selected row (single line) or not (3D).</summary>
        public virtual void SelectRow(bool selected)
        {
            if (selected)
            {
                // Focus moves only while parentTask already contains focus, so selecting a row in
                // a window without focus does not pull focus into it; Visible is set first because
                // a hidden control cannot take focus.
                if (this.parentTask.ContainsFocus)
                {
                    this.Visible = true;
                    Runtime.Focus(this);
                }
                // All 95 labels switch together; FixedSingle marks the selected row.
                this.borderLabel243.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel244.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel245.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel246.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel247.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel248.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel249.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel250.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel251.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel252.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel253.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel254.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel255.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel256.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel257.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel258.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel259.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel260.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel261.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel262.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel263.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel264.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel265.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel266.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel267.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel268.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel269.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel270.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel271.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel272.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel273.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel274.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel275.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel276.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel277.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel278.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel279.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabelTop.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabelBottom.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel187.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel188.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel189.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel190.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel191.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel192.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel193.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel194.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel195.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel196.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel197.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel198.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel199.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel200.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel201.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel202.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel203.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel204.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel205.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel206.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel207.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel208.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel209.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel210.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel211.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel212.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel213.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel214.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel215.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel216.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel217.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel218.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel219.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel220.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel221.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel222.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel223.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel224.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel225.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel226.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel227.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel228.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel229.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel230.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel231.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel232.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel233.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel234.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel235.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel236.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel237.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel238.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel239.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel240.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel241.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel242.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            }
            else
            {
                // Unselecting changes only the border style: visibility and focus stay as they
                // are.
                this.borderLabel243.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel244.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel245.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel246.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel247.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel248.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel249.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel250.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel251.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel252.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel253.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel254.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel255.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel256.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel257.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel258.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel259.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel260.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel261.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel262.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel263.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel264.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel265.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel266.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel267.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel268.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel269.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel270.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel271.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel272.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel273.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel274.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel275.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel276.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel277.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel278.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel279.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabelTop.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabelBottom.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel187.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel188.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel189.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel190.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel191.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel192.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel193.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel194.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel195.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel196.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel197.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel198.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel199.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel200.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel201.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel202.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel203.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel204.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel205.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel206.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel207.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel208.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel209.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel210.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel211.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel212.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel213.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel214.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel215.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel216.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel217.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel218.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel219.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel220.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel221.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel222.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel223.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel224.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel225.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel226.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel227.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel228.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel229.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel230.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel231.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel232.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel233.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel234.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel235.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel236.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel237.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel238.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel239.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel240.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel241.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel242.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            }
        }

        /// <summary>
        /// Focus entered the DotacjaNKUP editor. Only the focus tracking and the status line change
        /// here; the record is touched only by the matching Validated handler.
        /// </summary>
        private void EdittableROB_DokOper_Dzienik_DotacjaNKUP_S_Kwota_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            // CurrentControl was set on the line before, so HasControlChanged is asked after the
            // new editor is recorded; only a true answer sets the status message to the empty
            // string.
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        private void EdittableROB_DokOper_Dzienik_DotacjaNKUP_S_Kwota_Validated(object sender, EventArgs e)
        {
            // Four conditions, checked left to right with short-circuit: BindControls, Enabled,
            // not ReadOnly (set from IsSelectMode in InitializeData) and IsUserModified. Only when
            // all hold is Value stored in DotacjaNKUP.S_Kwota, with no cast, so an amount such as
            // 1234.56 keeps both decimals.
            if (parentTask.executionControl.BindControls && EdittableROB_DokOper_Dzienik_DotacjaNKUP_S_Kwota.Enabled && !EdittableROB_DokOper_Dzienik_DotacjaNKUP_S_Kwota.ReadOnly && EdittableROB_DokOper_Dzienik_DotacjaNKUP_S_Kwota.IsUserModified)
                parentTask.tableROB_DokOper_Dzienik.DotacjaNKUP.S_Kwota = EdittableROB_DokOper_Dzienik_DotacjaNKUP_S_Kwota.Value;
            // PreviousControl names this editor directly rather than sender, and CurrentControl
            // then becomes the row's ActiveControl.
            parentTask.executionControl.PreviousControl = EdittableROB_DokOper_Dzienik_DotacjaNKUP_S_Kwota;
            parentTask.executionControl.CurrentControl = ActiveControl;
            // Runs whether or not the value was stored, so leaving a locked editor in select mode
            // still drives ExecuteFlow; it receives parentTask, the editor left and ActiveControl.
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Enter handler of the UlgaInw amount editor; (Control)sender means it must only be
        /// attached to a Control's event, else the cast throws InvalidCastException.
        /// </summary>
        private void EdittableROB_DokOper_Dzienik_UlgaInw_S_Kwota_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        private void EdittableROB_DokOper_Dzienik_UlgaInw_S_Kwota_Validated(object sender, EventArgs e)
        {
            // The amount moves from Value into UlgaInw.S_Kwota unchanged; when BindControls is
            // false none of the editor's own properties is even read, since && stops at the first
            // false.
            if (parentTask.executionControl.BindControls && EdittableROB_DokOper_Dzienik_UlgaInw_S_Kwota.Enabled && !EdittableROB_DokOper_Dzienik_UlgaInw_S_Kwota.ReadOnly && EdittableROB_DokOper_Dzienik_UlgaInw_S_Kwota.IsUserModified)
                parentTask.tableROB_DokOper_Dzienik.UlgaInw.S_Kwota = EdittableROB_DokOper_Dzienik_UlgaInw_S_Kwota.Value;
            // Both focus fields are updated before ExecuteFlow, so the call is made with this
            // editor as the one left and ActiveControl as the current one.
            parentTask.executionControl.PreviousControl = EdittableROB_DokOper_Dzienik_UlgaInw_S_Kwota;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Sets CurrentControl through parentTask, which reads Table.parentTask each time; with
        /// Table unset this throws NullReferenceException before anything is recorded.
        /// </summary>
        private void EdittableROB_DokOper_Dzienik_WarUlepsz_S_Kwota_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        private void EdittableROB_DokOper_Dzienik_WarUlepsz_S_Kwota_Validated(object sender, EventArgs e)
        {
            // An edit reaches WarUlepsz.S_Kwota only when the user made it on an enabled, writable
            // editor while BindControls holds; the value keeps the type and scale the editor
            // delivers.
            if (parentTask.executionControl.BindControls && EdittableROB_DokOper_Dzienik_WarUlepsz_S_Kwota.Enabled && !EdittableROB_DokOper_Dzienik_WarUlepsz_S_Kwota.ReadOnly && EdittableROB_DokOper_Dzienik_WarUlepsz_S_Kwota.IsUserModified)
                parentTask.tableROB_DokOper_Dzienik.WarUlepsz.S_Kwota = EdittableROB_DokOper_Dzienik_WarUlepsz_S_Kwota.Value;
            parentTask.executionControl.PreviousControl = EdittableROB_DokOper_Dzienik_WarUlepsz_S_Kwota;
            parentTask.executionControl.CurrentControl = ActiveControl;
            // Runs even when the guard skipped the write, so every validation of this editor
            // reaches ExecuteFlow.
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Entering the SyRoMaj editor changes only the focus tracking and, on a reported change,
        /// the status message.
        /// </summary>
        private void EdittableROB_DokOper_Dzienik_SyRoMaj_SySlownik_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        private void EdittableROB_DokOper_Dzienik_SyRoMaj_SySlownik_Validated(object sender, EventArgs e)
        {
            // A text member: the editor's Text is stored in SyRoMaj.SySlownik as typed, with no
            // trimming or conversion in this handler; in select mode ReadOnly is true and the
            // guard stops the write.
            if (parentTask.executionControl.BindControls && EdittableROB_DokOper_Dzienik_SyRoMaj_SySlownik.Enabled && !EdittableROB_DokOper_Dzienik_SyRoMaj_SySlownik.ReadOnly && EdittableROB_DokOper_Dzienik_SyRoMaj_SySlownik.IsUserModified)
                parentTask.tableROB_DokOper_Dzienik.SyRoMaj.SySlownik = EdittableROB_DokOper_Dzienik_SyRoMaj_SySlownik.Text;
            parentTask.executionControl.PreviousControl = EdittableROB_DokOper_Dzienik_SyRoMaj_SySlownik;
            parentTask.executionControl.CurrentControl = ActiveControl;
            // sender is cast to Control again for ExecuteFlow, next to parentTask and
            // ActiveControl.
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Focus tracking for the SyGrRoMaj editor; the status message is set to the empty string
        /// only when HasControlChanged returns true, otherwise it stays as it was.
        /// </summary>
        private void EdittableROB_DokOper_Dzienik_SyGrRoMaj_SySlownik_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        private void EdittableROB_DokOper_Dzienik_SyGrRoMaj_SySlownik_Validated(object sender, EventArgs e)
        {
            // Copies the edited Text into SyGrRoMaj.SySlownik only when IsUserModified reports a
            // user change and the other three conditions hold as well.
            if (parentTask.executionControl.BindControls && EdittableROB_DokOper_Dzienik_SyGrRoMaj_SySlownik.Enabled && !EdittableROB_DokOper_Dzienik_SyGrRoMaj_SySlownik.ReadOnly && EdittableROB_DokOper_Dzienik_SyGrRoMaj_SySlownik.IsUserModified)
                parentTask.tableROB_DokOper_Dzienik.SyGrRoMaj.SySlownik = EdittableROB_DokOper_Dzienik_SyGrRoMaj_SySlownik.Text;
            parentTask.executionControl.PreviousControl = EdittableROB_DokOper_Dzienik_SyGrRoMaj_SySlownik;
            parentTask.executionControl.CurrentControl = ActiveControl;
            // The flow step comes last, after both focus fields it is called with are current.
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Records the entered SyGoWy editor as CurrentControl; it uses sender rather than the
        /// field, so the body itself names no editor.
        /// </summary>
        private void EdittableROB_DokOper_Dzienik_SyGoWy_SySlownik_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        private void EdittableROB_DokOper_Dzienik_SyGoWy_SySlownik_Validated(object sender, EventArgs e)
        {
            // Text goes into SyGoWy.SySlownik only on a user edit of an enabled, writable editor
            // while BindControls is on; an empty Text is stored as it is.
            if (parentTask.executionControl.BindControls && EdittableROB_DokOper_Dzienik_SyGoWy_SySlownik.Enabled && !EdittableROB_DokOper_Dzienik_SyGoWy_SySlownik.ReadOnly && EdittableROB_DokOper_Dzienik_SyGoWy_SySlownik.IsUserModified)
                parentTask.tableROB_DokOper_Dzienik.SyGoWy.SySlownik = EdittableROB_DokOper_Dzienik_SyGoWy_SySlownik.Text;
            // PreviousControl is this editor; CurrentControl is whatever the row's ActiveControl
            // is at this moment.
            parentTask.executionControl.PreviousControl = EdittableROB_DokOper_Dzienik_SyGoWy_SySlownik;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Entry into the SyDotac editor sets CurrentControl before the change check, which is why
        /// the check already sees the editor just entered.
        /// </summary>
        private void EdittableROB_DokOper_Dzienik_SyDotac_SySlownik_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        private void EdittableROB_DokOper_Dzienik_SyDotac_SySlownik_Validated(object sender, EventArgs e)
        {
            // Stores the editor's Text in SyDotac.SySlownik; when the guard fails, only the focus
            // fields below change and ExecuteFlow still runs.
            if (parentTask.executionControl.BindControls && EdittableROB_DokOper_Dzienik_SyDotac_SySlownik.Enabled && !EdittableROB_DokOper_Dzienik_SyDotac_SySlownik.ReadOnly && EdittableROB_DokOper_Dzienik_SyDotac_SySlownik.IsUserModified)
                parentTask.tableROB_DokOper_Dzienik.SyDotac.SySlownik = EdittableROB_DokOper_Dzienik_SyDotac_SySlownik.Text;
            parentTask.executionControl.PreviousControl = EdittableROB_DokOper_Dzienik_SyDotac_SySlownik;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Enter handler for SyRodzDz; it neither reads nor writes the record.
        /// </summary>
        private void EdittableROB_DokOper_Dzienik_SyRodzDz_SySlownik_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        private void EdittableROB_DokOper_Dzienik_SyRodzDz_SySlownik_Validated(object sender, EventArgs e)
        {
            // User edits go to SyRodzDz.SySlownik as plain text. ReadOnly comes from IsSelectMode
            // in InitializeData, so this write can happen only outside select mode.
            if (parentTask.executionControl.BindControls && EdittableROB_DokOper_Dzienik_SyRodzDz_SySlownik.Enabled && !EdittableROB_DokOper_Dzienik_SyRodzDz_SySlownik.ReadOnly && EdittableROB_DokOper_Dzienik_SyRodzDz_SySlownik.IsUserModified)
                parentTask.tableROB_DokOper_Dzienik.SyRodzDz.SySlownik = EdittableROB_DokOper_Dzienik_SyRodzDz_SySlownik.Text;
            parentTask.executionControl.PreviousControl = EdittableROB_DokOper_Dzienik_SyRodzDz_SySlownik;
            parentTask.executionControl.CurrentControl = ActiveControl;
            // ExecuteFlow receives the editor as (Control)sender and the new ActiveControl.
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// CurrentControl must be set first, as the HasControlChanged check on the next line
        /// depends on it.
        /// </summary>
        private void EdittableROB_DokOper_Dzienik_SyRodzWNP_SySlownik_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        private void EdittableROB_DokOper_Dzienik_SyRodzWNP_SySlownik_Validated(object sender, EventArgs e)
        {
            // The editor's Text becomes SyRodzWNP.SySlownik when the guard passes; no check beyond
            // the four conditions is made here.
            if (parentTask.executionControl.BindControls && EdittableROB_DokOper_Dzienik_SyRodzWNP_SySlownik.Enabled && !EdittableROB_DokOper_Dzienik_SyRodzWNP_SySlownik.ReadOnly && EdittableROB_DokOper_Dzienik_SyRodzWNP_SySlownik.IsUserModified)
                parentTask.tableROB_DokOper_Dzienik.SyRodzWNP.SySlownik = EdittableROB_DokOper_Dzienik_SyRodzWNP_SySlownik.Text;
            // The focus fields are set from this row's ActiveControl, the control active inside
            // the row.
            parentTask.executionControl.PreviousControl = EdittableROB_DokOper_Dzienik_SyRodzWNP_SySlownik;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Marks SyGrWNP as current; no record data changes on entry.
        /// </summary>
        private void EdittableROB_DokOper_Dzienik_SyGrWNP_SySlownik_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        private void EdittableROB_DokOper_Dzienik_SyGrWNP_SySlownik_Validated(object sender, EventArgs e)
        {
            // Stores Text into SyGrWNP.SySlownik only for a user change on an editable editor with
            // BindControls on; otherwise the record keeps its value.
            if (parentTask.executionControl.BindControls && EdittableROB_DokOper_Dzienik_SyGrWNP_SySlownik.Enabled && !EdittableROB_DokOper_Dzienik_SyGrWNP_SySlownik.ReadOnly && EdittableROB_DokOper_Dzienik_SyGrWNP_SySlownik.IsUserModified)
                parentTask.tableROB_DokOper_Dzienik.SyGrWNP.SySlownik = EdittableROB_DokOper_Dzienik_SyGrWNP_SySlownik.Text;
            parentTask.executionControl.PreviousControl = EdittableROB_DokOper_Dzienik_SyGrWNP_SySlownik;
            parentTask.executionControl.CurrentControl = ActiveControl;
            // The flow is driven after every validation of this editor, written or not.
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Enter handler of SyTyp: set CurrentControl, then reset the status message only if
        /// HasControlChanged is true.
        /// </summary>
        private void EdittableROB_DokOper_Dzienik_SyTyp_SySlownik_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        private void EdittableROB_DokOper_Dzienik_SyTyp_SySlownik_Validated(object sender, EventArgs e)
        {
            // Text goes to SyTyp.SySlownik; BindControls is evaluated first, so with binding off
            // the editor's state is not consulted.
            if (parentTask.executionControl.BindControls && EdittableROB_DokOper_Dzienik_SyTyp_SySlownik.Enabled && !EdittableROB_DokOper_Dzienik_SyTyp_SySlownik.ReadOnly && EdittableROB_DokOper_Dzienik_SyTyp_SySlownik.IsUserModified)
                parentTask.tableROB_DokOper_Dzienik.SyTyp.SySlownik = EdittableROB_DokOper_Dzienik_SyTyp_SySlownik.Text;
            parentTask.executionControl.PreviousControl = EdittableROB_DokOper_Dzienik_SyTyp_SySlownik;
            parentTask.executionControl.CurrentControl = ActiveControl;
            // Last step: hands the move from the SyTyp editor to ActiveControl to ExecuteFlow.
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Enter handler for the SyDostaw number editor; it records the focus only.
        /// </summary>
        private void EdittableROB_DokOper_Dzienik_SyDostaw_Konto_anal__Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        private void EdittableROB_DokOper_Dzienik_SyDostaw_Konto_anal__Validated(object sender, EventArgs e)
        {
            // NumberEditor holds a decimal but Konto_anal_ takes an int, so (int) drops the
            // fraction toward zero: 41.9 stores 41 and -41.9 stores -41. A value beyond the int
            // range makes the cast throw OverflowException, and then neither the focus fields nor
            // ExecuteFlow below are reached.
            if (parentTask.executionControl.BindControls && EdittableROB_DokOper_Dzienik_SyDostaw_Konto_anal_.Enabled && !EdittableROB_DokOper_Dzienik_SyDostaw_Konto_anal_.ReadOnly && EdittableROB_DokOper_Dzienik_SyDostaw_Konto_anal_.IsUserModified)
                parentTask.tableROB_DokOper_Dzienik.SyDostaw.Konto_anal_ = (int)EdittableROB_DokOper_Dzienik_SyDostaw_Konto_anal_.Value;
            parentTask.executionControl.PreviousControl = EdittableROB_DokOper_Dzienik_SyDostaw_Konto_anal_;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Focus enters the WskPrzychCa yes/no editor; only focus state and possibly the status
        /// message change.
        /// </summary>
        private void EdittableROB_DokOper_Dzienik_WskPrzychCa_Tak_Nie_P_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        private void EdittableROB_DokOper_Dzienik_WskPrzychCa_Tak_Nie_P_Validated(object sender, EventArgs e)
        {
            // The yes/no value is written through Tak_Nie_P_String, the same string form
            // InitializeData shows, so the editor's Text goes in as the user typed it.
            if (parentTask.executionControl.BindControls && EdittableROB_DokOper_Dzienik_WskPrzychCa_Tak_Nie_P.Enabled && !EdittableROB_DokOper_Dzienik_WskPrzychCa_Tak_Nie_P.ReadOnly && EdittableROB_DokOper_Dzienik_WskPrzychCa_Tak_Nie_P.IsUserModified)
                parentTask.tableROB_DokOper_Dzienik.WskPrzychCa.Tak_Nie_P_String = EdittableROB_DokOper_Dzienik_WskPrzychCa_Tak_Nie_P.Text;
            parentTask.executionControl.PreviousControl = EdittableROB_DokOper_Dzienik_WskPrzychCa_Tak_Nie_P;
            parentTask.executionControl.CurrentControl = ActiveControl;
            // Runs even if the text was not stored.
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Records the WskPrzychCz editor as CurrentControl as soon as it is entered.
        /// </summary>
        private void EdittableROB_DokOper_Dzienik_WskPrzychCz_Tak_Nie_P_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        private void EdittableROB_DokOper_Dzienik_WskPrzychCz_Tak_Nie_P_Validated(object sender, EventArgs e)
        {
            // Writes Text to WskPrzychCz.Tak_Nie_P_String when BindControls holds and the editor
            // is enabled, writable and user-modified; what the string setter accepts is left to
            // that property, not checked here.
            if (parentTask.executionControl.BindControls && EdittableROB_DokOper_Dzienik_WskPrzychCz_Tak_Nie_P.Enabled && !EdittableROB_DokOper_Dzienik_WskPrzychCz_Tak_Nie_P.ReadOnly && EdittableROB_DokOper_Dzienik_WskPrzychCz_Tak_Nie_P.IsUserModified)
                parentTask.tableROB_DokOper_Dzienik.WskPrzychCz.Tak_Nie_P_String = EdittableROB_DokOper_Dzienik_WskPrzychCz_Tak_Nie_P.Text;
            parentTask.executionControl.PreviousControl = EdittableROB_DokOper_Dzienik_WskPrzychCz_Tak_Nie_P;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Enter handler of WskRozchCa: CurrentControl first, then the change check.
        /// </summary>
        private void EdittableROB_DokOper_Dzienik_WskRozchCa_Tak_Nie_P_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        private void EdittableROB_DokOper_Dzienik_WskRozchCa_Tak_Nie_P_Validated(object sender, EventArgs e)
        {
            // Stores Text in WskRozchCa.Tak_Nie_P_String on a user edit; in select mode the editor
            // is read-only and the record keeps its value.
            if (parentTask.executionControl.BindControls && EdittableROB_DokOper_Dzienik_WskRozchCa_Tak_Nie_P.Enabled && !EdittableROB_DokOper_Dzienik_WskRozchCa_Tak_Nie_P.ReadOnly && EdittableROB_DokOper_Dzienik_WskRozchCa_Tak_Nie_P.IsUserModified)
                parentTask.tableROB_DokOper_Dzienik.WskRozchCa.Tak_Nie_P_String = EdittableROB_DokOper_Dzienik_WskRozchCa_Tak_Nie_P.Text;
            parentTask.executionControl.PreviousControl = EdittableROB_DokOper_Dzienik_WskRozchCa_Tak_Nie_P;
            parentTask.executionControl.CurrentControl = ActiveControl;
            // ExecuteFlow gets the editor being left and ActiveControl.
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Entering WskRozchCz sets the status message to the empty string only when
        /// HasControlChanged reports a change.
        /// </summary>
        private void EdittableROB_DokOper_Dzienik_WskRozchCz_Tak_Nie_P_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        private void EdittableROB_DokOper_Dzienik_WskRozchCz_Tak_Nie_P_Validated(object sender, EventArgs e)
        {
            // Copies the edited text to WskRozchCz.Tak_Nie_P_String, the property InitializeData
            // reads on the next fill.
            if (parentTask.executionControl.BindControls && EdittableROB_DokOper_Dzienik_WskRozchCz_Tak_Nie_P.Enabled && !EdittableROB_DokOper_Dzienik_WskRozchCz_Tak_Nie_P.ReadOnly && EdittableROB_DokOper_Dzienik_WskRozchCz_Tak_Nie_P.IsUserModified)
                parentTask.tableROB_DokOper_Dzienik.WskRozchCz.Tak_Nie_P_String = EdittableROB_DokOper_Dzienik_WskRozchCz_Tak_Nie_P.Text;
            // PreviousControl is this editor and CurrentControl the ActiveControl, both set before
            // ExecuteFlow.
            parentTask.executionControl.PreviousControl = EdittableROB_DokOper_Dzienik_WskRozchCz_Tak_Nie_P;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Focus tracking only for WskPrzerzutu; the record is left alone.
        /// </summary>
        private void EdittableROB_DokOper_Dzienik_WskPrzerzutu_Tak_Nie_P_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        private void EdittableROB_DokOper_Dzienik_WskPrzerzutu_Tak_Nie_P_Validated(object sender, EventArgs e)
        {
            // WskPrzerzutu.Tak_Nie_P_String takes the editor's Text when all four conditions hold;
            // a disabled editor never writes here.
            if (parentTask.executionControl.BindControls && EdittableROB_DokOper_Dzienik_WskPrzerzutu_Tak_Nie_P.Enabled && !EdittableROB_DokOper_Dzienik_WskPrzerzutu_Tak_Nie_P.ReadOnly && EdittableROB_DokOper_Dzienik_WskPrzerzutu_Tak_Nie_P.IsUserModified)
                parentTask.tableROB_DokOper_Dzienik.WskPrzerzutu.Tak_Nie_P_String = EdittableROB_DokOper_Dzienik_WskPrzerzutu_Tak_Nie_P.Text;
            parentTask.executionControl.PreviousControl = EdittableROB_DokOper_Dzienik_WskPrzerzutu_Tak_Nie_P;
            parentTask.executionControl.CurrentControl = ActiveControl;
            // The flow call comes last and does not depend on the write.
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Sets CurrentControl for WskLaczenia; the cast of sender throws InvalidCastException if a
        /// non-Control raises the event.
        /// </summary>
        private void EdittableROB_DokOper_Dzienik_WskLaczenia_Tak_Nie_P_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        private void EdittableROB_DokOper_Dzienik_WskLaczenia_Tak_Nie_P_Validated(object sender, EventArgs e)
        {
            // Writes the text form of the WskLaczenia flag; text that IsUserModified does not flag
            // is skipped even if it differs from the record.
            if (parentTask.executionControl.BindControls && EdittableROB_DokOper_Dzienik_WskLaczenia_Tak_Nie_P.Enabled && !EdittableROB_DokOper_Dzienik_WskLaczenia_Tak_Nie_P.ReadOnly && EdittableROB_DokOper_Dzienik_WskLaczenia_Tak_Nie_P.IsUserModified)
                parentTask.tableROB_DokOper_Dzienik.WskLaczenia.Tak_Nie_P_String = EdittableROB_DokOper_Dzienik_WskLaczenia_Tak_Nie_P.Text;
            parentTask.executionControl.PreviousControl = EdittableROB_DokOper_Dzienik_WskLaczenia_Tak_Nie_P;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Entry into WskPodzialu updates CurrentControl and may reset the status message.
        /// </summary>
        private void EdittableROB_DokOper_Dzienik_WskPodzialu_Tak_Nie_P_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        private void EdittableROB_DokOper_Dzienik_WskPodzialu_Tak_Nie_P_Validated(object sender, EventArgs e)
        {
            // Stores Text in WskPodzialu.Tak_Nie_P_String on a user change with BindControls on.
            if (parentTask.executionControl.BindControls && EdittableROB_DokOper_Dzienik_WskPodzialu_Tak_Nie_P.Enabled && !EdittableROB_DokOper_Dzienik_WskPodzialu_Tak_Nie_P.ReadOnly && EdittableROB_DokOper_Dzienik_WskPodzialu_Tak_Nie_P.IsUserModified)
                parentTask.tableROB_DokOper_Dzienik.WskPodzialu.Tak_Nie_P_String = EdittableROB_DokOper_Dzienik_WskPodzialu_Tak_Nie_P.Text;
            // The editor is named here by its field, so reusing this handler for another editor
            // means changing this line as well.
            parentTask.executionControl.PreviousControl = EdittableROB_DokOper_Dzienik_WskPodzialu_Tak_Nie_P;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Enter handler of WskZmianKRST; it reaches parentTask twice, each time through Table.
        /// </summary>
        private void EdittableROB_DokOper_Dzienik_WskZmianKRST_Tak_Nie_P_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        private void EdittableROB_DokOper_Dzienik_WskZmianKRST_Tak_Nie_P_Validated(object sender, EventArgs e)
        {
            // The editor's Text goes to WskZmianKRST.Tak_Nie_P_String, under the same four-part
            // guard as every Validated handler here.
            if (parentTask.executionControl.BindControls && EdittableROB_DokOper_Dzienik_WskZmianKRST_Tak_Nie_P.Enabled && !EdittableROB_DokOper_Dzienik_WskZmianKRST_Tak_Nie_P.ReadOnly && EdittableROB_DokOper_Dzienik_WskZmianKRST_Tak_Nie_P.IsUserModified)
                parentTask.tableROB_DokOper_Dzienik.WskZmianKRST.Tak_Nie_P_String = EdittableROB_DokOper_Dzienik_WskZmianKRST_Tak_Nie_P.Text;
            parentTask.executionControl.PreviousControl = EdittableROB_DokOper_Dzienik_WskZmianKRST_Tak_Nie_P;
            parentTask.executionControl.CurrentControl = ActiveControl;
            // Starts the flow with parentTask, this editor and ActiveControl.
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Focus tracking for WskUzywania.
        /// </summary>
        private void EdittableROB_DokOper_Dzienik_WskUzywania_Tak_Nie_P_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        private void EdittableROB_DokOper_Dzienik_WskUzywania_Tak_Nie_P_Validated(object sender, EventArgs e)
        {
            // The flag is written as text through Tak_Nie_P_String; a disabled or read-only editor
            // leaves the record unchanged.
            if (parentTask.executionControl.BindControls && EdittableROB_DokOper_Dzienik_WskUzywania_Tak_Nie_P.Enabled && !EdittableROB_DokOper_Dzienik_WskUzywania_Tak_Nie_P.ReadOnly && EdittableROB_DokOper_Dzienik_WskUzywania_Tak_Nie_P.IsUserModified)
                parentTask.tableROB_DokOper_Dzienik.WskUzywania.Tak_Nie_P_String = EdittableROB_DokOper_Dzienik_WskUzywania_Tak_Nie_P.Text;
            parentTask.executionControl.PreviousControl = EdittableROB_DokOper_Dzienik_WskUzywania_Tak_Nie_P;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// CurrentControl becomes the WskUlepszania editor before HasControlChanged is asked.
        /// </summary>
        private void EdittableROB_DokOper_Dzienik_WskUlepszania_Tak_Nie_P_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        private void EdittableROB_DokOper_Dzienik_WskUlepszania_Tak_Nie_P_Validated(object sender, EventArgs e)
        {
            // Stores the user's text in WskUlepszania.Tak_Nie_P_String.
            if (parentTask.executionControl.BindControls && EdittableROB_DokOper_Dzienik_WskUlepszania_Tak_Nie_P.Enabled && !EdittableROB_DokOper_Dzienik_WskUlepszania_Tak_Nie_P.ReadOnly && EdittableROB_DokOper_Dzienik_WskUlepszania_Tak_Nie_P.IsUserModified)
                parentTask.tableROB_DokOper_Dzienik.WskUlepszania.Tak_Nie_P_String = EdittableROB_DokOper_Dzienik_WskUlepszania_Tak_Nie_P.Text;
            // PreviousControl and CurrentControl are updated here even when nothing was stored.
            parentTask.executionControl.PreviousControl = EdittableROB_DokOper_Dzienik_WskUlepszania_Tak_Nie_P;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Enter handler for WskWNP; no record access.
        /// </summary>
        private void EdittableROB_DokOper_Dzienik_WskWNP_Tak_Nie_P_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        private void EdittableROB_DokOper_Dzienik_WskWNP_Tak_Nie_P_Validated(object sender, EventArgs e)
        {
            // Copies Text into WskWNP.Tak_Nie_P_String when BindControls, Enabled, not ReadOnly
            // and IsUserModified all hold.
            if (parentTask.executionControl.BindControls && EdittableROB_DokOper_Dzienik_WskWNP_Tak_Nie_P.Enabled && !EdittableROB_DokOper_Dzienik_WskWNP_Tak_Nie_P.ReadOnly && EdittableROB_DokOper_Dzienik_WskWNP_Tak_Nie_P.IsUserModified)
                parentTask.tableROB_DokOper_Dzienik.WskWNP.Tak_Nie_P_String = EdittableROB_DokOper_Dzienik_WskWNP_Tak_Nie_P.Text;
            parentTask.executionControl.PreviousControl = EdittableROB_DokOper_Dzienik_WskWNP_Tak_Nie_P;
            parentTask.executionControl.CurrentControl = ActiveControl;
            // ExecuteFlow runs on every validation of this editor.
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Marks WskModOdpisu as the current control.
        /// </summary>
        private void EdittableROB_DokOper_Dzienik_WskModOdpisu_Tak_Nie_P_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        private void EdittableROB_DokOper_Dzienik_WskModOdpisu_Tak_Nie_P_Validated(object sender, EventArgs e)
        {
            // Writes the text of the WskModOdpisu flag; the same string property feeds the editor
            // in InitializeData.
            if (parentTask.executionControl.BindControls && EdittableROB_DokOper_Dzienik_WskModOdpisu_Tak_Nie_P.Enabled && !EdittableROB_DokOper_Dzienik_WskModOdpisu_Tak_Nie_P.ReadOnly && EdittableROB_DokOper_Dzienik_WskModOdpisu_Tak_Nie_P.IsUserModified)
                parentTask.tableROB_DokOper_Dzienik.WskModOdpisu.Tak_Nie_P_String = EdittableROB_DokOper_Dzienik_WskModOdpisu_Tak_Nie_P.Text;
            parentTask.executionControl.PreviousControl = EdittableROB_DokOper_Dzienik_WskModOdpisu_Tak_Nie_P;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Focus enters the RokProd number editor.
        /// </summary>
        private void EdittableROB_DokOper_Dzienik_RokProd_Rok_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        private void EdittableROB_DokOper_Dzienik_RokProd_Rok_Validated(object sender, EventArgs e)
        {
            // Value is narrowed with (int) before it is stored in RokProd.Rok: 12.99 becomes 12,
            // not 13, since the cast truncates. InitializeData widened the same member with
            // (decimal), so a whole number makes the round trip unchanged.
            if (parentTask.executionControl.BindControls && EdittableROB_DokOper_Dzienik_RokProd_Rok.Enabled && !EdittableROB_DokOper_Dzienik_RokProd_Rok.ReadOnly && EdittableROB_DokOper_Dzienik_RokProd_Rok.IsUserModified)
                parentTask.tableROB_DokOper_Dzienik.RokProd.Rok = (int)EdittableROB_DokOper_Dzienik_RokProd_Rok.Value;
            parentTask.executionControl.PreviousControl = EdittableROB_DokOper_Dzienik_RokProd_Rok;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Records the MiesProd editor as current on entry.
        /// </summary>
        private void EdittableROB_DokOper_Dzienik_MiesProd_Miesiac_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        private void EdittableROB_DokOper_Dzienik_MiesProd_Miesiac_Validated(object sender, EventArgs e)
        {
            // Narrows Value to int for MiesProd.Miesiac, so 11.5 stores 11; no range of months is
            // checked here, only the cast's own OverflowException outside the int range.
            if (parentTask.executionControl.BindControls && EdittableROB_DokOper_Dzienik_MiesProd_Miesiac.Enabled && !EdittableROB_DokOper_Dzienik_MiesProd_Miesiac.ReadOnly && EdittableROB_DokOper_Dzienik_MiesProd_Miesiac.IsUserModified)
                parentTask.tableROB_DokOper_Dzienik.MiesProd.Miesiac = (int)EdittableROB_DokOper_Dzienik_MiesProd_Miesiac.Value;
            parentTask.executionControl.PreviousControl = EdittableROB_DokOper_Dzienik_MiesProd_Miesiac;
            parentTask.executionControl.CurrentControl = ActiveControl;
            // Flow step after both focus fields are updated.
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Enter handler for the NrFabr text editor.
        /// </summary>
        private void EdittableROB_DokOper_Dzienik_NrFabr_NrFabr_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        private void EdittableROB_DokOper_Dzienik_NrFabr_NrFabr_Validated(object sender, EventArgs e)
        {
            // Stores Text in NrFabr.NrFabr on a user edit; Tresc1 and Tresc2 below write to a
            // member of the same name in their own fields.
            if (parentTask.executionControl.BindControls && EdittableROB_DokOper_Dzienik_NrFabr_NrFabr.Enabled && !EdittableROB_DokOper_Dzienik_NrFabr_NrFabr.ReadOnly && EdittableROB_DokOper_Dzienik_NrFabr_NrFabr.IsUserModified)
                parentTask.tableROB_DokOper_Dzienik.NrFabr.NrFabr = EdittableROB_DokOper_Dzienik_NrFabr_NrFabr.Text;
            parentTask.executionControl.PreviousControl = EdittableROB_DokOper_Dzienik_NrFabr_NrFabr;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Entering the Tresc1 editor updates the focus bookkeeping only.
        /// </summary>
        private void EdittableROB_DokOper_Dzienik_Tresc1_NrFabr_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        private void EdittableROB_DokOper_Dzienik_Tresc1_NrFabr_Validated(object sender, EventArgs e)
        {
            // Tresc1's text goes into Tresc1.NrFabr, the member its field exposes, as the editor's
            // name says.
            if (parentTask.executionControl.BindControls && EdittableROB_DokOper_Dzienik_Tresc1_NrFabr.Enabled && !EdittableROB_DokOper_Dzienik_Tresc1_NrFabr.ReadOnly && EdittableROB_DokOper_Dzienik_Tresc1_NrFabr.IsUserModified)
                parentTask.tableROB_DokOper_Dzienik.Tresc1.NrFabr = EdittableROB_DokOper_Dzienik_Tresc1_NrFabr.Text;
            parentTask.executionControl.PreviousControl = EdittableROB_DokOper_Dzienik_Tresc1_NrFabr;
            parentTask.executionControl.CurrentControl = ActiveControl;
            // Drives the flow with the editor left and ActiveControl.
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Focus tracking for Tresc2.
        /// </summary>
        private void EdittableROB_DokOper_Dzienik_Tresc2_NrFabr_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        private void EdittableROB_DokOper_Dzienik_Tresc2_NrFabr_Validated(object sender, EventArgs e)
        {
            // Stores Text in Tresc2.NrFabr when the guard passes; Tresc1 and Tresc2 are separate
            // fields, so each editor changes only its own.
            if (parentTask.executionControl.BindControls && EdittableROB_DokOper_Dzienik_Tresc2_NrFabr.Enabled && !EdittableROB_DokOper_Dzienik_Tresc2_NrFabr.ReadOnly && EdittableROB_DokOper_Dzienik_Tresc2_NrFabr.IsUserModified)
                parentTask.tableROB_DokOper_Dzienik.Tresc2.NrFabr = EdittableROB_DokOper_Dzienik_Tresc2_NrFabr.Text;
            parentTask.executionControl.PreviousControl = EdittableROB_DokOper_Dzienik_Tresc2_NrFabr;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Enter handler of the LpDz editor; it only moves CurrentControl and may reset the status
        /// message.
        /// </summary>
        private void EdittableROB_DokOper_Dzienik_LpDz_Nr_kolejny_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// Handles entry into the whole row, not into one editor.
        /// </summary>
        private void Browse_ROB_DokOper_DzienikTableRow_Enter(object sender, EventArgs e)
        {
            // Asks Table to set up this row's record only when dbInit is false and parentTask
            // contains focus; a row entered while dbInit is true, or while focus is in another
            // window, leaves the record alone.
            if (this.Table.dbInit == false && this.parentTask.ContainsFocus == true)
            {
                this.Table.TaskRecordInitialize(this.RowNumber);
            }
        }

        /// <summary>
        /// LpDz.Nr_kolejny is an int, so (int) truncates Value: 3.7 stores 3. Outside the int range
        /// the cast throws OverflowException and the rest of the handler is skipped.
        /// </summary>
        private void EdittableROB_DokOper_Dzienik_LpDz_Nr_kolejny_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableROB_DokOper_Dzienik_LpDz_Nr_kolejny.Enabled && !EdittableROB_DokOper_Dzienik_LpDz_Nr_kolejny.ReadOnly && EdittableROB_DokOper_Dzienik_LpDz_Nr_kolejny.IsUserModified)
                parentTask.tableROB_DokOper_Dzienik.LpDz.Nr_kolejny = (int)EdittableROB_DokOper_Dzienik_LpDz_Nr_kolejny.Value;
            parentTask.executionControl.PreviousControl = EdittableROB_DokOper_Dzienik_LpDz_Nr_kolejny;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Enter handler of the PartKRST number editor.
        /// </summary>
        private void EdittableROB_DokOper_Dzienik_PartKRST_KRST_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        private void EdittableROB_DokOper_Dzienik_PartKRST_KRST_Validated(object sender, EventArgs e)
        {
            // Stores (int)Value in PartKRST.KRST; the fraction is dropped, so 250.4 gives 250.
            if (parentTask.executionControl.BindControls && EdittableROB_DokOper_Dzienik_PartKRST_KRST.Enabled && !EdittableROB_DokOper_Dzienik_PartKRST_KRST.ReadOnly && EdittableROB_DokOper_Dzienik_PartKRST_KRST.IsUserModified)
                parentTask.tableROB_DokOper_Dzienik.PartKRST.KRST = (int)EdittableROB_DokOper_Dzienik_PartKRST_KRST.Value;
            parentTask.executionControl.PreviousControl = EdittableROB_DokOper_Dzienik_PartKRST_KRST;
            parentTask.executionControl.CurrentControl = ActiveControl;
            // The flow is driven with this editor as the control left.
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Focus enters PartDSP; CurrentControl is set from sender.
        /// </summary>
        private void EdittableROB_DokOper_Dzienik_PartDSP_DSP_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        private void EdittableROB_DokOper_Dzienik_PartDSP_DSP_Validated(object sender, EventArgs e)
        {
            // Text goes into PartDSP.DSP on a user edit.
            if (parentTask.executionControl.BindControls && EdittableROB_DokOper_Dzienik_PartDSP_DSP.Enabled && !EdittableROB_DokOper_Dzienik_PartDSP_DSP.ReadOnly && EdittableROB_DokOper_Dzienik_PartDSP_DSP.IsUserModified)
                parentTask.tableROB_DokOper_Dzienik.PartDSP.DSP = EdittableROB_DokOper_Dzienik_PartDSP_DSP.Text;
            // PreviousControl is this editor named by its field, CurrentControl the row's
            // ActiveControl.
            parentTask.executionControl.PreviousControl = EdittableROB_DokOper_Dzienik_PartDSP_DSP;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Focus tracking for PartNrInw.
        /// </summary>
        private void EdittableROB_DokOper_Dzienik_PartNrInw_S_Indeks_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        private void EdittableROB_DokOper_Dzienik_PartNrInw_S_Indeks_Validated(object sender, EventArgs e)
        {
            // Stores the editor's Text in PartNrInw.S_Indeks; nothing is stored in select mode, as
            // ReadOnly is then true.
            if (parentTask.executionControl.BindControls && EdittableROB_DokOper_Dzienik_PartNrInw_S_Indeks.Enabled && !EdittableROB_DokOper_Dzienik_PartNrInw_S_Indeks.ReadOnly && EdittableROB_DokOper_Dzienik_PartNrInw_S_Indeks.IsUserModified)
                parentTask.tableROB_DokOper_Dzienik.PartNrInw.S_Indeks = EdittableROB_DokOper_Dzienik_PartNrInw_S_Indeks.Text;
            parentTask.executionControl.PreviousControl = EdittableROB_DokOper_Dzienik_PartNrInw_S_Indeks;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Enter handler for PartSyZak.
        /// </summary>
        private void EdittableROB_DokOper_Dzienik_PartSyZak_SY_zakladu_Z_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        private void EdittableROB_DokOper_Dzienik_PartSyZak_SY_zakladu_Z_Validated(object sender, EventArgs e)
        {
            // (int) narrowing into PartSyZak.SY_zakladu_Z: 8.0 stores 8, and 8.9 stores 8 as well.
            if (parentTask.executionControl.BindControls && EdittableROB_DokOper_Dzienik_PartSyZak_SY_zakladu_Z.Enabled && !EdittableROB_DokOper_Dzienik_PartSyZak_SY_zakladu_Z.ReadOnly && EdittableROB_DokOper_Dzienik_PartSyZak_SY_zakladu_Z.IsUserModified)
                parentTask.tableROB_DokOper_Dzienik.PartSyZak.SY_zakladu_Z = (int)EdittableROB_DokOper_Dzienik_PartSyZak_SY_zakladu_Z.Value;
            parentTask.executionControl.PreviousControl = EdittableROB_DokOper_Dzienik_PartSyZak_SY_zakladu_Z;
            parentTask.executionControl.CurrentControl = ActiveControl;
            // ExecuteFlow comes last, on every validation.
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Marks PartSyStan current on entry.
        /// </summary>
        private void EdittableROB_DokOper_Dzienik_PartSyStan_Konto_anal__Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        private void EdittableROB_DokOper_Dzienik_PartSyStan_Konto_anal__Validated(object sender, EventArgs e)
        {
            // PartSyStan.Konto_anal_ gets Value cast to int; -2.5 stores -2, since the cast
            // truncates toward zero.
            if (parentTask.executionControl.BindControls && EdittableROB_DokOper_Dzienik_PartSyStan_Konto_anal_.Enabled && !EdittableROB_DokOper_Dzienik_PartSyStan_Konto_anal_.ReadOnly && EdittableROB_DokOper_Dzienik_PartSyStan_Konto_anal_.IsUserModified)
                parentTask.tableROB_DokOper_Dzienik.PartSyStan.Konto_anal_ = (int)EdittableROB_DokOper_Dzienik_PartSyStan_Konto_anal_.Value;
            parentTask.executionControl.PreviousControl = EdittableROB_DokOper_Dzienik_PartSyStan_Konto_anal_;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Entering PartSyMod: focus bookkeeping and the status message check.
        /// </summary>
        private void EdittableROB_DokOper_Dzienik_PartSyMod_Konto_anal__Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        private void EdittableROB_DokOper_Dzienik_PartSyMod_Konto_anal__Validated(object sender, EventArgs e)
        {
            // Stores (int)Value in PartSyMod.Konto_anal_, the same conversion as for SyMod.
            if (parentTask.executionControl.BindControls && EdittableROB_DokOper_Dzienik_PartSyMod_Konto_anal_.Enabled && !EdittableROB_DokOper_Dzienik_PartSyMod_Konto_anal_.ReadOnly && EdittableROB_DokOper_Dzienik_PartSyMod_Konto_anal_.IsUserModified)
                parentTask.tableROB_DokOper_Dzienik.PartSyMod.Konto_anal_ = (int)EdittableROB_DokOper_Dzienik_PartSyMod_Konto_anal_.Value;
            parentTask.executionControl.PreviousControl = EdittableROB_DokOper_Dzienik_PartSyMod_Konto_anal_;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Enter handler of IloCzSklad.
        /// </summary>
        private void EdittableROB_DokOper_Dzienik_IloCzSklad_NrCzSkl_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        private void EdittableROB_DokOper_Dzienik_IloCzSklad_NrCzSkl_Validated(object sender, EventArgs e)
        {
            // IloCzSklad.NrCzSkl takes the truncated int of Value, 4.6 giving 4; a value beyond
            // the int range throws OverflowException before the focus fields change.
            if (parentTask.executionControl.BindControls && EdittableROB_DokOper_Dzienik_IloCzSklad_NrCzSkl.Enabled && !EdittableROB_DokOper_Dzienik_IloCzSklad_NrCzSkl.ReadOnly && EdittableROB_DokOper_Dzienik_IloCzSklad_NrCzSkl.IsUserModified)
                parentTask.tableROB_DokOper_Dzienik.IloCzSklad.NrCzSkl = (int)EdittableROB_DokOper_Dzienik_IloCzSklad_NrCzSkl.Value;
            parentTask.executionControl.PreviousControl = EdittableROB_DokOper_Dzienik_IloCzSklad_NrCzSkl;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Focus enters the PrzeTran yes/no editor.
        /// </summary>
        private void EdittableROB_DokOper_Dzienik_PrzeTran_Tak_Nie_P_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        private void EdittableROB_DokOper_Dzienik_PrzeTran_Tak_Nie_P_Validated(object sender, EventArgs e)
        {
            // Writes the text form of PrzeTran through Tak_Nie_P_String, on a user edit only.
            if (parentTask.executionControl.BindControls && EdittableROB_DokOper_Dzienik_PrzeTran_Tak_Nie_P.Enabled && !EdittableROB_DokOper_Dzienik_PrzeTran_Tak_Nie_P.ReadOnly && EdittableROB_DokOper_Dzienik_PrzeTran_Tak_Nie_P.IsUserModified)
                parentTask.tableROB_DokOper_Dzienik.PrzeTran.Tak_Nie_P_String = EdittableROB_DokOper_Dzienik_PrzeTran_Tak_Nie_P.Text;
            parentTask.executionControl.PreviousControl = EdittableROB_DokOper_Dzienik_PrzeTran_Tak_Nie_P;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Enter handler for the Koment text editor.
        /// </summary>
        private void EdittableROB_DokOper_Dzienik_Koment_Tresc_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        private void EdittableROB_DokOper_Dzienik_Koment_Tresc_Validated(object sender, EventArgs e)
        {
            // Stores Text in Koment.Tresc on a user edit; no length limit is applied in this
            // handler.
            if (parentTask.executionControl.BindControls && EdittableROB_DokOper_Dzienik_Koment_Tresc.Enabled && !EdittableROB_DokOper_Dzienik_Koment_Tresc.ReadOnly && EdittableROB_DokOper_Dzienik_Koment_Tresc.IsUserModified)
                parentTask.tableROB_DokOper_Dzienik.Koment.Tresc = EdittableROB_DokOper_Dzienik_Koment_Tresc.Text;
            parentTask.executionControl.PreviousControl = EdittableROB_DokOper_Dzienik_Koment_Tresc;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Focus tracking for P1ok.
        /// </summary>
        private void EdittableROB_DokOper_Dzienik_P1ok_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        private void EdittableROB_DokOper_Dzienik_P1ok_Validated(object sender, EventArgs e)
        {
            // P1ok is set through the record's own P1ok_String, not a nested field; InitializeData
            // reads the same property.
            if (parentTask.executionControl.BindControls && EdittableROB_DokOper_Dzienik_P1ok.Enabled && !EdittableROB_DokOper_Dzienik_P1ok.ReadOnly && EdittableROB_DokOper_Dzienik_P1ok.IsUserModified)
                parentTask.tableROB_DokOper_Dzienik.P1ok_String = EdittableROB_DokOper_Dzienik_P1ok.Text;
            parentTask.executionControl.PreviousControl = EdittableROB_DokOper_Dzienik_P1ok;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Enter handler of P2ok.
        /// </summary>
        private void EdittableROB_DokOper_Dzienik_P2ok_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        private void EdittableROB_DokOper_Dzienik_P2ok_Validated(object sender, EventArgs e)
        {
            // Stores Text in P2ok_String, the same way as P1ok.
            if (parentTask.executionControl.BindControls && EdittableROB_DokOper_Dzienik_P2ok.Enabled && !EdittableROB_DokOper_Dzienik_P2ok.ReadOnly && EdittableROB_DokOper_Dzienik_P2ok.IsUserModified)
                parentTask.tableROB_DokOper_Dzienik.P2ok_String = EdittableROB_DokOper_Dzienik_P2ok.Text;
            parentTask.executionControl.PreviousControl = EdittableROB_DokOper_Dzienik_P2ok;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Records RokDot as current on entry.
        /// </summary>
        private void EdittableROB_DokOper_Dzienik_RokDot_Rok_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        private void EdittableROB_DokOper_Dzienik_RokDot_Rok_Validated(object sender, EventArgs e)
        {
            // RokDot.Rok takes (int)Value, so 6.99 stores 6.
            if (parentTask.executionControl.BindControls && EdittableROB_DokOper_Dzienik_RokDot_Rok.Enabled && !EdittableROB_DokOper_Dzienik_RokDot_Rok.ReadOnly && EdittableROB_DokOper_Dzienik_RokDot_Rok.IsUserModified)
                parentTask.tableROB_DokOper_Dzienik.RokDot.Rok = (int)EdittableROB_DokOper_Dzienik_RokDot_Rok.Value;
            parentTask.executionControl.PreviousControl = EdittableROB_DokOper_Dzienik_RokDot_Rok;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Focus enters McDot.
        /// </summary>
        private void EdittableROB_DokOper_Dzienik_McDot_Miesiac_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        private void EdittableROB_DokOper_Dzienik_McDot_Miesiac_Validated(object sender, EventArgs e)
        {
            // McDot.Miesiac takes the truncated int; no month range is checked here, so 0 or 13 is
            // stored as entered.
            if (parentTask.executionControl.BindControls && EdittableROB_DokOper_Dzienik_McDot_Miesiac.Enabled && !EdittableROB_DokOper_Dzienik_McDot_Miesiac.ReadOnly && EdittableROB_DokOper_Dzienik_McDot_Miesiac.IsUserModified)
                parentTask.tableROB_DokOper_Dzienik.McDot.Miesiac = (int)EdittableROB_DokOper_Dzienik_McDot_Miesiac.Value;
            parentTask.executionControl.PreviousControl = EdittableROB_DokOper_Dzienik_McDot_Miesiac;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Enter handler for StopaUstBil.
        /// </summary>
        private void EdittableROB_DokOper_Dzienik_StopaUstBil_Tak_Nie_P_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        private void EdittableROB_DokOper_Dzienik_StopaUstBil_Tak_Nie_P_Validated(object sender, EventArgs e)
        {
            // Stores Text in StopaUstBil.Tak_Nie_P_String when all four guard conditions hold.
            if (parentTask.executionControl.BindControls && EdittableROB_DokOper_Dzienik_StopaUstBil_Tak_Nie_P.Enabled && !EdittableROB_DokOper_Dzienik_StopaUstBil_Tak_Nie_P.ReadOnly && EdittableROB_DokOper_Dzienik_StopaUstBil_Tak_Nie_P.IsUserModified)
                parentTask.tableROB_DokOper_Dzienik.StopaUstBil.Tak_Nie_P_String = EdittableROB_DokOper_Dzienik_StopaUstBil_Tak_Nie_P.Text;
            parentTask.executionControl.PreviousControl = EdittableROB_DokOper_Dzienik_StopaUstBil_Tak_Nie_P;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Focus tracking for StopaUstPod.
        /// </summary>
        private void EdittableROB_DokOper_Dzienik_StopaUstPod_Tak_Nie_P_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        private void EdittableROB_DokOper_Dzienik_StopaUstPod_Tak_Nie_P_Validated(object sender, EventArgs e)
        {
            // Like StopaUstBil but for its own field: Text goes to StopaUstPod.Tak_Nie_P_String.
            if (parentTask.executionControl.BindControls && EdittableROB_DokOper_Dzienik_StopaUstPod_Tak_Nie_P.Enabled && !EdittableROB_DokOper_Dzienik_StopaUstPod_Tak_Nie_P.ReadOnly && EdittableROB_DokOper_Dzienik_StopaUstPod_Tak_Nie_P.IsUserModified)
                parentTask.tableROB_DokOper_Dzienik.StopaUstPod.Tak_Nie_P_String = EdittableROB_DokOper_Dzienik_StopaUstPod_Tak_Nie_P.Text;
            parentTask.executionControl.PreviousControl = EdittableROB_DokOper_Dzienik_StopaUstPod_Tak_Nie_P;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Focus enters StopaBil.
        /// </summary>
        private void EdittableROB_DokOper_Dzienik_StopaBil_S_Procent_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        private void EdittableROB_DokOper_Dzienik_StopaBil_S_Procent_Validated(object sender, EventArgs e)
        {
            // S_Procent takes Value with no cast, so a rate such as 12.5 keeps its fraction,
            // unlike the int members of this row.
            if (parentTask.executionControl.BindControls && EdittableROB_DokOper_Dzienik_StopaBil_S_Procent.Enabled && !EdittableROB_DokOper_Dzienik_StopaBil_S_Procent.ReadOnly && EdittableROB_DokOper_Dzienik_StopaBil_S_Procent.IsUserModified)
                parentTask.tableROB_DokOper_Dzienik.StopaBil.S_Procent = EdittableROB_DokOper_Dzienik_StopaBil_S_Procent.Value;
            parentTask.executionControl.PreviousControl = EdittableROB_DokOper_Dzienik_StopaBil_S_Procent;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Enter handler of StopaPod.
        /// </summary>
        private void EdittableROB_DokOper_Dzienik_StopaPod_S_Procent_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        private void EdittableROB_DokOper_Dzienik_StopaPod_S_Procent_Validated(object sender, EventArgs e)
        {
            // Value goes to StopaPod.S_Procent unchanged, on a user edit only.
            if (parentTask.executionControl.BindControls && EdittableROB_DokOper_Dzienik_StopaPod_S_Procent.Enabled && !EdittableROB_DokOper_Dzienik_StopaPod_S_Procent.ReadOnly && EdittableROB_DokOper_Dzienik_StopaPod_S_Procent.IsUserModified)
                parentTask.tableROB_DokOper_Dzienik.StopaPod.S_Procent = EdittableROB_DokOper_Dzienik_StopaPod_S_Procent.Value;
            parentTask.executionControl.PreviousControl = EdittableROB_DokOper_Dzienik_StopaPod_S_Procent;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Records WspPodwBil as current.
        /// </summary>
        private void EdittableROB_DokOper_Dzienik_WspPodwBil_S_Procent_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        private void EdittableROB_DokOper_Dzienik_WspPodwBil_S_Procent_Validated(object sender, EventArgs e)
        {
            // WspPodwBil.S_Procent gets Value as it is; in select mode nothing is stored.
            if (parentTask.executionControl.BindControls && EdittableROB_DokOper_Dzienik_WspPodwBil_S_Procent.Enabled && !EdittableROB_DokOper_Dzienik_WspPodwBil_S_Procent.ReadOnly && EdittableROB_DokOper_Dzienik_WspPodwBil_S_Procent.IsUserModified)
                parentTask.tableROB_DokOper_Dzienik.WspPodwBil.S_Procent = EdittableROB_DokOper_Dzienik_WspPodwBil_S_Procent.Value;
            parentTask.executionControl.PreviousControl = EdittableROB_DokOper_Dzienik_WspPodwBil_S_Procent;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Enter handler of WspPodwPod.
        /// </summary>
        private void EdittableROB_DokOper_Dzienik_WspPodwPod_S_Procent_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        private void EdittableROB_DokOper_Dzienik_WspPodwPod_S_Procent_Validated(object sender, EventArgs e)
        {
            // Stores Value unchanged in WspPodwPod.S_Procent when the guard passes.
            if (parentTask.executionControl.BindControls && EdittableROB_DokOper_Dzienik_WspPodwPod_S_Procent.Enabled && !EdittableROB_DokOper_Dzienik_WspPodwPod_S_Procent.ReadOnly && EdittableROB_DokOper_Dzienik_WspPodwPod_S_Procent.IsUserModified)
                parentTask.tableROB_DokOper_Dzienik.WspPodwPod.S_Procent = EdittableROB_DokOper_Dzienik_WspPodwPod_S_Procent.Value;
            parentTask.executionControl.PreviousControl = EdittableROB_DokOper_Dzienik_WspPodwPod_S_Procent;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Focus tracking for WspSkupNkup.
        /// </summary>
        private void EdittableROB_DokOper_Dzienik_WspSkupNkup_S_Procent_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        private void EdittableROB_DokOper_Dzienik_WspSkupNkup_S_Procent_Validated(object sender, EventArgs e)
        {
            // WspSkupNkup.S_Procent receives Value with its fraction; 0.75 stays 0.75.
            if (parentTask.executionControl.BindControls && EdittableROB_DokOper_Dzienik_WspSkupNkup_S_Procent.Enabled && !EdittableROB_DokOper_Dzienik_WspSkupNkup_S_Procent.ReadOnly && EdittableROB_DokOper_Dzienik_WspSkupNkup_S_Procent.IsUserModified)
                parentTask.tableROB_DokOper_Dzienik.WspSkupNkup.S_Procent = EdittableROB_DokOper_Dzienik_WspSkupNkup_S_Procent.Value;
            parentTask.executionControl.PreviousControl = EdittableROB_DokOper_Dzienik_WspSkupNkup_S_Procent;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Enter handler of OdpisBmcBil.
        /// </summary>
        private void EdittableROB_DokOper_Dzienik_OdpisBmcBil_Tak_Nie_P_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        private void EdittableROB_DokOper_Dzienik_OdpisBmcBil_Tak_Nie_P_Validated(object sender, EventArgs e)
        {
            // Text goes to OdpisBmcBil.Tak_Nie_P_String on a user edit.
            if (parentTask.executionControl.BindControls && EdittableROB_DokOper_Dzienik_OdpisBmcBil_Tak_Nie_P.Enabled && !EdittableROB_DokOper_Dzienik_OdpisBmcBil_Tak_Nie_P.ReadOnly && EdittableROB_DokOper_Dzienik_OdpisBmcBil_Tak_Nie_P.IsUserModified)
                parentTask.tableROB_DokOper_Dzienik.OdpisBmcBil.Tak_Nie_P_String = EdittableROB_DokOper_Dzienik_OdpisBmcBil_Tak_Nie_P.Text;
            parentTask.executionControl.PreviousControl = EdittableROB_DokOper_Dzienik_OdpisBmcBil_Tak_Nie_P;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Marks OdpisBpcPod current.
        /// </summary>
        private void EdittableROB_DokOper_Dzienik_OdpisBpcPod_Tak_Nie_P_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        private void EdittableROB_DokOper_Dzienik_OdpisBpcPod_Tak_Nie_P_Validated(object sender, EventArgs e)
        {
            // Stores the yes/no text in OdpisBpcPod.Tak_Nie_P_String.
            if (parentTask.executionControl.BindControls && EdittableROB_DokOper_Dzienik_OdpisBpcPod_Tak_Nie_P.Enabled && !EdittableROB_DokOper_Dzienik_OdpisBpcPod_Tak_Nie_P.ReadOnly && EdittableROB_DokOper_Dzienik_OdpisBpcPod_Tak_Nie_P.IsUserModified)
                parentTask.tableROB_DokOper_Dzienik.OdpisBpcPod.Tak_Nie_P_String = EdittableROB_DokOper_Dzienik_OdpisBpcPod_Tak_Nie_P.Text;
            parentTask.executionControl.PreviousControl = EdittableROB_DokOper_Dzienik_OdpisBpcPod_Tak_Nie_P;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Focus enters BlokadaBil.
        /// </summary>
        private void EdittableROB_DokOper_Dzienik_BlokadaBil_Tak_Nie_P_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        private void EdittableROB_DokOper_Dzienik_BlokadaBil_Tak_Nie_P_Validated(object sender, EventArgs e)
        {
            // Writes BlokadaBil.Tak_Nie_P_String from Text when all four conditions hold.
            if (parentTask.executionControl.BindControls && EdittableROB_DokOper_Dzienik_BlokadaBil_Tak_Nie_P.Enabled && !EdittableROB_DokOper_Dzienik_BlokadaBil_Tak_Nie_P.ReadOnly && EdittableROB_DokOper_Dzienik_BlokadaBil_Tak_Nie_P.IsUserModified)
                parentTask.tableROB_DokOper_Dzienik.BlokadaBil.Tak_Nie_P_String = EdittableROB_DokOper_Dzienik_BlokadaBil_Tak_Nie_P.Text;
            parentTask.executionControl.PreviousControl = EdittableROB_DokOper_Dzienik_BlokadaBil_Tak_Nie_P;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Enter handler for BlokadaPod.
        /// </summary>
        private void EdittableROB_DokOper_Dzienik_BlokadaPod_Tak_Nie_P_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        private void EdittableROB_DokOper_Dzienik_BlokadaPod_Tak_Nie_P_Validated(object sender, EventArgs e)
        {
            // BlokadaPod.Tak_Nie_P_String takes the editor's Text on a user change.
            if (parentTask.executionControl.BindControls && EdittableROB_DokOper_Dzienik_BlokadaPod_Tak_Nie_P.Enabled && !EdittableROB_DokOper_Dzienik_BlokadaPod_Tak_Nie_P.ReadOnly && EdittableROB_DokOper_Dzienik_BlokadaPod_Tak_Nie_P.IsUserModified)
                parentTask.tableROB_DokOper_Dzienik.BlokadaPod.Tak_Nie_P_String = EdittableROB_DokOper_Dzienik_BlokadaPod_Tak_Nie_P.Text;
            parentTask.executionControl.PreviousControl = EdittableROB_DokOper_Dzienik_BlokadaPod_Tak_Nie_P;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Focus tracking for Sezon.
        /// </summary>
        private void EdittableROB_DokOper_Dzienik_Sezon_Tak_Nie_P_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        private void EdittableROB_DokOper_Dzienik_Sezon_Tak_Nie_P_Validated(object sender, EventArgs e)
        {
            // Stores Text in Sezon.Tak_Nie_P_String; the editor is locked in select mode, so this
            // runs only outside it.
            if (parentTask.executionControl.BindControls && EdittableROB_DokOper_Dzienik_Sezon_Tak_Nie_P.Enabled && !EdittableROB_DokOper_Dzienik_Sezon_Tak_Nie_P.ReadOnly && EdittableROB_DokOper_Dzienik_Sezon_Tak_Nie_P.IsUserModified)
                parentTask.tableROB_DokOper_Dzienik.Sezon.Tak_Nie_P_String = EdittableROB_DokOper_Dzienik_Sezon_Tak_Nie_P.Text;
            parentTask.executionControl.PreviousControl = EdittableROB_DokOper_Dzienik_Sezon_Tak_Nie_P;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Enter handler of MiesSezon.
        /// </summary>
        private void EdittableROB_DokOper_Dzienik_MiesSezon_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        private void EdittableROB_DokOper_Dzienik_MiesSezon_Validated(object sender, EventArgs e)
        {
            // MiesSezon is a text member of the record itself, so Text is stored straight into it.
            if (parentTask.executionControl.BindControls && EdittableROB_DokOper_Dzienik_MiesSezon.Enabled && !EdittableROB_DokOper_Dzienik_MiesSezon.ReadOnly && EdittableROB_DokOper_Dzienik_MiesSezon.IsUserModified)
                parentTask.tableROB_DokOper_Dzienik.MiesSezon = EdittableROB_DokOper_Dzienik_MiesSezon.Text;
            parentTask.executionControl.PreviousControl = EdittableROB_DokOper_Dzienik_MiesSezon;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Focus enters OdpisBil.
        /// </summary>
        private void EdittableROB_DokOper_Dzienik_OdpisBil_S_Kwota_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        private void EdittableROB_DokOper_Dzienik_OdpisBil_S_Kwota_Validated(object sender, EventArgs e)
        {
            // OdpisBil.S_Kwota takes Value as it is, keeping every decimal place the editor holds.
            if (parentTask.executionControl.BindControls && EdittableROB_DokOper_Dzienik_OdpisBil_S_Kwota.Enabled && !EdittableROB_DokOper_Dzienik_OdpisBil_S_Kwota.ReadOnly && EdittableROB_DokOper_Dzienik_OdpisBil_S_Kwota.IsUserModified)
                parentTask.tableROB_DokOper_Dzienik.OdpisBil.S_Kwota = EdittableROB_DokOper_Dzienik_OdpisBil_S_Kwota.Value;
            parentTask.executionControl.PreviousControl = EdittableROB_DokOper_Dzienik_OdpisBil_S_Kwota;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Enter handler of OdpisPod.
        /// </summary>
        private void EdittableROB_DokOper_Dzienik_OdpisPod_S_Kwota_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        private void EdittableROB_DokOper_Dzienik_OdpisPod_S_Kwota_Validated(object sender, EventArgs e)
        {
            // Stores Value unchanged in OdpisPod.S_Kwota.
            if (parentTask.executionControl.BindControls && EdittableROB_DokOper_Dzienik_OdpisPod_S_Kwota.Enabled && !EdittableROB_DokOper_Dzienik_OdpisPod_S_Kwota.ReadOnly && EdittableROB_DokOper_Dzienik_OdpisPod_S_Kwota.IsUserModified)
                parentTask.tableROB_DokOper_Dzienik.OdpisPod.S_Kwota = EdittableROB_DokOper_Dzienik_OdpisPod_S_Kwota.Value;
            parentTask.executionControl.PreviousControl = EdittableROB_DokOper_Dzienik_OdpisPod_S_Kwota;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Records WPBrutto as current.
        /// </summary>
        private void EdittableROB_DokOper_Dzienik_WPBrutto_S_Kwota_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        private void EdittableROB_DokOper_Dzienik_WPBrutto_S_Kwota_Validated(object sender, EventArgs e)
        {
            // WPBrutto.S_Kwota takes Value with no cast, on a user edit only.
            if (parentTask.executionControl.BindControls && EdittableROB_DokOper_Dzienik_WPBrutto_S_Kwota.Enabled && !EdittableROB_DokOper_Dzienik_WPBrutto_S_Kwota.ReadOnly && EdittableROB_DokOper_Dzienik_WPBrutto_S_Kwota.IsUserModified)
                parentTask.tableROB_DokOper_Dzienik.WPBrutto.S_Kwota = EdittableROB_DokOper_Dzienik_WPBrutto_S_Kwota.Value;
            parentTask.executionControl.PreviousControl = EdittableROB_DokOper_Dzienik_WPBrutto_S_Kwota;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Focus tracking for UmPrzych.
        /// </summary>
        private void EdittableROB_DokOper_Dzienik_UmPrzych_S_Kwota_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        private void EdittableROB_DokOper_Dzienik_UmPrzych_S_Kwota_Validated(object sender, EventArgs e)
        {
            // Stores Value in UmPrzych.S_Kwota when the guard passes.
            if (parentTask.executionControl.BindControls && EdittableROB_DokOper_Dzienik_UmPrzych_S_Kwota.Enabled && !EdittableROB_DokOper_Dzienik_UmPrzych_S_Kwota.ReadOnly && EdittableROB_DokOper_Dzienik_UmPrzych_S_Kwota.IsUserModified)
                parentTask.tableROB_DokOper_Dzienik.UmPrzych.S_Kwota = EdittableROB_DokOper_Dzienik_UmPrzych_S_Kwota.Value;
            parentTask.executionControl.PreviousControl = EdittableROB_DokOper_Dzienik_UmPrzych_S_Kwota;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Enter handler of UmRozch.
        /// </summary>
        private void EdittableROB_DokOper_Dzienik_UmRozch_S_Kwota_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        private void EdittableROB_DokOper_Dzienik_UmRozch_S_Kwota_Validated(object sender, EventArgs e)
        {
            // UmRozch.S_Kwota gets Value unchanged.
            if (parentTask.executionControl.BindControls && EdittableROB_DokOper_Dzienik_UmRozch_S_Kwota.Enabled && !EdittableROB_DokOper_Dzienik_UmRozch_S_Kwota.ReadOnly && EdittableROB_DokOper_Dzienik_UmRozch_S_Kwota.IsUserModified)
                parentTask.tableROB_DokOper_Dzienik.UmRozch.S_Kwota = EdittableROB_DokOper_Dzienik_UmRozch_S_Kwota.Value;
            parentTask.executionControl.PreviousControl = EdittableROB_DokOper_Dzienik_UmRozch_S_Kwota;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Focus enters UmBiez.
        /// </summary>
        private void EdittableROB_DokOper_Dzienik_UmBiez_S_Kwota_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        private void EdittableROB_DokOper_Dzienik_UmBiez_S_Kwota_Validated(object sender, EventArgs e)
        {
            // Stores Value in UmBiez.S_Kwota; with BindControls off nothing is written.
            if (parentTask.executionControl.BindControls && EdittableROB_DokOper_Dzienik_UmBiez_S_Kwota.Enabled && !EdittableROB_DokOper_Dzienik_UmBiez_S_Kwota.ReadOnly && EdittableROB_DokOper_Dzienik_UmBiez_S_Kwota.IsUserModified)
                parentTask.tableROB_DokOper_Dzienik.UmBiez.S_Kwota = EdittableROB_DokOper_Dzienik_UmBiez_S_Kwota.Value;
            parentTask.executionControl.PreviousControl = EdittableROB_DokOper_Dzienik_UmBiez_S_Kwota;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Enter handler of UmKor.
        /// </summary>
        private void EdittableROB_DokOper_Dzienik_UmKor_S_Kwota_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        private void EdittableROB_DokOper_Dzienik_UmKor_S_Kwota_Validated(object sender, EventArgs e)
        {
            // UmKor.S_Kwota gets Value as it is.
            if (parentTask.executionControl.BindControls && EdittableROB_DokOper_Dzienik_UmKor_S_Kwota.Enabled && !EdittableROB_DokOper_Dzienik_UmKor_S_Kwota.ReadOnly && EdittableROB_DokOper_Dzienik_UmKor_S_Kwota.IsUserModified)
                parentTask.tableROB_DokOper_Dzienik.UmKor.S_Kwota = EdittableROB_DokOper_Dzienik_UmKor_S_Kwota.Value;
            parentTask.executionControl.PreviousControl = EdittableROB_DokOper_Dzienik_UmKor_S_Kwota;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Marks UmNarast current.
        /// </summary>
        private void EdittableROB_DokOper_Dzienik_UmNarast_S_Kwota_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        private void EdittableROB_DokOper_Dzienik_UmNarast_S_Kwota_Validated(object sender, EventArgs e)
        {
            // Stores Value in UmNarast.S_Kwota on a user edit.
            if (parentTask.executionControl.BindControls && EdittableROB_DokOper_Dzienik_UmNarast_S_Kwota.Enabled && !EdittableROB_DokOper_Dzienik_UmNarast_S_Kwota.ReadOnly && EdittableROB_DokOper_Dzienik_UmNarast_S_Kwota.IsUserModified)
                parentTask.tableROB_DokOper_Dzienik.UmNarast.S_Kwota = EdittableROB_DokOper_Dzienik_UmNarast_S_Kwota.Value;
            parentTask.executionControl.PreviousControl = EdittableROB_DokOper_Dzienik_UmNarast_S_Kwota;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Focus tracking for AmBilBiez.
        /// </summary>
        private void EdittableROB_DokOper_Dzienik_AmBilBiez_S_Kwota_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        private void EdittableROB_DokOper_Dzienik_AmBilBiez_S_Kwota_Validated(object sender, EventArgs e)
        {
            // AmBilBiez.S_Kwota takes Value unchanged.
            if (parentTask.executionControl.BindControls && EdittableROB_DokOper_Dzienik_AmBilBiez_S_Kwota.Enabled && !EdittableROB_DokOper_Dzienik_AmBilBiez_S_Kwota.ReadOnly && EdittableROB_DokOper_Dzienik_AmBilBiez_S_Kwota.IsUserModified)
                parentTask.tableROB_DokOper_Dzienik.AmBilBiez.S_Kwota = EdittableROB_DokOper_Dzienik_AmBilBiez_S_Kwota.Value;
            parentTask.executionControl.PreviousControl = EdittableROB_DokOper_Dzienik_AmBilBiez_S_Kwota;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Enter handler of AmBilKor.
        /// </summary>
        private void EdittableROB_DokOper_Dzienik_AmBilKor_S_Kwota_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        private void EdittableROB_DokOper_Dzienik_AmBilKor_S_Kwota_Validated(object sender, EventArgs e)
        {
            // Stores Value in AmBilKor.S_Kwota when all four conditions hold.
            if (parentTask.executionControl.BindControls && EdittableROB_DokOper_Dzienik_AmBilKor_S_Kwota.Enabled && !EdittableROB_DokOper_Dzienik_AmBilKor_S_Kwota.ReadOnly && EdittableROB_DokOper_Dzienik_AmBilKor_S_Kwota.IsUserModified)
                parentTask.tableROB_DokOper_Dzienik.AmBilKor.S_Kwota = EdittableROB_DokOper_Dzienik_AmBilKor_S_Kwota.Value;
            parentTask.executionControl.PreviousControl = EdittableROB_DokOper_Dzienik_AmBilKor_S_Kwota;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Focus enters AmPodBiez.
        /// </summary>
        private void EdittableROB_DokOper_Dzienik_AmPodBiez_S_Kwota_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        private void EdittableROB_DokOper_Dzienik_AmPodBiez_S_Kwota_Validated(object sender, EventArgs e)
        {
            // AmPodBiez.S_Kwota takes Value with no cast.
            if (parentTask.executionControl.BindControls && EdittableROB_DokOper_Dzienik_AmPodBiez_S_Kwota.Enabled && !EdittableROB_DokOper_Dzienik_AmPodBiez_S_Kwota.ReadOnly && EdittableROB_DokOper_Dzienik_AmPodBiez_S_Kwota.IsUserModified)
                parentTask.tableROB_DokOper_Dzienik.AmPodBiez.S_Kwota = EdittableROB_DokOper_Dzienik_AmPodBiez_S_Kwota.Value;
            parentTask.executionControl.PreviousControl = EdittableROB_DokOper_Dzienik_AmPodBiez_S_Kwota;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Enter handler of AmPodKor.
        /// </summary>
        private void EdittableROB_DokOper_Dzienik_AmPodKor_S_Kwota_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        private void EdittableROB_DokOper_Dzienik_AmPodKor_S_Kwota_Validated(object sender, EventArgs e)
        {
            // Stores Value in AmPodKor.S_Kwota on a user edit.
            if (parentTask.executionControl.BindControls && EdittableROB_DokOper_Dzienik_AmPodKor_S_Kwota.Enabled && !EdittableROB_DokOper_Dzienik_AmPodKor_S_Kwota.ReadOnly && EdittableROB_DokOper_Dzienik_AmPodKor_S_Kwota.IsUserModified)
                parentTask.tableROB_DokOper_Dzienik.AmPodKor.S_Kwota = EdittableROB_DokOper_Dzienik_AmPodKor_S_Kwota.Value;
            parentTask.executionControl.PreviousControl = EdittableROB_DokOper_Dzienik_AmPodKor_S_Kwota;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Marks AmNKUP current.
        /// </summary>
        private void EdittableROB_DokOper_Dzienik_AmNKUP_S_Kwota_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        private void EdittableROB_DokOper_Dzienik_AmNKUP_S_Kwota_Validated(object sender, EventArgs e)
        {
            // AmNKUP.S_Kwota receives Value as it is.
            if (parentTask.executionControl.BindControls && EdittableROB_DokOper_Dzienik_AmNKUP_S_Kwota.Enabled && !EdittableROB_DokOper_Dzienik_AmNKUP_S_Kwota.ReadOnly && EdittableROB_DokOper_Dzienik_AmNKUP_S_Kwota.IsUserModified)
                parentTask.tableROB_DokOper_Dzienik.AmNKUP.S_Kwota = EdittableROB_DokOper_Dzienik_AmNKUP_S_Kwota.Value;
            parentTask.executionControl.PreviousControl = EdittableROB_DokOper_Dzienik_AmNKUP_S_Kwota;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Focus enters the Rok editor.
        /// </summary>
        private void EdittableROB_DokOper_Dzienik_Rok_Rok_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        private void EdittableROB_DokOper_Dzienik_Rok_Rok_Validated(object sender, EventArgs e)
        {
            // Rok.Rok takes (int)Value, so 9.9 stores 9; a value beyond the int range throws
            // OverflowException.
            if (parentTask.executionControl.BindControls && EdittableROB_DokOper_Dzienik_Rok_Rok.Enabled && !EdittableROB_DokOper_Dzienik_Rok_Rok.ReadOnly && EdittableROB_DokOper_Dzienik_Rok_Rok.IsUserModified)
                parentTask.tableROB_DokOper_Dzienik.Rok.Rok = (int)EdittableROB_DokOper_Dzienik_Rok_Rok.Value;
            parentTask.executionControl.PreviousControl = EdittableROB_DokOper_Dzienik_Rok_Rok;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Enter handler of Mies.
        /// </summary>
        private void EdittableROB_DokOper_Dzienik_Mies_Miesiac_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        private void EdittableROB_DokOper_Dzienik_Mies_Miesiac_Validated(object sender, EventArgs e)
        {
            // Mies.Miesiac takes the truncated int, 2.4 giving 2; no month range is checked here.
            if (parentTask.executionControl.BindControls && EdittableROB_DokOper_Dzienik_Mies_Miesiac.Enabled && !EdittableROB_DokOper_Dzienik_Mies_Miesiac.ReadOnly && EdittableROB_DokOper_Dzienik_Mies_Miesiac.IsUserModified)
                parentTask.tableROB_DokOper_Dzienik.Mies.Miesiac = (int)EdittableROB_DokOper_Dzienik_Mies_Miesiac.Value;
            parentTask.executionControl.PreviousControl = EdittableROB_DokOper_Dzienik_Mies_Miesiac;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Focus tracking for SyDok.
        /// </summary>
        private void EdittableROB_DokOper_Dzienik_SyDok_SY_dokumentu_Z_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        private void EdittableROB_DokOper_Dzienik_SyDok_SY_dokumentu_Z_Validated(object sender, EventArgs e)
        {
            // Stores Text in SyDok.SY_dokumentu_Z on a user edit.
            if (parentTask.executionControl.BindControls && EdittableROB_DokOper_Dzienik_SyDok_SY_dokumentu_Z.Enabled && !EdittableROB_DokOper_Dzienik_SyDok_SY_dokumentu_Z.ReadOnly && EdittableROB_DokOper_Dzienik_SyDok_SY_dokumentu_Z.IsUserModified)
                parentTask.tableROB_DokOper_Dzienik.SyDok.SY_dokumentu_Z = EdittableROB_DokOper_Dzienik_SyDok_SY_dokumentu_Z.Text;
            parentTask.executionControl.PreviousControl = EdittableROB_DokOper_Dzienik_SyDok_SY_dokumentu_Z;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Enter handler of GrDok.
        /// </summary>
        private void EdittableROB_DokOper_Dzienik_GrDok_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        private void EdittableROB_DokOper_Dzienik_GrDok_Validated(object sender, EventArgs e)
        {
            // GrDok is a text member of the record itself; Text goes straight into it.
            if (parentTask.executionControl.BindControls && EdittableROB_DokOper_Dzienik_GrDok.Enabled && !EdittableROB_DokOper_Dzienik_GrDok.ReadOnly && EdittableROB_DokOper_Dzienik_GrDok.IsUserModified)
                parentTask.tableROB_DokOper_Dzienik.GrDok = EdittableROB_DokOper_Dzienik_GrDok.Text;
            parentTask.executionControl.PreviousControl = EdittableROB_DokOper_Dzienik_GrDok;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Marks SyOper current.
        /// </summary>
        private void EdittableROB_DokOper_Dzienik_SyOper_SySlownik_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        private void EdittableROB_DokOper_Dzienik_SyOper_SySlownik_Validated(object sender, EventArgs e)
        {
            // Stores Text in SyOper.SySlownik when the guard passes.
            if (parentTask.executionControl.BindControls && EdittableROB_DokOper_Dzienik_SyOper_SySlownik.Enabled && !EdittableROB_DokOper_Dzienik_SyOper_SySlownik.ReadOnly && EdittableROB_DokOper_Dzienik_SyOper_SySlownik.IsUserModified)
                parentTask.tableROB_DokOper_Dzienik.SyOper.SySlownik = EdittableROB_DokOper_Dzienik_SyOper_SySlownik.Text;
            parentTask.executionControl.PreviousControl = EdittableROB_DokOper_Dzienik_SyOper_SySlownik;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Focus enters NRDokumentu.
        /// </summary>
        private void EdittableROB_DokOper_Dzienik_NRDokumentu_NR_dokumentu_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        private void EdittableROB_DokOper_Dzienik_NRDokumentu_NR_dokumentu_Validated(object sender, EventArgs e)
        {
            // NRDokumentu.NR_dokumentu takes (int)Value; 15.6 stores 15.
            if (parentTask.executionControl.BindControls && EdittableROB_DokOper_Dzienik_NRDokumentu_NR_dokumentu.Enabled && !EdittableROB_DokOper_Dzienik_NRDokumentu_NR_dokumentu.ReadOnly && EdittableROB_DokOper_Dzienik_NRDokumentu_NR_dokumentu.IsUserModified)
                parentTask.tableROB_DokOper_Dzienik.NRDokumentu.NR_dokumentu = (int)EdittableROB_DokOper_Dzienik_NRDokumentu_NR_dokumentu.Value;
            parentTask.executionControl.PreviousControl = EdittableROB_DokOper_Dzienik_NRDokumentu_NR_dokumentu;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Enter handler of GrpNum.
        /// </summary>
        private void EdittableROB_DokOper_Dzienik_GrpNum_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        private void EdittableROB_DokOper_Dzienik_GrpNum_Validated(object sender, EventArgs e)
        {
            // GrpNum is a text member of the record itself; the editor's Text is stored in it as
            // it is.
            if (parentTask.executionControl.BindControls && EdittableROB_DokOper_Dzienik_GrpNum.Enabled && !EdittableROB_DokOper_Dzienik_GrpNum.ReadOnly && EdittableROB_DokOper_Dzienik_GrpNum.IsUserModified)
                parentTask.tableROB_DokOper_Dzienik.GrpNum = EdittableROB_DokOper_Dzienik_GrpNum.Text;
            parentTask.executionControl.PreviousControl = EdittableROB_DokOper_Dzienik_GrpNum;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Focus tracking for RokS.
        /// </summary>
        private void EdittableROB_DokOper_Dzienik_RokS_Rok_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        private void EdittableROB_DokOper_Dzienik_RokS_Rok_Validated(object sender, EventArgs e)
        {
            // RokS.Rok takes the truncated int of Value.
            if (parentTask.executionControl.BindControls && EdittableROB_DokOper_Dzienik_RokS_Rok.Enabled && !EdittableROB_DokOper_Dzienik_RokS_Rok.ReadOnly && EdittableROB_DokOper_Dzienik_RokS_Rok.IsUserModified)
                parentTask.tableROB_DokOper_Dzienik.RokS.Rok = (int)EdittableROB_DokOper_Dzienik_RokS_Rok.Value;
            parentTask.executionControl.PreviousControl = EdittableROB_DokOper_Dzienik_RokS_Rok;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Enter handler of the DzSyst date editor.
        /// </summary>
        private void EdittableROB_DokOper_Dzienik_DzSyst_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        private void EdittableROB_DokOper_Dzienik_DzSyst_Validated(object sender, EventArgs e)
        {
            // DzSyst takes the DateEditor's Value with no conversion, on a user edit only.
            if (parentTask.executionControl.BindControls && EdittableROB_DokOper_Dzienik_DzSyst.Enabled && !EdittableROB_DokOper_Dzienik_DzSyst.ReadOnly && EdittableROB_DokOper_Dzienik_DzSyst.IsUserModified)
                parentTask.tableROB_DokOper_Dzienik.DzSyst = EdittableROB_DokOper_Dzienik_DzSyst.Value;
            parentTask.executionControl.PreviousControl = EdittableROB_DokOper_Dzienik_DzSyst;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Focus enters DzWyst.
        /// </summary>
        private void EdittableROB_DokOper_Dzienik_DzWyst_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        private void EdittableROB_DokOper_Dzienik_DzWyst_Validated(object sender, EventArgs e)
        {
            // DzWyst takes Value unconverted.
            if (parentTask.executionControl.BindControls && EdittableROB_DokOper_Dzienik_DzWyst.Enabled && !EdittableROB_DokOper_Dzienik_DzWyst.ReadOnly && EdittableROB_DokOper_Dzienik_DzWyst.IsUserModified)
                parentTask.tableROB_DokOper_Dzienik.DzWyst = EdittableROB_DokOper_Dzienik_DzWyst.Value;
            parentTask.executionControl.PreviousControl = EdittableROB_DokOper_Dzienik_DzWyst;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Enter handler of DzReal.
        /// </summary>
        private void EdittableROB_DokOper_Dzienik_DzReal_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        private void EdittableROB_DokOper_Dzienik_DzReal_Validated(object sender, EventArgs e)
        {
            // Stores the date Value in DzReal when the guard passes.
            if (parentTask.executionControl.BindControls && EdittableROB_DokOper_Dzienik_DzReal.Enabled && !EdittableROB_DokOper_Dzienik_DzReal.ReadOnly && EdittableROB_DokOper_Dzienik_DzReal.IsUserModified)
                parentTask.tableROB_DokOper_Dzienik.DzReal = EdittableROB_DokOper_Dzienik_DzReal.Value;
            parentTask.executionControl.PreviousControl = EdittableROB_DokOper_Dzienik_DzReal;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Marks DzEksl current.
        /// </summary>
        private void EdittableROB_DokOper_Dzienik_DzEksl_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        private void EdittableROB_DokOper_Dzienik_DzEksl_Validated(object sender, EventArgs e)
        {
            // DzEksl takes the date Value as it is.
            if (parentTask.executionControl.BindControls && EdittableROB_DokOper_Dzienik_DzEksl.Enabled && !EdittableROB_DokOper_Dzienik_DzEksl.ReadOnly && EdittableROB_DokOper_Dzienik_DzEksl.IsUserModified)
                parentTask.tableROB_DokOper_Dzienik.DzEksl = EdittableROB_DokOper_Dzienik_DzEksl.Value;
            parentTask.executionControl.PreviousControl = EdittableROB_DokOper_Dzienik_DzEksl;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Focus tracking for DzZakup.
        /// </summary>
        private void EdittableROB_DokOper_Dzienik_DzZakup_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        private void EdittableROB_DokOper_Dzienik_DzZakup_Validated(object sender, EventArgs e)
        {
            // Stores Value in DzZakup on a user edit.
            if (parentTask.executionControl.BindControls && EdittableROB_DokOper_Dzienik_DzZakup.Enabled && !EdittableROB_DokOper_Dzienik_DzZakup.ReadOnly && EdittableROB_DokOper_Dzienik_DzZakup.IsUserModified)
                parentTask.tableROB_DokOper_Dzienik.DzZakup = EdittableROB_DokOper_Dzienik_DzZakup.Value;
            parentTask.executionControl.PreviousControl = EdittableROB_DokOper_Dzienik_DzZakup;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Enter handler of KRST.
        /// </summary>
        private void EdittableROB_DokOper_Dzienik_KRST_KRST_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        private void EdittableROB_DokOper_Dzienik_KRST_KRST_Validated(object sender, EventArgs e)
        {
            // KRST.KRST takes (int)Value; 101.9 stores 101.
            if (parentTask.executionControl.BindControls && EdittableROB_DokOper_Dzienik_KRST_KRST.Enabled && !EdittableROB_DokOper_Dzienik_KRST_KRST.ReadOnly && EdittableROB_DokOper_Dzienik_KRST_KRST.IsUserModified)
                parentTask.tableROB_DokOper_Dzienik.KRST.KRST = (int)EdittableROB_DokOper_Dzienik_KRST_KRST.Value;
            parentTask.executionControl.PreviousControl = EdittableROB_DokOper_Dzienik_KRST_KRST;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Focus enters DSP.
        /// </summary>
        private void EdittableROB_DokOper_Dzienik_DSP_DSP_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        private void EdittableROB_DokOper_Dzienik_DSP_DSP_Validated(object sender, EventArgs e)
        {
            // Stores Text in DSP.DSP on a user edit.
            if (parentTask.executionControl.BindControls && EdittableROB_DokOper_Dzienik_DSP_DSP.Enabled && !EdittableROB_DokOper_Dzienik_DSP_DSP.ReadOnly && EdittableROB_DokOper_Dzienik_DSP_DSP.IsUserModified)
                parentTask.tableROB_DokOper_Dzienik.DSP.DSP = EdittableROB_DokOper_Dzienik_DSP_DSP.Text;
            parentTask.executionControl.PreviousControl = EdittableROB_DokOper_Dzienik_DSP_DSP;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Enter handler of NrInw.
        /// </summary>
        private void EdittableROB_DokOper_Dzienik_NrInw_S_Indeks_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        private void EdittableROB_DokOper_Dzienik_NrInw_S_Indeks_Validated(object sender, EventArgs e)
        {
            // NrInw.S_Indeks takes Text as it is.
            if (parentTask.executionControl.BindControls && EdittableROB_DokOper_Dzienik_NrInw_S_Indeks.Enabled && !EdittableROB_DokOper_Dzienik_NrInw_S_Indeks.ReadOnly && EdittableROB_DokOper_Dzienik_NrInw_S_Indeks.IsUserModified)
                parentTask.tableROB_DokOper_Dzienik.NrInw.S_Indeks = EdittableROB_DokOper_Dzienik_NrInw_S_Indeks.Text;
            parentTask.executionControl.PreviousControl = EdittableROB_DokOper_Dzienik_NrInw_S_Indeks;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Marks Nazwa current.
        /// </summary>
        private void EdittableROB_DokOper_Dzienik_Nazwa_NZ_asortymentu_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        private void EdittableROB_DokOper_Dzienik_Nazwa_NZ_asortymentu_Validated(object sender, EventArgs e)
        {
            // Stores Text in Nazwa.NZ_asortymentu when all four conditions hold.
            if (parentTask.executionControl.BindControls && EdittableROB_DokOper_Dzienik_Nazwa_NZ_asortymentu.Enabled && !EdittableROB_DokOper_Dzienik_Nazwa_NZ_asortymentu.ReadOnly && EdittableROB_DokOper_Dzienik_Nazwa_NZ_asortymentu.IsUserModified)
                parentTask.tableROB_DokOper_Dzienik.Nazwa.NZ_asortymentu = EdittableROB_DokOper_Dzienik_Nazwa_NZ_asortymentu.Text;
            parentTask.executionControl.PreviousControl = EdittableROB_DokOper_Dzienik_Nazwa_NZ_asortymentu;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Focus tracking for SyZak.
        /// </summary>
        private void EdittableROB_DokOper_Dzienik_SyZak_SY_zakladu_Z_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        private void EdittableROB_DokOper_Dzienik_SyZak_SY_zakladu_Z_Validated(object sender, EventArgs e)
        {
            // SyZak.SY_zakladu_Z takes (int)Value, dropping any fraction.
            if (parentTask.executionControl.BindControls && EdittableROB_DokOper_Dzienik_SyZak_SY_zakladu_Z.Enabled && !EdittableROB_DokOper_Dzienik_SyZak_SY_zakladu_Z.ReadOnly && EdittableROB_DokOper_Dzienik_SyZak_SY_zakladu_Z.IsUserModified)
                parentTask.tableROB_DokOper_Dzienik.SyZak.SY_zakladu_Z = (int)EdittableROB_DokOper_Dzienik_SyZak_SY_zakladu_Z.Value;
            parentTask.executionControl.PreviousControl = EdittableROB_DokOper_Dzienik_SyZak_SY_zakladu_Z;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Enter handler of SyStan.
        /// </summary>
        private void EdittableROB_DokOper_Dzienik_SyStan_Konto_anal__Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        private void EdittableROB_DokOper_Dzienik_SyStan_Konto_anal__Validated(object sender, EventArgs e)
        {
            // SyStan.Konto_anal_ takes the truncated int of Value.
            if (parentTask.executionControl.BindControls && EdittableROB_DokOper_Dzienik_SyStan_Konto_anal_.Enabled && !EdittableROB_DokOper_Dzienik_SyStan_Konto_anal_.ReadOnly && EdittableROB_DokOper_Dzienik_SyStan_Konto_anal_.IsUserModified)
                parentTask.tableROB_DokOper_Dzienik.SyStan.Konto_anal_ = (int)EdittableROB_DokOper_Dzienik_SyStan_Konto_anal_.Value;
            parentTask.executionControl.PreviousControl = EdittableROB_DokOper_Dzienik_SyStan_Konto_anal_;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Focus enters SyMod.
        /// </summary>
        private void EdittableROB_DokOper_Dzienik_SyMod_Konto_anal__Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        private void EdittableROB_DokOper_Dzienik_SyMod_Konto_anal__Validated(object sender, EventArgs e)
        {
            // SyMod.Konto_anal_ takes (int)Value, the same conversion as PartSyMod.
            if (parentTask.executionControl.BindControls && EdittableROB_DokOper_Dzienik_SyMod_Konto_anal_.Enabled && !EdittableROB_DokOper_Dzienik_SyMod_Konto_anal_.ReadOnly && EdittableROB_DokOper_Dzienik_SyMod_Konto_anal_.IsUserModified)
                parentTask.tableROB_DokOper_Dzienik.SyMod.Konto_anal_ = (int)EdittableROB_DokOper_Dzienik_SyMod_Konto_anal_.Value;
            parentTask.executionControl.PreviousControl = EdittableROB_DokOper_Dzienik_SyMod_Konto_anal_;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Enter handler of LiczUmAm.
        /// </summary>
        private void EdittableROB_DokOper_Dzienik_LiczUmAm_S_Wsk_nalicz_amo_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        private void EdittableROB_DokOper_Dzienik_LiczUmAm_S_Wsk_nalicz_amo_Validated(object sender, EventArgs e)
        {
            // Text goes to S_Wsk_nalicz_amort_, though the editor's name ends in nalicz_amo.
            if (parentTask.executionControl.BindControls && EdittableROB_DokOper_Dzienik_LiczUmAm_S_Wsk_nalicz_amo.Enabled && !EdittableROB_DokOper_Dzienik_LiczUmAm_S_Wsk_nalicz_amo.ReadOnly && EdittableROB_DokOper_Dzienik_LiczUmAm_S_Wsk_nalicz_amo.IsUserModified)
                parentTask.tableROB_DokOper_Dzienik.LiczUmAm.S_Wsk_nalicz_amort_ = EdittableROB_DokOper_Dzienik_LiczUmAm_S_Wsk_nalicz_amo.Text;
            parentTask.executionControl.PreviousControl = EdittableROB_DokOper_Dzienik_LiczUmAm_S_Wsk_nalicz_amo;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Marks RachBilPod current.
        /// </summary>
        private void EdittableROB_DokOper_Dzienik_RachBilPod_S_Amort_podat__Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        private void EdittableROB_DokOper_Dzienik_RachBilPod_S_Amort_podat__Validated(object sender, EventArgs e)
        {
            // Text goes to S_Amort_podat_bilan_, though the editor's name ends in S_Amort_podat_.
            if (parentTask.executionControl.BindControls && EdittableROB_DokOper_Dzienik_RachBilPod_S_Amort_podat_.Enabled && !EdittableROB_DokOper_Dzienik_RachBilPod_S_Amort_podat_.ReadOnly && EdittableROB_DokOper_Dzienik_RachBilPod_S_Amort_podat_.IsUserModified)
                parentTask.tableROB_DokOper_Dzienik.RachBilPod.S_Amort_podat_bilan_ = EdittableROB_DokOper_Dzienik_RachBilPod_S_Amort_podat_.Text;
            parentTask.executionControl.PreviousControl = EdittableROB_DokOper_Dzienik_RachBilPod_S_Amort_podat_;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Focus tracking for MetodaBil.
        /// </summary>
        private void EdittableROB_DokOper_Dzienik_MetodaBil_S_Metoda_amorty_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        private void EdittableROB_DokOper_Dzienik_MetodaBil_S_Metoda_amorty_Validated(object sender, EventArgs e)
        {
            // Stores Text in MetodaBil.S_Metoda_amortyzacji on a user edit.
            if (parentTask.executionControl.BindControls && EdittableROB_DokOper_Dzienik_MetodaBil_S_Metoda_amorty.Enabled && !EdittableROB_DokOper_Dzienik_MetodaBil_S_Metoda_amorty.ReadOnly && EdittableROB_DokOper_Dzienik_MetodaBil_S_Metoda_amorty.IsUserModified)
                parentTask.tableROB_DokOper_Dzienik.MetodaBil.S_Metoda_amortyzacji = EdittableROB_DokOper_Dzienik_MetodaBil_S_Metoda_amorty.Text;
            parentTask.executionControl.PreviousControl = EdittableROB_DokOper_Dzienik_MetodaBil_S_Metoda_amorty;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Enter handler of MetodaPod.
        /// </summary>
        private void EdittableROB_DokOper_Dzienik_MetodaPod_S_Metoda_amorty_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        private void EdittableROB_DokOper_Dzienik_MetodaPod_S_Metoda_amorty_Validated(object sender, EventArgs e)
        {
            // MetodaPod.S_Metoda_amortyzacji takes Text when the guard passes, the same way as
            // MetodaBil.
            if (parentTask.executionControl.BindControls && EdittableROB_DokOper_Dzienik_MetodaPod_S_Metoda_amorty.Enabled && !EdittableROB_DokOper_Dzienik_MetodaPod_S_Metoda_amorty.ReadOnly && EdittableROB_DokOper_Dzienik_MetodaPod_S_Metoda_amorty.IsUserModified)
                parentTask.tableROB_DokOper_Dzienik.MetodaPod.S_Metoda_amortyzacji = EdittableROB_DokOper_Dzienik_MetodaPod_S_Metoda_amorty.Text;
            parentTask.executionControl.PreviousControl = EdittableROB_DokOper_Dzienik_MetodaPod_S_Metoda_amorty;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }
    }
}
