/*
 * A WinForms user control that shows one record of a paged table as a row of text editors, with
 * fixed "B:", "N:" and "A:" captions beside the three long fields. InitializeData asks the owning
 * table to load a row and copies that record's fields into the editors. The row hides itself when
 * the table reports no data for that row. Each editor's Validated handler writes user edits into
 * the parent task's tableSciezki and then passes control to executionControl.ExecuteFlow. Table
 * must be assigned before any handler or InitializeData runs, because parentTask is reached
 * through it.
 */
namespace ZenteNor.PlusSciezki_programu_PR {
	using System;
	using System.Collections;
	using System.Windows.Forms;
	using System.Drawing;
	using KMPRuntime.Lang;
	
	public class BROWSTable_6Row: UserControl {
		/// <summary>
		/// Passed to the table's TaskRecordInitialize when focus enters the row; nothing in this
		/// class assigns it.
		/// </summary>
		public int RowNumber;
		/// <summary>
		/// Null until Table is set; parentTask and every handler dereference it.
		/// </summary>
		BROWSTable_6 parentTable;
		public KMPRuntime.UI.TextEditor EdittableSciezki_Naza_programu;
		public KMPRuntime.UI.TextEditor EdittableSciezki_Nazwa_Logiczna;
		public KMPRuntime.UI.TextEditor EditEmpty_Name;
		public KMPRuntime.UI.TextEditor EdittableSciezki_SC_biezacy;
		public KMPRuntime.UI.WideLabel LabelN;
		public KMPRuntime.UI.TextEditor EdittableSciezki_SC_nastepny;
		public KMPRuntime.UI.WideLabel LabelA;
		public KMPRuntime.UI.TextEditor EdittableSciezki_Sc_A1;
		/// <summary>
		/// Thin empty labels drawn as grid lines around and between the columns; SelectRow only
		/// changes their BorderStyle.
		/// </summary>
		Label borderLabelTop;
		Label borderLabelBottom;
		Label borderLabel16;
		Label borderLabel17;
		Label borderLabel18;
		Label borderLabel19;
		public BROWSTable_6Row() {
			this.InitializeComponent();
		}
		public virtual BROWSTable_6 Table {
			get {
				return this.parentTable;
			}
			set {
				this.parentTable = value;
			}
		}
		/// <summary>
		/// Resolved through Table on every access, so it throws NullReferenceException while Table
		/// is unassigned.
		/// </summary>
		BROWS parentTask {
			get {
				return this.Table.parentTask;
			}
		}
		/// <summary>
		/// Loads this row's record only when the table is not in its dbInit phase and the parent
		/// task already holds focus. If dbInit is true, or the task does not contain focus, nothing
		/// happens.
		/// </summary>
		void BROWSTable_6Row_Enter(object sender, EventArgs e) {
			if (! (this.Table.dbInit || !this.parentTask.ContainsFocus)) {
				this.Table.TaskRecordInitialize(this.RowNumber);
			}
		}
		void borderLabel_Click(object sender, EventArgs e) {
			KMPRuntime.Lang.Runtime.Focus(this);
		}
		/// <summary>
		/// Values are read from Table.tableSciezki after DataInitialize succeeds, but edits are
		/// written back through parentTask.tableSciezki. In select mode each data editor becomes
		/// read-only; a false result from DataInitialize hides the whole row.
		/// </summary>
		public virtual void InitializeData(int RowNumber) {
			if (this.Table.DataInitialize(RowNumber)) {
				this.EdittableSciezki_Naza_programu.ReadOnly = this.parentTask.executionControl.IsSelectMode;
				String data_0 = this.Table.tableSciezki.Naza_programu;
				this.EdittableSciezki_Naza_programu.SetTextIfDifferent(data_0);
				this.EdittableSciezki_Nazwa_Logiczna.ReadOnly = this.parentTask.executionControl.IsSelectMode;
				String data_1 = this.Table.tableSciezki.Nazwa_Logiczna;
				this.EdittableSciezki_Nazwa_Logiczna.SetTextIfDifferent(data_1);
				// A constant caption rather than record data: this editor starts disabled and its
				// Validated handler writes nothing back.
				String Data_0 = "B:";
				this.EditEmpty_Name.SetTextIfDifferent(Data_0);
				this.EdittableSciezki_SC_biezacy.ReadOnly = this.parentTask.executionControl.IsSelectMode;
				String data_2 = this.Table.tableSciezki.SC_biezacy;
				this.EdittableSciezki_SC_biezacy.SetTextIfDifferent(data_2);
				this.EdittableSciezki_SC_nastepny.ReadOnly = this.parentTask.executionControl.IsSelectMode;
				String data_3 = this.Table.tableSciezki.SC_nastepny;
				this.EdittableSciezki_SC_nastepny.SetTextIfDifferent(data_3);
				this.EdittableSciezki_Sc_A1.ReadOnly = this.parentTask.executionControl.IsSelectMode;
				String data_4 = this.Table.tableSciezki.Sc_A1;
				this.EdittableSciezki_Sc_A1.SetTextIfDifferent(data_4);
				this.Visible = true;
			}
			else {
				this.Visible = false;
			}
		}
		/// <summary>
		/// Focus and forced visibility happen only while the parent task contains focus; the border
		/// styling changes either way. A selected row gets single-line borders, and an unselected
		/// row returns to the Fixed3D style set in InitializeComponent.
		/// </summary>
		public virtual void SelectRow(bool selected) {
			if (selected) {
				if (this.parentTask.ContainsFocus) {
					this.Visible = true;
					KMPRuntime.Lang.Runtime.Focus(this);
				}
				this.borderLabelTop.BorderStyle = BorderStyle.FixedSingle;
				this.borderLabelBottom.BorderStyle = BorderStyle.FixedSingle;
				this.borderLabel16.BorderStyle = BorderStyle.FixedSingle;
				this.borderLabel17.BorderStyle = BorderStyle.FixedSingle;
				this.borderLabel18.BorderStyle = BorderStyle.FixedSingle;
				this.borderLabel19.BorderStyle = BorderStyle.FixedSingle;
			}
			else {
				this.borderLabelTop.BorderStyle = BorderStyle.Fixed3D;
				this.borderLabelBottom.BorderStyle = BorderStyle.Fixed3D;
				this.borderLabel16.BorderStyle = BorderStyle.Fixed3D;
				this.borderLabel17.BorderStyle = BorderStyle.Fixed3D;
				this.borderLabel18.BorderStyle = BorderStyle.Fixed3D;
				this.borderLabel19.BorderStyle = BorderStyle.Fixed3D;
			}
		}
		/// <summary>
		/// CurrentControl is set before HasControlChanged is called, so the comparison sees the new
		/// control, and the status message is cleared only on an actual change.
		/// </summary>
		void EdittableSciezki_Naza_programu_Enter(object sender, EventArgs e) {
			this.parentTask.executionControl.CurrentControl = (Control)sender;
			if (this.parentTask.executionControl.HasControlChanged()) {
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		/// <summary>
		/// The edit is stored only when binding is on, the editor is enabled and writable, and the
		/// user changed the text; text that was only displayed is never written back. The write
		/// comes before ExecuteFlow so that the flow sees the updated record, with PreviousControl
		/// and CurrentControl set to the from/to pair.
		/// </summary>
		void EdittableSciezki_Naza_programu_Validated(object sender, EventArgs e) {
			if (((((this.parentTask.executionControl.BindControls && this.EdittableSciezki_Naza_programu.Enabled))
			 && !this.EdittableSciezki_Naza_programu.ReadOnly))
			 && this.EdittableSciezki_Naza_programu.IsUserModified) {
				this.parentTask.tableSciezki.Naza_programu = ((Control)this.EdittableSciezki_Naza_programu).Text;
			}
			this.parentTask.executionControl.PreviousControl = this.EdittableSciezki_Naza_programu;
			this.parentTask.executionControl.CurrentControl = this.ActiveControl;
			this.parentTask.executionControl.ExecuteFlow(this.parentTask, (Control)sender, this.ActiveControl);
		}
		void EdittableSciezki_Nazwa_Logiczna_Enter(object sender, EventArgs e) {
			this.parentTask.executionControl.CurrentControl = (Control)sender;
			if (this.parentTask.executionControl.HasControlChanged()) {
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		/// <summary>
		/// Same guard as the first editor; while this editor stays disabled, as InitializeComponent
		/// leaves it, the Enabled test skips the write.
		/// </summary>
		void EdittableSciezki_Nazwa_Logiczna_Validated(object sender, EventArgs e) {
			if (((((this.parentTask.executionControl.BindControls && this.EdittableSciezki_Nazwa_Logiczna.Enabled))
			 && !this.EdittableSciezki_Nazwa_Logiczna.ReadOnly))
			 && this.EdittableSciezki_Nazwa_Logiczna.IsUserModified) {
				this.parentTask.tableSciezki.Nazwa_Logiczna = ((Control)this.EdittableSciezki_Nazwa_Logiczna).Text;
			}
			this.parentTask.executionControl.PreviousControl = this.EdittableSciezki_Nazwa_Logiczna;
			this.parentTask.executionControl.CurrentControl = this.ActiveControl;
			this.parentTask.executionControl.ExecuteFlow(this.parentTask, (Control)sender, this.ActiveControl);
		}
		void EditEmpty_Name_Enter(object sender, EventArgs e) {
			this.parentTask.executionControl.CurrentControl = (Control)sender;
			if (this.parentTask.executionControl.HasControlChanged()) {
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		/// <summary>
		/// Records the focus move and runs the flow with no write-back, because this editor shows a
		/// constant.
		/// </summary>
		void EditEmpty_Name_Validated(object sender, EventArgs e) {
			this.parentTask.executionControl.PreviousControl = this.EditEmpty_Name;
			this.parentTask.executionControl.CurrentControl = this.ActiveControl;
			this.parentTask.executionControl.ExecuteFlow(this.parentTask, (Control)sender, this.ActiveControl);
		}
		void EdittableSciezki_SC_biezacy_Enter(object sender, EventArgs e) {
			this.parentTask.executionControl.CurrentControl = (Control)sender;
			if (this.parentTask.executionControl.HasControlChanged()) {
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		/// <summary>
		/// Same guarded write-back and flow handoff as the other data editors, for the SC_biezacy
		/// field.
		/// </summary>
		void EdittableSciezki_SC_biezacy_Validated(object sender, EventArgs e) {
			if (((((this.parentTask.executionControl.BindControls && this.EdittableSciezki_SC_biezacy.Enabled))
			 && !this.EdittableSciezki_SC_biezacy.ReadOnly))
			 && this.EdittableSciezki_SC_biezacy.IsUserModified) {
				this.parentTask.tableSciezki.SC_biezacy = ((Control)this.EdittableSciezki_SC_biezacy).Text;
			}
			this.parentTask.executionControl.PreviousControl = this.EdittableSciezki_SC_biezacy;
			this.parentTask.executionControl.CurrentControl = this.ActiveControl;
			this.parentTask.executionControl.ExecuteFlow(this.parentTask, (Control)sender, this.ActiveControl);
		}
		void EdittableSciezki_SC_nastepny_Enter(object sender, EventArgs e) {
			this.parentTask.executionControl.CurrentControl = (Control)sender;
			if (this.parentTask.executionControl.HasControlChanged()) {
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		/// <summary>
		/// Same pattern for SC_nastepny; it starts disabled, so the guard skips the write until the
		/// editor is enabled.
		/// </summary>
		void EdittableSciezki_SC_nastepny_Validated(object sender, EventArgs e) {
			if (((((this.parentTask.executionControl.BindControls && this.EdittableSciezki_SC_nastepny.Enabled))
			 && !this.EdittableSciezki_SC_nastepny.ReadOnly))
			 && this.EdittableSciezki_SC_nastepny.IsUserModified) {
				this.parentTask.tableSciezki.SC_nastepny = ((Control)this.EdittableSciezki_SC_nastepny).Text;
			}
			this.parentTask.executionControl.PreviousControl = this.EdittableSciezki_SC_nastepny;
			this.parentTask.executionControl.CurrentControl = this.ActiveControl;
			this.parentTask.executionControl.ExecuteFlow(this.parentTask, (Control)sender, this.ActiveControl);
		}
		void EdittableSciezki_Sc_A1_Enter(object sender, EventArgs e) {
			this.parentTask.executionControl.CurrentControl = (Control)sender;
			if (this.parentTask.executionControl.HasControlChanged()) {
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		/// <summary>
		/// Same pattern for Sc_A1, the third long field, which sits beside the "A:" caption.
		/// </summary>
		void EdittableSciezki_Sc_A1_Validated(object sender, EventArgs e) {
			if (((((this.parentTask.executionControl.BindControls && this.EdittableSciezki_Sc_A1.Enabled))
			 && !this.EdittableSciezki_Sc_A1.ReadOnly))
			 && this.EdittableSciezki_Sc_A1.IsUserModified) {
				this.parentTask.tableSciezki.Sc_A1 = ((Control)this.EdittableSciezki_Sc_A1).Text;
			}
			this.parentTask.executionControl.PreviousControl = this.EdittableSciezki_Sc_A1;
			this.parentTask.executionControl.CurrentControl = this.ActiveControl;
			this.parentTask.executionControl.ExecuteFlow(this.parentTask, (Control)sender, this.ActiveControl);
		}
		/// <summary>
		/// Builds a 674x55 row. The first line holds editors at x 4, 90, 211 and 242, and the two
		/// extra long fields sit at y 20 and 36. Vertical separators at x 0, 86, 208 and 239 sit
		/// just left of each editor. The masks are 10, 15, 2 and 80 characters long. Only the first
		/// editor starts enabled with TabStop set, so the others are skipped by tabbing.
		/// </summary>
		void InitializeComponent() {
			this.EdittableSciezki_Naza_programu = new KMPRuntime.UI.TextEditor();
			this.EdittableSciezki_Nazwa_Logiczna = new KMPRuntime.UI.TextEditor();
			this.EditEmpty_Name = new KMPRuntime.UI.TextEditor();
			this.EdittableSciezki_SC_biezacy = new KMPRuntime.UI.TextEditor();
			this.LabelN = new KMPRuntime.UI.WideLabel();
			this.EdittableSciezki_SC_nastepny = new KMPRuntime.UI.TextEditor();
			this.LabelA = new KMPRuntime.UI.WideLabel();
			this.EdittableSciezki_Sc_A1 = new KMPRuntime.UI.TextEditor();
			this.SuspendLayout();
			this.EdittableSciezki_Naza_programu.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableSciezki_Naza_programu.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableSciezki_Naza_programu.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableSciezki_Naza_programu.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableSciezki_Naza_programu.Location = new System.Drawing.Point(4, 3);
			this.EdittableSciezki_Naza_programu.Mask = "UUUUUUUUUU";
			this.EdittableSciezki_Naza_programu.Name = "EdittableSciezki_Naza_programu";
			this.EdittableSciezki_Naza_programu.ReadOnly = true;
			this.EdittableSciezki_Naza_programu.Size = new System.Drawing.Size(79, 16);
			this.EdittableSciezki_Naza_programu.TabIndex = 1;
			this.EdittableSciezki_Naza_programu.TabStop = true;
			this.EdittableSciezki_Naza_programu.Enter += new System.EventHandler(this.EdittableSciezki_Naza_programu_Enter);
			this.EdittableSciezki_Naza_programu.Validated += new System.EventHandler(this.EdittableSciezki_Naza_programu_Validated);
			this.EdittableSciezki_Nazwa_Logiczna.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableSciezki_Nazwa_Logiczna.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableSciezki_Nazwa_Logiczna.Enabled = false;
			this.EdittableSciezki_Nazwa_Logiczna.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableSciezki_Nazwa_Logiczna.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableSciezki_Nazwa_Logiczna.Location = new System.Drawing.Point(90, 3);
			this.EdittableSciezki_Nazwa_Logiczna.Mask = "XXXXXXXXXXXXXXX";
			this.EdittableSciezki_Nazwa_Logiczna.Name = "EdittableSciezki_Nazwa_Logiczna";
			this.EdittableSciezki_Nazwa_Logiczna.ReadOnly = true;
			this.EdittableSciezki_Nazwa_Logiczna.Size = new System.Drawing.Size(114, 16);
			this.EdittableSciezki_Nazwa_Logiczna.TabIndex = 2;
			this.EdittableSciezki_Nazwa_Logiczna.TabStop = false;
			this.EdittableSciezki_Nazwa_Logiczna.Enter += new System.EventHandler(this.EdittableSciezki_Nazwa_Logiczna_Enter);
			this.EdittableSciezki_Nazwa_Logiczna.Validated += new System.EventHandler(this.EdittableSciezki_Nazwa_Logiczna_Validated);
			this.EditEmpty_Name.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EditEmpty_Name.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EditEmpty_Name.Enabled = false;
			this.EditEmpty_Name.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EditEmpty_Name.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EditEmpty_Name.Location = new System.Drawing.Point(211, 3);
			this.EditEmpty_Name.Mask = "XX";
			this.EditEmpty_Name.Name = "EditEmpty_Name";
			this.EditEmpty_Name.ReadOnly = true;
			this.EditEmpty_Name.Size = new System.Drawing.Size(19, 13);
			this.EditEmpty_Name.TabStop = false;
			this.EditEmpty_Name.Enter += new System.EventHandler(this.EditEmpty_Name_Enter);
			this.EditEmpty_Name.Validated += new System.EventHandler(this.EditEmpty_Name_Validated);
			this.EdittableSciezki_SC_biezacy.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableSciezki_SC_biezacy.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableSciezki_SC_biezacy.Enabled = false;
			this.EdittableSciezki_SC_biezacy.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableSciezki_SC_biezacy.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableSciezki_SC_biezacy.Location = new System.Drawing.Point(242, 3);
			this.EdittableSciezki_SC_biezacy.Mask = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
			this.EdittableSciezki_SC_biezacy.Name = "EdittableSciezki_SC_biezacy";
			this.EdittableSciezki_SC_biezacy.ReadOnly = true;
			this.EdittableSciezki_SC_biezacy.Size = new System.Drawing.Size(400, 16);
			this.EdittableSciezki_SC_biezacy.TabIndex = 3;
			this.EdittableSciezki_SC_biezacy.TabStop = false;
			this.EdittableSciezki_SC_biezacy.Enter += new System.EventHandler(this.EdittableSciezki_SC_biezacy_Enter);
			this.EdittableSciezki_SC_biezacy.Validated += new System.EventHandler(this.EdittableSciezki_SC_biezacy_Validated);
			this.LabelN.AllowBreak = true;
			this.LabelN.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelN.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelN.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelN.Location = new System.Drawing.Point(210, 20);
			this.LabelN.Name = "LabelN";
			this.LabelN.Size = new System.Drawing.Size(16, 13);
			this.LabelN.TabIndex = 0;
			this.LabelN.TabStop = false;
			this.LabelN.Text = "N:";
			this.EdittableSciezki_SC_nastepny.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableSciezki_SC_nastepny.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableSciezki_SC_nastepny.Enabled = false;
			this.EdittableSciezki_SC_nastepny.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableSciezki_SC_nastepny.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableSciezki_SC_nastepny.Location = new System.Drawing.Point(242, 20);
			this.EdittableSciezki_SC_nastepny.Mask = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
			this.EdittableSciezki_SC_nastepny.Name = "EdittableSciezki_SC_nastepny";
			this.EdittableSciezki_SC_nastepny.ReadOnly = true;
			this.EdittableSciezki_SC_nastepny.Size = new System.Drawing.Size(400, 16);
			this.EdittableSciezki_SC_nastepny.TabIndex = 4;
			this.EdittableSciezki_SC_nastepny.TabStop = false;
			this.EdittableSciezki_SC_nastepny.Enter += new System.EventHandler(this.EdittableSciezki_SC_nastepny_Enter);
			this.EdittableSciezki_SC_nastepny.Validated += new System.EventHandler(this.EdittableSciezki_SC_nastepny_Validated);
			this.LabelA.AllowBreak = true;
			this.LabelA.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelA.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelA.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelA.Location = new System.Drawing.Point(210, 32);
			this.LabelA.Name = "LabelA";
			this.LabelA.Size = new System.Drawing.Size(16, 13);
			this.LabelA.TabIndex = 0;
			this.LabelA.TabStop = false;
			this.LabelA.Text = "A:";
			this.EdittableSciezki_Sc_A1.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableSciezki_Sc_A1.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableSciezki_Sc_A1.Enabled = false;
			this.EdittableSciezki_Sc_A1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableSciezki_Sc_A1.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableSciezki_Sc_A1.Location = new System.Drawing.Point(242, 36);
			this.EdittableSciezki_Sc_A1.Mask = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
			this.EdittableSciezki_Sc_A1.Name = "EdittableSciezki_Sc_A1";
			this.EdittableSciezki_Sc_A1.ReadOnly = true;
			this.EdittableSciezki_Sc_A1.Size = new System.Drawing.Size(400, 16);
			this.EdittableSciezki_Sc_A1.TabIndex = 5;
			this.EdittableSciezki_Sc_A1.TabStop = false;
			this.EdittableSciezki_Sc_A1.Enter += new System.EventHandler(this.EdittableSciezki_Sc_A1_Enter);
			this.EdittableSciezki_Sc_A1.Validated += new System.EventHandler(this.EdittableSciezki_Sc_A1_Validated);
			this.borderLabelTop = new Label();
			this.borderLabelTop.Name = "borderLabelTop";
			this.borderLabelTop.Text = "";
			this.borderLabelTop.Location = new System.Drawing.Point(0, -1);
			this.borderLabelTop.Size = new System.Drawing.Size(674, 2);
			this.borderLabelTop.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabelTop);
			this.borderLabelBottom = new Label();
			this.borderLabelBottom.Name = "borderLabelBottom";
			this.borderLabelBottom.Text = "";
			this.borderLabelBottom.Location = new System.Drawing.Point(0, 54);
			this.borderLabelBottom.Size = new System.Drawing.Size(674, 2);
			this.borderLabelBottom.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabelBottom);
			this.borderLabel16 = new Label();
			this.borderLabel16.Name = "borderLabel16";
			this.borderLabel16.AutoSize = false;
			this.borderLabel16.Text = "";
			this.borderLabel16.Location = new System.Drawing.Point(0, 0);
			this.borderLabel16.Size = new System.Drawing.Size(2, 55);
			this.borderLabel16.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel16);
			this.borderLabel17 = new Label();
			this.borderLabel17.Name = "borderLabel17";
			this.borderLabel17.AutoSize = false;
			this.borderLabel17.Text = "";
			this.borderLabel17.Location = new System.Drawing.Point(86, 0);
			this.borderLabel17.Size = new System.Drawing.Size(2, 55);
			this.borderLabel17.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel17);
			this.borderLabel18 = new Label();
			this.borderLabel18.Name = "borderLabel18";
			this.borderLabel18.AutoSize = false;
			this.borderLabel18.Text = "";
			this.borderLabel18.Location = new System.Drawing.Point(208, 0);
			this.borderLabel18.Size = new System.Drawing.Size(2, 55);
			this.borderLabel18.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel18);
			this.borderLabel19 = new Label();
			this.borderLabel19.Name = "borderLabel19";
			this.borderLabel19.AutoSize = false;
			this.borderLabel19.Text = "";
			this.borderLabel19.Location = new System.Drawing.Point(239, 0);
			this.borderLabel19.Size = new System.Drawing.Size(2, 55);
			this.borderLabel19.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel19);
			this.Controls.Add(this.EdittableSciezki_Naza_programu);
			this.Controls.Add(this.EdittableSciezki_Nazwa_Logiczna);
			this.Controls.Add(this.EditEmpty_Name);
			this.Controls.Add(this.EdittableSciezki_SC_biezacy);
			this.Controls.Add(this.LabelN);
			this.Controls.Add(this.EdittableSciezki_SC_nastepny);
			this.Controls.Add(this.LabelA);
			this.Controls.Add(this.EdittableSciezki_Sc_A1);
			this.Size = new System.Drawing.Size(674, 55);
			this.Enter += new System.EventHandler(this.BROWSTable_6Row_Enter);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
