/*
 * Shows one cost-centre record as a fixed-size, read-only row that the owning table reuses as a
 * slot. InitializeData asks the table whether a record exists at the given number, then either
 * copies its three values into the editors or hides the slot. SelectRow marks the current slot
 * with flat border lines and moves focus to it. Entering a slot asks the table to set up that
 * row's record. Table must be assigned before any of these run, because every path goes through
 * it.
 */
using System;
using System.Windows.Forms;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.UI;

namespace ZenteNor.P_Stanowiska_kosztow
{
	/// <summary>
	/// One row of the cost-centre grid: the plant, the centre and its name under the grid's three
	/// headers (Zak, Stanowisko, Nazwa stanowiska). The list only shows them; Edycja changes them.
	/// </summary>
	public class Obsluga_wykazuTable_1Row : UserControl
	{
		public int RowNumber;
		private Obsluga_wykazuTable_1 parentTable;
		public NumberEditor EdittableAMStanKosz_SyZak;
		public NumberEditor EdittableAMStanKosz_SyStan;
		public TextEditor EdittableAMStanKosz_NaStan;
		private System.Windows.Forms.Label borderLabelTop;
		private System.Windows.Forms.Label borderLabelBottom;

		public Obsluga_wykazuTable_1Row()
		{
			InitializeComponent();
		}

		public virtual Obsluga_wykazuTable_1 Table
		{
			get { return parentTable; }
			set { parentTable = value; }
		}

		private Obsluga_wykazu parentTask
		{
			get { return Table.parentTask; }
		}

		private void Obsluga_wykazuTable_1Row_Enter(object sender, System.EventArgs e)
		{
			// This runs only while Table.dbInit is false and the task window holds focus, so focus
			// changes made while the table fills its slots do not start TaskRecordInitialize.
			if (!Table.dbInit && parentTask.ContainsFocus)
				Table.TaskRecordInitialize(RowNumber);
		}

		public virtual void InitializeData(int RowNumber)
		{
			// A slot with no record is hidden, not cleared, so its editors keep their last values
			// until a later record fills them.
			if (Table.DataInitialize(RowNumber))
			{
				EdittableAMStanKosz_SyZak.SetValueIfDifferent(Table.tableAMStanKosz.SyZak);
				EdittableAMStanKosz_SyStan.SetValueIfDifferent(Table.tableAMStanKosz.SyStan);
				EdittableAMStanKosz_NaStan.SetTextIfDifferent(Table.tableAMStanKosz.NaStan);
				Visible = true;
			}
			else
				Visible = false;
		}

		/// <summary>The selected row shows flat border lines, the others sunken ones.</summary>
		public virtual void SelectRow(bool selected)
		{
			if (selected && parentTask.ContainsFocus)
			{
				Visible = true;
				Runtime.Focus(this);
			}
			// Else this slot takes the focus with the window (a list built again stands on the saved row).
			else if (selected && Visible)
				Table.ActiveControl = this;
			BorderStyle style = selected ? BorderStyle.FixedSingle : BorderStyle.Fixed3D;
			borderLabelTop.BorderStyle = style;
			borderLabelBottom.BorderStyle = style;
		}

		private void AddEditor(TextEditor editor, string name, int x, int width)
		{
			editor.BackColor = System.Drawing.SystemColors.ButtonFace;
			editor.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			editor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(177)));
			editor.ForeColor = System.Drawing.SystemColors.WindowText;
			editor.Location = new System.Drawing.Point(x, 3);
			editor.Name = name;
			editor.ReadOnly = true;
			editor.Size = new System.Drawing.Size(width, 16);
			editor.TabStop = false;
			this.Controls.Add(editor);
		}

		private void InitializeComponent()
		{
			this.EdittableAMStanKosz_SyZak = new KMPRuntime.UI.NumberEditor();
			this.EdittableAMStanKosz_SyStan = new KMPRuntime.UI.NumberEditor();
			this.EdittableAMStanKosz_NaStan = new KMPRuntime.UI.TextEditor();
			this.SuspendLayout();
			this.EdittableAMStanKosz_SyZak.Maximum = 999;
			this.EdittableAMStanKosz_SyZak.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			AddEditor(this.EdittableAMStanKosz_SyZak, "EdittableAMStanKosz_SyZak", 4, 36);
			this.EdittableAMStanKosz_SyStan.Maximum = 9999999;
			this.EdittableAMStanKosz_SyStan.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			AddEditor(this.EdittableAMStanKosz_SyStan, "EdittableAMStanKosz_SyStan", 48, 60);
			AddEditor(this.EdittableAMStanKosz_NaStan, "EdittableAMStanKosz_NaStan", 112, 210);
			borderLabelTop = new System.Windows.Forms.Label();
			borderLabelTop.Location = new System.Drawing.Point(0, -1);
			borderLabelTop.Size = new System.Drawing.Size(326, 2);
			borderLabelTop.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(borderLabelTop);
			borderLabelBottom = new System.Windows.Forms.Label();
			borderLabelBottom.Location = new System.Drawing.Point(0, 22);
			borderLabelBottom.Size = new System.Drawing.Size(326, 2);
			borderLabelBottom.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(borderLabelBottom);
			this.Size = new System.Drawing.Size(326, 23);
			this.Enter += new System.EventHandler(this.Obsluga_wykazuTable_1Row_Enter);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
