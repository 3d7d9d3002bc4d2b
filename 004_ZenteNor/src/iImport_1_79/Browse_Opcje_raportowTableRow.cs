/*
 * Defines one row control of a table-style browse view: a UserControl that holds 63 public
 * TextEditor fields, a set of private border Labels, a row index and a link back to its owning
 * table. The owner must assign Table, and normally RowNumber, after construction, because the
 * row's only logic reaches the rest of the program through Table. The Enter handler asks the table
 * to initialize a task record for this row's index, but only while the table's dbInit flag is
 * false and the parent task reports ContainsFocus. The border-label click handler moves focus to
 * the row through Runtime.Focus. The parent task is never stored on the row; it is read through
 * Table on each access.
 */
using System;
using System.Windows.Forms;
using KMPRuntime.Lang;
using KMPRuntime.UI;
using ZenteNor.iImport_1_79;

namespace ZenteNor.iImport_1_79
{
	public partial class Browse_Opcje_raportowTableRow : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// Index of this row within its table, passed unchanged to Table.TaskRecordInitialize when
		/// the row is entered; nothing here sets it, so it stays 0 unless the owner assigns it.
		/// </summary>
		public int RowNumber;
		/// <summary>
		/// Backing field for Table; it stays null until the owner sets it, and every access to
		/// parentTask goes through it.
		/// </summary>
		private Browse_Opcje_raportowTable parentTable;
		/// <summary>
		/// The public TextEditor fields from here on are the row's editable cells. The owning code
		/// can reach each editor directly by name because the fields are public.
		/// </summary>
		public KMPRuntime.UI.TextEditor EdittableOpcje_raportow_Operator_Operator;
		public KMPRuntime.UI.TextEditor EdittableOpcje_raportow_NaOpcji;
		public KMPRuntime.UI.TextEditor EdittableOpcje_raportow_Domyslna_Tak_Nie_P;
		public KMPRuntime.UI.TextEditor EdittableOpcje_raportow_LiczUmAmUA_Tak_Nie_P;
		public KMPRuntime.UI.TextEditor EdittableOpcje_raportow_LiczUmAmU_Tak_Nie_P;
		public KMPRuntime.UI.TextEditor EdittableOpcje_raportow_LiczUmAmNN_Tak_Nie_P;
		public KMPRuntime.UI.TextEditor EdittableOpcje_raportow_MetodaBilL_Tak_Nie_P;
		public KMPRuntime.UI.TextEditor EdittableOpcje_raportow_MetodaBilD_Tak_Nie_P;
		public KMPRuntime.UI.TextEditor EdittableOpcje_raportow_MetodaBilLD_Tak_Nie_P;
		public KMPRuntime.UI.TextEditor EdittableOpcje_raportow_MetodaBilS_Tak_Nie_P;
		public KMPRuntime.UI.TextEditor EdittableOpcje_raportow_MetodaBilP_Tak_Nie_P;
		public KMPRuntime.UI.TextEditor EdittableOpcje_raportow_MetodaPodL_Tak_Nie_P;
		public KMPRuntime.UI.TextEditor EdittableOpcje_raportow_MetodaPodD_Tak_Nie_P;
		public KMPRuntime.UI.TextEditor EdittableOpcje_raportow_MetodaPodLD_Tak_Nie_P;
		public KMPRuntime.UI.TextEditor EdittableOpcje_raportow_MetodaPodS_Tak_Nie_P;
		public KMPRuntime.UI.TextEditor EdittableOpcje_raportow_MetodaPodP_Tak_Nie_P;
		public KMPRuntime.UI.TextEditor EdittableOpcje_raportow_MetBilPodTak_Tak_Nie_P;
		public KMPRuntime.UI.TextEditor EdittableOpcje_raportow_MetBilPodNie_Tak_Nie_P;
		public KMPRuntime.UI.TextEditor EdittableOpcje_raportow_RachBilPodB_Tak_Nie_P;
		public KMPRuntime.UI.TextEditor EdittableOpcje_raportow_RachBilPodP_Tak_Nie_P;
		public KMPRuntime.UI.TextEditor EdittableOpcje_raportow_RachBilPodO_Tak_Nie_P;
		public KMPRuntime.UI.TextEditor EdittableOpcje_raportow_StopaUstBilTak_Tak_Nie_P;
		public KMPRuntime.UI.TextEditor EdittableOpcje_raportow_StopaUstBilNie_Tak_Nie_P;
		public KMPRuntime.UI.TextEditor EdittableOpcje_raportow_StopaUstPodTak_Tak_Nie_P;
		public KMPRuntime.UI.TextEditor EdittableOpcje_raportow_StopaUstPodNie_Tak_Nie_P;
		public KMPRuntime.UI.TextEditor EdittableOpcje_raportow_StopaUstBilPodTak_Tak_Nie_P;
		public KMPRuntime.UI.TextEditor EdittableOpcje_raportow_StopaUstBilPodNie_Tak_Nie_P;
		public KMPRuntime.UI.TextEditor EdittableOpcje_raportow_StopaProcBilPodTak_Tak_Nie_P;
		public KMPRuntime.UI.TextEditor EdittableOpcje_raportow_StopaProcBilPodNie_Tak_Nie_P;
		public KMPRuntime.UI.TextEditor EdittableOpcje_raportow_BlokadaBilTak_Tak_Nie_P;
		public KMPRuntime.UI.TextEditor EdittableOpcje_raportow_BlokadaBilNie_Tak_Nie_P;
		public KMPRuntime.UI.TextEditor EdittableOpcje_raportow_BlokadaPodTak_Tak_Nie_P;
		public KMPRuntime.UI.TextEditor EdittableOpcje_raportow_BlokadaPodNie_Tak_Nie_P;
		public KMPRuntime.UI.TextEditor EdittableOpcje_raportow_BlokadaBilPodTak_Tak_Nie_P;
		public KMPRuntime.UI.TextEditor EdittableOpcje_raportow_BlokadaBilPodNie_Tak_Nie_P;
		public KMPRuntime.UI.TextEditor EdittableOpcje_raportow_WspPodwBil1Tak_Tak_Nie_P;
		public KMPRuntime.UI.TextEditor EdittableOpcje_raportow_WspPodwBil1Nie_Tak_Nie_P;
		public KMPRuntime.UI.TextEditor EdittableOpcje_raportow_WspPodwPod1Tak_Tak_Nie_P;
		public KMPRuntime.UI.TextEditor EdittableOpcje_raportow_WspPodwPod1Nie_Tak_Nie_P;
		public KMPRuntime.UI.TextEditor EdittableOpcje_raportow_WspPodwBilPodTak_Tak_Nie_P;
		public KMPRuntime.UI.TextEditor EdittableOpcje_raportow_WspPodwBilPodNie_Tak_Nie_P;
		public KMPRuntime.UI.TextEditor EdittableOpcje_raportow_WspSkupNkup1Tak_Tak_Nie_P;
		public KMPRuntime.UI.TextEditor EdittableOpcje_raportow_WspSkupNkup1Nie_Tak_Nie_P;
		public KMPRuntime.UI.TextEditor EdittableOpcje_raportow_SezonowyTak_Tak_Nie_P;
		public KMPRuntime.UI.TextEditor EdittableOpcje_raportow_SezonowyNie_Tak_Nie_P;
		public KMPRuntime.UI.TextEditor EdittableOpcje_raportow_CalkUmorzTak_Tak_Nie_P;
		public KMPRuntime.UI.TextEditor EdittableOpcje_raportow_CalkUmorzNie_Tak_Nie_P;
		public KMPRuntime.UI.TextEditor EdittableOpcje_raportow_NKUP0Tak_Tak_Nie_P;
		public KMPRuntime.UI.TextEditor EdittableOpcje_raportow_NKUP0Nie_Tak_Nie_P;
		public KMPRuntime.UI.TextEditor EdittableOpcje_raportow_RozchRRTak_Tak_Nie_P;
		public KMPRuntime.UI.TextEditor EdittableOpcje_raportow_RozchRRNie_Tak_Nie_P;
		public KMPRuntime.UI.TextEditor EdittableOpcje_raportow_RozchMMTak_Tak_Nie_P;
		public KMPRuntime.UI.TextEditor EdittableOpcje_raportow_RozchMMNie_Tak_Nie_P;
		public KMPRuntime.UI.TextEditor EdittableOpcje_raportow_DotacjaTak_Tak_Nie_P;
		public KMPRuntime.UI.TextEditor EdittableOpcje_raportow_DotacjaNie_Tak_Nie_P;
		public KMPRuntime.UI.TextEditor EdittableOpcje_raportow_UlgaTak_Tak_Nie_P;
		public KMPRuntime.UI.TextEditor EdittableOpcje_raportow_UlgaNie_Tak_Nie_P;
		public KMPRuntime.UI.TextEditor EdittableOpcje_raportow_UmAmTak_Tak_Nie_P;
		public KMPRuntime.UI.TextEditor EdittableOpcje_raportow_UmAmNie_Tak_Nie_P;
		public KMPRuntime.UI.TextEditor EdittableOpcje_raportow_CzSklTak_Tak_Nie_P;
		public KMPRuntime.UI.TextEditor EdittableOpcje_raportow_CzSklNie_Tak_Nie_P;
		public KMPRuntime.UI.TextEditor EdittableOpcje_raportow_WieleMPKTak_Tak_Nie_P;
		public KMPRuntime.UI.TextEditor EdittableOpcje_raportow_WieleMPKNie_Tak_Nie_P;
		/// <summary>
		/// Private border labels; borderLabel_Click has the signature to serve as their click
		/// handler, so clicking a border can move focus to the row itself.
		/// </summary>
		private System.Windows.Forms.Label borderLabelTop;
		private System.Windows.Forms.Label borderLabelBottom;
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
		

		public Browse_Opcje_raportowTableRow()
		{
			// InitializeComponent is the constructor's only step, so Table and RowNumber keep
			// their defaults, null and 0, until the owner assigns them.
			InitializeComponent();
		}

		/// <summary>
		/// Virtual so a derived row can supply its table differently; the setter stores the
		/// reference with no check, so null is accepted and later causes a NullReferenceException
		/// when the row is entered.
		/// </summary>
		public virtual Browse_Opcje_raportowTable Table
		{
			get { return parentTable; }
			set { parentTable = value; }
		}

		/// <summary>
		/// Read through Table on each access instead of being cached, so it always reflects the
		/// table's current parentTask; it throws if Table is null.
		/// </summary>
		private Browse_Opcje_raportow parentTask
		{
			get
			{
				return Table.parentTask;
			}
		}
		
		/// <summary>
		/// Has the standard EventHandler signature and ignores sender and e; everything it decides
		/// comes from Table's state and this row's RowNumber.
		/// </summary>
		private void Browse_Opcje_raportowTableRow_Enter(object sender, System.EventArgs e)
		{
			// The && short-circuits, so when Table.dbInit is true neither parentTask nor
			// ContainsFocus is read, and the row does nothing. For example, with dbInit false, the
			// parent task holding focus and RowNumber 3, the next line calls
			// TaskRecordInitialize(3). With dbInit false but focus outside the parent task, the
			// call is skipped.
			if (!Table.dbInit && parentTask.ContainsFocus)
			{
				// Initialization is left to the table and keyed only by RowNumber, so a row whose
				// RowNumber was never assigned passes 0.
				Table.TaskRecordInitialize(RowNumber);
			}
		}

		
		/// <summary>
		/// Has the standard EventHandler signature and ignores which label raised it, so every
		/// border label that uses it behaves the same way.
		/// </summary>
		private void borderLabel_Click(object sender, System.EventArgs e)
		{
			// Passes the whole row, not the clicked label, to Runtime.Focus, so focus goes to the
			// row control itself.
			Runtime.Focus(this);
		}
	}
}
