/*
 * A Windows Forms user control that shows records of an RalsaDex.TableAMNKaSTra table as a fixed
 * grid of row controls inside a panel, next to a vertical scroll bar. The constructor builds the
 * rows, and RegisterFields later binds every table column into a FieldStack tied to the owning
 * task. The constructor, the row controls and the scroll-tracking fields share the Rows array,
 * SelectedRow, dataScrollPosition and TableDataRow. RegisterFields needs parentTask to be assigned
 * first; until then reflect stays null and no column is registered.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using KMPRuntime.Lang;

namespace ZenteNor.Browse_AMNKaSTra
{
	public partial class Browse_AMNKaSTraTable : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// Holds the FieldStack that RegisterFields builds from parentTask. It stays null until
		/// that method runs with a non-null parentTask, so code reading it earlier must allow for
		/// null.
		/// </summary>
		public KMPRuntime.Lang.FieldStack reflect;
		private KMPRuntime.Database.DataFilter dataFilter;
		[KMPRuntime.Attribute.ParentProgram(false, false)]
		public Browse_AMNKaSTra parentTask;
		/// <summary>
		/// Created along with the control, so the Register calls in RegisterFields always have an
		/// instance to work on, even though parentTask is assigned later.
		/// </summary>
		public RalsaDex.TableAMNKaSTra tableAMNKaSTra = new RalsaDex.TableAMNKaSTra();
		public bool dbInit = true;
		/// <summary>
		/// Container for the row controls. The constructor adds rows to it right after
		/// InitializeComponent, so InitializeComponent must create it first or the first Add call
		/// would fail.
		/// </summary>
		private System.Windows.Forms.Panel DataPanel;
		private System.Windows.Forms.VScrollBar DataScroll;
		/// <summary>
		/// Fixed-size row array. At run time it holds 14 entries, and each entry's RowNumber equals
		/// its index. In the designer it is an empty array, so loops over it do nothing there.
		/// </summary>
		private Browse_AMNKaSTraTableRow[] Rows;
		public Browse_AMNKaSTraTableRow SelectedRow;
		public KMPRuntime.Flow.TableHandler tableHandler;
		/// <summary>
		/// Scroll offset of the grid, kept separately from the row array. It starts at the int
		/// default of 0.
		/// </summary>
		private int dataScrollPosition;
		/// <summary>
		/// Starts at TableHandler's TABLE_ROW_NOT_LOADED constant rather than a real row index, so
		/// code can tell that no table row has been loaded yet.
		/// </summary>
		private int TableDataRow = KMPRuntime.Flow.TableHandler.TABLE_ROW_NOT_LOADED;
		public KMPRuntime.Database.DataEngine DataSourcetableAMNKaSTra;
		/// <summary>
		/// Border labels numbered 201 through 300, one hundred in all, declared one by one rather
		/// than as an array.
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
		/// <summary>
		/// One header label per displayed column. Their order matches the order of the first group
		/// of Register calls in RegisterFields, from Rok through DzEkspl, which makes it easier to
		/// check that a column and its label stay paired.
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
		public KMPRuntime.UI.WideLabel LabelSumaIloCzSkl;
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
		
		
		/// <summary>
		/// Constructor
		/// </summary>
		public Browse_AMNKaSTraTable()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
			// When the designer hosts the control, LicenseManager reports design time. The
			// constructor then leaves an empty Rows array and returns before SuspendLayout, so the
			// designer never builds real rows and never leaves layout suspended.
			if (System.ComponentModel.LicenseManager.UsageMode == System.ComponentModel.LicenseUsageMode.Designtime)
			{
				Rows = new Browse_AMNKaSTraTableRow[0];
				return;
			}
			// Layout is held off while the rows are added, so the 14 Add calls do not each trigger
			// a layout pass. ResumeLayout(false) and PerformLayout below then run a single pass.
			SuspendLayout();
			// The count of 14 fixes how many records the grid can show at once. Changing it also
			// changes the stacked height, which is 20 pixels times the count.
			Rows = new Browse_AMNKaSTraTableRow[14];
			for (int i = 0; i < Rows.Length; i++)
			{
				Rows[i] = new Browse_AMNKaSTraTableRow();
				// Back-reference to this table, so each row control can reach its owner.
				Rows[i].Table = this;
				// Stores the slot index in the row. This is a position on screen and is separate
				// from any record index in the data.
				Rows[i].RowNumber = i;
				// Rows are stacked 20 pixels apart starting at the top. For example, row 0 sits at
				// y=0, row 5 at y=100 and row 13 at y=260, so the 14 slots span 280 pixels.
				Rows[i].Location = new System.Drawing.Point(0, i * 20);
				// Only row 0 starts visible, and the other 13 rows are created hidden.
				Rows[i].Visible = i == 0;
				// Adding each row to DataPanel rather than to the control itself places it in the
				// panel's coordinates and under its clipping.
				DataPanel.Controls.Add(Rows[i]);
			}
			// Passing false skips the immediate layout on resume. PerformLayout on the next line
			// then lays out all the added rows at once.
			ResumeLayout(false);
			PerformLayout();
		}
		
		
		/// <summary>
		/// Empty virtual hook that does nothing here. A subclass can override it to detach update
		/// handlers.
		/// </summary>
		public virtual void UnregisterUpdateHandlers(){}
		
		
		/// <summary>
		/// Creates the FieldStack for parentTask and registers each column of tableAMNKaSTra into
		/// it, one call per column. Every call gets the same reflect instance, so each column
		/// registers into that one shared stack. Calling it again builds a new stack and drops the
		/// reference to the earlier one.
		/// </summary>
		private void RegisterFields()
		{
			// Guard for an unassigned owning task: the method returns without creating reflect,
			// which stays at its previous value.
			if (parentTask == null)
			{
				return;
			}
			// The FieldStack is built from the owning task with a true flag. Every Register call
			// below then works on this one object.
			reflect = new KMPRuntime.Lang.FieldStack(parentTask, true);
			// These calls follow the header label order, Rok first. Keeping the two lists in step
			// makes a missing or extra column easy to spot.
			tableAMNKaSTra.RegisterRok(reflect);
			tableAMNKaSTra.RegisterMiesiac(reflect);
			tableAMNKaSTra.RegisterKRST(reflect);
			tableAMNKaSTra.RegisterDSP(reflect);
			tableAMNKaSTra.RegisterSyRodzWNP(reflect);
			tableAMNKaSTra.RegisterNrInw(reflect);
			tableAMNKaSTra.RegisterNazwa(reflect);
			tableAMNKaSTra.RegisterSyZak(reflect);
			tableAMNKaSTra.RegisterSyStan(reflect);
			tableAMNKaSTra.RegisterSyMod(reflect);
			tableAMNKaSTra.RegisterLiczUmAm(reflect);
			tableAMNKaSTra.RegisterRachBilPod(reflect);
			tableAMNKaSTra.RegisterMetodaBil(reflect);
			tableAMNKaSTra.RegisterMetodaPod(reflect);
			tableAMNKaSTra.RegisterStopaUstBil(reflect);
			tableAMNKaSTra.RegisterStopaUstPod(reflect);
			tableAMNKaSTra.RegisterStopaBil(reflect);
			tableAMNKaSTra.RegisterStopaPod(reflect);
			tableAMNKaSTra.RegisterWspPodwBil(reflect);
			tableAMNKaSTra.RegisterWspPodwPod(reflect);
			tableAMNKaSTra.RegisterWspSkupNskup(reflect);
			tableAMNKaSTra.RegisterBlokadaBil(reflect);
			tableAMNKaSTra.RegisterBlokadaPod(reflect);
			tableAMNKaSTra.RegisterSezon(reflect);
			tableAMNKaSTra.RegisterOdpisBil(reflect);
			tableAMNKaSTra.RegisterOdpisPod(reflect);
			tableAMNKaSTra.RegisterWPBORR(reflect);
			tableAMNKaSTra.RegisterWPPrzychRR(reflect);
			tableAMNKaSTra.RegisterWPRozOgRR(reflect);
			tableAMNKaSTra.RegisterWPRozCzRR(reflect);
			tableAMNKaSTra.RegisterWPBrutto(reflect);
			tableAMNKaSTra.RegisterUmBORR(reflect);
			tableAMNKaSTra.RegisterUmPrzychRR(reflect);
			tableAMNKaSTra.RegisterUmRozOgRR(reflect);
			tableAMNKaSTra.RegisterUmRozCzRR(reflect);
			tableAMNKaSTra.RegisterUmBiezRR(reflect);
			tableAMNKaSTra.RegisterUmKorRR(reflect);
			tableAMNKaSTra.RegisterUmNarast(reflect);
			tableAMNKaSTra.RegisterWPBOMM(reflect);
			tableAMNKaSTra.RegisterWPPrzychMM(reflect);
			tableAMNKaSTra.RegisterWPRozOgMM(reflect);
			tableAMNKaSTra.RegisterWPRozCzMM(reflect);
			tableAMNKaSTra.RegisterUmBOMM(reflect);
			tableAMNKaSTra.RegisterUmPrzychMM(reflect);
			tableAMNKaSTra.RegisterUmRozOgMM(reflect);
			tableAMNKaSTra.RegisterUmRozCzMM(reflect);
			tableAMNKaSTra.RegisterUmBiezMM(reflect);
			tableAMNKaSTra.RegisterUmKorMM(reflect);
			tableAMNKaSTra.RegisterAmBilBORR(reflect);
			tableAMNKaSTra.RegisterAmBilBiezRR(reflect);
			tableAMNKaSTra.RegisterAmBilKorRR(reflect);
			tableAMNKaSTra.RegisterAmBilRozCzRR(reflect);
			tableAMNKaSTra.RegisterAmPodBORR(reflect);
			tableAMNKaSTra.RegisterAmPodBiezRR(reflect);
			tableAMNKaSTra.RegisterAmPodKorRR(reflect);
			tableAMNKaSTra.RegisterAmPodRozCzRR(reflect);
			tableAMNKaSTra.RegisterAmBilBOMM(reflect);
			tableAMNKaSTra.RegisterAmBilBiezMM(reflect);
			tableAMNKaSTra.RegisterAmBilKorMM(reflect);
			tableAMNKaSTra.RegisterAmBilRozCzMM(reflect);
			tableAMNKaSTra.RegisterAmPodBOMM(reflect);
			tableAMNKaSTra.RegisterAmPodBiezMM(reflect);
			tableAMNKaSTra.RegisterAmPodKorMM(reflect);
			tableAMNKaSTra.RegisterAmPodRozCzMM(reflect);
			tableAMNKaSTra.RegisterAmNKUPRR(reflect);
			tableAMNKaSTra.RegisterAmNKUPMM(reflect);
			tableAMNKaSTra.RegisterAmBilNarast(reflect);
			tableAMNKaSTra.RegisterAmPodNarast(reflect);
			tableAMNKaSTra.RegisterDotacNKUPNarast(reflect);
			tableAMNKaSTra.RegisterDotacNKUPRR(reflect);
			tableAMNKaSTra.RegisterDotacNKUPMM(reflect);
			tableAMNKaSTra.RegisterDotacNRozCzRR(reflect);
			tableAMNKaSTra.RegisterDotacNRozCzMM(reflect);
			tableAMNKaSTra.RegisterUlgaInwNarast(reflect);
			tableAMNKaSTra.RegisterUlgaInwRR(reflect);
			tableAMNKaSTra.RegisterUlgaInwMM(reflect);
			tableAMNKaSTra.RegisterUlgaInwRozCzRR(reflect);
			tableAMNKaSTra.RegisterUlgaInwRozCzMM(reflect);
			tableAMNKaSTra.RegisterSyRoMaj(reflect);
			tableAMNKaSTra.RegisterSyGrRoMaj(reflect);
			tableAMNKaSTra.RegisterSyGoWy(reflect);
			tableAMNKaSTra.RegisterSyRodzDz(reflect);
			tableAMNKaSTra.RegisterSumaIloCzSkl(reflect);
			tableAMNKaSTra.RegisterSyGrWNP(reflect);
			tableAMNKaSTra.RegisterSyDost(reflect);
			tableAMNKaSTra.RegisterSyDotacji(reflect);
			tableAMNKaSTra.RegisterWskRozchCa(reflect);
			tableAMNKaSTra.RegisterWskPrzerzutu(reflect);
			tableAMNKaSTra.RegisterWskLaczenia(reflect);
			tableAMNKaSTra.RegisterWskPodzialu(reflect);
			tableAMNKaSTra.RegisterWspPrzeceny(reflect);
			tableAMNKaSTra.RegisterWskZmianKRST(reflect);
			tableAMNKaSTra.RegisterWskModerniz(reflect);
			tableAMNKaSTra.RegisterWskDokOper(reflect);
			tableAMNKaSTra.RegisterWskWNP(reflect);
			tableAMNKaSTra.RegisterWskModOpis(reflect);
			tableAMNKaSTra.RegisterDzZakup(reflect);
			tableAMNKaSTra.RegisterDzPrzych(reflect);
			tableAMNKaSTra.RegisterDzRozch(reflect);
			tableAMNKaSTra.RegisterDzEkspl(reflect);
			// From here on, the registered fields have no header label field in this control. They
			// begin with RokProd and end with DataCzas, so they are bound into the stack but have
			// no column header label here.
			tableAMNKaSTra.RegisterRokProd(reflect);
			tableAMNKaSTra.RegisterMiesProd(reflect);
			tableAMNKaSTra.RegisterNrFabr(reflect);
			tableAMNKaSTra.RegisterIloCzSkl(reflect);
			tableAMNKaSTra.RegisterSyTyp(reflect);
			tableAMNKaSTra.RegisterIloKontMPK(reflect);
			tableAMNKaSTra.RegisterKomentarz(reflect);
			tableAMNKaSTra.RegisterAmPodRozOgRR(reflect);
			tableAMNKaSTra.RegisterAmPodRozOgMM(reflect);
			tableAMNKaSTra.RegisterNrProgNapr(reflect);
			tableAMNKaSTra.RegisterPuste111(reflect);
			tableAMNKaSTra.RegisterZmianaZLpNa_D(reflect);
			tableAMNKaSTra.RegisterPuste113(reflect);
			tableAMNKaSTra.RegisterPusste114(reflect);
			tableAMNKaSTra.RegisterOper(reflect);
			tableAMNKaSTra.RegisterDataCzas(reflect);
		}
  }
}
