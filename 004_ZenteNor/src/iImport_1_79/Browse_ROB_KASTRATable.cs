/*
 * Shows ROB_KASTRA table rows as a panel of fixed-height row controls, alongside a vertical scroll
 * bar field and one WideLabel field per column name. The constructor builds a pool of fourteen
 * Browse_ROB_KASTRATableRow controls stacked 20 pixels apart. Each row holds a back-reference to
 * this control and its own index. That work is skipped when the control runs inside a forms
 * designer. RegisterFields binds the table's columns to the parent task by registering each one
 * into a FieldStack built from parentTask. It does nothing while parentTask is null, so parentTask
 * must be assigned before it runs.
 */
#region Using directives

using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using KMPRuntime.Attribute;
using KMPRuntime.Lang;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.UI;

#endregion

namespace ZenteNor.iImport_1_79
{
	public partial class Browse_ROB_KASTRATable : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// FieldStack built by RegisterFields from parentTask. It stays null until that method runs
		/// with a non-null parentTask, and each later run replaces it with a new stack.
		/// </summary>
		public FieldStack reflect;
		private DataFilter dataFilter;
		/// <summary>
		/// Owning browse task. RegisterFields reads it and returns early while it is null, so it
		/// has to be assigned before field registration runs.
		/// </summary>
		[ParentProgram(false, false)]
		public Browse_ROB_KASTRA parentTask;
		/// <summary>
		/// Created together with the control, so RegisterFields can call its Register methods
		/// without checking the table itself for null.
		/// </summary>
		public RalsaDex.TableROB_KASTRA tableROB_KASTRA = new RalsaDex.TableROB_KASTRA();
		public bool dbInit = true;
		public KMPRuntime.Flow.TableHandler tableHandler;

		private Panel DataPanel;
		private VScrollBar DataScroll;
		/// <summary>
		/// Fixed pool of row controls placed in DataPanel: fourteen at run time and an empty array
		/// at design time. Code that loops over Rows therefore never meets null.
		/// </summary>
		private Browse_ROB_KASTRATableRow[] Rows;
		public Browse_ROB_KASTRATableRow SelectedRow;
		/// <summary>
		/// Starts in the not-loaded state defined by TableHandler.TABLE_ROW_NOT_LOADED.
		/// </summary>
		private int TableDataRow = TableHandler.TABLE_ROW_NOT_LOADED;
		private int dataScrollPosition;
		public DataEngine DataSourcetableROB_KASTRA;
		/// <summary>
		/// borderLabel201 through borderLabel300 are a hundred plain Label fields (300 - 201 + 1 =
		/// 100).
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
		/// WideLabel fields named after table columns, from LabelRok to LabelDzEkspl. They follow
		/// the same order as the first hundred Register calls in RegisterFields.
		/// </summary>
		public KMPRuntime.UI.WideLabel LabelRok;
		public KMPRuntime.UI.WideLabel LabelMiesiac;
		public KMPRuntime.UI.WideLabel LabelKRST;
		public KMPRuntime.UI.WideLabel LabelDSP;
		public KMPRuntime.UI.WideLabel LabelSyRodzWNP;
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
		public KMPRuntime.UI.WideLabel LabelWspSkupNskup;
		public KMPRuntime.UI.WideLabel LabelBlokadaBil;
		public KMPRuntime.UI.WideLabel LabelBlokadaPod;
		public KMPRuntime.UI.WideLabel LabelSezon;
		public KMPRuntime.UI.WideLabel LabelOdpisBil;
		public KMPRuntime.UI.WideLabel LabelOdpisPod;
		public KMPRuntime.UI.WideLabel LabelWPBORR;
		public KMPRuntime.UI.WideLabel LabelWPPrzychRR;
		public KMPRuntime.UI.WideLabel LabelWPRozOgRR;
		public KMPRuntime.UI.WideLabel LabelWPRozCzRR;
		public KMPRuntime.UI.WideLabel LabelWPBrutto;
		public KMPRuntime.UI.WideLabel LabelUmBORR;
		public KMPRuntime.UI.WideLabel LabelUmPrzychRR;
		public KMPRuntime.UI.WideLabel LabelUmRozOgRR;
		public KMPRuntime.UI.WideLabel LabelUmRozCzRR;
		public KMPRuntime.UI.WideLabel LabelUmBiezRR;
		public KMPRuntime.UI.WideLabel LabelUmKorRR;
		public KMPRuntime.UI.WideLabel LabelUmNarast;
		public KMPRuntime.UI.WideLabel LabelWPBOMM;
		public KMPRuntime.UI.WideLabel LabelWPPrzychMM;
		public KMPRuntime.UI.WideLabel LabelWPRozOgMM;
		public KMPRuntime.UI.WideLabel LabelWPRozCzMM;
		public KMPRuntime.UI.WideLabel LabelUmBOMM;
		public KMPRuntime.UI.WideLabel LabelUmPrzychMM;
		public KMPRuntime.UI.WideLabel LabelUmRozOgMM;
		public KMPRuntime.UI.WideLabel LabelUmRozCzMM;
		public KMPRuntime.UI.WideLabel LabelUmBiezMM;
		public KMPRuntime.UI.WideLabel LabelUmKorMM;
		public KMPRuntime.UI.WideLabel LabelAmBilBORR;
		public KMPRuntime.UI.WideLabel LabelAmBilBiezRR;
		public KMPRuntime.UI.WideLabel LabelAmBilKorRR;
		public KMPRuntime.UI.WideLabel LabelAmBilRozCzRR;
		public KMPRuntime.UI.WideLabel LabelAmPodBORR;
		public KMPRuntime.UI.WideLabel LabelAmPodBiezRR;
		public KMPRuntime.UI.WideLabel LabelAmPodKorRR;
		public KMPRuntime.UI.WideLabel LabelAmPodRozCzRR;
		public KMPRuntime.UI.WideLabel LabelAmBilBOMM;
		public KMPRuntime.UI.WideLabel LabelAmBilBiezMM;
		public KMPRuntime.UI.WideLabel LabelAmBilKorMM;
		public KMPRuntime.UI.WideLabel LabelAmBilRozCzMM;
		public KMPRuntime.UI.WideLabel LabelAmPodBOMM;
		public KMPRuntime.UI.WideLabel LabelAmPodBiezMM;
		public KMPRuntime.UI.WideLabel LabelAmPodKorMM;
		public KMPRuntime.UI.WideLabel LabelAmPodRozCzMM;
		public KMPRuntime.UI.WideLabel LabelAmNKUPRR;
		public KMPRuntime.UI.WideLabel LabelAmNKUPMM;
		public KMPRuntime.UI.WideLabel LabelAmBilNarast;
		public KMPRuntime.UI.WideLabel LabelAmPodNarast;
		public KMPRuntime.UI.WideLabel LabelDotacNKUPNarast;
		public KMPRuntime.UI.WideLabel LabelDotacNKUPRR;
		public KMPRuntime.UI.WideLabel LabelDotacNKUPMM;
		public KMPRuntime.UI.WideLabel LabelDotacNRozCzRR;
		public KMPRuntime.UI.WideLabel LabelDotacNRozCzMM;
		public KMPRuntime.UI.WideLabel LabelUlgaInwNarast;
		public KMPRuntime.UI.WideLabel LabelUlgaInwRR;
		public KMPRuntime.UI.WideLabel LabelUlgaInwMM;
		public KMPRuntime.UI.WideLabel LabelUlgaInwRozCzRR;
		public KMPRuntime.UI.WideLabel LabelUlgaInwRozCzMM;
		public KMPRuntime.UI.WideLabel LabelSyRoMaj;
		public KMPRuntime.UI.WideLabel LabelSyGrRoMaj;
		public KMPRuntime.UI.WideLabel LabelSyGoWy;
		public KMPRuntime.UI.WideLabel LabelSyRodzDz;
		public KMPRuntime.UI.WideLabel LabelSyRodzWNP1;
		public KMPRuntime.UI.WideLabel LabelSyGrWNP;
		public KMPRuntime.UI.WideLabel LabelSyDost;
		public KMPRuntime.UI.WideLabel LabelSyDotacji;
		public KMPRuntime.UI.WideLabel LabelWskRozchCa;
		public KMPRuntime.UI.WideLabel LabelWskPrzerzutu;
		public KMPRuntime.UI.WideLabel LabelWskLaczenia;
		public KMPRuntime.UI.WideLabel LabelWskPodzialu;
		public KMPRuntime.UI.WideLabel LabelWspPrzeceny;
		public KMPRuntime.UI.WideLabel LabelWskZmianKRST;
		public KMPRuntime.UI.WideLabel LabelWskModerniz;
		public KMPRuntime.UI.WideLabel LabelWskDokOper;
		public KMPRuntime.UI.WideLabel LabelWskWNP;
		public KMPRuntime.UI.WideLabel LabelWskModOpis;
		public KMPRuntime.UI.WideLabel LabelDzZakup;
		public KMPRuntime.UI.WideLabel LabelDzPrzych;
		public KMPRuntime.UI.WideLabel LabelDzRozch;
		public KMPRuntime.UI.WideLabel LabelDzEkspl;

		public Browse_ROB_KASTRATable()
		{
			// Runs first, because the row loop below adds controls to DataPanel, and DataPanel has
			// to be set by the time that loop runs.
			InitializeComponent();
			
			// LicenseManager reports Designtime when the control is hosted in a forms designer.
			// The row pool is then skipped, so designer rendering needs no runtime row setup.
			if (LicenseManager.UsageMode == LicenseUsageMode.Designtime) {
				
				// An empty array rather than null keeps any later loop over Rows valid. Returning
				// here happens before SuspendLayout, so layout is never left suspended.
				Rows = new Browse_ROB_KASTRATableRow[0];
				
				return;
			}
			
			// Suspending layout turns the fourteen Controls.Add calls below into one layout pass
			// at the end instead of one pass per added row.
			SuspendLayout();
			
			// Pool size is fixed at fourteen rows, with indices 0 to 13.
			Rows = new Browse_ROB_KASTRATableRow[14];
			for (int r = 0; r < Rows.Length; r++)
			{
				Rows[r] = new Browse_ROB_KASTRATableRow();
				// Each row gets a back-reference to this table and its own index, and the index
				// also picks its vertical slot below.
				Rows[r].Table = this;
				Rows[r].RowNumber = r;
				// Rows stack at a 20-pixel pitch: row 0 at y = 0, row 5 at y = 100 and row 13 at y
				// = 260. The pool therefore spans 280 pixels of DataPanel.
				Rows[r].Location = new Point(0, r * 20);
				// Only row 0 starts visible; rows 1 to 13 stay hidden until other code sets
				// Visible on them.
				Rows[r].Visible = r == 0;
				// Adding to DataPanel rather than to this control puts the rows in the panel's
				// coordinate space, so the y offsets above are measured from the panel's top edge.
				DataPanel.Controls.Add(Rows[r]);
			}
			
			// ResumeLayout(false) lifts the suspension without laying out right away.
			// PerformLayout then runs the single layout pass for all added rows.
			ResumeLayout(false);
			PerformLayout();
		}
		/// <summary>
		/// Does nothing here; because it is virtual, a subclass can override it with its own
		/// behaviour.
		/// </summary>
		public virtual void UnregisterUpdateHandlers()
		{
		}
		/// <summary>
		/// Registers the table's columns into a new FieldStack tied to parentTask, one Register
		/// call per column, all against the same stack.
		/// </summary>
		private void RegisterFields()
		{
			// With no parent task there is nothing to bind to. reflect then keeps whatever value
			// it had, which is null if no earlier call succeeded.
			if (parentTask == null)
				return;
			// Each call builds a new stack, so calling RegisterFields again drops the
			// registrations held by the earlier reflect.
			reflect = new FieldStack(parentTask, false);
			// Columns are registered in a fixed order. The first hundred calls, from Rok to
			// DzEkspl, match the hundred WideLabel fields declared above, in the same order.
			tableROB_KASTRA.RegisterRok(reflect);
			tableROB_KASTRA.RegisterMiesiac(reflect);
			tableROB_KASTRA.RegisterKRST(reflect);
			tableROB_KASTRA.RegisterDSP(reflect);
			tableROB_KASTRA.RegisterSyRodzWNP(reflect);
			tableROB_KASTRA.RegisterNrInw(reflect);
			tableROB_KASTRA.RegisterNazwa(reflect);
			tableROB_KASTRA.RegisterSyZak(reflect);
			tableROB_KASTRA.RegisterSyStan(reflect);
			tableROB_KASTRA.RegisterSyMod(reflect);
			tableROB_KASTRA.RegisterLiczUmAm(reflect);
			tableROB_KASTRA.RegisterRachBilPod(reflect);
			tableROB_KASTRA.RegisterMetodaBil(reflect);
			tableROB_KASTRA.RegisterMetodaPod(reflect);
			tableROB_KASTRA.RegisterStopaUstBil(reflect);
			tableROB_KASTRA.RegisterStopaUstPod(reflect);
			tableROB_KASTRA.RegisterStopaBil(reflect);
			tableROB_KASTRA.RegisterStopaPod(reflect);
			tableROB_KASTRA.RegisterWspPodwBil(reflect);
			tableROB_KASTRA.RegisterWspPodwPod(reflect);
			tableROB_KASTRA.RegisterWspSkupNskup(reflect);
			tableROB_KASTRA.RegisterBlokadaBil(reflect);
			tableROB_KASTRA.RegisterBlokadaPod(reflect);
			tableROB_KASTRA.RegisterSezon(reflect);
			tableROB_KASTRA.RegisterOdpisBil(reflect);
			tableROB_KASTRA.RegisterOdpisPod(reflect);
			tableROB_KASTRA.RegisterWPBORR(reflect);
			tableROB_KASTRA.RegisterWPPrzychRR(reflect);
			tableROB_KASTRA.RegisterWPRozOgRR(reflect);
			tableROB_KASTRA.RegisterWPRozCzRR(reflect);
			tableROB_KASTRA.RegisterWPBrutto(reflect);
			tableROB_KASTRA.RegisterUmBORR(reflect);
			tableROB_KASTRA.RegisterUmPrzychRR(reflect);
			tableROB_KASTRA.RegisterUmRozOgRR(reflect);
			tableROB_KASTRA.RegisterUmRozCzRR(reflect);
			tableROB_KASTRA.RegisterUmBiezRR(reflect);
			tableROB_KASTRA.RegisterUmKorRR(reflect);
			tableROB_KASTRA.RegisterUmNarast(reflect);
			tableROB_KASTRA.RegisterWPBOMM(reflect);
			tableROB_KASTRA.RegisterWPPrzychMM(reflect);
			tableROB_KASTRA.RegisterWPRozOgMM(reflect);
			tableROB_KASTRA.RegisterWPRozCzMM(reflect);
			tableROB_KASTRA.RegisterUmBOMM(reflect);
			tableROB_KASTRA.RegisterUmPrzychMM(reflect);
			tableROB_KASTRA.RegisterUmRozOgMM(reflect);
			tableROB_KASTRA.RegisterUmRozCzMM(reflect);
			tableROB_KASTRA.RegisterUmBiezMM(reflect);
			tableROB_KASTRA.RegisterUmKorMM(reflect);
			tableROB_KASTRA.RegisterAmBilBORR(reflect);
			tableROB_KASTRA.RegisterAmBilBiezRR(reflect);
			tableROB_KASTRA.RegisterAmBilKorRR(reflect);
			tableROB_KASTRA.RegisterAmBilRozCzRR(reflect);
			tableROB_KASTRA.RegisterAmPodBORR(reflect);
			tableROB_KASTRA.RegisterAmPodBiezRR(reflect);
			tableROB_KASTRA.RegisterAmPodKorRR(reflect);
			tableROB_KASTRA.RegisterAmPodRozCzRR(reflect);
			tableROB_KASTRA.RegisterAmBilBOMM(reflect);
			tableROB_KASTRA.RegisterAmBilBiezMM(reflect);
			tableROB_KASTRA.RegisterAmBilKorMM(reflect);
			tableROB_KASTRA.RegisterAmBilRozCzMM(reflect);
			tableROB_KASTRA.RegisterAmPodBOMM(reflect);
			tableROB_KASTRA.RegisterAmPodBiezMM(reflect);
			tableROB_KASTRA.RegisterAmPodKorMM(reflect);
			tableROB_KASTRA.RegisterAmPodRozCzMM(reflect);
			tableROB_KASTRA.RegisterAmNKUPRR(reflect);
			tableROB_KASTRA.RegisterAmNKUPMM(reflect);
			tableROB_KASTRA.RegisterAmBilNarast(reflect);
			tableROB_KASTRA.RegisterAmPodNarast(reflect);
			tableROB_KASTRA.RegisterDotacNKUPNarast(reflect);
			tableROB_KASTRA.RegisterDotacNKUPRR(reflect);
			tableROB_KASTRA.RegisterDotacNKUPMM(reflect);
			tableROB_KASTRA.RegisterDotacNRozCzRR(reflect);
			tableROB_KASTRA.RegisterDotacNRozCzMM(reflect);
			tableROB_KASTRA.RegisterUlgaInwNarast(reflect);
			tableROB_KASTRA.RegisterUlgaInwRR(reflect);
			tableROB_KASTRA.RegisterUlgaInwMM(reflect);
			tableROB_KASTRA.RegisterUlgaInwRozCzRR(reflect);
			tableROB_KASTRA.RegisterUlgaInwRozCzMM(reflect);
			tableROB_KASTRA.RegisterSyRoMaj(reflect);
			tableROB_KASTRA.RegisterSyGrRoMaj(reflect);
			tableROB_KASTRA.RegisterSyGoWy(reflect);
			tableROB_KASTRA.RegisterSyRodzDz(reflect);
			tableROB_KASTRA.RegisterSyRodzWNP1(reflect);
			tableROB_KASTRA.RegisterSyGrWNP(reflect);
			tableROB_KASTRA.RegisterSyDost(reflect);
			tableROB_KASTRA.RegisterSyDotacji(reflect);
			tableROB_KASTRA.RegisterWskRozchCa(reflect);
			tableROB_KASTRA.RegisterWskPrzerzutu(reflect);
			tableROB_KASTRA.RegisterWskLaczenia(reflect);
			tableROB_KASTRA.RegisterWskPodzialu(reflect);
			tableROB_KASTRA.RegisterWspPrzeceny(reflect);
			tableROB_KASTRA.RegisterWskZmianKRST(reflect);
			tableROB_KASTRA.RegisterWskModerniz(reflect);
			tableROB_KASTRA.RegisterWskDokOper(reflect);
			tableROB_KASTRA.RegisterWskWNP(reflect);
			tableROB_KASTRA.RegisterWskModOpis(reflect);
			tableROB_KASTRA.RegisterDzZakup(reflect);
			tableROB_KASTRA.RegisterDzPrzych(reflect);
			tableROB_KASTRA.RegisterDzRozch(reflect);
			tableROB_KASTRA.RegisterDzEkspl(reflect);
			// The last eleven columns, RokProd through Kol21, are registered as well, although no
			// WideLabel field above carries their names.
			tableROB_KASTRA.RegisterRokProd(reflect);
			tableROB_KASTRA.RegisterMiesProd(reflect);
			tableROB_KASTRA.RegisterNrFabr(reflect);
			tableROB_KASTRA.RegisterIloCzSkl(reflect);
			tableROB_KASTRA.RegisterSyTyp(reflect);
			tableROB_KASTRA.RegisterIloKontMPK(reflect);
			tableROB_KASTRA.RegisterKomentarz(reflect);
			tableROB_KASTRA.RegisterAmPodRozOgRR(reflect);
			tableROB_KASTRA.RegisterAmPodRozOgMM(reflect);
			tableROB_KASTRA.RegisterKol20(reflect);
			tableROB_KASTRA.RegisterKol21(reflect);
		}
	}
}
