/*
 * Displays one record of Obsluga_wykazuTable_4 as two text editors, with border labels that mark
 * selection. The owning table sets Table and RowNumber. InitializeData asks the table to load a
 * data row into its shared buffer and copies the two values into the editors. Entering the row
 * moves the table's selection to it. Edits are written to the parent task's own tableAMSDotac
 * after validation, and then the task's flow runs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using KMPRuntime.Lang;
using KMPRuntime.Flow;
using KMPRuntime.UI;

namespace ZenteNor.P_Slownik_dotacji
{
	public class Obsluga_wykazuTable_4Row : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// Slot position within the table, set when the table builds its rows; the Enter handler
		/// passes it to TaskRecordInitialize.
		/// </summary>
		public Int32 RowNumber;
		private Obsluga_wykazuTable_4 parentTable;
		public TextEditor EdittableAMSDotac_SyDotac;
		public TextEditor EdittableAMSDotac_NaDotac;
		private Label borderLabelTop;
		private Label borderLabelBottom;
		private Label borderLabel19;
		private Label borderLabel20;

		public Obsluga_wykazuTable_4Row()
		{
			InitializeComponent();
		}

		public virtual Obsluga_wykazuTable_4 Table
		{
			get { return parentTable; }
			set { parentTable = value; }
		}

		private Obsluga_wykazu parentTask
		{
			get { return Table.parentTask; }
		}

		private void Obsluga_wykazuTable_4Row_Enter(System.Object sender, System.EventArgs e)
		{
			// Ignored before the table's first data load and while focus is outside the parent
			// task.
			if (!Table.dbInit && parentTask.ContainsFocus)
			{
				Table.TaskRecordInitialize(RowNumber);
			}
		}

		private void borderLabel_Click(System.Object sender, System.EventArgs e)
		{
			Runtime.Focus(this);
		}

		public virtual void InitializeData(int RowNumber)
		{
			// The parameter is a data index, not this row's slot, and a failed load hides the row.
			// Values are copied right after the load because every row shares the table's buffer.
			if (Table.DataInitialize(RowNumber))
			{
				// Editors are read-only in select mode.
				EdittableAMSDotac_SyDotac.ReadOnly = parentTask.executionControl.IsSelectMode;
				String value_0 = Table.tableAMSDotac.SyDotac;
				EdittableAMSDotac_SyDotac.SetTextIfDifferent(value_0);
				EdittableAMSDotac_NaDotac.ReadOnly = parentTask.executionControl.IsSelectMode;
				String value_1 = Table.tableAMSDotac.NaDotac;
				EdittableAMSDotac_NaDotac.SetTextIfDifferent(value_1);
				Visible = true;
			}
			else
			{
				Visible = false;
			}
		}

		public virtual void SelectRow(bool selected)
		{
			if (selected)
			{
				// Selection is shown by single-line borders instead of 3D ones. Focus is taken
				// only when the parent task already holds focus.
				if (parentTask.ContainsFocus)
				{
					Visible = true;
					Runtime.Focus(this);
				}
				borderLabelTop.BorderStyle = BorderStyle.FixedSingle;
				borderLabelBottom.BorderStyle = BorderStyle.FixedSingle;
				borderLabel19.BorderStyle = BorderStyle.FixedSingle;
				borderLabel20.BorderStyle = BorderStyle.FixedSingle;
			}
			else
			{
				borderLabelTop.BorderStyle = BorderStyle.Fixed3D;
				borderLabelBottom.BorderStyle = BorderStyle.Fixed3D;
				borderLabel19.BorderStyle = BorderStyle.Fixed3D;
				borderLabel20.BorderStyle = BorderStyle.Fixed3D;
			}
		}

		private void EdittableAMSDotac_SyDotac_Enter(System.Object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			// The status message is cleared only when focus has moved to a different control.
			if (parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void EdittableAMSDotac_SyDotac_Validated(System.Object sender, System.EventArgs e)
		{
			// Text goes to the task's buffer only when binding is on and the user changed an
			// enabled, editable editor. The flow runs in every case.
			if (parentTask.executionControl.BindControls && EdittableAMSDotac_SyDotac.Enabled && !EdittableAMSDotac_SyDotac.ReadOnly && EdittableAMSDotac_SyDotac.IsUserModified)
			{
				parentTask.tableAMSDotac.SyDotac = EdittableAMSDotac_SyDotac.Text;
			}
			parentTask.executionControl.PreviousControl = EdittableAMSDotac_SyDotac;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
		}

		private void EdittableAMSDotac_NaDotac_Enter(System.Object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void EdittableAMSDotac_NaDotac_Validated(System.Object sender, System.EventArgs e)
		{
			if (parentTask.executionControl.BindControls && EdittableAMSDotac_NaDotac.Enabled && !EdittableAMSDotac_NaDotac.ReadOnly && EdittableAMSDotac_NaDotac.IsUserModified)
			{
				parentTask.tableAMSDotac.NaDotac = EdittableAMSDotac_NaDotac.Text;
			}
			parentTask.executionControl.PreviousControl = EdittableAMSDotac_NaDotac;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
		}

private void InitializeComponent()
{
	this.EdittableAMSDotac_SyDotac = new KMPRuntime.UI.TextEditor();
	this.EdittableAMSDotac_NaDotac = new KMPRuntime.UI.TextEditor();
	this.SuspendLayout();
	// 
	// EdittableAMSDotac_SyDotac
	// 
	this.EdittableAMSDotac_SyDotac.BackColor = System.Drawing.SystemColors.ButtonFace;
	this.EdittableAMSDotac_SyDotac.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
	this.EdittableAMSDotac_SyDotac.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
	this.EdittableAMSDotac_SyDotac.ForeColor = System.Drawing.SystemColors.WindowText;
	this.EdittableAMSDotac_SyDotac.Location = new System.Drawing.Point(4, 3);
	this.EdittableAMSDotac_SyDotac.Mask = "UUUUUU";
	this.EdittableAMSDotac_SyDotac.Name = "EdittableAMSDotac_SyDotac";
	this.EdittableAMSDotac_SyDotac.ReadOnly = true;
	this.EdittableAMSDotac_SyDotac.Size = new System.Drawing.Size(51, 16);
	this.EdittableAMSDotac_SyDotac.TabIndex = 2;
	this.EdittableAMSDotac_SyDotac.TabStop = true;
	this.EdittableAMSDotac_SyDotac.Enter += new System.EventHandler(this.EdittableAMSDotac_SyDotac_Enter);
	this.EdittableAMSDotac_SyDotac.Validated += new System.EventHandler(this.EdittableAMSDotac_SyDotac_Validated);
	// 
	// EdittableAMSDotac_NaDotac
	// 
	this.EdittableAMSDotac_NaDotac.BackColor = System.Drawing.SystemColors.ButtonFace;
	this.EdittableAMSDotac_NaDotac.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
	this.EdittableAMSDotac_NaDotac.Enabled = false;
	this.EdittableAMSDotac_NaDotac.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
	this.EdittableAMSDotac_NaDotac.ForeColor = System.Drawing.SystemColors.WindowText;
	this.EdittableAMSDotac_NaDotac.Location = new System.Drawing.Point(62, 3);
	this.EdittableAMSDotac_NaDotac.Mask = "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
	this.EdittableAMSDotac_NaDotac.Name = "EdittableAMSDotac_NaDotac";
	this.EdittableAMSDotac_NaDotac.ReadOnly = true;
	this.EdittableAMSDotac_NaDotac.Size = new System.Drawing.Size(219, 16);
	this.EdittableAMSDotac_NaDotac.TabIndex = 3;
	this.EdittableAMSDotac_NaDotac.TabStop = false;
	this.EdittableAMSDotac_NaDotac.Enter += new System.EventHandler(this.EdittableAMSDotac_NaDotac_Enter);
	this.EdittableAMSDotac_NaDotac.Validated += new System.EventHandler(this.EdittableAMSDotac_NaDotac_Validated);
	// 
	// borderLabelTop
	// 
	this.borderLabelTop = new System.Windows.Forms.Label();
	this.borderLabelTop.Name = "borderLabelTop";
	this.borderLabelTop.Text = "";
	this.borderLabelTop.Location = new System.Drawing.Point(0, -1);
	this.borderLabelTop.Size = new System.Drawing.Size(302, 2);
	this.borderLabelTop.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
	this.Controls.Add(this.borderLabelTop);

	// 
	// borderLabelBottom
	// 
	this.borderLabelBottom = new System.Windows.Forms.Label();
	this.borderLabelBottom.Name = "borderLabelBottom";
	this.borderLabelBottom.Text = "";
	this.borderLabelBottom.Location = new System.Drawing.Point(0, 22);
	this.borderLabelBottom.Size = new System.Drawing.Size(302, 2);
	this.borderLabelBottom.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
	this.Controls.Add(this.borderLabelBottom);

	// 
	// borderLabel19
	// 
	this.borderLabel19 = new System.Windows.Forms.Label();
	this.borderLabel19.Name = "borderLabel19";
	this.borderLabel19.AutoSize = false;
	this.borderLabel19.Text = "";
	this.borderLabel19.Location = new System.Drawing.Point(0, 0);
	this.borderLabel19.Size = new System.Drawing.Size(2, 23);
	this.borderLabel19.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
	this.Controls.Add(this.borderLabel19);

	// 
	// borderLabel20
	// 
	this.borderLabel20 = new System.Windows.Forms.Label();
	this.borderLabel20.Name = "borderLabel20";
	this.borderLabel20.AutoSize = false;
	this.borderLabel20.Text = "";
	this.borderLabel20.Location = new System.Drawing.Point(59, 0);
	this.borderLabel20.Size = new System.Drawing.Size(2, 23);
	this.borderLabel20.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
	this.Controls.Add(this.borderLabel20);

	this.Controls.Add(this.EdittableAMSDotac_SyDotac);
	this.Controls.Add(this.EdittableAMSDotac_NaDotac);
	this.Size = new System.Drawing.Size(302, 23);
	this.Enter += new System.EventHandler(this.Obsluga_wykazuTable_4Row_Enter);
	this.ResumeLayout(false);
	this.PerformLayout();
}
	}
}
