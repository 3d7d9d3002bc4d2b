/*
 * A user control that shows rows of one table as a stack of row controls inside a panel, and links
 * the table's columns to its parent program. The constructor builds fourteen row controls, each
 * pointing back to this control and placed 20 pixels below the previous one. In the designer it
 * builds none. RegisterFields needs parentTask to be set first: it creates the shared FieldStack
 * and then has the table object register each of its columns into it, one call per column. The
 * public label, table and engine fields are left for outside code to fill in and use.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using KMPRuntime.Flow;
using KMPRuntime.UI;
using KMPRuntime.Lang;
using KMPRuntime.Database;
using KMPRuntime.Attribute;

using RalsaDex;

namespace ZenteNor.iImport_1_79
{
	public partial class Browse_ROB_DokOper_DzienikTable : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// Stays null until RegisterFields runs with a non-null parentTask; each column of
		/// tableROB_DokOper_Dzienik is then registered into this stack.
		/// </summary>
		public FieldStack reflect;

		/// <summary>
		/// Created together with the control, so it exists before RegisterFields calls its Register
		/// methods; only its registration methods are used here.
		/// </summary>
		public TableROB_DokOper_Dzienik_1 tableROB_DokOper_Dzienik = new TableROB_DokOper_Dzienik_1();
		DataFilter dataFilter;
		public DataEngine DataSourcetableROB_DokOper_Dzienik;
		/// <summary>
		/// RegisterFields returns at once while this is null, so it must be assigned before field
		/// registration can take place.
		/// </summary>
		[ParentProgram(false, false)]
		public Browse_ROB_DokOper_Dzienik_1 parentTask;

		public bool dbInit = true;
		/// <summary>
		/// Starts at TableHandler.TABLE_ROW_NOT_LOADED, meaning no data row is loaded yet; nothing
		/// here changes it.
		/// </summary>
		int TableDataRow = TableHandler.TABLE_ROW_NOT_LOADED;

		/// <summary>
		/// Parent of every row control built in the constructor; it must already exist when the
		/// constructor adds the rows.
		/// </summary>
		private System.Windows.Forms.Panel DataPanel;
		/// <summary>
		/// Vertical scroll bar declared next to the data panel; no code here reads or moves it.
		/// </summary>
		private System.Windows.Forms.VScrollBar DataScroll;
	
		/// <summary>
		/// Ninety-three plain labels numbered 187 through 279; this code neither creates, positions
		/// nor reads them.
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
		/// One wide label per table column; the names and order match the Register calls in
		/// RegisterFields, from Rok down to McDot, ninety-three in all.
		/// </summary>
		public KMPRuntime.UI.WideLabel LabelRok;
		public KMPRuntime.UI.WideLabel LabelMies;
		public KMPRuntime.UI.WideLabel LabelSyDok;
		public KMPRuntime.UI.WideLabel LabelGrDok;
		public KMPRuntime.UI.WideLabel LabelSyOper;
		public KMPRuntime.UI.WideLabel LabelNRDokumentu;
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
		public KMPRuntime.UI.WideLabel LabelWPBrutto;
		public KMPRuntime.UI.WideLabel LabelUmPrzych;
		public KMPRuntime.UI.WideLabel LabelUmRozch;
		public KMPRuntime.UI.WideLabel LabelUmBiez;
		public KMPRuntime.UI.WideLabel LabelUmKor;
		public KMPRuntime.UI.WideLabel LabelUmNarast;
		public KMPRuntime.UI.WideLabel LabelAmBilBiez;
		public KMPRuntime.UI.WideLabel LabelAmBilKor;
		public KMPRuntime.UI.WideLabel LabelAmPodBiez;
		public KMPRuntime.UI.WideLabel LabelAmPodKor;
		public KMPRuntime.UI.WideLabel LabelAmNKUP;
		public KMPRuntime.UI.WideLabel LabelDotacjaNKUP;
		public KMPRuntime.UI.WideLabel LabelUlgaInw;
		public KMPRuntime.UI.WideLabel LabelWarUlepsz;
		public KMPRuntime.UI.WideLabel LabelSyRoMaj;
		public KMPRuntime.UI.WideLabel LabelSyGrRoMaj;
		public KMPRuntime.UI.WideLabel LabelSyGoWy;
		public KMPRuntime.UI.WideLabel LabelSyDotac;
		public KMPRuntime.UI.WideLabel LabelSyRodzDz;
		public KMPRuntime.UI.WideLabel LabelSyRodzWNP;
		public KMPRuntime.UI.WideLabel LabelSyGrWNP;
		public KMPRuntime.UI.WideLabel LabelSyTyp;
		public KMPRuntime.UI.WideLabel LabelSyDostaw;
		public KMPRuntime.UI.WideLabel LabelWskPrzychCa;
		public KMPRuntime.UI.WideLabel LabelWskPrzychCz;
		public KMPRuntime.UI.WideLabel LabelWskRozchCa;
		public KMPRuntime.UI.WideLabel LabelWskRozchCz;
		public KMPRuntime.UI.WideLabel LabelWskPrzerzutu;
		public KMPRuntime.UI.WideLabel LabelWskLaczenia;
		public KMPRuntime.UI.WideLabel LabelWskPodzialu;
		public KMPRuntime.UI.WideLabel LabelWskZmianKRST;
		public KMPRuntime.UI.WideLabel LabelWskUzywania;
		public KMPRuntime.UI.WideLabel LabelWskUlepszania;
		public KMPRuntime.UI.WideLabel LabelWskWNP;
		public KMPRuntime.UI.WideLabel LabelWskModOdpisu;
		public KMPRuntime.UI.WideLabel LabelRokProd;
		public KMPRuntime.UI.WideLabel LabelMiesProd;
		public KMPRuntime.UI.WideLabel LabelNrFabr;
		public KMPRuntime.UI.WideLabel LabelTresc1;
		public KMPRuntime.UI.WideLabel LabelTresc2;
		public KMPRuntime.UI.WideLabel LabelLpDz;
		public KMPRuntime.UI.WideLabel LabelPartKRST;
		public KMPRuntime.UI.WideLabel LabelPartDSP;
		public KMPRuntime.UI.WideLabel LabelPartNrInw;
		public KMPRuntime.UI.WideLabel LabelPartSyZak;
		public KMPRuntime.UI.WideLabel LabelPartSyStan;
		public KMPRuntime.UI.WideLabel LabelPartSyMod;
		public KMPRuntime.UI.WideLabel LabelIloCzSklad;
		public KMPRuntime.UI.WideLabel LabelPrzeTran;
		public KMPRuntime.UI.WideLabel LabelKoment;
		public KMPRuntime.UI.WideLabel LabelP1ok;
		public KMPRuntime.UI.WideLabel LabelP2ok;
		public KMPRuntime.UI.WideLabel LabelRokDot;
		public KMPRuntime.UI.WideLabel LabelMcDot;

		/// <summary>
		/// Fixed pool of row controls: fourteen at run time and an empty array in the designer, so
		/// code that loops over it must allow a length of zero.
		/// </summary>
		Browse_ROB_DokOper_DzienikTableRow[] Rows;
		/// <summary>
		/// Public slot for the current row control; nothing here assigns it, so it starts as null.
		/// </summary>
		public Browse_ROB_DokOper_DzienikTableRow SelectedRow;

		public TableHandler tableHandler;
		/// <summary>
		/// Starts at zero, the top of the data; no code here updates it.
		/// </summary>
		int dataScrollPosition = 0;

		/// <summary>
		/// Calls InitializeComponent before anything else, because the row setup below adds
		/// controls to DataPanel and needs that panel to exist.
		/// </summary>
		public Browse_ROB_DokOper_DzienikTable()
		{
			// This call is required by the KMP Designer.
			InitializeComponent();

			// LicenseManager reports Designtime when a visual designer hosts the control. The
			// runtime rows are skipped then, so the designer shows only the static layout.
			if (LicenseManager.UsageMode == LicenseUsageMode.Designtime)
			{
				// An empty array instead of null, so later loops over Rows simply do nothing in
				// the designer.
				Rows = new Browse_ROB_DokOper_DzienikTableRow[0];
				// Returns before SuspendLayout, so the designer path never leaves layout
				// suspended.
				return;
			}
			// Layout stays suspended while the fourteen rows are added, so the panel lays out once
			// at the end instead of after each Add.
			SuspendLayout();

			// The row count is fixed here. With 20-pixel spacing, fourteen rows span 280 pixels of
			// the panel.
			Rows = new Browse_ROB_DokOper_DzienikTableRow[14];
			for(int i=0; i<Rows.Length; i++)
			{
				// Each row is a separate control; it gets a back reference to this table and its
				// own index so it can report which position it fills.
				Rows[i] = new Browse_ROB_DokOper_DzienikTableRow();
				Rows[i].Table = this;
				// RowNumber equals the array index, from 0 to 13, matching the row's place in the
				// stack.
				Rows[i].RowNumber = i;
				// Vertical offset is i*20: row 0 sits at y=0, row 5 at y=100, and row 13 at y=260.
				Rows[i].Location = new Point(0, i*20);
				// Only row 0 starts visible. The other thirteen are placed and added but stay
				// hidden until something outside the constructor shows them.
				Rows[i].Visible = (i==0);

				// Adding in index order makes the panel's control order match Rows.
				DataPanel.Controls.Add(Rows[i]);
			}

			// Passing false resumes layout without running it at once; the PerformLayout call that
			// follows then runs a single explicit layout pass.
			ResumeLayout(false);

			// Forces one layout of the control and its fourteen new children now, rather than
			// waiting for the next layout event.
			PerformLayout();
		}

		/// <summary>
		/// The base version does nothing. Because it is virtual, a derived control can override it
		/// to detach its own handlers.
		/// </summary>
		public virtual void UnregisterUpdateHandlers()
		{
		}
 
		/// <summary>
		/// Builds the field stack from the parent program and has the table object register every
		/// column into it. Nothing here calls this method, so it must run after parentTask is
		/// assigned.
		/// </summary>
		private void RegisterFields()
		{
			// Without a parent program no FieldStack is built, and reflect keeps its previous
			// value, null on first use.
			if(parentTask == null) return;

			// Each call builds a new FieldStack from parentTask, passing false as the second
			// argument. Calling it again replaces reflect and registers every column again into
			// the new stack.
			reflect = new FieldStack(parentTask, false);
			// The ninety-three calls run in the same order as the label fields above, starting
			// with Rok and Mies, so any positional use of reflect follows the column order.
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
			// Same pattern continues with the amount fields, from WPBrutto through the Um and Am
			// columns; each call adds one column of the table to the shared stack.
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
			// The Wsk columns, from WskPrzychCa to WskModOdpisu, are registered next, in the order
			// their labels are declared.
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
			// The Part columns come after LpDz, each matching its LabelPart field, and keep the
			// declared order.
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
			// McDot is the last registration, matching LabelMcDot, the last label field, so after
			// this call reflect holds all ninety-three columns.
			tableROB_DokOper_Dzienik.RegisterMcDot(reflect);
		}
	}
}
