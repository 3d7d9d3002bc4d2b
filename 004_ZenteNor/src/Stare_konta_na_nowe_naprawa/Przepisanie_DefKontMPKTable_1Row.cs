/*
 * Shows one record of the parent table as a 398×23 row with three number editors (Rok, Miesiac,
 * KRST) and one text editor (S_Indeks), framed by border labels. The table fills the row through
 * InitializeData, which asks Table.DataInitialize whether the row has data and then either copies
 * Table.tableDefKontMPK into the editors or hides the row. User edits go the other way in each
 * editor's Validated handler: they are written into parentTask.tableDefKontMPK, focus tracking is
 * updated, and the task's ExecuteFlow runs. Entering the row starts record initialisation, and
 * SelectRow switches the border style to mark the selected row. Table must be set before any
 * handler or InitializeData runs, because parentTask is read through it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using KMPRuntime.Lang;
using KMPRuntime.Flow;
using KMPRuntime.UI;

namespace ZenteNor.Stare_konta_na_nowe_naprawa
{
	public class Przepisanie_DefKontMPKTable_1Row : UserControl
	{
		/// <summary>
		/// Owning table, set through the Table property; every path to parentTask goes through it,
		/// so a null value makes the handlers throw.
		/// </summary>
		private Przepisanie_DefKontMPKTable_1 parentTable;

		/// <summary>
		/// Index passed to Table.TaskRecordInitialize when the row gets focus; InitializeData takes
		/// its own RowNumber parameter, which hides this field and does not update it.
		/// </summary>
		public int RowNumber;

		public NumberEditor EdittableDefKontMPK_Rok_Rok;
		public NumberEditor EdittableDefKontMPK_Mies_Miesiac;
		public NumberEditor EdittableDefKontMPK_KRST_KRST;
		public TextEditor EdittableDefKontMPK_NrInw_S_Indeks;

		private Label borderLabelTop;
		private Label borderLabelBottom;
		private Label borderLabel9;
		private Label borderLabel10;
		private Label borderLabel11;
		private Label borderLabel12;

		public Przepisanie_DefKontMPKTable_1Row()
		{
			InitializeComponent();
		}

		public virtual Przepisanie_DefKontMPKTable_1 Table
		{
			get { return parentTable; }
			set { parentTable = value; }
		}

		private Przepisanie_DefKontMPK parentTask
		{
			get { return Table.parentTask; }
		}

		private void Przepisanie_DefKontMPKTable_1Row_Enter(object sender, EventArgs e)
		{
			// Row selection			
			if (!Table.dbInit && parentTask.ContainsFocus)
			{
				Table.TaskRecordInitialize(RowNumber);
			}
		}

		private void borderLabel_Click(object sender, EventArgs e)
		{
			Runtime.Focus(this);
		}

		public virtual void InitializeData(int RowNumber)
		{
			// A false result hides the row, leaving the editors with their old contents; a true
			// result makes every editor read-only in select mode and copies the four fields in.
			if (Table.DataInitialize(RowNumber))
			{
				EdittableDefKontMPK_Rok_Rok.ReadOnly = parentTask.executionControl.IsSelectMode;
				decimal EdittableDefKontMPK_Rok_RokVal = (decimal)Table.tableDefKontMPK.Rok.Rok;
				EdittableDefKontMPK_Rok_Rok.SetValueIfDifferent(EdittableDefKontMPK_Rok_RokVal);
				EdittableDefKontMPK_Mies_Miesiac.ReadOnly = parentTask.executionControl.IsSelectMode;
				decimal EdittableDefKontMPK_Mies_MiesiacVal = (decimal)Table.tableDefKontMPK.Mies.Miesiac;
				EdittableDefKontMPK_Mies_Miesiac.SetValueIfDifferent(EdittableDefKontMPK_Mies_MiesiacVal);
				EdittableDefKontMPK_KRST_KRST.ReadOnly = parentTask.executionControl.IsSelectMode;
				decimal EdittableDefKontMPK_KRST_KRSTVal = (decimal)Table.tableDefKontMPK.KRST.KRST;
				EdittableDefKontMPK_KRST_KRST.SetValueIfDifferent(EdittableDefKontMPK_KRST_KRSTVal);
				EdittableDefKontMPK_NrInw_S_Indeks.ReadOnly = parentTask.executionControl.IsSelectMode;
				String EdittableDefKontMPK_NrInw_S_IndeksVal = Table.tableDefKontMPK.NrInw.S_Indeks;
				EdittableDefKontMPK_NrInw_S_Indeks.SetTextIfDifferent(EdittableDefKontMPK_NrInw_S_IndeksVal);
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
				// The row is shown and focused only when the task already contains focus; the
				// borders change either way.
				if (parentTask.ContainsFocus)
				{
					Visible = true;
					Runtime.Focus(this);
				}
				// FixedSingle marks the selected row, and Fixed3D (the style set in
				// InitializeComponent) marks the others.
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

		private void EdittableDefKontMPK_Rok_Rok_Enter(object sender, EventArgs e)
		{
			// Records the editor being entered, and clears the status message only when
			// HasControlChanged reports a different control.
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void EdittableDefKontMPK_Rok_Rok_Validated(object sender, EventArgs e)
		{
			// Writes back only when binding is on and the editor is enabled, writable and changed
			// by the user. The decimal-to-int cast truncates, so 12.7 is stored as 12. The edit
			// goes to parentTask.tableDefKontMPK, while InitializeData reads from
			// Table.tableDefKontMPK.
			if (parentTask.executionControl.BindControls && EdittableDefKontMPK_Rok_Rok.Enabled && !EdittableDefKontMPK_Rok_Rok.ReadOnly && EdittableDefKontMPK_Rok_Rok.IsUserModified)
			{
				parentTask.tableDefKontMPK.Rok.Rok = (int)EdittableDefKontMPK_Rok_Rok.Value;
			}
			parentTask.executionControl.PreviousControl = EdittableDefKontMPK_Rok_Rok;
			// ActiveControl now holds the control that focus moved to. ExecuteFlow gets both that
			// target and the editor being left.
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
		}

		private void EdittableDefKontMPK_Mies_Miesiac_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void EdittableDefKontMPK_Mies_Miesiac_Validated(object sender, EventArgs e)
		{
			// Same write-back and flow as the Rok editor, for Miesiac.
			if (parentTask.executionControl.BindControls && EdittableDefKontMPK_Mies_Miesiac.Enabled && !EdittableDefKontMPK_Mies_Miesiac.ReadOnly && EdittableDefKontMPK_Mies_Miesiac.IsUserModified)
			{
				parentTask.tableDefKontMPK.Mies.Miesiac = (int)EdittableDefKontMPK_Mies_Miesiac.Value;
			}
			parentTask.executionControl.PreviousControl = EdittableDefKontMPK_Mies_Miesiac;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
		}

		private void EdittableDefKontMPK_KRST_KRST_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void EdittableDefKontMPK_KRST_KRST_Validated(object sender, EventArgs e)
		{
			// Same pattern for KRST; the range 0 to 9999999 set below fits in int, so the cast
			// cannot overflow.
			if (parentTask.executionControl.BindControls && EdittableDefKontMPK_KRST_KRST.Enabled && !EdittableDefKontMPK_KRST_KRST.ReadOnly && EdittableDefKontMPK_KRST_KRST.IsUserModified)
			{
				parentTask.tableDefKontMPK.KRST.KRST = (int)EdittableDefKontMPK_KRST_KRST.Value;
			}
			parentTask.executionControl.PreviousControl = EdittableDefKontMPK_KRST_KRST;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
		}

		private void EdittableDefKontMPK_NrInw_S_Indeks_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void EdittableDefKontMPK_NrInw_S_Indeks_Validated(object sender, EventArgs e)
		{
			// Text counterpart of the number handlers. The Text is stored as-is, without a cast.
			if (parentTask.executionControl.BindControls && EdittableDefKontMPK_NrInw_S_Indeks.Enabled && !EdittableDefKontMPK_NrInw_S_Indeks.ReadOnly && EdittableDefKontMPK_NrInw_S_Indeks.IsUserModified)
			{
				parentTask.tableDefKontMPK.NrInw.S_Indeks = EdittableDefKontMPK_NrInw_S_Indeks.Text;
			}
			parentTask.executionControl.PreviousControl = EdittableDefKontMPK_NrInw_S_Indeks;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
		}

		/// <summary>
		/// Border labels at x 0, 45, 89 and 154 split the row into four columns, and each editor
		/// sits 3 to 4 pixels inside its column. The ranges are 0–9999 for Rok, 0–999 for Miesiac
		/// and 0–9999999 for KRST. Tab order runs 1 to 4 from left to right.
		/// </summary>
		private void InitializeComponent()
		{
			this.EdittableDefKontMPK_Rok_Rok = new KMPRuntime.UI.NumberEditor();
			this.EdittableDefKontMPK_Mies_Miesiac = new KMPRuntime.UI.NumberEditor();
			this.EdittableDefKontMPK_KRST_KRST = new KMPRuntime.UI.NumberEditor();
			this.EdittableDefKontMPK_NrInw_S_Indeks = new KMPRuntime.UI.TextEditor();
			this.SuspendLayout();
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
			// 
			// EdittableDefKontMPK_Rok_Rok
			// 
			this.EdittableDefKontMPK_Rok_Rok.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableDefKontMPK_Rok_Rok.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableDefKontMPK_Rok_Rok.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular,
				System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableDefKontMPK_Rok_Rok.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableDefKontMPK_Rok_Rok.Location = new System.Drawing.Point(4, 3);
			decimal EdittableDefKontMPK_Rok_Rok_maximum1 = 9999;
			this.EdittableDefKontMPK_Rok_Rok.Maximum = EdittableDefKontMPK_Rok_Rok_maximum1;
			decimal EdittableDefKontMPK_Rok_Rok_minimum1 = 0;
			this.EdittableDefKontMPK_Rok_Rok.Minimum = EdittableDefKontMPK_Rok_Rok_minimum1;
			this.EdittableDefKontMPK_Rok_Rok.Name = "EdittableDefKontMPK_Rok_Rok";
			this.EdittableDefKontMPK_Rok_Rok.Size = new System.Drawing.Size(38, 16);
			this.EdittableDefKontMPK_Rok_Rok.TabIndex = 1;
			this.EdittableDefKontMPK_Rok_Rok.TabStop = true;
			this.EdittableDefKontMPK_Rok_Rok.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableDefKontMPK_Rok_Rok.Enter += new System.EventHandler(this.EdittableDefKontMPK_Rok_Rok_Enter);
			this.EdittableDefKontMPK_Rok_Rok.Validated += new System.EventHandler(this.EdittableDefKontMPK_Rok_Rok_Validated);
			// 
			// EdittableDefKontMPK_Mies_Miesiac
			// 
			this.EdittableDefKontMPK_Mies_Miesiac.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableDefKontMPK_Mies_Miesiac.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableDefKontMPK_Mies_Miesiac.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular,
				System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableDefKontMPK_Mies_Miesiac.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableDefKontMPK_Mies_Miesiac.HasPadding = true;
			this.EdittableDefKontMPK_Mies_Miesiac.Location = new System.Drawing.Point(49, 3);
			decimal EdittableDefKontMPK_Mies_Miesiac_maximum1 = 999;
			this.EdittableDefKontMPK_Mies_Miesiac.Maximum = EdittableDefKontMPK_Mies_Miesiac_maximum1;
			decimal EdittableDefKontMPK_Mies_Miesiac_minimum1 = 0;
			this.EdittableDefKontMPK_Mies_Miesiac.Minimum = EdittableDefKontMPK_Mies_Miesiac_minimum1;
			this.EdittableDefKontMPK_Mies_Miesiac.Name = "EdittableDefKontMPK_Mies_Miesiac";
			this.EdittableDefKontMPK_Mies_Miesiac.Size = new System.Drawing.Size(30, 16);
			this.EdittableDefKontMPK_Mies_Miesiac.TabIndex = 2;
			this.EdittableDefKontMPK_Mies_Miesiac.TabStop = true;
			this.EdittableDefKontMPK_Mies_Miesiac.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableDefKontMPK_Mies_Miesiac.Enter += new System.EventHandler(this.EdittableDefKontMPK_Mies_Miesiac_Enter);
			this.EdittableDefKontMPK_Mies_Miesiac.Validated += new System.EventHandler(this.EdittableDefKontMPK_Mies_Miesiac_Validated);
			// 
			// EdittableDefKontMPK_KRST_KRST
			// 
			this.EdittableDefKontMPK_KRST_KRST.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableDefKontMPK_KRST_KRST.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableDefKontMPK_KRST_KRST.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular,
				System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableDefKontMPK_KRST_KRST.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableDefKontMPK_KRST_KRST.HasPadding = true;
			this.EdittableDefKontMPK_KRST_KRST.Location = new System.Drawing.Point(92, 3);
			decimal EdittableDefKontMPK_KRST_KRST_maximum1 = 9999999;
			this.EdittableDefKontMPK_KRST_KRST.Maximum = EdittableDefKontMPK_KRST_KRST_maximum1;
			decimal EdittableDefKontMPK_KRST_KRST_minimum1 = 0;
			this.EdittableDefKontMPK_KRST_KRST.Minimum = EdittableDefKontMPK_KRST_KRST_minimum1;
			this.EdittableDefKontMPK_KRST_KRST.Name = "EdittableDefKontMPK_KRST_KRST";
			this.EdittableDefKontMPK_KRST_KRST.Size = new System.Drawing.Size(58, 16);
			this.EdittableDefKontMPK_KRST_KRST.TabIndex = 3;
			this.EdittableDefKontMPK_KRST_KRST.TabStop = true;
			this.EdittableDefKontMPK_KRST_KRST.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableDefKontMPK_KRST_KRST.Enter += new System.EventHandler(this.EdittableDefKontMPK_KRST_KRST_Enter);
			this.EdittableDefKontMPK_KRST_KRST.Validated += new System.EventHandler(this.EdittableDefKontMPK_KRST_KRST_Validated);
			// 
			// EdittableDefKontMPK_NrInw_S_Indeks
			// 
			this.EdittableDefKontMPK_NrInw_S_Indeks.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableDefKontMPK_NrInw_S_Indeks.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableDefKontMPK_NrInw_S_Indeks.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular,
				System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableDefKontMPK_NrInw_S_Indeks.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableDefKontMPK_NrInw_S_Indeks.Location = new System.Drawing.Point(158, 3);
			this.EdittableDefKontMPK_NrInw_S_Indeks.Mask = "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
			this.EdittableDefKontMPK_NrInw_S_Indeks.Name = "EdittableDefKontMPK_NrInw_S_Indeks";
			this.EdittableDefKontMPK_NrInw_S_Indeks.Size = new System.Drawing.Size(219, 16);
			this.EdittableDefKontMPK_NrInw_S_Indeks.TabIndex = 4;
			this.EdittableDefKontMPK_NrInw_S_Indeks.TabStop = true;
			this.EdittableDefKontMPK_NrInw_S_Indeks.Enter += new System.EventHandler(this.EdittableDefKontMPK_NrInw_S_Indeks_Enter);
			this.EdittableDefKontMPK_NrInw_S_Indeks.Validated += new System.EventHandler(this.EdittableDefKontMPK_NrInw_S_Indeks_Validated);
			this.Controls.Add(this.EdittableDefKontMPK_Rok_Rok);
			this.Controls.Add(this.EdittableDefKontMPK_Mies_Miesiac);
			this.Controls.Add(this.EdittableDefKontMPK_KRST_KRST);
			this.Controls.Add(this.EdittableDefKontMPK_NrInw_S_Indeks);
			this.Size = new System.Drawing.Size(398, 23);
			this.Enter += new System.EventHandler(this.Przepisanie_DefKontMPKTable_1Row_Enter);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
