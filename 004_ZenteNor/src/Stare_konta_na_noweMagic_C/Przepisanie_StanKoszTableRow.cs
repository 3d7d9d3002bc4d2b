/*
 * Shows one row of a table as a user control with four editors, three numeric and one text.
 * InitializeData asks the owning table to load the row, copies the record's fields into the
 * editors and hides the row when no record exists. When an editor gets focus, its Enter handler
 * records it as the current control. When focus leaves, its Validated handler writes an edited
 * value back into the parent task's record and runs the task's flow. SelectRow switches the row's
 * border lines between flat and sunken, and all handlers reach the task through Table, so Table
 * must be set before any event fires.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.UI;
using RalsaDex;

namespace ZenteNor.Stare_konta_na_noweMagic_C
{
	public class Przepisanie_StanKoszTableRow : UserControl
	{
		/// <summary>
		/// Row index that the Enter handler passes to Table.TaskRecordInitialize; this class never
		/// assigns it, so the owner must.
		/// </summary>
		public int RowNumber;
		private Przepisanie_StanKoszTable parentTable;
		public KMPRuntime.UI.NumberEditor EdittableStanKosz_Rok_Rok;
		public KMPRuntime.UI.NumberEditor EdittableStanKosz_SyZak_SY_zakladu_Z;
		public KMPRuntime.UI.NumberEditor EdittableStanKosz_SyStan_Konto_anal_;
		public KMPRuntime.UI.TextEditor EdittableStanKosz_NaStan_nazwa_1;
		private System.Windows.Forms.Label borderLabelTop;
		private System.Windows.Forms.Label borderLabelBottom;
		private System.Windows.Forms.Label borderLabel9;
		private System.Windows.Forms.Label borderLabel10;
		private System.Windows.Forms.Label borderLabel11;
		private System.Windows.Forms.Label borderLabel12;
		
		public Przepisanie_StanKoszTableRow()
		{
			InitializeComponent();
		}
		
		/// <summary>
		/// Link to the owning table; parentTask and every handler dereference it, so a row with no
		/// Table throws on its first event.
		/// </summary>
		public virtual Przepisanie_StanKoszTable Table
		{
			get { return parentTable; }
			set { parentTable = value; }
		}
		private Przepisanie_StanKosz parentTask
		{
			get { return Table.parentTask; }
		}
		
		/// <summary>
		/// Fires when focus enters any part of the row; it asks the table to set up this row's
		/// record only while the table's database setup is not done and focus is inside the task.
		/// </summary>
		private void Przepisanie_StanKoszTableRow_Enter(object sender, System.EventArgs e)
		{
			if (!Table.dbInit && (parentTask.ContainsFocus))
			{
				Table.TaskRecordInitialize(RowNumber);
			}
		}
		
		private void borderLabel_Click(object sender, System.EventArgs e)
		{
			KMPRuntime.Lang.Runtime.Focus(this);
		}
		
		/// <summary>
		/// The parameter hides the RowNumber field, which is left unchanged. If DataInitialize
		/// reports no record, the row is hidden and the editors keep their old values.
		/// </summary>
		public virtual void InitializeData(int RowNumber)
		{
			if (Table.DataInitialize(RowNumber))
			{
				// Every editor becomes read-only while the task is in select mode and editable
				// otherwise, so this is set again on each load.
				EdittableStanKosz_Rok_Rok.ReadOnly = parentTask.executionControl.IsSelectMode;
				decimal fld1 = Table.tableStanKosz.Rok.Rok;
				// The stored year goes into the decimal editor; SetValueIfDifferent skips the
				// write when the editor already shows this value.
				EdittableStanKosz_Rok_Rok.SetValueIfDifferent(fld1);
				EdittableStanKosz_SyZak_SY_zakladu_Z.ReadOnly = parentTask.executionControl.IsSelectMode;
				decimal fld2 = Table.tableStanKosz.SyZak.SY_zakladu_Z;
				EdittableStanKosz_SyZak_SY_zakladu_Z.SetValueIfDifferent(fld2);
				EdittableStanKosz_SyStan_Konto_anal_.ReadOnly = parentTask.executionControl.IsSelectMode;
				decimal fld3 = Table.tableStanKosz.SyStan.Konto_anal_;
				EdittableStanKosz_SyStan_Konto_anal_.SetValueIfDifferent(fld3);
				EdittableStanKosz_NaStan_nazwa_1.ReadOnly = parentTask.executionControl.IsSelectMode;
				string fld4 = Table.tableStanKosz.NaStan.nazwa_1;
				EdittableStanKosz_NaStan_nazwa_1.SetTextIfDifferent(fld4);
				Visible = true;
			}
			else
			{
				Visible = false;
			}
		}
		
		/// <summary>
		/// A selected row gets single-line borders and an unselected one sunken 3D borders. The row
		/// is only shown and focused when focus is inside the task, so selecting it while another
		/// form is active changes only the borders.
		/// </summary>
		public virtual void SelectRow(bool selected)
		{
			if (selected)
			{
				if (parentTask.ContainsFocus)
				{
					this.Visible = true;
					KMPRuntime.Lang.Runtime.Focus(this);
				}
				borderLabelTop.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
				borderLabelBottom.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
				borderLabel9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
				borderLabel10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
				borderLabel11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
				borderLabel12.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			}
			else
			{
				borderLabelTop.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
				borderLabelBottom.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
				borderLabel9.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
				borderLabel10.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
				borderLabel11.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
				borderLabel12.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			}
		}
		
		/// <summary>
		/// Marks this editor as the current control and clears the status line when the flow
		/// reports a change of control.
		/// </summary>
		private void EdittableStanKosz_Rok_Rok_Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control) sender;
			if (parentTask.executionControl.HasControlChanged())
			{
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		
		/// <summary>
		/// The value is copied back only when binding is on and the editor is enabled, editable and
		/// changed by the user, so values loaded by InitializeData are never written back. The cast
		/// to int drops any fraction, and the editor's 0 to 9999 range fits an int. ActiveControl
		/// is the control focus moved to, and ExecuteFlow gets both the control being left and that
		/// one.
		/// </summary>
		private void EdittableStanKosz_Rok_Rok_Validated(object sender, System.EventArgs e)
		{
			if (parentTask.executionControl.BindControls && EdittableStanKosz_Rok_Rok.Enabled && ! EdittableStanKosz_Rok_Rok.ReadOnly && EdittableStanKosz_Rok_Rok.IsUserModified)
			{
				parentTask.tableStanKosz.Rok.Rok = (int) EdittableStanKosz_Rok_Rok.Value;
			}
			parentTask.executionControl.PreviousControl = EdittableStanKosz_Rok_Rok;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control) sender, ActiveControl);
		}
		
		private void EdittableStanKosz_SyZak_SY_zakladu_Z_Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control) sender;
			if (parentTask.executionControl.HasControlChanged())
			{
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		
		private void EdittableStanKosz_SyZak_SY_zakladu_Z_Validated(object sender, System.EventArgs e)
		{
			// Same rule as the year field; the editor's range is 0 to 999.
			if (parentTask.executionControl.BindControls && EdittableStanKosz_SyZak_SY_zakladu_Z.Enabled && ! EdittableStanKosz_SyZak_SY_zakladu_Z.ReadOnly && EdittableStanKosz_SyZak_SY_zakladu_Z.IsUserModified)
			{
				parentTask.tableStanKosz.SyZak.SY_zakladu_Z = (int) EdittableStanKosz_SyZak_SY_zakladu_Z.Value;
			}
			parentTask.executionControl.PreviousControl = EdittableStanKosz_SyZak_SY_zakladu_Z;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control) sender, ActiveControl);
		}
		
		private void EdittableStanKosz_SyStan_Konto_anal__Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control) sender;
			if (parentTask.executionControl.HasControlChanged())
			{
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		
		private void EdittableStanKosz_SyStan_Konto_anal__Validated(object sender, System.EventArgs e)
		{
			// Same rule; the editor's top value of 9999999 still fits an int.
			if (parentTask.executionControl.BindControls && EdittableStanKosz_SyStan_Konto_anal_.Enabled && ! EdittableStanKosz_SyStan_Konto_anal_.ReadOnly && EdittableStanKosz_SyStan_Konto_anal_.IsUserModified)
			{
				parentTask.tableStanKosz.SyStan.Konto_anal_ = (int) EdittableStanKosz_SyStan_Konto_anal_.Value;
			}
			parentTask.executionControl.PreviousControl = EdittableStanKosz_SyStan_Konto_anal_;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control) sender, ActiveControl);
		}
		
		private void EdittableStanKosz_NaStan_nazwa_1_Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control) sender;
			if (parentTask.executionControl.HasControlChanged())
			{
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		
		private void EdittableStanKosz_NaStan_nazwa_1_Validated(object sender, System.EventArgs e)
		{
			// The text is stored as typed, so the editor's mask is the only constraint on it.
			if (parentTask.executionControl.BindControls && EdittableStanKosz_NaStan_nazwa_1.Enabled && ! EdittableStanKosz_NaStan_nazwa_1.ReadOnly && EdittableStanKosz_NaStan_nazwa_1.IsUserModified)
			{
				parentTask.tableStanKosz.NaStan.nazwa_1 = EdittableStanKosz_NaStan_nazwa_1.Text;
			}
			parentTask.executionControl.PreviousControl = EdittableStanKosz_NaStan_nazwa_1;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control) sender, ActiveControl);
		}
		
		/// <summary>
		/// Builds a row 398 by 23 pixels. The editors sit at x 4, 49, 92 and 158, with 2-pixel
		/// vertical border labels at x 0, 45, 89 and 154 between the columns, plus top and bottom
		/// lines. Tab order runs 1 to 4 from left to right.
		/// </summary>
		private void InitializeComponent()
		{
			this.EdittableStanKosz_Rok_Rok = new KMPRuntime.UI.NumberEditor();
			this.EdittableStanKosz_SyZak_SY_zakladu_Z = new KMPRuntime.UI.NumberEditor();
			this.EdittableStanKosz_SyStan_Konto_anal_ = new KMPRuntime.UI.NumberEditor();
			this.EdittableStanKosz_NaStan_nazwa_1 = new KMPRuntime.UI.TextEditor();
			this.SuspendLayout();
			
			this.EdittableStanKosz_Rok_Rok.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableStanKosz_Rok_Rok.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableStanKosz_Rok_Rok.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (177)));
			this.EdittableStanKosz_Rok_Rok.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableStanKosz_Rok_Rok.Location = new System.Drawing.Point(4, 3);
			this.EdittableStanKosz_Rok_Rok.Maximum = new decimal(new int[] {9999, 0, 0, 0});
			this.EdittableStanKosz_Rok_Rok.Minimum = new decimal(new int[] {0, 0, 0, 0});
			this.EdittableStanKosz_Rok_Rok.Name = "EdittableStanKosz_Rok_Rok";
			this.EdittableStanKosz_Rok_Rok.Size = new System.Drawing.Size(38, 16);
			this.EdittableStanKosz_Rok_Rok.TabIndex = 1;
			this.EdittableStanKosz_Rok_Rok.TabStop = true;
			this.EdittableStanKosz_Rok_Rok.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableStanKosz_Rok_Rok.Enter += new System.EventHandler(EdittableStanKosz_Rok_Rok_Enter);
			this.EdittableStanKosz_Rok_Rok.Validated += new System.EventHandler(EdittableStanKosz_Rok_Rok_Validated);
			
			this.EdittableStanKosz_SyZak_SY_zakladu_Z.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableStanKosz_SyZak_SY_zakladu_Z.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableStanKosz_SyZak_SY_zakladu_Z.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (177)));
			this.EdittableStanKosz_SyZak_SY_zakladu_Z.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableStanKosz_SyZak_SY_zakladu_Z.HasPadding = true;
			this.EdittableStanKosz_SyZak_SY_zakladu_Z.Location = new System.Drawing.Point(49, 3);
			this.EdittableStanKosz_SyZak_SY_zakladu_Z.Maximum = new decimal(new int[] {999, 0, 0, 0});
			this.EdittableStanKosz_SyZak_SY_zakladu_Z.Minimum = new decimal(new int[] {0, 0, 0, 0});
			this.EdittableStanKosz_SyZak_SY_zakladu_Z.Name = "EdittableStanKosz_SyZak_SY_zakladu_Z";
			this.EdittableStanKosz_SyZak_SY_zakladu_Z.Size = new System.Drawing.Size(30, 16);
			this.EdittableStanKosz_SyZak_SY_zakladu_Z.TabIndex = 2;
			this.EdittableStanKosz_SyZak_SY_zakladu_Z.TabStop = true;
			this.EdittableStanKosz_SyZak_SY_zakladu_Z.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableStanKosz_SyZak_SY_zakladu_Z.Enter += new System.EventHandler(EdittableStanKosz_SyZak_SY_zakladu_Z_Enter);
			this.EdittableStanKosz_SyZak_SY_zakladu_Z.Validated += new System.EventHandler(EdittableStanKosz_SyZak_SY_zakladu_Z_Validated);
			
			this.EdittableStanKosz_SyStan_Konto_anal_.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableStanKosz_SyStan_Konto_anal_.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableStanKosz_SyStan_Konto_anal_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (177)));
			this.EdittableStanKosz_SyStan_Konto_anal_.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableStanKosz_SyStan_Konto_anal_.HasPadding = true;
			this.EdittableStanKosz_SyStan_Konto_anal_.Location = new System.Drawing.Point(92, 3);
			this.EdittableStanKosz_SyStan_Konto_anal_.Maximum = new decimal(new int[] {9999999, 0, 0, 0});
			this.EdittableStanKosz_SyStan_Konto_anal_.Minimum = new decimal(new int[] {0, 0, 0, 0});
			this.EdittableStanKosz_SyStan_Konto_anal_.Name = "EdittableStanKosz_SyStan_Konto_anal_";
			this.EdittableStanKosz_SyStan_Konto_anal_.Size = new System.Drawing.Size(58, 16);
			this.EdittableStanKosz_SyStan_Konto_anal_.TabIndex = 3;
			this.EdittableStanKosz_SyStan_Konto_anal_.TabStop = true;
			this.EdittableStanKosz_SyStan_Konto_anal_.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableStanKosz_SyStan_Konto_anal_.Enter += new System.EventHandler(EdittableStanKosz_SyStan_Konto_anal__Enter);
			this.EdittableStanKosz_SyStan_Konto_anal_.Validated += new System.EventHandler(EdittableStanKosz_SyStan_Konto_anal__Validated);
			
			this.EdittableStanKosz_NaStan_nazwa_1.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableStanKosz_NaStan_nazwa_1.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableStanKosz_NaStan_nazwa_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (177)));
			this.EdittableStanKosz_NaStan_nazwa_1.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableStanKosz_NaStan_nazwa_1.Location = new System.Drawing.Point(158, 3);
			this.EdittableStanKosz_NaStan_nazwa_1.Mask = "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
			this.EdittableStanKosz_NaStan_nazwa_1.Name = "EdittableStanKosz_NaStan_nazwa_1";
			this.EdittableStanKosz_NaStan_nazwa_1.Size = new System.Drawing.Size(219, 16);
			this.EdittableStanKosz_NaStan_nazwa_1.TabIndex = 4;
			this.EdittableStanKosz_NaStan_nazwa_1.TabStop = true;
			this.EdittableStanKosz_NaStan_nazwa_1.Enter += new System.EventHandler(EdittableStanKosz_NaStan_nazwa_1_Enter);
			this.EdittableStanKosz_NaStan_nazwa_1.Validated += new System.EventHandler(EdittableStanKosz_NaStan_nazwa_1_Validated);
			
			this.borderLabelTop = new System.Windows.Forms.Label();
			this.borderLabelTop.Name = "borderLabelTop";
			this.borderLabelTop.Text = "";
			this.borderLabelTop.Location = new System.Drawing.Point(0, -1);
			this.borderLabelTop.Size = new System.Drawing.Size(398, 2);
			this.borderLabelTop.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabelTop);
			
			this.borderLabelBottom = new System.Windows.Forms.Label();
			this.borderLabelBottom.Name = "borderLabelBottom";
			this.borderLabelBottom.Text = "";
			this.borderLabelBottom.Location = new System.Drawing.Point(0, 22);
			this.borderLabelBottom.Size = new System.Drawing.Size(398, 2);
			this.borderLabelBottom.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabelBottom);
			
			this.borderLabel9 = new System.Windows.Forms.Label();
			this.borderLabel9.Name = "borderLabel9";
			this.borderLabel9.AutoSize = false;
			this.borderLabel9.Text = "";
			this.borderLabel9.Location = new System.Drawing.Point(0, 0);
			this.borderLabel9.Size = new System.Drawing.Size(2, 23);
			this.borderLabel9.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel9);
			
			this.borderLabel10 = new System.Windows.Forms.Label();
			this.borderLabel10.Name = "borderLabel10";
			this.borderLabel10.AutoSize = false;
			this.borderLabel10.Text = "";
			this.borderLabel10.Location = new System.Drawing.Point(45, 0);
			this.borderLabel10.Size = new System.Drawing.Size(2, 23);
			this.borderLabel10.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel10);
			
			this.borderLabel11 = new System.Windows.Forms.Label();
			this.borderLabel11.Name = "borderLabel11";
			this.borderLabel11.AutoSize = false;
			this.borderLabel11.Text = "";
			this.borderLabel11.Location = new System.Drawing.Point(89, 0);
			this.borderLabel11.Size = new System.Drawing.Size(2, 23);
			this.borderLabel11.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel11);
			
			this.borderLabel12 = new System.Windows.Forms.Label();
			this.borderLabel12.Name = "borderLabel12";
			this.borderLabel12.AutoSize = false;
			this.borderLabel12.Text = "";
			this.borderLabel12.Location = new System.Drawing.Point(154, 0);
			this.borderLabel12.Size = new System.Drawing.Size(2, 23);
			this.borderLabel12.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel12);
			this.Controls.Add(this.EdittableStanKosz_Rok_Rok);
			this.Controls.Add(this.EdittableStanKosz_SyZak_SY_zakladu_Z);
			this.Controls.Add(this.EdittableStanKosz_SyStan_Konto_anal_);
			this.Controls.Add(this.EdittableStanKosz_NaStan_nazwa_1);
			this.Size = new System.Drawing.Size(398, 23);
			this.Enter += new System.EventHandler(this.Przepisanie_StanKoszTableRow_Enter);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
