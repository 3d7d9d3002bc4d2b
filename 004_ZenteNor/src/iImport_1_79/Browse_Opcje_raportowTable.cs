/*
 * Shows the Opcje_raportow records as a scrolling grid. The grid has a fixed header of column
 * labels, a panel of 14 row controls stacked 20 px apart, and a vertical scrollbar whose Value is
 * the filter position of the selected record. The parent task must set parentTask before
 * InitializeTable runs. InitializeTable binds the parent's data source, builds a DataFilter sized
 * to its row count, registers the record's fields and search values, and hands several private
 * methods to a TableHandler as callbacks. Wheel, scrollbar and the navigation methods change
 * DataScroll.Value and then call SetupRowsPosition, which moves the visible window, marks the
 * selected row, asks the parent to load that record and refills the row controls; when it reports
 * false, the parent task is terminated. DataInitialize fills the shared tableOpcje_raportow
 * record, either with blank defaults or from the data source, and caches the last row it loaded.
 */
using System;
using System.Data;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using KMPRuntime.UI;
using KMPRuntime.Lang;
using KMPRuntime.Database;
using KMPRuntime.Attribute;
using KMPRuntime.Flow;
using RalsaDex;
namespace ZenteNor.iImport_1_79
{
	/// <summary>
	/// In InitializeComponent the header labels sit at y 3 and the 2 px Fixed3D border labels at y
	/// 0, both in the top 18 px. DataPanel starts at y 18, and DataScroll is docked to the right
	/// inside it.
	/// </summary>
	public class Browse_Opcje_raportowTable : System.Windows.Forms.UserControl
	{
		// Runtime.Lang framework code for a table
		// ---------------------------------------------------------------------------------------------

		public KMPRuntime.Lang.FieldStack reflect;
		/// <summary>
		/// Maps scroll positions to data-row indexes. It is created once from the data source's row
		/// count and stays until ResetData sets it back to null.
		/// </summary>
		private KMPRuntime.Database.DataFilter dataFilter;
		/// <summary>
		/// Set by the owning task. Nearly every method returns early or does nothing useful while
		/// it is null.
		/// </summary>
		[KMPRuntime.Attribute.ParentProgram(false, false)]
		public Browse_Opcje_raportow parentTask;
		/// <summary>
		/// Holds the 14 row controls and the scrollbar, 5502 x 272 px, placed just below the 18 px
		/// header.
		/// </summary>
		private System.Windows.Forms.Panel DataPanel;
		/// <summary>
		/// Value is the filter position of the selected record, starting at 0. InitializeComponent
		/// sets Maximum to 1 and LargeChange to 1, so a page click moves one record.
		/// </summary>
		private System.Windows.Forms.VScrollBar DataScroll;
		/// <summary>
		/// Fixed pool of row controls that are reused while scrolling. Index i shows filter
		/// position i + dataScrollPosition.
		/// </summary>
		private Browse_Opcje_raportowTableRow[] Rows;
		/// <summary>
		/// Points to the Rows entry currently marked as selected by SetupRowsPosition.
		/// </summary>
		public Browse_Opcje_raportowTableRow SelectedRow;
		/// <summary>
		/// Built in InitializeTable only when a filter exists. It drives the first view and can
		/// cancel a pending row find.
		/// </summary>
		public KMPRuntime.Flow.TableHandler tableHandler;
		/// <summary>
		/// Filter position shown in Rows[0], that is, the top of the visible window. It starts at 0
		/// and is copied back from the TableHandler after InitializeView.
		/// </summary>
		private int dataScrollPosition = 0;
		/// <summary>
		/// Header captions, one per column; positions and texts are set in InitializeComponent.
		/// </summary>
		public KMPRuntime.UI.WideLabel LabelOperator;
		public KMPRuntime.UI.WideLabel LabelNaOpcji;
		public KMPRuntime.UI.WideLabel LabelDomyslna;
		public KMPRuntime.UI.WideLabel LabelLiczUmAm_UA;
		public KMPRuntime.UI.WideLabel LabelLiczUmAm_U;
		public KMPRuntime.UI.WideLabel LabelLiczUmAm_NN;
		public KMPRuntime.UI.WideLabel LabelMetodaBil_L;
		public KMPRuntime.UI.WideLabel LabelMetodaBil_D;
		public KMPRuntime.UI.WideLabel LabelMetodaBil_LD;
		public KMPRuntime.UI.WideLabel LabelMetodaBil_S;
		public KMPRuntime.UI.WideLabel LabelMetodaBil_P;
		public KMPRuntime.UI.WideLabel LabelMetodaPod_L;
		public KMPRuntime.UI.WideLabel LabelMetodaPod_D;
		public KMPRuntime.UI.WideLabel LabelMetodaPod_LD;
		public KMPRuntime.UI.WideLabel LabelMetodaPod_S;
		public KMPRuntime.UI.WideLabel LabelMetodaPod_P;
		public KMPRuntime.UI.WideLabel LabelMetBilPod;
		public KMPRuntime.UI.WideLabel LabelMetBilPod_1;
		public KMPRuntime.UI.WideLabel LabelRachBilPod_B;
		public KMPRuntime.UI.WideLabel LabelRachBilPod_P;
		public KMPRuntime.UI.WideLabel LabelRachBilPod_O;
		public KMPRuntime.UI.WideLabel LabelStopaUstBil_Tak;
		public KMPRuntime.UI.WideLabel LabelStopaUstBil_Nie;
		public KMPRuntime.UI.WideLabel LabelStopaUstPod_Tak;
		public KMPRuntime.UI.WideLabel LabelStopaUstPod_Nie;
		public KMPRuntime.UI.WideLabel LabelStopaUstBilPod;
		public KMPRuntime.UI.WideLabel LabelStopaUstBilPod_1;
		public KMPRuntime.UI.WideLabel LabelStopaProcBilPod;
		public KMPRuntime.UI.WideLabel LabelStopaProcBilPod_1;
		public KMPRuntime.UI.WideLabel LabelBlokadaBil_Tak;
		public KMPRuntime.UI.WideLabel LabelBlokadaBil_Nie;
		public KMPRuntime.UI.WideLabel LabelBlokadaPod_Tak;
		public KMPRuntime.UI.WideLabel LabelBlokadaPod_Nie;
		public KMPRuntime.UI.WideLabel LabelBlokadaBilPod;
		public KMPRuntime.UI.WideLabel LabelBlokadaBilPod_1;
		public KMPRuntime.UI.WideLabel LabelWspPodwBil_1;
		public KMPRuntime.UI.WideLabel LabelWspPodwBil1;
		public KMPRuntime.UI.WideLabel LabelWspPodwPod_1;
		public KMPRuntime.UI.WideLabel LabelWspPodwPod1;
		public KMPRuntime.UI.WideLabel LabelWspPodwBilPod;
		public KMPRuntime.UI.WideLabel LabelWspPodwBilPod_1;
		public KMPRuntime.UI.WideLabel LabelWspSkupNkup_1;
		public KMPRuntime.UI.WideLabel LabelWspSkupNkup1;
		public KMPRuntime.UI.WideLabel LabelSezonowy_Tak;
		public KMPRuntime.UI.WideLabel LabelSezonowy_Nie;
		public KMPRuntime.UI.WideLabel LabelCalkUmorz_Tak;
		public KMPRuntime.UI.WideLabel LabelCalkUmorz_Nie;
		public KMPRuntime.UI.WideLabel LabelNKUP0;
		public KMPRuntime.UI.WideLabel LabelNKUP0_1;
		public KMPRuntime.UI.WideLabel LabelRozch_RR_Tak;
		public KMPRuntime.UI.WideLabel LabelRozch_RR_Nie;
		public KMPRuntime.UI.WideLabel LabelRozch_MM_Tak;
		public KMPRuntime.UI.WideLabel LabelRozch_MM_Nie;
		public KMPRuntime.UI.WideLabel LabelDotacja_Tak;
		public KMPRuntime.UI.WideLabel LabelDotacja_Nie;
		public KMPRuntime.UI.WideLabel LabelUlga_Tak;
		public KMPRuntime.UI.WideLabel LabelUlga_Nie;
		public KMPRuntime.UI.WideLabel LabelUm_Am;
		public KMPRuntime.UI.WideLabel LabelUmAm;
		public KMPRuntime.UI.WideLabel LabelCzSkl_Tak;
		public KMPRuntime.UI.WideLabel LabelCzSkl_Nie;
		public KMPRuntime.UI.WideLabel LabelWieleMPK_Tak;
		public KMPRuntime.UI.WideLabel LabelWieleMPK_Nie;
		/// <summary>
		/// Thin 3D vertical separators between the header captions, at fixed x offsets from 0 to
		/// 5398.
		/// </summary>
		private System.Windows.Forms.Label borderLabel127;
		private System.Windows.Forms.Label borderLabel128;
		private System.Windows.Forms.Label borderLabel129;
		private System.Windows.Forms.Label borderLabel130;
		private System.Windows.Forms.Label borderLabel131;
		private System.Windows.Forms.Label borderLabel132;
		private System.Windows.Forms.Label borderLabel133;
		private System.Windows.Forms.Label borderLabel134;
		private System.Windows.Forms.Label borderLabel135;
		private System.Windows.Forms.Label borderLabel136;
		private System.Windows.Forms.Label borderLabel137;
		private System.Windows.Forms.Label borderLabel138;
		private System.Windows.Forms.Label borderLabel139;
		private System.Windows.Forms.Label borderLabel140;
		private System.Windows.Forms.Label borderLabel141;
		private System.Windows.Forms.Label borderLabel142;
		private System.Windows.Forms.Label borderLabel143;
		private System.Windows.Forms.Label borderLabel144;
		private System.Windows.Forms.Label borderLabel145;
		private System.Windows.Forms.Label borderLabel146;
		private System.Windows.Forms.Label borderLabel147;
		private System.Windows.Forms.Label borderLabel148;
		private System.Windows.Forms.Label borderLabel149;
		private System.Windows.Forms.Label borderLabel150;
		private System.Windows.Forms.Label borderLabel151;
		private System.Windows.Forms.Label borderLabel152;
		private System.Windows.Forms.Label borderLabel153;
		private System.Windows.Forms.Label borderLabel154;
		private System.Windows.Forms.Label borderLabel155;
		private System.Windows.Forms.Label borderLabel156;
		private System.Windows.Forms.Label borderLabel157;
		private System.Windows.Forms.Label borderLabel158;
		private System.Windows.Forms.Label borderLabel159;
		private System.Windows.Forms.Label borderLabel160;
		private System.Windows.Forms.Label borderLabel161;
		private System.Windows.Forms.Label borderLabel162;
		private System.Windows.Forms.Label borderLabel163;
		private System.Windows.Forms.Label borderLabel164;
		private System.Windows.Forms.Label borderLabel165;
		private System.Windows.Forms.Label borderLabel166;
		private System.Windows.Forms.Label borderLabel167;
		private System.Windows.Forms.Label borderLabel168;
		private System.Windows.Forms.Label borderLabel169;
		private System.Windows.Forms.Label borderLabel170;
		private System.Windows.Forms.Label borderLabel171;
		private System.Windows.Forms.Label borderLabel172;
		private System.Windows.Forms.Label borderLabel173;
		private System.Windows.Forms.Label borderLabel174;
		private System.Windows.Forms.Label borderLabel175;
		private System.Windows.Forms.Label borderLabel176;
		private System.Windows.Forms.Label borderLabel177;
		private System.Windows.Forms.Label borderLabel178;
		private System.Windows.Forms.Label borderLabel179;
		private System.Windows.Forms.Label borderLabel180;
		private System.Windows.Forms.Label borderLabel181;
		private System.Windows.Forms.Label borderLabel182;
		private System.Windows.Forms.Label borderLabel183;
		private System.Windows.Forms.Label borderLabel184;
		private System.Windows.Forms.Label borderLabel185;
		private System.Windows.Forms.Label borderLabel186;
		private System.Windows.Forms.Label borderLabel187;
		private System.Windows.Forms.Label borderLabel188;
		private System.Windows.Forms.Label borderLabel189;
		// Database Filter code
		// ------------------------------------------------------------------------------------------
		// Table definition: Opcje_raportow
		// Cols: Operator NaOpcji Domyslna LiczUmAmUA LiczUmAmU LiczUmAmNN MetodaBilL MetodaBilD MetodaBilLD MetodaBilS MetodaBilP MetodaPodL MetodaPodD MetodaPodLD MetodaPodS MetodaPodP MetBilPodTak MetBilPodNie RachBilPodB RachBilPodP RachBilPodO StopaUstBilTak StopaUstBilNie StopaUstPodTak StopaUstPodNie StopaUstBilPodTak StopaUstBilPodNie StopaProcBilPodTak StopaProcBilPodNie BlokadaBilTak BlokadaBilNie BlokadaPodTak BlokadaPodNie BlokadaBilPodTak BlokadaBilPodNie WspPodwBil1Tak WspPodwBil1Nie WspPodwPod1Tak WspPodwPod1Nie WspPodwBilPodTak WspPodwBilPodNie WspSkupNkup1Tak WspSkupNkup1Nie SezonowyTak SezonowyNie CalkUmorzTak CalkUmorzNie NKUP0Tak NKUP0Nie RozchRRTak RozchRRNie RozchMMTak RozchMMNie DotacjaTak DotacjaNie UlgaTak UlgaNie UmAmTak UmAmNie CzSklTak CzSklNie WieleMPKTak WieleMPKNie
		public RalsaDex.TableOpcje_raportow tableOpcje_raportow = new RalsaDex.TableOpcje_raportow();
		/// <summary>
		/// While true, the next InitializeData replaces the record object and rebinds the data
		/// source. ResetData sets it back to true.
		/// </summary>
		public bool dbInit = true;
		/// <summary>
		/// Taken from the parent task in InitializeData. DataInitialize returns false while it is
		/// null.
		/// </summary>
		public KMPRuntime.Database.DataEngine DataSourcetableOpcje_raportow;

		/// <summary>
		/// Builds the 14 reusable row controls at run time. In the designer the array is left
		/// empty.
		/// </summary>
		public Browse_Opcje_raportowTable()
		{
			InitializeComponent();
			// In design mode no row controls are created, so the designer does not run the row
			// logic.
			if (System.ComponentModel.LicenseManager.UsageMode == System.ComponentModel.LicenseUsageMode.Designtime)
			{
				Rows = new Browse_Opcje_raportowTableRow[0];
				return;
			}
			// Layout is suspended so adding the 14 rows causes a single layout pass.
			this.SuspendLayout();
			// Fourteen rows at 20 px each fill 280 px. Row 13 starts at y 260, inside the 272 px
			// panel.
			Rows = new Browse_Opcje_raportowTableRow[14];
			for (int rowNum = 0; rowNum < Rows.Length; rowNum++)
			{
				Rows[rowNum] = new Browse_Opcje_raportowTableRow();
				// Each row gets a back-reference and its slot number, so it can reach the table
				// and know its position.
				Rows[rowNum].Table = this;
				Rows[rowNum].RowNumber = rowNum;
				Rows[rowNum].Location = new System.Drawing.Point(0, rowNum * 20);
				// Only the first row is visible at first; how the other rows become visible
				// happens in the row class.
				Rows[rowNum].Visible = rowNum == 0;
				DataPanel.Controls.Add(Rows[rowNum]);
			}
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		// Update field handlers
		// --------------------------------------------

		public virtual void UnregisterUpdateHandlers()
		{
		}

		/// <summary>
		/// Builds a FieldStack over the parent task and registers every column of the record in
		/// column order. It registers the current tableOpcje_raportow, so InitializeData must run
		/// first.
		/// </summary>
		private void RegisterFields()
		{
			// Without a parent there is no FieldStack to register into.
			if (parentTask == null)
			{
				return;
			}
			reflect = new KMPRuntime.Lang.FieldStack(parentTask, false);
			tableOpcje_raportow.RegisterOperator(reflect);
			tableOpcje_raportow.RegisterNaOpcji(reflect);
			tableOpcje_raportow.RegisterDomyslna(reflect);
			tableOpcje_raportow.RegisterLiczUmAmUA(reflect);
			tableOpcje_raportow.RegisterLiczUmAmU(reflect);
			tableOpcje_raportow.RegisterLiczUmAmNN(reflect);
			tableOpcje_raportow.RegisterMetodaBilL(reflect);
			tableOpcje_raportow.RegisterMetodaBilD(reflect);
			tableOpcje_raportow.RegisterMetodaBilLD(reflect);
			tableOpcje_raportow.RegisterMetodaBilS(reflect);
			tableOpcje_raportow.RegisterMetodaBilP(reflect);
			tableOpcje_raportow.RegisterMetodaPodL(reflect);
			tableOpcje_raportow.RegisterMetodaPodD(reflect);
			tableOpcje_raportow.RegisterMetodaPodLD(reflect);
			tableOpcje_raportow.RegisterMetodaPodS(reflect);
			tableOpcje_raportow.RegisterMetodaPodP(reflect);
			tableOpcje_raportow.RegisterMetBilPodTak(reflect);
			tableOpcje_raportow.RegisterMetBilPodNie(reflect);
			tableOpcje_raportow.RegisterRachBilPodB(reflect);
			tableOpcje_raportow.RegisterRachBilPodP(reflect);
			tableOpcje_raportow.RegisterRachBilPodO(reflect);
			tableOpcje_raportow.RegisterStopaUstBilTak(reflect);
			tableOpcje_raportow.RegisterStopaUstBilNie(reflect);
			tableOpcje_raportow.RegisterStopaUstPodTak(reflect);
			tableOpcje_raportow.RegisterStopaUstPodNie(reflect);
			tableOpcje_raportow.RegisterStopaUstBilPodTak(reflect);
			tableOpcje_raportow.RegisterStopaUstBilPodNie(reflect);
			tableOpcje_raportow.RegisterStopaProcBilPodTak(reflect);
			tableOpcje_raportow.RegisterStopaProcBilPodNie(reflect);
			tableOpcje_raportow.RegisterBlokadaBilTak(reflect);
			tableOpcje_raportow.RegisterBlokadaBilNie(reflect);
			tableOpcje_raportow.RegisterBlokadaPodTak(reflect);
			tableOpcje_raportow.RegisterBlokadaPodNie(reflect);
			tableOpcje_raportow.RegisterBlokadaBilPodTak(reflect);
			tableOpcje_raportow.RegisterBlokadaBilPodNie(reflect);
			tableOpcje_raportow.RegisterWspPodwBil1Tak(reflect);
			tableOpcje_raportow.RegisterWspPodwBil1Nie(reflect);
			tableOpcje_raportow.RegisterWspPodwPod1Tak(reflect);
			tableOpcje_raportow.RegisterWspPodwPod1Nie(reflect);
			tableOpcje_raportow.RegisterWspPodwBilPodTak(reflect);
			tableOpcje_raportow.RegisterWspPodwBilPodNie(reflect);
			tableOpcje_raportow.RegisterWspSkupNkup1Tak(reflect);
			tableOpcje_raportow.RegisterWspSkupNkup1Nie(reflect);
			tableOpcje_raportow.RegisterSezonowyTak(reflect);
			tableOpcje_raportow.RegisterSezonowyNie(reflect);
			tableOpcje_raportow.RegisterCalkUmorzTak(reflect);
			tableOpcje_raportow.RegisterCalkUmorzNie(reflect);
			tableOpcje_raportow.RegisterNKUP0Tak(reflect);
			tableOpcje_raportow.RegisterNKUP0Nie(reflect);
			tableOpcje_raportow.RegisterRozchRRTak(reflect);
			tableOpcje_raportow.RegisterRozchRRNie(reflect);
			tableOpcje_raportow.RegisterRozchMMTak(reflect);
			tableOpcje_raportow.RegisterRozchMMNie(reflect);
			tableOpcje_raportow.RegisterDotacjaTak(reflect);
			tableOpcje_raportow.RegisterDotacjaNie(reflect);
			tableOpcje_raportow.RegisterUlgaTak(reflect);
			tableOpcje_raportow.RegisterUlgaNie(reflect);
			tableOpcje_raportow.RegisterUmAmTak(reflect);
			tableOpcje_raportow.RegisterUmAmNie(reflect);
			tableOpcje_raportow.RegisterCzSklTak(reflect);
			tableOpcje_raportow.RegisterCzSklNie(reflect);
			tableOpcje_raportow.RegisterWieleMPKTak(reflect);
			tableOpcje_raportow.RegisterWieleMPKNie(reflect);
		}

		/// <summary>
		/// Row number whose data is now in tableOpcje_raportow. It holds the TableHandler's
		/// not-loaded marker whenever the record has been reset or a load failed.
		/// </summary>
		private int TableDataRow = KMPRuntime.Flow.TableHandler.TABLE_ROW_NOT_LOADED;

		/// <summary>
		/// Loads one record into the shared tableOpcje_raportow and returns true on success. Asking
		/// for the row already cached returns true at once, without reading again.
		/// </summary>
		public virtual bool DataInitialize(int RowNumber)
		{
			// Reset update field delegates
			if (RowNumber == TableDataRow)
			{
				return true;
			}
			else
			{
				// The cache is cleared before loading, so a failed read never leaves a stale row
				// number behind.
				TableDataRow = KMPRuntime.Flow.TableHandler.TABLE_ROW_NOT_LOADED;
			}
			// Called before the record's values change; the base version of
			// UnregisterUpdateHandlers is empty.
			UnregisterUpdateHandlers();
			// In create mode, row 0 is a new record, so it gets defaults instead of being read
			// from the data source.
			if (parentTask.executionControl.IsCreateMode && RowNumber == 0)
			{
				// Create default row
				tableOpcje_raportow.ResetIdentity();
				// A new record starts with an empty Operator and NaOpcji and every yes/no flag
				// false.
				tableOpcje_raportow.Operator.Operator = "";
				tableOpcje_raportow.NaOpcji = "";
				tableOpcje_raportow.Domyslna.Tak_Nie_P = false;
				tableOpcje_raportow.LiczUmAmUA.Tak_Nie_P = false;
				tableOpcje_raportow.LiczUmAmU.Tak_Nie_P = false;
				tableOpcje_raportow.LiczUmAmNN.Tak_Nie_P = false;
				tableOpcje_raportow.MetodaBilL.Tak_Nie_P = false;
				tableOpcje_raportow.MetodaBilD.Tak_Nie_P = false;
				tableOpcje_raportow.MetodaBilLD.Tak_Nie_P = false;
				tableOpcje_raportow.MetodaBilS.Tak_Nie_P = false;
				tableOpcje_raportow.MetodaBilP.Tak_Nie_P = false;
				tableOpcje_raportow.MetodaPodL.Tak_Nie_P = false;
				tableOpcje_raportow.MetodaPodD.Tak_Nie_P = false;
				tableOpcje_raportow.MetodaPodLD.Tak_Nie_P = false;
				tableOpcje_raportow.MetodaPodS.Tak_Nie_P = false;
				tableOpcje_raportow.MetodaPodP.Tak_Nie_P = false;
				tableOpcje_raportow.MetBilPodTak.Tak_Nie_P = false;
				tableOpcje_raportow.MetBilPodNie.Tak_Nie_P = false;
				tableOpcje_raportow.RachBilPodB.Tak_Nie_P = false;
				tableOpcje_raportow.RachBilPodP.Tak_Nie_P = false;
				tableOpcje_raportow.RachBilPodO.Tak_Nie_P = false;
				tableOpcje_raportow.StopaUstBilTak.Tak_Nie_P = false;
				tableOpcje_raportow.StopaUstBilNie.Tak_Nie_P = false;
				tableOpcje_raportow.StopaUstPodTak.Tak_Nie_P = false;
				tableOpcje_raportow.StopaUstPodNie.Tak_Nie_P = false;
				tableOpcje_raportow.StopaUstBilPodTak.Tak_Nie_P = false;
				tableOpcje_raportow.StopaUstBilPodNie.Tak_Nie_P = false;
				tableOpcje_raportow.StopaProcBilPodTak.Tak_Nie_P = false;
				tableOpcje_raportow.StopaProcBilPodNie.Tak_Nie_P = false;
				tableOpcje_raportow.BlokadaBilTak.Tak_Nie_P = false;
				tableOpcje_raportow.BlokadaBilNie.Tak_Nie_P = false;
				tableOpcje_raportow.BlokadaPodTak.Tak_Nie_P = false;
				tableOpcje_raportow.BlokadaPodNie.Tak_Nie_P = false;
				tableOpcje_raportow.BlokadaBilPodTak.Tak_Nie_P = false;
				tableOpcje_raportow.BlokadaBilPodNie.Tak_Nie_P = false;
				tableOpcje_raportow.WspPodwBil1Tak.Tak_Nie_P = false;
				tableOpcje_raportow.WspPodwBil1Nie.Tak_Nie_P = false;
				tableOpcje_raportow.WspPodwPod1Tak.Tak_Nie_P = false;
				tableOpcje_raportow.WspPodwPod1Nie.Tak_Nie_P = false;
				tableOpcje_raportow.WspPodwBilPodTak.Tak_Nie_P = false;
				tableOpcje_raportow.WspPodwBilPodNie.Tak_Nie_P = false;
				tableOpcje_raportow.WspSkupNkup1Tak.Tak_Nie_P = false;
				tableOpcje_raportow.WspSkupNkup1Nie.Tak_Nie_P = false;
				tableOpcje_raportow.SezonowyTak.Tak_Nie_P = false;
				tableOpcje_raportow.SezonowyNie.Tak_Nie_P = false;
				tableOpcje_raportow.CalkUmorzTak.Tak_Nie_P = false;
				tableOpcje_raportow.CalkUmorzNie.Tak_Nie_P = false;
				tableOpcje_raportow.NKUP0Tak.Tak_Nie_P = false;
				tableOpcje_raportow.NKUP0Nie.Tak_Nie_P = false;
				tableOpcje_raportow.RozchRRTak.Tak_Nie_P = false;
				tableOpcje_raportow.RozchRRNie.Tak_Nie_P = false;
				tableOpcje_raportow.RozchMMTak.Tak_Nie_P = false;
				tableOpcje_raportow.RozchMMNie.Tak_Nie_P = false;
				tableOpcje_raportow.DotacjaTak.Tak_Nie_P = false;
				tableOpcje_raportow.DotacjaNie.Tak_Nie_P = false;
				tableOpcje_raportow.UlgaTak.Tak_Nie_P = false;
				tableOpcje_raportow.UlgaNie.Tak_Nie_P = false;
				tableOpcje_raportow.UmAmTak.Tak_Nie_P = false;
				tableOpcje_raportow.UmAmNie.Tak_Nie_P = false;
				tableOpcje_raportow.CzSklTak.Tak_Nie_P = false;
				tableOpcje_raportow.CzSklNie.Tak_Nie_P = false;
				tableOpcje_raportow.WieleMPKTak.Tak_Nie_P = false;
				tableOpcje_raportow.WieleMPKNie.Tak_Nie_P = false;
			}
			else
			{
				// Locate row
				tableOpcje_raportow.ResetIdentity();
				// Without a bound data source nothing can be read; TableDataRow stays not-loaded.
				if (DataSourcetableOpcje_raportow == null)
				{
					return false;
				}
				// A row number past the data ends the load with false.
				if (!DataSourcetableOpcje_raportow.HasRow(RowNumber))
				{
					return false;
				}

				// The identity is read first, then each column in the same order as
				// RegisterFields.
				DataRowView tableOpcje_raportowRow = DataSourcetableOpcje_raportow.ReadRow(RowNumber);
				tableOpcje_raportow.ReadIdentity(tableOpcje_raportowRow);
				tableOpcje_raportow.ReadOperator(tableOpcje_raportowRow);
				tableOpcje_raportow.ReadNaOpcji(tableOpcje_raportowRow);
				tableOpcje_raportow.ReadDomyslna(tableOpcje_raportowRow);
				tableOpcje_raportow.ReadLiczUmAmUA(tableOpcje_raportowRow);
				tableOpcje_raportow.ReadLiczUmAmU(tableOpcje_raportowRow);
				tableOpcje_raportow.ReadLiczUmAmNN(tableOpcje_raportowRow);
				tableOpcje_raportow.ReadMetodaBilL(tableOpcje_raportowRow);
				tableOpcje_raportow.ReadMetodaBilD(tableOpcje_raportowRow);
				tableOpcje_raportow.ReadMetodaBilLD(tableOpcje_raportowRow);
				tableOpcje_raportow.ReadMetodaBilS(tableOpcje_raportowRow);
				tableOpcje_raportow.ReadMetodaBilP(tableOpcje_raportowRow);
				tableOpcje_raportow.ReadMetodaPodL(tableOpcje_raportowRow);
				tableOpcje_raportow.ReadMetodaPodD(tableOpcje_raportowRow);
				tableOpcje_raportow.ReadMetodaPodLD(tableOpcje_raportowRow);
				tableOpcje_raportow.ReadMetodaPodS(tableOpcje_raportowRow);
				tableOpcje_raportow.ReadMetodaPodP(tableOpcje_raportowRow);
				tableOpcje_raportow.ReadMetBilPodTak(tableOpcje_raportowRow);
				tableOpcje_raportow.ReadMetBilPodNie(tableOpcje_raportowRow);
				tableOpcje_raportow.ReadRachBilPodB(tableOpcje_raportowRow);
				tableOpcje_raportow.ReadRachBilPodP(tableOpcje_raportowRow);
				tableOpcje_raportow.ReadRachBilPodO(tableOpcje_raportowRow);
				tableOpcje_raportow.ReadStopaUstBilTak(tableOpcje_raportowRow);
				tableOpcje_raportow.ReadStopaUstBilNie(tableOpcje_raportowRow);
				tableOpcje_raportow.ReadStopaUstPodTak(tableOpcje_raportowRow);
				tableOpcje_raportow.ReadStopaUstPodNie(tableOpcje_raportowRow);
				tableOpcje_raportow.ReadStopaUstBilPodTak(tableOpcje_raportowRow);
				tableOpcje_raportow.ReadStopaUstBilPodNie(tableOpcje_raportowRow);
				tableOpcje_raportow.ReadStopaProcBilPodTak(tableOpcje_raportowRow);
				tableOpcje_raportow.ReadStopaProcBilPodNie(tableOpcje_raportowRow);
				tableOpcje_raportow.ReadBlokadaBilTak(tableOpcje_raportowRow);
				tableOpcje_raportow.ReadBlokadaBilNie(tableOpcje_raportowRow);
				tableOpcje_raportow.ReadBlokadaPodTak(tableOpcje_raportowRow);
				tableOpcje_raportow.ReadBlokadaPodNie(tableOpcje_raportowRow);
				tableOpcje_raportow.ReadBlokadaBilPodTak(tableOpcje_raportowRow);
				tableOpcje_raportow.ReadBlokadaBilPodNie(tableOpcje_raportowRow);
				tableOpcje_raportow.ReadWspPodwBil1Tak(tableOpcje_raportowRow);
				tableOpcje_raportow.ReadWspPodwBil1Nie(tableOpcje_raportowRow);
				tableOpcje_raportow.ReadWspPodwPod1Tak(tableOpcje_raportowRow);
				tableOpcje_raportow.ReadWspPodwPod1Nie(tableOpcje_raportowRow);
				tableOpcje_raportow.ReadWspPodwBilPodTak(tableOpcje_raportowRow);
				tableOpcje_raportow.ReadWspPodwBilPodNie(tableOpcje_raportowRow);
				tableOpcje_raportow.ReadWspSkupNkup1Tak(tableOpcje_raportowRow);
				tableOpcje_raportow.ReadWspSkupNkup1Nie(tableOpcje_raportowRow);
				tableOpcje_raportow.ReadSezonowyTak(tableOpcje_raportowRow);
				tableOpcje_raportow.ReadSezonowyNie(tableOpcje_raportowRow);
				tableOpcje_raportow.ReadCalkUmorzTak(tableOpcje_raportowRow);
				tableOpcje_raportow.ReadCalkUmorzNie(tableOpcje_raportowRow);
				tableOpcje_raportow.ReadNKUP0Tak(tableOpcje_raportowRow);
				tableOpcje_raportow.ReadNKUP0Nie(tableOpcje_raportowRow);
				tableOpcje_raportow.ReadRozchRRTak(tableOpcje_raportowRow);
				tableOpcje_raportow.ReadRozchRRNie(tableOpcje_raportowRow);
				tableOpcje_raportow.ReadRozchMMTak(tableOpcje_raportowRow);
				tableOpcje_raportow.ReadRozchMMNie(tableOpcje_raportowRow);
				tableOpcje_raportow.ReadDotacjaTak(tableOpcje_raportowRow);
				tableOpcje_raportow.ReadDotacjaNie(tableOpcje_raportowRow);
				tableOpcje_raportow.ReadUlgaTak(tableOpcje_raportowRow);
				tableOpcje_raportow.ReadUlgaNie(tableOpcje_raportowRow);
				tableOpcje_raportow.ReadUmAmTak(tableOpcje_raportowRow);
				tableOpcje_raportow.ReadUmAmNie(tableOpcje_raportowRow);
				tableOpcje_raportow.ReadCzSklTak(tableOpcje_raportowRow);
				tableOpcje_raportow.ReadCzSklNie(tableOpcje_raportowRow);
				tableOpcje_raportow.ReadWieleMPKTak(tableOpcje_raportowRow);
				tableOpcje_raportow.ReadWieleMPKNie(tableOpcje_raportowRow);
			}
			// Cached only after a full load or default fill, so the next call with the same number
			// can skip the work.
			TableDataRow = RowNumber;
			return true;
		}

		/// <summary>
		/// Binds data for the table. It does nothing without a parent task and rebinds only when
		/// dbInit is set.
		/// </summary>
		private void InitializeData()
		{
			// Initialize fields
			if (parentTask == null)
			{
				return;
			}
			if (dbInit)
			{
				// The old cache is dropped because the record object it refers to is replaced on
				// the next line.
				TableDataRow = KMPRuntime.Flow.TableHandler.TABLE_ROW_NOT_LOADED;
				tableOpcje_raportow = new RalsaDex.TableOpcje_raportow();
				DataSourcetableOpcje_raportow = null;
				// The data source always comes from the parent task, so a refresh picks up
				// whatever the parent holds now.
				DataSourcetableOpcje_raportow = parentTask.DataSourcetableOpcje_raportow;
				dbInit = false;
			}

			// Database fetch
			if (dataFilter == null)
			{
				// The filter is sized from the row count at this moment. Rows added later are not
				// counted until ResetData sets the filter to null.
				dataFilter = new KMPRuntime.Database.DataFilter(DataSourcetableOpcje_raportow.RowCount());
			}
		}

		// Runtime.Lang.Web framework code
		// --------------------------------------------------

		public virtual bool FetchData()
		{
			// Places the rows at the current scroll position. It returns false if loading the row
			// failed, and otherwise reports whether the filter holds any rows.
			if (!SetupRowsPosition())
			{
				return false;
			}
			return dataFilter.IndexSize() > 0;
		}

		/// <summary>
		/// Callback given to the TableHandler. It always returns true.
		/// </summary>
		private bool Range()
		{
			return true;
		}

		/// <summary>
		/// Callback given to the TableHandler. It always returns true.
		/// </summary>
		private bool Locate()
		{
			return true;
		}

		/// <summary>
		/// Moves the selection one row per wheel event: a negative Delta moves down, a positive one
		/// moves up.
		/// </summary>
		private void Browse_Opcje_raportowTable_Wheel(object sender, MouseEventArgs e)
		{
			// Wheel input is ignored while keys are disabled, or while another wheel change is
			// still running.
			if (parentTask.executionControl == null || parentTask.executionControl.TableWheelLock || parentTask.executionControl.DisableKeys)
			{
				return;
			}
			// The lock is held during the change, so a wheel event raised by the same change
			// returns at the check above.
			parentTask.executionControl.TableWheelLock = true;
			ChangeRow(e.Delta < 0 ? 1 : -1);
			parentTask.executionControl.TableWheelLock = false;
		}

		/// <summary>
		/// Sets up, in order: binding and filter, field registration, search values, then a new
		/// TableHandler. The order matters because the later steps read the record and filter made
		/// by the earlier ones.
		/// </summary>
		public virtual bool InitializeTable(bool findRow)
		{
			InitializeData();
			RegisterFields();
			UnregisterUpdateHandlers();
			RegisterSearchableControls();
			bool res = true;

			// Create the table handler
			if (dataFilter != null)
			{
				// Range, Locate, SetupRowsPosition, DataInitialize and InitializeRow are passed as
				// callbacks, along with the pool size of 14 and the current window top.
				tableHandler = new KMPRuntime.Flow.TableHandler(parentTask.executionControl, DataScroll, dataFilter,
					DataSourcetableOpcje_raportow, Range, Locate, SetupRowsPosition, DataInitialize, InitializeRow, Rows.Length, dataScrollPosition);
				res = tableHandler.InitializeView(findRow);
				// The handler may have moved the window to find a row, so its top position is
				// copied back here.
				dataScrollPosition = tableHandler.dataScrollPosition;
			}
			// Stays true when no filter exists, for example when parentTask is null.
			return res;
		}

		public virtual void TerminateTable()
		{
			UnregisterUpdateHandlers();
		}

		/// <summary>
		/// Callback for the TableHandler: fills the row control in slot row with data, which is a
		/// filter data index.
		/// </summary>
		public virtual void InitializeRow(int row, int data)
		{
			Rows[row].InitializeData(data);
		}

		/// <summary>
		/// Handles user scrollbar moves. InitializeData runs first, so a pending reset is rebound
		/// before the rows are placed.
		/// </summary>
		private void DataScroll_Scroll(object sender, ScrollEventArgs e)
		{
			InitializeData();
			if (!SetupRowsPosition())
			{
				// A failed row load ends the parent task.
				if (parentTask != null)
				{
					parentTask.Terminate();
				}
			}
		}

		/// <summary>
		/// Selects the record shown in visible slot row. For example, slot 2 with window top 5
		/// gives Value 7, but only if 7 is below IndexSize and differs from the current Value.
		/// </summary>
		public virtual void TaskRecordInitialize(int row)
		{
			if ((row + dataScrollPosition) < dataFilter.IndexSize() && (row + dataScrollPosition) != DataScroll.Value)
			{
				DataScroll.Value = row + dataScrollPosition;

				if (!SetupRowsPosition())
				{
					if (parentTask != null)
					{
						parentTask.Terminate();
					}
				}
			}
		}

		/// <summary>
		/// Syncs the visible window, the selection and the row controls with DataScroll.Value, and
		/// returns the result of the parent's RowLoadData, or true when nothing was loaded.
		/// </summary>
		private bool SetupRowsPosition()
		{
			// Before InitializeData has built a filter there is nothing to place.
			if (dataFilter == null)
			{
				return true;
			}

			bool res = true;
			// Kept to decide later whether the window moved and all rows need refilling.
			int prevDataScrollPosition = dataScrollPosition;

			// Top of the scroll window
			if (DataScroll.Value < dataScrollPosition)
			{
				// Scrolling above the window makes the selected record the new top row. For
				// example, Value 3 with top 5 gives a top of 3.
				dataScrollPosition = DataScroll.Value;
			}

			// Bottom of the scroll window
			if (DataScroll.Value >= (dataScrollPosition + Rows.Length))
			{
				// Scrolling below the window makes the selected record the bottom row. For
				// example, Value 14 with top 0 gives 14 − 14 + 1 = 1, so Rows[13] shows position
				// 14.
				dataScrollPosition = DataScroll.Value - Rows.Length;
				dataScrollPosition++;
			}

			// Select the row that is marked by the scrollbar
			for (int rowNum = 0; rowNum < Rows.Length; rowNum++)
			{
				// Exactly one slot matches Value and is selected; every other slot is cleared.
				if ((rowNum + dataScrollPosition) == DataScroll.Value)
				{
					Rows[rowNum].SelectRow(true);
					SelectedRow = Rows[rowNum];
				}
				else
				{
					Rows[rowNum].SelectRow(false);
				}
			}

			// Run the RowLoadData Code to read row data if necessary
			if (parentTask != null)
			{
				// The record is reloaded only while execution is active and something is selected
				// (Value ≥ 0).
				if (parentTask.executionControl.IsActive && DataScroll.Value >= 0)
				{
					// Reloading is skipped when the parent already holds this data row, so
					// repeated calls do not load the same record again.
					if (parentTask.executionControl.CurrentDataRow != dataFilter.Index(DataScroll.Value))
					{
						if (tableHandler != null)
						{
							// Any row search still pending in the handler is cancelled before a
							// different record is loaded.
							tableHandler.CancelRowFind();
						}
						res = parentTask.RowLoadData(dataFilter.Index(DataScroll.Value));
					}
				}
			}
			// Assign data to the rows
			if (prevDataScrollPosition == dataScrollPosition)
			{
				// The window did not move, so only the selected slot is refreshed. Value − top is
				// its slot index, between 0 and 13.
				Rows[(DataScroll.Value - dataScrollPosition)].InitializeData(dataFilter.Index(DataScroll.Value));

				// Make sure the last rows are the empty ones if there not data there
				for (int i = 0; i < Rows.Length; i++)
				{
					// A filter index of −1 marks a position with no data. Those slots are cleared
					// so that no data is left in them from earlier contents.
					if (dataFilter.Index(i + dataScrollPosition) == -1)
					{
						Rows[i].InitializeData(-1);
					}
				}
			}
			else
			{
				// The window moved, so every slot is refilled from its new position.
				for (int i = 0; i < Rows.Length; i++)
				{
					Rows[i].InitializeData(dataFilter.Index(i + dataScrollPosition));
				}
			}
			return res;
		}

		/// <summary>
		/// Moves the selection by delta records. Common.TableRowChange works out the target from
		/// Value, delta and Maximum. If that target equals the current Value, nothing runs and
		/// SetupRowsPosition is not called.
		/// </summary>
		private void ChangeRow(int delta)
		{
			if (Common.TableRowChange(DataScroll.Value, delta, DataScroll.Maximum) != DataScroll.Value)
			{
				DataScroll.Value = Common.TableRowChange(DataScroll.Value, delta, DataScroll.Maximum);
				// A failed load after the move ends the parent task.
				if (!SetupRowsPosition())
				{
					if (parentTask != null)
					{
						parentTask.Terminate();
					}
				}
			}
		}

		// Methods to allow external navigation though the scroll panel

		public virtual void NextRow()
		{
			// Moves one record down.
			ChangeRow(1);
		}

		public virtual void PreviousRow()
		{
			// Moves one record up.
			ChangeRow(-1);
		}

		public virtual void NextScreen()
		{
			// Moves one page down, that is, 14 records.
			ChangeRow(Rows.Length);
		}

		public virtual void PreviousScreen()
		{
			// Moves one page up, that is, 14 records.
			ChangeRow(-1 * Rows.Length);
		}

		public virtual void LastRow()
		{
			// The delta is the distance to Maximum. For example, Value 3 with Maximum 10 gives a
			// delta of 7.
			ChangeRow(DataScroll.Maximum - DataScroll.Value);
		}

		public virtual void FirstRow()
		{
			// A delta of −Value aims at position 0. For example, Value 3 gives a delta of −3.
			ChangeRow(-DataScroll.Value);
		}

		// Methods to allow external invocation of events on this object

		public virtual void LoadData()
		{
		}

		/// <summary>
		/// Runs the LoadData hook, then drops the filter and sets dbInit, so the next
		/// InitializeData rebuilds the record, the binding and the filter.
		/// </summary>
		public virtual void ResetData()
		{
			LoadData();
			dataFilter = null;
			dbInit = true;
		}

		/// <summary>
		/// Rebuilds the whole view from the current data source and returns whether any rows
		/// remain.
		/// </summary>
		public virtual bool ViewRefresh()
		{
			ResetData();
			InitializeTable(false);
			// Setting CurrentDataRow to −1 makes the comparison in SetupRowsPosition differ, so
			// the selected record is loaded again while execution is active.
			parentTask.executionControl.CurrentDataRow = -1;
			SetupRowsPosition();
			return dataFilter.IndexSize() > 0;
		}

		/// <summary>
		/// Replaces the parent's list of searchable values with one getter per column. Text columns
		/// are returned as they are; flags are returned through Tak_Nie_P_String.
		/// </summary>
		private void RegisterSearchableControls()
		{
			if (parentTask == null)
			{
				return;
			}
			// The list is cleared first, so repeated InitializeTable calls do not pile up
			// duplicate entries.
			parentTask.executionControl.ClearSearchableValues();
			// Each delegate reads the tableOpcje_raportow field when it is called, so it still
			// sees the new record after InitializeData replaces it.
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(delegate() {return tableOpcje_raportow.Operator.Operator;}));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(delegate() {return tableOpcje_raportow.NaOpcji;}));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(delegate() {return tableOpcje_raportow.Domyslna.Tak_Nie_P_String;}));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(delegate() {return tableOpcje_raportow.LiczUmAmUA.Tak_Nie_P_String;}));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(delegate() {return tableOpcje_raportow.LiczUmAmU.Tak_Nie_P_String;}));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(delegate() {return tableOpcje_raportow.LiczUmAmNN.Tak_Nie_P_String;}));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(delegate() {return tableOpcje_raportow.MetodaBilL.Tak_Nie_P_String;}));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(delegate() {return tableOpcje_raportow.MetodaBilD.Tak_Nie_P_String;}));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(delegate() {return tableOpcje_raportow.MetodaBilLD.Tak_Nie_P_String;}));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(delegate() {return tableOpcje_raportow.MetodaBilS.Tak_Nie_P_String;}));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(delegate() {return tableOpcje_raportow.MetodaBilP.Tak_Nie_P_String;}));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(delegate() {return tableOpcje_raportow.MetodaPodL.Tak_Nie_P_String;}));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(delegate() {return tableOpcje_raportow.MetodaPodD.Tak_Nie_P_String;}));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(delegate() {return tableOpcje_raportow.MetodaPodLD.Tak_Nie_P_String;}));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(delegate() {return tableOpcje_raportow.MetodaPodS.Tak_Nie_P_String;}));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(delegate() {return tableOpcje_raportow.MetodaPodP.Tak_Nie_P_String;}));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(delegate() {return tableOpcje_raportow.MetBilPodTak.Tak_Nie_P_String;}));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(delegate() {return tableOpcje_raportow.MetBilPodNie.Tak_Nie_P_String;}));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(delegate() {return tableOpcje_raportow.RachBilPodB.Tak_Nie_P_String;}));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(delegate() {return tableOpcje_raportow.RachBilPodP.Tak_Nie_P_String;}));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(delegate() {return tableOpcje_raportow.RachBilPodO.Tak_Nie_P_String;}));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(delegate() {return tableOpcje_raportow.StopaUstBilTak.Tak_Nie_P_String;}));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(delegate() {return tableOpcje_raportow.StopaUstBilNie.Tak_Nie_P_String;}));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(delegate() {return tableOpcje_raportow.StopaUstPodTak.Tak_Nie_P_String;}));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(delegate() {return tableOpcje_raportow.StopaUstPodNie.Tak_Nie_P_String;}));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(delegate() {return tableOpcje_raportow.StopaUstBilPodTak.Tak_Nie_P_String;}));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(delegate() {return tableOpcje_raportow.StopaUstBilPodNie.Tak_Nie_P_String;}));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(delegate() {return tableOpcje_raportow.StopaProcBilPodTak.Tak_Nie_P_String;}));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(delegate() {return tableOpcje_raportow.StopaProcBilPodNie.Tak_Nie_P_String;}));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(delegate() {return tableOpcje_raportow.BlokadaBilTak.Tak_Nie_P_String;}));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(delegate() {return tableOpcje_raportow.BlokadaBilNie.Tak_Nie_P_String;}));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(delegate() {return tableOpcje_raportow.BlokadaPodTak.Tak_Nie_P_String;}));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(delegate() {return tableOpcje_raportow.BlokadaPodNie.Tak_Nie_P_String;}));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(delegate() {return tableOpcje_raportow.BlokadaBilPodTak.Tak_Nie_P_String;}));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(delegate() {return tableOpcje_raportow.BlokadaBilPodNie.Tak_Nie_P_String;}));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(delegate() {return tableOpcje_raportow.WspPodwBil1Tak.Tak_Nie_P_String;}));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(delegate() {return tableOpcje_raportow.WspPodwBil1Nie.Tak_Nie_P_String;}));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(delegate() {return tableOpcje_raportow.WspPodwPod1Tak.Tak_Nie_P_String;}));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(delegate() {return tableOpcje_raportow.WspPodwPod1Nie.Tak_Nie_P_String;}));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(delegate() {return tableOpcje_raportow.WspPodwBilPodTak.Tak_Nie_P_String;}));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(delegate() {return tableOpcje_raportow.WspPodwBilPodNie.Tak_Nie_P_String;}));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(delegate() {return tableOpcje_raportow.WspSkupNkup1Tak.Tak_Nie_P_String;}));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(delegate() {return tableOpcje_raportow.WspSkupNkup1Nie.Tak_Nie_P_String;}));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(delegate() {return tableOpcje_raportow.SezonowyTak.Tak_Nie_P_String;}));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(delegate() {return tableOpcje_raportow.SezonowyNie.Tak_Nie_P_String;}));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(delegate() {return tableOpcje_raportow.CalkUmorzTak.Tak_Nie_P_String;}));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(delegate() {return tableOpcje_raportow.CalkUmorzNie.Tak_Nie_P_String;}));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(delegate() {return tableOpcje_raportow.NKUP0Tak.Tak_Nie_P_String;}));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(delegate() {return tableOpcje_raportow.NKUP0Nie.Tak_Nie_P_String;}));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(delegate() {return tableOpcje_raportow.RozchRRTak.Tak_Nie_P_String;}));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(delegate() {return tableOpcje_raportow.RozchRRNie.Tak_Nie_P_String;}));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(delegate() {return tableOpcje_raportow.RozchMMTak.Tak_Nie_P_String;}));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(delegate() {return tableOpcje_raportow.RozchMMNie.Tak_Nie_P_String;}));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(delegate() {return tableOpcje_raportow.DotacjaTak.Tak_Nie_P_String;}));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(delegate() {return tableOpcje_raportow.DotacjaNie.Tak_Nie_P_String;}));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(delegate() {return tableOpcje_raportow.UlgaTak.Tak_Nie_P_String;}));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(delegate() {return tableOpcje_raportow.UlgaNie.Tak_Nie_P_String;}));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(delegate() {return tableOpcje_raportow.UmAmTak.Tak_Nie_P_String;}));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(delegate() {return tableOpcje_raportow.UmAmNie.Tak_Nie_P_String;}));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(delegate() {return tableOpcje_raportow.CzSklTak.Tak_Nie_P_String;}));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(delegate() {return tableOpcje_raportow.CzSklNie.Tak_Nie_P_String;}));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(delegate() {return tableOpcje_raportow.WieleMPKTak.Tak_Nie_P_String;}));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(delegate() {return tableOpcje_raportow.WieleMPKNie.Tak_Nie_P_String;}));
		}

		// Designer tool code
		// --------------------------------------------------------------

		private void InitializeComponent() {
			this.LabelWieleMPK_Nie = new KMPRuntime.UI.WideLabel();
			this.LabelWieleMPK_Tak = new KMPRuntime.UI.WideLabel();
			this.LabelCzSkl_Nie = new KMPRuntime.UI.WideLabel();
			this.LabelCzSkl_Tak = new KMPRuntime.UI.WideLabel();
			this.LabelUmAm = new KMPRuntime.UI.WideLabel();
			this.LabelUm_Am = new KMPRuntime.UI.WideLabel();
			this.LabelUlga_Nie = new KMPRuntime.UI.WideLabel();
			this.LabelUlga_Tak = new KMPRuntime.UI.WideLabel();
			this.LabelDotacja_Nie = new KMPRuntime.UI.WideLabel();
			this.LabelDotacja_Tak = new KMPRuntime.UI.WideLabel();
			this.LabelRozch_MM_Nie = new KMPRuntime.UI.WideLabel();
			this.LabelRozch_MM_Tak = new KMPRuntime.UI.WideLabel();
			this.LabelRozch_RR_Nie = new KMPRuntime.UI.WideLabel();
			this.LabelRozch_RR_Tak = new KMPRuntime.UI.WideLabel();
			this.LabelNKUP0_1 = new KMPRuntime.UI.WideLabel();
			this.LabelNKUP0 = new KMPRuntime.UI.WideLabel();
			this.LabelCalkUmorz_Nie = new KMPRuntime.UI.WideLabel();
			this.LabelCalkUmorz_Tak = new KMPRuntime.UI.WideLabel();
			this.LabelSezonowy_Nie = new KMPRuntime.UI.WideLabel();
			this.LabelSezonowy_Tak = new KMPRuntime.UI.WideLabel();
			this.LabelWspSkupNkup1 = new KMPRuntime.UI.WideLabel();
			this.LabelWspSkupNkup_1 = new KMPRuntime.UI.WideLabel();
			this.LabelWspPodwBilPod_1 = new KMPRuntime.UI.WideLabel();
			this.LabelWspPodwBilPod = new KMPRuntime.UI.WideLabel();
			this.LabelWspPodwPod1 = new KMPRuntime.UI.WideLabel();
			this.LabelWspPodwPod_1 = new KMPRuntime.UI.WideLabel();
			this.LabelWspPodwBil1 = new KMPRuntime.UI.WideLabel();
			this.LabelWspPodwBil_1 = new KMPRuntime.UI.WideLabel();
			this.LabelBlokadaBilPod_1 = new KMPRuntime.UI.WideLabel();
			this.LabelBlokadaBilPod = new KMPRuntime.UI.WideLabel();
			this.LabelBlokadaPod_Nie = new KMPRuntime.UI.WideLabel();
			this.LabelBlokadaPod_Tak = new KMPRuntime.UI.WideLabel();
			this.LabelBlokadaBil_Nie = new KMPRuntime.UI.WideLabel();
			this.LabelBlokadaBil_Tak = new KMPRuntime.UI.WideLabel();
			this.LabelStopaProcBilPod_1 = new KMPRuntime.UI.WideLabel();
			this.LabelStopaProcBilPod = new KMPRuntime.UI.WideLabel();
			this.LabelStopaUstBilPod_1 = new KMPRuntime.UI.WideLabel();
			this.LabelStopaUstBilPod = new KMPRuntime.UI.WideLabel();
			this.LabelStopaUstPod_Nie = new KMPRuntime.UI.WideLabel();
			this.LabelStopaUstPod_Tak = new KMPRuntime.UI.WideLabel();
			this.LabelStopaUstBil_Nie = new KMPRuntime.UI.WideLabel();
			this.LabelStopaUstBil_Tak = new KMPRuntime.UI.WideLabel();
			this.LabelRachBilPod_O = new KMPRuntime.UI.WideLabel();
			this.LabelRachBilPod_P = new KMPRuntime.UI.WideLabel();
			this.LabelRachBilPod_B = new KMPRuntime.UI.WideLabel();
			this.LabelMetBilPod_1 = new KMPRuntime.UI.WideLabel();
			this.LabelMetBilPod = new KMPRuntime.UI.WideLabel();
			this.LabelMetodaPod_P = new KMPRuntime.UI.WideLabel();
			this.LabelMetodaPod_S = new KMPRuntime.UI.WideLabel();
			this.LabelMetodaPod_LD = new KMPRuntime.UI.WideLabel();
			this.LabelMetodaPod_D = new KMPRuntime.UI.WideLabel();
			this.LabelMetodaPod_L = new KMPRuntime.UI.WideLabel();
			this.LabelMetodaBil_P = new KMPRuntime.UI.WideLabel();
			this.LabelMetodaBil_S = new KMPRuntime.UI.WideLabel();
			this.LabelMetodaBil_LD = new KMPRuntime.UI.WideLabel();
			this.LabelMetodaBil_D = new KMPRuntime.UI.WideLabel();
			this.LabelMetodaBil_L = new KMPRuntime.UI.WideLabel();
			this.LabelLiczUmAm_NN = new KMPRuntime.UI.WideLabel();
			this.LabelLiczUmAm_U = new KMPRuntime.UI.WideLabel();
			this.LabelLiczUmAm_UA = new KMPRuntime.UI.WideLabel();
			this.LabelDomyslna = new KMPRuntime.UI.WideLabel();
			this.LabelNaOpcji = new KMPRuntime.UI.WideLabel();
			this.LabelOperator = new KMPRuntime.UI.WideLabel();
			this.DataPanel = new System.Windows.Forms.Panel();
			this.DataScroll = new System.Windows.Forms.VScrollBar();
			this.SuspendLayout();
			this.borderLabel127 = new System.Windows.Forms.Label();
			this.borderLabel127.Name = "borderLabel127";
			this.borderLabel127.AutoSize = false;
			this.borderLabel127.Text = "";
			this.borderLabel127.Location = new System.Drawing.Point(0, 0);
			this.borderLabel127.Size = new System.Drawing.Size(2, 18);
			this.borderLabel127.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel127);
			this.borderLabel128 = new System.Windows.Forms.Label();
			this.borderLabel128.Name = "borderLabel128";
			this.borderLabel128.AutoSize = false;
			this.borderLabel128.Text = "";
			this.borderLabel128.Location = new System.Drawing.Point(95, 0);
			this.borderLabel128.Size = new System.Drawing.Size(2, 18);
			this.borderLabel128.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel128);
			this.borderLabel129 = new System.Windows.Forms.Label();
			this.borderLabel129.Name = "borderLabel129";
			this.borderLabel129.AutoSize = false;
			this.borderLabel129.Text = "";
			this.borderLabel129.Location = new System.Drawing.Point(250, 0);
			this.borderLabel129.Size = new System.Drawing.Size(2, 18);
			this.borderLabel129.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel129);
			this.borderLabel130 = new System.Windows.Forms.Label();
			this.borderLabel130.Name = "borderLabel130";
			this.borderLabel130.AutoSize = false;
			this.borderLabel130.Text = "";
			this.borderLabel130.Location = new System.Drawing.Point(311, 0);
			this.borderLabel130.Size = new System.Drawing.Size(2, 18);
			this.borderLabel130.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel130);
			this.borderLabel131 = new System.Windows.Forms.Label();
			this.borderLabel131.Name = "borderLabel131";
			this.borderLabel131.AutoSize = false;
			this.borderLabel131.Text = "";
			this.borderLabel131.Location = new System.Drawing.Point(404, 0);
			this.borderLabel131.Size = new System.Drawing.Size(2, 18);
			this.borderLabel131.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel131);
			this.borderLabel132 = new System.Windows.Forms.Label();
			this.borderLabel132.Name = "borderLabel132";
			this.borderLabel132.AutoSize = false;
			this.borderLabel132.Text = "";
			this.borderLabel132.Location = new System.Drawing.Point(489, 0);
			this.borderLabel132.Size = new System.Drawing.Size(2, 18);
			this.borderLabel132.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel132);
			this.borderLabel133 = new System.Windows.Forms.Label();
			this.borderLabel133.Name = "borderLabel133";
			this.borderLabel133.AutoSize = false;
			this.borderLabel133.Text = "";
			this.borderLabel133.Location = new System.Drawing.Point(581, 0);
			this.borderLabel133.Size = new System.Drawing.Size(2, 18);
			this.borderLabel133.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel133);
			this.borderLabel134 = new System.Windows.Forms.Label();
			this.borderLabel134.Name = "borderLabel134";
			this.borderLabel134.AutoSize = false;
			this.borderLabel134.Text = "";
			this.borderLabel134.Location = new System.Drawing.Point(659, 0);
			this.borderLabel134.Size = new System.Drawing.Size(2, 18);
			this.borderLabel134.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel134);
			this.borderLabel135 = new System.Windows.Forms.Label();
			this.borderLabel135.Name = "borderLabel135";
			this.borderLabel135.AutoSize = false;
			this.borderLabel135.Text = "";
			this.borderLabel135.Location = new System.Drawing.Point(738, 0);
			this.borderLabel135.Size = new System.Drawing.Size(2, 18);
			this.borderLabel135.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel135);
			this.borderLabel136 = new System.Windows.Forms.Label();
			this.borderLabel136.Name = "borderLabel136";
			this.borderLabel136.AutoSize = false;
			this.borderLabel136.Text = "";
			this.borderLabel136.Location = new System.Drawing.Point(822, 0);
			this.borderLabel136.Size = new System.Drawing.Size(2, 18);
			this.borderLabel136.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel136);
			this.borderLabel137 = new System.Windows.Forms.Label();
			this.borderLabel137.Name = "borderLabel137";
			this.borderLabel137.AutoSize = false;
			this.borderLabel137.Text = "";
			this.borderLabel137.Location = new System.Drawing.Point(900, 0);
			this.borderLabel137.Size = new System.Drawing.Size(2, 18);
			this.borderLabel137.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel137);
			this.borderLabel138 = new System.Windows.Forms.Label();
			this.borderLabel138.Name = "borderLabel138";
			this.borderLabel138.AutoSize = false;
			this.borderLabel138.Text = "";
			this.borderLabel138.Location = new System.Drawing.Point(978, 0);
			this.borderLabel138.Size = new System.Drawing.Size(2, 18);
			this.borderLabel138.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel138);
			this.borderLabel139 = new System.Windows.Forms.Label();
			this.borderLabel139.Name = "borderLabel139";
			this.borderLabel139.AutoSize = false;
			this.borderLabel139.Text = "";
			this.borderLabel139.Location = new System.Drawing.Point(1062, 0);
			this.borderLabel139.Size = new System.Drawing.Size(2, 18);
			this.borderLabel139.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel139);
			this.borderLabel140 = new System.Windows.Forms.Label();
			this.borderLabel140.Name = "borderLabel140";
			this.borderLabel140.AutoSize = false;
			this.borderLabel140.Text = "";
			this.borderLabel140.Location = new System.Drawing.Point(1150, 0);
			this.borderLabel140.Size = new System.Drawing.Size(2, 18);
			this.borderLabel140.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel140);
			this.borderLabel141 = new System.Windows.Forms.Label();
			this.borderLabel141.Name = "borderLabel141";
			this.borderLabel141.AutoSize = false;
			this.borderLabel141.Text = "";
			this.borderLabel141.Location = new System.Drawing.Point(1242, 0);
			this.borderLabel141.Size = new System.Drawing.Size(2, 18);
			this.borderLabel141.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel141);
			this.borderLabel142 = new System.Windows.Forms.Label();
			this.borderLabel142.Name = "borderLabel142";
			this.borderLabel142.AutoSize = false;
			this.borderLabel142.Text = "";
			this.borderLabel142.Location = new System.Drawing.Point(1329, 0);
			this.borderLabel142.Size = new System.Drawing.Size(2, 18);
			this.borderLabel142.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel142);
			this.borderLabel143 = new System.Windows.Forms.Label();
			this.borderLabel143.Name = "borderLabel143";
			this.borderLabel143.AutoSize = false;
			this.borderLabel143.Text = "";
			this.borderLabel143.Location = new System.Drawing.Point(1415, 0);
			this.borderLabel143.Size = new System.Drawing.Size(2, 18);
			this.borderLabel143.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel143);
			this.borderLabel144 = new System.Windows.Forms.Label();
			this.borderLabel144.Name = "borderLabel144";
			this.borderLabel144.AutoSize = false;
			this.borderLabel144.Text = "";
			this.borderLabel144.Location = new System.Drawing.Point(1490, 0);
			this.borderLabel144.Size = new System.Drawing.Size(2, 18);
			this.borderLabel144.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel144);
			this.borderLabel145 = new System.Windows.Forms.Label();
			this.borderLabel145.Name = "borderLabel145";
			this.borderLabel145.AutoSize = false;
			this.borderLabel145.Text = "";
			this.borderLabel145.Location = new System.Drawing.Point(1559, 0);
			this.borderLabel145.Size = new System.Drawing.Size(2, 18);
			this.borderLabel145.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel145);
			this.borderLabel146 = new System.Windows.Forms.Label();
			this.borderLabel146.Name = "borderLabel146";
			this.borderLabel146.AutoSize = false;
			this.borderLabel146.Text = "";
			this.borderLabel146.Location = new System.Drawing.Point(1640, 0);
			this.borderLabel146.Size = new System.Drawing.Size(2, 18);
			this.borderLabel146.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel146);
			this.borderLabel147 = new System.Windows.Forms.Label();
			this.borderLabel147.Name = "borderLabel147";
			this.borderLabel147.AutoSize = false;
			this.borderLabel147.Text = "";
			this.borderLabel147.Location = new System.Drawing.Point(1721, 0);
			this.borderLabel147.Size = new System.Drawing.Size(2, 18);
			this.borderLabel147.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel147);
			this.borderLabel148 = new System.Windows.Forms.Label();
			this.borderLabel148.Name = "borderLabel148";
			this.borderLabel148.AutoSize = false;
			this.borderLabel148.Text = "";
			this.borderLabel148.Location = new System.Drawing.Point(1804, 0);
			this.borderLabel148.Size = new System.Drawing.Size(2, 18);
			this.borderLabel148.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel148);
			this.borderLabel149 = new System.Windows.Forms.Label();
			this.borderLabel149.Name = "borderLabel149";
			this.borderLabel149.AutoSize = false;
			this.borderLabel149.Text = "";
			this.borderLabel149.Location = new System.Drawing.Point(1896, 0);
			this.borderLabel149.Size = new System.Drawing.Size(2, 18);
			this.borderLabel149.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel149);
			this.borderLabel150 = new System.Windows.Forms.Label();
			this.borderLabel150.Name = "borderLabel150";
			this.borderLabel150.AutoSize = false;
			this.borderLabel150.Text = "";
			this.borderLabel150.Location = new System.Drawing.Point(1985, 0);
			this.borderLabel150.Size = new System.Drawing.Size(2, 18);
			this.borderLabel150.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel150);
			this.borderLabel151 = new System.Windows.Forms.Label();
			this.borderLabel151.Name = "borderLabel151";
			this.borderLabel151.AutoSize = false;
			this.borderLabel151.Text = "";
			this.borderLabel151.Location = new System.Drawing.Point(2085, 0);
			this.borderLabel151.Size = new System.Drawing.Size(2, 18);
			this.borderLabel151.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel151);
			this.borderLabel152 = new System.Windows.Forms.Label();
			this.borderLabel152.Name = "borderLabel152";
			this.borderLabel152.AutoSize = false;
			this.borderLabel152.Text = "";
			this.borderLabel152.Location = new System.Drawing.Point(2182, 0);
			this.borderLabel152.Size = new System.Drawing.Size(2, 18);
			this.borderLabel152.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel152);
			this.borderLabel153 = new System.Windows.Forms.Label();
			this.borderLabel153.Name = "borderLabel153";
			this.borderLabel153.AutoSize = false;
			this.borderLabel153.Text = "";
			this.borderLabel153.Location = new System.Drawing.Point(2284, 0);
			this.borderLabel153.Size = new System.Drawing.Size(2, 18);
			this.borderLabel153.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel153);
			this.borderLabel154 = new System.Windows.Forms.Label();
			this.borderLabel154.Name = "borderLabel154";
			this.borderLabel154.AutoSize = false;
			this.borderLabel154.Text = "";
			this.borderLabel154.Location = new System.Drawing.Point(2379, 0);
			this.borderLabel154.Size = new System.Drawing.Size(2, 18);
			this.borderLabel154.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel154);
			this.borderLabel155 = new System.Windows.Forms.Label();
			this.borderLabel155.Name = "borderLabel155";
			this.borderLabel155.AutoSize = false;
			this.borderLabel155.Text = "";
			this.borderLabel155.Location = new System.Drawing.Point(2486, 0);
			this.borderLabel155.Size = new System.Drawing.Size(2, 18);
			this.borderLabel155.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel155);
			this.borderLabel156 = new System.Windows.Forms.Label();
			this.borderLabel156.Name = "borderLabel156";
			this.borderLabel156.AutoSize = false;
			this.borderLabel156.Text = "";
			this.borderLabel156.Location = new System.Drawing.Point(2588, 0);
			this.borderLabel156.Size = new System.Drawing.Size(2, 18);
			this.borderLabel156.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel156);
			this.borderLabel157 = new System.Windows.Forms.Label();
			this.borderLabel157.Name = "borderLabel157";
			this.borderLabel157.AutoSize = false;
			this.borderLabel157.Text = "";
			this.borderLabel157.Location = new System.Drawing.Point(2675, 0);
			this.borderLabel157.Size = new System.Drawing.Size(2, 18);
			this.borderLabel157.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel157);
			this.borderLabel158 = new System.Windows.Forms.Label();
			this.borderLabel158.Name = "borderLabel158";
			this.borderLabel158.AutoSize = false;
			this.borderLabel158.Text = "";
			this.borderLabel158.Location = new System.Drawing.Point(2759, 0);
			this.borderLabel158.Size = new System.Drawing.Size(2, 18);
			this.borderLabel158.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel158);
			this.borderLabel159 = new System.Windows.Forms.Label();
			this.borderLabel159.Name = "borderLabel159";
			this.borderLabel159.AutoSize = false;
			this.borderLabel159.Text = "";
			this.borderLabel159.Location = new System.Drawing.Point(2854, 0);
			this.borderLabel159.Size = new System.Drawing.Size(2, 18);
			this.borderLabel159.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel159);
			this.borderLabel160 = new System.Windows.Forms.Label();
			this.borderLabel160.Name = "borderLabel160";
			this.borderLabel160.AutoSize = false;
			this.borderLabel160.Text = "";
			this.borderLabel160.Location = new System.Drawing.Point(2946, 0);
			this.borderLabel160.Size = new System.Drawing.Size(2, 18);
			this.borderLabel160.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel160);
			this.borderLabel161 = new System.Windows.Forms.Label();
			this.borderLabel161.Name = "borderLabel161";
			this.borderLabel161.AutoSize = false;
			this.borderLabel161.Text = "";
			this.borderLabel161.Location = new System.Drawing.Point(3042, 0);
			this.borderLabel161.Size = new System.Drawing.Size(2, 18);
			this.borderLabel161.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel161);
			this.borderLabel162 = new System.Windows.Forms.Label();
			this.borderLabel162.Name = "borderLabel162";
			this.borderLabel162.AutoSize = false;
			this.borderLabel162.Text = "";
			this.borderLabel162.Location = new System.Drawing.Point(3132, 0);
			this.borderLabel162.Size = new System.Drawing.Size(2, 18);
			this.borderLabel162.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel162);
			this.borderLabel163 = new System.Windows.Forms.Label();
			this.borderLabel163.Name = "borderLabel163";
			this.borderLabel163.AutoSize = false;
			this.borderLabel163.Text = "";
			this.borderLabel163.Location = new System.Drawing.Point(3222, 0);
			this.borderLabel163.Size = new System.Drawing.Size(2, 18);
			this.borderLabel163.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel163);
			this.borderLabel164 = new System.Windows.Forms.Label();
			this.borderLabel164.Name = "borderLabel164";
			this.borderLabel164.AutoSize = false;
			this.borderLabel164.Text = "";
			this.borderLabel164.Location = new System.Drawing.Point(3315, 0);
			this.borderLabel164.Size = new System.Drawing.Size(2, 18);
			this.borderLabel164.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel164);
			this.borderLabel165 = new System.Windows.Forms.Label();
			this.borderLabel165.Name = "borderLabel165";
			this.borderLabel165.AutoSize = false;
			this.borderLabel165.Text = "";
			this.borderLabel165.Location = new System.Drawing.Point(3412, 0);
			this.borderLabel165.Size = new System.Drawing.Size(2, 18);
			this.borderLabel165.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel165);
			this.borderLabel166 = new System.Windows.Forms.Label();
			this.borderLabel166.Name = "borderLabel166";
			this.borderLabel166.AutoSize = false;
			this.borderLabel166.Text = "";
			this.borderLabel166.Location = new System.Drawing.Point(3514, 0);
			this.borderLabel166.Size = new System.Drawing.Size(2, 18);
			this.borderLabel166.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel166);
			this.borderLabel167 = new System.Windows.Forms.Label();
			this.borderLabel167.Name = "borderLabel167";
			this.borderLabel167.AutoSize = false;
			this.borderLabel167.Text = "";
			this.borderLabel167.Location = new System.Drawing.Point(3620, 0);
			this.borderLabel167.Size = new System.Drawing.Size(2, 18);
			this.borderLabel167.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel167);
			this.borderLabel168 = new System.Windows.Forms.Label();
			this.borderLabel168.Name = "borderLabel168";
			this.borderLabel168.AutoSize = false;
			this.borderLabel168.Text = "";
			this.borderLabel168.Location = new System.Drawing.Point(3720, 0);
			this.borderLabel168.Size = new System.Drawing.Size(2, 18);
			this.borderLabel168.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel168);
			this.borderLabel169 = new System.Windows.Forms.Label();
			this.borderLabel169.Name = "borderLabel169";
			this.borderLabel169.AutoSize = false;
			this.borderLabel169.Text = "";
			this.borderLabel169.Location = new System.Drawing.Point(3822, 0);
			this.borderLabel169.Size = new System.Drawing.Size(2, 18);
			this.borderLabel169.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel169);
			this.borderLabel170 = new System.Windows.Forms.Label();
			this.borderLabel170.Name = "borderLabel170";
			this.borderLabel170.AutoSize = false;
			this.borderLabel170.Text = "";
			this.borderLabel170.Location = new System.Drawing.Point(3929, 0);
			this.borderLabel170.Size = new System.Drawing.Size(2, 18);
			this.borderLabel170.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel170);
			this.borderLabel171 = new System.Windows.Forms.Label();
			this.borderLabel171.Name = "borderLabel171";
			this.borderLabel171.AutoSize = false;
			this.borderLabel171.Text = "";
			this.borderLabel171.Location = new System.Drawing.Point(4015, 0);
			this.borderLabel171.Size = new System.Drawing.Size(2, 18);
			this.borderLabel171.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel171);
			this.borderLabel172 = new System.Windows.Forms.Label();
			this.borderLabel172.Name = "borderLabel172";
			this.borderLabel172.AutoSize = false;
			this.borderLabel172.Text = "";
			this.borderLabel172.Location = new System.Drawing.Point(4098, 0);
			this.borderLabel172.Size = new System.Drawing.Size(2, 18);
			this.borderLabel172.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel172);
			this.borderLabel173 = new System.Windows.Forms.Label();
			this.borderLabel173.Name = "borderLabel173";
			this.borderLabel173.AutoSize = false;
			this.borderLabel173.Text = "";
			this.borderLabel173.Location = new System.Drawing.Point(4185, 0);
			this.borderLabel173.Size = new System.Drawing.Size(2, 18);
			this.borderLabel173.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel173);
			this.borderLabel174 = new System.Windows.Forms.Label();
			this.borderLabel174.Name = "borderLabel174";
			this.borderLabel174.AutoSize = false;
			this.borderLabel174.Text = "";
			this.borderLabel174.Location = new System.Drawing.Point(4270, 0);
			this.borderLabel174.Size = new System.Drawing.Size(2, 18);
			this.borderLabel174.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel174);
			this.borderLabel175 = new System.Windows.Forms.Label();
			this.borderLabel175.Name = "borderLabel175";
			this.borderLabel175.AutoSize = false;
			this.borderLabel175.Text = "";
			this.borderLabel175.Location = new System.Drawing.Point(4328, 0);
			this.borderLabel175.Size = new System.Drawing.Size(2, 18);
			this.borderLabel175.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel175);
			this.borderLabel176 = new System.Windows.Forms.Label();
			this.borderLabel176.Name = "borderLabel176";
			this.borderLabel176.AutoSize = false;
			this.borderLabel176.Text = "";
			this.borderLabel176.Location = new System.Drawing.Point(4385, 0);
			this.borderLabel176.Size = new System.Drawing.Size(2, 18);
			this.borderLabel176.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel176);
			this.borderLabel177 = new System.Windows.Forms.Label();
			this.borderLabel177.Name = "borderLabel177";
			this.borderLabel177.AutoSize = false;
			this.borderLabel177.Text = "";
			this.borderLabel177.Location = new System.Drawing.Point(4475, 0);
			this.borderLabel177.Size = new System.Drawing.Size(2, 18);
			this.borderLabel177.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel177);
			this.borderLabel178 = new System.Windows.Forms.Label();
			this.borderLabel178.Name = "borderLabel178";
			this.borderLabel178.AutoSize = false;
			this.borderLabel178.Text = "";
			this.borderLabel178.Location = new System.Drawing.Point(4562, 0);
			this.borderLabel178.Size = new System.Drawing.Size(2, 18);
			this.borderLabel178.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel178);
			this.borderLabel179 = new System.Windows.Forms.Label();
			this.borderLabel179.Name = "borderLabel179";
			this.borderLabel179.AutoSize = false;
			this.borderLabel179.Text = "";
			this.borderLabel179.Location = new System.Drawing.Point(4655, 0);
			this.borderLabel179.Size = new System.Drawing.Size(2, 18);
			this.borderLabel179.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel179);
			this.borderLabel180 = new System.Windows.Forms.Label();
			this.borderLabel180.Name = "borderLabel180";
			this.borderLabel180.AutoSize = false;
			this.borderLabel180.Text = "";
			this.borderLabel180.Location = new System.Drawing.Point(4744, 0);
			this.borderLabel180.Size = new System.Drawing.Size(2, 18);
			this.borderLabel180.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel180);
			this.borderLabel181 = new System.Windows.Forms.Label();
			this.borderLabel181.Name = "borderLabel181";
			this.borderLabel181.AutoSize = false;
			this.borderLabel181.Text = "";
			this.borderLabel181.Location = new System.Drawing.Point(4824, 0);
			this.borderLabel181.Size = new System.Drawing.Size(2, 18);
			this.borderLabel181.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel181);
			this.borderLabel182 = new System.Windows.Forms.Label();
			this.borderLabel182.Name = "borderLabel182";
			this.borderLabel182.AutoSize = false;
			this.borderLabel182.Text = "";
			this.borderLabel182.Location = new System.Drawing.Point(4901, 0);
			this.borderLabel182.Size = new System.Drawing.Size(2, 18);
			this.borderLabel182.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel182);
			this.borderLabel183 = new System.Windows.Forms.Label();
			this.borderLabel183.Name = "borderLabel183";
			this.borderLabel183.AutoSize = false;
			this.borderLabel183.Text = "";
			this.borderLabel183.Location = new System.Drawing.Point(4975, 0);
			this.borderLabel183.Size = new System.Drawing.Size(2, 18);
			this.borderLabel183.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel183);
			this.borderLabel184 = new System.Windows.Forms.Label();
			this.borderLabel184.Name = "borderLabel184";
			this.borderLabel184.AutoSize = false;
			this.borderLabel184.Text = "";
			this.borderLabel184.Location = new System.Drawing.Point(5046, 0);
			this.borderLabel184.Size = new System.Drawing.Size(2, 18);
			this.borderLabel184.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel184);
			this.borderLabel185 = new System.Windows.Forms.Label();
			this.borderLabel185.Name = "borderLabel185";
			this.borderLabel185.AutoSize = false;
			this.borderLabel185.Text = "";
			this.borderLabel185.Location = new System.Drawing.Point(5101, 0);
			this.borderLabel185.Size = new System.Drawing.Size(2, 18);
			this.borderLabel185.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel185);
			this.borderLabel186 = new System.Windows.Forms.Label();
			this.borderLabel186.Name = "borderLabel186";
			this.borderLabel186.AutoSize = false;
			this.borderLabel186.Text = "";
			this.borderLabel186.Location = new System.Drawing.Point(5159, 0);
			this.borderLabel186.Size = new System.Drawing.Size(2, 18);
			this.borderLabel186.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel186);
			this.borderLabel187 = new System.Windows.Forms.Label();
			this.borderLabel187.Name = "borderLabel187";
			this.borderLabel187.AutoSize = false;
			this.borderLabel187.Text = "";
			this.borderLabel187.Location = new System.Drawing.Point(5235, 0);
			this.borderLabel187.Size = new System.Drawing.Size(2, 18);
			this.borderLabel187.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel187);
			this.borderLabel188 = new System.Windows.Forms.Label();
			this.borderLabel188.Name = "borderLabel188";
			this.borderLabel188.AutoSize = false;
			this.borderLabel188.Text = "";
			this.borderLabel188.Location = new System.Drawing.Point(5308, 0);
			this.borderLabel188.Size = new System.Drawing.Size(2, 18);
			this.borderLabel188.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel188);
			this.borderLabel189 = new System.Windows.Forms.Label();
			this.borderLabel189.Name = "borderLabel189";
			this.borderLabel189.AutoSize = false;
			this.borderLabel189.Text = "";
			this.borderLabel189.Location = new System.Drawing.Point(5398, 0);
			this.borderLabel189.Size = new System.Drawing.Size(2, 18);
			this.borderLabel189.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel189);
			//
			// LabelWieleMPK_Nie
			//
			this.LabelWieleMPK_Nie.AllowBreak = true;
			this.LabelWieleMPK_Nie.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelWieleMPK_Nie.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelWieleMPK_Nie.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelWieleMPK_Nie.Location = new System.Drawing.Point(5402, 3);
			this.LabelWieleMPK_Nie.Name = "LabelWieleMPK_Nie";
			this.LabelWieleMPK_Nie.Size = new System.Drawing.Size(78, 13);
			this.LabelWieleMPK_Nie.TabIndex = 0;
			this.LabelWieleMPK_Nie.TabStop = false;
			this.LabelWieleMPK_Nie.Text = "WieleMPK  Nie";
			//
			// LabelWieleMPK_Tak
			//
			this.LabelWieleMPK_Tak.AllowBreak = true;
			this.LabelWieleMPK_Tak.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelWieleMPK_Tak.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelWieleMPK_Tak.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelWieleMPK_Tak.Location = new System.Drawing.Point(5312, 3);
			this.LabelWieleMPK_Tak.Name = "LabelWieleMPK_Tak";
			this.LabelWieleMPK_Tak.Size = new System.Drawing.Size(80, 13);
			this.LabelWieleMPK_Tak.TabIndex = 0;
			this.LabelWieleMPK_Tak.TabStop = false;
			this.LabelWieleMPK_Tak.Text = "WieleMPK  Tak";
			//
			// LabelCzSkl_Nie
			//
			this.LabelCzSkl_Nie.AllowBreak = true;
			this.LabelCzSkl_Nie.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelCzSkl_Nie.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelCzSkl_Nie.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelCzSkl_Nie.Location = new System.Drawing.Point(5240, 3);
			this.LabelCzSkl_Nie.Name = "LabelCzSkl_Nie";
			this.LabelCzSkl_Nie.Size = new System.Drawing.Size(62, 13);
			this.LabelCzSkl_Nie.TabIndex = 0;
			this.LabelCzSkl_Nie.TabStop = false;
			this.LabelCzSkl_Nie.Text = "CzSkl     Nie";
			//
			// LabelCzSkl_Tak
			//
			this.LabelCzSkl_Tak.AllowBreak = true;
			this.LabelCzSkl_Tak.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelCzSkl_Tak.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelCzSkl_Tak.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelCzSkl_Tak.Location = new System.Drawing.Point(5164, 3);
			this.LabelCzSkl_Tak.Name = "LabelCzSkl_Tak";
			this.LabelCzSkl_Tak.Size = new System.Drawing.Size(66, 13);
			this.LabelCzSkl_Tak.TabIndex = 0;
			this.LabelCzSkl_Tak.TabStop = false;
			this.LabelCzSkl_Tak.Text = "CzSkl     Tak";
			//
			// LabelUmAm
			//
			this.LabelUmAm.AllowBreak = true;
			this.LabelUmAm.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelUmAm.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelUmAm.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelUmAm.Location = new System.Drawing.Point(5106, 3);
			this.LabelUmAm.Name = "LabelUmAm";
			this.LabelUmAm.Size = new System.Drawing.Size(48, 13);
			this.LabelUmAm.TabIndex = 0;
			this.LabelUmAm.TabStop = false;
			this.LabelUmAm.Text = "Um<>Am";
			//
			// LabelUm_Am
			//
			this.LabelUm_Am.AllowBreak = true;
			this.LabelUm_Am.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelUm_Am.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelUm_Am.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelUm_Am.Location = new System.Drawing.Point(5051, 3);
			this.LabelUm_Am.Name = "LabelUm_Am";
			this.LabelUm_Am.Size = new System.Drawing.Size(45, 13);
			this.LabelUm_Am.TabIndex = 0;
			this.LabelUm_Am.TabStop = false;
			this.LabelUm_Am.Text = "Um =Am";
			//
			// LabelUlga_Nie
			//
			this.LabelUlga_Nie.AllowBreak = true;
			this.LabelUlga_Nie.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelUlga_Nie.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelUlga_Nie.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelUlga_Nie.Location = new System.Drawing.Point(4980, 3);
			this.LabelUlga_Nie.Name = "LabelUlga_Nie";
			this.LabelUlga_Nie.Size = new System.Drawing.Size(61, 13);
			this.LabelUlga_Nie.TabIndex = 0;
			this.LabelUlga_Nie.TabStop = false;
			this.LabelUlga_Nie.Text = "Ulga      Nie";
			//
			// LabelUlga_Tak
			//
			this.LabelUlga_Tak.AllowBreak = true;
			this.LabelUlga_Tak.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelUlga_Tak.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelUlga_Tak.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelUlga_Tak.Location = new System.Drawing.Point(4906, 3);
			this.LabelUlga_Tak.Name = "LabelUlga_Tak";
			this.LabelUlga_Tak.Size = new System.Drawing.Size(64, 13);
			this.LabelUlga_Tak.TabIndex = 0;
			this.LabelUlga_Tak.TabStop = false;
			this.LabelUlga_Tak.Text = "Ulga      Tak";
			//
			// LabelDotacja_Nie
			//
			this.LabelDotacja_Nie.AllowBreak = true;
			this.LabelDotacja_Nie.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelDotacja_Nie.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelDotacja_Nie.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelDotacja_Nie.Location = new System.Drawing.Point(4829, 3);
			this.LabelDotacja_Nie.Name = "LabelDotacja_Nie";
			this.LabelDotacja_Nie.Size = new System.Drawing.Size(68, 13);
			this.LabelDotacja_Nie.TabIndex = 0;
			this.LabelDotacja_Nie.TabStop = false;
			this.LabelDotacja_Nie.Text = "Dotacja   Nie";
			//
			// LabelDotacja_Tak
			//
			this.LabelDotacja_Tak.AllowBreak = true;
			this.LabelDotacja_Tak.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelDotacja_Tak.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelDotacja_Tak.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelDotacja_Tak.Location = new System.Drawing.Point(4749, 3);
			this.LabelDotacja_Tak.Name = "LabelDotacja_Tak";
			this.LabelDotacja_Tak.Size = new System.Drawing.Size(70, 13);
			this.LabelDotacja_Tak.TabIndex = 0;
			this.LabelDotacja_Tak.TabStop = false;
			this.LabelDotacja_Tak.Text = "Dotacja   Tak";
			//
			// LabelRozch_MM_Nie
			//
			this.LabelRozch_MM_Nie.AllowBreak = true;
			this.LabelRozch_MM_Nie.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelRozch_MM_Nie.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelRozch_MM_Nie.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelRozch_MM_Nie.Location = new System.Drawing.Point(4660, 3);
			this.LabelRozch_MM_Nie.Name = "LabelRozch_MM_Nie";
			this.LabelRozch_MM_Nie.Size = new System.Drawing.Size(79, 13);
			this.LabelRozch_MM_Nie.TabIndex = 0;
			this.LabelRozch_MM_Nie.TabStop = false;
			this.LabelRozch_MM_Nie.Text = "Rozch MM  Nie";
			//
			// LabelRozch_MM_Tak
			//
			this.LabelRozch_MM_Tak.AllowBreak = true;
			this.LabelRozch_MM_Tak.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelRozch_MM_Tak.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelRozch_MM_Tak.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelRozch_MM_Tak.Location = new System.Drawing.Point(4568, 3);
			this.LabelRozch_MM_Tak.Name = "LabelRozch_MM_Tak";
			this.LabelRozch_MM_Tak.Size = new System.Drawing.Size(82, 13);
			this.LabelRozch_MM_Tak.TabIndex = 0;
			this.LabelRozch_MM_Tak.TabStop = false;
			this.LabelRozch_MM_Tak.Text = "Rozch MM  Tak";
			//
			// LabelRozch_RR_Nie
			//
			this.LabelRozch_RR_Nie.AllowBreak = true;
			this.LabelRozch_RR_Nie.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelRozch_RR_Nie.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelRozch_RR_Nie.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelRozch_RR_Nie.Location = new System.Drawing.Point(4480, 3);
			this.LabelRozch_RR_Nie.Name = "LabelRozch_RR_Nie";
			this.LabelRozch_RR_Nie.Size = new System.Drawing.Size(78, 13);
			this.LabelRozch_RR_Nie.TabIndex = 0;
			this.LabelRozch_RR_Nie.TabStop = false;
			this.LabelRozch_RR_Nie.Text = "Rozch RR  Nie";
			//
			// LabelRozch_RR_Tak
			//
			this.LabelRozch_RR_Tak.AllowBreak = true;
			this.LabelRozch_RR_Tak.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelRozch_RR_Tak.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelRozch_RR_Tak.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelRozch_RR_Tak.Location = new System.Drawing.Point(4390, 3);
			this.LabelRozch_RR_Tak.Name = "LabelRozch_RR_Tak";
			this.LabelRozch_RR_Tak.Size = new System.Drawing.Size(80, 13);
			this.LabelRozch_RR_Tak.TabIndex = 0;
			this.LabelRozch_RR_Tak.TabStop = false;
			this.LabelRozch_RR_Tak.Text = "Rozch RR  Tak";
			//
			// LabelNKUP0_1
			//
			this.LabelNKUP0_1.AllowBreak = true;
			this.LabelNKUP0_1.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelNKUP0_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelNKUP0_1.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelNKUP0_1.Location = new System.Drawing.Point(4332, 3);
			this.LabelNKUP0_1.Name = "LabelNKUP0_1";
			this.LabelNKUP0_1.Size = new System.Drawing.Size(48, 13);
			this.LabelNKUP0_1.TabIndex = 0;
			this.LabelNKUP0_1.TabStop = false;
			this.LabelNKUP0_1.Text = "NKUP>0";
			//
			// LabelNKUP0
			//
			this.LabelNKUP0.AllowBreak = true;
			this.LabelNKUP0.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelNKUP0.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelNKUP0.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelNKUP0.Location = new System.Drawing.Point(4275, 3);
			this.LabelNKUP0.Name = "LabelNKUP0";
			this.LabelNKUP0.Size = new System.Drawing.Size(48, 13);
			this.LabelNKUP0.TabIndex = 0;
			this.LabelNKUP0.TabStop = false;
			this.LabelNKUP0.Text = "NKUP=0";
			//
			// LabelCalkUmorz_Nie
			//
			this.LabelCalkUmorz_Nie.AllowBreak = true;
			this.LabelCalkUmorz_Nie.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelCalkUmorz_Nie.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelCalkUmorz_Nie.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelCalkUmorz_Nie.Location = new System.Drawing.Point(4190, 3);
			this.LabelCalkUmorz_Nie.Name = "LabelCalkUmorz_Nie";
			this.LabelCalkUmorz_Nie.Size = new System.Drawing.Size(75, 13);
			this.LabelCalkUmorz_Nie.TabIndex = 0;
			this.LabelCalkUmorz_Nie.TabStop = false;
			this.LabelCalkUmorz_Nie.Text = "CalkUmorz Nie";
			//
			// LabelCalkUmorz_Tak
			//
			this.LabelCalkUmorz_Tak.AllowBreak = true;
			this.LabelCalkUmorz_Tak.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelCalkUmorz_Tak.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelCalkUmorz_Tak.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelCalkUmorz_Tak.Location = new System.Drawing.Point(4102, 3);
			this.LabelCalkUmorz_Tak.Name = "LabelCalkUmorz_Tak";
			this.LabelCalkUmorz_Tak.Size = new System.Drawing.Size(78, 13);
			this.LabelCalkUmorz_Tak.TabIndex = 0;
			this.LabelCalkUmorz_Tak.TabStop = false;
			this.LabelCalkUmorz_Tak.Text = "CalkUmorz Tak";
			//
			// LabelSezonowy_Nie
			//
			this.LabelSezonowy_Nie.AllowBreak = true;
			this.LabelSezonowy_Nie.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelSezonowy_Nie.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelSezonowy_Nie.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelSezonowy_Nie.Location = new System.Drawing.Point(4020, 3);
			this.LabelSezonowy_Nie.Name = "LabelSezonowy_Nie";
			this.LabelSezonowy_Nie.Size = new System.Drawing.Size(72, 13);
			this.LabelSezonowy_Nie.TabIndex = 0;
			this.LabelSezonowy_Nie.TabStop = false;
			this.LabelSezonowy_Nie.Text = "Sezonowy Nie";
			//
			// LabelSezonowy_Tak
			//
			this.LabelSezonowy_Tak.AllowBreak = true;
			this.LabelSezonowy_Tak.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelSezonowy_Tak.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelSezonowy_Tak.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelSezonowy_Tak.Location = new System.Drawing.Point(3934, 3);
			this.LabelSezonowy_Tak.Name = "LabelSezonowy_Tak";
			this.LabelSezonowy_Tak.Size = new System.Drawing.Size(76, 13);
			this.LabelSezonowy_Tak.TabIndex = 0;
			this.LabelSezonowy_Tak.TabStop = false;
			this.LabelSezonowy_Tak.Text = "Sezonowy Tak";
			//
			// LabelWspSkupNkup1
			//
			this.LabelWspSkupNkup1.AllowBreak = true;
			this.LabelWspSkupNkup1.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelWspSkupNkup1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelWspSkupNkup1.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelWspSkupNkup1.Location = new System.Drawing.Point(3828, 3);
			this.LabelWspSkupNkup1.Name = "LabelWspSkupNkup1";
			this.LabelWspSkupNkup1.Size = new System.Drawing.Size(96, 13);
			this.LabelWspSkupNkup1.TabIndex = 0;
			this.LabelWspSkupNkup1.TabStop = false;
			this.LabelWspSkupNkup1.Text = "WspSkupNkup<>1";
			//
			// LabelWspSkupNkup_1
			//
			this.LabelWspSkupNkup_1.AllowBreak = true;
			this.LabelWspSkupNkup_1.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelWspSkupNkup_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelWspSkupNkup_1.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelWspSkupNkup_1.Location = new System.Drawing.Point(3725, 3);
			this.LabelWspSkupNkup_1.Name = "LabelWspSkupNkup_1";
			this.LabelWspSkupNkup_1.Size = new System.Drawing.Size(92, 13);
			this.LabelWspSkupNkup_1.TabIndex = 0;
			this.LabelWspSkupNkup_1.TabStop = false;
			this.LabelWspSkupNkup_1.Text = "WspSkupNkup =1";
			//
			// LabelWspPodwBilPod_1
			//
			this.LabelWspPodwBilPod_1.AllowBreak = true;
			this.LabelWspPodwBilPod_1.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelWspPodwBilPod_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelWspPodwBilPod_1.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelWspPodwBilPod_1.Location = new System.Drawing.Point(3625, 3);
			this.LabelWspPodwBilPod_1.Name = "LabelWspPodwBilPod_1";
			this.LabelWspPodwBilPod_1.Size = new System.Drawing.Size(90, 13);
			this.LabelWspPodwBilPod_1.TabIndex = 0;
			this.LabelWspPodwBilPod_1.TabStop = false;
			this.LabelWspPodwBilPod_1.Text = "WspPodwBil=Pod";
			//
			// LabelWspPodwBilPod
			//
			this.LabelWspPodwBilPod.AllowBreak = true;
			this.LabelWspPodwBilPod.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelWspPodwBilPod.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelWspPodwBilPod.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelWspPodwBilPod.Location = new System.Drawing.Point(3519, 3);
			this.LabelWspPodwBilPod.Name = "LabelWspPodwBilPod";
			this.LabelWspPodwBilPod.Size = new System.Drawing.Size(96, 13);
			this.LabelWspPodwBilPod.TabIndex = 0;
			this.LabelWspPodwBilPod.TabStop = false;
			this.LabelWspPodwBilPod.Text = "WspPodwBil<>Pod";
			//
			// LabelWspPodwPod1
			//
			this.LabelWspPodwPod1.AllowBreak = true;
			this.LabelWspPodwPod1.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelWspPodwPod1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelWspPodwPod1.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelWspPodwPod1.Location = new System.Drawing.Point(3418, 3);
			this.LabelWspPodwPod1.Name = "LabelWspPodwPod1";
			this.LabelWspPodwPod1.Size = new System.Drawing.Size(91, 13);
			this.LabelWspPodwPod1.TabIndex = 0;
			this.LabelWspPodwPod1.TabStop = false;
			this.LabelWspPodwPod1.Text = "WspPodwPod<>1";
			//
			// LabelWspPodwPod_1
			//
			this.LabelWspPodwPod_1.AllowBreak = true;
			this.LabelWspPodwPod_1.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelWspPodwPod_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelWspPodwPod_1.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelWspPodwPod_1.Location = new System.Drawing.Point(3320, 3);
			this.LabelWspPodwPod_1.Name = "LabelWspPodwPod_1";
			this.LabelWspPodwPod_1.Size = new System.Drawing.Size(88, 13);
			this.LabelWspPodwPod_1.TabIndex = 0;
			this.LabelWspPodwPod_1.TabStop = false;
			this.LabelWspPodwPod_1.Text = "WspPodwPod =1";
			//
			// LabelWspPodwBil1
			//
			this.LabelWspPodwBil1.AllowBreak = true;
			this.LabelWspPodwBil1.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelWspPodwBil1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelWspPodwBil1.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelWspPodwBil1.Location = new System.Drawing.Point(3228, 3);
			this.LabelWspPodwBil1.Name = "LabelWspPodwBil1";
			this.LabelWspPodwBil1.Size = new System.Drawing.Size(82, 13);
			this.LabelWspPodwBil1.TabIndex = 0;
			this.LabelWspPodwBil1.TabStop = false;
			this.LabelWspPodwBil1.Text = "WspPodwBil<>1";
			//
			// LabelWspPodwBil_1
			//
			this.LabelWspPodwBil_1.AllowBreak = true;
			this.LabelWspPodwBil_1.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelWspPodwBil_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelWspPodwBil_1.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelWspPodwBil_1.Location = new System.Drawing.Point(3138, 3);
			this.LabelWspPodwBil_1.Name = "LabelWspPodwBil_1";
			this.LabelWspPodwBil_1.Size = new System.Drawing.Size(80, 13);
			this.LabelWspPodwBil_1.TabIndex = 0;
			this.LabelWspPodwBil_1.TabStop = false;
			this.LabelWspPodwBil_1.Text = "WspPodwBil =1";
			//
			// LabelBlokadaBilPod_1
			//
			this.LabelBlokadaBilPod_1.AllowBreak = true;
			this.LabelBlokadaBilPod_1.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelBlokadaBilPod_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelBlokadaBilPod_1.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelBlokadaBilPod_1.Location = new System.Drawing.Point(3048, 3);
			this.LabelBlokadaBilPod_1.Name = "LabelBlokadaBilPod_1";
			this.LabelBlokadaBilPod_1.Size = new System.Drawing.Size(80, 13);
			this.LabelBlokadaBilPod_1.TabIndex = 0;
			this.LabelBlokadaBilPod_1.TabStop = false;
			this.LabelBlokadaBilPod_1.Text = "BlokadaBil=Pod";
			//
			// LabelBlokadaBilPod
			//
			this.LabelBlokadaBilPod.AllowBreak = true;
			this.LabelBlokadaBilPod.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelBlokadaBilPod.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelBlokadaBilPod.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelBlokadaBilPod.Location = new System.Drawing.Point(2951, 3);
			this.LabelBlokadaBilPod.Name = "LabelBlokadaBilPod";
			this.LabelBlokadaBilPod.Size = new System.Drawing.Size(86, 13);
			this.LabelBlokadaBilPod.TabIndex = 0;
			this.LabelBlokadaBilPod.TabStop = false;
			this.LabelBlokadaBilPod.Text = "BlokadaBil<>Pod";
			//
			// LabelBlokadaPod_Nie
			//
			this.LabelBlokadaPod_Nie.AllowBreak = true;
			this.LabelBlokadaPod_Nie.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelBlokadaPod_Nie.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelBlokadaPod_Nie.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelBlokadaPod_Nie.Location = new System.Drawing.Point(2859, 3);
			this.LabelBlokadaPod_Nie.Name = "LabelBlokadaPod_Nie";
			this.LabelBlokadaPod_Nie.Size = new System.Drawing.Size(82, 13);
			this.LabelBlokadaPod_Nie.TabIndex = 0;
			this.LabelBlokadaPod_Nie.TabStop = false;
			this.LabelBlokadaPod_Nie.Text = "BlokadaPod Nie";
			//
			// LabelBlokadaPod_Tak
			//
			this.LabelBlokadaPod_Tak.AllowBreak = true;
			this.LabelBlokadaPod_Tak.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelBlokadaPod_Tak.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelBlokadaPod_Tak.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelBlokadaPod_Tak.Location = new System.Drawing.Point(2764, 3);
			this.LabelBlokadaPod_Tak.Name = "LabelBlokadaPod_Tak";
			this.LabelBlokadaPod_Tak.Size = new System.Drawing.Size(85, 13);
			this.LabelBlokadaPod_Tak.TabIndex = 0;
			this.LabelBlokadaPod_Tak.TabStop = false;
			this.LabelBlokadaPod_Tak.Text = "BlokadaPod Tak";
			//
			// LabelBlokadaBil_Nie
			//
			this.LabelBlokadaBil_Nie.AllowBreak = true;
			this.LabelBlokadaBil_Nie.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelBlokadaBil_Nie.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelBlokadaBil_Nie.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelBlokadaBil_Nie.Location = new System.Drawing.Point(2680, 3);
			this.LabelBlokadaBil_Nie.Name = "LabelBlokadaBil_Nie";
			this.LabelBlokadaBil_Nie.Size = new System.Drawing.Size(74, 13);
			this.LabelBlokadaBil_Nie.TabIndex = 0;
			this.LabelBlokadaBil_Nie.TabStop = false;
			this.LabelBlokadaBil_Nie.Text = "BlokadaBil Nie";
			//
			// LabelBlokadaBil_Tak
			//
			this.LabelBlokadaBil_Tak.AllowBreak = true;
			this.LabelBlokadaBil_Tak.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelBlokadaBil_Tak.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelBlokadaBil_Tak.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelBlokadaBil_Tak.Location = new System.Drawing.Point(2592, 3);
			this.LabelBlokadaBil_Tak.Name = "LabelBlokadaBil_Tak";
			this.LabelBlokadaBil_Tak.Size = new System.Drawing.Size(78, 13);
			this.LabelBlokadaBil_Tak.TabIndex = 0;
			this.LabelBlokadaBil_Tak.TabStop = false;
			this.LabelBlokadaBil_Tak.Text = "BlokadaBil Tak";
			//
			// LabelStopaProcBilPod_1
			//
			this.LabelStopaProcBilPod_1.AllowBreak = true;
			this.LabelStopaProcBilPod_1.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelStopaProcBilPod_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelStopaProcBilPod_1.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelStopaProcBilPod_1.Location = new System.Drawing.Point(2491, 3);
			this.LabelStopaProcBilPod_1.Name = "LabelStopaProcBilPod_1";
			this.LabelStopaProcBilPod_1.Size = new System.Drawing.Size(91, 13);
			this.LabelStopaProcBilPod_1.TabIndex = 0;
			this.LabelStopaProcBilPod_1.TabStop = false;
			this.LabelStopaProcBilPod_1.Text = "StopaProcBil=Pod";
			//
			// LabelStopaProcBilPod
			//
			this.LabelStopaProcBilPod.AllowBreak = true;
			this.LabelStopaProcBilPod.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelStopaProcBilPod.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelStopaProcBilPod.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelStopaProcBilPod.Location = new System.Drawing.Point(2384, 3);
			this.LabelStopaProcBilPod.Name = "LabelStopaProcBilPod";
			this.LabelStopaProcBilPod.Size = new System.Drawing.Size(98, 13);
			this.LabelStopaProcBilPod.TabIndex = 0;
			this.LabelStopaProcBilPod.TabStop = false;
			this.LabelStopaProcBilPod.Text = "StopaProcBil<>Pod";
			//
			// LabelStopaUstBilPod_1
			//
			this.LabelStopaUstBilPod_1.AllowBreak = true;
			this.LabelStopaUstBilPod_1.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelStopaUstBilPod_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelStopaUstBilPod_1.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelStopaUstBilPod_1.Location = new System.Drawing.Point(2289, 3);
			this.LabelStopaUstBilPod_1.Name = "LabelStopaUstBilPod_1";
			this.LabelStopaUstBilPod_1.Size = new System.Drawing.Size(85, 13);
			this.LabelStopaUstBilPod_1.TabIndex = 0;
			this.LabelStopaUstBilPod_1.TabStop = false;
			this.LabelStopaUstBilPod_1.Text = "StopaUstBil=Pod";
			//
			// LabelStopaUstBilPod
			//
			this.LabelStopaUstBilPod.AllowBreak = true;
			this.LabelStopaUstBilPod.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelStopaUstBilPod.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelStopaUstBilPod.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelStopaUstBilPod.Location = new System.Drawing.Point(2188, 3);
			this.LabelStopaUstBilPod.Name = "LabelStopaUstBilPod";
			this.LabelStopaUstBilPod.Size = new System.Drawing.Size(91, 13);
			this.LabelStopaUstBilPod.TabIndex = 0;
			this.LabelStopaUstBilPod.TabStop = false;
			this.LabelStopaUstBilPod.Text = "StopaUstBil<>Pod";
			//
			// LabelStopaUstPod_Nie
			//
			this.LabelStopaUstPod_Nie.AllowBreak = true;
			this.LabelStopaUstPod_Nie.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelStopaUstPod_Nie.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelStopaUstPod_Nie.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelStopaUstPod_Nie.Location = new System.Drawing.Point(2090, 3);
			this.LabelStopaUstPod_Nie.Name = "LabelStopaUstPod_Nie";
			this.LabelStopaUstPod_Nie.Size = new System.Drawing.Size(88, 13);
			this.LabelStopaUstPod_Nie.TabIndex = 0;
			this.LabelStopaUstPod_Nie.TabStop = false;
			this.LabelStopaUstPod_Nie.Text = "StopaUstPod Nie";
			//
			// LabelStopaUstPod_Tak
			//
			this.LabelStopaUstPod_Tak.AllowBreak = true;
			this.LabelStopaUstPod_Tak.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelStopaUstPod_Tak.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelStopaUstPod_Tak.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelStopaUstPod_Tak.Location = new System.Drawing.Point(1990, 3);
			this.LabelStopaUstPod_Tak.Name = "LabelStopaUstPod_Tak";
			this.LabelStopaUstPod_Tak.Size = new System.Drawing.Size(90, 13);
			this.LabelStopaUstPod_Tak.TabIndex = 0;
			this.LabelStopaUstPod_Tak.TabStop = false;
			this.LabelStopaUstPod_Tak.Text = "StopaUstPod Tak";
			//
			// LabelStopaUstBil_Nie
			//
			this.LabelStopaUstBil_Nie.AllowBreak = true;
			this.LabelStopaUstBil_Nie.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelStopaUstBil_Nie.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelStopaUstBil_Nie.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelStopaUstBil_Nie.Location = new System.Drawing.Point(1901, 3);
			this.LabelStopaUstBil_Nie.Name = "LabelStopaUstBil_Nie";
			this.LabelStopaUstBil_Nie.Size = new System.Drawing.Size(79, 13);
			this.LabelStopaUstBil_Nie.TabIndex = 0;
			this.LabelStopaUstBil_Nie.TabStop = false;
			this.LabelStopaUstBil_Nie.Text = "StopaUstBil Nie";
			//
			// LabelStopaUstBil_Tak
			//
			this.LabelStopaUstBil_Tak.AllowBreak = true;
			this.LabelStopaUstBil_Tak.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelStopaUstBil_Tak.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelStopaUstBil_Tak.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelStopaUstBil_Tak.Location = new System.Drawing.Point(1809, 3);
			this.LabelStopaUstBil_Tak.Name = "LabelStopaUstBil_Tak";
			this.LabelStopaUstBil_Tak.Size = new System.Drawing.Size(82, 13);
			this.LabelStopaUstBil_Tak.TabIndex = 0;
			this.LabelStopaUstBil_Tak.TabStop = false;
			this.LabelStopaUstBil_Tak.Text = "StopaUstBil Tak";
			//
			// LabelRachBilPod_O
			//
			this.LabelRachBilPod_O.AllowBreak = true;
			this.LabelRachBilPod_O.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelRachBilPod_O.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelRachBilPod_O.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelRachBilPod_O.Location = new System.Drawing.Point(1726, 3);
			this.LabelRachBilPod_O.Name = "LabelRachBilPod_O";
			this.LabelRachBilPod_O.Size = new System.Drawing.Size(72, 13);
			this.LabelRachBilPod_O.TabIndex = 0;
			this.LabelRachBilPod_O.TabStop = false;
			this.LabelRachBilPod_O.Text = "RachBilPod O";
			//
			// LabelRachBilPod_P
			//
			this.LabelRachBilPod_P.AllowBreak = true;
			this.LabelRachBilPod_P.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelRachBilPod_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelRachBilPod_P.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelRachBilPod_P.Location = new System.Drawing.Point(1645, 3);
			this.LabelRachBilPod_P.Name = "LabelRachBilPod_P";
			this.LabelRachBilPod_P.Size = new System.Drawing.Size(71, 13);
			this.LabelRachBilPod_P.TabIndex = 0;
			this.LabelRachBilPod_P.TabStop = false;
			this.LabelRachBilPod_P.Text = "RachBilPod P";
			//
			// LabelRachBilPod_B
			//
			this.LabelRachBilPod_B.AllowBreak = true;
			this.LabelRachBilPod_B.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelRachBilPod_B.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelRachBilPod_B.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelRachBilPod_B.Location = new System.Drawing.Point(1564, 3);
			this.LabelRachBilPod_B.Name = "LabelRachBilPod_B";
			this.LabelRachBilPod_B.Size = new System.Drawing.Size(71, 13);
			this.LabelRachBilPod_B.TabIndex = 0;
			this.LabelRachBilPod_B.TabStop = false;
			this.LabelRachBilPod_B.Text = "RachBilPod B";
			//
			// LabelMetBilPod_1
			//
			this.LabelMetBilPod_1.AllowBreak = true;
			this.LabelMetBilPod_1.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelMetBilPod_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelMetBilPod_1.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelMetBilPod_1.Location = new System.Drawing.Point(1495, 3);
			this.LabelMetBilPod_1.Name = "LabelMetBilPod_1";
			this.LabelMetBilPod_1.Size = new System.Drawing.Size(59, 13);
			this.LabelMetBilPod_1.TabIndex = 0;
			this.LabelMetBilPod_1.TabStop = false;
			this.LabelMetBilPod_1.Text = "MetBil=Pod";
			//
			// LabelMetBilPod
			//
			this.LabelMetBilPod.AllowBreak = true;
			this.LabelMetBilPod.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelMetBilPod.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelMetBilPod.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelMetBilPod.Location = new System.Drawing.Point(1420, 3);
			this.LabelMetBilPod.Name = "LabelMetBilPod";
			this.LabelMetBilPod.Size = new System.Drawing.Size(65, 13);
			this.LabelMetBilPod.TabIndex = 0;
			this.LabelMetBilPod.TabStop = false;
			this.LabelMetBilPod.Text = "MetBil<>Pod";
			//
			// LabelMetodaPod_P
			//
			this.LabelMetodaPod_P.AllowBreak = true;
			this.LabelMetodaPod_P.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelMetodaPod_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelMetodaPod_P.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelMetodaPod_P.Location = new System.Drawing.Point(1334, 3);
			this.LabelMetodaPod_P.Name = "LabelMetodaPod_P";
			this.LabelMetodaPod_P.Size = new System.Drawing.Size(76, 13);
			this.LabelMetodaPod_P.TabIndex = 0;
			this.LabelMetodaPod_P.TabStop = false;
			this.LabelMetodaPod_P.Text = "MetodaPod   P";
			//
			// LabelMetodaPod_S
			//
			this.LabelMetodaPod_S.AllowBreak = true;
			this.LabelMetodaPod_S.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelMetodaPod_S.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelMetodaPod_S.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelMetodaPod_S.Location = new System.Drawing.Point(1248, 3);
			this.LabelMetodaPod_S.Name = "LabelMetodaPod_S";
			this.LabelMetodaPod_S.Size = new System.Drawing.Size(76, 13);
			this.LabelMetodaPod_S.TabIndex = 0;
			this.LabelMetodaPod_S.TabStop = false;
			this.LabelMetodaPod_S.Text = "MetodaPod   S";
			//
			// LabelMetodaPod_LD
			//
			this.LabelMetodaPod_LD.AllowBreak = true;
			this.LabelMetodaPod_LD.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelMetodaPod_LD.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelMetodaPod_LD.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelMetodaPod_LD.Location = new System.Drawing.Point(1155, 3);
			this.LabelMetodaPod_LD.Name = "LabelMetodaPod_LD";
			this.LabelMetodaPod_LD.Size = new System.Drawing.Size(82, 13);
			this.LabelMetodaPod_LD.TabIndex = 0;
			this.LabelMetodaPod_LD.TabStop = false;
			this.LabelMetodaPod_LD.Text = "MetodaPod   LD";
			//
			// LabelMetodaPod_D
			//
			this.LabelMetodaPod_D.AllowBreak = true;
			this.LabelMetodaPod_D.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelMetodaPod_D.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelMetodaPod_D.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelMetodaPod_D.Location = new System.Drawing.Point(1068, 3);
			this.LabelMetodaPod_D.Name = "LabelMetodaPod_D";
			this.LabelMetodaPod_D.Size = new System.Drawing.Size(78, 13);
			this.LabelMetodaPod_D.TabIndex = 0;
			this.LabelMetodaPod_D.TabStop = false;
			this.LabelMetodaPod_D.Text = "MetodaPod   D";
			//
			// LabelMetodaPod_L
			//
			this.LabelMetodaPod_L.AllowBreak = true;
			this.LabelMetodaPod_L.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelMetodaPod_L.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelMetodaPod_L.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelMetodaPod_L.Location = new System.Drawing.Point(982, 3);
			this.LabelMetodaPod_L.Name = "LabelMetodaPod_L";
			this.LabelMetodaPod_L.Size = new System.Drawing.Size(75, 13);
			this.LabelMetodaPod_L.TabIndex = 0;
			this.LabelMetodaPod_L.TabStop = false;
			this.LabelMetodaPod_L.Text = "MetodaPod   L";
			//
			// LabelMetodaBil_P
			//
			this.LabelMetodaBil_P.AllowBreak = true;
			this.LabelMetodaBil_P.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelMetodaBil_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelMetodaBil_P.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelMetodaBil_P.Location = new System.Drawing.Point(905, 3);
			this.LabelMetodaBil_P.Name = "LabelMetodaBil_P";
			this.LabelMetodaBil_P.Size = new System.Drawing.Size(68, 13);
			this.LabelMetodaBil_P.TabIndex = 0;
			this.LabelMetodaBil_P.TabStop = false;
			this.LabelMetodaBil_P.Text = "MetodaBil   P";
			//
			// LabelMetodaBil_S
			//
			this.LabelMetodaBil_S.AllowBreak = true;
			this.LabelMetodaBil_S.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelMetodaBil_S.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelMetodaBil_S.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelMetodaBil_S.Location = new System.Drawing.Point(828, 3);
			this.LabelMetodaBil_S.Name = "LabelMetodaBil_S";
			this.LabelMetodaBil_S.Size = new System.Drawing.Size(68, 13);
			this.LabelMetodaBil_S.TabIndex = 0;
			this.LabelMetodaBil_S.TabStop = false;
			this.LabelMetodaBil_S.Text = "MetodaBil   S";
			//
			// LabelMetodaBil_LD
			//
			this.LabelMetodaBil_LD.AllowBreak = true;
			this.LabelMetodaBil_LD.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelMetodaBil_LD.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelMetodaBil_LD.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelMetodaBil_LD.Location = new System.Drawing.Point(742, 3);
			this.LabelMetodaBil_LD.Name = "LabelMetodaBil_LD";
			this.LabelMetodaBil_LD.Size = new System.Drawing.Size(75, 13);
			this.LabelMetodaBil_LD.TabIndex = 0;
			this.LabelMetodaBil_LD.TabStop = false;
			this.LabelMetodaBil_LD.Text = "MetodaBil   LD";
			//
			// LabelMetodaBil_D
			//
			this.LabelMetodaBil_D.AllowBreak = true;
			this.LabelMetodaBil_D.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelMetodaBil_D.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelMetodaBil_D.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelMetodaBil_D.Location = new System.Drawing.Point(664, 3);
			this.LabelMetodaBil_D.Name = "LabelMetodaBil_D";
			this.LabelMetodaBil_D.Size = new System.Drawing.Size(69, 13);
			this.LabelMetodaBil_D.TabIndex = 0;
			this.LabelMetodaBil_D.TabStop = false;
			this.LabelMetodaBil_D.Text = "MetodaBil   D";
			//
			// LabelMetodaBil_L
			//
			this.LabelMetodaBil_L.AllowBreak = true;
			this.LabelMetodaBil_L.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelMetodaBil_L.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelMetodaBil_L.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelMetodaBil_L.Location = new System.Drawing.Point(586, 3);
			this.LabelMetodaBil_L.Name = "LabelMetodaBil_L";
			this.LabelMetodaBil_L.Size = new System.Drawing.Size(68, 13);
			this.LabelMetodaBil_L.TabIndex = 0;
			this.LabelMetodaBil_L.TabStop = false;
			this.LabelMetodaBil_L.Text = "MetodaBil   L";
			//
			// LabelLiczUmAm_NN
			//
			this.LabelLiczUmAm_NN.AllowBreak = true;
			this.LabelLiczUmAm_NN.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelLiczUmAm_NN.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelLiczUmAm_NN.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelLiczUmAm_NN.Location = new System.Drawing.Point(494, 3);
			this.LabelLiczUmAm_NN.Name = "LabelLiczUmAm_NN";
			this.LabelLiczUmAm_NN.Size = new System.Drawing.Size(82, 13);
			this.LabelLiczUmAm_NN.TabIndex = 0;
			this.LabelLiczUmAm_NN.TabStop = false;
			this.LabelLiczUmAm_NN.Text = "LiczUmAm    NN";
			//
			// LabelLiczUmAm_U
			//
			this.LabelLiczUmAm_U.AllowBreak = true;
			this.LabelLiczUmAm_U.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelLiczUmAm_U.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelLiczUmAm_U.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelLiczUmAm_U.Location = new System.Drawing.Point(409, 3);
			this.LabelLiczUmAm_U.Name = "LabelLiczUmAm_U";
			this.LabelLiczUmAm_U.Size = new System.Drawing.Size(75, 13);
			this.LabelLiczUmAm_U.TabIndex = 0;
			this.LabelLiczUmAm_U.TabStop = false;
			this.LabelLiczUmAm_U.Text = "LiczUmAm    U";
			//
			// LabelLiczUmAm_UA
			//
			this.LabelLiczUmAm_UA.AllowBreak = true;
			this.LabelLiczUmAm_UA.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelLiczUmAm_UA.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelLiczUmAm_UA.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelLiczUmAm_UA.Location = new System.Drawing.Point(316, 3);
			this.LabelLiczUmAm_UA.Name = "LabelLiczUmAm_UA";
			this.LabelLiczUmAm_UA.Size = new System.Drawing.Size(82, 13);
			this.LabelLiczUmAm_UA.TabIndex = 0;
			this.LabelLiczUmAm_UA.TabStop = false;
			this.LabelLiczUmAm_UA.Text = "LiczUmAm    UA";
			//
			// LabelDomyslna
			//
			this.LabelDomyslna.AllowBreak = true;
			this.LabelDomyslna.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelDomyslna.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelDomyslna.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelDomyslna.Location = new System.Drawing.Point(255, 3);
			this.LabelDomyslna.Name = "LabelDomyslna";
			this.LabelDomyslna.Size = new System.Drawing.Size(51, 13);
			this.LabelDomyslna.TabIndex = 0;
			this.LabelDomyslna.TabStop = false;
			this.LabelDomyslna.Text = "Domyslna";
			//
			// LabelNaOpcji
			//
			this.LabelNaOpcji.AllowBreak = true;
			this.LabelNaOpcji.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelNaOpcji.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelNaOpcji.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelNaOpcji.Location = new System.Drawing.Point(100, 3);
			this.LabelNaOpcji.Name = "LabelNaOpcji";
			this.LabelNaOpcji.Size = new System.Drawing.Size(42, 13);
			this.LabelNaOpcji.TabIndex = 0;
			this.LabelNaOpcji.TabStop = false;
			this.LabelNaOpcji.Text = "NaOpcji";
			//
			// LabelOperator
			//
			this.LabelOperator.AllowBreak = true;
			this.LabelOperator.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelOperator.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelOperator.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelOperator.Location = new System.Drawing.Point(5, 3);
			this.LabelOperator.Name = "LabelOperator";
			this.LabelOperator.Size = new System.Drawing.Size(46, 13);
			this.LabelOperator.TabIndex = 0;
			this.LabelOperator.TabStop = false;
			this.LabelOperator.Text = "Operator";
			//
			// DataPanel
			//
			this.DataPanel.Name = "DataPanel";
			this.DataPanel.Location = new System.Drawing.Point(0, 18);
			this.DataPanel.Size = new System.Drawing.Size(5502, 272);
			//
			// DataScroll
			//
			this.DataScroll.Name = "DataScroll";
			this.DataScroll.Minimum = 0;
			this.DataScroll.Maximum = 1;
			this.DataScroll.Size = new System.Drawing.Size(20, 50);
			this.DataScroll.LargeChange = 1;
			this.DataScroll.Dock = System.Windows.Forms.DockStyle.Right;
			//
			// Browse_Opcje_raportowTable
			//
			this.Controls.Add(this.LabelOperator);
			this.Controls.Add(this.LabelNaOpcji);
			this.Controls.Add(this.LabelDomyslna);
			this.Controls.Add(this.LabelLiczUmAm_UA);
			this.Controls.Add(this.LabelLiczUmAm_U);
			this.Controls.Add(this.LabelLiczUmAm_NN);
			this.Controls.Add(this.LabelMetodaBil_L);
			this.Controls.Add(this.LabelMetodaBil_D);
			this.Controls.Add(this.LabelMetodaBil_LD);
			this.Controls.Add(this.LabelMetodaBil_S);
			this.Controls.Add(this.LabelMetodaBil_P);
			this.Controls.Add(this.LabelMetodaPod_L);
			this.Controls.Add(this.LabelMetodaPod_D);
			this.Controls.Add(this.LabelMetodaPod_LD);
			this.Controls.Add(this.LabelMetodaPod_S);
			this.Controls.Add(this.LabelMetodaPod_P);
			this.Controls.Add(this.LabelMetBilPod);
			this.Controls.Add(this.LabelMetBilPod_1);
			this.Controls.Add(this.LabelRachBilPod_B);
			this.Controls.Add(this.LabelRachBilPod_P);
			this.Controls.Add(this.LabelRachBilPod_O);
			this.Controls.Add(this.LabelStopaUstBil_Tak);
			this.Controls.Add(this.LabelStopaUstBil_Nie);
			this.Controls.Add(this.LabelStopaUstPod_Tak);
			this.Controls.Add(this.LabelStopaUstPod_Nie);
			this.Controls.Add(this.LabelStopaUstBilPod);
			this.Controls.Add(this.LabelStopaUstBilPod_1);
			this.Controls.Add(this.LabelStopaProcBilPod);
			this.Controls.Add(this.LabelStopaProcBilPod_1);
			this.Controls.Add(this.LabelBlokadaBil_Tak);
			this.Controls.Add(this.LabelBlokadaBil_Nie);
			this.Controls.Add(this.LabelBlokadaPod_Tak);
			this.Controls.Add(this.LabelBlokadaPod_Nie);
			this.Controls.Add(this.LabelBlokadaBilPod);
			this.Controls.Add(this.LabelBlokadaBilPod_1);
			this.Controls.Add(this.LabelWspPodwBil_1);
			this.Controls.Add(this.LabelWspPodwBil1);
			this.Controls.Add(this.LabelWspPodwPod_1);
			this.Controls.Add(this.LabelWspPodwPod1);
			this.Controls.Add(this.LabelWspPodwBilPod);
			this.Controls.Add(this.LabelWspPodwBilPod_1);
			this.Controls.Add(this.LabelWspSkupNkup_1);
			this.Controls.Add(this.LabelWspSkupNkup1);
			this.Controls.Add(this.LabelSezonowy_Tak);
			this.Controls.Add(this.LabelSezonowy_Nie);
			this.Controls.Add(this.LabelCalkUmorz_Tak);
			this.Controls.Add(this.LabelCalkUmorz_Nie);
			this.Controls.Add(this.LabelNKUP0);
			this.Controls.Add(this.LabelNKUP0_1);
			this.Controls.Add(this.LabelRozch_RR_Tak);
			this.Controls.Add(this.LabelRozch_RR_Nie);
			this.Controls.Add(this.LabelRozch_MM_Tak);
			this.Controls.Add(this.LabelRozch_MM_Nie);
			this.Controls.Add(this.LabelDotacja_Tak);
			this.Controls.Add(this.LabelDotacja_Nie);
			this.Controls.Add(this.LabelUlga_Tak);
			this.Controls.Add(this.LabelUlga_Nie);
			this.Controls.Add(this.LabelUm_Am);
			this.Controls.Add(this.LabelUmAm);
			this.Controls.Add(this.LabelCzSkl_Tak);
			this.Controls.Add(this.LabelCzSkl_Nie);
			this.Controls.Add(this.LabelWieleMPK_Tak);
			this.Controls.Add(this.LabelWieleMPK_Nie);
			this.Controls.Add(this.DataPanel);
			this.DataPanel.Controls.Add(this.DataScroll);
			this.Location = new System.Drawing.Point(5, 13);
			this.Size = new System.Drawing.Size(5506, 294);
			this.DataScroll.Scroll += new System.Windows.Forms.ScrollEventHandler(this.DataScroll_Scroll);
			this.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.Browse_Opcje_raportowTable_Wheel);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
