/*
 * One row of a browse grid: three pairs of a number editor and a masked text editor, framed by
 * thin border labels. InitializeData copies the row's record from Table.tablePrzenumerowanie into
 * the editors, or hides the row when the table has no data for it. Each editor's Validated handler
 * writes user edits into parentTask.tablePrzenumerowanie and then hands control to the task's
 * execution control through ExecuteFlow. Entering the row asks the table to initialize the task
 * record for this RowNumber, and SelectRow switches the borders between flat and 3D styles. Table
 * must be assigned before any handler or InitializeData runs, because parentTask is reached only
 * through it.
 */
#pragma warning disable 108

#pragma warning disable 1591
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using KMPRuntime.Lang;
using KMPRuntime.UI;
using KMPRuntime.Flow;
using RalsaDex;

#pragma warning restore 1591

namespace ZenteNor.iImport_1_79
{
	/// <summary>
	/// Summary description for Browse_PrzenumerowanieTableRow.
	/// </summary>
	public class Browse_PrzenumerowanieTableRow : System.Windows.Forms.UserControl
	{
		#region DMC system variables

		/// <summary>
		/// Row index
		/// </summary>
		public int RowNumber;

		/// <summary>
		/// Assigned Table object
		/// </summary>
		private Browse_PrzenumerowanieTable parentTable = null;

		#endregion

		/// <summary>
		/// Eight labels drawn as lines. Top and bottom are 464x2 and span the row. The other six
		/// are 2x20 vertical separators at x 0, 52, 148, 200, 295 and 348. SelectRow restyles all
		/// eight together.
		/// </summary>
		private Label borderLabelTop;
		private Label borderLabelBottom;
		private Label borderLabel13;
		private Label borderLabel14;
		private Label borderLabel15;
		private Label borderLabel16;
		private Label borderLabel17;
		private Label borderLabel18;

		/// <summary>
		/// Public so the owning table can reach them. The KRST editors are NumberEditors limited to
		/// 0..999. The NrInw editors are TextEditors with a ten-character mask. All six start
		/// read-only until InitializeData sets their mode.
		/// </summary>
		public NumberEditor EdittablePrzenumerowanie_KRST_1_KRST;
		public TextEditor EdittablePrzenumerowanie_NrInw_1_S_Indeks;
		public NumberEditor EdittablePrzenumerowanie_KRST_2_KRST;
		public TextEditor EdittablePrzenumerowanie_NrInw_2_S_Indeks;
		public NumberEditor EdittablePrzenumerowanie_KRST_3_KRST;
		public TextEditor EdittablePrzenumerowanie_NrInw_3_S_Indeks;

		/// <summary>
		/// Constructor
		/// </summary>
		public Browse_PrzenumerowanieTableRow()
		{
			// This call is required by the Windows Form Designer.
			InitializeComponent();
		}

		/// <summary>
		/// Table
		/// </summary>
		public virtual Browse_PrzenumerowanieTable Table
		{
			// Nothing here checks for null; an unassigned Table makes parentTask, and with it
			// every handler below, throw a NullReferenceException.
			get { return parentTable; }
			set { parentTable = value; }
		}

		/// <summary>
		/// Parent task form
		/// </summary>
		private Browse_Przenumerowanie parentTask
		{
			// The row keeps no direct link to the form; it always goes through the table's
			// parentTask.
			get { return Table.parentTask; }
		}

        /// <summary>
        /// Raised when focus moves into the row or one of its editors.
        /// </summary>
        private void Browse_PrzenumerowanieTableRow_Enter(object sender, EventArgs e)
        {
            // Initialization is skipped while the table's dbInit is true, or when the task form
            // doesn't hold focus.
            if (!this.Table.dbInit && this.parentTask.ContainsFocus)
            {
                this.Table.TaskRecordInitialize(RowNumber);
            }
        }

		private void borderLabel_Click(object sender, EventArgs e)
		{
			Runtime.Focus(this);
		}

		/// <summary>
		/// Initialize row with data
		/// </summary>
    	public virtual void InitializeData(int RowNumber)
    	{
			// When DataInitialize returns false for this RowNumber, the row is hidden, so the
			// editors' earlier values are not shown.
			if (Table.DataInitialize(RowNumber))
			{
				// ReadOnly is recomputed on every call from IsSelectMode, so a mode change takes
				// effect the next time the row is filled; in select mode none of the six editors
				// accept typing.
				EdittablePrzenumerowanie_KRST_1_KRST.ReadOnly = parentTask.executionControl.IsSelectMode;
				// KRST is read as a decimal here, but Validated writes it back as an int.
				decimal vEdittablePrzenumerowanie_KRST_1_KRST = Table.tablePrzenumerowanie.KRST_1.KRST;
				EdittablePrzenumerowanie_KRST_1_KRST.SetValueIfDifferent(vEdittablePrzenumerowanie_KRST_1_KRST);
				EdittablePrzenumerowanie_NrInw_1_S_Indeks.ReadOnly = parentTask.executionControl.IsSelectMode;
				string vEdittablePrzenumerowanie_NrInw_1_S_Indeks = Table.tablePrzenumerowanie.NrInw_1.S_Indeks;
				EdittablePrzenumerowanie_NrInw_1_S_Indeks.SetTextIfDifferent(vEdittablePrzenumerowanie_NrInw_1_S_Indeks);
				EdittablePrzenumerowanie_KRST_2_KRST.ReadOnly = parentTask.executionControl.IsSelectMode;
				decimal vEdittablePrzenumerowanie_KRST_2_KRST = Table.tablePrzenumerowanie.KRST_2.KRST;
				EdittablePrzenumerowanie_KRST_2_KRST.SetValueIfDifferent(vEdittablePrzenumerowanie_KRST_2_KRST);
				EdittablePrzenumerowanie_NrInw_2_S_Indeks.ReadOnly = parentTask.executionControl.IsSelectMode;
				string vEdittablePrzenumerowanie_NrInw_2_S_Indeks = Table.tablePrzenumerowanie.NrInw_2.S_Indeks;
				EdittablePrzenumerowanie_NrInw_2_S_Indeks.SetTextIfDifferent(vEdittablePrzenumerowanie_NrInw_2_S_Indeks);
				EdittablePrzenumerowanie_KRST_3_KRST.ReadOnly = parentTask.executionControl.IsSelectMode;
				decimal vEdittablePrzenumerowanie_KRST_3_KRST = Table.tablePrzenumerowanie.KRST_3.KRST;
				EdittablePrzenumerowanie_KRST_3_KRST.SetValueIfDifferent(vEdittablePrzenumerowanie_KRST_3_KRST);
				EdittablePrzenumerowanie_NrInw_3_S_Indeks.ReadOnly = parentTask.executionControl.IsSelectMode;
				string vEdittablePrzenumerowanie_NrInw_3_S_Indeks = Table.tablePrzenumerowanie.NrInw_3.S_Indeks;
				EdittablePrzenumerowanie_NrInw_3_S_Indeks.SetTextIfDifferent(vEdittablePrzenumerowanie_NrInw_3_S_Indeks);
				// The row is made visible only after all six editors hold the current record's
				// values.
				this.Visible = true;
			}
			else this.Visible = false;
    	}

		/// <summary>
		/// SelectRow - Set borders on or off
		/// </summary>
		public virtual void SelectRow(bool selected)
		{
			// Selecting moves focus into the row only when the task form already contains focus;
			// otherwise only the border style changes.
			if (selected)
			{
				if (parentTask.ContainsFocus)
				{
					this.Visible = true;
					Runtime.Focus(this);
				}
				// FixedSingle draws a flat single line to mark the selected row.
				borderLabelTop.BorderStyle = BorderStyle.FixedSingle;
				borderLabelBottom.BorderStyle = BorderStyle.FixedSingle;
				borderLabel13.BorderStyle = BorderStyle.FixedSingle;
				borderLabel14.BorderStyle = BorderStyle.FixedSingle;
				borderLabel15.BorderStyle = BorderStyle.FixedSingle;
				borderLabel16.BorderStyle = BorderStyle.FixedSingle;
				borderLabel17.BorderStyle = BorderStyle.FixedSingle;
				borderLabel18.BorderStyle = BorderStyle.FixedSingle;
			}
			else
			{
				// Fixed3D matches the style given in InitializeComponent, so deselecting restores
				// the default look.
				borderLabelTop.BorderStyle = BorderStyle.Fixed3D;
				borderLabelBottom.BorderStyle = BorderStyle.Fixed3D;
				borderLabel13.BorderStyle = BorderStyle.Fixed3D;
				borderLabel14.BorderStyle = BorderStyle.Fixed3D;
				borderLabel15.BorderStyle = BorderStyle.Fixed3D;
				borderLabel16.BorderStyle = BorderStyle.Fixed3D;
				borderLabel17.BorderStyle = BorderStyle.Fixed3D;
				borderLabel18.BorderStyle = BorderStyle.Fixed3D;
			}
		}

        /**
        * Event 'Enter'
       */
        private void EdittablePrzenumerowanie_KRST_1_KRST_Enter(object sender, EventArgs e)
        {
            // Control movement
            parentTask.executionControl.CurrentControl = (Control)sender;

            // Clear status message if live execution control was changed
            if (parentTask.executionControl.HasControlChanged())
            {
                // CurrentControl was set just before the check, so HasControlChanged compares
                // against the newly entered editor. Re-entering the same control keeps the current
                // status message.
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        /**
        * Event 'Validated'
       */
        private void EdittablePrzenumerowanie_KRST_1_KRST_Validated(object sender, EventArgs e)
        {
            Control control;
            // Write-back needs BindControls plus an enabled, editable editor that the user has
            // modified. An editor the user didn't touch leaves the record field as it is.
            if (parentTask.executionControl.BindControls)
            {
                if (EdittablePrzenumerowanie_KRST_1_KRST.Enabled && !EdittablePrzenumerowanie_KRST_1_KRST.ReadOnly && EdittablePrzenumerowanie_KRST_1_KRST.IsUserModified)
                {
                    // The (int) cast truncates toward zero, so 12.7 becomes 12. The editor's
                    // 0..999 range keeps the value within int.
                    parentTask.tablePrzenumerowanie.KRST_1.KRST = (int)EdittablePrzenumerowanie_KRST_1_KRST.Value;
                }
            }

            // Control flow execution
            parentTask.executionControl.PreviousControl = EdittablePrzenumerowanie_KRST_1_KRST;
            // After validation, the row's active child becomes the new current control.
            // ExecuteFlow then gets the validated editor as source and that child as target, with
            // PreviousControl already pointing at the validated editor.
            control = this.ActiveControl;
            parentTask.executionControl.CurrentControl = control;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, control);
        }

        /**
        * Event 'Enter'
       */
        private void EdittablePrzenumerowanie_NrInw_1_S_Indeks_Enter(object sender, EventArgs e)
        {
            // Control movement
            parentTask.executionControl.CurrentControl = (Control)sender;

            // Clear status message if live execution control was changed
            if (parentTask.executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        /**
        * Event 'Validated'
       */
        private void EdittablePrzenumerowanie_NrInw_1_S_Indeks_Validated(object sender, EventArgs e)
        {
            Control control;
            if (parentTask.executionControl.BindControls)
            {
                if (EdittablePrzenumerowanie_NrInw_1_S_Indeks.Enabled && !EdittablePrzenumerowanie_NrInw_1_S_Indeks.ReadOnly && EdittablePrzenumerowanie_NrInw_1_S_Indeks.IsUserModified)
                {
                    // Reading Text through Control uses the base property, even if TextEditor
                    // declares its own Text with new. The text is stored as shown, after the
                    // ten-character mask has shaped it.
                    parentTask.tablePrzenumerowanie.NrInw_1.S_Indeks = ((Control)EdittablePrzenumerowanie_NrInw_1_S_Indeks).Text;
                }
            }

            // Control flow execution
            parentTask.executionControl.PreviousControl = EdittablePrzenumerowanie_NrInw_1_S_Indeks;
            // The same flow hand-off as the KRST_1 editor: PreviousControl is set first, then
            // CurrentControl becomes the row's active child before ExecuteFlow.
            control = this.ActiveControl;
            parentTask.executionControl.CurrentControl = control;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, control);
        }

        /**
        * Event 'Enter'
       */
        private void EdittablePrzenumerowanie_KRST_2_KRST_Enter(object sender, EventArgs e)
        {
            // Control movement
            parentTask.executionControl.CurrentControl = (Control)sender;

            // Clear status message if live execution control was changed
            if (parentTask.executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        /**
        * Event 'Validated'
       */
        private void EdittablePrzenumerowanie_KRST_2_KRST_Validated(object sender, EventArgs e)
        {
            Control control;
            if (parentTask.executionControl.BindControls)
            {
                if (EdittablePrzenumerowanie_KRST_2_KRST.Enabled && !EdittablePrzenumerowanie_KRST_2_KRST.ReadOnly && EdittablePrzenumerowanie_KRST_2_KRST.IsUserModified)
                {
                    // Same write-back rule as KRST_1, for the second pair; the cast to int
                    // truncates any fraction.
                    parentTask.tablePrzenumerowanie.KRST_2.KRST = (int)EdittablePrzenumerowanie_KRST_2_KRST.Value;
                }
            }

            // Control flow execution
            parentTask.executionControl.PreviousControl = EdittablePrzenumerowanie_KRST_2_KRST;
            // The flow runs even when nothing was written back, so leaving an unchanged editor
            // still advances the task's control flow.
            control = this.ActiveControl;
            parentTask.executionControl.CurrentControl = control;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, control);
        }

        /**
        * Event 'Enter'
       */
        private void EdittablePrzenumerowanie_NrInw_2_S_Indeks_Enter(object sender, EventArgs e)
        {
            // Control movement
            parentTask.executionControl.CurrentControl = (Control)sender;

            // Clear status message if live execution control was changed
            if (parentTask.executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        /**
        * Event 'Validated'
       */
        private void EdittablePrzenumerowanie_NrInw_2_S_Indeks_Validated(object sender, EventArgs e)
        {
            Control control;
            if (parentTask.executionControl.BindControls)
            {
                if (EdittablePrzenumerowanie_NrInw_2_S_Indeks.Enabled && !EdittablePrzenumerowanie_NrInw_2_S_Indeks.ReadOnly && EdittablePrzenumerowanie_NrInw_2_S_Indeks.IsUserModified)
                {
                    // Second text field: the write-back happens only for an enabled, editable,
                    // user-modified editor, reading the base Control.Text.
                    parentTask.tablePrzenumerowanie.NrInw_2.S_Indeks = ((Control)EdittablePrzenumerowanie_NrInw_2_S_Indeks).Text;
                }
            }

            // Control flow execution
            parentTask.executionControl.PreviousControl = EdittablePrzenumerowanie_NrInw_2_S_Indeks;
            control = this.ActiveControl;
            parentTask.executionControl.CurrentControl = control;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, control);
        }

        /**
        * Event 'Enter'
       */
        private void EdittablePrzenumerowanie_KRST_3_KRST_Enter(object sender, EventArgs e)
        {
            // Control movement
            parentTask.executionControl.CurrentControl = (Control)sender;

            // Clear status message if live execution control was changed
            if (parentTask.executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        /**
        * Event 'Validated'
       */
        private void EdittablePrzenumerowanie_KRST_3_KRST_Validated(object sender, EventArgs e)
        {
            Control control;
            if (parentTask.executionControl.BindControls)
            {
                if (EdittablePrzenumerowanie_KRST_3_KRST.Enabled && !EdittablePrzenumerowanie_KRST_3_KRST.ReadOnly && EdittablePrzenumerowanie_KRST_3_KRST.IsUserModified)
                {
                    // Third pair's number, written as a truncated int within the editor's 0..999
                    // range.
                    parentTask.tablePrzenumerowanie.KRST_3.KRST = (int)EdittablePrzenumerowanie_KRST_3_KRST.Value;
                }
            }

            // Control flow execution
            parentTask.executionControl.PreviousControl = EdittablePrzenumerowanie_KRST_3_KRST;
            // The active child read here becomes CurrentControl, so the next Enter handler's
            // HasControlChanged compares against it.
            control = this.ActiveControl;
            parentTask.executionControl.CurrentControl = control;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, control);
        }

        /**
        * Event 'Enter'
       */
        private void EdittablePrzenumerowanie_NrInw_3_S_Indeks_Enter(object sender, EventArgs e)
        {
            // Control movement
            parentTask.executionControl.CurrentControl = (Control)sender;

            // Clear status message if live execution control was changed
            if (parentTask.executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        /**
        * Event 'Validated'
       */
        private void EdittablePrzenumerowanie_NrInw_3_S_Indeks_Validated(object sender, EventArgs e)
        {
            Control control;
            if (parentTask.executionControl.BindControls)
            {
                if (EdittablePrzenumerowanie_NrInw_3_S_Indeks.Enabled && !EdittablePrzenumerowanie_NrInw_3_S_Indeks.ReadOnly && EdittablePrzenumerowanie_NrInw_3_S_Indeks.IsUserModified)
                {
                    // Third text field; it is handled like the other two text editors.
                    parentTask.tablePrzenumerowanie.NrInw_3.S_Indeks = ((Control)EdittablePrzenumerowanie_NrInw_3_S_Indeks).Text;
                }
            }

            // Control flow execution
            parentTask.executionControl.PreviousControl = EdittablePrzenumerowanie_NrInw_3_S_Indeks;
            // As in every Validated handler here, the flow hand-off runs whether or not
            // BindControls allowed the write-back.
            control = this.ActiveControl;
            parentTask.executionControl.CurrentControl = control;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, control);
        }

		#region Designer generated code

		/// <summary>
		/// SuspendLayout and ResumeLayout bracket the setup so that adding fourteen child controls
		/// doesn't trigger a layout pass each time. The editors get tab indexes 1 to 6, left to
		/// right, at x 5, 58, 152, 205, 300 and 352, so each sits just right of a separator label.
		/// The border labels are added to Controls before the editors. The row itself is 464x20,
		/// the same width as the top and bottom lines, and its Enter event is wired last.
		/// </summary>
		private void InitializeComponent()
		{
			this.EdittablePrzenumerowanie_KRST_1_KRST = new KMPRuntime.UI.NumberEditor();
			this.EdittablePrzenumerowanie_NrInw_1_S_Indeks = new TextEditor();
			this.EdittablePrzenumerowanie_KRST_2_KRST = new KMPRuntime.UI.NumberEditor();
			this.EdittablePrzenumerowanie_NrInw_2_S_Indeks = new TextEditor();
			this.EdittablePrzenumerowanie_KRST_3_KRST = new KMPRuntime.UI.NumberEditor();
			this.EdittablePrzenumerowanie_NrInw_3_S_Indeks = new TextEditor();
			this.SuspendLayout();
			// 
			// EdittablePrzenumerowanie_KRST_1_KRST
			// 
			this.EdittablePrzenumerowanie_KRST_1_KRST.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittablePrzenumerowanie_KRST_1_KRST.Border3DStyle = Border3DStyle.Flat;
			this.EdittablePrzenumerowanie_KRST_1_KRST.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.EdittablePrzenumerowanie_KRST_1_KRST.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittablePrzenumerowanie_KRST_1_KRST.Location = new System.Drawing.Point(5, 3);
			this.EdittablePrzenumerowanie_KRST_1_KRST.Maximum = new Decimal(new Int32[] {999, 0, 0, 0});
			this.EdittablePrzenumerowanie_KRST_1_KRST.Minimum = new Decimal(new Int32[] {0, 0, 0, 0});
			this.EdittablePrzenumerowanie_KRST_1_KRST.Name = "EdittablePrzenumerowanie_KRST_1_KRST";
			this.EdittablePrzenumerowanie_KRST_1_KRST.ReadOnly = true;
			this.EdittablePrzenumerowanie_KRST_1_KRST.Size = new System.Drawing.Size(26, 13);
			this.EdittablePrzenumerowanie_KRST_1_KRST.TabIndex = 1;
			this.EdittablePrzenumerowanie_KRST_1_KRST.TabStop = true;
			this.EdittablePrzenumerowanie_KRST_1_KRST.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittablePrzenumerowanie_KRST_1_KRST.Enter += new System.EventHandler(this.EdittablePrzenumerowanie_KRST_1_KRST_Enter);
			this.EdittablePrzenumerowanie_KRST_1_KRST.Validated += new System.EventHandler(this.EdittablePrzenumerowanie_KRST_1_KRST_Validated);
			// 
			// EdittablePrzenumerowanie_NrInw_1_S_Indeks
			// 
			this.EdittablePrzenumerowanie_NrInw_1_S_Indeks.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittablePrzenumerowanie_NrInw_1_S_Indeks.Border3DStyle = Border3DStyle.Flat;
			this.EdittablePrzenumerowanie_NrInw_1_S_Indeks.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.EdittablePrzenumerowanie_NrInw_1_S_Indeks.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittablePrzenumerowanie_NrInw_1_S_Indeks.Location = new System.Drawing.Point(58, 3);
			this.EdittablePrzenumerowanie_NrInw_1_S_Indeks.Mask = "UUUUUUUUUU";
			this.EdittablePrzenumerowanie_NrInw_1_S_Indeks.Name = "EdittablePrzenumerowanie_NrInw_1_S_Indeks";
			this.EdittablePrzenumerowanie_NrInw_1_S_Indeks.ReadOnly = true;
			this.EdittablePrzenumerowanie_NrInw_1_S_Indeks.Size = new System.Drawing.Size(85, 13);
			this.EdittablePrzenumerowanie_NrInw_1_S_Indeks.TabIndex = 2;
			this.EdittablePrzenumerowanie_NrInw_1_S_Indeks.TabStop = true;
			this.EdittablePrzenumerowanie_NrInw_1_S_Indeks.Enter += new System.EventHandler(this.EdittablePrzenumerowanie_NrInw_1_S_Indeks_Enter);
			this.EdittablePrzenumerowanie_NrInw_1_S_Indeks.Validated += new System.EventHandler(this.EdittablePrzenumerowanie_NrInw_1_S_Indeks_Validated);
			// 
			// EdittablePrzenumerowanie_KRST_2_KRST
			// 
			this.EdittablePrzenumerowanie_KRST_2_KRST.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittablePrzenumerowanie_KRST_2_KRST.Border3DStyle = Border3DStyle.Flat;
			this.EdittablePrzenumerowanie_KRST_2_KRST.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.EdittablePrzenumerowanie_KRST_2_KRST.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittablePrzenumerowanie_KRST_2_KRST.Location = new System.Drawing.Point(152, 3);
			this.EdittablePrzenumerowanie_KRST_2_KRST.Maximum = new Decimal(new Int32[] {999, 0, 0, 0});
			this.EdittablePrzenumerowanie_KRST_2_KRST.Minimum = new Decimal(new Int32[] {0, 0, 0, 0});
			this.EdittablePrzenumerowanie_KRST_2_KRST.Name = "EdittablePrzenumerowanie_KRST_2_KRST";
			this.EdittablePrzenumerowanie_KRST_2_KRST.ReadOnly = true;
			this.EdittablePrzenumerowanie_KRST_2_KRST.Size = new System.Drawing.Size(26, 13);
			this.EdittablePrzenumerowanie_KRST_2_KRST.TabIndex = 3;
			this.EdittablePrzenumerowanie_KRST_2_KRST.TabStop = true;
			this.EdittablePrzenumerowanie_KRST_2_KRST.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittablePrzenumerowanie_KRST_2_KRST.Enter += new System.EventHandler(this.EdittablePrzenumerowanie_KRST_2_KRST_Enter);
			this.EdittablePrzenumerowanie_KRST_2_KRST.Validated += new System.EventHandler(this.EdittablePrzenumerowanie_KRST_2_KRST_Validated);
			// 
			// EdittablePrzenumerowanie_NrInw_2_S_Indeks
			// 
			this.EdittablePrzenumerowanie_NrInw_2_S_Indeks.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittablePrzenumerowanie_NrInw_2_S_Indeks.Border3DStyle = Border3DStyle.Flat;
			this.EdittablePrzenumerowanie_NrInw_2_S_Indeks.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.EdittablePrzenumerowanie_NrInw_2_S_Indeks.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittablePrzenumerowanie_NrInw_2_S_Indeks.Location = new System.Drawing.Point(205, 3);
			this.EdittablePrzenumerowanie_NrInw_2_S_Indeks.Mask = "UUUUUUUUUU";
			this.EdittablePrzenumerowanie_NrInw_2_S_Indeks.Name = "EdittablePrzenumerowanie_NrInw_2_S_Indeks";
			this.EdittablePrzenumerowanie_NrInw_2_S_Indeks.ReadOnly = true;
			this.EdittablePrzenumerowanie_NrInw_2_S_Indeks.Size = new System.Drawing.Size(85, 13);
			this.EdittablePrzenumerowanie_NrInw_2_S_Indeks.TabIndex = 4;
			this.EdittablePrzenumerowanie_NrInw_2_S_Indeks.TabStop = true;
			this.EdittablePrzenumerowanie_NrInw_2_S_Indeks.Enter += new System.EventHandler(this.EdittablePrzenumerowanie_NrInw_2_S_Indeks_Enter);
			this.EdittablePrzenumerowanie_NrInw_2_S_Indeks.Validated += new System.EventHandler(this.EdittablePrzenumerowanie_NrInw_2_S_Indeks_Validated);
			// 
			// EdittablePrzenumerowanie_KRST_3_KRST
			// 
			this.EdittablePrzenumerowanie_KRST_3_KRST.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittablePrzenumerowanie_KRST_3_KRST.Border3DStyle = Border3DStyle.Flat;
			this.EdittablePrzenumerowanie_KRST_3_KRST.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.EdittablePrzenumerowanie_KRST_3_KRST.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittablePrzenumerowanie_KRST_3_KRST.Location = new System.Drawing.Point(300, 3);
			this.EdittablePrzenumerowanie_KRST_3_KRST.Maximum = new Decimal(new Int32[] {999, 0, 0, 0});
			this.EdittablePrzenumerowanie_KRST_3_KRST.Minimum = new Decimal(new Int32[] {0, 0, 0, 0});
			this.EdittablePrzenumerowanie_KRST_3_KRST.Name = "EdittablePrzenumerowanie_KRST_3_KRST";
			this.EdittablePrzenumerowanie_KRST_3_KRST.ReadOnly = true;
			this.EdittablePrzenumerowanie_KRST_3_KRST.Size = new System.Drawing.Size(26, 13);
			this.EdittablePrzenumerowanie_KRST_3_KRST.TabIndex = 5;
			this.EdittablePrzenumerowanie_KRST_3_KRST.TabStop = true;
			this.EdittablePrzenumerowanie_KRST_3_KRST.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittablePrzenumerowanie_KRST_3_KRST.Enter += new System.EventHandler(this.EdittablePrzenumerowanie_KRST_3_KRST_Enter);
			this.EdittablePrzenumerowanie_KRST_3_KRST.Validated += new System.EventHandler(this.EdittablePrzenumerowanie_KRST_3_KRST_Validated);
			// 
			// EdittablePrzenumerowanie_NrInw_3_S_Indeks
			// 
			this.EdittablePrzenumerowanie_NrInw_3_S_Indeks.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittablePrzenumerowanie_NrInw_3_S_Indeks.Border3DStyle = Border3DStyle.Flat;
			this.EdittablePrzenumerowanie_NrInw_3_S_Indeks.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.EdittablePrzenumerowanie_NrInw_3_S_Indeks.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittablePrzenumerowanie_NrInw_3_S_Indeks.Location = new System.Drawing.Point(352, 3);
			this.EdittablePrzenumerowanie_NrInw_3_S_Indeks.Mask = "UUUUUUUUUU";
			this.EdittablePrzenumerowanie_NrInw_3_S_Indeks.Name = "EdittablePrzenumerowanie_NrInw_3_S_Indeks";
			this.EdittablePrzenumerowanie_NrInw_3_S_Indeks.ReadOnly = true;
			this.EdittablePrzenumerowanie_NrInw_3_S_Indeks.Size = new System.Drawing.Size(85, 13);
			this.EdittablePrzenumerowanie_NrInw_3_S_Indeks.TabIndex = 6;
			this.EdittablePrzenumerowanie_NrInw_3_S_Indeks.TabStop = true;
			this.EdittablePrzenumerowanie_NrInw_3_S_Indeks.Enter += new System.EventHandler(this.EdittablePrzenumerowanie_NrInw_3_S_Indeks_Enter);
			this.EdittablePrzenumerowanie_NrInw_3_S_Indeks.Validated += new System.EventHandler(this.EdittablePrzenumerowanie_NrInw_3_S_Indeks_Validated);
			this.borderLabelTop = new Label();
			this.borderLabelTop.Name = "borderLabelTop";
			this.borderLabelTop.Text = "";
			this.borderLabelTop.Location = new System.Drawing.Point(0, -1);
			this.borderLabelTop.Size = new System.Drawing.Size(464, 2);
			this.borderLabelTop.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(borderLabelTop);
			this.borderLabelBottom = new Label();
			this.borderLabelBottom.Name = "borderLabelBottom";
			this.borderLabelBottom.Text = "";
			this.borderLabelBottom.Location = new System.Drawing.Point(0, 19);
			this.borderLabelBottom.Size = new System.Drawing.Size(464, 2);
			this.borderLabelBottom.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(borderLabelBottom);
			this.borderLabel13 = new Label();
			this.borderLabel13.Name = "borderLabel13";
			this.borderLabel13.AutoSize = false;
			this.borderLabel13.Text = "";
			this.borderLabel13.Location = new System.Drawing.Point(0, 0);
			this.borderLabel13.Size = new System.Drawing.Size(2, 20);
			this.borderLabel13.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel13);
			this.borderLabel14 = new Label();
			this.borderLabel14.Name = "borderLabel14";
			this.borderLabel14.AutoSize = false;
			this.borderLabel14.Text = "";
			this.borderLabel14.Location = new System.Drawing.Point(52, 0);
			this.borderLabel14.Size = new System.Drawing.Size(2, 20);
			this.borderLabel14.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel14);
			this.borderLabel15 = new Label();
			this.borderLabel15.Name = "borderLabel15";
			this.borderLabel15.AutoSize = false;
			this.borderLabel15.Text = "";
			this.borderLabel15.Location = new System.Drawing.Point(148, 0);
			this.borderLabel15.Size = new System.Drawing.Size(2, 20);
			this.borderLabel15.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel15);
			this.borderLabel16 = new Label();
			this.borderLabel16.Name = "borderLabel16";
			this.borderLabel16.AutoSize = false;
			this.borderLabel16.Text = "";
			this.borderLabel16.Location = new System.Drawing.Point(200, 0);
			this.borderLabel16.Size = new System.Drawing.Size(2, 20);
			this.borderLabel16.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel16);
			this.borderLabel17 = new Label();
			this.borderLabel17.Name = "borderLabel17";
			this.borderLabel17.AutoSize = false;
			this.borderLabel17.Text = "";
			this.borderLabel17.Location = new System.Drawing.Point(295, 0);
			this.borderLabel17.Size = new System.Drawing.Size(2, 20);
			this.borderLabel17.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel17);
			this.borderLabel18 = new Label();
			this.borderLabel18.Name = "borderLabel18";
			this.borderLabel18.AutoSize = false;
			this.borderLabel18.Text = "";
			this.borderLabel18.Location = new System.Drawing.Point(348, 0);
			this.borderLabel18.Size = new System.Drawing.Size(2, 20);
			this.borderLabel18.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel18);
			this.Controls.Add(EdittablePrzenumerowanie_KRST_1_KRST);
			this.Controls.Add(EdittablePrzenumerowanie_NrInw_1_S_Indeks);
			this.Controls.Add(EdittablePrzenumerowanie_KRST_2_KRST);
			this.Controls.Add(EdittablePrzenumerowanie_NrInw_2_S_Indeks);
			this.Controls.Add(EdittablePrzenumerowanie_KRST_3_KRST);
			this.Controls.Add(EdittablePrzenumerowanie_NrInw_3_S_Indeks);
			this.Size = new System.Drawing.Size(464, 20);
			this.Enter += new System.EventHandler(this.Browse_PrzenumerowanieTableRow_Enter);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion
	}
}
