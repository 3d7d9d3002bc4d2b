/*
 * A Windows Forms user control that shows records of TableROB_DokOper_Dzienik as a stack of
 * fourteen row controls inside DataPanel, with one WideLabel field for each column of that table.
 * The constructor builds the row pool once and places it in the panel. At design time it builds no
 * rows. RegisterFields ties every table column to a FieldStack built on the parent task, and it
 * does this only after parentTask has been assigned. The rows, the selected row, the table handler
 * and the scroll and row-position fields are the state the control and its rows share.
 */
namespace ZenteNor.iImport_1_79
{
    using System.ComponentModel;
    using System.Windows.Forms;
    using System.Drawing;
    using KMPRuntime.Lang;
    using KMPRuntime.Database;
    using KMPRuntime.Flow;
    using KMPRuntime.UI;
    using KMPRuntime.Attribute;
    using RalsaDex;

    public partial class Browse_ROB_DokOper_DzienikTable_1 : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Plain label fields numbered 187 to 279, 93 in all. The code here never reads or writes
        /// them, so any change to them touches only the control's layout and not its data handling.
        /// </summary>
        private System.Windows.Forms.Label borderLabel187;
        private System.Windows.Forms.Label borderLabel188;
        private System.Windows.Forms.Label borderLabel189;
        private System.Windows.Forms.Label borderLabel190;
        private System.Windows.Forms.Label borderLabel191;
        private System.Windows.Forms.Label borderLabel192;
        private System.Windows.Forms.Label borderLabel193;
        private System.Windows.Forms.Label borderLabel194;
        private System.Windows.Forms.Label borderLabel195;
        private System.Windows.Forms.Label borderLabel196;
        private System.Windows.Forms.Label borderLabel197;
        private System.Windows.Forms.Label borderLabel198;
        private System.Windows.Forms.Label borderLabel199;
        private System.Windows.Forms.Label borderLabel200;
        private System.Windows.Forms.Label borderLabel201;
        private System.Windows.Forms.Label borderLabel202;
        private System.Windows.Forms.Label borderLabel203;
        private System.Windows.Forms.Label borderLabel204;
        private System.Windows.Forms.Label borderLabel205;
        private System.Windows.Forms.Label borderLabel206;
        private System.Windows.Forms.Label borderLabel207;
        private System.Windows.Forms.Label borderLabel208;
        private System.Windows.Forms.Label borderLabel209;
        private System.Windows.Forms.Label borderLabel210;
        private System.Windows.Forms.Label borderLabel211;
        private System.Windows.Forms.Label borderLabel212;
        private System.Windows.Forms.Label borderLabel213;
        private System.Windows.Forms.Label borderLabel214;
        private System.Windows.Forms.Label borderLabel215;
        private System.Windows.Forms.Label borderLabel216;
        private System.Windows.Forms.Label borderLabel217;
        private System.Windows.Forms.Label borderLabel218;
        private System.Windows.Forms.Label borderLabel219;
        private System.Windows.Forms.Label borderLabel220;
        private System.Windows.Forms.Label borderLabel221;
        private System.Windows.Forms.Label borderLabel222;
        private System.Windows.Forms.Label borderLabel223;
        private System.Windows.Forms.Label borderLabel224;
        private System.Windows.Forms.Label borderLabel225;
        private System.Windows.Forms.Label borderLabel226;
        private System.Windows.Forms.Label borderLabel227;
        private System.Windows.Forms.Label borderLabel228;
        private System.Windows.Forms.Label borderLabel229;
        private System.Windows.Forms.Label borderLabel230;
        private System.Windows.Forms.Label borderLabel231;
        private System.Windows.Forms.Label borderLabel232;
        private System.Windows.Forms.Label borderLabel233;
        private System.Windows.Forms.Label borderLabel234;
        private System.Windows.Forms.Label borderLabel235;
        private System.Windows.Forms.Label borderLabel236;
        private System.Windows.Forms.Label borderLabel237;
        private System.Windows.Forms.Label borderLabel238;
        private System.Windows.Forms.Label borderLabel239;
        private System.Windows.Forms.Label borderLabel240;
        private System.Windows.Forms.Label borderLabel241;
        private System.Windows.Forms.Label borderLabel242;
        private System.Windows.Forms.Label borderLabel243;
        private System.Windows.Forms.Label borderLabel244;
        private System.Windows.Forms.Label borderLabel245;
        private System.Windows.Forms.Label borderLabel246;
        private System.Windows.Forms.Label borderLabel247;
        private System.Windows.Forms.Label borderLabel248;
        private System.Windows.Forms.Label borderLabel249;
        private System.Windows.Forms.Label borderLabel250;
        private System.Windows.Forms.Label borderLabel251;
        private System.Windows.Forms.Label borderLabel252;
        private System.Windows.Forms.Label borderLabel253;
        private System.Windows.Forms.Label borderLabel254;
        private System.Windows.Forms.Label borderLabel255;
        private System.Windows.Forms.Label borderLabel256;
        private System.Windows.Forms.Label borderLabel257;
        private System.Windows.Forms.Label borderLabel258;
        private System.Windows.Forms.Label borderLabel259;
        private System.Windows.Forms.Label borderLabel260;
        private System.Windows.Forms.Label borderLabel261;
        private System.Windows.Forms.Label borderLabel262;
        private System.Windows.Forms.Label borderLabel263;
        private System.Windows.Forms.Label borderLabel264;
        private System.Windows.Forms.Label borderLabel265;
        private System.Windows.Forms.Label borderLabel266;
        private System.Windows.Forms.Label borderLabel267;
        private System.Windows.Forms.Label borderLabel268;
        private System.Windows.Forms.Label borderLabel269;
        private System.Windows.Forms.Label borderLabel270;
        private System.Windows.Forms.Label borderLabel271;
        private System.Windows.Forms.Label borderLabel272;
        private System.Windows.Forms.Label borderLabel273;
        private System.Windows.Forms.Label borderLabel274;
        private System.Windows.Forms.Label borderLabel275;
        private System.Windows.Forms.Label borderLabel276;
        private System.Windows.Forms.Label borderLabel277;
        private System.Windows.Forms.Label borderLabel278;
        private System.Windows.Forms.Label borderLabel279;
        /// <summary>
        /// Stays null until RegisterFields runs with a parent task set. It is then replaced by a
        /// new FieldStack on that task, and every table column registers into it.
        /// </summary>
        public FieldStack reflect; // For navigating information outside the subform
        // Local data
        private DataFilter dataFilter;
        /// <summary>
        /// RegisterFields returns at once while this is null, so it must be assigned before that
        /// method runs, or no column gets registered and reflect stays null.
        /// </summary>
        [ParentProgram(false, false)]
        public Browse_ROB_DokOper_Dzienik parentTask;
        /// <summary>
        /// One label per table column, 93 in all. They follow the same names and order as the
        /// Register calls in RegisterFields, from Rok through McDot.
        /// </summary>
        public WideLabel LabelRok;
        public WideLabel LabelMies;
        public WideLabel LabelSyDok;
        public WideLabel LabelGrDok;
        public WideLabel LabelSyOper;
        public WideLabel LabelNRDokumentu;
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
        public WideLabel LabelP1ok;
        public WideLabel LabelP2ok;
        public WideLabel LabelRokDot;
        public WideLabel LabelMcDot;
        /// <summary>
        /// Holds the row controls. The constructor adds all fourteen rows to its Controls, stacked
        /// from the top.
        /// </summary>
        private Panel DataPanel; // For diplaying the body table
        private VScrollBar DataScroll; //For browse reading of the file 
        /// <summary>
        /// Fixed pool of row controls. It has fourteen entries at run time and zero entries at
        /// design time, and each entry's RowNumber equals its index in the array.
        /// </summary>
        private Browse_ROB_DokOper_DzienikTable_1Row[] Rows;
        /// <summary>
        /// Not assigned by the code here, so it starts as null until something selects a row.
        /// </summary>
        public Browse_ROB_DokOper_DzienikTable_1Row SelectedRow;
        /// <summary>
        /// Created when the field is initialized, so the table object already exists when
        /// RegisterFields calls its Register methods, even before a parent task is known.
        /// </summary>
        public TableROB_DokOper_Dzienik tableROB_DokOper_Dzienik = new TableROB_DokOper_Dzienik();
        public DataEngine DataSourcetableROB_DokOper_Dzienik;
    // Handler
    public TableHandler tableHandler;
    public bool dbInit = true;
    /// <summary>
    /// Starts at the handler's not-loaded constant rather than a real row index, so no data row
    /// counts as loaded until this value is changed.
    /// </summary>
    private int TableDataRow = TableHandler.TABLE_ROW_NOT_LOADED;
    /// <summary>
    /// Starts at 0, so the first row of the data is the one held as shown at the top of the screen.
    /// </summary>
    private int dataScrollPosition = 0; //For holding the row shown at the top of the screen

	    /// <summary>
	    /// Builds the designer-made controls first and then adds the row pool. The order matters,
	    /// because the loop below adds rows to DataPanel.
	    /// </summary>
	    public Browse_ROB_DokOper_DzienikTable_1()
	    {
		    // Must run before the row loop. DataPanel is used there, and if it were still null at
		    // that point the Controls.Add call would throw.
		    InitializeComponent();

            // Inside the Windows Forms designer, UsageMode reports Designtime. The control then
            // gets an empty Rows array and returns early, so no row controls are built on the
            // design surface and any loop over Rows does nothing.
            if (LicenseManager.UsageMode == LicenseUsageMode.Designtime)
            {
                Rows = new Browse_ROB_DokOper_DzienikTable_1Row[0];
                return;
            }
            // Layout is held back while fourteen controls are added. ResumeLayout(false) together
            // with the PerformLayout call below then lays them out once instead of after each Add.
            SuspendLayout(); 
            // The pool size is fixed at fourteen, and these are the only row controls the
            // constructor creates.
            Rows = new Browse_ROB_DokOper_DzienikTable_1Row[14];
		    for (int rowCounter = 0; rowCounter < Rows.Length; rowCounter++)
		    {
			    Rows[rowCounter] = new Browse_ROB_DokOper_DzienikTable_1Row();
			    // Each row gets a back reference to this table and its slot number, so a row can
			    // reach its owner and knows its own position.
			    Rows[rowCounter].Table = this;
			    Rows[rowCounter].RowNumber = rowCounter;
			    // Rows are 20 pixels apart. Row 0 sits at y = 0, row 5 at y = 100 and row 13 at y
			    // = 260, so the full pool spans 280 pixels of the panel.
			    Rows[rowCounter].Location = new Point(0, rowCounter * 20);
			    // Only the first row starts visible. The other thirteen are added to the panel but
			    // stay hidden until something sets them visible.
			    Rows[rowCounter].Visible = rowCounter == 0;
			    DataPanel.Controls.Add(Rows[rowCounter]);
		    }
            // Passing false here defers the layout, and the PerformLayout call that follows then
            // applies it in one pass.
            ResumeLayout(false);
            PerformLayout();
	    }

	    /// <summary>
	    /// Empty here. Being virtual, a derived class can override it to detach handlers, and
	    /// callers on this class get a no-op.
	    /// </summary>
	    public virtual void UnregisterUpdateHandlers()
	    {
	    }
	    
	    // Fields are registered only if parentTask is set
	    private void RegisterFields()
	    {
		    // With no parent task there is nothing to build the FieldStack on. The method leaves
		    // reflect as it was and registers no column.
		    if (parentTask == null) 
		    {
			    return;
		    }
		    // A fresh FieldStack is made on every call, so calling RegisterFields again replaces
		    // the previous reflect with a new one on the current parent task.
		    reflect = new FieldStack(parentTask, false);
		    
			// Each of the 93 columns registers itself into reflect, one call per column. This is
			// the same set and order as the WideLabel fields, so adding a column means adding both
			// a label and a Register call here.
			tableROB_DokOper_Dzienik.RegisterRok(reflect);
			tableROB_DokOper_Dzienik.RegisterMies(reflect);
			tableROB_DokOper_Dzienik.RegisterSyDok(reflect);
			tableROB_DokOper_Dzienik.RegisterGrDok(reflect);
			tableROB_DokOper_Dzienik.RegisterSyOper(reflect);
			tableROB_DokOper_Dzienik.RegisterNRDokumentu(reflect);
			tableROB_DokOper_Dzienik.RegisterGrpNum(reflect);
			tableROB_DokOper_Dzienik.RegisterRokS(reflect);
			tableROB_DokOper_Dzienik.RegisterDzSyst(reflect);
			tableROB_DokOper_Dzienik.RegisterDzWyst(reflect);
			tableROB_DokOper_Dzienik.RegisterDzReal(reflect);
			tableROB_DokOper_Dzienik.RegisterDzEksl(reflect);
			tableROB_DokOper_Dzienik.RegisterDzZakup(reflect);
			tableROB_DokOper_Dzienik.RegisterKRST(reflect);
			tableROB_DokOper_Dzienik.RegisterDSP(reflect);
			tableROB_DokOper_Dzienik.RegisterNrInw(reflect);
			tableROB_DokOper_Dzienik.RegisterNazwa(reflect);
			tableROB_DokOper_Dzienik.RegisterSyZak(reflect);
			tableROB_DokOper_Dzienik.RegisterSyStan(reflect);
			tableROB_DokOper_Dzienik.RegisterSyMod(reflect);
			tableROB_DokOper_Dzienik.RegisterLiczUmAm(reflect);
			tableROB_DokOper_Dzienik.RegisterRachBilPod(reflect);
			tableROB_DokOper_Dzienik.RegisterMetodaBil(reflect);
			tableROB_DokOper_Dzienik.RegisterMetodaPod(reflect);
			tableROB_DokOper_Dzienik.RegisterStopaUstBil(reflect);
			tableROB_DokOper_Dzienik.RegisterStopaUstPod(reflect);
			tableROB_DokOper_Dzienik.RegisterStopaBil(reflect);
			tableROB_DokOper_Dzienik.RegisterStopaPod(reflect);
			tableROB_DokOper_Dzienik.RegisterWspPodwBil(reflect);
			tableROB_DokOper_Dzienik.RegisterWspPodwPod(reflect);
			tableROB_DokOper_Dzienik.RegisterWspSkupNkup(reflect);
			tableROB_DokOper_Dzienik.RegisterOdpisBmcBil(reflect);
			tableROB_DokOper_Dzienik.RegisterOdpisBpcPod(reflect);
			tableROB_DokOper_Dzienik.RegisterBlokadaBil(reflect);
			tableROB_DokOper_Dzienik.RegisterBlokadaPod(reflect);
			tableROB_DokOper_Dzienik.RegisterSezon(reflect);
			tableROB_DokOper_Dzienik.RegisterMiesSezon(reflect);
			tableROB_DokOper_Dzienik.RegisterOdpisBil(reflect);
			tableROB_DokOper_Dzienik.RegisterOdpisPod(reflect);
			tableROB_DokOper_Dzienik.RegisterWPBrutto(reflect);
			tableROB_DokOper_Dzienik.RegisterUmPrzych(reflect);
			tableROB_DokOper_Dzienik.RegisterUmRozch(reflect);
			tableROB_DokOper_Dzienik.RegisterUmBiez(reflect);
			tableROB_DokOper_Dzienik.RegisterUmKor(reflect);
			tableROB_DokOper_Dzienik.RegisterUmNarast(reflect);
			tableROB_DokOper_Dzienik.RegisterAmBilBiez(reflect);
			tableROB_DokOper_Dzienik.RegisterAmBilKor(reflect);
			tableROB_DokOper_Dzienik.RegisterAmPodBiez(reflect);
			tableROB_DokOper_Dzienik.RegisterAmPodKor(reflect);
			tableROB_DokOper_Dzienik.RegisterAmNKUP(reflect);
			tableROB_DokOper_Dzienik.RegisterDotacjaNKUP(reflect);
			tableROB_DokOper_Dzienik.RegisterUlgaInw(reflect);
			tableROB_DokOper_Dzienik.RegisterWarUlepsz(reflect);
			tableROB_DokOper_Dzienik.RegisterSyRoMaj(reflect);
			tableROB_DokOper_Dzienik.RegisterSyGrRoMaj(reflect);
			tableROB_DokOper_Dzienik.RegisterSyGoWy(reflect);
			tableROB_DokOper_Dzienik.RegisterSyDotac(reflect);
			tableROB_DokOper_Dzienik.RegisterSyRodzDz(reflect);
			tableROB_DokOper_Dzienik.RegisterSyRodzWNP(reflect);
			tableROB_DokOper_Dzienik.RegisterSyGrWNP(reflect);
			tableROB_DokOper_Dzienik.RegisterSyTyp(reflect);
			tableROB_DokOper_Dzienik.RegisterSyDostaw(reflect);
			tableROB_DokOper_Dzienik.RegisterWskPrzychCa(reflect);
			tableROB_DokOper_Dzienik.RegisterWskPrzychCz(reflect);
			tableROB_DokOper_Dzienik.RegisterWskRozchCa(reflect);
			tableROB_DokOper_Dzienik.RegisterWskRozchCz(reflect);
			tableROB_DokOper_Dzienik.RegisterWskPrzerzutu(reflect);
			tableROB_DokOper_Dzienik.RegisterWskLaczenia(reflect);
			tableROB_DokOper_Dzienik.RegisterWskPodzialu(reflect);
			tableROB_DokOper_Dzienik.RegisterWskZmianKRST(reflect);
			tableROB_DokOper_Dzienik.RegisterWskUzywania(reflect);
			tableROB_DokOper_Dzienik.RegisterWskUlepszania(reflect);
			tableROB_DokOper_Dzienik.RegisterWskWNP(reflect);
			tableROB_DokOper_Dzienik.RegisterWskModOdpisu(reflect);
			tableROB_DokOper_Dzienik.RegisterRokProd(reflect);
			tableROB_DokOper_Dzienik.RegisterMiesProd(reflect);
			tableROB_DokOper_Dzienik.RegisterNrFabr(reflect);
			tableROB_DokOper_Dzienik.RegisterTresc1(reflect);
			tableROB_DokOper_Dzienik.RegisterTresc2(reflect);
			tableROB_DokOper_Dzienik.RegisterLpDz(reflect);
			tableROB_DokOper_Dzienik.RegisterPartKRST(reflect);
			tableROB_DokOper_Dzienik.RegisterPartDSP(reflect);
			tableROB_DokOper_Dzienik.RegisterPartNrInw(reflect);
			tableROB_DokOper_Dzienik.RegisterPartSyZak(reflect);
			tableROB_DokOper_Dzienik.RegisterPartSyStan(reflect);
			tableROB_DokOper_Dzienik.RegisterPartSyMod(reflect);
			tableROB_DokOper_Dzienik.RegisterIloCzSklad(reflect);
			tableROB_DokOper_Dzienik.RegisterPrzeTran(reflect);
			tableROB_DokOper_Dzienik.RegisterKoment(reflect);
			tableROB_DokOper_Dzienik.RegisterP1ok(reflect);
			tableROB_DokOper_Dzienik.RegisterP2ok(reflect);
			tableROB_DokOper_Dzienik.RegisterRokDot(reflect);
			tableROB_DokOper_Dzienik.RegisterMcDot(reflect);
	    }

    }
}
