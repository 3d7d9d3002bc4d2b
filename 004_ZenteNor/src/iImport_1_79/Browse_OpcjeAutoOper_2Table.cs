/*
 * Provides a Windows Forms grid control that shows records of TableOpcjeAutoOper_2 as a fixed pool
 * of row controls stacked in DataPanel, with one WideLabel field per column and a set of plain
 * border labels. The constructor runs InitializeComponent first, then builds 14
 * Browse_OpcjeAutoOper_2TableRow objects, each linked back to this table and given its slot index,
 * and adds them to DataPanel with only the first one shown. In the designer it builds no rows and
 * leaves Rows as an empty array. RegisterFields binds the record's columns to a FieldStack built
 * over parentTask, so parentTask must be assigned before it runs or nothing is registered.
 */
using System.Windows.Forms;
using System.ComponentModel;

using KMPRuntime.Flow;
using KMPRuntime.UI;
using KMPRuntime.Attribute;
using KMPRuntime.Lang;

using RalsaDex;

namespace ZenteNor.iImport_1_79
{
	public partial class Browse_OpcjeAutoOper_2Table : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// Created by RegisterFields as a FieldStack over parentTask and filled with every column
		/// of tableOpcjeAutoOper_2; it stays null until RegisterFields runs with a non-null
		/// parentTask, and each later call replaces it with a new stack.
		/// </summary>
		public FieldStack reflect;
		private KMPRuntime.Database.DataFilter dataFilter;
		/// <summary>
		/// RegisterFields returns at once while this is null, so the owning Browse_OpcjeAutoOper_2
		/// must be assigned before field registration.
		/// </summary>
		[ParentProgram(false, false)]
		public Browse_OpcjeAutoOper_2 parentTask;
		private System.Windows.Forms.Panel DataPanel;
		private System.Windows.Forms.VScrollBar DataScroll;
		/// <summary>
		/// Pool of row controls reused for display: 14 entries at run time, zero in the designer,
		/// so code that walks it must cope with an empty array; it is never left null by the
		/// constructor.
		/// </summary>
		private Browse_OpcjeAutoOper_2TableRow[] Rows;
		public Browse_OpcjeAutoOper_2TableRow SelectedRow;
		public TableHandler tableHandler;
		private int dataScrollPosition;
		public KMPRuntime.Database.DataEngine DataSourcetableOpcjeAutoOper_2;
		/// <summary>
		/// Created together with the control, so the record object already exists when
		/// RegisterFields calls its Register methods, even before any data source is attached.
		/// </summary>
		public TableOpcjeAutoOper_2 tableOpcjeAutoOper_2 = new TableOpcjeAutoOper_2();
        public bool dbInit = true;

	
		/// <summary>
		/// Builds the visual row pool; InitializeComponent has to run first because the loop below
		/// adds every row to DataPanel, which must already exist.
		/// </summary>
		public Browse_OpcjeAutoOper_2Table()
		{
			//This call is required by the Windows.Forms Designer.
			InitializeComponent();
			// The designer also runs this constructor, so at design time the code builds an empty
			// row array and returns before creating live rows, while still keeping Rows non-null.
			if (LicenseManager.UsageMode == LicenseUsageMode.Designtime)
			{
				Rows = new Browse_OpcjeAutoOper_2TableRow[0];
				return;
			}
			// Layout is suspended while the 14 rows are added so the panel does not redo its
			// layout on every Controls.Add; ResumeLayout(false) followed by PerformLayout then
			// runs a single layout pass.
			SuspendLayout();
			// Create row objects
			Rows = new Browse_OpcjeAutoOper_2TableRow[14];
			// Each row gets its index and a fixed vertical position, so slot i sits at y = i * 20:
			// row 0 at 0, row 1 at 20, and the last row (i = 13) at 260.
			for (int i = 0; i < Rows.Length; i++)
			{
				Rows[i] = new Browse_OpcjeAutoOper_2TableRow();
				// The back-reference and RowNumber let a row reach its owning table and know which
				// slot of the pool it fills, independent of which data record it currently shows.
				Rows[i].Table = this;
				Rows[i].RowNumber = i;
				Rows[i].Location = new System.Drawing.Point(0, i * 20);
				// Only row 0 starts visible; the other 13 rows are created hidden, so at first
				// just one row shows in the panel.
				Rows[i].Visible = i == 0;
				DataPanel.Controls.Add(Rows[i]);
			}
			ResumeLayout(false);
			PerformLayout();
		}
        /// <summary>
        /// Empty in this class and declared virtual, so a derived control can supply its own
        /// unregistration by overriding it; calling it here has no effect.
        /// </summary>
        public virtual void UnregisterUpdateHandlers()
        {
			

        }

		#region TableHandler variables

        /// <summary>
        /// Starts at TableHandler.TABLE_ROW_NOT_LOADED, marking that no data row is loaded yet when
        /// the control is built.
        /// </summary>
        int TableDataRow = TableHandler.TABLE_ROW_NOT_LOADED;
        /// <summary>
        /// One WideLabel per column, declared in the same order in which RegisterFields registers
        /// the matching columns, from Rok through IloMiesPodWNP_2.
        /// </summary>
        public WideLabel LabelRok;
        public WideLabel LabelMies;
        public WideLabel LabelNrOpcji;
        public WideLabel LabelST;
        public WideLabel LabelWNP;
        public WideLabel LabelPrzychody;
        public WideLabel LabelSyDok_1;
        public WideLabel LabelSyDok_2;
        public WideLabel LabelNrDok_1;
        public WideLabel LabelNrDok_2;
        public WideLabel LabelNrDok_End_1;
        public WideLabel LabelNrDok_End_2;
        public WideLabel LabelDzReal_1;
        public WideLabel LabelDzReal_2;
        public WideLabel LabelTresc1_1;
        public WideLabel LabelTresc1_2;
        public WideLabel LabelKRST_Od_1;
        public WideLabel LabelKRST_Do_1;
        public WideLabel LabelKRST_2;
        public WideLabel LabelDSP_2;
        public WideLabel LabelNrInw_Od_1;
        public WideLabel LabelNrInw_Do_1;
        public WideLabel LabelNrInw_Start_2;
        public WideLabel LabelSyZak_Od_1;
        public WideLabel LabelSyZak_Do_1;
        public WideLabel LabelSyZak_Mod;
        public WideLabel LabelSyZak_2;
        public WideLabel LabelSyStan_Od_1;
        public WideLabel LabelSyStan_Do_1;
        public WideLabel LabelSyStan_Mod;
        public WideLabel LabelSyStan_2;
        public WideLabel LabelSyMod_Od_1;
        public WideLabel LabelSyMod_Do_1;
        public WideLabel LabelSyMod_Mod;
        public WideLabel LabelSyMod_2;
        public WideLabel LabelSyRoMaj_Od_1;
        public WideLabel LabelSyRoMaj_Do_1;
        public WideLabel LabelSyRoMaj_Mod;
        public WideLabel LabelSyRoMaj_2;
        public WideLabel LabelSyGoWy_Od_1;
        public WideLabel LabelSyGoWy_Do_1;
        public WideLabel LabelSyGoWy_Mod;
        public WideLabel LabelSyGoWy_2;
        public WideLabel LabelSyRoDz_Od_1;
        /// <summary>
        /// Unlike its neighbours this label is named Do_2, matching the RegisterSyRoDz_Do_2 call in
        /// RegisterFields, so a rename must change both places together.
        /// </summary>
        public WideLabel LabelSyRoDz_Do_2;
        public WideLabel LabelSyRoDz_Mod;
        public WideLabel LabelSyRoDz_2;
        public WideLabel LabelTyp_Od_1;
        /// <summary>
        /// Typ, Dostawca and SyRodzWNP each have a second Od_1_1 label instead of a Do_1 label;
        /// RegisterFields uses the same Od_1_1 names for these columns.
        /// </summary>
        public WideLabel LabelTyp_Od_1_1;
        public WideLabel LabelTyp_Mod;
        public WideLabel LabelTyp_2;
        public WideLabel LabelDzEkspl_Od_1;
        public WideLabel LabelDzEkspl_Do_1;
        public WideLabel LabelDzEkspl_Mod;
        public WideLabel LabelDzEkspl_2;
        public WideLabel LabelDostawca_Od_1;
        public WideLabel LabelDostawca_Od_1_1;
        public WideLabel LabelDostawca_Mod;
        public WideLabel LabelDostawca_2;
        public WideLabel LabelSyRodzWNP_Od_1;
        public WideLabel LabelSyRodzWNP_Od_1_1;
        public WideLabel LabelSyRodzWNP_Mod;
        public WideLabel LabelSyRodzWNP_2;
        public WideLabel LabelWPNetto;
        public WideLabel LabelWPWsp;
        public WideLabel LabelUmZero;
        public WideLabel LabelLiczUmAm1;
        public WideLabel LabelLiczUmAm_Mod;
        public WideLabel LabelLiczUmAm2;
        public WideLabel LabelRachBilPod_1;
        public WideLabel LabelRachBilPod_Mod;
        public WideLabel LabelRachBilPod_2;
        public WideLabel LabelMetodaBil_1;
        public WideLabel LabelMetodaBil_Mod;
        public WideLabel LabelMetodaBil_2;
        public WideLabel LabelMetodaPod_1;
        public WideLabel LabelMetodaPod_Mod;
        public WideLabel LabelMetodaPod_2;
        public WideLabel LabelStopaUstBil_1;
        public WideLabel LabelStopaUstBil_Mod;
        public WideLabel LabelStopaUstBil_2;
        public WideLabel LabelStopaUstPod_1;
        public WideLabel LabelStopaUstPod_Mod;
        public WideLabel LabelStopaUstPod_2;
        public WideLabel LabelStopaBil_Od_1;
        public WideLabel LabelStopaBil_Do_1;
        public WideLabel LabelStopaBil_Mod;
        public WideLabel LabelStopaBil_2;
        public WideLabel LabelStopaPod_Od_1;
        public WideLabel LabelStopaPod_Do_1;
        public WideLabel LabelStopaPod_Mod;
        public WideLabel LabelStopaPod_2;
        public WideLabel LabelIloMiesBilWNP_Od_1;
        public WideLabel LabelIloMiesBilWNP_Do_1;
        public WideLabel LabelIloMiesBilMod;
        public WideLabel LabelIloMiesBilWNP_2;
        public WideLabel LabelIloMiesPodWNP_Od_1;
        public WideLabel LabelIloMiesPodWNP_Do_1;
        public WideLabel LabelIloMiesPodMod;
        public WideLabel LabelIloMiesPodWNP_2;
        /// <summary>
        /// One hundred plain Label fields, borderLabel201 through borderLabel300, kept apart from
        /// the WideLabel column labels.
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


		#region TableHandler fields registration

		/// <summary>
		/// Binds every column of tableOpcjeAutoOper_2 to a FieldStack over parentTask by calling
		/// one Register method per column, in a fixed order. It does nothing while parentTask is
		/// null, so it has to be called after the owning task is assigned. Each call builds a new
		/// FieldStack and registers the full list again.
		/// </summary>
		private void RegisterFields()
		{
            // Without a parent task there is nothing to build the stack over; returning here
            // leaves reflect at its previous value, which is null if registration never ran.
            if (parentTask == null)
                return;
            // A new stack is built before the Register calls, so all of them add to the same fresh
            // instance and any earlier registrations in the old stack are dropped.
            reflect = new FieldStack(parentTask, false);
            // These calls follow the order of the WideLabel fields one to one as far as
            // IloMiesPodWNP_2, so a column added here may also need a label declared in the
            // matching position.
            tableOpcjeAutoOper_2.RegisterRok(reflect);
			tableOpcjeAutoOper_2.RegisterMies(reflect);
			tableOpcjeAutoOper_2.RegisterNrOpcji(reflect);
			tableOpcjeAutoOper_2.RegisterST(reflect);
			tableOpcjeAutoOper_2.RegisterWNP(reflect);
			tableOpcjeAutoOper_2.RegisterPrzychody(reflect);
			tableOpcjeAutoOper_2.RegisterSyDok_1(reflect);
			tableOpcjeAutoOper_2.RegisterSyDok_2(reflect);
			tableOpcjeAutoOper_2.RegisterNrDok_1(reflect);
			tableOpcjeAutoOper_2.RegisterNrDok_2(reflect);
			tableOpcjeAutoOper_2.RegisterNrDok_End_1(reflect);
			tableOpcjeAutoOper_2.RegisterNrDok_End_2(reflect);
			tableOpcjeAutoOper_2.RegisterDzReal_1(reflect);
			tableOpcjeAutoOper_2.RegisterDzReal_2(reflect);
			tableOpcjeAutoOper_2.RegisterTresc1_1(reflect);
			tableOpcjeAutoOper_2.RegisterTresc1_2(reflect);
			tableOpcjeAutoOper_2.RegisterKRST_Od_1(reflect);
			tableOpcjeAutoOper_2.RegisterKRST_Do_1(reflect);
			tableOpcjeAutoOper_2.RegisterKRST_2(reflect);
			tableOpcjeAutoOper_2.RegisterDSP_2(reflect);
			tableOpcjeAutoOper_2.RegisterNrInw_Od_1(reflect);
			tableOpcjeAutoOper_2.RegisterNrInw_Do_1(reflect);
			tableOpcjeAutoOper_2.RegisterNrInw_Start_2(reflect);
			tableOpcjeAutoOper_2.RegisterSyZak_Od_1(reflect);
			tableOpcjeAutoOper_2.RegisterSyZak_Do_1(reflect);
			tableOpcjeAutoOper_2.RegisterSyZak_Mod(reflect);
			tableOpcjeAutoOper_2.RegisterSyZak_2(reflect);
			tableOpcjeAutoOper_2.RegisterSyStan_Od_1(reflect);
			tableOpcjeAutoOper_2.RegisterSyStan_Do_1(reflect);
			tableOpcjeAutoOper_2.RegisterSyStan_Mod(reflect);
			tableOpcjeAutoOper_2.RegisterSyStan_2(reflect);
			tableOpcjeAutoOper_2.RegisterSyMod_Od_1(reflect);
			tableOpcjeAutoOper_2.RegisterSyMod_Do_1(reflect);
			tableOpcjeAutoOper_2.RegisterSyMod_Mod(reflect);
			tableOpcjeAutoOper_2.RegisterSyMod_2(reflect);
			tableOpcjeAutoOper_2.RegisterSyRoMaj_Od_1(reflect);
			tableOpcjeAutoOper_2.RegisterSyRoMaj_Do_1(reflect);
			tableOpcjeAutoOper_2.RegisterSyRoMaj_Mod(reflect);
			tableOpcjeAutoOper_2.RegisterSyRoMaj_2(reflect);
			tableOpcjeAutoOper_2.RegisterSyGoWy_Od_1(reflect);
			tableOpcjeAutoOper_2.RegisterSyGoWy_Do_1(reflect);
			tableOpcjeAutoOper_2.RegisterSyGoWy_Mod(reflect);
			tableOpcjeAutoOper_2.RegisterSyGoWy_2(reflect);
			tableOpcjeAutoOper_2.RegisterSyRoDz_Od_1(reflect);
			tableOpcjeAutoOper_2.RegisterSyRoDz_Do_2(reflect);
			tableOpcjeAutoOper_2.RegisterSyRoDz_Mod(reflect);
			tableOpcjeAutoOper_2.RegisterSyRoDz_2(reflect);
			tableOpcjeAutoOper_2.RegisterTyp_Od_1(reflect);
			tableOpcjeAutoOper_2.RegisterTyp_Od_1_1(reflect);
			tableOpcjeAutoOper_2.RegisterTyp_Mod(reflect);
			tableOpcjeAutoOper_2.RegisterTyp_2(reflect);
			tableOpcjeAutoOper_2.RegisterDzEkspl_Od_1(reflect);
			tableOpcjeAutoOper_2.RegisterDzEkspl_Do_1(reflect);
			tableOpcjeAutoOper_2.RegisterDzEkspl_Mod(reflect);
			tableOpcjeAutoOper_2.RegisterDzEkspl_2(reflect);
			tableOpcjeAutoOper_2.RegisterDostawca_Od_1(reflect);
			tableOpcjeAutoOper_2.RegisterDostawca_Od_1_1(reflect);
			tableOpcjeAutoOper_2.RegisterDostawca_Mod(reflect);
			tableOpcjeAutoOper_2.RegisterDostawca_2(reflect);
			tableOpcjeAutoOper_2.RegisterSyRodzWNP_Od_1(reflect);
			tableOpcjeAutoOper_2.RegisterSyRodzWNP_Od_1_1(reflect);
			tableOpcjeAutoOper_2.RegisterSyRodzWNP_Mod(reflect);
			tableOpcjeAutoOper_2.RegisterSyRodzWNP_2(reflect);
			tableOpcjeAutoOper_2.RegisterWPNetto(reflect);
			tableOpcjeAutoOper_2.RegisterWPWsp(reflect);
			tableOpcjeAutoOper_2.RegisterUmZero(reflect);
			tableOpcjeAutoOper_2.RegisterLiczUmAm1(reflect);
			tableOpcjeAutoOper_2.RegisterLiczUmAm_Mod(reflect);
			tableOpcjeAutoOper_2.RegisterLiczUmAm2(reflect);
			tableOpcjeAutoOper_2.RegisterRachBilPod_1(reflect);
			tableOpcjeAutoOper_2.RegisterRachBilPod_Mod(reflect);
			tableOpcjeAutoOper_2.RegisterRachBilPod_2(reflect);
			tableOpcjeAutoOper_2.RegisterMetodaBil_1(reflect);
			tableOpcjeAutoOper_2.RegisterMetodaBil_Mod(reflect);
			tableOpcjeAutoOper_2.RegisterMetodaBil_2(reflect);
			tableOpcjeAutoOper_2.RegisterMetodaPod_1(reflect);
			tableOpcjeAutoOper_2.RegisterMetodaPod_Mod(reflect);
			tableOpcjeAutoOper_2.RegisterMetodaPod_2(reflect);
			tableOpcjeAutoOper_2.RegisterStopaUstBil_1(reflect);
			tableOpcjeAutoOper_2.RegisterStopaUstBil_Mod(reflect);
			tableOpcjeAutoOper_2.RegisterStopaUstBil_2(reflect);
			tableOpcjeAutoOper_2.RegisterStopaUstPod_1(reflect);
			tableOpcjeAutoOper_2.RegisterStopaUstPod_Mod(reflect);
			tableOpcjeAutoOper_2.RegisterStopaUstPod_2(reflect);
			tableOpcjeAutoOper_2.RegisterStopaBil_Od_1(reflect);
			tableOpcjeAutoOper_2.RegisterStopaBil_Do_1(reflect);
			tableOpcjeAutoOper_2.RegisterStopaBil_Mod(reflect);
			tableOpcjeAutoOper_2.RegisterStopaBil_2(reflect);
			tableOpcjeAutoOper_2.RegisterStopaPod_Od_1(reflect);
			tableOpcjeAutoOper_2.RegisterStopaPod_Do_1(reflect);
			tableOpcjeAutoOper_2.RegisterStopaPod_Mod(reflect);
			tableOpcjeAutoOper_2.RegisterStopaPod_2(reflect);
			tableOpcjeAutoOper_2.RegisterIloMiesBilWNP_Od_1(reflect);
			tableOpcjeAutoOper_2.RegisterIloMiesBilWNP_Do_1(reflect);
			tableOpcjeAutoOper_2.RegisterIloMiesBilMod(reflect);
			tableOpcjeAutoOper_2.RegisterIloMiesBilWNP_2(reflect);
			tableOpcjeAutoOper_2.RegisterIloMiesPodWNP_Od_1(reflect);
			tableOpcjeAutoOper_2.RegisterIloMiesPodWNP_Do_1(reflect);
			tableOpcjeAutoOper_2.RegisterIloMiesPodMod(reflect);
			tableOpcjeAutoOper_2.RegisterIloMiesPodWNP_2(reflect);
			// From here on, columns such as WspPodwBil, WspPodwPod and WspSkupNkup are registered
			// but have no WideLabel field in this class, so they are bound to the stack without a
			// column label of their own.
			tableOpcjeAutoOper_2.RegisterWspPodwBil_Od_1(reflect);
			tableOpcjeAutoOper_2.RegisterWspPodwBil_Do_1(reflect);
			tableOpcjeAutoOper_2.RegisterWspPodwBil_Mod(reflect);
			tableOpcjeAutoOper_2.RegisterWspPodwBil_2(reflect);
			tableOpcjeAutoOper_2.RegisterWspPodwPod_Od_1(reflect);
			tableOpcjeAutoOper_2.RegisterWspPodwPod_Do_1(reflect);
			tableOpcjeAutoOper_2.RegisterWspPodwPod_Mod(reflect);
			tableOpcjeAutoOper_2.RegisterWspPodwPod_2(reflect);
			tableOpcjeAutoOper_2.RegisterWspSkupNkup_Od_1(reflect);
			tableOpcjeAutoOper_2.RegisterWspSkupNkup_Do_1(reflect);
			tableOpcjeAutoOper_2.RegisterWspSkupNkup_Mod(reflect);
			tableOpcjeAutoOper_2.RegisterWspSkupNkup_2(reflect);
			// OdpisBMC and Blokada are registered only in their _2 form, with no _1, Od or Mod
			// counterpart, unlike most groups above.
			tableOpcjeAutoOper_2.RegisterOdpisBMCBil_2(reflect);
			tableOpcjeAutoOper_2.RegisterOdpisBMCPod_2(reflect);
			tableOpcjeAutoOper_2.RegisterBlokadaBil_2(reflect);
			tableOpcjeAutoOper_2.RegisterBlokadaPod_2(reflect);
			tableOpcjeAutoOper_2.RegisterSezon_1(reflect);
			tableOpcjeAutoOper_2.RegisterSezon_Mod(reflect);
			tableOpcjeAutoOper_2.RegisterSezon_2(reflect);
			tableOpcjeAutoOper_2.RegisterSyDotac_Od_1(reflect);
			tableOpcjeAutoOper_2.RegisterSyDotac_Do_1(reflect);
			tableOpcjeAutoOper_2.RegisterSyDotac_Mod(reflect);
			tableOpcjeAutoOper_2.RegisterSyDotac_2(reflect);
			tableOpcjeAutoOper_2.RegisterIloCzSkl_1(reflect);
			tableOpcjeAutoOper_2.RegisterIloCzSkl_2(reflect);
			tableOpcjeAutoOper_2.RegisterRokMiesProd_Od_1(reflect);
			// RokMiesProd pairs Od_1 with Do_2 rather than Do_1, so the names must be kept exactly
			// as written when this list is edited.
			tableOpcjeAutoOper_2.RegisterRokMiesProd_Do_2(reflect);
			tableOpcjeAutoOper_2.RegisterRokMiesProd_Mod(reflect);
			tableOpcjeAutoOper_2.RegisterRokMiesProd_2(reflect);
			// Rok_Dot and MiesDot are registered as _1 and _2 pairs, with no Mod entry between
			// them.
			tableOpcjeAutoOper_2.RegisterRok_Dot_1(reflect);
			tableOpcjeAutoOper_2.RegisterMiesDot_1(reflect);
			tableOpcjeAutoOper_2.RegisterRok_Dot_2(reflect);
			tableOpcjeAutoOper_2.RegisterMiesDot_2(reflect);
			tableOpcjeAutoOper_2.RegisterIloDok(reflect);
			tableOpcjeAutoOper_2.RegisterWEdycji(reflect);
			// The list ends with WBrutto_od and WBrutto_do, which use lower-case suffixes unlike
			// the Od/Do groups above; a new column is added to the stack by adding its Register
			// call to this list.
			tableOpcjeAutoOper_2.RegisterWBrutto_od(reflect);
			tableOpcjeAutoOper_2.RegisterWBrutto_do(reflect);
		}
		#endregion
	}
}
