/*
 * Shows one record of a table of the Brows task as a single row of eleven editors separated by
 * thin border labels. The owning BrowsTable_2 must assign Table before anything else runs, because
 * every handler reaches the task through Table. The table then calls InitializeData to load or
 * hide the row and SelectRow to mark it. Each editor has an Enter handler that records the focused
 * control and a Validated handler that writes user edits back to the task's record and runs the
 * task's flow. The editors, the table and the task all share the task's executionControl, which
 * holds the select mode, the binding switch and the current, previous and active controls.
 */
namespace ZenteNor.P_PrzekazanieWycofanie_MILARO
{
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Data.SqlTypes;
	using System.Drawing;
	using System.Windows.Forms;
	using KMPRuntime;
	using KMPRuntime.Flow;
	using KMPRuntime.Lang;
	using KMPRuntime.UI;
	
	
	/// <summary>
	/// A fixed layout 631 by 20 pixels, built entirely in InitializeComponent, with each editor's
	/// Enter and Validated events wired to the handlers below.
	/// </summary>
	public class BrowsTable_2Row : UserControl
	{
		/// <summary>
		/// The row index the Enter handler passes to TaskRecordInitialize. It is set from outside:
		/// InitializeData's parameter of the same name shadows it and leaves it unchanged.
		/// </summary>
		public int RowNumber;

		/// <summary>
		/// Backing field for Table; it stays null until the owner assigns it.
		/// </summary>
		private BrowsTable_2 parentTable;

		/// <summary>
		/// The top and bottom labels are 2-pixel horizontal rules across the full 631-pixel width.
		/// borderLabel23 to borderLabel33 are 2-by-20 vertical separators placed between the editor
		/// columns.
		/// </summary>
		private System.Windows.Forms.Label borderLabelTop;

		private System.Windows.Forms.Label borderLabelBottom;

		private System.Windows.Forms.Label borderLabel23;

		private System.Windows.Forms.Label borderLabel24;

		private System.Windows.Forms.Label borderLabel25;

		private System.Windows.Forms.Label borderLabel26;

		/// <summary>
		/// The editors are public so the owning table can reach them directly. Numeric columns use
		/// NumberEditor and text columns use TextEditor, which decides whether InitializeData calls
		/// SetValueIfDifferent or SetTextIfDifferent.
		/// </summary>
		public KMPRuntime.UI.NumberEditor EdittablePrzekazywanie_RokS_Rok;

		public KMPRuntime.UI.TextEditor EdittablePrzekazywanie_GrNum;

		public KMPRuntime.UI.NumberEditor EdittablePrzekazywanie_NrDok_NR_dokumentu;

		public KMPRuntime.UI.TextEditor EdittablePrzekazywanie_SyDok_SY_dokumentu_Z;

		public KMPRuntime.UI.NumberEditor EdittablePrzekazywanie_SyZak_SY_zakladu_Z;

		public KMPRuntime.UI.NumberEditor EdittablePrzekazywanie_SyStan_Konto_anal_;

		public KMPRuntime.UI.NumberEditor EdittablePrzekazywanie_KRST_KRST;

		public KMPRuntime.UI.TextEditor EdittablePrzekazywanie_NrInw_S_Indeks;

		public KMPRuntime.UI.NumberEditor EdittablePrzekazywanie_Rok_Rok;

		public KMPRuntime.UI.NumberEditor EdittablePrzekazywanie_Mc_Miesiac;

		public KMPRuntime.UI.TextEditor EdittablePrzekazywanie_PrzeTran;

		/// <summary>
		/// These separators are declared after the editors but are created, added and restyled
		/// together with borderLabel23 to borderLabel26.
		/// </summary>
		private System.Windows.Forms.Label borderLabel27;

		private System.Windows.Forms.Label borderLabel28;

		private System.Windows.Forms.Label borderLabel29;

		private System.Windows.Forms.Label borderLabel30;

		private System.Windows.Forms.Label borderLabel31;

		private System.Windows.Forms.Label borderLabel32;

		private System.Windows.Forms.Label borderLabel33;

		/// <summary>
		/// Table is still null after construction, so a focus event reaching this row before the
		/// owner sets Table would throw a NullReferenceException in parentTask.
		/// </summary>
		public BrowsTable_2Row()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Virtual, so a derived row can redirect which table it belongs to; parentTask and every
		/// handler depend on it.
		/// </summary>
		public virtual BrowsTable_2 Table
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
		/// Re-read through Table on every access rather than cached, so reassigning Table also
		/// changes which task the row drives.
		/// </summary>
		private Brows parentTask
		{
			get
			{
				return 	Table.parentTask;
			}
		}

		
		/// <summary>
		/// Runs when focus enters any part of the row. It asks the table to set up the task record
		/// for RowNumber, but only while the table reports dbInit as false and the task window
		/// holds focus.
		/// </summary>
		private void BrowsTable_2Row_Enter(object sender, System.EventArgs e)
		{	
			if ((!Table.dbInit) && (parentTask.ContainsFocus))
				Table.TaskRecordInitialize(RowNumber);
		}

		
		/// <summary>
		/// Clicking a separator moves focus to the row itself, which then raises the row's Enter
		/// handler above.
		/// </summary>
		private void borderLabel_Click(object sender, System.EventArgs e)
		{
			KMPRuntime.Lang.Runtime.Focus(this);
		}

		
		#region Methods referenced by the Table
		
		/// <summary>
		/// Called by the table for each visible slot. DataInitialize decides whether there is data
		/// for the slot. When it returns true, each editor is made read-only in select mode and
		/// filled from Table.tablePrzekazywanie, then the row is shown. When it returns false, the
		/// row is hidden and its editors keep whatever they held.
		/// </summary>
		public virtual void InitializeData(int RowNumber)
		{
			if (Table.DataInitialize(RowNumber))
			{
				// The ReadOnly flag is set before the value so the Validated handlers, which skip
				// read-only editors, never copy a select-mode value back.
				EdittablePrzekazywanie_RokS_Rok.ReadOnly = parentTask.executionControl.IsSelectMode;
				
				// The record's numeric members are widened to Decimal for the editor. The
				// Validated handlers reverse this with an (int) cast.
				System.Decimal VportablePrzekazywanie_RokS_Rok = Table.tablePrzekazywanie.RokS.Rok;
				
				this.EdittablePrzekazywanie_RokS_Rok.SetValueIfDifferent(VportablePrzekazywanie_RokS_Rok);
				
				EdittablePrzekazywanie_GrNum.ReadOnly = parentTask.executionControl.IsSelectMode;
				
				System.String VportablePrzekazywanie_GrNum = Table.tablePrzekazywanie.GrNum;
				
				this.EdittablePrzekazywanie_GrNum.SetTextIfDifferent(VportablePrzekazywanie_GrNum);
				
				EdittablePrzekazywanie_NrDok_NR_dokumentu.ReadOnly = parentTask.executionControl.IsSelectMode;
				
				System.Decimal VportablePrzekazywanie_NrDok_NR_dokumentu = Table.tablePrzekazywanie.NrDok.NR_dokumentu;
				
				this.EdittablePrzekazywanie_NrDok_NR_dokumentu.SetValueIfDifferent(VportablePrzekazywanie_NrDok_NR_dokumentu);
				
				EdittablePrzekazywanie_SyDok_SY_dokumentu_Z.ReadOnly = parentTask.executionControl.IsSelectMode;
				
				System.String VportablePrzekazywanie_SyDok_SY_dokumentu_Z = Table.tablePrzekazywanie.SyDok.SY_dokumentu_Z;
				
				this.EdittablePrzekazywanie_SyDok_SY_dokumentu_Z.SetTextIfDifferent(VportablePrzekazywanie_SyDok_SY_dokumentu_Z);
				
				EdittablePrzekazywanie_SyZak_SY_zakladu_Z.ReadOnly = parentTask.executionControl.IsSelectMode;
				
				System.Decimal VportablePrzekazywanie_SyZak_SY_zakladu_Z = Table.tablePrzekazywanie.SyZak.SY_zakladu_Z;
				
				this.EdittablePrzekazywanie_SyZak_SY_zakladu_Z.SetValueIfDifferent(VportablePrzekazywanie_SyZak_SY_zakladu_Z);
				
				EdittablePrzekazywanie_SyStan_Konto_anal_.ReadOnly = parentTask.executionControl.IsSelectMode;
				
				System.Decimal VportablePrzekazywanie_SyStan_Konto_anal_ = Table.tablePrzekazywanie.SyStan.Konto_anal_;
				
				this.EdittablePrzekazywanie_SyStan_Konto_anal_.SetValueIfDifferent(VportablePrzekazywanie_SyStan_Konto_anal_);
				
				EdittablePrzekazywanie_KRST_KRST.ReadOnly = parentTask.executionControl.IsSelectMode;
				
				System.Decimal VportablePrzekazywanie_KRST_KRST = Table.tablePrzekazywanie.KRST.KRST;
				
				this.EdittablePrzekazywanie_KRST_KRST.SetValueIfDifferent(VportablePrzekazywanie_KRST_KRST);
				
				EdittablePrzekazywanie_NrInw_S_Indeks.ReadOnly = parentTask.executionControl.IsSelectMode;
				
				System.String VportablePrzekazywanie_NrInw_S_Indeks = Table.tablePrzekazywanie.NrInw.S_Indeks;
				
				this.EdittablePrzekazywanie_NrInw_S_Indeks.SetTextIfDifferent(VportablePrzekazywanie_NrInw_S_Indeks);
				
				EdittablePrzekazywanie_Rok_Rok.ReadOnly = parentTask.executionControl.IsSelectMode;
				
				System.Decimal VportablePrzekazywanie_Rok_Rok = Table.tablePrzekazywanie.Rok.Rok;
				
				this.EdittablePrzekazywanie_Rok_Rok.SetValueIfDifferent(VportablePrzekazywanie_Rok_Rok);
				
				EdittablePrzekazywanie_Mc_Miesiac.ReadOnly = parentTask.executionControl.IsSelectMode;
				
				System.Decimal VportablePrzekazywanie_Mc_Miesiac = Table.tablePrzekazywanie.Mc.Miesiac;
				
				this.EdittablePrzekazywanie_Mc_Miesiac.SetValueIfDifferent(VportablePrzekazywanie_Mc_Miesiac);
				
				EdittablePrzekazywanie_PrzeTran.ReadOnly = parentTask.executionControl.IsSelectMode;
				
				// PrzeTran is read through its string accessor and written back through the same
				// accessor in EdittablePrzekazywanie_PrzeTran_Validated.
				System.String VportablePrzekazywanie_PrzeTran = Table.tablePrzekazywanie.PrzeTran_String;
				
				this.EdittablePrzekazywanie_PrzeTran.SetTextIfDifferent(VportablePrzekazywanie_PrzeTran);
				
				// The row becomes visible only after all eleven editors are filled, so a reused
				// row never shows a mix of old and new values.
				this.Visible = true;
			}
			else
			{
				this.Visible = false;
			}
		}

		/// <summary>
		/// The selected row gets flat single-line borders and the others get sunken 3D borders. The
		/// row is forced visible and focused only when the task window already holds focus, so
		/// selecting a row while focus is elsewhere changes just its look.
		/// </summary>
		public virtual void SelectRow(bool selected)
		{
			if (selected)
			{
				if (parentTask.ContainsFocus)
				{
					this.Visible = true;
					Runtime.Focus(this);
				}
				// All thirteen border labels change together. A separator missed here would keep
				// the other style and break the outline of the selected row.
				borderLabelTop.BorderStyle = BorderStyle.FixedSingle;
				borderLabelBottom.BorderStyle = BorderStyle.FixedSingle;
				borderLabel23.BorderStyle = BorderStyle.FixedSingle;
				borderLabel24.BorderStyle = BorderStyle.FixedSingle;
				borderLabel25.BorderStyle = BorderStyle.FixedSingle;
				borderLabel26.BorderStyle = BorderStyle.FixedSingle;
				borderLabel27.BorderStyle = BorderStyle.FixedSingle;
				borderLabel28.BorderStyle = BorderStyle.FixedSingle;
				borderLabel29.BorderStyle = BorderStyle.FixedSingle;
				borderLabel30.BorderStyle = BorderStyle.FixedSingle;
				borderLabel31.BorderStyle = BorderStyle.FixedSingle;
				borderLabel32.BorderStyle = BorderStyle.FixedSingle;
				borderLabel33.BorderStyle = BorderStyle.FixedSingle;
			}
			else
			{
				// Fixed3D matches the style InitializeComponent gives every label, so a deselected
				// row looks the same as a newly built one.
				borderLabelTop.BorderStyle = BorderStyle.Fixed3D;
				borderLabelBottom.BorderStyle = BorderStyle.Fixed3D;
				borderLabel23.BorderStyle = BorderStyle.Fixed3D;
				borderLabel24.BorderStyle = BorderStyle.Fixed3D;
				borderLabel25.BorderStyle = BorderStyle.Fixed3D;
				borderLabel26.BorderStyle = BorderStyle.Fixed3D;
				borderLabel27.BorderStyle = BorderStyle.Fixed3D;
				borderLabel28.BorderStyle = BorderStyle.Fixed3D;
				borderLabel29.BorderStyle = BorderStyle.Fixed3D;
				borderLabel30.BorderStyle = BorderStyle.Fixed3D;
				borderLabel31.BorderStyle = BorderStyle.Fixed3D;
				borderLabel32.BorderStyle = BorderStyle.Fixed3D;
				borderLabel33.BorderStyle = BorderStyle.Fixed3D;
			}
		}
		#endregion
		
		
		/// <summary>
		/// Every editor's Enter handler follows this pattern. The editor becomes the current
		/// control, and the status bar is cleared only when HasControlChanged reports that focus
		/// really moved to a different control.
		/// </summary>
		private void EdittablePrzekazywanie_RokS_Rok_Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control) sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		
		/// <summary>
		/// Every Validated handler follows this pattern. The value is written back only when
		/// binding is on and the editor is enabled, not read-only and edited by the user, so values
		/// loaded by InitializeData are never written back. Writes go to
		/// parentTask.tablePrzekazywanie, while InitializeData reads Table.tablePrzekazywanie.
		/// Whether or not anything was written, the editor is stored as the previous control,
		/// ActiveControl becomes current, and ExecuteFlow runs with the editor as source and
		/// ActiveControl as target.
		/// </summary>
		private void EdittablePrzekazywanie_RokS_Rok_Validated(object sender, System.EventArgs e)
		{
			if ((parentTask.executionControl.BindControls) && (EdittablePrzekazywanie_RokS_Rok.Enabled) && (!EdittablePrzekazywanie_RokS_Rok.ReadOnly) && (EdittablePrzekazywanie_RokS_Rok.IsUserModified))
			{
				System.Decimal Sportable_53_RokS_Rok = EdittablePrzekazywanie_RokS_Rok.Value;
				
				// The (int) cast truncates toward zero, so 12.9 would be stored as 12. The
				// editor's 0 to 9999 range always fits in an int.
				parentTask.tablePrzekazywanie.RokS.Rok = ((int) (Sportable_53_RokS_Rok));
			}
			parentTask.executionControl.PreviousControl = EdittablePrzekazywanie_RokS_Rok;
			parentTask.executionControl.CurrentControl = ActiveControl;
			// Both control fields are updated before ExecuteFlow, so the flow sees the move from
			// this editor to ActiveControl already recorded.
			parentTask.executionControl.ExecuteFlow(parentTask, (Control) sender, ActiveControl);
		}

		
		private void EdittablePrzekazywanie_GrNum_Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control) sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		
		/// <summary>
		/// Text is copied as shown in the editor, which uses the mask "UUU" set in
		/// InitializeComponent.
		/// </summary>
		private void EdittablePrzekazywanie_GrNum_Validated(object sender, System.EventArgs e)
		{
			if ((parentTask.executionControl.BindControls) && (EdittablePrzekazywanie_GrNum.Enabled) && (!EdittablePrzekazywanie_GrNum.ReadOnly) && (EdittablePrzekazywanie_GrNum.IsUserModified))
			{
				System.String Sportable_58_GrNum = EdittablePrzekazywanie_GrNum.Text;
				
				parentTask.tablePrzekazywanie.GrNum = (Sportable_58_GrNum);
			}
			parentTask.executionControl.PreviousControl = EdittablePrzekazywanie_GrNum;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control) sender, ActiveControl);
		}

		
		private void EdittablePrzekazywanie_NrDok_NR_dokumentu_Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control) sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		
		/// <summary>
		/// The designer limits this editor to 0 through 999999, well inside the int range used by
		/// the cast below.
		/// </summary>
		private void EdittablePrzekazywanie_NrDok_NR_dokumentu_Validated(object sender, System.EventArgs e)
		{
			if ((parentTask.executionControl.BindControls) && (EdittablePrzekazywanie_NrDok_NR_dokumentu.Enabled) && (!EdittablePrzekazywanie_NrDok_NR_dokumentu.ReadOnly) && (EdittablePrzekazywanie_NrDok_NR_dokumentu.IsUserModified))
			{
				System.Decimal Sportable_61_NrDok_NR_dokumentu = EdittablePrzekazywanie_NrDok_NR_dokumentu.Value;
				
				parentTask.tablePrzekazywanie.NrDok.NR_dokumentu = ((int) (Sportable_61_NrDok_NR_dokumentu));
			}
			parentTask.executionControl.PreviousControl = EdittablePrzekazywanie_NrDok_NR_dokumentu;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control) sender, ActiveControl);
		}

		
		private void EdittablePrzekazywanie_SyDok_SY_dokumentu_Z_Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control) sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		
		/// <summary>
		/// Another "UUU"-masked text column, written back unchanged when the user edits it.
		/// </summary>
		private void EdittablePrzekazywanie_SyDok_SY_dokumentu_Z_Validated(object sender, System.EventArgs e)
		{
			if ((parentTask.executionControl.BindControls) && (EdittablePrzekazywanie_SyDok_SY_dokumentu_Z.Enabled) && (!EdittablePrzekazywanie_SyDok_SY_dokumentu_Z.ReadOnly) && (EdittablePrzekazywanie_SyDok_SY_dokumentu_Z.IsUserModified))
			{
				System.String Sportable_65_SyDok_SY_dokumentu_Z = EdittablePrzekazywanie_SyDok_SY_dokumentu_Z.Text;
				
				parentTask.tablePrzekazywanie.SyDok.SY_dokumentu_Z = (Sportable_65_SyDok_SY_dokumentu_Z);
			}
			parentTask.executionControl.PreviousControl = EdittablePrzekazywanie_SyDok_SY_dokumentu_Z;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control) sender, ActiveControl);
		}

		
		private void EdittablePrzekazywanie_SyZak_SY_zakladu_Z_Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control) sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		
		/// <summary>
		/// The range is 0 through 999. This editor also has HasPadding set, which changes only how
		/// it shows the value, not what is stored.
		/// </summary>
		private void EdittablePrzekazywanie_SyZak_SY_zakladu_Z_Validated(object sender, System.EventArgs e)
		{
			if ((parentTask.executionControl.BindControls) && (EdittablePrzekazywanie_SyZak_SY_zakladu_Z.Enabled) && (!EdittablePrzekazywanie_SyZak_SY_zakladu_Z.ReadOnly) && (EdittablePrzekazywanie_SyZak_SY_zakladu_Z.IsUserModified))
			{
				System.Decimal Sportable_68_SyZak_SY_zakladu_Z = EdittablePrzekazywanie_SyZak_SY_zakladu_Z.Value;
				
				parentTask.tablePrzekazywanie.SyZak.SY_zakladu_Z = ((int) (Sportable_68_SyZak_SY_zakladu_Z));
			}
			parentTask.executionControl.PreviousControl = EdittablePrzekazywanie_SyZak_SY_zakladu_Z;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control) sender, ActiveControl);
		}

		
		private void EdittablePrzekazywanie_SyStan_Konto_anal__Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control) sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		
		/// <summary>
		/// At 0 through 9999999, this is the widest numeric column; the value still fits in an int
		/// after the cast.
		/// </summary>
		private void EdittablePrzekazywanie_SyStan_Konto_anal__Validated(object sender, System.EventArgs e)
		{
			if ((parentTask.executionControl.BindControls) && (EdittablePrzekazywanie_SyStan_Konto_anal_.Enabled) && (!EdittablePrzekazywanie_SyStan_Konto_anal_.ReadOnly) && (EdittablePrzekazywanie_SyStan_Konto_anal_.IsUserModified))
			{
				System.Decimal Sportable_71_SyStan_Konto_anal_ = EdittablePrzekazywanie_SyStan_Konto_anal_.Value;
				
				parentTask.tablePrzekazywanie.SyStan.Konto_anal_ = ((int) (Sportable_71_SyStan_Konto_anal_));
			}
			parentTask.executionControl.PreviousControl = EdittablePrzekazywanie_SyStan_Konto_anal_;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control) sender, ActiveControl);
		}

		
		private void EdittablePrzekazywanie_KRST_KRST_Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control) sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		
		/// <summary>
		/// The range is 0 through 999, so the truncating cast cannot overflow.
		/// </summary>
		private void EdittablePrzekazywanie_KRST_KRST_Validated(object sender, System.EventArgs e)
		{
			if ((parentTask.executionControl.BindControls) && (EdittablePrzekazywanie_KRST_KRST.Enabled) && (!EdittablePrzekazywanie_KRST_KRST.ReadOnly) && (EdittablePrzekazywanie_KRST_KRST.IsUserModified))
			{
				System.Decimal Sportable_74_KRST_KRST = EdittablePrzekazywanie_KRST_KRST.Value;
				
				parentTask.tablePrzekazywanie.KRST.KRST = ((int) (Sportable_74_KRST_KRST));
			}
			parentTask.executionControl.PreviousControl = EdittablePrzekazywanie_KRST_KRST;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control) sender, ActiveControl);
		}

		
		private void EdittablePrzekazywanie_NrInw_S_Indeks_Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control) sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		
		/// <summary>
		/// Uses the ten-position mask "UUUUUUUUUU"; the text is stored through the NrInw member.
		/// </summary>
		private void EdittablePrzekazywanie_NrInw_S_Indeks_Validated(object sender, System.EventArgs e)
		{
			if ((parentTask.executionControl.BindControls) && (EdittablePrzekazywanie_NrInw_S_Indeks.Enabled) && (!EdittablePrzekazywanie_NrInw_S_Indeks.ReadOnly) && (EdittablePrzekazywanie_NrInw_S_Indeks.IsUserModified))
			{
				System.String Sportable_77_NrInw_S_Indeks = EdittablePrzekazywanie_NrInw_S_Indeks.Text;
				
				parentTask.tablePrzekazywanie.NrInw.S_Indeks = (Sportable_77_NrInw_S_Indeks);
			}
			parentTask.executionControl.PreviousControl = EdittablePrzekazywanie_NrInw_S_Indeks;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control) sender, ActiveControl);
		}

		
		private void EdittablePrzekazywanie_Rok_Rok_Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control) sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		
		/// <summary>
		/// Shares the 0 to 9999 limit of the first column but writes to the Rok member instead of
		/// RokS.
		/// </summary>
		private void EdittablePrzekazywanie_Rok_Rok_Validated(object sender, System.EventArgs e)
		{
			if ((parentTask.executionControl.BindControls) && (EdittablePrzekazywanie_Rok_Rok.Enabled) && (!EdittablePrzekazywanie_Rok_Rok.ReadOnly) && (EdittablePrzekazywanie_Rok_Rok.IsUserModified))
			{
				System.Decimal Sportable_80_Rok_Rok = EdittablePrzekazywanie_Rok_Rok.Value;
				
				parentTask.tablePrzekazywanie.Rok.Rok = ((int) (Sportable_80_Rok_Rok));
			}
			parentTask.executionControl.PreviousControl = EdittablePrzekazywanie_Rok_Rok;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control) sender, ActiveControl);
		}

		
		private void EdittablePrzekazywanie_Mc_Miesiac_Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control) sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		
		/// <summary>
		/// The editor allows 0 through 99. Any narrower limit on this value is not enforced in this
		/// row.
		/// </summary>
		private void EdittablePrzekazywanie_Mc_Miesiac_Validated(object sender, System.EventArgs e)
		{
			if ((parentTask.executionControl.BindControls) && (EdittablePrzekazywanie_Mc_Miesiac.Enabled) && (!EdittablePrzekazywanie_Mc_Miesiac.ReadOnly) && (EdittablePrzekazywanie_Mc_Miesiac.IsUserModified))
			{
				System.Decimal Sportable_83_Mc_Miesiac = EdittablePrzekazywanie_Mc_Miesiac.Value;
				
				parentTask.tablePrzekazywanie.Mc.Miesiac = ((int) (Sportable_83_Mc_Miesiac));
			}
			parentTask.executionControl.PreviousControl = EdittablePrzekazywanie_Mc_Miesiac;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control) sender, ActiveControl);
		}

		
		private void EdittablePrzekazywanie_PrzeTran_Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control) sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
		
		
		/// <summary>
		/// Last column in tab order (TabIndex 11), with the single-position mask "X". Its
		/// ExecuteFlow call hands control from the row's final editor to whichever control
		/// ActiveControl names.
		/// </summary>
		private void EdittablePrzekazywanie_PrzeTran_Validated(object sender, System.EventArgs e)
		{
			if ((parentTask.executionControl.BindControls) && (EdittablePrzekazywanie_PrzeTran.Enabled) && (!EdittablePrzekazywanie_PrzeTran.ReadOnly) && (EdittablePrzekazywanie_PrzeTran.IsUserModified))
			{
				System.String Sportable_86_PrzeTran = EdittablePrzekazywanie_PrzeTran.Text;
				
				// Written through PrzeTran_String, the same string accessor InitializeData reads.
				parentTask.tablePrzekazywanie.PrzeTran_String = (Sportable_86_PrzeTran);
			}
			parentTask.executionControl.PreviousControl = EdittablePrzekazywanie_PrzeTran;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control) sender, ActiveControl);
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.EdittablePrzekazywanie_RokS_Rok = new KMPRuntime.UI.NumberEditor();
			this.EdittablePrzekazywanie_GrNum = new KMPRuntime.UI.TextEditor();
			this.EdittablePrzekazywanie_NrDok_NR_dokumentu = new KMPRuntime.UI.NumberEditor();
			this.EdittablePrzekazywanie_SyDok_SY_dokumentu_Z = new KMPRuntime.UI.TextEditor();
			this.EdittablePrzekazywanie_SyZak_SY_zakladu_Z = new KMPRuntime.UI.NumberEditor();
			this.EdittablePrzekazywanie_SyStan_Konto_anal_ = new KMPRuntime.UI.NumberEditor();
			this.EdittablePrzekazywanie_KRST_KRST = new KMPRuntime.UI.NumberEditor();
			this.EdittablePrzekazywanie_NrInw_S_Indeks = new KMPRuntime.UI.TextEditor();
			this.EdittablePrzekazywanie_Rok_Rok = new KMPRuntime.UI.NumberEditor();
			this.EdittablePrzekazywanie_Mc_Miesiac = new KMPRuntime.UI.NumberEditor();
			this.EdittablePrzekazywanie_PrzeTran = new KMPRuntime.UI.TextEditor();
			this.SuspendLayout();
		  // EdittablePrzekazywanie_RokS_Rok
		  // 
		  this.EdittablePrzekazywanie_RokS_Rok.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittablePrzekazywanie_RokS_Rok.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittablePrzekazywanie_RokS_Rok.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.EdittablePrzekazywanie_RokS_Rok.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittablePrzekazywanie_RokS_Rok.Location = new System.Drawing.Point(5, 3);
			this.EdittablePrzekazywanie_RokS_Rok.Maximum = new Decimal(new Int32[] { 9999, 0, 0, 0 });
			this.EdittablePrzekazywanie_RokS_Rok.Minimum = new Decimal(new Int32[] { 0, 0, 0, 0 });
			this.EdittablePrzekazywanie_RokS_Rok.Name = "EdittablePrzekazywanie_RokS_Rok";
			this.EdittablePrzekazywanie_RokS_Rok.Size = new System.Drawing.Size(32, 13);
			this.EdittablePrzekazywanie_RokS_Rok.TabIndex = 1;
			this.EdittablePrzekazywanie_RokS_Rok.TabStop = true;
			this.EdittablePrzekazywanie_RokS_Rok.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittablePrzekazywanie_RokS_Rok.Enter += new System.EventHandler(this.EdittablePrzekazywanie_RokS_Rok_Enter);
			this.EdittablePrzekazywanie_RokS_Rok.Validated += new System.EventHandler(this.EdittablePrzekazywanie_RokS_Rok_Validated);
		  // 
		  // EdittablePrzekazywanie_GrNum
		  // 
		  this.EdittablePrzekazywanie_GrNum.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittablePrzekazywanie_GrNum.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittablePrzekazywanie_GrNum.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.EdittablePrzekazywanie_GrNum.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittablePrzekazywanie_GrNum.Location = new System.Drawing.Point(48, 3);
			this.EdittablePrzekazywanie_GrNum.Mask = "UUU";
			this.EdittablePrzekazywanie_GrNum.Name = "EdittablePrzekazywanie_GrNum";
			this.EdittablePrzekazywanie_GrNum.Size = new System.Drawing.Size(29, 13);
			this.EdittablePrzekazywanie_GrNum.TabIndex = 2;
			this.EdittablePrzekazywanie_GrNum.TabStop = true;
			this.EdittablePrzekazywanie_GrNum.Enter += new System.EventHandler(this.EdittablePrzekazywanie_GrNum_Enter);
			this.EdittablePrzekazywanie_GrNum.Validated += new System.EventHandler(this.EdittablePrzekazywanie_GrNum_Validated);
		  // 
		  // EdittablePrzekazywanie_NrDok_NR_dokumentu
		  // 
		  this.EdittablePrzekazywanie_NrDok_NR_dokumentu.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittablePrzekazywanie_NrDok_NR_dokumentu.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittablePrzekazywanie_NrDok_NR_dokumentu.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.EdittablePrzekazywanie_NrDok_NR_dokumentu.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittablePrzekazywanie_NrDok_NR_dokumentu.Location = new System.Drawing.Point(95, 3);
			this.EdittablePrzekazywanie_NrDok_NR_dokumentu.Maximum = new Decimal(new Int32[] { 999999, 0, 0, 0 });
			this.EdittablePrzekazywanie_NrDok_NR_dokumentu.Minimum = new Decimal(new Int32[] { 0, 0, 0, 0 });
			this.EdittablePrzekazywanie_NrDok_NR_dokumentu.Name = "EdittablePrzekazywanie_NrDok_NR_dokumentu";
			this.EdittablePrzekazywanie_NrDok_NR_dokumentu.Size = new System.Drawing.Size(48, 13);
			this.EdittablePrzekazywanie_NrDok_NR_dokumentu.TabIndex = 3;
			this.EdittablePrzekazywanie_NrDok_NR_dokumentu.TabStop = true;
			this.EdittablePrzekazywanie_NrDok_NR_dokumentu.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittablePrzekazywanie_NrDok_NR_dokumentu.Enter += new System.EventHandler(this.EdittablePrzekazywanie_NrDok_NR_dokumentu_Enter);
			this.EdittablePrzekazywanie_NrDok_NR_dokumentu.Validated += new System.EventHandler(this.EdittablePrzekazywanie_NrDok_NR_dokumentu_Validated);
		  // 
		  // EdittablePrzekazywanie_SyDok_SY_dokumentu_Z
		  // 
		  this.EdittablePrzekazywanie_SyDok_SY_dokumentu_Z.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittablePrzekazywanie_SyDok_SY_dokumentu_Z.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittablePrzekazywanie_SyDok_SY_dokumentu_Z.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.EdittablePrzekazywanie_SyDok_SY_dokumentu_Z.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittablePrzekazywanie_SyDok_SY_dokumentu_Z.Location = new System.Drawing.Point(152, 3);
			this.EdittablePrzekazywanie_SyDok_SY_dokumentu_Z.Mask = "UUU";
			this.EdittablePrzekazywanie_SyDok_SY_dokumentu_Z.Name = "EdittablePrzekazywanie_SyDok_SY_dokumentu_Z";
			this.EdittablePrzekazywanie_SyDok_SY_dokumentu_Z.Size = new System.Drawing.Size(29, 13);
			this.EdittablePrzekazywanie_SyDok_SY_dokumentu_Z.TabIndex = 4;
			this.EdittablePrzekazywanie_SyDok_SY_dokumentu_Z.TabStop = true;
			this.EdittablePrzekazywanie_SyDok_SY_dokumentu_Z.Enter += new System.EventHandler(this.EdittablePrzekazywanie_SyDok_SY_dokumentu_Z_Enter);
			this.EdittablePrzekazywanie_SyDok_SY_dokumentu_Z.Validated += new System.EventHandler(this.EdittablePrzekazywanie_SyDok_SY_dokumentu_Z_Validated);
		  // 
		  // EdittablePrzekazywanie_SyZak_SY_zakladu_Z
		  // 
		  this.EdittablePrzekazywanie_SyZak_SY_zakladu_Z.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittablePrzekazywanie_SyZak_SY_zakladu_Z.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittablePrzekazywanie_SyZak_SY_zakladu_Z.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.EdittablePrzekazywanie_SyZak_SY_zakladu_Z.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittablePrzekazywanie_SyZak_SY_zakladu_Z.HasPadding = true;
			this.EdittablePrzekazywanie_SyZak_SY_zakladu_Z.Location = new System.Drawing.Point(200, 3);
			this.EdittablePrzekazywanie_SyZak_SY_zakladu_Z.Maximum = new Decimal(new Int32[] { 999, 0, 0, 0 });
			this.EdittablePrzekazywanie_SyZak_SY_zakladu_Z.Minimum = new Decimal(new Int32[] { 0, 0, 0, 0 });
			this.EdittablePrzekazywanie_SyZak_SY_zakladu_Z.Name = "EdittablePrzekazywanie_SyZak_SY_zakladu_Z";
			this.EdittablePrzekazywanie_SyZak_SY_zakladu_Z.Size = new System.Drawing.Size(26, 13);
			this.EdittablePrzekazywanie_SyZak_SY_zakladu_Z.TabIndex = 5;
			this.EdittablePrzekazywanie_SyZak_SY_zakladu_Z.TabStop = true;
			this.EdittablePrzekazywanie_SyZak_SY_zakladu_Z.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittablePrzekazywanie_SyZak_SY_zakladu_Z.Enter += new System.EventHandler(this.EdittablePrzekazywanie_SyZak_SY_zakladu_Z_Enter);
			this.EdittablePrzekazywanie_SyZak_SY_zakladu_Z.Validated += new System.EventHandler(this.EdittablePrzekazywanie_SyZak_SY_zakladu_Z_Validated);
		  // 
		  // EdittablePrzekazywanie_SyStan_Konto_anal_
		  // 
		  this.EdittablePrzekazywanie_SyStan_Konto_anal_.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittablePrzekazywanie_SyStan_Konto_anal_.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittablePrzekazywanie_SyStan_Konto_anal_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.EdittablePrzekazywanie_SyStan_Konto_anal_.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittablePrzekazywanie_SyStan_Konto_anal_.HasPadding = true;
			this.EdittablePrzekazywanie_SyStan_Konto_anal_.Location = new System.Drawing.Point(246, 3);
			this.EdittablePrzekazywanie_SyStan_Konto_anal_.Maximum = new Decimal(new Int32[] { 9999999, 0, 0, 0 });
			this.EdittablePrzekazywanie_SyStan_Konto_anal_.Minimum = new Decimal(new Int32[] { 0, 0, 0, 0 });
			this.EdittablePrzekazywanie_SyStan_Konto_anal_.Name = "EdittablePrzekazywanie_SyStan_Konto_anal_";
			this.EdittablePrzekazywanie_SyStan_Konto_anal_.Size = new System.Drawing.Size(54, 13);
			this.EdittablePrzekazywanie_SyStan_Konto_anal_.TabIndex = 6;
			this.EdittablePrzekazywanie_SyStan_Konto_anal_.TabStop = true;
			this.EdittablePrzekazywanie_SyStan_Konto_anal_.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittablePrzekazywanie_SyStan_Konto_anal_.Enter += new System.EventHandler(this.EdittablePrzekazywanie_SyStan_Konto_anal__Enter);
			this.EdittablePrzekazywanie_SyStan_Konto_anal_.Validated += new System.EventHandler(this.EdittablePrzekazywanie_SyStan_Konto_anal__Validated);
		  // 
		  // EdittablePrzekazywanie_KRST_KRST
		  // 
		  this.EdittablePrzekazywanie_KRST_KRST.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittablePrzekazywanie_KRST_KRST.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittablePrzekazywanie_KRST_KRST.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.EdittablePrzekazywanie_KRST_KRST.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittablePrzekazywanie_KRST_KRST.Location = new System.Drawing.Point(310, 3);
			this.EdittablePrzekazywanie_KRST_KRST.Maximum = new Decimal(new Int32[] { 999, 0, 0, 0 });
			this.EdittablePrzekazywanie_KRST_KRST.Minimum = new Decimal(new Int32[] { 0, 0, 0, 0 });
			this.EdittablePrzekazywanie_KRST_KRST.Name = "EdittablePrzekazywanie_KRST_KRST";
			this.EdittablePrzekazywanie_KRST_KRST.Size = new System.Drawing.Size(26, 13);
			this.EdittablePrzekazywanie_KRST_KRST.TabIndex = 7;
			this.EdittablePrzekazywanie_KRST_KRST.TabStop = true;
			this.EdittablePrzekazywanie_KRST_KRST.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittablePrzekazywanie_KRST_KRST.Enter += new System.EventHandler(this.EdittablePrzekazywanie_KRST_KRST_Enter);
			this.EdittablePrzekazywanie_KRST_KRST.Validated += new System.EventHandler(this.EdittablePrzekazywanie_KRST_KRST_Validated);
		  // 
		  // EdittablePrzekazywanie_NrInw_S_Indeks
		  // 
		  this.EdittablePrzekazywanie_NrInw_S_Indeks.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittablePrzekazywanie_NrInw_S_Indeks.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittablePrzekazywanie_NrInw_S_Indeks.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.EdittablePrzekazywanie_NrInw_S_Indeks.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittablePrzekazywanie_NrInw_S_Indeks.Location = new System.Drawing.Point(354, 3);
			this.EdittablePrzekazywanie_NrInw_S_Indeks.Mask = "UUUUUUUUUU";
			this.EdittablePrzekazywanie_NrInw_S_Indeks.Name = "EdittablePrzekazywanie_NrInw_S_Indeks";
			this.EdittablePrzekazywanie_NrInw_S_Indeks.Size = new System.Drawing.Size(85, 13);
			this.EdittablePrzekazywanie_NrInw_S_Indeks.TabIndex = 8;
			this.EdittablePrzekazywanie_NrInw_S_Indeks.TabStop = true;
			this.EdittablePrzekazywanie_NrInw_S_Indeks.Enter += new System.EventHandler(this.EdittablePrzekazywanie_NrInw_S_Indeks_Enter);
			this.EdittablePrzekazywanie_NrInw_S_Indeks.Validated += new System.EventHandler(this.EdittablePrzekazywanie_NrInw_S_Indeks_Validated);
		  // 
		  // EdittablePrzekazywanie_Rok_Rok
		  // 
		  this.EdittablePrzekazywanie_Rok_Rok.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittablePrzekazywanie_Rok_Rok.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittablePrzekazywanie_Rok_Rok.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.EdittablePrzekazywanie_Rok_Rok.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittablePrzekazywanie_Rok_Rok.Location = new System.Drawing.Point(449, 3);
			this.EdittablePrzekazywanie_Rok_Rok.Maximum = new Decimal(new Int32[] { 9999, 0, 0, 0 });
			this.EdittablePrzekazywanie_Rok_Rok.Minimum = new Decimal(new Int32[] { 0, 0, 0, 0 });
			this.EdittablePrzekazywanie_Rok_Rok.Name = "EdittablePrzekazywanie_Rok_Rok";
			this.EdittablePrzekazywanie_Rok_Rok.Size = new System.Drawing.Size(32, 13);
			this.EdittablePrzekazywanie_Rok_Rok.TabIndex = 9;
			this.EdittablePrzekazywanie_Rok_Rok.TabStop = true;
			this.EdittablePrzekazywanie_Rok_Rok.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittablePrzekazywanie_Rok_Rok.Enter += new System.EventHandler(this.EdittablePrzekazywanie_Rok_Rok_Enter);
			this.EdittablePrzekazywanie_Rok_Rok.Validated += new System.EventHandler(this.EdittablePrzekazywanie_Rok_Rok_Validated);
		  // 
		  // EdittablePrzekazywanie_Mc_Miesiac
		  // 
		  this.EdittablePrzekazywanie_Mc_Miesiac.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittablePrzekazywanie_Mc_Miesiac.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittablePrzekazywanie_Mc_Miesiac.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.EdittablePrzekazywanie_Mc_Miesiac.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittablePrzekazywanie_Mc_Miesiac.Location = new System.Drawing.Point(491, 3);
			this.EdittablePrzekazywanie_Mc_Miesiac.Maximum = new Decimal(new Int32[] { 99, 0, 0, 0 });
			this.EdittablePrzekazywanie_Mc_Miesiac.Minimum = new Decimal(new Int32[] { 0, 0, 0, 0 });
			this.EdittablePrzekazywanie_Mc_Miesiac.Name = "EdittablePrzekazywanie_Mc_Miesiac";
			this.EdittablePrzekazywanie_Mc_Miesiac.Size = new System.Drawing.Size(19, 13);
			this.EdittablePrzekazywanie_Mc_Miesiac.TabIndex = 10;
			this.EdittablePrzekazywanie_Mc_Miesiac.TabStop = true;
			this.EdittablePrzekazywanie_Mc_Miesiac.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittablePrzekazywanie_Mc_Miesiac.Enter += new System.EventHandler(this.EdittablePrzekazywanie_Mc_Miesiac_Enter);
			this.EdittablePrzekazywanie_Mc_Miesiac.Validated += new System.EventHandler(this.EdittablePrzekazywanie_Mc_Miesiac_Validated);
		  // 
		  // EdittablePrzekazywanie_PrzeTran
		  // 
		  this.EdittablePrzekazywanie_PrzeTran.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittablePrzekazywanie_PrzeTran.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittablePrzekazywanie_PrzeTran.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.EdittablePrzekazywanie_PrzeTran.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittablePrzekazywanie_PrzeTran.Location = new System.Drawing.Point(521, 3);
			this.EdittablePrzekazywanie_PrzeTran.Mask = "X";
			this.EdittablePrzekazywanie_PrzeTran.Name = "EdittablePrzekazywanie_PrzeTran";
			this.EdittablePrzekazywanie_PrzeTran.Size = new System.Drawing.Size(12, 13);
			this.EdittablePrzekazywanie_PrzeTran.TabIndex = 11;
			this.EdittablePrzekazywanie_PrzeTran.TabStop = true;
			this.EdittablePrzekazywanie_PrzeTran.Enter += new System.EventHandler(this.EdittablePrzekazywanie_PrzeTran_Enter);
			this.EdittablePrzekazywanie_PrzeTran.Validated += new System.EventHandler(this.EdittablePrzekazywanie_PrzeTran_Validated);
		  // 
		  // borderLabelTop
		  // 
		  this.borderLabelTop = new System.Windows.Forms.Label();
			this.borderLabelTop.Name = "borderLabelTop";
			this.borderLabelTop.Text = "";
			this.borderLabelTop.Location = new Point(0, -1);
			this.borderLabelTop.Size = new System.Drawing.Size(631, 2);
			this.borderLabelTop.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		  // 
		  // borderLabelBottom
		  // 
		  this.borderLabelBottom = new System.Windows.Forms.Label();
			this.borderLabelBottom.Name = "borderLabelBottom";
			this.borderLabelBottom.Text = "";
			this.borderLabelBottom.Location = new Point(0, 19);
			this.borderLabelBottom.Size = new System.Drawing.Size(631, 2);
			this.borderLabelBottom.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		  // 
		  // borderLabel23
		  // 
		  this.borderLabel23 = new System.Windows.Forms.Label();
			this.borderLabel23.Name = "borderLabel23";
			this.borderLabel23.AutoSize = false;
			this.borderLabel23.Text = "";
			this.borderLabel23.Location = new Point(0, 0);
			this.borderLabel23.Size = new System.Drawing.Size(2, 20);
			this.borderLabel23.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		  // 
		  // borderLabel24
		  // 
		  this.borderLabel24 = new System.Windows.Forms.Label();
			this.borderLabel24.Name = "borderLabel24";
			this.borderLabel24.AutoSize = false;
			this.borderLabel24.Text = "";
			this.borderLabel24.Location = new Point(42, 0);
			this.borderLabel24.Size = new System.Drawing.Size(2, 20);
			this.borderLabel24.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		  // 
		  // borderLabel25
		  // 
		  this.borderLabel25 = new System.Windows.Forms.Label();
			this.borderLabel25.Name = "borderLabel25";
			this.borderLabel25.AutoSize = false;
			this.borderLabel25.Text = "";
			this.borderLabel25.Location = new Point(90, 0);
			this.borderLabel25.Size = new System.Drawing.Size(2, 20);
			this.borderLabel25.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		  // 
		  // borderLabel26
		  // 
		  this.borderLabel26 = new System.Windows.Forms.Label();
			this.borderLabel26.Name = "borderLabel26";
			this.borderLabel26.AutoSize = false;
			this.borderLabel26.Text = "";
			this.borderLabel26.Location = new Point(148, 0);
			this.borderLabel26.Size = new System.Drawing.Size(2, 20);
			this.borderLabel26.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		  // 
		  // borderLabel27
		  // 
		  this.borderLabel27 = new System.Windows.Forms.Label();
			this.borderLabel27.Name = "borderLabel27";
			this.borderLabel27.AutoSize = false;
			this.borderLabel27.Text = "";
			this.borderLabel27.Location = new Point(195, 0);
			this.borderLabel27.Size = new System.Drawing.Size(2, 20);
			this.borderLabel27.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		  // 
		  // borderLabel28
		  // 
		  this.borderLabel28 = new System.Windows.Forms.Label();
			this.borderLabel28.Name = "borderLabel28";
			this.borderLabel28.AutoSize = false;
			this.borderLabel28.Text = "";
			this.borderLabel28.Location = new Point(241, 0);
			this.borderLabel28.Size = new System.Drawing.Size(2, 20);
			this.borderLabel28.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		  // 
		  // borderLabel29
		  // 
		  this.borderLabel29 = new System.Windows.Forms.Label();
			this.borderLabel29.Name = "borderLabel29";
			this.borderLabel29.AutoSize = false;
			this.borderLabel29.Text = "";
			this.borderLabel29.Location = new Point(305, 0);
			this.borderLabel29.Size = new System.Drawing.Size(2, 20);
			this.borderLabel29.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		  // 
		  // borderLabel30
		  // 
		  this.borderLabel30 = new System.Windows.Forms.Label();
			this.borderLabel30.Name = "borderLabel30";
			this.borderLabel30.AutoSize = false;
			this.borderLabel30.Text = "";
			this.borderLabel30.Location = new Point(349, 0);
			this.borderLabel30.Size = new System.Drawing.Size(2, 20);
			this.borderLabel30.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		  // 
		  // borderLabel31
		  // 
		  this.borderLabel31 = new System.Windows.Forms.Label();
			this.borderLabel31.Name = "borderLabel31";
			this.borderLabel31.AutoSize = false;
			this.borderLabel31.Text = "";
			this.borderLabel31.Location = new Point(444, 0);
			this.borderLabel31.Size = new System.Drawing.Size(2, 20);
			this.borderLabel31.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		  // 
		  // borderLabel32
		  // 
		  this.borderLabel32 = new System.Windows.Forms.Label();
			this.borderLabel32.Name = "borderLabel32";
			this.borderLabel32.AutoSize = false;
			this.borderLabel32.Text = "";
			this.borderLabel32.Location = new Point(486, 0);
			this.borderLabel32.Size = new System.Drawing.Size(2, 20);
			this.borderLabel32.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		  // 
		  // borderLabel33
		  // 
		  this.borderLabel33 = new System.Windows.Forms.Label();
			this.borderLabel33.Name = "borderLabel33";
			this.borderLabel33.AutoSize = false;
			this.borderLabel33.Text = "";
			this.borderLabel33.Location = new Point(516, 0);
			this.borderLabel33.Size = new System.Drawing.Size(2, 20);
			this.borderLabel33.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;

		  // 
		  // Refs
		  // 
		  this.Controls.Add(this.borderLabelTop);
		  this.Controls.Add(this.borderLabelBottom);
		  this.Controls.Add(this.borderLabel23);
		  this.Controls.Add(this.borderLabel24);
		  this.Controls.Add(this.borderLabel25);
		  this.Controls.Add(this.borderLabel26);
		  this.Controls.Add(this.borderLabel27);
		  this.Controls.Add(this.borderLabel28);
		  this.Controls.Add(this.borderLabel29);
		  this.Controls.Add(this.borderLabel30);
		  this.Controls.Add(this.borderLabel31);
		  this.Controls.Add(this.borderLabel32);
		  this.Controls.Add(this.borderLabel33);
		  this.Controls.Add(this.EdittablePrzekazywanie_RokS_Rok);
			this.Controls.Add(this.EdittablePrzekazywanie_GrNum);
			this.Controls.Add(this.EdittablePrzekazywanie_NrDok_NR_dokumentu);
			this.Controls.Add(this.EdittablePrzekazywanie_SyDok_SY_dokumentu_Z);
			this.Controls.Add(this.EdittablePrzekazywanie_SyZak_SY_zakladu_Z);
			this.Controls.Add(this.EdittablePrzekazywanie_SyStan_Konto_anal_);
			this.Controls.Add(this.EdittablePrzekazywanie_KRST_KRST);
			this.Controls.Add(this.EdittablePrzekazywanie_NrInw_S_Indeks);
			this.Controls.Add(this.EdittablePrzekazywanie_Rok_Rok);
			this.Controls.Add(this.EdittablePrzekazywanie_Mc_Miesiac);
			this.Controls.Add(this.EdittablePrzekazywanie_PrzeTran);
			this.Size = new System.Drawing.Size(631, 20);
			this.Enter += new System.EventHandler(this.BrowsTable_2Row_Enter);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
