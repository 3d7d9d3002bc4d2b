/*
 * A single horizontal row of a browse grid, showing one SKont record in nine editors separated by
 * thin border labels. The owning Browse_SKontTable calls InitializeData to fill or hide the row
 * and SelectRow to mark it as current. When an editor gains focus, it records itself in the task's
 * executionControl. When it loses focus, it writes any user edit back to parentTask.tableSKont and
 * then runs ExecuteFlow. Table must be assigned before data is loaded or any handler fires,
 * because parentTask and all data access go through it.
 */
namespace ZenteNor.iBrows_150_211 {
    using System;
    using System.Collections;
    using System.Drawing;
    using System.Windows.Forms;
    using KMPRuntime.Lang;
    using KMPRuntime.Flow;
    using KMPRuntime.UI;


    public class Browse_SKontTableRow : System.Windows.Forms.UserControl {
        /// <summary>
        /// Index of the record this row shows, passed to Table.TaskRecordInitialize when the row
        /// gains focus; InitializeData takes its own parameter of the same name, so that method
        /// neither reads nor updates this field.
        /// </summary>
        public int RowNumber;

        /// <summary>
        /// Backing field for Table; it stays null after construction until the owner assigns it.
        /// </summary>
        private Browse_SKontTable parentTable;

        /// <summary>
        /// One editor per column, in tab order 1 to 9; each has an Enter handler and a Validated
        /// handler below that follow the same pattern.
        /// </summary>
        public NumberEditor EdittableSKont_Rok_Rok;
        public TextEditor EdittableSKont_Konto;
        public TextEditor EdittableSKont_NaMPK_nazwa_1;
        public TextEditor EdittableSKont_Zap_Tak_Nie_P;
        public TextEditor EdittableSKont_Zap1_Tak_Nie_P;
        public TextEditor EdittableSKont_Zap2_Tak_Nie_P;
        public TextEditor EdittableSKont_Zap3_Tak_Nie_P;
        public TextEditor EdittableSKont_Opis1_S_Opis;
        public TextEditor EdittableSKont_Opis2_S_Opis;

        /// <summary>
        /// Top and bottom are 2-pixel-high strips across the full 1475-pixel width, and 21 to 31
        /// are 2-pixel-wide vertical separators at the column boundaries; SelectRow switches the
        /// style of all thirteen together.
        /// </summary>
        private System.Windows.Forms.Label borderLabelTop;
        private System.Windows.Forms.Label borderLabelBottom;
        private System.Windows.Forms.Label borderLabel21;
        private System.Windows.Forms.Label borderLabel22;
        private System.Windows.Forms.Label borderLabel23;
        private System.Windows.Forms.Label borderLabel24;
        private System.Windows.Forms.Label borderLabel25;
        private System.Windows.Forms.Label borderLabel26;
        private System.Windows.Forms.Label borderLabel27;
        private System.Windows.Forms.Label borderLabel28;
        private System.Windows.Forms.Label borderLabel29;
        private System.Windows.Forms.Label borderLabel30;
        private System.Windows.Forms.Label borderLabel31;




        public Browse_SKontTableRow() {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        public virtual Browse_SKontTable Table {
            get {return parentTable;}
            set {parentTable = value;}
        }

        /// <summary>
        /// Resolved through Table on every access rather than cached, so it always follows the
        /// current table and fails with a NullReferenceException while Table is unset.
        /// </summary>
        private Browse_SKont parentTask {
            get {return Table.parentTask;}
        }

        /// <summary>
        /// Fires when focus enters any part of the row. The record for RowNumber is initialized
        /// only if the table has not yet done its database initialization and focus is inside the
        /// owning task.
        /// </summary>
        private void Browse_SKontTableRow_Enter(object sender, EventArgs e) {
            if (!Table.dbInit && parentTask.ContainsFocus) {
                Table.TaskRecordInitialize(RowNumber);
            }
        }

        /// <summary>
        /// Moves focus to the row as a whole through Runtime.Focus rather than to a single editor.
        /// </summary>
        private void borderLabel_Click(object sender, EventArgs e) {
            Runtime.Focus(this);
        }

        /// <summary>
        /// Table.DataInitialize decides whether the requested row has a record. If it does, every
        /// editor gets its ReadOnly state from the task's select mode and its value from
        /// Table.tableSKont, and the row is shown. If it does not, for example for a row index past
        /// the last record, the row is hidden and the editors keep whatever they held before.
        /// </summary>
        public virtual void InitializeData(int RowNumber) {
            if (Table.DataInitialize(RowNumber)) {
                // In select mode, every editor is read-only, which also makes each Validated
                // handler skip its write-back because of its ReadOnly check.
                EdittableSKont_Rok_Rok.ReadOnly = parentTask.executionControl.IsSelectMode;
				// The year is read as decimal because NumberEditor works in decimal; the Validated
				// handler casts it back to int.
				decimal EdittableSKont_Rok_Rok_value = Table.tableSKont.Rok.Rok;
				EdittableSKont_Rok_Rok.SetValueIfDifferent(EdittableSKont_Rok_Rok_value);
                EdittableSKont_Konto.ReadOnly = parentTask.executionControl.IsSelectMode;
				string EdittableSKont_Konto_value = Table.tableSKont.Konto;
				EdittableSKont_Konto.SetTextIfDifferent(EdittableSKont_Konto_value);
                EdittableSKont_NaMPK_nazwa_1.ReadOnly = parentTask.executionControl.IsSelectMode;
				string EdittableSKont_NaMPK_nazwa_1_value = Table.tableSKont.NaMPK.nazwa_1;
				EdittableSKont_NaMPK_nazwa_1.SetTextIfDifferent(EdittableSKont_NaMPK_nazwa_1_value);
                EdittableSKont_Zap_Tak_Nie_P.ReadOnly = parentTask.executionControl.IsSelectMode;
				// The four Zap fields are shown through their string form Tak_Nie_P_String rather
				// than any underlying value.
				string EdittableSKont_Zap_Tak_Nie_P_value = Table.tableSKont.Zap.Tak_Nie_P_String;
				EdittableSKont_Zap_Tak_Nie_P.SetTextIfDifferent(EdittableSKont_Zap_Tak_Nie_P_value);
                EdittableSKont_Zap1_Tak_Nie_P.ReadOnly = parentTask.executionControl.IsSelectMode;
				string EdittableSKont_Zap1_Tak_Nie_P_value = Table.tableSKont.Zap1.Tak_Nie_P_String;
				EdittableSKont_Zap1_Tak_Nie_P.SetTextIfDifferent(EdittableSKont_Zap1_Tak_Nie_P_value);
                EdittableSKont_Zap2_Tak_Nie_P.ReadOnly = parentTask.executionControl.IsSelectMode;
				string EdittableSKont_Zap2_Tak_Nie_P_value = Table.tableSKont.Zap2.Tak_Nie_P_String;
				EdittableSKont_Zap2_Tak_Nie_P.SetTextIfDifferent(EdittableSKont_Zap2_Tak_Nie_P_value);
                EdittableSKont_Zap3_Tak_Nie_P.ReadOnly = parentTask.executionControl.IsSelectMode;
				string EdittableSKont_Zap3_Tak_Nie_P_value = Table.tableSKont.Zap3.Tak_Nie_P_String;
				EdittableSKont_Zap3_Tak_Nie_P.SetTextIfDifferent(EdittableSKont_Zap3_Tak_Nie_P_value);
                EdittableSKont_Opis1_S_Opis.ReadOnly = parentTask.executionControl.IsSelectMode;
				string EdittableSKont_Opis1_S_Opis_value = Table.tableSKont.Opis1.S_Opis;
				EdittableSKont_Opis1_S_Opis.SetTextIfDifferent(EdittableSKont_Opis1_S_Opis_value);
                EdittableSKont_Opis2_S_Opis.ReadOnly = parentTask.executionControl.IsSelectMode;
				string EdittableSKont_Opis2_S_Opis_value = Table.tableSKont.Opis2.S_Opis;
				EdittableSKont_Opis2_S_Opis.SetTextIfDifferent(EdittableSKont_Opis2_S_Opis_value);
                // The row becomes visible only after every editor has been filled.
                this.Visible = true;
            } else this.Visible = false;
        }


        /// <summary>
        /// Selection is shown by flat single-line borders, and deselection by the 3D style that
        /// InitializeComponent also uses. A selected row is made visible and focused only when the
        /// task already holds focus, so selecting a row does not pull focus in from another window.
        /// </summary>
        public virtual void SelectRow(bool selected) {
            if (selected) {
				if (parentTask.ContainsFocus) {
					this.Visible = true;
					Runtime.Focus(this);
				}
                borderLabelTop.BorderStyle = BorderStyle.FixedSingle;
                borderLabelBottom.BorderStyle = BorderStyle.FixedSingle;
                borderLabel21.BorderStyle = BorderStyle.FixedSingle;
                borderLabel22.BorderStyle = BorderStyle.FixedSingle;
                borderLabel23.BorderStyle = BorderStyle.FixedSingle;
                borderLabel24.BorderStyle = BorderStyle.FixedSingle;
                borderLabel25.BorderStyle = BorderStyle.FixedSingle;
                borderLabel26.BorderStyle = BorderStyle.FixedSingle;
                borderLabel27.BorderStyle = BorderStyle.FixedSingle;
                borderLabel28.BorderStyle = BorderStyle.FixedSingle;
                borderLabel29.BorderStyle = BorderStyle.FixedSingle;
                borderLabel30.BorderStyle = BorderStyle.FixedSingle;
                borderLabel31.BorderStyle = BorderStyle.FixedSingle;
            } else {
                borderLabelTop.BorderStyle = BorderStyle.Fixed3D;
                borderLabelBottom.BorderStyle = BorderStyle.Fixed3D;
                borderLabel21.BorderStyle = BorderStyle.Fixed3D;
                borderLabel22.BorderStyle = BorderStyle.Fixed3D;
                borderLabel23.BorderStyle = BorderStyle.Fixed3D;
                borderLabel24.BorderStyle = BorderStyle.Fixed3D;
                borderLabel25.BorderStyle = BorderStyle.Fixed3D;
                borderLabel26.BorderStyle = BorderStyle.Fixed3D;
                borderLabel27.BorderStyle = BorderStyle.Fixed3D;
                borderLabel28.BorderStyle = BorderStyle.Fixed3D;
                borderLabel29.BorderStyle = BorderStyle.Fixed3D;
                borderLabel30.BorderStyle = BorderStyle.Fixed3D;
                borderLabel31.BorderStyle = BorderStyle.Fixed3D;
            }
        }


        /// <summary>
        /// Records this editor as the task's current control; the status message is cleared only
        /// when HasControlChanged reports a move from a different control.
        /// </summary>
        private void EdittableSKont_Rok_Rok_Enter(object sender, EventArgs e) {
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged()) {
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
        }

        /// <summary>
        /// A value is written back only when binding is on and the editor is enabled, not read-only
        /// and changed by the user. The previous and current controls are set before ExecuteFlow
        /// runs, so the flow sees the transition from this editor to whatever control is now active
        /// in the row.
        /// </summary>
        private void EdittableSKont_Rok_Rok_Validated(object sender, EventArgs e) {
			if (parentTask.executionControl.BindControls) {
				if (EdittableSKont_Rok_Rok.Enabled && !EdittableSKont_Rok_Rok.ReadOnly && EdittableSKont_Rok_Rok.IsUserModified) {
					// Minimum 0 and Maximum 9999 keep the value within int range. The explicit
					// decimal-to-int cast truncates toward zero, so 2023 stays 2023 and any
					// fraction is dropped.
					parentTask.tableSKont.Rok.Rok = (int)EdittableSKont_Rok_Rok.Value;
				}
			}
            parentTask.executionControl.PreviousControl = (Control)EdittableSKont_Rok_Rok;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow((Control)parentTask, (Control)sender, this.ActiveControl);
        }

        private void EdittableSKont_Konto_Enter(object sender, EventArgs e) {
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged()) {
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
        }

        /// <summary>
        /// The account text is stored exactly as typed; its 30-character mask is the only length
        /// limit set here.
        /// </summary>
        private void EdittableSKont_Konto_Validated(object sender, EventArgs e) {
			if (parentTask.executionControl.BindControls) {
				if (EdittableSKont_Konto.Enabled && !EdittableSKont_Konto.ReadOnly && EdittableSKont_Konto.IsUserModified) {
					parentTask.tableSKont.Konto = EdittableSKont_Konto.Text;
				}
			}
            parentTask.executionControl.PreviousControl = (Control)EdittableSKont_Konto;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow((Control)parentTask, (Control)sender, this.ActiveControl);
        }

        private void EdittableSKont_NaMPK_nazwa_1_Enter(object sender, EventArgs e) {
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged()) {
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
        }

        /// <summary>
        /// Writes to NaMPK.nazwa_1 of the task's record, the same nested field that InitializeData
        /// reads from the table's record.
        /// </summary>
        private void EdittableSKont_NaMPK_nazwa_1_Validated(object sender, EventArgs e) {
			if (parentTask.executionControl.BindControls) {
				if (EdittableSKont_NaMPK_nazwa_1.Enabled && !EdittableSKont_NaMPK_nazwa_1.ReadOnly && EdittableSKont_NaMPK_nazwa_1.IsUserModified) {
					parentTask.tableSKont.NaMPK.nazwa_1 = EdittableSKont_NaMPK_nazwa_1.Text;
				}
			}
            parentTask.executionControl.PreviousControl = (Control)EdittableSKont_NaMPK_nazwa_1;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow((Control)parentTask, (Control)sender, this.ActiveControl);
        }

        private void EdittableSKont_Zap_Tak_Nie_P_Enter(object sender, EventArgs e) {
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged()) {
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
        }

        /// <summary>
        /// The typed text is resolved by Common.FindRangedText against the field's range_Tak_Nie_P,
        /// with the current stored string also passed in. The single result is written to the
        /// record and back into the editor, so the displayed text matches what was stored rather
        /// than what was typed.
        /// </summary>
        private void EdittableSKont_Zap_Tak_Nie_P_Validated(object sender, EventArgs e) {
			if (parentTask.executionControl.BindControls) {
				if (EdittableSKont_Zap_Tak_Nie_P.Enabled && !EdittableSKont_Zap_Tak_Nie_P.ReadOnly && EdittableSKont_Zap_Tak_Nie_P.IsUserModified) {
					string findRangedText = Common.FindRangedText(EdittableSKont_Zap_Tak_Nie_P.Text, parentTask.tableSKont.Zap.Tak_Nie_P_String, parentTask.tableSKont.Zap.range_Tak_Nie_P);
					parentTask.tableSKont.Zap.Tak_Nie_P_String = findRangedText;
					EdittableSKont_Zap_Tak_Nie_P.Text = findRangedText;
				}
			}
            parentTask.executionControl.PreviousControl = (Control)EdittableSKont_Zap_Tak_Nie_P;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow((Control)parentTask, (Control)sender, this.ActiveControl);
        }

        private void EdittableSKont_Zap1_Tak_Nie_P_Enter(object sender, EventArgs e) {
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged()) {
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
        }

        /// <summary>
        /// Same range resolution as the Zap field, applied to Zap1 and its own range.
        /// </summary>
        private void EdittableSKont_Zap1_Tak_Nie_P_Validated(object sender, EventArgs e) {
			if (parentTask.executionControl.BindControls) {
				if (EdittableSKont_Zap1_Tak_Nie_P.Enabled && !EdittableSKont_Zap1_Tak_Nie_P.ReadOnly && EdittableSKont_Zap1_Tak_Nie_P.IsUserModified) {
					string findRangedText = Common.FindRangedText(EdittableSKont_Zap1_Tak_Nie_P.Text, parentTask.tableSKont.Zap1.Tak_Nie_P_String, parentTask.tableSKont.Zap1.range_Tak_Nie_P);
					parentTask.tableSKont.Zap1.Tak_Nie_P_String = findRangedText;
					EdittableSKont_Zap1_Tak_Nie_P.Text = findRangedText;
				}
			}
            parentTask.executionControl.PreviousControl = (Control)EdittableSKont_Zap1_Tak_Nie_P;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow((Control)parentTask, (Control)sender, this.ActiveControl);
        }

        private void EdittableSKont_Zap2_Tak_Nie_P_Enter(object sender, EventArgs e) {
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged()) {
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
        }

        /// <summary>
        /// Same range resolution as the Zap field, applied to Zap2 and its own range.
        /// </summary>
        private void EdittableSKont_Zap2_Tak_Nie_P_Validated(object sender, EventArgs e) {
			if (parentTask.executionControl.BindControls) {
				if (EdittableSKont_Zap2_Tak_Nie_P.Enabled && !EdittableSKont_Zap2_Tak_Nie_P.ReadOnly && EdittableSKont_Zap2_Tak_Nie_P.IsUserModified) {
					string findRangedText = Common.FindRangedText(EdittableSKont_Zap2_Tak_Nie_P.Text, parentTask.tableSKont.Zap2.Tak_Nie_P_String, parentTask.tableSKont.Zap2.range_Tak_Nie_P);
					parentTask.tableSKont.Zap2.Tak_Nie_P_String = findRangedText;
					EdittableSKont_Zap2_Tak_Nie_P.Text = findRangedText;
				}
			}
            parentTask.executionControl.PreviousControl = (Control)EdittableSKont_Zap2_Tak_Nie_P;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow((Control)parentTask, (Control)sender, this.ActiveControl);
        }

        private void EdittableSKont_Zap3_Tak_Nie_P_Enter(object sender, EventArgs e) {
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged()) {
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
        }

        /// <summary>
        /// Same range resolution as the Zap field, applied to Zap3 and its own range.
        /// </summary>
        private void EdittableSKont_Zap3_Tak_Nie_P_Validated(object sender, EventArgs e) {
			if (parentTask.executionControl.BindControls) {
				if (EdittableSKont_Zap3_Tak_Nie_P.Enabled && !EdittableSKont_Zap3_Tak_Nie_P.ReadOnly && EdittableSKont_Zap3_Tak_Nie_P.IsUserModified) {
					string findRangedText = Common.FindRangedText(EdittableSKont_Zap3_Tak_Nie_P.Text, parentTask.tableSKont.Zap3.Tak_Nie_P_String, parentTask.tableSKont.Zap3.range_Tak_Nie_P);
					parentTask.tableSKont.Zap3.Tak_Nie_P_String = findRangedText;
					EdittableSKont_Zap3_Tak_Nie_P.Text = findRangedText;
				}
			}
            parentTask.executionControl.PreviousControl = (Control)EdittableSKont_Zap3_Tak_Nie_P;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow((Control)parentTask, (Control)sender, this.ActiveControl);
        }

        private void EdittableSKont_Opis1_S_Opis_Enter(object sender, EventArgs e) {
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged()) {
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
        }

        /// <summary>
        /// The first description is stored as typed, within its 60-character mask.
        /// </summary>
        private void EdittableSKont_Opis1_S_Opis_Validated(object sender, EventArgs e) {
			if (parentTask.executionControl.BindControls) {
				if (EdittableSKont_Opis1_S_Opis.Enabled && !EdittableSKont_Opis1_S_Opis.ReadOnly && EdittableSKont_Opis1_S_Opis.IsUserModified) {
					parentTask.tableSKont.Opis1.S_Opis = EdittableSKont_Opis1_S_Opis.Text;
				}
			}
            parentTask.executionControl.PreviousControl = (Control)EdittableSKont_Opis1_S_Opis;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow((Control)parentTask, (Control)sender, this.ActiveControl);
        }

        private void EdittableSKont_Opis2_S_Opis_Enter(object sender, EventArgs e) {
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged()) {
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
        }

        /// <summary>
        /// The second description is stored as typed, within its 60-character mask.
        /// </summary>
        private void EdittableSKont_Opis2_S_Opis_Validated(object sender, EventArgs e) {
			if (parentTask.executionControl.BindControls) {
				if (EdittableSKont_Opis2_S_Opis.Enabled && !EdittableSKont_Opis2_S_Opis.ReadOnly && EdittableSKont_Opis2_S_Opis.IsUserModified) {
					parentTask.tableSKont.Opis2.S_Opis = EdittableSKont_Opis2_S_Opis.Text;
				}
			}
            parentTask.executionControl.PreviousControl = (Control)EdittableSKont_Opis2_S_Opis;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow((Control)parentTask, (Control)sender, this.ActiveControl);
        }

        /// <summary>
        /// Every editor starts read-only, so nothing is editable until InitializeData sets ReadOnly
        /// from the mode. Each editor's x position falls just right of a separator: for example,
        /// the separator at 42 precedes the account editor at 48, and the separator at 1019
        /// precedes the second description at 1024. The 1475 by 20 control size matches the top and
        /// bottom strips. The border labels are added to Controls before the editors. Only Enter
        /// and Validated are wired on the editors, and only Enter on the row itself.
        /// </summary>
        private void InitializeComponent(){
            this.EdittableSKont_Rok_Rok = new NumberEditor();
            this.EdittableSKont_Konto = new TextEditor();
            this.EdittableSKont_NaMPK_nazwa_1 = new TextEditor();
            this.EdittableSKont_Zap_Tak_Nie_P = new TextEditor();
            this.EdittableSKont_Zap1_Tak_Nie_P = new TextEditor();
            this.EdittableSKont_Zap2_Tak_Nie_P = new TextEditor();
            this.EdittableSKont_Zap3_Tak_Nie_P = new TextEditor();
            this.EdittableSKont_Opis1_S_Opis = new TextEditor();
            this.EdittableSKont_Opis2_S_Opis = new TextEditor();
            this.SuspendLayout();
            // 
            // EdittableSKont_Rok_Rok
            // 
            this.EdittableSKont_Rok_Rok.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableSKont_Rok_Rok.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableSKont_Rok_Rok.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableSKont_Rok_Rok.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableSKont_Rok_Rok.Location = new System.Drawing.Point(5, 3);
            this.EdittableSKont_Rok_Rok.Maximum = new System.Decimal(new int[4] {9999, 0, 0, 0});
            this.EdittableSKont_Rok_Rok.Minimum = new System.Decimal(new int[4] {0, 0, 0, 0});
            this.EdittableSKont_Rok_Rok.Name = "EdittableSKont_Rok_Rok";
            this.EdittableSKont_Rok_Rok.ReadOnly = true;
            this.EdittableSKont_Rok_Rok.Size = new System.Drawing.Size(32, 13);
            this.EdittableSKont_Rok_Rok.TabIndex = 1;
            this.EdittableSKont_Rok_Rok.TabStop = true;
            this.EdittableSKont_Rok_Rok.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableSKont_Rok_Rok.Enter += new System.EventHandler(this.EdittableSKont_Rok_Rok_Enter);
            this.EdittableSKont_Rok_Rok.Validated += new System.EventHandler(this.EdittableSKont_Rok_Rok_Validated);
            // 
            // EdittableSKont_Konto
            // 
            this.EdittableSKont_Konto.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableSKont_Konto.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableSKont_Konto.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableSKont_Konto.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableSKont_Konto.Location = new System.Drawing.Point(48, 3);
            this.EdittableSKont_Konto.Mask = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
            this.EdittableSKont_Konto.Name = "EdittableSKont_Konto";
            this.EdittableSKont_Konto.ReadOnly = true;
            this.EdittableSKont_Konto.Size = new System.Drawing.Size(26, 13);
            this.EdittableSKont_Konto.TabIndex = 2;
            this.EdittableSKont_Konto.TabStop = true;
            this.EdittableSKont_Konto.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableSKont_Konto.Enter += new System.EventHandler(this.EdittableSKont_Konto_Enter);
            this.EdittableSKont_Konto.Validated += new System.EventHandler(this.EdittableSKont_Konto_Validated);
            // 
            // EdittableSKont_NaMPK_nazwa_1
            // 
            this.EdittableSKont_NaMPK_nazwa_1.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableSKont_NaMPK_nazwa_1.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableSKont_NaMPK_nazwa_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableSKont_NaMPK_nazwa_1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableSKont_NaMPK_nazwa_1.Location = new System.Drawing.Point(209, 3);
            this.EdittableSKont_NaMPK_nazwa_1.Mask = "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
            this.EdittableSKont_NaMPK_nazwa_1.Name = "EdittableSKont_NaMPK_nazwa_1";
            this.EdittableSKont_NaMPK_nazwa_1.ReadOnly = true;
            this.EdittableSKont_NaMPK_nazwa_1.Size = new System.Drawing.Size(216, 13);
            this.EdittableSKont_NaMPK_nazwa_1.TabIndex = 3;
            this.EdittableSKont_NaMPK_nazwa_1.TabStop = true;
            this.EdittableSKont_NaMPK_nazwa_1.Enter += new System.EventHandler(this.EdittableSKont_NaMPK_nazwa_1_Enter);
            this.EdittableSKont_NaMPK_nazwa_1.Validated += new System.EventHandler(this.EdittableSKont_NaMPK_nazwa_1_Validated);
            // 
            // EdittableSKont_Zap_Tak_Nie_P
            // 
            this.EdittableSKont_Zap_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableSKont_Zap_Tak_Nie_P.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableSKont_Zap_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableSKont_Zap_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableSKont_Zap_Tak_Nie_P.Location = new System.Drawing.Point(435, 3);
            this.EdittableSKont_Zap_Tak_Nie_P.Mask = "X";
            this.EdittableSKont_Zap_Tak_Nie_P.Name = "EdittableSKont_Zap_Tak_Nie_P";
            this.EdittableSKont_Zap_Tak_Nie_P.ReadOnly = true;
            this.EdittableSKont_Zap_Tak_Nie_P.Size = new System.Drawing.Size(12, 13);
            this.EdittableSKont_Zap_Tak_Nie_P.TabIndex = 4;
            this.EdittableSKont_Zap_Tak_Nie_P.TabStop = true;
            this.EdittableSKont_Zap_Tak_Nie_P.Enter += new System.EventHandler(this.EdittableSKont_Zap_Tak_Nie_P_Enter);
            this.EdittableSKont_Zap_Tak_Nie_P.Validated += new System.EventHandler(this.EdittableSKont_Zap_Tak_Nie_P_Validated);
            // 
            // EdittableSKont_Zap1_Tak_Nie_P
            // 
            this.EdittableSKont_Zap1_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableSKont_Zap1_Tak_Nie_P.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableSKont_Zap1_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableSKont_Zap1_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableSKont_Zap1_Tak_Nie_P.Location = new System.Drawing.Point(469, 3);
            this.EdittableSKont_Zap1_Tak_Nie_P.Mask = "X";
            this.EdittableSKont_Zap1_Tak_Nie_P.Name = "EdittableSKont_Zap1_Tak_Nie_P";
            this.EdittableSKont_Zap1_Tak_Nie_P.ReadOnly = true;
            this.EdittableSKont_Zap1_Tak_Nie_P.Size = new System.Drawing.Size(12, 13);
            this.EdittableSKont_Zap1_Tak_Nie_P.TabIndex = 5;
            this.EdittableSKont_Zap1_Tak_Nie_P.TabStop = true;
            this.EdittableSKont_Zap1_Tak_Nie_P.Enter += new System.EventHandler(this.EdittableSKont_Zap1_Tak_Nie_P_Enter);
            this.EdittableSKont_Zap1_Tak_Nie_P.Validated += new System.EventHandler(this.EdittableSKont_Zap1_Tak_Nie_P_Validated);
            // 
            // EdittableSKont_Zap2_Tak_Nie_P
            // 
            this.EdittableSKont_Zap2_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableSKont_Zap2_Tak_Nie_P.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableSKont_Zap2_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableSKont_Zap2_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableSKont_Zap2_Tak_Nie_P.Location = new System.Drawing.Point(509, 3);
            this.EdittableSKont_Zap2_Tak_Nie_P.Mask = "X";
            this.EdittableSKont_Zap2_Tak_Nie_P.Name = "EdittableSKont_Zap2_Tak_Nie_P";
            this.EdittableSKont_Zap2_Tak_Nie_P.ReadOnly = true;
            this.EdittableSKont_Zap2_Tak_Nie_P.Size = new System.Drawing.Size(12, 13);
            this.EdittableSKont_Zap2_Tak_Nie_P.TabIndex = 6;
            this.EdittableSKont_Zap2_Tak_Nie_P.TabStop = true;
            this.EdittableSKont_Zap2_Tak_Nie_P.Enter += new System.EventHandler(this.EdittableSKont_Zap2_Tak_Nie_P_Enter);
            this.EdittableSKont_Zap2_Tak_Nie_P.Validated += new System.EventHandler(this.EdittableSKont_Zap2_Tak_Nie_P_Validated);
            // 
            // EdittableSKont_Zap3_Tak_Nie_P
            // 
            this.EdittableSKont_Zap3_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableSKont_Zap3_Tak_Nie_P.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableSKont_Zap3_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableSKont_Zap3_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableSKont_Zap3_Tak_Nie_P.Location = new System.Drawing.Point(549, 3);
            this.EdittableSKont_Zap3_Tak_Nie_P.Mask = "X";
            this.EdittableSKont_Zap3_Tak_Nie_P.Name = "EdittableSKont_Zap3_Tak_Nie_P";
            this.EdittableSKont_Zap3_Tak_Nie_P.ReadOnly = true;
            this.EdittableSKont_Zap3_Tak_Nie_P.Size = new System.Drawing.Size(12, 13);
            this.EdittableSKont_Zap3_Tak_Nie_P.TabIndex = 7;
            this.EdittableSKont_Zap3_Tak_Nie_P.TabStop = true;
            this.EdittableSKont_Zap3_Tak_Nie_P.Enter += new System.EventHandler(this.EdittableSKont_Zap3_Tak_Nie_P_Enter);
            this.EdittableSKont_Zap3_Tak_Nie_P.Validated += new System.EventHandler(this.EdittableSKont_Zap3_Tak_Nie_P_Validated);
            // 
            // EdittableSKont_Opis1_S_Opis
            // 
            this.EdittableSKont_Opis1_S_Opis.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableSKont_Opis1_S_Opis.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableSKont_Opis1_S_Opis.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableSKont_Opis1_S_Opis.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableSKont_Opis1_S_Opis.Location = new System.Drawing.Point(589, 3);
            this.EdittableSKont_Opis1_S_Opis.Mask = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
            this.EdittableSKont_Opis1_S_Opis.Name = "EdittableSKont_Opis1_S_Opis";
            this.EdittableSKont_Opis1_S_Opis.ReadOnly = true;
            this.EdittableSKont_Opis1_S_Opis.Size = new System.Drawing.Size(425, 13);
            this.EdittableSKont_Opis1_S_Opis.TabIndex = 8;
            this.EdittableSKont_Opis1_S_Opis.TabStop = true;
            this.EdittableSKont_Opis1_S_Opis.Enter += new System.EventHandler(this.EdittableSKont_Opis1_S_Opis_Enter);
            this.EdittableSKont_Opis1_S_Opis.Validated += new System.EventHandler(this.EdittableSKont_Opis1_S_Opis_Validated);
            // 
            // EdittableSKont_Opis2_S_Opis
            // 
            this.EdittableSKont_Opis2_S_Opis.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableSKont_Opis2_S_Opis.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableSKont_Opis2_S_Opis.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableSKont_Opis2_S_Opis.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableSKont_Opis2_S_Opis.Location = new System.Drawing.Point(1024, 3);
            this.EdittableSKont_Opis2_S_Opis.Mask = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
            this.EdittableSKont_Opis2_S_Opis.Name = "EdittableSKont_Opis2_S_Opis";
            this.EdittableSKont_Opis2_S_Opis.ReadOnly = true;
            this.EdittableSKont_Opis2_S_Opis.Size = new System.Drawing.Size(425, 13);
            this.EdittableSKont_Opis2_S_Opis.TabIndex = 9;
            this.EdittableSKont_Opis2_S_Opis.TabStop = true;
            this.EdittableSKont_Opis2_S_Opis.Enter += new System.EventHandler(this.EdittableSKont_Opis2_S_Opis_Enter);
            this.EdittableSKont_Opis2_S_Opis.Validated += new System.EventHandler(this.EdittableSKont_Opis2_S_Opis_Validated);
            // 
			// borderLabelTop
			// 
			this.borderLabelTop = new System.Windows.Forms.Label();
			this.borderLabelTop.Name = "borderLabelTop";
			this.borderLabelTop.Text = "";
			this.borderLabelTop.Location = new System.Drawing.Point(0, -1);
			this.borderLabelTop.Size = new System.Drawing.Size(1475, 2);
			this.borderLabelTop.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabelTop);
			// 
			// borderLabelBottom
			// 
			this.borderLabelBottom = new System.Windows.Forms.Label();
			this.borderLabelBottom.Name = "borderLabelBottom";
			this.borderLabelBottom.Text = "";
			this.borderLabelBottom.Location = new System.Drawing.Point(0, 19);
			this.borderLabelBottom.Size = new System.Drawing.Size(1475, 2);
			this.borderLabelBottom.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabelBottom);
			// 
			// borderLabel21
			// 
			this.borderLabel21 = new System.Windows.Forms.Label();
			this.borderLabel21.Name = "borderLabel21";
			this.borderLabel21.AutoSize = false;
			this.borderLabel21.Text = "";
			this.borderLabel21.Location = new System.Drawing.Point(0, 0);
			this.borderLabel21.Size = new System.Drawing.Size(2, 20);
			this.borderLabel21.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel21);
			// 
			// borderLabel22
			// 
			this.borderLabel22 = new System.Windows.Forms.Label();
			this.borderLabel22.Name = "borderLabel22";
			this.borderLabel22.AutoSize = false;
			this.borderLabel22.Text = "";
			this.borderLabel22.Location = new System.Drawing.Point(42, 0);
			this.borderLabel22.Size = new System.Drawing.Size(2, 20);
			this.borderLabel22.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel22);
			// 
			// borderLabel23
			// 
			this.borderLabel23 = new System.Windows.Forms.Label();
			this.borderLabel23.Name = "borderLabel23";
			this.borderLabel23.AutoSize = false;
			this.borderLabel23.Text = "";
			this.borderLabel23.Location = new System.Drawing.Point(91, 0);
			this.borderLabel23.Size = new System.Drawing.Size(2, 20);
			this.borderLabel23.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel23);
			// 
			// borderLabel24
			// 
			this.borderLabel24 = new System.Windows.Forms.Label();
			this.borderLabel24.Name = "borderLabel24";
			this.borderLabel24.AutoSize = false;
			this.borderLabel24.Text = "";
			this.borderLabel24.Location = new System.Drawing.Point(140, 0);
			this.borderLabel24.Size = new System.Drawing.Size(2, 20);
			this.borderLabel24.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel24);
			// 
			// borderLabel25
			// 
			this.borderLabel25 = new System.Windows.Forms.Label();
			this.borderLabel25.Name = "borderLabel25";
			this.borderLabel25.AutoSize = false;
			this.borderLabel25.Text = "";
			this.borderLabel25.Location = new System.Drawing.Point(204, 0);
			this.borderLabel25.Size = new System.Drawing.Size(2, 20);
			this.borderLabel25.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel25);
			// 
			// borderLabel26
			// 
			this.borderLabel26 = new System.Windows.Forms.Label();
			this.borderLabel26.Name = "borderLabel26";
			this.borderLabel26.AutoSize = false;
			this.borderLabel26.Text = "";
			this.borderLabel26.Location = new System.Drawing.Point(430, 0);
			this.borderLabel26.Size = new System.Drawing.Size(2, 20);
			this.borderLabel26.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel26);
			// 
			// borderLabel27
			// 
			this.borderLabel27 = new System.Windows.Forms.Label();
			this.borderLabel27.Name = "borderLabel27";
			this.borderLabel27.AutoSize = false;
			this.borderLabel27.Text = "";
			this.borderLabel27.Location = new System.Drawing.Point(464, 0);
			this.borderLabel27.Size = new System.Drawing.Size(2, 20);
			this.borderLabel27.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel27);
			// 
			// borderLabel28
			// 
			this.borderLabel28 = new System.Windows.Forms.Label();
			this.borderLabel28.Name = "borderLabel28";
			this.borderLabel28.AutoSize = false;
			this.borderLabel28.Text = "";
			this.borderLabel28.Location = new System.Drawing.Point(504, 0);
			this.borderLabel28.Size = new System.Drawing.Size(2, 20);
			this.borderLabel28.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel28);
			// 
			// borderLabel29
			// 
			this.borderLabel29 = new System.Windows.Forms.Label();
			this.borderLabel29.Name = "borderLabel29";
			this.borderLabel29.AutoSize = false;
			this.borderLabel29.Text = "";
			this.borderLabel29.Location = new System.Drawing.Point(544, 0);
			this.borderLabel29.Size = new System.Drawing.Size(2, 20);
			this.borderLabel29.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel29);
			// 
			// borderLabel30
			// 
			this.borderLabel30 = new System.Windows.Forms.Label();
			this.borderLabel30.Name = "borderLabel30";
			this.borderLabel30.AutoSize = false;
			this.borderLabel30.Text = "";
			this.borderLabel30.Location = new System.Drawing.Point(584, 0);
			this.borderLabel30.Size = new System.Drawing.Size(2, 20);
			this.borderLabel30.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel30);
			// 
			// borderLabel31
			// 
			this.borderLabel31 = new System.Windows.Forms.Label();
			this.borderLabel31.Name = "borderLabel31";
			this.borderLabel31.AutoSize = false;
			this.borderLabel31.Text = "";
			this.borderLabel31.Location = new System.Drawing.Point(1019, 0);
			this.borderLabel31.Size = new System.Drawing.Size(2, 20);
			this.borderLabel31.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel31);
			this.Controls.Add(this.EdittableSKont_Rok_Rok);
            this.Controls.Add(this.EdittableSKont_Konto);
            this.Controls.Add(this.EdittableSKont_NaMPK_nazwa_1);
            this.Controls.Add(this.EdittableSKont_Zap_Tak_Nie_P);
            this.Controls.Add(this.EdittableSKont_Zap1_Tak_Nie_P);
            this.Controls.Add(this.EdittableSKont_Zap2_Tak_Nie_P);
            this.Controls.Add(this.EdittableSKont_Zap3_Tak_Nie_P);
            this.Controls.Add(this.EdittableSKont_Opis1_S_Opis);
            this.Controls.Add(this.EdittableSKont_Opis2_S_Opis);
            this.Size = new System.Drawing.Size(1475, 20);
            this.Enter += new System.EventHandler(this.Browse_SKontTableRow_Enter);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
