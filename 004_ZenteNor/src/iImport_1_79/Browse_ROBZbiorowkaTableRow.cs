/*
 * Shows one record of a grid as a single row of 27 flat editors separated by thin border labels,
 * and moves values between those editors and the record held by the owning task. InitializeData
 * asks the parent table to load a row number, copies every field of Table.tableROBZbiorowka into
 * its editor, and makes each editor read-only whenever the task's execution control is in select
 * mode. Each editor's Enter handler records it as the current control. Each Validated handler
 * writes a user-changed value back into parentTask.tableROBZbiorowka and then calls
 * executionControl.ExecuteFlow. SelectRow changes the border style of every border label to mark
 * the selected row. When focus enters the row control itself, the table can initialize the task
 * record for RowNumber.
 */
using System;
using System;
using System.Collections;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using System.Drawing;
using System.Windows.Forms;
using KMPRuntime.UI;

namespace ZenteNor.iImport_1_79
{
	/// <summary>
	/// A WinForms user control 2670 by 20 pixels, used as one line of Browse_ROBZbiorowkaTable. The
	/// owner must assign Table and RowNumber before focus or data reach it, because every handler
	/// and InitializeData go through Table.
	/// </summary>
	public class Browse_ROBZbiorowkaTableRow : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// Horizontal 2-pixel strips across the full 2670-pixel width, at y = -1 (top) and y = 19
		/// (bottom), framing the row. SelectRow changes their border style together with the
		/// vertical separators.
		/// </summary>
		private System.Windows.Forms.Label borderLabelTop;
		private System.Windows.Forms.Label borderLabelBottom;
		/// <summary>
		/// borderLabel55 to borderLabel81 are 2 by 20 vertical separators at the column edges. For
		/// example, borderLabel56 at x = 46 sits between the first editor (x = 5, width 26, ending
		/// at 31) and the second editor (x = 51).
		/// </summary>
		private System.Windows.Forms.Label borderLabel55;
		private System.Windows.Forms.Label borderLabel56;
		private System.Windows.Forms.Label borderLabel57;
		private System.Windows.Forms.Label borderLabel58;
		private System.Windows.Forms.Label borderLabel59;
		private System.Windows.Forms.Label borderLabel60;
		private System.Windows.Forms.Label borderLabel61;
		private System.Windows.Forms.Label borderLabel62;
		private System.Windows.Forms.Label borderLabel63;
		private System.Windows.Forms.Label borderLabel64;
		private System.Windows.Forms.Label borderLabel65;
		private System.Windows.Forms.Label borderLabel66;
		private System.Windows.Forms.Label borderLabel67;
		private System.Windows.Forms.Label borderLabel68;
		private System.Windows.Forms.Label borderLabel69;
		private System.Windows.Forms.Label borderLabel70;
		private System.Windows.Forms.Label borderLabel71;
		private System.Windows.Forms.Label borderLabel72;
		private System.Windows.Forms.Label borderLabel73;
		private System.Windows.Forms.Label borderLabel74;
		private System.Windows.Forms.Label borderLabel75;
		private System.Windows.Forms.Label borderLabel76;
		private System.Windows.Forms.Label borderLabel77;
		private System.Windows.Forms.Label borderLabel78;
		private System.Windows.Forms.Label borderLabel79;
		private System.Windows.Forms.Label borderLabel80;
		private System.Windows.Forms.Label borderLabel81;
		
		/// <summary>
		/// Index of the record this row shows, passed to Table.TaskRecordInitialize when focus
		/// enters the row. InitializeData takes its own parameter and never stores it here, so
		/// whoever fills the row must keep this field equal to the index it loaded.
		/// </summary>
		public int RowNumber;
		/// <summary>
		/// Backing store for Table. It is null until assigned, and parentTask dereferences it on
		/// every call, so any handler that runs before assignment throws NullReferenceException.
		/// </summary>
		private Browse_ROBZbiorowkaTable parentTable;
		/// <summary>
		/// One public editor per column, filled by InitializeData and read back by the matching
		/// Validated handler. The first two hold whole numbers, the next two hold text, and the
		/// remaining 23 hold amounts with two decimal places.
		/// </summary>
		public KMPRuntime.UI.NumberEditor EdittableROBZbiorowka_SyZak_SY_zakladu_Z;
		public KMPRuntime.UI.NumberEditor EdittableROBZbiorowka_StanKosz_Konto_anal_;
		public KMPRuntime.UI.TextEditor EdittableROBZbiorowka_WNP;
		public KMPRuntime.UI.TextEditor EdittableROBZbiorowka_SyGrpWNPST_SySlownik;
		public KMPRuntime.UI.NumberEditor EdittableROBZbiorowka_WPBO_S_Kwota;
		public KMPRuntime.UI.NumberEditor EdittableROBZbiorowka_UmBO_S_Kwota;
		public KMPRuntime.UI.NumberEditor EdittableROBZbiorowka_WPPrzych_S_Kwota;
		public KMPRuntime.UI.NumberEditor EdittableROBZbiorowka_UmPrzych_S_Kwota;
		public KMPRuntime.UI.NumberEditor EdittableROBZbiorowka_WPRozch_S_Kwota;
		public KMPRuntime.UI.NumberEditor EdittableROBZbiorowka_UmRozch_S_Kwota;
		public KMPRuntime.UI.NumberEditor EdittableROBZbiorowka_UmBiezUmKor_S_Kwota;
		public KMPRuntime.UI.NumberEditor EdittableROBZbiorowka_Brutto_S_Kwota;
		public KMPRuntime.UI.NumberEditor EdittableROBZbiorowka_Netto_S_Kwota;
		public KMPRuntime.UI.NumberEditor EdittableROBZbiorowka_Umorzenie_S_Kwota;
		public KMPRuntime.UI.NumberEditor EdittableROBZbiorowka_UmBiezmc_S_Kwota;
		public KMPRuntime.UI.NumberEditor EdittableROBZbiorowka_UmBiezrok_S_Kwota;
		public KMPRuntime.UI.NumberEditor EdittableROBZbiorowka_AmBilmc_S_Kwota;
		public KMPRuntime.UI.NumberEditor EdittableROBZbiorowka_AmBilrok_S_Kwota;
		public KMPRuntime.UI.NumberEditor EdittableROBZbiorowka_AmPodmc_S_Kwota;
		public KMPRuntime.UI.NumberEditor EdittableROBZbiorowka_AmPodrok_S_Kwota;
		public KMPRuntime.UI.NumberEditor EdittableROBZbiorowka_AmNKUPmc_S_Kwota;
		public KMPRuntime.UI.NumberEditor EdittableROBZbiorowka_AmNKUProk_S_Kwota;
		public KMPRuntime.UI.NumberEditor EdittableROBZbiorowka_WPBOMM2_S_Kwota;
		public KMPRuntime.UI.NumberEditor EdittableROBZbiorowka_WPPrzychMM2_S_Kwota;
		public KMPRuntime.UI.NumberEditor EdittableROBZbiorowka_UmBOMM2_S_Kwota;
		public KMPRuntime.UI.NumberEditor EdittableROBZbiorowka_UmPrzychMM2_S_Kwota;
		public KMPRuntime.UI.NumberEditor EdittableROBZbiorowka_UmBiezMM2UmKorMM2_S_Kwota;
	
		/// <summary>
		/// Builds and wires all child controls. Table is still null afterwards, so the row cannot
		/// load data or handle focus until the owner assigns it.
		/// </summary>
		public Browse_ROBZbiorowkaTableRow()
		{
			InitializeComponent();
		}
	
		/// <summary>
		/// Virtual, so a subclass can supply the owning table differently. The setter only stores
		/// the reference; it does not reload or redraw the row.
		/// </summary>
		public virtual Browse_ROBZbiorowkaTable Table
		{
			get
			{
				return this.parentTable;
			}
			set
			{
				this.parentTable = value;
			}
		}
	
		/// <summary>
		/// The task that owns the table, re-read from Table on every use rather than cached, so
		/// reassigning Table redirects all later handlers to the new task.
		/// </summary>
		private Browse_ROBZbiorowka parentTask
		{
			get
			{
				return Table.parentTask;
			}
		}
	
		/// <summary>
		/// Hooked to the row's own Enter event in InitializeComponent, so it runs when focus moves
		/// into this row from outside it, whether to the row or to one of its editors.
		/// </summary>
		private void Browse_ROBZbiorowkaTableRow_Enter(object sender, System.EventArgs e)
		{
			// Both conditions must hold. Nothing happens while Table.dbInit is set, and nothing
			// happens when the task control does not contain focus, so a focus change inside an
			// inactive form does not start record initialization.
			if (!Table.dbInit && parentTask.ContainsFocus)
			{
				// Uses the stored RowNumber field rather than anything InitializeData received, so
				// the field must match the record the editors display.
				Table.TaskRecordInitialize(this.RowNumber);
			}
		}
	
		/// <summary>
		/// Hands focus to the row as a whole through the runtime's Focus helper rather than to a
		/// particular editor.
		/// </summary>
		private void borderLabel_Click(object sender, System.EventArgs e)
		{
			KMPRuntime.Lang.Runtime.Focus(this);
		}
	
		/// <summary>
		/// Loads record RowNumber into the editors, or hides the row when Table.DataInitialize
		/// returns false. The parameter shadows the RowNumber field and is used only for the
		/// DataInitialize call.
		/// </summary>
		public virtual void InitializeData(int RowNumber)
		{
			// DataInitialize decides whether the row shows anything. On true, every read below
			// takes its value from Table.tableROBZbiorowka immediately after this call.
			if (Table.DataInitialize(RowNumber))
			{
				// Every column repeats the same two steps. First, ReadOnly is set from
				// IsSelectMode, so in select mode all 27 editors are locked and otherwise all are
				// editable; this replaces the ReadOnly = true set in InitializeComponent. Second,
				// the value is copied in.
				this.EdittableROBZbiorowka_SyZak_SY_zakladu_Z.ReadOnly = parentTask.executionControl.IsSelectMode;
				decimal EdittableROBZbiorowka_SyZak_SY_zakladu_ZColumn0 = Table.tableROBZbiorowka.SyZak.SY_zakladu_Z;
				// SetValueIfDifferent is used rather than assigning Value directly, so an editor
				// that already shows the same number is left alone. The record field is first read
				// into a decimal local on the line above.
				EdittableROBZbiorowka_SyZak_SY_zakladu_Z.SetValueIfDifferent(EdittableROBZbiorowka_SyZak_SY_zakladu_ZColumn0);
				this.EdittableROBZbiorowka_StanKosz_Konto_anal_.ReadOnly = parentTask.executionControl.IsSelectMode;
				decimal EdittableROBZbiorowka_StanKosz_Konto_anal_Column1 = Table.tableROBZbiorowka.StanKosz.Konto_anal_;
				EdittableROBZbiorowka_StanKosz_Konto_anal_.SetValueIfDifferent(EdittableROBZbiorowka_StanKosz_Konto_anal_Column1);
				this.EdittableROBZbiorowka_WNP.ReadOnly = parentTask.executionControl.IsSelectMode;
				// The two text columns use SetTextIfDifferent. WNP is read through its WNP_String
				// accessor, the same accessor its Validated handler writes back through.
				string EdittableROBZbiorowka_WNPColumn2 = Table.tableROBZbiorowka.WNP_String;
				EdittableROBZbiorowka_WNP.SetTextIfDifferent(EdittableROBZbiorowka_WNPColumn2);
				this.EdittableROBZbiorowka_SyGrpWNPST_SySlownik.ReadOnly = parentTask.executionControl.IsSelectMode;
				string EdittableROBZbiorowka_SyGrpWNPST_SySlownikColumn3 = Table.tableROBZbiorowka.SyGrpWNPST.SySlownik;
				EdittableROBZbiorowka_SyGrpWNPST_SySlownik.SetTextIfDifferent(EdittableROBZbiorowka_SyGrpWNPST_SySlownikColumn3);
				this.EdittableROBZbiorowka_WPBO_S_Kwota.ReadOnly = parentTask.executionControl.IsSelectMode;
				// From here on, each column is an amount taken from the S_Kwota member of one
				// group on the record. The order matches the tab order set in InitializeComponent,
				// TabIndex 5 through 27.
				decimal EdittableROBZbiorowka_WPBO_S_KwotaColumn4 = Table.tableROBZbiorowka.WPBO.S_Kwota;
				EdittableROBZbiorowka_WPBO_S_Kwota.SetValueIfDifferent(EdittableROBZbiorowka_WPBO_S_KwotaColumn4);
				this.EdittableROBZbiorowka_UmBO_S_Kwota.ReadOnly = parentTask.executionControl.IsSelectMode;
				decimal EdittableROBZbiorowka_UmBO_S_KwotaColumn5 = Table.tableROBZbiorowka.UmBO.S_Kwota;
				EdittableROBZbiorowka_UmBO_S_Kwota.SetValueIfDifferent(EdittableROBZbiorowka_UmBO_S_KwotaColumn5);
				this.EdittableROBZbiorowka_WPPrzych_S_Kwota.ReadOnly = parentTask.executionControl.IsSelectMode;
				decimal EdittableROBZbiorowka_WPPrzych_S_KwotaColumn6 = Table.tableROBZbiorowka.WPPrzych.S_Kwota;
				EdittableROBZbiorowka_WPPrzych_S_Kwota.SetValueIfDifferent(EdittableROBZbiorowka_WPPrzych_S_KwotaColumn6);
				this.EdittableROBZbiorowka_UmPrzych_S_Kwota.ReadOnly = parentTask.executionControl.IsSelectMode;
				decimal EdittableROBZbiorowka_UmPrzych_S_KwotaColumn7 = Table.tableROBZbiorowka.UmPrzych.S_Kwota;
				EdittableROBZbiorowka_UmPrzych_S_Kwota.SetValueIfDifferent(EdittableROBZbiorowka_UmPrzych_S_KwotaColumn7);
				this.EdittableROBZbiorowka_WPRozch_S_Kwota.ReadOnly = parentTask.executionControl.IsSelectMode;
				decimal EdittableROBZbiorowka_WPRozch_S_KwotaColumn8 = Table.tableROBZbiorowka.WPRozch.S_Kwota;
				EdittableROBZbiorowka_WPRozch_S_Kwota.SetValueIfDifferent(EdittableROBZbiorowka_WPRozch_S_KwotaColumn8);
				this.EdittableROBZbiorowka_UmRozch_S_Kwota.ReadOnly = parentTask.executionControl.IsSelectMode;
				decimal EdittableROBZbiorowka_UmRozch_S_KwotaColumn9 = Table.tableROBZbiorowka.UmRozch.S_Kwota;
				EdittableROBZbiorowka_UmRozch_S_Kwota.SetValueIfDifferent(EdittableROBZbiorowka_UmRozch_S_KwotaColumn9);
				this.EdittableROBZbiorowka_UmBiezUmKor_S_Kwota.ReadOnly = parentTask.executionControl.IsSelectMode;
				decimal EdittableROBZbiorowka_UmBiezUmKor_S_KwotaColumn10 = Table.tableROBZbiorowka.UmBiezUmKor.S_Kwota;
				EdittableROBZbiorowka_UmBiezUmKor_S_Kwota.SetValueIfDifferent(EdittableROBZbiorowka_UmBiezUmKor_S_KwotaColumn10);
				this.EdittableROBZbiorowka_Brutto_S_Kwota.ReadOnly = parentTask.executionControl.IsSelectMode;
				decimal EdittableROBZbiorowka_Brutto_S_KwotaColumn11 = Table.tableROBZbiorowka.Brutto.S_Kwota;
				EdittableROBZbiorowka_Brutto_S_Kwota.SetValueIfDifferent(EdittableROBZbiorowka_Brutto_S_KwotaColumn11);
				this.EdittableROBZbiorowka_Netto_S_Kwota.ReadOnly = parentTask.executionControl.IsSelectMode;
				decimal EdittableROBZbiorowka_Netto_S_KwotaColumn12 = Table.tableROBZbiorowka.Netto.S_Kwota;
				EdittableROBZbiorowka_Netto_S_Kwota.SetValueIfDifferent(EdittableROBZbiorowka_Netto_S_KwotaColumn12);
				this.EdittableROBZbiorowka_Umorzenie_S_Kwota.ReadOnly = parentTask.executionControl.IsSelectMode;
				decimal EdittableROBZbiorowka_Umorzenie_S_KwotaColumn13 = Table.tableROBZbiorowka.Umorzenie.S_Kwota;
				EdittableROBZbiorowka_Umorzenie_S_Kwota.SetValueIfDifferent(EdittableROBZbiorowka_Umorzenie_S_KwotaColumn13);
				this.EdittableROBZbiorowka_UmBiezmc_S_Kwota.ReadOnly = parentTask.executionControl.IsSelectMode;
				decimal EdittableROBZbiorowka_UmBiezmc_S_KwotaColumn14 = Table.tableROBZbiorowka.UmBiezmc.S_Kwota;
				EdittableROBZbiorowka_UmBiezmc_S_Kwota.SetValueIfDifferent(EdittableROBZbiorowka_UmBiezmc_S_KwotaColumn14);
				this.EdittableROBZbiorowka_UmBiezrok_S_Kwota.ReadOnly = parentTask.executionControl.IsSelectMode;
				decimal EdittableROBZbiorowka_UmBiezrok_S_KwotaColumn15 = Table.tableROBZbiorowka.UmBiezrok.S_Kwota;
				EdittableROBZbiorowka_UmBiezrok_S_Kwota.SetValueIfDifferent(EdittableROBZbiorowka_UmBiezrok_S_KwotaColumn15);
				this.EdittableROBZbiorowka_AmBilmc_S_Kwota.ReadOnly = parentTask.executionControl.IsSelectMode;
				decimal EdittableROBZbiorowka_AmBilmc_S_KwotaColumn16 = Table.tableROBZbiorowka.AmBilmc.S_Kwota;
				EdittableROBZbiorowka_AmBilmc_S_Kwota.SetValueIfDifferent(EdittableROBZbiorowka_AmBilmc_S_KwotaColumn16);
				this.EdittableROBZbiorowka_AmBilrok_S_Kwota.ReadOnly = parentTask.executionControl.IsSelectMode;
				decimal EdittableROBZbiorowka_AmBilrok_S_KwotaColumn17 = Table.tableROBZbiorowka.AmBilrok.S_Kwota;
				EdittableROBZbiorowka_AmBilrok_S_Kwota.SetValueIfDifferent(EdittableROBZbiorowka_AmBilrok_S_KwotaColumn17);
				this.EdittableROBZbiorowka_AmPodmc_S_Kwota.ReadOnly = parentTask.executionControl.IsSelectMode;
				decimal EdittableROBZbiorowka_AmPodmc_S_KwotaColumn18 = Table.tableROBZbiorowka.AmPodmc.S_Kwota;
				EdittableROBZbiorowka_AmPodmc_S_Kwota.SetValueIfDifferent(EdittableROBZbiorowka_AmPodmc_S_KwotaColumn18);
				this.EdittableROBZbiorowka_AmPodrok_S_Kwota.ReadOnly = parentTask.executionControl.IsSelectMode;
				decimal EdittableROBZbiorowka_AmPodrok_S_KwotaColumn19 = Table.tableROBZbiorowka.AmPodrok.S_Kwota;
				EdittableROBZbiorowka_AmPodrok_S_Kwota.SetValueIfDifferent(EdittableROBZbiorowka_AmPodrok_S_KwotaColumn19);
				this.EdittableROBZbiorowka_AmNKUPmc_S_Kwota.ReadOnly = parentTask.executionControl.IsSelectMode;
				decimal EdittableROBZbiorowka_AmNKUPmc_S_KwotaColumn20 = Table.tableROBZbiorowka.AmNKUPmc.S_Kwota;
				EdittableROBZbiorowka_AmNKUPmc_S_Kwota.SetValueIfDifferent(EdittableROBZbiorowka_AmNKUPmc_S_KwotaColumn20);
				this.EdittableROBZbiorowka_AmNKUProk_S_Kwota.ReadOnly = parentTask.executionControl.IsSelectMode;
				decimal EdittableROBZbiorowka_AmNKUProk_S_KwotaColumn21 = Table.tableROBZbiorowka.AmNKUProk.S_Kwota;
				EdittableROBZbiorowka_AmNKUProk_S_Kwota.SetValueIfDifferent(EdittableROBZbiorowka_AmNKUProk_S_KwotaColumn21);
				this.EdittableROBZbiorowka_WPBOMM2_S_Kwota.ReadOnly = parentTask.executionControl.IsSelectMode;
				decimal EdittableROBZbiorowka_WPBOMM2_S_KwotaColumn22 = Table.tableROBZbiorowka.WPBOMM2.S_Kwota;
				EdittableROBZbiorowka_WPBOMM2_S_Kwota.SetValueIfDifferent(EdittableROBZbiorowka_WPBOMM2_S_KwotaColumn22);
				this.EdittableROBZbiorowka_WPPrzychMM2_S_Kwota.ReadOnly = parentTask.executionControl.IsSelectMode;
				decimal EdittableROBZbiorowka_WPPrzychMM2_S_KwotaColumn23 = Table.tableROBZbiorowka.WPPrzychMM2.S_Kwota;
				EdittableROBZbiorowka_WPPrzychMM2_S_Kwota.SetValueIfDifferent(EdittableROBZbiorowka_WPPrzychMM2_S_KwotaColumn23);
				this.EdittableROBZbiorowka_UmBOMM2_S_Kwota.ReadOnly = parentTask.executionControl.IsSelectMode;
				decimal EdittableROBZbiorowka_UmBOMM2_S_KwotaColumn24 = Table.tableROBZbiorowka.UmBOMM2.S_Kwota;
				EdittableROBZbiorowka_UmBOMM2_S_Kwota.SetValueIfDifferent(EdittableROBZbiorowka_UmBOMM2_S_KwotaColumn24);
				this.EdittableROBZbiorowka_UmPrzychMM2_S_Kwota.ReadOnly = parentTask.executionControl.IsSelectMode;
				decimal EdittableROBZbiorowka_UmPrzychMM2_S_KwotaColumn25 = Table.tableROBZbiorowka.UmPrzychMM2.S_Kwota;
				EdittableROBZbiorowka_UmPrzychMM2_S_Kwota.SetValueIfDifferent(EdittableROBZbiorowka_UmPrzychMM2_S_KwotaColumn25);
				this.EdittableROBZbiorowka_UmBiezMM2UmKorMM2_S_Kwota.ReadOnly = parentTask.executionControl.IsSelectMode;
				decimal EdittableROBZbiorowka_UmBiezMM2UmKorMM2_S_KwotaColumn26 = Table.tableROBZbiorowka.UmBiezMM2UmKorMM2.S_Kwota;
				EdittableROBZbiorowka_UmBiezMM2UmKorMM2_S_Kwota.SetValueIfDifferent(EdittableROBZbiorowka_UmBiezMM2UmKorMM2_S_KwotaColumn26);
				// Visible is set only after all 27 editors are filled, so the row appears with the
				// whole record already loaded.
				Visible = true;
			}
			else
			{
				// No data for this row. The row is hidden, but the editors keep the values and
				// ReadOnly states they had before, and the next successful InitializeData
				// overwrites them.
				Visible = false;
			}
		}
	
		/// <summary>
		/// Marks the row as selected or not through border style: FixedSingle when selected,
		/// Fixed3D otherwise. Fixed3D is also the style every border label gets in
		/// InitializeComponent.
		/// </summary>
		public virtual void SelectRow(bool selected)
		{
			if (selected)
			{
				// Focus is taken only when the task already contains focus. Selecting a row while
				// another window is active changes its borders but neither moves focus nor unhides
				// it.
				if (parentTask.ContainsFocus)
				{
					// The row is made visible before focusing because a hidden control cannot
					// receive focus, and InitializeData may have hidden this row.
					Visible = true;
					KMPRuntime.Lang.Runtime.Focus(this);
				}
				// All 29 labels (top, bottom and the 27 column separators) switch together, so the
				// whole outline of the row changes at once.
				borderLabelTop.BorderStyle = BorderStyle.FixedSingle;
			borderLabelBottom.BorderStyle = BorderStyle.FixedSingle;
			borderLabel55.BorderStyle = BorderStyle.FixedSingle;
			borderLabel56.BorderStyle = BorderStyle.FixedSingle;
			borderLabel57.BorderStyle = BorderStyle.FixedSingle;
			borderLabel58.BorderStyle = BorderStyle.FixedSingle;
			borderLabel59.BorderStyle = BorderStyle.FixedSingle;
			borderLabel60.BorderStyle = BorderStyle.FixedSingle;
			borderLabel61.BorderStyle = BorderStyle.FixedSingle;
			borderLabel62.BorderStyle = BorderStyle.FixedSingle;
			borderLabel63.BorderStyle = BorderStyle.FixedSingle;
			borderLabel64.BorderStyle = BorderStyle.FixedSingle;
			borderLabel65.BorderStyle = BorderStyle.FixedSingle;
			borderLabel66.BorderStyle = BorderStyle.FixedSingle;
			borderLabel67.BorderStyle = BorderStyle.FixedSingle;
			borderLabel68.BorderStyle = BorderStyle.FixedSingle;
			borderLabel69.BorderStyle = BorderStyle.FixedSingle;
			borderLabel70.BorderStyle = BorderStyle.FixedSingle;
			borderLabel71.BorderStyle = BorderStyle.FixedSingle;
			borderLabel72.BorderStyle = BorderStyle.FixedSingle;
			borderLabel73.BorderStyle = BorderStyle.FixedSingle;
			borderLabel74.BorderStyle = BorderStyle.FixedSingle;
			borderLabel75.BorderStyle = BorderStyle.FixedSingle;
			borderLabel76.BorderStyle = BorderStyle.FixedSingle;
			borderLabel77.BorderStyle = BorderStyle.FixedSingle;
			borderLabel78.BorderStyle = BorderStyle.FixedSingle;
			borderLabel79.BorderStyle = BorderStyle.FixedSingle;
			borderLabel80.BorderStyle = BorderStyle.FixedSingle;
			borderLabel81.BorderStyle = BorderStyle.FixedSingle;
		}
			else
			{
				// Deselecting only restores the Fixed3D borders. It does not change visibility or
				// focus.
				borderLabelTop.BorderStyle = BorderStyle.Fixed3D;
			borderLabelBottom.BorderStyle = BorderStyle.Fixed3D;
			borderLabel55.BorderStyle = BorderStyle.Fixed3D;
			borderLabel56.BorderStyle = BorderStyle.Fixed3D;
			borderLabel57.BorderStyle = BorderStyle.Fixed3D;
			borderLabel58.BorderStyle = BorderStyle.Fixed3D;
			borderLabel59.BorderStyle = BorderStyle.Fixed3D;
			borderLabel60.BorderStyle = BorderStyle.Fixed3D;
			borderLabel61.BorderStyle = BorderStyle.Fixed3D;
			borderLabel62.BorderStyle = BorderStyle.Fixed3D;
			borderLabel63.BorderStyle = BorderStyle.Fixed3D;
			borderLabel64.BorderStyle = BorderStyle.Fixed3D;
			borderLabel65.BorderStyle = BorderStyle.Fixed3D;
			borderLabel66.BorderStyle = BorderStyle.Fixed3D;
			borderLabel67.BorderStyle = BorderStyle.Fixed3D;
			borderLabel68.BorderStyle = BorderStyle.Fixed3D;
			borderLabel69.BorderStyle = BorderStyle.Fixed3D;
			borderLabel70.BorderStyle = BorderStyle.Fixed3D;
			borderLabel71.BorderStyle = BorderStyle.Fixed3D;
			borderLabel72.BorderStyle = BorderStyle.Fixed3D;
			borderLabel73.BorderStyle = BorderStyle.Fixed3D;
			borderLabel74.BorderStyle = BorderStyle.Fixed3D;
			borderLabel75.BorderStyle = BorderStyle.Fixed3D;
			borderLabel76.BorderStyle = BorderStyle.Fixed3D;
			borderLabel77.BorderStyle = BorderStyle.Fixed3D;
			borderLabel78.BorderStyle = BorderStyle.Fixed3D;
			borderLabel79.BorderStyle = BorderStyle.Fixed3D;
			borderLabel80.BorderStyle = BorderStyle.Fixed3D;
			borderLabel81.BorderStyle = BorderStyle.Fixed3D;
		}
		}
		/// <summary>
		/// The Enter handlers of all 27 editors share this body. The entered editor becomes
		/// executionControl.CurrentControl, and SetStatusMessage is called with an empty string
		/// only when HasControlChanged reports true.
		/// </summary>
		private void EdittableROBZbiorowka_SyZak_SY_zakladu_Z_Enter(object sender, System.EventArgs e)
		{
			// The assignment comes first, so HasControlChanged is evaluated with this editor
			// already recorded as the current control.
			parentTask.executionControl.CurrentControl = (System.Windows.Forms.Control) sender;
			if (parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		/// <summary>
		/// The Validated handlers of all 27 editors share this shape. Each writes the edited value
		/// back to the task's record when allowed, records the focus move, and then runs the task's
		/// flow.
		/// </summary>
		private void EdittableROBZbiorowka_SyZak_SY_zakladu_Z_Validated(object sender, System.EventArgs e)
		{
			// All four guards must hold before anything is written: binding is on in
			// executionControl, the editor is enabled, it is not read-only (so no writes in select
			// mode after InitializeData), and IsUserModified is true. A field whose IsUserModified
			// is false leaves the record untouched.
			if (parentTask.executionControl.BindControls && EdittableROBZbiorowka_SyZak_SY_zakladu_Z.Enabled && !EdittableROBZbiorowka_SyZak_SY_zakladu_Z.ReadOnly && EdittableROBZbiorowka_SyZak_SY_zakladu_Z.IsUserModified)
			{
				// This column's value is explicitly converted to int before it is stored, so any
				// fractional part is dropped. The editor's range of 0 to 999, set in
				// InitializeComponent, fits in an int.
				parentTask.tableROBZbiorowka.SyZak.SY_zakladu_Z = (int) EdittableROBZbiorowka_SyZak_SY_zakladu_Z.Value;
			}
			// PreviousControl is set to this editor even when nothing was written, so the flow
			// always learns which field was just left.
			parentTask.executionControl.PreviousControl = EdittableROBZbiorowka_SyZak_SY_zakladu_Z;
			// The row's ActiveControl at this moment becomes the new current control. The same
			// value is passed to ExecuteFlow as the third argument.
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			// ExecuteFlow receives the task, the editor that was just validated, and the active
			// control. It runs whether or not the value was written, so flow logic also runs for
			// locked fields in select mode.
			parentTask.executionControl.ExecuteFlow(parentTask,((System.Windows.Forms.Control) sender) ,this.ActiveControl);
		}
		/// <summary>
		/// Enter handler for the second column. It is identical to the first, as are all later
		/// Enter handlers.
		/// </summary>
		private void EdittableROBZbiorowka_StanKosz_Konto_anal__Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (System.Windows.Forms.Control) sender;
			if (parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		/// <summary>
		/// Same write-back path as the first column, for the second whole-number column.
		/// </summary>
		private void EdittableROBZbiorowka_StanKosz_Konto_anal__Validated(object sender, System.EventArgs e)
		{
			if (parentTask.executionControl.BindControls && EdittableROBZbiorowka_StanKosz_Konto_anal_.Enabled && !EdittableROBZbiorowka_StanKosz_Konto_anal_.ReadOnly && EdittableROBZbiorowka_StanKosz_Konto_anal_.IsUserModified)
			{
				// As with the first column, the value is converted to int. This editor's range of
				// 0 to 9999999, set in InitializeComponent, also fits in an int.
				parentTask.tableROBZbiorowka.StanKosz.Konto_anal_ = (int) EdittableROBZbiorowka_StanKosz_Konto_anal_.Value;
			}
			parentTask.executionControl.PreviousControl = EdittableROBZbiorowka_StanKosz_Konto_anal_;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask,((System.Windows.Forms.Control) sender) ,this.ActiveControl);
		}
		private void EdittableROBZbiorowka_WNP_Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (System.Windows.Forms.Control) sender;
			if (parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		/// <summary>
		/// Text column handler. It stores the editor's Text rather than a numeric Value, under the
		/// same four guards.
		/// </summary>
		private void EdittableROBZbiorowka_WNP_Validated(object sender, System.EventArgs e)
		{
			if (parentTask.executionControl.BindControls && EdittableROBZbiorowka_WNP.Enabled && !EdittableROBZbiorowka_WNP.ReadOnly && EdittableROBZbiorowka_WNP.IsUserModified)
			{
				// The text goes back through WNP_String, the accessor InitializeData reads, so
				// loading and saving both use the same form of the field.
				parentTask.tableROBZbiorowka.WNP_String = EdittableROBZbiorowka_WNP.Text;
			}
			parentTask.executionControl.PreviousControl = EdittableROBZbiorowka_WNP;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask,((System.Windows.Forms.Control) sender) ,this.ActiveControl);
		}
		private void EdittableROBZbiorowka_SyGrpWNPST_SySlownik_Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (System.Windows.Forms.Control) sender;
			if (parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		private void EdittableROBZbiorowka_SyGrpWNPST_SySlownik_Validated(object sender, System.EventArgs e)
		{
			if (parentTask.executionControl.BindControls && EdittableROBZbiorowka_SyGrpWNPST_SySlownik.Enabled && !EdittableROBZbiorowka_SyGrpWNPST_SySlownik.ReadOnly && EdittableROBZbiorowka_SyGrpWNPST_SySlownik.IsUserModified)
			{
				// The second text column writes into the SySlownik member of the SyGrpWNPST group,
				// mirroring the read in InitializeData.
				parentTask.tableROBZbiorowka.SyGrpWNPST.SySlownik = EdittableROBZbiorowka_SyGrpWNPST_SySlownik.Text;
			}
			parentTask.executionControl.PreviousControl = EdittableROBZbiorowka_SyGrpWNPST_SySlownik;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask,((System.Windows.Forms.Control) sender) ,this.ActiveControl);
		}
		/// <summary>
		/// Enter handler for the first amount column. All amount columns share the body of the
		/// first Enter handler.
		/// </summary>
		private void EdittableROBZbiorowka_WPBO_S_Kwota_Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (System.Windows.Forms.Control) sender;
			if (parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		/// <summary>
		/// Amount columns from here to the end follow one pattern and differ only in which group's
		/// S_Kwota they write.
		/// </summary>
		private void EdittableROBZbiorowka_WPBO_S_Kwota_Validated(object sender, System.EventArgs e)
		{
			if (parentTask.executionControl.BindControls && EdittableROBZbiorowka_WPBO_S_Kwota.Enabled && !EdittableROBZbiorowka_WPBO_S_Kwota.ReadOnly && EdittableROBZbiorowka_WPBO_S_Kwota.IsUserModified)
			{
				// Amounts are assigned with no conversion, unlike the two integer columns, so
				// values with the editor's two decimal places reach the record as entered.
				parentTask.tableROBZbiorowka.WPBO.S_Kwota = EdittableROBZbiorowka_WPBO_S_Kwota.Value;
			}
			parentTask.executionControl.PreviousControl = EdittableROBZbiorowka_WPBO_S_Kwota;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask,((System.Windows.Forms.Control) sender) ,this.ActiveControl);
		}
		private void EdittableROBZbiorowka_UmBO_S_Kwota_Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (System.Windows.Forms.Control) sender;
			if (parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		private void EdittableROBZbiorowka_UmBO_S_Kwota_Validated(object sender, System.EventArgs e)
		{
			if (parentTask.executionControl.BindControls && EdittableROBZbiorowka_UmBO_S_Kwota.Enabled && !EdittableROBZbiorowka_UmBO_S_Kwota.ReadOnly && EdittableROBZbiorowka_UmBO_S_Kwota.IsUserModified)
			{
				parentTask.tableROBZbiorowka.UmBO.S_Kwota = EdittableROBZbiorowka_UmBO_S_Kwota.Value;
			}
			parentTask.executionControl.PreviousControl = EdittableROBZbiorowka_UmBO_S_Kwota;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask,((System.Windows.Forms.Control) sender) ,this.ActiveControl);
		}
		private void EdittableROBZbiorowka_WPPrzych_S_Kwota_Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (System.Windows.Forms.Control) sender;
			if (parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		private void EdittableROBZbiorowka_WPPrzych_S_Kwota_Validated(object sender, System.EventArgs e)
		{
			if (parentTask.executionControl.BindControls && EdittableROBZbiorowka_WPPrzych_S_Kwota.Enabled && !EdittableROBZbiorowka_WPPrzych_S_Kwota.ReadOnly && EdittableROBZbiorowka_WPPrzych_S_Kwota.IsUserModified)
			{
				parentTask.tableROBZbiorowka.WPPrzych.S_Kwota = EdittableROBZbiorowka_WPPrzych_S_Kwota.Value;
			}
			parentTask.executionControl.PreviousControl = EdittableROBZbiorowka_WPPrzych_S_Kwota;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask,((System.Windows.Forms.Control) sender) ,this.ActiveControl);
		}
		private void EdittableROBZbiorowka_UmPrzych_S_Kwota_Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (System.Windows.Forms.Control) sender;
			if (parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		private void EdittableROBZbiorowka_UmPrzych_S_Kwota_Validated(object sender, System.EventArgs e)
		{
			if (parentTask.executionControl.BindControls && EdittableROBZbiorowka_UmPrzych_S_Kwota.Enabled && !EdittableROBZbiorowka_UmPrzych_S_Kwota.ReadOnly && EdittableROBZbiorowka_UmPrzych_S_Kwota.IsUserModified)
			{
				parentTask.tableROBZbiorowka.UmPrzych.S_Kwota = EdittableROBZbiorowka_UmPrzych_S_Kwota.Value;
			}
			parentTask.executionControl.PreviousControl = EdittableROBZbiorowka_UmPrzych_S_Kwota;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask,((System.Windows.Forms.Control) sender) ,this.ActiveControl);
		}
		private void EdittableROBZbiorowka_WPRozch_S_Kwota_Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (System.Windows.Forms.Control) sender;
			if (parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		private void EdittableROBZbiorowka_WPRozch_S_Kwota_Validated(object sender, System.EventArgs e)
		{
			if (parentTask.executionControl.BindControls && EdittableROBZbiorowka_WPRozch_S_Kwota.Enabled && !EdittableROBZbiorowka_WPRozch_S_Kwota.ReadOnly && EdittableROBZbiorowka_WPRozch_S_Kwota.IsUserModified)
			{
				parentTask.tableROBZbiorowka.WPRozch.S_Kwota = EdittableROBZbiorowka_WPRozch_S_Kwota.Value;
			}
			parentTask.executionControl.PreviousControl = EdittableROBZbiorowka_WPRozch_S_Kwota;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask,((System.Windows.Forms.Control) sender) ,this.ActiveControl);
		}
		private void EdittableROBZbiorowka_UmRozch_S_Kwota_Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (System.Windows.Forms.Control) sender;
			if (parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		private void EdittableROBZbiorowka_UmRozch_S_Kwota_Validated(object sender, System.EventArgs e)
		{
			if (parentTask.executionControl.BindControls && EdittableROBZbiorowka_UmRozch_S_Kwota.Enabled && !EdittableROBZbiorowka_UmRozch_S_Kwota.ReadOnly && EdittableROBZbiorowka_UmRozch_S_Kwota.IsUserModified)
			{
				parentTask.tableROBZbiorowka.UmRozch.S_Kwota = EdittableROBZbiorowka_UmRozch_S_Kwota.Value;
			}
			parentTask.executionControl.PreviousControl = EdittableROBZbiorowka_UmRozch_S_Kwota;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask,((System.Windows.Forms.Control) sender) ,this.ActiveControl);
		}
		private void EdittableROBZbiorowka_UmBiezUmKor_S_Kwota_Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (System.Windows.Forms.Control) sender;
			if (parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		private void EdittableROBZbiorowka_UmBiezUmKor_S_Kwota_Validated(object sender, System.EventArgs e)
		{
			if (parentTask.executionControl.BindControls && EdittableROBZbiorowka_UmBiezUmKor_S_Kwota.Enabled && !EdittableROBZbiorowka_UmBiezUmKor_S_Kwota.ReadOnly && EdittableROBZbiorowka_UmBiezUmKor_S_Kwota.IsUserModified)
			{
				// The UmBiezUmKor amount is written on its own; nothing in this row recalculates
				// other columns when it changes.
				parentTask.tableROBZbiorowka.UmBiezUmKor.S_Kwota = EdittableROBZbiorowka_UmBiezUmKor_S_Kwota.Value;
			}
			parentTask.executionControl.PreviousControl = EdittableROBZbiorowka_UmBiezUmKor_S_Kwota;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask,((System.Windows.Forms.Control) sender) ,this.ActiveControl);
		}
		private void EdittableROBZbiorowka_Brutto_S_Kwota_Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (System.Windows.Forms.Control) sender;
			if (parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		private void EdittableROBZbiorowka_Brutto_S_Kwota_Validated(object sender, System.EventArgs e)
		{
			if (parentTask.executionControl.BindControls && EdittableROBZbiorowka_Brutto_S_Kwota.Enabled && !EdittableROBZbiorowka_Brutto_S_Kwota.ReadOnly && EdittableROBZbiorowka_Brutto_S_Kwota.IsUserModified)
			{
				// Brutto and Netto are separate editors here. This row stores each one as entered
				// and does not derive either from the other.
				parentTask.tableROBZbiorowka.Brutto.S_Kwota = EdittableROBZbiorowka_Brutto_S_Kwota.Value;
			}
			parentTask.executionControl.PreviousControl = EdittableROBZbiorowka_Brutto_S_Kwota;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask,((System.Windows.Forms.Control) sender) ,this.ActiveControl);
		}
		private void EdittableROBZbiorowka_Netto_S_Kwota_Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (System.Windows.Forms.Control) sender;
			if (parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		private void EdittableROBZbiorowka_Netto_S_Kwota_Validated(object sender, System.EventArgs e)
		{
			if (parentTask.executionControl.BindControls && EdittableROBZbiorowka_Netto_S_Kwota.Enabled && !EdittableROBZbiorowka_Netto_S_Kwota.ReadOnly && EdittableROBZbiorowka_Netto_S_Kwota.IsUserModified)
			{
				// Netto is written under the same guards. Any consistency between it and Brutto is
				// left to the flow run by ExecuteFlow.
				parentTask.tableROBZbiorowka.Netto.S_Kwota = EdittableROBZbiorowka_Netto_S_Kwota.Value;
			}
			parentTask.executionControl.PreviousControl = EdittableROBZbiorowka_Netto_S_Kwota;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask,((System.Windows.Forms.Control) sender) ,this.ActiveControl);
		}
		private void EdittableROBZbiorowka_Umorzenie_S_Kwota_Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (System.Windows.Forms.Control) sender;
			if (parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		private void EdittableROBZbiorowka_Umorzenie_S_Kwota_Validated(object sender, System.EventArgs e)
		{
			if (parentTask.executionControl.BindControls && EdittableROBZbiorowka_Umorzenie_S_Kwota.Enabled && !EdittableROBZbiorowka_Umorzenie_S_Kwota.ReadOnly && EdittableROBZbiorowka_Umorzenie_S_Kwota.IsUserModified)
			{
				parentTask.tableROBZbiorowka.Umorzenie.S_Kwota = EdittableROBZbiorowka_Umorzenie_S_Kwota.Value;
			}
			parentTask.executionControl.PreviousControl = EdittableROBZbiorowka_Umorzenie_S_Kwota;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask,((System.Windows.Forms.Control) sender) ,this.ActiveControl);
		}
		private void EdittableROBZbiorowka_UmBiezmc_S_Kwota_Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (System.Windows.Forms.Control) sender;
			if (parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		private void EdittableROBZbiorowka_UmBiezmc_S_Kwota_Validated(object sender, System.EventArgs e)
		{
			if (parentTask.executionControl.BindControls && EdittableROBZbiorowka_UmBiezmc_S_Kwota.Enabled && !EdittableROBZbiorowka_UmBiezmc_S_Kwota.ReadOnly && EdittableROBZbiorowka_UmBiezmc_S_Kwota.IsUserModified)
			{
				parentTask.tableROBZbiorowka.UmBiezmc.S_Kwota = EdittableROBZbiorowka_UmBiezmc_S_Kwota.Value;
			}
			parentTask.executionControl.PreviousControl = EdittableROBZbiorowka_UmBiezmc_S_Kwota;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask,((System.Windows.Forms.Control) sender) ,this.ActiveControl);
		}
		private void EdittableROBZbiorowka_UmBiezrok_S_Kwota_Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (System.Windows.Forms.Control) sender;
			if (parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		private void EdittableROBZbiorowka_UmBiezrok_S_Kwota_Validated(object sender, System.EventArgs e)
		{
			if (parentTask.executionControl.BindControls && EdittableROBZbiorowka_UmBiezrok_S_Kwota.Enabled && !EdittableROBZbiorowka_UmBiezrok_S_Kwota.ReadOnly && EdittableROBZbiorowka_UmBiezrok_S_Kwota.IsUserModified)
			{
				parentTask.tableROBZbiorowka.UmBiezrok.S_Kwota = EdittableROBZbiorowka_UmBiezrok_S_Kwota.Value;
			}
			parentTask.executionControl.PreviousControl = EdittableROBZbiorowka_UmBiezrok_S_Kwota;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask,((System.Windows.Forms.Control) sender) ,this.ActiveControl);
		}
		private void EdittableROBZbiorowka_AmBilmc_S_Kwota_Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (System.Windows.Forms.Control) sender;
			if (parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		private void EdittableROBZbiorowka_AmBilmc_S_Kwota_Validated(object sender, System.EventArgs e)
		{
			if (parentTask.executionControl.BindControls && EdittableROBZbiorowka_AmBilmc_S_Kwota.Enabled && !EdittableROBZbiorowka_AmBilmc_S_Kwota.ReadOnly && EdittableROBZbiorowka_AmBilmc_S_Kwota.IsUserModified)
			{
				parentTask.tableROBZbiorowka.AmBilmc.S_Kwota = EdittableROBZbiorowka_AmBilmc_S_Kwota.Value;
			}
			parentTask.executionControl.PreviousControl = EdittableROBZbiorowka_AmBilmc_S_Kwota;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask,((System.Windows.Forms.Control) sender) ,this.ActiveControl);
		}
		private void EdittableROBZbiorowka_AmBilrok_S_Kwota_Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (System.Windows.Forms.Control) sender;
			if (parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		private void EdittableROBZbiorowka_AmBilrok_S_Kwota_Validated(object sender, System.EventArgs e)
		{
			if (parentTask.executionControl.BindControls && EdittableROBZbiorowka_AmBilrok_S_Kwota.Enabled && !EdittableROBZbiorowka_AmBilrok_S_Kwota.ReadOnly && EdittableROBZbiorowka_AmBilrok_S_Kwota.IsUserModified)
			{
				parentTask.tableROBZbiorowka.AmBilrok.S_Kwota = EdittableROBZbiorowka_AmBilrok_S_Kwota.Value;
			}
			parentTask.executionControl.PreviousControl = EdittableROBZbiorowka_AmBilrok_S_Kwota;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask,((System.Windows.Forms.Control) sender) ,this.ActiveControl);
		}
		private void EdittableROBZbiorowka_AmPodmc_S_Kwota_Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (System.Windows.Forms.Control) sender;
			if (parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		private void EdittableROBZbiorowka_AmPodmc_S_Kwota_Validated(object sender, System.EventArgs e)
		{
			if (parentTask.executionControl.BindControls && EdittableROBZbiorowka_AmPodmc_S_Kwota.Enabled && !EdittableROBZbiorowka_AmPodmc_S_Kwota.ReadOnly && EdittableROBZbiorowka_AmPodmc_S_Kwota.IsUserModified)
			{
				parentTask.tableROBZbiorowka.AmPodmc.S_Kwota = EdittableROBZbiorowka_AmPodmc_S_Kwota.Value;
			}
			parentTask.executionControl.PreviousControl = EdittableROBZbiorowka_AmPodmc_S_Kwota;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask,((System.Windows.Forms.Control) sender) ,this.ActiveControl);
		}
		private void EdittableROBZbiorowka_AmPodrok_S_Kwota_Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (System.Windows.Forms.Control) sender;
			if (parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		private void EdittableROBZbiorowka_AmPodrok_S_Kwota_Validated(object sender, System.EventArgs e)
		{
			if (parentTask.executionControl.BindControls && EdittableROBZbiorowka_AmPodrok_S_Kwota.Enabled && !EdittableROBZbiorowka_AmPodrok_S_Kwota.ReadOnly && EdittableROBZbiorowka_AmPodrok_S_Kwota.IsUserModified)
			{
				parentTask.tableROBZbiorowka.AmPodrok.S_Kwota = EdittableROBZbiorowka_AmPodrok_S_Kwota.Value;
			}
			parentTask.executionControl.PreviousControl = EdittableROBZbiorowka_AmPodrok_S_Kwota;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask,((System.Windows.Forms.Control) sender) ,this.ActiveControl);
		}
		private void EdittableROBZbiorowka_AmNKUPmc_S_Kwota_Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (System.Windows.Forms.Control) sender;
			if (parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		private void EdittableROBZbiorowka_AmNKUPmc_S_Kwota_Validated(object sender, System.EventArgs e)
		{
			if (parentTask.executionControl.BindControls && EdittableROBZbiorowka_AmNKUPmc_S_Kwota.Enabled && !EdittableROBZbiorowka_AmNKUPmc_S_Kwota.ReadOnly && EdittableROBZbiorowka_AmNKUPmc_S_Kwota.IsUserModified)
			{
				parentTask.tableROBZbiorowka.AmNKUPmc.S_Kwota = EdittableROBZbiorowka_AmNKUPmc_S_Kwota.Value;
			}
			parentTask.executionControl.PreviousControl = EdittableROBZbiorowka_AmNKUPmc_S_Kwota;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask,((System.Windows.Forms.Control) sender) ,this.ActiveControl);
		}
		private void EdittableROBZbiorowka_AmNKUProk_S_Kwota_Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (System.Windows.Forms.Control) sender;
			if (parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		private void EdittableROBZbiorowka_AmNKUProk_S_Kwota_Validated(object sender, System.EventArgs e)
		{
			if (parentTask.executionControl.BindControls && EdittableROBZbiorowka_AmNKUProk_S_Kwota.Enabled && !EdittableROBZbiorowka_AmNKUProk_S_Kwota.ReadOnly && EdittableROBZbiorowka_AmNKUProk_S_Kwota.IsUserModified)
			{
				parentTask.tableROBZbiorowka.AmNKUProk.S_Kwota = EdittableROBZbiorowka_AmNKUProk_S_Kwota.Value;
			}
			parentTask.executionControl.PreviousControl = EdittableROBZbiorowka_AmNKUProk_S_Kwota;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask,((System.Windows.Forms.Control) sender) ,this.ActiveControl);
		}
		private void EdittableROBZbiorowka_WPBOMM2_S_Kwota_Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (System.Windows.Forms.Control) sender;
			if (parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		private void EdittableROBZbiorowka_WPBOMM2_S_Kwota_Validated(object sender, System.EventArgs e)
		{
			if (parentTask.executionControl.BindControls && EdittableROBZbiorowka_WPBOMM2_S_Kwota.Enabled && !EdittableROBZbiorowka_WPBOMM2_S_Kwota.ReadOnly && EdittableROBZbiorowka_WPBOMM2_S_Kwota.IsUserModified)
			{
				// The MM2 columns (TabIndex 23 to 27) use the same write-back and flow sequence as
				// the earlier amount columns.
				parentTask.tableROBZbiorowka.WPBOMM2.S_Kwota = EdittableROBZbiorowka_WPBOMM2_S_Kwota.Value;
			}
			parentTask.executionControl.PreviousControl = EdittableROBZbiorowka_WPBOMM2_S_Kwota;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask,((System.Windows.Forms.Control) sender) ,this.ActiveControl);
		}
		private void EdittableROBZbiorowka_WPPrzychMM2_S_Kwota_Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (System.Windows.Forms.Control) sender;
			if (parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		private void EdittableROBZbiorowka_WPPrzychMM2_S_Kwota_Validated(object sender, System.EventArgs e)
		{
			if (parentTask.executionControl.BindControls && EdittableROBZbiorowka_WPPrzychMM2_S_Kwota.Enabled && !EdittableROBZbiorowka_WPPrzychMM2_S_Kwota.ReadOnly && EdittableROBZbiorowka_WPPrzychMM2_S_Kwota.IsUserModified)
			{
				parentTask.tableROBZbiorowka.WPPrzychMM2.S_Kwota = EdittableROBZbiorowka_WPPrzychMM2_S_Kwota.Value;
			}
			parentTask.executionControl.PreviousControl = EdittableROBZbiorowka_WPPrzychMM2_S_Kwota;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask,((System.Windows.Forms.Control) sender) ,this.ActiveControl);
		}
		private void EdittableROBZbiorowka_UmBOMM2_S_Kwota_Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (System.Windows.Forms.Control) sender;
			if (parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		private void EdittableROBZbiorowka_UmBOMM2_S_Kwota_Validated(object sender, System.EventArgs e)
		{
			if (parentTask.executionControl.BindControls && EdittableROBZbiorowka_UmBOMM2_S_Kwota.Enabled && !EdittableROBZbiorowka_UmBOMM2_S_Kwota.ReadOnly && EdittableROBZbiorowka_UmBOMM2_S_Kwota.IsUserModified)
			{
				parentTask.tableROBZbiorowka.UmBOMM2.S_Kwota = EdittableROBZbiorowka_UmBOMM2_S_Kwota.Value;
			}
			parentTask.executionControl.PreviousControl = EdittableROBZbiorowka_UmBOMM2_S_Kwota;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask,((System.Windows.Forms.Control) sender) ,this.ActiveControl);
		}
		private void EdittableROBZbiorowka_UmPrzychMM2_S_Kwota_Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (System.Windows.Forms.Control) sender;
			if (parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		private void EdittableROBZbiorowka_UmPrzychMM2_S_Kwota_Validated(object sender, System.EventArgs e)
		{
			if (parentTask.executionControl.BindControls && EdittableROBZbiorowka_UmPrzychMM2_S_Kwota.Enabled && !EdittableROBZbiorowka_UmPrzychMM2_S_Kwota.ReadOnly && EdittableROBZbiorowka_UmPrzychMM2_S_Kwota.IsUserModified)
			{
				parentTask.tableROBZbiorowka.UmPrzychMM2.S_Kwota = EdittableROBZbiorowka_UmPrzychMM2_S_Kwota.Value;
			}
			parentTask.executionControl.PreviousControl = EdittableROBZbiorowka_UmPrzychMM2_S_Kwota;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask,((System.Windows.Forms.Control) sender) ,this.ActiveControl);
		}
		private void EdittableROBZbiorowka_UmBiezMM2UmKorMM2_S_Kwota_Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (System.Windows.Forms.Control) sender;
			if (parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		private void EdittableROBZbiorowka_UmBiezMM2UmKorMM2_S_Kwota_Validated(object sender, System.EventArgs e)
		{
			if (parentTask.executionControl.BindControls && EdittableROBZbiorowka_UmBiezMM2UmKorMM2_S_Kwota.Enabled && !EdittableROBZbiorowka_UmBiezMM2UmKorMM2_S_Kwota.ReadOnly && EdittableROBZbiorowka_UmBiezMM2UmKorMM2_S_Kwota.IsUserModified)
			{
				// Last column, TabIndex 27. Its handler is the final copy of the shared pattern,
				// with the same guards and the same ExecuteFlow call.
				parentTask.tableROBZbiorowka.UmBiezMM2UmKorMM2.S_Kwota = EdittableROBZbiorowka_UmBiezMM2UmKorMM2_S_Kwota.Value;
			}
			parentTask.executionControl.PreviousControl = EdittableROBZbiorowka_UmBiezMM2UmKorMM2_S_Kwota;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			// As in every Validated handler, the flow runs last, after PreviousControl and
			// CurrentControl are updated, so it sees the completed focus transition.
			parentTask.executionControl.ExecuteFlow(parentTask,((System.Windows.Forms.Control) sender) ,this.ActiveControl);
		}
		
		/// <summary>
		/// Creates the 27 editors and places them left to right at y = 3 with TabIndex 1 to 27.
		/// Each starts read-only, with a flat border and ButtonFace background, and each has its
		/// Enter and Validated handlers hooked. Amount editors are 94 pixels wide, roughly 104
		/// apart, with two decimal places and thousands separators. It then adds the 29 border
		/// labels ahead of the editors, sizes the row to 2670 by 20, and hooks the row's Enter
		/// handler. SuspendLayout and ResumeLayout bracket the whole setup so layout is computed
		/// once at the end.
		/// </summary>
		private void InitializeComponent()
		{
			this.EdittableROBZbiorowka_SyZak_SY_zakladu_Z = new KMPRuntime.UI.NumberEditor();
			this.EdittableROBZbiorowka_StanKosz_Konto_anal_ = new KMPRuntime.UI.NumberEditor();
			this.EdittableROBZbiorowka_WNP = new KMPRuntime.UI.TextEditor();
			this.EdittableROBZbiorowka_SyGrpWNPST_SySlownik = new KMPRuntime.UI.TextEditor();
			this.EdittableROBZbiorowka_WPBO_S_Kwota = new KMPRuntime.UI.NumberEditor();
			this.EdittableROBZbiorowka_UmBO_S_Kwota = new KMPRuntime.UI.NumberEditor();
			this.EdittableROBZbiorowka_WPPrzych_S_Kwota = new KMPRuntime.UI.NumberEditor();
			this.EdittableROBZbiorowka_UmPrzych_S_Kwota = new KMPRuntime.UI.NumberEditor();
			this.EdittableROBZbiorowka_WPRozch_S_Kwota = new KMPRuntime.UI.NumberEditor();
			this.EdittableROBZbiorowka_UmRozch_S_Kwota = new KMPRuntime.UI.NumberEditor();
			this.EdittableROBZbiorowka_UmBiezUmKor_S_Kwota = new KMPRuntime.UI.NumberEditor();
			this.EdittableROBZbiorowka_Brutto_S_Kwota = new KMPRuntime.UI.NumberEditor();
			this.EdittableROBZbiorowka_Netto_S_Kwota = new KMPRuntime.UI.NumberEditor();
			this.EdittableROBZbiorowka_Umorzenie_S_Kwota = new KMPRuntime.UI.NumberEditor();
			this.EdittableROBZbiorowka_UmBiezmc_S_Kwota = new KMPRuntime.UI.NumberEditor();
			this.EdittableROBZbiorowka_UmBiezrok_S_Kwota = new KMPRuntime.UI.NumberEditor();
			this.EdittableROBZbiorowka_AmBilmc_S_Kwota = new KMPRuntime.UI.NumberEditor();
			this.EdittableROBZbiorowka_AmBilrok_S_Kwota = new KMPRuntime.UI.NumberEditor();
			this.EdittableROBZbiorowka_AmPodmc_S_Kwota = new KMPRuntime.UI.NumberEditor();
			this.EdittableROBZbiorowka_AmPodrok_S_Kwota = new KMPRuntime.UI.NumberEditor();
			this.EdittableROBZbiorowka_AmNKUPmc_S_Kwota = new KMPRuntime.UI.NumberEditor();
			this.EdittableROBZbiorowka_AmNKUProk_S_Kwota = new KMPRuntime.UI.NumberEditor();
			this.EdittableROBZbiorowka_WPBOMM2_S_Kwota = new KMPRuntime.UI.NumberEditor();
			this.EdittableROBZbiorowka_WPPrzychMM2_S_Kwota = new KMPRuntime.UI.NumberEditor();
			this.EdittableROBZbiorowka_UmBOMM2_S_Kwota = new KMPRuntime.UI.NumberEditor();
			this.EdittableROBZbiorowka_UmPrzychMM2_S_Kwota = new KMPRuntime.UI.NumberEditor();
			this.EdittableROBZbiorowka_UmBiezMM2UmKorMM2_S_Kwota = new KMPRuntime.UI.NumberEditor();
			this.SuspendLayout();
			this.EdittableROBZbiorowka_SyZak_SY_zakladu_Z.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableROBZbiorowka_SyZak_SY_zakladu_Z.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableROBZbiorowka_SyZak_SY_zakladu_Z.Font = new System.Drawing.Font("Microsoft Sans Serif", (float) 8.25, System.Drawing.FontStyle.Regular ,System.Drawing.GraphicsUnit.Point, ((byte) (177)) );
			this.EdittableROBZbiorowka_SyZak_SY_zakladu_Z.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableROBZbiorowka_SyZak_SY_zakladu_Z.HasPadding = true;
			this.EdittableROBZbiorowka_SyZak_SY_zakladu_Z.Location = new System.Drawing.Point(5, 3);
			this.EdittableROBZbiorowka_SyZak_SY_zakladu_Z.Maximum = new decimal(new int[] {999,0,0,0});
			this.EdittableROBZbiorowka_SyZak_SY_zakladu_Z.Minimum = new decimal(new int[] {0,0,0,0});
			this.EdittableROBZbiorowka_SyZak_SY_zakladu_Z.Name = "EdittableROBZbiorowka_SyZak_SY_zakladu_Z";
			this.EdittableROBZbiorowka_SyZak_SY_zakladu_Z.ReadOnly = true;
			this.EdittableROBZbiorowka_SyZak_SY_zakladu_Z.Size = new System.Drawing.Size(26, 13);
			this.EdittableROBZbiorowka_SyZak_SY_zakladu_Z.TabIndex = 1;
			this.EdittableROBZbiorowka_SyZak_SY_zakladu_Z.TabStop = true;
			this.EdittableROBZbiorowka_SyZak_SY_zakladu_Z.TextAlign = ContentAlignment.MiddleRight;
			this.EdittableROBZbiorowka_SyZak_SY_zakladu_Z.Enter += new System.EventHandler(this.EdittableROBZbiorowka_SyZak_SY_zakladu_Z_Enter);
			this.EdittableROBZbiorowka_SyZak_SY_zakladu_Z.Validated += new System.EventHandler(this.EdittableROBZbiorowka_SyZak_SY_zakladu_Z_Validated);
			this.EdittableROBZbiorowka_StanKosz_Konto_anal_.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableROBZbiorowka_StanKosz_Konto_anal_.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableROBZbiorowka_StanKosz_Konto_anal_.Font = new System.Drawing.Font("Microsoft Sans Serif", (float) 8.25, System.Drawing.FontStyle.Regular ,System.Drawing.GraphicsUnit.Point, ((byte) (177)) );
			this.EdittableROBZbiorowka_StanKosz_Konto_anal_.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableROBZbiorowka_StanKosz_Konto_anal_.HasPadding = true;
			this.EdittableROBZbiorowka_StanKosz_Konto_anal_.Location = new System.Drawing.Point(51, 3);
			this.EdittableROBZbiorowka_StanKosz_Konto_anal_.Maximum = new decimal(new int[] {9999999,0,0,0});
			this.EdittableROBZbiorowka_StanKosz_Konto_anal_.Minimum = new decimal(new int[] {0,0,0,0});
			this.EdittableROBZbiorowka_StanKosz_Konto_anal_.Name = "EdittableROBZbiorowka_StanKosz_Konto_anal_";
			this.EdittableROBZbiorowka_StanKosz_Konto_anal_.ReadOnly = true;
			this.EdittableROBZbiorowka_StanKosz_Konto_anal_.Size = new System.Drawing.Size(54, 13);
			this.EdittableROBZbiorowka_StanKosz_Konto_anal_.TabIndex = 2;
			this.EdittableROBZbiorowka_StanKosz_Konto_anal_.TabStop = true;
			this.EdittableROBZbiorowka_StanKosz_Konto_anal_.TextAlign = ContentAlignment.MiddleRight;
			this.EdittableROBZbiorowka_StanKosz_Konto_anal_.Enter += new System.EventHandler(this.EdittableROBZbiorowka_StanKosz_Konto_anal__Enter);
			this.EdittableROBZbiorowka_StanKosz_Konto_anal_.Validated += new System.EventHandler(this.EdittableROBZbiorowka_StanKosz_Konto_anal__Validated);
			this.EdittableROBZbiorowka_WNP.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableROBZbiorowka_WNP.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableROBZbiorowka_WNP.Font = new System.Drawing.Font("Microsoft Sans Serif", (float) 8.25, System.Drawing.FontStyle.Regular ,System.Drawing.GraphicsUnit.Point, ((byte) (177)) );
			this.EdittableROBZbiorowka_WNP.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableROBZbiorowka_WNP.Location = new System.Drawing.Point(115, 3);
			this.EdittableROBZbiorowka_WNP.Mask = "X";
			this.EdittableROBZbiorowka_WNP.Name = "EdittableROBZbiorowka_WNP";
			this.EdittableROBZbiorowka_WNP.ReadOnly = true;
			this.EdittableROBZbiorowka_WNP.Size = new System.Drawing.Size(12, 13);
			this.EdittableROBZbiorowka_WNP.TabIndex = 3;
			this.EdittableROBZbiorowka_WNP.TabStop = true;
			this.EdittableROBZbiorowka_WNP.Enter += new System.EventHandler(this.EdittableROBZbiorowka_WNP_Enter);
			this.EdittableROBZbiorowka_WNP.Validated += new System.EventHandler(this.EdittableROBZbiorowka_WNP_Validated);
			this.EdittableROBZbiorowka_SyGrpWNPST_SySlownik.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableROBZbiorowka_SyGrpWNPST_SySlownik.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableROBZbiorowka_SyGrpWNPST_SySlownik.Font = new System.Drawing.Font("Microsoft Sans Serif", (float) 8.25, System.Drawing.FontStyle.Regular ,System.Drawing.GraphicsUnit.Point, ((byte) (177)) );
			this.EdittableROBZbiorowka_SyGrpWNPST_SySlownik.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableROBZbiorowka_SyGrpWNPST_SySlownik.Location = new System.Drawing.Point(156, 3);
			this.EdittableROBZbiorowka_SyGrpWNPST_SySlownik.Mask = "UUUUUU";
			this.EdittableROBZbiorowka_SyGrpWNPST_SySlownik.Name = "EdittableROBZbiorowka_SyGrpWNPST_SySlownik";
			this.EdittableROBZbiorowka_SyGrpWNPST_SySlownik.ReadOnly = true;
			this.EdittableROBZbiorowka_SyGrpWNPST_SySlownik.Size = new System.Drawing.Size(52, 13);
			this.EdittableROBZbiorowka_SyGrpWNPST_SySlownik.TabIndex = 4;
			this.EdittableROBZbiorowka_SyGrpWNPST_SySlownik.TabStop = true;
			this.EdittableROBZbiorowka_SyGrpWNPST_SySlownik.Enter += new System.EventHandler(this.EdittableROBZbiorowka_SyGrpWNPST_SySlownik_Enter);
			this.EdittableROBZbiorowka_SyGrpWNPST_SySlownik.Validated += new System.EventHandler(this.EdittableROBZbiorowka_SyGrpWNPST_SySlownik_Validated);
			this.EdittableROBZbiorowka_WPBO_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableROBZbiorowka_WPBO_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableROBZbiorowka_WPBO_S_Kwota.DecimalPlaces = 2;
			this.EdittableROBZbiorowka_WPBO_S_Kwota.Font = new System.Drawing.Font("Microsoft Sans Serif", (float) 8.25, System.Drawing.FontStyle.Regular ,System.Drawing.GraphicsUnit.Point, ((byte) (177)) );
			this.EdittableROBZbiorowka_WPBO_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableROBZbiorowka_WPBO_S_Kwota.Location = new System.Drawing.Point(240, 3);
			this.EdittableROBZbiorowka_WPBO_S_Kwota.Maximum = new decimal(new int[] {1215752191,23,0,131072});
			this.EdittableROBZbiorowka_WPBO_S_Kwota.Minimum = new decimal(new int[] {1215752191,23,0,-2147352576});
			this.EdittableROBZbiorowka_WPBO_S_Kwota.Name = "EdittableROBZbiorowka_WPBO_S_Kwota";
			this.EdittableROBZbiorowka_WPBO_S_Kwota.ReadOnly = true;
			this.EdittableROBZbiorowka_WPBO_S_Kwota.Size = new System.Drawing.Size(94, 13);
			this.EdittableROBZbiorowka_WPBO_S_Kwota.TabIndex = 5;
			this.EdittableROBZbiorowka_WPBO_S_Kwota.TabStop = true;
			this.EdittableROBZbiorowka_WPBO_S_Kwota.TextAlign = ContentAlignment.MiddleRight;
			this.EdittableROBZbiorowka_WPBO_S_Kwota.ThousandsSeparator = true;
			this.EdittableROBZbiorowka_WPBO_S_Kwota.Enter += new System.EventHandler(this.EdittableROBZbiorowka_WPBO_S_Kwota_Enter);
			this.EdittableROBZbiorowka_WPBO_S_Kwota.Validated += new System.EventHandler(this.EdittableROBZbiorowka_WPBO_S_Kwota_Validated);
			this.EdittableROBZbiorowka_UmBO_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableROBZbiorowka_UmBO_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableROBZbiorowka_UmBO_S_Kwota.DecimalPlaces = 2;
			this.EdittableROBZbiorowka_UmBO_S_Kwota.Font = new System.Drawing.Font("Microsoft Sans Serif", (float) 8.25, System.Drawing.FontStyle.Regular ,System.Drawing.GraphicsUnit.Point, ((byte) (177)) );
			this.EdittableROBZbiorowka_UmBO_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableROBZbiorowka_UmBO_S_Kwota.Location = new System.Drawing.Point(344, 3);
			this.EdittableROBZbiorowka_UmBO_S_Kwota.Maximum = new decimal(new int[] {1215752191,23,0,131072});
			this.EdittableROBZbiorowka_UmBO_S_Kwota.Minimum = new decimal(new int[] {1215752191,23,0,-2147352576});
			this.EdittableROBZbiorowka_UmBO_S_Kwota.Name = "EdittableROBZbiorowka_UmBO_S_Kwota";
			this.EdittableROBZbiorowka_UmBO_S_Kwota.ReadOnly = true;
			this.EdittableROBZbiorowka_UmBO_S_Kwota.Size = new System.Drawing.Size(94, 13);
			this.EdittableROBZbiorowka_UmBO_S_Kwota.TabIndex = 6;
			this.EdittableROBZbiorowka_UmBO_S_Kwota.TabStop = true;
			this.EdittableROBZbiorowka_UmBO_S_Kwota.TextAlign = ContentAlignment.MiddleRight;
			this.EdittableROBZbiorowka_UmBO_S_Kwota.ThousandsSeparator = true;
			this.EdittableROBZbiorowka_UmBO_S_Kwota.Enter += new System.EventHandler(this.EdittableROBZbiorowka_UmBO_S_Kwota_Enter);
			this.EdittableROBZbiorowka_UmBO_S_Kwota.Validated += new System.EventHandler(this.EdittableROBZbiorowka_UmBO_S_Kwota_Validated);
			this.EdittableROBZbiorowka_WPPrzych_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableROBZbiorowka_WPPrzych_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableROBZbiorowka_WPPrzych_S_Kwota.DecimalPlaces = 2;
			this.EdittableROBZbiorowka_WPPrzych_S_Kwota.Font = new System.Drawing.Font("Microsoft Sans Serif", (float) 8.25, System.Drawing.FontStyle.Regular ,System.Drawing.GraphicsUnit.Point, ((byte) (177)) );
			this.EdittableROBZbiorowka_WPPrzych_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableROBZbiorowka_WPPrzych_S_Kwota.Location = new System.Drawing.Point(448, 3);
			this.EdittableROBZbiorowka_WPPrzych_S_Kwota.Maximum = new decimal(new int[] {1215752191,23,0,131072});
			this.EdittableROBZbiorowka_WPPrzych_S_Kwota.Minimum = new decimal(new int[] {1215752191,23,0,-2147352576});
			this.EdittableROBZbiorowka_WPPrzych_S_Kwota.Name = "EdittableROBZbiorowka_WPPrzych_S_Kwota";
			this.EdittableROBZbiorowka_WPPrzych_S_Kwota.ReadOnly = true;
			this.EdittableROBZbiorowka_WPPrzych_S_Kwota.Size = new System.Drawing.Size(94, 13);
			this.EdittableROBZbiorowka_WPPrzych_S_Kwota.TabIndex = 7;
			this.EdittableROBZbiorowka_WPPrzych_S_Kwota.TabStop = true;
			this.EdittableROBZbiorowka_WPPrzych_S_Kwota.TextAlign = ContentAlignment.MiddleRight;
			this.EdittableROBZbiorowka_WPPrzych_S_Kwota.ThousandsSeparator = true;
			this.EdittableROBZbiorowka_WPPrzych_S_Kwota.Enter += new System.EventHandler(this.EdittableROBZbiorowka_WPPrzych_S_Kwota_Enter);
			this.EdittableROBZbiorowka_WPPrzych_S_Kwota.Validated += new System.EventHandler(this.EdittableROBZbiorowka_WPPrzych_S_Kwota_Validated);
			this.EdittableROBZbiorowka_UmPrzych_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableROBZbiorowka_UmPrzych_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableROBZbiorowka_UmPrzych_S_Kwota.DecimalPlaces = 2;
			this.EdittableROBZbiorowka_UmPrzych_S_Kwota.Font = new System.Drawing.Font("Microsoft Sans Serif", (float) 8.25, System.Drawing.FontStyle.Regular ,System.Drawing.GraphicsUnit.Point, ((byte) (177)) );
			this.EdittableROBZbiorowka_UmPrzych_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableROBZbiorowka_UmPrzych_S_Kwota.Location = new System.Drawing.Point(551, 3);
			this.EdittableROBZbiorowka_UmPrzych_S_Kwota.Maximum = new decimal(new int[] {1215752191,23,0,131072});
			this.EdittableROBZbiorowka_UmPrzych_S_Kwota.Minimum = new decimal(new int[] {1215752191,23,0,-2147352576});
			this.EdittableROBZbiorowka_UmPrzych_S_Kwota.Name = "EdittableROBZbiorowka_UmPrzych_S_Kwota";
			this.EdittableROBZbiorowka_UmPrzych_S_Kwota.ReadOnly = true;
			this.EdittableROBZbiorowka_UmPrzych_S_Kwota.Size = new System.Drawing.Size(94, 13);
			this.EdittableROBZbiorowka_UmPrzych_S_Kwota.TabIndex = 8;
			this.EdittableROBZbiorowka_UmPrzych_S_Kwota.TabStop = true;
			this.EdittableROBZbiorowka_UmPrzych_S_Kwota.TextAlign = ContentAlignment.MiddleRight;
			this.EdittableROBZbiorowka_UmPrzych_S_Kwota.ThousandsSeparator = true;
			this.EdittableROBZbiorowka_UmPrzych_S_Kwota.Enter += new System.EventHandler(this.EdittableROBZbiorowka_UmPrzych_S_Kwota_Enter);
			this.EdittableROBZbiorowka_UmPrzych_S_Kwota.Validated += new System.EventHandler(this.EdittableROBZbiorowka_UmPrzych_S_Kwota_Validated);
			this.EdittableROBZbiorowka_WPRozch_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableROBZbiorowka_WPRozch_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableROBZbiorowka_WPRozch_S_Kwota.DecimalPlaces = 2;
			this.EdittableROBZbiorowka_WPRozch_S_Kwota.Font = new System.Drawing.Font("Microsoft Sans Serif", (float) 8.25, System.Drawing.FontStyle.Regular ,System.Drawing.GraphicsUnit.Point, ((byte) (177)) );
			this.EdittableROBZbiorowka_WPRozch_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableROBZbiorowka_WPRozch_S_Kwota.Location = new System.Drawing.Point(655, 3);
			this.EdittableROBZbiorowka_WPRozch_S_Kwota.Maximum = new decimal(new int[] {1215752191,23,0,131072});
			this.EdittableROBZbiorowka_WPRozch_S_Kwota.Minimum = new decimal(new int[] {1215752191,23,0,-2147352576});
			this.EdittableROBZbiorowka_WPRozch_S_Kwota.Name = "EdittableROBZbiorowka_WPRozch_S_Kwota";
			this.EdittableROBZbiorowka_WPRozch_S_Kwota.ReadOnly = true;
			this.EdittableROBZbiorowka_WPRozch_S_Kwota.Size = new System.Drawing.Size(94, 13);
			this.EdittableROBZbiorowka_WPRozch_S_Kwota.TabIndex = 9;
			this.EdittableROBZbiorowka_WPRozch_S_Kwota.TabStop = true;
			this.EdittableROBZbiorowka_WPRozch_S_Kwota.TextAlign = ContentAlignment.MiddleRight;
			this.EdittableROBZbiorowka_WPRozch_S_Kwota.ThousandsSeparator = true;
			this.EdittableROBZbiorowka_WPRozch_S_Kwota.Enter += new System.EventHandler(this.EdittableROBZbiorowka_WPRozch_S_Kwota_Enter);
			this.EdittableROBZbiorowka_WPRozch_S_Kwota.Validated += new System.EventHandler(this.EdittableROBZbiorowka_WPRozch_S_Kwota_Validated);
			this.EdittableROBZbiorowka_UmRozch_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableROBZbiorowka_UmRozch_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableROBZbiorowka_UmRozch_S_Kwota.DecimalPlaces = 2;
			this.EdittableROBZbiorowka_UmRozch_S_Kwota.Font = new System.Drawing.Font("Microsoft Sans Serif", (float) 8.25, System.Drawing.FontStyle.Regular ,System.Drawing.GraphicsUnit.Point, ((byte) (177)) );
			this.EdittableROBZbiorowka_UmRozch_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableROBZbiorowka_UmRozch_S_Kwota.Location = new System.Drawing.Point(759, 3);
			this.EdittableROBZbiorowka_UmRozch_S_Kwota.Maximum = new decimal(new int[] {1215752191,23,0,131072});
			this.EdittableROBZbiorowka_UmRozch_S_Kwota.Minimum = new decimal(new int[] {1215752191,23,0,-2147352576});
			this.EdittableROBZbiorowka_UmRozch_S_Kwota.Name = "EdittableROBZbiorowka_UmRozch_S_Kwota";
			this.EdittableROBZbiorowka_UmRozch_S_Kwota.ReadOnly = true;
			this.EdittableROBZbiorowka_UmRozch_S_Kwota.Size = new System.Drawing.Size(94, 13);
			this.EdittableROBZbiorowka_UmRozch_S_Kwota.TabIndex = 10;
			this.EdittableROBZbiorowka_UmRozch_S_Kwota.TabStop = true;
			this.EdittableROBZbiorowka_UmRozch_S_Kwota.TextAlign = ContentAlignment.MiddleRight;
			this.EdittableROBZbiorowka_UmRozch_S_Kwota.ThousandsSeparator = true;
			this.EdittableROBZbiorowka_UmRozch_S_Kwota.Enter += new System.EventHandler(this.EdittableROBZbiorowka_UmRozch_S_Kwota_Enter);
			this.EdittableROBZbiorowka_UmRozch_S_Kwota.Validated += new System.EventHandler(this.EdittableROBZbiorowka_UmRozch_S_Kwota_Validated);
			this.EdittableROBZbiorowka_UmBiezUmKor_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableROBZbiorowka_UmBiezUmKor_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableROBZbiorowka_UmBiezUmKor_S_Kwota.DecimalPlaces = 2;
			this.EdittableROBZbiorowka_UmBiezUmKor_S_Kwota.Font = new System.Drawing.Font("Microsoft Sans Serif", (float) 8.25, System.Drawing.FontStyle.Regular ,System.Drawing.GraphicsUnit.Point, ((byte) (177)) );
			this.EdittableROBZbiorowka_UmBiezUmKor_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableROBZbiorowka_UmBiezUmKor_S_Kwota.Location = new System.Drawing.Point(862, 3);
			this.EdittableROBZbiorowka_UmBiezUmKor_S_Kwota.Maximum = new decimal(new int[] {1215752191,23,0,131072});
			this.EdittableROBZbiorowka_UmBiezUmKor_S_Kwota.Minimum = new decimal(new int[] {1215752191,23,0,-2147352576});
			this.EdittableROBZbiorowka_UmBiezUmKor_S_Kwota.Name = "EdittableROBZbiorowka_UmBiezUmKor_S_Kwota";
			this.EdittableROBZbiorowka_UmBiezUmKor_S_Kwota.ReadOnly = true;
			this.EdittableROBZbiorowka_UmBiezUmKor_S_Kwota.Size = new System.Drawing.Size(94, 13);
			this.EdittableROBZbiorowka_UmBiezUmKor_S_Kwota.TabIndex = 11;
			this.EdittableROBZbiorowka_UmBiezUmKor_S_Kwota.TabStop = true;
			this.EdittableROBZbiorowka_UmBiezUmKor_S_Kwota.TextAlign = ContentAlignment.MiddleRight;
			this.EdittableROBZbiorowka_UmBiezUmKor_S_Kwota.ThousandsSeparator = true;
			this.EdittableROBZbiorowka_UmBiezUmKor_S_Kwota.Enter += new System.EventHandler(this.EdittableROBZbiorowka_UmBiezUmKor_S_Kwota_Enter);
			this.EdittableROBZbiorowka_UmBiezUmKor_S_Kwota.Validated += new System.EventHandler(this.EdittableROBZbiorowka_UmBiezUmKor_S_Kwota_Validated);
			this.EdittableROBZbiorowka_Brutto_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableROBZbiorowka_Brutto_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableROBZbiorowka_Brutto_S_Kwota.DecimalPlaces = 2;
			this.EdittableROBZbiorowka_Brutto_S_Kwota.Font = new System.Drawing.Font("Microsoft Sans Serif", (float) 8.25, System.Drawing.FontStyle.Regular ,System.Drawing.GraphicsUnit.Point, ((byte) (177)) );
			this.EdittableROBZbiorowka_Brutto_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableROBZbiorowka_Brutto_S_Kwota.Location = new System.Drawing.Point(966, 3);
			this.EdittableROBZbiorowka_Brutto_S_Kwota.Maximum = new decimal(new int[] {1215752191,23,0,131072});
			this.EdittableROBZbiorowka_Brutto_S_Kwota.Minimum = new decimal(new int[] {1215752191,23,0,-2147352576});
			this.EdittableROBZbiorowka_Brutto_S_Kwota.Name = "EdittableROBZbiorowka_Brutto_S_Kwota";
			this.EdittableROBZbiorowka_Brutto_S_Kwota.ReadOnly = true;
			this.EdittableROBZbiorowka_Brutto_S_Kwota.Size = new System.Drawing.Size(94, 13);
			this.EdittableROBZbiorowka_Brutto_S_Kwota.TabIndex = 12;
			this.EdittableROBZbiorowka_Brutto_S_Kwota.TabStop = true;
			this.EdittableROBZbiorowka_Brutto_S_Kwota.TextAlign = ContentAlignment.MiddleRight;
			this.EdittableROBZbiorowka_Brutto_S_Kwota.ThousandsSeparator = true;
			this.EdittableROBZbiorowka_Brutto_S_Kwota.Enter += new System.EventHandler(this.EdittableROBZbiorowka_Brutto_S_Kwota_Enter);
			this.EdittableROBZbiorowka_Brutto_S_Kwota.Validated += new System.EventHandler(this.EdittableROBZbiorowka_Brutto_S_Kwota_Validated);
			this.EdittableROBZbiorowka_Netto_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableROBZbiorowka_Netto_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableROBZbiorowka_Netto_S_Kwota.DecimalPlaces = 2;
			this.EdittableROBZbiorowka_Netto_S_Kwota.Font = new System.Drawing.Font("Microsoft Sans Serif", (float) 8.25, System.Drawing.FontStyle.Regular ,System.Drawing.GraphicsUnit.Point, ((byte) (177)) );
			this.EdittableROBZbiorowka_Netto_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableROBZbiorowka_Netto_S_Kwota.Location = new System.Drawing.Point(1070, 3);
			this.EdittableROBZbiorowka_Netto_S_Kwota.Maximum = new decimal(new int[] {1215752191,23,0,131072});
			this.EdittableROBZbiorowka_Netto_S_Kwota.Minimum = new decimal(new int[] {1215752191,23,0,-2147352576});
			this.EdittableROBZbiorowka_Netto_S_Kwota.Name = "EdittableROBZbiorowka_Netto_S_Kwota";
			this.EdittableROBZbiorowka_Netto_S_Kwota.ReadOnly = true;
			this.EdittableROBZbiorowka_Netto_S_Kwota.Size = new System.Drawing.Size(94, 13);
			this.EdittableROBZbiorowka_Netto_S_Kwota.TabIndex = 13;
			this.EdittableROBZbiorowka_Netto_S_Kwota.TabStop = true;
			this.EdittableROBZbiorowka_Netto_S_Kwota.TextAlign = ContentAlignment.MiddleRight;
			this.EdittableROBZbiorowka_Netto_S_Kwota.ThousandsSeparator = true;
			this.EdittableROBZbiorowka_Netto_S_Kwota.Enter += new System.EventHandler(this.EdittableROBZbiorowka_Netto_S_Kwota_Enter);
			this.EdittableROBZbiorowka_Netto_S_Kwota.Validated += new System.EventHandler(this.EdittableROBZbiorowka_Netto_S_Kwota_Validated);
			this.EdittableROBZbiorowka_Umorzenie_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableROBZbiorowka_Umorzenie_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableROBZbiorowka_Umorzenie_S_Kwota.DecimalPlaces = 2;
			this.EdittableROBZbiorowka_Umorzenie_S_Kwota.Font = new System.Drawing.Font("Microsoft Sans Serif", (float) 8.25, System.Drawing.FontStyle.Regular ,System.Drawing.GraphicsUnit.Point, ((byte) (177)) );
			this.EdittableROBZbiorowka_Umorzenie_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableROBZbiorowka_Umorzenie_S_Kwota.Location = new System.Drawing.Point(1174, 3);
			this.EdittableROBZbiorowka_Umorzenie_S_Kwota.Maximum = new decimal(new int[] {1215752191,23,0,131072});
			this.EdittableROBZbiorowka_Umorzenie_S_Kwota.Minimum = new decimal(new int[] {1215752191,23,0,-2147352576});
			this.EdittableROBZbiorowka_Umorzenie_S_Kwota.Name = "EdittableROBZbiorowka_Umorzenie_S_Kwota";
			this.EdittableROBZbiorowka_Umorzenie_S_Kwota.ReadOnly = true;
			this.EdittableROBZbiorowka_Umorzenie_S_Kwota.Size = new System.Drawing.Size(94, 13);
			this.EdittableROBZbiorowka_Umorzenie_S_Kwota.TabIndex = 14;
			this.EdittableROBZbiorowka_Umorzenie_S_Kwota.TabStop = true;
			this.EdittableROBZbiorowka_Umorzenie_S_Kwota.TextAlign = ContentAlignment.MiddleRight;
			this.EdittableROBZbiorowka_Umorzenie_S_Kwota.ThousandsSeparator = true;
			this.EdittableROBZbiorowka_Umorzenie_S_Kwota.Enter += new System.EventHandler(this.EdittableROBZbiorowka_Umorzenie_S_Kwota_Enter);
			this.EdittableROBZbiorowka_Umorzenie_S_Kwota.Validated += new System.EventHandler(this.EdittableROBZbiorowka_Umorzenie_S_Kwota_Validated);
			this.EdittableROBZbiorowka_UmBiezmc_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableROBZbiorowka_UmBiezmc_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableROBZbiorowka_UmBiezmc_S_Kwota.DecimalPlaces = 2;
			this.EdittableROBZbiorowka_UmBiezmc_S_Kwota.Font = new System.Drawing.Font("Microsoft Sans Serif", (float) 8.25, System.Drawing.FontStyle.Regular ,System.Drawing.GraphicsUnit.Point, ((byte) (177)) );
			this.EdittableROBZbiorowka_UmBiezmc_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableROBZbiorowka_UmBiezmc_S_Kwota.Location = new System.Drawing.Point(1278, 3);
			this.EdittableROBZbiorowka_UmBiezmc_S_Kwota.Maximum = new decimal(new int[] {1215752191,23,0,131072});
			this.EdittableROBZbiorowka_UmBiezmc_S_Kwota.Minimum = new decimal(new int[] {1215752191,23,0,-2147352576});
			this.EdittableROBZbiorowka_UmBiezmc_S_Kwota.Name = "EdittableROBZbiorowka_UmBiezmc_S_Kwota";
			this.EdittableROBZbiorowka_UmBiezmc_S_Kwota.ReadOnly = true;
			this.EdittableROBZbiorowka_UmBiezmc_S_Kwota.Size = new System.Drawing.Size(94, 13);
			this.EdittableROBZbiorowka_UmBiezmc_S_Kwota.TabIndex = 15;
			this.EdittableROBZbiorowka_UmBiezmc_S_Kwota.TabStop = true;
			this.EdittableROBZbiorowka_UmBiezmc_S_Kwota.TextAlign = ContentAlignment.MiddleRight;
			this.EdittableROBZbiorowka_UmBiezmc_S_Kwota.ThousandsSeparator = true;
			this.EdittableROBZbiorowka_UmBiezmc_S_Kwota.Enter += new System.EventHandler(this.EdittableROBZbiorowka_UmBiezmc_S_Kwota_Enter);
			this.EdittableROBZbiorowka_UmBiezmc_S_Kwota.Validated += new System.EventHandler(this.EdittableROBZbiorowka_UmBiezmc_S_Kwota_Validated);
			this.EdittableROBZbiorowka_UmBiezrok_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableROBZbiorowka_UmBiezrok_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableROBZbiorowka_UmBiezrok_S_Kwota.DecimalPlaces = 2;
			this.EdittableROBZbiorowka_UmBiezrok_S_Kwota.Font = new System.Drawing.Font("Microsoft Sans Serif", (float) 8.25, System.Drawing.FontStyle.Regular ,System.Drawing.GraphicsUnit.Point, ((byte) (177)) );
			this.EdittableROBZbiorowka_UmBiezrok_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableROBZbiorowka_UmBiezrok_S_Kwota.Location = new System.Drawing.Point(1381, 3);
			this.EdittableROBZbiorowka_UmBiezrok_S_Kwota.Maximum = new decimal(new int[] {1215752191,23,0,131072});
			this.EdittableROBZbiorowka_UmBiezrok_S_Kwota.Minimum = new decimal(new int[] {1215752191,23,0,-2147352576});
			this.EdittableROBZbiorowka_UmBiezrok_S_Kwota.Name = "EdittableROBZbiorowka_UmBiezrok_S_Kwota";
			this.EdittableROBZbiorowka_UmBiezrok_S_Kwota.ReadOnly = true;
			this.EdittableROBZbiorowka_UmBiezrok_S_Kwota.Size = new System.Drawing.Size(94, 13);
			this.EdittableROBZbiorowka_UmBiezrok_S_Kwota.TabIndex = 16;
			this.EdittableROBZbiorowka_UmBiezrok_S_Kwota.TabStop = true;
			this.EdittableROBZbiorowka_UmBiezrok_S_Kwota.TextAlign = ContentAlignment.MiddleRight;
			this.EdittableROBZbiorowka_UmBiezrok_S_Kwota.ThousandsSeparator = true;
			this.EdittableROBZbiorowka_UmBiezrok_S_Kwota.Enter += new System.EventHandler(this.EdittableROBZbiorowka_UmBiezrok_S_Kwota_Enter);
			this.EdittableROBZbiorowka_UmBiezrok_S_Kwota.Validated += new System.EventHandler(this.EdittableROBZbiorowka_UmBiezrok_S_Kwota_Validated);
			this.EdittableROBZbiorowka_AmBilmc_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableROBZbiorowka_AmBilmc_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableROBZbiorowka_AmBilmc_S_Kwota.DecimalPlaces = 2;
			this.EdittableROBZbiorowka_AmBilmc_S_Kwota.Font = new System.Drawing.Font("Microsoft Sans Serif", (float) 8.25, System.Drawing.FontStyle.Regular ,System.Drawing.GraphicsUnit.Point, ((byte) (177)) );
			this.EdittableROBZbiorowka_AmBilmc_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableROBZbiorowka_AmBilmc_S_Kwota.Location = new System.Drawing.Point(1485, 3);
			this.EdittableROBZbiorowka_AmBilmc_S_Kwota.Maximum = new decimal(new int[] {1215752191,23,0,131072});
			this.EdittableROBZbiorowka_AmBilmc_S_Kwota.Minimum = new decimal(new int[] {1215752191,23,0,-2147352576});
			this.EdittableROBZbiorowka_AmBilmc_S_Kwota.Name = "EdittableROBZbiorowka_AmBilmc_S_Kwota";
			this.EdittableROBZbiorowka_AmBilmc_S_Kwota.ReadOnly = true;
			this.EdittableROBZbiorowka_AmBilmc_S_Kwota.Size = new System.Drawing.Size(94, 13);
			this.EdittableROBZbiorowka_AmBilmc_S_Kwota.TabIndex = 17;
			this.EdittableROBZbiorowka_AmBilmc_S_Kwota.TabStop = true;
			this.EdittableROBZbiorowka_AmBilmc_S_Kwota.TextAlign = ContentAlignment.MiddleRight;
			this.EdittableROBZbiorowka_AmBilmc_S_Kwota.ThousandsSeparator = true;
			this.EdittableROBZbiorowka_AmBilmc_S_Kwota.Enter += new System.EventHandler(this.EdittableROBZbiorowka_AmBilmc_S_Kwota_Enter);
			this.EdittableROBZbiorowka_AmBilmc_S_Kwota.Validated += new System.EventHandler(this.EdittableROBZbiorowka_AmBilmc_S_Kwota_Validated);
			this.EdittableROBZbiorowka_AmBilrok_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableROBZbiorowka_AmBilrok_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableROBZbiorowka_AmBilrok_S_Kwota.DecimalPlaces = 2;
			this.EdittableROBZbiorowka_AmBilrok_S_Kwota.Font = new System.Drawing.Font("Microsoft Sans Serif", (float) 8.25, System.Drawing.FontStyle.Regular ,System.Drawing.GraphicsUnit.Point, ((byte) (177)) );
			this.EdittableROBZbiorowka_AmBilrok_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableROBZbiorowka_AmBilrok_S_Kwota.Location = new System.Drawing.Point(1589, 3);
			this.EdittableROBZbiorowka_AmBilrok_S_Kwota.Maximum = new decimal(new int[] {1215752191,23,0,131072});
			this.EdittableROBZbiorowka_AmBilrok_S_Kwota.Minimum = new decimal(new int[] {1215752191,23,0,-2147352576});
			this.EdittableROBZbiorowka_AmBilrok_S_Kwota.Name = "EdittableROBZbiorowka_AmBilrok_S_Kwota";
			this.EdittableROBZbiorowka_AmBilrok_S_Kwota.ReadOnly = true;
			this.EdittableROBZbiorowka_AmBilrok_S_Kwota.Size = new System.Drawing.Size(94, 13);
			this.EdittableROBZbiorowka_AmBilrok_S_Kwota.TabIndex = 18;
			this.EdittableROBZbiorowka_AmBilrok_S_Kwota.TabStop = true;
			this.EdittableROBZbiorowka_AmBilrok_S_Kwota.TextAlign = ContentAlignment.MiddleRight;
			this.EdittableROBZbiorowka_AmBilrok_S_Kwota.ThousandsSeparator = true;
			this.EdittableROBZbiorowka_AmBilrok_S_Kwota.Enter += new System.EventHandler(this.EdittableROBZbiorowka_AmBilrok_S_Kwota_Enter);
			this.EdittableROBZbiorowka_AmBilrok_S_Kwota.Validated += new System.EventHandler(this.EdittableROBZbiorowka_AmBilrok_S_Kwota_Validated);
			this.EdittableROBZbiorowka_AmPodmc_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableROBZbiorowka_AmPodmc_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableROBZbiorowka_AmPodmc_S_Kwota.DecimalPlaces = 2;
			this.EdittableROBZbiorowka_AmPodmc_S_Kwota.Font = new System.Drawing.Font("Microsoft Sans Serif", (float) 8.25, System.Drawing.FontStyle.Regular ,System.Drawing.GraphicsUnit.Point, ((byte) (177)) );
			this.EdittableROBZbiorowka_AmPodmc_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableROBZbiorowka_AmPodmc_S_Kwota.Location = new System.Drawing.Point(1692, 3);
			this.EdittableROBZbiorowka_AmPodmc_S_Kwota.Maximum = new decimal(new int[] {1215752191,23,0,131072});
			this.EdittableROBZbiorowka_AmPodmc_S_Kwota.Minimum = new decimal(new int[] {1215752191,23,0,-2147352576});
			this.EdittableROBZbiorowka_AmPodmc_S_Kwota.Name = "EdittableROBZbiorowka_AmPodmc_S_Kwota";
			this.EdittableROBZbiorowka_AmPodmc_S_Kwota.ReadOnly = true;
			this.EdittableROBZbiorowka_AmPodmc_S_Kwota.Size = new System.Drawing.Size(94, 13);
			this.EdittableROBZbiorowka_AmPodmc_S_Kwota.TabIndex = 19;
			this.EdittableROBZbiorowka_AmPodmc_S_Kwota.TabStop = true;
			this.EdittableROBZbiorowka_AmPodmc_S_Kwota.TextAlign = ContentAlignment.MiddleRight;
			this.EdittableROBZbiorowka_AmPodmc_S_Kwota.ThousandsSeparator = true;
			this.EdittableROBZbiorowka_AmPodmc_S_Kwota.Enter += new System.EventHandler(this.EdittableROBZbiorowka_AmPodmc_S_Kwota_Enter);
			this.EdittableROBZbiorowka_AmPodmc_S_Kwota.Validated += new System.EventHandler(this.EdittableROBZbiorowka_AmPodmc_S_Kwota_Validated);
			this.EdittableROBZbiorowka_AmPodrok_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableROBZbiorowka_AmPodrok_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableROBZbiorowka_AmPodrok_S_Kwota.DecimalPlaces = 2;
			this.EdittableROBZbiorowka_AmPodrok_S_Kwota.Font = new System.Drawing.Font("Microsoft Sans Serif", (float) 8.25, System.Drawing.FontStyle.Regular ,System.Drawing.GraphicsUnit.Point, ((byte) (177)) );
			this.EdittableROBZbiorowka_AmPodrok_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableROBZbiorowka_AmPodrok_S_Kwota.Location = new System.Drawing.Point(1796, 3);
			this.EdittableROBZbiorowka_AmPodrok_S_Kwota.Maximum = new decimal(new int[] {1215752191,23,0,131072});
			this.EdittableROBZbiorowka_AmPodrok_S_Kwota.Minimum = new decimal(new int[] {1215752191,23,0,-2147352576});
			this.EdittableROBZbiorowka_AmPodrok_S_Kwota.Name = "EdittableROBZbiorowka_AmPodrok_S_Kwota";
			this.EdittableROBZbiorowka_AmPodrok_S_Kwota.ReadOnly = true;
			this.EdittableROBZbiorowka_AmPodrok_S_Kwota.Size = new System.Drawing.Size(94, 13);
			this.EdittableROBZbiorowka_AmPodrok_S_Kwota.TabIndex = 20;
			this.EdittableROBZbiorowka_AmPodrok_S_Kwota.TabStop = true;
			this.EdittableROBZbiorowka_AmPodrok_S_Kwota.TextAlign = ContentAlignment.MiddleRight;
			this.EdittableROBZbiorowka_AmPodrok_S_Kwota.ThousandsSeparator = true;
			this.EdittableROBZbiorowka_AmPodrok_S_Kwota.Enter += new System.EventHandler(this.EdittableROBZbiorowka_AmPodrok_S_Kwota_Enter);
			this.EdittableROBZbiorowka_AmPodrok_S_Kwota.Validated += new System.EventHandler(this.EdittableROBZbiorowka_AmPodrok_S_Kwota_Validated);
			this.EdittableROBZbiorowka_AmNKUPmc_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableROBZbiorowka_AmNKUPmc_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableROBZbiorowka_AmNKUPmc_S_Kwota.DecimalPlaces = 2;
			this.EdittableROBZbiorowka_AmNKUPmc_S_Kwota.Font = new System.Drawing.Font("Microsoft Sans Serif", (float) 8.25, System.Drawing.FontStyle.Regular ,System.Drawing.GraphicsUnit.Point, ((byte) (177)) );
			this.EdittableROBZbiorowka_AmNKUPmc_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableROBZbiorowka_AmNKUPmc_S_Kwota.Location = new System.Drawing.Point(1900, 3);
			this.EdittableROBZbiorowka_AmNKUPmc_S_Kwota.Maximum = new decimal(new int[] {1215752191,23,0,131072});
			this.EdittableROBZbiorowka_AmNKUPmc_S_Kwota.Minimum = new decimal(new int[] {1215752191,23,0,-2147352576});
			this.EdittableROBZbiorowka_AmNKUPmc_S_Kwota.Name = "EdittableROBZbiorowka_AmNKUPmc_S_Kwota";
			this.EdittableROBZbiorowka_AmNKUPmc_S_Kwota.ReadOnly = true;
			this.EdittableROBZbiorowka_AmNKUPmc_S_Kwota.Size = new System.Drawing.Size(94, 13);
			this.EdittableROBZbiorowka_AmNKUPmc_S_Kwota.TabIndex = 21;
			this.EdittableROBZbiorowka_AmNKUPmc_S_Kwota.TabStop = true;
			this.EdittableROBZbiorowka_AmNKUPmc_S_Kwota.TextAlign = ContentAlignment.MiddleRight;
			this.EdittableROBZbiorowka_AmNKUPmc_S_Kwota.ThousandsSeparator = true;
			this.EdittableROBZbiorowka_AmNKUPmc_S_Kwota.Enter += new System.EventHandler(this.EdittableROBZbiorowka_AmNKUPmc_S_Kwota_Enter);
			this.EdittableROBZbiorowka_AmNKUPmc_S_Kwota.Validated += new System.EventHandler(this.EdittableROBZbiorowka_AmNKUPmc_S_Kwota_Validated);
			this.EdittableROBZbiorowka_AmNKUProk_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableROBZbiorowka_AmNKUProk_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableROBZbiorowka_AmNKUProk_S_Kwota.DecimalPlaces = 2;
			this.EdittableROBZbiorowka_AmNKUProk_S_Kwota.Font = new System.Drawing.Font("Microsoft Sans Serif", (float) 8.25, System.Drawing.FontStyle.Regular ,System.Drawing.GraphicsUnit.Point, ((byte) (177)) );
			this.EdittableROBZbiorowka_AmNKUProk_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableROBZbiorowka_AmNKUProk_S_Kwota.Location = new System.Drawing.Point(2004, 3);
			this.EdittableROBZbiorowka_AmNKUProk_S_Kwota.Maximum = new decimal(new int[] {1215752191,23,0,131072});
			this.EdittableROBZbiorowka_AmNKUProk_S_Kwota.Minimum = new decimal(new int[] {1215752191,23,0,-2147352576});
			this.EdittableROBZbiorowka_AmNKUProk_S_Kwota.Name = "EdittableROBZbiorowka_AmNKUProk_S_Kwota";
			this.EdittableROBZbiorowka_AmNKUProk_S_Kwota.ReadOnly = true;
			this.EdittableROBZbiorowka_AmNKUProk_S_Kwota.Size = new System.Drawing.Size(94, 13);
			this.EdittableROBZbiorowka_AmNKUProk_S_Kwota.TabIndex = 22;
			this.EdittableROBZbiorowka_AmNKUProk_S_Kwota.TabStop = true;
			this.EdittableROBZbiorowka_AmNKUProk_S_Kwota.TextAlign = ContentAlignment.MiddleRight;
			this.EdittableROBZbiorowka_AmNKUProk_S_Kwota.ThousandsSeparator = true;
			this.EdittableROBZbiorowka_AmNKUProk_S_Kwota.Enter += new System.EventHandler(this.EdittableROBZbiorowka_AmNKUProk_S_Kwota_Enter);
			this.EdittableROBZbiorowka_AmNKUProk_S_Kwota.Validated += new System.EventHandler(this.EdittableROBZbiorowka_AmNKUProk_S_Kwota_Validated);
			this.EdittableROBZbiorowka_WPBOMM2_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableROBZbiorowka_WPBOMM2_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableROBZbiorowka_WPBOMM2_S_Kwota.DecimalPlaces = 2;
			this.EdittableROBZbiorowka_WPBOMM2_S_Kwota.Font = new System.Drawing.Font("Microsoft Sans Serif", (float) 8.25, System.Drawing.FontStyle.Regular ,System.Drawing.GraphicsUnit.Point, ((byte) (177)) );
			this.EdittableROBZbiorowka_WPBOMM2_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableROBZbiorowka_WPBOMM2_S_Kwota.Location = new System.Drawing.Point(2108, 3);
			this.EdittableROBZbiorowka_WPBOMM2_S_Kwota.Maximum = new decimal(new int[] {1215752191,23,0,131072});
			this.EdittableROBZbiorowka_WPBOMM2_S_Kwota.Minimum = new decimal(new int[] {1215752191,23,0,-2147352576});
			this.EdittableROBZbiorowka_WPBOMM2_S_Kwota.Name = "EdittableROBZbiorowka_WPBOMM2_S_Kwota";
			this.EdittableROBZbiorowka_WPBOMM2_S_Kwota.ReadOnly = true;
			this.EdittableROBZbiorowka_WPBOMM2_S_Kwota.Size = new System.Drawing.Size(94, 13);
			this.EdittableROBZbiorowka_WPBOMM2_S_Kwota.TabIndex = 23;
			this.EdittableROBZbiorowka_WPBOMM2_S_Kwota.TabStop = true;
			this.EdittableROBZbiorowka_WPBOMM2_S_Kwota.TextAlign = ContentAlignment.MiddleRight;
			this.EdittableROBZbiorowka_WPBOMM2_S_Kwota.ThousandsSeparator = true;
			this.EdittableROBZbiorowka_WPBOMM2_S_Kwota.Enter += new System.EventHandler(this.EdittableROBZbiorowka_WPBOMM2_S_Kwota_Enter);
			this.EdittableROBZbiorowka_WPBOMM2_S_Kwota.Validated += new System.EventHandler(this.EdittableROBZbiorowka_WPBOMM2_S_Kwota_Validated);
			this.EdittableROBZbiorowka_WPPrzychMM2_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableROBZbiorowka_WPPrzychMM2_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableROBZbiorowka_WPPrzychMM2_S_Kwota.DecimalPlaces = 2;
			this.EdittableROBZbiorowka_WPPrzychMM2_S_Kwota.Font = new System.Drawing.Font("Microsoft Sans Serif", (float) 8.25, System.Drawing.FontStyle.Regular ,System.Drawing.GraphicsUnit.Point, ((byte) (177)) );
			this.EdittableROBZbiorowka_WPPrzychMM2_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableROBZbiorowka_WPPrzychMM2_S_Kwota.Location = new System.Drawing.Point(2211, 3);
			this.EdittableROBZbiorowka_WPPrzychMM2_S_Kwota.Maximum = new decimal(new int[] {1215752191,23,0,131072});
			this.EdittableROBZbiorowka_WPPrzychMM2_S_Kwota.Minimum = new decimal(new int[] {1215752191,23,0,-2147352576});
			this.EdittableROBZbiorowka_WPPrzychMM2_S_Kwota.Name = "EdittableROBZbiorowka_WPPrzychMM2_S_Kwota";
			this.EdittableROBZbiorowka_WPPrzychMM2_S_Kwota.ReadOnly = true;
			this.EdittableROBZbiorowka_WPPrzychMM2_S_Kwota.Size = new System.Drawing.Size(94, 13);
			this.EdittableROBZbiorowka_WPPrzychMM2_S_Kwota.TabIndex = 24;
			this.EdittableROBZbiorowka_WPPrzychMM2_S_Kwota.TabStop = true;
			this.EdittableROBZbiorowka_WPPrzychMM2_S_Kwota.TextAlign = ContentAlignment.MiddleRight;
			this.EdittableROBZbiorowka_WPPrzychMM2_S_Kwota.ThousandsSeparator = true;
			this.EdittableROBZbiorowka_WPPrzychMM2_S_Kwota.Enter += new System.EventHandler(this.EdittableROBZbiorowka_WPPrzychMM2_S_Kwota_Enter);
			this.EdittableROBZbiorowka_WPPrzychMM2_S_Kwota.Validated += new System.EventHandler(this.EdittableROBZbiorowka_WPPrzychMM2_S_Kwota_Validated);
			this.EdittableROBZbiorowka_UmBOMM2_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableROBZbiorowka_UmBOMM2_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableROBZbiorowka_UmBOMM2_S_Kwota.DecimalPlaces = 2;
			this.EdittableROBZbiorowka_UmBOMM2_S_Kwota.Font = new System.Drawing.Font("Microsoft Sans Serif", (float) 8.25, System.Drawing.FontStyle.Regular ,System.Drawing.GraphicsUnit.Point, ((byte) (177)) );
			this.EdittableROBZbiorowka_UmBOMM2_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableROBZbiorowka_UmBOMM2_S_Kwota.Location = new System.Drawing.Point(2315, 3);
			this.EdittableROBZbiorowka_UmBOMM2_S_Kwota.Maximum = new decimal(new int[] {1215752191,23,0,131072});
			this.EdittableROBZbiorowka_UmBOMM2_S_Kwota.Minimum = new decimal(new int[] {1215752191,23,0,-2147352576});
			this.EdittableROBZbiorowka_UmBOMM2_S_Kwota.Name = "EdittableROBZbiorowka_UmBOMM2_S_Kwota";
			this.EdittableROBZbiorowka_UmBOMM2_S_Kwota.ReadOnly = true;
			this.EdittableROBZbiorowka_UmBOMM2_S_Kwota.Size = new System.Drawing.Size(94, 13);
			this.EdittableROBZbiorowka_UmBOMM2_S_Kwota.TabIndex = 25;
			this.EdittableROBZbiorowka_UmBOMM2_S_Kwota.TabStop = true;
			this.EdittableROBZbiorowka_UmBOMM2_S_Kwota.TextAlign = ContentAlignment.MiddleRight;
			this.EdittableROBZbiorowka_UmBOMM2_S_Kwota.ThousandsSeparator = true;
			this.EdittableROBZbiorowka_UmBOMM2_S_Kwota.Enter += new System.EventHandler(this.EdittableROBZbiorowka_UmBOMM2_S_Kwota_Enter);
			this.EdittableROBZbiorowka_UmBOMM2_S_Kwota.Validated += new System.EventHandler(this.EdittableROBZbiorowka_UmBOMM2_S_Kwota_Validated);
			this.EdittableROBZbiorowka_UmPrzychMM2_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableROBZbiorowka_UmPrzychMM2_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableROBZbiorowka_UmPrzychMM2_S_Kwota.DecimalPlaces = 2;
			this.EdittableROBZbiorowka_UmPrzychMM2_S_Kwota.Font = new System.Drawing.Font("Microsoft Sans Serif", (float) 8.25, System.Drawing.FontStyle.Regular ,System.Drawing.GraphicsUnit.Point, ((byte) (177)) );
			this.EdittableROBZbiorowka_UmPrzychMM2_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableROBZbiorowka_UmPrzychMM2_S_Kwota.Location = new System.Drawing.Point(2419, 3);
			this.EdittableROBZbiorowka_UmPrzychMM2_S_Kwota.Maximum = new decimal(new int[] {1215752191,23,0,131072});
			this.EdittableROBZbiorowka_UmPrzychMM2_S_Kwota.Minimum = new decimal(new int[] {1215752191,23,0,-2147352576});
			this.EdittableROBZbiorowka_UmPrzychMM2_S_Kwota.Name = "EdittableROBZbiorowka_UmPrzychMM2_S_Kwota";
			this.EdittableROBZbiorowka_UmPrzychMM2_S_Kwota.ReadOnly = true;
			this.EdittableROBZbiorowka_UmPrzychMM2_S_Kwota.Size = new System.Drawing.Size(94, 13);
			this.EdittableROBZbiorowka_UmPrzychMM2_S_Kwota.TabIndex = 26;
			this.EdittableROBZbiorowka_UmPrzychMM2_S_Kwota.TabStop = true;
			this.EdittableROBZbiorowka_UmPrzychMM2_S_Kwota.TextAlign = ContentAlignment.MiddleRight;
			this.EdittableROBZbiorowka_UmPrzychMM2_S_Kwota.ThousandsSeparator = true;
			this.EdittableROBZbiorowka_UmPrzychMM2_S_Kwota.Enter += new System.EventHandler(this.EdittableROBZbiorowka_UmPrzychMM2_S_Kwota_Enter);
			this.EdittableROBZbiorowka_UmPrzychMM2_S_Kwota.Validated += new System.EventHandler(this.EdittableROBZbiorowka_UmPrzychMM2_S_Kwota_Validated);
			this.EdittableROBZbiorowka_UmBiezMM2UmKorMM2_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableROBZbiorowka_UmBiezMM2UmKorMM2_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableROBZbiorowka_UmBiezMM2UmKorMM2_S_Kwota.DecimalPlaces = 2;
			this.EdittableROBZbiorowka_UmBiezMM2UmKorMM2_S_Kwota.Font = new System.Drawing.Font("Microsoft Sans Serif", (float) 8.25, System.Drawing.FontStyle.Regular ,System.Drawing.GraphicsUnit.Point, ((byte) (177)) );
			this.EdittableROBZbiorowka_UmBiezMM2UmKorMM2_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableROBZbiorowka_UmBiezMM2UmKorMM2_S_Kwota.Location = new System.Drawing.Point(2522, 3);
			this.EdittableROBZbiorowka_UmBiezMM2UmKorMM2_S_Kwota.Maximum = new decimal(new int[] {1215752191,23,0,131072});
			this.EdittableROBZbiorowka_UmBiezMM2UmKorMM2_S_Kwota.Minimum = new decimal(new int[] {1215752191,23,0,-2147352576});
			this.EdittableROBZbiorowka_UmBiezMM2UmKorMM2_S_Kwota.Name = "EdittableROBZbiorowka_UmBiezMM2UmKorMM2_S_Kwota";
			this.EdittableROBZbiorowka_UmBiezMM2UmKorMM2_S_Kwota.ReadOnly = true;
			this.EdittableROBZbiorowka_UmBiezMM2UmKorMM2_S_Kwota.Size = new System.Drawing.Size(94, 13);
			this.EdittableROBZbiorowka_UmBiezMM2UmKorMM2_S_Kwota.TabIndex = 27;
			this.EdittableROBZbiorowka_UmBiezMM2UmKorMM2_S_Kwota.TabStop = true;
			this.EdittableROBZbiorowka_UmBiezMM2UmKorMM2_S_Kwota.TextAlign = ContentAlignment.MiddleRight;
			this.EdittableROBZbiorowka_UmBiezMM2UmKorMM2_S_Kwota.ThousandsSeparator = true;
			this.EdittableROBZbiorowka_UmBiezMM2UmKorMM2_S_Kwota.Enter += new System.EventHandler(this.EdittableROBZbiorowka_UmBiezMM2UmKorMM2_S_Kwota_Enter);
			this.EdittableROBZbiorowka_UmBiezMM2UmKorMM2_S_Kwota.Validated += new System.EventHandler(this.EdittableROBZbiorowka_UmBiezMM2UmKorMM2_S_Kwota_Validated);
			borderLabelTop = new System.Windows.Forms.Label();
			this.borderLabelTop.Name = "borderLabelTop";
			this.borderLabelTop.Text = "";
			this.borderLabelTop.Location = new System.Drawing.Point(0, -1);
			this.borderLabelTop.Size = new System.Drawing.Size(2670, 2);
			this.borderLabelTop.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(borderLabelTop);
			borderLabelBottom = new System.Windows.Forms.Label();
			this.borderLabelBottom.Name = "borderLabelBottom";
			this.borderLabelBottom.Text = "";
			this.borderLabelBottom.Location = new System.Drawing.Point(0, 19);
			this.borderLabelBottom.Size = new System.Drawing.Size(2670, 2);
			this.borderLabelBottom.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(borderLabelBottom);
			borderLabel55 = new System.Windows.Forms.Label();
			this.borderLabel55.Name = "borderLabel55";
			this.borderLabel55.AutoSize = false;
			this.borderLabel55.Text = "";
			this.borderLabel55.Location = new System.Drawing.Point(0, 0);
			this.borderLabel55.Size = new System.Drawing.Size(2, 20);
			this.borderLabel55.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel55);
			borderLabel56 = new System.Windows.Forms.Label();
			this.borderLabel56.Name = "borderLabel56";
			this.borderLabel56.AutoSize = false;
			this.borderLabel56.Text = "";
			this.borderLabel56.Location = new System.Drawing.Point(46, 0);
			this.borderLabel56.Size = new System.Drawing.Size(2, 20);
			this.borderLabel56.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel56);
			borderLabel57 = new System.Windows.Forms.Label();
			this.borderLabel57.Name = "borderLabel57";
			this.borderLabel57.AutoSize = false;
			this.borderLabel57.Text = "";
			this.borderLabel57.Location = new System.Drawing.Point(110, 0);
			this.borderLabel57.Size = new System.Drawing.Size(2, 20);
			this.borderLabel57.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel57);
			borderLabel58 = new System.Windows.Forms.Label();
			this.borderLabel58.Name = "borderLabel58";
			this.borderLabel58.AutoSize = false;
			this.borderLabel58.Text = "";
			this.borderLabel58.Location = new System.Drawing.Point(151, 0);
			this.borderLabel58.Size = new System.Drawing.Size(2, 20);
			this.borderLabel58.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel58);
			borderLabel59 = new System.Windows.Forms.Label();
			this.borderLabel59.Name = "borderLabel59";
			this.borderLabel59.AutoSize = false;
			this.borderLabel59.Text = "";
			this.borderLabel59.Location = new System.Drawing.Point(235, 0);
			this.borderLabel59.Size = new System.Drawing.Size(2, 20);
			this.borderLabel59.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel59);
			borderLabel60 = new System.Windows.Forms.Label();
			this.borderLabel60.Name = "borderLabel60";
			this.borderLabel60.AutoSize = false;
			this.borderLabel60.Text = "";
			this.borderLabel60.Location = new System.Drawing.Point(339, 0);
			this.borderLabel60.Size = new System.Drawing.Size(2, 20);
			this.borderLabel60.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel60);
			borderLabel61 = new System.Windows.Forms.Label();
			this.borderLabel61.Name = "borderLabel61";
			this.borderLabel61.AutoSize = false;
			this.borderLabel61.Text = "";
			this.borderLabel61.Location = new System.Drawing.Point(442, 0);
			this.borderLabel61.Size = new System.Drawing.Size(2, 20);
			this.borderLabel61.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel61);
			borderLabel62 = new System.Windows.Forms.Label();
			this.borderLabel62.Name = "borderLabel62";
			this.borderLabel62.AutoSize = false;
			this.borderLabel62.Text = "";
			this.borderLabel62.Location = new System.Drawing.Point(546, 0);
			this.borderLabel62.Size = new System.Drawing.Size(2, 20);
			this.borderLabel62.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel62);
			borderLabel63 = new System.Windows.Forms.Label();
			this.borderLabel63.Name = "borderLabel63";
			this.borderLabel63.AutoSize = false;
			this.borderLabel63.Text = "";
			this.borderLabel63.Location = new System.Drawing.Point(650, 0);
			this.borderLabel63.Size = new System.Drawing.Size(2, 20);
			this.borderLabel63.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel63);
			borderLabel64 = new System.Windows.Forms.Label();
			this.borderLabel64.Name = "borderLabel64";
			this.borderLabel64.AutoSize = false;
			this.borderLabel64.Text = "";
			this.borderLabel64.Location = new System.Drawing.Point(754, 0);
			this.borderLabel64.Size = new System.Drawing.Size(2, 20);
			this.borderLabel64.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel64);
			borderLabel65 = new System.Windows.Forms.Label();
			this.borderLabel65.Name = "borderLabel65";
			this.borderLabel65.AutoSize = false;
			this.borderLabel65.Text = "";
			this.borderLabel65.Location = new System.Drawing.Point(858, 0);
			this.borderLabel65.Size = new System.Drawing.Size(2, 20);
			this.borderLabel65.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel65);
			borderLabel66 = new System.Windows.Forms.Label();
			this.borderLabel66.Name = "borderLabel66";
			this.borderLabel66.AutoSize = false;
			this.borderLabel66.Text = "";
			this.borderLabel66.Location = new System.Drawing.Point(961, 0);
			this.borderLabel66.Size = new System.Drawing.Size(2, 20);
			this.borderLabel66.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel66);
			borderLabel67 = new System.Windows.Forms.Label();
			this.borderLabel67.Name = "borderLabel67";
			this.borderLabel67.AutoSize = false;
			this.borderLabel67.Text = "";
			this.borderLabel67.Location = new System.Drawing.Point(1065, 0);
			this.borderLabel67.Size = new System.Drawing.Size(2, 20);
			this.borderLabel67.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel67);
			borderLabel68 = new System.Windows.Forms.Label();
			this.borderLabel68.Name = "borderLabel68";
			this.borderLabel68.AutoSize = false;
			this.borderLabel68.Text = "";
			this.borderLabel68.Location = new System.Drawing.Point(1169, 0);
			this.borderLabel68.Size = new System.Drawing.Size(2, 20);
			this.borderLabel68.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel68);
			borderLabel69 = new System.Windows.Forms.Label();
			this.borderLabel69.Name = "borderLabel69";
			this.borderLabel69.AutoSize = false;
			this.borderLabel69.Text = "";
			this.borderLabel69.Location = new System.Drawing.Point(1272, 0);
			this.borderLabel69.Size = new System.Drawing.Size(2, 20);
			this.borderLabel69.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel69);
			borderLabel70 = new System.Windows.Forms.Label();
			this.borderLabel70.Name = "borderLabel70";
			this.borderLabel70.AutoSize = false;
			this.borderLabel70.Text = "";
			this.borderLabel70.Location = new System.Drawing.Point(1376, 0);
			this.borderLabel70.Size = new System.Drawing.Size(2, 20);
			this.borderLabel70.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel70);
			borderLabel71 = new System.Windows.Forms.Label();
			this.borderLabel71.Name = "borderLabel71";
			this.borderLabel71.AutoSize = false;
			this.borderLabel71.Text = "";
			this.borderLabel71.Location = new System.Drawing.Point(1480, 0);
			this.borderLabel71.Size = new System.Drawing.Size(2, 20);
			this.borderLabel71.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel71);
			borderLabel72 = new System.Windows.Forms.Label();
			this.borderLabel72.Name = "borderLabel72";
			this.borderLabel72.AutoSize = false;
			this.borderLabel72.Text = "";
			this.borderLabel72.Location = new System.Drawing.Point(1584, 0);
			this.borderLabel72.Size = new System.Drawing.Size(2, 20);
			this.borderLabel72.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel72);
			borderLabel73 = new System.Windows.Forms.Label();
			this.borderLabel73.Name = "borderLabel73";
			this.borderLabel73.AutoSize = false;
			this.borderLabel73.Text = "";
			this.borderLabel73.Location = new System.Drawing.Point(1688, 0);
			this.borderLabel73.Size = new System.Drawing.Size(2, 20);
			this.borderLabel73.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel73);
			borderLabel74 = new System.Windows.Forms.Label();
			this.borderLabel74.Name = "borderLabel74";
			this.borderLabel74.AutoSize = false;
			this.borderLabel74.Text = "";
			this.borderLabel74.Location = new System.Drawing.Point(1791, 0);
			this.borderLabel74.Size = new System.Drawing.Size(2, 20);
			this.borderLabel74.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel74);
			borderLabel75 = new System.Windows.Forms.Label();
			this.borderLabel75.Name = "borderLabel75";
			this.borderLabel75.AutoSize = false;
			this.borderLabel75.Text = "";
			this.borderLabel75.Location = new System.Drawing.Point(1895, 0);
			this.borderLabel75.Size = new System.Drawing.Size(2, 20);
			this.borderLabel75.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel75);
			borderLabel76 = new System.Windows.Forms.Label();
			this.borderLabel76.Name = "borderLabel76";
			this.borderLabel76.AutoSize = false;
			this.borderLabel76.Text = "";
			this.borderLabel76.Location = new System.Drawing.Point(1999, 0);
			this.borderLabel76.Size = new System.Drawing.Size(2, 20);
			this.borderLabel76.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel76);
			borderLabel77 = new System.Windows.Forms.Label();
			this.borderLabel77.Name = "borderLabel77";
			this.borderLabel77.AutoSize = false;
			this.borderLabel77.Text = "";
			this.borderLabel77.Location = new System.Drawing.Point(2102, 0);
			this.borderLabel77.Size = new System.Drawing.Size(2, 20);
			this.borderLabel77.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel77);
			borderLabel78 = new System.Windows.Forms.Label();
			this.borderLabel78.Name = "borderLabel78";
			this.borderLabel78.AutoSize = false;
			this.borderLabel78.Text = "";
			this.borderLabel78.Location = new System.Drawing.Point(2206, 0);
			this.borderLabel78.Size = new System.Drawing.Size(2, 20);
			this.borderLabel78.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel78);
			borderLabel79 = new System.Windows.Forms.Label();
			this.borderLabel79.Name = "borderLabel79";
			this.borderLabel79.AutoSize = false;
			this.borderLabel79.Text = "";
			this.borderLabel79.Location = new System.Drawing.Point(2310, 0);
			this.borderLabel79.Size = new System.Drawing.Size(2, 20);
			this.borderLabel79.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel79);
			borderLabel80 = new System.Windows.Forms.Label();
			this.borderLabel80.Name = "borderLabel80";
			this.borderLabel80.AutoSize = false;
			this.borderLabel80.Text = "";
			this.borderLabel80.Location = new System.Drawing.Point(2414, 0);
			this.borderLabel80.Size = new System.Drawing.Size(2, 20);
			this.borderLabel80.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel80);
			borderLabel81 = new System.Windows.Forms.Label();
			this.borderLabel81.Name = "borderLabel81";
			this.borderLabel81.AutoSize = false;
			this.borderLabel81.Text = "";
			this.borderLabel81.Location = new System.Drawing.Point(2518, 0);
			this.borderLabel81.Size = new System.Drawing.Size(2, 20);
			this.borderLabel81.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel81);
			this.Controls.Add(this.EdittableROBZbiorowka_SyZak_SY_zakladu_Z);
			this.Controls.Add(this.EdittableROBZbiorowka_StanKosz_Konto_anal_);
			this.Controls.Add(this.EdittableROBZbiorowka_WNP);
			this.Controls.Add(this.EdittableROBZbiorowka_SyGrpWNPST_SySlownik);
			this.Controls.Add(this.EdittableROBZbiorowka_WPBO_S_Kwota);
			this.Controls.Add(this.EdittableROBZbiorowka_UmBO_S_Kwota);
			this.Controls.Add(this.EdittableROBZbiorowka_WPPrzych_S_Kwota);
			this.Controls.Add(this.EdittableROBZbiorowka_UmPrzych_S_Kwota);
			this.Controls.Add(this.EdittableROBZbiorowka_WPRozch_S_Kwota);
			this.Controls.Add(this.EdittableROBZbiorowka_UmRozch_S_Kwota);
			this.Controls.Add(this.EdittableROBZbiorowka_UmBiezUmKor_S_Kwota);
			this.Controls.Add(this.EdittableROBZbiorowka_Brutto_S_Kwota);
			this.Controls.Add(this.EdittableROBZbiorowka_Netto_S_Kwota);
			this.Controls.Add(this.EdittableROBZbiorowka_Umorzenie_S_Kwota);
			this.Controls.Add(this.EdittableROBZbiorowka_UmBiezmc_S_Kwota);
			this.Controls.Add(this.EdittableROBZbiorowka_UmBiezrok_S_Kwota);
			this.Controls.Add(this.EdittableROBZbiorowka_AmBilmc_S_Kwota);
			this.Controls.Add(this.EdittableROBZbiorowka_AmBilrok_S_Kwota);
			this.Controls.Add(this.EdittableROBZbiorowka_AmPodmc_S_Kwota);
			this.Controls.Add(this.EdittableROBZbiorowka_AmPodrok_S_Kwota);
			this.Controls.Add(this.EdittableROBZbiorowka_AmNKUPmc_S_Kwota);
			this.Controls.Add(this.EdittableROBZbiorowka_AmNKUProk_S_Kwota);
			this.Controls.Add(this.EdittableROBZbiorowka_WPBOMM2_S_Kwota);
			this.Controls.Add(this.EdittableROBZbiorowka_WPPrzychMM2_S_Kwota);
			this.Controls.Add(this.EdittableROBZbiorowka_UmBOMM2_S_Kwota);
			this.Controls.Add(this.EdittableROBZbiorowka_UmPrzychMM2_S_Kwota);
			this.Controls.Add(this.EdittableROBZbiorowka_UmBiezMM2UmKorMM2_S_Kwota);
			this.Size = new System.Drawing.Size(2670, 20);
			this.Enter += new System.EventHandler(this.Browse_ROBZbiorowkaTableRow_Enter);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
