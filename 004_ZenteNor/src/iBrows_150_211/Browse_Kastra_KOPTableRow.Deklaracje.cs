/*
 * Declares one grid row of Kastra_KOP and moves data between its editors and the task's selected
 * record. InitializeData copies the record the table has loaded into the row's 100 editors, then
 * shows the row or hides it past the last record. SelectRow switches the 102 border labels between
 * the selected and the plain look, and may take focus. Entering the row asks the table to load its
 * record; entering an editor records it as the task's current control; leaving an editor writes a
 * user change into parentTask.tableKastra_KOP before ExecuteFlow runs. All of this reaches the
 * task through Table, so Table must be set before any handler or InitializeData runs.
 */
namespace ZenteNor.iBrows_150_211
{
    using System;
    using System.Windows.Forms;
    using KMPRuntime;
    using KMPRuntime.Flow;
    using KMPRuntime.Lang;
    using KMPRuntime.UI;

    /// <summary>
    /// The declaring part of the grid row of table No. 163 (Kastra_KOP), which none of its pieces holds:
    /// its place in the grid, its editors and border labels (as its InitializeComponent pieces create them),
    /// the row's data loading and selection, and the Enter/Validated handlers its pieces hook up but do not
    /// write; written as the folder's other grid rows (Browse_CzSklaDokTableRow) are.
    /// </summary>
    public partial class Browse_Kastra_KOPTableRow : UserControl
    {
        /// <summary>
        /// Builds the editors and border labels through InitializeComponent. Table is still null
        /// afterwards, so no handler may run until the grid assigns it.
        /// </summary>
        public Browse_Kastra_KOPTableRow() : base()
        {
            InitializeComponent();
        }

        /// <summary> The number of the row in the table </summary>
        public int RowNumber;

        /// <summary>
        /// The grid that owns this row. It is the one link to the task, the record and the data
        /// loading.
        /// </summary>
        private Browse_Kastra_KOPTable parentTable;

        /// <summary>
        /// Settable from outside; the grid assigns it. Every method below that touches parentTask
        /// or Table dereferences it.
        /// </summary>
        public virtual Browse_Kastra_KOPTable Table
        {
            get { return parentTable; }
            set { parentTable = value; }
        }

        /// <summary>
        /// The task is always reached through the grid, so this throws while Table is unset.
        /// </summary>
        private Browse_Kastra_KOP parentTask
        {
            get { return this.Table.parentTask; }
        }

        /// <summary>
        /// One editor per shown field, 100 in all. NumberEditor is used for numbers and account
        /// sub-values, TextEditor for codes, names and Tak_Nie_P flags, and DateEditor for the four
        /// dates.
        /// </summary>
        public NumberEditor EdittableKastra_KOP_Rok_Rok;
        public NumberEditor EdittableKastra_KOP_Miesiac_Miesiac;
        public NumberEditor EdittableKastra_KOP_KRST;
        public TextEditor EdittableKastra_KOP_DSP;
        public TextEditor EdittableKastra_KOP_SyRodzWNP;
        public TextEditor EdittableKastra_KOP_NrInw;
        /// <summary>
        /// Edits the nested NZ_asortymentu part of the record's Nazwa field, not Nazwa as a whole.
        /// </summary>
        public TextEditor EdittableKastra_KOP_Nazwa_NZ_asortymentu;
        public NumberEditor EdittableKastra_KOP_SyZak_SY_zakladu_Z;
        public NumberEditor EdittableKastra_KOP_SyStan_Konto_anal_;
        public NumberEditor EdittableKastra_KOP_SyMod_Konto_anal_;
        public TextEditor EdittableKastra_KOP_LiczUmAm;
        public TextEditor EdittableKastra_KOP_RachBilPod;
        public TextEditor EdittableKastra_KOP_MetodaBil;
        public TextEditor EdittableKastra_KOP_MetodaPod;
        /// <summary>
        /// The _Tak_Nie_P editors show and take the field's Tak_Nie_P_String. Those with a
        /// Validated handler here store their text through Common.FindRangedText.
        /// </summary>
        public TextEditor EdittableKastra_KOP_StopaUstBil_Tak_Nie_P;
        public TextEditor EdittableKastra_KOP_StopaUstPod_Tak_Nie_P;
        public NumberEditor EdittableKastra_KOP_StopaBil;
        public NumberEditor EdittableKastra_KOP_StopaPod;
        public NumberEditor EdittableKastra_KOP_WspPodwBil;
        public NumberEditor EdittableKastra_KOP_WspPodwPod;
        public NumberEditor EdittableKastra_KOP_WspSkupNskup;
        public TextEditor EdittableKastra_KOP_BlokadaBil_Tak_Nie_P;
        public TextEditor EdittableKastra_KOP_BlokadaPod_Tak_Nie_P;
        public TextEditor EdittableKastra_KOP_Sezon_Tak_Nie_P;
        public NumberEditor EdittableKastra_KOP_OdpisBil;
        public NumberEditor EdittableKastra_KOP_OdpisPod;
        public NumberEditor EdittableKastra_KOP_WPBORR;
        public NumberEditor EdittableKastra_KOP_WPPrzychRR;
        public NumberEditor EdittableKastra_KOP_WPRozOgRR;
        public NumberEditor EdittableKastra_KOP_WPRozCzRR;
        public NumberEditor EdittableKastra_KOP_WPBrutto;
        public NumberEditor EdittableKastra_KOP_UmBORR;
        public NumberEditor EdittableKastra_KOP_UmPrzychRR;
        public NumberEditor EdittableKastra_KOP_UmRozOgRR;
        public NumberEditor EdittableKastra_KOP_UmRozCzRR;
        public NumberEditor EdittableKastra_KOP_UmBiezRR;
        public NumberEditor EdittableKastra_KOP_UmKorRR;
        public NumberEditor EdittableKastra_KOP_UmNarast;
        public NumberEditor EdittableKastra_KOP_WPBOMM;
        public NumberEditor EdittableKastra_KOP_WPPrzychMM;
        public NumberEditor EdittableKastra_KOP_WPRozOgMM;
        public NumberEditor EdittableKastra_KOP_WPRozCzMM;
        public NumberEditor EdittableKastra_KOP_UmBOMM;
        public NumberEditor EdittableKastra_KOP_UmPrzychMM;
        public NumberEditor EdittableKastra_KOP_UmRozOgMM;
        public NumberEditor EdittableKastra_KOP_UmRozCzMM;
        public NumberEditor EdittableKastra_KOP_UmBiezMM;
        public NumberEditor EdittableKastra_KOP_UmKorMM;
        public NumberEditor EdittableKastra_KOP_AmBilBORR;
        public NumberEditor EdittableKastra_KOP_AmBilBiezRR;
        public NumberEditor EdittableKastra_KOP_AmBilKorRR;
        public NumberEditor EdittableKastra_KOP_AmBilRozCzRR;
        public NumberEditor EdittableKastra_KOP_AmPodBORR;
        public NumberEditor EdittableKastra_KOP_AmPodBiezRR;
        public NumberEditor EdittableKastra_KOP_AmPodKorRR;
        public NumberEditor EdittableKastra_KOP_AmPodRozCzRR;
        public NumberEditor EdittableKastra_KOP_AmBilBOMM;
        public NumberEditor EdittableKastra_KOP_AmBilBiezMM;
        public NumberEditor EdittableKastra_KOP_AmBilKorMM;
        public NumberEditor EdittableKastra_KOP_AmBilRozCzMM;
        public NumberEditor EdittableKastra_KOP_AmPodBOMM;
        public NumberEditor EdittableKastra_KOP_AmPodBiezMM;
        public NumberEditor EdittableKastra_KOP_AmPodKorMM;
        public NumberEditor EdittableKastra_KOP_AmPodRozCzMM;
        public NumberEditor EdittableKastra_KOP_AmNKUPRR;
        public NumberEditor EdittableKastra_KOP_AmNKUPMM;
        public NumberEditor EdittableKastra_KOP_AmBilNarast;
        public NumberEditor EdittableKastra_KOP_AmPodNarast;
        public NumberEditor EdittableKastra_KOP_DotacNKUPNarast;
        public NumberEditor EdittableKastra_KOP_DotacNKUPRR;
        public NumberEditor EdittableKastra_KOP_DotacNKUPMM;
        public NumberEditor EdittableKastra_KOP_DotacNRozCzRR;
        public NumberEditor EdittableKastra_KOP_DotacNRozCzMM;
        public NumberEditor EdittableKastra_KOP_UlgaInwNarast;
        public NumberEditor EdittableKastra_KOP_UlgaInwRR;
        public NumberEditor EdittableKastra_KOP_UlgaInwMM;
        public NumberEditor EdittableKastra_KOP_UlgaInwRozCzRR;
        public NumberEditor EdittableKastra_KOP_UlgaInwRozCzMM;
        public TextEditor EdittableKastra_KOP_SyRoMaj;
        public TextEditor EdittableKastra_KOP_SyGrRoMaj;
        public TextEditor EdittableKastra_KOP_SyGoWy;
        public TextEditor EdittableKastra_KOP_SyRodzDz;
        public TextEditor EdittableKastra_KOP_SumaIloCzSkl;
        public TextEditor EdittableKastra_KOP_SyGrWNP;
        public NumberEditor EdittableKastra_KOP_SyDost_Konto_anal_;
        public TextEditor EdittableKastra_KOP_SyDotacji;
        public TextEditor EdittableKastra_KOP_WskRozchCa_Tak_Nie_P;
        public TextEditor EdittableKastra_KOP_WskPrzerzutu_Tak_Nie_P;
        public TextEditor EdittableKastra_KOP_WskLaczenia_Tak_Nie_P;
        public TextEditor EdittableKastra_KOP_WskPodzialu_Tak_Nie_P;
        public TextEditor EdittableKastra_KOP_WspPrzeceny_Tak_Nie_P;
        public TextEditor EdittableKastra_KOP_WskZmianKRST_Tak_Nie_P;
        public TextEditor EdittableKastra_KOP_WskModerniz_Tak_Nie_P;
        public TextEditor EdittableKastra_KOP_WskDokOper_Tak_Nie_P;
        public TextEditor EdittableKastra_KOP_WskWNP_Tak_Nie_P;
        public TextEditor EdittableKastra_KOP_WskModOpis_Tak_Nie_P;
        /// <summary>
        /// The four date editors take DateTime values and assign them back without conversion.
        /// </summary>
        public DateEditor EdittableKastra_KOP_DzZakup;
        public DateEditor EdittableKastra_KOP_DzPrzych;
        public DateEditor EdittableKastra_KOP_DzRozch;
        public DateEditor EdittableKastra_KOP_DzEkspl;
        /// <summary>
        /// Frame pieces of the row: top, bottom and the 100 labels numbered 201 to 300. SelectRow
        /// sets all 102 together, so a label added here has to be added to both branches there.
        /// </summary>
        private Label borderLabelTop;
        private Label borderLabelBottom;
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
        private Label borderLabel280;
        private Label borderLabel281;
        private Label borderLabel282;
        private Label borderLabel283;
        private Label borderLabel284;
        private Label borderLabel285;
        private Label borderLabel286;
        private Label borderLabel287;
        private Label borderLabel288;
        private Label borderLabel289;
        private Label borderLabel290;
        private Label borderLabel291;
        private Label borderLabel292;
        private Label borderLabel293;
        private Label borderLabel294;
        private Label borderLabel295;
        private Label borderLabel296;
        private Label borderLabel297;
        private Label borderLabel298;
        private Label borderLabel299;
        private Label borderLabel300;

        /// <summary>
        /// Runs when focus enters anywhere in the row, and is the way a click or tab into a row
        /// selects its record.
        /// </summary>
        private void Browse_Kastra_KOPTableRow_Enter(object sender, EventArgs e)
        {
            // Both conditions must hold: the table must not be in the middle of its data
            // initialisation (dbInit false), and the task form must hold the focus, so rows
            // entered while the form is inactive load nothing.
            if (this.Table.dbInit == false && this.parentTask.ContainsFocus == true)
            {
                // Passes the RowNumber field, which is this row's own position in the grid.
                this.Table.TaskRecordInitialize(this.RowNumber);
            }
        }

        /// <summary>Shows the fields of data row RowNumber in the row, or hides the row past the last one.</summary>
        public virtual void InitializeData(int RowNumber)
        {
            // The RowNumber parameter hides the field of the same name. DataInitialize answers for
            // that row number: true means a record was loaded and the editors are filled, false
            // means there is none and the row is hidden.
            if (this.Table.DataInitialize(RowNumber))
            {
                // Every editor line follows the same three steps: it becomes read-only exactly
                // when the task is in select mode, the field is read from the record the table
                // exposes, and the editor receives it through SetValueIfDifferent or
                // SetTextIfDifferent. For the year, the value sits in the nested Rok.Rok.
                EdittableKastra_KOP_Rok_Rok.ReadOnly = this.parentTask.executionControl.IsSelectMode; decimal Rok_Rok = this.Table.tableKastra_KOP.Rok.Rok; EdittableKastra_KOP_Rok_Rok.SetValueIfDifferent(Rok_Rok);
                EdittableKastra_KOP_Miesiac_Miesiac.ReadOnly = this.parentTask.executionControl.IsSelectMode; decimal Miesiac_Miesiac = this.Table.tableKastra_KOP.Miesiac.Miesiac; EdittableKastra_KOP_Miesiac_Miesiac.SetValueIfDifferent(Miesiac_Miesiac);
                EdittableKastra_KOP_KRST.ReadOnly = this.parentTask.executionControl.IsSelectMode; decimal KRST = this.Table.tableKastra_KOP.KRST; EdittableKastra_KOP_KRST.SetValueIfDifferent(KRST);
                // Text fields use SetTextIfDifferent with the string as stored; DSP is the first
                // of them.
                EdittableKastra_KOP_DSP.ReadOnly = this.parentTask.executionControl.IsSelectMode; string DSP = this.Table.tableKastra_KOP.DSP; EdittableKastra_KOP_DSP.SetTextIfDifferent(DSP);
                EdittableKastra_KOP_SyRodzWNP.ReadOnly = this.parentTask.executionControl.IsSelectMode; string SyRodzWNP = this.Table.tableKastra_KOP.SyRodzWNP; EdittableKastra_KOP_SyRodzWNP.SetTextIfDifferent(SyRodzWNP);
                EdittableKastra_KOP_NrInw.ReadOnly = this.parentTask.executionControl.IsSelectMode; string NrInw = this.Table.tableKastra_KOP.NrInw; EdittableKastra_KOP_NrInw.SetTextIfDifferent(NrInw);
                // Reads the nested NZ_asortymentu of Nazwa, the same path its Validated handler
                // writes back to.
                EdittableKastra_KOP_Nazwa_NZ_asortymentu.ReadOnly = this.parentTask.executionControl.IsSelectMode; string Nazwa_NZ_asortymentu = this.Table.tableKastra_KOP.Nazwa.NZ_asortymentu; EdittableKastra_KOP_Nazwa_NZ_asortymentu.SetTextIfDifferent(Nazwa_NZ_asortymentu);
                // SyZak, SyStan, SyMod and later SyDost are read through their nested members
                // (SY_zakladu_Z or Konto_anal_) and shown as decimals.
                EdittableKastra_KOP_SyZak_SY_zakladu_Z.ReadOnly = this.parentTask.executionControl.IsSelectMode; decimal SyZak_SY_zakladu_Z = this.Table.tableKastra_KOP.SyZak.SY_zakladu_Z; EdittableKastra_KOP_SyZak_SY_zakladu_Z.SetValueIfDifferent(SyZak_SY_zakladu_Z);
                EdittableKastra_KOP_SyStan_Konto_anal_.ReadOnly = this.parentTask.executionControl.IsSelectMode; decimal SyStan_Konto_anal_ = this.Table.tableKastra_KOP.SyStan.Konto_anal_; EdittableKastra_KOP_SyStan_Konto_anal_.SetValueIfDifferent(SyStan_Konto_anal_);
                EdittableKastra_KOP_SyMod_Konto_anal_.ReadOnly = this.parentTask.executionControl.IsSelectMode; decimal SyMod_Konto_anal_ = this.Table.tableKastra_KOP.SyMod.Konto_anal_; EdittableKastra_KOP_SyMod_Konto_anal_.SetValueIfDifferent(SyMod_Konto_anal_);
                EdittableKastra_KOP_LiczUmAm.ReadOnly = this.parentTask.executionControl.IsSelectMode; string LiczUmAm = this.Table.tableKastra_KOP.LiczUmAm; EdittableKastra_KOP_LiczUmAm.SetTextIfDifferent(LiczUmAm);
                EdittableKastra_KOP_RachBilPod.ReadOnly = this.parentTask.executionControl.IsSelectMode; string RachBilPod = this.Table.tableKastra_KOP.RachBilPod; EdittableKastra_KOP_RachBilPod.SetTextIfDifferent(RachBilPod);
                EdittableKastra_KOP_MetodaBil.ReadOnly = this.parentTask.executionControl.IsSelectMode; string MetodaBil = this.Table.tableKastra_KOP.MetodaBil; EdittableKastra_KOP_MetodaBil.SetTextIfDifferent(MetodaBil);
                EdittableKastra_KOP_MetodaPod.ReadOnly = this.parentTask.executionControl.IsSelectMode; string MetodaPod = this.Table.tableKastra_KOP.MetodaPod; EdittableKastra_KOP_MetodaPod.SetTextIfDifferent(MetodaPod);
                // Flag fields are shown through their Tak_Nie_P_String form, not through the raw
                // field value.
                EdittableKastra_KOP_StopaUstBil_Tak_Nie_P.ReadOnly = this.parentTask.executionControl.IsSelectMode; string StopaUstBil_Tak_Nie_P = this.Table.tableKastra_KOP.StopaUstBil.Tak_Nie_P_String; EdittableKastra_KOP_StopaUstBil_Tak_Nie_P.SetTextIfDifferent(StopaUstBil_Tak_Nie_P);
                EdittableKastra_KOP_StopaUstPod_Tak_Nie_P.ReadOnly = this.parentTask.executionControl.IsSelectMode; string StopaUstPod_Tak_Nie_P = this.Table.tableKastra_KOP.StopaUstPod.Tak_Nie_P_String; EdittableKastra_KOP_StopaUstPod_Tak_Nie_P.SetTextIfDifferent(StopaUstPod_Tak_Nie_P);
                EdittableKastra_KOP_StopaBil.ReadOnly = this.parentTask.executionControl.IsSelectMode; decimal StopaBil = this.Table.tableKastra_KOP.StopaBil; EdittableKastra_KOP_StopaBil.SetValueIfDifferent(StopaBil);
                EdittableKastra_KOP_StopaPod.ReadOnly = this.parentTask.executionControl.IsSelectMode; decimal StopaPod = this.Table.tableKastra_KOP.StopaPod; EdittableKastra_KOP_StopaPod.SetValueIfDifferent(StopaPod);
                EdittableKastra_KOP_WspPodwBil.ReadOnly = this.parentTask.executionControl.IsSelectMode; decimal WspPodwBil = this.Table.tableKastra_KOP.WspPodwBil; EdittableKastra_KOP_WspPodwBil.SetValueIfDifferent(WspPodwBil);
                EdittableKastra_KOP_WspPodwPod.ReadOnly = this.parentTask.executionControl.IsSelectMode; decimal WspPodwPod = this.Table.tableKastra_KOP.WspPodwPod; EdittableKastra_KOP_WspPodwPod.SetValueIfDifferent(WspPodwPod);
                EdittableKastra_KOP_WspSkupNskup.ReadOnly = this.parentTask.executionControl.IsSelectMode; decimal WspSkupNskup = this.Table.tableKastra_KOP.WspSkupNskup; EdittableKastra_KOP_WspSkupNskup.SetValueIfDifferent(WspSkupNskup);
                EdittableKastra_KOP_BlokadaBil_Tak_Nie_P.ReadOnly = this.parentTask.executionControl.IsSelectMode; string BlokadaBil_Tak_Nie_P = this.Table.tableKastra_KOP.BlokadaBil.Tak_Nie_P_String; EdittableKastra_KOP_BlokadaBil_Tak_Nie_P.SetTextIfDifferent(BlokadaBil_Tak_Nie_P);
                EdittableKastra_KOP_BlokadaPod_Tak_Nie_P.ReadOnly = this.parentTask.executionControl.IsSelectMode; string BlokadaPod_Tak_Nie_P = this.Table.tableKastra_KOP.BlokadaPod.Tak_Nie_P_String; EdittableKastra_KOP_BlokadaPod_Tak_Nie_P.SetTextIfDifferent(BlokadaPod_Tak_Nie_P);
                EdittableKastra_KOP_Sezon_Tak_Nie_P.ReadOnly = this.parentTask.executionControl.IsSelectMode; string Sezon_Tak_Nie_P = this.Table.tableKastra_KOP.Sezon.Tak_Nie_P_String; EdittableKastra_KOP_Sezon_Tak_Nie_P.SetTextIfDifferent(Sezon_Tak_Nie_P);
                EdittableKastra_KOP_OdpisBil.ReadOnly = this.parentTask.executionControl.IsSelectMode; decimal OdpisBil = this.Table.tableKastra_KOP.OdpisBil; EdittableKastra_KOP_OdpisBil.SetValueIfDifferent(OdpisBil);
                EdittableKastra_KOP_OdpisPod.ReadOnly = this.parentTask.executionControl.IsSelectMode; decimal OdpisPod = this.Table.tableKastra_KOP.OdpisPod; EdittableKastra_KOP_OdpisPod.SetValueIfDifferent(OdpisPod);
                // From here on, each field is a decimal read directly from the record and shown in
                // a NumberEditor.
                EdittableKastra_KOP_WPBORR.ReadOnly = this.parentTask.executionControl.IsSelectMode; decimal WPBORR = this.Table.tableKastra_KOP.WPBORR; EdittableKastra_KOP_WPBORR.SetValueIfDifferent(WPBORR);
                EdittableKastra_KOP_WPPrzychRR.ReadOnly = this.parentTask.executionControl.IsSelectMode; decimal WPPrzychRR = this.Table.tableKastra_KOP.WPPrzychRR; EdittableKastra_KOP_WPPrzychRR.SetValueIfDifferent(WPPrzychRR);
                EdittableKastra_KOP_WPRozOgRR.ReadOnly = this.parentTask.executionControl.IsSelectMode; decimal WPRozOgRR = this.Table.tableKastra_KOP.WPRozOgRR; EdittableKastra_KOP_WPRozOgRR.SetValueIfDifferent(WPRozOgRR);
                EdittableKastra_KOP_WPRozCzRR.ReadOnly = this.parentTask.executionControl.IsSelectMode; decimal WPRozCzRR = this.Table.tableKastra_KOP.WPRozCzRR; EdittableKastra_KOP_WPRozCzRR.SetValueIfDifferent(WPRozCzRR);
                EdittableKastra_KOP_WPBrutto.ReadOnly = this.parentTask.executionControl.IsSelectMode; decimal WPBrutto = this.Table.tableKastra_KOP.WPBrutto; EdittableKastra_KOP_WPBrutto.SetValueIfDifferent(WPBrutto);
                EdittableKastra_KOP_UmBORR.ReadOnly = this.parentTask.executionControl.IsSelectMode; decimal UmBORR = this.Table.tableKastra_KOP.UmBORR; EdittableKastra_KOP_UmBORR.SetValueIfDifferent(UmBORR);
                EdittableKastra_KOP_UmPrzychRR.ReadOnly = this.parentTask.executionControl.IsSelectMode; decimal UmPrzychRR = this.Table.tableKastra_KOP.UmPrzychRR; EdittableKastra_KOP_UmPrzychRR.SetValueIfDifferent(UmPrzychRR);
                EdittableKastra_KOP_UmRozOgRR.ReadOnly = this.parentTask.executionControl.IsSelectMode; decimal UmRozOgRR = this.Table.tableKastra_KOP.UmRozOgRR; EdittableKastra_KOP_UmRozOgRR.SetValueIfDifferent(UmRozOgRR);
                EdittableKastra_KOP_UmRozCzRR.ReadOnly = this.parentTask.executionControl.IsSelectMode; decimal UmRozCzRR = this.Table.tableKastra_KOP.UmRozCzRR; EdittableKastra_KOP_UmRozCzRR.SetValueIfDifferent(UmRozCzRR);
                EdittableKastra_KOP_UmBiezRR.ReadOnly = this.parentTask.executionControl.IsSelectMode; decimal UmBiezRR = this.Table.tableKastra_KOP.UmBiezRR; EdittableKastra_KOP_UmBiezRR.SetValueIfDifferent(UmBiezRR);
                EdittableKastra_KOP_UmKorRR.ReadOnly = this.parentTask.executionControl.IsSelectMode; decimal UmKorRR = this.Table.tableKastra_KOP.UmKorRR; EdittableKastra_KOP_UmKorRR.SetValueIfDifferent(UmKorRR);
                EdittableKastra_KOP_UmNarast.ReadOnly = this.parentTask.executionControl.IsSelectMode; decimal UmNarast = this.Table.tableKastra_KOP.UmNarast; EdittableKastra_KOP_UmNarast.SetValueIfDifferent(UmNarast);
                EdittableKastra_KOP_WPBOMM.ReadOnly = this.parentTask.executionControl.IsSelectMode; decimal WPBOMM = this.Table.tableKastra_KOP.WPBOMM; EdittableKastra_KOP_WPBOMM.SetValueIfDifferent(WPBOMM);
                EdittableKastra_KOP_WPPrzychMM.ReadOnly = this.parentTask.executionControl.IsSelectMode; decimal WPPrzychMM = this.Table.tableKastra_KOP.WPPrzychMM; EdittableKastra_KOP_WPPrzychMM.SetValueIfDifferent(WPPrzychMM);
                EdittableKastra_KOP_WPRozOgMM.ReadOnly = this.parentTask.executionControl.IsSelectMode; decimal WPRozOgMM = this.Table.tableKastra_KOP.WPRozOgMM; EdittableKastra_KOP_WPRozOgMM.SetValueIfDifferent(WPRozOgMM);
                EdittableKastra_KOP_WPRozCzMM.ReadOnly = this.parentTask.executionControl.IsSelectMode; decimal WPRozCzMM = this.Table.tableKastra_KOP.WPRozCzMM; EdittableKastra_KOP_WPRozCzMM.SetValueIfDifferent(WPRozCzMM);
                EdittableKastra_KOP_UmBOMM.ReadOnly = this.parentTask.executionControl.IsSelectMode; decimal UmBOMM = this.Table.tableKastra_KOP.UmBOMM; EdittableKastra_KOP_UmBOMM.SetValueIfDifferent(UmBOMM);
                EdittableKastra_KOP_UmPrzychMM.ReadOnly = this.parentTask.executionControl.IsSelectMode; decimal UmPrzychMM = this.Table.tableKastra_KOP.UmPrzychMM; EdittableKastra_KOP_UmPrzychMM.SetValueIfDifferent(UmPrzychMM);
                EdittableKastra_KOP_UmRozOgMM.ReadOnly = this.parentTask.executionControl.IsSelectMode; decimal UmRozOgMM = this.Table.tableKastra_KOP.UmRozOgMM; EdittableKastra_KOP_UmRozOgMM.SetValueIfDifferent(UmRozOgMM);
                EdittableKastra_KOP_UmRozCzMM.ReadOnly = this.parentTask.executionControl.IsSelectMode; decimal UmRozCzMM = this.Table.tableKastra_KOP.UmRozCzMM; EdittableKastra_KOP_UmRozCzMM.SetValueIfDifferent(UmRozCzMM);
                EdittableKastra_KOP_UmBiezMM.ReadOnly = this.parentTask.executionControl.IsSelectMode; decimal UmBiezMM = this.Table.tableKastra_KOP.UmBiezMM; EdittableKastra_KOP_UmBiezMM.SetValueIfDifferent(UmBiezMM);
                EdittableKastra_KOP_UmKorMM.ReadOnly = this.parentTask.executionControl.IsSelectMode; decimal UmKorMM = this.Table.tableKastra_KOP.UmKorMM; EdittableKastra_KOP_UmKorMM.SetValueIfDifferent(UmKorMM);
                EdittableKastra_KOP_AmBilBORR.ReadOnly = this.parentTask.executionControl.IsSelectMode; decimal AmBilBORR = this.Table.tableKastra_KOP.AmBilBORR; EdittableKastra_KOP_AmBilBORR.SetValueIfDifferent(AmBilBORR);
                EdittableKastra_KOP_AmBilBiezRR.ReadOnly = this.parentTask.executionControl.IsSelectMode; decimal AmBilBiezRR = this.Table.tableKastra_KOP.AmBilBiezRR; EdittableKastra_KOP_AmBilBiezRR.SetValueIfDifferent(AmBilBiezRR);
                EdittableKastra_KOP_AmBilKorRR.ReadOnly = this.parentTask.executionControl.IsSelectMode; decimal AmBilKorRR = this.Table.tableKastra_KOP.AmBilKorRR; EdittableKastra_KOP_AmBilKorRR.SetValueIfDifferent(AmBilKorRR);
                EdittableKastra_KOP_AmBilRozCzRR.ReadOnly = this.parentTask.executionControl.IsSelectMode; decimal AmBilRozCzRR = this.Table.tableKastra_KOP.AmBilRozCzRR; EdittableKastra_KOP_AmBilRozCzRR.SetValueIfDifferent(AmBilRozCzRR);
                EdittableKastra_KOP_AmPodBORR.ReadOnly = this.parentTask.executionControl.IsSelectMode; decimal AmPodBORR = this.Table.tableKastra_KOP.AmPodBORR; EdittableKastra_KOP_AmPodBORR.SetValueIfDifferent(AmPodBORR);
                EdittableKastra_KOP_AmPodBiezRR.ReadOnly = this.parentTask.executionControl.IsSelectMode; decimal AmPodBiezRR = this.Table.tableKastra_KOP.AmPodBiezRR; EdittableKastra_KOP_AmPodBiezRR.SetValueIfDifferent(AmPodBiezRR);
                EdittableKastra_KOP_AmPodKorRR.ReadOnly = this.parentTask.executionControl.IsSelectMode; decimal AmPodKorRR = this.Table.tableKastra_KOP.AmPodKorRR; EdittableKastra_KOP_AmPodKorRR.SetValueIfDifferent(AmPodKorRR);
                EdittableKastra_KOP_AmPodRozCzRR.ReadOnly = this.parentTask.executionControl.IsSelectMode; decimal AmPodRozCzRR = this.Table.tableKastra_KOP.AmPodRozCzRR; EdittableKastra_KOP_AmPodRozCzRR.SetValueIfDifferent(AmPodRozCzRR);
                EdittableKastra_KOP_AmBilBOMM.ReadOnly = this.parentTask.executionControl.IsSelectMode; decimal AmBilBOMM = this.Table.tableKastra_KOP.AmBilBOMM; EdittableKastra_KOP_AmBilBOMM.SetValueIfDifferent(AmBilBOMM);
                EdittableKastra_KOP_AmBilBiezMM.ReadOnly = this.parentTask.executionControl.IsSelectMode; decimal AmBilBiezMM = this.Table.tableKastra_KOP.AmBilBiezMM; EdittableKastra_KOP_AmBilBiezMM.SetValueIfDifferent(AmBilBiezMM);
                EdittableKastra_KOP_AmBilKorMM.ReadOnly = this.parentTask.executionControl.IsSelectMode; decimal AmBilKorMM = this.Table.tableKastra_KOP.AmBilKorMM; EdittableKastra_KOP_AmBilKorMM.SetValueIfDifferent(AmBilKorMM);
                EdittableKastra_KOP_AmBilRozCzMM.ReadOnly = this.parentTask.executionControl.IsSelectMode; decimal AmBilRozCzMM = this.Table.tableKastra_KOP.AmBilRozCzMM; EdittableKastra_KOP_AmBilRozCzMM.SetValueIfDifferent(AmBilRozCzMM);
                EdittableKastra_KOP_AmPodBOMM.ReadOnly = this.parentTask.executionControl.IsSelectMode; decimal AmPodBOMM = this.Table.tableKastra_KOP.AmPodBOMM; EdittableKastra_KOP_AmPodBOMM.SetValueIfDifferent(AmPodBOMM);
                EdittableKastra_KOP_AmPodBiezMM.ReadOnly = this.parentTask.executionControl.IsSelectMode; decimal AmPodBiezMM = this.Table.tableKastra_KOP.AmPodBiezMM; EdittableKastra_KOP_AmPodBiezMM.SetValueIfDifferent(AmPodBiezMM);
                EdittableKastra_KOP_AmPodKorMM.ReadOnly = this.parentTask.executionControl.IsSelectMode; decimal AmPodKorMM = this.Table.tableKastra_KOP.AmPodKorMM; EdittableKastra_KOP_AmPodKorMM.SetValueIfDifferent(AmPodKorMM);
                EdittableKastra_KOP_AmPodRozCzMM.ReadOnly = this.parentTask.executionControl.IsSelectMode; decimal AmPodRozCzMM = this.Table.tableKastra_KOP.AmPodRozCzMM; EdittableKastra_KOP_AmPodRozCzMM.SetValueIfDifferent(AmPodRozCzMM);
                EdittableKastra_KOP_AmNKUPRR.ReadOnly = this.parentTask.executionControl.IsSelectMode; decimal AmNKUPRR = this.Table.tableKastra_KOP.AmNKUPRR; EdittableKastra_KOP_AmNKUPRR.SetValueIfDifferent(AmNKUPRR);
                EdittableKastra_KOP_AmNKUPMM.ReadOnly = this.parentTask.executionControl.IsSelectMode; decimal AmNKUPMM = this.Table.tableKastra_KOP.AmNKUPMM; EdittableKastra_KOP_AmNKUPMM.SetValueIfDifferent(AmNKUPMM);
                EdittableKastra_KOP_AmBilNarast.ReadOnly = this.parentTask.executionControl.IsSelectMode; decimal AmBilNarast = this.Table.tableKastra_KOP.AmBilNarast; EdittableKastra_KOP_AmBilNarast.SetValueIfDifferent(AmBilNarast);
                EdittableKastra_KOP_AmPodNarast.ReadOnly = this.parentTask.executionControl.IsSelectMode; decimal AmPodNarast = this.Table.tableKastra_KOP.AmPodNarast; EdittableKastra_KOP_AmPodNarast.SetValueIfDifferent(AmPodNarast);
                EdittableKastra_KOP_DotacNKUPNarast.ReadOnly = this.parentTask.executionControl.IsSelectMode; decimal DotacNKUPNarast = this.Table.tableKastra_KOP.DotacNKUPNarast; EdittableKastra_KOP_DotacNKUPNarast.SetValueIfDifferent(DotacNKUPNarast);
                EdittableKastra_KOP_DotacNKUPRR.ReadOnly = this.parentTask.executionControl.IsSelectMode; decimal DotacNKUPRR = this.Table.tableKastra_KOP.DotacNKUPRR; EdittableKastra_KOP_DotacNKUPRR.SetValueIfDifferent(DotacNKUPRR);
                EdittableKastra_KOP_DotacNKUPMM.ReadOnly = this.parentTask.executionControl.IsSelectMode; decimal DotacNKUPMM = this.Table.tableKastra_KOP.DotacNKUPMM; EdittableKastra_KOP_DotacNKUPMM.SetValueIfDifferent(DotacNKUPMM);
                EdittableKastra_KOP_DotacNRozCzRR.ReadOnly = this.parentTask.executionControl.IsSelectMode; decimal DotacNRozCzRR = this.Table.tableKastra_KOP.DotacNRozCzRR; EdittableKastra_KOP_DotacNRozCzRR.SetValueIfDifferent(DotacNRozCzRR);
                EdittableKastra_KOP_DotacNRozCzMM.ReadOnly = this.parentTask.executionControl.IsSelectMode; decimal DotacNRozCzMM = this.Table.tableKastra_KOP.DotacNRozCzMM; EdittableKastra_KOP_DotacNRozCzMM.SetValueIfDifferent(DotacNRozCzMM);
                EdittableKastra_KOP_UlgaInwNarast.ReadOnly = this.parentTask.executionControl.IsSelectMode; decimal UlgaInwNarast = this.Table.tableKastra_KOP.UlgaInwNarast; EdittableKastra_KOP_UlgaInwNarast.SetValueIfDifferent(UlgaInwNarast);
                EdittableKastra_KOP_UlgaInwRR.ReadOnly = this.parentTask.executionControl.IsSelectMode; decimal UlgaInwRR = this.Table.tableKastra_KOP.UlgaInwRR; EdittableKastra_KOP_UlgaInwRR.SetValueIfDifferent(UlgaInwRR);
                EdittableKastra_KOP_UlgaInwMM.ReadOnly = this.parentTask.executionControl.IsSelectMode; decimal UlgaInwMM = this.Table.tableKastra_KOP.UlgaInwMM; EdittableKastra_KOP_UlgaInwMM.SetValueIfDifferent(UlgaInwMM);
                EdittableKastra_KOP_UlgaInwRozCzRR.ReadOnly = this.parentTask.executionControl.IsSelectMode; decimal UlgaInwRozCzRR = this.Table.tableKastra_KOP.UlgaInwRozCzRR; EdittableKastra_KOP_UlgaInwRozCzRR.SetValueIfDifferent(UlgaInwRozCzRR);
                EdittableKastra_KOP_UlgaInwRozCzMM.ReadOnly = this.parentTask.executionControl.IsSelectMode; decimal UlgaInwRozCzMM = this.Table.tableKastra_KOP.UlgaInwRozCzMM; EdittableKastra_KOP_UlgaInwRozCzMM.SetValueIfDifferent(UlgaInwRozCzMM);
                // From here on, each field is a code held as a string and shown unchanged in a
                // TextEditor.
                EdittableKastra_KOP_SyRoMaj.ReadOnly = this.parentTask.executionControl.IsSelectMode; string SyRoMaj = this.Table.tableKastra_KOP.SyRoMaj; EdittableKastra_KOP_SyRoMaj.SetTextIfDifferent(SyRoMaj);
                EdittableKastra_KOP_SyGrRoMaj.ReadOnly = this.parentTask.executionControl.IsSelectMode; string SyGrRoMaj = this.Table.tableKastra_KOP.SyGrRoMaj; EdittableKastra_KOP_SyGrRoMaj.SetTextIfDifferent(SyGrRoMaj);
                EdittableKastra_KOP_SyGoWy.ReadOnly = this.parentTask.executionControl.IsSelectMode; string SyGoWy = this.Table.tableKastra_KOP.SyGoWy; EdittableKastra_KOP_SyGoWy.SetTextIfDifferent(SyGoWy);
                EdittableKastra_KOP_SyRodzDz.ReadOnly = this.parentTask.executionControl.IsSelectMode; string SyRodzDz = this.Table.tableKastra_KOP.SyRodzDz; EdittableKastra_KOP_SyRodzDz.SetTextIfDifferent(SyRodzDz);
                EdittableKastra_KOP_SumaIloCzSkl.ReadOnly = this.parentTask.executionControl.IsSelectMode; string SumaIloCzSkl = this.Table.tableKastra_KOP.SumaIloCzSkl; EdittableKastra_KOP_SumaIloCzSkl.SetTextIfDifferent(SumaIloCzSkl);
                EdittableKastra_KOP_SyGrWNP.ReadOnly = this.parentTask.executionControl.IsSelectMode; string SyGrWNP = this.Table.tableKastra_KOP.SyGrWNP; EdittableKastra_KOP_SyGrWNP.SetTextIfDifferent(SyGrWNP);
                EdittableKastra_KOP_SyDost_Konto_anal_.ReadOnly = this.parentTask.executionControl.IsSelectMode; decimal SyDost_Konto_anal_ = this.Table.tableKastra_KOP.SyDost.Konto_anal_; EdittableKastra_KOP_SyDost_Konto_anal_.SetValueIfDifferent(SyDost_Konto_anal_);
                EdittableKastra_KOP_SyDotacji.ReadOnly = this.parentTask.executionControl.IsSelectMode; string SyDotacji = this.Table.tableKastra_KOP.SyDotacji; EdittableKastra_KOP_SyDotacji.SetTextIfDifferent(SyDotacji);
                EdittableKastra_KOP_WskRozchCa_Tak_Nie_P.ReadOnly = this.parentTask.executionControl.IsSelectMode; string WskRozchCa_Tak_Nie_P = this.Table.tableKastra_KOP.WskRozchCa.Tak_Nie_P_String; EdittableKastra_KOP_WskRozchCa_Tak_Nie_P.SetTextIfDifferent(WskRozchCa_Tak_Nie_P);
                EdittableKastra_KOP_WskPrzerzutu_Tak_Nie_P.ReadOnly = this.parentTask.executionControl.IsSelectMode; string WskPrzerzutu_Tak_Nie_P = this.Table.tableKastra_KOP.WskPrzerzutu.Tak_Nie_P_String; EdittableKastra_KOP_WskPrzerzutu_Tak_Nie_P.SetTextIfDifferent(WskPrzerzutu_Tak_Nie_P);
                EdittableKastra_KOP_WskLaczenia_Tak_Nie_P.ReadOnly = this.parentTask.executionControl.IsSelectMode; string WskLaczenia_Tak_Nie_P = this.Table.tableKastra_KOP.WskLaczenia.Tak_Nie_P_String; EdittableKastra_KOP_WskLaczenia_Tak_Nie_P.SetTextIfDifferent(WskLaczenia_Tak_Nie_P);
                EdittableKastra_KOP_WskPodzialu_Tak_Nie_P.ReadOnly = this.parentTask.executionControl.IsSelectMode; string WskPodzialu_Tak_Nie_P = this.Table.tableKastra_KOP.WskPodzialu.Tak_Nie_P_String; EdittableKastra_KOP_WskPodzialu_Tak_Nie_P.SetTextIfDifferent(WskPodzialu_Tak_Nie_P);
                EdittableKastra_KOP_WspPrzeceny_Tak_Nie_P.ReadOnly = this.parentTask.executionControl.IsSelectMode; string WspPrzeceny_Tak_Nie_P = this.Table.tableKastra_KOP.WspPrzeceny.Tak_Nie_P_String; EdittableKastra_KOP_WspPrzeceny_Tak_Nie_P.SetTextIfDifferent(WspPrzeceny_Tak_Nie_P);
                EdittableKastra_KOP_WskZmianKRST_Tak_Nie_P.ReadOnly = this.parentTask.executionControl.IsSelectMode; string WskZmianKRST_Tak_Nie_P = this.Table.tableKastra_KOP.WskZmianKRST.Tak_Nie_P_String; EdittableKastra_KOP_WskZmianKRST_Tak_Nie_P.SetTextIfDifferent(WskZmianKRST_Tak_Nie_P);
                EdittableKastra_KOP_WskModerniz_Tak_Nie_P.ReadOnly = this.parentTask.executionControl.IsSelectMode; string WskModerniz_Tak_Nie_P = this.Table.tableKastra_KOP.WskModerniz.Tak_Nie_P_String; EdittableKastra_KOP_WskModerniz_Tak_Nie_P.SetTextIfDifferent(WskModerniz_Tak_Nie_P);
                EdittableKastra_KOP_WskDokOper_Tak_Nie_P.ReadOnly = this.parentTask.executionControl.IsSelectMode; string WskDokOper_Tak_Nie_P = this.Table.tableKastra_KOP.WskDokOper.Tak_Nie_P_String; EdittableKastra_KOP_WskDokOper_Tak_Nie_P.SetTextIfDifferent(WskDokOper_Tak_Nie_P);
                EdittableKastra_KOP_WskWNP_Tak_Nie_P.ReadOnly = this.parentTask.executionControl.IsSelectMode; string WskWNP_Tak_Nie_P = this.Table.tableKastra_KOP.WskWNP.Tak_Nie_P_String; EdittableKastra_KOP_WskWNP_Tak_Nie_P.SetTextIfDifferent(WskWNP_Tak_Nie_P);
                EdittableKastra_KOP_WskModOpis_Tak_Nie_P.ReadOnly = this.parentTask.executionControl.IsSelectMode; string WskModOpis_Tak_Nie_P = this.Table.tableKastra_KOP.WskModOpis.Tak_Nie_P_String; EdittableKastra_KOP_WskModOpis_Tak_Nie_P.SetTextIfDifferent(WskModOpis_Tak_Nie_P);
                // Dates are read as DateTime and passed to the DateEditor's SetValueIfDifferent.
                EdittableKastra_KOP_DzZakup.ReadOnly = this.parentTask.executionControl.IsSelectMode; System.DateTime DzZakup = this.Table.tableKastra_KOP.DzZakup; EdittableKastra_KOP_DzZakup.SetValueIfDifferent(DzZakup);
                EdittableKastra_KOP_DzPrzych.ReadOnly = this.parentTask.executionControl.IsSelectMode; System.DateTime DzPrzych = this.Table.tableKastra_KOP.DzPrzych; EdittableKastra_KOP_DzPrzych.SetValueIfDifferent(DzPrzych);
                EdittableKastra_KOP_DzRozch.ReadOnly = this.parentTask.executionControl.IsSelectMode; System.DateTime DzRozch = this.Table.tableKastra_KOP.DzRozch; EdittableKastra_KOP_DzRozch.SetValueIfDifferent(DzRozch);
                EdittableKastra_KOP_DzEkspl.ReadOnly = this.parentTask.executionControl.IsSelectMode; System.DateTime DzEkspl = this.Table.tableKastra_KOP.DzEkspl; EdittableKastra_KOP_DzEkspl.SetValueIfDifferent(DzEkspl);
                // The row becomes visible only after every editor holds the new record's values,
                // so a row that was hidden past the end reappears already filled.
                this.Visible = true;
            }
            else
            {
                // No record at this row number: the row is hidden and its editors keep whatever
                // they last showed.
                this.Visible = false;
            }
        }

        /// <summary>Draws the row's border labels as the selected row (single line) or not (3D).</summary>
        public virtual void SelectRow(bool selected)
        {
            // Called with true for the row that becomes current and false for the others.
            if (selected)
            {
                // The row is made visible and focused only while the task form holds the focus.
                // Otherwise just the borders change, and focus stays where it is.
                if (this.parentTask.ContainsFocus)
                {
                    this.Visible = true;
                    Runtime.Focus(this);
                }
                // Selected rows get flat single-line borders on all 102 labels.
                this.borderLabelTop.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabelBottom.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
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
                this.borderLabel280.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel281.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel282.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel283.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel284.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel285.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel286.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel287.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel288.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel289.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel290.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel291.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel292.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel293.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel294.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel295.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel296.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel297.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel298.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel299.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel300.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            }
            else
            {
                // Rows that are not selected go back to the 3D border on the same 102 labels.
                this.borderLabelTop.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabelBottom.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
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
                this.borderLabel280.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel281.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel282.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel283.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel284.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel285.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel286.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel287.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel288.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel289.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel290.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel291.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel292.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel293.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel294.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel295.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel296.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel297.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel298.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel299.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel300.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            }
        }

        /// <summary>
        /// Focus entering the year editor makes it the task's CurrentControl. When
        /// HasControlChanged then returns true, the shared status line is cleared through
        /// FormStack.
        /// </summary>
        private void EdittableKastra_KOP_Rok_Rok_Enter(object sender, EventArgs e)
        {
            // Assigned before HasControlChanged is called, so the check runs with this editor
            // already recorded as current.
            this.parentTask.executionControl.CurrentControl = (Control)sender;
            if (this.parentTask.executionControl.HasControlChanged())
            {
                // SetStatusMessage is given an empty string, so any earlier status text is cleared
                // on a real move between controls.
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        /// <summary>
        /// Runs after the year editor passes validation. It writes a user change back to the task's
        /// record and then hands the move on to ExecuteFlow.
        /// </summary>
        private void EdittableKastra_KOP_Rok_Rok_Validated(object sender, EventArgs e)
        {
            // All four must hold: binding switched on, the editor enabled, not read-only, and
            // changed by the user. In select mode InitializeData made the editor read-only, so
            // nothing is written back then.
            if (this.parentTask.executionControl.BindControls && EdittableKastra_KOP_Rok_Rok.Enabled && !EdittableKastra_KOP_Rok_Rok.ReadOnly && EdittableKastra_KOP_Rok_Rok.IsUserModified)
            {
                // The cast to int truncates toward zero, so 2024.7 becomes 2024 and -1.5 becomes
                // -1. The value goes to the nested Rok.Rok of the task's record, the one
                // RowFinalize saves.
                this.parentTask.tableKastra_KOP.Rok.Rok = (int)EdittableKastra_KOP_Rok_Rok.Value;
            }
            // The editor being left becomes PreviousControl.
            this.parentTask.executionControl.PreviousControl = EdittableKastra_KOP_Rok_Rok;
            // CurrentControl becomes this row's ActiveControl, the control holding focus inside
            // the row.
            this.parentTask.executionControl.CurrentControl = this.ActiveControl;
            // The record is written above before ExecuteFlow runs, so the flow works on the
            // updated value with the left editor and the newly focused control.
            this.parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Same entry step as the year editor: record the month editor as current and clear the
        /// status line when HasControlChanged is true.
        /// </summary>
        private void EdittableKastra_KOP_Miesiac_Miesiac_Enter(object sender, EventArgs e)
        {
            this.parentTask.executionControl.CurrentControl = (Control)sender;
            if (this.parentTask.executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        /// <summary>
        /// Writes the month back only under the same four conditions as the year, then runs
        /// ExecuteFlow.
        /// </summary>
        private void EdittableKastra_KOP_Miesiac_Miesiac_Validated(object sender, EventArgs e)
        {
            if (this.parentTask.executionControl.BindControls && EdittableKastra_KOP_Miesiac_Miesiac.Enabled && !EdittableKastra_KOP_Miesiac_Miesiac.ReadOnly && EdittableKastra_KOP_Miesiac_Miesiac.IsUserModified)
            {
                // The cast truncates the editor's number toward zero, so 3.9 is stored as 3, into
                // the nested Miesiac.Miesiac.
                this.parentTask.tableKastra_KOP.Miesiac.Miesiac = (int)EdittableKastra_KOP_Miesiac_Miesiac.Value;
            }
            this.parentTask.executionControl.PreviousControl = EdittableKastra_KOP_Miesiac_Miesiac;
            this.parentTask.executionControl.CurrentControl = this.ActiveControl;
            this.parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Entering the KRST editor records it as CurrentControl and clears the status line on a
        /// real change of control.
        /// </summary>
        private void EdittableKastra_KOP_KRST_Enter(object sender, EventArgs e)
        {
            this.parentTask.executionControl.CurrentControl = (Control)sender;
            if (this.parentTask.executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        /// <summary>
        /// KRST is written back as an int under the usual four conditions, and ExecuteFlow runs
        /// either way.
        /// </summary>
        private void EdittableKastra_KOP_KRST_Validated(object sender, EventArgs e)
        {
            if (this.parentTask.executionControl.BindControls && EdittableKastra_KOP_KRST.Enabled && !EdittableKastra_KOP_KRST.ReadOnly && EdittableKastra_KOP_KRST.IsUserModified)
            {
                // KRST is set directly on the record, not through a nested member. The cast
                // truncates, so 4.99 becomes 4.
                this.parentTask.tableKastra_KOP.KRST = (int)EdittableKastra_KOP_KRST.Value;
            }
            this.parentTask.executionControl.PreviousControl = EdittableKastra_KOP_KRST;
            this.parentTask.executionControl.CurrentControl = this.ActiveControl;
            this.parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Entering the DSP text editor records it as CurrentControl and clears the status line
        /// when HasControlChanged is true.
        /// </summary>
        private void EdittableKastra_KOP_DSP_Enter(object sender, EventArgs e)
        {
            this.parentTask.executionControl.CurrentControl = (Control)sender;
            if (this.parentTask.executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        /// <summary>
        /// Leaving DSP after a user edit copies its text into the record; PreviousControl,
        /// CurrentControl and ExecuteFlow follow in every case.
        /// </summary>
        private void EdittableKastra_KOP_DSP_Validated(object sender, EventArgs e)
        {
            if (this.parentTask.executionControl.BindControls && EdittableKastra_KOP_DSP.Enabled && !EdittableKastra_KOP_DSP.ReadOnly && EdittableKastra_KOP_DSP.IsUserModified)
            {
                // The editor's Text is stored unchanged. This handler does no trimming, padding or
                // range check.
                this.parentTask.tableKastra_KOP.DSP = EdittableKastra_KOP_DSP.Text;
            }
            this.parentTask.executionControl.PreviousControl = EdittableKastra_KOP_DSP;
            this.parentTask.executionControl.CurrentControl = this.ActiveControl;
            this.parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Entering the SyRodzWNP editor follows the same steps: it becomes CurrentControl, and the
        /// status line is cleared on a real move.
        /// </summary>
        private void EdittableKastra_KOP_SyRodzWNP_Enter(object sender, EventArgs e)
        {
            this.parentTask.executionControl.CurrentControl = (Control)sender;
            if (this.parentTask.executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        /// <summary>
        /// A user edit to SyRodzWNP is stored as text. The focus bookkeeping and ExecuteFlow run
        /// even when nothing was written.
        /// </summary>
        private void EdittableKastra_KOP_SyRodzWNP_Validated(object sender, EventArgs e)
        {
            if (this.parentTask.executionControl.BindControls && EdittableKastra_KOP_SyRodzWNP.Enabled && !EdittableKastra_KOP_SyRodzWNP.ReadOnly && EdittableKastra_KOP_SyRodzWNP.IsUserModified)
            {
                // Stored as typed, with no conversion.
                this.parentTask.tableKastra_KOP.SyRodzWNP = EdittableKastra_KOP_SyRodzWNP.Text;
            }
            this.parentTask.executionControl.PreviousControl = EdittableKastra_KOP_SyRodzWNP;
            this.parentTask.executionControl.CurrentControl = this.ActiveControl;
            this.parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Entering the NrInw editor records it as CurrentControl and clears the status line when
        /// HasControlChanged is true.
        /// </summary>
        private void EdittableKastra_KOP_NrInw_Enter(object sender, EventArgs e)
        {
            this.parentTask.executionControl.CurrentControl = (Control)sender;
            if (this.parentTask.executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        /// <summary>
        /// NrInw is written back as plain text when the user changed it in an enabled, writable
        /// editor with binding on.
        /// </summary>
        private void EdittableKastra_KOP_NrInw_Validated(object sender, EventArgs e)
        {
            if (this.parentTask.executionControl.BindControls && EdittableKastra_KOP_NrInw.Enabled && !EdittableKastra_KOP_NrInw.ReadOnly && EdittableKastra_KOP_NrInw.IsUserModified)
            {
                // The editor text goes into the record's NrInw unchanged.
                this.parentTask.tableKastra_KOP.NrInw = EdittableKastra_KOP_NrInw.Text;
            }
            this.parentTask.executionControl.PreviousControl = EdittableKastra_KOP_NrInw;
            this.parentTask.executionControl.CurrentControl = this.ActiveControl;
            this.parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Entering the name editor records it as CurrentControl and clears the status line on a
        /// real change of control.
        /// </summary>
        private void EdittableKastra_KOP_Nazwa_NZ_asortymentu_Enter(object sender, EventArgs e)
        {
            this.parentTask.executionControl.CurrentControl = (Control)sender;
            if (this.parentTask.executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        /// <summary>
        /// The name text is written back only for a user change in an enabled, writable, bound
        /// editor, then ExecuteFlow runs.
        /// </summary>
        private void EdittableKastra_KOP_Nazwa_NZ_asortymentu_Validated(object sender, EventArgs e)
        {
            if (this.parentTask.executionControl.BindControls && EdittableKastra_KOP_Nazwa_NZ_asortymentu.Enabled && !EdittableKastra_KOP_Nazwa_NZ_asortymentu.ReadOnly && EdittableKastra_KOP_Nazwa_NZ_asortymentu.IsUserModified)
            {
                // Only the nested NZ_asortymentu of Nazwa is replaced; no other member of Nazwa is
                // set here.
                this.parentTask.tableKastra_KOP.Nazwa.NZ_asortymentu = EdittableKastra_KOP_Nazwa_NZ_asortymentu.Text;
            }
            this.parentTask.executionControl.PreviousControl = EdittableKastra_KOP_Nazwa_NZ_asortymentu;
            this.parentTask.executionControl.CurrentControl = this.ActiveControl;
            this.parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Entering the SyZak editor records it as CurrentControl and clears the status line when
        /// HasControlChanged is true.
        /// </summary>
        private void EdittableKastra_KOP_SyZak_SY_zakladu_Z_Enter(object sender, EventArgs e)
        {
            this.parentTask.executionControl.CurrentControl = (Control)sender;
            if (this.parentTask.executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        /// <summary>
        /// SyZak's nested SY_zakladu_Z takes the editor's number as an int after a user change,
        /// then the flow runs.
        /// </summary>
        private void EdittableKastra_KOP_SyZak_SY_zakladu_Z_Validated(object sender, EventArgs e)
        {
            if (this.parentTask.executionControl.BindControls && EdittableKastra_KOP_SyZak_SY_zakladu_Z.Enabled && !EdittableKastra_KOP_SyZak_SY_zakladu_Z.ReadOnly && EdittableKastra_KOP_SyZak_SY_zakladu_Z.IsUserModified)
            {
                // Truncating cast: 12.6 is stored as 12 in SyZak.SY_zakladu_Z.
                this.parentTask.tableKastra_KOP.SyZak.SY_zakladu_Z = (int)EdittableKastra_KOP_SyZak_SY_zakladu_Z.Value;
            }
            this.parentTask.executionControl.PreviousControl = EdittableKastra_KOP_SyZak_SY_zakladu_Z;
            this.parentTask.executionControl.CurrentControl = this.ActiveControl;
            this.parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Entering the SyStan editor records it as CurrentControl and clears the status line on a
        /// real move.
        /// </summary>
        private void EdittableKastra_KOP_SyStan_Konto_anal__Enter(object sender, EventArgs e)
        {
            this.parentTask.executionControl.CurrentControl = (Control)sender;
            if (this.parentTask.executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        /// <summary>
        /// SyStan's nested Konto_anal_ is written back as an int after a user change, then the
        /// usual bookkeeping and ExecuteFlow follow.
        /// </summary>
        private void EdittableKastra_KOP_SyStan_Konto_anal__Validated(object sender, EventArgs e)
        {
            if (this.parentTask.executionControl.BindControls && EdittableKastra_KOP_SyStan_Konto_anal_.Enabled && !EdittableKastra_KOP_SyStan_Konto_anal_.ReadOnly && EdittableKastra_KOP_SyStan_Konto_anal_.IsUserModified)
            {
                // The cast drops any fraction toward zero, so 7.8 is stored as 7 and -7.8 as -7.
                this.parentTask.tableKastra_KOP.SyStan.Konto_anal_ = (int)EdittableKastra_KOP_SyStan_Konto_anal_.Value;
            }
            this.parentTask.executionControl.PreviousControl = EdittableKastra_KOP_SyStan_Konto_anal_;
            this.parentTask.executionControl.CurrentControl = this.ActiveControl;
            this.parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Leaving the SyRoMaj text editor stores a user change as text and then hands the move to
        /// ExecuteFlow.
        /// </summary>
        private void EdittableKastra_KOP_SyRoMaj_Validated(object sender, EventArgs e)
        {
            if (this.parentTask.executionControl.BindControls && EdittableKastra_KOP_SyRoMaj.Enabled && !EdittableKastra_KOP_SyRoMaj.ReadOnly && EdittableKastra_KOP_SyRoMaj.IsUserModified)
            {
                // The record's SyRoMaj takes the editor text unchanged.
                this.parentTask.tableKastra_KOP.SyRoMaj = EdittableKastra_KOP_SyRoMaj.Text;
            }
            this.parentTask.executionControl.PreviousControl = EdittableKastra_KOP_SyRoMaj;
            this.parentTask.executionControl.CurrentControl = this.ActiveControl;
            this.parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Entering the SyGrRoMaj editor records it as CurrentControl and clears the status line
        /// when HasControlChanged is true.
        /// </summary>
        private void EdittableKastra_KOP_SyGrRoMaj_Enter(object sender, EventArgs e)
        {
            this.parentTask.executionControl.CurrentControl = (Control)sender;
            if (this.parentTask.executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        /// <summary>
        /// SyGrRoMaj is stored as plain text after a user change in an enabled, writable editor
        /// with binding on.
        /// </summary>
        private void EdittableKastra_KOP_SyGrRoMaj_Validated(object sender, EventArgs e)
        {
            if (this.parentTask.executionControl.BindControls && EdittableKastra_KOP_SyGrRoMaj.Enabled && !EdittableKastra_KOP_SyGrRoMaj.ReadOnly && EdittableKastra_KOP_SyGrRoMaj.IsUserModified)
            {
                // Copied as typed into the record's SyGrRoMaj.
                this.parentTask.tableKastra_KOP.SyGrRoMaj = EdittableKastra_KOP_SyGrRoMaj.Text;
            }
            this.parentTask.executionControl.PreviousControl = EdittableKastra_KOP_SyGrRoMaj;
            this.parentTask.executionControl.CurrentControl = this.ActiveControl;
            this.parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Entering the SyGoWy editor records it as CurrentControl and clears the status line on a
        /// real change of control.
        /// </summary>
        private void EdittableKastra_KOP_SyGoWy_Enter(object sender, EventArgs e)
        {
            this.parentTask.executionControl.CurrentControl = (Control)sender;
            if (this.parentTask.executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        /// <summary>
        /// A user edit to SyGoWy is copied into the record as text before PreviousControl,
        /// CurrentControl and ExecuteFlow are updated.
        /// </summary>
        private void EdittableKastra_KOP_SyGoWy_Validated(object sender, EventArgs e)
        {
            if (this.parentTask.executionControl.BindControls && EdittableKastra_KOP_SyGoWy.Enabled && !EdittableKastra_KOP_SyGoWy.ReadOnly && EdittableKastra_KOP_SyGoWy.IsUserModified)
            {
                this.parentTask.tableKastra_KOP.SyGoWy = EdittableKastra_KOP_SyGoWy.Text;
            }
            this.parentTask.executionControl.PreviousControl = EdittableKastra_KOP_SyGoWy;
            this.parentTask.executionControl.CurrentControl = this.ActiveControl;
            this.parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Entering the SyRodzDz editor records it as CurrentControl and clears the status line
        /// when HasControlChanged is true.
        /// </summary>
        private void EdittableKastra_KOP_SyRodzDz_Enter(object sender, EventArgs e)
        {
            this.parentTask.executionControl.CurrentControl = (Control)sender;
            if (this.parentTask.executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        /// <summary>
        /// SyRodzDz is written back as the editor's text under the usual four conditions, then the
        /// flow runs.
        /// </summary>
        private void EdittableKastra_KOP_SyRodzDz_Validated(object sender, EventArgs e)
        {
            if (this.parentTask.executionControl.BindControls && EdittableKastra_KOP_SyRodzDz.Enabled && !EdittableKastra_KOP_SyRodzDz.ReadOnly && EdittableKastra_KOP_SyRodzDz.IsUserModified)
            {
                this.parentTask.tableKastra_KOP.SyRodzDz = EdittableKastra_KOP_SyRodzDz.Text;
            }
            this.parentTask.executionControl.PreviousControl = EdittableKastra_KOP_SyRodzDz;
            this.parentTask.executionControl.CurrentControl = this.ActiveControl;
            this.parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Entering the SumaIloCzSkl editor records it as CurrentControl and clears the status line
        /// on a real move.
        /// </summary>
        private void EdittableKastra_KOP_SumaIloCzSkl_Enter(object sender, EventArgs e)
        {
            this.parentTask.executionControl.CurrentControl = (Control)sender;
            if (this.parentTask.executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        /// <summary>
        /// SumaIloCzSkl is held and edited as text, so this handler stores the typed string and
        /// does not add anything up.
        /// </summary>
        private void EdittableKastra_KOP_SumaIloCzSkl_Validated(object sender, EventArgs e)
        {
            if (this.parentTask.executionControl.BindControls && EdittableKastra_KOP_SumaIloCzSkl.Enabled && !EdittableKastra_KOP_SumaIloCzSkl.ReadOnly && EdittableKastra_KOP_SumaIloCzSkl.IsUserModified)
            {
                // Stored unchanged as a string, with no conversion to a number.
                this.parentTask.tableKastra_KOP.SumaIloCzSkl = EdittableKastra_KOP_SumaIloCzSkl.Text;
            }
            this.parentTask.executionControl.PreviousControl = EdittableKastra_KOP_SumaIloCzSkl;
            this.parentTask.executionControl.CurrentControl = this.ActiveControl;
            this.parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Entering the SyGrWNP editor records it as CurrentControl and clears the status line when
        /// HasControlChanged is true.
        /// </summary>
        private void EdittableKastra_KOP_SyGrWNP_Enter(object sender, EventArgs e)
        {
            this.parentTask.executionControl.CurrentControl = (Control)sender;
            if (this.parentTask.executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        /// <summary>
        /// SyGrWNP takes the editor's text after a user change, then the focus bookkeeping and
        /// ExecuteFlow follow.
        /// </summary>
        private void EdittableKastra_KOP_SyGrWNP_Validated(object sender, EventArgs e)
        {
            if (this.parentTask.executionControl.BindControls && EdittableKastra_KOP_SyGrWNP.Enabled && !EdittableKastra_KOP_SyGrWNP.ReadOnly && EdittableKastra_KOP_SyGrWNP.IsUserModified)
            {
                this.parentTask.tableKastra_KOP.SyGrWNP = EdittableKastra_KOP_SyGrWNP.Text;
            }
            this.parentTask.executionControl.PreviousControl = EdittableKastra_KOP_SyGrWNP;
            this.parentTask.executionControl.CurrentControl = this.ActiveControl;
            this.parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Entering the SyDost editor records it as CurrentControl and clears the status line on a
        /// real change of control.
        /// </summary>
        private void EdittableKastra_KOP_SyDost_Konto_anal__Enter(object sender, EventArgs e)
        {
            this.parentTask.executionControl.CurrentControl = (Control)sender;
            if (this.parentTask.executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        /// <summary>
        /// SyDost's nested Konto_anal_ is written back as an int after a user change; the flow runs
        /// in every case.
        /// </summary>
        private void EdittableKastra_KOP_SyDost_Konto_anal__Validated(object sender, EventArgs e)
        {
            if (this.parentTask.executionControl.BindControls && EdittableKastra_KOP_SyDost_Konto_anal_.Enabled && !EdittableKastra_KOP_SyDost_Konto_anal_.ReadOnly && EdittableKastra_KOP_SyDost_Konto_anal_.IsUserModified)
            {
                // Truncating cast, as for SyStan: 15.3 is stored as 15.
                this.parentTask.tableKastra_KOP.SyDost.Konto_anal_ = (int)EdittableKastra_KOP_SyDost_Konto_anal_.Value;
            }
            this.parentTask.executionControl.PreviousControl = EdittableKastra_KOP_SyDost_Konto_anal_;
            this.parentTask.executionControl.CurrentControl = this.ActiveControl;
            this.parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Entering the SyDotacji editor records it as CurrentControl and clears the status line
        /// when HasControlChanged is true.
        /// </summary>
        private void EdittableKastra_KOP_SyDotacji_Enter(object sender, EventArgs e)
        {
            this.parentTask.executionControl.CurrentControl = (Control)sender;
            if (this.parentTask.executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        /// <summary>
        /// SyDotacji is stored as plain text after a user change in an enabled, writable, bound
        /// editor.
        /// </summary>
        private void EdittableKastra_KOP_SyDotacji_Validated(object sender, EventArgs e)
        {
            if (this.parentTask.executionControl.BindControls && EdittableKastra_KOP_SyDotacji.Enabled && !EdittableKastra_KOP_SyDotacji.ReadOnly && EdittableKastra_KOP_SyDotacji.IsUserModified)
            {
                this.parentTask.tableKastra_KOP.SyDotacji = EdittableKastra_KOP_SyDotacji.Text;
            }
            this.parentTask.executionControl.PreviousControl = EdittableKastra_KOP_SyDotacji;
            this.parentTask.executionControl.CurrentControl = this.ActiveControl;
            this.parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Entering the WskRozchCa flag editor records it as CurrentControl and clears the status
        /// line on a real move.
        /// </summary>
        private void EdittableKastra_KOP_WskRozchCa_Tak_Nie_P_Enter(object sender, EventArgs e)
        {
            this.parentTask.executionControl.CurrentControl = (Control)sender;
            if (this.parentTask.executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        /// <summary>
        /// Flag editors write back differently from plain text ones; after that the same
        /// bookkeeping and ExecuteFlow follow.
        /// </summary>
        private void EdittableKastra_KOP_WskRozchCa_Tak_Nie_P_Validated(object sender, EventArgs e)
        {
            if (this.parentTask.executionControl.BindControls && EdittableKastra_KOP_WskRozchCa_Tak_Nie_P.Enabled && !EdittableKastra_KOP_WskRozchCa_Tak_Nie_P.ReadOnly && EdittableKastra_KOP_WskRozchCa_Tak_Nie_P.IsUserModified)
            {
                // The typed text is not stored as is. Common.FindRangedText receives it together
                // with the field's current Tak_Nie_P_String and its range_Tak_Nie_P, and whatever
                // it returns becomes the new Tak_Nie_P_String.
                this.parentTask.tableKastra_KOP.WskRozchCa.Tak_Nie_P_String = Common.FindRangedText(EdittableKastra_KOP_WskRozchCa_Tak_Nie_P.Text, this.parentTask.tableKastra_KOP.WskRozchCa.Tak_Nie_P_String, this.parentTask.tableKastra_KOP.WskRozchCa.range_Tak_Nie_P);
            }
            this.parentTask.executionControl.PreviousControl = EdittableKastra_KOP_WskRozchCa_Tak_Nie_P;
            this.parentTask.executionControl.CurrentControl = this.ActiveControl;
            this.parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Entering the WskPrzerzutu flag editor records it as CurrentControl and clears the status
        /// line when HasControlChanged is true.
        /// </summary>
        private void EdittableKastra_KOP_WskPrzerzutu_Tak_Nie_P_Enter(object sender, EventArgs e)
        {
            this.parentTask.executionControl.CurrentControl = (Control)sender;
            if (this.parentTask.executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        /// <summary>
        /// WskPrzerzutu goes through Common.FindRangedText before being stored, under the usual
        /// four conditions.
        /// </summary>
        private void EdittableKastra_KOP_WskPrzerzutu_Tak_Nie_P_Validated(object sender, EventArgs e)
        {
            if (this.parentTask.executionControl.BindControls && EdittableKastra_KOP_WskPrzerzutu_Tak_Nie_P.Enabled && !EdittableKastra_KOP_WskPrzerzutu_Tak_Nie_P.ReadOnly && EdittableKastra_KOP_WskPrzerzutu_Tak_Nie_P.IsUserModified)
            {
                // The current value is read before the assignment and passed in as the second
                // argument, so FindRangedText sees the value it may replace.
                this.parentTask.tableKastra_KOP.WskPrzerzutu.Tak_Nie_P_String = Common.FindRangedText(EdittableKastra_KOP_WskPrzerzutu_Tak_Nie_P.Text, this.parentTask.tableKastra_KOP.WskPrzerzutu.Tak_Nie_P_String, this.parentTask.tableKastra_KOP.WskPrzerzutu.range_Tak_Nie_P);
            }
            this.parentTask.executionControl.PreviousControl = EdittableKastra_KOP_WskPrzerzutu_Tak_Nie_P;
            this.parentTask.executionControl.CurrentControl = this.ActiveControl;
            this.parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Entering the WskLaczenia flag editor records it as CurrentControl and clears the status
        /// line on a real change of control.
        /// </summary>
        private void EdittableKastra_KOP_WskLaczenia_Tak_Nie_P_Enter(object sender, EventArgs e)
        {
            this.parentTask.executionControl.CurrentControl = (Control)sender;
            if (this.parentTask.executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        /// <summary>
        /// WskLaczenia stores FindRangedText's result from the typed text, the current value and
        /// range_Tak_Nie_P, then runs the flow.
        /// </summary>
        private void EdittableKastra_KOP_WskLaczenia_Tak_Nie_P_Validated(object sender, EventArgs e)
        {
            if (this.parentTask.executionControl.BindControls && EdittableKastra_KOP_WskLaczenia_Tak_Nie_P.Enabled && !EdittableKastra_KOP_WskLaczenia_Tak_Nie_P.ReadOnly && EdittableKastra_KOP_WskLaczenia_Tak_Nie_P.IsUserModified)
            {
                this.parentTask.tableKastra_KOP.WskLaczenia.Tak_Nie_P_String = Common.FindRangedText(EdittableKastra_KOP_WskLaczenia_Tak_Nie_P.Text, this.parentTask.tableKastra_KOP.WskLaczenia.Tak_Nie_P_String, this.parentTask.tableKastra_KOP.WskLaczenia.range_Tak_Nie_P);
            }
            this.parentTask.executionControl.PreviousControl = EdittableKastra_KOP_WskLaczenia_Tak_Nie_P;
            this.parentTask.executionControl.CurrentControl = this.ActiveControl;
            this.parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Entering the WskPodzialu flag editor records it as CurrentControl and clears the status
        /// line when HasControlChanged is true.
        /// </summary>
        private void EdittableKastra_KOP_WskPodzialu_Tak_Nie_P_Enter(object sender, EventArgs e)
        {
            this.parentTask.executionControl.CurrentControl = (Control)sender;
            if (this.parentTask.executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        /// <summary>
        /// WskPodzialu is written back through FindRangedText with its own range_Tak_Nie_P after a
        /// user change.
        /// </summary>
        private void EdittableKastra_KOP_WskPodzialu_Tak_Nie_P_Validated(object sender, EventArgs e)
        {
            if (this.parentTask.executionControl.BindControls && EdittableKastra_KOP_WskPodzialu_Tak_Nie_P.Enabled && !EdittableKastra_KOP_WskPodzialu_Tak_Nie_P.ReadOnly && EdittableKastra_KOP_WskPodzialu_Tak_Nie_P.IsUserModified)
            {
                this.parentTask.tableKastra_KOP.WskPodzialu.Tak_Nie_P_String = Common.FindRangedText(EdittableKastra_KOP_WskPodzialu_Tak_Nie_P.Text, this.parentTask.tableKastra_KOP.WskPodzialu.Tak_Nie_P_String, this.parentTask.tableKastra_KOP.WskPodzialu.range_Tak_Nie_P);
            }
            this.parentTask.executionControl.PreviousControl = EdittableKastra_KOP_WskPodzialu_Tak_Nie_P;
            this.parentTask.executionControl.CurrentControl = this.ActiveControl;
            this.parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Entering the WspPrzeceny flag editor records it as CurrentControl and clears the status
        /// line on a real move.
        /// </summary>
        private void EdittableKastra_KOP_WspPrzeceny_Tak_Nie_P_Enter(object sender, EventArgs e)
        {
            this.parentTask.executionControl.CurrentControl = (Control)sender;
            if (this.parentTask.executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        /// <summary>
        /// WspPrzeceny is a Tak_Nie_P flag like the Wsk fields and is written back the same way,
        /// through FindRangedText.
        /// </summary>
        private void EdittableKastra_KOP_WspPrzeceny_Tak_Nie_P_Validated(object sender, EventArgs e)
        {
            if (this.parentTask.executionControl.BindControls && EdittableKastra_KOP_WspPrzeceny_Tak_Nie_P.Enabled && !EdittableKastra_KOP_WspPrzeceny_Tak_Nie_P.ReadOnly && EdittableKastra_KOP_WspPrzeceny_Tak_Nie_P.IsUserModified)
            {
                // Each flag passes its own range_Tak_Nie_P, here WspPrzeceny's, so ranges are
                // never shared between fields in this code.
                this.parentTask.tableKastra_KOP.WspPrzeceny.Tak_Nie_P_String = Common.FindRangedText(EdittableKastra_KOP_WspPrzeceny_Tak_Nie_P.Text, this.parentTask.tableKastra_KOP.WspPrzeceny.Tak_Nie_P_String, this.parentTask.tableKastra_KOP.WspPrzeceny.range_Tak_Nie_P);
            }
            this.parentTask.executionControl.PreviousControl = EdittableKastra_KOP_WspPrzeceny_Tak_Nie_P;
            this.parentTask.executionControl.CurrentControl = this.ActiveControl;
            this.parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Entering the WskZmianKRST flag editor records it as CurrentControl and clears the status
        /// line when HasControlChanged is true.
        /// </summary>
        private void EdittableKastra_KOP_WskZmianKRST_Tak_Nie_P_Enter(object sender, EventArgs e)
        {
            this.parentTask.executionControl.CurrentControl = (Control)sender;
            if (this.parentTask.executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        /// <summary>
        /// WskZmianKRST stores FindRangedText's result after a user change; focus bookkeeping and
        /// ExecuteFlow run regardless.
        /// </summary>
        private void EdittableKastra_KOP_WskZmianKRST_Tak_Nie_P_Validated(object sender, EventArgs e)
        {
            if (this.parentTask.executionControl.BindControls && EdittableKastra_KOP_WskZmianKRST_Tak_Nie_P.Enabled && !EdittableKastra_KOP_WskZmianKRST_Tak_Nie_P.ReadOnly && EdittableKastra_KOP_WskZmianKRST_Tak_Nie_P.IsUserModified)
            {
                this.parentTask.tableKastra_KOP.WskZmianKRST.Tak_Nie_P_String = Common.FindRangedText(EdittableKastra_KOP_WskZmianKRST_Tak_Nie_P.Text, this.parentTask.tableKastra_KOP.WskZmianKRST.Tak_Nie_P_String, this.parentTask.tableKastra_KOP.WskZmianKRST.range_Tak_Nie_P);
            }
            this.parentTask.executionControl.PreviousControl = EdittableKastra_KOP_WskZmianKRST_Tak_Nie_P;
            this.parentTask.executionControl.CurrentControl = this.ActiveControl;
            this.parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Entering the WskModerniz flag editor records it as CurrentControl and clears the status
        /// line on a real change of control.
        /// </summary>
        private void EdittableKastra_KOP_WskModerniz_Tak_Nie_P_Enter(object sender, EventArgs e)
        {
            this.parentTask.executionControl.CurrentControl = (Control)sender;
            if (this.parentTask.executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        /// <summary>
        /// WskModerniz is written back through FindRangedText with its current value and range,
        /// then the flow runs.
        /// </summary>
        private void EdittableKastra_KOP_WskModerniz_Tak_Nie_P_Validated(object sender, EventArgs e)
        {
            if (this.parentTask.executionControl.BindControls && EdittableKastra_KOP_WskModerniz_Tak_Nie_P.Enabled && !EdittableKastra_KOP_WskModerniz_Tak_Nie_P.ReadOnly && EdittableKastra_KOP_WskModerniz_Tak_Nie_P.IsUserModified)
            {
                this.parentTask.tableKastra_KOP.WskModerniz.Tak_Nie_P_String = Common.FindRangedText(EdittableKastra_KOP_WskModerniz_Tak_Nie_P.Text, this.parentTask.tableKastra_KOP.WskModerniz.Tak_Nie_P_String, this.parentTask.tableKastra_KOP.WskModerniz.range_Tak_Nie_P);
            }
            this.parentTask.executionControl.PreviousControl = EdittableKastra_KOP_WskModerniz_Tak_Nie_P;
            this.parentTask.executionControl.CurrentControl = this.ActiveControl;
            this.parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Entering the WskDokOper flag editor records it as CurrentControl and clears the status
        /// line when HasControlChanged is true.
        /// </summary>
        private void EdittableKastra_KOP_WskDokOper_Tak_Nie_P_Enter(object sender, EventArgs e)
        {
            this.parentTask.executionControl.CurrentControl = (Control)sender;
            if (this.parentTask.executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        /// <summary>
        /// WskDokOper takes FindRangedText's result after a user change in an enabled, writable,
        /// bound editor.
        /// </summary>
        private void EdittableKastra_KOP_WskDokOper_Tak_Nie_P_Validated(object sender, EventArgs e)
        {
            if (this.parentTask.executionControl.BindControls && EdittableKastra_KOP_WskDokOper_Tak_Nie_P.Enabled && !EdittableKastra_KOP_WskDokOper_Tak_Nie_P.ReadOnly && EdittableKastra_KOP_WskDokOper_Tak_Nie_P.IsUserModified)
            {
                this.parentTask.tableKastra_KOP.WskDokOper.Tak_Nie_P_String = Common.FindRangedText(EdittableKastra_KOP_WskDokOper_Tak_Nie_P.Text, this.parentTask.tableKastra_KOP.WskDokOper.Tak_Nie_P_String, this.parentTask.tableKastra_KOP.WskDokOper.range_Tak_Nie_P);
            }
            this.parentTask.executionControl.PreviousControl = EdittableKastra_KOP_WskDokOper_Tak_Nie_P;
            this.parentTask.executionControl.CurrentControl = this.ActiveControl;
            this.parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Entering the WskWNP flag editor records it as CurrentControl and clears the status line
        /// on a real move.
        /// </summary>
        private void EdittableKastra_KOP_WskWNP_Tak_Nie_P_Enter(object sender, EventArgs e)
        {
            this.parentTask.executionControl.CurrentControl = (Control)sender;
            if (this.parentTask.executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        /// <summary>
        /// WskWNP is stored through FindRangedText, then PreviousControl, CurrentControl and
        /// ExecuteFlow are set and run.
        /// </summary>
        private void EdittableKastra_KOP_WskWNP_Tak_Nie_P_Validated(object sender, EventArgs e)
        {
            if (this.parentTask.executionControl.BindControls && EdittableKastra_KOP_WskWNP_Tak_Nie_P.Enabled && !EdittableKastra_KOP_WskWNP_Tak_Nie_P.ReadOnly && EdittableKastra_KOP_WskWNP_Tak_Nie_P.IsUserModified)
            {
                this.parentTask.tableKastra_KOP.WskWNP.Tak_Nie_P_String = Common.FindRangedText(EdittableKastra_KOP_WskWNP_Tak_Nie_P.Text, this.parentTask.tableKastra_KOP.WskWNP.Tak_Nie_P_String, this.parentTask.tableKastra_KOP.WskWNP.range_Tak_Nie_P);
            }
            this.parentTask.executionControl.PreviousControl = EdittableKastra_KOP_WskWNP_Tak_Nie_P;
            this.parentTask.executionControl.CurrentControl = this.ActiveControl;
            this.parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Entering the WskModOpis flag editor records it as CurrentControl and clears the status
        /// line when HasControlChanged is true.
        /// </summary>
        private void EdittableKastra_KOP_WskModOpis_Tak_Nie_P_Enter(object sender, EventArgs e)
        {
            this.parentTask.executionControl.CurrentControl = (Control)sender;
            if (this.parentTask.executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        /// <summary>
        /// WskModOpis is the last flag field and is written back through FindRangedText like the
        /// others.
        /// </summary>
        private void EdittableKastra_KOP_WskModOpis_Tak_Nie_P_Validated(object sender, EventArgs e)
        {
            if (this.parentTask.executionControl.BindControls && EdittableKastra_KOP_WskModOpis_Tak_Nie_P.Enabled && !EdittableKastra_KOP_WskModOpis_Tak_Nie_P.ReadOnly && EdittableKastra_KOP_WskModOpis_Tak_Nie_P.IsUserModified)
            {
                this.parentTask.tableKastra_KOP.WskModOpis.Tak_Nie_P_String = Common.FindRangedText(EdittableKastra_KOP_WskModOpis_Tak_Nie_P.Text, this.parentTask.tableKastra_KOP.WskModOpis.Tak_Nie_P_String, this.parentTask.tableKastra_KOP.WskModOpis.range_Tak_Nie_P);
            }
            this.parentTask.executionControl.PreviousControl = EdittableKastra_KOP_WskModOpis_Tak_Nie_P;
            this.parentTask.executionControl.CurrentControl = this.ActiveControl;
            this.parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Entering the DzZakup date editor records it as CurrentControl and clears the status line
        /// on a real change of control.
        /// </summary>
        private void EdittableKastra_KOP_DzZakup_Enter(object sender, EventArgs e)
        {
            this.parentTask.executionControl.CurrentControl = (Control)sender;
            if (this.parentTask.executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        /// <summary>
        /// DzZakup is written back from the DateEditor after a user change, then the usual
        /// bookkeeping and ExecuteFlow follow.
        /// </summary>
        private void EdittableKastra_KOP_DzZakup_Validated(object sender, EventArgs e)
        {
            if (this.parentTask.executionControl.BindControls && EdittableKastra_KOP_DzZakup.Enabled && !EdittableKastra_KOP_DzZakup.ReadOnly && EdittableKastra_KOP_DzZakup.IsUserModified)
            {
                // The DateTime value is assigned directly, with no cast or conversion, unlike the
                // numeric editors.
                this.parentTask.tableKastra_KOP.DzZakup = EdittableKastra_KOP_DzZakup.Value;
            }
            this.parentTask.executionControl.PreviousControl = EdittableKastra_KOP_DzZakup;
            this.parentTask.executionControl.CurrentControl = this.ActiveControl;
            this.parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Entering the DzPrzych date editor records it as CurrentControl and clears the status
        /// line when HasControlChanged is true.
        /// </summary>
        private void EdittableKastra_KOP_DzPrzych_Enter(object sender, EventArgs e)
        {
            this.parentTask.executionControl.CurrentControl = (Control)sender;
            if (this.parentTask.executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        /// <summary>
        /// DzPrzych takes the editor's DateTime after a user change in an enabled, writable, bound
        /// editor.
        /// </summary>
        private void EdittableKastra_KOP_DzPrzych_Validated(object sender, EventArgs e)
        {
            if (this.parentTask.executionControl.BindControls && EdittableKastra_KOP_DzPrzych.Enabled && !EdittableKastra_KOP_DzPrzych.ReadOnly && EdittableKastra_KOP_DzPrzych.IsUserModified)
            {
                this.parentTask.tableKastra_KOP.DzPrzych = EdittableKastra_KOP_DzPrzych.Value;
            }
            this.parentTask.executionControl.PreviousControl = EdittableKastra_KOP_DzPrzych;
            this.parentTask.executionControl.CurrentControl = this.ActiveControl;
            this.parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Entering the DzRozch date editor records it as CurrentControl and clears the status line
        /// on a real move.
        /// </summary>
        private void EdittableKastra_KOP_DzRozch_Enter(object sender, EventArgs e)
        {
            this.parentTask.executionControl.CurrentControl = (Control)sender;
            if (this.parentTask.executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        /// <summary>
        /// DzRozch is written back as the editor's DateTime, then PreviousControl, CurrentControl
        /// and ExecuteFlow are updated.
        /// </summary>
        private void EdittableKastra_KOP_DzRozch_Validated(object sender, EventArgs e)
        {
            if (this.parentTask.executionControl.BindControls && EdittableKastra_KOP_DzRozch.Enabled && !EdittableKastra_KOP_DzRozch.ReadOnly && EdittableKastra_KOP_DzRozch.IsUserModified)
            {
                this.parentTask.tableKastra_KOP.DzRozch = EdittableKastra_KOP_DzRozch.Value;
            }
            this.parentTask.executionControl.PreviousControl = EdittableKastra_KOP_DzRozch;
            this.parentTask.executionControl.CurrentControl = this.ActiveControl;
            this.parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Entering the DzEkspl date editor follows the same two steps as every other editor.
        /// </summary>
        private void EdittableKastra_KOP_DzEkspl_Enter(object sender, EventArgs e)
        {
            // The editor is recorded as the task's CurrentControl before HasControlChanged is
            // asked.
            this.parentTask.executionControl.CurrentControl = (Control)sender;
            if (this.parentTask.executionControl.HasControlChanged())
            {
                // The status line is emptied only when HasControlChanged reports a real move
                // between controls.
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
    }
}
