/*
 * A WinForms row control that shows one record of a parent browse table. It has a month number
 * editor, three display-only fields that turn one-letter codes into short labels, and a dictionary
 * text editor. The parent table calls InitializeData, and the row then either fills its editors
 * from the table's record and shows itself or hides. SelectRow marks selection by switching the
 * border labels' style. Each editor's Enter and Validated handlers report focus to the task's
 * executionControl; the two bound editors also write user edits back to the task's record before
 * ExecuteFlow runs.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ZenteNor.PlusParametry_odpisow_MENU
{
	public class BrowseTable_7Row : UserControl
	{
		/// <summary>
		/// Index passed to Table.TaskRecordInitialize when the row gains focus; InitializeData's
		/// parameter of the same name shadows it and does not assign it.
		/// </summary>
		public int RowNumber;
		private BrowseTable_7 parentTable;
		public KMPRuntime.UI.NumberEditor EdittableParPKOdpis_Mies_Miesiac;
		public KMPRuntime.UI.TextEditor EditEmpty_Name_9;
		public KMPRuntime.UI.TextEditor EditEmpty_Name_10;
		public KMPRuntime.UI.TextEditor EditEmpty_Name_11;
		public KMPRuntime.UI.TextEditor EdittableParPKOdpis_Slownik;
		private Label borderLabelTop;
		private Label borderLabelBottom;
		private Label borderLabel39;
		private Label borderLabel40;
		private Label borderLabel41;
		private Label borderLabel42;
		private Label borderLabel43;

		public BrowseTable_7Row()
		{
			InitializeComponent();
		}

		public virtual BrowseTable_7 Table
		{
			get { return parentTable; }
			set { this.parentTable = value; }
		}

		/// <summary>
		/// Reads through Table, so Table must be set before any handler or InitializeData runs, or
		/// this throws NullReferenceException.
		/// </summary>
		private Browse parentTask
		{
			get { return Table.parentTask; }
		}

		private void BrowseTable_7Row_Enter(object sender, EventArgs e)
		{
			// The task record is initialized for this row only when the table is not already in
			// its dbInit state and focus is inside the task form.
			if (!Table.dbInit && parentTask.ContainsFocus)
				Table.TaskRecordInitialize(RowNumber);
		}

		private void borderLabel_Click(object sender, EventArgs e)
		{
			KMPRuntime.Lang.Runtime.Focus(this);
		}

		public virtual void InitializeData(int RowNumber)
		{
			// DataInitialize decides whether this row number has a record; false hides the row
			// instead of showing stale values.
			if (Table.DataInitialize(RowNumber))
			{
				// Both bound editors become read-only in select mode, so Validated will not write
				// back there.
				EdittableParPKOdpis_Mies_Miesiac.ReadOnly = parentTask.executionControl.IsSelectMode;
				// The int month is widened to decimal for the NumberEditor, whose range is set to
				// 0 through 99.
				decimal vEdittableParPKOdpis_Mies_Miesiac = (decimal)Table.tableParPKOdpis.Mies.Miesiac;
				EdittableParPKOdpis_Mies_Miesiac.SetValueIfDifferent(vEdittableParPKOdpis_Mies_Miesiac);
				// Maps the code to a label: "S" gives "ST", "W" gives "WNP", and any other value
				// gives "?", which fits the three-character mask.
				string vEditEmpty_Name_9 = KMPRuntime.Lang.Strings.StrEquals(Table.tableParPKOdpis.Przedmiot, "S") ? "ST" : KMPRuntime.Lang.Strings.StrEquals(Table.tableParPKOdpis.Przedmiot, "W") ? "WNP" : "?";
				EditEmpty_Name_9.SetTextIfDifferent(vEditEmpty_Name_9);
				// "W" becomes "WN", "M" becomes "MA", and anything else becomes "?".
				string vEditEmpty_Name_10 = KMPRuntime.Lang.Strings.StrEquals(Table.tableParPKOdpis.StrKonta.Strona_Ksiegowa, "W") ? "WN" : KMPRuntime.Lang.Strings.StrEquals(Table.tableParPKOdpis.StrKonta.Strona_Ksiegowa, "M") ? "MA" : "?";
				EditEmpty_Name_10.SetTextIfDifferent(vEditEmpty_Name_10);
				// "B" gives "Bez", "Z" gives "Zak", "S" gives "St.", and any other code gives "?".
				string vEditEmpty_Name_11 = KMPRuntime.Lang.Strings.StrEquals(Table.tableParPKOdpis.Podmiot, "B") ? "Bez" : KMPRuntime.Lang.Strings.StrEquals(Table.tableParPKOdpis.Podmiot, "Z") ? "Zak" : KMPRuntime.Lang.Strings.StrEquals(Table.tableParPKOdpis.Podmiot, "S") ? "St." : "?";
				EditEmpty_Name_11.SetTextIfDifferent(vEditEmpty_Name_11);
				EdittableParPKOdpis_Slownik.ReadOnly = parentTask.executionControl.IsSelectMode;
				string vEdittableParPKOdpis_Slownik = Table.tableParPKOdpis.Slownik;
				EdittableParPKOdpis_Slownik.SetTextIfDifferent(vEdittableParPKOdpis_Slownik);
				this.Visible = true;
			}
			else
			{
				this.Visible = false;
			}
		}

		public virtual void SelectRow(bool selected)
		{
			if (selected)
			{
				// Focus is moved only when the task already holds focus, so selecting a row does
				// not pull focus into an inactive form.
				if (parentTask.ContainsFocus)
				{
					this.Visible = true;
					KMPRuntime.Lang.Runtime.Focus(this);
				}
				// A single flat line on every border marks the selected row; deselecting restores
				// the 3D style set in InitializeComponent.
				borderLabelTop.BorderStyle = BorderStyle.FixedSingle;
				borderLabelBottom.BorderStyle = BorderStyle.FixedSingle;
				borderLabel39.BorderStyle = BorderStyle.FixedSingle;
				borderLabel40.BorderStyle = BorderStyle.FixedSingle;
				borderLabel41.BorderStyle = BorderStyle.FixedSingle;
				borderLabel42.BorderStyle = BorderStyle.FixedSingle;
				borderLabel43.BorderStyle = BorderStyle.FixedSingle;
			}
			else
			{
				borderLabelTop.BorderStyle = BorderStyle.Fixed3D;
				borderLabelBottom.BorderStyle = BorderStyle.Fixed3D;
				borderLabel39.BorderStyle = BorderStyle.Fixed3D;
				borderLabel40.BorderStyle = BorderStyle.Fixed3D;
				borderLabel41.BorderStyle = BorderStyle.Fixed3D;
				borderLabel42.BorderStyle = BorderStyle.Fixed3D;
				borderLabel43.BorderStyle = BorderStyle.Fixed3D;
			}
		}

		private void EdittableParPKOdpis_Mies_Miesiac_Enter(object sender, EventArgs e)
		{
			// Records the entered editor; the status message is cleared only when
			// HasControlChanged reports a move to a different control.
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
			{
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void EdittableParPKOdpis_Mies_Miesiac_Validated(object sender, EventArgs e)
		{
			// Writes back only a user edit made while binding is on and the editor is enabled and
			// writable; the (int) cast truncates any fraction, so 12.7 becomes 12.
			if (parentTask.executionControl.BindControls && EdittableParPKOdpis_Mies_Miesiac.Enabled && !EdittableParPKOdpis_Mies_Miesiac.ReadOnly && EdittableParPKOdpis_Mies_Miesiac.IsUserModified)
				parentTask.tableParPKOdpis.Mies.Miesiac = (int)EdittableParPKOdpis_Mies_Miesiac.Value;
			// PreviousControl and CurrentControl are set before ExecuteFlow so the flow sees where
			// focus came from and where it is going.
			parentTask.executionControl.PreviousControl = EdittableParPKOdpis_Mies_Miesiac;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
		}

		private void EditEmpty_Name_9_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
			{
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void EditEmpty_Name_9_Validated(object sender, EventArgs e)
		{
			// Display-only field: nothing is written back, but focus is still recorded and the
			// flow still runs.
			parentTask.executionControl.PreviousControl = EditEmpty_Name_9;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
		}

		private void EditEmpty_Name_10_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
			{
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void EditEmpty_Name_10_Validated(object sender, EventArgs e)
		{
			parentTask.executionControl.PreviousControl = EditEmpty_Name_10;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
		}

		private void EditEmpty_Name_11_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
			{
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void EditEmpty_Name_11_Validated(object sender, EventArgs e)
		{
			parentTask.executionControl.PreviousControl = EditEmpty_Name_11;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
		}

		private void EdittableParPKOdpis_Slownik_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
			{
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void EdittableParPKOdpis_Slownik_Validated(object sender, EventArgs e)
		{
			// Same write-back rule as the month editor; the text is stored as typed under the
			// editor's mask.
			if (parentTask.executionControl.BindControls && EdittableParPKOdpis_Slownik.Enabled && !EdittableParPKOdpis_Slownik.ReadOnly && EdittableParPKOdpis_Slownik.IsUserModified)
				parentTask.tableParPKOdpis.Slownik = EdittableParPKOdpis_Slownik.Text;
			parentTask.executionControl.PreviousControl = EdittableParPKOdpis_Slownik;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
		}

		private void InitializeComponent()
		{
			EdittableParPKOdpis_Mies_Miesiac = new KMPRuntime.UI.NumberEditor();
			EditEmpty_Name_9 = new KMPRuntime.UI.TextEditor();
			EditEmpty_Name_10 = new KMPRuntime.UI.TextEditor();
			EditEmpty_Name_11 = new KMPRuntime.UI.TextEditor();
			EdittableParPKOdpis_Slownik = new KMPRuntime.UI.TextEditor();
			this.SuspendLayout();

			//
			// EdittableParPKOdpis_Mies_Miesiac
			//
			EdittableParPKOdpis_Mies_Miesiac.BackColor = SystemColors.ButtonFace;
			EdittableParPKOdpis_Mies_Miesiac.Border3DStyle = Border3DStyle.Flat;
			EdittableParPKOdpis_Mies_Miesiac.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(177)));
			EdittableParPKOdpis_Mies_Miesiac.ForeColor = SystemColors.WindowText;
			EdittableParPKOdpis_Mies_Miesiac.Location = new Point(4, 3);
			EdittableParPKOdpis_Mies_Miesiac.Maximum = new decimal(new int[] { 99, 0, 0, 0 });
			EdittableParPKOdpis_Mies_Miesiac.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
			EdittableParPKOdpis_Mies_Miesiac.Name = "EdittableParPKOdpis_Mies_Miesiac";
			EdittableParPKOdpis_Mies_Miesiac.Size = new Size(22, 16);
			EdittableParPKOdpis_Mies_Miesiac.TabIndex = 2;
			EdittableParPKOdpis_Mies_Miesiac.TabStop = true;
			EdittableParPKOdpis_Mies_Miesiac.TextAlign = ContentAlignment.MiddleRight;
			EdittableParPKOdpis_Mies_Miesiac.Enter += new EventHandler(EdittableParPKOdpis_Mies_Miesiac_Enter);
			EdittableParPKOdpis_Mies_Miesiac.Validated += new EventHandler(EdittableParPKOdpis_Mies_Miesiac_Validated);

			//
			// EditEmpty_Name_9
			//
			EditEmpty_Name_9.BackColor = SystemColors.ButtonFace;
			EditEmpty_Name_9.Border3DStyle = Border3DStyle.Flat;
			EditEmpty_Name_9.Enabled = false;
			EditEmpty_Name_9.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(177)));
			EditEmpty_Name_9.ForeColor = SystemColors.WindowText;
			EditEmpty_Name_9.Location = new Point(39, 3);
			EditEmpty_Name_9.Mask = "XXX";
			EditEmpty_Name_9.Name = "EditEmpty_Name_9";
			EditEmpty_Name_9.ReadOnly = true;
			EditEmpty_Name_9.Size = new Size(38, 16);
			EditEmpty_Name_9.TabStop = false;
			EditEmpty_Name_9.Enter += new EventHandler(EditEmpty_Name_9_Enter);
			EditEmpty_Name_9.Validated += new EventHandler(EditEmpty_Name_9_Validated);

			//
			// EditEmpty_Name_10
			//
			EditEmpty_Name_10.BackColor = SystemColors.ButtonFace;
			EditEmpty_Name_10.Border3DStyle = Border3DStyle.Flat;
			EditEmpty_Name_10.Enabled = false;
			EditEmpty_Name_10.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(177)));
			EditEmpty_Name_10.ForeColor = SystemColors.WindowText;
			EditEmpty_Name_10.Location = new Point(84, 3);
			EditEmpty_Name_10.Mask = "XX";
			EditEmpty_Name_10.Name = "EditEmpty_Name_10";
			EditEmpty_Name_10.ReadOnly = true;
			EditEmpty_Name_10.Size = new Size(22, 16);
			EditEmpty_Name_10.TabStop = false;
			EditEmpty_Name_10.Enter += new EventHandler(EditEmpty_Name_10_Enter);
			EditEmpty_Name_10.Validated += new EventHandler(EditEmpty_Name_10_Validated);

			//
			// EditEmpty_Name_11
			//
			EditEmpty_Name_11.BackColor = SystemColors.ButtonFace;
			EditEmpty_Name_11.Border3DStyle = Border3DStyle.Flat;
			EditEmpty_Name_11.Enabled = false;
			EditEmpty_Name_11.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(177)));
			EditEmpty_Name_11.ForeColor = SystemColors.WindowText;
			EditEmpty_Name_11.Location = new Point(119, 3);
			EditEmpty_Name_11.Mask = "XXX";
			EditEmpty_Name_11.Name = "EditEmpty_Name_11";
			EditEmpty_Name_11.ReadOnly = true;
			EditEmpty_Name_11.Size = new Size(38, 16);
			EditEmpty_Name_11.TabStop = false;
			EditEmpty_Name_11.Enter += new EventHandler(EditEmpty_Name_11_Enter);
			EditEmpty_Name_11.Validated += new EventHandler(EditEmpty_Name_11_Validated);

			//
			// EdittableParPKOdpis_Slownik
			//
			EdittableParPKOdpis_Slownik.BackColor = SystemColors.ButtonFace;
			EdittableParPKOdpis_Slownik.Border3DStyle = Border3DStyle.Flat;
			EdittableParPKOdpis_Slownik.Enabled = false;
			EdittableParPKOdpis_Slownik.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(177)));
			EdittableParPKOdpis_Slownik.ForeColor = SystemColors.WindowText;
			EdittableParPKOdpis_Slownik.Location = new Point(164, 3);
			EdittableParPKOdpis_Slownik.Mask = "UUUUUUUUUU";
			EdittableParPKOdpis_Slownik.Name = "EdittableParPKOdpis_Slownik";
			EdittableParPKOdpis_Slownik.Size = new Size(79, 16);
			EdittableParPKOdpis_Slownik.TabIndex = 6;
			EdittableParPKOdpis_Slownik.TabStop = false;
			EdittableParPKOdpis_Slownik.Enter += new EventHandler(EdittableParPKOdpis_Slownik_Enter);
			EdittableParPKOdpis_Slownik.Validated += new EventHandler(EdittableParPKOdpis_Slownik_Validated);

			//
			// borderLabelTop
			//
			borderLabelTop = new Label();
			borderLabelTop.Name = "borderLabelTop";
			borderLabelTop.Text = "";
			borderLabelTop.Location = new Point(0, -1);
			borderLabelTop.Size = new Size(264, 2);
			borderLabelTop.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(borderLabelTop);

			//
			// borderLabelBottom
			//
			borderLabelBottom = new Label();
			borderLabelBottom.Name = "borderLabelBottom";
			borderLabelBottom.Text = "";
			borderLabelBottom.Location = new Point(0, 20);
			borderLabelBottom.Size = new Size(264, 2);
			borderLabelBottom.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(borderLabelBottom);

			//
			// borderLabel39
			//
			borderLabel39 = new Label();
			borderLabel39.Name = "borderLabel39";
			borderLabel39.AutoSize = false;
			borderLabel39.Text = "";
			borderLabel39.Location = new Point(0, 0);
			borderLabel39.Size = new Size(2, 21);
			borderLabel39.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel39);

			//
			// borderLabel40
			//
			borderLabel40 = new Label();
			borderLabel40.Name = "borderLabel40";
			borderLabel40.AutoSize = false;
			borderLabel40.Text = "";
			borderLabel40.Location = new Point(35, 0);
			borderLabel40.Size = new Size(2, 21);
			borderLabel40.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel40);

			//
			// borderLabel41
			//
			borderLabel41 = new Label();
			borderLabel41.Name = "borderLabel41";
			borderLabel41.AutoSize = false;
			borderLabel41.Text = "";
			borderLabel41.Location = new Point(80, 0);
			borderLabel41.Size = new Size(2, 21);
			borderLabel41.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel41);

			//
			// borderLabel42
			//
			borderLabel42 = new Label();
			borderLabel42.Name = "borderLabel42";
			borderLabel42.AutoSize = false;
			borderLabel42.Text = "";
			borderLabel42.Location = new Point(115, 0);
			borderLabel42.Size = new Size(2, 21);
			borderLabel42.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel42);

			//
			// borderLabel43
			//
			borderLabel43 = new Label();
			borderLabel43.Name = "borderLabel43";
			borderLabel43.AutoSize = false;
			borderLabel43.Text = "";
			borderLabel43.Location = new Point(160, 0);
			borderLabel43.Size = new Size(2, 21);
			borderLabel43.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel43);

			//
			// this
			//
			this.Controls.Add(EdittableParPKOdpis_Mies_Miesiac);
			this.Controls.Add(EditEmpty_Name_9);
			this.Controls.Add(EditEmpty_Name_10);
			this.Controls.Add(EditEmpty_Name_11);
			this.Controls.Add(EdittableParPKOdpis_Slownik);
			this.Size = new Size(264, 21);
			this.Enter += new EventHandler(BrowseTable_7Row_Enter);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
