/*
 * Shows one record as a table row with a year-like number editor, three text editors and thin
 * labels drawn as the row's frame. InitializeData asks the owning table to prepare a row, then
 * copies that table's current record into the editors, or hides the row when the table reports no
 * data. Entering an editor makes it the task's current control. Validating an edited value writes
 * it to the task's record and then runs the task flow. All record access goes through Table, so
 * Table must be set before any handler or InitializeData runs.
 */
using System;
using System.Drawing;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using KMPRuntime.Lang;
using KMPRuntime.Flow;
using KMPRuntime.UI;

namespace ZenteNor.iBrows_150_211
{
	public class Browse_STypTableRow : UserControl
	{
		/// <summary>
		/// Read only by the Enter handler. InitializeData uses its own parameter of the same name
		/// and does not set this field.
		/// </summary>
		public int RowNumber;
		private Browse_STypTable parentTable = null; // not task !!!

		public KMPRuntime.UI.NumberEditor EdittableAMSTyp_Rok;
		public KMPRuntime.UI.TextEditor EdittableAMSTyp_SyTyp;
		public KMPRuntime.UI.TextEditor EdittableAMSTyp_NaTyp;
		public KMPRuntime.UI.TextEditor EdittableAMSTyp_Opis;
		private Label borderLabelTop;
		private Label borderLabelBottom;
		private Label borderLabel9;
		private Label borderLabel10;
		private Label borderLabel11;
		private Label borderLabel12;

		public Browse_STypTableRow()
		{
			InitializeComponent();		}

		//<summary> Table which contains this row </summary>
		public virtual Browse_STypTable Table { get { return parentTable; } set { parentTable = value; } }
		/// <summary>
		/// Resolved through Table on every access, so a null Table throws here.
		/// </summary>
		private Browse_STyp parentTask { get { return Table.parentTask; } }

		private void Browse_STypTableRow_Enter(object sender, EventArgs e)
		{
			// Loads a record only while the table is not yet initialized and focus lies inside the
			// task.
			if (!Table.dbInit && parentTask.ContainsFocus)
				Table.TaskRecordInitialize(RowNumber);
		}

		private void borderLabel_Click(object sender, System.EventArgs e)
		{
			Runtime.Focus(this);
		}

		public virtual void InitializeData(int RowNumber)
		{
			// A false result hides the row. Otherwise each editor's ReadOnly follows select mode
			// before its value is set, and the set methods skip values that have not changed.
			if (Table.DataInitialize(RowNumber))
			{				// load table's row with amssTyp data
				EdittableAMSTyp_Rok.ReadOnly = parentTask.executionControl.IsSelectMode;
				decimal Rok = Table.tableAMSTyp.Rok;
				EdittableAMSTyp_Rok.SetValueIfDifferent(Rok);
				EdittableAMSTyp_SyTyp.ReadOnly = parentTask.executionControl.IsSelectMode;
				string SyTyp = Table.tableAMSTyp.SyTyp;
				EdittableAMSTyp_SyTyp.SetTextIfDifferent(SyTyp);
				EdittableAMSTyp_NaTyp.ReadOnly = parentTask.executionControl.IsSelectMode;
				string NaTyp = Table.tableAMSTyp.NaTyp;
				EdittableAMSTyp_NaTyp.SetTextIfDifferent(NaTyp);
				EdittableAMSTyp_Opis.ReadOnly = parentTask.executionControl.IsSelectMode;
				string Opis = Table.tableAMSTyp.Opis;
				EdittableAMSTyp_Opis.SetTextIfDifferent(Opis);
				this.Visible = true;
			}
			else
				this.Visible = false;
		}

		// Change border of current row appropriately, when row is seleted or unselected
		public virtual void SelectRow(bool selected)
		{
			if (selected)
			{
				// Focus moves only when the task already holds it, so selecting a row does not
				// pull focus from another window.
				if (parentTask.ContainsFocus)
				{
					this.Visible = true;
					Runtime.Focus(this);
				}
				// The six labels frame the row: a single line marks it as selected, and Fixed3D
				// restores the plain look.
				borderLabelTop.BorderStyle = BorderStyle.FixedSingle;
				borderLabelBottom.BorderStyle = BorderStyle.FixedSingle;
				borderLabel9.BorderStyle = BorderStyle.FixedSingle;
				borderLabel10.BorderStyle = BorderStyle.FixedSingle;
				borderLabel11.BorderStyle = BorderStyle.FixedSingle;
				borderLabel12.BorderStyle = BorderStyle.FixedSingle;
			}
			else
			{
				borderLabelTop.BorderStyle = BorderStyle.Fixed3D;
				borderLabelBottom.BorderStyle = BorderStyle.Fixed3D;
				borderLabel9.BorderStyle = BorderStyle.Fixed3D;
				borderLabel10.BorderStyle = BorderStyle.Fixed3D;
				borderLabel11.BorderStyle = BorderStyle.Fixed3D;
				borderLabel12.BorderStyle = BorderStyle.Fixed3D;
			}
		}

		private void EdittableAMSTyp_Rok_Enter(object sender, EventArgs e)
		{
			// The status message is cleared only when HasControlChanged reports a different
			// control.
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// The value is stored only when binding is on and the editor is enabled, editable and
		/// user-modified. The decimal, which lies between 0 and 9999, is cast to long. It goes to
		/// the task's record, whereas InitializeData reads the table's. PreviousControl and
		/// CurrentControl are set before ExecuteFlow, so the flow sees both the stored value and
		/// the new focus.
		/// </summary>
		private void EdittableAMSTyp_Rok_Validated(object sender, EventArgs e)
		{
			// store value on task load from table's amssTyp, when the row is current
			if (parentTask.executionControl.BindControls && EdittableAMSTyp_Rok.Enabled && !EdittableAMSTyp_Rok.ReadOnly && EdittableAMSTyp_Rok.IsUserModified)
				parentTask.tableAMSTyp.Rok = (long) EdittableAMSTyp_Rok.Value;
			parentTask.executionControl.PreviousControl = EdittableAMSTyp_Rok;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		private void EdittableAMSTyp_SyTyp_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// Follows the same store-then-flow steps as the Rok handler, for the SyTyp text.
		/// </summary>
		private void EdittableAMSTyp_SyTyp_Validated(object sender, EventArgs e)
		{
			// store value on task load from table's amssTyp, when the row is current
			if (parentTask.executionControl.BindControls && EdittableAMSTyp_SyTyp.Enabled && !EdittableAMSTyp_SyTyp.ReadOnly && EdittableAMSTyp_SyTyp.IsUserModified)
				parentTask.tableAMSTyp.SyTyp = EdittableAMSTyp_SyTyp.Text;
			parentTask.executionControl.PreviousControl = EdittableAMSTyp_SyTyp;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		private void EdittableAMSTyp_NaTyp_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// Follows the same store-then-flow steps for the NaTyp text.
		/// </summary>
		private void EdittableAMSTyp_NaTyp_Validated(object sender, EventArgs e)
		{
			// store value on task load from table's amssTyp, when the row is current
			if (parentTask.executionControl.BindControls && EdittableAMSTyp_NaTyp.Enabled && !EdittableAMSTyp_NaTyp.ReadOnly && EdittableAMSTyp_NaTyp.IsUserModified)
				parentTask.tableAMSTyp.NaTyp = EdittableAMSTyp_NaTyp.Text;
			parentTask.executionControl.PreviousControl = EdittableAMSTyp_NaTyp;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		private void EdittableAMSTyp_Opis_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// Follows the same store-then-flow steps for the Opis text.
		/// </summary>
		private void EdittableAMSTyp_Opis_Validated(object sender, EventArgs e)
		{
			// store value on task load from table's amssTyp, when the row is current
			if (parentTask.executionControl.BindControls && EdittableAMSTyp_Opis.Enabled && !EdittableAMSTyp_Opis.ReadOnly && EdittableAMSTyp_Opis.IsUserModified)
				parentTask.tableAMSTyp.Opis = EdittableAMSTyp_Opis.Text;
			parentTask.executionControl.PreviousControl = EdittableAMSTyp_Opis;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}
		
		/// <summary>
		/// Each editor starts read-only until InitializeData sets ReadOnly. The columns are
		/// separated by vertical labels at x 0, 42, 105 and 331. For example, Rok spans 5 to 37 and
		/// SyTyp spans 48 to 100. The top and bottom labels at y -1 and 19 span the full 788-pixel
		/// width.
		/// </summary>
		private void InitializeComponent()
		{
			this.EdittableAMSTyp_Rok = new KMPRuntime.UI.NumberEditor();
			this.EdittableAMSTyp_SyTyp = new KMPRuntime.UI.TextEditor();
			this.EdittableAMSTyp_NaTyp = new KMPRuntime.UI.TextEditor();
			this.EdittableAMSTyp_Opis = new KMPRuntime.UI.TextEditor();
			this.SuspendLayout();
			// 
			// EdittableAMSTyp_Rok
			// 
			this.EdittableAMSTyp_Rok.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableAMSTyp_Rok.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableAMSTyp_Rok.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableAMSTyp_Rok.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableAMSTyp_Rok.Location = new System.Drawing.Point(5, 3);
			this.EdittableAMSTyp_Rok.Maximum = new decimal(new int[] {
			9999,
			0,
			0,
			0});
			this.EdittableAMSTyp_Rok.Minimum = new decimal(new int[] {
			0,
			0,
			0,
			0});
			this.EdittableAMSTyp_Rok.Name = "EdittableAMSTyp_Rok";
			this.EdittableAMSTyp_Rok.ReadOnly = true;
			this.EdittableAMSTyp_Rok.Size = new System.Drawing.Size(32, 13);
			this.EdittableAMSTyp_Rok.TabIndex = 1;
			this.EdittableAMSTyp_Rok.TabStop = true;
			this.EdittableAMSTyp_Rok.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableAMSTyp_Rok.Enter += new System.EventHandler(this.EdittableAMSTyp_Rok_Enter);
			this.EdittableAMSTyp_Rok.Validated += new System.EventHandler(this.EdittableAMSTyp_Rok_Validated);
			// 
			// EdittableAMSTyp_SyTyp
			// 
			this.EdittableAMSTyp_SyTyp.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableAMSTyp_SyTyp.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableAMSTyp_SyTyp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableAMSTyp_SyTyp.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableAMSTyp_SyTyp.Location = new System.Drawing.Point(48, 3);
			this.EdittableAMSTyp_SyTyp.Mask = "UUUUUU";
			this.EdittableAMSTyp_SyTyp.Name = "EdittableAMSTyp_SyTyp";
			this.EdittableAMSTyp_SyTyp.ReadOnly = true;
			this.EdittableAMSTyp_SyTyp.Size = new System.Drawing.Size(52, 13);
			this.EdittableAMSTyp_SyTyp.TabIndex = 2;
			this.EdittableAMSTyp_SyTyp.TabStop = true;
			this.EdittableAMSTyp_SyTyp.Enter += new System.EventHandler(this.EdittableAMSTyp_SyTyp_Enter);
			this.EdittableAMSTyp_SyTyp.Validated += new System.EventHandler(this.EdittableAMSTyp_SyTyp_Validated);
			// 
			// EdittableAMSTyp_NaTyp
			// 
			this.EdittableAMSTyp_NaTyp.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableAMSTyp_NaTyp.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableAMSTyp_NaTyp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableAMSTyp_NaTyp.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableAMSTyp_NaTyp.Location = new System.Drawing.Point(110, 3);
			this.EdittableAMSTyp_NaTyp.Mask = "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
			this.EdittableAMSTyp_NaTyp.Name = "EdittableAMSTyp_NaTyp";
			this.EdittableAMSTyp_NaTyp.ReadOnly = true;
			this.EdittableAMSTyp_NaTyp.Size = new System.Drawing.Size(216, 13);
			this.EdittableAMSTyp_NaTyp.TabIndex = 3;
			this.EdittableAMSTyp_NaTyp.TabStop = true;
			this.EdittableAMSTyp_NaTyp.Enter += new System.EventHandler(this.EdittableAMSTyp_NaTyp_Enter);
			this.EdittableAMSTyp_NaTyp.Validated += new System.EventHandler(this.EdittableAMSTyp_NaTyp_Validated);
			// 
			// EdittableAMSTyp_Opis
			// 
			this.EdittableAMSTyp_Opis.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableAMSTyp_Opis.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableAMSTyp_Opis.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableAMSTyp_Opis.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableAMSTyp_Opis.Location = new System.Drawing.Point(336, 3);
			this.EdittableAMSTyp_Opis.Mask = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
			this.EdittableAMSTyp_Opis.Name = "EdittableAMSTyp_Opis";
			this.EdittableAMSTyp_Opis.ReadOnly = true;
			this.EdittableAMSTyp_Opis.Size = new System.Drawing.Size(425, 13);
			this.EdittableAMSTyp_Opis.TabIndex = 4;
			this.EdittableAMSTyp_Opis.TabStop = true;
			this.EdittableAMSTyp_Opis.Enter += new System.EventHandler(this.EdittableAMSTyp_Opis_Enter);
			this.EdittableAMSTyp_Opis.Validated += new System.EventHandler(this.EdittableAMSTyp_Opis_Validated);
			// 
			// borderLabelTop
			// 
			this.borderLabelTop = new System.Windows.Forms.Label();
			this.borderLabelTop.Name = "borderLabelTop";
			this.borderLabelTop.Text = "";
			this.borderLabelTop.Location = new System.Drawing.Point(0, -1);
			this.borderLabelTop.Size = new System.Drawing.Size(788, 2);
			this.borderLabelTop.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabelTop);
			// 
			// borderLabelBottom
			// 
			this.borderLabelBottom = new System.Windows.Forms.Label();
			this.borderLabelBottom.Name = "borderLabelBottom";
			this.borderLabelBottom.Text = "";
			this.borderLabelBottom.Location = new System.Drawing.Point(0, 19);
			this.borderLabelBottom.Size = new System.Drawing.Size(788, 2);
			this.borderLabelBottom.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabelBottom);
			// 
			// borderLabel9
			// 
			this.borderLabel9 = new System.Windows.Forms.Label();
			this.borderLabel9.Name = "borderLabel9";
			this.borderLabel9.AutoSize = false;
			this.borderLabel9.Text = "";
			this.borderLabel9.Location = new System.Drawing.Point(0, 0);
			this.borderLabel9.Size = new System.Drawing.Size(2, 20);
			this.borderLabel9.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel9);
			// 
			// borderLabel10
			// 
			this.borderLabel10 = new System.Windows.Forms.Label();
			this.borderLabel10.Name = "borderLabel10";
			this.borderLabel10.AutoSize = false;
			this.borderLabel10.Text = "";
			this.borderLabel10.Location = new System.Drawing.Point(42, 0);
			this.borderLabel10.Size = new System.Drawing.Size(2, 20);
			this.borderLabel10.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel10);
			// 
			// borderLabel11
			// 
			this.borderLabel11 = new System.Windows.Forms.Label();
			this.borderLabel11.Name = "borderLabel11";
			this.borderLabel11.AutoSize = false;
			this.borderLabel11.Text = "";
			this.borderLabel11.Location = new System.Drawing.Point(105, 0);
			this.borderLabel11.Size = new System.Drawing.Size(2, 20);
			this.borderLabel11.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel11);
			// 
			// borderLabel12
			// 
			this.borderLabel12 = new System.Windows.Forms.Label();
			this.borderLabel12.Name = "borderLabel12";
			this.borderLabel12.AutoSize = false;
			this.borderLabel12.Text = "";
			this.borderLabel12.Location = new System.Drawing.Point(331, 0);
			this.borderLabel12.Size = new System.Drawing.Size(2, 20);
			this.borderLabel12.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel12);
			this.Controls.Add(this.EdittableAMSTyp_Rok);
			this.Controls.Add(this.EdittableAMSTyp_SyTyp);
			this.Controls.Add(this.EdittableAMSTyp_NaTyp);
			this.Controls.Add(this.EdittableAMSTyp_Opis);
			this.Size = new System.Drawing.Size(788, 20);
			this.Enter += new System.EventHandler(this.Browse_STypTableRow_Enter);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
