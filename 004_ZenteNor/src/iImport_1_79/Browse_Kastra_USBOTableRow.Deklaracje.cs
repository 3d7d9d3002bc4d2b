/*
 * Holds one grid row of the Kastra_USBO browse: an editor per field of the form's record
 * tableKastra_USBO, 102 border labels, and the handlers that link them to Browse_Kastra_USBO. The
 * form is reached only as Table.parentTask, so Table must be set before any handler runs. Each
 * editor's Enter handler makes that editor the execution control's CurrentControl. Its Validated
 * handler copies a change into the matching record field, records the editor as PreviousControl
 * and passes the focus move to ExecuteFlow. SelectRow switches every border label between a single
 * line and 3D, and entering the row asks the table to initialize its record while dbInit is false.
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
    /// The declaring part of the grid row Browse_Kastra_USBOTableRow, which none of its pieces holds: what its pieces use but do not declare or write (its editors and border labels as its InitializeComponent pieces create them, its place in the grid, the data loading and selection of the row, the handlers its pieces hook up),
    /// written as the folder's other grid rows are.
    /// </summary>
    public partial class Browse_Kastra_USBOTableRow : UserControl
    {
        /// <summary>
        /// InitializeComponent is the constructor's only step; SelectRow and every handler below
        /// dereference the label and editor fields, so they rely on it having assigned them.
        /// </summary>
        public Browse_Kastra_USBOTableRow() : base()
        {
            InitializeComponent();
        }

        /// <summary> The number of the row in the table </summary>
        public int RowNumber;

        /// <summary>
        /// Backing store of Table, null until it is assigned; every handler reaches the form
        /// through it.
        /// </summary>
        private Browse_Kastra_USBOTable parentTable;

        /// <summary>
        /// A plain get and set with no check. The owning table has to be assigned before the row is
        /// entered or any editor is validated, because parentTask reads Table.parentTask directly.
        /// </summary>
        public virtual Browse_Kastra_USBOTable Table
        {
            get { return parentTable; }
            set { parentTable = value; }
        }

        /// <summary>
        /// Read through Table on every use rather than stored, so assigning a different Table moves
        /// all handlers to that table's form at once.
        /// </summary>
        private Browse_Kastra_USBO parentTask
        {
            get { return this.Table.parentTask; }
        }

        /// <summary>
        /// Top, Bottom and 201 to 300 make 102 border labels. SelectRow sets every one of them in
        /// both of its branches, so a label added to the row has to be added there twice.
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
        /// <summary>
        /// The editor kind follows the record field it feeds: a NumberEditor's Value goes in as a
        /// number (through an (int) cast for the integer fields), a TextEditor's Text as a string,
        /// and a DateEditor's Value as a date. The Validated handlers below do the copying into
        /// parentTask.tableKastra_USBO.
        /// </summary>
        public NumberEditor EdittableKastra_USBO_Rok_Rok;
        public NumberEditor EdittableKastra_USBO_Miesiac_Miesiac;
        public NumberEditor EdittableKastra_USBO_KRST_KRST;
        public TextEditor EdittableKastra_USBO_DSP_DSP;
        public TextEditor EdittableKastra_USBO_SyRodzWNP_SySlownik;
        public TextEditor EdittableKastra_USBO_NrInw_S_Indeks;
        public TextEditor EdittableKastra_USBO_Nazwa_NZ_asortymentu;
        public NumberEditor EdittableKastra_USBO_SyZak_SY_zakladu_Z;
        public NumberEditor EdittableKastra_USBO_SyStan_Konto_anal_;
        public NumberEditor EdittableKastra_USBO_SyMod_Konto_anal_;
        public TextEditor EdittableKastra_USBO_LiczUmAm_S_Wsk_nalicz_amort_;
        public TextEditor EdittableKastra_USBO_RachBilPod_S_Amort_podat_bilan_;
        public TextEditor EdittableKastra_USBO_MetodaBil_S_Metoda_amortyzacji;
        public TextEditor EdittableKastra_USBO_MetodaPod_S_Metoda_amortyzacji;
        public TextEditor EdittableKastra_USBO_StopaUstBil_Tak_Nie_P;
        public TextEditor EdittableKastra_USBO_StopaUstPod_Tak_Nie_P;
        public NumberEditor EdittableKastra_USBO_StopaBil_S_Procent;
        public NumberEditor EdittableKastra_USBO_StopaPod_S_Procent;
        public NumberEditor EdittableKastra_USBO_WspPodwBil_S_Wspolczynnik_podw_;
        public NumberEditor EdittableKastra_USBO_WspPodwPod_S_Wspolczynnik_podw_;
        public NumberEditor EdittableKastra_USBO_WspSkupNskup_S_Procent;
        public TextEditor EdittableKastra_USBO_BlokadaBil_Tak_Nie_P;
        public TextEditor EdittableKastra_USBO_BlokadaPod_Tak_Nie_P;
        public TextEditor EdittableKastra_USBO_Sezon_Tak_Nie_P;
        public NumberEditor EdittableKastra_USBO_OdpisBil_S_Kwota;
        public NumberEditor EdittableKastra_USBO_OdpisPod_S_Kwota;
        public NumberEditor EdittableKastra_USBO_WPBORR_S_Kwota;
        public NumberEditor EdittableKastra_USBO_WPPrzychRR_S_Kwota;
        public NumberEditor EdittableKastra_USBO_WPRozOgRR_S_Kwota;
        public NumberEditor EdittableKastra_USBO_WPRozCzRR_S_Kwota;
        public NumberEditor EdittableKastra_USBO_WPBrutto_S_Kwota;
        public NumberEditor EdittableKastra_USBO_UmBORR_S_Kwota;
        public NumberEditor EdittableKastra_USBO_UmPrzychRR_S_Kwota;
        public NumberEditor EdittableKastra_USBO_UmRozOgRR_S_Kwota;
        public NumberEditor EdittableKastra_USBO_UmRozCzRR_S_Kwota;
        public NumberEditor EdittableKastra_USBO_UmBiezRR_S_Kwota;
        public NumberEditor EdittableKastra_USBO_UmKorRR_S_Kwota;
        public NumberEditor EdittableKastra_USBO_UmNarast_S_Kwota;
        public NumberEditor EdittableKastra_USBO_WPBOMM_S_Kwota;
        public NumberEditor EdittableKastra_USBO_WPPrzychMM_S_Kwota;
        public NumberEditor EdittableKastra_USBO_WPRozOgMM_S_Kwota;
        public NumberEditor EdittableKastra_USBO_WPRozCzMM_S_Kwota;
        public NumberEditor EdittableKastra_USBO_UmBOMM_S_Kwota;
        public NumberEditor EdittableKastra_USBO_UmPrzychMM_S_Kwota;
        public NumberEditor EdittableKastra_USBO_UmRozOgMM_S_Kwota;
        public NumberEditor EdittableKastra_USBO_UmRozCzMM_S_Kwota;
        public NumberEditor EdittableKastra_USBO_UmBiezMM_S_Kwota;
        public NumberEditor EdittableKastra_USBO_UmKorMM_S_Kwota;
        public NumberEditor EdittableKastra_USBO_AmBilBORR_S_Kwota;
        public NumberEditor EdittableKastra_USBO_AmBilBiezRR_S_Kwota;
        public NumberEditor EdittableKastra_USBO_AmBilKorRR_S_Kwota;
        public NumberEditor EdittableKastra_USBO_AmBilRozCzRR_S_Kwota;
        public NumberEditor EdittableKastra_USBO_AmPodBORR_S_Kwota;
        public NumberEditor EdittableKastra_USBO_AmPodBiezRR_S_Kwota;
        public NumberEditor EdittableKastra_USBO_AmPodKorRR_S_Kwota;
        public NumberEditor EdittableKastra_USBO_AmPodRozCzRR_S_Kwota;
        public NumberEditor EdittableKastra_USBO_AmBilBOMM_S_Kwota;
        public NumberEditor EdittableKastra_USBO_AmBilBiezMM_S_Kwota;
        public NumberEditor EdittableKastra_USBO_AmBilKorMM_S_Kwota;
        public NumberEditor EdittableKastra_USBO_AmBilRozCzMM_S_Kwota;
        public NumberEditor EdittableKastra_USBO_AmPodBOMM_S_Kwota;
        public NumberEditor EdittableKastra_USBO_AmPodBiezMM_S_Kwota;
        public NumberEditor EdittableKastra_USBO_AmPodKorMM_S_Kwota;
        public NumberEditor EdittableKastra_USBO_AmPodRozCzMM_S_Kwota;
        public NumberEditor EdittableKastra_USBO_AmNKUPRR_S_Kwota;
        public NumberEditor EdittableKastra_USBO_AmNKUPMM_S_Kwota;
        public NumberEditor EdittableKastra_USBO_AmBilNarast_S_Kwota;
        public NumberEditor EdittableKastra_USBO_AmPodNarast_S_Kwota;
        public NumberEditor EdittableKastra_USBO_DotacNKUPNarast_S_Kwota;
        public NumberEditor EdittableKastra_USBO_DotacNKUPRR_S_Kwota;
        public NumberEditor EdittableKastra_USBO_DotacNKUPMM_S_Kwota;
        public NumberEditor EdittableKastra_USBO_DotacNRozCzRR_S_Kwota;
        public NumberEditor EdittableKastra_USBO_DotacNRozCzMM_S_Kwota;
        public NumberEditor EdittableKastra_USBO_UlgaInwNarast_S_Kwota;
        public NumberEditor EdittableKastra_USBO_UlgaInwRR_S_Kwota;
        public NumberEditor EdittableKastra_USBO_UlgaInwMM_S_Kwota;
        public NumberEditor EdittableKastra_USBO_UlgaInwRozCzRR_S_Kwota;
        public NumberEditor EdittableKastra_USBO_UlgaInwRozCzMM_S_Kwota;
        public TextEditor EdittableKastra_USBO_SyRoMaj_SySlownik;
        public TextEditor EdittableKastra_USBO_SyGrRoMaj_SySlownik;
        public TextEditor EdittableKastra_USBO_SyGoWy_SySlownik;
        public TextEditor EdittableKastra_USBO_SyRodzDz_SySlownik;
        public TextEditor EdittableKastra_USBO_SumaIloCzSkl_SySlownik;
        public TextEditor EdittableKastra_USBO_SyGrWNP_SySlownik;
        public NumberEditor EdittableKastra_USBO_SyDost_Konto_anal_;
        public TextEditor EdittableKastra_USBO_SyDotacji_SySlownik;
        public TextEditor EdittableKastra_USBO_WskRozchCa_Tak_Nie_P;
        public TextEditor EdittableKastra_USBO_WskPrzerzutu_Tak_Nie_P;
        public TextEditor EdittableKastra_USBO_WskLaczenia_Tak_Nie_P;
        public TextEditor EdittableKastra_USBO_WskPodzialu_Tak_Nie_P;
        public TextEditor EdittableKastra_USBO_WspPrzeceny_Tak_Nie_P;
        public TextEditor EdittableKastra_USBO_WskZmianKRST_Tak_Nie_P;
        public TextEditor EdittableKastra_USBO_WskModerniz_Tak_Nie_P;
        public TextEditor EdittableKastra_USBO_WskDokOper_Tak_Nie_P;
        public TextEditor EdittableKastra_USBO_WskWNP_Tak_Nie_P;
        public TextEditor EdittableKastra_USBO_WskModOpis_Tak_Nie_P;
        public DateEditor EdittableKastra_USBO_DzZakup_Data;
        public DateEditor EdittableKastra_USBO_DzPrzych_Data;
        public DateEditor EdittableKastra_USBO_DzRozch_Data;
        public DateEditor EdittableKastra_USBO_DzEkspl_Data;
        /// <summary>
        /// The second run of border labels, 224 to 300, is declared after the editors yet switched
        /// together with 201 to 223 in SelectRow.
        /// </summary>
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

        /// <summary>Draws the row's border labels as the selected row (single line) or not (3D).</summary>
        public virtual void SelectRow(bool selected)
        {
            // Only a selected row whose form already contains focus is made visible and focused. A
            // row selected while focus is elsewhere only gets new borders, and deselecting never
            // changes Visible or focus.
            if (selected)
            {
                if (this.parentTask.ContainsFocus)
                {
                    // Visible comes before Runtime.Focus, since a hidden WinForms control cannot
                    // take focus.
                    this.Visible = true;
                    Runtime.Focus(this);
                }
                // From here every label gets FixedSingle; selecting and then deselecting returns
                // all 102 to Fixed3D, because no label is left out of either branch.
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
                // The same 102 labels in the same order go back to Fixed3D; the row's visibility
                // and focus stay as they were.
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
        /// Stores sender, the control being entered, as CurrentControl, then asks
        /// HasControlChanged; SetStatusMessage is called with an empty string only when that answer
        /// is true.
        /// </summary>
        private void EdittableKastra_USBO_UlgaInwRR_S_Kwota_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// Copies the editor into UlgaInwRR.S_Kwota of the record that
        /// Browse_Kastra_USBO.RowLoadData filled, then runs the flow; the Validated handlers below
        /// follow the same three steps for their own fields.
        /// </summary>
        private void EdittableKastra_USBO_UlgaInwRR_S_Kwota_Validated(object sender, EventArgs e)
        {
            // All four tests must pass for a write: BindControls, Enabled, not ReadOnly, and
            // IsUserModified. The && stops at the first false, so with BindControls false no
            // editor property is read; with all four true, S_Kwota takes Value with no cast.
            if (parentTask.executionControl.BindControls && EdittableKastra_USBO_UlgaInwRR_S_Kwota.Enabled && !EdittableKastra_USBO_UlgaInwRR_S_Kwota.ReadOnly && EdittableKastra_USBO_UlgaInwRR_S_Kwota.IsUserModified)
                parentTask.tableKastra_USBO.UlgaInwRR.S_Kwota = EdittableKastra_USBO_UlgaInwRR_S_Kwota.Value;
            // The editor named here, not sender, becomes PreviousControl, and this happens before
            // CurrentControl moves on.
            parentTask.executionControl.PreviousControl = EdittableKastra_USBO_UlgaInwRR_S_Kwota;
            // ActiveControl is the row's control that now holds focus, so CurrentControl points
            // past this editor and replaces what the Enter handler stored.
            parentTask.executionControl.CurrentControl = ActiveControl;
            // Runs after the write, so the flow already sees the new S_Kwota; it receives the
            // form, the control left (sender) and the control now active.
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Same bookkeeping as on entering UlgaInwRR: CurrentControl becomes sender, while
        /// PreviousControl is left for a Validated handler to set.
        /// </summary>
        private void EdittableKastra_USBO_UlgaInwMM_S_Kwota_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// Writes only UlgaInwMM.S_Kwota, apart from UlgaInwRR: a change to one leaves the other as
        /// RowLoadData read it. The new amount then stays in the record until RowFinalize on the
        /// form saves it as the row is left.
        /// </summary>
        private void EdittableKastra_USBO_UlgaInwMM_S_Kwota_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableKastra_USBO_UlgaInwMM_S_Kwota.Enabled && !EdittableKastra_USBO_UlgaInwMM_S_Kwota.ReadOnly && EdittableKastra_USBO_UlgaInwMM_S_Kwota.IsUserModified)
                parentTask.tableKastra_USBO.UlgaInwMM.S_Kwota = EdittableKastra_USBO_UlgaInwMM_S_Kwota.Value;
            parentTask.executionControl.PreviousControl = EdittableKastra_USBO_UlgaInwMM_S_Kwota;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// The (Control) cast of sender would throw InvalidCastException if this method were hooked
        /// to an event source that is not a Control.
        /// </summary>
        private void EdittableKastra_USBO_UlgaInwRozCzRR_S_Kwota_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// Traced case: BindControls true, Enabled true, ReadOnly false, IsUserModified false.
        /// UlgaInwRozCzRR.S_Kwota is not touched, yet PreviousControl and CurrentControl are still
        /// updated and ExecuteFlow still runs.
        /// </summary>
        private void EdittableKastra_USBO_UlgaInwRozCzRR_S_Kwota_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableKastra_USBO_UlgaInwRozCzRR_S_Kwota.Enabled && !EdittableKastra_USBO_UlgaInwRozCzRR_S_Kwota.ReadOnly && EdittableKastra_USBO_UlgaInwRozCzRR_S_Kwota.IsUserModified)
                parentTask.tableKastra_USBO.UlgaInwRozCzRR.S_Kwota = EdittableKastra_USBO_UlgaInwRozCzRR_S_Kwota.Value;
            parentTask.executionControl.PreviousControl = EdittableKastra_USBO_UlgaInwRozCzRR_S_Kwota;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Touches no record field: only the execution control's CurrentControl and, when a change
        /// is reported, the status message are affected.
        /// </summary>
        private void EdittableKastra_USBO_UlgaInwRozCzMM_S_Kwota_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// UlgaInwRozCzMM.S_Kwota receives Value as the editor holds it, e.g. 1250.50 stays
        /// 1250.50; this handler does no rounding or range check of its own.
        /// </summary>
        private void EdittableKastra_USBO_UlgaInwRozCzMM_S_Kwota_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableKastra_USBO_UlgaInwRozCzMM_S_Kwota.Enabled && !EdittableKastra_USBO_UlgaInwRozCzMM_S_Kwota.ReadOnly && EdittableKastra_USBO_UlgaInwRozCzMM_S_Kwota.IsUserModified)
                parentTask.tableKastra_USBO.UlgaInwRozCzMM.S_Kwota = EdittableKastra_USBO_UlgaInwRozCzMM_S_Kwota.Value;
            parentTask.executionControl.PreviousControl = EdittableKastra_USBO_UlgaInwRozCzMM_S_Kwota;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// HasControlChanged is asked only after CurrentControl has been set, so it already sees
        /// the SyRoMaj editor as current.
        /// </summary>
        private void EdittableKastra_USBO_SyRoMaj_SySlownik_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// A TextEditor: its Text, not a Value, goes into SyRoMaj.SySlownik, so the characters in
        /// the box are stored as they stand, with no conversion in this handler.
        /// </summary>
        private void EdittableKastra_USBO_SyRoMaj_SySlownik_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableKastra_USBO_SyRoMaj_SySlownik.Enabled && !EdittableKastra_USBO_SyRoMaj_SySlownik.ReadOnly && EdittableKastra_USBO_SyRoMaj_SySlownik.IsUserModified)
                parentTask.tableKastra_USBO.SyRoMaj.SySlownik = EdittableKastra_USBO_SyRoMaj_SySlownik.Text;
            parentTask.executionControl.PreviousControl = EdittableKastra_USBO_SyRoMaj_SySlownik;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Reached through parentTask, so the Table property must already point at the owning table
        /// when focus arrives here.
        /// </summary>
        private void EdittableKastra_USBO_SyGrRoMaj_SySlownik_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// Only SyGrRoMaj.SySlownik can change here; SyRoMaj, which has its own editor and handler,
        /// is neither read nor compared.
        /// </summary>
        private void EdittableKastra_USBO_SyGrRoMaj_SySlownik_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableKastra_USBO_SyGrRoMaj_SySlownik.Enabled && !EdittableKastra_USBO_SyGrRoMaj_SySlownik.ReadOnly && EdittableKastra_USBO_SyGrRoMaj_SySlownik.IsUserModified)
                parentTask.tableKastra_USBO.SyGrRoMaj.SySlownik = EdittableKastra_USBO_SyGrRoMaj_SySlownik.Text;
            parentTask.executionControl.PreviousControl = EdittableKastra_USBO_SyGrRoMaj_SySlownik;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Each entry re-runs HasControlChanged; whether the status call follows depends only on
        /// its answer, not on anything in this editor.
        /// </summary>
        private void EdittableKastra_USBO_SyGoWy_SySlownik_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// A read-only SyGoWy editor still moves PreviousControl and CurrentControl and still calls
        /// ExecuteFlow, but its Text never reaches SyGoWy.SySlownik.
        /// </summary>
        private void EdittableKastra_USBO_SyGoWy_SySlownik_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableKastra_USBO_SyGoWy_SySlownik.Enabled && !EdittableKastra_USBO_SyGoWy_SySlownik.ReadOnly && EdittableKastra_USBO_SyGoWy_SySlownik.IsUserModified)
                parentTask.tableKastra_USBO.SyGoWy.SySlownik = EdittableKastra_USBO_SyGoWy_SySlownik.Text;
            parentTask.executionControl.PreviousControl = EdittableKastra_USBO_SyGoWy_SySlownik;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// CurrentControl comes from sender rather than from a named field, so this method does not
        /// depend on which editor it is hooked to.
        /// </summary>
        private void EdittableKastra_USBO_SyRodzDz_SySlownik_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// The Text is copied into SyRodzDz.SySlownik before ExecuteFlow, so the flow reads the new
        /// text rather than the loaded one.
        /// </summary>
        private void EdittableKastra_USBO_SyRodzDz_SySlownik_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableKastra_USBO_SyRodzDz_SySlownik.Enabled && !EdittableKastra_USBO_SyRodzDz_SySlownik.ReadOnly && EdittableKastra_USBO_SyRodzDz_SySlownik.IsUserModified)
                parentTask.tableKastra_USBO.SyRodzDz.SySlownik = EdittableKastra_USBO_SyRodzDz_SySlownik.Text;
            parentTask.executionControl.PreviousControl = EdittableKastra_USBO_SyRodzDz_SySlownik;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Nothing here is specific to SumaIloCzSkl; the same two steps run on entering every
        /// editor of the row.
        /// </summary>
        private void EdittableKastra_USBO_SumaIloCzSkl_SySlownik_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// SumaIloCzSkl is edited as text, and the Text lands in the SySlownik member of that
        /// record field, the same member that the other SySlownik editors fill in their own fields.
        /// </summary>
        private void EdittableKastra_USBO_SumaIloCzSkl_SySlownik_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableKastra_USBO_SumaIloCzSkl_SySlownik.Enabled && !EdittableKastra_USBO_SumaIloCzSkl_SySlownik.ReadOnly && EdittableKastra_USBO_SumaIloCzSkl_SySlownik.IsUserModified)
                parentTask.tableKastra_USBO.SumaIloCzSkl.SySlownik = EdittableKastra_USBO_SumaIloCzSkl_SySlownik.Text;
            parentTask.executionControl.PreviousControl = EdittableKastra_USBO_SumaIloCzSkl_SySlownik;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Only CurrentControl is written; the last PreviousControl stays until some Validated
        /// handler replaces it.
        /// </summary>
        private void EdittableKastra_USBO_SyGrWNP_SySlownik_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// A disabled SyGrWNP editor skips the copy into SyGrWNP.SySlownik; ExecuteFlow still runs,
        /// with this editor recorded as PreviousControl.
        /// </summary>
        private void EdittableKastra_USBO_SyGrWNP_SySlownik_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableKastra_USBO_SyGrWNP_SySlownik.Enabled && !EdittableKastra_USBO_SyGrWNP_SySlownik.ReadOnly && EdittableKastra_USBO_SyGrWNP_SySlownik.IsUserModified)
                parentTask.tableKastra_USBO.SyGrWNP.SySlownik = EdittableKastra_USBO_SyGrWNP_SySlownik.Text;
            parentTask.executionControl.PreviousControl = EdittableKastra_USBO_SyGrWNP_SySlownik;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Makes the SyDost editor CurrentControl until the next Enter or Validated handler of the
        /// row overwrites it.
        /// </summary>
        private void EdittableKastra_USBO_SyDost_Konto_anal__Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// SyDost.Konto_anal_ takes an integer, so Value goes through an (int) cast. If Value is of
        /// a fractional number type, C# drops the fraction toward zero, so 12.9 is stored as 12 and
        /// -12.9 as -12.
        /// </summary>
        private void EdittableKastra_USBO_SyDost_Konto_anal__Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableKastra_USBO_SyDost_Konto_anal_.Enabled && !EdittableKastra_USBO_SyDost_Konto_anal_.ReadOnly && EdittableKastra_USBO_SyDost_Konto_anal_.IsUserModified)
                parentTask.tableKastra_USBO.SyDost.Konto_anal_ = (int)EdittableKastra_USBO_SyDost_Konto_anal_.Value;
            parentTask.executionControl.PreviousControl = EdittableKastra_USBO_SyDost_Konto_anal_;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// The status message is reached through FormStack.Stack rather than through this row's
        /// form.
        /// </summary>
        private void EdittableKastra_USBO_SyDotacji_SySlownik_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// SyDotacji.SySlownik gets the editor's Text only when all four guard tests pass; after
        /// BindControls, the remaining three are read from this editor alone.
        /// </summary>
        private void EdittableKastra_USBO_SyDotacji_SySlownik_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableKastra_USBO_SyDotacji_SySlownik.Enabled && !EdittableKastra_USBO_SyDotacji_SySlownik.ReadOnly && EdittableKastra_USBO_SyDotacji_SySlownik.IsUserModified)
                parentTask.tableKastra_USBO.SyDotacji.SySlownik = EdittableKastra_USBO_SyDotacji_SySlownik.Text;
            parentTask.executionControl.PreviousControl = EdittableKastra_USBO_SyDotacji_SySlownik;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Entering WskRozchCa's editor: sender becomes CurrentControl, then the changed-control
        /// check decides whether SetStatusMessage runs.
        /// </summary>
        private void EdittableKastra_USBO_WskRozchCa_Tak_Nie_P_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// The text goes through Tak_Nie_P_String, a member that accepts the Text string directly,
        /// so nothing is parsed or converted in this handler before it reaches WskRozchCa.
        /// </summary>
        private void EdittableKastra_USBO_WskRozchCa_Tak_Nie_P_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableKastra_USBO_WskRozchCa_Tak_Nie_P.Enabled && !EdittableKastra_USBO_WskRozchCa_Tak_Nie_P.ReadOnly && EdittableKastra_USBO_WskRozchCa_Tak_Nie_P.IsUserModified)
                parentTask.tableKastra_USBO.WskRozchCa.Tak_Nie_P_String = EdittableKastra_USBO_WskRozchCa_Tak_Nie_P.Text;
            parentTask.executionControl.PreviousControl = EdittableKastra_USBO_WskRozchCa_Tak_Nie_P;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Same two steps as every Enter handler of the row: record sender, then test
        /// HasControlChanged.
        /// </summary>
        private void EdittableKastra_USBO_WskPrzerzutu_Tak_Nie_P_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// WskPrzerzutu.Tak_Nie_P_String is written before PreviousControl is set, and
        /// PreviousControl before CurrentControl, so the flow is handed both the edited value and
        /// the full focus move.
        /// </summary>
        private void EdittableKastra_USBO_WskPrzerzutu_Tak_Nie_P_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableKastra_USBO_WskPrzerzutu_Tak_Nie_P.Enabled && !EdittableKastra_USBO_WskPrzerzutu_Tak_Nie_P.ReadOnly && EdittableKastra_USBO_WskPrzerzutu_Tak_Nie_P.IsUserModified)
                parentTask.tableKastra_USBO.WskPrzerzutu.Tak_Nie_P_String = EdittableKastra_USBO_WskPrzerzutu_Tak_Nie_P.Text;
            parentTask.executionControl.PreviousControl = EdittableKastra_USBO_WskPrzerzutu_Tak_Nie_P;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// No value is read from the editor on entry; the record keeps whatever it held.
        /// </summary>
        private void EdittableKastra_USBO_WskLaczenia_Tak_Nie_P_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// Traced case: BindControls false. WskLaczenia.Tak_Nie_P_String is left as it was, and
        /// because &amp;&amp; stops at the first false, the editor's Enabled, ReadOnly and
        /// IsUserModified are not even read; the flow call still runs.
        /// </summary>
        private void EdittableKastra_USBO_WskLaczenia_Tak_Nie_P_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableKastra_USBO_WskLaczenia_Tak_Nie_P.Enabled && !EdittableKastra_USBO_WskLaczenia_Tak_Nie_P.ReadOnly && EdittableKastra_USBO_WskLaczenia_Tak_Nie_P.IsUserModified)
                parentTask.tableKastra_USBO.WskLaczenia.Tak_Nie_P_String = EdittableKastra_USBO_WskLaczenia_Tak_Nie_P.Text;
            parentTask.executionControl.PreviousControl = EdittableKastra_USBO_WskLaczenia_Tak_Nie_P;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// The cast of sender to Control is the only conversion; nothing else is checked on entry.
        /// </summary>
        private void EdittableKastra_USBO_WskPodzialu_Tak_Nie_P_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// WskPodzialu.Tak_Nie_P_String receives the Text only; the other Wsk fields of the record
        /// keep their values.
        /// </summary>
        private void EdittableKastra_USBO_WskPodzialu_Tak_Nie_P_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableKastra_USBO_WskPodzialu_Tak_Nie_P.Enabled && !EdittableKastra_USBO_WskPodzialu_Tak_Nie_P.ReadOnly && EdittableKastra_USBO_WskPodzialu_Tak_Nie_P.IsUserModified)
                parentTask.tableKastra_USBO.WskPodzialu.Tak_Nie_P_String = EdittableKastra_USBO_WskPodzialu_Tak_Nie_P.Text;
            parentTask.executionControl.PreviousControl = EdittableKastra_USBO_WskPodzialu_Tak_Nie_P;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Entering WspPrzeceny's editor sets CurrentControl; leaving it through Validated sets it
        /// again, this time to ActiveControl.
        /// </summary>
        private void EdittableKastra_USBO_WspPrzeceny_Tak_Nie_P_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// WspPrzeceny is edited like the Wsk flags: its Text goes into Tak_Nie_P_String rather
        /// than a numeric member, so nothing is parsed in this handler.
        /// </summary>
        private void EdittableKastra_USBO_WspPrzeceny_Tak_Nie_P_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableKastra_USBO_WspPrzeceny_Tak_Nie_P.Enabled && !EdittableKastra_USBO_WspPrzeceny_Tak_Nie_P.ReadOnly && EdittableKastra_USBO_WspPrzeceny_Tak_Nie_P.IsUserModified)
                parentTask.tableKastra_USBO.WspPrzeceny.Tak_Nie_P_String = EdittableKastra_USBO_WspPrzeceny_Tak_Nie_P.Text;
            parentTask.executionControl.PreviousControl = EdittableKastra_USBO_WspPrzeceny_Tak_Nie_P;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Records the entered editor for the execution control; the record stays as RowLoadData or
        /// earlier edits left it.
        /// </summary>
        private void EdittableKastra_USBO_WskZmianKRST_Tak_Nie_P_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// WskZmianKRST.Tak_Nie_P_String changes only when IsUserModified is true on an enabled,
        /// writable editor while BindControls is on; leaving the editor without any write still
        /// triggers ExecuteFlow.
        /// </summary>
        private void EdittableKastra_USBO_WskZmianKRST_Tak_Nie_P_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableKastra_USBO_WskZmianKRST_Tak_Nie_P.Enabled && !EdittableKastra_USBO_WskZmianKRST_Tak_Nie_P.ReadOnly && EdittableKastra_USBO_WskZmianKRST_Tak_Nie_P.IsUserModified)
                parentTask.tableKastra_USBO.WskZmianKRST.Tak_Nie_P_String = EdittableKastra_USBO_WskZmianKRST_Tak_Nie_P.Text;
            parentTask.executionControl.PreviousControl = EdittableKastra_USBO_WskZmianKRST_Tak_Nie_P;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// As on every editor of this row, CurrentControl is taken from sender, and the Validated
        /// handler later overwrites it.
        /// </summary>
        private void EdittableKastra_USBO_WskModerniz_Tak_Nie_P_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// The order is write, then PreviousControl, then CurrentControl, then ExecuteFlow; the
        /// flow call is always last, so WskModerniz's new text is in the record before it runs.
        /// </summary>
        private void EdittableKastra_USBO_WskModerniz_Tak_Nie_P_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableKastra_USBO_WskModerniz_Tak_Nie_P.Enabled && !EdittableKastra_USBO_WskModerniz_Tak_Nie_P.ReadOnly && EdittableKastra_USBO_WskModerniz_Tak_Nie_P.IsUserModified)
                parentTask.tableKastra_USBO.WskModerniz.Tak_Nie_P_String = EdittableKastra_USBO_WskModerniz_Tak_Nie_P.Text;
            parentTask.executionControl.PreviousControl = EdittableKastra_USBO_WskModerniz_Tak_Nie_P;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Nothing is written to the record on entry; a later Validated decides whether WskDokOper
        /// changes.
        /// </summary>
        private void EdittableKastra_USBO_WskDokOper_Tak_Nie_P_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// PreviousControl is set to this WskDokOper editor whatever the guard decided, so the flow
        /// always learns which control was left.
        /// </summary>
        private void EdittableKastra_USBO_WskDokOper_Tak_Nie_P_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableKastra_USBO_WskDokOper_Tak_Nie_P.Enabled && !EdittableKastra_USBO_WskDokOper_Tak_Nie_P.ReadOnly && EdittableKastra_USBO_WskDokOper_Tak_Nie_P.IsUserModified)
                parentTask.tableKastra_USBO.WskDokOper.Tak_Nie_P_String = EdittableKastra_USBO_WskDokOper_Tak_Nie_P.Text;
            parentTask.executionControl.PreviousControl = EdittableKastra_USBO_WskDokOper_Tak_Nie_P;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// The status call depends on HasControlChanged, which is asked after the new
        /// CurrentControl is in place.
        /// </summary>
        private void EdittableKastra_USBO_WskWNP_Tak_Nie_P_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// WskWNP.Tak_Nie_P_String gets the Text as it stands; this handler does no trimming and no
        /// check of allowed values.
        /// </summary>
        private void EdittableKastra_USBO_WskWNP_Tak_Nie_P_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableKastra_USBO_WskWNP_Tak_Nie_P.Enabled && !EdittableKastra_USBO_WskWNP_Tak_Nie_P.ReadOnly && EdittableKastra_USBO_WskWNP_Tak_Nie_P.IsUserModified)
                parentTask.tableKastra_USBO.WskWNP.Tak_Nie_P_String = EdittableKastra_USBO_WskWNP_Tak_Nie_P.Text;
            parentTask.executionControl.PreviousControl = EdittableKastra_USBO_WskWNP_Tak_Nie_P;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Entering WskModOpis's editor: the execution control learns of it through sender, before
        /// HasControlChanged is asked.
        /// </summary>
        private void EdittableKastra_USBO_WskModOpis_Tak_Nie_P_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// WskModOpis is the last of the Wsk text flags here; like the others, its Text reaches
        /// Tak_Nie_P_String only after passing all four guard tests.
        /// </summary>
        private void EdittableKastra_USBO_WskModOpis_Tak_Nie_P_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableKastra_USBO_WskModOpis_Tak_Nie_P.Enabled && !EdittableKastra_USBO_WskModOpis_Tak_Nie_P.ReadOnly && EdittableKastra_USBO_WskModOpis_Tak_Nie_P.IsUserModified)
                parentTask.tableKastra_USBO.WskModOpis.Tak_Nie_P_String = EdittableKastra_USBO_WskModOpis_Tak_Nie_P.Text;
            parentTask.executionControl.PreviousControl = EdittableKastra_USBO_WskModOpis_Tak_Nie_P;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Entering the DzZakup date editor runs the same bookkeeping as a text or number editor;
        /// the editor type plays no part here.
        /// </summary>
        private void EdittableKastra_USBO_DzZakup_Data_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// A DateEditor: its Value goes into DzZakup.Data with no cast, so the date is stored as
        /// the editor holds it.
        /// </summary>
        private void EdittableKastra_USBO_DzZakup_Data_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableKastra_USBO_DzZakup_Data.Enabled && !EdittableKastra_USBO_DzZakup_Data.ReadOnly && EdittableKastra_USBO_DzZakup_Data.IsUserModified)
                parentTask.tableKastra_USBO.DzZakup.Data = EdittableKastra_USBO_DzZakup_Data.Value;
            parentTask.executionControl.PreviousControl = EdittableKastra_USBO_DzZakup_Data;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Records sender as CurrentControl; the DzPrzych field is not read on entry.
        /// </summary>
        private void EdittableKastra_USBO_DzPrzych_Data_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// DzPrzych.Data changes independently of DzZakup, DzRozch and DzEkspl; each date has its
        /// own editor and its own handler.
        /// </summary>
        private void EdittableKastra_USBO_DzPrzych_Data_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableKastra_USBO_DzPrzych_Data.Enabled && !EdittableKastra_USBO_DzPrzych_Data.ReadOnly && EdittableKastra_USBO_DzPrzych_Data.IsUserModified)
                parentTask.tableKastra_USBO.DzPrzych.Data = EdittableKastra_USBO_DzPrzych_Data.Value;
            parentTask.executionControl.PreviousControl = EdittableKastra_USBO_DzPrzych_Data;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Sets CurrentControl to the DzRozch editor that raised Enter, then tests
        /// HasControlChanged.
        /// </summary>
        private void EdittableKastra_USBO_DzRozch_Data_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// DzRozch.Data is written only while BindControls is on; with it off, a date typed here
        /// stays in the editor and never reaches the record.
        /// </summary>
        private void EdittableKastra_USBO_DzRozch_Data_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableKastra_USBO_DzRozch_Data.Enabled && !EdittableKastra_USBO_DzRozch_Data.ReadOnly && EdittableKastra_USBO_DzRozch_Data.IsUserModified)
                parentTask.tableKastra_USBO.DzRozch.Data = EdittableKastra_USBO_DzRozch_Data.Value;
            parentTask.executionControl.PreviousControl = EdittableKastra_USBO_DzRozch_Data;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Same entry bookkeeping for DzEkspl; no date is converted on entry.
        /// </summary>
        private void EdittableKastra_USBO_DzEkspl_Data_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// DzEkspl.Data takes Value before ExecuteFlow, so the flow sees the new date; the record
        /// then carries it until RowFinalize saves it as the row is left.
        /// </summary>
        private void EdittableKastra_USBO_DzEkspl_Data_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableKastra_USBO_DzEkspl_Data.Enabled && !EdittableKastra_USBO_DzEkspl_Data.ReadOnly && EdittableKastra_USBO_DzEkspl_Data.IsUserModified)
                parentTask.tableKastra_USBO.DzEkspl.Data = EdittableKastra_USBO_DzEkspl_Data.Value;
            parentTask.executionControl.PreviousControl = EdittableKastra_USBO_DzEkspl_Data;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Makes the OdpisBil editor current; HasControlChanged is asked only after that.
        /// </summary>
        private void EdittableKastra_USBO_OdpisBil_S_Kwota_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// OdpisBil.S_Kwota is written without a cast and independently of OdpisPod: e.g. 300.00
        /// entered here leaves OdpisPod as it was loaded.
        /// </summary>
        private void EdittableKastra_USBO_OdpisBil_S_Kwota_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableKastra_USBO_OdpisBil_S_Kwota.Enabled && !EdittableKastra_USBO_OdpisBil_S_Kwota.ReadOnly && EdittableKastra_USBO_OdpisBil_S_Kwota.IsUserModified)
                parentTask.tableKastra_USBO.OdpisBil.S_Kwota = EdittableKastra_USBO_OdpisBil_S_Kwota.Value;
            parentTask.executionControl.PreviousControl = EdittableKastra_USBO_OdpisBil_S_Kwota;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Entering OdpisPod's editor updates CurrentControl only; OdpisBil's value plays no part.
        /// </summary>
        private void EdittableKastra_USBO_OdpisPod_S_Kwota_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// OdpisPod.S_Kwota takes Value only after passing the four guard tests; a read-only
        /// OdpisPod editor still runs ExecuteFlow on leaving.
        /// </summary>
        private void EdittableKastra_USBO_OdpisPod_S_Kwota_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableKastra_USBO_OdpisPod_S_Kwota.Enabled && !EdittableKastra_USBO_OdpisPod_S_Kwota.ReadOnly && EdittableKastra_USBO_OdpisPod_S_Kwota.IsUserModified)
                parentTask.tableKastra_USBO.OdpisPod.S_Kwota = EdittableKastra_USBO_OdpisPod_S_Kwota.Value;
            parentTask.executionControl.PreviousControl = EdittableKastra_USBO_OdpisPod_S_Kwota;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Sender becomes CurrentControl for WPBORR; PreviousControl still names the control
        /// validated before it.
        /// </summary>
        private void EdittableKastra_USBO_WPBORR_S_Kwota_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// WPBORR.S_Kwota gets Value unchanged, e.g. 10000 in the editor is 10000 in the record; no
        /// scaling happens here.
        /// </summary>
        private void EdittableKastra_USBO_WPBORR_S_Kwota_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableKastra_USBO_WPBORR_S_Kwota.Enabled && !EdittableKastra_USBO_WPBORR_S_Kwota.ReadOnly && EdittableKastra_USBO_WPBORR_S_Kwota.IsUserModified)
                parentTask.tableKastra_USBO.WPBORR.S_Kwota = EdittableKastra_USBO_WPBORR_S_Kwota.Value;
            parentTask.executionControl.PreviousControl = EdittableKastra_USBO_WPBORR_S_Kwota;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Entering WPPrzychRR's editor: CurrentControl is set first, then the HasControlChanged
        /// test and possibly SetStatusMessage run.
        /// </summary>
        private void EdittableKastra_USBO_WPPrzychRR_S_Kwota_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// WPPrzychRR.S_Kwota changes on its own; no other WP amount, such as WPBORR, is recomputed
        /// in this handler.
        /// </summary>
        private void EdittableKastra_USBO_WPPrzychRR_S_Kwota_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableKastra_USBO_WPPrzychRR_S_Kwota.Enabled && !EdittableKastra_USBO_WPPrzychRR_S_Kwota.ReadOnly && EdittableKastra_USBO_WPPrzychRR_S_Kwota.IsUserModified)
                parentTask.tableKastra_USBO.WPPrzychRR.S_Kwota = EdittableKastra_USBO_WPPrzychRR_S_Kwota.Value;
            parentTask.executionControl.PreviousControl = EdittableKastra_USBO_WPPrzychRR_S_Kwota;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Records the WPRozOgRR editor as current without reading its value.
        /// </summary>
        private void EdittableKastra_USBO_WPRozOgRR_S_Kwota_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// A disabled WPRozOgRR editor keeps WPRozOgRR.S_Kwota as loaded, but it still becomes
        /// PreviousControl before ExecuteFlow runs.
        /// </summary>
        private void EdittableKastra_USBO_WPRozOgRR_S_Kwota_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableKastra_USBO_WPRozOgRR_S_Kwota.Enabled && !EdittableKastra_USBO_WPRozOgRR_S_Kwota.ReadOnly && EdittableKastra_USBO_WPRozOgRR_S_Kwota.IsUserModified)
                parentTask.tableKastra_USBO.WPRozOgRR.S_Kwota = EdittableKastra_USBO_WPRozOgRR_S_Kwota.Value;
            parentTask.executionControl.PreviousControl = EdittableKastra_USBO_WPRozOgRR_S_Kwota;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// CurrentControl is set from sender; apart from the status check, this is all that entry
        /// does for WPRozCzRR.
        /// </summary>
        private void EdittableKastra_USBO_WPRozCzRR_S_Kwota_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// WPRozCzRR.S_Kwota is stored from Value; its counterpart WPRozCzMM has its own editor and
        /// is untouched here.
        /// </summary>
        private void EdittableKastra_USBO_WPRozCzRR_S_Kwota_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableKastra_USBO_WPRozCzRR_S_Kwota.Enabled && !EdittableKastra_USBO_WPRozCzRR_S_Kwota.ReadOnly && EdittableKastra_USBO_WPRozCzRR_S_Kwota.IsUserModified)
                parentTask.tableKastra_USBO.WPRozCzRR.S_Kwota = EdittableKastra_USBO_WPRozCzRR_S_Kwota.Value;
            parentTask.executionControl.PreviousControl = EdittableKastra_USBO_WPRozCzRR_S_Kwota;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Entering WPBrutto's editor only updates the execution control and, on a reported change,
        /// the status message.
        /// </summary>
        private void EdittableKastra_USBO_WPBrutto_S_Kwota_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// WPBrutto.S_Kwota is set straight from Value; this handler adds no sum of the other WP
        /// fields to it.
        /// </summary>
        private void EdittableKastra_USBO_WPBrutto_S_Kwota_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableKastra_USBO_WPBrutto_S_Kwota.Enabled && !EdittableKastra_USBO_WPBrutto_S_Kwota.ReadOnly && EdittableKastra_USBO_WPBrutto_S_Kwota.IsUserModified)
                parentTask.tableKastra_USBO.WPBrutto.S_Kwota = EdittableKastra_USBO_WPBrutto_S_Kwota.Value;
            parentTask.executionControl.PreviousControl = EdittableKastra_USBO_WPBrutto_S_Kwota;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Marks the UmBORR editor as CurrentControl; the status call depends on HasControlChanged
        /// alone.
        /// </summary>
        private void EdittableKastra_USBO_UmBORR_S_Kwota_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// UmBORR.S_Kwota takes Value with no cast, and only when BindControls is on, the editor is
        /// enabled and writable, and IsUserModified is true.
        /// </summary>
        private void EdittableKastra_USBO_UmBORR_S_Kwota_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableKastra_USBO_UmBORR_S_Kwota.Enabled && !EdittableKastra_USBO_UmBORR_S_Kwota.ReadOnly && EdittableKastra_USBO_UmBORR_S_Kwota.IsUserModified)
                parentTask.tableKastra_USBO.UmBORR.S_Kwota = EdittableKastra_USBO_UmBORR_S_Kwota.Value;
            parentTask.executionControl.PreviousControl = EdittableKastra_USBO_UmBORR_S_Kwota;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Entry for UmPrzychRR: sender is recorded as CurrentControl, then a change of control is
        /// tested.
        /// </summary>
        private void EdittableKastra_USBO_UmPrzychRR_S_Kwota_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// UmPrzychRR.S_Kwota is written before ExecuteFlow runs, so any flow step that reads it
        /// sees the edited amount.
        /// </summary>
        private void EdittableKastra_USBO_UmPrzychRR_S_Kwota_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableKastra_USBO_UmPrzychRR_S_Kwota.Enabled && !EdittableKastra_USBO_UmPrzychRR_S_Kwota.ReadOnly && EdittableKastra_USBO_UmPrzychRR_S_Kwota.IsUserModified)
                parentTask.tableKastra_USBO.UmPrzychRR.S_Kwota = EdittableKastra_USBO_UmPrzychRR_S_Kwota.Value;
            parentTask.executionControl.PreviousControl = EdittableKastra_USBO_UmPrzychRR_S_Kwota;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Same entry step for UmRozOgRR; its record value is not read here.
        /// </summary>
        private void EdittableKastra_USBO_UmRozOgRR_S_Kwota_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// UmRozOgRR.S_Kwota is stored from Value; a read-only editor still passes itself to the
        /// flow, both as PreviousControl and as sender.
        /// </summary>
        private void EdittableKastra_USBO_UmRozOgRR_S_Kwota_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableKastra_USBO_UmRozOgRR_S_Kwota.Enabled && !EdittableKastra_USBO_UmRozOgRR_S_Kwota.ReadOnly && EdittableKastra_USBO_UmRozOgRR_S_Kwota.IsUserModified)
                parentTask.tableKastra_USBO.UmRozOgRR.S_Kwota = EdittableKastra_USBO_UmRozOgRR_S_Kwota.Value;
            parentTask.executionControl.PreviousControl = EdittableKastra_USBO_UmRozOgRR_S_Kwota;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// CurrentControl becomes the UmRozCzRR editor, taken from sender.
        /// </summary>
        private void EdittableKastra_USBO_UmRozCzRR_S_Kwota_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// UmRozCzRR.S_Kwota and UmRozCzMM.S_Kwota are separate fields, and this handler writes
        /// only the RR one.
        /// </summary>
        private void EdittableKastra_USBO_UmRozCzRR_S_Kwota_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableKastra_USBO_UmRozCzRR_S_Kwota.Enabled && !EdittableKastra_USBO_UmRozCzRR_S_Kwota.ReadOnly && EdittableKastra_USBO_UmRozCzRR_S_Kwota.IsUserModified)
                parentTask.tableKastra_USBO.UmRozCzRR.S_Kwota = EdittableKastra_USBO_UmRozCzRR_S_Kwota.Value;
            parentTask.executionControl.PreviousControl = EdittableKastra_USBO_UmRozCzRR_S_Kwota;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Entering UmBiezRR's editor: sender is recorded, then the control change is tested.
        /// </summary>
        private void EdittableKastra_USBO_UmBiezRR_S_Kwota_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// UmBiezRR.S_Kwota takes Value as it is; with BindControls off, the amount stays only in
        /// the editor.
        /// </summary>
        private void EdittableKastra_USBO_UmBiezRR_S_Kwota_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableKastra_USBO_UmBiezRR_S_Kwota.Enabled && !EdittableKastra_USBO_UmBiezRR_S_Kwota.ReadOnly && EdittableKastra_USBO_UmBiezRR_S_Kwota.IsUserModified)
                parentTask.tableKastra_USBO.UmBiezRR.S_Kwota = EdittableKastra_USBO_UmBiezRR_S_Kwota.Value;
            parentTask.executionControl.PreviousControl = EdittableKastra_USBO_UmBiezRR_S_Kwota;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Sets CurrentControl for UmKorRR; nothing in the record changes on entry.
        /// </summary>
        private void EdittableKastra_USBO_UmKorRR_S_Kwota_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// UmKorRR.S_Kwota changes only after passing all four tests; after the write,
        /// ActiveControl becomes CurrentControl and the flow runs with it.
        /// </summary>
        private void EdittableKastra_USBO_UmKorRR_S_Kwota_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableKastra_USBO_UmKorRR_S_Kwota.Enabled && !EdittableKastra_USBO_UmKorRR_S_Kwota.ReadOnly && EdittableKastra_USBO_UmKorRR_S_Kwota.IsUserModified)
                parentTask.tableKastra_USBO.UmKorRR.S_Kwota = EdittableKastra_USBO_UmKorRR_S_Kwota.Value;
            parentTask.executionControl.PreviousControl = EdittableKastra_USBO_UmKorRR_S_Kwota;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Entering UmNarast's editor records it as CurrentControl for the execution control.
        /// </summary>
        private void EdittableKastra_USBO_UmNarast_S_Kwota_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// UmNarast.S_Kwota is set from Value; this handler does not add the RR or MM amounts into
        /// it.
        /// </summary>
        private void EdittableKastra_USBO_UmNarast_S_Kwota_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableKastra_USBO_UmNarast_S_Kwota.Enabled && !EdittableKastra_USBO_UmNarast_S_Kwota.ReadOnly && EdittableKastra_USBO_UmNarast_S_Kwota.IsUserModified)
                parentTask.tableKastra_USBO.UmNarast.S_Kwota = EdittableKastra_USBO_UmNarast_S_Kwota.Value;
            parentTask.executionControl.PreviousControl = EdittableKastra_USBO_UmNarast_S_Kwota;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Same entry bookkeeping for WPBOMM as for WPBORR; the two editors share no state here.
        /// </summary>
        private void EdittableKastra_USBO_WPBOMM_S_Kwota_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// WPBOMM.S_Kwota is written from Value while WPBORR keeps its own amount; e.g. 500 typed
        /// here changes only the MM field.
        /// </summary>
        private void EdittableKastra_USBO_WPBOMM_S_Kwota_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableKastra_USBO_WPBOMM_S_Kwota.Enabled && !EdittableKastra_USBO_WPBOMM_S_Kwota.ReadOnly && EdittableKastra_USBO_WPBOMM_S_Kwota.IsUserModified)
                parentTask.tableKastra_USBO.WPBOMM.S_Kwota = EdittableKastra_USBO_WPBOMM_S_Kwota.Value;
            parentTask.executionControl.PreviousControl = EdittableKastra_USBO_WPBOMM_S_Kwota;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Entering the WPPrzychMM editor sets CurrentControl from sender before the change test.
        /// </summary>
        private void EdittableKastra_USBO_WPPrzychMM_S_Kwota_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// WPPrzychMM.S_Kwota takes Value with no cast; if IsUserModified is false, the loaded
        /// amount stays and only the flow runs.
        /// </summary>
        private void EdittableKastra_USBO_WPPrzychMM_S_Kwota_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableKastra_USBO_WPPrzychMM_S_Kwota.Enabled && !EdittableKastra_USBO_WPPrzychMM_S_Kwota.ReadOnly && EdittableKastra_USBO_WPPrzychMM_S_Kwota.IsUserModified)
                parentTask.tableKastra_USBO.WPPrzychMM.S_Kwota = EdittableKastra_USBO_WPPrzychMM_S_Kwota.Value;
            parentTask.executionControl.PreviousControl = EdittableKastra_USBO_WPPrzychMM_S_Kwota;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Entry records the WPRozOgMM editor; no value moves between editor and record here.
        /// </summary>
        private void EdittableKastra_USBO_WPRozOgMM_S_Kwota_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// WPRozOgMM.S_Kwota is written ahead of the flow call, so a flow step that reads it sees
        /// the edited amount.
        /// </summary>
        private void EdittableKastra_USBO_WPRozOgMM_S_Kwota_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableKastra_USBO_WPRozOgMM_S_Kwota.Enabled && !EdittableKastra_USBO_WPRozOgMM_S_Kwota.ReadOnly && EdittableKastra_USBO_WPRozOgMM_S_Kwota.IsUserModified)
                parentTask.tableKastra_USBO.WPRozOgMM.S_Kwota = EdittableKastra_USBO_WPRozOgMM_S_Kwota.Value;
            parentTask.executionControl.PreviousControl = EdittableKastra_USBO_WPRozOgMM_S_Kwota;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// CurrentControl becomes the WPRozCzMM editor; PreviousControl is untouched until a
        /// Validated handler runs.
        /// </summary>
        private void EdittableKastra_USBO_WPRozCzMM_S_Kwota_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// WPRozCzMM.S_Kwota is separate from WPRozCzRR.S_Kwota; a change here leaves the RR field
        /// as loaded.
        /// </summary>
        private void EdittableKastra_USBO_WPRozCzMM_S_Kwota_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableKastra_USBO_WPRozCzMM_S_Kwota.Enabled && !EdittableKastra_USBO_WPRozCzMM_S_Kwota.ReadOnly && EdittableKastra_USBO_WPRozCzMM_S_Kwota.IsUserModified)
                parentTask.tableKastra_USBO.WPRozCzMM.S_Kwota = EdittableKastra_USBO_WPRozCzMM_S_Kwota.Value;
            parentTask.executionControl.PreviousControl = EdittableKastra_USBO_WPRozCzMM_S_Kwota;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Entering UmBOMM's editor: sender is recorded as CurrentControl, then HasControlChanged
        /// is tested.
        /// </summary>
        private void EdittableKastra_USBO_UmBOMM_S_Kwota_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// UmBOMM.S_Kwota receives Value only past BindControls, Enabled, not ReadOnly and
        /// IsUserModified; a failing test skips just the write, not the flow.
        /// </summary>
        private void EdittableKastra_USBO_UmBOMM_S_Kwota_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableKastra_USBO_UmBOMM_S_Kwota.Enabled && !EdittableKastra_USBO_UmBOMM_S_Kwota.ReadOnly && EdittableKastra_USBO_UmBOMM_S_Kwota.IsUserModified)
                parentTask.tableKastra_USBO.UmBOMM.S_Kwota = EdittableKastra_USBO_UmBOMM_S_Kwota.Value;
            parentTask.executionControl.PreviousControl = EdittableKastra_USBO_UmBOMM_S_Kwota;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Same entry bookkeeping for UmPrzychMM; nothing is read from the record.
        /// </summary>
        private void EdittableKastra_USBO_UmPrzychMM_S_Kwota_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// UmPrzychMM.S_Kwota is stored from Value without rounding, e.g. 99.99 stays 99.99.
        /// </summary>
        private void EdittableKastra_USBO_UmPrzychMM_S_Kwota_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableKastra_USBO_UmPrzychMM_S_Kwota.Enabled && !EdittableKastra_USBO_UmPrzychMM_S_Kwota.ReadOnly && EdittableKastra_USBO_UmPrzychMM_S_Kwota.IsUserModified)
                parentTask.tableKastra_USBO.UmPrzychMM.S_Kwota = EdittableKastra_USBO_UmPrzychMM_S_Kwota.Value;
            parentTask.executionControl.PreviousControl = EdittableKastra_USBO_UmPrzychMM_S_Kwota;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Records the UmRozOgMM editor as CurrentControl, then makes the status check.
        /// </summary>
        private void EdittableKastra_USBO_UmRozOgMM_S_Kwota_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// UmRozOgMM.S_Kwota and UmRozOgRR.S_Kwota each have their own editor; this handler writes
        /// only the MM one.
        /// </summary>
        private void EdittableKastra_USBO_UmRozOgMM_S_Kwota_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableKastra_USBO_UmRozOgMM_S_Kwota.Enabled && !EdittableKastra_USBO_UmRozOgMM_S_Kwota.ReadOnly && EdittableKastra_USBO_UmRozOgMM_S_Kwota.IsUserModified)
                parentTask.tableKastra_USBO.UmRozOgMM.S_Kwota = EdittableKastra_USBO_UmRozOgMM_S_Kwota.Value;
            parentTask.executionControl.PreviousControl = EdittableKastra_USBO_UmRozOgMM_S_Kwota;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Entering UmRozCzMM's editor only updates the execution control.
        /// </summary>
        private void EdittableKastra_USBO_UmRozCzMM_S_Kwota_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// UmRozCzMM.S_Kwota is written from Value; a disabled editor leaves the loaded amount but
        /// still hands the move to ExecuteFlow.
        /// </summary>
        private void EdittableKastra_USBO_UmRozCzMM_S_Kwota_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableKastra_USBO_UmRozCzMM_S_Kwota.Enabled && !EdittableKastra_USBO_UmRozCzMM_S_Kwota.ReadOnly && EdittableKastra_USBO_UmRozCzMM_S_Kwota.IsUserModified)
                parentTask.tableKastra_USBO.UmRozCzMM.S_Kwota = EdittableKastra_USBO_UmRozCzMM_S_Kwota.Value;
            parentTask.executionControl.PreviousControl = EdittableKastra_USBO_UmRozCzMM_S_Kwota;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// CurrentControl is taken from sender for UmBiezMM.
        /// </summary>
        private void EdittableKastra_USBO_UmBiezMM_S_Kwota_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// UmBiezMM.S_Kwota gets Value with no cast before PreviousControl, CurrentControl and
        /// ExecuteFlow are updated in that order.
        /// </summary>
        private void EdittableKastra_USBO_UmBiezMM_S_Kwota_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableKastra_USBO_UmBiezMM_S_Kwota.Enabled && !EdittableKastra_USBO_UmBiezMM_S_Kwota.ReadOnly && EdittableKastra_USBO_UmBiezMM_S_Kwota.IsUserModified)
                parentTask.tableKastra_USBO.UmBiezMM.S_Kwota = EdittableKastra_USBO_UmBiezMM_S_Kwota.Value;
            parentTask.executionControl.PreviousControl = EdittableKastra_USBO_UmBiezMM_S_Kwota;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Entry for UmKorMM: the editor is recorded as current, and the status call depends on the
        /// change test.
        /// </summary>
        private void EdittableKastra_USBO_UmKorMM_S_Kwota_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// UmKorMM.S_Kwota changes only while BindControls is on; otherwise just the execution
        /// control moves and the flow runs.
        /// </summary>
        private void EdittableKastra_USBO_UmKorMM_S_Kwota_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableKastra_USBO_UmKorMM_S_Kwota.Enabled && !EdittableKastra_USBO_UmKorMM_S_Kwota.ReadOnly && EdittableKastra_USBO_UmKorMM_S_Kwota.IsUserModified)
                parentTask.tableKastra_USBO.UmKorMM.S_Kwota = EdittableKastra_USBO_UmKorMM_S_Kwota.Value;
            parentTask.executionControl.PreviousControl = EdittableKastra_USBO_UmKorMM_S_Kwota;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Entering the AmBilBORR editor sets CurrentControl; the record is not read.
        /// </summary>
        private void EdittableKastra_USBO_AmBilBORR_S_Kwota_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// AmBilBORR.S_Kwota takes Value as it is; the record keeps it until RowFinalize on the
        /// form saves it when the row is left.
        /// </summary>
        private void EdittableKastra_USBO_AmBilBORR_S_Kwota_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableKastra_USBO_AmBilBORR_S_Kwota.Enabled && !EdittableKastra_USBO_AmBilBORR_S_Kwota.ReadOnly && EdittableKastra_USBO_AmBilBORR_S_Kwota.IsUserModified)
                parentTask.tableKastra_USBO.AmBilBORR.S_Kwota = EdittableKastra_USBO_AmBilBORR_S_Kwota.Value;
            parentTask.executionControl.PreviousControl = EdittableKastra_USBO_AmBilBORR_S_Kwota;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// DotacNKUPMM.S_Kwota is written from Value past the four guard tests; PreviousControl,
        /// CurrentControl and ExecuteFlow then follow in the usual order.
        /// </summary>
        private void EdittableKastra_USBO_DotacNKUPMM_S_Kwota_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableKastra_USBO_DotacNKUPMM_S_Kwota.Enabled && !EdittableKastra_USBO_DotacNKUPMM_S_Kwota.ReadOnly && EdittableKastra_USBO_DotacNKUPMM_S_Kwota.IsUserModified)
                parentTask.tableKastra_USBO.DotacNKUPMM.S_Kwota = EdittableKastra_USBO_DotacNKUPMM_S_Kwota.Value;
            parentTask.executionControl.PreviousControl = EdittableKastra_USBO_DotacNKUPMM_S_Kwota;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Entering DotacNRozCzRR's editor records sender as CurrentControl, then runs the change
        /// test.
        /// </summary>
        private void EdittableKastra_USBO_DotacNRozCzRR_S_Kwota_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// DotacNRozCzRR.S_Kwota is stored without a cast and separately from DotacNRozCzMM, e.g.
        /// 40 typed here leaves the MM amount as loaded.
        /// </summary>
        private void EdittableKastra_USBO_DotacNRozCzRR_S_Kwota_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableKastra_USBO_DotacNRozCzRR_S_Kwota.Enabled && !EdittableKastra_USBO_DotacNRozCzRR_S_Kwota.ReadOnly && EdittableKastra_USBO_DotacNRozCzRR_S_Kwota.IsUserModified)
                parentTask.tableKastra_USBO.DotacNRozCzRR.S_Kwota = EdittableKastra_USBO_DotacNRozCzRR_S_Kwota.Value;
            parentTask.executionControl.PreviousControl = EdittableKastra_USBO_DotacNRozCzRR_S_Kwota;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Same entry bookkeeping for DotacNRozCzMM; nothing is written to the record.
        /// </summary>
        private void EdittableKastra_USBO_DotacNRozCzMM_S_Kwota_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// DotacNRozCzMM.S_Kwota takes Value only for an enabled, writable editor with
        /// IsUserModified true under BindControls; the flow runs in every case.
        /// </summary>
        private void EdittableKastra_USBO_DotacNRozCzMM_S_Kwota_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableKastra_USBO_DotacNRozCzMM_S_Kwota.Enabled && !EdittableKastra_USBO_DotacNRozCzMM_S_Kwota.ReadOnly && EdittableKastra_USBO_DotacNRozCzMM_S_Kwota.IsUserModified)
                parentTask.tableKastra_USBO.DotacNRozCzMM.S_Kwota = EdittableKastra_USBO_DotacNRozCzMM_S_Kwota.Value;
            parentTask.executionControl.PreviousControl = EdittableKastra_USBO_DotacNRozCzMM_S_Kwota;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Entering the UlgaInwNarast editor sets CurrentControl from sender.
        /// </summary>
        private void EdittableKastra_USBO_UlgaInwNarast_S_Kwota_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// UlgaInwNarast.S_Kwota is set from Value; this handler does not sum the UlgaInwRR or
        /// UlgaInwMM amounts into it.
        /// </summary>
        private void EdittableKastra_USBO_UlgaInwNarast_S_Kwota_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableKastra_USBO_UlgaInwNarast_S_Kwota.Enabled && !EdittableKastra_USBO_UlgaInwNarast_S_Kwota.ReadOnly && EdittableKastra_USBO_UlgaInwNarast_S_Kwota.IsUserModified)
                parentTask.tableKastra_USBO.UlgaInwNarast.S_Kwota = EdittableKastra_USBO_UlgaInwNarast_S_Kwota.Value;
            parentTask.executionControl.PreviousControl = EdittableKastra_USBO_UlgaInwNarast_S_Kwota;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// TaskRecordInitialize runs for this RowNumber only while Table.dbInit is false and the
        /// form contains focus; otherwise entering the row does nothing. E.g. row 3 entered with
        /// dbInit false and focus in the dialog calls TaskRecordInitialize(3).
        /// </summary>
        private void Browse_Kastra_USBOTableRow_Enter(object sender, EventArgs e)
        {
            if (this.Table.dbInit == false && this.parentTask.ContainsFocus == true)
            {
                this.Table.TaskRecordInitialize(this.RowNumber);
            }
        }

        /// <summary>
        /// Entering the Rok editor records it as CurrentControl before the change test.
        /// </summary>
        private void EdittableKastra_USBO_Rok_Rok_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        private void EdittableKastra_USBO_Rok_Rok_Validated(object sender, EventArgs e)
        {
            // Rok.Rok takes an int, so Value is cast. If Value is a fractional number type, C#
            // cuts the fraction toward zero: 2024.6 is stored as 2024.
            if (parentTask.executionControl.BindControls && EdittableKastra_USBO_Rok_Rok.Enabled && !EdittableKastra_USBO_Rok_Rok.ReadOnly && EdittableKastra_USBO_Rok_Rok.IsUserModified)
                parentTask.tableKastra_USBO.Rok.Rok = (int)EdittableKastra_USBO_Rok_Rok.Value;
            parentTask.executionControl.PreviousControl = EdittableKastra_USBO_Rok_Rok;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Same entry bookkeeping for Miesiac; the record is not read.
        /// </summary>
        private void EdittableKastra_USBO_Miesiac_Miesiac_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        private void EdittableKastra_USBO_Miesiac_Miesiac_Validated(object sender, EventArgs e)
        {
            // Miesiac.Miesiac gets (int)Value, so a fractional value loses its fraction, e.g. 7.5
            // becomes 7; this handler checks no range for the month.
            if (parentTask.executionControl.BindControls && EdittableKastra_USBO_Miesiac_Miesiac.Enabled && !EdittableKastra_USBO_Miesiac_Miesiac.ReadOnly && EdittableKastra_USBO_Miesiac_Miesiac.IsUserModified)
                parentTask.tableKastra_USBO.Miesiac.Miesiac = (int)EdittableKastra_USBO_Miesiac_Miesiac.Value;
            parentTask.executionControl.PreviousControl = EdittableKastra_USBO_Miesiac_Miesiac;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// CurrentControl becomes the KRST editor, taken from sender.
        /// </summary>
        private void EdittableKastra_USBO_KRST_KRST_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        private void EdittableKastra_USBO_KRST_KRST_Validated(object sender, EventArgs e)
        {
            // KRST.KRST is filled through an (int) cast, which truncates toward zero rather than
            // down for a fractional Value: -3.7 becomes -3, not -4.
            if (parentTask.executionControl.BindControls && EdittableKastra_USBO_KRST_KRST.Enabled && !EdittableKastra_USBO_KRST_KRST.ReadOnly && EdittableKastra_USBO_KRST_KRST.IsUserModified)
                parentTask.tableKastra_USBO.KRST.KRST = (int)EdittableKastra_USBO_KRST_KRST.Value;
            parentTask.executionControl.PreviousControl = EdittableKastra_USBO_KRST_KRST;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Entering the DSP editor sets CurrentControl; nothing moves between editor and record.
        /// </summary>
        private void EdittableKastra_USBO_DSP_DSP_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// DSP.DSP gets the editor's Text unconverted, and only after passing the four guard tests;
        /// the flow runs either way.
        /// </summary>
        private void EdittableKastra_USBO_DSP_DSP_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableKastra_USBO_DSP_DSP.Enabled && !EdittableKastra_USBO_DSP_DSP.ReadOnly && EdittableKastra_USBO_DSP_DSP.IsUserModified)
                parentTask.tableKastra_USBO.DSP.DSP = EdittableKastra_USBO_DSP_DSP.Text;
            parentTask.executionControl.PreviousControl = EdittableKastra_USBO_DSP_DSP;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Records the SyRodzWNP editor as current, then makes the status check.
        /// </summary>
        private void EdittableKastra_USBO_SyRodzWNP_SySlownik_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// SyRodzWNP.SySlownik receives Text as typed; SyGrWNP, edited elsewhere in the row, is not
        /// touched.
        /// </summary>
        private void EdittableKastra_USBO_SyRodzWNP_SySlownik_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableKastra_USBO_SyRodzWNP_SySlownik.Enabled && !EdittableKastra_USBO_SyRodzWNP_SySlownik.ReadOnly && EdittableKastra_USBO_SyRodzWNP_SySlownik.IsUserModified)
                parentTask.tableKastra_USBO.SyRodzWNP.SySlownik = EdittableKastra_USBO_SyRodzWNP_SySlownik.Text;
            parentTask.executionControl.PreviousControl = EdittableKastra_USBO_SyRodzWNP_SySlownik;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Entering the NrInw editor records sender as CurrentControl.
        /// </summary>
        private void EdittableKastra_USBO_NrInw_S_Indeks_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// NrInw.S_Indeks is filled from Text, not from a number, so a value typed with leading
        /// zeros keeps them in this handler.
        /// </summary>
        private void EdittableKastra_USBO_NrInw_S_Indeks_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableKastra_USBO_NrInw_S_Indeks.Enabled && !EdittableKastra_USBO_NrInw_S_Indeks.ReadOnly && EdittableKastra_USBO_NrInw_S_Indeks.IsUserModified)
                parentTask.tableKastra_USBO.NrInw.S_Indeks = EdittableKastra_USBO_NrInw_S_Indeks.Text;
            parentTask.executionControl.PreviousControl = EdittableKastra_USBO_NrInw_S_Indeks;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Same entry step for Nazwa; no text is read from the record.
        /// </summary>
        private void EdittableKastra_USBO_Nazwa_NZ_asortymentu_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// Nazwa.NZ_asortymentu takes the editor's Text before ExecuteFlow, so the flow sees the
        /// new name.
        /// </summary>
        private void EdittableKastra_USBO_Nazwa_NZ_asortymentu_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableKastra_USBO_Nazwa_NZ_asortymentu.Enabled && !EdittableKastra_USBO_Nazwa_NZ_asortymentu.ReadOnly && EdittableKastra_USBO_Nazwa_NZ_asortymentu.IsUserModified)
                parentTask.tableKastra_USBO.Nazwa.NZ_asortymentu = EdittableKastra_USBO_Nazwa_NZ_asortymentu.Text;
            parentTask.executionControl.PreviousControl = EdittableKastra_USBO_Nazwa_NZ_asortymentu;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Entering the SyZak editor sets CurrentControl from sender.
        /// </summary>
        private void EdittableKastra_USBO_SyZak_SY_zakladu_Z_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        private void EdittableKastra_USBO_SyZak_SY_zakladu_Z_Validated(object sender, EventArgs e)
        {
            // SyZak.SY_zakladu_Z is an int and gets (int)Value; for a fractional Value, 15.8 is
            // stored as 15.
            if (parentTask.executionControl.BindControls && EdittableKastra_USBO_SyZak_SY_zakladu_Z.Enabled && !EdittableKastra_USBO_SyZak_SY_zakladu_Z.ReadOnly && EdittableKastra_USBO_SyZak_SY_zakladu_Z.IsUserModified)
                parentTask.tableKastra_USBO.SyZak.SY_zakladu_Z = (int)EdittableKastra_USBO_SyZak_SY_zakladu_Z.Value;
            parentTask.executionControl.PreviousControl = EdittableKastra_USBO_SyZak_SY_zakladu_Z;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// CurrentControl becomes the SyStan editor before the change test.
        /// </summary>
        private void EdittableKastra_USBO_SyStan_Konto_anal__Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        private void EdittableKastra_USBO_SyStan_Konto_anal__Validated(object sender, EventArgs e)
        {
            // SyStan.Konto_anal_ receives (int)Value; the cast truncates any fraction, so 101.2
            // becomes 101, and SyMod's field of the same name is not touched.
            if (parentTask.executionControl.BindControls && EdittableKastra_USBO_SyStan_Konto_anal_.Enabled && !EdittableKastra_USBO_SyStan_Konto_anal_.ReadOnly && EdittableKastra_USBO_SyStan_Konto_anal_.IsUserModified)
                parentTask.tableKastra_USBO.SyStan.Konto_anal_ = (int)EdittableKastra_USBO_SyStan_Konto_anal_.Value;
            parentTask.executionControl.PreviousControl = EdittableKastra_USBO_SyStan_Konto_anal_;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Records the SyMod editor; nothing is read from the record.
        /// </summary>
        private void EdittableKastra_USBO_SyMod_Konto_anal__Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        private void EdittableKastra_USBO_SyMod_Konto_anal__Validated(object sender, EventArgs e)
        {
            // SyMod.Konto_anal_ takes (int)Value only after passing the four guard tests; its
            // value is independent of SyStan.Konto_anal_ and SyDost.Konto_anal_.
            if (parentTask.executionControl.BindControls && EdittableKastra_USBO_SyMod_Konto_anal_.Enabled && !EdittableKastra_USBO_SyMod_Konto_anal_.ReadOnly && EdittableKastra_USBO_SyMod_Konto_anal_.IsUserModified)
                parentTask.tableKastra_USBO.SyMod.Konto_anal_ = (int)EdittableKastra_USBO_SyMod_Konto_anal_.Value;
            parentTask.executionControl.PreviousControl = EdittableKastra_USBO_SyMod_Konto_anal_;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Entering the LiczUmAm editor sets CurrentControl from sender.
        /// </summary>
        private void EdittableKastra_USBO_LiczUmAm_S_Wsk_nalicz_amort__Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        private void EdittableKastra_USBO_LiczUmAm_S_Wsk_nalicz_amort__Validated(object sender, EventArgs e)
        {
            // LiczUmAm.S_Wsk_nalicz_amort_ is filled from Text as typed; nothing is parsed in this
            // handler.
            if (parentTask.executionControl.BindControls && EdittableKastra_USBO_LiczUmAm_S_Wsk_nalicz_amort_.Enabled && !EdittableKastra_USBO_LiczUmAm_S_Wsk_nalicz_amort_.ReadOnly && EdittableKastra_USBO_LiczUmAm_S_Wsk_nalicz_amort_.IsUserModified)
                parentTask.tableKastra_USBO.LiczUmAm.S_Wsk_nalicz_amort_ = EdittableKastra_USBO_LiczUmAm_S_Wsk_nalicz_amort_.Text;
            parentTask.executionControl.PreviousControl = EdittableKastra_USBO_LiczUmAm_S_Wsk_nalicz_amort_;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Same entry bookkeeping for RachBilPod.
        /// </summary>
        private void EdittableKastra_USBO_RachBilPod_S_Amort_podat_bilan__Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        private void EdittableKastra_USBO_RachBilPod_S_Amort_podat_bilan__Validated(object sender, EventArgs e)
        {
            // RachBilPod.S_Amort_podat_bilan_ receives the editor's Text before PreviousControl is
            // set and the flow runs.
            if (parentTask.executionControl.BindControls && EdittableKastra_USBO_RachBilPod_S_Amort_podat_bilan_.Enabled && !EdittableKastra_USBO_RachBilPod_S_Amort_podat_bilan_.ReadOnly && EdittableKastra_USBO_RachBilPod_S_Amort_podat_bilan_.IsUserModified)
                parentTask.tableKastra_USBO.RachBilPod.S_Amort_podat_bilan_ = EdittableKastra_USBO_RachBilPod_S_Amort_podat_bilan_.Text;
            parentTask.executionControl.PreviousControl = EdittableKastra_USBO_RachBilPod_S_Amort_podat_bilan_;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Entering the MetodaBil editor records it as CurrentControl.
        /// </summary>
        private void EdittableKastra_USBO_MetodaBil_S_Metoda_amortyzacji_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        private void EdittableKastra_USBO_MetodaBil_S_Metoda_amortyzacji_Validated(object sender, EventArgs e)
        {
            // MetodaBil.S_Metoda_amortyzacji takes Text only; MetodaPod, a separate field with its
            // own editor, keeps its value.
            if (parentTask.executionControl.BindControls && EdittableKastra_USBO_MetodaBil_S_Metoda_amortyzacji.Enabled && !EdittableKastra_USBO_MetodaBil_S_Metoda_amortyzacji.ReadOnly && EdittableKastra_USBO_MetodaBil_S_Metoda_amortyzacji.IsUserModified)
                parentTask.tableKastra_USBO.MetodaBil.S_Metoda_amortyzacji = EdittableKastra_USBO_MetodaBil_S_Metoda_amortyzacji.Text;
            parentTask.executionControl.PreviousControl = EdittableKastra_USBO_MetodaBil_S_Metoda_amortyzacji;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// CurrentControl becomes the MetodaPod editor, then the change test runs.
        /// </summary>
        private void EdittableKastra_USBO_MetodaPod_S_Metoda_amortyzacji_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        private void EdittableKastra_USBO_MetodaPod_S_Metoda_amortyzacji_Validated(object sender, EventArgs e)
        {
            // MetodaPod.S_Metoda_amortyzacji is written from Text independently of MetodaBil, so
            // the two can hold different texts.
            if (parentTask.executionControl.BindControls && EdittableKastra_USBO_MetodaPod_S_Metoda_amortyzacji.Enabled && !EdittableKastra_USBO_MetodaPod_S_Metoda_amortyzacji.ReadOnly && EdittableKastra_USBO_MetodaPod_S_Metoda_amortyzacji.IsUserModified)
                parentTask.tableKastra_USBO.MetodaPod.S_Metoda_amortyzacji = EdittableKastra_USBO_MetodaPod_S_Metoda_amortyzacji.Text;
            parentTask.executionControl.PreviousControl = EdittableKastra_USBO_MetodaPod_S_Metoda_amortyzacji;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Entering the StopaUstBil editor records sender as current.
        /// </summary>
        private void EdittableKastra_USBO_StopaUstBil_Tak_Nie_P_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        private void EdittableKastra_USBO_StopaUstBil_Tak_Nie_P_Validated(object sender, EventArgs e)
        {
            // StopaUstBil is stored through Tak_Nie_P_String from Text, like the Wsk flags;
            // StopaBil's percent is not touched.
            if (parentTask.executionControl.BindControls && EdittableKastra_USBO_StopaUstBil_Tak_Nie_P.Enabled && !EdittableKastra_USBO_StopaUstBil_Tak_Nie_P.ReadOnly && EdittableKastra_USBO_StopaUstBil_Tak_Nie_P.IsUserModified)
                parentTask.tableKastra_USBO.StopaUstBil.Tak_Nie_P_String = EdittableKastra_USBO_StopaUstBil_Tak_Nie_P.Text;
            parentTask.executionControl.PreviousControl = EdittableKastra_USBO_StopaUstBil_Tak_Nie_P;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Same entry step for StopaUstPod.
        /// </summary>
        private void EdittableKastra_USBO_StopaUstPod_Tak_Nie_P_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        private void EdittableKastra_USBO_StopaUstPod_Tak_Nie_P_Validated(object sender, EventArgs e)
        {
            // StopaUstPod.Tak_Nie_P_String gets Text only after passing the four guard tests;
            // StopaUstBil is unaffected.
            if (parentTask.executionControl.BindControls && EdittableKastra_USBO_StopaUstPod_Tak_Nie_P.Enabled && !EdittableKastra_USBO_StopaUstPod_Tak_Nie_P.ReadOnly && EdittableKastra_USBO_StopaUstPod_Tak_Nie_P.IsUserModified)
                parentTask.tableKastra_USBO.StopaUstPod.Tak_Nie_P_String = EdittableKastra_USBO_StopaUstPod_Tak_Nie_P.Text;
            parentTask.executionControl.PreviousControl = EdittableKastra_USBO_StopaUstPod_Tak_Nie_P;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Entering the StopaBil editor sets CurrentControl from sender.
        /// </summary>
        private void EdittableKastra_USBO_StopaBil_S_Procent_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        private void EdittableKastra_USBO_StopaBil_S_Procent_Validated(object sender, EventArgs e)
        {
            // StopaBil.S_Procent takes Value with no cast and no division, so 20 stays 20 in the
            // record.
            if (parentTask.executionControl.BindControls && EdittableKastra_USBO_StopaBil_S_Procent.Enabled && !EdittableKastra_USBO_StopaBil_S_Procent.ReadOnly && EdittableKastra_USBO_StopaBil_S_Procent.IsUserModified)
                parentTask.tableKastra_USBO.StopaBil.S_Procent = EdittableKastra_USBO_StopaBil_S_Procent.Value;
            parentTask.executionControl.PreviousControl = EdittableKastra_USBO_StopaBil_S_Procent;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Records the StopaPod editor as current before the change test.
        /// </summary>
        private void EdittableKastra_USBO_StopaPod_S_Procent_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        private void EdittableKastra_USBO_StopaPod_S_Procent_Validated(object sender, EventArgs e)
        {
            // StopaPod.S_Procent is written from Value separately from StopaBil; e.g. 10 here
            // leaves StopaBil as loaded.
            if (parentTask.executionControl.BindControls && EdittableKastra_USBO_StopaPod_S_Procent.Enabled && !EdittableKastra_USBO_StopaPod_S_Procent.ReadOnly && EdittableKastra_USBO_StopaPod_S_Procent.IsUserModified)
                parentTask.tableKastra_USBO.StopaPod.S_Procent = EdittableKastra_USBO_StopaPod_S_Procent.Value;
            parentTask.executionControl.PreviousControl = EdittableKastra_USBO_StopaPod_S_Procent;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Entering the WspPodwBil editor sets CurrentControl.
        /// </summary>
        private void EdittableKastra_USBO_WspPodwBil_S_Wspolczynnik_podw__Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        private void EdittableKastra_USBO_WspPodwBil_S_Wspolczynnik_podw__Validated(object sender, EventArgs e)
        {
            // WspPodwBil.S_Wspolczynnik_podw_ gets Value as it is, e.g. 1.5 stays 1.5; no rounding
            // happens here.
            if (parentTask.executionControl.BindControls && EdittableKastra_USBO_WspPodwBil_S_Wspolczynnik_podw_.Enabled && !EdittableKastra_USBO_WspPodwBil_S_Wspolczynnik_podw_.ReadOnly && EdittableKastra_USBO_WspPodwBil_S_Wspolczynnik_podw_.IsUserModified)
                parentTask.tableKastra_USBO.WspPodwBil.S_Wspolczynnik_podw_ = EdittableKastra_USBO_WspPodwBil_S_Wspolczynnik_podw_.Value;
            parentTask.executionControl.PreviousControl = EdittableKastra_USBO_WspPodwBil_S_Wspolczynnik_podw_;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Same entry bookkeeping for WspPodwPod.
        /// </summary>
        private void EdittableKastra_USBO_WspPodwPod_S_Wspolczynnik_podw__Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        private void EdittableKastra_USBO_WspPodwPod_S_Wspolczynnik_podw__Validated(object sender, EventArgs e)
        {
            // WspPodwPod.S_Wspolczynnik_podw_ takes Value independently of WspPodwBil, and only
            // after passing the four guard tests.
            if (parentTask.executionControl.BindControls && EdittableKastra_USBO_WspPodwPod_S_Wspolczynnik_podw_.Enabled && !EdittableKastra_USBO_WspPodwPod_S_Wspolczynnik_podw_.ReadOnly && EdittableKastra_USBO_WspPodwPod_S_Wspolczynnik_podw_.IsUserModified)
                parentTask.tableKastra_USBO.WspPodwPod.S_Wspolczynnik_podw_ = EdittableKastra_USBO_WspPodwPod_S_Wspolczynnik_podw_.Value;
            parentTask.executionControl.PreviousControl = EdittableKastra_USBO_WspPodwPod_S_Wspolczynnik_podw_;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Entering the WspSkupNskup editor records sender as current.
        /// </summary>
        private void EdittableKastra_USBO_WspSkupNskup_S_Procent_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        private void EdittableKastra_USBO_WspSkupNskup_S_Procent_Validated(object sender, EventArgs e)
        {
            // WspSkupNskup.S_Procent receives Value without a cast; a read-only editor leaves it
            // as loaded while the flow still runs.
            if (parentTask.executionControl.BindControls && EdittableKastra_USBO_WspSkupNskup_S_Procent.Enabled && !EdittableKastra_USBO_WspSkupNskup_S_Procent.ReadOnly && EdittableKastra_USBO_WspSkupNskup_S_Procent.IsUserModified)
                parentTask.tableKastra_USBO.WspSkupNskup.S_Procent = EdittableKastra_USBO_WspSkupNskup_S_Procent.Value;
            parentTask.executionControl.PreviousControl = EdittableKastra_USBO_WspSkupNskup_S_Procent;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// CurrentControl becomes the BlokadaBil editor before HasControlChanged is asked.
        /// </summary>
        private void EdittableKastra_USBO_BlokadaBil_Tak_Nie_P_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        private void EdittableKastra_USBO_BlokadaBil_Tak_Nie_P_Validated(object sender, EventArgs e)
        {
            // BlokadaBil.Tak_Nie_P_String takes the Text; BlokadaPod, with its own editor, keeps
            // its value.
            if (parentTask.executionControl.BindControls && EdittableKastra_USBO_BlokadaBil_Tak_Nie_P.Enabled && !EdittableKastra_USBO_BlokadaBil_Tak_Nie_P.ReadOnly && EdittableKastra_USBO_BlokadaBil_Tak_Nie_P.IsUserModified)
                parentTask.tableKastra_USBO.BlokadaBil.Tak_Nie_P_String = EdittableKastra_USBO_BlokadaBil_Tak_Nie_P.Text;
            parentTask.executionControl.PreviousControl = EdittableKastra_USBO_BlokadaBil_Tak_Nie_P;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Same entry step for BlokadaPod.
        /// </summary>
        private void EdittableKastra_USBO_BlokadaPod_Tak_Nie_P_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        private void EdittableKastra_USBO_BlokadaPod_Tak_Nie_P_Validated(object sender, EventArgs e)
        {
            // BlokadaPod.Tak_Nie_P_String is written from Text before the flow runs, so the flow
            // sees the new flag text.
            if (parentTask.executionControl.BindControls && EdittableKastra_USBO_BlokadaPod_Tak_Nie_P.Enabled && !EdittableKastra_USBO_BlokadaPod_Tak_Nie_P.ReadOnly && EdittableKastra_USBO_BlokadaPod_Tak_Nie_P.IsUserModified)
                parentTask.tableKastra_USBO.BlokadaPod.Tak_Nie_P_String = EdittableKastra_USBO_BlokadaPod_Tak_Nie_P.Text;
            parentTask.executionControl.PreviousControl = EdittableKastra_USBO_BlokadaPod_Tak_Nie_P;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Entering the Sezon editor records it as CurrentControl.
        /// </summary>
        private void EdittableKastra_USBO_Sezon_Tak_Nie_P_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        private void EdittableKastra_USBO_Sezon_Tak_Nie_P_Validated(object sender, EventArgs e)
        {
            // Sezon.Tak_Nie_P_String gets the Text only for an enabled, writable editor with
            // IsUserModified true under BindControls; PreviousControl, CurrentControl and
            // ExecuteFlow follow in every case.
            if (parentTask.executionControl.BindControls && EdittableKastra_USBO_Sezon_Tak_Nie_P.Enabled && !EdittableKastra_USBO_Sezon_Tak_Nie_P.ReadOnly && EdittableKastra_USBO_Sezon_Tak_Nie_P.IsUserModified)
                parentTask.tableKastra_USBO.Sezon.Tak_Nie_P_String = EdittableKastra_USBO_Sezon_Tak_Nie_P.Text;
            parentTask.executionControl.PreviousControl = EdittableKastra_USBO_Sezon_Tak_Nie_P;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }
    }
}
