/*
 * A WinForms user control that shows records of the Kastra_USBO table as a grid of fixed-height
 * row controls inside a scrollable panel. The constructor builds the row controls once; in the
 * Visual Studio designer it builds none, so design-time code that loops over the rows sees zero of
 * them. RegisterFields builds a FieldStack over the owning browse task and registers every column
 * of the table record into it, and does nothing while no parent task is set. The WideLabel fields
 * give one public label per column, named after the column it belongs to.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using KMPRuntime.UI;
using KMPRuntime.Lang;
using KMPRuntime.Flow;
using KMPRuntime.Database;
using KMPRuntime.Attribute;
using RalsaDex;

namespace ZenteNor.iImport_1_79
{
	public partial class Browse_Kastra_USBOTable: UserControl
	{
		/// <summary>
		/// Field stack built by RegisterFields and replaced with a new one on each call that finds
		/// a parent task; it stays null until then.
		/// </summary>
		public FieldStack reflect;
		private DataFilter dataFilter;
		[ParentProgram(false, false)]
		public Browse_Kastra_USBO parentTask;
		/// <summary>
		/// Created as a field initializer, so it is non-null before the constructor body runs and
		/// before RegisterFields registers its columns.
		/// </summary>
		public RalsaDex.TableKastra_USBO tableKastra_USBO = new RalsaDex.TableKastra_USBO();
		private Panel DataPanel;
		private VScrollBar DataScroll;
		/// <summary>
		/// The row controls, indexed by RowNumber. The constructor sets this to 14 entries at run
		/// time and to an empty array at design time, so it is never null once the constructor
		/// returns.
		/// </summary>
		private Browse_Kastra_USBOTableRow[] Rows;
		public Browse_Kastra_USBOTableRow SelectedRow;
		
		/// <summary>
		/// Table handler for this grid; it is not assigned in this class, so it stays null until it
		/// is set from outside.
		/// </summary>
		public TableHandler tableHandler;
		/// <summary>
		/// Holds no value set here, so it starts at the int default of zero.
		/// </summary>
		private int dataScrollPosition;
		/// <summary>
		/// Starts true; this class never changes it.
		/// </summary>
		public bool dbInit = true;
		public DataEngine DataSourcetableKastra_USBO;
		
		/// <summary>
		/// Starts at the handler's TABLE_ROW_NOT_LOADED constant rather than 0, so that row 0 can
		/// still be told apart from the state in which no data row has been loaded.
		/// </summary>
		private int TableDataRow = TableHandler.TABLE_ROW_NOT_LOADED;

		/// <summary>
		/// A hundred Label fields, numbered 201 through 300, which are only declared in this class.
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
		/// The statements in this constructor must keep their order: InitializeComponent comes
		/// first because the loop below adds rows to DataPanel, and a DataPanel that has not been
		/// set yet would make Controls.Add fail.
		/// </summary>
		public Browse_Kastra_USBOTable()
		{
			InitializeComponent();
			
			// LicenseManager reports Designtime when the control is hosted by the Visual Studio
			// designer; the method then returns with an empty Rows array and builds no row
			// controls.
			if( LicenseManager.UsageMode == LicenseUsageMode.Designtime )
			{
				Rows = new Browse_Kastra_USBOTableRow[0];
				return;
			}
			
			// Layout is suspended while the 14 rows are added, so that the panel does not re-lay
			// itself out after each Add call.
			SuspendLayout();
			
			// Fourteen row controls are made once and reused; scrolling is expected to refill them
			// with other records rather than add or remove controls.
			Rows = new Browse_Kastra_USBOTableRow[14];
			
			for(int rowIndex = 0; rowIndex < Rows.Length; rowIndex++)
			{
			// Each row keeps a back-reference to this table and its own index, so that code in the
			// row can reach the shared table state and tell which slot it fills.
			Rows[rowIndex] = new Browse_Kastra_USBOTableRow();
			Rows[rowIndex].Table = this;
			Rows[rowIndex].RowNumber = rowIndex;
			// Rows are stacked 20 pixels apart from the top of DataPanel: row 0 sits at y=0, row 5
			// at y=100 and row 13 at y=260, so the fourteen rows cover 280 pixels.
			Rows[rowIndex].Location = new Point(0, rowIndex * 20);
			// Only the first row starts visible; the rest stay hidden until something shows them.
			Rows[rowIndex].Visible = (rowIndex == 0);			
			this.DataPanel.Controls.Add(Rows[rowIndex]);
			}
			
			// ResumeLayout(false) ends the suspension without running the queued layout, and
			// PerformLayout then lays the control out once.
			ResumeLayout(false);
			PerformLayout();
		}
		
		/// <summary>
		/// Has an empty body here; because it is virtual, a derived control can override it and
		/// that override runs in its place.
		/// </summary>
		public virtual void UnregisterUpdateHandlers()
		{
		}

		/// <summary>
		/// Builds a new FieldStack over the parent task and passes it to each Register method of
		/// the table record, one call per column. If the parent task is null, nothing happens and
		/// any earlier field stack is kept.
		/// </summary>
		private void RegisterFields()
		{
			if( parentTask == null )
				return;
			
			// The second argument is passed as false; the FieldStack is created before any column
			// is registered, so every call below receives the same instance.
			reflect = new FieldStack(parentTask, false);
			// Columns are registered in a fixed sequence, starting with Rok and ending with
			// Komentarz; the WideLabel fields below follow this same sequence as far as DzEkspl.
			tableKastra_USBO.RegisterRok(reflect);
			tableKastra_USBO.RegisterMiesiac(reflect);
			tableKastra_USBO.RegisterKRST(reflect);
			tableKastra_USBO.RegisterDSP(reflect);
			tableKastra_USBO.RegisterSyRodzWNP(reflect);
			tableKastra_USBO.RegisterNrInw(reflect);
			tableKastra_USBO.RegisterNazwa(reflect);
			tableKastra_USBO.RegisterSyZak(reflect);
			tableKastra_USBO.RegisterSyStan(reflect);
			tableKastra_USBO.RegisterSyMod(reflect);
			tableKastra_USBO.RegisterLiczUmAm(reflect);
			tableKastra_USBO.RegisterRachBilPod(reflect);
			tableKastra_USBO.RegisterMetodaBil(reflect);
			tableKastra_USBO.RegisterMetodaPod(reflect);
			tableKastra_USBO.RegisterStopaUstBil(reflect);
			tableKastra_USBO.RegisterStopaUstPod(reflect);
			tableKastra_USBO.RegisterStopaBil(reflect);
			tableKastra_USBO.RegisterStopaPod(reflect);
			tableKastra_USBO.RegisterWspPodwBil(reflect);
			tableKastra_USBO.RegisterWspPodwPod(reflect);
			tableKastra_USBO.RegisterWspSkupNskup(reflect);
			tableKastra_USBO.RegisterBlokadaBil(reflect);
			tableKastra_USBO.RegisterBlokadaPod(reflect);
			tableKastra_USBO.RegisterSezon(reflect);
			tableKastra_USBO.RegisterOdpisBil(reflect);
			tableKastra_USBO.RegisterOdpisPod(reflect);
			tableKastra_USBO.RegisterWPBORR(reflect);
			tableKastra_USBO.RegisterWPPrzychRR(reflect);
			tableKastra_USBO.RegisterWPRozOgRR(reflect);
			tableKastra_USBO.RegisterWPRozCzRR(reflect);
			tableKastra_USBO.RegisterWPBrutto(reflect);
			tableKastra_USBO.RegisterUmBORR(reflect);
			tableKastra_USBO.RegisterUmPrzychRR(reflect);
			tableKastra_USBO.RegisterUmRozOgRR(reflect);
			tableKastra_USBO.RegisterUmRozCzRR(reflect);
			tableKastra_USBO.RegisterUmBiezRR(reflect);
			tableKastra_USBO.RegisterUmKorRR(reflect);
			tableKastra_USBO.RegisterUmNarast(reflect);
			tableKastra_USBO.RegisterWPBOMM(reflect);
			tableKastra_USBO.RegisterWPPrzychMM(reflect);
			tableKastra_USBO.RegisterWPRozOgMM(reflect);
			tableKastra_USBO.RegisterWPRozCzMM(reflect);
			tableKastra_USBO.RegisterUmBOMM(reflect);
			tableKastra_USBO.RegisterUmPrzychMM(reflect);
			tableKastra_USBO.RegisterUmRozOgMM(reflect);
			tableKastra_USBO.RegisterUmRozCzMM(reflect);
			tableKastra_USBO.RegisterUmBiezMM(reflect);
			tableKastra_USBO.RegisterUmKorMM(reflect);
			tableKastra_USBO.RegisterAmBilBORR(reflect);
			tableKastra_USBO.RegisterAmBilBiezRR(reflect);
			tableKastra_USBO.RegisterAmBilKorRR(reflect);
			tableKastra_USBO.RegisterAmBilRozCzRR(reflect);
			tableKastra_USBO.RegisterAmPodBORR(reflect);
			tableKastra_USBO.RegisterAmPodBiezRR(reflect);
			tableKastra_USBO.RegisterAmPodKorRR(reflect);
			tableKastra_USBO.RegisterAmPodRozCzRR(reflect);
			tableKastra_USBO.RegisterAmBilBOMM(reflect);
			tableKastra_USBO.RegisterAmBilBiezMM(reflect);
			tableKastra_USBO.RegisterAmBilKorMM(reflect);
			tableKastra_USBO.RegisterAmBilRozCzMM(reflect);
			tableKastra_USBO.RegisterAmPodBOMM(reflect);
			tableKastra_USBO.RegisterAmPodBiezMM(reflect);
			tableKastra_USBO.RegisterAmPodKorMM(reflect);
			tableKastra_USBO.RegisterAmPodRozCzMM(reflect);
			tableKastra_USBO.RegisterAmNKUPRR(reflect);
			tableKastra_USBO.RegisterAmNKUPMM(reflect);
			tableKastra_USBO.RegisterAmBilNarast(reflect);
			tableKastra_USBO.RegisterAmPodNarast(reflect);
			tableKastra_USBO.RegisterDotacNKUPNarast(reflect);
			tableKastra_USBO.RegisterDotacNKUPRR(reflect);
			tableKastra_USBO.RegisterDotacNKUPMM(reflect);
			tableKastra_USBO.RegisterDotacNRozCzRR(reflect);
			tableKastra_USBO.RegisterDotacNRozCzMM(reflect);
			tableKastra_USBO.RegisterUlgaInwNarast(reflect);
			tableKastra_USBO.RegisterUlgaInwRR(reflect);
			tableKastra_USBO.RegisterUlgaInwMM(reflect);
			tableKastra_USBO.RegisterUlgaInwRozCzRR(reflect);
			tableKastra_USBO.RegisterUlgaInwRozCzMM(reflect);
			tableKastra_USBO.RegisterSyRoMaj(reflect);
			tableKastra_USBO.RegisterSyGrRoMaj(reflect);
			tableKastra_USBO.RegisterSyGoWy(reflect);
			tableKastra_USBO.RegisterSyRodzDz(reflect);
			tableKastra_USBO.RegisterSumaIloCzSkl(reflect);
			tableKastra_USBO.RegisterSyGrWNP(reflect);
			tableKastra_USBO.RegisterSyDost(reflect);
			tableKastra_USBO.RegisterSyDotacji(reflect);
			tableKastra_USBO.RegisterWskRozchCa(reflect);
			tableKastra_USBO.RegisterWskPrzerzutu(reflect);
			tableKastra_USBO.RegisterWskLaczenia(reflect);
			tableKastra_USBO.RegisterWskPodzialu(reflect);
			tableKastra_USBO.RegisterWspPrzeceny(reflect);
			tableKastra_USBO.RegisterWskZmianKRST(reflect);
			tableKastra_USBO.RegisterWskModerniz(reflect);
			tableKastra_USBO.RegisterWskDokOper(reflect);
			tableKastra_USBO.RegisterWskWNP(reflect);
			tableKastra_USBO.RegisterWskModOpis(reflect);
			tableKastra_USBO.RegisterDzZakup(reflect);
			tableKastra_USBO.RegisterDzPrzych(reflect);
			tableKastra_USBO.RegisterDzRozch(reflect);
			tableKastra_USBO.RegisterDzEkspl(reflect);
			tableKastra_USBO.RegisterRokProd(reflect);
			tableKastra_USBO.RegisterMiesProd(reflect);
			tableKastra_USBO.RegisterNrFabr(reflect);
			tableKastra_USBO.RegisterIloCzSkl(reflect);
			tableKastra_USBO.RegisterSyTyp(reflect);
			tableKastra_USBO.RegisterIloKontMPK(reflect);
			// Komentarz is the last column registered, after RokProd, MiesProd, NrFabr, IloCzSkl,
			// SyTyp and IloKontMPK; none of these seven has a WideLabel field in this class.
			tableKastra_USBO.RegisterKomentarz(reflect);
		}
		
		//Begin WideLabels
		public WideLabel LabelRok;
		/// <summary>
		/// Like LabelRok just above, each public WideLabel field is named after one column of the
		/// table record. The fields run in the same order as the Register calls in RegisterFields,
		/// so a new column needs a label field added at the matching place to keep the two lists
		/// aligned.
		/// </summary>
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
		/// <summary>
		/// DzEkspl is the last column with a label field here; the columns registered after it have
		/// none.
		/// </summary>
		public WideLabel LabelDzEkspl;
		//End WideLabels
	}
}
