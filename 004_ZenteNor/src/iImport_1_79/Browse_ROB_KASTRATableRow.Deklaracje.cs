/*
 * Binds one visible grid row to ROB_KASTRA record data. InitializeData asks the owning table to
 * position on a data row, copies each field of Table.tableROB_KASTRA into its editor, and makes
 * every editor read-only while the task's execution control is in select mode. SelectRow restyles
 * a fixed set of border labels to mark the selected row and, if the task already holds focus,
 * focuses the row. Each editor has a handler pair: the Enter handler records it as the current
 * control on the shared executionControl, and the Validated handler writes a user edit into
 * parentTask.tableROB_KASTRA and then hands control to ExecuteFlow. All state lives in the parent
 * table and task, reached through Table, so Table must be assigned before any of these members
 * runs.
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
    /// The declaring part of the grid row Browse_ROB_KASTRATableRow, which none of its pieces holds: what its pieces use but do not declare or write (its editors and border labels as its InitializeComponent pieces create them, its place in the grid, the data loading and selection of the row, the handlers its pieces hook up),
    /// written as the folder's other grid rows are.
    /// </summary>
    public partial class Browse_ROB_KASTRATableRow : UserControl
    {
        /// <summary>
        /// Nothing in the constructor assigns Table. parentTask, InitializeData, SelectRow and
        /// every handler dereference it, so it has to be set after construction and before any of
        /// them runs, or they throw a NullReferenceException.
        /// </summary>
        public Browse_ROB_KASTRATableRow() : base()
        {
            // Must complete before InitializeData or SelectRow is called, because both read editor
            // and label fields that stay null until it has created them.
            InitializeComponent();
        }

        /// <summary> The number of the row in the table </summary>
        public int RowNumber;

        /// <summary>
        /// Backing field for Table and the row's only link to the grid's data. Through
        /// Table.parentTask it is also the only path to the task and its executionControl.
        /// </summary>
        private Browse_ROB_KASTRATable parentTable;

        /// <summary>
        /// Being virtual, an override can change where the row finds its table. Every read in
        /// InitializeData, the record setup in the row's Enter handler and, through parentTask,
        /// every handler go through this property.
        /// </summary>
        public virtual Browse_ROB_KASTRATable Table
        {
            get { return parentTable; }
            // The value is stored unchecked: assigning null detaches the row, and the next use of
            // parentTask or InitializeData then throws.
            set { parentTable = value; }
        }

        /// <summary>
        /// Recomputed from Table on every use and never cached, so replacing Table at once
        /// redirects every handler to the new table's task. Handlers write through
        /// parentTask.tableROB_KASTRA, while InitializeData reads Table.tableROB_KASTRA.
        /// </summary>
        private Browse_ROB_KASTRA parentTask
        {
            // A Table whose parentTask is null makes this getter return null, and the first
            // executionControl access in any handler then throws.
            get { return this.Table.parentTask; }
        }

        /// <summary>
        /// Border labels 219 through 300, together with borderLabelTop, borderLabelBottom and
        /// labels 201 through 218, make 102 labels, all of which SelectRow restyles. A label added
        /// to the row needs a line in both branches of SelectRow, or it keeps whichever style it
        /// last had.
        /// </summary>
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
        /// The editors are public fields, so code outside the row can reach them. Each one has a
        /// ReadOnly and value line pair in InitializeData and an Enter and Validated handler pair
        /// below; adding an editor means adding all four.
        /// </summary>
        public NumberEditor EdittableROB_KASTRA_Rok_Rok;
        public NumberEditor EdittableROB_KASTRA_Miesiac_Miesiac;
        /// <summary>
        /// KRST, like Rok, Miesiac, SyZak, SyStan, SyMod and SyDost, is cast to decimal when shown
        /// and back with (int) when written. Its editor therefore shows whole numbers, and any
        /// fraction typed into it is cut off on write-back.
        /// </summary>
        public NumberEditor EdittableROB_KASTRA_KRST_KRST;
        /// <summary>
        /// The TextEditor fields carry strings. Dictionary, index and name fields move through the
        /// editor's Text unchanged, and the Tak_Nie_P flags move through the Tak_Nie_P_String form
        /// of their field.
        /// </summary>
        public TextEditor EdittableROB_KASTRA_DSP_DSP;
        public TextEditor EdittableROB_KASTRA_SyRodzWNP_SySlownik;
        public TextEditor EdittableROB_KASTRA_NrInw_S_Indeks;
        public TextEditor EdittableROB_KASTRA_Nazwa_NZ_asortymentu;
        public NumberEditor EdittableROB_KASTRA_SyZak_SY_zakladu_Z;
        public NumberEditor EdittableROB_KASTRA_SyStan_Konto_anal_;
        public NumberEditor EdittableROB_KASTRA_SyMod_Konto_anal_;
        public TextEditor EdittableROB_KASTRA_LiczUmAm_S_Wsk_nalicz_amort_;
        public TextEditor EdittableROB_KASTRA_RachBilPod_S_Amort_podat_bilan_;
        public TextEditor EdittableROB_KASTRA_MetodaBil_S_Metoda_amortyzacji;
        public TextEditor EdittableROB_KASTRA_MetodaPod_S_Metoda_amortyzacji;
        public TextEditor EdittableROB_KASTRA_StopaUstBil_Tak_Nie_P;
        public TextEditor EdittableROB_KASTRA_StopaUstPod_Tak_Nie_P;
        /// <summary>
        /// Percentages, factors and amounts (S_Procent, S_Wspolczynnik_podw_, S_Kwota) go to and
        /// from the editor's Value with no cast in either direction, so Value's type and these
        /// field types convert to each other implicitly.
        /// </summary>
        public NumberEditor EdittableROB_KASTRA_StopaBil_S_Procent;
        public NumberEditor EdittableROB_KASTRA_StopaPod_S_Procent;
        public NumberEditor EdittableROB_KASTRA_WspPodwBil_S_Wspolczynnik_podw_;
        public NumberEditor EdittableROB_KASTRA_WspPodwPod_S_Wspolczynnik_podw_;
        public NumberEditor EdittableROB_KASTRA_WspSkupNskup_S_Procent;
        public TextEditor EdittableROB_KASTRA_BlokadaBil_Tak_Nie_P;
        public TextEditor EdittableROB_KASTRA_BlokadaPod_Tak_Nie_P;
        public TextEditor EdittableROB_KASTRA_Sezon_Tak_Nie_P;
        /// <summary>
        /// The amount editors from here down to UlgaInwRozCzMM all follow one pattern: Value shown
        /// as it is, and Value written back as it is, with no rounding or range check in this
        /// class.
        /// </summary>
        public NumberEditor EdittableROB_KASTRA_OdpisBil_S_Kwota;
        public NumberEditor EdittableROB_KASTRA_OdpisPod_S_Kwota;
        public NumberEditor EdittableROB_KASTRA_WPBORR_S_Kwota;
        public NumberEditor EdittableROB_KASTRA_WPPrzychRR_S_Kwota;
        public NumberEditor EdittableROB_KASTRA_WPRozOgRR_S_Kwota;
        public NumberEditor EdittableROB_KASTRA_WPRozCzRR_S_Kwota;
        public NumberEditor EdittableROB_KASTRA_WPBrutto_S_Kwota;
        public NumberEditor EdittableROB_KASTRA_UmBORR_S_Kwota;
        public NumberEditor EdittableROB_KASTRA_UmPrzychRR_S_Kwota;
        public NumberEditor EdittableROB_KASTRA_UmRozOgRR_S_Kwota;
        public NumberEditor EdittableROB_KASTRA_UmRozCzRR_S_Kwota;
        public NumberEditor EdittableROB_KASTRA_UmBiezRR_S_Kwota;
        public NumberEditor EdittableROB_KASTRA_UmKorRR_S_Kwota;
        public NumberEditor EdittableROB_KASTRA_UmNarast_S_Kwota;
        public NumberEditor EdittableROB_KASTRA_WPBOMM_S_Kwota;
        public NumberEditor EdittableROB_KASTRA_WPPrzychMM_S_Kwota;
        public NumberEditor EdittableROB_KASTRA_WPRozOgMM_S_Kwota;
        public NumberEditor EdittableROB_KASTRA_WPRozCzMM_S_Kwota;
        public NumberEditor EdittableROB_KASTRA_UmBOMM_S_Kwota;
        public NumberEditor EdittableROB_KASTRA_UmPrzychMM_S_Kwota;
        public NumberEditor EdittableROB_KASTRA_UmRozOgMM_S_Kwota;
        public NumberEditor EdittableROB_KASTRA_UmRozCzMM_S_Kwota;
        public NumberEditor EdittableROB_KASTRA_UmBiezMM_S_Kwota;
        public NumberEditor EdittableROB_KASTRA_UmKorMM_S_Kwota;
        public NumberEditor EdittableROB_KASTRA_AmBilBORR_S_Kwota;
        public NumberEditor EdittableROB_KASTRA_AmBilBiezRR_S_Kwota;
        public NumberEditor EdittableROB_KASTRA_AmBilKorRR_S_Kwota;
        public NumberEditor EdittableROB_KASTRA_AmBilRozCzRR_S_Kwota;
        public NumberEditor EdittableROB_KASTRA_AmPodBORR_S_Kwota;
        public NumberEditor EdittableROB_KASTRA_AmPodBiezRR_S_Kwota;
        public NumberEditor EdittableROB_KASTRA_AmPodKorRR_S_Kwota;
        public NumberEditor EdittableROB_KASTRA_AmPodRozCzRR_S_Kwota;
        public NumberEditor EdittableROB_KASTRA_AmBilBOMM_S_Kwota;
        public NumberEditor EdittableROB_KASTRA_AmBilBiezMM_S_Kwota;
        public NumberEditor EdittableROB_KASTRA_AmBilKorMM_S_Kwota;
        public NumberEditor EdittableROB_KASTRA_AmBilRozCzMM_S_Kwota;
        public NumberEditor EdittableROB_KASTRA_AmPodBOMM_S_Kwota;
        public NumberEditor EdittableROB_KASTRA_AmPodBiezMM_S_Kwota;
        public NumberEditor EdittableROB_KASTRA_AmPodKorMM_S_Kwota;
        public NumberEditor EdittableROB_KASTRA_AmPodRozCzMM_S_Kwota;
        public NumberEditor EdittableROB_KASTRA_AmNKUPRR_S_Kwota;
        public NumberEditor EdittableROB_KASTRA_AmNKUPMM_S_Kwota;
        public NumberEditor EdittableROB_KASTRA_AmBilNarast_S_Kwota;
        public NumberEditor EdittableROB_KASTRA_AmPodNarast_S_Kwota;
        public NumberEditor EdittableROB_KASTRA_DotacNKUPNarast_S_Kwota;
        public NumberEditor EdittableROB_KASTRA_DotacNKUPRR_S_Kwota;
        public NumberEditor EdittableROB_KASTRA_DotacNKUPMM_S_Kwota;
        public NumberEditor EdittableROB_KASTRA_DotacNRozCzRR_S_Kwota;
        public NumberEditor EdittableROB_KASTRA_DotacNRozCzMM_S_Kwota;
        public NumberEditor EdittableROB_KASTRA_UlgaInwNarast_S_Kwota;
        public NumberEditor EdittableROB_KASTRA_UlgaInwRR_S_Kwota;
        public NumberEditor EdittableROB_KASTRA_UlgaInwMM_S_Kwota;
        public NumberEditor EdittableROB_KASTRA_UlgaInwRozCzRR_S_Kwota;
        public NumberEditor EdittableROB_KASTRA_UlgaInwRozCzMM_S_Kwota;
        /// <summary>
        /// The Sy…_SySlownik text editors bind to the SySlownik member of their own record field,
        /// each separately, even where two of them share the member name.
        /// </summary>
        public TextEditor EdittableROB_KASTRA_SyRoMaj_SySlownik;
        public TextEditor EdittableROB_KASTRA_SyGrRoMaj_SySlownik;
        public TextEditor EdittableROB_KASTRA_SyGoWy_SySlownik;
        public TextEditor EdittableROB_KASTRA_SyRodzDz_SySlownik;
        public TextEditor EdittableROB_KASTRA_SyRodzWNP1_SySlownik;
        public TextEditor EdittableROB_KASTRA_SyGrWNP_SySlownik;
        public NumberEditor EdittableROB_KASTRA_SyDost_Konto_anal_;
        public TextEditor EdittableROB_KASTRA_SyDotacji_SySlownik;
        public TextEditor EdittableROB_KASTRA_WskRozchCa_Tak_Nie_P;
        public TextEditor EdittableROB_KASTRA_WskPrzerzutu_Tak_Nie_P;
        public TextEditor EdittableROB_KASTRA_WskLaczenia_Tak_Nie_P;
        public TextEditor EdittableROB_KASTRA_WskPodzialu_Tak_Nie_P;
        public TextEditor EdittableROB_KASTRA_WspPrzeceny_Tak_Nie_P;
        public TextEditor EdittableROB_KASTRA_WskZmianKRST_Tak_Nie_P;
        public TextEditor EdittableROB_KASTRA_WskModerniz_Tak_Nie_P;
        public TextEditor EdittableROB_KASTRA_WskDokOper_Tak_Nie_P;
        public TextEditor EdittableROB_KASTRA_WskWNP_Tak_Nie_P;
        public TextEditor EdittableROB_KASTRA_WskModOpis_Tak_Nie_P;
        /// <summary>
        /// The DateEditor fields bind straight to properties of the record (DzZakup, DzPrzych,
        /// DzRozch, DzEkspl), with no member between, unlike every other editor in the row.
        /// </summary>
        public DateEditor EdittableROB_KASTRA_DzZakup;
        public DateEditor EdittableROB_KASTRA_DzPrzych;
        public DateEditor EdittableROB_KASTRA_DzRozch;
        public DateEditor EdittableROB_KASTRA_DzEkspl;
        /// <summary>
        /// Top and bottom border labels, restyled together with the numbered ones so the frame of
        /// the row changes with its selection.
        /// </summary>
        private Label borderLabelTop;
        private Label borderLabelBottom;
        /// <summary>
        /// Labels 201 through 218 are declared after the editors but are restyled in the same
        /// passes as 219 through 300.
        /// </summary>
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

        /// <summary>Shows the fields of data row RowNumber in the row, or hides the row past the last one.</summary>
        public virtual void InitializeData(int RowNumber)
        {
            // DataInitialize decides, for the given number, whether there is a data row to show.
            // Editors are filled only when it returns true, from Table.tableROB_KASTRA as it
            // stands after that call. The parameter hides the RowNumber field, which this method
            // leaves unchanged.
            if (this.Table.DataInitialize(RowNumber))
            {
                // ReadOnly is set before each value on every call, because IsSelectMode can differ
                // between calls. In select mode every editor is read-only, which also makes each
                // Validated handler skip its write-back while still running the flow.
                EdittableROB_KASTRA_Rok_Rok.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                // The (decimal) cast here pairs with the (int) cast in the Validated handler. A
                // year shown as 12 comes back as 12 unless the user types a fraction: 12.8 would
                // be written back as 12.
                EdittableROB_KASTRA_Rok_Rok.SetValueIfDifferent((decimal)this.Table.tableROB_KASTRA.Rok.Rok);
                EdittableROB_KASTRA_Miesiac_Miesiac.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                // Miesiac goes through the same decimal and int round trip as Rok. The editor
                // shows the stored whole number, and the record keeps only the whole part of what
                // is typed.
                EdittableROB_KASTRA_Miesiac_Miesiac.SetValueIfDifferent((decimal)this.Table.tableROB_KASTRA.Miesiac.Miesiac);
                EdittableROB_KASTRA_KRST_KRST.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                // KRST is shown through the same decimal cast, so its NumberEditor handles it like
                // any other number in the row.
                EdittableROB_KASTRA_KRST_KRST.SetValueIfDifferent((decimal)this.Table.tableROB_KASTRA.KRST.KRST);
                EdittableROB_KASTRA_DSP_DSP.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                // Text fields go through SetTextIfDifferent. The record's string is passed as it
                // is, with no trimming or formatting in this class.
                EdittableROB_KASTRA_DSP_DSP.SetTextIfDifferent(this.Table.tableROB_KASTRA.DSP.DSP);
                EdittableROB_KASTRA_SyRodzWNP_SySlownik.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                // SyRodzWNP's dictionary text is shown as stored, and its Validated handler writes
                // the editor's Text back to the same member.
                EdittableROB_KASTRA_SyRodzWNP_SySlownik.SetTextIfDifferent(this.Table.tableROB_KASTRA.SyRodzWNP.SySlownik);
                EdittableROB_KASTRA_NrInw_S_Indeks.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                // The inventory index field is a plain string, shown and written back without
                // conversion.
                EdittableROB_KASTRA_NrInw_S_Indeks.SetTextIfDifferent(this.Table.tableROB_KASTRA.NrInw.S_Indeks);
                EdittableROB_KASTRA_Nazwa_NZ_asortymentu.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                // Nazwa is shown through its NZ_asortymentu member and is read-only in select mode
                // like every other editor.
                EdittableROB_KASTRA_Nazwa_NZ_asortymentu.SetTextIfDifferent(this.Table.tableROB_KASTRA.Nazwa.NZ_asortymentu);
                EdittableROB_KASTRA_SyZak_SY_zakladu_Z.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                // SyZak is one of the integer-cast fields and is widened to decimal for the editor
                // here.
                EdittableROB_KASTRA_SyZak_SY_zakladu_Z.SetValueIfDifferent((decimal)this.Table.tableROB_KASTRA.SyZak.SY_zakladu_Z);
                EdittableROB_KASTRA_SyStan_Konto_anal_.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                // SyStan and SyMod both read a Konto_anal_ member, each from its own record field,
                // and both are cast to decimal.
                EdittableROB_KASTRA_SyStan_Konto_anal_.SetValueIfDifferent((decimal)this.Table.tableROB_KASTRA.SyStan.Konto_anal_);
                EdittableROB_KASTRA_SyMod_Konto_anal_.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                EdittableROB_KASTRA_SyMod_Konto_anal_.SetValueIfDifferent((decimal)this.Table.tableROB_KASTRA.SyMod.Konto_anal_);
                EdittableROB_KASTRA_LiczUmAm_S_Wsk_nalicz_amort_.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                // The LiczUmAm indicator is shown as text from its S_Wsk_nalicz_amort_ member, not
                // as a Tak_Nie_P flag.
                EdittableROB_KASTRA_LiczUmAm_S_Wsk_nalicz_amort_.SetTextIfDifferent(this.Table.tableROB_KASTRA.LiczUmAm.S_Wsk_nalicz_amort_);
                EdittableROB_KASTRA_RachBilPod_S_Amort_podat_bilan_.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                EdittableROB_KASTRA_RachBilPod_S_Amort_podat_bilan_.SetTextIfDifferent(this.Table.tableROB_KASTRA.RachBilPod.S_Amort_podat_bilan_);
                EdittableROB_KASTRA_MetodaBil_S_Metoda_amortyzacji.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                // MetodaBil and MetodaPod share a member name, S_Metoda_amortyzacji, but come from
                // separate record fields and have separate editors.
                EdittableROB_KASTRA_MetodaBil_S_Metoda_amortyzacji.SetTextIfDifferent(this.Table.tableROB_KASTRA.MetodaBil.S_Metoda_amortyzacji);
                EdittableROB_KASTRA_MetodaPod_S_Metoda_amortyzacji.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                EdittableROB_KASTRA_MetodaPod_S_Metoda_amortyzacji.SetTextIfDifferent(this.Table.tableROB_KASTRA.MetodaPod.S_Metoda_amortyzacji);
                EdittableROB_KASTRA_StopaUstBil_Tak_Nie_P.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                // Tak_Nie_P flags are shown in their string form, Tak_Nie_P_String, and Validated
                // writes the text back through the same property, so both directions use one
                // representation.
                EdittableROB_KASTRA_StopaUstBil_Tak_Nie_P.SetTextIfDifferent(this.Table.tableROB_KASTRA.StopaUstBil.Tak_Nie_P_String);
                EdittableROB_KASTRA_StopaUstPod_Tak_Nie_P.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                EdittableROB_KASTRA_StopaUstPod_Tak_Nie_P.SetTextIfDifferent(this.Table.tableROB_KASTRA.StopaUstPod.Tak_Nie_P_String);
                EdittableROB_KASTRA_StopaBil_S_Procent.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                // Percent, factor and amount fields need no cast: their values go straight to
                // SetValueIfDifferent.
                EdittableROB_KASTRA_StopaBil_S_Procent.SetValueIfDifferent(this.Table.tableROB_KASTRA.StopaBil.S_Procent);
                EdittableROB_KASTRA_StopaPod_S_Procent.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                EdittableROB_KASTRA_StopaPod_S_Procent.SetValueIfDifferent(this.Table.tableROB_KASTRA.StopaPod.S_Procent);
                EdittableROB_KASTRA_WspPodwBil_S_Wspolczynnik_podw_.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                // The two WspPodw factors, Bil and Pod, are filled one after the other, each from
                // its own record field.
                EdittableROB_KASTRA_WspPodwBil_S_Wspolczynnik_podw_.SetValueIfDifferent(this.Table.tableROB_KASTRA.WspPodwBil.S_Wspolczynnik_podw_);
                EdittableROB_KASTRA_WspPodwPod_S_Wspolczynnik_podw_.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                EdittableROB_KASTRA_WspPodwPod_S_Wspolczynnik_podw_.SetValueIfDifferent(this.Table.tableROB_KASTRA.WspPodwPod.S_Wspolczynnik_podw_);
                EdittableROB_KASTRA_WspSkupNskup_S_Procent.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                EdittableROB_KASTRA_WspSkupNskup_S_Procent.SetValueIfDifferent(this.Table.tableROB_KASTRA.WspSkupNskup.S_Procent);
                EdittableROB_KASTRA_BlokadaBil_Tak_Nie_P.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                // The BlokadaBil and BlokadaPod flags use Tak_Nie_P_String, like StopaUstBil and
                // StopaUstPod above.
                EdittableROB_KASTRA_BlokadaBil_Tak_Nie_P.SetTextIfDifferent(this.Table.tableROB_KASTRA.BlokadaBil.Tak_Nie_P_String);
                EdittableROB_KASTRA_BlokadaPod_Tak_Nie_P.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                EdittableROB_KASTRA_BlokadaPod_Tak_Nie_P.SetTextIfDifferent(this.Table.tableROB_KASTRA.BlokadaPod.Tak_Nie_P_String);
                EdittableROB_KASTRA_Sezon_Tak_Nie_P.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                // Sezon is the last flag before the amount block and is shown the same way as the
                // other Tak_Nie_P fields.
                EdittableROB_KASTRA_Sezon_Tak_Nie_P.SetTextIfDifferent(this.Table.tableROB_KASTRA.Sezon.Tak_Nie_P_String);
                EdittableROB_KASTRA_OdpisBil_S_Kwota.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                // The OdpisBil and OdpisPod amounts open the long run of S_Kwota lines that ends
                // with UlgaInwRozCzMM.
                EdittableROB_KASTRA_OdpisBil_S_Kwota.SetValueIfDifferent(this.Table.tableROB_KASTRA.OdpisBil.S_Kwota);
                EdittableROB_KASTRA_OdpisPod_S_Kwota.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                EdittableROB_KASTRA_OdpisPod_S_Kwota.SetValueIfDifferent(this.Table.tableROB_KASTRA.OdpisPod.S_Kwota);
                // The WP…RR and Um…RR amounts, then their …MM counterparts, repeat one pattern. A
                // new amount field needs a line pair here in the same form, plus its Enter and
                // Validated handlers.
                EdittableROB_KASTRA_WPBORR_S_Kwota.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                EdittableROB_KASTRA_WPBORR_S_Kwota.SetValueIfDifferent(this.Table.tableROB_KASTRA.WPBORR.S_Kwota);
                EdittableROB_KASTRA_WPPrzychRR_S_Kwota.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                EdittableROB_KASTRA_WPPrzychRR_S_Kwota.SetValueIfDifferent(this.Table.tableROB_KASTRA.WPPrzychRR.S_Kwota);
                EdittableROB_KASTRA_WPRozOgRR_S_Kwota.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                EdittableROB_KASTRA_WPRozOgRR_S_Kwota.SetValueIfDifferent(this.Table.tableROB_KASTRA.WPRozOgRR.S_Kwota);
                EdittableROB_KASTRA_WPRozCzRR_S_Kwota.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                EdittableROB_KASTRA_WPRozCzRR_S_Kwota.SetValueIfDifferent(this.Table.tableROB_KASTRA.WPRozCzRR.S_Kwota);
                EdittableROB_KASTRA_WPBrutto_S_Kwota.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                // WPBrutto sits between the WP…RR and Um…RR groups and is filled like them, with
                // no value derived from the others in this class.
                EdittableROB_KASTRA_WPBrutto_S_Kwota.SetValueIfDifferent(this.Table.tableROB_KASTRA.WPBrutto.S_Kwota);
                EdittableROB_KASTRA_UmBORR_S_Kwota.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                EdittableROB_KASTRA_UmBORR_S_Kwota.SetValueIfDifferent(this.Table.tableROB_KASTRA.UmBORR.S_Kwota);
                EdittableROB_KASTRA_UmPrzychRR_S_Kwota.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                EdittableROB_KASTRA_UmPrzychRR_S_Kwota.SetValueIfDifferent(this.Table.tableROB_KASTRA.UmPrzychRR.S_Kwota);
                EdittableROB_KASTRA_UmRozOgRR_S_Kwota.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                EdittableROB_KASTRA_UmRozOgRR_S_Kwota.SetValueIfDifferent(this.Table.tableROB_KASTRA.UmRozOgRR.S_Kwota);
                EdittableROB_KASTRA_UmRozCzRR_S_Kwota.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                EdittableROB_KASTRA_UmRozCzRR_S_Kwota.SetValueIfDifferent(this.Table.tableROB_KASTRA.UmRozCzRR.S_Kwota);
                EdittableROB_KASTRA_UmBiezRR_S_Kwota.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                EdittableROB_KASTRA_UmBiezRR_S_Kwota.SetValueIfDifferent(this.Table.tableROB_KASTRA.UmBiezRR.S_Kwota);
                EdittableROB_KASTRA_UmKorRR_S_Kwota.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                EdittableROB_KASTRA_UmKorRR_S_Kwota.SetValueIfDifferent(this.Table.tableROB_KASTRA.UmKorRR.S_Kwota);
                EdittableROB_KASTRA_UmNarast_S_Kwota.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                // UmNarast closes the RR amount group, and the MM group starts with WPBOMM below.
                EdittableROB_KASTRA_UmNarast_S_Kwota.SetValueIfDifferent(this.Table.tableROB_KASTRA.UmNarast.S_Kwota);
                EdittableROB_KASTRA_WPBOMM_S_Kwota.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                EdittableROB_KASTRA_WPBOMM_S_Kwota.SetValueIfDifferent(this.Table.tableROB_KASTRA.WPBOMM.S_Kwota);
                EdittableROB_KASTRA_WPPrzychMM_S_Kwota.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                EdittableROB_KASTRA_WPPrzychMM_S_Kwota.SetValueIfDifferent(this.Table.tableROB_KASTRA.WPPrzychMM.S_Kwota);
                EdittableROB_KASTRA_WPRozOgMM_S_Kwota.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                EdittableROB_KASTRA_WPRozOgMM_S_Kwota.SetValueIfDifferent(this.Table.tableROB_KASTRA.WPRozOgMM.S_Kwota);
                EdittableROB_KASTRA_WPRozCzMM_S_Kwota.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                EdittableROB_KASTRA_WPRozCzMM_S_Kwota.SetValueIfDifferent(this.Table.tableROB_KASTRA.WPRozCzMM.S_Kwota);
                EdittableROB_KASTRA_UmBOMM_S_Kwota.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                EdittableROB_KASTRA_UmBOMM_S_Kwota.SetValueIfDifferent(this.Table.tableROB_KASTRA.UmBOMM.S_Kwota);
                EdittableROB_KASTRA_UmPrzychMM_S_Kwota.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                EdittableROB_KASTRA_UmPrzychMM_S_Kwota.SetValueIfDifferent(this.Table.tableROB_KASTRA.UmPrzychMM.S_Kwota);
                EdittableROB_KASTRA_UmRozOgMM_S_Kwota.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                EdittableROB_KASTRA_UmRozOgMM_S_Kwota.SetValueIfDifferent(this.Table.tableROB_KASTRA.UmRozOgMM.S_Kwota);
                EdittableROB_KASTRA_UmRozCzMM_S_Kwota.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                EdittableROB_KASTRA_UmRozCzMM_S_Kwota.SetValueIfDifferent(this.Table.tableROB_KASTRA.UmRozCzMM.S_Kwota);
                EdittableROB_KASTRA_UmBiezMM_S_Kwota.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                EdittableROB_KASTRA_UmBiezMM_S_Kwota.SetValueIfDifferent(this.Table.tableROB_KASTRA.UmBiezMM.S_Kwota);
                EdittableROB_KASTRA_UmKorMM_S_Kwota.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                EdittableROB_KASTRA_UmKorMM_S_Kwota.SetValueIfDifferent(this.Table.tableROB_KASTRA.UmKorMM.S_Kwota);
                EdittableROB_KASTRA_AmBilBORR_S_Kwota.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                // The AmBil… and AmPod… amounts come in matched RR and MM groups, each filled from
                // its own record field with no cross-checks between them.
                EdittableROB_KASTRA_AmBilBORR_S_Kwota.SetValueIfDifferent(this.Table.tableROB_KASTRA.AmBilBORR.S_Kwota);
                EdittableROB_KASTRA_AmBilBiezRR_S_Kwota.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                EdittableROB_KASTRA_AmBilBiezRR_S_Kwota.SetValueIfDifferent(this.Table.tableROB_KASTRA.AmBilBiezRR.S_Kwota);
                EdittableROB_KASTRA_AmBilKorRR_S_Kwota.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                EdittableROB_KASTRA_AmBilKorRR_S_Kwota.SetValueIfDifferent(this.Table.tableROB_KASTRA.AmBilKorRR.S_Kwota);
                EdittableROB_KASTRA_AmBilRozCzRR_S_Kwota.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                EdittableROB_KASTRA_AmBilRozCzRR_S_Kwota.SetValueIfDifferent(this.Table.tableROB_KASTRA.AmBilRozCzRR.S_Kwota);
                EdittableROB_KASTRA_AmPodBORR_S_Kwota.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                EdittableROB_KASTRA_AmPodBORR_S_Kwota.SetValueIfDifferent(this.Table.tableROB_KASTRA.AmPodBORR.S_Kwota);
                EdittableROB_KASTRA_AmPodBiezRR_S_Kwota.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                EdittableROB_KASTRA_AmPodBiezRR_S_Kwota.SetValueIfDifferent(this.Table.tableROB_KASTRA.AmPodBiezRR.S_Kwota);
                EdittableROB_KASTRA_AmPodKorRR_S_Kwota.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                EdittableROB_KASTRA_AmPodKorRR_S_Kwota.SetValueIfDifferent(this.Table.tableROB_KASTRA.AmPodKorRR.S_Kwota);
                EdittableROB_KASTRA_AmPodRozCzRR_S_Kwota.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                EdittableROB_KASTRA_AmPodRozCzRR_S_Kwota.SetValueIfDifferent(this.Table.tableROB_KASTRA.AmPodRozCzRR.S_Kwota);
                EdittableROB_KASTRA_AmBilBOMM_S_Kwota.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                EdittableROB_KASTRA_AmBilBOMM_S_Kwota.SetValueIfDifferent(this.Table.tableROB_KASTRA.AmBilBOMM.S_Kwota);
                EdittableROB_KASTRA_AmBilBiezMM_S_Kwota.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                EdittableROB_KASTRA_AmBilBiezMM_S_Kwota.SetValueIfDifferent(this.Table.tableROB_KASTRA.AmBilBiezMM.S_Kwota);
                EdittableROB_KASTRA_AmBilKorMM_S_Kwota.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                EdittableROB_KASTRA_AmBilKorMM_S_Kwota.SetValueIfDifferent(this.Table.tableROB_KASTRA.AmBilKorMM.S_Kwota);
                EdittableROB_KASTRA_AmBilRozCzMM_S_Kwota.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                EdittableROB_KASTRA_AmBilRozCzMM_S_Kwota.SetValueIfDifferent(this.Table.tableROB_KASTRA.AmBilRozCzMM.S_Kwota);
                EdittableROB_KASTRA_AmPodBOMM_S_Kwota.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                EdittableROB_KASTRA_AmPodBOMM_S_Kwota.SetValueIfDifferent(this.Table.tableROB_KASTRA.AmPodBOMM.S_Kwota);
                EdittableROB_KASTRA_AmPodBiezMM_S_Kwota.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                EdittableROB_KASTRA_AmPodBiezMM_S_Kwota.SetValueIfDifferent(this.Table.tableROB_KASTRA.AmPodBiezMM.S_Kwota);
                EdittableROB_KASTRA_AmPodKorMM_S_Kwota.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                EdittableROB_KASTRA_AmPodKorMM_S_Kwota.SetValueIfDifferent(this.Table.tableROB_KASTRA.AmPodKorMM.S_Kwota);
                EdittableROB_KASTRA_AmPodRozCzMM_S_Kwota.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                EdittableROB_KASTRA_AmPodRozCzMM_S_Kwota.SetValueIfDifferent(this.Table.tableROB_KASTRA.AmPodRozCzMM.S_Kwota);
                EdittableROB_KASTRA_AmNKUPRR_S_Kwota.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                // AmNKUPRR and AmNKUPMM are filled as plain amounts, like the groups above.
                EdittableROB_KASTRA_AmNKUPRR_S_Kwota.SetValueIfDifferent(this.Table.tableROB_KASTRA.AmNKUPRR.S_Kwota);
                EdittableROB_KASTRA_AmNKUPMM_S_Kwota.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                EdittableROB_KASTRA_AmNKUPMM_S_Kwota.SetValueIfDifferent(this.Table.tableROB_KASTRA.AmNKUPMM.S_Kwota);
                EdittableROB_KASTRA_AmBilNarast_S_Kwota.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                EdittableROB_KASTRA_AmBilNarast_S_Kwota.SetValueIfDifferent(this.Table.tableROB_KASTRA.AmBilNarast.S_Kwota);
                EdittableROB_KASTRA_AmPodNarast_S_Kwota.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                EdittableROB_KASTRA_AmPodNarast_S_Kwota.SetValueIfDifferent(this.Table.tableROB_KASTRA.AmPodNarast.S_Kwota);
                EdittableROB_KASTRA_DotacNKUPNarast_S_Kwota.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                // The Dotac… and UlgaInw… amounts follow the same SetValueIfDifferent pattern and
                // close the amount block.
                EdittableROB_KASTRA_DotacNKUPNarast_S_Kwota.SetValueIfDifferent(this.Table.tableROB_KASTRA.DotacNKUPNarast.S_Kwota);
                EdittableROB_KASTRA_DotacNKUPRR_S_Kwota.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                EdittableROB_KASTRA_DotacNKUPRR_S_Kwota.SetValueIfDifferent(this.Table.tableROB_KASTRA.DotacNKUPRR.S_Kwota);
                EdittableROB_KASTRA_DotacNKUPMM_S_Kwota.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                EdittableROB_KASTRA_DotacNKUPMM_S_Kwota.SetValueIfDifferent(this.Table.tableROB_KASTRA.DotacNKUPMM.S_Kwota);
                EdittableROB_KASTRA_DotacNRozCzRR_S_Kwota.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                EdittableROB_KASTRA_DotacNRozCzRR_S_Kwota.SetValueIfDifferent(this.Table.tableROB_KASTRA.DotacNRozCzRR.S_Kwota);
                EdittableROB_KASTRA_DotacNRozCzMM_S_Kwota.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                EdittableROB_KASTRA_DotacNRozCzMM_S_Kwota.SetValueIfDifferent(this.Table.tableROB_KASTRA.DotacNRozCzMM.S_Kwota);
                EdittableROB_KASTRA_UlgaInwNarast_S_Kwota.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                EdittableROB_KASTRA_UlgaInwNarast_S_Kwota.SetValueIfDifferent(this.Table.tableROB_KASTRA.UlgaInwNarast.S_Kwota);
                EdittableROB_KASTRA_UlgaInwRR_S_Kwota.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                EdittableROB_KASTRA_UlgaInwRR_S_Kwota.SetValueIfDifferent(this.Table.tableROB_KASTRA.UlgaInwRR.S_Kwota);
                EdittableROB_KASTRA_UlgaInwMM_S_Kwota.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                EdittableROB_KASTRA_UlgaInwMM_S_Kwota.SetValueIfDifferent(this.Table.tableROB_KASTRA.UlgaInwMM.S_Kwota);
                EdittableROB_KASTRA_UlgaInwRozCzRR_S_Kwota.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                EdittableROB_KASTRA_UlgaInwRozCzRR_S_Kwota.SetValueIfDifferent(this.Table.tableROB_KASTRA.UlgaInwRozCzRR.S_Kwota);
                EdittableROB_KASTRA_UlgaInwRozCzMM_S_Kwota.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                EdittableROB_KASTRA_UlgaInwRozCzMM_S_Kwota.SetValueIfDifferent(this.Table.tableROB_KASTRA.UlgaInwRozCzMM.S_Kwota);
                EdittableROB_KASTRA_SyRoMaj_SySlownik.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                // The SySlownik text fields resume after the amounts: each is shown from its own
                // record field's SySlownik member.
                EdittableROB_KASTRA_SyRoMaj_SySlownik.SetTextIfDifferent(this.Table.tableROB_KASTRA.SyRoMaj.SySlownik);
                EdittableROB_KASTRA_SyGrRoMaj_SySlownik.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                EdittableROB_KASTRA_SyGrRoMaj_SySlownik.SetTextIfDifferent(this.Table.tableROB_KASTRA.SyGrRoMaj.SySlownik);
                EdittableROB_KASTRA_SyGoWy_SySlownik.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                EdittableROB_KASTRA_SyGoWy_SySlownik.SetTextIfDifferent(this.Table.tableROB_KASTRA.SyGoWy.SySlownik);
                EdittableROB_KASTRA_SyRodzDz_SySlownik.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                EdittableROB_KASTRA_SyRodzDz_SySlownik.SetTextIfDifferent(this.Table.tableROB_KASTRA.SyRodzDz.SySlownik);
                EdittableROB_KASTRA_SyRodzWNP1_SySlownik.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                EdittableROB_KASTRA_SyRodzWNP1_SySlownik.SetTextIfDifferent(this.Table.tableROB_KASTRA.SyRodzWNP1.SySlownik);
                EdittableROB_KASTRA_SyGrWNP_SySlownik.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                EdittableROB_KASTRA_SyGrWNP_SySlownik.SetTextIfDifferent(this.Table.tableROB_KASTRA.SyGrWNP.SySlownik);
                EdittableROB_KASTRA_SyDost_Konto_anal_.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                // SyDost is the only integer-cast field after the amount block and is widened to
                // decimal like SyZak, SyStan and SyMod.
                EdittableROB_KASTRA_SyDost_Konto_anal_.SetValueIfDifferent((decimal)this.Table.tableROB_KASTRA.SyDost.Konto_anal_);
                EdittableROB_KASTRA_SyDotacji_SySlownik.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                EdittableROB_KASTRA_SyDotacji_SySlownik.SetTextIfDifferent(this.Table.tableROB_KASTRA.SyDotacji.SySlownik);
                EdittableROB_KASTRA_WskRozchCa_Tak_Nie_P.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                // The Wsk… and WspPrzeceny flags are shown through Tak_Nie_P_String, like the
                // earlier flags.
                EdittableROB_KASTRA_WskRozchCa_Tak_Nie_P.SetTextIfDifferent(this.Table.tableROB_KASTRA.WskRozchCa.Tak_Nie_P_String);
                EdittableROB_KASTRA_WskPrzerzutu_Tak_Nie_P.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                EdittableROB_KASTRA_WskPrzerzutu_Tak_Nie_P.SetTextIfDifferent(this.Table.tableROB_KASTRA.WskPrzerzutu.Tak_Nie_P_String);
                EdittableROB_KASTRA_WskLaczenia_Tak_Nie_P.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                EdittableROB_KASTRA_WskLaczenia_Tak_Nie_P.SetTextIfDifferent(this.Table.tableROB_KASTRA.WskLaczenia.Tak_Nie_P_String);
                EdittableROB_KASTRA_WskPodzialu_Tak_Nie_P.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                EdittableROB_KASTRA_WskPodzialu_Tak_Nie_P.SetTextIfDifferent(this.Table.tableROB_KASTRA.WskPodzialu.Tak_Nie_P_String);
                EdittableROB_KASTRA_WspPrzeceny_Tak_Nie_P.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                EdittableROB_KASTRA_WspPrzeceny_Tak_Nie_P.SetTextIfDifferent(this.Table.tableROB_KASTRA.WspPrzeceny.Tak_Nie_P_String);
                EdittableROB_KASTRA_WskZmianKRST_Tak_Nie_P.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                EdittableROB_KASTRA_WskZmianKRST_Tak_Nie_P.SetTextIfDifferent(this.Table.tableROB_KASTRA.WskZmianKRST.Tak_Nie_P_String);
                EdittableROB_KASTRA_WskModerniz_Tak_Nie_P.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                EdittableROB_KASTRA_WskModerniz_Tak_Nie_P.SetTextIfDifferent(this.Table.tableROB_KASTRA.WskModerniz.Tak_Nie_P_String);
                EdittableROB_KASTRA_WskDokOper_Tak_Nie_P.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                EdittableROB_KASTRA_WskDokOper_Tak_Nie_P.SetTextIfDifferent(this.Table.tableROB_KASTRA.WskDokOper.Tak_Nie_P_String);
                EdittableROB_KASTRA_WskWNP_Tak_Nie_P.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                EdittableROB_KASTRA_WskWNP_Tak_Nie_P.SetTextIfDifferent(this.Table.tableROB_KASTRA.WskWNP.Tak_Nie_P_String);
                EdittableROB_KASTRA_WskModOpis_Tak_Nie_P.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                EdittableROB_KASTRA_WskModOpis_Tak_Nie_P.SetTextIfDifferent(this.Table.tableROB_KASTRA.WskModOpis.Tak_Nie_P_String);
                EdittableROB_KASTRA_DzZakup.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                // Dates pass the whole record property to the DateEditor, with no member and no
                // cast.
                EdittableROB_KASTRA_DzZakup.SetValueIfDifferent(this.Table.tableROB_KASTRA.DzZakup);
                EdittableROB_KASTRA_DzPrzych.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                EdittableROB_KASTRA_DzPrzych.SetValueIfDifferent(this.Table.tableROB_KASTRA.DzPrzych);
                EdittableROB_KASTRA_DzRozch.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                EdittableROB_KASTRA_DzRozch.SetValueIfDifferent(this.Table.tableROB_KASTRA.DzRozch);
                EdittableROB_KASTRA_DzEkspl.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                EdittableROB_KASTRA_DzEkspl.SetValueIfDifferent(this.Table.tableROB_KASTRA.DzEkspl);
                // The row is made visible only after every editor holds the new record's values. A
                // row that was hidden therefore does not appear until all of them are filled.
                this.Visible = true;
            }
            else
            {
                // On false the editors keep whatever they last showed; hiding the row is the only
                // change. A later call that returns true refills every editor before showing it
                // again.
                this.Visible = false;
            }
        }

        /// <summary>Draws the row's border labels as the selected row (single line) or not (3D).</summary>
        public virtual void SelectRow(bool selected)
        {
            // Both branches set the same 102 labels to opposite styles. Only the selected branch
            // also touches visibility and focus.
            if (selected)
            {
                // Focus moves only when the task already contains focus. Without this check,
                // selecting a row would call Runtime.Focus even while focus is elsewhere.
                if (this.parentTask.ContainsFocus)
                {
                    // A row hidden by InitializeData is made visible before it is focused, since
                    // Windows Forms does not give focus to a hidden control.
                    this.Visible = true;
                    // Runtime.Focus receives the row itself, not one of its editors.
                    Runtime.Focus(this);
                }
                // FixedSingle on every border label draws the selected row with flat single-line
                // borders.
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
                // Top and bottom labels take the same style as the numbered labels, so the whole
                // frame of the row changes at once.
                this.borderLabelTop.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabelBottom.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                // Labels 201 through 218 come after Top and Bottom in both branches. The order of
                // these independent assignments has no effect, but matching lists make it easier
                // to check that no label is missed.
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
            }
            else
            {
                // Deselection only restyles: Visible and focus are left as they are, so a
                // deselected row stays visible and keeps any focus it has.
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
                // Top and bottom labels return to Fixed3D along with the rest, restoring the
                // unselected frame.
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
            }
        }

        /// <summary>
        /// Every editor's Enter handler follows this pattern: it records the entered editor on the
        /// task's shared executionControl, so the flow logic knows which control is current.
        /// </summary>
        private void EdittableROB_KASTRA_Sezon_Tak_Nie_P_Enter(object sender, EventArgs e)
        {
            // The cast assumes sender is a Control; any other sender makes it throw
            // InvalidCastException.
            parentTask.executionControl.CurrentControl = (Control)sender;
            // HasControlChanged is asked after CurrentControl is updated, so it sees the editor
            // just entered. SetStatusMessage is called with an empty string only when it reports
            // true.
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// Every editor's Validated handler follows this pattern: the write-back, then the control
        /// bookkeeping, then the flow. The flow runs on every Validated, even when nothing was
        /// written.
        /// </summary>
        private void EdittableROB_KASTRA_Sezon_Tak_Nie_P_Validated(object sender, EventArgs e)
        {
            // All four tests must pass for the text to be copied: BindControls on, editor enabled,
            // not read-only (as in select mode, set by InitializeData), and IsUserModified. For
            // example, tabbing through Sezon without typing leaves IsUserModified false, so the
            // record keeps its value while the flow below still runs.
            if (parentTask.executionControl.BindControls && EdittableROB_KASTRA_Sezon_Tak_Nie_P.Enabled && !EdittableROB_KASTRA_Sezon_Tak_Nie_P.ReadOnly && EdittableROB_KASTRA_Sezon_Tak_Nie_P.IsUserModified)
                parentTask.tableROB_KASTRA.Sezon.Tak_Nie_P_String = EdittableROB_KASTRA_Sezon_Tak_Nie_P.Text;
            // PreviousControl names the Sezon editor field directly, not sender, so it points at
            // this editor whichever control raised the event.
            parentTask.executionControl.PreviousControl = EdittableROB_KASTRA_Sezon_Tak_Nie_P;
            // ActiveControl is this row's active child when validation completes; it becomes
            // CurrentControl and is then passed to ExecuteFlow as well.
            parentTask.executionControl.CurrentControl = ActiveControl;
            // ExecuteFlow receives the task, the control being left and the one now active, in
            // that order.
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Records the OdpisBil editor as current on executionControl when it is entered, before it
        /// can receive any edit.
        /// </summary>
        private void EdittableROB_KASTRA_OdpisBil_S_Kwota_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// The OdpisBil amount is written to parentTask.tableROB_KASTRA, not to the
        /// Table.tableROB_KASTRA that InitializeData reads, and only under the four conditions on
        /// the next line.
        /// </summary>
        private void EdittableROB_KASTRA_OdpisBil_S_Kwota_Validated(object sender, EventArgs e)
        {
            // Value is assigned to S_Kwota with no cast or rounding. For example, 1250.50 typed by
            // the user reaches the record as 1250.50.
            if (parentTask.executionControl.BindControls && EdittableROB_KASTRA_OdpisBil_S_Kwota.Enabled && !EdittableROB_KASTRA_OdpisBil_S_Kwota.ReadOnly && EdittableROB_KASTRA_OdpisBil_S_Kwota.IsUserModified)
                parentTask.tableROB_KASTRA.OdpisBil.S_Kwota = EdittableROB_KASTRA_OdpisBil_S_Kwota.Value;
            parentTask.executionControl.PreviousControl = EdittableROB_KASTRA_OdpisBil_S_Kwota;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Same two steps as every Enter handler: CurrentControl first, then the HasControlChanged
        /// test that decides whether SetStatusMessage is called.
        /// </summary>
        private void EdittableROB_KASTRA_OdpisPod_S_Kwota_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// Mirrors the OdpisBil handler for the OdpisPod amount. A disabled or read-only editor
        /// skips the write, but PreviousControl, CurrentControl and ExecuteFlow are still updated
        /// and run.
        /// </summary>
        private void EdittableROB_KASTRA_OdpisPod_S_Kwota_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableROB_KASTRA_OdpisPod_S_Kwota.Enabled && !EdittableROB_KASTRA_OdpisPod_S_Kwota.ReadOnly && EdittableROB_KASTRA_OdpisPod_S_Kwota.IsUserModified)
                parentTask.tableROB_KASTRA.OdpisPod.S_Kwota = EdittableROB_KASTRA_OdpisPod_S_Kwota.Value;
            parentTask.executionControl.PreviousControl = EdittableROB_KASTRA_OdpisPod_S_Kwota;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Entering the WPBORR editor updates the shared CurrentControl; whether SetStatusMessage
        /// is called depends only on HasControlChanged.
        /// </summary>
        private void EdittableROB_KASTRA_WPBORR_S_Kwota_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// Copies the WPBORR amount into the task's record when BindControls is on and the user
        /// changed an enabled, writable editor, then runs the flow from this editor to
        /// ActiveControl.
        /// </summary>
        private void EdittableROB_KASTRA_WPBORR_S_Kwota_Validated(object sender, EventArgs e)
        {
            // With BindControls false, no editor in the row writes to the record, yet every
            // Validated handler still runs ExecuteFlow.
            if (parentTask.executionControl.BindControls && EdittableROB_KASTRA_WPBORR_S_Kwota.Enabled && !EdittableROB_KASTRA_WPBORR_S_Kwota.ReadOnly && EdittableROB_KASTRA_WPBORR_S_Kwota.IsUserModified)
                parentTask.tableROB_KASTRA.WPBORR.S_Kwota = EdittableROB_KASTRA_WPBORR_S_Kwota.Value;
            parentTask.executionControl.PreviousControl = EdittableROB_KASTRA_WPBORR_S_Kwota;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Sets CurrentControl to the WPPrzychRR editor; if that counts as a control change,
        /// SetStatusMessage is called.
        /// </summary>
        private void EdittableROB_KASTRA_WPPrzychRR_S_Kwota_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// WPPrzychRR's Value goes straight to S_Kwota. PreviousControl is then this editor, so the
        /// flow sees it as the control just left.
        /// </summary>
        private void EdittableROB_KASTRA_WPPrzychRR_S_Kwota_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableROB_KASTRA_WPPrzychRR_S_Kwota.Enabled && !EdittableROB_KASTRA_WPPrzychRR_S_Kwota.ReadOnly && EdittableROB_KASTRA_WPPrzychRR_S_Kwota.IsUserModified)
                parentTask.tableROB_KASTRA.WPPrzychRR.S_Kwota = EdittableROB_KASTRA_WPPrzychRR_S_Kwota.Value;
            parentTask.executionControl.PreviousControl = EdittableROB_KASTRA_WPPrzychRR_S_Kwota;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// The WPRozOgRR editor becomes the current control as soon as it gets focus.
        /// </summary>
        private void EdittableROB_KASTRA_WPRozOgRR_S_Kwota_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// Writes WPRozOgRR only when it was modified by the user. A value placed by
        /// SetValueIfDifferent in InitializeData is not sent back here unless IsUserModified
        /// reports it.
        /// </summary>
        private void EdittableROB_KASTRA_WPRozOgRR_S_Kwota_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableROB_KASTRA_WPRozOgRR_S_Kwota.Enabled && !EdittableROB_KASTRA_WPRozOgRR_S_Kwota.ReadOnly && EdittableROB_KASTRA_WPRozOgRR_S_Kwota.IsUserModified)
                parentTask.tableROB_KASTRA.WPRozOgRR.S_Kwota = EdittableROB_KASTRA_WPRozOgRR_S_Kwota.Value;
            parentTask.executionControl.PreviousControl = EdittableROB_KASTRA_WPRozOgRR_S_Kwota;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Enter for WPRozCzRR: CurrentControl is set from sender, so the cast must succeed for
        /// this handler to finish.
        /// </summary>
        private void EdittableROB_KASTRA_WPRozCzRR_S_Kwota_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// WPRozCzRR follows the amount pattern: a guarded Value copy, then the bookkeeping and
        /// ExecuteFlow that run whether or not the copy happened.
        /// </summary>
        private void EdittableROB_KASTRA_WPRozCzRR_S_Kwota_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableROB_KASTRA_WPRozCzRR_S_Kwota.Enabled && !EdittableROB_KASTRA_WPRozCzRR_S_Kwota.ReadOnly && EdittableROB_KASTRA_WPRozCzRR_S_Kwota.IsUserModified)
                parentTask.tableROB_KASTRA.WPRozCzRR.S_Kwota = EdittableROB_KASTRA_WPRozCzRR_S_Kwota.Value;
            parentTask.executionControl.PreviousControl = EdittableROB_KASTRA_WPRozCzRR_S_Kwota;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// The WPBrutto editor is marked current on entry, like every other editor in the row.
        /// </summary>
        private void EdittableROB_KASTRA_WPBrutto_S_Kwota_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// WPBrutto is written as entered, with nothing in this class recomputing it from the WP…RR
        /// amounts.
        /// </summary>
        private void EdittableROB_KASTRA_WPBrutto_S_Kwota_Validated(object sender, EventArgs e)
        {
            // The four tests short-circuit left to right, so Enabled, ReadOnly and IsUserModified
            // are not read once BindControls is false.
            if (parentTask.executionControl.BindControls && EdittableROB_KASTRA_WPBrutto_S_Kwota.Enabled && !EdittableROB_KASTRA_WPBrutto_S_Kwota.ReadOnly && EdittableROB_KASTRA_WPBrutto_S_Kwota.IsUserModified)
                parentTask.tableROB_KASTRA.WPBrutto.S_Kwota = EdittableROB_KASTRA_WPBrutto_S_Kwota.Value;
            parentTask.executionControl.PreviousControl = EdittableROB_KASTRA_WPBrutto_S_Kwota;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// UmBORR's Enter handler updates CurrentControl and may call SetStatusMessage, but never
        /// writes data.
        /// </summary>
        private void EdittableROB_KASTRA_UmBORR_S_Kwota_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// Copies the UmBORR amount to the task's record under the usual guard, then records this
        /// editor as PreviousControl for the flow.
        /// </summary>
        private void EdittableROB_KASTRA_UmBORR_S_Kwota_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableROB_KASTRA_UmBORR_S_Kwota.Enabled && !EdittableROB_KASTRA_UmBORR_S_Kwota.ReadOnly && EdittableROB_KASTRA_UmBORR_S_Kwota.IsUserModified)
                parentTask.tableROB_KASTRA.UmBORR.S_Kwota = EdittableROB_KASTRA_UmBORR_S_Kwota.Value;
            parentTask.executionControl.PreviousControl = EdittableROB_KASTRA_UmBORR_S_Kwota;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Entering UmPrzychRR sets it as CurrentControl on the executionControl shared by every
        /// row of the task.
        /// </summary>
        private void EdittableROB_KASTRA_UmPrzychRR_S_Kwota_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// UmPrzychRR's Value goes to S_Kwota unchanged. The flow runs right after, so anything it
        /// does sees the new amount already stored.
        /// </summary>
        private void EdittableROB_KASTRA_UmPrzychRR_S_Kwota_Validated(object sender, EventArgs e)
        {
            // Because the write comes before ExecuteFlow, the flow always sees the stored value,
            // not the one from before the edit.
            if (parentTask.executionControl.BindControls && EdittableROB_KASTRA_UmPrzychRR_S_Kwota.Enabled && !EdittableROB_KASTRA_UmPrzychRR_S_Kwota.ReadOnly && EdittableROB_KASTRA_UmPrzychRR_S_Kwota.IsUserModified)
                parentTask.tableROB_KASTRA.UmPrzychRR.S_Kwota = EdittableROB_KASTRA_UmPrzychRR_S_Kwota.Value;
            parentTask.executionControl.PreviousControl = EdittableROB_KASTRA_UmPrzychRR_S_Kwota;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Marks UmRozOgRR as current when focus reaches it.
        /// </summary>
        private void EdittableROB_KASTRA_UmRozOgRR_S_Kwota_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// UmRozOgRR is written only while the editor is enabled and not read-only. In select mode
        /// the write is skipped, but the flow still runs.
        /// </summary>
        private void EdittableROB_KASTRA_UmRozOgRR_S_Kwota_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableROB_KASTRA_UmRozOgRR_S_Kwota.Enabled && !EdittableROB_KASTRA_UmRozOgRR_S_Kwota.ReadOnly && EdittableROB_KASTRA_UmRozOgRR_S_Kwota.IsUserModified)
                parentTask.tableROB_KASTRA.UmRozOgRR.S_Kwota = EdittableROB_KASTRA_UmRozOgRR_S_Kwota.Value;
            parentTask.executionControl.PreviousControl = EdittableROB_KASTRA_UmRozOgRR_S_Kwota;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// The UmRozCzRR editor's Enter follows the shared two-step pattern.
        /// </summary>
        private void EdittableROB_KASTRA_UmRozCzRR_S_Kwota_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// UmRozCzRR's handler differs from its neighbours only in the editor and record field it
        /// names. A copy made for a new field must change all five references.
        /// </summary>
        private void EdittableROB_KASTRA_UmRozCzRR_S_Kwota_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableROB_KASTRA_UmRozCzRR_S_Kwota.Enabled && !EdittableROB_KASTRA_UmRozCzRR_S_Kwota.ReadOnly && EdittableROB_KASTRA_UmRozCzRR_S_Kwota.IsUserModified)
                parentTask.tableROB_KASTRA.UmRozCzRR.S_Kwota = EdittableROB_KASTRA_UmRozCzRR_S_Kwota.Value;
            parentTask.executionControl.PreviousControl = EdittableROB_KASTRA_UmRozCzRR_S_Kwota;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Entering UmBiezRR makes it CurrentControl before HasControlChanged is asked.
        /// </summary>
        private void EdittableROB_KASTRA_UmBiezRR_S_Kwota_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// The UmBiezRR amount is copied into the task's record on a user edit, then the flow is
        /// run with this editor as the control being left.
        /// </summary>
        private void EdittableROB_KASTRA_UmBiezRR_S_Kwota_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableROB_KASTRA_UmBiezRR_S_Kwota.Enabled && !EdittableROB_KASTRA_UmBiezRR_S_Kwota.ReadOnly && EdittableROB_KASTRA_UmBiezRR_S_Kwota.IsUserModified)
                parentTask.tableROB_KASTRA.UmBiezRR.S_Kwota = EdittableROB_KASTRA_UmBiezRR_S_Kwota.Value;
            parentTask.executionControl.PreviousControl = EdittableROB_KASTRA_UmBiezRR_S_Kwota;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// UmKorRR becomes the current control on Enter.
        /// </summary>
        private void EdittableROB_KASTRA_UmKorRR_S_Kwota_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// UmKorRR follows the same guarded write. ActiveControl at this point may already be the
        /// next editor in the row, and that control is what ExecuteFlow receives as the new one.
        /// </summary>
        private void EdittableROB_KASTRA_UmKorRR_S_Kwota_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableROB_KASTRA_UmKorRR_S_Kwota.Enabled && !EdittableROB_KASTRA_UmKorRR_S_Kwota.ReadOnly && EdittableROB_KASTRA_UmKorRR_S_Kwota.IsUserModified)
                parentTask.tableROB_KASTRA.UmKorRR.S_Kwota = EdittableROB_KASTRA_UmKorRR_S_Kwota.Value;
            parentTask.executionControl.PreviousControl = EdittableROB_KASTRA_UmKorRR_S_Kwota;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Enter for UmNarast records it on executionControl like any other editor.
        /// </summary>
        private void EdittableROB_KASTRA_UmNarast_S_Kwota_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// UmNarast closes the RR amount handlers. Its write and flow steps are the same as theirs.
        /// </summary>
        private void EdittableROB_KASTRA_UmNarast_S_Kwota_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableROB_KASTRA_UmNarast_S_Kwota.Enabled && !EdittableROB_KASTRA_UmNarast_S_Kwota.ReadOnly && EdittableROB_KASTRA_UmNarast_S_Kwota.IsUserModified)
                parentTask.tableROB_KASTRA.UmNarast.S_Kwota = EdittableROB_KASTRA_UmNarast_S_Kwota.Value;
            parentTask.executionControl.PreviousControl = EdittableROB_KASTRA_UmNarast_S_Kwota;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Entering WPBOMM, the first MM amount, updates CurrentControl the same way as the RR
        /// ones.
        /// </summary>
        private void EdittableROB_KASTRA_WPBOMM_S_Kwota_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// The WPBOMM handler is the MM counterpart of WPBORR's, writing its own S_Kwota with no
        /// link to the RR value.
        /// </summary>
        private void EdittableROB_KASTRA_WPBOMM_S_Kwota_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableROB_KASTRA_WPBOMM_S_Kwota.Enabled && !EdittableROB_KASTRA_WPBOMM_S_Kwota.ReadOnly && EdittableROB_KASTRA_WPBOMM_S_Kwota.IsUserModified)
                parentTask.tableROB_KASTRA.WPBOMM.S_Kwota = EdittableROB_KASTRA_WPBOMM_S_Kwota.Value;
            parentTask.executionControl.PreviousControl = EdittableROB_KASTRA_WPBOMM_S_Kwota;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// WPPrzychMM is marked current on Enter.
        /// </summary>
        private void EdittableROB_KASTRA_WPPrzychMM_S_Kwota_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// Copies WPPrzychMM's Value into the task's record only after a user edit in an enabled,
        /// writable editor; the flow runs either way.
        /// </summary>
        private void EdittableROB_KASTRA_WPPrzychMM_S_Kwota_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableROB_KASTRA_WPPrzychMM_S_Kwota.Enabled && !EdittableROB_KASTRA_WPPrzychMM_S_Kwota.ReadOnly && EdittableROB_KASTRA_WPPrzychMM_S_Kwota.IsUserModified)
                parentTask.tableROB_KASTRA.WPPrzychMM.S_Kwota = EdittableROB_KASTRA_WPPrzychMM_S_Kwota.Value;
            parentTask.executionControl.PreviousControl = EdittableROB_KASTRA_WPPrzychMM_S_Kwota;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Entering WPRozOgMM sets it as CurrentControl, and SetStatusMessage is called only if
        /// HasControlChanged reports a change.
        /// </summary>
        private void EdittableROB_KASTRA_WPRozOgMM_S_Kwota_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// WPRozOgMM's amount is written to parentTask.tableROB_KASTRA, the task's copy of the
        /// record, before ExecuteFlow is called.
        /// </summary>
        private void EdittableROB_KASTRA_WPRozOgMM_S_Kwota_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableROB_KASTRA_WPRozOgMM_S_Kwota.Enabled && !EdittableROB_KASTRA_WPRozOgMM_S_Kwota.ReadOnly && EdittableROB_KASTRA_WPRozOgMM_S_Kwota.IsUserModified)
                parentTask.tableROB_KASTRA.WPRozOgMM.S_Kwota = EdittableROB_KASTRA_WPRozOgMM_S_Kwota.Value;
            parentTask.executionControl.PreviousControl = EdittableROB_KASTRA_WPRozOgMM_S_Kwota;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// The WPRozCzMM editor's Enter handler has no data effect; it only updates control
        /// tracking.
        /// </summary>
        private void EdittableROB_KASTRA_WPRozCzMM_S_Kwota_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// WPRozCzMM follows the amount write-back pattern. Leaving it without typing runs the flow
        /// and changes no data.
        /// </summary>
        private void EdittableROB_KASTRA_WPRozCzMM_S_Kwota_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableROB_KASTRA_WPRozCzMM_S_Kwota.Enabled && !EdittableROB_KASTRA_WPRozCzMM_S_Kwota.ReadOnly && EdittableROB_KASTRA_WPRozCzMM_S_Kwota.IsUserModified)
                parentTask.tableROB_KASTRA.WPRozCzMM.S_Kwota = EdittableROB_KASTRA_WPRozCzMM_S_Kwota.Value;
            parentTask.executionControl.PreviousControl = EdittableROB_KASTRA_WPRozCzMM_S_Kwota;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// UmBOMM becomes CurrentControl when entered.
        /// </summary>
        private void EdittableROB_KASTRA_UmBOMM_S_Kwota_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// UmBOMM's amount is copied into the record under the four-part guard, then
        /// PreviousControl points at this editor.
        /// </summary>
        private void EdittableROB_KASTRA_UmBOMM_S_Kwota_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableROB_KASTRA_UmBOMM_S_Kwota.Enabled && !EdittableROB_KASTRA_UmBOMM_S_Kwota.ReadOnly && EdittableROB_KASTRA_UmBOMM_S_Kwota.IsUserModified)
                parentTask.tableROB_KASTRA.UmBOMM.S_Kwota = EdittableROB_KASTRA_UmBOMM_S_Kwota.Value;
            parentTask.executionControl.PreviousControl = EdittableROB_KASTRA_UmBOMM_S_Kwota;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Entering UmPrzychMM updates the shared current control.
        /// </summary>
        private void EdittableROB_KASTRA_UmPrzychMM_S_Kwota_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// UmPrzychMM's Value goes to S_Kwota as it is. No relation to UmPrzychRR is kept by this
        /// class.
        /// </summary>
        private void EdittableROB_KASTRA_UmPrzychMM_S_Kwota_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableROB_KASTRA_UmPrzychMM_S_Kwota.Enabled && !EdittableROB_KASTRA_UmPrzychMM_S_Kwota.ReadOnly && EdittableROB_KASTRA_UmPrzychMM_S_Kwota.IsUserModified)
                parentTask.tableROB_KASTRA.UmPrzychMM.S_Kwota = EdittableROB_KASTRA_UmPrzychMM_S_Kwota.Value;
            parentTask.executionControl.PreviousControl = EdittableROB_KASTRA_UmPrzychMM_S_Kwota;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Marks UmRozOgMM as current on Enter.
        /// </summary>
        private void EdittableROB_KASTRA_UmRozOgMM_S_Kwota_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// The UmRozOgMM write is skipped while the task is in select mode, because InitializeData
        /// then sets this editor read-only.
        /// </summary>
        private void EdittableROB_KASTRA_UmRozOgMM_S_Kwota_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableROB_KASTRA_UmRozOgMM_S_Kwota.Enabled && !EdittableROB_KASTRA_UmRozOgMM_S_Kwota.ReadOnly && EdittableROB_KASTRA_UmRozOgMM_S_Kwota.IsUserModified)
                parentTask.tableROB_KASTRA.UmRozOgMM.S_Kwota = EdittableROB_KASTRA_UmRozOgMM_S_Kwota.Value;
            parentTask.executionControl.PreviousControl = EdittableROB_KASTRA_UmRozOgMM_S_Kwota;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// UmRozCzMM's Enter handler records it as CurrentControl.
        /// </summary>
        private void EdittableROB_KASTRA_UmRozCzMM_S_Kwota_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// UmRozCzMM's handler writes its amount on a user edit, then always runs the flow from
        /// this editor.
        /// </summary>
        private void EdittableROB_KASTRA_UmRozCzMM_S_Kwota_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableROB_KASTRA_UmRozCzMM_S_Kwota.Enabled && !EdittableROB_KASTRA_UmRozCzMM_S_Kwota.ReadOnly && EdittableROB_KASTRA_UmRozCzMM_S_Kwota.IsUserModified)
                parentTask.tableROB_KASTRA.UmRozCzMM.S_Kwota = EdittableROB_KASTRA_UmRozCzMM_S_Kwota.Value;
            parentTask.executionControl.PreviousControl = EdittableROB_KASTRA_UmRozCzMM_S_Kwota;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Entering UmBiezMM makes it the current control on executionControl.
        /// </summary>
        private void EdittableROB_KASTRA_UmBiezMM_S_Kwota_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// The UmBiezMM amount is stored without conversion. The row's editor keeps showing it
        /// until the next InitializeData call refreshes the row.
        /// </summary>
        private void EdittableROB_KASTRA_UmBiezMM_S_Kwota_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableROB_KASTRA_UmBiezMM_S_Kwota.Enabled && !EdittableROB_KASTRA_UmBiezMM_S_Kwota.ReadOnly && EdittableROB_KASTRA_UmBiezMM_S_Kwota.IsUserModified)
                parentTask.tableROB_KASTRA.UmBiezMM.S_Kwota = EdittableROB_KASTRA_UmBiezMM_S_Kwota.Value;
            parentTask.executionControl.PreviousControl = EdittableROB_KASTRA_UmBiezMM_S_Kwota;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// UmKorMM becomes CurrentControl on Enter.
        /// </summary>
        private void EdittableROB_KASTRA_UmKorMM_S_Kwota_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// UmKorMM's write goes to the task's record. InitializeData later reads from the table's
        /// record, so a refreshed row shows what the table holds.
        /// </summary>
        private void EdittableROB_KASTRA_UmKorMM_S_Kwota_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableROB_KASTRA_UmKorMM_S_Kwota.Enabled && !EdittableROB_KASTRA_UmKorMM_S_Kwota.ReadOnly && EdittableROB_KASTRA_UmKorMM_S_Kwota.IsUserModified)
                parentTask.tableROB_KASTRA.UmKorMM.S_Kwota = EdittableROB_KASTRA_UmKorMM_S_Kwota.Value;
            parentTask.executionControl.PreviousControl = EdittableROB_KASTRA_UmKorMM_S_Kwota;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Entering AmBilBORR updates CurrentControl and may call SetStatusMessage.
        /// </summary>
        private void EdittableROB_KASTRA_AmBilBORR_S_Kwota_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// AmBilBORR's amount is copied only after a user change while bound, enabled and writable;
        /// the flow runs regardless.
        /// </summary>
        private void EdittableROB_KASTRA_AmBilBORR_S_Kwota_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableROB_KASTRA_AmBilBORR_S_Kwota.Enabled && !EdittableROB_KASTRA_AmBilBORR_S_Kwota.ReadOnly && EdittableROB_KASTRA_AmBilBORR_S_Kwota.IsUserModified)
                parentTask.tableROB_KASTRA.AmBilBORR.S_Kwota = EdittableROB_KASTRA_AmBilBORR_S_Kwota.Value;
            parentTask.executionControl.PreviousControl = EdittableROB_KASTRA_AmBilBORR_S_Kwota;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Handles Enter on the row as a whole, not on one editor, and sets up the task record for
        /// this row when the table asks for it.
        /// </summary>
        private void Browse_ROB_KASTRATableRow_Enter(object sender, EventArgs e)
        {
            // Both tests must hold: with Table.dbInit true, or with focus outside the task,
            // entering the row leaves the task record untouched.
            if (this.Table.dbInit == false && this.parentTask.ContainsFocus == true)
            {
                // Uses the RowNumber field, not the number passed to InitializeData, which does
                // not set that field. The field must therefore already name this row's data row
                // before the row can be entered.
                this.Table.TaskRecordInitialize(this.RowNumber);
            }
        }

        /// <summary>
        /// Entering the Rok editor records it as CurrentControl before HasControlChanged is asked.
        /// </summary>
        private void EdittableROB_KASTRA_Rok_Rok_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// Rok is written back with an (int) cast of the decimal Value. The cast drops any fraction
        /// toward zero, so 7.9 becomes 7 and -3.5 becomes -3, and it throws OverflowException for a
        /// value outside the int range.
        /// </summary>
        private void EdittableROB_KASTRA_Rok_Rok_Validated(object sender, EventArgs e)
        {
            // Every int-cast field shares this guard. A read-only or unmodified editor never
            // reaches the cast, so an out-of-range value left in it cannot throw here.
            if (parentTask.executionControl.BindControls && EdittableROB_KASTRA_Rok_Rok.Enabled && !EdittableROB_KASTRA_Rok_Rok.ReadOnly && EdittableROB_KASTRA_Rok_Rok.IsUserModified)
                parentTask.tableROB_KASTRA.Rok.Rok = (int)EdittableROB_KASTRA_Rok_Rok.Value;
            parentTask.executionControl.PreviousControl = EdittableROB_KASTRA_Rok_Rok;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Marks the Miesiac editor as current on Enter.
        /// </summary>
        private void EdittableROB_KASTRA_Miesiac_Miesiac_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// Miesiac takes the same (int) cast as Rok, so a typed 6.5 is stored as 6. Its flow then
        /// runs with this editor as the control left.
        /// </summary>
        private void EdittableROB_KASTRA_Miesiac_Miesiac_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableROB_KASTRA_Miesiac_Miesiac.Enabled && !EdittableROB_KASTRA_Miesiac_Miesiac.ReadOnly && EdittableROB_KASTRA_Miesiac_Miesiac.IsUserModified)
                parentTask.tableROB_KASTRA.Miesiac.Miesiac = (int)EdittableROB_KASTRA_Miesiac_Miesiac.Value;
            parentTask.executionControl.PreviousControl = EdittableROB_KASTRA_Miesiac_Miesiac;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Entering KRST sets it as the shared CurrentControl.
        /// </summary>
        private void EdittableROB_KASTRA_KRST_KRST_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// KRST is truncated to int on write-back, like Rok and Miesiac. A user edit of 491.7 would
        /// be stored as 491.
        /// </summary>
        private void EdittableROB_KASTRA_KRST_KRST_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableROB_KASTRA_KRST_KRST.Enabled && !EdittableROB_KASTRA_KRST_KRST.ReadOnly && EdittableROB_KASTRA_KRST_KRST.IsUserModified)
                parentTask.tableROB_KASTRA.KRST.KRST = (int)EdittableROB_KASTRA_KRST_KRST.Value;
            parentTask.executionControl.PreviousControl = EdittableROB_KASTRA_KRST_KRST;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// DSP's Enter handler updates CurrentControl only.
        /// </summary>
        private void EdittableROB_KASTRA_DSP_DSP_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// DSP writes the editor's Text to the record as it is, with no trimming or length check in
        /// this class.
        /// </summary>
        private void EdittableROB_KASTRA_DSP_DSP_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableROB_KASTRA_DSP_DSP.Enabled && !EdittableROB_KASTRA_DSP_DSP.ReadOnly && EdittableROB_KASTRA_DSP_DSP.IsUserModified)
                parentTask.tableROB_KASTRA.DSP.DSP = EdittableROB_KASTRA_DSP_DSP.Text;
            parentTask.executionControl.PreviousControl = EdittableROB_KASTRA_DSP_DSP;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Entering SyRodzWNP marks it as current on executionControl.
        /// </summary>
        private void EdittableROB_KASTRA_SyRodzWNP_SySlownik_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// SyRodzWNP's Text is copied to its SySlownik member on a user edit. SyRodzWNP1 below is a
        /// separate editor bound to a separate field.
        /// </summary>
        private void EdittableROB_KASTRA_SyRodzWNP_SySlownik_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableROB_KASTRA_SyRodzWNP_SySlownik.Enabled && !EdittableROB_KASTRA_SyRodzWNP_SySlownik.ReadOnly && EdittableROB_KASTRA_SyRodzWNP_SySlownik.IsUserModified)
                parentTask.tableROB_KASTRA.SyRodzWNP.SySlownik = EdittableROB_KASTRA_SyRodzWNP_SySlownik.Text;
            parentTask.executionControl.PreviousControl = EdittableROB_KASTRA_SyRodzWNP_SySlownik;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// NrInw becomes CurrentControl when entered.
        /// </summary>
        private void EdittableROB_KASTRA_NrInw_S_Indeks_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// The NrInw index text is written to S_Indeks unchanged after a user edit, then the flow
        /// runs from this editor.
        /// </summary>
        private void EdittableROB_KASTRA_NrInw_S_Indeks_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableROB_KASTRA_NrInw_S_Indeks.Enabled && !EdittableROB_KASTRA_NrInw_S_Indeks.ReadOnly && EdittableROB_KASTRA_NrInw_S_Indeks.IsUserModified)
                parentTask.tableROB_KASTRA.NrInw.S_Indeks = EdittableROB_KASTRA_NrInw_S_Indeks.Text;
            parentTask.executionControl.PreviousControl = EdittableROB_KASTRA_NrInw_S_Indeks;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Entering the Nazwa editor updates the shared current control.
        /// </summary>
        private void EdittableROB_KASTRA_Nazwa_NZ_asortymentu_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// Nazwa's Text goes to NZ_asortymentu only when the user changed it. Values placed by
        /// InitializeData are not echoed back unless IsUserModified reports them.
        /// </summary>
        private void EdittableROB_KASTRA_Nazwa_NZ_asortymentu_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableROB_KASTRA_Nazwa_NZ_asortymentu.Enabled && !EdittableROB_KASTRA_Nazwa_NZ_asortymentu.ReadOnly && EdittableROB_KASTRA_Nazwa_NZ_asortymentu.IsUserModified)
                parentTask.tableROB_KASTRA.Nazwa.NZ_asortymentu = EdittableROB_KASTRA_Nazwa_NZ_asortymentu.Text;
            parentTask.executionControl.PreviousControl = EdittableROB_KASTRA_Nazwa_NZ_asortymentu;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Marks SyZak as current on Enter.
        /// </summary>
        private void EdittableROB_KASTRA_SyZak_SY_zakladu_Z_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// SyZak is written back through an (int) cast, which drops any fraction and throws
        /// OverflowException above int's range.
        /// </summary>
        private void EdittableROB_KASTRA_SyZak_SY_zakladu_Z_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableROB_KASTRA_SyZak_SY_zakladu_Z.Enabled && !EdittableROB_KASTRA_SyZak_SY_zakladu_Z.ReadOnly && EdittableROB_KASTRA_SyZak_SY_zakladu_Z.IsUserModified)
                parentTask.tableROB_KASTRA.SyZak.SY_zakladu_Z = (int)EdittableROB_KASTRA_SyZak_SY_zakladu_Z.Value;
            parentTask.executionControl.PreviousControl = EdittableROB_KASTRA_SyZak_SY_zakladu_Z;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Entering SyStan sets CurrentControl on executionControl.
        /// </summary>
        private void EdittableROB_KASTRA_SyStan_Konto_anal__Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// SyStan's Konto_anal_ is written as the int part of the editor's Value: 104.9 becomes
        /// 104.
        /// </summary>
        private void EdittableROB_KASTRA_SyStan_Konto_anal__Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableROB_KASTRA_SyStan_Konto_anal_.Enabled && !EdittableROB_KASTRA_SyStan_Konto_anal_.ReadOnly && EdittableROB_KASTRA_SyStan_Konto_anal_.IsUserModified)
                parentTask.tableROB_KASTRA.SyStan.Konto_anal_ = (int)EdittableROB_KASTRA_SyStan_Konto_anal_.Value;
            parentTask.executionControl.PreviousControl = EdittableROB_KASTRA_SyStan_Konto_anal_;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// SyMod becomes the current control on Enter.
        /// </summary>
        private void EdittableROB_KASTRA_SyMod_Konto_anal__Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// SyMod's Value is truncated to int, like SyStan's, before it reaches its own Konto_anal_
        /// member.
        /// </summary>
        private void EdittableROB_KASTRA_SyMod_Konto_anal__Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableROB_KASTRA_SyMod_Konto_anal_.Enabled && !EdittableROB_KASTRA_SyMod_Konto_anal_.ReadOnly && EdittableROB_KASTRA_SyMod_Konto_anal_.IsUserModified)
                parentTask.tableROB_KASTRA.SyMod.Konto_anal_ = (int)EdittableROB_KASTRA_SyMod_Konto_anal_.Value;
            parentTask.executionControl.PreviousControl = EdittableROB_KASTRA_SyMod_Konto_anal_;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Entering the LiczUmAm editor updates CurrentControl.
        /// </summary>
        private void EdittableROB_KASTRA_LiczUmAm_S_Wsk_nalicz_amort__Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// LiczUmAm's text is copied to S_Wsk_nalicz_amort_ as typed; nothing here limits it to
        /// particular values.
        /// </summary>
        private void EdittableROB_KASTRA_LiczUmAm_S_Wsk_nalicz_amort__Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableROB_KASTRA_LiczUmAm_S_Wsk_nalicz_amort_.Enabled && !EdittableROB_KASTRA_LiczUmAm_S_Wsk_nalicz_amort_.ReadOnly && EdittableROB_KASTRA_LiczUmAm_S_Wsk_nalicz_amort_.IsUserModified)
                parentTask.tableROB_KASTRA.LiczUmAm.S_Wsk_nalicz_amort_ = EdittableROB_KASTRA_LiczUmAm_S_Wsk_nalicz_amort_.Text;
            parentTask.executionControl.PreviousControl = EdittableROB_KASTRA_LiczUmAm_S_Wsk_nalicz_amort_;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// RachBilPod is marked current when it receives focus.
        /// </summary>
        private void EdittableROB_KASTRA_RachBilPod_S_Amort_podat_bilan__Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// RachBilPod writes its Text back to S_Amort_podat_bilan_ under the usual guard, then runs
        /// the flow.
        /// </summary>
        private void EdittableROB_KASTRA_RachBilPod_S_Amort_podat_bilan__Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableROB_KASTRA_RachBilPod_S_Amort_podat_bilan_.Enabled && !EdittableROB_KASTRA_RachBilPod_S_Amort_podat_bilan_.ReadOnly && EdittableROB_KASTRA_RachBilPod_S_Amort_podat_bilan_.IsUserModified)
                parentTask.tableROB_KASTRA.RachBilPod.S_Amort_podat_bilan_ = EdittableROB_KASTRA_RachBilPod_S_Amort_podat_bilan_.Text;
            parentTask.executionControl.PreviousControl = EdittableROB_KASTRA_RachBilPod_S_Amort_podat_bilan_;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Entering MetodaBil sets it as CurrentControl.
        /// </summary>
        private void EdittableROB_KASTRA_MetodaBil_S_Metoda_amortyzacji_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// MetodaBil's text goes to MetodaBil.S_Metoda_amortyzacji only. MetodaPod's field is not
        /// touched even though the member names match.
        /// </summary>
        private void EdittableROB_KASTRA_MetodaBil_S_Metoda_amortyzacji_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableROB_KASTRA_MetodaBil_S_Metoda_amortyzacji.Enabled && !EdittableROB_KASTRA_MetodaBil_S_Metoda_amortyzacji.ReadOnly && EdittableROB_KASTRA_MetodaBil_S_Metoda_amortyzacji.IsUserModified)
                parentTask.tableROB_KASTRA.MetodaBil.S_Metoda_amortyzacji = EdittableROB_KASTRA_MetodaBil_S_Metoda_amortyzacji.Text;
            parentTask.executionControl.PreviousControl = EdittableROB_KASTRA_MetodaBil_S_Metoda_amortyzacji;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// MetodaPod's Enter handler records it as the current control.
        /// </summary>
        private void EdittableROB_KASTRA_MetodaPod_S_Metoda_amortyzacji_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// MetodaPod writes to its own S_Metoda_amortyzacji member, independent of MetodaBil's.
        /// </summary>
        private void EdittableROB_KASTRA_MetodaPod_S_Metoda_amortyzacji_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableROB_KASTRA_MetodaPod_S_Metoda_amortyzacji.Enabled && !EdittableROB_KASTRA_MetodaPod_S_Metoda_amortyzacji.ReadOnly && EdittableROB_KASTRA_MetodaPod_S_Metoda_amortyzacji.IsUserModified)
                parentTask.tableROB_KASTRA.MetodaPod.S_Metoda_amortyzacji = EdittableROB_KASTRA_MetodaPod_S_Metoda_amortyzacji.Text;
            parentTask.executionControl.PreviousControl = EdittableROB_KASTRA_MetodaPod_S_Metoda_amortyzacji;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Entering StopaUstBil marks it current on executionControl.
        /// </summary>
        private void EdittableROB_KASTRA_StopaUstBil_Tak_Nie_P_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// StopaUstBil's flag is written back through Tak_Nie_P_String, the same string form
        /// InitializeData reads, so the text round-trips as it is.
        /// </summary>
        private void EdittableROB_KASTRA_StopaUstBil_Tak_Nie_P_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableROB_KASTRA_StopaUstBil_Tak_Nie_P.Enabled && !EdittableROB_KASTRA_StopaUstBil_Tak_Nie_P.ReadOnly && EdittableROB_KASTRA_StopaUstBil_Tak_Nie_P.IsUserModified)
                parentTask.tableROB_KASTRA.StopaUstBil.Tak_Nie_P_String = EdittableROB_KASTRA_StopaUstBil_Tak_Nie_P.Text;
            parentTask.executionControl.PreviousControl = EdittableROB_KASTRA_StopaUstBil_Tak_Nie_P;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// StopaUstPod becomes CurrentControl when entered.
        /// </summary>
        private void EdittableROB_KASTRA_StopaUstPod_Tak_Nie_P_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// StopaUstPod writes its Text through Tak_Nie_P_String on a user edit, then the flow runs.
        /// </summary>
        private void EdittableROB_KASTRA_StopaUstPod_Tak_Nie_P_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableROB_KASTRA_StopaUstPod_Tak_Nie_P.Enabled && !EdittableROB_KASTRA_StopaUstPod_Tak_Nie_P.ReadOnly && EdittableROB_KASTRA_StopaUstPod_Tak_Nie_P.IsUserModified)
                parentTask.tableROB_KASTRA.StopaUstPod.Tak_Nie_P_String = EdittableROB_KASTRA_StopaUstPod_Tak_Nie_P.Text;
            parentTask.executionControl.PreviousControl = EdittableROB_KASTRA_StopaUstPod_Tak_Nie_P;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Entering StopaBil updates the shared current control.
        /// </summary>
        private void EdittableROB_KASTRA_StopaBil_S_Procent_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// StopaBil's percentage goes from Value to S_Procent with no cast, so a typed 12.5 is
        /// stored as 12.5, not scaled.
        /// </summary>
        private void EdittableROB_KASTRA_StopaBil_S_Procent_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableROB_KASTRA_StopaBil_S_Procent.Enabled && !EdittableROB_KASTRA_StopaBil_S_Procent.ReadOnly && EdittableROB_KASTRA_StopaBil_S_Procent.IsUserModified)
                parentTask.tableROB_KASTRA.StopaBil.S_Procent = EdittableROB_KASTRA_StopaBil_S_Procent.Value;
            parentTask.executionControl.PreviousControl = EdittableROB_KASTRA_StopaBil_S_Procent;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Marks StopaPod as current on Enter.
        /// </summary>
        private void EdittableROB_KASTRA_StopaPod_S_Procent_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// StopaPod's Value is copied to S_Procent unchanged, the same way as StopaBil's.
        /// </summary>
        private void EdittableROB_KASTRA_StopaPod_S_Procent_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableROB_KASTRA_StopaPod_S_Procent.Enabled && !EdittableROB_KASTRA_StopaPod_S_Procent.ReadOnly && EdittableROB_KASTRA_StopaPod_S_Procent.IsUserModified)
                parentTask.tableROB_KASTRA.StopaPod.S_Procent = EdittableROB_KASTRA_StopaPod_S_Procent.Value;
            parentTask.executionControl.PreviousControl = EdittableROB_KASTRA_StopaPod_S_Procent;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Entering WspPodwBil sets it as CurrentControl.
        /// </summary>
        private void EdittableROB_KASTRA_WspPodwBil_S_Wspolczynnik_podw__Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// WspPodwBil's factor is copied from Value to S_Wspolczynnik_podw_ without conversion,
        /// after a user edit only.
        /// </summary>
        private void EdittableROB_KASTRA_WspPodwBil_S_Wspolczynnik_podw__Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableROB_KASTRA_WspPodwBil_S_Wspolczynnik_podw_.Enabled && !EdittableROB_KASTRA_WspPodwBil_S_Wspolczynnik_podw_.ReadOnly && EdittableROB_KASTRA_WspPodwBil_S_Wspolczynnik_podw_.IsUserModified)
                parentTask.tableROB_KASTRA.WspPodwBil.S_Wspolczynnik_podw_ = EdittableROB_KASTRA_WspPodwBil_S_Wspolczynnik_podw_.Value;
            parentTask.executionControl.PreviousControl = EdittableROB_KASTRA_WspPodwBil_S_Wspolczynnik_podw_;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// WspPodwPod's Enter handler records it on executionControl.
        /// </summary>
        private void EdittableROB_KASTRA_WspPodwPod_S_Wspolczynnik_podw__Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// WspPodwPod is written to its own factor field under the same guard as WspPodwBil.
        /// </summary>
        private void EdittableROB_KASTRA_WspPodwPod_S_Wspolczynnik_podw__Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableROB_KASTRA_WspPodwPod_S_Wspolczynnik_podw_.Enabled && !EdittableROB_KASTRA_WspPodwPod_S_Wspolczynnik_podw_.ReadOnly && EdittableROB_KASTRA_WspPodwPod_S_Wspolczynnik_podw_.IsUserModified)
                parentTask.tableROB_KASTRA.WspPodwPod.S_Wspolczynnik_podw_ = EdittableROB_KASTRA_WspPodwPod_S_Wspolczynnik_podw_.Value;
            parentTask.executionControl.PreviousControl = EdittableROB_KASTRA_WspPodwPod_S_Wspolczynnik_podw_;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Entering WspSkupNskup marks it current.
        /// </summary>
        private void EdittableROB_KASTRA_WspSkupNskup_S_Procent_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// WspSkupNskup's percentage is copied from Value to S_Procent unchanged, then the flow
        /// runs from this editor.
        /// </summary>
        private void EdittableROB_KASTRA_WspSkupNskup_S_Procent_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableROB_KASTRA_WspSkupNskup_S_Procent.Enabled && !EdittableROB_KASTRA_WspSkupNskup_S_Procent.ReadOnly && EdittableROB_KASTRA_WspSkupNskup_S_Procent.IsUserModified)
                parentTask.tableROB_KASTRA.WspSkupNskup.S_Procent = EdittableROB_KASTRA_WspSkupNskup_S_Procent.Value;
            parentTask.executionControl.PreviousControl = EdittableROB_KASTRA_WspSkupNskup_S_Procent;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// BlokadaBil becomes the current control when entered.
        /// </summary>
        private void EdittableROB_KASTRA_BlokadaBil_Tak_Nie_P_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// BlokadaBil's flag text is written through Tak_Nie_P_String. In select mode the editor is
        /// read-only and the write is skipped.
        /// </summary>
        private void EdittableROB_KASTRA_BlokadaBil_Tak_Nie_P_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableROB_KASTRA_BlokadaBil_Tak_Nie_P.Enabled && !EdittableROB_KASTRA_BlokadaBil_Tak_Nie_P.ReadOnly && EdittableROB_KASTRA_BlokadaBil_Tak_Nie_P.IsUserModified)
                parentTask.tableROB_KASTRA.BlokadaBil.Tak_Nie_P_String = EdittableROB_KASTRA_BlokadaBil_Tak_Nie_P.Text;
            parentTask.executionControl.PreviousControl = EdittableROB_KASTRA_BlokadaBil_Tak_Nie_P;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Entering BlokadaPod updates CurrentControl.
        /// </summary>
        private void EdittableROB_KASTRA_BlokadaPod_Tak_Nie_P_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// BlokadaPod follows the flag pattern: its Text goes to Tak_Nie_P_String after a user
        /// edit, then the flow runs.
        /// </summary>
        private void EdittableROB_KASTRA_BlokadaPod_Tak_Nie_P_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableROB_KASTRA_BlokadaPod_Tak_Nie_P.Enabled && !EdittableROB_KASTRA_BlokadaPod_Tak_Nie_P.ReadOnly && EdittableROB_KASTRA_BlokadaPod_Tak_Nie_P.IsUserModified)
                parentTask.tableROB_KASTRA.BlokadaPod.Tak_Nie_P_String = EdittableROB_KASTRA_BlokadaPod_Tak_Nie_P.Text;
            parentTask.executionControl.PreviousControl = EdittableROB_KASTRA_BlokadaPod_Tak_Nie_P;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Marks AmBilBiezRR as current on Enter.
        /// </summary>
        private void EdittableROB_KASTRA_AmBilBiezRR_S_Kwota_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// AmBilBiezRR's amount is copied to the task's record unchanged when the user edited it,
        /// then PreviousControl is set to this editor.
        /// </summary>
        private void EdittableROB_KASTRA_AmBilBiezRR_S_Kwota_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableROB_KASTRA_AmBilBiezRR_S_Kwota.Enabled && !EdittableROB_KASTRA_AmBilBiezRR_S_Kwota.ReadOnly && EdittableROB_KASTRA_AmBilBiezRR_S_Kwota.IsUserModified)
                parentTask.tableROB_KASTRA.AmBilBiezRR.S_Kwota = EdittableROB_KASTRA_AmBilBiezRR_S_Kwota.Value;
            parentTask.executionControl.PreviousControl = EdittableROB_KASTRA_AmBilBiezRR_S_Kwota;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Entering AmBilKorRR sets it as CurrentControl.
        /// </summary>
        private void EdittableROB_KASTRA_AmBilKorRR_S_Kwota_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// AmBilKorRR's Value goes to S_Kwota as it is; a negative correction is stored as
        /// negative, with no sign check in this class.
        /// </summary>
        private void EdittableROB_KASTRA_AmBilKorRR_S_Kwota_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableROB_KASTRA_AmBilKorRR_S_Kwota.Enabled && !EdittableROB_KASTRA_AmBilKorRR_S_Kwota.ReadOnly && EdittableROB_KASTRA_AmBilKorRR_S_Kwota.IsUserModified)
                parentTask.tableROB_KASTRA.AmBilKorRR.S_Kwota = EdittableROB_KASTRA_AmBilKorRR_S_Kwota.Value;
            parentTask.executionControl.PreviousControl = EdittableROB_KASTRA_AmBilKorRR_S_Kwota;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// AmBilRozCzRR's Enter handler updates the shared current control.
        /// </summary>
        private void EdittableROB_KASTRA_AmBilRozCzRR_S_Kwota_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// AmBilRozCzRR is written under the four-part guard; the flow always runs afterwards.
        /// </summary>
        private void EdittableROB_KASTRA_AmBilRozCzRR_S_Kwota_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableROB_KASTRA_AmBilRozCzRR_S_Kwota.Enabled && !EdittableROB_KASTRA_AmBilRozCzRR_S_Kwota.ReadOnly && EdittableROB_KASTRA_AmBilRozCzRR_S_Kwota.IsUserModified)
                parentTask.tableROB_KASTRA.AmBilRozCzRR.S_Kwota = EdittableROB_KASTRA_AmBilRozCzRR_S_Kwota.Value;
            parentTask.executionControl.PreviousControl = EdittableROB_KASTRA_AmBilRozCzRR_S_Kwota;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Entering AmPodBORR marks it current on executionControl.
        /// </summary>
        private void EdittableROB_KASTRA_AmPodBORR_S_Kwota_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// AmPodBORR's amount is stored independently of AmBilBORR's; no value is carried between
        /// the Bil and Pod fields here.
        /// </summary>
        private void EdittableROB_KASTRA_AmPodBORR_S_Kwota_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableROB_KASTRA_AmPodBORR_S_Kwota.Enabled && !EdittableROB_KASTRA_AmPodBORR_S_Kwota.ReadOnly && EdittableROB_KASTRA_AmPodBORR_S_Kwota.IsUserModified)
                parentTask.tableROB_KASTRA.AmPodBORR.S_Kwota = EdittableROB_KASTRA_AmPodBORR_S_Kwota.Value;
            parentTask.executionControl.PreviousControl = EdittableROB_KASTRA_AmPodBORR_S_Kwota;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// AmPodBiezRR becomes CurrentControl on Enter.
        /// </summary>
        private void EdittableROB_KASTRA_AmPodBiezRR_S_Kwota_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// AmPodBiezRR copies its Value into the task's record on a user edit, then runs the flow.
        /// </summary>
        private void EdittableROB_KASTRA_AmPodBiezRR_S_Kwota_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableROB_KASTRA_AmPodBiezRR_S_Kwota.Enabled && !EdittableROB_KASTRA_AmPodBiezRR_S_Kwota.ReadOnly && EdittableROB_KASTRA_AmPodBiezRR_S_Kwota.IsUserModified)
                parentTask.tableROB_KASTRA.AmPodBiezRR.S_Kwota = EdittableROB_KASTRA_AmPodBiezRR_S_Kwota.Value;
            parentTask.executionControl.PreviousControl = EdittableROB_KASTRA_AmPodBiezRR_S_Kwota;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Entering AmPodKorRR updates the current control.
        /// </summary>
        private void EdittableROB_KASTRA_AmPodKorRR_S_Kwota_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// AmPodKorRR follows the amount pattern, writing S_Kwota unchanged and running ExecuteFlow
        /// either way.
        /// </summary>
        private void EdittableROB_KASTRA_AmPodKorRR_S_Kwota_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableROB_KASTRA_AmPodKorRR_S_Kwota.Enabled && !EdittableROB_KASTRA_AmPodKorRR_S_Kwota.ReadOnly && EdittableROB_KASTRA_AmPodKorRR_S_Kwota.IsUserModified)
                parentTask.tableROB_KASTRA.AmPodKorRR.S_Kwota = EdittableROB_KASTRA_AmPodKorRR_S_Kwota.Value;
            parentTask.executionControl.PreviousControl = EdittableROB_KASTRA_AmPodKorRR_S_Kwota;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Marks AmPodRozCzRR as current when entered.
        /// </summary>
        private void EdittableROB_KASTRA_AmPodRozCzRR_S_Kwota_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// AmPodRozCzRR's write goes to parentTask.tableROB_KASTRA; the row's own display is only
        /// refreshed by a later InitializeData.
        /// </summary>
        private void EdittableROB_KASTRA_AmPodRozCzRR_S_Kwota_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableROB_KASTRA_AmPodRozCzRR_S_Kwota.Enabled && !EdittableROB_KASTRA_AmPodRozCzRR_S_Kwota.ReadOnly && EdittableROB_KASTRA_AmPodRozCzRR_S_Kwota.IsUserModified)
                parentTask.tableROB_KASTRA.AmPodRozCzRR.S_Kwota = EdittableROB_KASTRA_AmPodRozCzRR_S_Kwota.Value;
            parentTask.executionControl.PreviousControl = EdittableROB_KASTRA_AmPodRozCzRR_S_Kwota;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Entering AmBilBOMM sets it as CurrentControl.
        /// </summary>
        private void EdittableROB_KASTRA_AmBilBOMM_S_Kwota_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// AmBilBOMM is the MM counterpart of AmBilBORR and is written on its own, with no link to
        /// the RR value.
        /// </summary>
        private void EdittableROB_KASTRA_AmBilBOMM_S_Kwota_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableROB_KASTRA_AmBilBOMM_S_Kwota.Enabled && !EdittableROB_KASTRA_AmBilBOMM_S_Kwota.ReadOnly && EdittableROB_KASTRA_AmBilBOMM_S_Kwota.IsUserModified)
                parentTask.tableROB_KASTRA.AmBilBOMM.S_Kwota = EdittableROB_KASTRA_AmBilBOMM_S_Kwota.Value;
            parentTask.executionControl.PreviousControl = EdittableROB_KASTRA_AmBilBOMM_S_Kwota;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// AmBilBiezMM's Enter handler records it on executionControl.
        /// </summary>
        private void EdittableROB_KASTRA_AmBilBiezMM_S_Kwota_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// AmBilBiezMM's Value is copied to S_Kwota only after a user edit in a bound, enabled,
        /// writable editor.
        /// </summary>
        private void EdittableROB_KASTRA_AmBilBiezMM_S_Kwota_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableROB_KASTRA_AmBilBiezMM_S_Kwota.Enabled && !EdittableROB_KASTRA_AmBilBiezMM_S_Kwota.ReadOnly && EdittableROB_KASTRA_AmBilBiezMM_S_Kwota.IsUserModified)
                parentTask.tableROB_KASTRA.AmBilBiezMM.S_Kwota = EdittableROB_KASTRA_AmBilBiezMM_S_Kwota.Value;
            parentTask.executionControl.PreviousControl = EdittableROB_KASTRA_AmBilBiezMM_S_Kwota;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Entering AmBilKorMM makes it the current control.
        /// </summary>
        private void EdittableROB_KASTRA_AmBilKorMM_S_Kwota_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// AmBilKorMM writes its amount unchanged, then the flow runs from this editor to
        /// ActiveControl.
        /// </summary>
        private void EdittableROB_KASTRA_AmBilKorMM_S_Kwota_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableROB_KASTRA_AmBilKorMM_S_Kwota.Enabled && !EdittableROB_KASTRA_AmBilKorMM_S_Kwota.ReadOnly && EdittableROB_KASTRA_AmBilKorMM_S_Kwota.IsUserModified)
                parentTask.tableROB_KASTRA.AmBilKorMM.S_Kwota = EdittableROB_KASTRA_AmBilKorMM_S_Kwota.Value;
            parentTask.executionControl.PreviousControl = EdittableROB_KASTRA_AmBilKorMM_S_Kwota;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Marks AmBilRozCzMM as current on Enter.
        /// </summary>
        private void EdittableROB_KASTRA_AmBilRozCzMM_S_Kwota_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// AmBilRozCzMM follows the same guarded copy. An editor disabled by other code skips the
        /// write, but the flow still runs.
        /// </summary>
        private void EdittableROB_KASTRA_AmBilRozCzMM_S_Kwota_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableROB_KASTRA_AmBilRozCzMM_S_Kwota.Enabled && !EdittableROB_KASTRA_AmBilRozCzMM_S_Kwota.ReadOnly && EdittableROB_KASTRA_AmBilRozCzMM_S_Kwota.IsUserModified)
                parentTask.tableROB_KASTRA.AmBilRozCzMM.S_Kwota = EdittableROB_KASTRA_AmBilRozCzMM_S_Kwota.Value;
            parentTask.executionControl.PreviousControl = EdittableROB_KASTRA_AmBilRozCzMM_S_Kwota;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Entering AmPodBOMM sets CurrentControl.
        /// </summary>
        private void EdittableROB_KASTRA_AmPodBOMM_S_Kwota_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// AmPodBOMM's amount goes to its own S_Kwota, apart from AmBilBOMM's.
        /// </summary>
        private void EdittableROB_KASTRA_AmPodBOMM_S_Kwota_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableROB_KASTRA_AmPodBOMM_S_Kwota.Enabled && !EdittableROB_KASTRA_AmPodBOMM_S_Kwota.ReadOnly && EdittableROB_KASTRA_AmPodBOMM_S_Kwota.IsUserModified)
                parentTask.tableROB_KASTRA.AmPodBOMM.S_Kwota = EdittableROB_KASTRA_AmPodBOMM_S_Kwota.Value;
            parentTask.executionControl.PreviousControl = EdittableROB_KASTRA_AmPodBOMM_S_Kwota;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// AmPodBiezMM becomes current on Enter.
        /// </summary>
        private void EdittableROB_KASTRA_AmPodBiezMM_S_Kwota_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// AmPodBiezMM copies Value to the task's record after a user edit, then records itself as
        /// PreviousControl.
        /// </summary>
        private void EdittableROB_KASTRA_AmPodBiezMM_S_Kwota_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableROB_KASTRA_AmPodBiezMM_S_Kwota.Enabled && !EdittableROB_KASTRA_AmPodBiezMM_S_Kwota.ReadOnly && EdittableROB_KASTRA_AmPodBiezMM_S_Kwota.IsUserModified)
                parentTask.tableROB_KASTRA.AmPodBiezMM.S_Kwota = EdittableROB_KASTRA_AmPodBiezMM_S_Kwota.Value;
            parentTask.executionControl.PreviousControl = EdittableROB_KASTRA_AmPodBiezMM_S_Kwota;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Entering AmPodKorMM updates the shared current control.
        /// </summary>
        private void EdittableROB_KASTRA_AmPodKorMM_S_Kwota_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// AmPodKorMM is written as entered, with no rounding in this class, then the flow runs.
        /// </summary>
        private void EdittableROB_KASTRA_AmPodKorMM_S_Kwota_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableROB_KASTRA_AmPodKorMM_S_Kwota.Enabled && !EdittableROB_KASTRA_AmPodKorMM_S_Kwota.ReadOnly && EdittableROB_KASTRA_AmPodKorMM_S_Kwota.IsUserModified)
                parentTask.tableROB_KASTRA.AmPodKorMM.S_Kwota = EdittableROB_KASTRA_AmPodKorMM_S_Kwota.Value;
            parentTask.executionControl.PreviousControl = EdittableROB_KASTRA_AmPodKorMM_S_Kwota;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Marks AmPodRozCzMM as current when it gets focus.
        /// </summary>
        private void EdittableROB_KASTRA_AmPodRozCzMM_S_Kwota_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// AmPodRozCzMM closes the AmPod MM group with the same write and flow steps.
        /// </summary>
        private void EdittableROB_KASTRA_AmPodRozCzMM_S_Kwota_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableROB_KASTRA_AmPodRozCzMM_S_Kwota.Enabled && !EdittableROB_KASTRA_AmPodRozCzMM_S_Kwota.ReadOnly && EdittableROB_KASTRA_AmPodRozCzMM_S_Kwota.IsUserModified)
                parentTask.tableROB_KASTRA.AmPodRozCzMM.S_Kwota = EdittableROB_KASTRA_AmPodRozCzMM_S_Kwota.Value;
            parentTask.executionControl.PreviousControl = EdittableROB_KASTRA_AmPodRozCzMM_S_Kwota;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Entering AmNKUPRR sets it as CurrentControl.
        /// </summary>
        private void EdittableROB_KASTRA_AmNKUPRR_S_Kwota_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// AmNKUPRR's Value is stored unchanged on a user edit; the MM field below is separate.
        /// </summary>
        private void EdittableROB_KASTRA_AmNKUPRR_S_Kwota_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableROB_KASTRA_AmNKUPRR_S_Kwota.Enabled && !EdittableROB_KASTRA_AmNKUPRR_S_Kwota.ReadOnly && EdittableROB_KASTRA_AmNKUPRR_S_Kwota.IsUserModified)
                parentTask.tableROB_KASTRA.AmNKUPRR.S_Kwota = EdittableROB_KASTRA_AmNKUPRR_S_Kwota.Value;
            parentTask.executionControl.PreviousControl = EdittableROB_KASTRA_AmNKUPRR_S_Kwota;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// AmNKUPMM's Enter handler records it on executionControl.
        /// </summary>
        private void EdittableROB_KASTRA_AmNKUPMM_S_Kwota_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// AmNKUPMM writes its own amount under the usual guard, then runs the flow.
        /// </summary>
        private void EdittableROB_KASTRA_AmNKUPMM_S_Kwota_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableROB_KASTRA_AmNKUPMM_S_Kwota.Enabled && !EdittableROB_KASTRA_AmNKUPMM_S_Kwota.ReadOnly && EdittableROB_KASTRA_AmNKUPMM_S_Kwota.IsUserModified)
                parentTask.tableROB_KASTRA.AmNKUPMM.S_Kwota = EdittableROB_KASTRA_AmNKUPMM_S_Kwota.Value;
            parentTask.executionControl.PreviousControl = EdittableROB_KASTRA_AmNKUPMM_S_Kwota;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Entering AmBilNarast marks it current.
        /// </summary>
        private void EdittableROB_KASTRA_AmBilNarast_S_Kwota_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// AmBilNarast is stored as typed; nothing here adds it up from the RR or MM amounts.
        /// </summary>
        private void EdittableROB_KASTRA_AmBilNarast_S_Kwota_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableROB_KASTRA_AmBilNarast_S_Kwota.Enabled && !EdittableROB_KASTRA_AmBilNarast_S_Kwota.ReadOnly && EdittableROB_KASTRA_AmBilNarast_S_Kwota.IsUserModified)
                parentTask.tableROB_KASTRA.AmBilNarast.S_Kwota = EdittableROB_KASTRA_AmBilNarast_S_Kwota.Value;
            parentTask.executionControl.PreviousControl = EdittableROB_KASTRA_AmBilNarast_S_Kwota;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// AmPodNarast becomes CurrentControl on Enter.
        /// </summary>
        private void EdittableROB_KASTRA_AmPodNarast_S_Kwota_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// AmPodNarast's amount is copied into the task's record after a user edit, then the flow
        /// runs.
        /// </summary>
        private void EdittableROB_KASTRA_AmPodNarast_S_Kwota_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableROB_KASTRA_AmPodNarast_S_Kwota.Enabled && !EdittableROB_KASTRA_AmPodNarast_S_Kwota.ReadOnly && EdittableROB_KASTRA_AmPodNarast_S_Kwota.IsUserModified)
                parentTask.tableROB_KASTRA.AmPodNarast.S_Kwota = EdittableROB_KASTRA_AmPodNarast_S_Kwota.Value;
            parentTask.executionControl.PreviousControl = EdittableROB_KASTRA_AmPodNarast_S_Kwota;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Entering DotacNKUPNarast updates the current control.
        /// </summary>
        private void EdittableROB_KASTRA_DotacNKUPNarast_S_Kwota_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// DotacNKUPNarast writes its Value to S_Kwota unchanged when the guard passes.
        /// </summary>
        private void EdittableROB_KASTRA_DotacNKUPNarast_S_Kwota_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableROB_KASTRA_DotacNKUPNarast_S_Kwota.Enabled && !EdittableROB_KASTRA_DotacNKUPNarast_S_Kwota.ReadOnly && EdittableROB_KASTRA_DotacNKUPNarast_S_Kwota.IsUserModified)
                parentTask.tableROB_KASTRA.DotacNKUPNarast.S_Kwota = EdittableROB_KASTRA_DotacNKUPNarast_S_Kwota.Value;
            parentTask.executionControl.PreviousControl = EdittableROB_KASTRA_DotacNKUPNarast_S_Kwota;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Marks DotacNKUPRR as current on Enter.
        /// </summary>
        private void EdittableROB_KASTRA_DotacNKUPRR_S_Kwota_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// DotacNKUPRR follows the amount pattern; the flow runs even when nothing was written.
        /// </summary>
        private void EdittableROB_KASTRA_DotacNKUPRR_S_Kwota_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableROB_KASTRA_DotacNKUPRR_S_Kwota.Enabled && !EdittableROB_KASTRA_DotacNKUPRR_S_Kwota.ReadOnly && EdittableROB_KASTRA_DotacNKUPRR_S_Kwota.IsUserModified)
                parentTask.tableROB_KASTRA.DotacNKUPRR.S_Kwota = EdittableROB_KASTRA_DotacNKUPRR_S_Kwota.Value;
            parentTask.executionControl.PreviousControl = EdittableROB_KASTRA_DotacNKUPRR_S_Kwota;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Entering DotacNKUPMM sets CurrentControl.
        /// </summary>
        private void EdittableROB_KASTRA_DotacNKUPMM_S_Kwota_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// DotacNKUPMM's amount is stored on its own, with no tie to DotacNKUPRR.
        /// </summary>
        private void EdittableROB_KASTRA_DotacNKUPMM_S_Kwota_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableROB_KASTRA_DotacNKUPMM_S_Kwota.Enabled && !EdittableROB_KASTRA_DotacNKUPMM_S_Kwota.ReadOnly && EdittableROB_KASTRA_DotacNKUPMM_S_Kwota.IsUserModified)
                parentTask.tableROB_KASTRA.DotacNKUPMM.S_Kwota = EdittableROB_KASTRA_DotacNKUPMM_S_Kwota.Value;
            parentTask.executionControl.PreviousControl = EdittableROB_KASTRA_DotacNKUPMM_S_Kwota;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// DotacNRozCzRR's Enter handler records it on executionControl.
        /// </summary>
        private void EdittableROB_KASTRA_DotacNRozCzRR_S_Kwota_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// DotacNRozCzRR copies Value to the task's record after a user edit in a writable editor.
        /// </summary>
        private void EdittableROB_KASTRA_DotacNRozCzRR_S_Kwota_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableROB_KASTRA_DotacNRozCzRR_S_Kwota.Enabled && !EdittableROB_KASTRA_DotacNRozCzRR_S_Kwota.ReadOnly && EdittableROB_KASTRA_DotacNRozCzRR_S_Kwota.IsUserModified)
                parentTask.tableROB_KASTRA.DotacNRozCzRR.S_Kwota = EdittableROB_KASTRA_DotacNRozCzRR_S_Kwota.Value;
            parentTask.executionControl.PreviousControl = EdittableROB_KASTRA_DotacNRozCzRR_S_Kwota;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Entering DotacNRozCzMM marks it current.
        /// </summary>
        private void EdittableROB_KASTRA_DotacNRozCzMM_S_Kwota_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// DotacNRozCzMM writes its amount under the same guard, then PreviousControl points at it
        /// for the flow.
        /// </summary>
        private void EdittableROB_KASTRA_DotacNRozCzMM_S_Kwota_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableROB_KASTRA_DotacNRozCzMM_S_Kwota.Enabled && !EdittableROB_KASTRA_DotacNRozCzMM_S_Kwota.ReadOnly && EdittableROB_KASTRA_DotacNRozCzMM_S_Kwota.IsUserModified)
                parentTask.tableROB_KASTRA.DotacNRozCzMM.S_Kwota = EdittableROB_KASTRA_DotacNRozCzMM_S_Kwota.Value;
            parentTask.executionControl.PreviousControl = EdittableROB_KASTRA_DotacNRozCzMM_S_Kwota;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// UlgaInwNarast becomes CurrentControl when entered.
        /// </summary>
        private void EdittableROB_KASTRA_UlgaInwNarast_S_Kwota_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// UlgaInwNarast's amount is copied unchanged; nothing in this class derives it from
        /// UlgaInwRR or UlgaInwMM.
        /// </summary>
        private void EdittableROB_KASTRA_UlgaInwNarast_S_Kwota_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableROB_KASTRA_UlgaInwNarast_S_Kwota.Enabled && !EdittableROB_KASTRA_UlgaInwNarast_S_Kwota.ReadOnly && EdittableROB_KASTRA_UlgaInwNarast_S_Kwota.IsUserModified)
                parentTask.tableROB_KASTRA.UlgaInwNarast.S_Kwota = EdittableROB_KASTRA_UlgaInwNarast_S_Kwota.Value;
            parentTask.executionControl.PreviousControl = EdittableROB_KASTRA_UlgaInwNarast_S_Kwota;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Entering UlgaInwRR updates the shared current control.
        /// </summary>
        private void EdittableROB_KASTRA_UlgaInwRR_S_Kwota_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// UlgaInwRR writes its Value to S_Kwota after a user edit, then runs the flow.
        /// </summary>
        private void EdittableROB_KASTRA_UlgaInwRR_S_Kwota_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableROB_KASTRA_UlgaInwRR_S_Kwota.Enabled && !EdittableROB_KASTRA_UlgaInwRR_S_Kwota.ReadOnly && EdittableROB_KASTRA_UlgaInwRR_S_Kwota.IsUserModified)
                parentTask.tableROB_KASTRA.UlgaInwRR.S_Kwota = EdittableROB_KASTRA_UlgaInwRR_S_Kwota.Value;
            parentTask.executionControl.PreviousControl = EdittableROB_KASTRA_UlgaInwRR_S_Kwota;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Marks UlgaInwMM as current on Enter.
        /// </summary>
        private void EdittableROB_KASTRA_UlgaInwMM_S_Kwota_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// UlgaInwMM follows the same write-then-flow order as its RR counterpart.
        /// </summary>
        private void EdittableROB_KASTRA_UlgaInwMM_S_Kwota_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableROB_KASTRA_UlgaInwMM_S_Kwota.Enabled && !EdittableROB_KASTRA_UlgaInwMM_S_Kwota.ReadOnly && EdittableROB_KASTRA_UlgaInwMM_S_Kwota.IsUserModified)
                parentTask.tableROB_KASTRA.UlgaInwMM.S_Kwota = EdittableROB_KASTRA_UlgaInwMM_S_Kwota.Value;
            parentTask.executionControl.PreviousControl = EdittableROB_KASTRA_UlgaInwMM_S_Kwota;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Entering UlgaInwRozCzRR sets CurrentControl.
        /// </summary>
        private void EdittableROB_KASTRA_UlgaInwRozCzRR_S_Kwota_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// UlgaInwRozCzRR's amount is stored as typed when the guard passes.
        /// </summary>
        private void EdittableROB_KASTRA_UlgaInwRozCzRR_S_Kwota_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableROB_KASTRA_UlgaInwRozCzRR_S_Kwota.Enabled && !EdittableROB_KASTRA_UlgaInwRozCzRR_S_Kwota.ReadOnly && EdittableROB_KASTRA_UlgaInwRozCzRR_S_Kwota.IsUserModified)
                parentTask.tableROB_KASTRA.UlgaInwRozCzRR.S_Kwota = EdittableROB_KASTRA_UlgaInwRozCzRR_S_Kwota.Value;
            parentTask.executionControl.PreviousControl = EdittableROB_KASTRA_UlgaInwRozCzRR_S_Kwota;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// UlgaInwRozCzMM's Enter handler records it as current.
        /// </summary>
        private void EdittableROB_KASTRA_UlgaInwRozCzMM_S_Kwota_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// UlgaInwRozCzMM is the last amount handler; like the rest, it runs ExecuteFlow whether or
        /// not it wrote.
        /// </summary>
        private void EdittableROB_KASTRA_UlgaInwRozCzMM_S_Kwota_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableROB_KASTRA_UlgaInwRozCzMM_S_Kwota.Enabled && !EdittableROB_KASTRA_UlgaInwRozCzMM_S_Kwota.ReadOnly && EdittableROB_KASTRA_UlgaInwRozCzMM_S_Kwota.IsUserModified)
                parentTask.tableROB_KASTRA.UlgaInwRozCzMM.S_Kwota = EdittableROB_KASTRA_UlgaInwRozCzMM_S_Kwota.Value;
            parentTask.executionControl.PreviousControl = EdittableROB_KASTRA_UlgaInwRozCzMM_S_Kwota;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Entering SyRoMaj marks it current on executionControl.
        /// </summary>
        private void EdittableROB_KASTRA_SyRoMaj_SySlownik_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// SyRoMaj's Text goes to its SySlownik member on a user edit, then the flow runs from this
        /// editor.
        /// </summary>
        private void EdittableROB_KASTRA_SyRoMaj_SySlownik_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableROB_KASTRA_SyRoMaj_SySlownik.Enabled && !EdittableROB_KASTRA_SyRoMaj_SySlownik.ReadOnly && EdittableROB_KASTRA_SyRoMaj_SySlownik.IsUserModified)
                parentTask.tableROB_KASTRA.SyRoMaj.SySlownik = EdittableROB_KASTRA_SyRoMaj_SySlownik.Text;
            parentTask.executionControl.PreviousControl = EdittableROB_KASTRA_SyRoMaj_SySlownik;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// SyGrRoMaj becomes CurrentControl on Enter.
        /// </summary>
        private void EdittableROB_KASTRA_SyGrRoMaj_SySlownik_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// SyGrRoMaj writes to its own SySlownik member; SyRoMaj's is not affected.
        /// </summary>
        private void EdittableROB_KASTRA_SyGrRoMaj_SySlownik_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableROB_KASTRA_SyGrRoMaj_SySlownik.Enabled && !EdittableROB_KASTRA_SyGrRoMaj_SySlownik.ReadOnly && EdittableROB_KASTRA_SyGrRoMaj_SySlownik.IsUserModified)
                parentTask.tableROB_KASTRA.SyGrRoMaj.SySlownik = EdittableROB_KASTRA_SyGrRoMaj_SySlownik.Text;
            parentTask.executionControl.PreviousControl = EdittableROB_KASTRA_SyGrRoMaj_SySlownik;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Entering SyGoWy updates the current control.
        /// </summary>
        private void EdittableROB_KASTRA_SyGoWy_SySlownik_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// SyGoWy's dictionary text is copied as typed under the four-part guard.
        /// </summary>
        private void EdittableROB_KASTRA_SyGoWy_SySlownik_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableROB_KASTRA_SyGoWy_SySlownik.Enabled && !EdittableROB_KASTRA_SyGoWy_SySlownik.ReadOnly && EdittableROB_KASTRA_SyGoWy_SySlownik.IsUserModified)
                parentTask.tableROB_KASTRA.SyGoWy.SySlownik = EdittableROB_KASTRA_SyGoWy_SySlownik.Text;
            parentTask.executionControl.PreviousControl = EdittableROB_KASTRA_SyGoWy_SySlownik;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Marks SyRodzDz as current when entered.
        /// </summary>
        private void EdittableROB_KASTRA_SyRodzDz_SySlownik_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// SyRodzDz writes its Text back to SySlownik, then runs the flow.
        /// </summary>
        private void EdittableROB_KASTRA_SyRodzDz_SySlownik_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableROB_KASTRA_SyRodzDz_SySlownik.Enabled && !EdittableROB_KASTRA_SyRodzDz_SySlownik.ReadOnly && EdittableROB_KASTRA_SyRodzDz_SySlownik.IsUserModified)
                parentTask.tableROB_KASTRA.SyRodzDz.SySlownik = EdittableROB_KASTRA_SyRodzDz_SySlownik.Text;
            parentTask.executionControl.PreviousControl = EdittableROB_KASTRA_SyRodzDz_SySlownik;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Entering SyRodzWNP1 sets CurrentControl.
        /// </summary>
        private void EdittableROB_KASTRA_SyRodzWNP1_SySlownik_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// SyRodzWNP1 writes to the SyRodzWNP1 field, not SyRodzWNP's, even though both editors
        /// bind a SySlownik member.
        /// </summary>
        private void EdittableROB_KASTRA_SyRodzWNP1_SySlownik_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableROB_KASTRA_SyRodzWNP1_SySlownik.Enabled && !EdittableROB_KASTRA_SyRodzWNP1_SySlownik.ReadOnly && EdittableROB_KASTRA_SyRodzWNP1_SySlownik.IsUserModified)
                parentTask.tableROB_KASTRA.SyRodzWNP1.SySlownik = EdittableROB_KASTRA_SyRodzWNP1_SySlownik.Text;
            parentTask.executionControl.PreviousControl = EdittableROB_KASTRA_SyRodzWNP1_SySlownik;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// SyGrWNP's Enter handler records it on executionControl.
        /// </summary>
        private void EdittableROB_KASTRA_SyGrWNP_SySlownik_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// SyGrWNP's Text is copied to its SySlownik member after a user edit.
        /// </summary>
        private void EdittableROB_KASTRA_SyGrWNP_SySlownik_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableROB_KASTRA_SyGrWNP_SySlownik.Enabled && !EdittableROB_KASTRA_SyGrWNP_SySlownik.ReadOnly && EdittableROB_KASTRA_SyGrWNP_SySlownik.IsUserModified)
                parentTask.tableROB_KASTRA.SyGrWNP.SySlownik = EdittableROB_KASTRA_SyGrWNP_SySlownik.Text;
            parentTask.executionControl.PreviousControl = EdittableROB_KASTRA_SyGrWNP_SySlownik;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Entering SyDost marks it current.
        /// </summary>
        private void EdittableROB_KASTRA_SyDost_Konto_anal__Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// SyDost is written back with an (int) cast, the only int-cast field past the amount
        /// block, so 35.6 is stored as 35.
        /// </summary>
        private void EdittableROB_KASTRA_SyDost_Konto_anal__Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableROB_KASTRA_SyDost_Konto_anal_.Enabled && !EdittableROB_KASTRA_SyDost_Konto_anal_.ReadOnly && EdittableROB_KASTRA_SyDost_Konto_anal_.IsUserModified)
                parentTask.tableROB_KASTRA.SyDost.Konto_anal_ = (int)EdittableROB_KASTRA_SyDost_Konto_anal_.Value;
            parentTask.executionControl.PreviousControl = EdittableROB_KASTRA_SyDost_Konto_anal_;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// SyDotacji becomes CurrentControl on Enter.
        /// </summary>
        private void EdittableROB_KASTRA_SyDotacji_SySlownik_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// SyDotacji writes its dictionary text unchanged when the guard passes, then the flow
        /// runs.
        /// </summary>
        private void EdittableROB_KASTRA_SyDotacji_SySlownik_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableROB_KASTRA_SyDotacji_SySlownik.Enabled && !EdittableROB_KASTRA_SyDotacji_SySlownik.ReadOnly && EdittableROB_KASTRA_SyDotacji_SySlownik.IsUserModified)
                parentTask.tableROB_KASTRA.SyDotacji.SySlownik = EdittableROB_KASTRA_SyDotacji_SySlownik.Text;
            parentTask.executionControl.PreviousControl = EdittableROB_KASTRA_SyDotacji_SySlownik;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Entering WskRozchCa updates the current control.
        /// </summary>
        private void EdittableROB_KASTRA_WskRozchCa_Tak_Nie_P_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// WskRozchCa's flag is written through Tak_Nie_P_String, the form InitializeData reads it
        /// from.
        /// </summary>
        private void EdittableROB_KASTRA_WskRozchCa_Tak_Nie_P_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableROB_KASTRA_WskRozchCa_Tak_Nie_P.Enabled && !EdittableROB_KASTRA_WskRozchCa_Tak_Nie_P.ReadOnly && EdittableROB_KASTRA_WskRozchCa_Tak_Nie_P.IsUserModified)
                parentTask.tableROB_KASTRA.WskRozchCa.Tak_Nie_P_String = EdittableROB_KASTRA_WskRozchCa_Tak_Nie_P.Text;
            parentTask.executionControl.PreviousControl = EdittableROB_KASTRA_WskRozchCa_Tak_Nie_P;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Marks WskPrzerzutu as current on Enter.
        /// </summary>
        private void EdittableROB_KASTRA_WskPrzerzutu_Tak_Nie_P_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// WskPrzerzutu copies its Text to Tak_Nie_P_String after a user edit, then runs the flow.
        /// </summary>
        private void EdittableROB_KASTRA_WskPrzerzutu_Tak_Nie_P_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableROB_KASTRA_WskPrzerzutu_Tak_Nie_P.Enabled && !EdittableROB_KASTRA_WskPrzerzutu_Tak_Nie_P.ReadOnly && EdittableROB_KASTRA_WskPrzerzutu_Tak_Nie_P.IsUserModified)
                parentTask.tableROB_KASTRA.WskPrzerzutu.Tak_Nie_P_String = EdittableROB_KASTRA_WskPrzerzutu_Tak_Nie_P.Text;
            parentTask.executionControl.PreviousControl = EdittableROB_KASTRA_WskPrzerzutu_Tak_Nie_P;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Entering WskLaczenia sets CurrentControl.
        /// </summary>
        private void EdittableROB_KASTRA_WskLaczenia_Tak_Nie_P_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// WskLaczenia follows the flag pattern under the same guard.
        /// </summary>
        private void EdittableROB_KASTRA_WskLaczenia_Tak_Nie_P_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableROB_KASTRA_WskLaczenia_Tak_Nie_P.Enabled && !EdittableROB_KASTRA_WskLaczenia_Tak_Nie_P.ReadOnly && EdittableROB_KASTRA_WskLaczenia_Tak_Nie_P.IsUserModified)
                parentTask.tableROB_KASTRA.WskLaczenia.Tak_Nie_P_String = EdittableROB_KASTRA_WskLaczenia_Tak_Nie_P.Text;
            parentTask.executionControl.PreviousControl = EdittableROB_KASTRA_WskLaczenia_Tak_Nie_P;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// WskPodzialu's Enter handler records it on executionControl.
        /// </summary>
        private void EdittableROB_KASTRA_WskPodzialu_Tak_Nie_P_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// WskPodzialu writes its flag text back, then PreviousControl points at it for the flow.
        /// </summary>
        private void EdittableROB_KASTRA_WskPodzialu_Tak_Nie_P_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableROB_KASTRA_WskPodzialu_Tak_Nie_P.Enabled && !EdittableROB_KASTRA_WskPodzialu_Tak_Nie_P.ReadOnly && EdittableROB_KASTRA_WskPodzialu_Tak_Nie_P.IsUserModified)
                parentTask.tableROB_KASTRA.WskPodzialu.Tak_Nie_P_String = EdittableROB_KASTRA_WskPodzialu_Tak_Nie_P.Text;
            parentTask.executionControl.PreviousControl = EdittableROB_KASTRA_WskPodzialu_Tak_Nie_P;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Entering WspPrzeceny marks it current.
        /// </summary>
        private void EdittableROB_KASTRA_WspPrzeceny_Tak_Nie_P_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// WspPrzeceny is a Tak_Nie_P flag, unlike the Wsp… factor fields above, and is written
        /// through Tak_Nie_P_String.
        /// </summary>
        private void EdittableROB_KASTRA_WspPrzeceny_Tak_Nie_P_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableROB_KASTRA_WspPrzeceny_Tak_Nie_P.Enabled && !EdittableROB_KASTRA_WspPrzeceny_Tak_Nie_P.ReadOnly && EdittableROB_KASTRA_WspPrzeceny_Tak_Nie_P.IsUserModified)
                parentTask.tableROB_KASTRA.WspPrzeceny.Tak_Nie_P_String = EdittableROB_KASTRA_WspPrzeceny_Tak_Nie_P.Text;
            parentTask.executionControl.PreviousControl = EdittableROB_KASTRA_WspPrzeceny_Tak_Nie_P;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// WskZmianKRST becomes CurrentControl on Enter.
        /// </summary>
        private void EdittableROB_KASTRA_WskZmianKRST_Tak_Nie_P_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// WskZmianKRST's flag is written on its own; the KRST number field is not touched here.
        /// </summary>
        private void EdittableROB_KASTRA_WskZmianKRST_Tak_Nie_P_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableROB_KASTRA_WskZmianKRST_Tak_Nie_P.Enabled && !EdittableROB_KASTRA_WskZmianKRST_Tak_Nie_P.ReadOnly && EdittableROB_KASTRA_WskZmianKRST_Tak_Nie_P.IsUserModified)
                parentTask.tableROB_KASTRA.WskZmianKRST.Tak_Nie_P_String = EdittableROB_KASTRA_WskZmianKRST_Tak_Nie_P.Text;
            parentTask.executionControl.PreviousControl = EdittableROB_KASTRA_WskZmianKRST_Tak_Nie_P;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Entering WskModerniz updates the current control.
        /// </summary>
        private void EdittableROB_KASTRA_WskModerniz_Tak_Nie_P_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// WskModerniz copies its Text to Tak_Nie_P_String after a user edit in a writable editor.
        /// </summary>
        private void EdittableROB_KASTRA_WskModerniz_Tak_Nie_P_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableROB_KASTRA_WskModerniz_Tak_Nie_P.Enabled && !EdittableROB_KASTRA_WskModerniz_Tak_Nie_P.ReadOnly && EdittableROB_KASTRA_WskModerniz_Tak_Nie_P.IsUserModified)
                parentTask.tableROB_KASTRA.WskModerniz.Tak_Nie_P_String = EdittableROB_KASTRA_WskModerniz_Tak_Nie_P.Text;
            parentTask.executionControl.PreviousControl = EdittableROB_KASTRA_WskModerniz_Tak_Nie_P;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Marks WskDokOper as current on Enter.
        /// </summary>
        private void EdittableROB_KASTRA_WskDokOper_Tak_Nie_P_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// WskDokOper follows the flag write-back, then runs the flow.
        /// </summary>
        private void EdittableROB_KASTRA_WskDokOper_Tak_Nie_P_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableROB_KASTRA_WskDokOper_Tak_Nie_P.Enabled && !EdittableROB_KASTRA_WskDokOper_Tak_Nie_P.ReadOnly && EdittableROB_KASTRA_WskDokOper_Tak_Nie_P.IsUserModified)
                parentTask.tableROB_KASTRA.WskDokOper.Tak_Nie_P_String = EdittableROB_KASTRA_WskDokOper_Tak_Nie_P.Text;
            parentTask.executionControl.PreviousControl = EdittableROB_KASTRA_WskDokOper_Tak_Nie_P;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Entering WskWNP sets CurrentControl.
        /// </summary>
        private void EdittableROB_KASTRA_WskWNP_Tak_Nie_P_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// WskWNP writes its flag text through Tak_Nie_P_String under the usual guard.
        /// </summary>
        private void EdittableROB_KASTRA_WskWNP_Tak_Nie_P_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableROB_KASTRA_WskWNP_Tak_Nie_P.Enabled && !EdittableROB_KASTRA_WskWNP_Tak_Nie_P.ReadOnly && EdittableROB_KASTRA_WskWNP_Tak_Nie_P.IsUserModified)
                parentTask.tableROB_KASTRA.WskWNP.Tak_Nie_P_String = EdittableROB_KASTRA_WskWNP_Tak_Nie_P.Text;
            parentTask.executionControl.PreviousControl = EdittableROB_KASTRA_WskWNP_Tak_Nie_P;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// WskModOpis's Enter handler records it on executionControl.
        /// </summary>
        private void EdittableROB_KASTRA_WskModOpis_Tak_Nie_P_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// WskModOpis is the last flag handler; its write and flow steps match the other flags.
        /// </summary>
        private void EdittableROB_KASTRA_WskModOpis_Tak_Nie_P_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableROB_KASTRA_WskModOpis_Tak_Nie_P.Enabled && !EdittableROB_KASTRA_WskModOpis_Tak_Nie_P.ReadOnly && EdittableROB_KASTRA_WskModOpis_Tak_Nie_P.IsUserModified)
                parentTask.tableROB_KASTRA.WskModOpis.Tak_Nie_P_String = EdittableROB_KASTRA_WskModOpis_Tak_Nie_P.Text;
            parentTask.executionControl.PreviousControl = EdittableROB_KASTRA_WskModOpis_Tak_Nie_P;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Entering DzZakup marks the date editor as current.
        /// </summary>
        private void EdittableROB_KASTRA_DzZakup_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// DzZakup's Value is assigned to the record property itself, with no member between,
        /// mirroring how InitializeData reads it.
        /// </summary>
        private void EdittableROB_KASTRA_DzZakup_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableROB_KASTRA_DzZakup.Enabled && !EdittableROB_KASTRA_DzZakup.ReadOnly && EdittableROB_KASTRA_DzZakup.IsUserModified)
                parentTask.tableROB_KASTRA.DzZakup = EdittableROB_KASTRA_DzZakup.Value;
            parentTask.executionControl.PreviousControl = EdittableROB_KASTRA_DzZakup;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// DzPrzych becomes CurrentControl on Enter.
        /// </summary>
        private void EdittableROB_KASTRA_DzPrzych_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// DzPrzych writes the editor's Value straight to the record's date property after a user
        /// edit.
        /// </summary>
        private void EdittableROB_KASTRA_DzPrzych_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableROB_KASTRA_DzPrzych.Enabled && !EdittableROB_KASTRA_DzPrzych.ReadOnly && EdittableROB_KASTRA_DzPrzych.IsUserModified)
                parentTask.tableROB_KASTRA.DzPrzych = EdittableROB_KASTRA_DzPrzych.Value;
            parentTask.executionControl.PreviousControl = EdittableROB_KASTRA_DzPrzych;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Entering DzRozch updates the current control.
        /// </summary>
        private void EdittableROB_KASTRA_DzRozch_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// DzRozch follows the date pattern: a direct Value assignment under the guard, then the
        /// flow.
        /// </summary>
        private void EdittableROB_KASTRA_DzRozch_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableROB_KASTRA_DzRozch.Enabled && !EdittableROB_KASTRA_DzRozch.ReadOnly && EdittableROB_KASTRA_DzRozch.IsUserModified)
                parentTask.tableROB_KASTRA.DzRozch = EdittableROB_KASTRA_DzRozch.Value;
            parentTask.executionControl.PreviousControl = EdittableROB_KASTRA_DzRozch;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Marks DzEkspl as current when it gets focus.
        /// </summary>
        private void EdittableROB_KASTRA_DzEkspl_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// DzEkspl is the last handler in the row; like every Validated handler, it ends by passing
        /// the task, the editor left and ActiveControl to ExecuteFlow.
        /// </summary>
        private void EdittableROB_KASTRA_DzEkspl_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableROB_KASTRA_DzEkspl.Enabled && !EdittableROB_KASTRA_DzEkspl.ReadOnly && EdittableROB_KASTRA_DzEkspl.IsUserModified)
                parentTask.tableROB_KASTRA.DzEkspl = EdittableROB_KASTRA_DzEkspl.Value;
            parentTask.executionControl.PreviousControl = EdittableROB_KASTRA_DzEkspl;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }
    }
}
