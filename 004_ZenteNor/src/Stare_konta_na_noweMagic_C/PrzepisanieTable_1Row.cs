/*
 * Shows one record as a row of five editors inside a parent PrzepisanieTable_1 grid, and writes
 * user edits back to the owning task's tableRozKoszDodZd. The table calls InitializeData to load
 * or hide the row, and SelectRow to mark it. Each editor's Enter handler records the current
 * control in the task's executionControl. Each Validated handler copies a user-modified value into
 * the record, updates the previous and current control, then runs ExecuteFlow. Table must be
 * assigned before any of these run, because every handler reaches the task through it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using KMPRuntime;
using KMPRuntime.UI;
using ZenteNor;
using KMPRuntime.Lang;
using ZenteNor.Stare_konta_na_noweMagic_C;
namespace ZenteNor.Stare_konta_na_noweMagic_C {
    using KMPRuntime.Flow;
    using KMPRuntime.UI;
    public class PrzepisanieTable_1Row: UserControl {  
        public PrzepisanieTable_1Row()
        {
		   InitializeComponent();
        }


        /// <summary>
        /// Index of this row within the table, passed to TaskRecordInitialize when the row gains
        /// focus; InitializeData's parameter of the same name shadows it there.
        /// </summary>
        public int RowNumber;

        public KMPRuntime.UI.NumberEditor EdittableRozKoszDodZd_Rok_Rok;
        public KMPRuntime.UI.NumberEditor EdittableRozKoszDodZd_Miesiac_Miesiac;
        public KMPRuntime.UI.NumberEditor EdittableRozKoszDodZd_KRST_KRST;
        public KMPRuntime.UI.TextEditor EdittableRozKoszDodZd_NrInw_S_Indeks;
        public KMPRuntime.UI.NumberEditor EdittableRozKoszDodZd_NrKol_Numer;
        /// <summary>
        /// Thin empty labels drawn as lines above, below and between the editor columns; SelectRow
        /// restyles all seven together to show selection.
        /// </summary>
        private System.Windows.Forms.Label borderLabelTop;
        private System.Windows.Forms.Label borderLabelBottom;
        private System.Windows.Forms.Label borderLabel11;
        private System.Windows.Forms.Label borderLabel12;
        private System.Windows.Forms.Label borderLabel13;
        private System.Windows.Forms.Label borderLabel14;
        private System.Windows.Forms.Label borderLabel15;

        private PrzepisanieTable_1 parentTable;
		/// <summary>
		/// Owning grid; the data source for InitializeData and the route to the task for every
		/// event handler.
		/// </summary>
		public virtual PrzepisanieTable_1 Table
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
        /// Evaluated on each access through Table, so it throws NullReferenceException if Table is
        /// still null.
        /// </summary>
        private Przepisanie_1 parentTask {
		      get {
			      return Table.parentTask;
		      }
        }

        /// <summary>
        /// Runs when focus enters anywhere in the row. It loads this row's record into the task
        /// only while the table's dbInit is false and the task already holds focus.
        /// </summary>
        private void PrzepisanieTable_1Row_Enter(System.Object sender, System.EventArgs e) {		
			if(!Table.dbInit && parentTask.ContainsFocus) {
				Table.TaskRecordInitialize(RowNumber);
			}
		}

		private void borderLabel_Click(System.Object sender, EventArgs e) {
			Runtime.Focus(this);
		}

		/// <summary>
		/// DataInitialize decides whether the row has a record: if true, each editor becomes
		/// read-only in select mode and is updated only when the stored value differs; if false,
		/// the row is hidden, so rows past the last record disappear rather than showing stale
		/// values.
		/// </summary>
		public virtual void InitializeData(int RowNumber) {
		    if ( Table.DataInitialize(RowNumber) ) {
				EdittableRozKoszDodZd_Rok_Rok.ReadOnly = parentTask.executionControl.IsSelectMode;
				decimal EdittableRozKoszDodZd_Rok_Rok_dbvalue = Table.tableRozKoszDodZd.Rok.Rok;
				EdittableRozKoszDodZd_Rok_Rok.SetValueIfDifferent(EdittableRozKoszDodZd_Rok_Rok_dbvalue);
				EdittableRozKoszDodZd_Miesiac_Miesiac.ReadOnly = parentTask.executionControl.IsSelectMode;
				decimal EdittableRozKoszDodZd_Miesiac_Miesiac_dbvalue = Table.tableRozKoszDodZd.Miesiac.Miesiac;
				EdittableRozKoszDodZd_Miesiac_Miesiac.SetValueIfDifferent(EdittableRozKoszDodZd_Miesiac_Miesiac_dbvalue);
				EdittableRozKoszDodZd_KRST_KRST.ReadOnly = parentTask.executionControl.IsSelectMode;
				decimal EdittableRozKoszDodZd_KRST_KRST_dbvalue = Table.tableRozKoszDodZd.KRST.KRST;
				EdittableRozKoszDodZd_KRST_KRST.SetValueIfDifferent(EdittableRozKoszDodZd_KRST_KRST_dbvalue);
				EdittableRozKoszDodZd_NrInw_S_Indeks.ReadOnly = parentTask.executionControl.IsSelectMode;
				string EdittableRozKoszDodZd_NrInw_S_Indeks_dbvalue = Table.tableRozKoszDodZd.NrInw.S_Indeks;
				EdittableRozKoszDodZd_NrInw_S_Indeks.SetTextIfDifferent(EdittableRozKoszDodZd_NrInw_S_Indeks_dbvalue);
				EdittableRozKoszDodZd_NrKol_Numer.ReadOnly = parentTask.executionControl.IsSelectMode;
				decimal EdittableRozKoszDodZd_NrKol_Numer_dbvalue = Table.tableRozKoszDodZd.NrKol.Numer;
				EdittableRozKoszDodZd_NrKol_Numer.SetValueIfDifferent(EdittableRozKoszDodZd_NrKol_Numer_dbvalue);
				this.Visible = true;
            } else {
				this.Visible = false;
			}
		}

        /// <summary>
        /// Selected rows get flat single-line borders and unselected rows get 3D ones; focus moves
        /// only when the task already contains focus, so selecting a row never takes focus from
        /// another window.
        /// </summary>
        public virtual void SelectRow(bool selected) {
			if(selected) {
				if(parentTask.ContainsFocus) {
					this.Visible = true;
					Runtime.Focus(this);
				}
               borderLabelTop.BorderStyle = BorderStyle.FixedSingle;
               borderLabelBottom.BorderStyle = BorderStyle.FixedSingle;
               borderLabel11.BorderStyle = BorderStyle.FixedSingle;
               borderLabel12.BorderStyle = BorderStyle.FixedSingle;
               borderLabel13.BorderStyle = BorderStyle.FixedSingle;
               borderLabel14.BorderStyle = BorderStyle.FixedSingle;
               borderLabel15.BorderStyle = BorderStyle.FixedSingle;
			} else {
               borderLabelTop.BorderStyle = BorderStyle.Fixed3D;
               borderLabelBottom.BorderStyle = BorderStyle.Fixed3D;
               borderLabel11.BorderStyle = BorderStyle.Fixed3D;
               borderLabel12.BorderStyle = BorderStyle.Fixed3D;
               borderLabel13.BorderStyle = BorderStyle.Fixed3D;
               borderLabel14.BorderStyle = BorderStyle.Fixed3D;
               borderLabel15.BorderStyle = BorderStyle.Fixed3D;
			}
		}

		/// <summary>
		/// Same Enter pattern as the other editors: record the new current control and clear the
		/// status bar only when the control actually changed.
		/// </summary>
		private void EdittableRozKoszDodZd_Rok_Rok_Enter(System.Object sender, System.EventArgs e) {
			parentTask.executionControl.CurrentControl = (Control)sender;
			if(parentTask.executionControl.HasControlChanged()) {
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		/// <summary>
		/// The value is written back only for a bound, enabled, editable field the user changed, so
		/// values set by InitializeData are never echoed back. The cast from decimal throws
		/// OverflowException outside int and drops fractions; Maximum 9999 keeps it in range.
		/// PreviousControl is set before ExecuteFlow so the flow sees which control was left.
		/// </summary>
		private void EdittableRozKoszDodZd_Rok_Rok_Validated(System.Object sender, System.EventArgs e) {
			if(parentTask.executionControl.BindControls && EdittableRozKoszDodZd_Rok_Rok.Enabled && !EdittableRozKoszDodZd_Rok_Rok.ReadOnly && EdittableRozKoszDodZd_Rok_Rok.IsUserModified) {
				parentTask.tableRozKoszDodZd.Rok.Rok = checked((int)EdittableRozKoszDodZd_Rok_Rok.Value);
			}
			parentTask.executionControl.PreviousControl = (Control)EdittableRozKoszDodZd_Rok_Rok;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
		}

		/// <summary>
		/// Enter handler for the month editor; identical bookkeeping to the year editor.
		/// </summary>
		private void EdittableRozKoszDodZd_Miesiac_Miesiac_Enter(System.Object sender, System.EventArgs e) {
			parentTask.executionControl.CurrentControl = (Control)sender;
			if(parentTask.executionControl.HasControlChanged()) {
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		/// <summary>
		/// The write-back conditions match the year editor; the month editor's range of 0 to 99
		/// keeps the int cast in range.
		/// </summary>
		private void EdittableRozKoszDodZd_Miesiac_Miesiac_Validated(System.Object sender, System.EventArgs e) {
			if(parentTask.executionControl.BindControls && EdittableRozKoszDodZd_Miesiac_Miesiac.Enabled && !EdittableRozKoszDodZd_Miesiac_Miesiac.ReadOnly && EdittableRozKoszDodZd_Miesiac_Miesiac.IsUserModified) {
				parentTask.tableRozKoszDodZd.Miesiac.Miesiac = checked((int)EdittableRozKoszDodZd_Miesiac_Miesiac.Value);
			}
			parentTask.executionControl.PreviousControl = (Control)EdittableRozKoszDodZd_Miesiac_Miesiac;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
		}

		/// <summary>
		/// Enter handler for the KRST editor; identical bookkeeping to the year editor.
		/// </summary>
		private void EdittableRozKoszDodZd_KRST_KRST_Enter(System.Object sender, System.EventArgs e) {
			parentTask.executionControl.CurrentControl = (Control)sender;
			if(parentTask.executionControl.HasControlChanged()) {
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		/// <summary>
		/// The write-back conditions match the year editor; the KRST range of 0 to 999 fits int.
		/// </summary>
		private void EdittableRozKoszDodZd_KRST_KRST_Validated(System.Object sender, System.EventArgs e) {
			if(parentTask.executionControl.BindControls && EdittableRozKoszDodZd_KRST_KRST.Enabled && !EdittableRozKoszDodZd_KRST_KRST.ReadOnly && EdittableRozKoszDodZd_KRST_KRST.IsUserModified) {
				parentTask.tableRozKoszDodZd.KRST.KRST = checked((int)EdittableRozKoszDodZd_KRST_KRST.Value);
			}
			parentTask.executionControl.PreviousControl = (Control)EdittableRozKoszDodZd_KRST_KRST;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
		}

		/// <summary>
		/// Enter handler for the text editor; same bookkeeping as the numeric editors.
		/// </summary>
		private void EdittableRozKoszDodZd_NrInw_S_Indeks_Enter(System.Object sender, System.EventArgs e) {
			parentTask.executionControl.CurrentControl = (Control)sender;
			if(parentTask.executionControl.HasControlChanged()) {
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		/// <summary>
		/// The text field is copied as-is with no cast, under the same four conditions.
		/// </summary>
		private void EdittableRozKoszDodZd_NrInw_S_Indeks_Validated(System.Object sender, System.EventArgs e) {
			if(parentTask.executionControl.BindControls && EdittableRozKoszDodZd_NrInw_S_Indeks.Enabled && !EdittableRozKoszDodZd_NrInw_S_Indeks.ReadOnly && EdittableRozKoszDodZd_NrInw_S_Indeks.IsUserModified) {
				parentTask.tableRozKoszDodZd.NrInw.S_Indeks = EdittableRozKoszDodZd_NrInw_S_Indeks.Text;
			}
			parentTask.executionControl.PreviousControl = (Control)EdittableRozKoszDodZd_NrInw_S_Indeks;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
		}

		/// <summary>
		/// Enter handler for the last editor; same bookkeeping as the others.
		/// </summary>
		private void EdittableRozKoszDodZd_NrKol_Numer_Enter(System.Object sender, System.EventArgs e) {
			parentTask.executionControl.CurrentControl = (Control)sender;
			if(parentTask.executionControl.HasControlChanged()) {
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		/// <summary>
		/// Last editor in tab order. The range of 0 to 99 fits the int cast.
		/// </summary>
		private void EdittableRozKoszDodZd_NrKol_Numer_Validated(System.Object sender, System.EventArgs e) {
			if(parentTask.executionControl.BindControls && EdittableRozKoszDodZd_NrKol_Numer.Enabled && !EdittableRozKoszDodZd_NrKol_Numer.ReadOnly && EdittableRozKoszDodZd_NrKol_Numer.IsUserModified) {
				parentTask.tableRozKoszDodZd.NrKol.Numer = checked((int)EdittableRozKoszDodZd_NrKol_Numer.Value);
			}
			parentTask.executionControl.PreviousControl = (Control)EdittableRozKoszDodZd_NrKol_Numer;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
		}



/// <summary>
/// Builds the 278-by-23 row. Tab order runs 1 to 5 from left to right. Numeric ranges are 0–9999,
/// 0–99, 0–999 and 0–99. Vertical border labels at x = 0, 45, 94, 135 and 221 sit just left of each
/// editor. The labels are added to Controls before the editors. Enter and Validated are wired for
/// every editor, and the row-level Enter is wired last.
/// </summary>
private void InitializeComponent(){
         this.EdittableRozKoszDodZd_Rok_Rok = new KMPRuntime.UI.NumberEditor();
		 this.EdittableRozKoszDodZd_Miesiac_Miesiac = new KMPRuntime.UI.NumberEditor();
		 this.EdittableRozKoszDodZd_KRST_KRST = new KMPRuntime.UI.NumberEditor();
		 this.EdittableRozKoszDodZd_NrInw_S_Indeks = new KMPRuntime.UI.TextEditor();
		 this.EdittableRozKoszDodZd_NrKol_Numer = new KMPRuntime.UI.NumberEditor();
		 this.SuspendLayout();
         // 
         // EdittableRozKoszDodZd_Rok_Rok
         // 
         this.EdittableRozKoszDodZd_Rok_Rok.BackColor = System.Drawing.SystemColors.ButtonFace;
		 this.EdittableRozKoszDodZd_Rok_Rok.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
         this.EdittableRozKoszDodZd_Rok_Rok.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte) 177);
         this.EdittableRozKoszDodZd_Rok_Rok.ForeColor = System.Drawing.SystemColors.WindowText;
         this.EdittableRozKoszDodZd_Rok_Rok.Location = new System.Drawing.Point(4, 3);
         this.EdittableRozKoszDodZd_Rok_Rok.Maximum = new decimal(new int[] {9999, 0, 0, 0});
         this.EdittableRozKoszDodZd_Rok_Rok.Minimum = new decimal(new int[] {0, 0, 0, 0});
         this.EdittableRozKoszDodZd_Rok_Rok.Name = "EdittableRozKoszDodZd_Rok_Rok";
         this.EdittableRozKoszDodZd_Rok_Rok.Size = new System.Drawing.Size(38, 16);
         this.EdittableRozKoszDodZd_Rok_Rok.TabIndex = 1;
         this.EdittableRozKoszDodZd_Rok_Rok.TabStop = true;
         this.EdittableRozKoszDodZd_Rok_Rok.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
         this.EdittableRozKoszDodZd_Rok_Rok.Enter += new System.EventHandler(this.EdittableRozKoszDodZd_Rok_Rok_Enter);
         this.EdittableRozKoszDodZd_Rok_Rok.Validated += new System.EventHandler(this.EdittableRozKoszDodZd_Rok_Rok_Validated);
         // 
         // EdittableRozKoszDodZd_Miesiac_Miesiac
         // 
         this.EdittableRozKoszDodZd_Miesiac_Miesiac.BackColor = System.Drawing.SystemColors.ButtonFace;
		 this.EdittableRozKoszDodZd_Miesiac_Miesiac.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
         this.EdittableRozKoszDodZd_Miesiac_Miesiac.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte) 177);
         this.EdittableRozKoszDodZd_Miesiac_Miesiac.ForeColor = System.Drawing.SystemColors.WindowText;
         this.EdittableRozKoszDodZd_Miesiac_Miesiac.Location = new System.Drawing.Point(49, 3);
         this.EdittableRozKoszDodZd_Miesiac_Miesiac.Maximum = new decimal(new int[] {99, 0, 0, 0});
         this.EdittableRozKoszDodZd_Miesiac_Miesiac.Minimum = new decimal(new int[] {0, 0, 0, 0});
         this.EdittableRozKoszDodZd_Miesiac_Miesiac.Name = "EdittableRozKoszDodZd_Miesiac_Miesiac";
         this.EdittableRozKoszDodZd_Miesiac_Miesiac.Size = new System.Drawing.Size(21, 15);
         this.EdittableRozKoszDodZd_Miesiac_Miesiac.TabIndex = 2;
         this.EdittableRozKoszDodZd_Miesiac_Miesiac.TabStop = true;
         this.EdittableRozKoszDodZd_Miesiac_Miesiac.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
         this.EdittableRozKoszDodZd_Miesiac_Miesiac.Enter += new System.EventHandler(this.EdittableRozKoszDodZd_Miesiac_Miesiac_Enter);
         this.EdittableRozKoszDodZd_Miesiac_Miesiac.Validated += new System.EventHandler(this.EdittableRozKoszDodZd_Miesiac_Miesiac_Validated);
         // 
         // EdittableRozKoszDodZd_KRST_KRST
         // 
         this.EdittableRozKoszDodZd_KRST_KRST.BackColor = System.Drawing.SystemColors.ButtonFace;
		 this.EdittableRozKoszDodZd_KRST_KRST.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
         this.EdittableRozKoszDodZd_KRST_KRST.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte) 177);
         this.EdittableRozKoszDodZd_KRST_KRST.ForeColor = System.Drawing.SystemColors.WindowText;
         this.EdittableRozKoszDodZd_KRST_KRST.Location = new System.Drawing.Point(98, 3);
         this.EdittableRozKoszDodZd_KRST_KRST.Maximum = new decimal(new int[] {999, 0, 0, 0});
         this.EdittableRozKoszDodZd_KRST_KRST.Minimum = new decimal(new int[] {0, 0, 0, 0});
         this.EdittableRozKoszDodZd_KRST_KRST.Name = "EdittableRozKoszDodZd_KRST_KRST";
         this.EdittableRozKoszDodZd_KRST_KRST.Size = new System.Drawing.Size(28, 15);
         this.EdittableRozKoszDodZd_KRST_KRST.TabIndex = 3;
         this.EdittableRozKoszDodZd_KRST_KRST.TabStop = true;
         this.EdittableRozKoszDodZd_KRST_KRST.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
         this.EdittableRozKoszDodZd_KRST_KRST.Enter += new System.EventHandler(this.EdittableRozKoszDodZd_KRST_KRST_Enter);
         this.EdittableRozKoszDodZd_KRST_KRST.Validated += new System.EventHandler(this.EdittableRozKoszDodZd_KRST_KRST_Validated);
         // 
         // EdittableRozKoszDodZd_NrInw_S_Indeks
         // 
         this.EdittableRozKoszDodZd_NrInw_S_Indeks.BackColor = System.Drawing.SystemColors.ButtonFace;
		 this.EdittableRozKoszDodZd_NrInw_S_Indeks.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
         this.EdittableRozKoszDodZd_NrInw_S_Indeks.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte) 177);
         this.EdittableRozKoszDodZd_NrInw_S_Indeks.ForeColor = System.Drawing.SystemColors.WindowText;
         this.EdittableRozKoszDodZd_NrInw_S_Indeks.Location = new System.Drawing.Point(139, 3);
         this.EdittableRozKoszDodZd_NrInw_S_Indeks.Mask = "UUUUUUUUUU";
         this.EdittableRozKoszDodZd_NrInw_S_Indeks.Name = "EdittableRozKoszDodZd_NrInw_S_Indeks";
         this.EdittableRozKoszDodZd_NrInw_S_Indeks.Size = new System.Drawing.Size(79, 16);
         this.EdittableRozKoszDodZd_NrInw_S_Indeks.TabIndex = 4;
         this.EdittableRozKoszDodZd_NrInw_S_Indeks.TabStop = true;
         this.EdittableRozKoszDodZd_NrInw_S_Indeks.Enter += new System.EventHandler(this.EdittableRozKoszDodZd_NrInw_S_Indeks_Enter);
         this.EdittableRozKoszDodZd_NrInw_S_Indeks.Validated += new System.EventHandler(this.EdittableRozKoszDodZd_NrInw_S_Indeks_Validated);
         // 
         // EdittableRozKoszDodZd_NrKol_Numer
         // 
         this.EdittableRozKoszDodZd_NrKol_Numer.BackColor = System.Drawing.SystemColors.ButtonFace;
		 this.EdittableRozKoszDodZd_NrKol_Numer.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
         this.EdittableRozKoszDodZd_NrKol_Numer.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte) 177);
         this.EdittableRozKoszDodZd_NrKol_Numer.ForeColor = System.Drawing.SystemColors.WindowText;
		 this.EdittableRozKoszDodZd_NrKol_Numer.HasPadding = true;
		 this.EdittableRozKoszDodZd_NrKol_Numer.Location = new System.Drawing.Point(225, 3);
         this.EdittableRozKoszDodZd_NrKol_Numer.Maximum = new decimal(new int[] {99, 0, 0, 0});
         this.EdittableRozKoszDodZd_NrKol_Numer.Minimum = new decimal(new int[] {0, 0, 0, 0});
         this.EdittableRozKoszDodZd_NrKol_Numer.Name = "EdittableRozKoszDodZd_NrKol_Numer";
         this.EdittableRozKoszDodZd_NrKol_Numer.Size = new System.Drawing.Size(22, 16);
         this.EdittableRozKoszDodZd_NrKol_Numer.TabIndex = 5;
         this.EdittableRozKoszDodZd_NrKol_Numer.TabStop = true;
         this.EdittableRozKoszDodZd_NrKol_Numer.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
         this.EdittableRozKoszDodZd_NrKol_Numer.Enter += new System.EventHandler(this.EdittableRozKoszDodZd_NrKol_Numer_Enter);
         this.EdittableRozKoszDodZd_NrKol_Numer.Validated += new System.EventHandler(this.EdittableRozKoszDodZd_NrKol_Numer_Validated);
         // 
		 // Border labels
		 //
		 this.borderLabelTop = new System.Windows.Forms.Label();
            this.borderLabelTop.Name = "borderLabelTop";
            this.borderLabelTop.Text = "";
            this.borderLabelTop.Location = new System.Drawing.Point(0, -1);
            this.borderLabelTop.Size = new System.Drawing.Size(278, 2);
            this.borderLabelTop.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabelTop);
		 this.borderLabelBottom = new System.Windows.Forms.Label();
            this.borderLabelBottom.Name = "borderLabelBottom";
            this.borderLabelBottom.Text = "";
            this.borderLabelBottom.Location = new System.Drawing.Point(0, 22);
            this.borderLabelBottom.Size = new System.Drawing.Size(278, 2);
            this.borderLabelBottom.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabelBottom);
		 this.borderLabel11 = new System.Windows.Forms.Label();
            this.borderLabel11.Name = "borderLabel11";
            this.borderLabel11.AutoSize = false;
            this.borderLabel11.Text = "";
            this.borderLabel11.Location = new System.Drawing.Point(0, 0);
            this.borderLabel11.Size = new System.Drawing.Size(2, 23);
            this.borderLabel11.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel11);
		 this.borderLabel12 = new System.Windows.Forms.Label();
            this.borderLabel12.Name = "borderLabel12";
            this.borderLabel12.AutoSize = false;
            this.borderLabel12.Text = "";
            this.borderLabel12.Location = new System.Drawing.Point(45, 0);
            this.borderLabel12.Size = new System.Drawing.Size(2, 23);
            this.borderLabel12.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel12);
		 this.borderLabel13 = new System.Windows.Forms.Label();
            this.borderLabel13.Name = "borderLabel13";
            this.borderLabel13.AutoSize = false;
            this.borderLabel13.Text = "";
            this.borderLabel13.Location = new System.Drawing.Point(94, 0);
            this.borderLabel13.Size = new System.Drawing.Size(2, 23);
            this.borderLabel13.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel13);
		 this.borderLabel14 = new System.Windows.Forms.Label();
            this.borderLabel14.Name = "borderLabel14";
            this.borderLabel14.AutoSize = false;
            this.borderLabel14.Text = "";
            this.borderLabel14.Location = new System.Drawing.Point(135, 0);
            this.borderLabel14.Size = new System.Drawing.Size(2, 23);
            this.borderLabel14.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel14);
		 this.borderLabel15 = new System.Windows.Forms.Label();
            this.borderLabel15.Name = "borderLabel15";
            this.borderLabel15.AutoSize = false;
            this.borderLabel15.Text = "";
            this.borderLabel15.Location = new System.Drawing.Point(221, 0);
            this.borderLabel15.Size = new System.Drawing.Size(2, 23);
            this.borderLabel15.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel15);
		 this.Controls.Add(this.EdittableRozKoszDodZd_Rok_Rok);
		 this.Controls.Add(this.EdittableRozKoszDodZd_Miesiac_Miesiac);
		 this.Controls.Add(this.EdittableRozKoszDodZd_KRST_KRST);
		 this.Controls.Add(this.EdittableRozKoszDodZd_NrInw_S_Indeks);
		 this.Controls.Add(this.EdittableRozKoszDodZd_NrKol_Numer);
		 this.Size = new System.Drawing.Size(278, 23);
		 this.Enter += new System.EventHandler(this.PrzepisanieTable_1Row_Enter);
		 this.ResumeLayout(false);
		 this.PerformLayout();
}

    }
}
