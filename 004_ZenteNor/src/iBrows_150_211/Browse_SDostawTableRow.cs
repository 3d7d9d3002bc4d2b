/*
 * A row control in a browse grid shows one record's fields in eight editors and writes edits back
 * to the task's record. The owning table calls InitializeData with a row number. The table's
 * DataInitialize decides whether the row has data: if it does, each editor is filled from
 * Table.tableAMSlDost and the row is shown; if not, the row is hidden. Entering the row can ask
 * the table to load that record. Each editor's Validated handler copies user edits into
 * parentTask.tableAMSlDost and then runs the task's flow. SelectRow marks the current row by
 * switching its border labels between FixedSingle and Fixed3D.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;

using KMPRuntime;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.UI;


namespace ZenteNor.iBrows_150_211
{
    /// <summary>
    /// Summary description for Browse_SDostawTableRow.
    /// </summary>
    public class Browse_SDostawTableRow : UserControl
    {
		/// <summary>
		/// Row index that the Enter handler passes to Table.TaskRecordInitialize. It is not
		/// assigned in this class, so the owner must set it.
		/// </summary>
		public int RowNumber;
		/// <summary>
		/// Backing field for Table. Every handler reaches the task through it via parentTask, so it
		/// must be assigned before any event fires or InitializeData runs; otherwise those calls
		/// throw NullReferenceException.
		/// </summary>
		private Browse_SDostawTable parentTable;

		#region Controls Declaration

		/// <summary>
		/// Numeric columns. The designer limits Rok to 0..9999 and Dostawca to 0..9999999, so the
		/// long cast in their Validated handlers cannot overflow.
		/// </summary>
		public NumberEditor EdittableAMSlDost_Rok;
		public NumberEditor EdittableAMSlDost_Dostawca;
		/// <summary>
		/// Text columns, each bound to a string field of the record through SetTextIfDifferent and
		/// Text.
		/// </summary>
		public TextEditor EdittableAMSlDost_NaDostaw;
		public TextEditor EdittableAMSlDost_KodPoczt;
		public TextEditor EdittableAMSlDost_Miasto;
		public TextEditor EdittableAMSlDost_Ulica;
		public TextEditor EdittableAMSlDost_Poczta;
		public TextEditor EdittableAMSlDost_Regon1;

		public virtual Browse_SDostawTable Table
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
		/// Resolved through Table on every access, so it reflects whichever table currently owns
		/// the row.
		/// </summary>
		private Browse_SDostaw parentTask
		{
			get
			{
				return Table.parentTask;
			}
		}

        public Browse_SDostawTableRow()
        {
            InitializeComponent();
        }

		/// <summary>
		/// Asks the table to load this row's record only while dbInit is false and focus is inside
		/// the task. Entering the row in any other state does nothing.
		/// </summary>
		private void Browse_SDostawTableRow_Enter(System.Object sender, System.EventArgs e)
		{
			if (!Table.dbInit && parentTask.ContainsFocus)
			{
				Table.TaskRecordInitialize(RowNumber);
			}
		}

		private void borderLabel_Click(System.Object sender, System.EventArgs e)
		{
			Runtime.Focus(this);
		}


		#endregion

		/// <summary>
		/// Get column and control values for given record number
		/// </summary>
		/// <param name="RowNumber">
		/// Record number
		/// </param>
		public virtual void InitializeData(int RowNumber) 
		{
			// When DataInitialize returns false, the editors are not touched and keep their
			// previous contents; they are only hidden. When it returns true, each field below
			// first sets ReadOnly from select mode and then loads its value.
			if (Table.DataInitialize(RowNumber))
			{
				#region EdittableAMSlDost_Rok initialization
				
				((TextEditor)EdittableAMSlDost_Rok).ReadOnly = parentTask.executionControl.IsSelectMode;
				// In select mode every editor becomes read-only. This also blocks write-back,
				// because the Validated handlers skip read-only editors.
				decimal tableRowValueAMSlDost_Rok;
				// The record's value is converted to decimal because the number editor is handed a
				// decimal, while write-back converts it to long.
				tableRowValueAMSlDost_Rok = (decimal)Table.tableAMSlDost.Rok;
				EdittableAMSlDost_Rok.SetValueIfDifferent(tableRowValueAMSlDost_Rok);
				
				#endregion

				#region EdittableAMSlDost_Dostawca initialization
				
				((TextEditor)EdittableAMSlDost_Dostawca).ReadOnly = parentTask.executionControl.IsSelectMode;
				decimal tableRowValueAMSlDost_Dostawca;
				tableRowValueAMSlDost_Dostawca = (decimal)Table.tableAMSlDost.Dostawca;
				EdittableAMSlDost_Dostawca.SetValueIfDifferent(tableRowValueAMSlDost_Dostawca);
				
				#endregion

				#region EdittableAMSlDost_NaDostaw initialization
				
				// Text fields follow the same pattern: read-only from select mode, then
				// SetTextIfDifferent with the record's string.
				EdittableAMSlDost_NaDostaw.ReadOnly = parentTask.executionControl.IsSelectMode;
				string tableRowValueAMSlDost_NaDostaw;
				tableRowValueAMSlDost_NaDostaw = Table.tableAMSlDost.NaDostaw;
				EdittableAMSlDost_NaDostaw.SetTextIfDifferent(tableRowValueAMSlDost_NaDostaw);
				
				#endregion

				#region EdittableAMSlDost_KodPoczt initialization
				
				EdittableAMSlDost_KodPoczt.ReadOnly = parentTask.executionControl.IsSelectMode;
				string tableRowValueAMSlDost_KodPoczt;
				tableRowValueAMSlDost_KodPoczt = Table.tableAMSlDost.KodPoczt;
				EdittableAMSlDost_KodPoczt.SetTextIfDifferent(tableRowValueAMSlDost_KodPoczt);
				
				#endregion

				#region EdittableAMSlDost_Miasto initialization
				
				EdittableAMSlDost_Miasto.ReadOnly = parentTask.executionControl.IsSelectMode;
				string tableRowValueAMSlDost_Miasto;
				tableRowValueAMSlDost_Miasto = Table.tableAMSlDost.Miasto;
				EdittableAMSlDost_Miasto.SetTextIfDifferent(tableRowValueAMSlDost_Miasto);
				
				#endregion

				#region EdittableAMSlDost_Ulica initialization
				
				EdittableAMSlDost_Ulica.ReadOnly = parentTask.executionControl.IsSelectMode;
				string tableRowValueAMSlDost_Ulica;
				tableRowValueAMSlDost_Ulica = Table.tableAMSlDost.Ulica;
				EdittableAMSlDost_Ulica.SetTextIfDifferent(tableRowValueAMSlDost_Ulica);
				
				#endregion

				#region EdittableAMSlDost_Poczta initialization
				
				EdittableAMSlDost_Poczta.ReadOnly = parentTask.executionControl.IsSelectMode;
				string tableRowValueAMSlDost_Poczta;
				tableRowValueAMSlDost_Poczta = Table.tableAMSlDost.Poczta;
				EdittableAMSlDost_Poczta.SetTextIfDifferent(tableRowValueAMSlDost_Poczta);
				
				#endregion

				#region EdittableAMSlDost_Regon1 initialization
				
				EdittableAMSlDost_Regon1.ReadOnly = parentTask.executionControl.IsSelectMode;
				string tableRowValueAMSlDost_Regon1;
				tableRowValueAMSlDost_Regon1 = Table.tableAMSlDost.Regon1;
				EdittableAMSlDost_Regon1.SetTextIfDifferent(tableRowValueAMSlDost_Regon1);
				
				#endregion

                // Shown only after all fields have been loaded. The return skips the hiding
                // branch.
                Visible = true;
				return;
			}
            else
            {
                Visible = false;
            }
		}

		/// <summary>
		/// Adjust row appearance to indicate selection
		/// </summary>
		/// <param name="selected">
		/// A <see cref="System.Boolean"/>
		/// </param>
		public virtual void SelectRow(bool selected)
		{
			// The border restyle happens whether or not the task has focus. For example,
			// SelectRow(true) while focus is outside the task gives the row single-line borders
			// but does not make it visible or move focus to it.
			if (selected)
			{
				if (this.parentTask.ContainsFocus)
				{
				    Visible = true;
					Runtime.Focus(this);
                    
				}
				borderLabelTop.BorderStyle = BorderStyle.FixedSingle;
				borderLabelBottom.BorderStyle = BorderStyle.FixedSingle;
				borderLabel17.BorderStyle = BorderStyle.FixedSingle;
				borderLabel18.BorderStyle = BorderStyle.FixedSingle;
				borderLabel19.BorderStyle = BorderStyle.FixedSingle;
				borderLabel20.BorderStyle = BorderStyle.FixedSingle;
				borderLabel21.BorderStyle = BorderStyle.FixedSingle;
				borderLabel22.BorderStyle = BorderStyle.FixedSingle;
				borderLabel23.BorderStyle = BorderStyle.FixedSingle;
				borderLabel24.BorderStyle = BorderStyle.FixedSingle;
			}
			else
			{
				// Deselection restores Fixed3D, the style InitializeComponent gives the labels, so
				// an unselected row looks as freshly built.
				borderLabelTop.BorderStyle = BorderStyle.Fixed3D;
				borderLabelBottom.BorderStyle = BorderStyle.Fixed3D;
				borderLabel17.BorderStyle = BorderStyle.Fixed3D;
				borderLabel18.BorderStyle = BorderStyle.Fixed3D;
				borderLabel19.BorderStyle = BorderStyle.Fixed3D;
				borderLabel20.BorderStyle = BorderStyle.Fixed3D;
				borderLabel21.BorderStyle = BorderStyle.Fixed3D;
				borderLabel22.BorderStyle = BorderStyle.Fixed3D;
				borderLabel23.BorderStyle = BorderStyle.Fixed3D;
				borderLabel24.BorderStyle = BorderStyle.Fixed3D;
			}
		}
		     
		#region Controls Events

		/// <summary>
		/// The sender is stored as CurrentControl before HasControlChanged is called, so the check
		/// sees the newly entered editor. When the check is true, the status message is cleared by
		/// setting it to an empty string.
		/// </summary>
		private void EdittableAMSlDost_Rok_Enter(System.Object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control) (sender);
			if(parentTask.executionControl.HasControlChanged()) FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		private void EdittableAMSlDost_Rok_Validated(System.Object sender, System.EventArgs e)
		{
            // The value is copied only when binding is on, the editor is enabled and writable, and
            // IsUserModified is true. The decimal-to-long cast drops any fraction toward zero; for
            // example, 2023.7 becomes 2023.
            if (parentTask.executionControl.BindControls && EdittableAMSlDost_Rok.Enabled && !EdittableAMSlDost_Rok.ReadOnly && EdittableAMSlDost_Rok.IsUserModified)
            {
                parentTask.tableAMSlDost.Rok = (long)(EdittableAMSlDost_Rok.Value); 
            }
            // PreviousControl and CurrentControl are updated before ExecuteFlow, so the flow runs
            // with this editor as the previous control and the row's ActiveControl as the current
            // one.
            parentTask.executionControl.PreviousControl = EdittableAMSlDost_Rok;
            parentTask.executionControl.CurrentControl = this.ActiveControl;
            // The flow receives the task, the editor just left and the row's active control.
            parentTask.executionControl.ExecuteFlow(((Control)parentTask), (Control)(sender), this.ActiveControl);
 
		}

		private void EdittableAMSlDost_Dostawca_Enter(System.Object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control) (sender);
			if(parentTask.executionControl.HasControlChanged()) FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		private void EdittableAMSlDost_Dostawca_Validated(System.Object sender, System.EventArgs e)
		{
            if (parentTask.executionControl.BindControls && EdittableAMSlDost_Dostawca.Enabled && !EdittableAMSlDost_Dostawca.ReadOnly && EdittableAMSlDost_Dostawca.IsUserModified)
            {
                // Same guard as for Rok. The supplier number is converted to long the same way.
                parentTask.tableAMSlDost.Dostawca = (long)(EdittableAMSlDost_Dostawca.Value); 
            }
            parentTask.executionControl.PreviousControl = EdittableAMSlDost_Dostawca;
            parentTask.executionControl.CurrentControl = this.ActiveControl;
            parentTask.executionControl.ExecuteFlow(((Control)parentTask), (Control)(sender), this.ActiveControl);
 
		}

		private void EdittableAMSlDost_NaDostaw_Enter(System.Object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control) (sender);
			if(parentTask.executionControl.HasControlChanged()) FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		private void EdittableAMSlDost_NaDostaw_Validated(System.Object sender, System.EventArgs e)
		{
            if (parentTask.executionControl.BindControls && EdittableAMSlDost_NaDostaw.Enabled && !EdittableAMSlDost_NaDostaw.ReadOnly && EdittableAMSlDost_NaDostaw.IsUserModified)
            {
                // Text editors write their Text straight into the task's record with no
                // conversion.
                parentTask.tableAMSlDost.NaDostaw = EdittableAMSlDost_NaDostaw.Text; 
            }
            parentTask.executionControl.PreviousControl = EdittableAMSlDost_NaDostaw;
            parentTask.executionControl.CurrentControl = this.ActiveControl;
            parentTask.executionControl.ExecuteFlow(((Control)parentTask), (Control)(sender), this.ActiveControl);
 
		}

		private void EdittableAMSlDost_KodPoczt_Enter(System.Object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control) (sender);
			if(parentTask.executionControl.HasControlChanged()) FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		private void EdittableAMSlDost_KodPoczt_Validated(System.Object sender, System.EventArgs e)
		{
            if (parentTask.executionControl.BindControls && EdittableAMSlDost_KodPoczt.Enabled && !EdittableAMSlDost_KodPoczt.ReadOnly && EdittableAMSlDost_KodPoczt.IsUserModified)
            {
                // The postal code is stored as it appears in the editor, under the designer mask
                // "##-###".
                parentTask.tableAMSlDost.KodPoczt = EdittableAMSlDost_KodPoczt.Text; 
            }
            parentTask.executionControl.PreviousControl = EdittableAMSlDost_KodPoczt;
            parentTask.executionControl.CurrentControl = this.ActiveControl;
            parentTask.executionControl.ExecuteFlow(((Control)parentTask), (Control)(sender), this.ActiveControl);
 
		}

		private void EdittableAMSlDost_Miasto_Enter(System.Object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control) (sender);
			if(parentTask.executionControl.HasControlChanged()) FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		private void EdittableAMSlDost_Miasto_Validated(System.Object sender, System.EventArgs e)
		{
            if (parentTask.executionControl.BindControls && EdittableAMSlDost_Miasto.Enabled && !EdittableAMSlDost_Miasto.ReadOnly && EdittableAMSlDost_Miasto.IsUserModified)
            {
                // Same guarded copy as the other text fields, followed below by the same control
                // bookkeeping and flow call.
                parentTask.tableAMSlDost.Miasto = EdittableAMSlDost_Miasto.Text; 
            }
            parentTask.executionControl.PreviousControl = EdittableAMSlDost_Miasto;
            parentTask.executionControl.CurrentControl = this.ActiveControl;
            parentTask.executionControl.ExecuteFlow(((Control)parentTask), (Control)(sender), this.ActiveControl);
 
		}

		private void EdittableAMSlDost_Ulica_Enter(System.Object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control) (sender);
			if(parentTask.executionControl.HasControlChanged()) FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		private void EdittableAMSlDost_Ulica_Validated(System.Object sender, System.EventArgs e)
		{
            if (parentTask.executionControl.BindControls && EdittableAMSlDost_Ulica.Enabled && !EdittableAMSlDost_Ulica.ReadOnly && EdittableAMSlDost_Ulica.IsUserModified)
            {
                parentTask.tableAMSlDost.Ulica = EdittableAMSlDost_Ulica.Text; 
            }
            parentTask.executionControl.PreviousControl = EdittableAMSlDost_Ulica;
            parentTask.executionControl.CurrentControl = this.ActiveControl;
            parentTask.executionControl.ExecuteFlow(((Control)parentTask), (Control)(sender), this.ActiveControl);
 
		}

		private void EdittableAMSlDost_Poczta_Enter(System.Object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control) (sender);
			if(parentTask.executionControl.HasControlChanged()) FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		private void EdittableAMSlDost_Poczta_Validated(System.Object sender, System.EventArgs e)
		{
            if (parentTask.executionControl.BindControls && EdittableAMSlDost_Poczta.Enabled && !EdittableAMSlDost_Poczta.ReadOnly && EdittableAMSlDost_Poczta.IsUserModified)
            {
                parentTask.tableAMSlDost.Poczta = EdittableAMSlDost_Poczta.Text; 
            }
            parentTask.executionControl.PreviousControl = EdittableAMSlDost_Poczta;
            parentTask.executionControl.CurrentControl = this.ActiveControl;
            parentTask.executionControl.ExecuteFlow(((Control)parentTask), (Control)(sender), this.ActiveControl);
 
		}

		private void EdittableAMSlDost_Regon1_Enter(System.Object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control) (sender);
			if(parentTask.executionControl.HasControlChanged()) FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		private void EdittableAMSlDost_Regon1_Validated(System.Object sender, System.EventArgs e)
		{
            if (parentTask.executionControl.BindControls && EdittableAMSlDost_Regon1.Enabled && !EdittableAMSlDost_Regon1.ReadOnly && EdittableAMSlDost_Regon1.IsUserModified)
            {
                // This is the last editor in tab order (TabIndex 8). After it, the flow runs with
                // whatever control the row activates next.
                parentTask.tableAMSlDost.Regon1 = EdittableAMSlDost_Regon1.Text; 
            }
            parentTask.executionControl.PreviousControl = EdittableAMSlDost_Regon1;
            parentTask.executionControl.CurrentControl = this.ActiveControl;
            parentTask.executionControl.ExecuteFlow(((Control)parentTask), (Control)(sender), this.ActiveControl);
 
		}

		#endregion

		#region Component Designer generated code
		/// <summary>
		/// Border lines drawn from labels. Top and bottom are horizontal strips 1140 by 2. Labels
		/// 17 to 24 are vertical 2 by 20 separators at x = 0, 42, 106, 332, 394, 569, 824 and 999,
		/// placed between the editor columns. SelectRow restyles all ten together.
		/// </summary>
		private Label borderLabelTop;
		private Label borderLabelBottom;
		private Label borderLabel17;
		private Label borderLabel18;
		private Label borderLabel19;
		private Label borderLabel20;
		private Label borderLabel21;
		private Label borderLabel22;
		private Label borderLabel23;
		private Label borderLabel24;
		
		/// <summary>
		/// Builds every editor read-only; InitializeData later sets ReadOnly from select mode.
		/// Editors are placed left to right with TabIndex 1 to 8 in column order, all 13 pixels
		/// high at y = 3. The last one ends at x = 1004 + 110 = 1114, inside the 1140 by 20 row.
		/// Each editor's Enter and Validated events are wired to its handlers. The row's own Enter
		/// event is wired to Browse_SDostawTableRow_Enter. Layout is suspended while controls are
		/// added and resumed at the end.
		/// </summary>
		private void InitializeComponent()
		{
			EdittableAMSlDost_Rok = new KMPRuntime.UI.NumberEditor();
			EdittableAMSlDost_Dostawca = new KMPRuntime.UI.NumberEditor();
			EdittableAMSlDost_NaDostaw = new KMPRuntime.UI.TextEditor();
			EdittableAMSlDost_KodPoczt = new KMPRuntime.UI.TextEditor();
			EdittableAMSlDost_Miasto = new KMPRuntime.UI.TextEditor();
			EdittableAMSlDost_Ulica = new KMPRuntime.UI.TextEditor();
			EdittableAMSlDost_Poczta = new KMPRuntime.UI.TextEditor();
			EdittableAMSlDost_Regon1 = new KMPRuntime.UI.TextEditor();
			this.SuspendLayout();
			// 
			// EdittableAMSlDost_Rok
			// 
			EdittableAMSlDost_Rok.BackColor = System.Drawing.SystemColors.ButtonFace;
			EdittableAMSlDost_Rok.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			EdittableAMSlDost_Rok.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			EdittableAMSlDost_Rok.ForeColor = System.Drawing.SystemColors.WindowText;
			EdittableAMSlDost_Rok.Location = new System.Drawing.Point(5, 3);
			EdittableAMSlDost_Rok.Maximum = new decimal(new int[] {9999,0,0,0});
			EdittableAMSlDost_Rok.Minimum = new decimal(new int[] {0,0,0,0});
			EdittableAMSlDost_Rok.Name = "EdittableAMSlDost_Rok";
			EdittableAMSlDost_Rok.ReadOnly = true;
			EdittableAMSlDost_Rok.Size = new System.Drawing.Size(32, 13);
			EdittableAMSlDost_Rok.TabIndex = 1;
			EdittableAMSlDost_Rok.TabStop = true;
			EdittableAMSlDost_Rok.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			EdittableAMSlDost_Rok.Enter += new System.EventHandler(EdittableAMSlDost_Rok_Enter);
			EdittableAMSlDost_Rok.Validated += new System.EventHandler(EdittableAMSlDost_Rok_Validated);
			// 
			// EdittableAMSlDost_Dostawca
			// 
			EdittableAMSlDost_Dostawca.BackColor = System.Drawing.SystemColors.ButtonFace;
			EdittableAMSlDost_Dostawca.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			EdittableAMSlDost_Dostawca.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			EdittableAMSlDost_Dostawca.ForeColor = System.Drawing.SystemColors.WindowText;
			EdittableAMSlDost_Dostawca.HasPadding = true;
			EdittableAMSlDost_Dostawca.Location = new System.Drawing.Point(48, 3);
			EdittableAMSlDost_Dostawca.Maximum = new decimal(new int[] {9999999,0,0,0});
			EdittableAMSlDost_Dostawca.Minimum = new decimal(new int[] {0,0,0,0});
			EdittableAMSlDost_Dostawca.Name = "EdittableAMSlDost_Dostawca";
			EdittableAMSlDost_Dostawca.ReadOnly = true;
			EdittableAMSlDost_Dostawca.Size = new System.Drawing.Size(54, 13);
			EdittableAMSlDost_Dostawca.TabIndex = 2;
			EdittableAMSlDost_Dostawca.TabStop = true;
			EdittableAMSlDost_Dostawca.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			EdittableAMSlDost_Dostawca.Enter += new System.EventHandler(EdittableAMSlDost_Dostawca_Enter);
			EdittableAMSlDost_Dostawca.Validated += new System.EventHandler(EdittableAMSlDost_Dostawca_Validated);
			// 
			// EdittableAMSlDost_NaDostaw
			// 
			EdittableAMSlDost_NaDostaw.BackColor = System.Drawing.SystemColors.ButtonFace;
			EdittableAMSlDost_NaDostaw.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			EdittableAMSlDost_NaDostaw.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			EdittableAMSlDost_NaDostaw.ForeColor = System.Drawing.SystemColors.WindowText;
			EdittableAMSlDost_NaDostaw.Location = new System.Drawing.Point(111, 3);
			EdittableAMSlDost_NaDostaw.Mask = "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
			EdittableAMSlDost_NaDostaw.Name = "EdittableAMSlDost_NaDostaw";
			EdittableAMSlDost_NaDostaw.ReadOnly = true;
			EdittableAMSlDost_NaDostaw.Size = new System.Drawing.Size(216, 13);
			EdittableAMSlDost_NaDostaw.TabIndex = 3;
			EdittableAMSlDost_NaDostaw.TabStop = true;
			EdittableAMSlDost_NaDostaw.Enter += new System.EventHandler(EdittableAMSlDost_NaDostaw_Enter);
			EdittableAMSlDost_NaDostaw.Validated += new System.EventHandler(EdittableAMSlDost_NaDostaw_Validated);
			// 
			// EdittableAMSlDost_KodPoczt
			// 
			EdittableAMSlDost_KodPoczt.BackColor = System.Drawing.SystemColors.ButtonFace;
			EdittableAMSlDost_KodPoczt.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			EdittableAMSlDost_KodPoczt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			EdittableAMSlDost_KodPoczt.ForeColor = System.Drawing.SystemColors.WindowText;
			EdittableAMSlDost_KodPoczt.Location = new System.Drawing.Point(338, 3);
			EdittableAMSlDost_KodPoczt.Mask = "##-###";
			EdittableAMSlDost_KodPoczt.Name = "EdittableAMSlDost_KodPoczt";
			EdittableAMSlDost_KodPoczt.ReadOnly = true;
			EdittableAMSlDost_KodPoczt.Size = new System.Drawing.Size(42, 13);
			EdittableAMSlDost_KodPoczt.TabIndex = 4;
			EdittableAMSlDost_KodPoczt.TabStop = true;
			EdittableAMSlDost_KodPoczt.Enter += new System.EventHandler(EdittableAMSlDost_KodPoczt_Enter);
			EdittableAMSlDost_KodPoczt.Validated += new System.EventHandler(EdittableAMSlDost_KodPoczt_Validated);
			// 
			// EdittableAMSlDost_Miasto
			// 
			EdittableAMSlDost_Miasto.BackColor = System.Drawing.SystemColors.ButtonFace;
			EdittableAMSlDost_Miasto.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			EdittableAMSlDost_Miasto.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			EdittableAMSlDost_Miasto.ForeColor = System.Drawing.SystemColors.WindowText;
			EdittableAMSlDost_Miasto.Location = new System.Drawing.Point(399, 3);
			EdittableAMSlDost_Miasto.Mask = "UUUUUUUUUUUUUUUUUUUU";
			EdittableAMSlDost_Miasto.Name = "EdittableAMSlDost_Miasto";
			EdittableAMSlDost_Miasto.ReadOnly = true;
			EdittableAMSlDost_Miasto.Size = new System.Drawing.Size(165, 13);
			EdittableAMSlDost_Miasto.TabIndex = 5;
			EdittableAMSlDost_Miasto.TabStop = true;
			EdittableAMSlDost_Miasto.Enter += new System.EventHandler(EdittableAMSlDost_Miasto_Enter);
			EdittableAMSlDost_Miasto.Validated += new System.EventHandler(EdittableAMSlDost_Miasto_Validated);
			// 
			// EdittableAMSlDost_Ulica
			// 
			EdittableAMSlDost_Ulica.BackColor = System.Drawing.SystemColors.ButtonFace;
			EdittableAMSlDost_Ulica.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			EdittableAMSlDost_Ulica.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			EdittableAMSlDost_Ulica.ForeColor = System.Drawing.SystemColors.WindowText;
			EdittableAMSlDost_Ulica.Location = new System.Drawing.Point(574, 3);
			EdittableAMSlDost_Ulica.Mask = "UUUUUUUUUUUUUUUUUUUUUUUUUUUUUU";
			EdittableAMSlDost_Ulica.Name = "EdittableAMSlDost_Ulica";
			EdittableAMSlDost_Ulica.ReadOnly = true;
			EdittableAMSlDost_Ulica.Size = new System.Drawing.Size(245, 13);
			EdittableAMSlDost_Ulica.TabIndex = 6;
			EdittableAMSlDost_Ulica.TabStop = true;
			EdittableAMSlDost_Ulica.Enter += new System.EventHandler(EdittableAMSlDost_Ulica_Enter);
			EdittableAMSlDost_Ulica.Validated += new System.EventHandler(EdittableAMSlDost_Ulica_Validated);
			// 
			// EdittableAMSlDost_Poczta
			// 
			EdittableAMSlDost_Poczta.BackColor = System.Drawing.SystemColors.ButtonFace;
			EdittableAMSlDost_Poczta.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			EdittableAMSlDost_Poczta.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			EdittableAMSlDost_Poczta.ForeColor = System.Drawing.SystemColors.WindowText;
			EdittableAMSlDost_Poczta.Location = new System.Drawing.Point(829, 3);
			EdittableAMSlDost_Poczta.Mask = "UUUUUUUUUUUUUUUUUUUU";
			EdittableAMSlDost_Poczta.Name = "EdittableAMSlDost_Poczta";
			EdittableAMSlDost_Poczta.ReadOnly = true;
			EdittableAMSlDost_Poczta.Size = new System.Drawing.Size(165, 13);
			EdittableAMSlDost_Poczta.TabIndex = 7;
			EdittableAMSlDost_Poczta.TabStop = true;
			EdittableAMSlDost_Poczta.Enter += new System.EventHandler(EdittableAMSlDost_Poczta_Enter);
			EdittableAMSlDost_Poczta.Validated += new System.EventHandler(EdittableAMSlDost_Poczta_Validated);
			// 
			// EdittableAMSlDost_Regon1
			// 
			EdittableAMSlDost_Regon1.BackColor = System.Drawing.SystemColors.ButtonFace;
			EdittableAMSlDost_Regon1.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			EdittableAMSlDost_Regon1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			EdittableAMSlDost_Regon1.ForeColor = System.Drawing.SystemColors.WindowText;
			EdittableAMSlDost_Regon1.Location = new System.Drawing.Point(1004, 3);
			EdittableAMSlDost_Regon1.Mask = "XXXXXXXXXXXXXXX";
			EdittableAMSlDost_Regon1.Name = "EdittableAMSlDost_Regon1";
			EdittableAMSlDost_Regon1.ReadOnly = true;
			EdittableAMSlDost_Regon1.Size = new System.Drawing.Size(110, 13);
			EdittableAMSlDost_Regon1.TabIndex = 8;
			EdittableAMSlDost_Regon1.TabStop = true;
			EdittableAMSlDost_Regon1.Enter += new System.EventHandler(EdittableAMSlDost_Regon1_Enter);
			EdittableAMSlDost_Regon1.Validated += new System.EventHandler(EdittableAMSlDost_Regon1_Validated);
			// 
			// borderLabelTop
			// 
			borderLabelTop = new System.Windows.Forms.Label();
			borderLabelTop.Name = "borderLabelTop";
			borderLabelTop.Text = "";
			borderLabelTop.Location = new System.Drawing.Point(0, -1);
			borderLabelTop.Size = new System.Drawing.Size(1140, 2);
			borderLabelTop.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			Controls.Add(borderLabelTop);
			// 
			// borderLabelBottom
			// 
			borderLabelBottom = new System.Windows.Forms.Label();
			borderLabelBottom.Name = "borderLabelBottom";
			borderLabelBottom.Text = "";
			borderLabelBottom.Location = new System.Drawing.Point(0, 19);
			borderLabelBottom.Size = new System.Drawing.Size(1140, 2);
			borderLabelBottom.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			Controls.Add(borderLabelBottom);
			// 
			// borderLabel17
			// 
			borderLabel17 = new System.Windows.Forms.Label();
			borderLabel17.Name = "borderLabel17";
			borderLabel17.AutoSize = false;
			borderLabel17.Text = "";
			borderLabel17.Location = new System.Drawing.Point(0, 0);
			borderLabel17.Size = new System.Drawing.Size(2, 20);
			borderLabel17.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			Controls.Add(borderLabel17);
			// 
			// borderLabel18
			// 
			borderLabel18 = new System.Windows.Forms.Label();
			borderLabel18.Name = "borderLabel18";
			borderLabel18.AutoSize = false;
			borderLabel18.Text = "";
			borderLabel18.Location = new System.Drawing.Point(42, 0);
			borderLabel18.Size = new System.Drawing.Size(2, 20);
			borderLabel18.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			Controls.Add(borderLabel18);
			// 
			// borderLabel19
			// 
			borderLabel19 = new System.Windows.Forms.Label();
			borderLabel19.Name = "borderLabel19";
			borderLabel19.AutoSize = false;
			borderLabel19.Text = "";
			borderLabel19.Location = new System.Drawing.Point(106, 0);
			borderLabel19.Size = new System.Drawing.Size(2, 20);
			borderLabel19.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			Controls.Add(borderLabel19);
			// 
			// borderLabel20
			// 
			borderLabel20 = new System.Windows.Forms.Label();
			borderLabel20.Name = "borderLabel20";
			borderLabel20.AutoSize = false;
			borderLabel20.Text = "";
			borderLabel20.Location = new System.Drawing.Point(332, 0);
			borderLabel20.Size = new System.Drawing.Size(2, 20);
			borderLabel20.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			Controls.Add(borderLabel20);
			// 
			// borderLabel21
			// 
			borderLabel21 = new System.Windows.Forms.Label();
			borderLabel21.Name = "borderLabel21";
			borderLabel21.AutoSize = false;
			borderLabel21.Text = "";
			borderLabel21.Location = new System.Drawing.Point(394, 0);
			borderLabel21.Size = new System.Drawing.Size(2, 20);
			borderLabel21.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			Controls.Add(borderLabel21);
			// 
			// borderLabel22
			// 
			borderLabel22 = new System.Windows.Forms.Label();
			borderLabel22.Name = "borderLabel22";
			borderLabel22.AutoSize = false;
			borderLabel22.Text = "";
			borderLabel22.Location = new System.Drawing.Point(569, 0);
			borderLabel22.Size = new System.Drawing.Size(2, 20);
			borderLabel22.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			Controls.Add(borderLabel22);
			// 
			// borderLabel23
			// 
			borderLabel23 = new System.Windows.Forms.Label();
			borderLabel23.Name = "borderLabel23";
			borderLabel23.AutoSize = false;
			borderLabel23.Text = "";
			borderLabel23.Location = new System.Drawing.Point(824, 0);
			borderLabel23.Size = new System.Drawing.Size(2, 20);
			borderLabel23.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			Controls.Add(borderLabel23);
			// 
			// borderLabel24
			// 
			borderLabel24 = new System.Windows.Forms.Label();
			borderLabel24.Name = "borderLabel24";
			borderLabel24.AutoSize = false;
			borderLabel24.Text = "";
			borderLabel24.Location = new System.Drawing.Point(999, 0);
			borderLabel24.Size = new System.Drawing.Size(2, 20);
			borderLabel24.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			Controls.Add(borderLabel24);
			
			Controls.Add(EdittableAMSlDost_Rok);
			Controls.Add(EdittableAMSlDost_Dostawca);
			Controls.Add(EdittableAMSlDost_NaDostaw);
			Controls.Add(EdittableAMSlDost_KodPoczt);
			Controls.Add(EdittableAMSlDost_Miasto);
			Controls.Add(EdittableAMSlDost_Ulica);
			Controls.Add(EdittableAMSlDost_Poczta);
			Controls.Add(EdittableAMSlDost_Regon1);
			Size = new System.Drawing.Size(1140, 20);
			Enter += new System.EventHandler(Browse_SDostawTableRow_Enter);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
