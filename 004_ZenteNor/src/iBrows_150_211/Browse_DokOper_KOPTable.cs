/*
 * Shows records of the DokOper_KOP table as a grid inside a Windows Forms user control, using a
 * fixed stack of 14 row controls placed in a panel beside a vertical scroll bar. The constructor
 * builds the rows and gives each one its index and a back-reference to this control. Through that
 * reference, rows can reach the public members shared here, such as SelectedRow, tableHandler and
 * the data engine. RegisterFields is separate from construction. It needs parentTask to be set
 * first, then builds a FieldStack on that parent and registers the table's columns with it in a
 * fixed order.
 */
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using KMPRuntime.Lang;
using KMPRuntime.Database;
using KMPRuntime.UI;
using KMPRuntime.Attribute;
using KMPRuntime.Flow;
using RalsaDex;

namespace ZenteNor.iBrows_150_211{
    public partial class Browse_DokOper_KOPTable : UserControl {

        
        /// <summary>
        /// Field stack built by RegisterFields on parentTask, against which every column of
        /// tableDokOper_KOP is registered. It stays unassigned until RegisterFields runs with a
        /// non-null parentTask.
        /// </summary>
        public FieldStack reflect;

        /// <summary>
        /// Starts as null, and nothing in this class assigns it.
        /// </summary>
        DataFilter dataFilter = null;
            
        /// <summary>
        /// Owning browse program. RegisterFields does nothing while this is null, so it must be
        /// assigned before that method is called.
        /// </summary>
        [ParentProgram(false, false)]
        public Browse_DokOper_KOP parentTask = null;
        
         /// <summary>
         /// Container for the row controls. The constructor adds every row to it, so it must
         /// already exist when the constructor's loop runs.
         /// </summary>
         private Panel DataPanel;
        private VScrollBar DataScroll;
        
        /// <summary>
        /// Fixed pool of row controls, indexed by RowNumber. It is an empty array rather than null
        /// at design time, so loops over Rows simply do nothing there.
        /// </summary>
        private Browse_DokOper_KOPTableRow[] Rows;
        /// <summary>
        /// Row currently marked as selected. It is null until something assigns it.
        /// </summary>
        public Browse_DokOper_KOPTableRow SelectedRow = null;
        public TableHandler tableHandler = null;
        
        /// <summary>
        /// Current scroll offset of the visible rows, starting at the top (0).
        /// </summary>
        private int dataScrollPosition = 0;
        /// <summary>
        /// Public data engine for the DokOper_KOP source. It is not assigned in this class.
        /// </summary>
        public DataEngine DataSourcetableDokOper_KOP;
        
        /// <summary>
        /// One hundred border labels, numbered 201 through 300. Nothing in this class sets them.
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
                 /// One public header label per column, 100 in all. They are declared in the same
                 /// order as the Register calls in RegisterFields, and LabelM_cDot sits in the slot
                 /// of RegisterMcDot.
                 /// </summary>
                 public WideLabel LabelRok;
public WideLabel LabelMies;
public WideLabel LabelSyDok;
public WideLabel LabelGrDok;
public WideLabel LabelSyOper;
public WideLabel LabelNrDumentu;
public WideLabel LabelGrpNum;
public WideLabel LabelRokS;
public WideLabel LabelDzSyst;
public WideLabel LabelDzWyst;
public WideLabel LabelDzReal;
public WideLabel LabelDzEksl;
public WideLabel LabelDzZakup;
public WideLabel LabelKRST;
public WideLabel LabelDSP;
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
public WideLabel LabelWspSkupNkup;
public WideLabel LabelOdpisBmcBil;
public WideLabel LabelOdpisBpcPod;
public WideLabel LabelBlokadaBil;
public WideLabel LabelBlokadaPod;
public WideLabel LabelSezon;
public WideLabel LabelMiesSezon;
public WideLabel LabelOdpisBil;
public WideLabel LabelOdpisPod;
public WideLabel LabelWPBrutto;
public WideLabel LabelUmPrzych;
public WideLabel LabelUmRozch;
public WideLabel LabelUmBiez;
public WideLabel LabelUmKor;
public WideLabel LabelUmNarast;
public WideLabel LabelAmBilBiez;
public WideLabel LabelAmBilKor;
public WideLabel LabelAmPodBiez;
public WideLabel LabelAmPodKor;
public WideLabel LabelAmNKUP;
public WideLabel LabelDotacjaNKUP;
public WideLabel LabelUlgaInw;
public WideLabel LabelWarUlepsz;
public WideLabel LabelSyRoMaj;
public WideLabel LabelSyGrRoMaj;
public WideLabel LabelSyGoWy;
public WideLabel LabelSyDotac;
public WideLabel LabelSyRodzDz;
public WideLabel LabelSyRodzWNP;
public WideLabel LabelSyGrWNP;
public WideLabel LabelSyTyp;
public WideLabel LabelSyDostaw;
public WideLabel LabelWskPrzychCa;
public WideLabel LabelWskPrzychCz;
public WideLabel LabelWskRozchCa;
public WideLabel LabelWskRozchCz;
public WideLabel LabelWskPrzerzutu;
public WideLabel LabelWskLaczenia;
public WideLabel LabelWskPodzialu;
public WideLabel LabelWskZmianKRST;
public WideLabel LabelWskUzywania;
public WideLabel LabelWskUlepszania;
public WideLabel LabelWskWNP;
public WideLabel LabelWskModOdpisu;
public WideLabel LabelRokProd;
public WideLabel LabelMiesProd;
public WideLabel LabelNrFabr;
public WideLabel LabelTresc1;
public WideLabel LabelTresc2;
public WideLabel LabelLpDz;
public WideLabel LabelPartKRST;
public WideLabel LabelPartDSP;
public WideLabel LabelPartNrInw;
public WideLabel LabelPartSyZak;
public WideLabel LabelPartSyStan;
public WideLabel LabelPartSyMod;
public WideLabel LabelIloCzSklad;
public WideLabel LabelPrzeTran;
public WideLabel LabelKoment;
public WideLabel LabelP1Ok;
public WideLabel LabelP2Ok;
public WideLabel LabelRokDot;
public WideLabel LabelM_cDot;
public WideLabel LabelAmPodRozch;
public WideLabel LabelAmPodNarast;
public WideLabel LabelPuste96;
public WideLabel LabelPuste97;
public WideLabel LabelPuste98;
public WideLabel LabelPuste99;
public WideLabel LabelPuste100;
        
        /// <summary>
        /// Column definitions for the table. Each column's Register method is called from
        /// RegisterFields, and the instance is created eagerly, so it is never null.
        /// </summary>
        public TableDokOper_KOP tableDokOper_KOP = new TableDokOper_KOP();
/// <summary>
/// Starts as true, and this class does not change it.
/// </summary>
public bool dbInit = true;
        /// <summary>
        /// Index of the loaded data row. It starts at the handler's "not loaded" sentinel, so code
        /// can tell no record has been read yet.
        /// </summary>
        private int TableDataRow = TableHandler.TABLE_ROW_NOT_LOADED;
        /// <summary>
        /// Builds the row pool after the designer-created controls exist. At design time it stops
        /// early so no live rows are created.
        /// </summary>
        public Browse_DokOper_KOPTable() {
            // Must run first, because the loop below adds rows into DataPanel.
            InitializeComponent();
            
            // In the designer, keep Rows non-null but empty and skip the runtime setup.
            if (LicenseManager.UsageMode == LicenseUsageMode.Designtime) {
                Rows = new Browse_DokOper_KOPTableRow[0];
                return;
            }

            // Layout is suspended while the rows are added, so the panel recalculates positions
            // once at the end rather than on each Add call.
            SuspendLayout();
            
            // The pool size of 14 is fixed here. For more visible rows, this number and the panel
            // height it fills would need to change together.
            Rows = new Browse_DokOper_KOPTableRow[14];
            for (int i = 0; i < Rows.Length; ++i) {
                Rows[i] = new Browse_DokOper_KOPTableRow();
                // Back-reference so each row can reach the table's shared state.
                Rows[i].Table = this;
                // Lets a row know its slot, for example row 3 is the fourth control from the top.
                Rows[i].RowNumber = i;
                // Rows are stacked 20 pixels apart starting at y=0, so row 1 sits at y=20 and row
                // 13 at y=260.
                Rows[i].Location = new Point(0, i * 20);
                // Only the first row is shown at first, and the other 13 start hidden.
                Rows[i].Visible = i == 0;
                DataPanel.Controls.Add(Rows[i]);
            }

            // Resumes without forcing layout, then PerformLayout lays everything out once with all
            // 14 rows in place.
            ResumeLayout(false);
            PerformLayout();
            
        }

        /// <summary>
        /// Base version does nothing. It is virtual, so subclasses can override it to detach
        /// handlers they attached.
        /// </summary>
        public virtual void UnregisterUpdateHandlers() {
        }

        /// <summary>
        /// Creates the FieldStack on parentTask and registers each column of tableDokOper_KOP with
        /// it. If parentTask is null it returns early, so reflect keeps whatever value it had, and
        /// nothing is registered.
        /// </summary>
        private void RegisterFields() {
            if (this.parentTask == null) return;
            // A new FieldStack is created on each successful call, so calling this twice replaces
            // the previous stack and registers every column again on the new one.
            this.reflect = new FieldStack(this.parentTask, false);
							
			// The columns are registered one by one in the same order as the header labels, 100
			// calls in all, starting with Rok and ending with Puste100.
			tableDokOper_KOP.RegisterRok(this.reflect);
tableDokOper_KOP.RegisterMies(this.reflect);
tableDokOper_KOP.RegisterSyDok(this.reflect);
tableDokOper_KOP.RegisterGrDok(this.reflect);
tableDokOper_KOP.RegisterSyOper(this.reflect);
tableDokOper_KOP.RegisterNrDumentu(this.reflect);
tableDokOper_KOP.RegisterGrpNum(this.reflect);
tableDokOper_KOP.RegisterRokS(this.reflect);
tableDokOper_KOP.RegisterDzSyst(this.reflect);
tableDokOper_KOP.RegisterDzWyst(this.reflect);
tableDokOper_KOP.RegisterDzReal(this.reflect);
tableDokOper_KOP.RegisterDzEksl(this.reflect);
tableDokOper_KOP.RegisterDzZakup(this.reflect);
tableDokOper_KOP.RegisterKRST(this.reflect);
tableDokOper_KOP.RegisterDSP(this.reflect);
tableDokOper_KOP.RegisterNrInw(this.reflect);
tableDokOper_KOP.RegisterNazwa(this.reflect);
tableDokOper_KOP.RegisterSyZak(this.reflect);
tableDokOper_KOP.RegisterSyStan(this.reflect);
tableDokOper_KOP.RegisterSyMod(this.reflect);
tableDokOper_KOP.RegisterLiczUmAm(this.reflect);
tableDokOper_KOP.RegisterRachBilPod(this.reflect);
tableDokOper_KOP.RegisterMetodaBil(this.reflect);
tableDokOper_KOP.RegisterMetodaPod(this.reflect);
tableDokOper_KOP.RegisterStopaUstBil(this.reflect);
tableDokOper_KOP.RegisterStopaUstPod(this.reflect);
tableDokOper_KOP.RegisterStopaBil(this.reflect);
tableDokOper_KOP.RegisterStopaPod(this.reflect);
tableDokOper_KOP.RegisterWspPodwBil(this.reflect);
tableDokOper_KOP.RegisterWspPodwPod(this.reflect);
tableDokOper_KOP.RegisterWspSkupNkup(this.reflect);
tableDokOper_KOP.RegisterOdpisBmcBil(this.reflect);
tableDokOper_KOP.RegisterOdpisBpcPod(this.reflect);
tableDokOper_KOP.RegisterBlokadaBil(this.reflect);
tableDokOper_KOP.RegisterBlokadaPod(this.reflect);
tableDokOper_KOP.RegisterSezon(this.reflect);
tableDokOper_KOP.RegisterMiesSezon(this.reflect);
tableDokOper_KOP.RegisterOdpisBil(this.reflect);
tableDokOper_KOP.RegisterOdpisPod(this.reflect);
tableDokOper_KOP.RegisterWPBrutto(this.reflect);
tableDokOper_KOP.RegisterUmPrzych(this.reflect);
tableDokOper_KOP.RegisterUmRozch(this.reflect);
tableDokOper_KOP.RegisterUmBiez(this.reflect);
tableDokOper_KOP.RegisterUmKor(this.reflect);
tableDokOper_KOP.RegisterUmNarast(this.reflect);
tableDokOper_KOP.RegisterAmBilBiez(this.reflect);
tableDokOper_KOP.RegisterAmBilKor(this.reflect);
tableDokOper_KOP.RegisterAmPodBiez(this.reflect);
tableDokOper_KOP.RegisterAmPodKor(this.reflect);
tableDokOper_KOP.RegisterAmNKUP(this.reflect);
tableDokOper_KOP.RegisterDotacjaNKUP(this.reflect);
tableDokOper_KOP.RegisterUlgaInw(this.reflect);
tableDokOper_KOP.RegisterWarUlepsz(this.reflect);
tableDokOper_KOP.RegisterSyRoMaj(this.reflect);
tableDokOper_KOP.RegisterSyGrRoMaj(this.reflect);
tableDokOper_KOP.RegisterSyGoWy(this.reflect);
tableDokOper_KOP.RegisterSyDotac(this.reflect);
tableDokOper_KOP.RegisterSyRodzDz(this.reflect);
tableDokOper_KOP.RegisterSyRodzWNP(this.reflect);
tableDokOper_KOP.RegisterSyGrWNP(this.reflect);
tableDokOper_KOP.RegisterSyTyp(this.reflect);
tableDokOper_KOP.RegisterSyDostaw(this.reflect);
tableDokOper_KOP.RegisterWskPrzychCa(this.reflect);
tableDokOper_KOP.RegisterWskPrzychCz(this.reflect);
tableDokOper_KOP.RegisterWskRozchCa(this.reflect);
tableDokOper_KOP.RegisterWskRozchCz(this.reflect);
tableDokOper_KOP.RegisterWskPrzerzutu(this.reflect);
tableDokOper_KOP.RegisterWskLaczenia(this.reflect);
tableDokOper_KOP.RegisterWskPodzialu(this.reflect);
tableDokOper_KOP.RegisterWskZmianKRST(this.reflect);
tableDokOper_KOP.RegisterWskUzywania(this.reflect);
tableDokOper_KOP.RegisterWskUlepszania(this.reflect);
tableDokOper_KOP.RegisterWskWNP(this.reflect);
tableDokOper_KOP.RegisterWskModOdpisu(this.reflect);
tableDokOper_KOP.RegisterRokProd(this.reflect);
tableDokOper_KOP.RegisterMiesProd(this.reflect);
tableDokOper_KOP.RegisterNrFabr(this.reflect);
tableDokOper_KOP.RegisterTresc1(this.reflect);
tableDokOper_KOP.RegisterTresc2(this.reflect);
tableDokOper_KOP.RegisterLpDz(this.reflect);
tableDokOper_KOP.RegisterPartKRST(this.reflect);
tableDokOper_KOP.RegisterPartDSP(this.reflect);
tableDokOper_KOP.RegisterPartNrInw(this.reflect);
tableDokOper_KOP.RegisterPartSyZak(this.reflect);
tableDokOper_KOP.RegisterPartSyStan(this.reflect);
tableDokOper_KOP.RegisterPartSyMod(this.reflect);
tableDokOper_KOP.RegisterIloCzSklad(this.reflect);
tableDokOper_KOP.RegisterPrzeTran(this.reflect);
tableDokOper_KOP.RegisterKoment(this.reflect);
tableDokOper_KOP.RegisterP1Ok(this.reflect);
tableDokOper_KOP.RegisterP2Ok(this.reflect);
tableDokOper_KOP.RegisterRokDot(this.reflect);
// Registration name is McDot, while the matching header field is LabelM_cDot.
tableDokOper_KOP.RegisterMcDot(this.reflect);
tableDokOper_KOP.RegisterAmPodRozch(this.reflect);
tableDokOper_KOP.RegisterAmPodNarast(this.reflect);
// The last five columns, Puste96 through Puste100, are registered like the others and have their
// own header labels.
tableDokOper_KOP.RegisterPuste96(this.reflect);
tableDokOper_KOP.RegisterPuste97(this.reflect);
tableDokOper_KOP.RegisterPuste98(this.reflect);
tableDokOper_KOP.RegisterPuste99(this.reflect);
tableDokOper_KOP.RegisterPuste100(this.reflect);

        }
	}
}
