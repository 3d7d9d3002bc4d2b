/*
 * Binds one grid row of editors to one record of the DKon2018 table. InitializeData copies the
 * record that the parent table loads for a position into six number editors, then shows or hides
 * the row. Each editor's Validated handler writes a user edit back into the task's tableDKon2018
 * and then hands control to the task's executionControl flow. The Enter handlers keep
 * CurrentControl up to date, and SelectRow switches the border lines between the selected and
 * normal styles. Table must be assigned before any handler runs, because parentTask and every
 * handler reach the task through it.
 */
using System;
using System.Windows.Forms;
using KMPRuntime.Lang;

namespace ZenteNor.Import_DKon2018
{
	/// <summary>
	/// One row of the Import_DKon2018 grid: shows the class conversion record (old class, number of new classes, new classes 1-4) at RowNumber and writes the user's edits back to the task's tableDKon2018.
	/// </summary>
	public class Import_DKon2018TableRow : UserControl
	{
		/// <summary>
		/// The position this row stands for, which the row's Enter handler passes to
		/// TaskRecordInitialize. InitializeData does not assign it, because its parameter of the
		/// same name shadows it.
		/// </summary>
		public int RowNumber;
		private Import_DKon2018Table parentTable;
		public KMPRuntime.UI.NumberEditor EdittableDKon2018_KRSTOld;
		public KMPRuntime.UI.NumberEditor EdittableDKon2018_IloscNowych;
		public KMPRuntime.UI.NumberEditor EdittableDKon2018_KRSTNew1;
		public KMPRuntime.UI.NumberEditor EdittableDKon2018_KRSTNew2;
		public KMPRuntime.UI.NumberEditor EdittableDKon2018_KRSTNew3;
		public KMPRuntime.UI.NumberEditor EdittableDKon2018_KRSTNew4;
		/// <summary>
		/// The lines above and below the row and the vertical separators before each column.
		/// SelectRow restyles all eight together.
		/// </summary>
		private Label borderLabelTop;
		private Label borderLabelBottom;
		private Label borderLabel7;
		private Label borderLabel8;
		private Label borderLabel9;
		private Label borderLabel10;
		private Label borderLabel11;
		private Label borderLabel12;

		public Import_DKon2018TableRow()
		{
			InitializeComponent();
		}

		public virtual Import_DKon2018Table Table
		{
			get { return parentTable; }
			set { parentTable = value; }
		}
		/// <summary>
		/// Resolved through Table on every access, so the row follows whatever task the current
		/// table points to.
		/// </summary>
		private Import_DKon2018 parentTask { get { return Table.parentTask; } }
		
		/// <summary>
		/// Runs when focus enters any control in the row. The record is initialised for this row
		/// only when Table.dbInit is false and the task already holds focus.
		/// </summary>
		private void Import_DKon2018TableRow_Enter(object sender, EventArgs e)
		{
			if (!Table.dbInit && parentTask.ContainsFocus)
				Table.TaskRecordInitialize(RowNumber);
		}
		
		/// <summary>
		/// Wired only to the vertical separators, so a click on a separator goes to the row as a
		/// whole rather than to one editor.
		/// </summary>
		private void borderLabel_Click(object sender, EventArgs e)
		{
			Runtime.Focus(this);
		}
		
		public virtual void InitializeData(int RowNumber)
		{
			// A false result means there is no record at this position, so the row is hidden.
			if (Table.DataInitialize(RowNumber))
			{
				// Each editor's ReadOnly mirrors IsSelectMode. Because Validated writes back only
				// when ReadOnly is false, nothing typed in select mode reaches the record.
				EdittableDKon2018_KRSTOld.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableDKon2018_KRSTOld.SetValueIfDifferent((decimal)Table.tableDKon2018.KRSTOld);
				EdittableDKon2018_IloscNowych.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableDKon2018_IloscNowych.SetValueIfDifferent((decimal)Table.tableDKon2018.IloscNowych);
				EdittableDKon2018_KRSTNew1.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableDKon2018_KRSTNew1.SetValueIfDifferent((decimal)Table.tableDKon2018.KRSTNew1);
				EdittableDKon2018_KRSTNew2.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableDKon2018_KRSTNew2.SetValueIfDifferent((decimal)Table.tableDKon2018.KRSTNew2);
				EdittableDKon2018_KRSTNew3.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableDKon2018_KRSTNew3.SetValueIfDifferent((decimal)Table.tableDKon2018.KRSTNew3);
				EdittableDKon2018_KRSTNew4.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableDKon2018_KRSTNew4.SetValueIfDifferent((decimal)Table.tableDKon2018.KRSTNew4);
				this.Visible = true;
			}
			else
				this.Visible = false;
		}
		
		/// <summary>
		/// Deselecting never hides the row or moves focus; only the borders change. Selecting shows
		/// and focuses the row only while the task holds focus.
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
			borderLabel7.BorderStyle = selected ? BorderStyle.FixedSingle : BorderStyle.Fixed3D;
			borderLabel8.BorderStyle = selected ? BorderStyle.FixedSingle : BorderStyle.Fixed3D;
			borderLabel9.BorderStyle = selected ? BorderStyle.FixedSingle : BorderStyle.Fixed3D;
			borderLabel10.BorderStyle = selected ? BorderStyle.FixedSingle : BorderStyle.Fixed3D;
			borderLabel11.BorderStyle = selected ? BorderStyle.FixedSingle : BorderStyle.Fixed3D;
			borderLabel12.BorderStyle = selected ? BorderStyle.FixedSingle : BorderStyle.Fixed3D;
		}
		
		/// <summary>
		/// CurrentControl is assigned before HasControlChanged is called, so the check sees this
		/// editor as current. When the check reports a change, the status message is cleared.
		/// </summary>
		private void EdittableDKon2018_KRSTOld_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
		private void EdittableDKon2018_KRSTOld_Validated(object sender, EventArgs e)
		{
			// Writes back only when binding is on, the editor is enabled and writable, and the
			// user changed the value. The cast to int drops any fraction, and the editor range of
			// 0 to 999 keeps the value well inside int.
			if (parentTask.executionControl.BindControls && EdittableDKon2018_KRSTOld.Enabled && !EdittableDKon2018_KRSTOld.ReadOnly && EdittableDKon2018_KRSTOld.IsUserModified)
				parentTask.tableDKon2018.KRSTOld = (int)EdittableDKon2018_KRSTOld.Value;
			// PreviousControl becomes the editor being left and CurrentControl the control now
			// active in this row. ExecuteFlow then runs with both, after the record already holds
			// the edited value.
			parentTask.executionControl.PreviousControl = EdittableDKon2018_KRSTOld;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
		}
		
		private void EdittableDKon2018_IloscNowych_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
		private void EdittableDKon2018_IloscNowych_Validated(object sender, EventArgs e)
		{
			// Same write-back rule as KRSTOld, but this editor's range is 0 to 9.
			if (parentTask.executionControl.BindControls && EdittableDKon2018_IloscNowych.Enabled && !EdittableDKon2018_IloscNowych.ReadOnly && EdittableDKon2018_IloscNowych.IsUserModified)
				parentTask.tableDKon2018.IloscNowych = (int)EdittableDKon2018_IloscNowych.Value;
			parentTask.executionControl.PreviousControl = EdittableDKon2018_IloscNowych;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
		}
		
		private void EdittableDKon2018_KRSTNew1_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
		private void EdittableDKon2018_KRSTNew1_Validated(object sender, EventArgs e)
		{
			if (parentTask.executionControl.BindControls && EdittableDKon2018_KRSTNew1.Enabled && !EdittableDKon2018_KRSTNew1.ReadOnly && EdittableDKon2018_KRSTNew1.IsUserModified)
				parentTask.tableDKon2018.KRSTNew1 = (int)EdittableDKon2018_KRSTNew1.Value;
			parentTask.executionControl.PreviousControl = EdittableDKon2018_KRSTNew1;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
		}
		
		private void EdittableDKon2018_KRSTNew2_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
		private void EdittableDKon2018_KRSTNew2_Validated(object sender, EventArgs e)
		{
			if (parentTask.executionControl.BindControls && EdittableDKon2018_KRSTNew2.Enabled && !EdittableDKon2018_KRSTNew2.ReadOnly && EdittableDKon2018_KRSTNew2.IsUserModified)
				parentTask.tableDKon2018.KRSTNew2 = (int)EdittableDKon2018_KRSTNew2.Value;
			parentTask.executionControl.PreviousControl = EdittableDKon2018_KRSTNew2;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
		}
		
		private void EdittableDKon2018_KRSTNew3_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
		private void EdittableDKon2018_KRSTNew3_Validated(object sender, EventArgs e)
		{
			if (parentTask.executionControl.BindControls && EdittableDKon2018_KRSTNew3.Enabled && !EdittableDKon2018_KRSTNew3.ReadOnly && EdittableDKon2018_KRSTNew3.IsUserModified)
				parentTask.tableDKon2018.KRSTNew3 = (int)EdittableDKon2018_KRSTNew3.Value;
			parentTask.executionControl.PreviousControl = EdittableDKon2018_KRSTNew3;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
		}
		
		private void EdittableDKon2018_KRSTNew4_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
		private void EdittableDKon2018_KRSTNew4_Validated(object sender, EventArgs e)
		{
			if (parentTask.executionControl.BindControls && EdittableDKon2018_KRSTNew4.Enabled && !EdittableDKon2018_KRSTNew4.ReadOnly && EdittableDKon2018_KRSTNew4.IsUserModified)
				parentTask.tableDKon2018.KRSTNew4 = (int)EdittableDKon2018_KRSTNew4.Value;
			parentTask.executionControl.PreviousControl = EdittableDKon2018_KRSTNew4;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
		}

		/// <summary>
		/// Lays the row out by hand. Each editor sits a few pixels right of its vertical separator:
		/// separators at x 0, 30, 78, 135, 180, 225 and editors at 5, 35, 83, 140, 185, 230.
		/// TabIndex 3 to 8 gives left-to-right tabbing, and the 390 by 16 row matches the width of
		/// the top and bottom lines.
		/// </summary>
		private void InitializeComponent()
		{
			this.EdittableDKon2018_KRSTOld = new KMPRuntime.UI.NumberEditor();
			this.EdittableDKon2018_IloscNowych = new KMPRuntime.UI.NumberEditor();
			this.EdittableDKon2018_KRSTNew1 = new KMPRuntime.UI.NumberEditor();
			this.EdittableDKon2018_KRSTNew2 = new KMPRuntime.UI.NumberEditor();
			this.EdittableDKon2018_KRSTNew3 = new KMPRuntime.UI.NumberEditor();
			this.EdittableDKon2018_KRSTNew4 = new KMPRuntime.UI.NumberEditor();
			this.SuspendLayout();
			// 
			// EdittableDKon2018_KRSTOld
			// 
			this.EdittableDKon2018_KRSTOld.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableDKon2018_KRSTOld.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableDKon2018_KRSTOld.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableDKon2018_KRSTOld.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableDKon2018_KRSTOld.Location = new System.Drawing.Point(5, 2);
			this.EdittableDKon2018_KRSTOld.Maximum = new decimal(new int[] {999, 0, 0, 0});
			this.EdittableDKon2018_KRSTOld.Minimum = new decimal(new int[] {0, 0, 0, 0});
			this.EdittableDKon2018_KRSTOld.Name = "EdittableDKon2018_KRSTOld";
			this.EdittableDKon2018_KRSTOld.Size = new System.Drawing.Size(15, 13);
			this.EdittableDKon2018_KRSTOld.TabIndex = 3;
			this.EdittableDKon2018_KRSTOld.TabStop = true;
			this.EdittableDKon2018_KRSTOld.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableDKon2018_KRSTOld.Enter += new System.EventHandler(EdittableDKon2018_KRSTOld_Enter);
			this.EdittableDKon2018_KRSTOld.Validated += new System.EventHandler(EdittableDKon2018_KRSTOld_Validated);
			// 
			// EdittableDKon2018_IloscNowych
			// 
			this.EdittableDKon2018_IloscNowych.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableDKon2018_IloscNowych.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableDKon2018_IloscNowych.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableDKon2018_IloscNowych.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableDKon2018_IloscNowych.Location = new System.Drawing.Point(35, 2);
			this.EdittableDKon2018_IloscNowych.Maximum = new decimal(new int[] {9, 0, 0, 0});
			this.EdittableDKon2018_IloscNowych.Minimum = new decimal(new int[] {0, 0, 0, 0});
			this.EdittableDKon2018_IloscNowych.Name = "EdittableDKon2018_IloscNowych";
			this.EdittableDKon2018_IloscNowych.Size = new System.Drawing.Size(5, 13);
			this.EdittableDKon2018_IloscNowych.TabIndex = 4;
			this.EdittableDKon2018_IloscNowych.TabStop = true;
			this.EdittableDKon2018_IloscNowych.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableDKon2018_IloscNowych.Enter += new System.EventHandler(EdittableDKon2018_IloscNowych_Enter);
			this.EdittableDKon2018_IloscNowych.Validated += new System.EventHandler(EdittableDKon2018_IloscNowych_Validated);
			// 
			// EdittableDKon2018_KRSTNew1
			// 
			this.EdittableDKon2018_KRSTNew1.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableDKon2018_KRSTNew1.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableDKon2018_KRSTNew1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableDKon2018_KRSTNew1.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableDKon2018_KRSTNew1.Location = new System.Drawing.Point(83, 2);
			this.EdittableDKon2018_KRSTNew1.Maximum = new decimal(new int[] {999, 0, 0, 0});
			this.EdittableDKon2018_KRSTNew1.Minimum = new decimal(new int[] {0, 0, 0, 0});
			this.EdittableDKon2018_KRSTNew1.Name = "EdittableDKon2018_KRSTNew1";
			this.EdittableDKon2018_KRSTNew1.Size = new System.Drawing.Size(15, 13);
			this.EdittableDKon2018_KRSTNew1.TabIndex = 5;
			this.EdittableDKon2018_KRSTNew1.TabStop = true;
			this.EdittableDKon2018_KRSTNew1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableDKon2018_KRSTNew1.Enter += new System.EventHandler(EdittableDKon2018_KRSTNew1_Enter);
			this.EdittableDKon2018_KRSTNew1.Validated += new System.EventHandler(EdittableDKon2018_KRSTNew1_Validated);
			// 
			// EdittableDKon2018_KRSTNew2
			// 
			this.EdittableDKon2018_KRSTNew2.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableDKon2018_KRSTNew2.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableDKon2018_KRSTNew2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableDKon2018_KRSTNew2.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableDKon2018_KRSTNew2.Location = new System.Drawing.Point(140, 2);
			this.EdittableDKon2018_KRSTNew2.Maximum = new decimal(new int[] {999, 0, 0, 0});
			this.EdittableDKon2018_KRSTNew2.Minimum = new decimal(new int[] {0, 0, 0, 0});
			this.EdittableDKon2018_KRSTNew2.Name = "EdittableDKon2018_KRSTNew2";
			this.EdittableDKon2018_KRSTNew2.Size = new System.Drawing.Size(15, 13);
			this.EdittableDKon2018_KRSTNew2.TabIndex = 6;
			this.EdittableDKon2018_KRSTNew2.TabStop = true;
			this.EdittableDKon2018_KRSTNew2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableDKon2018_KRSTNew2.Enter += new System.EventHandler(EdittableDKon2018_KRSTNew2_Enter);
			this.EdittableDKon2018_KRSTNew2.Validated += new System.EventHandler(EdittableDKon2018_KRSTNew2_Validated);
			// 
			// EdittableDKon2018_KRSTNew3
			// 
			this.EdittableDKon2018_KRSTNew3.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableDKon2018_KRSTNew3.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableDKon2018_KRSTNew3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableDKon2018_KRSTNew3.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableDKon2018_KRSTNew3.Location = new System.Drawing.Point(185, 2);
			this.EdittableDKon2018_KRSTNew3.Maximum = new decimal(new int[] {999, 0, 0, 0});
			this.EdittableDKon2018_KRSTNew3.Minimum = new decimal(new int[] {0, 0, 0, 0});
			this.EdittableDKon2018_KRSTNew3.Name = "EdittableDKon2018_KRSTNew3";
			this.EdittableDKon2018_KRSTNew3.Size = new System.Drawing.Size(15, 13);
			this.EdittableDKon2018_KRSTNew3.TabIndex = 7;
			this.EdittableDKon2018_KRSTNew3.TabStop = true;
			this.EdittableDKon2018_KRSTNew3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableDKon2018_KRSTNew3.Enter += new System.EventHandler(EdittableDKon2018_KRSTNew3_Enter);
			this.EdittableDKon2018_KRSTNew3.Validated += new System.EventHandler(EdittableDKon2018_KRSTNew3_Validated);
			// 
			// EdittableDKon2018_KRSTNew4
			// 
			this.EdittableDKon2018_KRSTNew4.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableDKon2018_KRSTNew4.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableDKon2018_KRSTNew4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableDKon2018_KRSTNew4.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableDKon2018_KRSTNew4.Location = new System.Drawing.Point(230, 2);
			this.EdittableDKon2018_KRSTNew4.Maximum = new decimal(new int[] {999, 0, 0, 0});
			this.EdittableDKon2018_KRSTNew4.Minimum = new decimal(new int[] {0, 0, 0, 0});
			this.EdittableDKon2018_KRSTNew4.Name = "EdittableDKon2018_KRSTNew4";
			this.EdittableDKon2018_KRSTNew4.Size = new System.Drawing.Size(15, 13);
			this.EdittableDKon2018_KRSTNew4.TabIndex = 8;
			this.EdittableDKon2018_KRSTNew4.TabStop = true;
			this.EdittableDKon2018_KRSTNew4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableDKon2018_KRSTNew4.Enter += new System.EventHandler(EdittableDKon2018_KRSTNew4_Enter);
			this.EdittableDKon2018_KRSTNew4.Validated += new System.EventHandler(EdittableDKon2018_KRSTNew4_Validated);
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
			// borderLabel7
			// 
			this.borderLabel7 = new System.Windows.Forms.Label();
			this.borderLabel7.Name = "borderLabel7";
			this.borderLabel7.AutoSize = false;
			this.borderLabel7.Text = "";
			this.borderLabel7.Location = new System.Drawing.Point(0, 0);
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
			this.borderLabel8.Location = new System.Drawing.Point(30, 0);
			this.borderLabel8.Size = new System.Drawing.Size(2, 16);
			this.borderLabel8.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.borderLabel8.Click += new System.EventHandler(borderLabel_Click);
			this.Controls.Add(this.borderLabel8);
			// 
			// borderLabel9
			// 
			this.borderLabel9 = new System.Windows.Forms.Label();
			this.borderLabel9.Name = "borderLabel9";
			this.borderLabel9.AutoSize = false;
			this.borderLabel9.Text = "";
			this.borderLabel9.Location = new System.Drawing.Point(78, 0);
			this.borderLabel9.Size = new System.Drawing.Size(2, 16);
			this.borderLabel9.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.borderLabel9.Click += new System.EventHandler(borderLabel_Click);
			this.Controls.Add(this.borderLabel9);
			// 
			// borderLabel10
			// 
			this.borderLabel10 = new System.Windows.Forms.Label();
			this.borderLabel10.Name = "borderLabel10";
			this.borderLabel10.AutoSize = false;
			this.borderLabel10.Text = "";
			this.borderLabel10.Location = new System.Drawing.Point(135, 0);
			this.borderLabel10.Size = new System.Drawing.Size(2, 16);
			this.borderLabel10.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.borderLabel10.Click += new System.EventHandler(borderLabel_Click);
			this.Controls.Add(this.borderLabel10);
			// 
			// borderLabel11
			// 
			this.borderLabel11 = new System.Windows.Forms.Label();
			this.borderLabel11.Name = "borderLabel11";
			this.borderLabel11.AutoSize = false;
			this.borderLabel11.Text = "";
			this.borderLabel11.Location = new System.Drawing.Point(180, 0);
			this.borderLabel11.Size = new System.Drawing.Size(2, 16);
			this.borderLabel11.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.borderLabel11.Click += new System.EventHandler(borderLabel_Click);
			this.Controls.Add(this.borderLabel11);
			// 
			// borderLabel12
			// 
			this.borderLabel12 = new System.Windows.Forms.Label();
			this.borderLabel12.Name = "borderLabel12";
			this.borderLabel12.AutoSize = false;
			this.borderLabel12.Text = "";
			this.borderLabel12.Location = new System.Drawing.Point(225, 0);
			this.borderLabel12.Size = new System.Drawing.Size(2, 16);
			this.borderLabel12.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.borderLabel12.Click += new System.EventHandler(borderLabel_Click);
			this.Controls.Add(this.borderLabel12);
			this.Controls.Add(this.EdittableDKon2018_KRSTOld);
			this.Controls.Add(this.EdittableDKon2018_IloscNowych);
			this.Controls.Add(this.EdittableDKon2018_KRSTNew1);
			this.Controls.Add(this.EdittableDKon2018_KRSTNew2);
			this.Controls.Add(this.EdittableDKon2018_KRSTNew3);
			this.Controls.Add(this.EdittableDKon2018_KRSTNew4);
			this.Size = new System.Drawing.Size(390, 16);
			this.Enter += new System.EventHandler(Import_DKon2018TableRow_Enter);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
