/*
 * Shows the records of tableAMNKaSTra as a scrolling grid: a panel holds a fixed set of row
 * controls stacked 20 pixels apart, with a vertical scroll bar beside it, one header label per
 * column and border labels between them. The constructor builds the row controls and links each
 * back to this table by reference and index, so each row can reach the shared table state, such as
 * the selected row and the current data row. RegisterFields builds a FieldStack for the parent
 * task and registers every column of tableAMNKaSTra on it in a fixed order. That includes fourteen
 * columns that have no header label here. RegisterFields needs parentTask to be set first; without
 * it the method does nothing.
 */
using System.Runtime.Versioning;
using System.Reflection.Emit;
using KMPRuntime.Lang;
using KMPRuntime.Attribute;
using KMPRuntime.UI;
using KMPRuntime.Flow;
using KMPRuntime.Database;
using ZenteNor;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Label = System.Windows.Forms.Label;
using RalsaDex;

namespace ZenteNor.iBrows_150_211
{
    public partial class Browse_Kastra_NOWATable : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Created by RegisterFields on each successful call, so it stays null until parentTask is
        /// set and RegisterFields has run. A second call replaces it with a new stack, not the one
        /// already registered.
        /// </summary>
        public FieldStack reflect;
        private DataFilter dataFilter;
        [ParentProgram(false, false)]
        public Browse_Kastra_NOWA parentTask;
        /// <summary>
        /// Container for the row controls; the constructor adds every row to its Controls, so it
        /// must already exist when the constructor reaches the loop, or the first Add throws.
        /// </summary>
        private Panel DataPanel;
        private VScrollBar DataScroll;
        /// <summary>
        /// Fixed-size row pool: fourteen rows at run time and zero in the designer. A row's index
        /// in this array always equals its RowNumber, so code may go from a row number to a row and
        /// back without searching.
        /// </summary>
        private Browse_Kastra_NOWATableRow[] Rows;
        /// <summary> The currently selected row in the table </summary>
        public Browse_Kastra_NOWATableRow SelectedRow;

        public TableHandler tableHandler;
        /// <summary>
        /// Holds the scroll offset; the shown code does not read or write it, so its range and
        /// meaning come from the code that moves DataScroll.
        /// </summary>
        private int dataScrollPosition;

        public DataEngine DataSourcetableAMNKaSTra;
        /// <summary>
        /// One hundred border labels, numbered 201 to 300. The constructor never touches them
        /// individually, so they are created and placed as part of the component setup.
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
        /// <summary>
        /// One header label per displayed column, one hundred in all, declared in the same order as
        /// the first one hundred Register calls in RegisterFields. Keeping both lists in that order
        /// makes it easy to check that a label matches its column.
        /// </summary>
        public WideLabel LabelRok;
        public WideLabel LabelMiesiac;
        public WideLabel LabelKRST;
        public WideLabel LabelDSP;
        public WideLabel LabelSyRodzWNP;
        public WideLabel LabelNrInw;
        public WideLabel LabelNazwa;
        public WideLabel LabelSyZak;
        public WideLabel LabelSyStan;
        public WideLabel LabelSyMod;
        public WideLabel LabelLiczUmAm;
        public WideLabel LabelRachBilPod;
        public WideLabel LabelMetodaBil;
        public WideLabel LabelMetodaPod;
        public WideLabel LabelStopaUstBil;
        public WideLabel LabelStopaUstPod;
        public WideLabel LabelStopaBil;
        public WideLabel LabelStopaPod;
        public WideLabel LabelWspPodwBil;
        public WideLabel LabelWspPodwPod;
        public WideLabel LabelWspSkupNskup;
        public WideLabel LabelBlokadaBil;
        public WideLabel LabelBlokadaPod;
        public WideLabel LabelSezon;
        public WideLabel LabelOdpisBil;
        public WideLabel LabelOdpisPod;
        public WideLabel LabelWPBORR;
        public WideLabel LabelWPPrzychRR;
        public WideLabel LabelWPRozOgRR;
        public WideLabel LabelWPRozCzRR;
        public WideLabel LabelWPBrutto;
        public WideLabel LabelUmBORR;
        public WideLabel LabelUmPrzychRR;
        public WideLabel LabelUmRozOgRR;
        public WideLabel LabelUmRozCzRR;
        public WideLabel LabelUmBiezRR;
        public WideLabel LabelUmKorRR;
        public WideLabel LabelUmNarast;
        public WideLabel LabelWPBOMM;
        public WideLabel LabelWPPrzychMM;
        public WideLabel LabelWPRozOgMM;
        public WideLabel LabelWPRozCzMM;
        public WideLabel LabelUmBOMM;
        public WideLabel LabelUmPrzychMM;
        public WideLabel LabelUmRozOgMM;
        public WideLabel LabelUmRozCzMM;
        public WideLabel LabelUmBiezMM;
        public WideLabel LabelUmKorMM;
        public WideLabel LabelAmBilBORR;
        public WideLabel LabelAmBilBiezRR;
        public WideLabel LabelAmBilKorRR;
        public WideLabel LabelAmBilRozCzRR;
        public WideLabel LabelAmPodBORR;
        public WideLabel LabelAmPodBiezRR;
        public WideLabel LabelAmPodKorRR;
        public WideLabel LabelAmPodRozCzRR;
        public WideLabel LabelAmBilBOMM;
        public WideLabel LabelAmBilBiezMM;
        public WideLabel LabelAmBilKorMM;
        public WideLabel LabelAmBilRozCzMM;
        public WideLabel LabelAmPodBOMM;
        public WideLabel LabelAmPodBiezMM;
        public WideLabel LabelAmPodKorMM;
        public WideLabel LabelAmPodRozCzMM;
        public WideLabel LabelAmNKUPRR;
        public WideLabel LabelAmNKUPMM;
        public WideLabel LabelAmBilNarast;
        public WideLabel LabelAmPodNarast;
        public WideLabel LabelDotacNKUPNarast;
        public WideLabel LabelDotacNKUPRR;
        public WideLabel LabelDotacNKUPMM;
        public WideLabel LabelDotacNRozCzRR;
        public WideLabel LabelDotacNRozCzMM;
        public WideLabel LabelUlgaInwNarast;
        public WideLabel LabelUlgaInwRR;
        public WideLabel LabelUlgaInwMM;
        public WideLabel LabelUlgaInwRozCzRR;
        public WideLabel LabelUlgaInwRozCzMM;
        public WideLabel LabelSyRoMaj;
        public WideLabel LabelSyGrRoMaj;
        public WideLabel LabelSyGoWy;
        public WideLabel LabelSyRodzDz;
        public WideLabel LabelSumaIloCzSkl;
        public WideLabel LabelSyGrWNP;
        public WideLabel LabelSyDost;
        public WideLabel LabelSyDotacji;
        public WideLabel LabelWskRozchCa;
        public WideLabel LabelWskPrzerzutu;
        public WideLabel LabelWskLaczenia;
        public WideLabel LabelWskPodzialu;
        public WideLabel LabelWspPrzeceny;
        public WideLabel LabelWskZmianKRST;
        public WideLabel LabelWskModerniz;
        public WideLabel LabelWskDokOper;
        public WideLabel LabelWskWNP;
        public WideLabel LabelWskModOpis;
        public WideLabel LabelDzZakup;
        public WideLabel LabelDzPrzych;
        public WideLabel LabelDzRozch;
        public WideLabel LabelDzEkspl;

        /// <summary>
        /// Set up by its field initializer, which runs before the constructor body. It already
        /// exists when RegisterFields runs, so that method never needs a null check for it.
        /// </summary>
        public TableAMNKaSTra tableAMNKaSTra = new TableAMNKaSTra();
        /// <summary>
        /// Starts as true for every new instance; the shown code never changes it.
        /// </summary>
        public bool dbInit = true;
        /// <summary> Contains the current table row. The DB record is read at this index. The value is TABLE_ROW_NOT_LOADED if none is loaded </summary>
        private int TableDataRow = TableHandler.TABLE_ROW_NOT_LOADED;

        /// <summary> Constructor of the table </summary>
        public Browse_Kastra_NOWATable()
        {
            // Must run before the row loop, because the loop adds controls to DataPanel and the
            // panel has to exist by then.
            this.InitializeComponent();

            // Creates rows used to view the records
            if (System.ComponentModel.LicenseManager.UsageMode == System.ComponentModel.LicenseUsageMode.Designtime)
            {
                // Suppresses creation of table rows in designtime (to avoid flood of exceptions)
                this.Rows = new Browse_Kastra_NOWATableRow[0];
            }
            else
            {
                // Suspending layout while fourteen controls are added to the panel stops it from
                // laying out again after each Add. The ResumeLayout and PerformLayout pair below
                // then runs a single layout pass.
                this.SuspendLayout();
                // The row count fixes both the most records shown at once and the panel height
                // needed: 14 rows at 20 pixels each take 280 pixels.
                this.Rows = new Browse_Kastra_NOWATableRow[14];
                // Each row is built, linked and placed before it is added, so no row ever sits in
                // the panel without its Table reference and RowNumber.
                for (int i = 0; i < Rows.Length;i++ )
                {
                    this.Rows[i] = new Browse_Kastra_NOWATableRow();
                    // Back-reference to this control. A row uses it to reach shared state such as
                    // SelectedRow or the data source, since it holds no copy of its own.
                    this.Rows[i].Table = this;
                    // Index in Rows, fixed for the row's lifetime. The row displays whatever
                    // record is currently mapped to this slot, not a fixed record.
                    this.Rows[i].RowNumber = i;
                    // Rows stack with no gap at a fixed 20-pixel pitch: row 0 at y = 0, row 3 at y
                    // = 60, row 13 at y = 260. If the row height ever changes, this multiplier has
                    // to change with it, or the rows will overlap or leave gaps.
                    this.Rows[i].Location = new Point(0, i * 20);
                    // Only the first row starts visible; the other thirteen stay hidden until
                    // something sets their Visible flag. An empty table therefore still shows a
                    // single row rather than fourteen blank ones.
                    this.Rows[i].Visible = (i == 0);
                    // Rows are added in index order, so the order of DataPanel.Controls matches
                    // the order of Rows.
                    this.DataPanel.Controls.Add(this.Rows[i]);
                }

                // Passing false resumes layout without forcing a pass; the explicit PerformLayout
                // on the next line then lays out the panel once with all fourteen rows in it.
                this.ResumeLayout(false);
                this.PerformLayout();
            }
        }

        /// <summary>
        /// Code called when removing the dictionary handler
        /// Used e.g. to remove update handlers for other tables
        /// </summary>
#pragma warning disable 1591 // suppresses warning for missing documentation
        public virtual void UnregisterUpdateHandlers()
#pragma warning restore 1591
        {
        }

        /// <summary>
        /// Binds every column of tableAMNKaSTra to a FieldStack owned by the parent task. A null
        /// parentTask makes the method return before creating anything, so reflect keeps its
        /// earlier value, which is null if no call has succeeded yet. Each successful call builds a
        /// fresh FieldStack and registers all columns on it again.
        /// </summary>
        private void RegisterFields()
        {
            // The guard comes before the FieldStack constructor, so a FieldStack is never built
            // with a null parent.
            if (this.parentTask == null)
                return;
            // The stack is assigned to reflect before any Register call, and each Register call
            // receives this same instance, so all columns end up on one stack.
            this.reflect = new FieldStack(this.parentTask, false);
            // The calls run in a fixed sequence. The first one hundred, Rok through DzEkspl,
            // follow the order of the header label fields above, which keeps each label matched to
            // its column.
            tableAMNKaSTra.RegisterRok(this.reflect);
            tableAMNKaSTra.RegisterMiesiac(this.reflect);
            tableAMNKaSTra.RegisterKRST(this.reflect);
            tableAMNKaSTra.RegisterDSP(this.reflect);
            tableAMNKaSTra.RegisterSyRodzWNP(this.reflect);
            tableAMNKaSTra.RegisterNrInw(this.reflect);
            tableAMNKaSTra.RegisterNazwa(this.reflect);
            tableAMNKaSTra.RegisterSyZak(this.reflect);
            tableAMNKaSTra.RegisterSyStan(this.reflect);
            tableAMNKaSTra.RegisterSyMod(this.reflect);
            tableAMNKaSTra.RegisterLiczUmAm(this.reflect);
            tableAMNKaSTra.RegisterRachBilPod(this.reflect);
            tableAMNKaSTra.RegisterMetodaBil(this.reflect);
            tableAMNKaSTra.RegisterMetodaPod(this.reflect);
            tableAMNKaSTra.RegisterStopaUstBil(this.reflect);
            tableAMNKaSTra.RegisterStopaUstPod(this.reflect);
            tableAMNKaSTra.RegisterStopaBil(this.reflect);
            tableAMNKaSTra.RegisterStopaPod(this.reflect);
            tableAMNKaSTra.RegisterWspPodwBil(this.reflect);
            tableAMNKaSTra.RegisterWspPodwPod(this.reflect);
            tableAMNKaSTra.RegisterWspSkupNskup(this.reflect);
            tableAMNKaSTra.RegisterBlokadaBil(this.reflect);
            tableAMNKaSTra.RegisterBlokadaPod(this.reflect);
            tableAMNKaSTra.RegisterSezon(this.reflect);
            tableAMNKaSTra.RegisterOdpisBil(this.reflect);
            tableAMNKaSTra.RegisterOdpisPod(this.reflect);
            tableAMNKaSTra.RegisterWPBORR(this.reflect);
            tableAMNKaSTra.RegisterWPPrzychRR(this.reflect);
            tableAMNKaSTra.RegisterWPRozOgRR(this.reflect);
            tableAMNKaSTra.RegisterWPRozCzRR(this.reflect);
            tableAMNKaSTra.RegisterWPBrutto(this.reflect);
            tableAMNKaSTra.RegisterUmBORR(this.reflect);
            tableAMNKaSTra.RegisterUmPrzychRR(this.reflect);
            tableAMNKaSTra.RegisterUmRozOgRR(this.reflect);
            tableAMNKaSTra.RegisterUmRozCzRR(this.reflect);
            tableAMNKaSTra.RegisterUmBiezRR(this.reflect);
            tableAMNKaSTra.RegisterUmKorRR(this.reflect);
            tableAMNKaSTra.RegisterUmNarast(this.reflect);
            tableAMNKaSTra.RegisterWPBOMM(this.reflect);
            tableAMNKaSTra.RegisterWPPrzychMM(this.reflect);
            tableAMNKaSTra.RegisterWPRozOgMM(this.reflect);
            tableAMNKaSTra.RegisterWPRozCzMM(this.reflect);
            tableAMNKaSTra.RegisterUmBOMM(this.reflect);
            tableAMNKaSTra.RegisterUmPrzychMM(this.reflect);
            tableAMNKaSTra.RegisterUmRozOgMM(this.reflect);
            tableAMNKaSTra.RegisterUmRozCzMM(this.reflect);
            tableAMNKaSTra.RegisterUmBiezMM(this.reflect);
            tableAMNKaSTra.RegisterUmKorMM(this.reflect);
            tableAMNKaSTra.RegisterAmBilBORR(this.reflect);
            tableAMNKaSTra.RegisterAmBilBiezRR(this.reflect);
            tableAMNKaSTra.RegisterAmBilKorRR(this.reflect);
            tableAMNKaSTra.RegisterAmBilRozCzRR(this.reflect);
            tableAMNKaSTra.RegisterAmPodBORR(this.reflect);
            tableAMNKaSTra.RegisterAmPodBiezRR(this.reflect);
            tableAMNKaSTra.RegisterAmPodKorRR(this.reflect);
            tableAMNKaSTra.RegisterAmPodRozCzRR(this.reflect);
            tableAMNKaSTra.RegisterAmBilBOMM(this.reflect);
            tableAMNKaSTra.RegisterAmBilBiezMM(this.reflect);
            tableAMNKaSTra.RegisterAmBilKorMM(this.reflect);
            tableAMNKaSTra.RegisterAmBilRozCzMM(this.reflect);
            tableAMNKaSTra.RegisterAmPodBOMM(this.reflect);
            tableAMNKaSTra.RegisterAmPodBiezMM(this.reflect);
            tableAMNKaSTra.RegisterAmPodKorMM(this.reflect);
            tableAMNKaSTra.RegisterAmPodRozCzMM(this.reflect);
            tableAMNKaSTra.RegisterAmNKUPRR(this.reflect);
            tableAMNKaSTra.RegisterAmNKUPMM(this.reflect);
            tableAMNKaSTra.RegisterAmBilNarast(this.reflect);
            tableAMNKaSTra.RegisterAmPodNarast(this.reflect);
            tableAMNKaSTra.RegisterDotacNKUPNarast(this.reflect);
            tableAMNKaSTra.RegisterDotacNKUPRR(this.reflect);
            tableAMNKaSTra.RegisterDotacNKUPMM(this.reflect);
            tableAMNKaSTra.RegisterDotacNRozCzRR(this.reflect);
            tableAMNKaSTra.RegisterDotacNRozCzMM(this.reflect);
            tableAMNKaSTra.RegisterUlgaInwNarast(this.reflect);
            tableAMNKaSTra.RegisterUlgaInwRR(this.reflect);
            tableAMNKaSTra.RegisterUlgaInwMM(this.reflect);
            tableAMNKaSTra.RegisterUlgaInwRozCzRR(this.reflect);
            tableAMNKaSTra.RegisterUlgaInwRozCzMM(this.reflect);
            tableAMNKaSTra.RegisterSyRoMaj(this.reflect);
            tableAMNKaSTra.RegisterSyGrRoMaj(this.reflect);
            tableAMNKaSTra.RegisterSyGoWy(this.reflect);
            tableAMNKaSTra.RegisterSyRodzDz(this.reflect);
            tableAMNKaSTra.RegisterSumaIloCzSkl(this.reflect);
            tableAMNKaSTra.RegisterSyGrWNP(this.reflect);
            tableAMNKaSTra.RegisterSyDost(this.reflect);
            tableAMNKaSTra.RegisterSyDotacji(this.reflect);
            tableAMNKaSTra.RegisterWskRozchCa(this.reflect);
            tableAMNKaSTra.RegisterWskPrzerzutu(this.reflect);
            tableAMNKaSTra.RegisterWskLaczenia(this.reflect);
            tableAMNKaSTra.RegisterWskPodzialu(this.reflect);
            tableAMNKaSTra.RegisterWspPrzeceny(this.reflect);
            tableAMNKaSTra.RegisterWskZmianKRST(this.reflect);
            tableAMNKaSTra.RegisterWskModerniz(this.reflect);
            tableAMNKaSTra.RegisterWskDokOper(this.reflect);
            tableAMNKaSTra.RegisterWskWNP(this.reflect);
            tableAMNKaSTra.RegisterWskModOpis(this.reflect);
            tableAMNKaSTra.RegisterDzZakup(this.reflect);
            tableAMNKaSTra.RegisterDzPrzych(this.reflect);
            tableAMNKaSTra.RegisterDzRozch(this.reflect);
            tableAMNKaSTra.RegisterDzEkspl(this.reflect);
            // The last fourteen Register calls, RokProd through Pusste114, have no header label in
            // this control. These columns are registered on the stack but not shown as a column
            // here.
            tableAMNKaSTra.RegisterRokProd(this.reflect);
            tableAMNKaSTra.RegisterMiesProd(this.reflect);
            tableAMNKaSTra.RegisterNrFabr(this.reflect);
            tableAMNKaSTra.RegisterIloCzSkl(this.reflect);
            tableAMNKaSTra.RegisterSyTyp(this.reflect);
            tableAMNKaSTra.RegisterIloKontMPK(this.reflect);
            tableAMNKaSTra.RegisterKomentarz(this.reflect);
            tableAMNKaSTra.RegisterAmPodRozOgRR(this.reflect);
            tableAMNKaSTra.RegisterAmPodRozOgMM(this.reflect);
            tableAMNKaSTra.RegisterNrProgNapr(this.reflect);
            tableAMNKaSTra.RegisterPuste111(this.reflect);
            tableAMNKaSTra.RegisterZmianaZLpNa_D(this.reflect);
            tableAMNKaSTra.RegisterPuste113(this.reflect);
            // This is the last column registered. A column added to tableAMNKaSTra goes onto the
            // stack only if a Register call is added to this list.
            tableAMNKaSTra.RegisterPusste114(this.reflect);
        }
    }
}
