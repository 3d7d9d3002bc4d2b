/*
 * Shows one record of the AMNKaSTra browse grid in a row control and reports focus changes in that
 * row back to the browse task. The owning grid assigns Table and RowNumber and then calls
 * InitializeData for a slot. InitializeData asks the grid to load that slot, copies each property
 * of Table.tableAMNKaSTra into its matching editor, and hides the control when the load reports
 * false. SelectRow sets every border label to FixedSingle or Fixed3D and, when the browse task
 * holds focus, also shows the row and moves focus to it. Entering the row makes its record current
 * through Table.TaskRecordInitialize. The Enter and Validated events of every editor pass through
 * two shared helpers that update the task's executionControl and run its flow.
 */
#pragma warning disable 1591
namespace ZenteNor.Browse_AMNKaSTra
{
    using System;
    using System.Windows.Forms;
    using KMPRuntime.Flow;
    using KMPRuntime.Lang;
    using KMPRuntime.UI;

    /// <summary>
    /// One row slot of the AMNKaSTra grid: its editors (laid out by InitializeComponent and its
    /// parts 2-5), all read-only, show the record the grid loads for the slot.
    /// </summary>
    public partial class Browse_AMNKaSTraTableRow : UserControl
    {
        /// <summary>
        /// Back-reference to the owning grid, read and written only through the Table property. It
        /// stays null until the owner assigns Table. parentTask, the row's Enter handler,
        /// InitializeData, SelectRow and both edit helpers all dereference it, so any of them that
        /// runs before the assignment throws NullReferenceException.
        /// </summary>
        private Browse_AMNKaSTraTable parentTable;
        /// <summary>
        /// Slot index of this row, passed back to the grid by the Enter handler through
        /// TaskRecordInitialize. It is a public field set from outside. InitializeData takes its
        /// own RowNumber argument and never reads or updates this field, so the two numbers can
        /// differ if a caller loads a slot other than the one stored here.
        /// </summary>
        public int RowNumber;
        /// <summary>
        /// Rok, Miesiac and KRST are numeric editors. InitializeData feeds them through an explicit
        /// (decimal) cast, so whatever numeric type the record exposes for these properties is
        /// converted before SetValueIfDifferent receives it.
        /// </summary>
        public NumberEditor EdittableAMNKaSTra_Rok;
        public NumberEditor EdittableAMNKaSTra_Miesiac;
        public NumberEditor EdittableAMNKaSTra_KRST;
        /// <summary>
        /// Text editors for DSP, SyRodzWNP, NrInw and Nazwa. InitializeData passes the record's
        /// properties to SetTextIfDifferent as they are, without formatting and without a null
        /// check.
        /// </summary>
        public TextEditor EdittableAMNKaSTra_DSP;
        public TextEditor EdittableAMNKaSTra_SyRodzWNP;
        public TextEditor EdittableAMNKaSTra_NrInw;
        public TextEditor EdittableAMNKaSTra_Nazwa;
        /// <summary>
        /// Same pattern as Rok: the record values for SyZak, SyStan and SyMod are cast to decimal
        /// before they reach their editors.
        /// </summary>
        public NumberEditor EdittableAMNKaSTra_SyZak;
        public NumberEditor EdittableAMNKaSTra_SyStan;
        public NumberEditor EdittableAMNKaSTra_SyMod;
        /// <summary>
        /// LiczUmAm through MetodaPod hold the record's text properties unchanged. StopaUstBil and
        /// StopaUstPod instead read StopaUstBil_String and StopaUstPod_String, so their display
        /// text is built by the record object and not by this control.
        /// </summary>
        public TextEditor EdittableAMNKaSTra_LiczUmAm;
        public TextEditor EdittableAMNKaSTra_RachBilPod;
        public TextEditor EdittableAMNKaSTra_MetodaBil;
        public TextEditor EdittableAMNKaSTra_MetodaPod;
        public TextEditor EdittableAMNKaSTra_StopaUstBil;
        public TextEditor EdittableAMNKaSTra_StopaUstPod;
        /// <summary>
        /// These numeric editors, and the long run from OdpisBil down to UlgaInwRozCzMM, receive
        /// the record value with no cast. The record's property types must therefore already fit a
        /// SetValueIfDifferent overload, or the class does not compile.
        /// </summary>
        public NumberEditor EdittableAMNKaSTra_StopaBil;
        public NumberEditor EdittableAMNKaSTra_StopaPod;
        public NumberEditor EdittableAMNKaSTra_WspPodwBil;
        public NumberEditor EdittableAMNKaSTra_WspPodwPod;
        public NumberEditor EdittableAMNKaSTra_WspSkupNskup;
        /// <summary>
        /// BlokadaBil, BlokadaPod and Sezon are text editors filled from the record's _String
        /// properties, so they show the record's own text form of those values.
        /// </summary>
        public TextEditor EdittableAMNKaSTra_BlokadaBil;
        public TextEditor EdittableAMNKaSTra_BlokadaPod;
        public TextEditor EdittableAMNKaSTra_Sezon;
        public NumberEditor EdittableAMNKaSTra_OdpisBil;
        public NumberEditor EdittableAMNKaSTra_OdpisPod;
        /// <summary>
        /// The WP and Um fields come in RR and MM variants, and each is filled by a separate line
        /// of InitializeData. A new field needs an editor here, a copy line in InitializeData and
        /// an Enter/Validated handler pair further down.
        /// </summary>
        public NumberEditor EdittableAMNKaSTra_WPBORR;
        public NumberEditor EdittableAMNKaSTra_WPPrzychRR;
        public NumberEditor EdittableAMNKaSTra_WPRozOgRR;
        public NumberEditor EdittableAMNKaSTra_WPRozCzRR;
        public NumberEditor EdittableAMNKaSTra_WPBrutto;
        public NumberEditor EdittableAMNKaSTra_UmBORR;
        public NumberEditor EdittableAMNKaSTra_UmPrzychRR;
        public NumberEditor EdittableAMNKaSTra_UmRozOgRR;
        public NumberEditor EdittableAMNKaSTra_UmRozCzRR;
        public NumberEditor EdittableAMNKaSTra_UmBiezRR;
        public NumberEditor EdittableAMNKaSTra_UmKorRR;
        public NumberEditor EdittableAMNKaSTra_UmNarast;
        public NumberEditor EdittableAMNKaSTra_WPBOMM;
        public NumberEditor EdittableAMNKaSTra_WPPrzychMM;
        public NumberEditor EdittableAMNKaSTra_WPRozOgMM;
        public NumberEditor EdittableAMNKaSTra_WPRozCzMM;
        public NumberEditor EdittableAMNKaSTra_UmBOMM;
        public NumberEditor EdittableAMNKaSTra_UmPrzychMM;
        public NumberEditor EdittableAMNKaSTra_UmRozOgMM;
        public NumberEditor EdittableAMNKaSTra_UmRozCzMM;
        public NumberEditor EdittableAMNKaSTra_UmBiezMM;
        public NumberEditor EdittableAMNKaSTra_UmKorMM;
        /// <summary>
        /// The AmBil and AmPod editors follow the same one-line-per-field copy as the WP and Um
        /// groups. Each one is read straight from the record property with the same suffix.
        /// </summary>
        public NumberEditor EdittableAMNKaSTra_AmBilBORR;
        public NumberEditor EdittableAMNKaSTra_AmBilBiezRR;
        public NumberEditor EdittableAMNKaSTra_AmBilKorRR;
        public NumberEditor EdittableAMNKaSTra_AmBilRozCzRR;
        public NumberEditor EdittableAMNKaSTra_AmPodBORR;
        public NumberEditor EdittableAMNKaSTra_AmPodBiezRR;
        public NumberEditor EdittableAMNKaSTra_AmPodKorRR;
        public NumberEditor EdittableAMNKaSTra_AmPodRozCzRR;
        public NumberEditor EdittableAMNKaSTra_AmBilBOMM;
        public NumberEditor EdittableAMNKaSTra_AmBilBiezMM;
        public NumberEditor EdittableAMNKaSTra_AmBilKorMM;
        public NumberEditor EdittableAMNKaSTra_AmBilRozCzMM;
        public NumberEditor EdittableAMNKaSTra_AmPodBOMM;
        public NumberEditor EdittableAMNKaSTra_AmPodBiezMM;
        public NumberEditor EdittableAMNKaSTra_AmPodKorMM;
        public NumberEditor EdittableAMNKaSTra_AmPodRozCzMM;
        /// <summary>
        /// From AmNKUPRR to UlgaInwRozCzMM every editor is numeric and is filled without a cast, in
        /// the order declared here.
        /// </summary>
        public NumberEditor EdittableAMNKaSTra_AmNKUPRR;
        public NumberEditor EdittableAMNKaSTra_AmNKUPMM;
        public NumberEditor EdittableAMNKaSTra_AmBilNarast;
        public NumberEditor EdittableAMNKaSTra_AmPodNarast;
        public NumberEditor EdittableAMNKaSTra_DotacNKUPNarast;
        public NumberEditor EdittableAMNKaSTra_DotacNKUPRR;
        public NumberEditor EdittableAMNKaSTra_DotacNKUPMM;
        public NumberEditor EdittableAMNKaSTra_DotacNRozCzRR;
        public NumberEditor EdittableAMNKaSTra_DotacNRozCzMM;
        public NumberEditor EdittableAMNKaSTra_UlgaInwNarast;
        public NumberEditor EdittableAMNKaSTra_UlgaInwRR;
        public NumberEditor EdittableAMNKaSTra_UlgaInwMM;
        public NumberEditor EdittableAMNKaSTra_UlgaInwRozCzRR;
        public NumberEditor EdittableAMNKaSTra_UlgaInwRozCzMM;
        /// <summary>
        /// SyRoMaj through SyGrWNP are text editors that take the record's raw properties, like DSP
        /// and Nazwa.
        /// </summary>
        public TextEditor EdittableAMNKaSTra_SyRoMaj;
        public TextEditor EdittableAMNKaSTra_SyGrRoMaj;
        public TextEditor EdittableAMNKaSTra_SyGoWy;
        public TextEditor EdittableAMNKaSTra_SyRodzDz;
        public TextEditor EdittableAMNKaSTra_SumaIloCzSkl;
        public TextEditor EdittableAMNKaSTra_SyGrWNP;
        /// <summary>
        /// SyDost is the only numeric editor in this stretch, and like Rok it gets an explicit
        /// decimal cast in InitializeData.
        /// </summary>
        public NumberEditor EdittableAMNKaSTra_SyDost;
        /// <summary>
        /// SyDotacji takes its raw text property. The Wsk editors after it, together with
        /// WspPrzeceny, read _String properties instead.
        /// </summary>
        public TextEditor EdittableAMNKaSTra_SyDotacji;
        public TextEditor EdittableAMNKaSTra_WskRozchCa;
        public TextEditor EdittableAMNKaSTra_WskPrzerzutu;
        public TextEditor EdittableAMNKaSTra_WskLaczenia;
        public TextEditor EdittableAMNKaSTra_WskPodzialu;
        public TextEditor EdittableAMNKaSTra_WspPrzeceny;
        public TextEditor EdittableAMNKaSTra_WskZmianKRST;
        public TextEditor EdittableAMNKaSTra_WskModerniz;
        public TextEditor EdittableAMNKaSTra_WskDokOper;
        public TextEditor EdittableAMNKaSTra_WskWNP;
        public TextEditor EdittableAMNKaSTra_WskModOpis;
        /// <summary>
        /// The four DateEditor fields. InitializeData passes DzZakup, DzPrzych, DzRozch and DzEkspl
        /// to SetValueIfDifferent unchanged.
        /// </summary>
        public DateEditor EdittableAMNKaSTra_DzZakup;
        public DateEditor EdittableAMNKaSTra_DzPrzych;
        public DateEditor EdittableAMNKaSTra_DzRozch;
        public DateEditor EdittableAMNKaSTra_DzEkspl;
        /// <summary>
        /// Border labels: top, bottom and 201 to 300, which makes 102 in all. In this class only
        /// SelectRow touches them, setting every one to the same BorderStyle. A label that is drawn
        /// but left out of that list keeps its old style when the selection moves.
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
        /// Builds the row's controls and nothing more. Table stays null and RowNumber stays 0, so
        /// the owning grid must assign both before the row is filled, selected or entered.
        /// </summary>
        public Browse_AMNKaSTraTableRow()
        {
            // Runs before any other member can use the editor and label fields, because
            // InitializeData and SelectRow dereference every one of them.
            InitializeComponent();
        }

        /// <summary>
        /// The setter only stores the reference. It loads nothing, subscribes to nothing and does
        /// not call InitializeData. Because the property is virtual, a derived row can override how
        /// the grid is reached.
        /// </summary>
        public virtual Browse_AMNKaSTraTable Table
        {
            get { return parentTable; }
            set { parentTable = value; }
        }

        /// <summary>
        /// Worked out anew on every use through Table, never cached, so it always follows the grid
        /// assigned at that moment. It throws while Table is null.
        /// </summary>
        private Browse_AMNKaSTra parentTask
        {
            get { return Table.parentTask; }
        }

        /// <summary>
        /// Handler for the row control's own Enter event. The sender and EventArgs are ignored.
        /// Focus entering any editor inside the row also enters the row, so this runs before the
        /// editor's Enter helper.
        /// </summary>
        private void Browse_AMNKaSTraTableRow_Enter(object sender, EventArgs e)
        {
            // Entering a slot makes its record the current one, once the grid has loaded and
            // while the browse window holds focus.
            if (!Table.dbInit && parentTask.ContainsFocus)
            {
                // Passes the stored field, not an argument. For example, with RowNumber 3, once
                // loading has ended and with focus in the browse window, this calls
                // TaskRecordInitialize(3). In any other state, entering the row leaves the current
                // record as it was.
                Table.TaskRecordInitialize(RowNumber);
            }
        }

        /// <summary>
        /// A slot without a record behind it is hidden.
        /// </summary>
        public virtual void InitializeData(int RowNumber)
        {
            // RowNumber here is the parameter, which hides the field of the same name, so the
            // caller decides which slot is loaded. Every value read below comes from
            // Table.tableAMNKaSTra after this call returns true, so the editors show whatever that
            // object holds right after the load.
            if (Table.DataInitialize(RowNumber))
            {
                // Each line pairs one editor with one record property in declaration order. For
                // example, a Miesiac value of 7 reaches its editor as 7m through the decimal cast.
                // The order of these copies does not matter, because no copy reads an editor.
                EdittableAMNKaSTra_Rok.SetValueIfDifferent((decimal)Table.tableAMNKaSTra.Rok);
                EdittableAMNKaSTra_Miesiac.SetValueIfDifferent((decimal)Table.tableAMNKaSTra.Miesiac);
                EdittableAMNKaSTra_KRST.SetValueIfDifferent((decimal)Table.tableAMNKaSTra.KRST);
                // Text values are handed on as they are. A null property is passed unchanged to
                // SetTextIfDifferent, and what follows is up to that method.
                EdittableAMNKaSTra_DSP.SetTextIfDifferent(Table.tableAMNKaSTra.DSP);
                EdittableAMNKaSTra_SyRodzWNP.SetTextIfDifferent(Table.tableAMNKaSTra.SyRodzWNP);
                EdittableAMNKaSTra_NrInw.SetTextIfDifferent(Table.tableAMNKaSTra.NrInw);
                EdittableAMNKaSTra_Nazwa.SetTextIfDifferent(Table.tableAMNKaSTra.Nazwa);
                // SyZak, SyStan and SyMod need the same decimal cast as Rok, Miesiac and KRST,
                // unlike the numeric fields further down.
                EdittableAMNKaSTra_SyZak.SetValueIfDifferent((decimal)Table.tableAMNKaSTra.SyZak);
                EdittableAMNKaSTra_SyStan.SetValueIfDifferent((decimal)Table.tableAMNKaSTra.SyStan);
                EdittableAMNKaSTra_SyMod.SetValueIfDifferent((decimal)Table.tableAMNKaSTra.SyMod);
                EdittableAMNKaSTra_LiczUmAm.SetTextIfDifferent(Table.tableAMNKaSTra.LiczUmAm);
                EdittableAMNKaSTra_RachBilPod.SetTextIfDifferent(Table.tableAMNKaSTra.RachBilPod);
                EdittableAMNKaSTra_MetodaBil.SetTextIfDifferent(Table.tableAMNKaSTra.MetodaBil);
                EdittableAMNKaSTra_MetodaPod.SetTextIfDifferent(Table.tableAMNKaSTra.MetodaPod);
                // The _String properties supply the text for these two editors, so the formatting
                // of these rates lives in the record type and not here.
                EdittableAMNKaSTra_StopaUstBil.SetTextIfDifferent(Table.tableAMNKaSTra.StopaUstBil_String);
                EdittableAMNKaSTra_StopaUstPod.SetTextIfDifferent(Table.tableAMNKaSTra.StopaUstPod_String);
                // No cast from here on for numeric fields until SyDost. The property values go
                // straight to SetValueIfDifferent.
                EdittableAMNKaSTra_StopaBil.SetValueIfDifferent(Table.tableAMNKaSTra.StopaBil);
                EdittableAMNKaSTra_StopaPod.SetValueIfDifferent(Table.tableAMNKaSTra.StopaPod);
                EdittableAMNKaSTra_WspPodwBil.SetValueIfDifferent(Table.tableAMNKaSTra.WspPodwBil);
                EdittableAMNKaSTra_WspPodwPod.SetValueIfDifferent(Table.tableAMNKaSTra.WspPodwPod);
                EdittableAMNKaSTra_WspSkupNskup.SetValueIfDifferent(Table.tableAMNKaSTra.WspSkupNskup);
                // These three text editors also use _String properties, so they display the
                // record's own text form rather than the raw value.
                EdittableAMNKaSTra_BlokadaBil.SetTextIfDifferent(Table.tableAMNKaSTra.BlokadaBil_String);
                EdittableAMNKaSTra_BlokadaPod.SetTextIfDifferent(Table.tableAMNKaSTra.BlokadaPod_String);
                EdittableAMNKaSTra_Sezon.SetTextIfDifferent(Table.tableAMNKaSTra.Sezon_String);
                EdittableAMNKaSTra_OdpisBil.SetValueIfDifferent(Table.tableAMNKaSTra.OdpisBil);
                EdittableAMNKaSTra_OdpisPod.SetValueIfDifferent(Table.tableAMNKaSTra.OdpisPod);
                // The WP block: RR variants, then WPBrutto, then the Um RR variants. Each is a
                // direct copy, and a property renamed in the record must be renamed here too.
                EdittableAMNKaSTra_WPBORR.SetValueIfDifferent(Table.tableAMNKaSTra.WPBORR);
                EdittableAMNKaSTra_WPPrzychRR.SetValueIfDifferent(Table.tableAMNKaSTra.WPPrzychRR);
                EdittableAMNKaSTra_WPRozOgRR.SetValueIfDifferent(Table.tableAMNKaSTra.WPRozOgRR);
                EdittableAMNKaSTra_WPRozCzRR.SetValueIfDifferent(Table.tableAMNKaSTra.WPRozCzRR);
                EdittableAMNKaSTra_WPBrutto.SetValueIfDifferent(Table.tableAMNKaSTra.WPBrutto);
                EdittableAMNKaSTra_UmBORR.SetValueIfDifferent(Table.tableAMNKaSTra.UmBORR);
                EdittableAMNKaSTra_UmPrzychRR.SetValueIfDifferent(Table.tableAMNKaSTra.UmPrzychRR);
                EdittableAMNKaSTra_UmRozOgRR.SetValueIfDifferent(Table.tableAMNKaSTra.UmRozOgRR);
                EdittableAMNKaSTra_UmRozCzRR.SetValueIfDifferent(Table.tableAMNKaSTra.UmRozCzRR);
                EdittableAMNKaSTra_UmBiezRR.SetValueIfDifferent(Table.tableAMNKaSTra.UmBiezRR);
                EdittableAMNKaSTra_UmKorRR.SetValueIfDifferent(Table.tableAMNKaSTra.UmKorRR);
                EdittableAMNKaSTra_UmNarast.SetValueIfDifferent(Table.tableAMNKaSTra.UmNarast);
                // The MM variants of WP and Um, copied the same way as their RR counterparts
                // above.
                EdittableAMNKaSTra_WPBOMM.SetValueIfDifferent(Table.tableAMNKaSTra.WPBOMM);
                EdittableAMNKaSTra_WPPrzychMM.SetValueIfDifferent(Table.tableAMNKaSTra.WPPrzychMM);
                EdittableAMNKaSTra_WPRozOgMM.SetValueIfDifferent(Table.tableAMNKaSTra.WPRozOgMM);
                EdittableAMNKaSTra_WPRozCzMM.SetValueIfDifferent(Table.tableAMNKaSTra.WPRozCzMM);
                EdittableAMNKaSTra_UmBOMM.SetValueIfDifferent(Table.tableAMNKaSTra.UmBOMM);
                EdittableAMNKaSTra_UmPrzychMM.SetValueIfDifferent(Table.tableAMNKaSTra.UmPrzychMM);
                EdittableAMNKaSTra_UmRozOgMM.SetValueIfDifferent(Table.tableAMNKaSTra.UmRozOgMM);
                EdittableAMNKaSTra_UmRozCzMM.SetValueIfDifferent(Table.tableAMNKaSTra.UmRozCzMM);
                EdittableAMNKaSTra_UmBiezMM.SetValueIfDifferent(Table.tableAMNKaSTra.UmBiezMM);
                EdittableAMNKaSTra_UmKorMM.SetValueIfDifferent(Table.tableAMNKaSTra.UmKorMM);
                // The AmBil and AmPod values, RR first and then MM, each copied directly from the
                // record.
                EdittableAMNKaSTra_AmBilBORR.SetValueIfDifferent(Table.tableAMNKaSTra.AmBilBORR);
                EdittableAMNKaSTra_AmBilBiezRR.SetValueIfDifferent(Table.tableAMNKaSTra.AmBilBiezRR);
                EdittableAMNKaSTra_AmBilKorRR.SetValueIfDifferent(Table.tableAMNKaSTra.AmBilKorRR);
                EdittableAMNKaSTra_AmBilRozCzRR.SetValueIfDifferent(Table.tableAMNKaSTra.AmBilRozCzRR);
                EdittableAMNKaSTra_AmPodBORR.SetValueIfDifferent(Table.tableAMNKaSTra.AmPodBORR);
                EdittableAMNKaSTra_AmPodBiezRR.SetValueIfDifferent(Table.tableAMNKaSTra.AmPodBiezRR);
                EdittableAMNKaSTra_AmPodKorRR.SetValueIfDifferent(Table.tableAMNKaSTra.AmPodKorRR);
                EdittableAMNKaSTra_AmPodRozCzRR.SetValueIfDifferent(Table.tableAMNKaSTra.AmPodRozCzRR);
                EdittableAMNKaSTra_AmBilBOMM.SetValueIfDifferent(Table.tableAMNKaSTra.AmBilBOMM);
                EdittableAMNKaSTra_AmBilBiezMM.SetValueIfDifferent(Table.tableAMNKaSTra.AmBilBiezMM);
                EdittableAMNKaSTra_AmBilKorMM.SetValueIfDifferent(Table.tableAMNKaSTra.AmBilKorMM);
                EdittableAMNKaSTra_AmBilRozCzMM.SetValueIfDifferent(Table.tableAMNKaSTra.AmBilRozCzMM);
                EdittableAMNKaSTra_AmPodBOMM.SetValueIfDifferent(Table.tableAMNKaSTra.AmPodBOMM);
                EdittableAMNKaSTra_AmPodBiezMM.SetValueIfDifferent(Table.tableAMNKaSTra.AmPodBiezMM);
                EdittableAMNKaSTra_AmPodKorMM.SetValueIfDifferent(Table.tableAMNKaSTra.AmPodKorMM);
                EdittableAMNKaSTra_AmPodRozCzMM.SetValueIfDifferent(Table.tableAMNKaSTra.AmPodRozCzMM);
                // The NKUP, Narast, Dotac and UlgaInw values: the last run of uncast numeric
                // copies.
                EdittableAMNKaSTra_AmNKUPRR.SetValueIfDifferent(Table.tableAMNKaSTra.AmNKUPRR);
                EdittableAMNKaSTra_AmNKUPMM.SetValueIfDifferent(Table.tableAMNKaSTra.AmNKUPMM);
                EdittableAMNKaSTra_AmBilNarast.SetValueIfDifferent(Table.tableAMNKaSTra.AmBilNarast);
                EdittableAMNKaSTra_AmPodNarast.SetValueIfDifferent(Table.tableAMNKaSTra.AmPodNarast);
                EdittableAMNKaSTra_DotacNKUPNarast.SetValueIfDifferent(Table.tableAMNKaSTra.DotacNKUPNarast);
                EdittableAMNKaSTra_DotacNKUPRR.SetValueIfDifferent(Table.tableAMNKaSTra.DotacNKUPRR);
                EdittableAMNKaSTra_DotacNKUPMM.SetValueIfDifferent(Table.tableAMNKaSTra.DotacNKUPMM);
                EdittableAMNKaSTra_DotacNRozCzRR.SetValueIfDifferent(Table.tableAMNKaSTra.DotacNRozCzRR);
                EdittableAMNKaSTra_DotacNRozCzMM.SetValueIfDifferent(Table.tableAMNKaSTra.DotacNRozCzMM);
                EdittableAMNKaSTra_UlgaInwNarast.SetValueIfDifferent(Table.tableAMNKaSTra.UlgaInwNarast);
                EdittableAMNKaSTra_UlgaInwRR.SetValueIfDifferent(Table.tableAMNKaSTra.UlgaInwRR);
                EdittableAMNKaSTra_UlgaInwMM.SetValueIfDifferent(Table.tableAMNKaSTra.UlgaInwMM);
                EdittableAMNKaSTra_UlgaInwRozCzRR.SetValueIfDifferent(Table.tableAMNKaSTra.UlgaInwRozCzRR);
                EdittableAMNKaSTra_UlgaInwRozCzMM.SetValueIfDifferent(Table.tableAMNKaSTra.UlgaInwRozCzMM);
                // Raw text properties again, handled like DSP and Nazwa.
                EdittableAMNKaSTra_SyRoMaj.SetTextIfDifferent(Table.tableAMNKaSTra.SyRoMaj);
                EdittableAMNKaSTra_SyGrRoMaj.SetTextIfDifferent(Table.tableAMNKaSTra.SyGrRoMaj);
                EdittableAMNKaSTra_SyGoWy.SetTextIfDifferent(Table.tableAMNKaSTra.SyGoWy);
                EdittableAMNKaSTra_SyRodzDz.SetTextIfDifferent(Table.tableAMNKaSTra.SyRodzDz);
                EdittableAMNKaSTra_SumaIloCzSkl.SetTextIfDifferent(Table.tableAMNKaSTra.SumaIloCzSkl);
                EdittableAMNKaSTra_SyGrWNP.SetTextIfDifferent(Table.tableAMNKaSTra.SyGrWNP);
                // The only cast in this part of the method, matching the casts on Rok and SyZak.
                EdittableAMNKaSTra_SyDost.SetValueIfDifferent((decimal)Table.tableAMNKaSTra.SyDost);
                EdittableAMNKaSTra_SyDotacji.SetTextIfDifferent(Table.tableAMNKaSTra.SyDotacji);
                // These indicators and WspPrzeceny take the record's _String forms.
                EdittableAMNKaSTra_WskRozchCa.SetTextIfDifferent(Table.tableAMNKaSTra.WskRozchCa_String);
                EdittableAMNKaSTra_WskPrzerzutu.SetTextIfDifferent(Table.tableAMNKaSTra.WskPrzerzutu_String);
                EdittableAMNKaSTra_WskLaczenia.SetTextIfDifferent(Table.tableAMNKaSTra.WskLaczenia_String);
                EdittableAMNKaSTra_WskPodzialu.SetTextIfDifferent(Table.tableAMNKaSTra.WskPodzialu_String);
                EdittableAMNKaSTra_WspPrzeceny.SetTextIfDifferent(Table.tableAMNKaSTra.WspPrzeceny_String);
                EdittableAMNKaSTra_WskZmianKRST.SetTextIfDifferent(Table.tableAMNKaSTra.WskZmianKRST_String);
                EdittableAMNKaSTra_WskModerniz.SetTextIfDifferent(Table.tableAMNKaSTra.WskModerniz_String);
                EdittableAMNKaSTra_WskDokOper.SetTextIfDifferent(Table.tableAMNKaSTra.WskDokOper_String);
                EdittableAMNKaSTra_WskWNP.SetTextIfDifferent(Table.tableAMNKaSTra.WskWNP_String);
                EdittableAMNKaSTra_WskModOpis.SetTextIfDifferent(Table.tableAMNKaSTra.WskModOpis_String);
                // The dates go to the DateEditor overload of SetValueIfDifferent without
                // conversion.
                EdittableAMNKaSTra_DzZakup.SetValueIfDifferent(Table.tableAMNKaSTra.DzZakup);
                EdittableAMNKaSTra_DzPrzych.SetValueIfDifferent(Table.tableAMNKaSTra.DzPrzych);
                EdittableAMNKaSTra_DzRozch.SetValueIfDifferent(Table.tableAMNKaSTra.DzRozch);
                EdittableAMNKaSTra_DzEkspl.SetValueIfDifferent(Table.tableAMNKaSTra.DzEkspl);
                // Set only after every editor holds the loaded values, so a slot that was hidden
                // becomes visible already filled.
                Visible = true;
            }
            else
            {
                // No editor is touched on this path, so a hidden slot keeps the values of the last
                // record it showed until a later successful load overwrites them.
                Visible = false;
            }
        }

        /// <summary>
        /// The selected slot is marked by single-line borders (the others are 3D).
        /// </summary>
        public virtual void SelectRow(bool selected)
        {
            // Both conditions are needed to show the row and move focus to it. For example, with
            // selected true but focus outside the browse task, only the borders change and focus
            // stays where it was.
            if (selected && parentTask.ContainsFocus)
            {
                Visible = true;
                // Visible is made true first, because Windows Forms does not give focus to a
                // hidden control.
                Runtime.Focus(this);
            }
            // The style is worked out once and applied to every label. A false argument always
            // gives Fixed3D, so calling SelectRow(false) on every slot resets them all, including
            // rows that were never selected.
            BorderStyle style = selected ? BorderStyle.FixedSingle : BorderStyle.Fixed3D;
            borderLabelTop.BorderStyle = style;
            borderLabelBottom.BorderStyle = style;
            // The numbered labels get the same style as the top and bottom ones. The order of
            // these assignments has no effect, because none reads another.
            borderLabel201.BorderStyle = style;
            borderLabel202.BorderStyle = style;
            borderLabel203.BorderStyle = style;
            borderLabel204.BorderStyle = style;
            borderLabel205.BorderStyle = style;
            borderLabel206.BorderStyle = style;
            borderLabel207.BorderStyle = style;
            borderLabel208.BorderStyle = style;
            borderLabel209.BorderStyle = style;
            borderLabel210.BorderStyle = style;
            borderLabel211.BorderStyle = style;
            borderLabel212.BorderStyle = style;
            borderLabel213.BorderStyle = style;
            borderLabel214.BorderStyle = style;
            borderLabel215.BorderStyle = style;
            borderLabel216.BorderStyle = style;
            borderLabel217.BorderStyle = style;
            borderLabel218.BorderStyle = style;
            borderLabel219.BorderStyle = style;
            borderLabel220.BorderStyle = style;
            borderLabel221.BorderStyle = style;
            borderLabel222.BorderStyle = style;
            borderLabel223.BorderStyle = style;
            borderLabel224.BorderStyle = style;
            borderLabel225.BorderStyle = style;
            borderLabel226.BorderStyle = style;
            borderLabel227.BorderStyle = style;
            borderLabel228.BorderStyle = style;
            borderLabel229.BorderStyle = style;
            borderLabel230.BorderStyle = style;
            borderLabel231.BorderStyle = style;
            borderLabel232.BorderStyle = style;
            borderLabel233.BorderStyle = style;
            borderLabel234.BorderStyle = style;
            borderLabel235.BorderStyle = style;
            borderLabel236.BorderStyle = style;
            borderLabel237.BorderStyle = style;
            borderLabel238.BorderStyle = style;
            borderLabel239.BorderStyle = style;
            borderLabel240.BorderStyle = style;
            borderLabel241.BorderStyle = style;
            borderLabel242.BorderStyle = style;
            borderLabel243.BorderStyle = style;
            borderLabel244.BorderStyle = style;
            borderLabel245.BorderStyle = style;
            borderLabel246.BorderStyle = style;
            borderLabel247.BorderStyle = style;
            borderLabel248.BorderStyle = style;
            borderLabel249.BorderStyle = style;
            borderLabel250.BorderStyle = style;
            borderLabel251.BorderStyle = style;
            borderLabel252.BorderStyle = style;
            borderLabel253.BorderStyle = style;
            borderLabel254.BorderStyle = style;
            borderLabel255.BorderStyle = style;
            borderLabel256.BorderStyle = style;
            borderLabel257.BorderStyle = style;
            borderLabel258.BorderStyle = style;
            borderLabel259.BorderStyle = style;
            borderLabel260.BorderStyle = style;
            borderLabel261.BorderStyle = style;
            borderLabel262.BorderStyle = style;
            borderLabel263.BorderStyle = style;
            borderLabel264.BorderStyle = style;
            borderLabel265.BorderStyle = style;
            borderLabel266.BorderStyle = style;
            borderLabel267.BorderStyle = style;
            borderLabel268.BorderStyle = style;
            borderLabel269.BorderStyle = style;
            borderLabel270.BorderStyle = style;
            borderLabel271.BorderStyle = style;
            borderLabel272.BorderStyle = style;
            borderLabel273.BorderStyle = style;
            borderLabel274.BorderStyle = style;
            borderLabel275.BorderStyle = style;
            borderLabel276.BorderStyle = style;
            borderLabel277.BorderStyle = style;
            borderLabel278.BorderStyle = style;
            borderLabel279.BorderStyle = style;
            borderLabel280.BorderStyle = style;
            borderLabel281.BorderStyle = style;
            borderLabel282.BorderStyle = style;
            borderLabel283.BorderStyle = style;
            borderLabel284.BorderStyle = style;
            borderLabel285.BorderStyle = style;
            borderLabel286.BorderStyle = style;
            borderLabel287.BorderStyle = style;
            borderLabel288.BorderStyle = style;
            borderLabel289.BorderStyle = style;
            borderLabel290.BorderStyle = style;
            borderLabel291.BorderStyle = style;
            borderLabel292.BorderStyle = style;
            borderLabel293.BorderStyle = style;
            borderLabel294.BorderStyle = style;
            borderLabel295.BorderStyle = style;
            borderLabel296.BorderStyle = style;
            borderLabel297.BorderStyle = style;
            borderLabel298.BorderStyle = style;
            borderLabel299.BorderStyle = style;
            borderLabel300.BorderStyle = style;
        }

        /// <summary>
        /// Shared Enter logic for every editor in the row. It runs after the row's own Enter
        /// handler when focus comes from outside the row.
        /// </summary>
        private void Edit_Enter(object sender)
        {
            // The entered editor is stored first, so HasControlChanged is asked with the new
            // control already in place.
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
            {
                // Clears the status line through FormStack's main handlers. When HasControlChanged
                // returns false, the current message stays.
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        /// <summary>
        /// The editors are read-only, so leaving one writes nothing back: it only runs the flow.
        /// </summary>
        private void Edit_Validated(object sender)
        {
            // Order matters here. PreviousControl gets the editor being left, CurrentControl gets
            // this row's ActiveControl, and only then does the flow run. ActiveControl is the
            // row's ContainerControl property, not the form's.
            parentTask.executionControl.PreviousControl = (Control)sender;
            parentTask.executionControl.CurrentControl = ActiveControl;
            // ExecuteFlow receives the task and both controls as arguments, in addition to the
            // values just stored on executionControl.
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Each editor has a pair like this that forwards only the sender to Edit_Enter or
        /// Edit_Validated and drops the EventArgs. Both handlers keep the (object, EventArgs)
        /// signature that Enter and Validated require.
        /// </summary>
        private void EdittableAMNKaSTra_Rok_Enter(object sender, EventArgs e) { Edit_Enter(sender); }
        private void EdittableAMNKaSTra_Rok_Validated(object sender, EventArgs e) { Edit_Validated(sender); }

        private void EdittableAMNKaSTra_Miesiac_Enter(object sender, EventArgs e) { Edit_Enter(sender); }
        private void EdittableAMNKaSTra_Miesiac_Validated(object sender, EventArgs e) { Edit_Validated(sender); }

        private void EdittableAMNKaSTra_KRST_Enter(object sender, EventArgs e) { Edit_Enter(sender); }
        private void EdittableAMNKaSTra_KRST_Validated(object sender, EventArgs e) { Edit_Validated(sender); }

        /// <summary>
        /// Text editors use the same helpers as numeric ones. Edit_Validated never reads the
        /// editor's value, so the editor type makes no difference here.
        /// </summary>
        private void EdittableAMNKaSTra_DSP_Enter(object sender, EventArgs e) { Edit_Enter(sender); }
        private void EdittableAMNKaSTra_DSP_Validated(object sender, EventArgs e) { Edit_Validated(sender); }

        private void EdittableAMNKaSTra_SyRodzWNP_Enter(object sender, EventArgs e) { Edit_Enter(sender); }
        private void EdittableAMNKaSTra_SyRodzWNP_Validated(object sender, EventArgs e) { Edit_Validated(sender); }

        private void EdittableAMNKaSTra_NrInw_Enter(object sender, EventArgs e) { Edit_Enter(sender); }
        private void EdittableAMNKaSTra_NrInw_Validated(object sender, EventArgs e) { Edit_Validated(sender); }

        private void EdittableAMNKaSTra_Nazwa_Enter(object sender, EventArgs e) { Edit_Enter(sender); }
        private void EdittableAMNKaSTra_Nazwa_Validated(object sender, EventArgs e) { Edit_Validated(sender); }

        private void EdittableAMNKaSTra_SyZak_Enter(object sender, EventArgs e) { Edit_Enter(sender); }
        private void EdittableAMNKaSTra_SyZak_Validated(object sender, EventArgs e) { Edit_Validated(sender); }

        private void EdittableAMNKaSTra_SyStan_Enter(object sender, EventArgs e) { Edit_Enter(sender); }
        private void EdittableAMNKaSTra_SyStan_Validated(object sender, EventArgs e) { Edit_Validated(sender); }

        private void EdittableAMNKaSTra_SyMod_Enter(object sender, EventArgs e) { Edit_Enter(sender); }
        private void EdittableAMNKaSTra_SyMod_Validated(object sender, EventArgs e) { Edit_Validated(sender); }

        /// <summary>
        /// Every pair is the same. A change to how entering or leaving an editor is handled belongs
        /// in the two helpers, not in these one-line methods.
        /// </summary>
        private void EdittableAMNKaSTra_LiczUmAm_Enter(object sender, EventArgs e) { Edit_Enter(sender); }
        private void EdittableAMNKaSTra_LiczUmAm_Validated(object sender, EventArgs e) { Edit_Validated(sender); }

        private void EdittableAMNKaSTra_RachBilPod_Enter(object sender, EventArgs e) { Edit_Enter(sender); }
        private void EdittableAMNKaSTra_RachBilPod_Validated(object sender, EventArgs e) { Edit_Validated(sender); }

        private void EdittableAMNKaSTra_MetodaBil_Enter(object sender, EventArgs e) { Edit_Enter(sender); }
        private void EdittableAMNKaSTra_MetodaBil_Validated(object sender, EventArgs e) { Edit_Validated(sender); }

        private void EdittableAMNKaSTra_MetodaPod_Enter(object sender, EventArgs e) { Edit_Enter(sender); }
        private void EdittableAMNKaSTra_MetodaPod_Validated(object sender, EventArgs e) { Edit_Validated(sender); }

        private void EdittableAMNKaSTra_StopaUstBil_Enter(object sender, EventArgs e) { Edit_Enter(sender); }
        private void EdittableAMNKaSTra_StopaUstBil_Validated(object sender, EventArgs e) { Edit_Validated(sender); }

        private void EdittableAMNKaSTra_StopaUstPod_Enter(object sender, EventArgs e) { Edit_Enter(sender); }
        private void EdittableAMNKaSTra_StopaUstPod_Validated(object sender, EventArgs e) { Edit_Validated(sender); }

        /// <summary>
        /// StopaBil and StopaPod are numeric editors, but they route through the same helpers as
        /// the text editors for the rates above.
        /// </summary>
        private void EdittableAMNKaSTra_StopaBil_Enter(object sender, EventArgs e) { Edit_Enter(sender); }
        private void EdittableAMNKaSTra_StopaBil_Validated(object sender, EventArgs e) { Edit_Validated(sender); }

        private void EdittableAMNKaSTra_StopaPod_Enter(object sender, EventArgs e) { Edit_Enter(sender); }
        private void EdittableAMNKaSTra_StopaPod_Validated(object sender, EventArgs e) { Edit_Validated(sender); }

        private void EdittableAMNKaSTra_WspPodwBil_Enter(object sender, EventArgs e) { Edit_Enter(sender); }
        private void EdittableAMNKaSTra_WspPodwBil_Validated(object sender, EventArgs e) { Edit_Validated(sender); }

        private void EdittableAMNKaSTra_WspPodwPod_Enter(object sender, EventArgs e) { Edit_Enter(sender); }
        private void EdittableAMNKaSTra_WspPodwPod_Validated(object sender, EventArgs e) { Edit_Validated(sender); }

        private void EdittableAMNKaSTra_WspSkupNskup_Enter(object sender, EventArgs e) { Edit_Enter(sender); }
        private void EdittableAMNKaSTra_WspSkupNskup_Validated(object sender, EventArgs e) { Edit_Validated(sender); }

        private void EdittableAMNKaSTra_BlokadaBil_Enter(object sender, EventArgs e) { Edit_Enter(sender); }
        private void EdittableAMNKaSTra_BlokadaBil_Validated(object sender, EventArgs e) { Edit_Validated(sender); }

        private void EdittableAMNKaSTra_BlokadaPod_Enter(object sender, EventArgs e) { Edit_Enter(sender); }
        private void EdittableAMNKaSTra_BlokadaPod_Validated(object sender, EventArgs e) { Edit_Validated(sender); }

        private void EdittableAMNKaSTra_Sezon_Enter(object sender, EventArgs e) { Edit_Enter(sender); }
        private void EdittableAMNKaSTra_Sezon_Validated(object sender, EventArgs e) { Edit_Validated(sender); }

        private void EdittableAMNKaSTra_OdpisBil_Enter(object sender, EventArgs e) { Edit_Enter(sender); }
        private void EdittableAMNKaSTra_OdpisBil_Validated(object sender, EventArgs e) { Edit_Validated(sender); }

        private void EdittableAMNKaSTra_OdpisPod_Enter(object sender, EventArgs e) { Edit_Enter(sender); }
        private void EdittableAMNKaSTra_OdpisPod_Validated(object sender, EventArgs e) { Edit_Validated(sender); }

        /// <summary>
        /// The WP and Um handler pairs, one for each editor, in the same order as the fields and
        /// the copy lines in InitializeData.
        /// </summary>
        private void EdittableAMNKaSTra_WPBORR_Enter(object sender, EventArgs e) { Edit_Enter(sender); }
        private void EdittableAMNKaSTra_WPBORR_Validated(object sender, EventArgs e) { Edit_Validated(sender); }

        private void EdittableAMNKaSTra_WPPrzychRR_Enter(object sender, EventArgs e) { Edit_Enter(sender); }
        private void EdittableAMNKaSTra_WPPrzychRR_Validated(object sender, EventArgs e) { Edit_Validated(sender); }

        private void EdittableAMNKaSTra_WPRozOgRR_Enter(object sender, EventArgs e) { Edit_Enter(sender); }
        private void EdittableAMNKaSTra_WPRozOgRR_Validated(object sender, EventArgs e) { Edit_Validated(sender); }

        private void EdittableAMNKaSTra_WPRozCzRR_Enter(object sender, EventArgs e) { Edit_Enter(sender); }
        private void EdittableAMNKaSTra_WPRozCzRR_Validated(object sender, EventArgs e) { Edit_Validated(sender); }

        private void EdittableAMNKaSTra_WPBrutto_Enter(object sender, EventArgs e) { Edit_Enter(sender); }
        private void EdittableAMNKaSTra_WPBrutto_Validated(object sender, EventArgs e) { Edit_Validated(sender); }

        private void EdittableAMNKaSTra_UmBORR_Enter(object sender, EventArgs e) { Edit_Enter(sender); }
        private void EdittableAMNKaSTra_UmBORR_Validated(object sender, EventArgs e) { Edit_Validated(sender); }

        private void EdittableAMNKaSTra_UmPrzychRR_Enter(object sender, EventArgs e) { Edit_Enter(sender); }
        private void EdittableAMNKaSTra_UmPrzychRR_Validated(object sender, EventArgs e) { Edit_Validated(sender); }

        private void EdittableAMNKaSTra_UmRozOgRR_Enter(object sender, EventArgs e) { Edit_Enter(sender); }
        private void EdittableAMNKaSTra_UmRozOgRR_Validated(object sender, EventArgs e) { Edit_Validated(sender); }

        private void EdittableAMNKaSTra_UmRozCzRR_Enter(object sender, EventArgs e) { Edit_Enter(sender); }
        private void EdittableAMNKaSTra_UmRozCzRR_Validated(object sender, EventArgs e) { Edit_Validated(sender); }

        private void EdittableAMNKaSTra_UmBiezRR_Enter(object sender, EventArgs e) { Edit_Enter(sender); }
        private void EdittableAMNKaSTra_UmBiezRR_Validated(object sender, EventArgs e) { Edit_Validated(sender); }

        private void EdittableAMNKaSTra_UmKorRR_Enter(object sender, EventArgs e) { Edit_Enter(sender); }
        private void EdittableAMNKaSTra_UmKorRR_Validated(object sender, EventArgs e) { Edit_Validated(sender); }

        private void EdittableAMNKaSTra_UmNarast_Enter(object sender, EventArgs e) { Edit_Enter(sender); }
        private void EdittableAMNKaSTra_UmNarast_Validated(object sender, EventArgs e) { Edit_Validated(sender); }

        private void EdittableAMNKaSTra_WPBOMM_Enter(object sender, EventArgs e) { Edit_Enter(sender); }
        private void EdittableAMNKaSTra_WPBOMM_Validated(object sender, EventArgs e) { Edit_Validated(sender); }

        private void EdittableAMNKaSTra_WPPrzychMM_Enter(object sender, EventArgs e) { Edit_Enter(sender); }
        private void EdittableAMNKaSTra_WPPrzychMM_Validated(object sender, EventArgs e) { Edit_Validated(sender); }

        private void EdittableAMNKaSTra_WPRozOgMM_Enter(object sender, EventArgs e) { Edit_Enter(sender); }
        private void EdittableAMNKaSTra_WPRozOgMM_Validated(object sender, EventArgs e) { Edit_Validated(sender); }

        private void EdittableAMNKaSTra_WPRozCzMM_Enter(object sender, EventArgs e) { Edit_Enter(sender); }
        private void EdittableAMNKaSTra_WPRozCzMM_Validated(object sender, EventArgs e) { Edit_Validated(sender); }

        private void EdittableAMNKaSTra_UmBOMM_Enter(object sender, EventArgs e) { Edit_Enter(sender); }
        private void EdittableAMNKaSTra_UmBOMM_Validated(object sender, EventArgs e) { Edit_Validated(sender); }

        private void EdittableAMNKaSTra_UmPrzychMM_Enter(object sender, EventArgs e) { Edit_Enter(sender); }
        private void EdittableAMNKaSTra_UmPrzychMM_Validated(object sender, EventArgs e) { Edit_Validated(sender); }

        private void EdittableAMNKaSTra_UmRozOgMM_Enter(object sender, EventArgs e) { Edit_Enter(sender); }
        private void EdittableAMNKaSTra_UmRozOgMM_Validated(object sender, EventArgs e) { Edit_Validated(sender); }

        private void EdittableAMNKaSTra_UmRozCzMM_Enter(object sender, EventArgs e) { Edit_Enter(sender); }
        private void EdittableAMNKaSTra_UmRozCzMM_Validated(object sender, EventArgs e) { Edit_Validated(sender); }

        private void EdittableAMNKaSTra_UmBiezMM_Enter(object sender, EventArgs e) { Edit_Enter(sender); }
        private void EdittableAMNKaSTra_UmBiezMM_Validated(object sender, EventArgs e) { Edit_Validated(sender); }

        private void EdittableAMNKaSTra_UmKorMM_Enter(object sender, EventArgs e) { Edit_Enter(sender); }
        private void EdittableAMNKaSTra_UmKorMM_Validated(object sender, EventArgs e) { Edit_Validated(sender); }

        /// <summary>
        /// The AmBil and AmPod editors use the same pattern.
        /// </summary>
        private void EdittableAMNKaSTra_AmBilBORR_Enter(object sender, EventArgs e) { Edit_Enter(sender); }
        private void EdittableAMNKaSTra_AmBilBORR_Validated(object sender, EventArgs e) { Edit_Validated(sender); }

        private void EdittableAMNKaSTra_AmBilBiezRR_Enter(object sender, EventArgs e) { Edit_Enter(sender); }
        private void EdittableAMNKaSTra_AmBilBiezRR_Validated(object sender, EventArgs e) { Edit_Validated(sender); }

        private void EdittableAMNKaSTra_AmBilKorRR_Enter(object sender, EventArgs e) { Edit_Enter(sender); }
        private void EdittableAMNKaSTra_AmBilKorRR_Validated(object sender, EventArgs e) { Edit_Validated(sender); }

        private void EdittableAMNKaSTra_AmBilRozCzRR_Enter(object sender, EventArgs e) { Edit_Enter(sender); }
        private void EdittableAMNKaSTra_AmBilRozCzRR_Validated(object sender, EventArgs e) { Edit_Validated(sender); }

        private void EdittableAMNKaSTra_AmPodBORR_Enter(object sender, EventArgs e) { Edit_Enter(sender); }
        private void EdittableAMNKaSTra_AmPodBORR_Validated(object sender, EventArgs e) { Edit_Validated(sender); }

        private void EdittableAMNKaSTra_AmPodBiezRR_Enter(object sender, EventArgs e) { Edit_Enter(sender); }
        private void EdittableAMNKaSTra_AmPodBiezRR_Validated(object sender, EventArgs e) { Edit_Validated(sender); }

        private void EdittableAMNKaSTra_AmPodKorRR_Enter(object sender, EventArgs e) { Edit_Enter(sender); }
        private void EdittableAMNKaSTra_AmPodKorRR_Validated(object sender, EventArgs e) { Edit_Validated(sender); }

        private void EdittableAMNKaSTra_AmPodRozCzRR_Enter(object sender, EventArgs e) { Edit_Enter(sender); }
        private void EdittableAMNKaSTra_AmPodRozCzRR_Validated(object sender, EventArgs e) { Edit_Validated(sender); }

        private void EdittableAMNKaSTra_AmBilBOMM_Enter(object sender, EventArgs e) { Edit_Enter(sender); }
        private void EdittableAMNKaSTra_AmBilBOMM_Validated(object sender, EventArgs e) { Edit_Validated(sender); }

        private void EdittableAMNKaSTra_AmBilBiezMM_Enter(object sender, EventArgs e) { Edit_Enter(sender); }
        private void EdittableAMNKaSTra_AmBilBiezMM_Validated(object sender, EventArgs e) { Edit_Validated(sender); }

        private void EdittableAMNKaSTra_AmBilKorMM_Enter(object sender, EventArgs e) { Edit_Enter(sender); }
        private void EdittableAMNKaSTra_AmBilKorMM_Validated(object sender, EventArgs e) { Edit_Validated(sender); }

        private void EdittableAMNKaSTra_AmBilRozCzMM_Enter(object sender, EventArgs e) { Edit_Enter(sender); }
        private void EdittableAMNKaSTra_AmBilRozCzMM_Validated(object sender, EventArgs e) { Edit_Validated(sender); }

        private void EdittableAMNKaSTra_AmPodBOMM_Enter(object sender, EventArgs e) { Edit_Enter(sender); }
        private void EdittableAMNKaSTra_AmPodBOMM_Validated(object sender, EventArgs e) { Edit_Validated(sender); }

        private void EdittableAMNKaSTra_AmPodBiezMM_Enter(object sender, EventArgs e) { Edit_Enter(sender); }
        private void EdittableAMNKaSTra_AmPodBiezMM_Validated(object sender, EventArgs e) { Edit_Validated(sender); }

        private void EdittableAMNKaSTra_AmPodKorMM_Enter(object sender, EventArgs e) { Edit_Enter(sender); }
        private void EdittableAMNKaSTra_AmPodKorMM_Validated(object sender, EventArgs e) { Edit_Validated(sender); }

        private void EdittableAMNKaSTra_AmPodRozCzMM_Enter(object sender, EventArgs e) { Edit_Enter(sender); }
        private void EdittableAMNKaSTra_AmPodRozCzMM_Validated(object sender, EventArgs e) { Edit_Validated(sender); }

        /// <summary>
        /// The NKUP, Narast, Dotac and UlgaInw editors, forwarded like all the others.
        /// </summary>
        private void EdittableAMNKaSTra_AmNKUPRR_Enter(object sender, EventArgs e) { Edit_Enter(sender); }
        private void EdittableAMNKaSTra_AmNKUPRR_Validated(object sender, EventArgs e) { Edit_Validated(sender); }

        private void EdittableAMNKaSTra_AmNKUPMM_Enter(object sender, EventArgs e) { Edit_Enter(sender); }
        private void EdittableAMNKaSTra_AmNKUPMM_Validated(object sender, EventArgs e) { Edit_Validated(sender); }

        private void EdittableAMNKaSTra_AmBilNarast_Enter(object sender, EventArgs e) { Edit_Enter(sender); }
        private void EdittableAMNKaSTra_AmBilNarast_Validated(object sender, EventArgs e) { Edit_Validated(sender); }

        private void EdittableAMNKaSTra_AmPodNarast_Enter(object sender, EventArgs e) { Edit_Enter(sender); }
        private void EdittableAMNKaSTra_AmPodNarast_Validated(object sender, EventArgs e) { Edit_Validated(sender); }

        private void EdittableAMNKaSTra_DotacNKUPNarast_Enter(object sender, EventArgs e) { Edit_Enter(sender); }
        private void EdittableAMNKaSTra_DotacNKUPNarast_Validated(object sender, EventArgs e) { Edit_Validated(sender); }

        private void EdittableAMNKaSTra_DotacNKUPRR_Enter(object sender, EventArgs e) { Edit_Enter(sender); }
        private void EdittableAMNKaSTra_DotacNKUPRR_Validated(object sender, EventArgs e) { Edit_Validated(sender); }

        private void EdittableAMNKaSTra_DotacNKUPMM_Enter(object sender, EventArgs e) { Edit_Enter(sender); }
        private void EdittableAMNKaSTra_DotacNKUPMM_Validated(object sender, EventArgs e) { Edit_Validated(sender); }

        private void EdittableAMNKaSTra_DotacNRozCzRR_Enter(object sender, EventArgs e) { Edit_Enter(sender); }
        private void EdittableAMNKaSTra_DotacNRozCzRR_Validated(object sender, EventArgs e) { Edit_Validated(sender); }

        private void EdittableAMNKaSTra_DotacNRozCzMM_Enter(object sender, EventArgs e) { Edit_Enter(sender); }
        private void EdittableAMNKaSTra_DotacNRozCzMM_Validated(object sender, EventArgs e) { Edit_Validated(sender); }

        private void EdittableAMNKaSTra_UlgaInwNarast_Enter(object sender, EventArgs e) { Edit_Enter(sender); }
        private void EdittableAMNKaSTra_UlgaInwNarast_Validated(object sender, EventArgs e) { Edit_Validated(sender); }

        private void EdittableAMNKaSTra_UlgaInwRR_Enter(object sender, EventArgs e) { Edit_Enter(sender); }
        private void EdittableAMNKaSTra_UlgaInwRR_Validated(object sender, EventArgs e) { Edit_Validated(sender); }

        private void EdittableAMNKaSTra_UlgaInwMM_Enter(object sender, EventArgs e) { Edit_Enter(sender); }
        private void EdittableAMNKaSTra_UlgaInwMM_Validated(object sender, EventArgs e) { Edit_Validated(sender); }

        private void EdittableAMNKaSTra_UlgaInwRozCzRR_Enter(object sender, EventArgs e) { Edit_Enter(sender); }
        private void EdittableAMNKaSTra_UlgaInwRozCzRR_Validated(object sender, EventArgs e) { Edit_Validated(sender); }

        private void EdittableAMNKaSTra_UlgaInwRozCzMM_Enter(object sender, EventArgs e) { Edit_Enter(sender); }
        private void EdittableAMNKaSTra_UlgaInwRozCzMM_Validated(object sender, EventArgs e) { Edit_Validated(sender); }

        /// <summary>
        /// Handlers for the raw text editors from SyRoMaj to SyDotacji.
        /// </summary>
        private void EdittableAMNKaSTra_SyRoMaj_Enter(object sender, EventArgs e) { Edit_Enter(sender); }
        private void EdittableAMNKaSTra_SyRoMaj_Validated(object sender, EventArgs e) { Edit_Validated(sender); }

        private void EdittableAMNKaSTra_SyGrRoMaj_Enter(object sender, EventArgs e) { Edit_Enter(sender); }
        private void EdittableAMNKaSTra_SyGrRoMaj_Validated(object sender, EventArgs e) { Edit_Validated(sender); }

        private void EdittableAMNKaSTra_SyGoWy_Enter(object sender, EventArgs e) { Edit_Enter(sender); }
        private void EdittableAMNKaSTra_SyGoWy_Validated(object sender, EventArgs e) { Edit_Validated(sender); }

        private void EdittableAMNKaSTra_SyRodzDz_Enter(object sender, EventArgs e) { Edit_Enter(sender); }
        private void EdittableAMNKaSTra_SyRodzDz_Validated(object sender, EventArgs e) { Edit_Validated(sender); }

        private void EdittableAMNKaSTra_SumaIloCzSkl_Enter(object sender, EventArgs e) { Edit_Enter(sender); }
        private void EdittableAMNKaSTra_SumaIloCzSkl_Validated(object sender, EventArgs e) { Edit_Validated(sender); }

        private void EdittableAMNKaSTra_SyGrWNP_Enter(object sender, EventArgs e) { Edit_Enter(sender); }
        private void EdittableAMNKaSTra_SyGrWNP_Validated(object sender, EventArgs e) { Edit_Validated(sender); }

        private void EdittableAMNKaSTra_SyDost_Enter(object sender, EventArgs e) { Edit_Enter(sender); }
        private void EdittableAMNKaSTra_SyDost_Validated(object sender, EventArgs e) { Edit_Validated(sender); }

        private void EdittableAMNKaSTra_SyDotacji_Enter(object sender, EventArgs e) { Edit_Enter(sender); }
        private void EdittableAMNKaSTra_SyDotacji_Validated(object sender, EventArgs e) { Edit_Validated(sender); }

        /// <summary>
        /// Handlers for the editors filled from _String properties.
        /// </summary>
        private void EdittableAMNKaSTra_WskRozchCa_Enter(object sender, EventArgs e) { Edit_Enter(sender); }
        private void EdittableAMNKaSTra_WskRozchCa_Validated(object sender, EventArgs e) { Edit_Validated(sender); }

        private void EdittableAMNKaSTra_WskPrzerzutu_Enter(object sender, EventArgs e) { Edit_Enter(sender); }
        private void EdittableAMNKaSTra_WskPrzerzutu_Validated(object sender, EventArgs e) { Edit_Validated(sender); }

        private void EdittableAMNKaSTra_WskLaczenia_Enter(object sender, EventArgs e) { Edit_Enter(sender); }
        private void EdittableAMNKaSTra_WskLaczenia_Validated(object sender, EventArgs e) { Edit_Validated(sender); }

        private void EdittableAMNKaSTra_WskPodzialu_Enter(object sender, EventArgs e) { Edit_Enter(sender); }
        private void EdittableAMNKaSTra_WskPodzialu_Validated(object sender, EventArgs e) { Edit_Validated(sender); }

        private void EdittableAMNKaSTra_WspPrzeceny_Enter(object sender, EventArgs e) { Edit_Enter(sender); }
        private void EdittableAMNKaSTra_WspPrzeceny_Validated(object sender, EventArgs e) { Edit_Validated(sender); }

        private void EdittableAMNKaSTra_WskZmianKRST_Enter(object sender, EventArgs e) { Edit_Enter(sender); }
        private void EdittableAMNKaSTra_WskZmianKRST_Validated(object sender, EventArgs e) { Edit_Validated(sender); }

        private void EdittableAMNKaSTra_WskModerniz_Enter(object sender, EventArgs e) { Edit_Enter(sender); }
        private void EdittableAMNKaSTra_WskModerniz_Validated(object sender, EventArgs e) { Edit_Validated(sender); }

        private void EdittableAMNKaSTra_WskDokOper_Enter(object sender, EventArgs e) { Edit_Enter(sender); }
        private void EdittableAMNKaSTra_WskDokOper_Validated(object sender, EventArgs e) { Edit_Validated(sender); }

        private void EdittableAMNKaSTra_WskWNP_Enter(object sender, EventArgs e) { Edit_Enter(sender); }
        private void EdittableAMNKaSTra_WskWNP_Validated(object sender, EventArgs e) { Edit_Validated(sender); }

        private void EdittableAMNKaSTra_WskModOpis_Enter(object sender, EventArgs e) { Edit_Enter(sender); }
        private void EdittableAMNKaSTra_WskModOpis_Validated(object sender, EventArgs e) { Edit_Validated(sender); }

        /// <summary>
        /// The date editors use the same helpers, so leaving a date field runs the flow like any
        /// other editor.
        /// </summary>
        private void EdittableAMNKaSTra_DzZakup_Enter(object sender, EventArgs e) { Edit_Enter(sender); }
        private void EdittableAMNKaSTra_DzZakup_Validated(object sender, EventArgs e) { Edit_Validated(sender); }

        private void EdittableAMNKaSTra_DzPrzych_Enter(object sender, EventArgs e) { Edit_Enter(sender); }
        private void EdittableAMNKaSTra_DzPrzych_Validated(object sender, EventArgs e) { Edit_Validated(sender); }

        private void EdittableAMNKaSTra_DzRozch_Enter(object sender, EventArgs e) { Edit_Enter(sender); }
        private void EdittableAMNKaSTra_DzRozch_Validated(object sender, EventArgs e) { Edit_Validated(sender); }

        /// <summary>
        /// Last pair. This class handles no Leave or Validating event, so Validated is the only
        /// point where leaving an editor reaches the task's flow.
        /// </summary>
        private void EdittableAMNKaSTra_DzEkspl_Enter(object sender, EventArgs e) { Edit_Enter(sender); }
        private void EdittableAMNKaSTra_DzEkspl_Validated(object sender, EventArgs e) { Edit_Validated(sender); }
    }
}
#pragma warning restore 1591
