/*
 * Shows one record in a grid row of seven editors and writes the user's edits back to the task's
 * record. The owning table calls InitializeData with a row index. If Table.DataInitialize accepts
 * it, the editors are filled from Table.tableWykazUpr and the row is shown; otherwise the row is
 * hidden. SelectRow marks the chosen row by switching its border labels between flat and 3D
 * styles. Each editor's Validated handler copies a user-changed value into
 * parentTask.tableWykazUpr and then runs the task's flow from the editor being left to the newly
 * active control. Table must be set before any handler runs, because parentTask is reached through
 * it.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using KMPRuntime.Flow;
using KMPRuntime.UI;

namespace ZenteNor.iImport_1_79 {
	public class Browse_WykazUprTableRow : UserControl {

		/// <summary>
		/// Row index passed to TaskRecordInitialize when focus enters the row. Nothing in this
		/// class assigns it, so it stays 0 unless the owner sets it.
		/// </summary>
		public int RowNumber;
		/// <summary>
		/// Backing field for Table. Every access to parentTask goes through it.
		/// </summary>
		private Browse_WykazUprTable parentTable;
		/// <summary>
		/// The seven editors are created in InitializeComponent and laid out left to right with tab
		/// indexes 1 to 7. They start read-only, and InitializeData resets ReadOnly each time it
		/// fills the row.
		/// </summary>
		public KMPRuntime.UI.NumberEditor EdittableWykazUpr_Rok_Rok;
		public KMPRuntime.UI.TextEditor EdittableWykazUpr_Klucz;
		public KMPRuntime.UI.TextEditor EdittableWykazUpr_Nazwa;
		public KMPRuntime.UI.TextEditor EdittableWykazUpr_Opis;
		public KMPRuntime.UI.NumberEditor EdittableWykazUpr_NrKol;
		public KMPRuntime.UI.TextEditor EdittableWykazUpr_CzyDane;
		public KMPRuntime.UI.TextEditor EdittableWykazUpr_Slownik;

		/// <summary>
		/// Top and bottom are horizontal lines across the full 1505-pixel row. The seven numbered
		/// labels are 2-pixel vertical separators at x = 0, 42, 198, 632, 1208, 1271 and 1329, one
		/// before each editor column.
		/// </summary>
		private Label borderLabelTop;
		private Label borderLabelBottom;
		private Label borderLabel15;
		private Label borderLabel16;
		private Label borderLabel17;
		private Label borderLabel18;
		private Label borderLabel19;
		private Label borderLabel20;
		private Label borderLabel21;

		public Browse_WykazUprTableRow() {
			InitializeComponent();
		}
		public virtual Browse_WykazUprTable Table {
			set {
				parentTable = value;
			}
			get {
				return parentTable;
			}
		}

		/// <summary>
		/// Shortcut to the table's task. If Table is still null, this throws
		/// NullReferenceException, so every handler below depends on Table being set first.
		/// </summary>
		private Browse_WykazUpr parentTask {
			get {
				return Table.parentTask;
			}
		}

		/// <summary>
		/// Moves the task record to this row only when Table.dbInit is false and the task form
		/// holds focus. Focus entering the row at any other time leaves the record where it is.
		/// </summary>
		private void Browse_WykazUprTableRow_Enter(object sender, System.EventArgs e) {
			if (!Table.dbInit && parentTask.ContainsFocus) {
				Table.TaskRecordInitialize(RowNumber);
			}
		}

		/// <summary>
		/// Hands focus to the whole row through the runtime helper rather than to a single editor.
		/// </summary>
		private void borderLabel_Click(object sender, System.EventArgs e) {
			KMPRuntime.Lang.Runtime.Focus(this);
		}

		/// <summary>
		/// The parameter shadows the RowNumber field, so the index checked is the one passed in,
		/// not the stored one. The Set…IfDifferent calls write an editor only when its shown value
		/// differs from the record's value.
		/// </summary>
		public virtual void InitializeData(int RowNumber) {
			if (Table.DataInitialize(RowNumber)) {
				EdittableWykazUpr_Rok_Rok.ReadOnly = parentTask.executionControl.IsSelectMode;
				// NumberEditor works in decimal, so the int field is widened here. The Validated
				// handler narrows it back with an (int) cast.
				decimal EdittableWykazUpr_Rok_RokPropValue = (decimal)(Table.tableWykazUpr.Rok.Rok);
				EdittableWykazUpr_Rok_Rok.SetValueIfDifferent(EdittableWykazUpr_Rok_RokPropValue);
				EdittableWykazUpr_Klucz.ReadOnly = parentTask.executionControl.IsSelectMode;
				string EdittableWykazUpr_KluczPropValue = Table.tableWykazUpr.Klucz;
				EdittableWykazUpr_Klucz.SetTextIfDifferent(EdittableWykazUpr_KluczPropValue);
				EdittableWykazUpr_Nazwa.ReadOnly = parentTask.executionControl.IsSelectMode;
				string EdittableWykazUpr_NazwaPropValue = Table.tableWykazUpr.Nazwa;
				EdittableWykazUpr_Nazwa.SetTextIfDifferent(EdittableWykazUpr_NazwaPropValue);
				EdittableWykazUpr_Opis.ReadOnly = parentTask.executionControl.IsSelectMode;
				string EdittableWykazUpr_OpisPropValue = Table.tableWykazUpr.Opis;
				EdittableWykazUpr_Opis.SetTextIfDifferent(EdittableWykazUpr_OpisPropValue);
				EdittableWykazUpr_NrKol.ReadOnly = parentTask.executionControl.IsSelectMode;
				decimal EdittableWykazUpr_NrKolPropValue = (decimal)(Table.tableWykazUpr.NrKol);
				EdittableWykazUpr_NrKol.SetValueIfDifferent(EdittableWykazUpr_NrKolPropValue);
				EdittableWykazUpr_CzyDane.ReadOnly = parentTask.executionControl.IsSelectMode;
				// The flag is shown through its string form CzyDane_String, which is also the
				// property the Validated handler writes.
				string EdittableWykazUpr_CzyDanePropValue = Table.tableWykazUpr.CzyDane_String;
				EdittableWykazUpr_CzyDane.SetTextIfDifferent(EdittableWykazUpr_CzyDanePropValue);
				EdittableWykazUpr_Slownik.ReadOnly = parentTask.executionControl.IsSelectMode;
				string EdittableWykazUpr_SlownikPropValue = Table.tableWykazUpr.Slownik;
				EdittableWykazUpr_Slownik.SetTextIfDifferent(EdittableWykazUpr_SlownikPropValue);
				this.Visible = true;
			} else {
				// When DataInitialize returns false, the editors keep whatever they last showed,
				// and hiding the row keeps those values off screen.
				this.Visible = false;
			}
		}

		/// <summary>
		/// Focus moves only if the task already contains focus, so selecting a row programmatically
		/// cannot pull focus from another form. The borders are restyled in both cases: FixedSingle
		/// marks the selected row, and Fixed3D restores the style InitializeComponent gives every
		/// row.
		/// </summary>
		public virtual void SelectRow(bool selected) {
			if (selected) {
				if (parentTask.ContainsFocus) {
					this.Visible = true;
					KMPRuntime.Lang.Runtime.Focus(this);
				}
				borderLabelTop.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
				borderLabelBottom.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
				borderLabel15.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
				borderLabel16.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
				borderLabel17.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
				borderLabel18.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
				borderLabel19.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
				borderLabel20.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
				borderLabel21.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			} else {
				borderLabelTop.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
				borderLabelBottom.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
				borderLabel15.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
				borderLabel16.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
				borderLabel17.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
				borderLabel18.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
				borderLabel19.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
				borderLabel20.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
				borderLabel21.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			}
		}

		/// <summary>
		/// Recording the entered editor as CurrentControl before calling HasControlChanged lets
		/// that check compare it with the control left earlier. The status line is cleared only
		/// when focus really moved to a different control.
		/// </summary>
		private void EdittableWykazUpr_Rok_Rok_Enter(object sender, System.EventArgs e) {
			parentTask.executionControl.CurrentControl = (System.Windows.Forms.Control)sender;

			if (parentTask.executionControl.HasControlChanged()) {
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		/// <summary>
		/// The value is written only when binding is on and the editor is enabled, editable and
		/// changed by the user. Reads in InitializeData go through Table.tableWykazUpr, but writes
		/// go to parentTask.tableWykazUpr. PreviousControl and CurrentControl are updated before
		/// ExecuteFlow, so the flow runs from the sender to the now-active control. The (int) cast
		/// drops any fraction, for example 123.0 gives 123, and the editor's range of 0 to 9999
		/// keeps the value within int.
		/// </summary>
		private void EdittableWykazUpr_Rok_Rok_Validated(object sender, System.EventArgs e) {
			if (parentTask.executionControl.BindControls) {
				if (EdittableWykazUpr_Rok_Rok.Enabled && !EdittableWykazUpr_Rok_Rok.ReadOnly && EdittableWykazUpr_Rok_Rok.IsUserModified) {
					decimal EdittableWykazUpr_Rok_RokPropValue = EdittableWykazUpr_Rok_Rok.Value;
					parentTask.tableWykazUpr.Rok.Rok = (int)EdittableWykazUpr_Rok_RokPropValue;
				}
			}

			parentTask.executionControl.PreviousControl = (System.Windows.Forms.Control)EdittableWykazUpr_Rok_Rok;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (System.Windows.Forms.Control)sender, this.ActiveControl);
		}

		private void EdittableWykazUpr_Klucz_Enter(object sender, System.EventArgs e) {
			parentTask.executionControl.CurrentControl = (System.Windows.Forms.Control)sender;

			if (parentTask.executionControl.HasControlChanged()) {
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		/// <summary>
		/// Same pattern as the numeric handler, but the text is copied as is. Its length is bounded
		/// by the editor's Mask.
		/// </summary>
		private void EdittableWykazUpr_Klucz_Validated(object sender, System.EventArgs e) {
			if (parentTask.executionControl.BindControls) {
				if (EdittableWykazUpr_Klucz.Enabled && !EdittableWykazUpr_Klucz.ReadOnly && EdittableWykazUpr_Klucz.IsUserModified) {
					string EdittableWykazUpr_KluczPropValue = EdittableWykazUpr_Klucz.Text;
					parentTask.tableWykazUpr.Klucz = EdittableWykazUpr_KluczPropValue;
				}
			}

			parentTask.executionControl.PreviousControl = (System.Windows.Forms.Control)EdittableWykazUpr_Klucz;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (System.Windows.Forms.Control)sender, this.ActiveControl);
		}

		private void EdittableWykazUpr_Nazwa_Enter(object sender, System.EventArgs e) {
			parentTask.executionControl.CurrentControl = (System.Windows.Forms.Control)sender;

			if (parentTask.executionControl.HasControlChanged()) {
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		/// <summary>
		/// The text is copied unchanged into Nazwa, following the same enable, read-only and
		/// user-modified checks, and then the flow runs.
		/// </summary>
		private void EdittableWykazUpr_Nazwa_Validated(object sender, System.EventArgs e) {
			if (parentTask.executionControl.BindControls) {
				if (EdittableWykazUpr_Nazwa.Enabled && !EdittableWykazUpr_Nazwa.ReadOnly && EdittableWykazUpr_Nazwa.IsUserModified) {
					string EdittableWykazUpr_NazwaPropValue = EdittableWykazUpr_Nazwa.Text;
					parentTask.tableWykazUpr.Nazwa = EdittableWykazUpr_NazwaPropValue;
				}
			}

			parentTask.executionControl.PreviousControl = (System.Windows.Forms.Control)EdittableWykazUpr_Nazwa;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (System.Windows.Forms.Control)sender, this.ActiveControl);
		}

		private void EdittableWykazUpr_Opis_Enter(object sender, System.EventArgs e) {
			parentTask.executionControl.CurrentControl = (System.Windows.Forms.Control)sender;

			if (parentTask.executionControl.HasControlChanged()) {
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		/// <summary>
		/// The text is copied unchanged into Opis, and then the task flow runs from this editor.
		/// </summary>
		private void EdittableWykazUpr_Opis_Validated(object sender, System.EventArgs e) {
			if (parentTask.executionControl.BindControls) {
				if (EdittableWykazUpr_Opis.Enabled && !EdittableWykazUpr_Opis.ReadOnly && EdittableWykazUpr_Opis.IsUserModified) {
					string EdittableWykazUpr_OpisPropValue = EdittableWykazUpr_Opis.Text;
					parentTask.tableWykazUpr.Opis = EdittableWykazUpr_OpisPropValue;
				}
			}

			parentTask.executionControl.PreviousControl = (System.Windows.Forms.Control)EdittableWykazUpr_Opis;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (System.Windows.Forms.Control)sender, this.ActiveControl);
		}

		private void EdittableWykazUpr_NrKol_Enter(object sender, System.EventArgs e) {
			parentTask.executionControl.CurrentControl = (System.Windows.Forms.Control)sender;

			if (parentTask.executionControl.HasControlChanged()) {
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		/// <summary>
		/// The editor's range of 0 to 9999999 fits in int, so the truncating cast cannot overflow.
		/// </summary>
		private void EdittableWykazUpr_NrKol_Validated(object sender, System.EventArgs e) {
			if (parentTask.executionControl.BindControls) {
				if (EdittableWykazUpr_NrKol.Enabled && !EdittableWykazUpr_NrKol.ReadOnly && EdittableWykazUpr_NrKol.IsUserModified) {
					decimal EdittableWykazUpr_NrKolPropValue = EdittableWykazUpr_NrKol.Value;
					parentTask.tableWykazUpr.NrKol = (int)EdittableWykazUpr_NrKolPropValue;
				}
			}

			parentTask.executionControl.PreviousControl = (System.Windows.Forms.Control)EdittableWykazUpr_NrKol;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (System.Windows.Forms.Control)sender, this.ActiveControl);
		}

		private void EdittableWykazUpr_CzyDane_Enter(object sender, System.EventArgs e) {
			parentTask.executionControl.CurrentControl = (System.Windows.Forms.Control)sender;

			if (parentTask.executionControl.HasControlChanged()) {
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		/// <summary>
		/// The one-character Mask limits the input, and the text goes through the string setter
		/// CzyDane_String.
		/// </summary>
		private void EdittableWykazUpr_CzyDane_Validated(object sender, System.EventArgs e) {
			if (parentTask.executionControl.BindControls) {
				if (EdittableWykazUpr_CzyDane.Enabled && !EdittableWykazUpr_CzyDane.ReadOnly && EdittableWykazUpr_CzyDane.IsUserModified) {
					string EdittableWykazUpr_CzyDanePropValue = EdittableWykazUpr_CzyDane.Text;
					parentTask.tableWykazUpr.CzyDane_String = EdittableWykazUpr_CzyDanePropValue;
				}
			}

			parentTask.executionControl.PreviousControl = (System.Windows.Forms.Control)EdittableWykazUpr_CzyDane;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (System.Windows.Forms.Control)sender, this.ActiveControl);
		}

		private void EdittableWykazUpr_Slownik_Enter(object sender, System.EventArgs e) {
			parentTask.executionControl.CurrentControl = (System.Windows.Forms.Control)sender;

			if (parentTask.executionControl.HasControlChanged()) {
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		/// <summary>
		/// The text is copied into Slownik under the same checks as the other editors.
		/// PreviousControl then records this editor for the flow.
		/// </summary>
		private void EdittableWykazUpr_Slownik_Validated(object sender, System.EventArgs e) {
			if (parentTask.executionControl.BindControls) {
				if (EdittableWykazUpr_Slownik.Enabled && !EdittableWykazUpr_Slownik.ReadOnly && EdittableWykazUpr_Slownik.IsUserModified) {
					string EdittableWykazUpr_SlownikPropValue = EdittableWykazUpr_Slownik.Text;
					parentTask.tableWykazUpr.Slownik = EdittableWykazUpr_SlownikPropValue;
				}
			}

			parentTask.executionControl.PreviousControl = (System.Windows.Forms.Control)EdittableWykazUpr_Slownik;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (System.Windows.Forms.Control)sender, this.ActiveControl);
		}

		/// <summary>
		/// Layout is suspended while the editors are configured and added after the border labels,
		/// then resumed, giving a 1505 x 20 row. Each editor's Enter and Validated events and the
		/// row's own Enter event are wired here.
		/// </summary>
		private void InitializeComponent() {
			this.EdittableWykazUpr_Rok_Rok = new KMPRuntime.UI.NumberEditor();
			this.EdittableWykazUpr_Klucz = new KMPRuntime.UI.TextEditor();
			this.EdittableWykazUpr_Nazwa = new KMPRuntime.UI.TextEditor();
			this.EdittableWykazUpr_Opis = new KMPRuntime.UI.TextEditor();
			this.EdittableWykazUpr_NrKol = new KMPRuntime.UI.NumberEditor();
			this.EdittableWykazUpr_CzyDane = new KMPRuntime.UI.TextEditor();
			this.EdittableWykazUpr_Slownik = new KMPRuntime.UI.TextEditor();
			this.SuspendLayout();
			// 
			// EdittableWykazUpr_Rok_Rok
			// 
			this.EdittableWykazUpr_Rok_Rok.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableWykazUpr_Rok_Rok.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableWykazUpr_Rok_Rok.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableWykazUpr_Rok_Rok.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableWykazUpr_Rok_Rok.Location = new System.Drawing.Point(5, 3);
			this.EdittableWykazUpr_Rok_Rok.Maximum = new decimal(new int[] {
			9999,
			0,
			0,
			0});
			this.EdittableWykazUpr_Rok_Rok.Minimum = new decimal(new int[] {
			0,
			0,
			0,
			0});
			this.EdittableWykazUpr_Rok_Rok.Name = "EdittableWykazUpr_Rok_Rok";
			this.EdittableWykazUpr_Rok_Rok.ReadOnly = true;
			this.EdittableWykazUpr_Rok_Rok.Size = new System.Drawing.Size(32, 13);
			this.EdittableWykazUpr_Rok_Rok.TabIndex = 1;
			this.EdittableWykazUpr_Rok_Rok.TabStop = true;
			this.EdittableWykazUpr_Rok_Rok.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableWykazUpr_Rok_Rok.Enter += new System.EventHandler(this.EdittableWykazUpr_Rok_Rok_Enter);
			this.EdittableWykazUpr_Rok_Rok.Validated += new System.EventHandler(this.EdittableWykazUpr_Rok_Rok_Validated);
			// 
			// EdittableWykazUpr_Klucz
			// 
			this.EdittableWykazUpr_Klucz.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableWykazUpr_Klucz.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableWykazUpr_Klucz.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableWykazUpr_Klucz.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableWykazUpr_Klucz.Location = new System.Drawing.Point(48, 3);
			this.EdittableWykazUpr_Klucz.Mask = "XXXXXXXXXXXXXXXXXXXX";
			this.EdittableWykazUpr_Klucz.Name = "EdittableWykazUpr_Klucz";
			this.EdittableWykazUpr_Klucz.ReadOnly = true;
			this.EdittableWykazUpr_Klucz.Size = new System.Drawing.Size(145, 13);
			this.EdittableWykazUpr_Klucz.TabIndex = 2;
			this.EdittableWykazUpr_Klucz.TabStop = true;
			this.EdittableWykazUpr_Klucz.Enter += new System.EventHandler(this.EdittableWykazUpr_Klucz_Enter);
			this.EdittableWykazUpr_Klucz.Validated += new System.EventHandler(this.EdittableWykazUpr_Klucz_Validated);
			// 
			// EdittableWykazUpr_Nazwa
			// 
			this.EdittableWykazUpr_Nazwa.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableWykazUpr_Nazwa.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableWykazUpr_Nazwa.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableWykazUpr_Nazwa.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableWykazUpr_Nazwa.Location = new System.Drawing.Point(202, 3);
			this.EdittableWykazUpr_Nazwa.Mask = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
			this.EdittableWykazUpr_Nazwa.Name = "EdittableWykazUpr_Nazwa";
			this.EdittableWykazUpr_Nazwa.ReadOnly = true;
			this.EdittableWykazUpr_Nazwa.Size = new System.Drawing.Size(425, 13);
			this.EdittableWykazUpr_Nazwa.TabIndex = 3;
			this.EdittableWykazUpr_Nazwa.TabStop = true;
			this.EdittableWykazUpr_Nazwa.Enter += new System.EventHandler(this.EdittableWykazUpr_Nazwa_Enter);
			this.EdittableWykazUpr_Nazwa.Validated += new System.EventHandler(this.EdittableWykazUpr_Nazwa_Validated);
			// 
			// EdittableWykazUpr_Opis
			// 
			this.EdittableWykazUpr_Opis.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableWykazUpr_Opis.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableWykazUpr_Opis.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableWykazUpr_Opis.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableWykazUpr_Opis.Location = new System.Drawing.Point(638, 3);
			this.EdittableWykazUpr_Opis.Mask = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
			this.EdittableWykazUpr_Opis.Name = "EdittableWykazUpr_Opis";
			this.EdittableWykazUpr_Opis.ReadOnly = true;
			this.EdittableWykazUpr_Opis.Size = new System.Drawing.Size(565, 13);
			this.EdittableWykazUpr_Opis.TabIndex = 4;
			this.EdittableWykazUpr_Opis.TabStop = true;
			this.EdittableWykazUpr_Opis.Enter += new System.EventHandler(this.EdittableWykazUpr_Opis_Enter);
			this.EdittableWykazUpr_Opis.Validated += new System.EventHandler(this.EdittableWykazUpr_Opis_Validated);
			// 
			// EdittableWykazUpr_NrKol
			// 
			this.EdittableWykazUpr_NrKol.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableWykazUpr_NrKol.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableWykazUpr_NrKol.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableWykazUpr_NrKol.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableWykazUpr_NrKol.Location = new System.Drawing.Point(1212, 3);
			this.EdittableWykazUpr_NrKol.Maximum = new decimal(new int[] {
			9999999,
			0,
			0,
			0});
			this.EdittableWykazUpr_NrKol.Minimum = new decimal(new int[] {
			0,
			0,
			0,
			0});
			this.EdittableWykazUpr_NrKol.Name = "EdittableWykazUpr_NrKol";
			this.EdittableWykazUpr_NrKol.ReadOnly = true;
			this.EdittableWykazUpr_NrKol.Size = new System.Drawing.Size(54, 13);
			this.EdittableWykazUpr_NrKol.TabIndex = 5;
			this.EdittableWykazUpr_NrKol.TabStop = true;
			this.EdittableWykazUpr_NrKol.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableWykazUpr_NrKol.Enter += new System.EventHandler(this.EdittableWykazUpr_NrKol_Enter);
			this.EdittableWykazUpr_NrKol.Validated += new System.EventHandler(this.EdittableWykazUpr_NrKol_Validated);
			// 
			// EdittableWykazUpr_CzyDane
			// 
			this.EdittableWykazUpr_CzyDane.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableWykazUpr_CzyDane.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableWykazUpr_CzyDane.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableWykazUpr_CzyDane.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableWykazUpr_CzyDane.Location = new System.Drawing.Point(1276, 3);
			this.EdittableWykazUpr_CzyDane.Mask = "X";
			this.EdittableWykazUpr_CzyDane.Name = "EdittableWykazUpr_CzyDane";
			this.EdittableWykazUpr_CzyDane.ReadOnly = true;
			this.EdittableWykazUpr_CzyDane.Size = new System.Drawing.Size(12, 13);
			this.EdittableWykazUpr_CzyDane.TabIndex = 6;
			this.EdittableWykazUpr_CzyDane.TabStop = true;
			this.EdittableWykazUpr_CzyDane.Enter += new System.EventHandler(this.EdittableWykazUpr_CzyDane_Enter);
			this.EdittableWykazUpr_CzyDane.Validated += new System.EventHandler(this.EdittableWykazUpr_CzyDane_Validated);
			// 
			// EdittableWykazUpr_Slownik
			// 
			this.EdittableWykazUpr_Slownik.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableWykazUpr_Slownik.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableWykazUpr_Slownik.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableWykazUpr_Slownik.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableWykazUpr_Slownik.Location = new System.Drawing.Point(1334, 3);
			this.EdittableWykazUpr_Slownik.Mask = "XXXXXXXXXXXXXXXXXXXX";
			this.EdittableWykazUpr_Slownik.Name = "EdittableWykazUpr_Slownik";
			this.EdittableWykazUpr_Slownik.ReadOnly = true;
			this.EdittableWykazUpr_Slownik.Size = new System.Drawing.Size(145, 13);
			this.EdittableWykazUpr_Slownik.TabIndex = 7;
			this.EdittableWykazUpr_Slownik.TabStop = true;
			this.EdittableWykazUpr_Slownik.Enter += new System.EventHandler(this.EdittableWykazUpr_Slownik_Enter);
			this.EdittableWykazUpr_Slownik.Validated += new System.EventHandler(this.EdittableWykazUpr_Slownik_Validated);
			// 
			// borderLabelTop
			// 
			this.borderLabelTop = new System.Windows.Forms.Label();
			this.borderLabelTop.Name = "borderLabelTop";
			this.borderLabelTop.Text = "";
			this.borderLabelTop.Location = new System.Drawing.Point(0, -1);
			this.borderLabelTop.Size = new System.Drawing.Size(1505, 2);
			this.borderLabelTop.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabelTop);
			// 
			// borderLabelBottom
			// 
			this.borderLabelBottom = new System.Windows.Forms.Label();
			this.borderLabelBottom.Name = "borderLabelBottom";
			this.borderLabelBottom.Text = "";
			this.borderLabelBottom.Location = new System.Drawing.Point(0, 19);
			this.borderLabelBottom.Size = new System.Drawing.Size(1505, 2);
			this.borderLabelBottom.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabelBottom);
			// 
			// borderLabel15
			// 
			this.borderLabel15 = new System.Windows.Forms.Label();
			this.borderLabel15.Name = "borderLabel15";
			this.borderLabel15.AutoSize = false;
			this.borderLabel15.Text = "";
			this.borderLabel15.Location = new System.Drawing.Point(0, 0);
			this.borderLabel15.Size = new System.Drawing.Size(2, 20);
			this.borderLabel15.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel15);
			// 
			// borderLabel16
			// 
			this.borderLabel16 = new System.Windows.Forms.Label();
			this.borderLabel16.Name = "borderLabel16";
			this.borderLabel16.AutoSize = false;
			this.borderLabel16.Text = "";
			this.borderLabel16.Location = new System.Drawing.Point(42, 0);
			this.borderLabel16.Size = new System.Drawing.Size(2, 20);
			this.borderLabel16.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel16);
			// 
			// borderLabel17
			// 
			this.borderLabel17 = new System.Windows.Forms.Label();
			this.borderLabel17.Name = "borderLabel17";
			this.borderLabel17.AutoSize = false;
			this.borderLabel17.Text = "";
			this.borderLabel17.Location = new System.Drawing.Point(198, 0);
			this.borderLabel17.Size = new System.Drawing.Size(2, 20);
			this.borderLabel17.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel17);
			// 
			// borderLabel18
			// 
			this.borderLabel18 = new System.Windows.Forms.Label();
			this.borderLabel18.Name = "borderLabel18";
			this.borderLabel18.AutoSize = false;
			this.borderLabel18.Text = "";
			this.borderLabel18.Location = new System.Drawing.Point(632, 0);
			this.borderLabel18.Size = new System.Drawing.Size(2, 20);
			this.borderLabel18.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel18);
			// 
			// borderLabel19
			// 
			this.borderLabel19 = new System.Windows.Forms.Label();
			this.borderLabel19.Name = "borderLabel19";
			this.borderLabel19.AutoSize = false;
			this.borderLabel19.Text = "";
			this.borderLabel19.Location = new System.Drawing.Point(1208, 0);
			this.borderLabel19.Size = new System.Drawing.Size(2, 20);
			this.borderLabel19.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel19);
			// 
			// borderLabel20
			// 
			this.borderLabel20 = new System.Windows.Forms.Label();
			this.borderLabel20.Name = "borderLabel20";
			this.borderLabel20.AutoSize = false;
			this.borderLabel20.Text = "";
			this.borderLabel20.Location = new System.Drawing.Point(1271, 0);
			this.borderLabel20.Size = new System.Drawing.Size(2, 20);
			this.borderLabel20.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel20);
			// 
			// borderLabel21
			// 
			this.borderLabel21 = new System.Windows.Forms.Label();
			this.borderLabel21.Name = "borderLabel21";
			this.borderLabel21.AutoSize = false;
			this.borderLabel21.Text = "";
			this.borderLabel21.Location = new System.Drawing.Point(1329, 0);
			this.borderLabel21.Size = new System.Drawing.Size(2, 20);
			this.borderLabel21.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel21);
			this.Controls.Add(this.EdittableWykazUpr_Rok_Rok);
			this.Controls.Add(this.EdittableWykazUpr_Klucz);
			this.Controls.Add(this.EdittableWykazUpr_Nazwa);
			this.Controls.Add(this.EdittableWykazUpr_Opis);
			this.Controls.Add(this.EdittableWykazUpr_NrKol);
			this.Controls.Add(this.EdittableWykazUpr_CzyDane);
			this.Controls.Add(this.EdittableWykazUpr_Slownik);
			this.Size = new System.Drawing.Size(1505, 20);
			this.Enter += new System.EventHandler(this.Browse_WykazUprTableRow_Enter);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
