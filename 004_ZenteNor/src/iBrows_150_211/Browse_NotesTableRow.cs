/*
 * One visible row of the notes grid, with editors for Klucz20, Indeks and LiniaOpisu. The owning
 * table sets Table and RowNumber after construction, and parentTask reads through Table, so every
 * handler needs Table to be set first. InitializeData asks the table to load a record into its
 * shared tableNotes buffer and then copies the values into the editors, hiding the row when the
 * load fails. SelectRow changes the border style to mark the current row. The Validated handlers
 * write user edits to the parent task's tableNotes and then pass control to the task's execution
 * flow.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.UI;

namespace ZenteNor.iBrows_150_211
{
	/// <summary>
	/// Summary description for Browse_NotesTableRow.
	/// </summary>
	public class Browse_NotesTableRow : System.Windows.Forms.UserControl
	{
		// declarations
		// Position of this row within the table
		public int RowNumber;
		private Browse_NotesTable parentTable;
		#region VisualEditorFields
		// WARNING!!!
		// DO NOT MODIFY THE FOLLOWING GENERATED CODE UNLESS YOU ARE VERY SURE YOU KNOW HOW TO USE VISUAL EDITOR
		// IF YOU DO THIS YOU WILL LIKELY DAMAGE YOUR FORM AND LOOSE YOUR WORK 
		// Widgets declaration
		public KMPRuntime.UI.TextEditor EdittableNotes_Klucz20;
		public KMPRuntime.UI.NumberEditor EdittableNotes_Indeks;
		public KMPRuntime.UI.TextEditor EdittableNotes_LiniaOpisu;
		private System.Windows.Forms.Label borderLabelTop;
		private System.Windows.Forms.Label borderLabelBottom;
		private System.Windows.Forms.Label borderLabel7;
		private System.Windows.Forms.Label borderLabel8;
		private System.Windows.Forms.Label borderLabel9;
		#endregion VisualEditorFields


		// Constructor
		public Browse_NotesTableRow()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		public virtual Browse_NotesTable Table
		{ 
			get 
			{
				return parentTable;
			}
			set 
			{
				parentTable=value; 
			}
		}
		private Browse_Notes parentTask
		{ 
			get 
			{
				// This throws if Table has not been set.
				return Table.parentTask; 
			}
		}
		// This event is generated when focus enters the row. 
		// It is supposed to cause the task to move to the context of this row in case
		// mouse focus was the cause of entering the control
		private void Browse_NotesTableRow_Enter(object sender, System.EventArgs e)
		{
			// Entering a row moves the selection to this row's slot only after the table is
			// initialized and while the parent task holds focus.
			if (!Table.dbInit && parentTask.ContainsFocus)Table.TaskRecordInitialize(RowNumber);
		}
		private void borderLabel_Click(object sender, System.EventArgs e)
		{
			Runtime.Focus(this);
		}
		public virtual void InitializeData(int RowNumber)
		{
			// Here RowNumber is the parameter, a filter record index, and not the slot field.
			if (Table.DataInitialize(RowNumber))
			{
				// setting data for EdittableNotes_Klucz20
				EdittableNotes_Klucz20.ReadOnly = parentTask.executionControl.IsSelectMode;
				String new_EdittableNotes_Klucz20_Text = Table.tableNotes.Klucz20;
				EdittableNotes_Klucz20.SetTextIfDifferent(new_EdittableNotes_Klucz20_Text);
				// setting data for EdittableNotes_Indeks
				EdittableNotes_Indeks.ReadOnly = parentTask.executionControl.IsSelectMode;
				decimal new_EdittableNotes_Indeks_Value = Table.tableNotes.Indeks;
				EdittableNotes_Indeks.SetValueIfDifferent(new_EdittableNotes_Indeks_Value);
				// setting data for EdittableNotes_LiniaOpisu
				EdittableNotes_LiniaOpisu.ReadOnly = parentTask.executionControl.IsSelectMode;
				String new_EdittableNotes_LiniaOpisu_Text = Table.tableNotes.LiniaOpisu;
				EdittableNotes_LiniaOpisu.SetTextIfDifferent(new_EdittableNotes_LiniaOpisu_Text);
				Visible = true;
			}
			else
			{
				// The row hides when no record could be loaded for it.
				Visible = false;
			}
		}
		public virtual void SelectRow(bool selected)
		{
			if (selected)
			{
				// The row is shown and focused only while the parent task holds focus, so
				// selecting a row does not take focus from other windows.
				if (parentTask.ContainsFocus)
				{
					Visible = true;
					Runtime.Focus(this);
				}
				// selected row has a single-line border
				borderLabelTop.BorderStyle = BorderStyle.FixedSingle;
				// Every border label changes together, so the whole row outline changes style.
				borderLabelBottom.BorderStyle = BorderStyle.FixedSingle;
				borderLabel7.BorderStyle = BorderStyle.FixedSingle;
				borderLabel8.BorderStyle = BorderStyle.FixedSingle;
				borderLabel9.BorderStyle = BorderStyle.FixedSingle;
			}
			else
			{
				// other rows have a 3D border
				borderLabelTop.BorderStyle = BorderStyle.Fixed3D;
				borderLabelBottom.BorderStyle = BorderStyle.Fixed3D;
				borderLabel7.BorderStyle = BorderStyle.Fixed3D;
				borderLabel8.BorderStyle = BorderStyle.Fixed3D;
				borderLabel9.BorderStyle = BorderStyle.Fixed3D;
			}
		}
		// event handler for editable control
		private void EdittableNotes_Klucz20_Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			// The status message is cleared only when HasControlChanged reports a change.
			if (parentTask.executionControl.HasControlChanged())FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
		// event handler for editable control
		private void EdittableNotes_Klucz20_Validated(object sender, System.EventArgs e)
		{
			// The value is written only when binding is on, the editor is enabled and editable,
			// and the user changed it; it goes to the parent task's tableNotes, not the table's
			// buffer.
			if (parentTask.executionControl.BindControls && EdittableNotes_Klucz20.Enabled && !EdittableNotes_Klucz20.ReadOnly && EdittableNotes_Klucz20.IsUserModified)
			{
				parentTask.tableNotes.Klucz20 = EdittableNotes_Klucz20.Text;
			}
			// After any write, the previous and current controls are recorded and the flow runs
			// from the sender to the newly active control.
			parentTask.executionControl.PreviousControl = EdittableNotes_Klucz20;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender as Control, ActiveControl);
		}
		private void EdittableNotes_Indeks_Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
		// event handler for editable control
		private void EdittableNotes_Indeks_Validated(object sender, System.EventArgs e)
		{
			if (parentTask.executionControl.BindControls && EdittableNotes_Indeks.Enabled && !EdittableNotes_Indeks.ReadOnly && EdittableNotes_Indeks.IsUserModified)
			{
				// The editor is limited to 0 to 99999, so the cast to int cannot overflow.
				parentTask.tableNotes.Indeks = (int)EdittableNotes_Indeks.Value;
			}
			parentTask.executionControl.PreviousControl = EdittableNotes_Indeks;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender as Control, ActiveControl);
		}
		private void EdittableNotes_LiniaOpisu_Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
		// event handler for editable control
		private void EdittableNotes_LiniaOpisu_Validated(object sender, System.EventArgs e)
		{
			if (parentTask.executionControl.BindControls && EdittableNotes_LiniaOpisu.Enabled && !EdittableNotes_LiniaOpisu.ReadOnly && EdittableNotes_LiniaOpisu.IsUserModified)
			{
				// An edit is written only under the same four conditions as the other editors.
				parentTask.tableNotes.LiniaOpisu = EdittableNotes_LiniaOpisu.Text;
			}
			parentTask.executionControl.PreviousControl = EdittableNotes_LiniaOpisu;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender as Control, ActiveControl);
		}
		// Handle initialize event to create the task body
		private void InitializeComponent()
		{
			this.EdittableNotes_Klucz20 = new KMPRuntime.UI.TextEditor();
			this.EdittableNotes_Indeks = new KMPRuntime.UI.NumberEditor();
			this.EdittableNotes_LiniaOpisu = new KMPRuntime.UI.TextEditor();
			this.SuspendLayout();
			// 
			// EdittableNotes_Klucz20
			// 
			this.EdittableNotes_Klucz20.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableNotes_Klucz20.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableNotes_Klucz20.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.EdittableNotes_Klucz20.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableNotes_Klucz20.Location = new System.Drawing.Point(5, 3);
			this.EdittableNotes_Klucz20.Mask = "XXXXXXXXXXXXXXXXXXXX";
			this.EdittableNotes_Klucz20.Name = "EdittableNotes_Klucz20";
			this.EdittableNotes_Klucz20.ReadOnly = true;
			this.EdittableNotes_Klucz20.Size = new System.Drawing.Size(145, 13);
			this.EdittableNotes_Klucz20.TabIndex = 1;
			this.EdittableNotes_Klucz20.TabStop = true;
			this.EdittableNotes_Klucz20.Enter += new System.EventHandler(this.EdittableNotes_Klucz20_Enter);
			this.EdittableNotes_Klucz20.Validated += new System.EventHandler(this.EdittableNotes_Klucz20_Validated);
			// 
			// EdittableNotes_Indeks
			// 
			this.EdittableNotes_Indeks.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableNotes_Indeks.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableNotes_Indeks.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.EdittableNotes_Indeks.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableNotes_Indeks.Location = new System.Drawing.Point(160, 3);
			this.EdittableNotes_Indeks.Maximum = new System.Decimal(new int[] {
			99999,
			0,
			0,
			0});
			this.EdittableNotes_Indeks.Minimum = new System.Decimal(new int[] {
			0,
			0,
			0,
			0});
			this.EdittableNotes_Indeks.Name = "EdittableNotes_Indeks";
			this.EdittableNotes_Indeks.ReadOnly = true;
			this.EdittableNotes_Indeks.Size = new System.Drawing.Size(40, 13);
			this.EdittableNotes_Indeks.TabIndex = 2;
			this.EdittableNotes_Indeks.TabStop = true;
			this.EdittableNotes_Indeks.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableNotes_Indeks.Enter += new System.EventHandler(this.EdittableNotes_Indeks_Enter);
			this.EdittableNotes_Indeks.Validated += new System.EventHandler(this.EdittableNotes_Indeks_Validated);
			// 
			// EdittableNotes_LiniaOpisu
			// 
			this.EdittableNotes_LiniaOpisu.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableNotes_LiniaOpisu.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableNotes_LiniaOpisu.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.EdittableNotes_LiniaOpisu.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableNotes_LiniaOpisu.Location = new System.Drawing.Point(210, 3);
			this.EdittableNotes_LiniaOpisu.Mask = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
			this.EdittableNotes_LiniaOpisu.Name = "EdittableNotes_LiniaOpisu";
			this.EdittableNotes_LiniaOpisu.ReadOnly = true;
			this.EdittableNotes_LiniaOpisu.Size = new System.Drawing.Size(565, 13);
			this.EdittableNotes_LiniaOpisu.TabIndex = 3;
			this.EdittableNotes_LiniaOpisu.TabStop = true;
			this.EdittableNotes_LiniaOpisu.Enter += new System.EventHandler(this.EdittableNotes_LiniaOpisu_Enter);
			this.EdittableNotes_LiniaOpisu.Validated += new System.EventHandler(this.EdittableNotes_LiniaOpisu_Validated);
			this.borderLabelTop = new System.Windows.Forms.Label();
			this.borderLabelTop.Name = "borderLabelTop";
			this.borderLabelTop.Text = "";
			this.borderLabelTop.Location = new System.Drawing.Point(0, -1);
			this.borderLabelTop.Size = new System.Drawing.Size(801, 2);
			this.borderLabelTop.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabelTop);
			this.borderLabelBottom = new System.Windows.Forms.Label();
			this.borderLabelBottom.Name = "borderLabelBottom";
			this.borderLabelBottom.Text = "";
			this.borderLabelBottom.Location = new System.Drawing.Point(0, 19);
			this.borderLabelBottom.Size = new System.Drawing.Size(801, 2);
			this.borderLabelBottom.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabelBottom);
			this.borderLabel7 = new System.Windows.Forms.Label();
			this.borderLabel7.Name = "borderLabel7";
			this.borderLabel7.AutoSize = false;
			this.borderLabel7.Text = "";
			this.borderLabel7.Location = new System.Drawing.Point(0, 0);
			this.borderLabel7.Size = new System.Drawing.Size(2, 20);
			this.borderLabel7.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel7);
			this.borderLabel8 = new System.Windows.Forms.Label();
			this.borderLabel8.Name = "borderLabel8";
			this.borderLabel8.AutoSize = false;
			this.borderLabel8.Text = "";
			this.borderLabel8.Location = new System.Drawing.Point(155, 0);
			this.borderLabel8.Size = new System.Drawing.Size(2, 20);
			this.borderLabel8.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel8);
			this.borderLabel9 = new System.Windows.Forms.Label();
			this.borderLabel9.Name = "borderLabel9";
			this.borderLabel9.AutoSize = false;
			this.borderLabel9.Text = "";
			this.borderLabel9.Location = new System.Drawing.Point(205, 0);
			this.borderLabel9.Size = new System.Drawing.Size(2, 20);
			this.borderLabel9.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel9);
			// 
			// Browse_NotesTableRow
			// 
			this.Controls.Add(this.EdittableNotes_Klucz20);
			this.Controls.Add(this.EdittableNotes_Indeks);
			this.Controls.Add(this.EdittableNotes_LiniaOpisu);
			this.Size = new System.Drawing.Size(801, 20);
			this.Enter += new System.EventHandler(this.Browse_NotesTableRow_Enter);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
// Browse_NotesTableRow
} // ZenteNor.iBrows_150_211
