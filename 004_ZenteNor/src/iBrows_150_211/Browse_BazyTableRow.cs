/*
 * Shows one row of a browse table as a WinForms control: five number editors and one text editor
 * in columns, separated by thin labels that act as borders. InitializeData fills the editors from
 * Table.tableBazy for a row number, or hides the row when Table.DataInitialize rejects it.
 * SelectRow changes the border style to mark the current row. Each editor's Validated handler
 * writes a user edit back to parentTask.tableBazy and then passes control to
 * executionControl.ExecuteFlow. Table must be set before any handler runs, because parentTask is
 * reached through it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using KMPRuntime;
using KMPRuntime.Lang;
using KMPRuntime.UI;
using KMPRuntime.Flow;
using RalsaDex;

namespace ZenteNor.iBrows_150_211 {
	public class Browse_BazyTableRow : UserControl {
		
		/// <summary>
		/// Row index passed to TaskRecordInitialize when the row is entered; InitializeData takes
		/// its own parameter and does not assign this field.
		/// </summary>
		public int RowNumber;
		/// <summary>
		/// Null until the Table setter runs; every handler reaches the hosting browse through it.
		/// </summary>
		private Browse_BazyTable parentTable;
		 public KMPRuntime.UI.NumberEditor EdittableBazy_Nr_Nr_kolejny;
		 public KMPRuntime.UI.TextEditor EdittableBazy_DESCa_Tresc;
		 public KMPRuntime.UI.NumberEditor EdittableBazy_Keya_Nr_kolejny;
		 public KMPRuntime.UI.NumberEditor EdittableBazy_OknoWbrowse_Nr_kolejny;
		 public KMPRuntime.UI.NumberEditor EdittableBazy_OknoH_Nr_kolejny;
		 public KMPRuntime.UI.NumberEditor EdittableBazy_FormWexport_Nr_kolejny;
		/// <summary>
		/// The Top and Bottom strips are 544x2 at y -1 and 19, and the numbered labels are 2x20
		/// vertical separators at x 0, 42, 268, 310, 396 and 445, between the editor columns.
		/// </summary>
		private Label borderLabelTop;
		private Label borderLabelBottom;
		private Label borderLabel13;
		private Label borderLabel14;
		private Label borderLabel15;
		private Label borderLabel16;
		private Label borderLabel17;
		private Label borderLabel18;

		/// <summary>
		/// Builds the editors and labels; Table is not set yet, so no data is loaded here.
		/// </summary>
		public Browse_BazyTableRow() {
			InitializeComponent();
		}
		
		/// <summary>
		/// Handles the table property set on this control row
		/// </summary>
		public virtual Browse_BazyTable Table {
			get { 
				return parentTable; 
			}
			set {
				parentTable = value;
			}
		}
		
		/// <summary>
		/// Convenience property to the browse that hosts the table
		/// </summary>
		private Browse_Bazy parentTask {
			get { 
				return Table.parentTask; 
			}
		}		

		/// <summary>
		/// Initializes the task record for this row only when the table reports dbInit false and
		/// the hosting browse holds focus; otherwise entering the row changes nothing.
		/// </summary>
		private void Browse_BazyTableRow_Enter(object sender, EventArgs e) {
			if (!Table.dbInit && parentTask.ContainsFocus) {
				Table.TaskRecordInitialize(RowNumber);	
			}
		}
		
		private void borderLabel_Click(object sender, EventArgs e) {
			Runtime.Focus(this);
		}
		/// <summary>
		/// Table.DataInitialize decides whether this row has data; on false the row is only hidden,
		/// and its editors keep whatever values they last showed.
		/// </summary>
		public virtual void InitializeData(int RowNumber) {
			if (Table.DataInitialize(RowNumber)) {
				// Editors are writable only outside select mode, so each ReadOnly flag is set
				// again on every refresh.
				EdittableBazy_Nr_Nr_kolejny.ReadOnly = parentTask.executionControl.IsSelectMode;
				// Integer fields become decimals for NumberEditor, e.g. 42 becomes 42m; the
				// editors accept 0 to 9999.
				decimal decimal0 = (decimal) Table.tableBazy.Nr.Nr_kolejny;
				EdittableBazy_Nr_Nr_kolejny.SetValueIfDifferent(decimal0);
				EdittableBazy_DESCa_Tresc.ReadOnly = parentTask.executionControl.IsSelectMode;
				String text0 = Table.tableBazy.DESCa.Tresc;
				EdittableBazy_DESCa_Tresc.SetTextIfDifferent(text0);
				EdittableBazy_Keya_Nr_kolejny.ReadOnly = parentTask.executionControl.IsSelectMode;
				decimal decimal1 = (decimal) Table.tableBazy.Keya.Nr_kolejny;
				EdittableBazy_Keya_Nr_kolejny.SetValueIfDifferent(decimal1);
				EdittableBazy_OknoWbrowse_Nr_kolejny.ReadOnly = parentTask.executionControl.IsSelectMode;
				decimal decimal2 = (decimal) Table.tableBazy.OknoWbrowse.Nr_kolejny;
				EdittableBazy_OknoWbrowse_Nr_kolejny.SetValueIfDifferent(decimal2);
				EdittableBazy_OknoH_Nr_kolejny.ReadOnly = parentTask.executionControl.IsSelectMode;
				decimal decimal3 = (decimal) Table.tableBazy.OknoH.Nr_kolejny;
				EdittableBazy_OknoH_Nr_kolejny.SetValueIfDifferent(decimal3);
				EdittableBazy_FormWexport_Nr_kolejny.ReadOnly = parentTask.executionControl.IsSelectMode;
				decimal decimal4 = (decimal) Table.tableBazy.FormWexport.Nr_kolejny;
				EdittableBazy_FormWexport_Nr_kolejny.SetValueIfDifferent(decimal4);
				Visible = true;
			} else {
				Visible = false;
			}
		}
		
		/// <summary>
		/// Focus is taken only while the browse contains focus, so selecting a row from code does
		/// not pull focus from another window; deselecting never hides the row.
		/// </summary>
		public virtual void SelectRow(bool selected) {
			if (selected) {
				if (parentTask.ContainsFocus) {
					Visible = true;
					Runtime.Focus(this);
				}
				// FixedSingle marks the selected row; Fixed3D, also the style set in
				// InitializeComponent, is restored when it is deselected.
				borderLabelTop.BorderStyle = BorderStyle.FixedSingle;
				borderLabelBottom.BorderStyle = BorderStyle.FixedSingle;
				borderLabel13.BorderStyle = BorderStyle.FixedSingle;
				borderLabel14.BorderStyle = BorderStyle.FixedSingle;
				borderLabel15.BorderStyle = BorderStyle.FixedSingle;
				borderLabel16.BorderStyle = BorderStyle.FixedSingle;
				borderLabel17.BorderStyle = BorderStyle.FixedSingle;
				borderLabel18.BorderStyle = BorderStyle.FixedSingle;
			} else {
				borderLabelTop.BorderStyle = BorderStyle.Fixed3D;
				borderLabelBottom.BorderStyle = BorderStyle.Fixed3D;
				borderLabel13.BorderStyle = BorderStyle.Fixed3D;
				borderLabel14.BorderStyle = BorderStyle.Fixed3D;
				borderLabel15.BorderStyle = BorderStyle.Fixed3D;
				borderLabel16.BorderStyle = BorderStyle.Fixed3D;
				borderLabel17.BorderStyle = BorderStyle.Fixed3D;
				borderLabel18.BorderStyle = BorderStyle.Fixed3D;
			}
		}

		/// <summary>
		/// CurrentControl is set before HasControlChanged so the check sees the editor just
		/// entered; the status message is cleared only when the control actually changed.
		/// </summary>
		private void EdittableBazy_Nr_Nr_kolejny_Enter(object sender, EventArgs e) {
			parentTask.executionControl.CurrentControl = (Control) sender;
			if (parentTask.executionControl.HasControlChanged()) {
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		/// <summary>
		/// The value is copied back only when binding is on and the editor is enabled, writable and
		/// changed by the user; the (int) cast truncates the decimal, and 0 to 9999 fits easily.
		/// </summary>
		private void EdittableBazy_Nr_Nr_kolejny_Validated(object sender, EventArgs e) {
			if (parentTask.executionControl.BindControls) {
				if (EdittableBazy_Nr_Nr_kolejny.Enabled && !EdittableBazy_Nr_Nr_kolejny.ReadOnly && EdittableBazy_Nr_Nr_kolejny.IsUserModified) {
					parentTask.tableBazy.Nr.Nr_kolejny = (int) EdittableBazy_Nr_Nr_kolejny.Value;
				}
			}
			// PreviousControl and CurrentControl are updated before ExecuteFlow, so the flow sees
			// the editor being left and the row's ActiveControl being entered.
			parentTask.executionControl.PreviousControl = EdittableBazy_Nr_Nr_kolejny;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control) sender, ActiveControl);
		}

		private void EdittableBazy_DESCa_Tresc_Enter(object sender, EventArgs e) {
			parentTask.executionControl.CurrentControl = (Control) sender;
			if (parentTask.executionControl.HasControlChanged()) {
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		/// <summary>
		/// Same steps as the number editors, but the text is stored without conversion; this editor
		/// has a 30-character mask.
		/// </summary>
		private void EdittableBazy_DESCa_Tresc_Validated(object sender, EventArgs e) {
			if (parentTask.executionControl.BindControls) {
				if (EdittableBazy_DESCa_Tresc.Enabled && !EdittableBazy_DESCa_Tresc.ReadOnly && EdittableBazy_DESCa_Tresc.IsUserModified) {
					parentTask.tableBazy.DESCa.Tresc = EdittableBazy_DESCa_Tresc.@Text;
				}
			}
			parentTask.executionControl.PreviousControl = EdittableBazy_DESCa_Tresc;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control) sender, ActiveControl);
		}

		private void EdittableBazy_Keya_Nr_kolejny_Enter(object sender, EventArgs e) {
			parentTask.executionControl.CurrentControl = (Control) sender;
			if (parentTask.executionControl.HasControlChanged()) {
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		/// <summary>
		/// Same write-back and flow order as the first number editor, for the Keya field.
		/// </summary>
		private void EdittableBazy_Keya_Nr_kolejny_Validated(object sender, EventArgs e) {
			if (parentTask.executionControl.BindControls) {
				if (EdittableBazy_Keya_Nr_kolejny.Enabled && !EdittableBazy_Keya_Nr_kolejny.ReadOnly && EdittableBazy_Keya_Nr_kolejny.IsUserModified) {
					parentTask.tableBazy.Keya.Nr_kolejny = (int) EdittableBazy_Keya_Nr_kolejny.Value;
				}
			}
			parentTask.executionControl.PreviousControl = EdittableBazy_Keya_Nr_kolejny;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control) sender, ActiveControl);
		}

		private void EdittableBazy_OknoWbrowse_Nr_kolejny_Enter(object sender, EventArgs e) {
			parentTask.executionControl.CurrentControl = (Control) sender;
			if (parentTask.executionControl.HasControlChanged()) {
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		/// <summary>
		/// Same pattern, writing to OknoWbrowse.Nr_kolejny.
		/// </summary>
		private void EdittableBazy_OknoWbrowse_Nr_kolejny_Validated(object sender, EventArgs e) {
			if (parentTask.executionControl.BindControls) {
				if (EdittableBazy_OknoWbrowse_Nr_kolejny.Enabled && !EdittableBazy_OknoWbrowse_Nr_kolejny.ReadOnly && EdittableBazy_OknoWbrowse_Nr_kolejny.IsUserModified) {
					parentTask.tableBazy.OknoWbrowse.Nr_kolejny = (int) EdittableBazy_OknoWbrowse_Nr_kolejny.Value;
				}
			}
			parentTask.executionControl.PreviousControl = EdittableBazy_OknoWbrowse_Nr_kolejny;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control) sender, ActiveControl);
		}

		private void EdittableBazy_OknoH_Nr_kolejny_Enter(object sender, EventArgs e) {
			parentTask.executionControl.CurrentControl = (Control) sender;
			if (parentTask.executionControl.HasControlChanged()) {
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		/// <summary>
		/// Same pattern, writing to OknoH.Nr_kolejny.
		/// </summary>
		private void EdittableBazy_OknoH_Nr_kolejny_Validated(object sender, EventArgs e) {
			if (parentTask.executionControl.BindControls) {
				if (EdittableBazy_OknoH_Nr_kolejny.Enabled && !EdittableBazy_OknoH_Nr_kolejny.ReadOnly && EdittableBazy_OknoH_Nr_kolejny.IsUserModified) {
					parentTask.tableBazy.OknoH.Nr_kolejny = (int) EdittableBazy_OknoH_Nr_kolejny.Value;
				}
			}
			parentTask.executionControl.PreviousControl = EdittableBazy_OknoH_Nr_kolejny;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control) sender, ActiveControl);
		}

		private void EdittableBazy_FormWexport_Nr_kolejny_Enter(object sender, EventArgs e) {
			parentTask.executionControl.CurrentControl = (Control) sender;
			if (parentTask.executionControl.HasControlChanged()) {
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		/// <summary>
		/// Same pattern, writing to FormWexport.Nr_kolejny.
		/// </summary>
		private void EdittableBazy_FormWexport_Nr_kolejny_Validated(object sender, EventArgs e) {
			if (parentTask.executionControl.BindControls) {
				if (EdittableBazy_FormWexport_Nr_kolejny.Enabled && !EdittableBazy_FormWexport_Nr_kolejny.ReadOnly && EdittableBazy_FormWexport_Nr_kolejny.IsUserModified) {
					parentTask.tableBazy.FormWexport.Nr_kolejny = (int) EdittableBazy_FormWexport_Nr_kolejny.Value;
				}
			}
			parentTask.executionControl.PreviousControl = EdittableBazy_FormWexport_Nr_kolejny;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control) sender, ActiveControl);
		}

		/// <summary>
		/// Places the editors in a line at y 3, each number editor 32x13 with range 0 to 9999, all
		/// read-only until InitializeData runs. It wires each editor's Enter and Validated
		/// handlers, adds the border labels and then the editors, and sizes the row to 544x20 to
		/// match the strip width. Layout is suspended while controls are added and resumed at the
		/// end.
		/// </summary>
		private void InitializeComponent() {
			this.EdittableBazy_Nr_Nr_kolejny = new KMPRuntime.UI.NumberEditor();
			this.EdittableBazy_DESCa_Tresc = new KMPRuntime.UI.TextEditor();
			this.EdittableBazy_Keya_Nr_kolejny = new KMPRuntime.UI.NumberEditor();
			this.EdittableBazy_OknoWbrowse_Nr_kolejny = new KMPRuntime.UI.NumberEditor();
			this.EdittableBazy_OknoH_Nr_kolejny = new KMPRuntime.UI.NumberEditor();
			this.EdittableBazy_FormWexport_Nr_kolejny = new KMPRuntime.UI.NumberEditor();
			this.SuspendLayout();
			// EdittableBazy_Nr_Nr_kolejny
			// 
			this.EdittableBazy_Nr_Nr_kolejny.BackColor = SystemColors.ButtonFace;
			this.EdittableBazy_Nr_Nr_kolejny.Border3DStyle = Border3DStyle.Flat;
			this.EdittableBazy_Nr_Nr_kolejny.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(177)));
			this.EdittableBazy_Nr_Nr_kolejny.ForeColor = SystemColors.WindowText;
			this.EdittableBazy_Nr_Nr_kolejny.Location = new Point(5, 3);
			this.EdittableBazy_Nr_Nr_kolejny.Maximum = new decimal(new int[] { 9999, 0, 0, 0 });
			this.EdittableBazy_Nr_Nr_kolejny.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
			this.EdittableBazy_Nr_Nr_kolejny.Name = "EdittableBazy_Nr_Nr_kolejny";
			this.EdittableBazy_Nr_Nr_kolejny.ReadOnly = true;
			this.EdittableBazy_Nr_Nr_kolejny.Size = new Size(32, 13);
			this.EdittableBazy_Nr_Nr_kolejny.TabIndex = 1;
			this.EdittableBazy_Nr_Nr_kolejny.TabStop = true;
			this.EdittableBazy_Nr_Nr_kolejny.TextAlign = ContentAlignment.MiddleRight;
			EdittableBazy_Nr_Nr_kolejny.Enter += new EventHandler(EdittableBazy_Nr_Nr_kolejny_Enter);
			EdittableBazy_Nr_Nr_kolejny.Validated += new EventHandler(EdittableBazy_Nr_Nr_kolejny_Validated);
			// 
			// EdittableBazy_DESCa_Tresc
			// 
			this.EdittableBazy_DESCa_Tresc.BackColor = SystemColors.ButtonFace;
			this.EdittableBazy_DESCa_Tresc.Border3DStyle = Border3DStyle.Flat;
			this.EdittableBazy_DESCa_Tresc.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(177)));
			this.EdittableBazy_DESCa_Tresc.ForeColor = SystemColors.WindowText;
			this.EdittableBazy_DESCa_Tresc.Location = new Point(48, 3);
			this.EdittableBazy_DESCa_Tresc.Mask = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
			this.EdittableBazy_DESCa_Tresc.Name = "EdittableBazy_DESCa_Tresc";
			this.EdittableBazy_DESCa_Tresc.ReadOnly = true;
			this.EdittableBazy_DESCa_Tresc.Size = new Size(215, 13);
			this.EdittableBazy_DESCa_Tresc.TabIndex = 2;
			this.EdittableBazy_DESCa_Tresc.TabStop = true;
			EdittableBazy_DESCa_Tresc.Enter += new EventHandler(EdittableBazy_DESCa_Tresc_Enter);
			EdittableBazy_DESCa_Tresc.Validated += new EventHandler(EdittableBazy_DESCa_Tresc_Validated);
			// 
			// EdittableBazy_Keya_Nr_kolejny
			// 
			this.EdittableBazy_Keya_Nr_kolejny.BackColor = SystemColors.ButtonFace;
			this.EdittableBazy_Keya_Nr_kolejny.Border3DStyle = Border3DStyle.Flat;
			this.EdittableBazy_Keya_Nr_kolejny.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(177)));
			this.EdittableBazy_Keya_Nr_kolejny.ForeColor = SystemColors.WindowText;
			this.EdittableBazy_Keya_Nr_kolejny.Location = new Point(272, 3);
			this.EdittableBazy_Keya_Nr_kolejny.Maximum = new decimal(new int[] { 9999, 0, 0, 0 });
			this.EdittableBazy_Keya_Nr_kolejny.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
			this.EdittableBazy_Keya_Nr_kolejny.Name = "EdittableBazy_Keya_Nr_kolejny";
			this.EdittableBazy_Keya_Nr_kolejny.ReadOnly = true;
			this.EdittableBazy_Keya_Nr_kolejny.Size = new Size(32, 13);
			this.EdittableBazy_Keya_Nr_kolejny.TabIndex = 3;
			this.EdittableBazy_Keya_Nr_kolejny.TabStop = true;
			this.EdittableBazy_Keya_Nr_kolejny.TextAlign = ContentAlignment.MiddleRight;
			EdittableBazy_Keya_Nr_kolejny.Enter += new EventHandler(EdittableBazy_Keya_Nr_kolejny_Enter);
			EdittableBazy_Keya_Nr_kolejny.Validated += new EventHandler(EdittableBazy_Keya_Nr_kolejny_Validated);
			// 
			// EdittableBazy_OknoWbrowse_Nr_kolejny
			// 
			this.EdittableBazy_OknoWbrowse_Nr_kolejny.BackColor = SystemColors.ButtonFace;
			this.EdittableBazy_OknoWbrowse_Nr_kolejny.Border3DStyle = Border3DStyle.Flat;
			this.EdittableBazy_OknoWbrowse_Nr_kolejny.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(177)));
			this.EdittableBazy_OknoWbrowse_Nr_kolejny.ForeColor = SystemColors.WindowText;
			this.EdittableBazy_OknoWbrowse_Nr_kolejny.Location = new Point(315, 3);
			this.EdittableBazy_OknoWbrowse_Nr_kolejny.Maximum = new decimal(new int[] { 9999, 0, 0, 0 });
			this.EdittableBazy_OknoWbrowse_Nr_kolejny.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
			this.EdittableBazy_OknoWbrowse_Nr_kolejny.Name = "EdittableBazy_OknoWbrowse_Nr_kolejny";
			this.EdittableBazy_OknoWbrowse_Nr_kolejny.ReadOnly = true;
			this.EdittableBazy_OknoWbrowse_Nr_kolejny.Size = new Size(32, 13);
			this.EdittableBazy_OknoWbrowse_Nr_kolejny.TabIndex = 4;
			this.EdittableBazy_OknoWbrowse_Nr_kolejny.TabStop = true;
			this.EdittableBazy_OknoWbrowse_Nr_kolejny.TextAlign = ContentAlignment.MiddleRight;
			EdittableBazy_OknoWbrowse_Nr_kolejny.Enter += new EventHandler(EdittableBazy_OknoWbrowse_Nr_kolejny_Enter);
			EdittableBazy_OknoWbrowse_Nr_kolejny.Validated += new EventHandler(EdittableBazy_OknoWbrowse_Nr_kolejny_Validated);
			// 
			// EdittableBazy_OknoH_Nr_kolejny
			// 
			this.EdittableBazy_OknoH_Nr_kolejny.BackColor = SystemColors.ButtonFace;
			this.EdittableBazy_OknoH_Nr_kolejny.Border3DStyle = Border3DStyle.Flat;
			this.EdittableBazy_OknoH_Nr_kolejny.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(177)));
			this.EdittableBazy_OknoH_Nr_kolejny.ForeColor = SystemColors.WindowText;
			this.EdittableBazy_OknoH_Nr_kolejny.Location = new Point(401, 3);
			this.EdittableBazy_OknoH_Nr_kolejny.Maximum = new decimal(new int[] { 9999, 0, 0, 0 });
			this.EdittableBazy_OknoH_Nr_kolejny.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
			this.EdittableBazy_OknoH_Nr_kolejny.Name = "EdittableBazy_OknoH_Nr_kolejny";
			this.EdittableBazy_OknoH_Nr_kolejny.ReadOnly = true;
			this.EdittableBazy_OknoH_Nr_kolejny.Size = new Size(32, 13);
			this.EdittableBazy_OknoH_Nr_kolejny.TabIndex = 5;
			this.EdittableBazy_OknoH_Nr_kolejny.TabStop = true;
			this.EdittableBazy_OknoH_Nr_kolejny.TextAlign = ContentAlignment.MiddleRight;
			EdittableBazy_OknoH_Nr_kolejny.Enter += new EventHandler(EdittableBazy_OknoH_Nr_kolejny_Enter);
			EdittableBazy_OknoH_Nr_kolejny.Validated += new EventHandler(EdittableBazy_OknoH_Nr_kolejny_Validated);
			// 
			// EdittableBazy_FormWexport_Nr_kolejny
			// 
			this.EdittableBazy_FormWexport_Nr_kolejny.BackColor = SystemColors.ButtonFace;
			this.EdittableBazy_FormWexport_Nr_kolejny.Border3DStyle = Border3DStyle.Flat;
			this.EdittableBazy_FormWexport_Nr_kolejny.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(177)));
			this.EdittableBazy_FormWexport_Nr_kolejny.ForeColor = SystemColors.WindowText;
			this.EdittableBazy_FormWexport_Nr_kolejny.Location = new Point(450, 3);
			this.EdittableBazy_FormWexport_Nr_kolejny.Maximum = new decimal(new int[] { 9999, 0, 0, 0 });
			this.EdittableBazy_FormWexport_Nr_kolejny.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
			this.EdittableBazy_FormWexport_Nr_kolejny.Name = "EdittableBazy_FormWexport_Nr_kolejny";
			this.EdittableBazy_FormWexport_Nr_kolejny.ReadOnly = true;
			this.EdittableBazy_FormWexport_Nr_kolejny.Size = new Size(32, 13);
			this.EdittableBazy_FormWexport_Nr_kolejny.TabIndex = 6;
			this.EdittableBazy_FormWexport_Nr_kolejny.TabStop = true;
			this.EdittableBazy_FormWexport_Nr_kolejny.TextAlign = ContentAlignment.MiddleRight;
			EdittableBazy_FormWexport_Nr_kolejny.Enter += new EventHandler(EdittableBazy_FormWexport_Nr_kolejny_Enter);
			EdittableBazy_FormWexport_Nr_kolejny.Validated += new EventHandler(EdittableBazy_FormWexport_Nr_kolejny_Validated);
			// 
			// borderLabelTop
			// 
			this.borderLabelTop = new System.Windows.Forms.Label();
			this.borderLabelTop.Name = "borderLabelTop";
			this.borderLabelTop.Text = "";
			this.borderLabelTop.Location = new System.Drawing.Point(0, -1);
			this.borderLabelTop.Size = new System.Drawing.Size(544, 2);
			this.borderLabelTop.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			Controls.Add(this.borderLabelTop);
			// 
			// borderLabelBottom
			// 
			this.borderLabelBottom = new System.Windows.Forms.Label();
			this.borderLabelBottom.Name = "borderLabelBottom";
			this.borderLabelBottom.Text = "";
			this.borderLabelBottom.Location = new System.Drawing.Point(0, 19);
			this.borderLabelBottom.Size = new System.Drawing.Size(544, 2);
			this.borderLabelBottom.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			Controls.Add(this.borderLabelBottom);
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
			Controls.Add(this.borderLabel13);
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
			Controls.Add(this.borderLabel14);
			// 
			// borderLabel15
			// 
			this.borderLabel15 = new System.Windows.Forms.Label();
			this.borderLabel15.Name = "borderLabel15";
			this.borderLabel15.AutoSize = false;
			this.borderLabel15.Text = "";
			this.borderLabel15.Location = new System.Drawing.Point(268, 0);
			this.borderLabel15.Size = new System.Drawing.Size(2, 20);
			this.borderLabel15.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			Controls.Add(this.borderLabel15);
			// 
			// borderLabel16
			// 
			this.borderLabel16 = new System.Windows.Forms.Label();
			this.borderLabel16.Name = "borderLabel16";
			this.borderLabel16.AutoSize = false;
			this.borderLabel16.Text = "";
			this.borderLabel16.Location = new System.Drawing.Point(310, 0);
			this.borderLabel16.Size = new System.Drawing.Size(2, 20);
			this.borderLabel16.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			Controls.Add(this.borderLabel16);
			// 
			// borderLabel17
			// 
			this.borderLabel17 = new System.Windows.Forms.Label();
			this.borderLabel17.Name = "borderLabel17";
			this.borderLabel17.AutoSize = false;
			this.borderLabel17.Text = "";
			this.borderLabel17.Location = new System.Drawing.Point(396, 0);
			this.borderLabel17.Size = new System.Drawing.Size(2, 20);
			this.borderLabel17.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			Controls.Add(this.borderLabel17);
			// 
			// borderLabel18
			// 
			this.borderLabel18 = new System.Windows.Forms.Label();
			this.borderLabel18.Name = "borderLabel18";
			this.borderLabel18.AutoSize = false;
			this.borderLabel18.Text = "";
			this.borderLabel18.Location = new System.Drawing.Point(445, 0);
			this.borderLabel18.Size = new System.Drawing.Size(2, 20);
			this.borderLabel18.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			Controls.Add(this.borderLabel18);
			Controls.Add(this.EdittableBazy_Nr_Nr_kolejny);
			Controls.Add(this.EdittableBazy_DESCa_Tresc);
			Controls.Add(this.EdittableBazy_Keya_Nr_kolejny);
			Controls.Add(this.EdittableBazy_OknoWbrowse_Nr_kolejny);
			Controls.Add(this.EdittableBazy_OknoH_Nr_kolejny);
			Controls.Add(this.EdittableBazy_FormWexport_Nr_kolejny);
			Size = new Size(544, 20);
			Enter += new EventHandler(Browse_BazyTableRow_Enter);
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		 
	}
}
