/*
 * A Windows Forms user control that shows one row of a parent table: two one-character text
 * editors, a number editor limited to 0 to 9999, and two 30-character text editors. The table sets
 * Table and RowNumber. InitializeData then copies the row's values into the editors, or hides the
 * row when loading fails, and SelectRow marks selection by restyling the border labels. Each
 * editor's Enter handler records it as the current control, and its Validated handler writes user
 * edits back to the parent task before running the task's flow. Every handler reaches task state
 * through Table.parentTask, so Table must be set before any editor gains or loses focus.
 */
using System;
using System.Collections;
using RalsaDex;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.UI;

namespace ZenteNor.Konwersja
{
	/// <summary>
	/// Implements the content of a table row.
	/// </summary>
	public class RozKoszKTableRow : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// Row index handed to Table.TaskRecordInitialize when the row is entered; InitializeData
		/// takes its own parameter of the same name and does not read this field.
		/// </summary>
		public int RowNumber;
		private RozKoszKTable parentTable;
		public KMPRuntime.UI.TextEditor EditvJest1_Tak_Nie_P;
		public KMPRuntime.UI.TextEditor EditvJest2_Tak_Nie_P;
		public KMPRuntime.UI.NumberEditor EdittableRozKosz_KOP_Rok_Rok;
		public KMPRuntime.UI.TextEditor EdittableRozKosz_KOP_MPKSKUP;
		public KMPRuntime.UI.TextEditor EdittableRozKosz_KOP_MPKNSKUP;
	/// <summary>
	/// Seven frame lines restyled together by SelectRow: top and bottom are 602x2 horizontal
	/// strips, and 11 to 15 are 2x20 vertical separators at x = 0, 46, 92, 135 and 360 between the
	/// editor columns.
	/// </summary>
	private System.Windows.Forms.Label borderLabelTop;
	private System.Windows.Forms.Label borderLabelBottom;
	private System.Windows.Forms.Label borderLabel11;
	private System.Windows.Forms.Label borderLabel12;
	private System.Windows.Forms.Label borderLabel13;
	private System.Windows.Forms.Label borderLabel14;
	private System.Windows.Forms.Label borderLabel15;

		public RozKoszKTableRow()
		{
			//
			// Required by Windows form designer.
			//
			InitializeComponent();
		}

		public virtual RozKoszKTable Table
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
		/// Shortcut to the table's task; reading it with Table unset throws NullReferenceException.
		/// </summary>
		private RozKoszK parentTask
		{
			get
			{
				return Table.parentTask;
			}
		}

		/// <summary>
		/// Asks the table to set up the task record for this row only while Table.dbInit is false
		/// and focus lies inside the task.
		/// </summary>
		private void RozKoszKTableRow_Enter(object sender, System.EventArgs e)
		{
			if (!Table.dbInit && parentTask.ContainsFocus)
			{
				Table.TaskRecordInitialize(RowNumber);
			}
		}

		private void borderLabel_Click(object sender, System.EventArgs e)
		{
			Runtime.Focus(this);
		}

		/// <summary>
		/// Table.DataInitialize decides whether the row has data. On success, each editor is made
		/// read-only in select mode and its value is pushed with the SetIfDifferent calls, so
		/// unchanged values are not rewritten; on failure the row is hidden.
		/// </summary>
		public virtual void InitializeData(int RowNumber)
		{
			if (Table.DataInitialize(RowNumber))
			{
				EditvJest1_Tak_Nie_P.ReadOnly = parentTask.executionControl.IsSelectMode;
				string Tak_Nie_P = Table.vJest1.Tak_Nie_P_String;
				EditvJest1_Tak_Nie_P.SetTextIfDifferent(Tak_Nie_P);
				EditvJest2_Tak_Nie_P.ReadOnly = parentTask.executionControl.IsSelectMode;
				string Tak_Nie_P_1 = Table.vJest2.Tak_Nie_P_String;
				EditvJest2_Tak_Nie_P.SetTextIfDifferent(Tak_Nie_P_1);
				EdittableRozKosz_KOP_Rok_Rok.ReadOnly = parentTask.executionControl.IsSelectMode;
				// The int year is widened to decimal for the NumberEditor, whose range of 0 to
				// 9999 is set in InitializeComponent.
				decimal Value = (decimal) Table.tableRozKosz_KOP.Rok.Rok;
				EdittableRozKosz_KOP_Rok_Rok.SetValueIfDifferent(Value);
				EdittableRozKosz_KOP_MPKSKUP.ReadOnly = parentTask.executionControl.IsSelectMode;
				string Text = Table.tableRozKosz_KOP.MPKSKUP;
				EdittableRozKosz_KOP_MPKSKUP.SetTextIfDifferent(Text);
				EdittableRozKosz_KOP_MPKNSKUP.ReadOnly = parentTask.executionControl.IsSelectMode;
				string Text_1 = Table.tableRozKosz_KOP.MPKNSKUP;
				EdittableRozKosz_KOP_MPKNSKUP.SetTextIfDifferent(Text_1);
				Visible = true;
			}
			else
			{
				Visible = false;
			}
		}

		/// <summary>
		/// Selected rows get flat single borders, unselected rows get the Fixed3D style they start
		/// with, and visibility is left alone when deselecting.
		/// </summary>
		public virtual void SelectRow(bool selected)
		{
			if (selected)
			{
				// Focus is moved here only when the task already holds focus, so selecting a row
				// while focus is elsewhere does not pull focus to it.
				if (parentTask.ContainsFocus)
				{
					Visible = true;
					Runtime.Focus(this);
				}
				borderLabelTop.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
				borderLabelBottom.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
				borderLabel11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
				borderLabel12.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
				borderLabel13.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
				borderLabel14.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
				borderLabel15.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			}
			else
			{
				borderLabelTop.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
				borderLabelBottom.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
				borderLabel11.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
				borderLabel12.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
				borderLabel13.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
				borderLabel14.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
				borderLabel15.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			}
		}

		/// <summary>
		/// Same pattern for all five editors: record the sender as current control and clear the
		/// status bar only when the execution control reports a change of control.
		/// </summary>
		private void EditvJest1_Tak_Nie_P_Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (System.Windows.Forms.Control) sender;
			if (parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		/// <summary>
		/// Writes back only when binding is on and the editor is enabled, editable and changed by
		/// the user. The result of Common.FindRangedText (typed text, current value,
		/// range_Tak_Nie_P) goes into both the variable and the editor, so the two agree.
		/// </summary>
		private void EditvJest1_Tak_Nie_P_Validated(object sender, System.EventArgs e)
		{
			if (parentTask.executionControl.BindControls && EditvJest1_Tak_Nie_P.Enabled && !EditvJest1_Tak_Nie_P.ReadOnly && EditvJest1_Tak_Nie_P.IsUserModified)
			{
				string FindRangedText_2 = Common.FindRangedText(EditvJest1_Tak_Nie_P.Text, parentTask.vJest1.Tak_Nie_P_String, parentTask.vJest1.range_Tak_Nie_P);
				parentTask.vJest1.Tak_Nie_P_String = FindRangedText_2;
				EditvJest1_Tak_Nie_P.Text = FindRangedText_2;
			}
			// Previous and current controls are updated before ExecuteFlow, which gets the control
			// being left (sender) and the one now active. The flow runs even when nothing was
			// written back.
			parentTask.executionControl.PreviousControl = (System.Windows.Forms.Control) EditvJest1_Tak_Nie_P;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (System.Windows.Forms.Control) sender, this.ActiveControl);
		}

		private void EditvJest2_Tak_Nie_P_Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (System.Windows.Forms.Control) sender;
			if (parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		/// <summary>
		/// Same write-back and flow sequence as the first editor, against vJest2 and its range.
		/// </summary>
		private void EditvJest2_Tak_Nie_P_Validated(object sender, System.EventArgs e)
		{
			if (parentTask.executionControl.BindControls && EditvJest2_Tak_Nie_P.Enabled && !EditvJest2_Tak_Nie_P.ReadOnly && EditvJest2_Tak_Nie_P.IsUserModified)
			{
				string FindRangedText_2 = Common.FindRangedText(EditvJest2_Tak_Nie_P.Text, parentTask.vJest2.Tak_Nie_P_String, parentTask.vJest2.range_Tak_Nie_P);
				parentTask.vJest2.Tak_Nie_P_String = FindRangedText_2;
				EditvJest2_Tak_Nie_P.Text = FindRangedText_2;
			}
			parentTask.executionControl.PreviousControl = (System.Windows.Forms.Control) EditvJest2_Tak_Nie_P;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (System.Windows.Forms.Control) sender, this.ActiveControl);
		}

		private void EdittableRozKosz_KOP_Rok_Rok_Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (System.Windows.Forms.Control) sender;
			if (parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void EdittableRozKosz_KOP_Rok_Rok_Validated(object sender, System.EventArgs e)
		{
			if (parentTask.executionControl.BindControls && EdittableRozKosz_KOP_Rok_Rok.Enabled && !EdittableRozKosz_KOP_Rok_Rok.ReadOnly && EdittableRozKosz_KOP_Rok_Rok.IsUserModified)
			{
				// The decimal-to-int cast truncates any fraction, so 2024.7 is stored as 2024. The
				// 0 to 9999 editor range always fits in an int.
				parentTask.tableRozKosz_KOP.Rok.Rok = (int) (EdittableRozKosz_KOP_Rok_Rok.Value);
			}
			parentTask.executionControl.PreviousControl = (System.Windows.Forms.Control) EdittableRozKosz_KOP_Rok_Rok;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (System.Windows.Forms.Control) sender, this.ActiveControl);
		}

		private void EdittableRozKosz_KOP_MPKSKUP_Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (System.Windows.Forms.Control) sender;
			if (parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void EdittableRozKosz_KOP_MPKSKUP_Validated(object sender, System.EventArgs e)
		{
			if (parentTask.executionControl.BindControls && EdittableRozKosz_KOP_MPKSKUP.Enabled && !EdittableRozKosz_KOP_MPKSKUP.ReadOnly && EdittableRozKosz_KOP_MPKSKUP.IsUserModified)
			{
				// Text is stored unchanged, without the range lookup used for the one-character
				// fields.
				parentTask.tableRozKosz_KOP.MPKSKUP = EdittableRozKosz_KOP_MPKSKUP.Text;
			}
			parentTask.executionControl.PreviousControl = (System.Windows.Forms.Control) EdittableRozKosz_KOP_MPKSKUP;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (System.Windows.Forms.Control) sender, this.ActiveControl);
		}

		private void EdittableRozKosz_KOP_MPKNSKUP_Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (System.Windows.Forms.Control) sender;
			if (parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void EdittableRozKosz_KOP_MPKNSKUP_Validated(object sender, System.EventArgs e)
		{
			if (parentTask.executionControl.BindControls && EdittableRozKosz_KOP_MPKNSKUP.Enabled && !EdittableRozKosz_KOP_MPKNSKUP.ReadOnly && EdittableRozKosz_KOP_MPKNSKUP.IsUserModified)
			{
				parentTask.tableRozKosz_KOP.MPKNSKUP = EdittableRozKosz_KOP_MPKNSKUP.Text;
			}
			parentTask.executionControl.PreviousControl = (System.Windows.Forms.Control) EdittableRozKosz_KOP_MPKNSKUP;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (System.Windows.Forms.Control) sender, this.ActiveControl);
		}

	/// <summary>
	/// Creates the five editors and seven border labels, lays them into the 602x20 row, and wires
	/// each editor's Enter and Validated handlers along with the row's own Enter handler. TabIndex
	/// values 1, 2, 4, 5, 6 set the tab order from left to right.
	/// </summary>
	private void InitializeComponent()
	{
        this.EditvJest1_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
        this.EditvJest2_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
        this.EdittableRozKosz_KOP_Rok_Rok = new KMPRuntime.UI.NumberEditor();
        this.EdittableRozKosz_KOP_MPKSKUP = new KMPRuntime.UI.TextEditor();
        this.EdittableRozKosz_KOP_MPKNSKUP = new KMPRuntime.UI.TextEditor();
        this.SuspendLayout();
        // 
        // EditvJest1_Tak_Nie_P
        // 
        this.EditvJest1_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
        this.EditvJest1_Tak_Nie_P.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
        this.EditvJest1_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
        this.EditvJest1_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
        this.EditvJest1_Tak_Nie_P.Location = new System.Drawing.Point(5, 3);
        this.EditvJest1_Tak_Nie_P.Mask = "X";
        this.EditvJest1_Tak_Nie_P.Name = "EditvJest1_Tak_Nie_P";
        this.EditvJest1_Tak_Nie_P.Size = new System.Drawing.Size(12, 13);
        this.EditvJest1_Tak_Nie_P.TabIndex = 1;
        this.EditvJest1_Tak_Nie_P.TabStop = true;
        this.EditvJest1_Tak_Nie_P.Enter += new System.EventHandler(this.EditvJest1_Tak_Nie_P_Enter);
        this.EditvJest1_Tak_Nie_P.Validated += new System.EventHandler(this.EditvJest1_Tak_Nie_P_Validated);
        // 
        // EditvJest2_Tak_Nie_P
        // 
        this.EditvJest2_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
        this.EditvJest2_Tak_Nie_P.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
        this.EditvJest2_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
        this.EditvJest2_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
        this.EditvJest2_Tak_Nie_P.Location = new System.Drawing.Point(51, 3);
        this.EditvJest2_Tak_Nie_P.Mask = "X";
        this.EditvJest2_Tak_Nie_P.Name = "EditvJest2_Tak_Nie_P";
        this.EditvJest2_Tak_Nie_P.Size = new System.Drawing.Size(12, 13);
        this.EditvJest2_Tak_Nie_P.TabIndex = 2;
        this.EditvJest2_Tak_Nie_P.TabStop = true;
        this.EditvJest2_Tak_Nie_P.Enter += new System.EventHandler(this.EditvJest2_Tak_Nie_P_Enter);
        this.EditvJest2_Tak_Nie_P.Validated += new System.EventHandler(this.EditvJest2_Tak_Nie_P_Validated);
        // 
        // EdittableRozKosz_KOP_Rok_Rok
        // 
        this.EdittableRozKosz_KOP_Rok_Rok.BackColor = System.Drawing.SystemColors.ButtonFace;
        this.EdittableRozKosz_KOP_Rok_Rok.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
        this.EdittableRozKosz_KOP_Rok_Rok.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
        this.EdittableRozKosz_KOP_Rok_Rok.ForeColor = System.Drawing.SystemColors.WindowText;
        this.EdittableRozKosz_KOP_Rok_Rok.Location = new System.Drawing.Point(98, 3);
        this.EdittableRozKosz_KOP_Rok_Rok.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
        this.EdittableRozKosz_KOP_Rok_Rok.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
        this.EdittableRozKosz_KOP_Rok_Rok.Name = "EdittableRozKosz_KOP_Rok_Rok";
        this.EdittableRozKosz_KOP_Rok_Rok.Size = new System.Drawing.Size(32, 13);
        this.EdittableRozKosz_KOP_Rok_Rok.TabIndex = 4;
        this.EdittableRozKosz_KOP_Rok_Rok.TabStop = true;
        this.EdittableRozKosz_KOP_Rok_Rok.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.EdittableRozKosz_KOP_Rok_Rok.Enter += new System.EventHandler(this.EdittableRozKosz_KOP_Rok_Rok_Enter);
        this.EdittableRozKosz_KOP_Rok_Rok.Validated += new System.EventHandler(this.EdittableRozKosz_KOP_Rok_Rok_Validated);
        // 
        // EdittableRozKosz_KOP_MPKSKUP
        // 
        this.EdittableRozKosz_KOP_MPKSKUP.BackColor = System.Drawing.SystemColors.ButtonFace;
        this.EdittableRozKosz_KOP_MPKSKUP.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
        this.EdittableRozKosz_KOP_MPKSKUP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
        this.EdittableRozKosz_KOP_MPKSKUP.ForeColor = System.Drawing.SystemColors.WindowText;
        this.EdittableRozKosz_KOP_MPKSKUP.Location = new System.Drawing.Point(140, 3);
        this.EdittableRozKosz_KOP_MPKSKUP.Mask = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
        this.EdittableRozKosz_KOP_MPKSKUP.Name = "EdittableRozKosz_KOP_MPKSKUP";
        this.EdittableRozKosz_KOP_MPKSKUP.Size = new System.Drawing.Size(215, 13);
        this.EdittableRozKosz_KOP_MPKSKUP.TabIndex = 5;
        this.EdittableRozKosz_KOP_MPKSKUP.TabStop = true;
        this.EdittableRozKosz_KOP_MPKSKUP.Enter += new System.EventHandler(this.EdittableRozKosz_KOP_MPKSKUP_Enter);
        this.EdittableRozKosz_KOP_MPKSKUP.Validated += new System.EventHandler(this.EdittableRozKosz_KOP_MPKSKUP_Validated);
        // 
        // EdittableRozKosz_KOP_MPKNSKUP
        // 
        this.EdittableRozKosz_KOP_MPKNSKUP.BackColor = System.Drawing.SystemColors.ButtonFace;
        this.EdittableRozKosz_KOP_MPKNSKUP.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
        this.EdittableRozKosz_KOP_MPKNSKUP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
        this.EdittableRozKosz_KOP_MPKNSKUP.ForeColor = System.Drawing.SystemColors.WindowText;
        this.EdittableRozKosz_KOP_MPKNSKUP.Location = new System.Drawing.Point(365, 3);
        this.EdittableRozKosz_KOP_MPKNSKUP.Mask = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
        this.EdittableRozKosz_KOP_MPKNSKUP.Name = "EdittableRozKosz_KOP_MPKNSKUP";
        this.EdittableRozKosz_KOP_MPKNSKUP.Size = new System.Drawing.Size(215, 13);
        this.EdittableRozKosz_KOP_MPKNSKUP.TabIndex = 6;
        this.EdittableRozKosz_KOP_MPKNSKUP.TabStop = true;
        this.EdittableRozKosz_KOP_MPKNSKUP.Enter += new System.EventHandler(this.EdittableRozKosz_KOP_MPKNSKUP_Enter);
        this.EdittableRozKosz_KOP_MPKNSKUP.Validated += new System.EventHandler(this.EdittableRozKosz_KOP_MPKNSKUP_Validated);
        this.borderLabelTop = new System.Windows.Forms.Label();
        this.borderLabelTop.Name = "borderLabelTop";
        this.borderLabelTop.Text = "";
        this.borderLabelTop.Location = new System.Drawing.Point(0, -1);
        this.borderLabelTop.Size = new System.Drawing.Size(602, 2);
        this.borderLabelTop.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        this.Controls.Add(this.borderLabelTop);
        this.borderLabelBottom = new System.Windows.Forms.Label();
        this.borderLabelBottom.Name = "borderLabelBottom";
        this.borderLabelBottom.Text = "";
        this.borderLabelBottom.Location = new System.Drawing.Point(0, 19);
        this.borderLabelBottom.Size = new System.Drawing.Size(602, 2);
        this.borderLabelBottom.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        this.Controls.Add(this.borderLabelBottom);
        this.borderLabel11 = new System.Windows.Forms.Label();
        this.borderLabel11.Name = "borderLabel11";
        this.borderLabel11.AutoSize = false;
        this.borderLabel11.Text = "";
        this.borderLabel11.Location = new System.Drawing.Point(0, 0);
        this.borderLabel11.Size = new System.Drawing.Size(2, 20);
        this.borderLabel11.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        this.Controls.Add(this.borderLabel11);
        this.borderLabel12 = new System.Windows.Forms.Label();
        this.borderLabel12.Name = "borderLabel12";
        this.borderLabel12.AutoSize = false;
        this.borderLabel12.Text = "";
        this.borderLabel12.Location = new System.Drawing.Point(46, 0);
        this.borderLabel12.Size = new System.Drawing.Size(2, 20);
        this.borderLabel12.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        this.Controls.Add(this.borderLabel12);
        this.borderLabel13 = new System.Windows.Forms.Label();
        this.borderLabel13.Name = "borderLabel13";
        this.borderLabel13.AutoSize = false;
        this.borderLabel13.Text = "";
        this.borderLabel13.Location = new System.Drawing.Point(92, 0);
        this.borderLabel13.Size = new System.Drawing.Size(2, 20);
        this.borderLabel13.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        this.Controls.Add(this.borderLabel13);
        this.borderLabel14 = new System.Windows.Forms.Label();
        this.borderLabel14.Name = "borderLabel14";
        this.borderLabel14.AutoSize = false;
        this.borderLabel14.Text = "";
        this.borderLabel14.Location = new System.Drawing.Point(135, 0);
        this.borderLabel14.Size = new System.Drawing.Size(2, 20);
        this.borderLabel14.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        this.Controls.Add(this.borderLabel14);
        this.borderLabel15 = new System.Windows.Forms.Label();
        this.borderLabel15.Name = "borderLabel15";
        this.borderLabel15.AutoSize = false;
        this.borderLabel15.Text = "";
        this.borderLabel15.Location = new System.Drawing.Point(360, 0);
        this.borderLabel15.Size = new System.Drawing.Size(2, 20);
        this.borderLabel15.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        this.Controls.Add(this.borderLabel15);
        this.Controls.Add(this.EditvJest1_Tak_Nie_P);
        this.Controls.Add(this.EditvJest2_Tak_Nie_P);
        this.Controls.Add(this.EdittableRozKosz_KOP_Rok_Rok);
        this.Controls.Add(this.EdittableRozKosz_KOP_MPKSKUP);
        this.Controls.Add(this.EdittableRozKosz_KOP_MPKNSKUP);
        this.Size = new System.Drawing.Size(602, 20);
        this.Enter += new System.EventHandler(this.RozKoszKTableRow_Enter);
        this.ResumeLayout(false);
        this.PerformLayout();

	}
	}

}
