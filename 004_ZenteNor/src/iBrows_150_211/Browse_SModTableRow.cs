/*
 * A WinForms user control that draws one row of a browse grid: six editors (four numeric, two
 * text) for fields of a record, separated by 3D border labels. The owner assigns Table and
 * RowNumber. InitializeData then copies the record's values from Table.tableAMSMOd into the
 * editors, or hides the row. SelectRow marks or unmarks the row by changing its border style. Each
 * editor's Validated handler writes user edits into parentTask.tableAMSMOd and passes the focus
 * change to executionControl.ExecuteFlow. Table must be assigned before any handler runs, because
 * parentTask is read through it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using KMPRuntime.Lang;
using KMPRuntime.UI;
using KMPRuntime.Flow;
using System.Drawing;

namespace ZenteNor.iBrows_150_211
{
	public class Browse_SModTableRow : UserControl
	{
		/// <summary>
		/// Stays null until the owner assigns Table; every handler reaches the task through it, so
		/// events raised before assignment would throw NullReferenceException.
		/// </summary>
		Browse_SModTable parentTable;

		public virtual Browse_SModTable Table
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
		/// Resolved through Table on each access, so it always follows whichever table is currently
		/// assigned.
		/// </summary>
		private Browse_SMod parentTask
		{
			get
			{
				return Table.parentTask;
			}
		}

		/// <summary>
		/// Passed to Table.TaskRecordInitialize when the row gains focus; InitializeData takes its
		/// own parameter of the same name and does not update this field.
		/// </summary>
		public int RowNumber;

		public NumberEditor EdittableAMSMOd_Rok;

		public NumberEditor EdittableAMSMOd_SyZak;

		public NumberEditor EdittableAMSMOd_SyStan;

		public NumberEditor EdittableAMSMOd_SyMOd;

		public TextEditor EdittableAMSMOd_NaMOd;

		public TextEditor EdittableAMSMOd_Opis;


		/// <summary>
		/// Top and bottom are 899-pixel horizontal lines at y -1 and 19; 13 to 18 are vertical
		/// separators at x 0, 42, 89, 152, 216 and 442, each sitting just past an editor (for
		/// example, Rok spans 5 to 37, before the line at 42).
		/// </summary>
		Label borderLabelTop;
		Label borderLabelBottom;
		Label borderLabel13;
		Label borderLabel14;
		Label borderLabel15;
		Label borderLabel16;
		Label borderLabel17;
		Label borderLabel18;

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.EdittableAMSMOd_Rok = new KMPRuntime.UI.NumberEditor();
			this.EdittableAMSMOd_SyZak = new KMPRuntime.UI.NumberEditor();
			this.EdittableAMSMOd_SyStan = new KMPRuntime.UI.NumberEditor();
			this.EdittableAMSMOd_SyMOd = new KMPRuntime.UI.NumberEditor();
			this.EdittableAMSMOd_NaMOd = new KMPRuntime.UI.TextEditor();
			this.EdittableAMSMOd_Opis = new KMPRuntime.UI.TextEditor();
			this.SuspendLayout();
			// 
			// EdittableAMSMOd_Rok
			// 
            ((TextEditor)EdittableAMSMOd_Rok).BackColor = System.Drawing.SystemColors.ButtonFace;
            ((TextEditor)EdittableAMSMOd_Rok).Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            ((TextEditor)EdittableAMSMOd_Rok).Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
            ((TextEditor)EdittableAMSMOd_Rok).ForeColor = System.Drawing.SystemColors.WindowText;
            ((Control)EdittableAMSMOd_Rok).Location = new System.Drawing.Point(5, 3);
            EdittableAMSMOd_Rok.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            EdittableAMSMOd_Rok.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            ((Control)EdittableAMSMOd_Rok).Name = "EdittableAMSMOd_Rok";
            ((TextEditor)EdittableAMSMOd_Rok).ReadOnly = true;
            ((Control)EdittableAMSMOd_Rok).Size = new System.Drawing.Size(32, 13);
            ((Control)EdittableAMSMOd_Rok).TabIndex = 1;
            ((TextEditor)EdittableAMSMOd_Rok).TabStop = true;
            ((TextEditor)EdittableAMSMOd_Rok).TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            ((Control)EdittableAMSMOd_Rok).Enter += new System.EventHandler(this.EdittableAMSMOd_Rok_Enter);
            ((Control)EdittableAMSMOd_Rok).Validated += new System.EventHandler(this.EdittableAMSMOd_Rok_Validated);
			// 
			// EdittableAMSMOd_SyZak
			// 
            ((TextEditor)EdittableAMSMOd_SyZak).BackColor = System.Drawing.SystemColors.ButtonFace;
            ((TextEditor)EdittableAMSMOd_SyZak).Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            ((TextEditor)EdittableAMSMOd_SyZak).Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
            ((TextEditor)EdittableAMSMOd_SyZak).ForeColor = System.Drawing.SystemColors.WindowText;
            EdittableAMSMOd_SyZak.HasPadding = true;
            ((Control)EdittableAMSMOd_SyZak).Location = new System.Drawing.Point(48, 3);
            EdittableAMSMOd_SyZak.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            EdittableAMSMOd_SyZak.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            ((Control)EdittableAMSMOd_SyZak).Name = "EdittableAMSMOd_SyZak";
            ((TextEditor)EdittableAMSMOd_SyZak).ReadOnly = true;
            ((Control)EdittableAMSMOd_SyZak).Size = new System.Drawing.Size(26, 13);
            ((Control)EdittableAMSMOd_SyZak).TabIndex = 2;
            ((TextEditor)EdittableAMSMOd_SyZak).TabStop = true;
            ((TextEditor)EdittableAMSMOd_SyZak).TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            ((Control)EdittableAMSMOd_SyZak).Enter += new System.EventHandler(this.EdittableAMSMOd_SyZak_Enter);
            ((Control)EdittableAMSMOd_SyZak).Validated += new System.EventHandler(this.EdittableAMSMOd_SyZak_Validated);
			// 
			// EdittableAMSMOd_SyStan
			// 
            ((TextEditor)EdittableAMSMOd_SyStan).BackColor = System.Drawing.SystemColors.ButtonFace;
            ((TextEditor)EdittableAMSMOd_SyStan).Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            ((TextEditor)EdittableAMSMOd_SyStan).Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
            ((TextEditor)EdittableAMSMOd_SyStan).ForeColor = System.Drawing.SystemColors.WindowText;
            EdittableAMSMOd_SyStan.HasPadding = true;
            ((Control)EdittableAMSMOd_SyStan).Location = new System.Drawing.Point(94, 3);
            EdittableAMSMOd_SyStan.Maximum = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
            EdittableAMSMOd_SyStan.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            ((Control)EdittableAMSMOd_SyStan).Name = "EdittableAMSMOd_SyStan";
            ((TextEditor)EdittableAMSMOd_SyStan).ReadOnly = true;
            ((Control)EdittableAMSMOd_SyStan).Size = new System.Drawing.Size(54, 13);
            ((Control)EdittableAMSMOd_SyStan).TabIndex = 3;
            ((TextEditor)EdittableAMSMOd_SyStan).TabStop = true;
            ((TextEditor)EdittableAMSMOd_SyStan).TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            ((Control)EdittableAMSMOd_SyStan).Enter += new System.EventHandler(this.EdittableAMSMOd_SyStan_Enter);
            ((Control)EdittableAMSMOd_SyStan).Validated += new System.EventHandler(this.EdittableAMSMOd_SyStan_Validated);
			// 
			// EdittableAMSMOd_SyMOd
			// 
            ((TextEditor)EdittableAMSMOd_SyMOd).BackColor = System.Drawing.SystemColors.ButtonFace;
            ((TextEditor)EdittableAMSMOd_SyMOd).Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            ((TextEditor)EdittableAMSMOd_SyMOd).Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
            ((TextEditor)EdittableAMSMOd_SyMOd).ForeColor = System.Drawing.SystemColors.WindowText;
            EdittableAMSMOd_SyMOd.HasPadding = true;
            ((Control)EdittableAMSMOd_SyMOd).Location = new System.Drawing.Point(158, 3);
            EdittableAMSMOd_SyMOd.Maximum = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
            EdittableAMSMOd_SyMOd.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            ((Control)EdittableAMSMOd_SyMOd).Name = "EdittableAMSMOd_SyMOd";
            ((TextEditor)EdittableAMSMOd_SyMOd).ReadOnly = true;
            ((Control)EdittableAMSMOd_SyMOd).Size = new System.Drawing.Size(54, 13);
            ((Control)EdittableAMSMOd_SyMOd).TabIndex = 4;
            ((TextEditor)EdittableAMSMOd_SyMOd).TabStop = true;
            ((TextEditor)EdittableAMSMOd_SyMOd).TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            ((Control)EdittableAMSMOd_SyMOd).Enter += new System.EventHandler(this.EdittableAMSMOd_SyMOd_Enter);
            ((Control)EdittableAMSMOd_SyMOd).Validated += new System.EventHandler(this.EdittableAMSMOd_SyMOd_Validated);
			// 
			// EdittableAMSMOd_NaMOd
			// 
            EdittableAMSMOd_NaMOd.BackColor = System.Drawing.SystemColors.ButtonFace;
            EdittableAMSMOd_NaMOd.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            EdittableAMSMOd_NaMOd.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
            EdittableAMSMOd_NaMOd.ForeColor = System.Drawing.SystemColors.WindowText;
            ((Control)EdittableAMSMOd_NaMOd).Location = new System.Drawing.Point(221, 3);
            EdittableAMSMOd_NaMOd.Mask = "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
            ((Control)EdittableAMSMOd_NaMOd).Name = "EdittableAMSMOd_NaMOd";
            EdittableAMSMOd_NaMOd.ReadOnly = true;
            ((Control)EdittableAMSMOd_NaMOd).Size = new System.Drawing.Size(216, 13);
            ((Control)EdittableAMSMOd_NaMOd).TabIndex = 5;
            EdittableAMSMOd_NaMOd.TabStop = true;
            ((Control)EdittableAMSMOd_NaMOd).Enter += new System.EventHandler(this.EdittableAMSMOd_NaMOd_Enter);
            ((Control)EdittableAMSMOd_NaMOd).Validated += new System.EventHandler(this.EdittableAMSMOd_NaMOd_Validated);
			// 
			// EdittableAMSMOd_Opis
			// 
            EdittableAMSMOd_Opis.BackColor = System.Drawing.SystemColors.ButtonFace;
            EdittableAMSMOd_Opis.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            EdittableAMSMOd_Opis.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
            EdittableAMSMOd_Opis.ForeColor = System.Drawing.SystemColors.WindowText;
            ((Control)EdittableAMSMOd_Opis).Location = new System.Drawing.Point(448, 3);
            EdittableAMSMOd_Opis.Mask = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
            ((Control)EdittableAMSMOd_Opis).Name = "EdittableAMSMOd_Opis";
            EdittableAMSMOd_Opis.ReadOnly = true;
            ((Control)EdittableAMSMOd_Opis).Size = new System.Drawing.Size(425, 13);
            ((Control)EdittableAMSMOd_Opis).TabIndex = 6;
            EdittableAMSMOd_Opis.TabStop = true;
            ((Control)EdittableAMSMOd_Opis).Enter += new System.EventHandler(this.EdittableAMSMOd_Opis_Enter);
            ((Control)EdittableAMSMOd_Opis).Validated += new System.EventHandler(this.EdittableAMSMOd_Opis_Validated);
			// 
			// borderLabelTop
			// 
			this.borderLabelTop = new System.Windows.Forms.Label();
			this.borderLabelTop.Name = "borderLabelTop";
			this.borderLabelTop.Text = "";
			this.borderLabelTop.Location = new System.Drawing.Point(0, -1);
			this.borderLabelTop.Size = new System.Drawing.Size(899, 2);
			this.borderLabelTop.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add((System.Windows.Forms.Control)this.borderLabelTop);

			// 
			// borderLabelBottom
			// 
			this.borderLabelBottom = new System.Windows.Forms.Label();
			this.borderLabelBottom.Name = "borderLabelBottom";
			this.borderLabelBottom.Text = "";
			this.borderLabelBottom.Location = new System.Drawing.Point(0, 19);
			this.borderLabelBottom.Size = new System.Drawing.Size(899, 2);
			this.borderLabelBottom.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add((System.Windows.Forms.Control)this.borderLabelBottom);

			// 
			// borderLabel13
			// 
			this.borderLabel13 = new System.Windows.Forms.Label();
			this.borderLabel13.Name = "borderLabel13";
			this.borderLabel13.AutoSize = false;
			this.borderLabel13.Text = "";
			this.borderLabel13.Location = new System.Drawing.Point(0, 0);
			this.borderLabel13.Size = new System.Drawing.Size(2, 20);
			this.borderLabel13.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add((System.Windows.Forms.Control)this.borderLabel13);

			// 
			// borderLabel14
			// 
			this.borderLabel14 = new System.Windows.Forms.Label();
			this.borderLabel14.Name = "borderLabel14";
			this.borderLabel14.AutoSize = false;
			this.borderLabel14.Text = "";
			this.borderLabel14.Location = new System.Drawing.Point(42, 0);
			this.borderLabel14.Size = new System.Drawing.Size(2, 20);
			this.borderLabel14.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add((System.Windows.Forms.Control)this.borderLabel14);

			// 
			// borderLabel15
			// 
			this.borderLabel15 = new System.Windows.Forms.Label();
			this.borderLabel15.Name = "borderLabel15";
			this.borderLabel15.AutoSize = false;
			this.borderLabel15.Text = "";
			this.borderLabel15.Location = new System.Drawing.Point(89, 0);
			this.borderLabel15.Size = new System.Drawing.Size(2, 20);
			this.borderLabel15.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add((System.Windows.Forms.Control)this.borderLabel15);

			// 
			// borderLabel16
			// 
			this.borderLabel16 = new System.Windows.Forms.Label();
			this.borderLabel16.Name = "borderLabel16";
			this.borderLabel16.AutoSize = false;
			this.borderLabel16.Text = "";
			this.borderLabel16.Location = new System.Drawing.Point(152, 0);
			this.borderLabel16.Size = new System.Drawing.Size(2, 20);
			this.borderLabel16.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add((System.Windows.Forms.Control)this.borderLabel16);

			// 
			// borderLabel17
			// 
			this.borderLabel17 = new System.Windows.Forms.Label();
			this.borderLabel17.Name = "borderLabel17";
			this.borderLabel17.AutoSize = false;
			this.borderLabel17.Text = "";
			this.borderLabel17.Location = new System.Drawing.Point(216, 0);
			this.borderLabel17.Size = new System.Drawing.Size(2, 20);
			this.borderLabel17.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add((System.Windows.Forms.Control)this.borderLabel17);

			// 
			// borderLabel18
			// 
			this.borderLabel18 = new System.Windows.Forms.Label();
			this.borderLabel18.Name = "borderLabel18";
			this.borderLabel18.AutoSize = false;
			this.borderLabel18.Text = "";
			this.borderLabel18.Location = new System.Drawing.Point(442, 0);
			this.borderLabel18.Size = new System.Drawing.Size(2, 20);
			this.borderLabel18.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add((System.Windows.Forms.Control)this.borderLabel18);

			// 
			// Browse_SModTableRow
			// 
			this.Controls.Add((System.Windows.Forms.Control)this.EdittableAMSMOd_Rok);
			this.Controls.Add((System.Windows.Forms.Control)this.EdittableAMSMOd_SyZak);
			this.Controls.Add((System.Windows.Forms.Control)this.EdittableAMSMOd_SyStan);
			this.Controls.Add((System.Windows.Forms.Control)this.EdittableAMSMOd_SyMOd);
			this.Controls.Add((System.Windows.Forms.Control)this.EdittableAMSMOd_NaMOd);
			this.Controls.Add((System.Windows.Forms.Control)this.EdittableAMSMOd_Opis);
			this.Size = new System.Drawing.Size(899, 20);
			this.Enter += new System.EventHandler(this.Browse_SModTableRow_Enter);
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		/// <summary>
		/// Table is not set here, so the caller must assign it before the row can take focus or
		/// load data.
		/// </summary>
		public Browse_SModTableRow()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Asks the table to set up the task record for this row only while the table's dbInit flag
		/// is false and focus is inside the task.
		/// </summary>
		private void Browse_SModTableRow_Enter(object sender, EventArgs e)
		{
			if (!Table.dbInit && parentTask.ContainsFocus)
			{
				Table.TaskRecordInitialize(RowNumber);
			}
		}

		private void borderLabel_Click(object sender, EventArgs e)
		{
			Runtime.Focus(this);
		}

		/// <summary>
		/// Table.DataInitialize decides whether the row has data; when it returns false, the
		/// editors keep their old values but the row is hidden.
		/// </summary>
		public virtual void InitializeData(int RowNumber)
		{
			if (Table.DataInitialize(RowNumber))
			{
				// This overrides the ReadOnly = true set at design time, so the editors become
				// editable only when the task is not in select mode.
				EdittableAMSMOd_Rok.ReadOnly = parentTask.executionControl.IsSelectMode;
				// Values are read from Table.tableAMSMOd, while the Validated handlers write to
				// parentTask.tableAMSMOd; SetValueIfDifferent and SetTextIfDifferent are used for
				// every field.
				decimal AMSMOd_Rok = Table.tableAMSMOd.Rok;
				EdittableAMSMOd_Rok.SetValueIfDifferent(AMSMOd_Rok);
				EdittableAMSMOd_SyZak.ReadOnly = parentTask.executionControl.IsSelectMode;
				decimal AMSMOd_SyZak = Table.tableAMSMOd.SyZak;
				EdittableAMSMOd_SyZak.SetValueIfDifferent(AMSMOd_SyZak);
				EdittableAMSMOd_SyStan.ReadOnly = parentTask.executionControl.IsSelectMode;
				decimal AMSMOd_SyStan = Table.tableAMSMOd.SyStan;
				EdittableAMSMOd_SyStan.SetValueIfDifferent(AMSMOd_SyStan);
				EdittableAMSMOd_SyMOd.ReadOnly = parentTask.executionControl.IsSelectMode;
				decimal AMSMOd_SyMOd = Table.tableAMSMOd.SyMOd;
				EdittableAMSMOd_SyMOd.SetValueIfDifferent(AMSMOd_SyMOd);
				EdittableAMSMOd_NaMOd.ReadOnly = parentTask.executionControl.IsSelectMode;
				string AMSMOd_NaMOd = Table.tableAMSMOd.NaMOd;
				EdittableAMSMOd_NaMOd.SetTextIfDifferent(AMSMOd_NaMOd);
				EdittableAMSMOd_Opis.ReadOnly = parentTask.executionControl.IsSelectMode;
				string AMSMOd_Opis = Table.tableAMSMOd.Opis;
				EdittableAMSMOd_Opis.SetTextIfDifferent(AMSMOd_Opis);
				Visible = true;
			}
			else
			{
				Visible = false;
			}
		}


		/// <summary>
		/// A selected row draws its borders as FixedSingle, and deselecting restores the Fixed3D
		/// style from InitializeComponent.
		/// </summary>
		public virtual void SelectRow(bool selected)
		{
			if (selected)
			{
				// Showing and focusing the row happen only while the task already holds focus, so
				// selecting a row never pulls focus in from another window.
				if (parentTask.ContainsFocus)
				{
					Visible = true;
					Runtime.Focus(this);
				}

				this.borderLabelTop.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
				this.borderLabelBottom.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
				this.borderLabel13.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
				this.borderLabel14.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
				this.borderLabel15.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
				this.borderLabel16.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
				this.borderLabel17.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
				this.borderLabel18.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			}
			else
			{
				this.borderLabelTop.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
				this.borderLabelBottom.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
				this.borderLabel13.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
				this.borderLabel14.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
				this.borderLabel15.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
				this.borderLabel16.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
				this.borderLabel17.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
				this.borderLabel18.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			}
		}

		/// <summary>
		/// The same Enter pattern repeats for all six editors: record the entered editor as
		/// current, and clear the status message when the execution control reports a change of
		/// control.
		/// </summary>
		private void EdittableAMSMOd_Rok_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}


		private void EdittableAMSMOd_Rok_Validated(object sender, EventArgs e)
		{
			// Writes back only when binding is on and the editor is enabled, editable and changed
			// by the user, so values set by InitializeData are never copied back.
			if (parentTask.executionControl.BindControls && EdittableAMSMOd_Rok.Enabled && !EdittableAMSMOd_Rok.ReadOnly && EdittableAMSMOd_Rok.IsUserModified)
			{
				// The explicit cast from decimal to long drops any fraction toward zero, for
				// example 2024.7 becomes 2024.
				parentTask.tableAMSMOd.Rok = (long)EdittableAMSMOd_Rok.Value;
			}
			// Previous and current controls are updated before ExecuteFlow, so the flow sees a
			// move from this editor to whatever ActiveControl now is.
			parentTask.executionControl.PreviousControl = (Control)EdittableAMSMOd_Rok;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow((Control)parentTask, (Control)sender, ActiveControl);
		}

		private void EdittableAMSMOd_SyZak_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}


		private void EdittableAMSMOd_SyZak_Validated(object sender, EventArgs e)
		{
			if (parentTask.executionControl.BindControls && EdittableAMSMOd_SyZak.Enabled && !EdittableAMSMOd_SyZak.ReadOnly && EdittableAMSMOd_SyZak.IsUserModified)
			{
				// Same write-back rule as Rok; the editor's range of 0 to 999 keeps the value
				// within long.
				parentTask.tableAMSMOd.SyZak = (long)EdittableAMSMOd_SyZak.Value;
			}
			parentTask.executionControl.PreviousControl = (Control)EdittableAMSMOd_SyZak;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow((Control)parentTask, (Control)sender, ActiveControl);
		}

		private void EdittableAMSMOd_SyStan_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}


		private void EdittableAMSMOd_SyStan_Validated(object sender, EventArgs e)
		{
			if (parentTask.executionControl.BindControls && EdittableAMSMOd_SyStan.Enabled && !EdittableAMSMOd_SyStan.ReadOnly && EdittableAMSMOd_SyStan.IsUserModified)
			{
				// The editor allows up to 9999999, which fits in long after the cast.
				parentTask.tableAMSMOd.SyStan = (long)EdittableAMSMOd_SyStan.Value;
			}
			parentTask.executionControl.PreviousControl = (Control)EdittableAMSMOd_SyStan;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow((Control)parentTask, (Control)sender, ActiveControl);
		}

		private void EdittableAMSMOd_SyMOd_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}


		private void EdittableAMSMOd_SyMOd_Validated(object sender, EventArgs e)
		{
			if (parentTask.executionControl.BindControls && EdittableAMSMOd_SyMOd.Enabled && !EdittableAMSMOd_SyMOd.ReadOnly && EdittableAMSMOd_SyMOd.IsUserModified)
			{
				parentTask.tableAMSMOd.SyMOd = (long)EdittableAMSMOd_SyMOd.Value;
			}
			parentTask.executionControl.PreviousControl = (Control)EdittableAMSMOd_SyMOd;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow((Control)parentTask, (Control)sender, ActiveControl);
		}

		private void EdittableAMSMOd_NaMOd_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}


		private void EdittableAMSMOd_NaMOd_Validated(object sender, EventArgs e)
		{
			if (parentTask.executionControl.BindControls && EdittableAMSMOd_NaMOd.Enabled && !EdittableAMSMOd_NaMOd.ReadOnly && EdittableAMSMOd_NaMOd.IsUserModified)
			{
				// Text is copied unchanged; the editor's Mask applies only while the user types.
				parentTask.tableAMSMOd.NaMOd = EdittableAMSMOd_NaMOd.Text;
			}
			parentTask.executionControl.PreviousControl = (Control)EdittableAMSMOd_NaMOd;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow((Control)parentTask, (Control)sender, ActiveControl);
		}

		private void EdittableAMSMOd_Opis_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}


		/// <summary>
		/// Last editor in the tab order (TabIndex 6); it follows the same write-back and flow
		/// sequence as the others.
		/// </summary>
		private void EdittableAMSMOd_Opis_Validated(object sender, EventArgs e)
		{
			if (parentTask.executionControl.BindControls && EdittableAMSMOd_Opis.Enabled && !EdittableAMSMOd_Opis.ReadOnly && EdittableAMSMOd_Opis.IsUserModified)
			{
				parentTask.tableAMSMOd.Opis = EdittableAMSMOd_Opis.Text;
			}
			parentTask.executionControl.PreviousControl = (Control)EdittableAMSMOd_Opis;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow((Control)parentTask, (Control)sender, ActiveControl);
		}


}
}
