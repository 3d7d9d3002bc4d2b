/*
 * One row of a browse table: four editors bound to fields of the table's tableAMSDSP record, with
 * thin labels drawing the row's borders. Table must be assigned before InitializeData, SelectRow
 * or any handler runs, because parentTask is reached through it. InitializeData asks Table to load
 * a row and either copies the record's fields into the editors or hides the row. Each editor's
 * Validated handler writes a user-changed value into parentTask.tableAMSDSP and then passes
 * control to the task's executionControl flow.
 */
namespace ZenteNor.iBrows_150_211
{
	using System;
	using System.Collections.Generic;
	using KMPRuntime;
	using KMPRuntime.Flow;
	using KMPRuntime.UI;
	using KMPRuntime.Lang;
	using System.Drawing;
	using System.Windows.Forms;


	public class Browse_SDSPTableRow : UserControl
	{
		/// <summary>
		/// Row index passed to Table.TaskRecordInitialize when focus enters this row; nothing in
		/// this class changes it from 0.
		/// </summary>
		public int RowNumber = 0;
		private Browse_SDSPTable parentTable;
		public NumberEditor EdittableAMSDSP_Rok;
		public NumberEditor EdittableAMSDSP_KRST;
		public TextEditor EdittableAMSDSP_DSP;
		public TextEditor EdittableAMSDSP_NaDSP;
		private Label borderLabelTop;
		private Label borderLabelBottom;
		private Label borderLabel9;
		private Label borderLabel10;
		private Label borderLabel11;
		private Label borderLabel12;

		public Browse_SDSPTableRow()
		{
			InitializeComponent();
		}

		public virtual Browse_SDSPTable Table
		{
			get { return parentTable; }
			set { parentTable = value; }
		} // property Table

		/// <summary>
		/// Goes through Table, so it throws NullReferenceException while Table is still null.
		/// </summary>
		private Browse_SDSP parentTask
		{
			get { return this.Table.parentTask; }
		}

		private void borderLabel_Click(object sender, EventArgs e)
		{
			Runtime.Focus((Control)this);
		}

		public virtual void InitializeData(int RowNumber)
		{
			// When DataInitialize returns false, the row is hidden, and the editors keep whatever
			// values they last held.
			if (Table.DataInitialize(RowNumber))
			{
				// In select mode every editor becomes read-only, which also stops the Validated
				// handlers from writing back, since they require !ReadOnly.
				EdittableAMSDSP_Rok.ReadOnly = parentTask.executionControl.IsSelectMode;
				// Read here as decimal; the Validated handler stores the editor value back with a
				// cast to long.
				decimal num1 = Table.tableAMSDSP.Rok;
				EdittableAMSDSP_Rok.SetValueIfDifferent(num1);
				EdittableAMSDSP_KRST.ReadOnly = parentTask.executionControl.IsSelectMode;
				decimal num2 = Table.tableAMSDSP.KRST;
				EdittableAMSDSP_KRST.SetValueIfDifferent(num2);
				EdittableAMSDSP_DSP.ReadOnly = parentTask.executionControl.IsSelectMode;
				string str1 = Table.tableAMSDSP.DSP;
				EdittableAMSDSP_DSP.SetTextIfDifferent(str1);
				EdittableAMSDSP_NaDSP.ReadOnly = parentTask.executionControl.IsSelectMode;
				string str2 = Table.tableAMSDSP.NaDSP;
				EdittableAMSDSP_NaDSP.SetTextIfDifferent(str2);
				this.Visible = true; ;
			}
			else
				this.Visible = false; ;
		} // InitializeData

		public virtual void SelectRow(bool selected)
		{
			// Selection is shown only by border style: FixedSingle when selected, Fixed3D
			// otherwise, which is the style InitializeComponent starts with.
			if (selected)
			{
				// The row is only made visible and focused while the task contains focus; the
				// borders change either way.
				if (parentTask.ContainsFocus)
				{
					this.Visible = true;
					Runtime.Focus((Control)this);
				} // if
				borderLabelTop.BorderStyle = BorderStyle.FixedSingle;
				borderLabelBottom.BorderStyle = BorderStyle.FixedSingle;
				borderLabel9.BorderStyle = BorderStyle.FixedSingle;
				borderLabel10.BorderStyle = BorderStyle.FixedSingle;
				borderLabel11.BorderStyle = BorderStyle.FixedSingle;
				borderLabel12.BorderStyle = BorderStyle.FixedSingle;
			} // if
			else
			{
				borderLabelTop.BorderStyle = BorderStyle.Fixed3D;
				borderLabelBottom.BorderStyle = BorderStyle.Fixed3D;
				borderLabel9.BorderStyle = BorderStyle.Fixed3D;
				borderLabel10.BorderStyle = BorderStyle.Fixed3D;
				borderLabel11.BorderStyle = BorderStyle.Fixed3D;
				borderLabel12.BorderStyle = BorderStyle.Fixed3D;
			} // else
		} // SelectRow

		private void Browse_SDSPTableRow_Enter(object sender, EventArgs e)
		{
			// Record initialization for this row happens only when Table.dbInit is false and the
			// task holds focus.
			if (!Table.dbInit && parentTask.ContainsFocus)
				Table.TaskRecordInitialize(RowNumber);
		}

		#region EdittableAMSDSP_Rok
		/// <summary>
		/// All four editors share this pattern: the entered editor becomes CurrentControl, and the
		/// status message is cleared only if HasControlChanged returns true after that update.
		/// </summary>
		private void EdittableAMSDSP_Rok_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		private void EdittableAMSDSP_Rok_Validated(object sender, EventArgs e)
		{
			// All four conditions must hold, so no write-back happens when binding is off, the
			// editor is disabled or read-only, or IsUserModified is false.
			if (parentTask.executionControl.BindControls && EdittableAMSDSP_Rok.Enabled && !EdittableAMSDSP_Rok.ReadOnly && EdittableAMSDSP_Rok.IsUserModified)
				parentTask.tableAMSDSP.Rok = (long)EdittableAMSDSP_Rok.Value;
			// PreviousControl is the editor being left and CurrentControl is the row's new active
			// control, both set before ExecuteFlow, which also receives them as sender and target.
			parentTask.executionControl.PreviousControl = (Control)EdittableAMSDSP_Rok;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			// The flow runs even when nothing was written back, and after any write-back, so it
			// sees the updated record.
			parentTask.executionControl.ExecuteFlow((Control)parentTask, (Control)sender, this.ActiveControl);
		}
		#endregion EdittableAMSDSP_Rok

		#region EdittableAMSDSP_KRST
		private void EdittableAMSDSP_KRST_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		private void EdittableAMSDSP_KRST_Validated(object sender, EventArgs e)
		{
			if (parentTask.executionControl.BindControls && EdittableAMSDSP_KRST.Enabled && !EdittableAMSDSP_KRST.ReadOnly && EdittableAMSDSP_KRST.IsUserModified)
				parentTask.tableAMSDSP.KRST = (long)EdittableAMSDSP_KRST.Value;
			parentTask.executionControl.PreviousControl = (Control)EdittableAMSDSP_KRST;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow((Control)parentTask, (Control)sender, this.ActiveControl);
		}
		#endregion EdittableAMSDSP_KRST

		#region EdittableAMSDSP_DSP
		private void EdittableAMSDSP_DSP_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		private void EdittableAMSDSP_DSP_Validated(object sender, EventArgs e)
		{
			if (parentTask.executionControl.BindControls && EdittableAMSDSP_DSP.Enabled && !EdittableAMSDSP_DSP.ReadOnly && EdittableAMSDSP_DSP.IsUserModified)
				parentTask.tableAMSDSP.DSP = EdittableAMSDSP_DSP.Text;
			parentTask.executionControl.PreviousControl = (Control)EdittableAMSDSP_DSP;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow((Control)parentTask, (Control)sender, this.ActiveControl);
		}
		#endregion EdittableAMSDSP_DSP

		#region EdittableAMSDSP_NaDSP
		private void EdittableAMSDSP_NaDSP_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		private void EdittableAMSDSP_NaDSP_Validated(object sender, EventArgs e)
		{
			if (parentTask.executionControl.BindControls && EdittableAMSDSP_NaDSP.Enabled && !EdittableAMSDSP_NaDSP.ReadOnly && EdittableAMSDSP_NaDSP.IsUserModified)
				parentTask.tableAMSDSP.NaDSP = EdittableAMSDSP_NaDSP.Text;
			parentTask.executionControl.PreviousControl = (Control)EdittableAMSDSP_NaDSP;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow((Control)parentTask, (Control)sender, this.ActiveControl);
		}
		#endregion EdittableAMSDSP_NaDSP

		#region InitializeComponent
		/// <summary>
		/// Editors sit at x = 5, 48, 91 and 139; vertical separators at x = 0, 42, 86 and 134 fall
		/// between them, and top and bottom strips at y = -1 and 19 span the full 590-pixel width.
		/// Every editor starts read-only until InitializeData sets it. Rok accepts 0 to 9999 and
		/// KRST 0 to 999.
		/// </summary>
		private void InitializeComponent()
		{
			this.EdittableAMSDSP_Rok = new NumberEditor();
			this.EdittableAMSDSP_KRST = new NumberEditor();
			this.EdittableAMSDSP_DSP = new TextEditor();
			this.EdittableAMSDSP_NaDSP = new TextEditor();
			this.SuspendLayout();
			//
			// EdittableAMSDSP_Rok
			//
			this.EdittableAMSDSP_Rok.BackColor = SystemColors.ButtonFace;
			this.EdittableAMSDSP_Rok.Border3DStyle = Border3DStyle.Flat;
			this.EdittableAMSDSP_Rok.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(177)));
			this.EdittableAMSDSP_Rok.ForeColor = SystemColors.WindowText;
			this.EdittableAMSDSP_Rok.Location = new Point(5, 3);
			this.EdittableAMSDSP_Rok.Maximum = new decimal(new int[] { 9999, 0, 0, 0 });
			this.EdittableAMSDSP_Rok.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
			this.EdittableAMSDSP_Rok.Name = "EdittableAMSDSP_Rok";
			this.EdittableAMSDSP_Rok.ReadOnly = true;
			this.EdittableAMSDSP_Rok.Size = new Size(32, 13);
			this.EdittableAMSDSP_Rok.TabIndex = 1;
			this.EdittableAMSDSP_Rok.TabStop = true;
			this.EdittableAMSDSP_Rok.TextAlign = ContentAlignment.MiddleRight;
			this.EdittableAMSDSP_Rok.Enter += new EventHandler(this.EdittableAMSDSP_Rok_Enter);
			this.EdittableAMSDSP_Rok.Validated += new EventHandler(this.EdittableAMSDSP_Rok_Validated);
			//
			// EdittableAMSDSP_KRST
			//
			this.EdittableAMSDSP_KRST.BackColor = SystemColors.ButtonFace;
			this.EdittableAMSDSP_KRST.Border3DStyle = Border3DStyle.Flat;
			this.EdittableAMSDSP_KRST.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(177)));
			this.EdittableAMSDSP_KRST.ForeColor = SystemColors.WindowText;
			this.EdittableAMSDSP_KRST.Location = new Point(48, 3);
			this.EdittableAMSDSP_KRST.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
			this.EdittableAMSDSP_KRST.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
			this.EdittableAMSDSP_KRST.Name = "EdittableAMSDSP_KRST";
			this.EdittableAMSDSP_KRST.ReadOnly = true;
			this.EdittableAMSDSP_KRST.Size = new Size(26, 13);
			this.EdittableAMSDSP_KRST.TabIndex = 2;
			this.EdittableAMSDSP_KRST.TabStop = true;
			this.EdittableAMSDSP_KRST.TextAlign = ContentAlignment.MiddleRight;
			this.EdittableAMSDSP_KRST.Enter += new EventHandler(this.EdittableAMSDSP_KRST_Enter);
			this.EdittableAMSDSP_KRST.Validated += new EventHandler(this.EdittableAMSDSP_KRST_Validated);
			//
			// EdittableAMSDSP_DSP
			//
			this.EdittableAMSDSP_DSP.BackColor = SystemColors.ButtonFace;
			this.EdittableAMSDSP_DSP.Border3DStyle = Border3DStyle.Flat;
			this.EdittableAMSDSP_DSP.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(177)));
			this.EdittableAMSDSP_DSP.ForeColor = SystemColors.WindowText;
			this.EdittableAMSDSP_DSP.Location = new Point(91, 3);
			this.EdittableAMSDSP_DSP.Mask = "UUUU";
			this.EdittableAMSDSP_DSP.Name = "EdittableAMSDSP_DSP";
			this.EdittableAMSDSP_DSP.ReadOnly = true;
			this.EdittableAMSDSP_DSP.Size = new Size(38, 13);
			this.EdittableAMSDSP_DSP.TabIndex = 3;
			this.EdittableAMSDSP_DSP.TabStop = true;
			this.EdittableAMSDSP_DSP.Enter += new EventHandler(this.EdittableAMSDSP_DSP_Enter);
			this.EdittableAMSDSP_DSP.Validated += new EventHandler(this.EdittableAMSDSP_DSP_Validated);
			//
			// EdittableAMSDSP_NaDSP
			//
			this.EdittableAMSDSP_NaDSP.BackColor = SystemColors.ButtonFace;
			this.EdittableAMSDSP_NaDSP.Border3DStyle = Border3DStyle.Flat;
			this.EdittableAMSDSP_NaDSP.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(177)));
			this.EdittableAMSDSP_NaDSP.ForeColor = SystemColors.WindowText;
			this.EdittableAMSDSP_NaDSP.Location = new Point(139, 3);
			this.EdittableAMSDSP_NaDSP.Mask = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
			this.EdittableAMSDSP_NaDSP.Name = "EdittableAMSDSP_NaDSP";
			this.EdittableAMSDSP_NaDSP.ReadOnly = true;
			this.EdittableAMSDSP_NaDSP.Size = new Size(425, 13);
			this.EdittableAMSDSP_NaDSP.TabIndex = 4;
			this.EdittableAMSDSP_NaDSP.TabStop = true;
			this.EdittableAMSDSP_NaDSP.Enter += new EventHandler(this.EdittableAMSDSP_NaDSP_Enter);
			this.EdittableAMSDSP_NaDSP.Validated += new EventHandler(this.EdittableAMSDSP_NaDSP_Validated);
			//
			// borderLabelTop
			//
			this.borderLabelTop = new Label();
			this.borderLabelTop.Name = "borderLabelTop";
			this.borderLabelTop.Text = "";
			this.borderLabelTop.Location = new Point(0, -1);
			this.borderLabelTop.Size = new Size(590, 2);
			this.borderLabelTop.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabelTop);
			//
			// borderLabelBottom
			//
			this.borderLabelBottom = new Label();
			this.borderLabelBottom.Name = "borderLabelBottom";
			this.borderLabelBottom.Text = "";
			this.borderLabelBottom.Location = new Point(0, 19);
			this.borderLabelBottom.Size = new Size(590, 2);
			this.borderLabelBottom.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabelBottom);
			//
			// borderLabel9
			//
			this.borderLabel9 = new Label();
			this.borderLabel9.Name = "borderLabel9";
			this.borderLabel9.AutoSize = false;
			this.borderLabel9.Text = "";
			this.borderLabel9.Location = new Point(0, 0);
			this.borderLabel9.Size = new Size(2, 20);
			this.borderLabel9.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel9);
			//
			// borderLabel10
			//
			this.borderLabel10 = new Label();
			this.borderLabel10.Name = "borderLabel10";
			this.borderLabel10.AutoSize = false;
			this.borderLabel10.Text = "";
			this.borderLabel10.Location = new Point(42, 0);
			this.borderLabel10.Size = new Size(2, 20);
			this.borderLabel10.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel10);
			//
			// borderLabel11
			//
			this.borderLabel11 = new Label();
			this.borderLabel11.Name = "borderLabel11";
			this.borderLabel11.AutoSize = false;
			this.borderLabel11.Text = "";
			this.borderLabel11.Location = new Point(86, 0);
			this.borderLabel11.Size = new Size(2, 20);
			this.borderLabel11.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel11);
			//
			// borderLabel12
			//
			this.borderLabel12 = new Label();
			this.borderLabel12.Name = "borderLabel12";
			this.borderLabel12.AutoSize = false;
			this.borderLabel12.Text = "";
			this.borderLabel12.Location = new Point(134, 0);
			this.borderLabel12.Size = new Size(2, 20);
			this.borderLabel12.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel12);
			//
			// Browse_SDSPTableRow
			//
			this.Controls.Add(this.EdittableAMSDSP_Rok);
			this.Controls.Add(this.EdittableAMSDSP_KRST);
			this.Controls.Add(this.EdittableAMSDSP_DSP);
			this.Controls.Add(this.EdittableAMSDSP_NaDSP);
			this.Size = new Size(590, 20);
			this.Enter += new EventHandler(this.Browse_SDSPTableRow_Enter);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion InitializeComponent
	} // class Browse_SDSPTableRow

} // ZenteNor.iBrows_150_211
