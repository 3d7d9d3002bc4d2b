/*
 * Shows one SGrup record as a 390 by 16 row of three editors (Rok, SyGrupy and Nazwa S_Opis),
 * framed by five border labels, and sends edits through the parent task. Every member reaches the
 * task through Table. InitializeData fills the row or hides it, and SelectRow marks it. Each
 * editor uses the same pair of handlers. Enter records the editor as the task's current control.
 * Validated writes the value to tableSGrup when allowed, records the previous and current control,
 * and passes both to the task's ExecuteFlow.
 */
using System;
using System.Windows.Forms;
using KMPRuntime.Lang;

namespace ZenteNor.Import_SGrup
{
	/// <summary>
	/// One table row: shows the record at RowNumber and writes the user's edits back to the task's
	/// tableSGrup.
	/// </summary>
	public class Import_SGrupTableRow : UserControl
	{
		/// <summary>
		/// Position of this row's record. The Enter handler passes it to TaskRecordInitialize.
		/// InitializeData has its own RowNumber parameter, which hides this field and leaves it
		/// unchanged.
		/// </summary>
		public int RowNumber;
		private Import_SGrupTable parentTable;
		public KMPRuntime.UI.NumberEditor EdittableSGrup_Rok_Rok;
		public KMPRuntime.UI.NumberEditor EdittableSGrup_SyGrupy_SyGrupy;
		public KMPRuntime.UI.TextEditor EdittableSGrup_Nazwa_S_Opis;
		private Label borderLabelTop;
		private Label borderLabelBottom;
		private Label borderLabel4;
		private Label borderLabel5;
		private Label borderLabel6;

		public Import_SGrupTableRow()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Must be set before the row gets focus or InitializeData runs, because parentTask is read
		/// through it and a null Table throws NullReferenceException.
		/// </summary>
		public virtual Import_SGrupTable Table
		{
			get { return parentTable; }
			set { parentTable = value; }
		}
		private Import_SGrup parentTask { get { return Table.parentTask; } }
		
		private void Import_SGrupTableRow_Enter(object sender, EventArgs e)
		{
			// Loads the row's record only when the table has no data yet and focus is inside the
			// task, so focus moving elsewhere never triggers a load.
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
				(EdittableSGrup_Rok_Rok).ReadOnly = parentTask.executionControl.IsSelectMode;
				
				// These values come from Table.tableSGrup after DataInitialize has returned true
				// for this RowNumber. Each editor becomes read-only in select mode before its
				// value is set.
				decimal Rok = Table.tableSGrup.Rok.Rok;
				EdittableSGrup_Rok_Rok.SetValueIfDifferent(Rok);
				(EdittableSGrup_SyGrupy_SyGrupy).ReadOnly = parentTask.executionControl.IsSelectMode;
				
				decimal SyGrupy = Table.tableSGrup.SyGrupy.SyGrupy;
				EdittableSGrup_SyGrupy_SyGrupy.SetValueIfDifferent(SyGrupy);
				EdittableSGrup_Nazwa_S_Opis.ReadOnly = parentTask.executionControl.IsSelectMode;
				
				string Nazwa_S_Opis = Table.tableSGrup.Nazwa.S_Opis;
				EdittableSGrup_Nazwa_S_Opis.SetTextIfDifferent(Nazwa_S_Opis);
				this.Visible = true;
			}
			else
				this.Visible = false;
		}
		
		/// <summary>
		/// Selection is shown only by the border style: FixedSingle when selected, Fixed3D
		/// otherwise. Focus moves only while the task holds focus.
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
				// The border is restyled even when focus is outside the task, so such a row looks
				// selected but keeps its current visibility.
				borderLabelTop.BorderStyle = BorderStyle.FixedSingle;
				borderLabelBottom.BorderStyle = BorderStyle.FixedSingle;
				borderLabel4.BorderStyle = BorderStyle.FixedSingle;
				borderLabel5.BorderStyle = BorderStyle.FixedSingle;
				borderLabel6.BorderStyle = BorderStyle.FixedSingle;
			}
			else
			{
				borderLabelTop.BorderStyle = BorderStyle.Fixed3D;
				borderLabelBottom.BorderStyle = BorderStyle.Fixed3D;
				borderLabel4.BorderStyle = BorderStyle.Fixed3D;
				borderLabel5.BorderStyle = BorderStyle.Fixed3D;
				borderLabel6.BorderStyle = BorderStyle.Fixed3D;
			}
		}
		
		private void EdittableSGrup_Rok_Rok_Enter(object sender, EventArgs e)
		{
			// CurrentControl is set first, so HasControlChanged below is asked about this editor.
			// SyGrupy and Nazwa S_Opis repeat this pattern.
			parentTask.executionControl.CurrentControl = (Control)sender;
			// Clears the status message only when the current control has really changed.
			if (parentTask.executionControl.HasControlChanged())
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
		private void EdittableSGrup_Rok_Rok_Validated(object sender, EventArgs e)
		{
			// Writes back only while binding is on and the field is enabled, editable and changed
			// by the user. The int cast cannot overflow because the editor's range is 0 to 9999.
			if (parentTask.executionControl.BindControls && (EdittableSGrup_Rok_Rok).Enabled && !(EdittableSGrup_Rok_Rok).ReadOnly && (EdittableSGrup_Rok_Rok).IsUserModified)
				parentTask.tableSGrup.Rok.Rok = (int)EdittableSGrup_Rok_Rok.Value;
			// PreviousControl and CurrentControl must be set before ExecuteFlow, which runs with
			// the control being left and the control being entered.
			parentTask.executionControl.PreviousControl = EdittableSGrup_Rok_Rok;
			// Both calls read ActiveControl at this moment, so the control that holds focus in the
			// row is recorded as current and given to ExecuteFlow as the control entered.
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
		}
		private void EdittableSGrup_SyGrupy_SyGrupy_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
		private void EdittableSGrup_SyGrupy_SyGrupy_Validated(object sender, EventArgs e)
		{
			// The editor's range is 0 to 9, so the int cast always fits.
			if (parentTask.executionControl.BindControls && (EdittableSGrup_SyGrupy_SyGrupy).Enabled && !(EdittableSGrup_SyGrupy_SyGrupy).ReadOnly && (EdittableSGrup_SyGrupy_SyGrupy).IsUserModified)
				parentTask.tableSGrup.SyGrupy.SyGrupy = (int)EdittableSGrup_SyGrupy_SyGrupy.Value;
			parentTask.executionControl.PreviousControl = EdittableSGrup_SyGrupy_SyGrupy;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
		}
		private void EdittableSGrup_Nazwa_S_Opis_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
		private void EdittableSGrup_Nazwa_S_Opis_Validated(object sender, EventArgs e)
		{
			// Text is stored as typed. The mask limits it to 60 characters, which matches the
			// 60-column report field.
			if (parentTask.executionControl.BindControls && EdittableSGrup_Nazwa_S_Opis.Enabled && !EdittableSGrup_Nazwa_S_Opis.ReadOnly && EdittableSGrup_Nazwa_S_Opis.IsUserModified)
				parentTask.tableSGrup.Nazwa.S_Opis = EdittableSGrup_Nazwa_S_Opis.Text;
			parentTask.executionControl.PreviousControl = EdittableSGrup_Nazwa_S_Opis;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
		}

		/// <summary>
		/// Places the editors at x 5, 30 and 70 with widths 20, 10 and 300. Vertical borders sit at
		/// x 0, 25 and 52 between them, and horizontal borders at y -1 and 15 span the full 390
		/// width. Tab order runs 3, 4, 5 from Rok to Nazwa S_Opis. Each editor's Enter and
		/// Validated handlers are attached here, and the row's own Enter goes to
		/// Import_SGrupTableRow_Enter.
		/// </summary>
		private void InitializeComponent()
		{
			this.EdittableSGrup_Rok_Rok = new KMPRuntime.UI.NumberEditor();
			this.EdittableSGrup_SyGrupy_SyGrupy = new KMPRuntime.UI.NumberEditor();
			this.EdittableSGrup_Nazwa_S_Opis = new KMPRuntime.UI.TextEditor();
			this.SuspendLayout();
			// 
			// EdittableSGrup_Rok_Rok
			// 
			this.EdittableSGrup_Rok_Rok.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableSGrup_Rok_Rok.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableSGrup_Rok_Rok.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableSGrup_Rok_Rok.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableSGrup_Rok_Rok.Location = new System.Drawing.Point(5, 2);
			this.EdittableSGrup_Rok_Rok.Maximum = new decimal(new int[] {
						9999,
						0,
						0,
						0});
			this.EdittableSGrup_Rok_Rok.Minimum = new decimal(new int[] {
						0,
						0,
						0,
						0});
			this.EdittableSGrup_Rok_Rok.Name = "EdittableSGrup_Rok_Rok";
			this.EdittableSGrup_Rok_Rok.Size = new System.Drawing.Size(20, 13);
			this.EdittableSGrup_Rok_Rok.TabIndex = 3;
			this.EdittableSGrup_Rok_Rok.TabStop = true;
			this.EdittableSGrup_Rok_Rok.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableSGrup_Rok_Rok.Enter += new System.EventHandler(EdittableSGrup_Rok_Rok_Enter);
			this.EdittableSGrup_Rok_Rok.Validated += new System.EventHandler(EdittableSGrup_Rok_Rok_Validated);
			// 
			// EdittableSGrup_SyGrupy_SyGrupy
			// 
			this.EdittableSGrup_SyGrupy_SyGrupy.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableSGrup_SyGrupy_SyGrupy.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableSGrup_SyGrupy_SyGrupy.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableSGrup_SyGrupy_SyGrupy.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableSGrup_SyGrupy_SyGrupy.Location = new System.Drawing.Point(30, 2);
			this.EdittableSGrup_SyGrupy_SyGrupy.Maximum = new decimal(new int[] {
						9,
						0,
						0,
						0});
			this.EdittableSGrup_SyGrupy_SyGrupy.Minimum = new decimal(new int[] {
						0,
						0,
						0,
						0});
			this.EdittableSGrup_SyGrupy_SyGrupy.Name = "EdittableSGrup_SyGrupy_SyGrupy";
			this.EdittableSGrup_SyGrupy_SyGrupy.Size = new System.Drawing.Size(10, 13);
			this.EdittableSGrup_SyGrupy_SyGrupy.TabIndex = 4;
			this.EdittableSGrup_SyGrupy_SyGrupy.TabStop = true;
			this.EdittableSGrup_SyGrupy_SyGrupy.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableSGrup_SyGrupy_SyGrupy.Enter += new System.EventHandler(EdittableSGrup_SyGrupy_SyGrupy_Enter);
			this.EdittableSGrup_SyGrupy_SyGrupy.Validated += new System.EventHandler(EdittableSGrup_SyGrupy_SyGrupy_Validated);
			// 
			// EdittableSGrup_Nazwa_S_Opis
			// 
			this.EdittableSGrup_Nazwa_S_Opis.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableSGrup_Nazwa_S_Opis.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableSGrup_Nazwa_S_Opis.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableSGrup_Nazwa_S_Opis.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableSGrup_Nazwa_S_Opis.Location = new System.Drawing.Point(70, 2);
			this.EdittableSGrup_Nazwa_S_Opis.Mask = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
			this.EdittableSGrup_Nazwa_S_Opis.Name = "EdittableSGrup_Nazwa_S_Opis";
			this.EdittableSGrup_Nazwa_S_Opis.Size = new System.Drawing.Size(300, 13);
			this.EdittableSGrup_Nazwa_S_Opis.TabIndex = 5;
			this.EdittableSGrup_Nazwa_S_Opis.TabStop = true;
			this.EdittableSGrup_Nazwa_S_Opis.Enter += new System.EventHandler(EdittableSGrup_Nazwa_S_Opis_Enter);
			this.EdittableSGrup_Nazwa_S_Opis.Validated += new System.EventHandler(EdittableSGrup_Nazwa_S_Opis_Validated);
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
			// borderLabel4
			// 
			this.borderLabel4 = new System.Windows.Forms.Label();
			this.borderLabel4.Name = "borderLabel4";
			this.borderLabel4.AutoSize = false;
			this.borderLabel4.Text = "";
			this.borderLabel4.Location = new System.Drawing.Point(0, 0);
			this.borderLabel4.Size = new System.Drawing.Size(2, 16);
			this.borderLabel4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel4);
			// 
			// borderLabel5
			// 
			this.borderLabel5 = new System.Windows.Forms.Label();
			this.borderLabel5.Name = "borderLabel5";
			this.borderLabel5.AutoSize = false;
			this.borderLabel5.Text = "";
			this.borderLabel5.Location = new System.Drawing.Point(25, 0);
			this.borderLabel5.Size = new System.Drawing.Size(2, 16);
			this.borderLabel5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel5);
			// 
			// borderLabel6
			// 
			this.borderLabel6 = new System.Windows.Forms.Label();
			this.borderLabel6.Name = "borderLabel6";
			this.borderLabel6.AutoSize = false;
			this.borderLabel6.Text = "";
			this.borderLabel6.Location = new System.Drawing.Point(52, 0);
			this.borderLabel6.Size = new System.Drawing.Size(2, 16);
			this.borderLabel6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel6);
			this.Controls.Add(this.EdittableSGrup_Rok_Rok);
			this.Controls.Add(this.EdittableSGrup_SyGrupy_SyGrupy);
			this.Controls.Add(this.EdittableSGrup_Nazwa_S_Opis);
			this.Size = new System.Drawing.Size(390, 16);
			this.Enter += new System.EventHandler(Import_SGrupTableRow_Enter);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
