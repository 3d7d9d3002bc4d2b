/*
 * Binds one grid row of editors to one record of the AMSDSP table. InitializeData fills two number
 * editors and two text editors from the record the parent table loads for a position, then shows
 * or hides the row. Each Validated handler copies a user edit into the task's tableAMSDSP before
 * running the executionControl flow. The Enter handlers keep CurrentControl up to date, SelectRow
 * restyles the border lines, and Table has to be set before any of this runs.
 */
using System;
using System.Windows.Forms;
using KMPRuntime.Lang;

namespace ZenteNor.Import_SDSP
{
	/// <summary>
	/// One row of the Import_SDSP grid: shows the plant record (year, asset class, plant code, name) at RowNumber and writes the user's edits back to the task's tableAMSDSP.
	/// </summary>
	public class Import_SDSPTableRow : UserControl
	{
		/// <summary>
		/// Passed by the Enter handler to TaskRecordInitialize. The parameter of the same name in
		/// InitializeData shadows this field and leaves it unchanged.
		/// </summary>
		public int RowNumber;
		private Import_SDSPTable parentTable;
		public KMPRuntime.UI.NumberEditor EdittableAMSDSP_Rok;
		public KMPRuntime.UI.NumberEditor EdittableAMSDSP_KRST;
		public KMPRuntime.UI.TextEditor EdittableAMSDSP_DSP;
		public KMPRuntime.UI.TextEditor EdittableAMSDSP_NaDSP;
		private Label borderLabelTop;
		private Label borderLabelBottom;
		private Label borderLabel5;
		private Label borderLabel6;
		private Label borderLabel7;
		private Label borderLabel8;

		public Import_SDSPTableRow()
		{
			InitializeComponent();
		}

		public virtual Import_SDSPTable Table
		{
			get { return parentTable; }
			set { parentTable = value; }
		}
		private Import_SDSP parentTask { get { return Table.parentTask; } }
		
		/// <summary>
		/// Initialises the record only when Table.dbInit is false and the task already holds focus.
		/// </summary>
		private void Import_SDSPTableRow_Enter(object sender, EventArgs e)
		{
			if (!Table.dbInit && parentTask.ContainsFocus)
				Table.TaskRecordInitialize(RowNumber);
		}
		
		private void borderLabel_Click(object sender, EventArgs e)
		{
			Runtime.Focus(this);
		}
		
		public virtual void InitializeData(int RowNumber)
		{
			// A false result means there is no record at this position, so the row is hidden.
			if (Table.DataInitialize(RowNumber))
			{
				// ReadOnly follows IsSelectMode, and ReadOnly also blocks the write-back in the
				// Validated handlers.
				EdittableAMSDSP_Rok.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableAMSDSP_Rok.SetValueIfDifferent((decimal)Table.tableAMSDSP.Rok);
				EdittableAMSDSP_KRST.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableAMSDSP_KRST.SetValueIfDifferent((decimal)Table.tableAMSDSP.KRST);
				EdittableAMSDSP_DSP.ReadOnly = parentTask.executionControl.IsSelectMode;
				// Text fields are refreshed with SetTextIfDifferent instead of the numeric setter.
				EdittableAMSDSP_DSP.SetTextIfDifferent(Table.tableAMSDSP.DSP);
				EdittableAMSDSP_NaDSP.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableAMSDSP_NaDSP.SetTextIfDifferent(Table.tableAMSDSP.NaDSP);
				this.Visible = true;
			}
			else
				this.Visible = false;
		}
		
		/// <summary>
		/// Selecting shows and focuses the row only while the task holds focus. Deselecting just
		/// restores the Fixed3D borders.
		/// </summary>
		public virtual void SelectRow(bool selected)
		{
			if (selected && parentTask.ContainsFocus)
			{
				this.Visible = true;
				Runtime.Focus(this);
			}
			borderLabelTop.BorderStyle = selected ? BorderStyle.FixedSingle : BorderStyle.Fixed3D;
			borderLabelBottom.BorderStyle = selected ? BorderStyle.FixedSingle : BorderStyle.Fixed3D;
			borderLabel5.BorderStyle = selected ? BorderStyle.FixedSingle : BorderStyle.Fixed3D;
			borderLabel6.BorderStyle = selected ? BorderStyle.FixedSingle : BorderStyle.Fixed3D;
			borderLabel7.BorderStyle = selected ? BorderStyle.FixedSingle : BorderStyle.Fixed3D;
			borderLabel8.BorderStyle = selected ? BorderStyle.FixedSingle : BorderStyle.Fixed3D;
		}
		
		private void EdittableAMSDSP_Rok_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
		private void EdittableAMSDSP_Rok_Validated(object sender, EventArgs e)
		{
			// The year editor accepts 0 to 9999. Its decimal value is cast to long, dropping any
			// fraction, and is written only for an enabled, writable, user-modified editor while
			// binding is on.
			if (parentTask.executionControl.BindControls && EdittableAMSDSP_Rok.Enabled && !EdittableAMSDSP_Rok.ReadOnly && EdittableAMSDSP_Rok.IsUserModified)
				parentTask.tableAMSDSP.Rok = (long)EdittableAMSDSP_Rok.Value;
			// PreviousControl and CurrentControl are updated before ExecuteFlow, which runs after
			// the record already holds the edited value.
			parentTask.executionControl.PreviousControl = EdittableAMSDSP_Rok;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
		}
		
		private void EdittableAMSDSP_KRST_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
		private void EdittableAMSDSP_KRST_Validated(object sender, EventArgs e)
		{
			if (parentTask.executionControl.BindControls && EdittableAMSDSP_KRST.Enabled && !EdittableAMSDSP_KRST.ReadOnly && EdittableAMSDSP_KRST.IsUserModified)
				parentTask.tableAMSDSP.KRST = (long)EdittableAMSDSP_KRST.Value;
			parentTask.executionControl.PreviousControl = EdittableAMSDSP_KRST;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
		}
		
		private void EdittableAMSDSP_DSP_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
		private void EdittableAMSDSP_DSP_Validated(object sender, EventArgs e)
		{
			// Text fields are copied straight from Text with no conversion.
			if (parentTask.executionControl.BindControls && EdittableAMSDSP_DSP.Enabled && !EdittableAMSDSP_DSP.ReadOnly && EdittableAMSDSP_DSP.IsUserModified)
				parentTask.tableAMSDSP.DSP = EdittableAMSDSP_DSP.Text;
			parentTask.executionControl.PreviousControl = EdittableAMSDSP_DSP;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
		}
		
		private void EdittableAMSDSP_NaDSP_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
		private void EdittableAMSDSP_NaDSP_Validated(object sender, EventArgs e)
		{
			if (parentTask.executionControl.BindControls && EdittableAMSDSP_NaDSP.Enabled && !EdittableAMSDSP_NaDSP.ReadOnly && EdittableAMSDSP_NaDSP.IsUserModified)
				parentTask.tableAMSDSP.NaDSP = EdittableAMSDSP_NaDSP.Text;
			parentTask.executionControl.PreviousControl = EdittableAMSDSP_NaDSP;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
		}

		/// <summary>
		/// Columns are laid out by hand: separators at x 0, 25, 50, 78 and editors at 5, 30, 55,
		/// 83, with TabIndex 3 to 6 giving left-to-right tabbing. The name editor is 300 wide,
		/// ending at x 383 inside the 390-wide row.
		/// </summary>
		private void InitializeComponent()
		{
			this.EdittableAMSDSP_Rok = new KMPRuntime.UI.NumberEditor();
			this.EdittableAMSDSP_KRST = new KMPRuntime.UI.NumberEditor();
			this.EdittableAMSDSP_DSP = new KMPRuntime.UI.TextEditor();
			this.EdittableAMSDSP_NaDSP = new KMPRuntime.UI.TextEditor();
			this.SuspendLayout();
			// 
			// EdittableAMSDSP_Rok
			// 
			this.EdittableAMSDSP_Rok.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableAMSDSP_Rok.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableAMSDSP_Rok.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableAMSDSP_Rok.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableAMSDSP_Rok.Location = new System.Drawing.Point(5, 2);
			this.EdittableAMSDSP_Rok.Maximum = new decimal(new int[] {9999, 0, 0, 0});
			this.EdittableAMSDSP_Rok.Minimum = new decimal(new int[] {0, 0, 0, 0});
			this.EdittableAMSDSP_Rok.Name = "EdittableAMSDSP_Rok";
			this.EdittableAMSDSP_Rok.Size = new System.Drawing.Size(20, 13);
			this.EdittableAMSDSP_Rok.TabIndex = 3;
			this.EdittableAMSDSP_Rok.TabStop = true;
			this.EdittableAMSDSP_Rok.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableAMSDSP_Rok.Enter += new System.EventHandler(EdittableAMSDSP_Rok_Enter);
			this.EdittableAMSDSP_Rok.Validated += new System.EventHandler(EdittableAMSDSP_Rok_Validated);
			// 
			// EdittableAMSDSP_KRST
			// 
			this.EdittableAMSDSP_KRST.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableAMSDSP_KRST.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableAMSDSP_KRST.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableAMSDSP_KRST.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableAMSDSP_KRST.Location = new System.Drawing.Point(30, 2);
			this.EdittableAMSDSP_KRST.Maximum = new decimal(new int[] {999, 0, 0, 0});
			this.EdittableAMSDSP_KRST.Minimum = new decimal(new int[] {0, 0, 0, 0});
			this.EdittableAMSDSP_KRST.Name = "EdittableAMSDSP_KRST";
			this.EdittableAMSDSP_KRST.Size = new System.Drawing.Size(15, 13);
			this.EdittableAMSDSP_KRST.TabIndex = 4;
			this.EdittableAMSDSP_KRST.TabStop = true;
			this.EdittableAMSDSP_KRST.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableAMSDSP_KRST.Enter += new System.EventHandler(EdittableAMSDSP_KRST_Enter);
			this.EdittableAMSDSP_KRST.Validated += new System.EventHandler(EdittableAMSDSP_KRST_Validated);
			// 
			// EdittableAMSDSP_DSP
			// 
			this.EdittableAMSDSP_DSP.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableAMSDSP_DSP.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableAMSDSP_DSP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableAMSDSP_DSP.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableAMSDSP_DSP.Location = new System.Drawing.Point(55, 2);
			this.EdittableAMSDSP_DSP.Mask = "XXXX";
			this.EdittableAMSDSP_DSP.Name = "EdittableAMSDSP_DSP";
			this.EdittableAMSDSP_DSP.Size = new System.Drawing.Size(20, 13);
			this.EdittableAMSDSP_DSP.TabIndex = 5;
			this.EdittableAMSDSP_DSP.TabStop = true;
			this.EdittableAMSDSP_DSP.Enter += new System.EventHandler(EdittableAMSDSP_DSP_Enter);
			this.EdittableAMSDSP_DSP.Validated += new System.EventHandler(EdittableAMSDSP_DSP_Validated);
			// 
			// EdittableAMSDSP_NaDSP
			// 
			this.EdittableAMSDSP_NaDSP.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableAMSDSP_NaDSP.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableAMSDSP_NaDSP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableAMSDSP_NaDSP.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableAMSDSP_NaDSP.Location = new System.Drawing.Point(83, 2);
			this.EdittableAMSDSP_NaDSP.Mask = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
			this.EdittableAMSDSP_NaDSP.Name = "EdittableAMSDSP_NaDSP";
			this.EdittableAMSDSP_NaDSP.Size = new System.Drawing.Size(300, 13);
			this.EdittableAMSDSP_NaDSP.TabIndex = 6;
			this.EdittableAMSDSP_NaDSP.TabStop = true;
			this.EdittableAMSDSP_NaDSP.Enter += new System.EventHandler(EdittableAMSDSP_NaDSP_Enter);
			this.EdittableAMSDSP_NaDSP.Validated += new System.EventHandler(EdittableAMSDSP_NaDSP_Validated);
			// 
			// borderLabelTop
			// 
			this.borderLabelTop = new System.Windows.Forms.Label();
			this.borderLabelTop.Name = "borderLabelTop";
			this.borderLabelTop.Text = "";
			this.borderLabelTop.Location = new System.Drawing.Point(0, -1);
			this.borderLabelTop.Size = new System.Drawing.Size(390, 2);
			this.borderLabelTop.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabelTop);
			// 
			// borderLabelBottom
			// 
			this.borderLabelBottom = new System.Windows.Forms.Label();
			this.borderLabelBottom.Name = "borderLabelBottom";
			this.borderLabelBottom.Text = "";
			this.borderLabelBottom.Location = new System.Drawing.Point(0, 15);
			this.borderLabelBottom.Size = new System.Drawing.Size(390, 2);
			this.borderLabelBottom.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabelBottom);
			// 
			// borderLabel5
			// 
			this.borderLabel5 = new System.Windows.Forms.Label();
			this.borderLabel5.Name = "borderLabel5";
			this.borderLabel5.AutoSize = false;
			this.borderLabel5.Text = "";
			this.borderLabel5.Location = new System.Drawing.Point(0, 0);
			this.borderLabel5.Size = new System.Drawing.Size(2, 16);
			this.borderLabel5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.borderLabel5.Click += new System.EventHandler(borderLabel_Click);
			this.Controls.Add(this.borderLabel5);
			// 
			// borderLabel6
			// 
			this.borderLabel6 = new System.Windows.Forms.Label();
			this.borderLabel6.Name = "borderLabel6";
			this.borderLabel6.AutoSize = false;
			this.borderLabel6.Text = "";
			this.borderLabel6.Location = new System.Drawing.Point(25, 0);
			this.borderLabel6.Size = new System.Drawing.Size(2, 16);
			this.borderLabel6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.borderLabel6.Click += new System.EventHandler(borderLabel_Click);
			this.Controls.Add(this.borderLabel6);
			// 
			// borderLabel7
			// 
			this.borderLabel7 = new System.Windows.Forms.Label();
			this.borderLabel7.Name = "borderLabel7";
			this.borderLabel7.AutoSize = false;
			this.borderLabel7.Text = "";
			this.borderLabel7.Location = new System.Drawing.Point(50, 0);
			this.borderLabel7.Size = new System.Drawing.Size(2, 16);
			this.borderLabel7.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.borderLabel7.Click += new System.EventHandler(borderLabel_Click);
			this.Controls.Add(this.borderLabel7);
			// 
			// borderLabel8
			// 
			this.borderLabel8 = new System.Windows.Forms.Label();
			this.borderLabel8.Name = "borderLabel8";
			this.borderLabel8.AutoSize = false;
			this.borderLabel8.Text = "";
			this.borderLabel8.Location = new System.Drawing.Point(78, 0);
			this.borderLabel8.Size = new System.Drawing.Size(2, 16);
			this.borderLabel8.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.borderLabel8.Click += new System.EventHandler(borderLabel_Click);
			this.Controls.Add(this.borderLabel8);
			this.Controls.Add(this.EdittableAMSDSP_Rok);
			this.Controls.Add(this.EdittableAMSDSP_KRST);
			this.Controls.Add(this.EdittableAMSDSP_DSP);
			this.Controls.Add(this.EdittableAMSDSP_NaDSP);
			this.Size = new System.Drawing.Size(390, 16);
			this.Enter += new System.EventHandler(Import_SDSPTableRow_Enter);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
