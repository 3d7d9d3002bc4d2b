/*
 * A WinForms user control that shows one row of a browse table, with three editors for the Rok,
 * GrNr and NR_dokumentu fields of a record. Table must be assigned before any handler or
 * InitializeData runs, because the parent task is reached only through it. InitializeData asks the
 * table to load the record for a row number, copies its fields into the editors and hides the row
 * when the table reports no record. Each editor's Validated handler writes a user edit back to the
 * task's record, then passes control to the task's execution flow.
 */
using KMPRuntime.UI;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using ZenteNor.iBrows_150_211;
using System.Windows.Forms;
using System.Drawing;
using System.Collections;
using System.Collections.Generic;

namespace ZenteNor.iBrows_150_211
{
	public class Browse_StosyNrDokTableRow: System.Windows.Forms.UserControl 
	{
		/// <summary>
		/// Passed to TaskRecordInitialize when the row is entered; InitializeData takes its own
		/// RowNumber parameter and does not assign this field.
		/// </summary>
		public int RowNumber;

		public Browse_StosyNrDokTableRow()
		{
			InitializeComponent();
		}


		// ----------------------
		// Table property access and parentTask
		// ----------------------
		public virtual Browse_StosyNrDokTable Table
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
		/// Dereferences Table, so this throws NullReferenceException while Table is unassigned.
		/// </summary>
		private Browse_StosyNrDok parentTask
		{
			get
			{
				return Table.parentTask;
			}
		}
		private Browse_StosyNrDokTable parentTable;


		// ----------------------------
		// Public methods
		// ----------------------------
		private void Browse_StosyNrDokTableRow_Enter(object sender, System.EventArgs e)
		{
			// Entering the row makes its record current only while the table's dbInit flag is
			// false and the task's form holds focus.
			if (!Table.dbInit && parentTask.ContainsFocus)
			{
				Table.TaskRecordInitialize(RowNumber);
			}
		}


		private void borderLabel_Click(object sender, System.EventArgs e)
		{
			KMPRuntime.Lang.Runtime.Focus(this);
		}


		// ----------------------------
		// Data handling methods
		// ----------------------------

		public virtual void InitializeData(int RowNumber)
		{
			// When DataInitialize returns false the editors are left untouched and the whole row
			// is hidden.
			if (Table.DataInitialize(RowNumber))
			{
				// ReadOnly follows select mode on every load, overriding the ReadOnly = true set
				// in InitializeComponent.
				EdittableStosyNrDok_Rok_Rok.ReadOnly = parentTask.executionControl.IsSelectMode;
				// Values are read from the table's record, while the Validated handlers write to
				// the parent task's record.
				decimal i_EdittableStosyNrDok_Rok_Rok = Table.tableStosyNrDok.Rok.Rok;
				EdittableStosyNrDok_Rok_Rok.SetValueIfDifferent(i_EdittableStosyNrDok_Rok_Rok);
				EdittableStosyNrDok_GrNr.ReadOnly = parentTask.executionControl.IsSelectMode;
				string i_EdittableStosyNrDok_GrNr = Table.tableStosyNrDok.GrNr;
				EdittableStosyNrDok_GrNr.SetTextIfDifferent(i_EdittableStosyNrDok_GrNr);
				EdittableStosyNrDok_NrDok_NR_dokumentu.ReadOnly = parentTask.executionControl.IsSelectMode;
				decimal i_EdittableStosyNrDok_NrDok_NR_dokumentu = Table.tableStosyNrDok.NrDok.NR_dokumentu;
				EdittableStosyNrDok_NrDok_NR_dokumentu.SetValueIfDifferent(i_EdittableStosyNrDok_NrDok_NR_dokumentu);
				this.Visible = true;
			}
			else
			{
				this.Visible = false;
			}
		}


		public virtual void SelectRow(bool selected)
		{
			if (selected)
			{
				// Showing and focusing happen only when the task already holds focus, so selecting
				// a row does not pull focus from another form.
				if (parentTask.ContainsFocus)
				{
					this.Visible = true;
					KMPRuntime.Lang.Runtime.Focus(this);
				}
				// Selected rows get flat single borders; deselected rows go back to the Fixed3D
				// style the labels start with.
				borderLabelTop.BorderStyle = BorderStyle.FixedSingle;
				borderLabelBottom.BorderStyle = BorderStyle.FixedSingle;
				borderLabel7.BorderStyle = BorderStyle.FixedSingle;
				borderLabel8.BorderStyle = BorderStyle.FixedSingle;
				borderLabel9.BorderStyle = BorderStyle.FixedSingle;
			}
			else
			{
				borderLabelTop.BorderStyle = BorderStyle.Fixed3D;
				borderLabelBottom.BorderStyle = BorderStyle.Fixed3D;
				borderLabel7.BorderStyle = BorderStyle.Fixed3D;
				borderLabel8.BorderStyle = BorderStyle.Fixed3D;
				borderLabel9.BorderStyle = BorderStyle.Fixed3D;
			}
		}


		// ------------------------------
		// Validation and save to DB event handling
		// ------------------------------
		private void EdittableStosyNrDok_Rok_Rok_Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			// The status line is cleared only when the execution control reports a change of
			// control.
			if ((parentTask.executionControl.HasControlChanged()))
			{
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		private void EdittableStosyNrDok_Rok_Rok_Validated(object sender, System.EventArgs e)
		{
			// Only an edit the user made in an enabled, writable editor is stored, and only while
			// control binding is on.
			if (parentTask.executionControl.BindControls
			 && EdittableStosyNrDok_Rok_Rok.Enabled
				&& !EdittableStosyNrDok_Rok_Rok.ReadOnly
				&& EdittableStosyNrDok_Rok_Rok.IsUserModified)
			{
				// The editor is limited to 0 to 9999, so the int cast always fits; any fraction is
				// truncated.
				parentTask.tableStosyNrDok.Rok.Rok =(int) EdittableStosyNrDok_Rok_Rok.Value;
			}
			// PreviousControl and CurrentControl are set before ExecuteFlow, so the flow sees both
			// the control being left and the one gaining focus.
			parentTask.executionControl.PreviousControl = EdittableStosyNrDok_Rok_Rok;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask,(Control) sender, this.ActiveControl);
		}
		private void EdittableStosyNrDok_GrNr_Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if ((parentTask.executionControl.HasControlChanged()))
			{
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		private void EdittableStosyNrDok_GrNr_Validated(object sender, System.EventArgs e)
		{
			if (parentTask.executionControl.BindControls
			 && EdittableStosyNrDok_GrNr.Enabled
				&& !EdittableStosyNrDok_GrNr.ReadOnly
				&& EdittableStosyNrDok_GrNr.IsUserModified)
			{
				parentTask.tableStosyNrDok.GrNr = EdittableStosyNrDok_GrNr.Text;
			}
			parentTask.executionControl.PreviousControl = EdittableStosyNrDok_GrNr;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask,(Control) sender, this.ActiveControl);
		}
		private void EdittableStosyNrDok_NrDok_NR_dokumentu_Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if ((parentTask.executionControl.HasControlChanged()))
			{
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		private void EdittableStosyNrDok_NrDok_NR_dokumentu_Validated(object sender, System.EventArgs e)
		{
			if (parentTask.executionControl.BindControls
			 && EdittableStosyNrDok_NrDok_NR_dokumentu.Enabled
				&& !EdittableStosyNrDok_NrDok_NR_dokumentu.ReadOnly
				&& EdittableStosyNrDok_NrDok_NR_dokumentu.IsUserModified)
			{
				// Range 0 to 999999 keeps the int cast in bounds.
				parentTask.tableStosyNrDok.NrDok.NR_dokumentu =(int) EdittableStosyNrDok_NrDok_NR_dokumentu.Value;
			}
			parentTask.executionControl.PreviousControl = EdittableStosyNrDok_NrDok_NR_dokumentu;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask,(Control) sender, this.ActiveControl);
		}


		/// <summary>
		/// The three 2-pixel vertical labels at x 0, 42 and 81 sit just left of the editors at x 5,
		/// 48 and 86, and the top and bottom labels span the full 160-pixel width.
		/// </summary>
		private void InitializeComponent() 
		{
			this.EdittableStosyNrDok_Rok_Rok = new KMPRuntime.UI.NumberEditor();
			this.EdittableStosyNrDok_GrNr = new KMPRuntime.UI.TextEditor();
			this.EdittableStosyNrDok_NrDok_NR_dokumentu = new KMPRuntime.UI.NumberEditor();
			this.SuspendLayout();
			// 
			// EdittableStosyNrDok_Rok_Rok
			// 
			this.EdittableStosyNrDok_Rok_Rok.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableStosyNrDok_Rok_Rok.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableStosyNrDok_Rok_Rok.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableStosyNrDok_Rok_Rok.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableStosyNrDok_Rok_Rok.Location = new System.Drawing.Point(5, 3);
			this.EdittableStosyNrDok_Rok_Rok.Maximum = new decimal(new int[] {
	9999,
	0,
	0,
	0});
			this.EdittableStosyNrDok_Rok_Rok.Minimum = new decimal(new int[] {
	0,
	0,
	0,
	0});
			this.EdittableStosyNrDok_Rok_Rok.Name = "EdittableStosyNrDok_Rok_Rok";
			this.EdittableStosyNrDok_Rok_Rok.ReadOnly = true;
			this.EdittableStosyNrDok_Rok_Rok.Size = new System.Drawing.Size(32, 13);
			this.EdittableStosyNrDok_Rok_Rok.TabIndex = 1;
			this.EdittableStosyNrDok_Rok_Rok.TabStop = true;
			this.EdittableStosyNrDok_Rok_Rok.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableStosyNrDok_Rok_Rok.Enter += new System.EventHandler(this.EdittableStosyNrDok_Rok_Rok_Enter);
			this.EdittableStosyNrDok_Rok_Rok.Validated += new System.EventHandler(this.EdittableStosyNrDok_Rok_Rok_Validated);
			// 
			// EdittableStosyNrDok_GrNr
			// 
			this.EdittableStosyNrDok_GrNr.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableStosyNrDok_GrNr.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableStosyNrDok_GrNr.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableStosyNrDok_GrNr.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableStosyNrDok_GrNr.Location = new System.Drawing.Point(48, 3);
			this.EdittableStosyNrDok_GrNr.Mask = "UUU";
			this.EdittableStosyNrDok_GrNr.Name = "EdittableStosyNrDok_GrNr";
			this.EdittableStosyNrDok_GrNr.ReadOnly = true;
			this.EdittableStosyNrDok_GrNr.Size = new System.Drawing.Size(29, 13);
			this.EdittableStosyNrDok_GrNr.TabIndex = 2;
			this.EdittableStosyNrDok_GrNr.TabStop = true;
			this.EdittableStosyNrDok_GrNr.Enter += new System.EventHandler(this.EdittableStosyNrDok_GrNr_Enter);
			this.EdittableStosyNrDok_GrNr.Validated += new System.EventHandler(this.EdittableStosyNrDok_GrNr_Validated);
			// 
			// EdittableStosyNrDok_NrDok_NR_dokumentu
			// 
			this.EdittableStosyNrDok_NrDok_NR_dokumentu.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableStosyNrDok_NrDok_NR_dokumentu.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableStosyNrDok_NrDok_NR_dokumentu.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableStosyNrDok_NrDok_NR_dokumentu.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableStosyNrDok_NrDok_NR_dokumentu.Location = new System.Drawing.Point(86, 3);
			this.EdittableStosyNrDok_NrDok_NR_dokumentu.Maximum = new decimal(new int[] {
	999999,
	0,
	0,
	0});
			this.EdittableStosyNrDok_NrDok_NR_dokumentu.Minimum = new decimal(new int[] {
	0,
	0,
	0,
	0});
			this.EdittableStosyNrDok_NrDok_NR_dokumentu.Name = "EdittableStosyNrDok_NrDok_NR_dokumentu";
			this.EdittableStosyNrDok_NrDok_NR_dokumentu.ReadOnly = true;
			this.EdittableStosyNrDok_NrDok_NR_dokumentu.Size = new System.Drawing.Size(48, 13);
			this.EdittableStosyNrDok_NrDok_NR_dokumentu.TabIndex = 3;
			this.EdittableStosyNrDok_NrDok_NR_dokumentu.TabStop = true;
			this.EdittableStosyNrDok_NrDok_NR_dokumentu.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableStosyNrDok_NrDok_NR_dokumentu.Enter += new System.EventHandler(this.EdittableStosyNrDok_NrDok_NR_dokumentu_Enter);
			this.EdittableStosyNrDok_NrDok_NR_dokumentu.Validated += new System.EventHandler(this.EdittableStosyNrDok_NrDok_NR_dokumentu_Validated);
			// 
			// borderLabelTop
			// 
			this.borderLabelTop = new Label();
			this.borderLabelTop.Name = "borderLabelTop";
			this.borderLabelTop.Text = "";
			this.borderLabelTop.Location = new Point(0, -1);
			this.borderLabelTop.Size = new Size(160, 2);
			this.borderLabelTop.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(borderLabelTop);
			// 
			// borderLabelBottom
			// 
			this.borderLabelBottom = new Label();
			this.borderLabelBottom.Name = "borderLabelBottom";
			this.borderLabelBottom.Text = "";
			this.borderLabelBottom.Location = new Point(0, 19);
			this.borderLabelBottom.Size = new Size(160, 2);
			this.borderLabelBottom.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(borderLabelBottom);
			// 
			// borderLabel7
			// 
			this.borderLabel7 = new Label();
			this.borderLabel7.Name = "borderLabel7";
			this.borderLabel7.AutoSize = false;
			this.borderLabel7.Text = "";
			this.borderLabel7.Location = new Point(0, 0);
			this.borderLabel7.Size = new Size(2, 20);
			this.borderLabel7.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel7);
			// 
			// borderLabel8
			// 
			this.borderLabel8 = new Label();
			this.borderLabel8.Name = "borderLabel8";
			this.borderLabel8.AutoSize = false;
			this.borderLabel8.Text = "";
			this.borderLabel8.Location = new Point(42, 0);
			this.borderLabel8.Size = new Size(2, 20);
			this.borderLabel8.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel8);
			// 
			// borderLabel9
			// 
			this.borderLabel9 = new Label();
			this.borderLabel9.Name = "borderLabel9";
			this.borderLabel9.AutoSize = false;
			this.borderLabel9.Text = "";
			this.borderLabel9.Location = new Point(81, 0);
			this.borderLabel9.Size = new Size(2, 20);
			this.borderLabel9.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel9);
			this.Controls.Add(this.EdittableStosyNrDok_Rok_Rok);
			this.Controls.Add(this.EdittableStosyNrDok_GrNr);
			this.Controls.Add(this.EdittableStosyNrDok_NrDok_NR_dokumentu);
			this.Size = new System.Drawing.Size(160, 20);
			this.Enter += new System.EventHandler(this.Browse_StosyNrDokTableRow_Enter);
			this.ResumeLayout(false);
			this.PerformLayout();
		}


		public KMPRuntime.UI.NumberEditor EdittableStosyNrDok_Rok_Rok;
		public KMPRuntime.UI.TextEditor EdittableStosyNrDok_GrNr;
		public KMPRuntime.UI.NumberEditor EdittableStosyNrDok_NrDok_NR_dokumentu;
		private Label borderLabelTop;
		private Label borderLabelBottom;
		private Label borderLabel7;
		private Label borderLabel8;
		private Label borderLabel9;
		

	}
}
