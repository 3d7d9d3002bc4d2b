/*
 * Each row control shows one record of the grid: InitializeData asks the table to load record
 * RowNumber and, on success, copies the five fields from Table.tableAMSKRST into the editors,
 * making them read-only in select mode, or else hides the row. When an editor is left, its
 * Validated handler writes a value the user changed into parentTask.tableAMSKRST, the record the
 * task saves, and then runs the task's flow through executionControl. The Enter handlers keep
 * CurrentControl in step with the focused editor, and entering the row asks the table to make this
 * row's record current. SelectRow shows the selection through the border labels.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using KMPRuntime.Lang;
using KMPRuntime.Flow;
using KMPRuntime.UI;

namespace ZenteNor.iBrows_150_211
{
	/// <summary>
	/// One line of the grid Browse_SKRSTTable (table No. 158, SKRST): an editor for each of the grid's
	/// columns Rok, KRST, Nazwa1, Nazwa2 and WDSP; a value typed in goes to the task's record.
	/// </summary>
	public class Browse_SKRSTTableRow : UserControl
	{
		/// <summary>
		/// The record number passed to TaskRecordInitialize when the row gets focus.
		/// </summary>
		public int RowNumber;
		/// <summary>
		/// Set through Table; parentTask and every handler depend on it, so it must be set before
		/// the row is loaded or entered.
		/// </summary>
		private Browse_SKRSTTable parentTable = null; // not task !!!

		public KMPRuntime.UI.NumberEditor EdittableAMSKRST_Rok;
		public KMPRuntime.UI.NumberEditor EdittableAMSKRST_KRST;
		public KMPRuntime.UI.TextEditor EdittableAMSKRST_Nazwa1;
		public KMPRuntime.UI.TextEditor EdittableAMSKRST_Nazwa2;
		public KMPRuntime.UI.TextEditor EdittableAMSKRST_WDSP;
		/// <summary>
		/// The row's frame and column separators; SelectRow switches their border style to mark the
		/// selected row.
		/// </summary>
		private Label borderLabelTop;
		private Label borderLabelBottom;
		private Label borderLabel11;
		private Label borderLabel12;
		private Label borderLabel13;
		private Label borderLabel14;
		private Label borderLabel15;

		public Browse_SKRSTTableRow()
		{
			InitializeComponent();
		}

		//<summary> Table which contains this row </summary>
		public virtual Browse_SKRSTTable Table { get { return parentTable; } set { parentTable = value; } }
		/// <summary>
		/// The task form reached through the grid; the handlers read executionControl and
		/// tableAMSKRST only this way.
		/// </summary>
		private Browse_SKRST parentTask { get { return Table.parentTask; } }

		private void Browse_SKRSTTableRow_Enter(object sender, EventArgs e)
		{
			// Skipped while Table.dbInit is true or the task form lacks focus; otherwise entering
			// the row makes record RowNumber current.
			if (!Table.dbInit && parentTask.ContainsFocus)
				Table.TaskRecordInitialize(RowNumber);
		}

		private void borderLabel_Click(object sender, System.EventArgs e)
		{
			// Labels can't take focus, so a click on a separator moves focus to the row itself.
			Runtime.Focus(this);
		}

		public virtual void InitializeData(int RowNumber)
		{
			// A row with no record behind it is hidden rather than left showing values.
			if (Table.DataInitialize(RowNumber))
			{
				// In select mode every editor is read-only, so none of the Validated handlers
				// stores a value.
				EdittableAMSKRST_Rok.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableAMSKRST_Rok.SetValueIfDifferent(Table.tableAMSKRST.Rok);
				EdittableAMSKRST_KRST.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableAMSKRST_KRST.SetValueIfDifferent(Table.tableAMSKRST.KRST);
				EdittableAMSKRST_Nazwa1.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableAMSKRST_Nazwa1.SetTextIfDifferent(Table.tableAMSKRST.Nazwa1);
				EdittableAMSKRST_Nazwa2.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableAMSKRST_Nazwa2.SetTextIfDifferent(Table.tableAMSKRST.Nazwa2);
				EdittableAMSKRST_WDSP.ReadOnly = parentTask.executionControl.IsSelectMode;
				// WDSP travels as text both ways: shown from WDSP_String and stored back into
				// WDSP_String.
				EdittableAMSKRST_WDSP.SetTextIfDifferent(Table.tableAMSKRST.WDSP_String);
				this.Visible = true;
			}
			else
				this.Visible = false;
		}

		// Change border of current row appropriately, when row is seleted or unselected
		public virtual void SelectRow(bool selected)
		{
			// Only the selected row of a focused task form is made visible and focused; the border
			// change below applies either way, e.g. true gives FixedSingle on all seven labels,
			// false gives Fixed3D.
			if (selected && parentTask.ContainsFocus)
			{
				this.Visible = true;
				Runtime.Focus(this);
			}
			BorderStyle style = selected ? BorderStyle.FixedSingle : BorderStyle.Fixed3D;
			borderLabelTop.BorderStyle = style;
			borderLabelBottom.BorderStyle = style;
			borderLabel11.BorderStyle = style;
			borderLabel12.BorderStyle = style;
			borderLabel13.BorderStyle = style;
			borderLabel14.BorderStyle = style;
			borderLabel15.BorderStyle = style;
		}

		private void EdittableAMSKRST_Rok_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			// The status message is cleared only when HasControlChanged returns true.
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// A value reaches the record only when binding is on, the editor is enabled and writable
		/// and the user changed it; the flow still runs when nothing is stored.
		/// </summary>
		private void EdittableAMSKRST_Rok_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableAMSKRST_Rok.Enabled && !EdittableAMSKRST_Rok.ReadOnly && EdittableAMSKRST_Rok.IsUserModified)
				parentTask.tableAMSKRST.Rok = (long) EdittableAMSKRST_Rok.Value;
			// The editor just left and the one now active are recorded before ExecuteFlow, which
			// receives both.
			parentTask.executionControl.PreviousControl = EdittableAMSKRST_Rok;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		private void EdittableAMSKRST_KRST_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// Same steps as for Rok, with the editor's value cast to long.
		/// </summary>
		private void EdittableAMSKRST_KRST_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableAMSKRST_KRST.Enabled && !EdittableAMSKRST_KRST.ReadOnly && EdittableAMSKRST_KRST.IsUserModified)
				parentTask.tableAMSKRST.KRST = (long) EdittableAMSKRST_KRST.Value;
			parentTask.executionControl.PreviousControl = EdittableAMSKRST_KRST;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		private void EdittableAMSKRST_Nazwa1_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// Text fields store the editor's Text unchanged.
		/// </summary>
		private void EdittableAMSKRST_Nazwa1_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableAMSKRST_Nazwa1.Enabled && !EdittableAMSKRST_Nazwa1.ReadOnly && EdittableAMSKRST_Nazwa1.IsUserModified)
				parentTask.tableAMSKRST.Nazwa1 = EdittableAMSKRST_Nazwa1.Text;
			parentTask.executionControl.PreviousControl = EdittableAMSKRST_Nazwa1;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		private void EdittableAMSKRST_Nazwa2_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		private void EdittableAMSKRST_Nazwa2_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableAMSKRST_Nazwa2.Enabled && !EdittableAMSKRST_Nazwa2.ReadOnly && EdittableAMSKRST_Nazwa2.IsUserModified)
				parentTask.tableAMSKRST.Nazwa2 = EdittableAMSKRST_Nazwa2.Text;
			parentTask.executionControl.PreviousControl = EdittableAMSKRST_Nazwa2;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		private void EdittableAMSKRST_WDSP_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		private void EdittableAMSKRST_WDSP_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableAMSKRST_WDSP.Enabled && !EdittableAMSKRST_WDSP.ReadOnly && EdittableAMSKRST_WDSP.IsUserModified)
				parentTask.tableAMSKRST.WDSP_String = EdittableAMSKRST_WDSP.Text;
			parentTask.executionControl.PreviousControl = EdittableAMSKRST_WDSP;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		/// <summary>
		/// The decimal arrays are the low, middle and high words and the flags, so Rok runs from 0
		/// to 9999 and KRST from 0 to 999999999. Editors start read-only until InitializeData sets
		/// their state. The 2-pixel labels at x 0, 42, 86, 521 and 956 separate the columns, while
		/// the top and bottom ones span the 1000-pixel row.
		/// </summary>
		private void InitializeComponent()
		{
			this.EdittableAMSKRST_Rok = new KMPRuntime.UI.NumberEditor();
			this.EdittableAMSKRST_KRST = new KMPRuntime.UI.NumberEditor();
			this.EdittableAMSKRST_Nazwa1 = new KMPRuntime.UI.TextEditor();
			this.EdittableAMSKRST_Nazwa2 = new KMPRuntime.UI.TextEditor();
			this.EdittableAMSKRST_WDSP = new KMPRuntime.UI.TextEditor();
			this.SuspendLayout();
			// 
			// EdittableAMSKRST_Rok
			// 
			this.EdittableAMSKRST_Rok.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableAMSKRST_Rok.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableAMSKRST_Rok.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableAMSKRST_Rok.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableAMSKRST_Rok.Location = new System.Drawing.Point(5, 3);
			this.EdittableAMSKRST_Rok.Maximum = new decimal(new int[] {
			9999,
			0,
			0,
			0});
			this.EdittableAMSKRST_Rok.Minimum = new decimal(new int[] {
			0,
			0,
			0,
			0});
			this.EdittableAMSKRST_Rok.Name = "EdittableAMSKRST_Rok";
			this.EdittableAMSKRST_Rok.ReadOnly = true;
			this.EdittableAMSKRST_Rok.Size = new System.Drawing.Size(32, 13);
			this.EdittableAMSKRST_Rok.TabIndex = 1;
			this.EdittableAMSKRST_Rok.TabStop = true;
			this.EdittableAMSKRST_Rok.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableAMSKRST_Rok.Enter += new System.EventHandler(this.EdittableAMSKRST_Rok_Enter);
			this.EdittableAMSKRST_Rok.Validated += new System.EventHandler(this.EdittableAMSKRST_Rok_Validated);
			// 
			// EdittableAMSKRST_KRST
			// 
			this.EdittableAMSKRST_KRST.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableAMSKRST_KRST.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableAMSKRST_KRST.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableAMSKRST_KRST.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableAMSKRST_KRST.Location = new System.Drawing.Point(48, 3);
			this.EdittableAMSKRST_KRST.Maximum = new decimal(new int[] {
			999999999,
			0,
			0,
			0});
			this.EdittableAMSKRST_KRST.Minimum = new decimal(new int[] {
			0,
			0,
			0,
			0});
			this.EdittableAMSKRST_KRST.Name = "EdittableAMSKRST_KRST";
			this.EdittableAMSKRST_KRST.ReadOnly = true;
			this.EdittableAMSKRST_KRST.Size = new System.Drawing.Size(32, 13);
			this.EdittableAMSKRST_KRST.TabIndex = 2;
			this.EdittableAMSKRST_KRST.TabStop = true;
			this.EdittableAMSKRST_KRST.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableAMSKRST_KRST.Enter += new System.EventHandler(this.EdittableAMSKRST_KRST_Enter);
			this.EdittableAMSKRST_KRST.Validated += new System.EventHandler(this.EdittableAMSKRST_KRST_Validated);
			// 
			// EdittableAMSKRST_Nazwa1
			// 
			this.EdittableAMSKRST_Nazwa1.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableAMSKRST_Nazwa1.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableAMSKRST_Nazwa1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableAMSKRST_Nazwa1.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableAMSKRST_Nazwa1.Location = new System.Drawing.Point(91, 3);
			this.EdittableAMSKRST_Nazwa1.Mask = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
			this.EdittableAMSKRST_Nazwa1.Name = "EdittableAMSKRST_Nazwa1";
			this.EdittableAMSKRST_Nazwa1.ReadOnly = true;
			this.EdittableAMSKRST_Nazwa1.Size = new System.Drawing.Size(425, 13);
			this.EdittableAMSKRST_Nazwa1.TabIndex = 3;
			this.EdittableAMSKRST_Nazwa1.TabStop = true;
			this.EdittableAMSKRST_Nazwa1.Enter += new System.EventHandler(this.EdittableAMSKRST_Nazwa1_Enter);
			this.EdittableAMSKRST_Nazwa1.Validated += new System.EventHandler(this.EdittableAMSKRST_Nazwa1_Validated);
			// 
			// EdittableAMSKRST_Nazwa2
			// 
			this.EdittableAMSKRST_Nazwa2.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableAMSKRST_Nazwa2.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableAMSKRST_Nazwa2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableAMSKRST_Nazwa2.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableAMSKRST_Nazwa2.Location = new System.Drawing.Point(526, 3);
			this.EdittableAMSKRST_Nazwa2.Mask = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
			this.EdittableAMSKRST_Nazwa2.Name = "EdittableAMSKRST_Nazwa2";
			this.EdittableAMSKRST_Nazwa2.ReadOnly = true;
			this.EdittableAMSKRST_Nazwa2.Size = new System.Drawing.Size(425, 13);
			this.EdittableAMSKRST_Nazwa2.TabIndex = 4;
			this.EdittableAMSKRST_Nazwa2.TabStop = true;
			this.EdittableAMSKRST_Nazwa2.Enter += new System.EventHandler(this.EdittableAMSKRST_Nazwa2_Enter);
			this.EdittableAMSKRST_Nazwa2.Validated += new System.EventHandler(this.EdittableAMSKRST_Nazwa2_Validated);
			// 
			// EdittableAMSKRST_WDSP
			// 
			this.EdittableAMSKRST_WDSP.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableAMSKRST_WDSP.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableAMSKRST_WDSP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableAMSKRST_WDSP.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableAMSKRST_WDSP.Location = new System.Drawing.Point(961, 3);
			this.EdittableAMSKRST_WDSP.Mask = "XXXXX";
			this.EdittableAMSKRST_WDSP.Name = "EdittableAMSKRST_WDSP";
			this.EdittableAMSKRST_WDSP.ReadOnly = true;
			this.EdittableAMSKRST_WDSP.Size = new System.Drawing.Size(38, 13);
			this.EdittableAMSKRST_WDSP.TabIndex = 5;
			this.EdittableAMSKRST_WDSP.TabStop = true;
			this.EdittableAMSKRST_WDSP.Enter += new System.EventHandler(this.EdittableAMSKRST_WDSP_Enter);
			this.EdittableAMSKRST_WDSP.Validated += new System.EventHandler(this.EdittableAMSKRST_WDSP_Validated);
			// 
			// borderLabelTop
			// 
			this.borderLabelTop = new System.Windows.Forms.Label();
			this.borderLabelTop.Name = "borderLabelTop";
			this.borderLabelTop.Text = "";
			this.borderLabelTop.Location = new System.Drawing.Point(0, -1);
			this.borderLabelTop.Size = new System.Drawing.Size(1000, 2);
			this.borderLabelTop.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabelTop);
			// 
			// borderLabelBottom
			// 
			this.borderLabelBottom = new System.Windows.Forms.Label();
			this.borderLabelBottom.Name = "borderLabelBottom";
			this.borderLabelBottom.Text = "";
			this.borderLabelBottom.Location = new System.Drawing.Point(0, 19);
			this.borderLabelBottom.Size = new System.Drawing.Size(1000, 2);
			this.borderLabelBottom.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabelBottom);
			// 
			// borderLabel11
			// 
			this.borderLabel11 = new System.Windows.Forms.Label();
			this.borderLabel11.Name = "borderLabel11";
			this.borderLabel11.AutoSize = false;
			this.borderLabel11.Text = "";
			this.borderLabel11.Location = new System.Drawing.Point(0, 0);
			this.borderLabel11.Size = new System.Drawing.Size(2, 20);
			this.borderLabel11.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.borderLabel11.Click += new System.EventHandler(this.borderLabel_Click);
			this.Controls.Add(this.borderLabel11);
			// 
			// borderLabel12
			// 
			this.borderLabel12 = new System.Windows.Forms.Label();
			this.borderLabel12.Name = "borderLabel12";
			this.borderLabel12.AutoSize = false;
			this.borderLabel12.Text = "";
			this.borderLabel12.Location = new System.Drawing.Point(42, 0);
			this.borderLabel12.Size = new System.Drawing.Size(2, 20);
			this.borderLabel12.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.borderLabel12.Click += new System.EventHandler(this.borderLabel_Click);
			this.Controls.Add(this.borderLabel12);
			// 
			// borderLabel13
			// 
			this.borderLabel13 = new System.Windows.Forms.Label();
			this.borderLabel13.Name = "borderLabel13";
			this.borderLabel13.AutoSize = false;
			this.borderLabel13.Text = "";
			this.borderLabel13.Location = new System.Drawing.Point(86, 0);
			this.borderLabel13.Size = new System.Drawing.Size(2, 20);
			this.borderLabel13.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.borderLabel13.Click += new System.EventHandler(this.borderLabel_Click);
			this.Controls.Add(this.borderLabel13);
			// 
			// borderLabel14
			// 
			this.borderLabel14 = new System.Windows.Forms.Label();
			this.borderLabel14.Name = "borderLabel14";
			this.borderLabel14.AutoSize = false;
			this.borderLabel14.Text = "";
			this.borderLabel14.Location = new System.Drawing.Point(521, 0);
			this.borderLabel14.Size = new System.Drawing.Size(2, 20);
			this.borderLabel14.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.borderLabel14.Click += new System.EventHandler(this.borderLabel_Click);
			this.Controls.Add(this.borderLabel14);
			// 
			// borderLabel15
			// 
			this.borderLabel15 = new System.Windows.Forms.Label();
			this.borderLabel15.Name = "borderLabel15";
			this.borderLabel15.AutoSize = false;
			this.borderLabel15.Text = "";
			this.borderLabel15.Location = new System.Drawing.Point(956, 0);
			this.borderLabel15.Size = new System.Drawing.Size(2, 20);
			this.borderLabel15.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.borderLabel15.Click += new System.EventHandler(this.borderLabel_Click);
			this.Controls.Add(this.borderLabel15);
			this.Controls.Add(this.EdittableAMSKRST_Rok);
			this.Controls.Add(this.EdittableAMSKRST_KRST);
			this.Controls.Add(this.EdittableAMSKRST_Nazwa1);
			this.Controls.Add(this.EdittableAMSKRST_Nazwa2);
			this.Controls.Add(this.EdittableAMSKRST_WDSP);
			this.Size = new System.Drawing.Size(1000, 20);
			this.Enter += new System.EventHandler(this.Browse_SKRSTTableRow_Enter);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
