/*
 * A grid row control that shows one record of the parent table and writes the user's edits back to
 * the task's record. InitializeData asks the table to prepare a row; if that succeeds, it copies
 * the record's fields into the editors, and if not, the row is hidden. Each editor's Enter handler
 * records it as the current control. Each Validated handler stores a changed value, updates the
 * previous and current control, and hands control to ExecuteFlow. Table must be assigned before
 * any handler runs, because parentTask is reached through it.
 */
using System;
using System.Windows;
using System.Windows.Forms;
using System.Drawing;
using System.Collections;
using KMPRuntime.UI;
using KMPRuntime.Lang;
using KMPRuntime.Report;
using KMPRuntime.Flow;
using ZenteNor.P_Drukowanie_etykiet_nowa;

namespace ZenteNor.P_Drukowanie_etykiet_nowa
{
	public class Drukowanie_kodow_kreskowychTableRow: UserControl
	{
		/// <summary>
		/// Row index that the Enter handler passes to TaskRecordInitialize; InitializeData takes
		/// its own parameter of the same name and does not change this field.
		/// </summary>
		public int RowNumber;
		/// <summary>
		/// Owning table, set through the Table property; almost every member here dereferences it.
		/// </summary>
		private Drukowanie_kodow_kreskowychTable parentTable;
		public NumberEditor EdittableAMNKaSTra_Rok;
		public NumberEditor EdittableAMNKaSTra_Miesiac;
		public NumberEditor EdittableAMNKaSTra_KRST;
		public TextEditor EdittableAMNKaSTra_NrInw;
		public NumberEditor EdittableAMNKaSTra_SyMod;
		public NumberEditor EdittableAMNKaSTra_SyZak;
		public TextEditor EdittableAMNKaSTra_Nazwa;
		public ExtendedCheckBox CheckBoxtableAMNKaSTra_Puste113;

		/// <summary>
		/// Border lines: the top and bottom ones span the full 682-pixel width, and borderLabel22
		/// to borderLabel29 are vertical separators between columns; SelectRow switches all ten
		/// between flat and 3D styles to show the selection.
		/// </summary>
		private System.Windows.Forms.Label borderLabelTop;
		private System.Windows.Forms.Label borderLabelBottom;
		private System.Windows.Forms.Label borderLabel22;
		private System.Windows.Forms.Label borderLabel23;
		private System.Windows.Forms.Label borderLabel24;
		private System.Windows.Forms.Label borderLabel25;
		private System.Windows.Forms.Label borderLabel26;
		private System.Windows.Forms.Label borderLabel27;
		private System.Windows.Forms.Label borderLabel28;
		private System.Windows.Forms.Label borderLabel29;

		public Drukowanie_kodow_kreskowychTableRow()
		{
			InitializeComponent();
		}

		public virtual Drukowanie_kodow_kreskowychTable Table
		{
			get
			{
				return parentTable;
			}
			set
			{
				parentTable = value;
			}
		}

		/// <summary>
		/// Delegates to the table, so it throws if Table has not been set yet.
		/// </summary>
		private Drukowanie_kodow_kreskowych parentTask
		{
			get
			{
				return Table.parentTask;
			}
		}

		/// <summary>
		/// Prepares the task record for this row when focus moves into it, but only while
		/// Table.dbInit is false and the task window already holds focus.
		/// </summary>
		private void Drukowanie_kodow_kreskowychTableRow_Enter(object sender, System.EventArgs e)
		{
			if (! Table.dbInit && parentTask.ContainsFocus)
			{
				Table.TaskRecordInitialize(RowNumber);
			}
		}

		private void borderLabel_Click(object sender, System.EventArgs e)
		{
			Runtime.Focus(this);
		}

		/// <summary>
		/// The parameter shadows the RowNumber field, so the row's index is passed straight to
		/// Table.DataInitialize; on false the whole row is hidden instead of being filled.
		/// </summary>
		public virtual void InitializeData(int RowNumber)
		{
			if (Table.DataInitialize(RowNumber))
			{
				// In select mode every editor is made read-only, which also makes the Validated
				// handlers skip the write-back.
				EdittableAMNKaSTra_Rok.ReadOnly = parentTask.executionControl.IsSelectMode;
				// The value is held as a decimal for the editor; the Validated handler casts it
				// back to long, so 2024 goes out as 2024m and comes back as 2024.
				decimal _EdittableAMNKaSTra_Rok = Table.tableAMNKaSTra.Rok;
				EdittableAMNKaSTra_Rok.SetValueIfDifferent(_EdittableAMNKaSTra_Rok);
				EdittableAMNKaSTra_Miesiac.ReadOnly = parentTask.executionControl.IsSelectMode;
				decimal _EdittableAMNKaSTra_Miesiac = Table.tableAMNKaSTra.Miesiac;
				EdittableAMNKaSTra_Miesiac.SetValueIfDifferent(_EdittableAMNKaSTra_Miesiac);
				EdittableAMNKaSTra_KRST.ReadOnly = parentTask.executionControl.IsSelectMode;
				decimal _EdittableAMNKaSTra_KRST = Table.tableAMNKaSTra.KRST;
				EdittableAMNKaSTra_KRST.SetValueIfDifferent(_EdittableAMNKaSTra_KRST);
				EdittableAMNKaSTra_NrInw.ReadOnly = parentTask.executionControl.IsSelectMode;
				string _EdittableAMNKaSTra_NrInw = Table.tableAMNKaSTra.NrInw;
				// Text fields use SetTextIfDifferent, the text counterpart of the numeric setter.
				EdittableAMNKaSTra_NrInw.SetTextIfDifferent(_EdittableAMNKaSTra_NrInw);
				EdittableAMNKaSTra_SyMod.ReadOnly = parentTask.executionControl.IsSelectMode;
				decimal _EdittableAMNKaSTra_SyMod = Table.tableAMNKaSTra.SyMod;
				EdittableAMNKaSTra_SyMod.SetValueIfDifferent(_EdittableAMNKaSTra_SyMod);
				EdittableAMNKaSTra_SyZak.ReadOnly = parentTask.executionControl.IsSelectMode;
				decimal _EdittableAMNKaSTra_SyZak = Table.tableAMNKaSTra.SyZak;
				EdittableAMNKaSTra_SyZak.SetValueIfDifferent(_EdittableAMNKaSTra_SyZak);
				EdittableAMNKaSTra_Nazwa.ReadOnly = parentTask.executionControl.IsSelectMode;
				string _EdittableAMNKaSTra_Nazwa = Table.tableAMNKaSTra.Nazwa;
				EdittableAMNKaSTra_Nazwa.SetTextIfDifferent(_EdittableAMNKaSTra_Nazwa);
				// Setting Checked raises CheckedChanged whenever the state actually changes, so
				// loading a row also writes Puste113 back to parentTask.tableAMNKaSTra.
				CheckBoxtableAMNKaSTra_Puste113.Checked = Table.tableAMNKaSTra.Puste113;
				// Only rows whose data was initialized become visible.
				Visible = true;
			}
			else
				Visible = false;
		}

		/// <summary>
		/// A selected row gets flat single-line borders and takes focus only if the task already
		/// has it; an unselected row reverts to 3D borders.
		/// </summary>
		public virtual void SelectRow(bool selected)
		{
			if (selected)
			{
				if (parentTask.ContainsFocus)
				{
					// The row is made visible before focusing, since Runtime.Focus is called on
					// this control right after.
					Visible = true;
					Runtime.Focus(this);
				}
				borderLabelTop.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
				borderLabelBottom.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
				borderLabel22.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
				borderLabel23.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
				borderLabel24.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
				borderLabel25.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
				borderLabel26.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
				borderLabel27.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
				borderLabel28.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
				borderLabel29.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			}
			else
			{
				borderLabelTop.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
				borderLabelBottom.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
				borderLabel22.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
				borderLabel23.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
				borderLabel24.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
				borderLabel25.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
				borderLabel26.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
				borderLabel27.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
				borderLabel28.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
				borderLabel29.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			}
		}

		/// <summary>
		/// Every Enter handler follows this pattern: it records the sender as the current control
		/// and clears the status bar only when HasControlChanged reports a switch.
		/// </summary>
		private void EdittableAMNKaSTra_Rok_Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control) sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// Write-back needs binding on, an enabled and writable editor, and a user change, in that
		/// order; the editors start disabled, so until something enables them only the flow step
		/// below runs.
		/// </summary>
		private void EdittableAMNKaSTra_Rok_Validated(object sender, System.EventArgs e)
		{
			if (parentTask.executionControl.BindControls && EdittableAMNKaSTra_Rok.Enabled && ! EdittableAMNKaSTra_Rok.ReadOnly)
				if (EdittableAMNKaSTra_Rok.IsUserModified)
					parentTask.tableAMNKaSTra.Rok = (long) EdittableAMNKaSTra_Rok.Value;
			// The previous and current controls are set before ExecuteFlow so that the flow sees
			// the field just left and the one now active.
			parentTask.executionControl.PreviousControl = EdittableAMNKaSTra_Rok;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control) sender, this.ActiveControl);
		}

		private void EdittableAMNKaSTra_Miesiac_Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control) sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// Same as the Rok handler, for the month field, which allows 0 to 99.
		/// </summary>
		private void EdittableAMNKaSTra_Miesiac_Validated(object sender, System.EventArgs e)
		{
			if (parentTask.executionControl.BindControls && EdittableAMNKaSTra_Miesiac.Enabled && ! EdittableAMNKaSTra_Miesiac.ReadOnly)
				if (EdittableAMNKaSTra_Miesiac.IsUserModified)
					parentTask.tableAMNKaSTra.Miesiac = (long) EdittableAMNKaSTra_Miesiac.Value;
			parentTask.executionControl.PreviousControl = EdittableAMNKaSTra_Miesiac;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control) sender, this.ActiveControl);
		}

		private void EdittableAMNKaSTra_KRST_Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control) sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// Same pattern for KRST, which allows 0 to 999.
		/// </summary>
		private void EdittableAMNKaSTra_KRST_Validated(object sender, System.EventArgs e)
		{
			if (parentTask.executionControl.BindControls && EdittableAMNKaSTra_KRST.Enabled && ! EdittableAMNKaSTra_KRST.ReadOnly)
				if (EdittableAMNKaSTra_KRST.IsUserModified)
					parentTask.tableAMNKaSTra.KRST = (long) EdittableAMNKaSTra_KRST.Value;
			parentTask.executionControl.PreviousControl = EdittableAMNKaSTra_KRST;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control) sender, this.ActiveControl);
		}

		private void EdittableAMNKaSTra_NrInw_Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control) sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// Text fields copy Text directly with no cast.
		/// </summary>
		private void EdittableAMNKaSTra_NrInw_Validated(object sender, System.EventArgs e)
		{
			if (parentTask.executionControl.BindControls && EdittableAMNKaSTra_NrInw.Enabled && ! EdittableAMNKaSTra_NrInw.ReadOnly)
				if (EdittableAMNKaSTra_NrInw.IsUserModified)
					parentTask.tableAMNKaSTra.NrInw = EdittableAMNKaSTra_NrInw.Text;
			parentTask.executionControl.PreviousControl = EdittableAMNKaSTra_NrInw;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control) sender, this.ActiveControl);
		}

		private void EdittableAMNKaSTra_SyMod_Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control) sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// SyMod allows up to 9999999, which still fits a long after the cast.
		/// </summary>
		private void EdittableAMNKaSTra_SyMod_Validated(object sender, System.EventArgs e)
		{
			if (parentTask.executionControl.BindControls && EdittableAMNKaSTra_SyMod.Enabled && ! EdittableAMNKaSTra_SyMod.ReadOnly)
				if (EdittableAMNKaSTra_SyMod.IsUserModified)
					parentTask.tableAMNKaSTra.SyMod = (long) EdittableAMNKaSTra_SyMod.Value;
			parentTask.executionControl.PreviousControl = EdittableAMNKaSTra_SyMod;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control) sender, this.ActiveControl);
		}

		private void EdittableAMNKaSTra_SyZak_Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control) sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// Same pattern for SyZak, which allows 0 to 999.
		/// </summary>
		private void EdittableAMNKaSTra_SyZak_Validated(object sender, System.EventArgs e)
		{
			if (parentTask.executionControl.BindControls && EdittableAMNKaSTra_SyZak.Enabled && ! EdittableAMNKaSTra_SyZak.ReadOnly)
				if (EdittableAMNKaSTra_SyZak.IsUserModified)
					parentTask.tableAMNKaSTra.SyZak = (long) EdittableAMNKaSTra_SyZak.Value;
			parentTask.executionControl.PreviousControl = EdittableAMNKaSTra_SyZak;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control) sender, this.ActiveControl);
		}

		private void EdittableAMNKaSTra_Nazwa_Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control) sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// Nazwa copies its text just as NrInw does.
		/// </summary>
		private void EdittableAMNKaSTra_Nazwa_Validated(object sender, System.EventArgs e)
		{
			if (parentTask.executionControl.BindControls && EdittableAMNKaSTra_Nazwa.Enabled && ! EdittableAMNKaSTra_Nazwa.ReadOnly)
				if (EdittableAMNKaSTra_Nazwa.IsUserModified)
					parentTask.tableAMNKaSTra.Nazwa = EdittableAMNKaSTra_Nazwa.Text;
			parentTask.executionControl.PreviousControl = EdittableAMNKaSTra_Nazwa;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control) sender, this.ActiveControl);
		}

		/// <summary>
		/// The checkbox takes part in the same current-control tracking as the editors.
		/// </summary>
		private void CheckBoxtableAMNKaSTra_Puste113_Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control) sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// There is no write-back here because CheckedChanged already stores the value on every
		/// change.
		/// </summary>
		private void CheckBoxtableAMNKaSTra_Puste113_Validated(object sender, System.EventArgs e)
		{
			parentTask.executionControl.PreviousControl = CheckBoxtableAMNKaSTra_Puste113;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control) sender, this.ActiveControl);
		}

		/// <summary>
		/// This runs for user clicks and for programmatic assignment in InitializeData alike, and
		/// it writes to parentTask's record rather than the table's.
		/// </summary>
		private void CheckBoxtableAMNKaSTra_Puste113_CheckedChanged(object sender, System.EventArgs e)
		{
			parentTask.tableAMNKaSTra.Puste113 = CheckBoxtableAMNKaSTra_Puste113.Checked;
		}

		/// <summary>
		/// Builds the row at 682 by 23 pixels. The seven editors are created disabled with TabStop
		/// off, so only the checkbox at x=4, the leftmost column, starts out tabbable. Numeric
		/// ranges are Rok 0–9999, Miesiac 0–99, KRST 0–999, SyMod 0–9999999 and SyZak 0–999; NrInw
		/// and Nazwa take masks of 10 and 40 'U' positions. The vertical separators sit at x = 0,
		/// 26, 71, 122, 166, 261, 325 and 369, just left of each field. The row's own Enter handler
		/// is wired last, between SuspendLayout and ResumeLayout.
		/// </summary>
		private void InitializeComponent()
		{
			this.EdittableAMNKaSTra_Rok = new KMPRuntime.UI.NumberEditor();
			this.EdittableAMNKaSTra_Miesiac = new KMPRuntime.UI.NumberEditor();
			this.EdittableAMNKaSTra_KRST = new KMPRuntime.UI.NumberEditor();
			this.EdittableAMNKaSTra_NrInw = new KMPRuntime.UI.TextEditor();
			this.EdittableAMNKaSTra_SyMod = new KMPRuntime.UI.NumberEditor();
			this.EdittableAMNKaSTra_SyZak = new KMPRuntime.UI.NumberEditor();
			this.EdittableAMNKaSTra_Nazwa = new KMPRuntime.UI.TextEditor();
			this.CheckBoxtableAMNKaSTra_Puste113 = new KMPRuntime.UI.ExtendedCheckBox();
			this.SuspendLayout();

			this.EdittableAMNKaSTra_Rok.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableAMNKaSTra_Rok.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableAMNKaSTra_Rok.Enabled = false;
			this.EdittableAMNKaSTra_Rok.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(177)));
			this.EdittableAMNKaSTra_Rok.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableAMNKaSTra_Rok.Location = new System.Drawing.Point(30, 3);
			this.EdittableAMNKaSTra_Rok.Maximum = new decimal(new int[] {
				9999,0,0,0});
			this.EdittableAMNKaSTra_Rok.Minimum = new decimal(new int[] {
				0,0,0,0});
			this.EdittableAMNKaSTra_Rok.Name = "EdittableAMNKaSTra_Rok";
			this.EdittableAMNKaSTra_Rok.Size = new System.Drawing.Size(38, 16);
			this.EdittableAMNKaSTra_Rok.TabIndex = 1;
			this.EdittableAMNKaSTra_Rok.TabStop = false;
			this.EdittableAMNKaSTra_Rok.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableAMNKaSTra_Rok.Enter += new System.EventHandler(this.EdittableAMNKaSTra_Rok_Enter);
			this.EdittableAMNKaSTra_Rok.Validated += new System.EventHandler(this.EdittableAMNKaSTra_Rok_Validated);

			this.EdittableAMNKaSTra_Miesiac.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableAMNKaSTra_Miesiac.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableAMNKaSTra_Miesiac.Enabled = false;
			this.EdittableAMNKaSTra_Miesiac.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(177)));
			this.EdittableAMNKaSTra_Miesiac.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableAMNKaSTra_Miesiac.Location = new System.Drawing.Point(76, 3);
			this.EdittableAMNKaSTra_Miesiac.Maximum = new decimal(new int[] {
				99,0,0,0});
			this.EdittableAMNKaSTra_Miesiac.Minimum = new decimal(new int[] {
				0,0,0,0});
			this.EdittableAMNKaSTra_Miesiac.Name = "EdittableAMNKaSTra_Miesiac";
			this.EdittableAMNKaSTra_Miesiac.Size = new System.Drawing.Size(19, 13);
			this.EdittableAMNKaSTra_Miesiac.TabIndex = 2;
			this.EdittableAMNKaSTra_Miesiac.TabStop = false;
			this.EdittableAMNKaSTra_Miesiac.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableAMNKaSTra_Miesiac.Enter += new System.EventHandler(this.EdittableAMNKaSTra_Miesiac_Enter);
			this.EdittableAMNKaSTra_Miesiac.Validated += new System.EventHandler(this.EdittableAMNKaSTra_Miesiac_Validated);

			this.EdittableAMNKaSTra_KRST.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableAMNKaSTra_KRST.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableAMNKaSTra_KRST.Enabled = false;
			this.EdittableAMNKaSTra_KRST.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(177)));
			this.EdittableAMNKaSTra_KRST.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableAMNKaSTra_KRST.Location = new System.Drawing.Point(128, 3);
			this.EdittableAMNKaSTra_KRST.Maximum = new decimal(new int[] {
				999,0,0,0});
			this.EdittableAMNKaSTra_KRST.Minimum = new decimal(new int[] {
				0,0,0,0});
			this.EdittableAMNKaSTra_KRST.Name = "EdittableAMNKaSTra_KRST";
			this.EdittableAMNKaSTra_KRST.Size = new System.Drawing.Size(26, 13);
			this.EdittableAMNKaSTra_KRST.TabIndex = 3;
			this.EdittableAMNKaSTra_KRST.TabStop = false;
			this.EdittableAMNKaSTra_KRST.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableAMNKaSTra_KRST.Enter += new System.EventHandler(this.EdittableAMNKaSTra_KRST_Enter);
			this.EdittableAMNKaSTra_KRST.Validated += new System.EventHandler(this.EdittableAMNKaSTra_KRST_Validated);

			this.EdittableAMNKaSTra_NrInw.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableAMNKaSTra_NrInw.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableAMNKaSTra_NrInw.Enabled = false;
			this.EdittableAMNKaSTra_NrInw.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(177)));
			this.EdittableAMNKaSTra_NrInw.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableAMNKaSTra_NrInw.Location = new System.Drawing.Point(171, 3);
			this.EdittableAMNKaSTra_NrInw.Mask = "UUUUUUUUUU";
			this.EdittableAMNKaSTra_NrInw.Name = "EdittableAMNKaSTra_NrInw";
			this.EdittableAMNKaSTra_NrInw.Size = new System.Drawing.Size(85, 13);
			this.EdittableAMNKaSTra_NrInw.TabIndex = 9;
			this.EdittableAMNKaSTra_NrInw.TabStop = false;
			this.EdittableAMNKaSTra_NrInw.Enter += new System.EventHandler(this.EdittableAMNKaSTra_NrInw_Enter);
			this.EdittableAMNKaSTra_NrInw.Validated += new System.EventHandler(this.EdittableAMNKaSTra_NrInw_Validated);

			this.EdittableAMNKaSTra_SyMod.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableAMNKaSTra_SyMod.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableAMNKaSTra_SyMod.Enabled = false;
			this.EdittableAMNKaSTra_SyMod.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(177)));
			this.EdittableAMNKaSTra_SyMod.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableAMNKaSTra_SyMod.HasPadding = true;
			this.EdittableAMNKaSTra_SyMod.Location = new System.Drawing.Point(266, 3);
			this.EdittableAMNKaSTra_SyMod.Maximum = new decimal(new int[] {
				9999999,0,0,0});
			this.EdittableAMNKaSTra_SyMod.Minimum = new decimal(new int[] {
				0,0,0,0});
			this.EdittableAMNKaSTra_SyMod.Name = "EdittableAMNKaSTra_SyMod";
			this.EdittableAMNKaSTra_SyMod.Size = new System.Drawing.Size(54, 13);
			this.EdittableAMNKaSTra_SyMod.TabIndex = 10;
			this.EdittableAMNKaSTra_SyMod.TabStop = false;
			this.EdittableAMNKaSTra_SyMod.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableAMNKaSTra_SyMod.Enter += new System.EventHandler(this.EdittableAMNKaSTra_SyMod_Enter);
			this.EdittableAMNKaSTra_SyMod.Validated += new System.EventHandler(this.EdittableAMNKaSTra_SyMod_Validated);

			this.EdittableAMNKaSTra_SyZak.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableAMNKaSTra_SyZak.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableAMNKaSTra_SyZak.Enabled = false;
			this.EdittableAMNKaSTra_SyZak.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(177)));
			this.EdittableAMNKaSTra_SyZak.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableAMNKaSTra_SyZak.HasPadding = true;
			this.EdittableAMNKaSTra_SyZak.Location = new System.Drawing.Point(330, 3);
			this.EdittableAMNKaSTra_SyZak.Maximum = new decimal(new int[] {
				999,0,0,0});
			this.EdittableAMNKaSTra_SyZak.Minimum = new decimal(new int[] {
				0,0,0,0});
			this.EdittableAMNKaSTra_SyZak.Name = "EdittableAMNKaSTra_SyZak";
			this.EdittableAMNKaSTra_SyZak.Size = new System.Drawing.Size(26, 13);
			this.EdittableAMNKaSTra_SyZak.TabIndex = 11;
			this.EdittableAMNKaSTra_SyZak.TabStop = false;
			this.EdittableAMNKaSTra_SyZak.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableAMNKaSTra_SyZak.Enter += new System.EventHandler(this.EdittableAMNKaSTra_SyZak_Enter);
			this.EdittableAMNKaSTra_SyZak.Validated += new System.EventHandler(this.EdittableAMNKaSTra_SyZak_Validated);

			this.EdittableAMNKaSTra_Nazwa.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableAMNKaSTra_Nazwa.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableAMNKaSTra_Nazwa.Enabled = false;
			this.EdittableAMNKaSTra_Nazwa.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(177)));
			this.EdittableAMNKaSTra_Nazwa.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableAMNKaSTra_Nazwa.Location = new System.Drawing.Point(372, 3);
			this.EdittableAMNKaSTra_Nazwa.Mask = "UUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUU";
			this.EdittableAMNKaSTra_Nazwa.Name = "EdittableAMNKaSTra_Nazwa";
			this.EdittableAMNKaSTra_Nazwa.Size = new System.Drawing.Size(289, 16);
			this.EdittableAMNKaSTra_Nazwa.TabIndex = 15;
			this.EdittableAMNKaSTra_Nazwa.TabStop = false;
			this.EdittableAMNKaSTra_Nazwa.Enter += new System.EventHandler(this.EdittableAMNKaSTra_Nazwa_Enter);
			this.EdittableAMNKaSTra_Nazwa.Validated += new System.EventHandler(this.EdittableAMNKaSTra_Nazwa_Validated);

			this.CheckBoxtableAMNKaSTra_Puste113.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.CheckBoxtableAMNKaSTra_Puste113.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(177)));
			this.CheckBoxtableAMNKaSTra_Puste113.ForeColor = System.Drawing.SystemColors.WindowText;
			this.CheckBoxtableAMNKaSTra_Puste113.Location = new System.Drawing.Point(4, 3);
			this.CheckBoxtableAMNKaSTra_Puste113.Name = "CheckBoxtableAMNKaSTra_Puste113";
			this.CheckBoxtableAMNKaSTra_Puste113.Size = new System.Drawing.Size(19, 15);
			this.CheckBoxtableAMNKaSTra_Puste113.TabIndex = 16;
			this.CheckBoxtableAMNKaSTra_Puste113.Text = null;
			this.CheckBoxtableAMNKaSTra_Puste113.CheckedChanged += new System.EventHandler(this.CheckBoxtableAMNKaSTra_Puste113_CheckedChanged);
			this.CheckBoxtableAMNKaSTra_Puste113.Enter += new System.EventHandler(this.CheckBoxtableAMNKaSTra_Puste113_Enter);
			this.CheckBoxtableAMNKaSTra_Puste113.Validated += new System.EventHandler(this.CheckBoxtableAMNKaSTra_Puste113_Validated);

			borderLabelTop                = new System.Windows.Forms.Label();
			borderLabelTop.Name           = "borderLabelTop";
			borderLabelTop.Text           = "";
			borderLabelTop.Location       = new System.Drawing.Point(0, -1);
			borderLabelTop.Size           = new System.Drawing.Size(682, 2);
			borderLabelTop.BorderStyle    = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(borderLabelTop);

			borderLabelBottom                = new System.Windows.Forms.Label();
			borderLabelBottom.Name           = "borderLabelBottom";
			borderLabelBottom.Text           = "";
			borderLabelBottom.Location       = new System.Drawing.Point(0, 22);
			borderLabelBottom.Size           = new System.Drawing.Size(682, 2);
			borderLabelBottom.BorderStyle    = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(borderLabelBottom);

			borderLabel22                = new System.Windows.Forms.Label();
			borderLabel22.Name           = "borderLabel22";
			borderLabel22.AutoSize       = false;
			borderLabel22.Text           = "";
			borderLabel22.Location       = new System.Drawing.Point(0, 0);
			borderLabel22.Size           = new System.Drawing.Size(2, 23);
			borderLabel22.BorderStyle    = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel22);

			borderLabel23                = new System.Windows.Forms.Label();
			borderLabel23.Name           = "borderLabel23";
			borderLabel23.AutoSize       = false;
			borderLabel23.Text           = "";
			borderLabel23.Location       = new System.Drawing.Point(26, 0);
			borderLabel23.Size           = new System.Drawing.Size(2, 23);
			borderLabel23.BorderStyle    = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel23);

			borderLabel24                = new System.Windows.Forms.Label();
			borderLabel24.Name           = "borderLabel24";
			borderLabel24.AutoSize       = false;
			borderLabel24.Text           = "";
			borderLabel24.Location       = new System.Drawing.Point(71, 0);
			borderLabel24.Size           = new System.Drawing.Size(2, 23);
			borderLabel24.BorderStyle    = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel24);

			borderLabel25                = new System.Windows.Forms.Label();
			borderLabel25.Name           = "borderLabel25";
			borderLabel25.AutoSize       = false;
			borderLabel25.Text           = "";
			borderLabel25.Location       = new System.Drawing.Point(122, 0);
			borderLabel25.Size           = new System.Drawing.Size(2, 23);
			borderLabel25.BorderStyle    = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel25);

			borderLabel26                = new System.Windows.Forms.Label();
			borderLabel26.Name           = "borderLabel26";
			borderLabel26.AutoSize       = false;
			borderLabel26.Text           = "";
			borderLabel26.Location       = new System.Drawing.Point(166, 0);
			borderLabel26.Size           = new System.Drawing.Size(2, 23);
			borderLabel26.BorderStyle    = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel26);

			borderLabel27                = new System.Windows.Forms.Label();
			borderLabel27.Name           = "borderLabel27";
			borderLabel27.AutoSize       = false;
			borderLabel27.Text           = "";
			borderLabel27.Location       = new System.Drawing.Point(261, 0);
			borderLabel27.Size           = new System.Drawing.Size(2, 23);
			borderLabel27.BorderStyle    = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel27);

			borderLabel28                = new System.Windows.Forms.Label();
			borderLabel28.Name           = "borderLabel28";
			borderLabel28.AutoSize       = false;
			borderLabel28.Text           = "";
			borderLabel28.Location       = new System.Drawing.Point(325, 0);
			borderLabel28.Size           = new System.Drawing.Size(2, 23);
			borderLabel28.BorderStyle    = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel28);

			borderLabel29                = new System.Windows.Forms.Label();
			borderLabel29.Name           = "borderLabel29";
			borderLabel29.AutoSize       = false;
			borderLabel29.Text           = "";
			borderLabel29.Location       = new System.Drawing.Point(369, 0);
			borderLabel29.Size           = new System.Drawing.Size(2, 23);
			borderLabel29.BorderStyle    = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel29);

			this.Controls.Add(this.EdittableAMNKaSTra_Rok);
			this.Controls.Add(this.EdittableAMNKaSTra_Miesiac);
			this.Controls.Add(this.EdittableAMNKaSTra_KRST);
			this.Controls.Add(this.EdittableAMNKaSTra_NrInw);
			this.Controls.Add(this.EdittableAMNKaSTra_SyMod);
			this.Controls.Add(this.EdittableAMNKaSTra_SyZak);
			this.Controls.Add(this.EdittableAMNKaSTra_Nazwa);
			this.Controls.Add(this.CheckBoxtableAMNKaSTra_Puste113);

			this.Size = new System.Drawing.Size(682, 23);
			this.Enter += new System.EventHandler(this.Drukowanie_kodow_kreskowychTableRow_Enter);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}

}
