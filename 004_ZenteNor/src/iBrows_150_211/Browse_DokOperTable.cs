/*
 * Hosts a browse table for the tableAMDokOper record. The constructor builds a fixed pool of
 * fourteen row controls stacked 20 pixels apart inside DataPanel, with only the first row visible,
 * and gives each row a back-reference and its index. When a forms designer hosts the control, no
 * rows are built and the pool is left empty. RegisterFields, which needs parentTask to be set
 * first, creates a FieldStack on that task and registers every column of tableAMDokOper with it,
 * one call per column. The label fields, the scroll bar and the row-tracking fields are declared
 * here for the rest of the class to use.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using KMPRuntime.Lang;
using KMPRuntime.UI;
using KMPRuntime.Database;
using KMPRuntime.Flow;

using RalsaDex;
using ZenteNor.iBrows_150_211;

namespace ZenteNor.iBrows_150_211
{
	public partial class Browse_DokOperTable : System.Windows.Forms.UserControl
	{

		#region Deklaracja pol

		/// <summary>
		/// Stays null until RegisterFields runs with a non-null parentTask. Each later successful
		/// call replaces it with a new FieldStack built on that task.
		/// </summary>
		public FieldStack reflect;
		private DataFilter dataFilter;

		/// <summary>
		/// Owning Browse_DokOper task. RegisterFields does nothing while this is null, so it has to
		/// be assigned before registration is expected to take effect.
		/// </summary>
		[KMPRuntime.Attribute.ParentProgram(false,false)]
		public Browse_DokOper parentTask;

		/// <summary>
		/// Container that the constructor fills with the row controls, placing each at a y offset
		/// of 20 pixels times its index.
		/// </summary>
		System.Windows.Forms.Panel DataPanel;
		VScrollBar DataScroll;

		/// <summary>
		/// Holds fourteen rows at run time and zero at design time, and is never left null after
		/// construction. Each element's RowNumber equals its index in this array.
		/// </summary>
		Browse_DokOperTableRow[] Rows;
		public Browse_DokOperTableRow SelectedRow;
		public TableHandler tableHandler;
		private int dataScrollPosition;
		public DataEngine DataSourcetableAMDokOper;

		#region Deklaracja kontrolek textBox

		#endregion

		#region Deklaracja kontrolek label

		#endregion

		#region Deklaracja kontrolek numericUpDown

		#endregion

		#region Deklaracja kontrol borderLabel

		/// <summary>
		/// One hundred border labels, numbered 201 through 300. That count matches the hundred
		/// WideLabel fields below and the hundred Register calls in RegisterFields.
		/// </summary>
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
		private System.Windows.Forms.Label borderLabel280;
		private System.Windows.Forms.Label borderLabel281;
		private System.Windows.Forms.Label borderLabel282;
		private System.Windows.Forms.Label borderLabel283;
		private System.Windows.Forms.Label borderLabel284;
		private System.Windows.Forms.Label borderLabel285;
		private System.Windows.Forms.Label borderLabel286;
		private System.Windows.Forms.Label borderLabel287;
		private System.Windows.Forms.Label borderLabel288;
		private System.Windows.Forms.Label borderLabel289;
		private System.Windows.Forms.Label borderLabel290;
		private System.Windows.Forms.Label borderLabel291;
		private System.Windows.Forms.Label borderLabel292;
		private System.Windows.Forms.Label borderLabel293;
		private System.Windows.Forms.Label borderLabel294;
		private System.Windows.Forms.Label borderLabel295;
		private System.Windows.Forms.Label borderLabel296;
		private System.Windows.Forms.Label borderLabel297;
		private System.Windows.Forms.Label borderLabel298;
		private System.Windows.Forms.Label borderLabel299;
		private System.Windows.Forms.Label borderLabel300;
		#endregion

		#region Deklaracja kontrol widelabel

		/// <summary>
		/// These names follow the same sequence as the Register calls in RegisterFields, from Rok
		/// through Puste100. LabelNrDokumentu sits in the position of RegisterNR_dokumentu even
		/// though the spelling differs.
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
		public KMPRuntime.UI.WideLabel LabelP1Ok;
		public KMPRuntime.UI.WideLabel LabelP2Ok;
		public KMPRuntime.UI.WideLabel LabelRokDot;
		public KMPRuntime.UI.WideLabel LabelMcDot;
		public KMPRuntime.UI.WideLabel LabelAmPodRozch;
		public KMPRuntime.UI.WideLabel LabelAmPodNarast;
		public KMPRuntime.UI.WideLabel LabelPuste96;
		public KMPRuntime.UI.WideLabel LabelPuste97;
		public KMPRuntime.UI.WideLabel LabelPuste98;
		public KMPRuntime.UI.WideLabel LabelPuste99;
		public KMPRuntime.UI.WideLabel LabelPuste100;
		#endregion

		#region Deklaracja kontrolek autoLabel

		#endregion

		#region Deklaracja kontrol label

		#endregion

		#region Deklaracja kontrolek radioButton

		#endregion

		#region Deklaracja kontrolek button

		#endregion

		#region Deklaracja kontrolek Ring

		#endregion

		#region Deklaracja kontrolek CheckBox

		#endregion

		#region Deklaracja kontrolek DateEdit

		#endregion

		#region Deklaracja kontrolek ShortName

		#endregion

		/// <summary>
		/// Created by a field initializer, so the instance already exists before the constructor
		/// body runs and before RegisterFields uses it. Each control gets its own instance.
		/// </summary>
		public TableAMDokOper tableAMDokOper = new TableAMDokOper();

		#region Pola klasy

		public bool dbInit = true;
		/// <summary>
		/// Starts at TableHandler.TABLE_ROW_NOT_LOADED rather than at a real row index such as 0.
		/// </summary>
		private int TableDataRow = TableHandler.TABLE_ROW_NOT_LOADED;

		#endregion

		#endregion

		/// <summary>
		/// Builds the row pool. At run time the control ends up with fourteen rows inside
		/// DataPanel. At design time it returns early with an empty Rows array, so code that loops
		/// over Rows still works without null checks.
		/// </summary>
		public Browse_DokOperTable()
		{
			// Has to run first, because the loop below adds rows to DataPanel and would fail if
			// DataPanel were still null.
			InitializeComponent();

			// LicenseManager.UsageMode reports Designtime when a forms designer hosts the control.
			// Returning here skips building the row controls in the designer, and the early return
			// also skips the SuspendLayout and ResumeLayout pair below.
			if( LicenseManager.UsageMode == LicenseUsageMode.Designtime )
			{
				Rows = new Browse_DokOperTableRow[0];
				return;
			}

			// Batches the fourteen Controls.Add calls so layout is not recalculated after each
			// one.
			SuspendLayout();

			// Fourteen rows at 20 pixels each span 280 pixels, from y = 0 for row 0 to y = 260 for
			// row 13.
			Rows = new Browse_DokOperTableRow[14];

			for( int i = 0; i < Rows.Length; i++ )
			{
				Rows[i] = new Browse_DokOperTableRow();
				// Back-reference that lets each row reach the owning table.
				Rows[i].Table = this;
				// Ties each row to its slot in the pool. For example, Rows[5] has RowNumber 5.
				Rows[i].RowNumber = i;
				// The vertical position is i times 20. For example, i = 3 places the row at (0,
				// 60).
				Rows[i].Location = new Point( 0, i * 20 );
				// Only row 0 starts visible; rows 1 through 13 are created hidden and stay hidden
				// until code outside the constructor changes their Visible flag.
				Rows[i].Visible = i == 0;
				// Each row is added to DataPanel's Controls rather than to this control directly,
				// so the rows are children of the panel.
				this.DataPanel.Controls.Add( Rows[i] );
			}

			// ResumeLayout(false) ends the suspension without laying out pending changes. The
			// following PerformLayout then applies a single layout pass for all the added rows.
			ResumeLayout( false );
			PerformLayout();

		}

		/// <summary>
		/// Virtual with an empty body, so calling it on this class has no effect. A derived class
		/// can override it.
		/// </summary>
		public virtual void UnregisterUpdateHandlers()
		{
		}

		/// <summary>
		/// Registers every column of tableAMDokOper with a new FieldStack bound to parentTask. With
		/// a null parentTask it returns before touching reflect or any column. Calling it again
		/// builds a fresh stack and registers all hundred columns into that new stack.
		/// </summary>
		private void RegisterFields()
		{
			// Guard that leaves reflect unchanged and registers no columns. Without it, the
			// FieldStack constructor would receive a null task.
			if ( parentTask == null )
				return;

			// Built before any Register call because every call below receives this same instance.
			reflect = new FieldStack( parentTask, false );

			#region Rejestracja kontrolek
			// Each of the hundred calls hands the shared stack to one column, running in
			// declaration order from Rok to Puste100. Every call depends on reflect having been
			// assigned just above.
			tableAMDokOper.RegisterRok( reflect );
			tableAMDokOper.RegisterMies( reflect );
			tableAMDokOper.RegisterSyDok( reflect );
			tableAMDokOper.RegisterGrDok( reflect );
			tableAMDokOper.RegisterSyOper( reflect );
			tableAMDokOper.RegisterNR_dokumentu( reflect );
			tableAMDokOper.RegisterGrpNum( reflect );
			tableAMDokOper.RegisterRokS( reflect );
			tableAMDokOper.RegisterDzSyst( reflect );
			tableAMDokOper.RegisterDzWyst( reflect );
			tableAMDokOper.RegisterDzReal( reflect );
			tableAMDokOper.RegisterDzEksl( reflect );
			tableAMDokOper.RegisterDzZakup( reflect );
			tableAMDokOper.RegisterKRST( reflect );
			tableAMDokOper.RegisterDSP( reflect );
			tableAMDokOper.RegisterNrInw( reflect );
			tableAMDokOper.RegisterNazwa( reflect );
			tableAMDokOper.RegisterSyZak( reflect );
			tableAMDokOper.RegisterSyStan( reflect );
			tableAMDokOper.RegisterSyMod( reflect );
			tableAMDokOper.RegisterLiczUmAm( reflect );
			tableAMDokOper.RegisterRachBilPod( reflect );
			tableAMDokOper.RegisterMetodaBil( reflect );
			tableAMDokOper.RegisterMetodaPod( reflect );
			tableAMDokOper.RegisterStopaUstBil( reflect );
			tableAMDokOper.RegisterStopaUstPod( reflect );
			tableAMDokOper.RegisterStopaBil( reflect );
			tableAMDokOper.RegisterStopaPod( reflect );
			tableAMDokOper.RegisterWspPodwBil( reflect );
			tableAMDokOper.RegisterWspPodwPod( reflect );
			tableAMDokOper.RegisterWspSkupNkup( reflect );
			tableAMDokOper.RegisterOdpisBmcBil( reflect );
			tableAMDokOper.RegisterOdpisBpcPod( reflect );
			tableAMDokOper.RegisterBlokadaBil( reflect );
			tableAMDokOper.RegisterBlokadaPod( reflect );
			tableAMDokOper.RegisterSezon( reflect );
			tableAMDokOper.RegisterMiesSezon( reflect );
			tableAMDokOper.RegisterOdpisBil( reflect );
			tableAMDokOper.RegisterOdpisPod( reflect );
			tableAMDokOper.RegisterWPBrutto( reflect );
			tableAMDokOper.RegisterUmPrzych( reflect );
			tableAMDokOper.RegisterUmRozch( reflect );
			tableAMDokOper.RegisterUmBiez( reflect );
			tableAMDokOper.RegisterUmKor( reflect );
			tableAMDokOper.RegisterUmNarast( reflect );
			tableAMDokOper.RegisterAmBilBiez( reflect );
			tableAMDokOper.RegisterAmBilKor( reflect );
			tableAMDokOper.RegisterAmPodBiez( reflect );
			tableAMDokOper.RegisterAmPodKor( reflect );
			tableAMDokOper.RegisterAmNKUP( reflect );
			tableAMDokOper.RegisterDotacjaNKUP( reflect );
			tableAMDokOper.RegisterUlgaInw( reflect );
			tableAMDokOper.RegisterWarUlepsz( reflect );
			tableAMDokOper.RegisterSyRoMaj( reflect );
			tableAMDokOper.RegisterSyGrRoMaj( reflect );
			tableAMDokOper.RegisterSyGoWy( reflect );
			tableAMDokOper.RegisterSyDotac( reflect );
			tableAMDokOper.RegisterSyRodzDz( reflect );
			tableAMDokOper.RegisterSyRodzWNP( reflect );
			tableAMDokOper.RegisterSyGrWNP( reflect );
			tableAMDokOper.RegisterSyTyp( reflect );
			tableAMDokOper.RegisterSyDostaw( reflect );
			tableAMDokOper.RegisterWskPrzychCa( reflect );
			tableAMDokOper.RegisterWskPrzychCz( reflect );
			tableAMDokOper.RegisterWskRozchCa( reflect );
			tableAMDokOper.RegisterWskRozchCz( reflect );
			tableAMDokOper.RegisterWskPrzerzutu( reflect );
			tableAMDokOper.RegisterWskLaczenia( reflect );
			tableAMDokOper.RegisterWskPodzialu( reflect );
			tableAMDokOper.RegisterWskZmianKRST( reflect );
			tableAMDokOper.RegisterWskUzywania( reflect );
			tableAMDokOper.RegisterWskUlepszania( reflect );
			tableAMDokOper.RegisterWskWNP( reflect );
			tableAMDokOper.RegisterWskModOdpisu( reflect );
			tableAMDokOper.RegisterRokProd( reflect );
			tableAMDokOper.RegisterMiesProd( reflect );
			tableAMDokOper.RegisterNrFabr( reflect );
			tableAMDokOper.RegisterTresc1( reflect );
			tableAMDokOper.RegisterTresc2( reflect );
			tableAMDokOper.RegisterLpDz( reflect );
			tableAMDokOper.RegisterPartKRST( reflect );
			tableAMDokOper.RegisterPartDSP( reflect );
			tableAMDokOper.RegisterPartNrInw( reflect );
			tableAMDokOper.RegisterPartSyZak( reflect );
			tableAMDokOper.RegisterPartSyStan( reflect );
			tableAMDokOper.RegisterPartSyMod( reflect );
			tableAMDokOper.RegisterIloCzSklad( reflect );
			tableAMDokOper.RegisterPrzeTran( reflect );
			tableAMDokOper.RegisterKoment( reflect );
			tableAMDokOper.RegisterP1Ok( reflect );
			tableAMDokOper.RegisterP2Ok( reflect );
			tableAMDokOper.RegisterRokDot( reflect );
			tableAMDokOper.RegisterMcDot( reflect );
			tableAMDokOper.RegisterAmPodRozch( reflect );
			tableAMDokOper.RegisterAmPodNarast( reflect );
			tableAMDokOper.RegisterPuste96( reflect );
			tableAMDokOper.RegisterPuste97( reflect );
			tableAMDokOper.RegisterPuste98( reflect );
			tableAMDokOper.RegisterPuste99( reflect );
			// Final registration. After this returns, reflect holds all hundred columns of
			// tableAMDokOper.
			tableAMDokOper.RegisterPuste100( reflect );
			#endregion
		}
	}
}
