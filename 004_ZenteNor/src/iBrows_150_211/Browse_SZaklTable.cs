/*
 * Shows a fixed set of 14 row controls over DataSourcetableAMSZakl, with a vertical scrollbar and
 * a header of captions and separator labels, and keeps the selected data row in step with the
 * parent Browse_SZakl. InitializeTable takes the source from the parent, builds a DataFilter and
 * passes Range, Locate, SetupRowsPosition, DataInitialize and InitializeRow to a TableHandler.
 * Scrollbar, wheel and row commands change DataScroll.Value and then call SetupRowsPosition, which
 * moves the visible window, marks the selected slot, asks the parent to load that record and
 * refreshes the slots.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using KMPRuntime.Lang;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.UI;
using RalsaDex;

namespace ZenteNor.iBrows_150_211
{
	/// <summary>
	/// Grid of table No. 173 (SZakl, TableAMSZakl): one Browse_SZaklTableRow a visible row, over the
	/// window's DataSourcetableAMSZakl.
	/// </summary>
	public class Browse_SZaklTable : System.Windows.Forms.UserControl
	{
		// declarations
		public KMPRuntime.Lang.FieldStack reflect;
		/// <summary>
		/// Holds the field values of the one data row last loaded by DataInitialize; every visible
		/// row reads its editors from this single object in turn.
		/// </summary>
		public RalsaDex.TableAMSZakl tableAMSZakl = new RalsaDex.TableAMSZakl();
		/// <summary>
		/// Starts true so that the first InitializeData copies the parent's data source. ResetData
		/// sets it again whenever the data has to be taken afresh.
		/// </summary>
		public bool dbInit = true; // this task should reinitialize model views during next display
		/// <summary>
		/// Data row whose values are currently in tableAMSZakl, so DataInitialize can skip reloading
		/// when asked for the same row twice.
		/// </summary>
		private int TableDataRow = KMPRuntime.Flow.TableHandler.TABLE_ROW_NOT_LOADED;
		/// <summary>
		/// Maps scrollbar positions to data-row indexes. Index(position) gives the data row, or -1
		/// where no row exists, which the slot-hiding loop in SetupRowsPosition relies on.
		/// IndexSize is the number of positions. It stays null until InitializeData builds it and
		/// again after ResetData.
		/// </summary>
		private KMPRuntime.Database.DataFilter dataFilter;
		// Task header attribute
		[KMPRuntime.Attribute.ParentProgram(false, false)]
		public ZenteNor.iBrows_150_211.Browse_SZakl parentTask; // parent Task
		#region VisualEditorFields
		// WARNING!!!
		// DO NOT MODIFY THE FOLLOWING GENERATED CODE UNLESS YOU ARE VERY SURE YOU KNOW HOW TO USE VISUAL EDITOR
		// IF YOU DO THIS YOU WILL LIKELY DAMAGE YOUR FORM AND LOOSE YOUR WORK 
		private System.Windows.Forms.Panel DataPanel;
		/// <summary>
		/// Its Value is the position of the selected row in dataFilter. The designer code sets
		/// Minimum 0, Maximum 1 and LargeChange 1, and the bar is handed to the TableHandler
		/// together with the filter.
		/// </summary>
		private System.Windows.Forms.VScrollBar DataScroll;
		#endregion VisualEditorFields
		// Rows collection declaration
		private Browse_SZaklTableRow[] Rows;
		// Rows access
		public Browse_SZaklTableRow SelectedRow;
		// support for data table controller
		public KMPRuntime.Flow.TableHandler tableHandler;
		/// <summary>
		/// Data index shown in the first visible row; DataScroll.Value minus this gives the
		/// selected row's slot, and it must stay within 0 to Rows.Length - 1.
		/// </summary>
		private int dataScrollPosition;
		/// <summary>
		/// Reference to the parent's source, copied in InitializeData while dbInit is set. Nothing
		/// in this control opens or closes it.
		/// </summary>
		public KMPRuntime.Database.DataEngine DataSourcetableAMSZakl;
		/// <summary>
		/// Header captions placed along the top at y 3, above DataPanel, which starts at y 18.
		/// </summary>
		public KMPRuntime.UI.WideLabel LabelRok;
		public KMPRuntime.UI.WideLabel LabelSyZak;
		public KMPRuntime.UI.WideLabel LabelNaZak;
		public KMPRuntime.UI.WideLabel LabelAdZakUlica;
		public KMPRuntime.UI.WideLabel LabelIlMag;
		public KMPRuntime.UI.WideLabel LabelWMilaro01;
		public KMPRuntime.UI.WideLabel LabelWMilaro02;
		public KMPRuntime.UI.WideLabel LabelWMilaro03;
		public KMPRuntime.UI.WideLabel LabelWMilaro04;
		public KMPRuntime.UI.WideLabel LabelWMilaro05;
		public KMPRuntime.UI.WideLabel LabelWMilaro06;
		public KMPRuntime.UI.WideLabel LabelWMilaro07;
		public KMPRuntime.UI.WideLabel LabelWMilaro08;
		public KMPRuntime.UI.WideLabel LabelWMilaro09;
		public KMPRuntime.UI.WideLabel LabelWMilaro10;
		public KMPRuntime.UI.WideLabel LabelWMilaro11;
		public KMPRuntime.UI.WideLabel LabelWMilaro12;
		public KMPRuntime.UI.WideLabel LabelWRoz01;
		public KMPRuntime.UI.WideLabel LabelWRoz02;
		public KMPRuntime.UI.WideLabel LabelWRoz03;
		public KMPRuntime.UI.WideLabel LabelWRoz04;
		public KMPRuntime.UI.WideLabel LabelWRoz05;
		public KMPRuntime.UI.WideLabel LabelWRoz06;
		public KMPRuntime.UI.WideLabel LabelWRoz07;
		public KMPRuntime.UI.WideLabel LabelWRoz08;
		public KMPRuntime.UI.WideLabel LabelWRoz09;
		public KMPRuntime.UI.WideLabel LabelWRoz10;
		public KMPRuntime.UI.WideLabel LabelWRoz11;
		public KMPRuntime.UI.WideLabel LabelWZuz07;
		public KMPRuntime.UI.WideLabel LabelWZuz08;
		public KMPRuntime.UI.WideLabel LabelWZuz09;
		public KMPRuntime.UI.WideLabel LabelWZuz10;
		public KMPRuntime.UI.WideLabel LabelWZuz11;
		public KMPRuntime.UI.WideLabel LabelWZuz12;
		public KMPRuntime.UI.WideLabel LabelWBORRUB;
		public KMPRuntime.UI.WideLabel LabelWBORR;
		public KMPRuntime.UI.WideLabel LabelWBZOO;
		public KMPRuntime.UI.WideLabel LabelWSprS01;
		public KMPRuntime.UI.WideLabel LabelWSprS02;
		public KMPRuntime.UI.WideLabel LabelWSprS03;
		public KMPRuntime.UI.WideLabel LabelWSprS04;
		public KMPRuntime.UI.WideLabel LabelWSprS05;
		public KMPRuntime.UI.WideLabel LabelWSprS06;
		public KMPRuntime.UI.WideLabel LabelWSprS07;
		public KMPRuntime.UI.WideLabel LabelWSprS08;
		public KMPRuntime.UI.WideLabel LabelWSprS09;
		public KMPRuntime.UI.WideLabel LabelWSprS10;
		public KMPRuntime.UI.WideLabel LabelWSprS11;
		public KMPRuntime.UI.WideLabel LabelWSprS12;
		public KMPRuntime.UI.WideLabel LabelGrZak;
		public KMPRuntime.UI.WideLabel LabelKodPoczt;
		public KMPRuntime.UI.WideLabel LabelPoczta;
		public KMPRuntime.UI.WideLabel LabelMiasto;
		/// <summary>
		/// Narrow sunken labels, 2 by 18 pixels, drawn between the header captions as column
		/// separators.
		/// </summary>
		private System.Windows.Forms.Label borderLabel1;
		private System.Windows.Forms.Label borderLabel2;
		private System.Windows.Forms.Label borderLabel3;
		private System.Windows.Forms.Label borderLabel4;
		private System.Windows.Forms.Label borderLabel5;
		private System.Windows.Forms.Label borderLabel6;
		private System.Windows.Forms.Label borderLabel7;
		private System.Windows.Forms.Label borderLabel8;
		private System.Windows.Forms.Label borderLabel9;
		private System.Windows.Forms.Label borderLabel10;
		private System.Windows.Forms.Label borderLabel11;
		private System.Windows.Forms.Label borderLabel12;
		private System.Windows.Forms.Label borderLabel13;
		private System.Windows.Forms.Label borderLabel14;
		private System.Windows.Forms.Label borderLabel15;
		private System.Windows.Forms.Label borderLabel16;
		private System.Windows.Forms.Label borderLabel17;
		private System.Windows.Forms.Label borderLabel18;
		private System.Windows.Forms.Label borderLabel19;
		private System.Windows.Forms.Label borderLabel20;
		private System.Windows.Forms.Label borderLabel21;


		/// Constructor
		public Browse_SZaklTable()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
			// LicenseManager.UsageMode tells whether the control is being hosted by the designer
			// or running in the program.
			if (LicenseManager.UsageMode == LicenseUsageMode.Designtime)
			{
				// At design time no rows are built, so the designer never touches the parent task
				// or data source.
				Rows = new Browse_SZaklTableRow[0];
			}
			else // LicenseManager.UsageMode == LicenseUsageMode.Runtime
			{
				// Layout is suspended while all row controls are added, then resumed and performed
				// once at the end.
				SuspendLayout();
				// Rows collection creation
				Rows = new Browse_SZaklTableRow[14];
				// Rows are stacked 20 pixels apart, so slot i sits at y = 20 × i. The last slot, i
				// = 13, is at y 260, inside DataPanel's 272-pixel height.
				for (int i = 0; i < Rows.Length; i++)
				{
					Rows[i] = new Browse_SZaklTableRow();
					// Each row gets a back-reference to this grid and its slot number i.
					// SetupRowsPosition and InitializeRow use the same index into Rows.
					Rows[i].Table = this;
					Rows[i].RowNumber = i;
					Rows[i].Location = new Point(0, i * 20);
					// Only the first row starts visible; the others appear once InitializeData
					// finds data for them.
					Rows[i].Visible = i == 0;
					DataPanel.Controls.Add(Rows[i]);
				}
				ResumeLayout(false);
				PerformLayout();
			}
		}

		/// <summary>
		/// Has no body here. It is still called from DataInitialize, InitializeTable and
		/// TerminateTable.
		/// </summary>
		public virtual void UnregisterUpdateHandlers()
		{}
		// Operations
		private void RegisterFields()
		{
			// Without a parent there is no form to build the FieldStack on, so nothing is
			// registered. InitializeTable calls this after InitializeData, so the registrations
			// are made on the tableAMSZakl object that InitializeData may just have replaced.
			if (parentTask == null)return;
			reflect = new KMPRuntime.Lang.FieldStack(parentTask, false);
			tableAMSZakl.RegisterRok(reflect);
			tableAMSZakl.RegisterSyZak(reflect);
			tableAMSZakl.RegisterNaZak(reflect);
			tableAMSZakl.RegisterAdZakUlica(reflect);
			tableAMSZakl.RegisterIlMag(reflect);
			tableAMSZakl.RegisterWMilaro01(reflect);
			tableAMSZakl.RegisterWMilaro02(reflect);
			tableAMSZakl.RegisterWMilaro03(reflect);
			tableAMSZakl.RegisterWMilaro04(reflect);
			tableAMSZakl.RegisterWMilaro05(reflect);
			tableAMSZakl.RegisterWMilaro06(reflect);
			tableAMSZakl.RegisterWMilaro07(reflect);
			tableAMSZakl.RegisterWMilaro08(reflect);
			tableAMSZakl.RegisterWMilaro09(reflect);
			tableAMSZakl.RegisterWMilaro10(reflect);
			tableAMSZakl.RegisterWMilaro11(reflect);
			tableAMSZakl.RegisterWMilaro12(reflect);
			tableAMSZakl.RegisterWRoz01(reflect);
			tableAMSZakl.RegisterWRoz02(reflect);
			tableAMSZakl.RegisterWRoz03(reflect);
			tableAMSZakl.RegisterWRoz04(reflect);
			tableAMSZakl.RegisterWRoz05(reflect);
			tableAMSZakl.RegisterWRoz06(reflect);
			tableAMSZakl.RegisterWRoz07(reflect);
			tableAMSZakl.RegisterWRoz08(reflect);
			tableAMSZakl.RegisterWRoz09(reflect);
			tableAMSZakl.RegisterWRoz10(reflect);
			tableAMSZakl.RegisterWRoz11(reflect);
			tableAMSZakl.RegisterWRoz12(reflect);
			tableAMSZakl.RegisterWZak01(reflect);
			tableAMSZakl.RegisterWZak02(reflect);
			tableAMSZakl.RegisterWZak03(reflect);
			tableAMSZakl.RegisterWZak04(reflect);
			tableAMSZakl.RegisterWZak05(reflect);
			tableAMSZakl.RegisterWZak06(reflect);
			tableAMSZakl.RegisterWZak07(reflect);
			tableAMSZakl.RegisterWZak08(reflect);
			tableAMSZakl.RegisterWZak09(reflect);
			tableAMSZakl.RegisterWZak10(reflect);
			tableAMSZakl.RegisterWZak11(reflect);
			tableAMSZakl.RegisterWZak12(reflect);
			tableAMSZakl.RegisterWSprz01(reflect);
			tableAMSZakl.RegisterWSprz02(reflect);
			tableAMSZakl.RegisterWSprz03(reflect);
			tableAMSZakl.RegisterWSprz04(reflect);
			tableAMSZakl.RegisterWSprz05(reflect);
			tableAMSZakl.RegisterWSprz06(reflect);
			tableAMSZakl.RegisterWSprz07(reflect);
			tableAMSZakl.RegisterWSprz08(reflect);
			tableAMSZakl.RegisterWSprz09(reflect);
			tableAMSZakl.RegisterWSprz10(reflect);
			tableAMSZakl.RegisterWSprz11(reflect);
			tableAMSZakl.RegisterWSprz12(reflect);
			tableAMSZakl.RegisterWZuz01(reflect);
			tableAMSZakl.RegisterWZuz02(reflect);
			tableAMSZakl.RegisterWZuz03(reflect);
			tableAMSZakl.RegisterWZuz04(reflect);
			tableAMSZakl.RegisterWZuz05(reflect);
			tableAMSZakl.RegisterWZuz06(reflect);
			tableAMSZakl.RegisterWZuz07(reflect);
			tableAMSZakl.RegisterWZuz08(reflect);
			tableAMSZakl.RegisterWZuz09(reflect);
			tableAMSZakl.RegisterWZuz10(reflect);
			tableAMSZakl.RegisterWZuz11(reflect);
			tableAMSZakl.RegisterWZuz12(reflect);
			tableAMSZakl.RegisterWBORRUB(reflect);
			tableAMSZakl.RegisterWBORR(reflect);
			tableAMSZakl.RegisterWBZOO(reflect);
			tableAMSZakl.RegisterWSprS01(reflect);
			tableAMSZakl.RegisterWSprS02(reflect);
			tableAMSZakl.RegisterWSprS03(reflect);
			tableAMSZakl.RegisterWSprS04(reflect);
			tableAMSZakl.RegisterWSprS05(reflect);
			tableAMSZakl.RegisterWSprS06(reflect);
			tableAMSZakl.RegisterWSprS07(reflect);
			tableAMSZakl.RegisterWSprS08(reflect);
			tableAMSZakl.RegisterWSprS09(reflect);
			tableAMSZakl.RegisterWSprS10(reflect);
			tableAMSZakl.RegisterWSprS11(reflect);
			tableAMSZakl.RegisterWSprS12(reflect);
			tableAMSZakl.RegisterGrZak(reflect);
			tableAMSZakl.RegisterKodPoczt(reflect);
			tableAMSZakl.RegisterPoczta(reflect);
			tableAMSZakl.RegisterMiasto(reflect);
		}
		/// <summary>
		/// The TableHandler uses this as its row loader. It fills the single shared tableAMSZakl
		/// with data row RowNumber and returns false when that row does not exist.
		/// </summary>
		public virtual bool DataInitialize(int RowNumber)
		{
			// Reading the same row again is skipped, which matters because the editors of all rows
			// are filled from the shared tableAMSZakl.
			if (RowNumber == TableDataRow)return true;
			// Marked as not loaded before reading, so a failed read leaves no stale row number
			// behind.
			TableDataRow = TableHandler.TABLE_ROW_NOT_LOADED;
			UnregisterUpdateHandlers();
			// In create mode row 0 is a new, unsaved record and gets default values instead of
			// being read from the data source.
			if (!parentTask.executionControl.IsCreateMode || RowNumber != 0)
			{
				// The identity is cleared before the source checks, so a failed lookup below
				// leaves no identity from the previous row in the shared object.
				tableAMSZakl.ResetIdentity();
				if (DataSourcetableAMSZakl == null)return false;
				// A row beyond the data returns false, which makes the caller hide that row
				// control.
				if (!DataSourcetableAMSZakl.HasRow(RowNumber))return false;
				// Every column of data row RowNumber is read into the shared object, the identity
				// first.
				DataRowView row = DataSourcetableAMSZakl.ReadRow(RowNumber);
				tableAMSZakl.ReadIdentity(row);
				tableAMSZakl.ReadRok(row);
				tableAMSZakl.ReadSyZak(row);
				tableAMSZakl.ReadNaZak(row);
				tableAMSZakl.ReadAdZakUlica(row);
				tableAMSZakl.ReadIlMag(row);
				tableAMSZakl.ReadWMilaro01(row);
				tableAMSZakl.ReadWMilaro02(row);
				tableAMSZakl.ReadWMilaro03(row);
				tableAMSZakl.ReadWMilaro04(row);
				tableAMSZakl.ReadWMilaro05(row);
				tableAMSZakl.ReadWMilaro06(row);
				tableAMSZakl.ReadWMilaro07(row);
				tableAMSZakl.ReadWMilaro08(row);
				tableAMSZakl.ReadWMilaro09(row);
				tableAMSZakl.ReadWMilaro10(row);
				tableAMSZakl.ReadWMilaro11(row);
				tableAMSZakl.ReadWMilaro12(row);
				tableAMSZakl.ReadWRoz01(row);
				tableAMSZakl.ReadWRoz02(row);
				tableAMSZakl.ReadWRoz03(row);
				tableAMSZakl.ReadWRoz04(row);
				tableAMSZakl.ReadWRoz05(row);
				tableAMSZakl.ReadWRoz06(row);
				tableAMSZakl.ReadWRoz07(row);
				tableAMSZakl.ReadWRoz08(row);
				tableAMSZakl.ReadWRoz09(row);
				tableAMSZakl.ReadWRoz10(row);
				tableAMSZakl.ReadWRoz11(row);
				tableAMSZakl.ReadWRoz12(row);
				tableAMSZakl.ReadWZak01(row);
				tableAMSZakl.ReadWZak02(row);
				tableAMSZakl.ReadWZak03(row);
				tableAMSZakl.ReadWZak04(row);
				tableAMSZakl.ReadWZak05(row);
				tableAMSZakl.ReadWZak06(row);
				tableAMSZakl.ReadWZak07(row);
				tableAMSZakl.ReadWZak08(row);
				tableAMSZakl.ReadWZak09(row);
				tableAMSZakl.ReadWZak10(row);
				tableAMSZakl.ReadWZak11(row);
				tableAMSZakl.ReadWZak12(row);
				tableAMSZakl.ReadWSprz01(row);
				tableAMSZakl.ReadWSprz02(row);
				tableAMSZakl.ReadWSprz03(row);
				tableAMSZakl.ReadWSprz04(row);
				tableAMSZakl.ReadWSprz05(row);
				tableAMSZakl.ReadWSprz06(row);
				tableAMSZakl.ReadWSprz07(row);
				tableAMSZakl.ReadWSprz08(row);
				tableAMSZakl.ReadWSprz09(row);
				tableAMSZakl.ReadWSprz10(row);
				tableAMSZakl.ReadWSprz11(row);
				tableAMSZakl.ReadWSprz12(row);
				tableAMSZakl.ReadWZuz01(row);
				tableAMSZakl.ReadWZuz02(row);
				tableAMSZakl.ReadWZuz03(row);
				tableAMSZakl.ReadWZuz04(row);
				tableAMSZakl.ReadWZuz05(row);
				tableAMSZakl.ReadWZuz06(row);
				tableAMSZakl.ReadWZuz07(row);
				tableAMSZakl.ReadWZuz08(row);
				tableAMSZakl.ReadWZuz09(row);
				tableAMSZakl.ReadWZuz10(row);
				tableAMSZakl.ReadWZuz11(row);
				tableAMSZakl.ReadWZuz12(row);
				tableAMSZakl.ReadWBORRUB(row);
				tableAMSZakl.ReadWBORR(row);
				tableAMSZakl.ReadWBZOO(row);
				tableAMSZakl.ReadWSprS01(row);
				tableAMSZakl.ReadWSprS02(row);
				tableAMSZakl.ReadWSprS03(row);
				tableAMSZakl.ReadWSprS04(row);
				tableAMSZakl.ReadWSprS05(row);
				tableAMSZakl.ReadWSprS06(row);
				tableAMSZakl.ReadWSprS07(row);
				tableAMSZakl.ReadWSprS08(row);
				tableAMSZakl.ReadWSprS09(row);
				tableAMSZakl.ReadWSprS10(row);
				tableAMSZakl.ReadWSprS11(row);
				tableAMSZakl.ReadWSprS12(row);
				tableAMSZakl.ReadGrZak(row);
				tableAMSZakl.ReadKodPoczt(row);
				tableAMSZakl.ReadPoczta(row);
				tableAMSZakl.ReadMiasto(row);
			}
			else
			{
				// The blank create-mode record gets zero in every numeric column and an empty
				// string in every text column.
				tableAMSZakl.ResetIdentity();
				// set default values
				tableAMSZakl.Rok = 0;
				tableAMSZakl.SyZak = 0;
				tableAMSZakl.NaZak = "";
				tableAMSZakl.AdZakUlica = "";
				tableAMSZakl.IlMag = 0;
				tableAMSZakl.WMilaro01 = 0;
				tableAMSZakl.WMilaro02 = 0;
				tableAMSZakl.WMilaro03 = 0;
				tableAMSZakl.WMilaro04 = 0;
				tableAMSZakl.WMilaro05 = 0;
				tableAMSZakl.WMilaro06 = 0;
				tableAMSZakl.WMilaro07 = 0;
				tableAMSZakl.WMilaro08 = 0;
				tableAMSZakl.WMilaro09 = 0;
				tableAMSZakl.WMilaro10 = 0;
				tableAMSZakl.WMilaro11 = 0;
				tableAMSZakl.WMilaro12 = 0;
				tableAMSZakl.WRoz01 = 0;
				tableAMSZakl.WRoz02 = 0;
				tableAMSZakl.WRoz03 = 0;
				tableAMSZakl.WRoz04 = 0;
				tableAMSZakl.WRoz05 = 0;
				tableAMSZakl.WRoz06 = 0;
				tableAMSZakl.WRoz07 = 0;
				tableAMSZakl.WRoz08 = 0;
				tableAMSZakl.WRoz09 = 0;
				tableAMSZakl.WRoz10 = 0;
				tableAMSZakl.WRoz11 = 0;
				tableAMSZakl.WRoz12 = 0;
				tableAMSZakl.WZak01 = 0;
				tableAMSZakl.WZak02 = 0;
				tableAMSZakl.WZak03 = 0;
				tableAMSZakl.WZak04 = 0;
				tableAMSZakl.WZak05 = 0;
				tableAMSZakl.WZak06 = 0;
				tableAMSZakl.WZak07 = 0;
				tableAMSZakl.WZak08 = 0;
				tableAMSZakl.WZak09 = 0;
				tableAMSZakl.WZak10 = 0;
				tableAMSZakl.WZak11 = 0;
				tableAMSZakl.WZak12 = 0;
				tableAMSZakl.WSprz01 = 0;
				tableAMSZakl.WSprz02 = 0;
				tableAMSZakl.WSprz03 = 0;
				tableAMSZakl.WSprz04 = 0;
				tableAMSZakl.WSprz05 = 0;
				tableAMSZakl.WSprz06 = 0;
				tableAMSZakl.WSprz07 = 0;
				tableAMSZakl.WSprz08 = 0;
				tableAMSZakl.WSprz09 = 0;
				tableAMSZakl.WSprz10 = 0;
				tableAMSZakl.WSprz11 = 0;
				tableAMSZakl.WSprz12 = 0;
				tableAMSZakl.WZuz01 = 0;
				tableAMSZakl.WZuz02 = 0;
				tableAMSZakl.WZuz03 = 0;
				tableAMSZakl.WZuz04 = 0;
				tableAMSZakl.WZuz05 = 0;
				tableAMSZakl.WZuz06 = 0;
				tableAMSZakl.WZuz07 = 0;
				tableAMSZakl.WZuz08 = 0;
				tableAMSZakl.WZuz09 = 0;
				tableAMSZakl.WZuz10 = 0;
				tableAMSZakl.WZuz11 = 0;
				tableAMSZakl.WZuz12 = 0;
				tableAMSZakl.WBORRUB = 0;
				tableAMSZakl.WBORR = 0;
				tableAMSZakl.WBZOO = 0;
				tableAMSZakl.WSprS01 = 0;
				tableAMSZakl.WSprS02 = 0;
				tableAMSZakl.WSprS03 = 0;
				tableAMSZakl.WSprS04 = 0;
				tableAMSZakl.WSprS05 = 0;
				tableAMSZakl.WSprS06 = 0;
				tableAMSZakl.WSprS07 = 0;
				tableAMSZakl.WSprS08 = 0;
				tableAMSZakl.WSprS09 = 0;
				tableAMSZakl.WSprS10 = 0;
				tableAMSZakl.WSprS11 = 0;
				tableAMSZakl.WSprS12 = 0;
				tableAMSZakl.GrZak = "";
				tableAMSZakl.KodPoczt = "";
				tableAMSZakl.Poczta = "";
				tableAMSZakl.Miasto = "";
			}
			// The row number is recorded only after a completed read or default fill, so the next
			// request for the same row returns at once.
			TableDataRow = RowNumber;
			return true;
		}
		// update Icon controls without changing database state
		private void InitializeData()
		{
			// Without a parent task there is no source to take, so neither the model nor the
			// filter is built.
			if (parentTask == null)return;
			if (dbInit)
			{
				// A reinitialization drops the cached row and rebuilds the model, so the next
				// DataInitialize always reads fresh values.
				TableDataRow = TableHandler.TABLE_ROW_NOT_LOADED;
				// create new table object
				tableAMSZakl = new RalsaDex.TableAMSZakl();
				DataSourcetableAMSZakl = null;
				// The source is taken from the parent as it is now, so the parent's InitDatabase
				// must have run before a reinitialization.
				DataSourcetableAMSZakl = parentTask.DataSourcetableAMSZakl;
				// Cleared so that later calls, for example from scrolling, keep the same source,
				// the same model object and the cached row.
				dbInit = false;
			}
			if (dataFilter == null)
			{
				// The filter is sized from the row count at the time it is built; ResetData clears
				// it so a later refresh rebuilds it with the new count.
				dataFilter = new DataFilter(DataSourcetableAMSZakl.RowCount());
			}
		}
		/// <summary>
		/// Positions the slots for the current scrollbar value first, then reports success only if
		/// the filter has at least one entry. InitializeForm closes the window when this is false.
		/// </summary>
		public virtual bool FetchData()
		{
			if (!SetupRowsPosition())return false;
			return (dataFilter.IndexSize() > 0);
		}
		// Check table select constraints
		private bool Range()
		{
			// Every row passes the range check, so the handler never excludes a row on these
			// grounds.
			return true;
		}

		// Check if the current row is of interest for the task.
		private bool Locate()
		{
			// Every row is accepted as being of interest to the task.
			return true;
		}
		// Other Event Handlers
		private void Browse_SZaklTable_Wheel(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// The lock stops a second wheel event from moving the row while a previous move is
			// still being processed.
			if (parentTask.executionControl == null || parentTask.executionControl.TableWheelLock || parentTask.executionControl.DisableKeys)return;
			parentTask.executionControl.TableWheelLock = true;
			// A negative Delta, the wheel turned toward the user, moves one row down; any other
			// delta moves one row up.
			ChangeRow((e.Delta < 0 ? 1 : -1));
			parentTask.executionControl.TableWheelLock = false;
		}
		public virtual bool InitializeTable(bool findRow)
		{
			bool DataOk = true;

			// Order matters here. InitializeData sets the source and filter, RegisterFields and
			// RegisterSearchableControls bind to the resulting tableAMSZakl, and only then is the
			// TableHandler built.
			InitializeData();
			RegisterFields();
			// clear Model.EventHandlers
			UnregisterUpdateHandlers();
			RegisterSearchableControls();
			// With no filter, for example when there is no parent task, no handler is built and
			// true is returned unchanged.
			if (dataFilter != null)
			{
				// The handler receives this control's callbacks and the current first-row
				// position, and after InitializeView the possibly changed position is copied back.
				tableHandler = new KMPRuntime.Flow.TableHandler(parentTask.executionControl, DataScroll, dataFilter, DataSourcetableAMSZakl,
					new KMPRuntime.Flow.TableHandler.BoolDelegate(this.Range), new KMPRuntime.Flow.TableHandler.BoolDelegate(this.Locate),
					new KMPRuntime.Flow.TableHandler.BoolDelegate(this.SetupRowsPosition), new KMPRuntime.Flow.TableHandler.BoolDelegateInt(this.DataInitialize),
					new KMPRuntime.Flow.TableHandler.DelegateIntInt(this.InitializeRow), Rows.Length, dataScrollPosition);
				// The findRow argument is passed on to InitializeView. Its result becomes this
				// method's return value, which InitializeForm treats as fatal when false.
				DataOk = tableHandler.InitializeView(findRow);
				dataScrollPosition = tableHandler.dataScrollPosition;
			}
			return DataOk;
		}
		/// <summary>
		/// Detaches nothing beyond what UnregisterUpdateHandlers does, and leaves the filter and
		/// handler as they are.
		/// </summary>
		public virtual void TerminateTable()
		{
			// clear Model.EventHandlers
			UnregisterUpdateHandlers();
		}
		/// <summary>
		/// The TableHandler calls this to fill slot row with data index data.
		/// </summary>
		public virtual void InitializeRow(int row, int data)
		{
			Rows[row].InitializeData(data);
		}
		private void DataScroll_Scroll(object sender, System.Windows.Forms.ScrollEventArgs e)
		{
			// The filter is rebuilt first in case ResetData cleared it. After that, a failed
			// reposition closes the parent window.
			InitializeData();
			if (!SetupRowsPosition())
			{
				if (parentTask != null)parentTask.Terminate();
			}
		}
		// this is called when some action within the task was initiated which changes the current row 
		public virtual void TaskRecordInitialize(int row)
		{
			// position to the new row
			if (row + dataScrollPosition < dataFilter.IndexSize() && row + dataScrollPosition != DataScroll.Value)
			{
				// Here row counts from the first visible data index. With dataScrollPosition 7,
				// row 2 selects position 9, but only when 9 is below IndexSize and differs from
				// the current value.
				DataScroll.Value = row + dataScrollPosition;
				if (!SetupRowsPosition())
				{
					if (parentTask != null)parentTask.Terminate();
				}
			}
		}
		// This routine updates controls from the database to reflect the task row scrolling
		private bool SetupRowsPosition()
		{
			// With no filter yet there is nothing to position, and success is reported so callers
			// carry on.
			if (dataFilter == null)return true;
			bool DataSourceOk = true;

			// The old first-row index is kept so the code below can tell whether the visible
			// window moved.
			int previousDataScrollPosition = dataScrollPosition;
			// Selecting above the visible window scrolls so the selected row becomes the first
			// row.
			if (DataScroll.Value < dataScrollPosition)
			{
				dataScrollPosition = DataScroll.Value;
			}
			// Selecting below the window scrolls so it becomes the last row; with 14 rows and
			// value 20 the first row becomes 20 - 14 + 1 = 7.
			if (DataScroll.Value >= dataScrollPosition + Rows.Length)
			{
				dataScrollPosition = DataScroll.Value - Rows.Length;
				dataScrollPosition++;
			}
			// Exactly one slot, DataScroll.Value minus dataScrollPosition, is marked selected and
			// becomes SelectedRow. With first row 7 and value 9, that is slot 2.
			for (int i = 0; i < Rows.Length; i++)
			{
				if (i + dataScrollPosition == DataScroll.Value)
				{
					Rows[i].SelectRow(true);
					SelectedRow = Rows[i];
				}
				else
				{
					Rows[i].SelectRow(false);
				}
			}
			// The parent task reloads its record only when the selected data row differs from the
			// one it already holds, and any pending row search is cancelled first.
			if (parentTask != null && parentTask.executionControl.IsActive && DataScroll.Value >= 0 && parentTask.executionControl.CurrentDataRow != dataFilter.Index(DataScroll.Value))
			{
				if (tableHandler != null)tableHandler.CancelRowFind();
				// A false result from the parent's load becomes this method's result, and its
				// callers then terminate the window.
				DataSourceOk = parentTask.RowLoadData(dataFilter.Index(DataScroll.Value));
			}
			// When the window did not move, only the selected row is refreshed, plus any row whose
			// data index is -1 so rows past the end are hidden.
			if (previousDataScrollPosition == dataScrollPosition)
			{
				// Only the selected slot is reloaded here; the other visible slots keep the
				// contents they already show.
				Rows[DataScroll.Value - dataScrollPosition].InitializeData(dataFilter.Index(DataScroll.Value));
				for (int i = 0; i < Rows.Length; i++)
				{
					if (dataFilter.Index(i + dataScrollPosition) == -1)
					{
						Rows[i].InitializeData(-1);
					}
				}
			}
			else
			{
				// When the window moved, every row is refreshed because each now shows a different
				// data row.
				for (int i = 0; i < Rows.Length; i++)
				{
					// Positions past the end give -1 here as well, which hides those slots.
					Rows[i].InitializeData(dataFilter.Index(i + dataScrollPosition));
				}
			}
			return DataSourceOk;
		}
		private void ChangeRow(int delta)
		{
			// The target row is computed once to test for a change; if it equals the current value
			// nothing is reloaded.
			if (Common.TableRowChange(DataScroll.Value, delta, DataScroll.Maximum) != DataScroll.Value)
			{
				// The target is recomputed from the same inputs, so it equals the value just
				// tested.
				DataScroll.Value = Common.TableRowChange(DataScroll.Value, delta, DataScroll.Maximum);
				// A failed reposition closes the parent window, just as for scrolling.
				if (!SetupRowsPosition())
				{
					if (parentTask != null)parentTask.Terminate();
				}
			}
		}
		// based on task statement
		// Statements
		public virtual void NextRow()
		{
			ChangeRow(1);
		}
		public virtual void PreviousRow()
		{
			ChangeRow(-1);
		}
		public virtual void NextScreen()
		{
			// A page moves by the number of slots, 14 at run time, in either direction.
			ChangeRow(Rows.Length);
		}
		public virtual void PreviousScreen()
		{
			ChangeRow(-Rows.Length);
		}
		public virtual void LastRow()
		{
			// The delta is the distance to the maximum, so ChangeRow lands exactly on the last
			// row.
			ChangeRow(DataScroll.Maximum - DataScroll.Value);
		}
		/// <summary>
		/// A delta of minus the current value targets position 0; at value 5 the delta is -5.
		/// </summary>
		public virtual void FirstRow()
		{
			ChangeRow(-DataScroll.Value);
		}
		// LoadData
		public virtual void LoadData()
		{
		}
		// ResetData
		public virtual void ResetData()
		{
			// LoadData does nothing here. Clearing the filter and setting dbInit makes the next
			// InitializeData take the source again and size a new filter from its current row
			// count.
			LoadData();
			dataFilter = null;
			dbInit = true;
		}
		// ViewRefresh
		public virtual bool ViewRefresh()
		{
			// The filter and handler are rebuilt with findRow false. The slots are then
			// repositioned, and the return value tells whether any row remains.
			ResetData();
			InitializeTable(false);
			// Setting the current row to -1 forces SetupRowsPosition to reload the parent record
			// even if the index has not changed.
			parentTask.executionControl.CurrentDataRow = -1;
			SetupRowsPosition();
			return dataFilter.IndexSize() > 0;
		}
		private void RegisterSearchableControls()
		{
			if (parentTask == null)return;
			// The list is cleared first so repeated InitializeTable calls do not pile up duplicate
			// search entries.
			parentTask.executionControl.ClearSearchableValues();
			// The lambdas read tableAMSZakl when called, so searches see whichever row was loaded
			// last, not the values at registration.
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMSZakl.Rok_String));
			// Numeric columns are searched through their _String text, while text columns such as
			// NaZak are searched by their own value.
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMSZakl.SyZak_String));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMSZakl.NaZak));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMSZakl.AdZakUlica));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMSZakl.IlMag_String));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMSZakl.WMilaro01_String));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMSZakl.WMilaro02_String));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMSZakl.WMilaro03_String));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMSZakl.WMilaro04_String));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMSZakl.WMilaro05_String));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMSZakl.WMilaro06_String));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMSZakl.WMilaro07_String));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMSZakl.WMilaro08_String));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMSZakl.WMilaro09_String));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMSZakl.WMilaro10_String));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMSZakl.WMilaro11_String));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMSZakl.WMilaro12_String));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMSZakl.WRoz01_String));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMSZakl.WRoz02_String));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMSZakl.WRoz03_String));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMSZakl.WRoz04_String));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMSZakl.WRoz05_String));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMSZakl.WRoz06_String));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMSZakl.WRoz07_String));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMSZakl.WRoz08_String));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMSZakl.WRoz09_String));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMSZakl.WRoz10_String));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMSZakl.WRoz11_String));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMSZakl.WRoz12_String));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMSZakl.WZak01_String));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMSZakl.WZak02_String));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMSZakl.WZak03_String));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMSZakl.WZak04_String));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMSZakl.WZak05_String));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMSZakl.WZak06_String));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMSZakl.WZak07_String));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMSZakl.WZak08_String));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMSZakl.WZak09_String));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMSZakl.WZak10_String));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMSZakl.WZak11_String));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMSZakl.WZak12_String));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMSZakl.WSprz01_String));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMSZakl.WSprz02_String));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMSZakl.WSprz03_String));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMSZakl.WSprz04_String));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMSZakl.WSprz05_String));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMSZakl.WSprz06_String));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMSZakl.WSprz07_String));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMSZakl.WSprz08_String));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMSZakl.WSprz09_String));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMSZakl.WSprz10_String));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMSZakl.WSprz11_String));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMSZakl.WSprz12_String));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMSZakl.WZuz01_String));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMSZakl.WZuz02_String));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMSZakl.WZuz03_String));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMSZakl.WZuz04_String));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMSZakl.WZuz05_String));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMSZakl.WZuz06_String));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMSZakl.WZuz07_String));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMSZakl.WZuz08_String));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMSZakl.WZuz09_String));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMSZakl.WZuz10_String));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMSZakl.WZuz11_String));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMSZakl.WZuz12_String));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMSZakl.WBORRUB_String));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMSZakl.WBORR_String));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMSZakl.WBZOO_String));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMSZakl.WSprS01_String));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMSZakl.WSprS02_String));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMSZakl.WSprS03_String));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMSZakl.WSprS04_String));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMSZakl.WSprS05_String));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMSZakl.WSprS06_String));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMSZakl.WSprS07_String));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMSZakl.WSprS08_String));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMSZakl.WSprS09_String));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMSZakl.WSprS10_String));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMSZakl.WSprS11_String));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMSZakl.WSprS12_String));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMSZakl.GrZak));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMSZakl.KodPoczt));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMSZakl.Poczta));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMSZakl.Miasto));
		}
		// Handle initialize event to create the task body
		private void InitializeComponent()
		{
			this.LabelRok = new KMPRuntime.UI.WideLabel();
			this.LabelSyZak = new KMPRuntime.UI.WideLabel();
			this.LabelNaZak = new KMPRuntime.UI.WideLabel();
			this.LabelAdZakUlica = new KMPRuntime.UI.WideLabel();
			this.LabelIlMag = new KMPRuntime.UI.WideLabel();
			this.LabelWMilaro01 = new KMPRuntime.UI.WideLabel();
			this.LabelWMilaro02 = new KMPRuntime.UI.WideLabel();
			this.LabelWMilaro03 = new KMPRuntime.UI.WideLabel();
			this.LabelWMilaro04 = new KMPRuntime.UI.WideLabel();
			this.LabelWMilaro05 = new KMPRuntime.UI.WideLabel();
			this.LabelWMilaro06 = new KMPRuntime.UI.WideLabel();
			this.LabelWMilaro07 = new KMPRuntime.UI.WideLabel();
			this.LabelWMilaro08 = new KMPRuntime.UI.WideLabel();
			this.LabelWMilaro09 = new KMPRuntime.UI.WideLabel();
			this.LabelWMilaro10 = new KMPRuntime.UI.WideLabel();
			this.LabelWMilaro11 = new KMPRuntime.UI.WideLabel();
			this.LabelWMilaro12 = new KMPRuntime.UI.WideLabel();
			this.LabelWRoz01 = new KMPRuntime.UI.WideLabel();
			this.LabelWRoz02 = new KMPRuntime.UI.WideLabel();
			this.LabelWRoz03 = new KMPRuntime.UI.WideLabel();
			this.LabelWRoz04 = new KMPRuntime.UI.WideLabel();
			this.LabelWRoz05 = new KMPRuntime.UI.WideLabel();
			this.LabelWRoz06 = new KMPRuntime.UI.WideLabel();
			this.LabelWRoz07 = new KMPRuntime.UI.WideLabel();
			this.LabelWRoz08 = new KMPRuntime.UI.WideLabel();
			this.LabelWRoz09 = new KMPRuntime.UI.WideLabel();
			this.LabelWRoz10 = new KMPRuntime.UI.WideLabel();
			this.LabelWRoz11 = new KMPRuntime.UI.WideLabel();
			this.LabelWZuz07 = new KMPRuntime.UI.WideLabel();
			this.LabelWZuz08 = new KMPRuntime.UI.WideLabel();
			this.LabelWZuz09 = new KMPRuntime.UI.WideLabel();
			this.LabelWZuz10 = new KMPRuntime.UI.WideLabel();
			this.LabelWZuz11 = new KMPRuntime.UI.WideLabel();
			this.LabelWZuz12 = new KMPRuntime.UI.WideLabel();
			this.LabelWBORRUB = new KMPRuntime.UI.WideLabel();
			this.LabelWBORR = new KMPRuntime.UI.WideLabel();
			this.LabelWBZOO = new KMPRuntime.UI.WideLabel();
			this.LabelWSprS01 = new KMPRuntime.UI.WideLabel();
			this.LabelWSprS02 = new KMPRuntime.UI.WideLabel();
			this.LabelWSprS03 = new KMPRuntime.UI.WideLabel();
			this.LabelWSprS04 = new KMPRuntime.UI.WideLabel();
			this.LabelWSprS05 = new KMPRuntime.UI.WideLabel();
			this.LabelWSprS06 = new KMPRuntime.UI.WideLabel();
			this.LabelWSprS07 = new KMPRuntime.UI.WideLabel();
			this.LabelWSprS08 = new KMPRuntime.UI.WideLabel();
			this.LabelWSprS09 = new KMPRuntime.UI.WideLabel();
			this.LabelWSprS10 = new KMPRuntime.UI.WideLabel();
			this.LabelWSprS11 = new KMPRuntime.UI.WideLabel();
			this.LabelWSprS12 = new KMPRuntime.UI.WideLabel();
			this.LabelGrZak = new KMPRuntime.UI.WideLabel();
			this.LabelKodPoczt = new KMPRuntime.UI.WideLabel();
			this.LabelPoczta = new KMPRuntime.UI.WideLabel();
			this.LabelMiasto = new KMPRuntime.UI.WideLabel();
			this.DataPanel = new System.Windows.Forms.Panel();
			this.DataScroll = new System.Windows.Forms.VScrollBar();
			this.SuspendLayout();
			this.borderLabel1 = new System.Windows.Forms.Label();
			this.borderLabel1.Name = "borderLabel1";
			this.borderLabel1.AutoSize = false;
			this.borderLabel1.Text = "";
			this.borderLabel1.Location = new System.Drawing.Point(0, 0);
			this.borderLabel1.Size = new System.Drawing.Size(2, 18);
			this.borderLabel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel1);
			this.borderLabel2 = new System.Windows.Forms.Label();
			this.borderLabel2.Name = "borderLabel2";
			this.borderLabel2.AutoSize = false;
			this.borderLabel2.Text = "";
			this.borderLabel2.Location = new System.Drawing.Point(42, 0);
			this.borderLabel2.Size = new System.Drawing.Size(2, 18);
			this.borderLabel2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel2);
			this.borderLabel3 = new System.Windows.Forms.Label();
			this.borderLabel3.Name = "borderLabel3";
			this.borderLabel3.AutoSize = false;
			this.borderLabel3.Text = "";
			this.borderLabel3.Location = new System.Drawing.Point(89, 0);
			this.borderLabel3.Size = new System.Drawing.Size(2, 18);
			this.borderLabel3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel3);
			this.borderLabel4 = new System.Windows.Forms.Label();
			this.borderLabel4.Name = "borderLabel4";
			this.borderLabel4.AutoSize = false;
			this.borderLabel4.Text = "";
			this.borderLabel4.Location = new System.Drawing.Point(315, 0);
			this.borderLabel4.Size = new System.Drawing.Size(2, 18);
			this.borderLabel4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel4);
			this.borderLabel5 = new System.Windows.Forms.Label();
			this.borderLabel5.Name = "borderLabel5";
			this.borderLabel5.AutoSize = false;
			this.borderLabel5.Text = "";
			this.borderLabel5.Location = new System.Drawing.Point(570, 0);
			this.borderLabel5.Size = new System.Drawing.Size(2, 18);
			this.borderLabel5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel5);
			this.borderLabel6 = new System.Windows.Forms.Label();
			this.borderLabel6.Name = "borderLabel6";
			this.borderLabel6.AutoSize = false;
			this.borderLabel6.Text = "";
			this.borderLabel6.Location = new System.Drawing.Point(611, 0);
			this.borderLabel6.Size = new System.Drawing.Size(2, 18);
			this.borderLabel6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel6);
			this.borderLabel7 = new System.Windows.Forms.Label();
			this.borderLabel7.Name = "borderLabel7";
			this.borderLabel7.AutoSize = false;
			this.borderLabel7.Text = "";
			this.borderLabel7.Location = new System.Drawing.Point(739, 0);
			this.borderLabel7.Size = new System.Drawing.Size(2, 18);
			this.borderLabel7.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel7);
			this.borderLabel8 = new System.Windows.Forms.Label();
			this.borderLabel8.Name = "borderLabel8";
			this.borderLabel8.AutoSize = false;
			this.borderLabel8.Text = "";
			this.borderLabel8.Location = new System.Drawing.Point(866, 0);
			this.borderLabel8.Size = new System.Drawing.Size(2, 18);
			this.borderLabel8.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel8);
			this.borderLabel9 = new System.Windows.Forms.Label();
			this.borderLabel9.Name = "borderLabel9";
			this.borderLabel9.AutoSize = false;
			this.borderLabel9.Text = "";
			this.borderLabel9.Location = new System.Drawing.Point(994, 0);
			this.borderLabel9.Size = new System.Drawing.Size(2, 18);
			this.borderLabel9.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel9);
			this.borderLabel10 = new System.Windows.Forms.Label();
			this.borderLabel10.Name = "borderLabel10";
			this.borderLabel10.AutoSize = false;
			this.borderLabel10.Text = "";
			this.borderLabel10.Location = new System.Drawing.Point(1121, 0);
			this.borderLabel10.Size = new System.Drawing.Size(2, 18);
			this.borderLabel10.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel10);
			this.borderLabel11 = new System.Windows.Forms.Label();
			this.borderLabel11.Name = "borderLabel11";
			this.borderLabel11.AutoSize = false;
			this.borderLabel11.Text = "";
			this.borderLabel11.Location = new System.Drawing.Point(1249, 0);
			this.borderLabel11.Size = new System.Drawing.Size(2, 18);
			this.borderLabel11.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel11);
			this.borderLabel12 = new System.Windows.Forms.Label();
			this.borderLabel12.Name = "borderLabel12";
			this.borderLabel12.AutoSize = false;
			this.borderLabel12.Text = "";
			this.borderLabel12.Location = new System.Drawing.Point(1376, 0);
			this.borderLabel12.Size = new System.Drawing.Size(2, 18);
			this.borderLabel12.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel12);
			this.borderLabel13 = new System.Windows.Forms.Label();
			this.borderLabel13.Name = "borderLabel13";
			this.borderLabel13.AutoSize = false;
			this.borderLabel13.Text = "";
			this.borderLabel13.Location = new System.Drawing.Point(1504, 0);
			this.borderLabel13.Size = new System.Drawing.Size(2, 18);
			this.borderLabel13.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel13);
			this.borderLabel14 = new System.Windows.Forms.Label();
			this.borderLabel14.Name = "borderLabel14";
			this.borderLabel14.AutoSize = false;
			this.borderLabel14.Text = "";
			this.borderLabel14.Location = new System.Drawing.Point(1631, 0);
			this.borderLabel14.Size = new System.Drawing.Size(2, 18);
			this.borderLabel14.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel14);
			this.borderLabel15 = new System.Windows.Forms.Label();
			this.borderLabel15.Name = "borderLabel15";
			this.borderLabel15.AutoSize = false;
			this.borderLabel15.Text = "";
			this.borderLabel15.Location = new System.Drawing.Point(1759, 0);
			this.borderLabel15.Size = new System.Drawing.Size(2, 18);
			this.borderLabel15.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel15);
			this.borderLabel16 = new System.Windows.Forms.Label();
			this.borderLabel16.Name = "borderLabel16";
			this.borderLabel16.AutoSize = false;
			this.borderLabel16.Text = "";
			this.borderLabel16.Location = new System.Drawing.Point(1886, 0);
			this.borderLabel16.Size = new System.Drawing.Size(2, 18);
			this.borderLabel16.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel16);
			this.borderLabel17 = new System.Windows.Forms.Label();
			this.borderLabel17.Name = "borderLabel17";
			this.borderLabel17.AutoSize = false;
			this.borderLabel17.Text = "";
			this.borderLabel17.Location = new System.Drawing.Point(2014, 0);
			this.borderLabel17.Size = new System.Drawing.Size(2, 18);
			this.borderLabel17.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel17);
			this.borderLabel18 = new System.Windows.Forms.Label();
			this.borderLabel18.Name = "borderLabel18";
			this.borderLabel18.AutoSize = false;
			this.borderLabel18.Text = "";
			this.borderLabel18.Location = new System.Drawing.Point(2141, 0);
			this.borderLabel18.Size = new System.Drawing.Size(2, 18);
			this.borderLabel18.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel18);
			this.borderLabel19 = new System.Windows.Forms.Label();
			this.borderLabel19.Name = "borderLabel19";
			this.borderLabel19.AutoSize = false;
			this.borderLabel19.Text = "";
			this.borderLabel19.Location = new System.Drawing.Point(2269, 0);
			this.borderLabel19.Size = new System.Drawing.Size(2, 18);
			this.borderLabel19.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel19);
			this.borderLabel20 = new System.Windows.Forms.Label();
			this.borderLabel20.Name = "borderLabel20";
			this.borderLabel20.AutoSize = false;
			this.borderLabel20.Text = "";
			this.borderLabel20.Location = new System.Drawing.Point(2396, 0);
			this.borderLabel20.Size = new System.Drawing.Size(2, 18);
			this.borderLabel20.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel20);
			this.borderLabel21 = new System.Windows.Forms.Label();
			this.borderLabel21.Name = "borderLabel21";
			this.borderLabel21.AutoSize = false;
			this.borderLabel21.Text = "";
			this.borderLabel21.Location = new System.Drawing.Point(2524, 0);
			this.borderLabel21.Size = new System.Drawing.Size(2, 18);
			this.borderLabel21.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel21);
			// 
			// LabelRok
			// 
			this.LabelRok.AllowBreak = true;
			this.LabelRok.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelRok.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelRok.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelRok.Location = new System.Drawing.Point(5, 3);
			this.LabelRok.Name = "LabelRok";
			this.LabelRok.Size = new System.Drawing.Size(32, 13);
			this.LabelRok.TabIndex = 0;
			this.LabelRok.TabStop = false;
			this.LabelRok.Text = "Rok";
			// 
			// LabelSyZak
			// 
			this.LabelSyZak.AllowBreak = true;
			this.LabelSyZak.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelSyZak.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelSyZak.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelSyZak.Location = new System.Drawing.Point(48, 3);
			this.LabelSyZak.Name = "LabelSyZak";
			this.LabelSyZak.Size = new System.Drawing.Size(30, 13);
			this.LabelSyZak.TabIndex = 0;
			this.LabelSyZak.TabStop = false;
			this.LabelSyZak.Text = "SyZak";
			// 
			// LabelNaZak
			// 
			this.LabelNaZak.AllowBreak = true;
			this.LabelNaZak.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelNaZak.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelNaZak.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelNaZak.Location = new System.Drawing.Point(94, 3);
			this.LabelNaZak.Name = "LabelNaZak";
			this.LabelNaZak.Size = new System.Drawing.Size(216, 13);
			this.LabelNaZak.TabIndex = 0;
			this.LabelNaZak.TabStop = false;
			this.LabelNaZak.Text = "NaZak";
			// 
			// LabelAdZakUlica
			// 
			this.LabelAdZakUlica.AllowBreak = true;
			this.LabelAdZakUlica.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelAdZakUlica.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelAdZakUlica.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelAdZakUlica.Location = new System.Drawing.Point(320, 3);
			this.LabelAdZakUlica.Name = "LabelAdZakUlica";
			this.LabelAdZakUlica.Size = new System.Drawing.Size(245, 13);
			this.LabelAdZakUlica.TabIndex = 0;
			this.LabelAdZakUlica.TabStop = false;
			this.LabelAdZakUlica.Text = "AdZakUlica";
			// 
			// LabelIlMag
			// 
			this.LabelIlMag.AllowBreak = true;
			this.LabelIlMag.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelIlMag.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelIlMag.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelIlMag.Location = new System.Drawing.Point(575, 3);
			this.LabelIlMag.Name = "LabelIlMag";
			this.LabelIlMag.Size = new System.Drawing.Size(30, 13);
			this.LabelIlMag.TabIndex = 0;
			this.LabelIlMag.TabStop = false;
			this.LabelIlMag.Text = "IlMag";
			// 
			// LabelWMilaro01
			// 
			this.LabelWMilaro01.AllowBreak = true;
			this.LabelWMilaro01.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelWMilaro01.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelWMilaro01.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelWMilaro01.Location = new System.Drawing.Point(616, 3);
			this.LabelWMilaro01.Name = "LabelWMilaro01";
			this.LabelWMilaro01.Size = new System.Drawing.Size(118, 13);
			this.LabelWMilaro01.TabIndex = 0;
			this.LabelWMilaro01.TabStop = false;
			this.LabelWMilaro01.Text = "WMilaro01";
			// 
			// LabelWMilaro02
			// 
			this.LabelWMilaro02.AllowBreak = true;
			this.LabelWMilaro02.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelWMilaro02.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelWMilaro02.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelWMilaro02.Location = new System.Drawing.Point(744, 3);
			this.LabelWMilaro02.Name = "LabelWMilaro02";
			this.LabelWMilaro02.Size = new System.Drawing.Size(118, 13);
			this.LabelWMilaro02.TabIndex = 0;
			this.LabelWMilaro02.TabStop = false;
			this.LabelWMilaro02.Text = "WMilaro02";
			// 
			// LabelWMilaro03
			// 
			this.LabelWMilaro03.AllowBreak = true;
			this.LabelWMilaro03.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelWMilaro03.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelWMilaro03.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelWMilaro03.Location = new System.Drawing.Point(871, 3);
			this.LabelWMilaro03.Name = "LabelWMilaro03";
			this.LabelWMilaro03.Size = new System.Drawing.Size(118, 13);
			this.LabelWMilaro03.TabIndex = 0;
			this.LabelWMilaro03.TabStop = false;
			this.LabelWMilaro03.Text = "WMilaro03";
			// 
			// LabelWMilaro04
			// 
			this.LabelWMilaro04.AllowBreak = true;
			this.LabelWMilaro04.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelWMilaro04.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelWMilaro04.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelWMilaro04.Location = new System.Drawing.Point(999, 3);
			this.LabelWMilaro04.Name = "LabelWMilaro04";
			this.LabelWMilaro04.Size = new System.Drawing.Size(118, 13);
			this.LabelWMilaro04.TabIndex = 0;
			this.LabelWMilaro04.TabStop = false;
			this.LabelWMilaro04.Text = "WMilaro04";
			// 
			// LabelWMilaro05
			// 
			this.LabelWMilaro05.AllowBreak = true;
			this.LabelWMilaro05.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelWMilaro05.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelWMilaro05.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelWMilaro05.Location = new System.Drawing.Point(1126, 3);
			this.LabelWMilaro05.Name = "LabelWMilaro05";
			this.LabelWMilaro05.Size = new System.Drawing.Size(118, 13);
			this.LabelWMilaro05.TabIndex = 0;
			this.LabelWMilaro05.TabStop = false;
			this.LabelWMilaro05.Text = "WMilaro05";
			// 
			// LabelWMilaro06
			// 
			this.LabelWMilaro06.AllowBreak = true;
			this.LabelWMilaro06.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelWMilaro06.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelWMilaro06.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelWMilaro06.Location = new System.Drawing.Point(1254, 3);
			this.LabelWMilaro06.Name = "LabelWMilaro06";
			this.LabelWMilaro06.Size = new System.Drawing.Size(118, 13);
			this.LabelWMilaro06.TabIndex = 0;
			this.LabelWMilaro06.TabStop = false;
			this.LabelWMilaro06.Text = "WMilaro06";
			// 
			// LabelWMilaro07
			// 
			this.LabelWMilaro07.AllowBreak = true;
			this.LabelWMilaro07.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelWMilaro07.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelWMilaro07.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelWMilaro07.Location = new System.Drawing.Point(1381, 3);
			this.LabelWMilaro07.Name = "LabelWMilaro07";
			this.LabelWMilaro07.Size = new System.Drawing.Size(118, 13);
			this.LabelWMilaro07.TabIndex = 0;
			this.LabelWMilaro07.TabStop = false;
			this.LabelWMilaro07.Text = "WMilaro07";
			// 
			// LabelWMilaro08
			// 
			this.LabelWMilaro08.AllowBreak = true;
			this.LabelWMilaro08.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelWMilaro08.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelWMilaro08.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelWMilaro08.Location = new System.Drawing.Point(1509, 3);
			this.LabelWMilaro08.Name = "LabelWMilaro08";
			this.LabelWMilaro08.Size = new System.Drawing.Size(118, 13);
			this.LabelWMilaro08.TabIndex = 0;
			this.LabelWMilaro08.TabStop = false;
			this.LabelWMilaro08.Text = "WMilaro08";
			// 
			// LabelWMilaro09
			// 
			this.LabelWMilaro09.AllowBreak = true;
			this.LabelWMilaro09.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelWMilaro09.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelWMilaro09.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelWMilaro09.Location = new System.Drawing.Point(1636, 3);
			this.LabelWMilaro09.Name = "LabelWMilaro09";
			this.LabelWMilaro09.Size = new System.Drawing.Size(118, 13);
			this.LabelWMilaro09.TabIndex = 0;
			this.LabelWMilaro09.TabStop = false;
			this.LabelWMilaro09.Text = "WMilaro09";
			// 
			// LabelWMilaro10
			// 
			this.LabelWMilaro10.AllowBreak = true;
			this.LabelWMilaro10.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelWMilaro10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelWMilaro10.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelWMilaro10.Location = new System.Drawing.Point(1764, 3);
			this.LabelWMilaro10.Name = "LabelWMilaro10";
			this.LabelWMilaro10.Size = new System.Drawing.Size(118, 13);
			this.LabelWMilaro10.TabIndex = 0;
			this.LabelWMilaro10.TabStop = false;
			this.LabelWMilaro10.Text = "WMilaro10";
			// 
			// LabelWMilaro11
			// 
			this.LabelWMilaro11.AllowBreak = true;
			this.LabelWMilaro11.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelWMilaro11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelWMilaro11.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelWMilaro11.Location = new System.Drawing.Point(1891, 3);
			this.LabelWMilaro11.Name = "LabelWMilaro11";
			this.LabelWMilaro11.Size = new System.Drawing.Size(118, 13);
			this.LabelWMilaro11.TabIndex = 0;
			this.LabelWMilaro11.TabStop = false;
			this.LabelWMilaro11.Text = "WMilaro11";
			// 
			// LabelWMilaro12
			// 
			this.LabelWMilaro12.AllowBreak = true;
			this.LabelWMilaro12.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelWMilaro12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelWMilaro12.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelWMilaro12.Location = new System.Drawing.Point(2019, 3);
			this.LabelWMilaro12.Name = "LabelWMilaro12";
			this.LabelWMilaro12.Size = new System.Drawing.Size(118, 13);
			this.LabelWMilaro12.TabIndex = 0;
			this.LabelWMilaro12.TabStop = false;
			this.LabelWMilaro12.Text = "WMilaro12";
			// 
			// LabelWRoz01
			// 
			this.LabelWRoz01.AllowBreak = true;
			this.LabelWRoz01.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelWRoz01.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelWRoz01.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelWRoz01.Location = new System.Drawing.Point(2146, 3);
			this.LabelWRoz01.Name = "LabelWRoz01";
			this.LabelWRoz01.Size = new System.Drawing.Size(118, 13);
			this.LabelWRoz01.TabIndex = 0;
			this.LabelWRoz01.TabStop = false;
			this.LabelWRoz01.Text = "WRoz01";
			// 
			// LabelWRoz02
			// 
			this.LabelWRoz02.AllowBreak = true;
			this.LabelWRoz02.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelWRoz02.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelWRoz02.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelWRoz02.Location = new System.Drawing.Point(2274, 3);
			this.LabelWRoz02.Name = "LabelWRoz02";
			this.LabelWRoz02.Size = new System.Drawing.Size(118, 13);
			this.LabelWRoz02.TabIndex = 0;
			this.LabelWRoz02.TabStop = false;
			this.LabelWRoz02.Text = "WRoz02";
			// 
			// LabelWRoz03
			// 
			this.LabelWRoz03.AllowBreak = true;
			this.LabelWRoz03.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelWRoz03.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelWRoz03.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelWRoz03.Location = new System.Drawing.Point(2401, 3);
			this.LabelWRoz03.Name = "LabelWRoz03";
			this.LabelWRoz03.Size = new System.Drawing.Size(118, 13);
			this.LabelWRoz03.TabIndex = 0;
			this.LabelWRoz03.TabStop = false;
			this.LabelWRoz03.Text = "WRoz03";
			// 
			// LabelWRoz04
			// 
			this.LabelWRoz04.AllowBreak = true;
			this.LabelWRoz04.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelWRoz04.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelWRoz04.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelWRoz04.Location = new System.Drawing.Point(2529, 3);
			this.LabelWRoz04.Name = "LabelWRoz04";
			this.LabelWRoz04.Size = new System.Drawing.Size(118, 13);
			this.LabelWRoz04.TabIndex = 0;
			this.LabelWRoz04.TabStop = false;
			this.LabelWRoz04.Text = "WRoz04";
			// 
			// LabelWRoz05
			// 
			this.LabelWRoz05.AllowBreak = true;
			this.LabelWRoz05.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelWRoz05.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelWRoz05.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelWRoz05.Location = new System.Drawing.Point(2656, 3);
			this.LabelWRoz05.Name = "LabelWRoz05";
			this.LabelWRoz05.Size = new System.Drawing.Size(118, 13);
			this.LabelWRoz05.TabIndex = 0;
			this.LabelWRoz05.TabStop = false;
			this.LabelWRoz05.Text = "WRoz05";
			// 
			// LabelWRoz06
			// 
			this.LabelWRoz06.AllowBreak = true;
			this.LabelWRoz06.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelWRoz06.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelWRoz06.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelWRoz06.Location = new System.Drawing.Point(2784, 3);
			this.LabelWRoz06.Name = "LabelWRoz06";
			this.LabelWRoz06.Size = new System.Drawing.Size(118, 13);
			this.LabelWRoz06.TabIndex = 0;
			this.LabelWRoz06.TabStop = false;
			this.LabelWRoz06.Text = "WRoz06";
			// 
			// LabelWRoz07
			// 
			this.LabelWRoz07.AllowBreak = true;
			this.LabelWRoz07.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelWRoz07.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelWRoz07.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelWRoz07.Location = new System.Drawing.Point(2911, 3);
			this.LabelWRoz07.Name = "LabelWRoz07";
			this.LabelWRoz07.Size = new System.Drawing.Size(118, 13);
			this.LabelWRoz07.TabIndex = 0;
			this.LabelWRoz07.TabStop = false;
			this.LabelWRoz07.Text = "WRoz07";
			// 
			// LabelWRoz08
			// 
			this.LabelWRoz08.AllowBreak = true;
			this.LabelWRoz08.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelWRoz08.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelWRoz08.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelWRoz08.Location = new System.Drawing.Point(3039, 3);
			this.LabelWRoz08.Name = "LabelWRoz08";
			this.LabelWRoz08.Size = new System.Drawing.Size(118, 13);
			this.LabelWRoz08.TabIndex = 0;
			this.LabelWRoz08.TabStop = false;
			this.LabelWRoz08.Text = "WRoz08";
			// 
			// LabelWRoz09
			// 
			this.LabelWRoz09.AllowBreak = true;
			this.LabelWRoz09.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelWRoz09.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelWRoz09.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelWRoz09.Location = new System.Drawing.Point(3166, 3);
			this.LabelWRoz09.Name = "LabelWRoz09";
			this.LabelWRoz09.Size = new System.Drawing.Size(118, 13);
			this.LabelWRoz09.TabIndex = 0;
			this.LabelWRoz09.TabStop = false;
			this.LabelWRoz09.Text = "WRoz09";
			// 
			// LabelWRoz10
			// 
			this.LabelWRoz10.AllowBreak = true;
			this.LabelWRoz10.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelWRoz10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelWRoz10.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelWRoz10.Location = new System.Drawing.Point(3294, 3);
			this.LabelWRoz10.Name = "LabelWRoz10";
			this.LabelWRoz10.Size = new System.Drawing.Size(118, 13);
			this.LabelWRoz10.TabIndex = 0;
			this.LabelWRoz10.TabStop = false;
			this.LabelWRoz10.Text = "WRoz10";
			// 
			// LabelWRoz11
			// 
			this.LabelWRoz11.AllowBreak = true;
			this.LabelWRoz11.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelWRoz11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelWRoz11.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelWRoz11.Location = new System.Drawing.Point(3421, 3);
			this.LabelWRoz11.Name = "LabelWRoz11";
			this.LabelWRoz11.Size = new System.Drawing.Size(118, 13);
			this.LabelWRoz11.TabIndex = 0;
			this.LabelWRoz11.TabStop = false;
			this.LabelWRoz11.Text = "WRoz11";
			// 
			// LabelWZuz07
			// 
			this.LabelWZuz07.AllowBreak = true;
			this.LabelWZuz07.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelWZuz07.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelWZuz07.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelWZuz07.Location = new System.Drawing.Point(7501, 3);
			this.LabelWZuz07.Name = "LabelWZuz07";
			this.LabelWZuz07.Size = new System.Drawing.Size(118, 13);
			this.LabelWZuz07.TabIndex = 0;
			this.LabelWZuz07.TabStop = false;
			this.LabelWZuz07.Text = "WZuz07";
			// 
			// LabelWZuz08
			// 
			this.LabelWZuz08.AllowBreak = true;
			this.LabelWZuz08.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelWZuz08.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelWZuz08.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelWZuz08.Location = new System.Drawing.Point(7629, 3);
			this.LabelWZuz08.Name = "LabelWZuz08";
			this.LabelWZuz08.Size = new System.Drawing.Size(118, 13);
			this.LabelWZuz08.TabIndex = 0;
			this.LabelWZuz08.TabStop = false;
			this.LabelWZuz08.Text = "WZuz08";
			// 
			// LabelWZuz09
			// 
			this.LabelWZuz09.AllowBreak = true;
			this.LabelWZuz09.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelWZuz09.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelWZuz09.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelWZuz09.Location = new System.Drawing.Point(7756, 3);
			this.LabelWZuz09.Name = "LabelWZuz09";
			this.LabelWZuz09.Size = new System.Drawing.Size(118, 13);
			this.LabelWZuz09.TabIndex = 0;
			this.LabelWZuz09.TabStop = false;
			this.LabelWZuz09.Text = "WZuz09";
			// 
			// LabelWZuz10
			// 
			this.LabelWZuz10.AllowBreak = true;
			this.LabelWZuz10.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelWZuz10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelWZuz10.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelWZuz10.Location = new System.Drawing.Point(7884, 3);
			this.LabelWZuz10.Name = "LabelWZuz10";
			this.LabelWZuz10.Size = new System.Drawing.Size(118, 13);
			this.LabelWZuz10.TabIndex = 0;
			this.LabelWZuz10.TabStop = false;
			this.LabelWZuz10.Text = "WZuz10";
			// 
			// LabelWZuz11
			// 
			this.LabelWZuz11.AllowBreak = true;
			this.LabelWZuz11.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelWZuz11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelWZuz11.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelWZuz11.Location = new System.Drawing.Point(8011, 3);
			this.LabelWZuz11.Name = "LabelWZuz11";
			this.LabelWZuz11.Size = new System.Drawing.Size(118, 13);
			this.LabelWZuz11.TabIndex = 0;
			this.LabelWZuz11.TabStop = false;
			this.LabelWZuz11.Text = "WZuz11";
			// 
			// LabelWZuz12
			// 
			this.LabelWZuz12.AllowBreak = true;
			this.LabelWZuz12.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelWZuz12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelWZuz12.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelWZuz12.Location = new System.Drawing.Point(8139, 3);
			this.LabelWZuz12.Name = "LabelWZuz12";
			this.LabelWZuz12.Size = new System.Drawing.Size(118, 13);
			this.LabelWZuz12.TabIndex = 0;
			this.LabelWZuz12.TabStop = false;
			this.LabelWZuz12.Text = "WZuz12";
			// 
			// LabelWBORRUB
			// 
			this.LabelWBORRUB.AllowBreak = true;
			this.LabelWBORRUB.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelWBORRUB.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelWBORRUB.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelWBORRUB.Location = new System.Drawing.Point(8266, 3);
			this.LabelWBORRUB.Name = "LabelWBORRUB";
			this.LabelWBORRUB.Size = new System.Drawing.Size(118, 13);
			this.LabelWBORRUB.TabIndex = 0;
			this.LabelWBORRUB.TabStop = false;
			this.LabelWBORRUB.Text = "WBORRUB";
			// 
			// LabelWBORR
			// 
			this.LabelWBORR.AllowBreak = true;
			this.LabelWBORR.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelWBORR.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelWBORR.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelWBORR.Location = new System.Drawing.Point(8394, 3);
			this.LabelWBORR.Name = "LabelWBORR";
			this.LabelWBORR.Size = new System.Drawing.Size(118, 13);
			this.LabelWBORR.TabIndex = 0;
			this.LabelWBORR.TabStop = false;
			this.LabelWBORR.Text = "WBORR";
			// 
			// LabelWBZOO
			// 
			this.LabelWBZOO.AllowBreak = true;
			this.LabelWBZOO.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelWBZOO.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelWBZOO.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelWBZOO.Location = new System.Drawing.Point(8521, 3);
			this.LabelWBZOO.Name = "LabelWBZOO";
			this.LabelWBZOO.Size = new System.Drawing.Size(118, 13);
			this.LabelWBZOO.TabIndex = 0;
			this.LabelWBZOO.TabStop = false;
			this.LabelWBZOO.Text = "WBZOO";
			// 
			// LabelWSprS01
			// 
			this.LabelWSprS01.AllowBreak = true;
			this.LabelWSprS01.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelWSprS01.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelWSprS01.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelWSprS01.Location = new System.Drawing.Point(8649, 3);
			this.LabelWSprS01.Name = "LabelWSprS01";
			this.LabelWSprS01.Size = new System.Drawing.Size(118, 13);
			this.LabelWSprS01.TabIndex = 0;
			this.LabelWSprS01.TabStop = false;
			this.LabelWSprS01.Text = "WSprS01";
			// 
			// LabelWSprS02
			// 
			this.LabelWSprS02.AllowBreak = true;
			this.LabelWSprS02.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelWSprS02.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelWSprS02.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelWSprS02.Location = new System.Drawing.Point(8776, 3);
			this.LabelWSprS02.Name = "LabelWSprS02";
			this.LabelWSprS02.Size = new System.Drawing.Size(118, 13);
			this.LabelWSprS02.TabIndex = 0;
			this.LabelWSprS02.TabStop = false;
			this.LabelWSprS02.Text = "WSprS02";
			// 
			// LabelWSprS03
			// 
			this.LabelWSprS03.AllowBreak = true;
			this.LabelWSprS03.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelWSprS03.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelWSprS03.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelWSprS03.Location = new System.Drawing.Point(8904, 3);
			this.LabelWSprS03.Name = "LabelWSprS03";
			this.LabelWSprS03.Size = new System.Drawing.Size(118, 13);
			this.LabelWSprS03.TabIndex = 0;
			this.LabelWSprS03.TabStop = false;
			this.LabelWSprS03.Text = "WSprS03";
			// 
			// LabelWSprS04
			// 
			this.LabelWSprS04.AllowBreak = true;
			this.LabelWSprS04.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelWSprS04.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelWSprS04.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelWSprS04.Location = new System.Drawing.Point(9031, 3);
			this.LabelWSprS04.Name = "LabelWSprS04";
			this.LabelWSprS04.Size = new System.Drawing.Size(118, 13);
			this.LabelWSprS04.TabIndex = 0;
			this.LabelWSprS04.TabStop = false;
			this.LabelWSprS04.Text = "WSprS04";
			// 
			// LabelWSprS05
			// 
			this.LabelWSprS05.AllowBreak = true;
			this.LabelWSprS05.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelWSprS05.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelWSprS05.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelWSprS05.Location = new System.Drawing.Point(9159, 3);
			this.LabelWSprS05.Name = "LabelWSprS05";
			this.LabelWSprS05.Size = new System.Drawing.Size(118, 13);
			this.LabelWSprS05.TabIndex = 0;
			this.LabelWSprS05.TabStop = false;
			this.LabelWSprS05.Text = "WSprS05";
			// 
			// LabelWSprS06
			// 
			this.LabelWSprS06.AllowBreak = true;
			this.LabelWSprS06.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelWSprS06.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelWSprS06.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelWSprS06.Location = new System.Drawing.Point(9286, 3);
			this.LabelWSprS06.Name = "LabelWSprS06";
			this.LabelWSprS06.Size = new System.Drawing.Size(118, 13);
			this.LabelWSprS06.TabIndex = 0;
			this.LabelWSprS06.TabStop = false;
			this.LabelWSprS06.Text = "WSprS06";
			// 
			// LabelWSprS07
			// 
			this.LabelWSprS07.AllowBreak = true;
			this.LabelWSprS07.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelWSprS07.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelWSprS07.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelWSprS07.Location = new System.Drawing.Point(9414, 3);
			this.LabelWSprS07.Name = "LabelWSprS07";
			this.LabelWSprS07.Size = new System.Drawing.Size(118, 13);
			this.LabelWSprS07.TabIndex = 0;
			this.LabelWSprS07.TabStop = false;
			this.LabelWSprS07.Text = "WSprS07";
			// 
			// LabelWSprS08
			// 
			this.LabelWSprS08.AllowBreak = true;
			this.LabelWSprS08.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelWSprS08.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelWSprS08.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelWSprS08.Location = new System.Drawing.Point(9541, 3);
			this.LabelWSprS08.Name = "LabelWSprS08";
			this.LabelWSprS08.Size = new System.Drawing.Size(118, 13);
			this.LabelWSprS08.TabIndex = 0;
			this.LabelWSprS08.TabStop = false;
			this.LabelWSprS08.Text = "WSprS08";
			// 
			// LabelWSprS09
			// 
			this.LabelWSprS09.AllowBreak = true;
			this.LabelWSprS09.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelWSprS09.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelWSprS09.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelWSprS09.Location = new System.Drawing.Point(9669, 3);
			this.LabelWSprS09.Name = "LabelWSprS09";
			this.LabelWSprS09.Size = new System.Drawing.Size(118, 13);
			this.LabelWSprS09.TabIndex = 0;
			this.LabelWSprS09.TabStop = false;
			this.LabelWSprS09.Text = "WSprS09";
			// 
			// LabelWSprS10
			// 
			this.LabelWSprS10.AllowBreak = true;
			this.LabelWSprS10.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelWSprS10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelWSprS10.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelWSprS10.Location = new System.Drawing.Point(9796, 3);
			this.LabelWSprS10.Name = "LabelWSprS10";
			this.LabelWSprS10.Size = new System.Drawing.Size(118, 13);
			this.LabelWSprS10.TabIndex = 0;
			this.LabelWSprS10.TabStop = false;
			this.LabelWSprS10.Text = "WSprS10";
			// 
			// LabelWSprS11
			// 
			this.LabelWSprS11.AllowBreak = true;
			this.LabelWSprS11.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelWSprS11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelWSprS11.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelWSprS11.Location = new System.Drawing.Point(9924, 3);
			this.LabelWSprS11.Name = "LabelWSprS11";
			this.LabelWSprS11.Size = new System.Drawing.Size(118, 13);
			this.LabelWSprS11.TabIndex = 0;
			this.LabelWSprS11.TabStop = false;
			this.LabelWSprS11.Text = "WSprS11";
			// 
			// LabelWSprS12
			// 
			this.LabelWSprS12.AllowBreak = true;
			this.LabelWSprS12.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelWSprS12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelWSprS12.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelWSprS12.Location = new System.Drawing.Point(10051, 3);
			this.LabelWSprS12.Name = "LabelWSprS12";
			this.LabelWSprS12.Size = new System.Drawing.Size(118, 13);
			this.LabelWSprS12.TabIndex = 0;
			this.LabelWSprS12.TabStop = false;
			this.LabelWSprS12.Text = "WSprS12";
			// 
			// LabelGrZak
			// 
			this.LabelGrZak.AllowBreak = true;
			this.LabelGrZak.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelGrZak.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelGrZak.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelGrZak.Location = new System.Drawing.Point(10179, 3);
			this.LabelGrZak.Name = "LabelGrZak";
			this.LabelGrZak.Size = new System.Drawing.Size(52, 13);
			this.LabelGrZak.TabIndex = 0;
			this.LabelGrZak.TabStop = false;
			this.LabelGrZak.Text = "GrZak";
			// 
			// LabelKodPoczt
			// 
			this.LabelKodPoczt.AllowBreak = true;
			this.LabelKodPoczt.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelKodPoczt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelKodPoczt.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelKodPoczt.Location = new System.Drawing.Point(10241, 3);
			this.LabelKodPoczt.Name = "LabelKodPoczt";
			this.LabelKodPoczt.Size = new System.Drawing.Size(42, 13);
			this.LabelKodPoczt.TabIndex = 0;
			this.LabelKodPoczt.TabStop = false;
			this.LabelKodPoczt.Text = "KodPoczt";
			// 
			// LabelPoczta
			// 
			this.LabelPoczta.AllowBreak = true;
			this.LabelPoczta.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelPoczta.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelPoczta.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelPoczta.Location = new System.Drawing.Point(10302, 3);
			this.LabelPoczta.Name = "LabelPoczta";
			this.LabelPoczta.Size = new System.Drawing.Size(165, 13);
			this.LabelPoczta.TabIndex = 0;
			this.LabelPoczta.TabStop = false;
			this.LabelPoczta.Text = "Poczta";
			// 
			// LabelMiasto
			// 
			this.LabelMiasto.AllowBreak = true;
			this.LabelMiasto.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelMiasto.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelMiasto.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelMiasto.Location = new System.Drawing.Point(10478, 3);
			this.LabelMiasto.Name = "LabelMiasto";
			this.LabelMiasto.Size = new System.Drawing.Size(165, 13);
			this.LabelMiasto.TabIndex = 0;
			this.LabelMiasto.TabStop = false;
			this.LabelMiasto.Text = "Miasto";
			this.DataPanel.Name = "DataPanel";
			this.DataPanel.Location = new System.Drawing.Point(0, 18);
			this.DataPanel.Size = new System.Drawing.Size(10665, 272);
			this.DataScroll.Name = "DataScroll";
			this.DataScroll.Minimum = 0;
			this.DataScroll.Maximum = 1;
			this.DataScroll.Size = new System.Drawing.Size(20, 50);
			this.DataScroll.LargeChange = 1;
			this.DataScroll.Dock = System.Windows.Forms.DockStyle.Right;
			// 
			// Browse_SZaklTable
			// 
			this.Controls.Add(this.LabelRok);
			this.Controls.Add(this.LabelSyZak);
			this.Controls.Add(this.LabelNaZak);
			this.Controls.Add(this.LabelAdZakUlica);
			this.Controls.Add(this.LabelIlMag);
			this.Controls.Add(this.LabelWMilaro01);
			this.Controls.Add(this.LabelWMilaro02);
			this.Controls.Add(this.LabelWMilaro03);
			this.Controls.Add(this.LabelWMilaro04);
			this.Controls.Add(this.LabelWMilaro05);
			this.Controls.Add(this.LabelWMilaro06);
			this.Controls.Add(this.LabelWMilaro07);
			this.Controls.Add(this.LabelWMilaro08);
			this.Controls.Add(this.LabelWMilaro09);
			this.Controls.Add(this.LabelWMilaro10);
			this.Controls.Add(this.LabelWMilaro11);
			this.Controls.Add(this.LabelWMilaro12);
			this.Controls.Add(this.LabelWRoz01);
			this.Controls.Add(this.LabelWRoz02);
			this.Controls.Add(this.LabelWRoz03);
			this.Controls.Add(this.LabelWRoz04);
			this.Controls.Add(this.LabelWRoz05);
			this.Controls.Add(this.LabelWRoz06);
			this.Controls.Add(this.LabelWRoz07);
			this.Controls.Add(this.LabelWRoz08);
			this.Controls.Add(this.LabelWRoz09);
			this.Controls.Add(this.LabelWRoz10);
			this.Controls.Add(this.LabelWRoz11);
			this.Controls.Add(this.LabelWZuz07);
			this.Controls.Add(this.LabelWZuz08);
			this.Controls.Add(this.LabelWZuz09);
			this.Controls.Add(this.LabelWZuz10);
			this.Controls.Add(this.LabelWZuz11);
			this.Controls.Add(this.LabelWZuz12);
			this.Controls.Add(this.LabelWBORRUB);
			this.Controls.Add(this.LabelWBORR);
			this.Controls.Add(this.LabelWBZOO);
			this.Controls.Add(this.LabelWSprS01);
			this.Controls.Add(this.LabelWSprS02);
			this.Controls.Add(this.LabelWSprS03);
			this.Controls.Add(this.LabelWSprS04);
			this.Controls.Add(this.LabelWSprS05);
			this.Controls.Add(this.LabelWSprS06);
			this.Controls.Add(this.LabelWSprS07);
			this.Controls.Add(this.LabelWSprS08);
			this.Controls.Add(this.LabelWSprS09);
			this.Controls.Add(this.LabelWSprS10);
			this.Controls.Add(this.LabelWSprS11);
			this.Controls.Add(this.LabelWSprS12);
			this.Controls.Add(this.LabelGrZak);
			this.Controls.Add(this.LabelKodPoczt);
			this.Controls.Add(this.LabelPoczta);
			this.Controls.Add(this.LabelMiasto);
			this.Controls.Add(this.DataPanel);
			this.DataPanel.Controls.Add(this.DataScroll);
			this.Location = new System.Drawing.Point(5, 13);
			this.Size = new System.Drawing.Size(10669, 294);
			this.DataScroll.Scroll += new System.Windows.Forms.ScrollEventHandler(this.DataScroll_Scroll);
			this.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.Browse_SZaklTable_Wheel);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
// Browse_SZaklTable
} // ZenteNor.iBrows_150_211
