/*
 * Provides a scrollable grid control for INFODOK records, made of fourteen fixed-height row
 * controls stacked in a panel, with up to 161 INFODOK columns bound to the owning task. The
 * constructor builds the row controls at run time and leaves them out when the control is opened
 * in the Windows Forms designer. RegisterFields connects the column mapping object to a FieldStack
 * created from parentTask, so it can only do work after parentTask has been assigned. The other
 * fields hold the shared state the grid keeps between calls: the selected row, a table handler, a
 * data source, a scroll position and the current data row.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using KMPRuntime.Flow;
using KMPRuntime.Database;
using KMPRuntime.Lang;
using KMPRuntime.Attribute;

namespace ZenteNor.iBrows_150_211
{
    public partial class Browse_INFODOKTable : UserControl
    {
        //Referencja do column mapping
        public RalsaDex.TableINFODOK tableINFODOK = new RalsaDex.TableINFODOK();

        //Odwo³anie do zmiennych
        public FieldStack reflect;

        //Filtr tabeli
        DataFilter dataFilter;

        //Pod³¹czony task
        [ParentProgram(false, false)]
        public Browse_INFODOK parentTask;

        /// <summary>
        /// Container for the row controls; the constructor adds every Browse_INFODOKTableRow here,
        /// not directly to the UserControl.
        /// </summary>
        private Panel DataPanel;
        /// <summary>
        /// Vertical scroll bar kept next to DataPanel; it is declared here but not driven by any
        /// code in this file.
        /// </summary>
        private VScrollBar DataScroll;
        /// <summary>
        /// Fixed array of row controls built once by the constructor; it is empty at design time,
        /// so any loop over it does nothing there.
        /// </summary>
        private Browse_INFODOKTableRow[] Rows;
        /// <summary>
        /// Public handle to one row control; nothing in this file assigns it, so it stays null
        /// until set from outside this code.
        /// </summary>
        public Browse_INFODOKTableRow SelectedRow;
        /// <summary>
        /// Public TableHandler kept with the grid; its TABLE_ROW_NOT_LOADED constant also gives
        /// TableDataRow its starting value.
        /// </summary>
        public TableHandler tableHandler;
        /// <summary>
        /// Integer scroll offset kept as private state; it starts at 0 and nothing in this file
        /// changes it.
        /// </summary>
        private int dataScrollPosition;
        /// <summary>
        /// Data engine for the INFODOK table, exposed publicly so other code can set or read it.
        /// </summary>
        public DataEngine DataSourcetableINFODOK;

        #region Zmiennie edcyjne
        /// <summary>
        /// Starts at the TableHandler.TABLE_ROW_NOT_LOADED constant instead of the int default of
        /// 0, so a new control does not begin on row number 0.
        /// </summary>
        private int TableDataRow = TableHandler.TABLE_ROW_NOT_LOADED;
        #endregion
        
        // Inizializacja bazy danych
        public bool dbInit = true;

        /// <summary>
        /// One hundred plain Label fields, numbered 201 to 300, declared for drawing borders; none
        /// of them is created or placed by the code in this file.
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

        #region Kontrolki puble
        /// <summary>
        /// One hundred WideLabel fields, one for each column name from Rok to DotacjaNKUPRR1, in
        /// the same order as the first hundred registrations in RegisterFields.
        /// </summary>
        public KMPRuntime.UI.WideLabel LabelRok;
        public KMPRuntime.UI.WideLabel LabelMies;
        public KMPRuntime.UI.WideLabel LabelSyDok;
        public KMPRuntime.UI.WideLabel LabelGrDok;
        public KMPRuntime.UI.WideLabel LabelSyOper;
        public KMPRuntime.UI.WideLabel LabelNrDokumentu;
        public KMPRuntime.UI.WideLabel LabelGrpNum;
        public KMPRuntime.UI.WideLabel LabelRokS;
        public KMPRuntime.UI.WideLabel LabelDzSyst;
        public KMPRuntime.UI.WideLabel LabelDzWyst;
        public KMPRuntime.UI.WideLabel LabelDzReal;
        public KMPRuntime.UI.WideLabel LabelDzEksl;
        public KMPRuntime.UI.WideLabel LabelDzZakup;
        public KMPRuntime.UI.WideLabel LabelKRST;
        public KMPRuntime.UI.WideLabel LabelDSP;
        public KMPRuntime.UI.WideLabel LabelNrInw;
        public KMPRuntime.UI.WideLabel LabelNazwa;
        public KMPRuntime.UI.WideLabel LabelSyZak;
        public KMPRuntime.UI.WideLabel LabelSyStan;
        public KMPRuntime.UI.WideLabel LabelSyMod;
        public KMPRuntime.UI.WideLabel LabelLiczUmAm;
        public KMPRuntime.UI.WideLabel LabelRachBilPod;
        public KMPRuntime.UI.WideLabel LabelMetodaBil;
        public KMPRuntime.UI.WideLabel LabelMetodaPod;
        public KMPRuntime.UI.WideLabel LabelStopaUstBil;
        public KMPRuntime.UI.WideLabel LabelStopaUstPod;
        public KMPRuntime.UI.WideLabel LabelStopaBil;
        public KMPRuntime.UI.WideLabel LabelStopaPod;
        public KMPRuntime.UI.WideLabel LabelWspPodwBil;
        public KMPRuntime.UI.WideLabel LabelWspPodwPod;
        public KMPRuntime.UI.WideLabel LabelWspSkupNkup;
        public KMPRuntime.UI.WideLabel LabelOdpisBmcBil;
        public KMPRuntime.UI.WideLabel LabelOdpisBpcPod;
        public KMPRuntime.UI.WideLabel LabelBlokadaBil;
        public KMPRuntime.UI.WideLabel LabelBlokadaPod;
        public KMPRuntime.UI.WideLabel LabelSezon;
        public KMPRuntime.UI.WideLabel LabelMiesSezon;
        public KMPRuntime.UI.WideLabel LabelOdpisBil;
        public KMPRuntime.UI.WideLabel LabelOdpisPod;
        public KMPRuntime.UI.WideLabel LabelAmBilKor;
        public KMPRuntime.UI.WideLabel LabelAmPodKor;
        public KMPRuntime.UI.WideLabel LabelWPBrutto;
        public KMPRuntime.UI.WideLabel LabelUmNarast;
        public KMPRuntime.UI.WideLabel LabelAmBilNarast;
        public KMPRuntime.UI.WideLabel LabelAmPodNarast;
        public KMPRuntime.UI.WideLabel LabelAmNkup;
        public KMPRuntime.UI.WideLabel LabelDotacja_NKUP;
        public KMPRuntime.UI.WideLabel LabelUlgaInw;
        public KMPRuntime.UI.WideLabel LabelWarUlepsz;
        public KMPRuntime.UI.WideLabel LabelWPBORR1;
        public KMPRuntime.UI.WideLabel LabelWPBORR2;
        public KMPRuntime.UI.WideLabel LabelWPBrutto1;
        public KMPRuntime.UI.WideLabel LabelWpBrutto2;
        public KMPRuntime.UI.WideLabel LabelUmBORR1;
        public KMPRuntime.UI.WideLabel LabelUmBORR2;
        public KMPRuntime.UI.WideLabel LabelUmBiezRR1;
        public KMPRuntime.UI.WideLabel LabelUmBiezRR2;
        public KMPRuntime.UI.WideLabel LabelUmKorRR1;
        public KMPRuntime.UI.WideLabel LabelUmKorRR2;
        public KMPRuntime.UI.WideLabel LabelUmNarast1;
        public KMPRuntime.UI.WideLabel LabelUmNarast2;
        public KMPRuntime.UI.WideLabel LabelWPBOMM1;
        public KMPRuntime.UI.WideLabel LabelWPBOMM2;
        public KMPRuntime.UI.WideLabel LabelUmBOMM1;
        public KMPRuntime.UI.WideLabel LabelUmBOMM2;
        public KMPRuntime.UI.WideLabel LabelUmBiezMM1;
        public KMPRuntime.UI.WideLabel LabelUmBiezMM2;
        public KMPRuntime.UI.WideLabel LabelUmKorMM1;
        public KMPRuntime.UI.WideLabel LabelUmKorMM2;
        public KMPRuntime.UI.WideLabel LabelAmBilBORR1;
        public KMPRuntime.UI.WideLabel LabelAmBilBORR2;
        public KMPRuntime.UI.WideLabel LabelAmBilBiezRR1;
        public KMPRuntime.UI.WideLabel LabelAmBilBiezRR2;
        public KMPRuntime.UI.WideLabel LabelAmBilKorRR1;
        public KMPRuntime.UI.WideLabel LabelAmBilKorRR2;
        public KMPRuntime.UI.WideLabel LabelAmPodBORR1;
        public KMPRuntime.UI.WideLabel LabelAmPodBORR2;
        public KMPRuntime.UI.WideLabel LabelAmPodBiezRR1;
        public KMPRuntime.UI.WideLabel LabelAmPodBiezRR2;
        public KMPRuntime.UI.WideLabel LabelAmPodKorRR1;
        public KMPRuntime.UI.WideLabel LabelAmPodKorRR2;
        public KMPRuntime.UI.WideLabel LabelAmBilBOMM1;
        public KMPRuntime.UI.WideLabel LabelAmBilBOMM2;
        public KMPRuntime.UI.WideLabel LabelAmBilBiezMM1;
        public KMPRuntime.UI.WideLabel LabelAmBilBiezMM2;
        public KMPRuntime.UI.WideLabel LabelAmBilKorMM1;
        public KMPRuntime.UI.WideLabel LabelAmBilKorMM2;
        public KMPRuntime.UI.WideLabel LabelAmPodBOMM1;
        public KMPRuntime.UI.WideLabel LabelAmPodBOMM2;
        public KMPRuntime.UI.WideLabel LabelAmPodBiezMM1;
        public KMPRuntime.UI.WideLabel LabelAmPodBiezMM2;
        public KMPRuntime.UI.WideLabel LabelAmPodKorMM1;
        public KMPRuntime.UI.WideLabel LabelAmPodKorMM2;
        public KMPRuntime.UI.WideLabel LabelAmNKUPRR1;
        public KMPRuntime.UI.WideLabel LabelAmNKUPRR2;
        public KMPRuntime.UI.WideLabel LabelAmNKUPMM1;
        public KMPRuntime.UI.WideLabel LabelAmNKUPMM2;
        public KMPRuntime.UI.WideLabel LabelDotacjaNKUPNar1;
        public KMPRuntime.UI.WideLabel LabelDotacjaNKUPNar2;
        public KMPRuntime.UI.WideLabel LabelDotacjaNKUPRR1;
        #endregion

        /// <summary>
        /// Creates the row controls only at run time and returns early inside the designer, so the
        /// designer never gets live rows.
        /// </summary>
        public Browse_INFODOKTable()
        {
            // Runs before any run-time work because the row loop adds controls to DataPanel, which
            // must already exist when the loop starts.
            InitializeComponent();

            // Komponent zosta³ otwarty w Desingerze
            if (LicenseManager.UsageMode == LicenseUsageMode.Designtime)
            {
                // In design mode Rows is set to an empty array rather than left null, so code that
                // reads Rows.Length or loops over Rows still works and sees no rows.
                Rows = new Browse_INFODOKTableRow[0];
                // Returning here skips SuspendLayout and the row loop, so the designer shows the
                // control without any data rows.
                return;
            }

            // Normalny run-time Mode

            SuspendLayout();

            // Utworzenie wierszy tabeli
            Rows = new Browse_INFODOKTableRow[14];
            // Builds all fourteen rows; row i sits at y = i * 20, so row 0 is at 0, row 13 is at
            // 260, and the stack is 280 pixels tall.
            for (int i = 0; i < Rows.Length; i++)
            {
                // Each slot gets its own new row control, so no row control is shared between
                // slots.
                Rows[i] = new Browse_INFODOKTableRow();
                // The back-reference lets a row reach this table and its shared state, such as
                // SelectedRow and the registered fields.
                Rows[i].Table = this;
                // RowNumber matches the array index, running from 0 to 13, so a row's number
                // always equals its position in Rows.
                Rows[i].RowNumber = i;
                // The y position is fixed at creation and is not moved by scrolling in this file;
                // for example, RowNumber 5 is placed at y = 100.
                Rows[i].Location = new Point(0, i * 20);
                // Only row 0 starts out visible and rows 1 to 13 start out hidden, so a freshly
                // built grid shows a single row until other code makes more rows visible.
                Rows[i].Visible = (i == 0);
                // Adding rows in index order puts row 0 first in DataPanel.Controls.
                DataPanel.Controls.Add(Rows[i]);
            }

            // Passing false ends the suspension without running the layout that built up while the
            // fourteen rows were added.
            ResumeLayout(false);
            // Runs one layout pass for all added rows at once, instead of one pass for each
            // Controls.Add call.
            PerformLayout();
        }

        /// <summary>
        /// Virtual hook with an empty body; derived classes can override it to remove their own
        /// update handlers, and in this class calling it does nothing.
        /// </summary>
        public virtual void UnregisterUpdateHandlers()
        {
        }

        #region Odwo³anie do zmiennych
        /// <summary>
        /// Binds every INFODOK column in tableINFODOK to the task's variables through a new
        /// FieldStack; each call replaces reflect and registers all 161 columns again.
        /// </summary>
        private void RegisterFields()
        {
            // With no parent task there is nothing to build a FieldStack from, so the method
            // returns and leaves reflect and the registrations exactly as they were.
            if (parentTask == null)
                return;

            // The FieldStack is built from parentTask with false as its second argument; every
            // Register call below writes into this one instance.
            reflect = new FieldStack(parentTask, false);
            //Odwo³ania do zmiennych w Tabeli INFODOK
            tableINFODOK.RegisterRok(reflect);
            // Each Register call takes the same reflect instance, so all columns end up in one
            // shared FieldStack and not in a separate one per column.
            tableINFODOK.RegisterMies(reflect);
            tableINFODOK.RegisterSyDok(reflect);
            tableINFODOK.RegisterGrDok(reflect);
            tableINFODOK.RegisterSyOper(reflect);
            tableINFODOK.RegisterNrDokumentu(reflect);
            tableINFODOK.RegisterGrpNum(reflect);
            tableINFODOK.RegisterRokS(reflect);
            tableINFODOK.RegisterDzSyst(reflect);
            tableINFODOK.RegisterDzWyst(reflect);
            tableINFODOK.RegisterDzReal(reflect);
            tableINFODOK.RegisterDzEksl(reflect);
            tableINFODOK.RegisterDzZakup(reflect);
            tableINFODOK.RegisterKRST(reflect);
            tableINFODOK.RegisterDSP(reflect);
            tableINFODOK.RegisterNrInw(reflect);
            tableINFODOK.RegisterNazwa(reflect);
            tableINFODOK.RegisterSyZak(reflect);
            tableINFODOK.RegisterSyStan(reflect);
            tableINFODOK.RegisterSyMod(reflect);
            tableINFODOK.RegisterLiczUmAm(reflect);
            tableINFODOK.RegisterRachBilPod(reflect);
            tableINFODOK.RegisterMetodaBil(reflect);
            tableINFODOK.RegisterMetodaPod(reflect);
            tableINFODOK.RegisterStopaUstBil(reflect);
            tableINFODOK.RegisterStopaUstPod(reflect);
            tableINFODOK.RegisterStopaBil(reflect);
            tableINFODOK.RegisterStopaPod(reflect);
            tableINFODOK.RegisterWspPodwBil(reflect);
            tableINFODOK.RegisterWspPodwPod(reflect);
            tableINFODOK.RegisterWspSkupNkup(reflect);
            tableINFODOK.RegisterOdpisBmcBil(reflect);
            tableINFODOK.RegisterOdpisBpcPod(reflect);
            tableINFODOK.RegisterBlokadaBil(reflect);
            tableINFODOK.RegisterBlokadaPod(reflect);
            tableINFODOK.RegisterSezon(reflect);
            tableINFODOK.RegisterMiesSezon(reflect);
            tableINFODOK.RegisterOdpisBil(reflect);
            tableINFODOK.RegisterOdpisPod(reflect);
            tableINFODOK.RegisterAmBilKor(reflect);
            tableINFODOK.RegisterAmPodKor(reflect);
            tableINFODOK.RegisterWPBrutto(reflect);
            tableINFODOK.RegisterUmNarast(reflect);
            tableINFODOK.RegisterAmBilNarast(reflect);
            tableINFODOK.RegisterAmPodNarast(reflect);
            tableINFODOK.RegisterAmNkup(reflect);
            tableINFODOK.RegisterDotacja_NKUP(reflect);
            tableINFODOK.RegisterUlgaInw(reflect);
            tableINFODOK.RegisterWarUlepsz(reflect);
            // The columns from here on come in pairs ending in 1 and 2, each registered one after
            // the other in the same way as the single columns above.
            tableINFODOK.RegisterWPBORR1(reflect);
            tableINFODOK.RegisterWPBORR2(reflect);
            tableINFODOK.RegisterWPBrutto1(reflect);
            tableINFODOK.RegisterWpBrutto2(reflect);
            tableINFODOK.RegisterUmBORR1(reflect);
            tableINFODOK.RegisterUmBORR2(reflect);
            tableINFODOK.RegisterUmBiezRR1(reflect);
            tableINFODOK.RegisterUmBiezRR2(reflect);
            tableINFODOK.RegisterUmKorRR1(reflect);
            tableINFODOK.RegisterUmKorRR2(reflect);
            tableINFODOK.RegisterUmNarast1(reflect);
            tableINFODOK.RegisterUmNarast2(reflect);
            tableINFODOK.RegisterWPBOMM1(reflect);
            tableINFODOK.RegisterWPBOMM2(reflect);
            tableINFODOK.RegisterUmBOMM1(reflect);
            tableINFODOK.RegisterUmBOMM2(reflect);
            tableINFODOK.RegisterUmBiezMM1(reflect);
            tableINFODOK.RegisterUmBiezMM2(reflect);
            tableINFODOK.RegisterUmKorMM1(reflect);
            tableINFODOK.RegisterUmKorMM2(reflect);
            // The AmBil and AmPod groups follow the same pattern, with the BO, Biez and Kor
            // columns each done for RR and then for MM.
            tableINFODOK.RegisterAmBilBORR1(reflect);
            tableINFODOK.RegisterAmBilBORR2(reflect);
            tableINFODOK.RegisterAmBilBiezRR1(reflect);
            tableINFODOK.RegisterAmBilBiezRR2(reflect);
            tableINFODOK.RegisterAmBilKorRR1(reflect);
            tableINFODOK.RegisterAmBilKorRR2(reflect);
            tableINFODOK.RegisterAmPodBORR1(reflect);
            tableINFODOK.RegisterAmPodBORR2(reflect);
            tableINFODOK.RegisterAmPodBiezRR1(reflect);
            tableINFODOK.RegisterAmPodBiezRR2(reflect);
            tableINFODOK.RegisterAmPodKorRR1(reflect);
            tableINFODOK.RegisterAmPodKorRR2(reflect);
            tableINFODOK.RegisterAmBilBOMM1(reflect);
            tableINFODOK.RegisterAmBilBOMM2(reflect);
            tableINFODOK.RegisterAmBilBiezMM1(reflect);
            tableINFODOK.RegisterAmBilBiezMM2(reflect);
            tableINFODOK.RegisterAmBilKorMM1(reflect);
            tableINFODOK.RegisterAmBilKorMM2(reflect);
            tableINFODOK.RegisterAmPodBOMM1(reflect);
            tableINFODOK.RegisterAmPodBOMM2(reflect);
            tableINFODOK.RegisterAmPodBiezMM1(reflect);
            tableINFODOK.RegisterAmPodBiezMM2(reflect);
            tableINFODOK.RegisterAmPodKorMM1(reflect);
            tableINFODOK.RegisterAmPodKorMM2(reflect);
            tableINFODOK.RegisterAmNKUPRR1(reflect);
            tableINFODOK.RegisterAmNKUPRR2(reflect);
            tableINFODOK.RegisterAmNKUPMM1(reflect);
            tableINFODOK.RegisterAmNKUPMM2(reflect);
            tableINFODOK.RegisterDotacjaNKUPNar1(reflect);
            tableINFODOK.RegisterDotacjaNKUPNar2(reflect);
            tableINFODOK.RegisterDotacjaNKUPRR1(reflect);
            // Registrations from here to the end have no matching public WideLabel field, because
            // the label list above stops at DotacjaNKUPRR1.
            tableINFODOK.RegisterDotacjaNKUPRR2(reflect);
            tableINFODOK.RegisterDotacjaNKUPMM1(reflect);
            tableINFODOK.RegisterDotacjaNKUPMM2(reflect);
            tableINFODOK.RegisterUlgaInwNar1(reflect);
            tableINFODOK.RegisterUlgaInwNar2(reflect);
            tableINFODOK.RegisterUlgaInwRR1(reflect);
            tableINFODOK.RegisterUlgaInwRR2(reflect);
            tableINFODOK.RegisterUlgaInwMM1(reflect);
            tableINFODOK.RegisterUlgaInwMM2(reflect);
            tableINFODOK.RegisterWarUlepsz1(reflect);
            tableINFODOK.RegisterWarUlepsz2(reflect);
            // The Sy-prefixed columns here are bound like any other column; registration alone
            // does not create or show any control for them.
            tableINFODOK.RegisterSyRoMaj(reflect);
            tableINFODOK.RegisterSyGrRoMaj(reflect);
            tableINFODOK.RegisterSyGoWy(reflect);
            tableINFODOK.RegisterSyDotac(reflect);
            tableINFODOK.RegisterSyRodzDz(reflect);
            tableINFODOK.RegisterSyRodzWNP(reflect);
            tableINFODOK.RegisterSyGrWNP(reflect);
            tableINFODOK.RegisterSyTyp(reflect);
            tableINFODOK.RegisterSyDostaw(reflect);
            // The Wsk-prefixed columns follow in one run, and each gets one Register call on the
            // shared FieldStack.
            tableINFODOK.RegisterWskPrzychCa(reflect);
            tableINFODOK.RegisterWskPrzychCz(reflect);
            tableINFODOK.RegisterWskRozchCa(reflect);
            tableINFODOK.RegisterWskRozchCz(reflect);
            tableINFODOK.RegisterWskPrzerzutu(reflect);
            tableINFODOK.RegisterWskLaczenia(reflect);
            tableINFODOK.RegisterWskPodzialu(reflect);
            tableINFODOK.RegisterWskZmianKRST(reflect);
            tableINFODOK.RegisterWskUzywania(reflect);
            tableINFODOK.RegisterWskUlepszania(reflect);
            tableINFODOK.RegisterWskWNP(reflect);
            tableINFODOK.RegisterWskModOdpisu(reflect);
            tableINFODOK.RegisterRokProd(reflect);
            tableINFODOK.RegisterMiesProd(reflect);
            tableINFODOK.RegisterNrFabr(reflect);
            // Tresc1 and Tresc2 are registered as separate columns, just like the numbered pairs
            // above.
            tableINFODOK.RegisterTresc1(reflect);
            tableINFODOK.RegisterTresc2(reflect);
            tableINFODOK.RegisterLpDz(reflect);
            // The Part-prefixed columns repeat the KRST, DSP, NrInw, SyZak, SyStan and SyMod names
            // registered earlier, each as a separate column of its own.
            tableINFODOK.RegisterPartKRST(reflect);
            tableINFODOK.RegisterPartDSP(reflect);
            tableINFODOK.RegisterPartNrInw(reflect);
            tableINFODOK.RegisterPartSyZak(reflect);
            tableINFODOK.RegisterPartSyStan(reflect);
            tableINFODOK.RegisterPartSyMod(reflect);
            tableINFODOK.RegisterIloCzSklad(reflect);
            tableINFODOK.RegisterPrzeTran(reflect);
            tableINFODOK.RegisterKoment(reflect);
            tableINFODOK.RegisterP1Ok(reflect);
            tableINFODOK.RegisterP2Ok(reflect);
            tableINFODOK.RegisterRokDot(reflect);
            tableINFODOK.RegisterM_cDot(reflect);
            tableINFODOK.RegisterOperator(reflect);
            // The numbered AmPodNarast and AmBilNarast pairs are separate from the single
            // AmPodNarast and AmBilNarast columns registered earlier.
            tableINFODOK.RegisterAmPodNarast1(reflect);
            tableINFODOK.RegisterAmPodNarast2(reflect);
            tableINFODOK.RegisterAmBilNarast1(reflect);
            tableINFODOK.RegisterAmBilNarast2(reflect);
            // The Puste157 to Puste161 columns are registered like all the others, and Puste161 is
            // the last of the 161 registrations in this method.
            tableINFODOK.RegisterPuste157(reflect);
            tableINFODOK.RegisterPuste158(reflect);
            tableINFODOK.RegisterPuste159(reflect);
            tableINFODOK.RegisterPuste160(reflect);
            tableINFODOK.RegisterPuste161(reflect);
        }
        #endregion
    }
}
