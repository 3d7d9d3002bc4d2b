/*
 * A single row of an editable grid of seven fields. Each field is an editor showing one value of
 * the record that the owning table has positioned on, and thin labels draw the row's frame and
 * column dividers. The owning table calls InitializeData to fill or hide the row and SelectRow to
 * change the frame style. When the user leaves a field, its Validated handler writes the edited
 * value back to the task's record and hands control to the task's flow engine. Every handler
 * reaches the task through Table, so Table must be set before the row is shown or focused.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using KMPRuntime.Flow;
using KMPRuntime.UI;
using KMPRuntime.Lang;


namespace ZenteNor.Stare_konta_na_noweMagic_C {
	/// <summary>
	/// One row of seven editors. It holds no record data itself: values are read from Table and
	/// written to parentTask on each fill or edit.
	/// </summary>
	public class Przepisanie_RozKoszTableRow : System.Windows.Forms.UserControl {
		/// <summary>
		/// Row index within the owning table, passed to TaskRecordInitialize when the row gains
		/// focus.
		/// </summary>
		public int RowNumber;
		/// <summary>
		/// Owning table, reached through Table; it is null until assigned, and every handler
		/// dereferences it.
		/// </summary>
		private ZenteNor.Stare_konta_na_noweMagic_C.Przepisanie_RozKoszTable parentTable;
		public KMPRuntime.UI.NumberEditor EdittableRozKosz_Rok_Rok;
		public KMPRuntime.UI.NumberEditor EdittableRozKosz_Miesiac_Miesiac;
		public KMPRuntime.UI.NumberEditor EdittableRozKosz_KRST_KRST;
		public KMPRuntime.UI.TextEditor EdittableRozKosz_NrInw_S_Indeks;
		public KMPRuntime.UI.NumberEditor EdittableRozKosz_NrKol_Numer;
		public KMPRuntime.UI.NumberEditor EdittableRozKosz_SyZak_SY_zakladu_Z;
		public KMPRuntime.UI.NumberEditor EdittableRozKosz_SyStan_Konto_anal_;
		private System.Windows.Forms.Label borderLabelTop;
		private System.Windows.Forms.Label borderLabelBottom;
		/// <summary>
		/// Seven 2-pixel-wide vertical dividers, positioned in InitializeComponent at the left edge
		/// and between the columns.
		/// </summary>
		private System.Windows.Forms.Label borderLabel15; private System.Windows.Forms.Label borderLabel16;		private System.Windows.Forms.Label borderLabel17; private System.Windows.Forms.Label borderLabel18;		private System.Windows.Forms.Label borderLabel19; private System.Windows.Forms.Label borderLabel20;		private System.Windows.Forms.Label borderLabel21;
		public Przepisanie_RozKoszTableRow() : base() {
			//Required for Win Form Designer support
			InitializeComponent();

		}

		/// <summary>
		/// Set by the owner after construction; parentTask and all handlers depend on it being
		/// non-null.
		/// </summary>
		public virtual Przepisanie_RozKoszTable Table {
			get {
				return this.parentTable;
			}
			set {
				this.parentTable = value;
			}
		}

		/// <summary>
		/// The task is found through the table rather than stored, so it follows whatever table is
		/// assigned.
		/// </summary>
		private Przepisanie_RozKosz parentTask {
			get {
				return Table.parentTask;
			}
		}

		/// <summary>
		/// Raised when focus enters any control in the row. The record for RowNumber is initialized
		/// only if the table has not set dbInit and focus is inside the task's control.
		/// </summary>
		void Row_Enter(Object sender, EventArgs e) {
			if (Table.dbInit == false && ((Control)parentTask).ContainsFocus) {
				Table.TaskRecordInitialize(RowNumber);
			}
		}

		/// <summary>
		/// Sends focus to the row itself through the runtime's focus helper.
		/// </summary>
		void borderLabel_Click(Object sender, System.EventArgs e) {
			Runtime.Focus(this);
		}

		/// <summary>
		/// DataInitialize decides whether the given row index has a record. If it does, each editor
		/// is made read-only when the task is in select mode and loaded from Table.tableRozKosz. If
		/// it does not, the row is hidden.
		/// </summary>
		public virtual void InitializeData(int RowNumber) {

			// The parameter, not the RowNumber field, is passed here; the field is not updated by
			// this method.
			if (Table.DataInitialize(RowNumber)) {
				EdittableRozKosz_Rok_Rok.ReadOnly = parentTask.executionControl.IsSelectMode;
				decimal rok = Table.tableRozKosz.Rok.Rok;
				// SetValueIfDifferent touches the editor only when the value differs, so refilling
				// an unchanged row leaves the editor as it was.
				EdittableRozKosz_Rok_Rok.SetValueIfDifferent(rok);
				EdittableRozKosz_Miesiac_Miesiac.ReadOnly = parentTask.executionControl.IsSelectMode;
				decimal miesiac = Table.tableRozKosz.Miesiac.Miesiac;
				EdittableRozKosz_Miesiac_Miesiac.SetValueIfDifferent(miesiac);
				EdittableRozKosz_KRST_KRST.ReadOnly = parentTask.executionControl.IsSelectMode;
				decimal Krst = Table.tableRozKosz.KRST.KRST;
				EdittableRozKosz_KRST_KRST.SetValueIfDifferent(Krst);
				EdittableRozKosz_NrInw_S_Indeks.ReadOnly = parentTask.executionControl.IsSelectMode;
				string inw = Table.tableRozKosz.NrInw.S_Indeks;
				EdittableRozKosz_NrInw_S_Indeks.SetTextIfDifferent(inw);
				EdittableRozKosz_NrKol_Numer.ReadOnly = parentTask.executionControl.IsSelectMode;
				decimal kol = Table.tableRozKosz.NrKol.Numer;
				EdittableRozKosz_NrKol_Numer.SetValueIfDifferent(kol);
				EdittableRozKosz_SyZak_SY_zakladu_Z.ReadOnly = parentTask.executionControl.IsSelectMode;
				decimal syZakl = Table.tableRozKosz.SyZak.SY_zakladu_Z;
				EdittableRozKosz_SyZak_SY_zakladu_Z.SetValueIfDifferent(syZakl);
				EdittableRozKosz_SyStan_Konto_anal_.ReadOnly = parentTask.executionControl.IsSelectMode;
				decimal konto = Table.tableRozKosz.SyStan.Konto_anal_;
				EdittableRozKosz_SyStan_Konto_anal_.SetValueIfDifferent(konto);
				// The row is shown only after all seven editors are loaded.
				this.Visible = true;
			}
			else {
				this.Visible = false;
			}
		}

		/// <summary>
		/// A selected row gets a flat single-line frame on every border label; an unselected one
		/// gets a 3D frame. Focus and visibility are forced only while the task's control already
		/// holds focus, so selecting a row programmatically does not pull focus from another
		/// window.
		/// </summary>
		public virtual void SelectRow(bool selected) {
			if (selected) {
				if (((Control)parentTask).ContainsFocus) {
					this.Visible = true;
					Runtime.Focus(this);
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
			}
			else {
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
		/// The task records the entered editor as current. When HasControlChanged reports a change,
		/// SetStatusMessage is called with an empty string.
		/// </summary>
		void EdittableRozKosz_Rok_Rok_Enter(Object sender, EventArgs e) {
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged()) {
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		/// <summary>
		/// The value is written back only when binding is on and the editor is enabled, editable
		/// and user-modified, so a value just loaded by InitializeData is not written back. Value
		/// is a decimal and is cast to int; with the range 0 to 9999 set in InitializeComponent, 12
		/// becomes 12 and any fraction would be truncated.
		/// </summary>
		void EdittableRozKosz_Rok_Rok_Validated(Object sender, EventArgs e) {
			if (parentTask.executionControl.BindControls && EdittableRozKosz_Rok_Rok.Enabled && !EdittableRozKosz_Rok_Rok.ReadOnly && EdittableRozKosz_Rok_Rok.IsUserModified) {
				parentTask.tableRozKosz.Rok.Rok = (int)EdittableRozKosz_Rok_Rok.Value;
			}
			// PreviousControl is set before ExecuteFlow runs, so the flow sees this editor as the
			// one being left and ActiveControl as the one being entered.
			parentTask.executionControl.PreviousControl = EdittableRozKosz_Rok_Rok;
			parentTask.executionControl.CurrentControl = ActiveControl;			parentTask.executionControl.ExecuteFlow(parentTask, ((Control)sender), ActiveControl);		}

		void EdittableRozKosz_Miesiac_Miesiac_Enter(Object sender, EventArgs e) {
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged()) {
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		/// <summary>
		/// Same write-back and flow steps as the first column; this editor's range is 0 to 99.
		/// </summary>
		void EdittableRozKosz_Miesiac_Miesiac_Validated(Object sender, EventArgs e) {
			if (parentTask.executionControl.BindControls && EdittableRozKosz_Miesiac_Miesiac.Enabled && !EdittableRozKosz_Miesiac_Miesiac.ReadOnly && EdittableRozKosz_Miesiac_Miesiac.IsUserModified) {
				parentTask.tableRozKosz.Miesiac.Miesiac = (int)EdittableRozKosz_Miesiac_Miesiac.Value;
			}
			parentTask.executionControl.PreviousControl = EdittableRozKosz_Miesiac_Miesiac;
			parentTask.executionControl.CurrentControl = ActiveControl;			parentTask.executionControl.ExecuteFlow(parentTask, ((Control)sender), ActiveControl);		}

		void EdittableRozKosz_KRST_KRST_Enter(Object sender, EventArgs e) {
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged()) {
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		/// <summary>
		/// Same steps; this editor's range is 0 to 999.
		/// </summary>
		void EdittableRozKosz_KRST_KRST_Validated(Object sender, EventArgs e) {
			if (parentTask.executionControl.BindControls && EdittableRozKosz_KRST_KRST.Enabled && !EdittableRozKosz_KRST_KRST.ReadOnly && EdittableRozKosz_KRST_KRST.IsUserModified) {
				parentTask.tableRozKosz.KRST.KRST = (int)EdittableRozKosz_KRST_KRST.Value;
			}
			parentTask.executionControl.PreviousControl = EdittableRozKosz_KRST_KRST;
			parentTask.executionControl.CurrentControl = ActiveControl;			parentTask.executionControl.ExecuteFlow(parentTask, ((Control)sender), ActiveControl);		}

		void EdittableRozKosz_NrInw_S_Indeks_Enter(Object sender, EventArgs e) {
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged()) {
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		/// <summary>
		/// The text editor's Text is written as is, with no cast. This happens under the same four
		/// conditions as the numeric columns.
		/// </summary>
		void EdittableRozKosz_NrInw_S_Indeks_Validated(Object sender, EventArgs e) {
			if (parentTask.executionControl.BindControls && EdittableRozKosz_NrInw_S_Indeks.Enabled && !EdittableRozKosz_NrInw_S_Indeks.ReadOnly && EdittableRozKosz_NrInw_S_Indeks.IsUserModified) {
				parentTask.tableRozKosz.NrInw.S_Indeks = EdittableRozKosz_NrInw_S_Indeks.Text;
			}
			parentTask.executionControl.PreviousControl = EdittableRozKosz_NrInw_S_Indeks;
			parentTask.executionControl.CurrentControl = ActiveControl;			parentTask.executionControl.ExecuteFlow(parentTask, ((Control)sender), ActiveControl);		}

		void EdittableRozKosz_NrKol_Numer_Enter(Object sender, EventArgs e) {
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged()) {
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		/// <summary>
		/// Same steps as the numeric columns; range 0 to 99.
		/// </summary>
		void EdittableRozKosz_NrKol_Numer_Validated(Object sender, EventArgs e) {
			if (parentTask.executionControl.BindControls && EdittableRozKosz_NrKol_Numer.Enabled && !EdittableRozKosz_NrKol_Numer.ReadOnly && EdittableRozKosz_NrKol_Numer.IsUserModified) {
				parentTask.tableRozKosz.NrKol.Numer = (int)EdittableRozKosz_NrKol_Numer.Value;
			}
			parentTask.executionControl.PreviousControl = EdittableRozKosz_NrKol_Numer;
			parentTask.executionControl.CurrentControl = ActiveControl;			parentTask.executionControl.ExecuteFlow(parentTask, ((Control)sender), ActiveControl);		}

		void EdittableRozKosz_SyZak_SY_zakladu_Z_Enter(Object sender, EventArgs e) {
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged()) {
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		/// <summary>
		/// Same steps; range 0 to 999.
		/// </summary>
		void EdittableRozKosz_SyZak_SY_zakladu_Z_Validated(Object sender, EventArgs e) {
			if (parentTask.executionControl.BindControls && EdittableRozKosz_SyZak_SY_zakladu_Z.Enabled && !EdittableRozKosz_SyZak_SY_zakladu_Z.ReadOnly && EdittableRozKosz_SyZak_SY_zakladu_Z.IsUserModified) {
				parentTask.tableRozKosz.SyZak.SY_zakladu_Z = (int)EdittableRozKosz_SyZak_SY_zakladu_Z.Value;
			}
			parentTask.executionControl.PreviousControl = EdittableRozKosz_SyZak_SY_zakladu_Z;
			parentTask.executionControl.CurrentControl = ActiveControl;			parentTask.executionControl.ExecuteFlow(parentTask, ((Control)sender), ActiveControl);		}

		void EdittableRozKosz_SyStan_Konto_anal__Enter(Object sender, EventArgs e) {
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged()) {
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		/// <summary>
		/// Same steps; the upper bound 9999999 still fits an int, so the cast cannot overflow
		/// within the editor's range.
		/// </summary>
		void EdittableRozKosz_SyStan_Konto_anal__Validated(Object sender, EventArgs e) {
			if (parentTask.executionControl.BindControls && EdittableRozKosz_SyStan_Konto_anal_.Enabled && !EdittableRozKosz_SyStan_Konto_anal_.ReadOnly && EdittableRozKosz_SyStan_Konto_anal_.IsUserModified) {
				parentTask.tableRozKosz.SyStan.Konto_anal_ = (int)EdittableRozKosz_SyStan_Konto_anal_.Value;
			}
			parentTask.executionControl.PreviousControl = EdittableRozKosz_SyStan_Konto_anal_;
			parentTask.executionControl.CurrentControl = ActiveControl;			parentTask.executionControl.ExecuteFlow(parentTask, ((Control)sender), ActiveControl);		}
		/// <summary>
		/// Builds the row at 386 by 23 pixels. The editors sit at y 3 with tab indexes 1 to 7 from
		/// left to right, and each Decimal(new int[]{n,0,0,0}) is simply n. The vertical dividers
		/// sit just left of each editor. The top and bottom labels span the full width at y -1 and
		/// 22. Labels are added before editors, and each editor gets Enter and Validated handlers.
		/// The row's own Enter event is wired to Row_Enter.
		/// </summary>
		void InitializeComponent()
		{
			this.EdittableRozKosz_Rok_Rok = new KMPRuntime.UI.NumberEditor();
			this.EdittableRozKosz_Miesiac_Miesiac = new KMPRuntime.UI.NumberEditor();
			this.EdittableRozKosz_KRST_KRST = new KMPRuntime.UI.NumberEditor();
			this.EdittableRozKosz_NrInw_S_Indeks = new KMPRuntime.UI.TextEditor();
			this.EdittableRozKosz_NrKol_Numer = new KMPRuntime.UI.NumberEditor();
			this.EdittableRozKosz_SyZak_SY_zakladu_Z = new KMPRuntime.UI.NumberEditor();
			this.EdittableRozKosz_SyStan_Konto_anal_ = new KMPRuntime.UI.NumberEditor();
			this.SuspendLayout();
			// 
			// EdittableRozKosz_Rok_Rok
			// 
			this.EdittableRozKosz_Rok_Rok.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableRozKosz_Rok_Rok.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableRozKosz_Rok_Rok.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableRozKosz_Rok_Rok.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableRozKosz_Rok_Rok.Location = new System.Drawing.Point(4, 3);
			this.EdittableRozKosz_Rok_Rok.Maximum = new Decimal(new int[] {
				9999,
				0,
				0,
				0});
			this.EdittableRozKosz_Rok_Rok.Minimum = new Decimal(new int[] {
				0,
				0,
				0,
				0});
			this.EdittableRozKosz_Rok_Rok.Name = "EdittableRozKosz_Rok_Rok";
			this.EdittableRozKosz_Rok_Rok.Size = new System.Drawing.Size(38, 16);
			this.EdittableRozKosz_Rok_Rok.TabIndex = 1;
			this.EdittableRozKosz_Rok_Rok.TabStop = true;
			this.EdittableRozKosz_Rok_Rok.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableRozKosz_Rok_Rok.Enter += EdittableRozKosz_Rok_Rok_Enter;
			this.EdittableRozKosz_Rok_Rok.Validated += EdittableRozKosz_Rok_Rok_Validated;
			// 
			// EdittableRozKosz_Miesiac_Miesiac
			// 
			this.EdittableRozKosz_Miesiac_Miesiac.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableRozKosz_Miesiac_Miesiac.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableRozKosz_Miesiac_Miesiac.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableRozKosz_Miesiac_Miesiac.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableRozKosz_Miesiac_Miesiac.Location = new System.Drawing.Point(49, 3);
			this.EdittableRozKosz_Miesiac_Miesiac.Maximum = new Decimal(new int[] {
				99,
				0,
				0,
				0});
			this.EdittableRozKosz_Miesiac_Miesiac.Minimum = new Decimal(new int[] {
				0,
				0,
				0,
				0});
			this.EdittableRozKosz_Miesiac_Miesiac.Name = "EdittableRozKosz_Miesiac_Miesiac";
			this.EdittableRozKosz_Miesiac_Miesiac.Size = new System.Drawing.Size(21, 15);
			this.EdittableRozKosz_Miesiac_Miesiac.TabIndex = 2;
			this.EdittableRozKosz_Miesiac_Miesiac.TabStop = true;
			this.EdittableRozKosz_Miesiac_Miesiac.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableRozKosz_Miesiac_Miesiac.Enter += EdittableRozKosz_Miesiac_Miesiac_Enter;
			this.EdittableRozKosz_Miesiac_Miesiac.Validated += EdittableRozKosz_Miesiac_Miesiac_Validated;
			// 
			// EdittableRozKosz_KRST_KRST
			// 
			this.EdittableRozKosz_KRST_KRST.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableRozKosz_KRST_KRST.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableRozKosz_KRST_KRST.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableRozKosz_KRST_KRST.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableRozKosz_KRST_KRST.Location = new System.Drawing.Point(98, 3);
			this.EdittableRozKosz_KRST_KRST.Maximum = new Decimal(new int[] {
				999,
				0,
				0,
				0});
			this.EdittableRozKosz_KRST_KRST.Minimum = new Decimal(new int[] {
				0,
				0,
				0,
				0});
			this.EdittableRozKosz_KRST_KRST.Name = "EdittableRozKosz_KRST_KRST";
			this.EdittableRozKosz_KRST_KRST.Size = new System.Drawing.Size(28, 15);
			this.EdittableRozKosz_KRST_KRST.TabIndex = 3;
			this.EdittableRozKosz_KRST_KRST.TabStop = true;
			this.EdittableRozKosz_KRST_KRST.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableRozKosz_KRST_KRST.Enter += EdittableRozKosz_KRST_KRST_Enter;
			this.EdittableRozKosz_KRST_KRST.Validated += EdittableRozKosz_KRST_KRST_Validated;
			// 
			// EdittableRozKosz_NrInw_S_Indeks
			// 
			this.EdittableRozKosz_NrInw_S_Indeks.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableRozKosz_NrInw_S_Indeks.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableRozKosz_NrInw_S_Indeks.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableRozKosz_NrInw_S_Indeks.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableRozKosz_NrInw_S_Indeks.Location = new System.Drawing.Point(139, 3);
			this.EdittableRozKosz_NrInw_S_Indeks.Mask = "UUUUUUUUUU";
			this.EdittableRozKosz_NrInw_S_Indeks.Name = "EdittableRozKosz_NrInw_S_Indeks";
			this.EdittableRozKosz_NrInw_S_Indeks.Size = new System.Drawing.Size(79, 16);
			this.EdittableRozKosz_NrInw_S_Indeks.TabIndex = 4;
			this.EdittableRozKosz_NrInw_S_Indeks.TabStop = true;
			this.EdittableRozKosz_NrInw_S_Indeks.Enter += EdittableRozKosz_NrInw_S_Indeks_Enter;
			this.EdittableRozKosz_NrInw_S_Indeks.Validated += EdittableRozKosz_NrInw_S_Indeks_Validated;
			// 
			// EdittableRozKosz_NrKol_Numer
			// 
			this.EdittableRozKosz_NrKol_Numer.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableRozKosz_NrKol_Numer.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableRozKosz_NrKol_Numer.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableRozKosz_NrKol_Numer.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableRozKosz_NrKol_Numer.HasPadding = true;
			this.EdittableRozKosz_NrKol_Numer.Location = new System.Drawing.Point(225, 3);
			this.EdittableRozKosz_NrKol_Numer.Maximum = new Decimal(new int[] {
				99,
				0,
				0,
				0});
			this.EdittableRozKosz_NrKol_Numer.Minimum = new Decimal(new int[] {
				0,
				0,
				0,
				0});
			this.EdittableRozKosz_NrKol_Numer.Name = "EdittableRozKosz_NrKol_Numer";
			this.EdittableRozKosz_NrKol_Numer.Size = new System.Drawing.Size(22, 16);
			this.EdittableRozKosz_NrKol_Numer.TabIndex = 5;
			this.EdittableRozKosz_NrKol_Numer.TabStop = true;
			this.EdittableRozKosz_NrKol_Numer.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableRozKosz_NrKol_Numer.Enter += EdittableRozKosz_NrKol_Numer_Enter;
			this.EdittableRozKosz_NrKol_Numer.Validated += EdittableRozKosz_NrKol_Numer_Validated;
			// 
			// EdittableRozKosz_SyZak_SY_zakladu_Z
			// 
			this.EdittableRozKosz_SyZak_SY_zakladu_Z.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableRozKosz_SyZak_SY_zakladu_Z.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableRozKosz_SyZak_SY_zakladu_Z.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableRozKosz_SyZak_SY_zakladu_Z.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableRozKosz_SyZak_SY_zakladu_Z.HasPadding = true;
			this.EdittableRozKosz_SyZak_SY_zakladu_Z.Location = new System.Drawing.Point(264, 3);
			this.EdittableRozKosz_SyZak_SY_zakladu_Z.Maximum = new Decimal(new int[] {
				999,
				0,
				0,
				0});
			this.EdittableRozKosz_SyZak_SY_zakladu_Z.Minimum = new Decimal(new int[] {
				0,
				0,
				0,
				0});
			this.EdittableRozKosz_SyZak_SY_zakladu_Z.Name = "EdittableRozKosz_SyZak_SY_zakladu_Z";
			this.EdittableRozKosz_SyZak_SY_zakladu_Z.Size = new System.Drawing.Size(30, 16);
			this.EdittableRozKosz_SyZak_SY_zakladu_Z.TabIndex = 6;
			this.EdittableRozKosz_SyZak_SY_zakladu_Z.TabStop = true;
			this.EdittableRozKosz_SyZak_SY_zakladu_Z.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableRozKosz_SyZak_SY_zakladu_Z.Enter += EdittableRozKosz_SyZak_SY_zakladu_Z_Enter;
			this.EdittableRozKosz_SyZak_SY_zakladu_Z.Validated += EdittableRozKosz_SyZak_SY_zakladu_Z_Validated;
			// 
			// EdittableRozKosz_SyStan_Konto_anal_
			// 
			this.EdittableRozKosz_SyStan_Konto_anal_.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableRozKosz_SyStan_Konto_anal_.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableRozKosz_SyStan_Konto_anal_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableRozKosz_SyStan_Konto_anal_.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableRozKosz_SyStan_Konto_anal_.HasPadding = true;
			this.EdittableRozKosz_SyStan_Konto_anal_.Location = new System.Drawing.Point(308, 3);
			this.EdittableRozKosz_SyStan_Konto_anal_.Maximum = new Decimal(new int[] {
				9999999,
				0,
				0,
				0});
			this.EdittableRozKosz_SyStan_Konto_anal_.Minimum = new Decimal(new int[] {
				0,
				0,
				0,
				0});
			this.EdittableRozKosz_SyStan_Konto_anal_.Name = "EdittableRozKosz_SyStan_Konto_anal_";
			this.EdittableRozKosz_SyStan_Konto_anal_.Size = new System.Drawing.Size(58, 16);
			this.EdittableRozKosz_SyStan_Konto_anal_.TabIndex = 7;
			this.EdittableRozKosz_SyStan_Konto_anal_.TabStop = true;
			this.EdittableRozKosz_SyStan_Konto_anal_.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableRozKosz_SyStan_Konto_anal_.Enter += EdittableRozKosz_SyStan_Konto_anal__Enter;
			this.EdittableRozKosz_SyStan_Konto_anal_.Validated += EdittableRozKosz_SyStan_Konto_anal__Validated;
			// 
			// borderLabelTop
			// 
			this.borderLabelTop = new System.Windows.Forms.Label();
			this.borderLabelTop.Name = "borderLabelTop";
			this.borderLabelTop.Text = "";
			this.borderLabelTop.Location = new System.Drawing.Point(0, -1);
			this.borderLabelTop.Size = new System.Drawing.Size(386, 2);
			this.borderLabelTop.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabelTop);
			// 
			// borderLabelBottom
			// 
			this.borderLabelBottom = new System.Windows.Forms.Label();
			this.borderLabelBottom.Name = "borderLabelBottom";
			this.borderLabelBottom.Text = "";
			this.borderLabelBottom.Location = new System.Drawing.Point(0, 22);
			this.borderLabelBottom.Size = new System.Drawing.Size(386, 2);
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
			this.borderLabel15.Size = new System.Drawing.Size(2, 23);
			this.borderLabel15.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel15);
			// 
			// borderLabel16
			// 
			this.borderLabel16 = new System.Windows.Forms.Label();
			this.borderLabel16.Name = "borderLabel16";
			this.borderLabel16.AutoSize = false;
			this.borderLabel16.Text = "";
			this.borderLabel16.Location = new System.Drawing.Point(45, 0);
			this.borderLabel16.Size = new System.Drawing.Size(2, 23);
			this.borderLabel16.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel16);
			// 
			// borderLabel17
			// 
			this.borderLabel17 = new System.Windows.Forms.Label();
			this.borderLabel17.Name = "borderLabel17";
			this.borderLabel17.AutoSize = false;
			this.borderLabel17.Text = "";
			this.borderLabel17.Location = new System.Drawing.Point(94, 0);
			this.borderLabel17.Size = new System.Drawing.Size(2, 23);
			this.borderLabel17.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel17);
			// 
			// borderLabel18
			// 
			this.borderLabel18 = new System.Windows.Forms.Label();
			this.borderLabel18.Name = "borderLabel18";
			this.borderLabel18.AutoSize = false;
			this.borderLabel18.Text = "";
			this.borderLabel18.Location = new System.Drawing.Point(135, 0);
			this.borderLabel18.Size = new System.Drawing.Size(2, 23);
			this.borderLabel18.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel18);
			// 
			// borderLabel19
			// 
			this.borderLabel19 = new System.Windows.Forms.Label();
			this.borderLabel19.Name = "borderLabel19";
			this.borderLabel19.AutoSize = false;
			this.borderLabel19.Text = "";
			this.borderLabel19.Location = new System.Drawing.Point(221, 0);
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
			this.borderLabel20.Location = new System.Drawing.Point(260, 0);
			this.borderLabel20.Size = new System.Drawing.Size(2, 23);
			this.borderLabel20.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel20);
			// 
			// borderLabel21
			// 
			this.borderLabel21 = new System.Windows.Forms.Label();
			this.borderLabel21.Name = "borderLabel21";
			this.borderLabel21.AutoSize = false;
			this.borderLabel21.Text = "";
			this.borderLabel21.Location = new System.Drawing.Point(304, 0);
			this.borderLabel21.Size = new System.Drawing.Size(2, 23);
			this.borderLabel21.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel21);
			this.Controls.Add(this.EdittableRozKosz_Rok_Rok);
			this.Controls.Add(this.EdittableRozKosz_Miesiac_Miesiac);
			this.Controls.Add(this.EdittableRozKosz_KRST_KRST);
			this.Controls.Add(this.EdittableRozKosz_NrInw_S_Indeks);
			this.Controls.Add(this.EdittableRozKosz_NrKol_Numer);
			this.Controls.Add(this.EdittableRozKosz_SyZak_SY_zakladu_Z);
			this.Controls.Add(this.EdittableRozKosz_SyStan_Konto_anal_);
			this.Size = new System.Drawing.Size(386, 23);
			this.Enter += Row_Enter;
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
