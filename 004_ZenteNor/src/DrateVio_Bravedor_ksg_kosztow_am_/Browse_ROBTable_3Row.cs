/*
 * A single row of a grid-like browse screen: thirteen editors laid side by side, each bound to one
 * field of the current record of Table.tableROB_Rozkosz. The owning Browse_ROBTable_3 calls
 * InitializeData with a row index to load that record into the editors, and SelectRow to switch
 * the row's highlight. Focus events are routed to the task reached through Table.parentTask. When
 * an editor gains focus, the task's executionControl records it as current. When an editor is
 * validated, any user edit is written back to the record before control flow for the field change
 * is run.
 */
namespace ZenteNor.DrateVio_Bravedor_ksg_kosztow_am_
{
    using System;
    using System.Collections;
    using System.Windows.Forms;
    using System.Drawing;
    using KMPRuntime.Lang;
    using KMPRuntime.Flow;
    using KMPRuntime;
    using KMPRuntime.UI;
    using Runtime = KMPRuntime.Lang.Runtime;

    /// <summary>
    /// Row control hosted by Browse_ROBTable_3. Table must be assigned before the row receives
    /// focus or data, because parentTask and every event handler reach the task through it.
    /// </summary>
    public class Browse_ROBTable_3Row : UserControl
    {
        /// <summary>
        /// Index of this row within its table. It is passed to Table.TaskRecordInitialize when
        /// focus enters the row, so it must match the slot the table uses for this instance.
        /// </summary>
        public int RowNumber;

        #region "Components"

		/// <summary>
		/// Public editors, one per record field. NumberEditor fields carry numeric columns and
		/// TextEditor fields carry key and index strings. Each is filled by InitializeData and
		/// written back by its own Validated handler.
		/// </summary>
		public NumberEditor EdittableROB_Rozkosz_SyZak_SY_zakladu_Z;
		public NumberEditor EdittableROB_Rozkosz_SyStan_Konto_anal_;
		public TextEditor EdittableROB_Rozkosz_MPKKlucz;
		public TextEditor EdittableROB_Rozkosz_GrZdZdarzKlucz;
		public NumberEditor EdittableROB_Rozkosz_KRST_KRST;
		public TextEditor EdittableROB_Rozkosz_NrInw_S_Indeks;
		public NumberEditor EdittableROB_Rozkosz_NrKol_Numer;
		public NumberEditor EdittableROB_Rozkosz_AmBil_S_Kwota;
		public NumberEditor EdittableROB_Rozkosz_AmPod_S_Kwota;
		public NumberEditor EdittableROB_Rozkosz_AmNKUP_S_Kwota;
		public NumberEditor EdittableROB_Rozkosz_WartPolis_S_Kwota;
		public NumberEditor EdittableROB_Rozkosz_Kol8_S_Kwota;
		public NumberEditor EdittableROB_Rozkosz_Kol9_S_Kwota;
		/// <summary>
		/// Thin Label strips with no text that draw the row's top and bottom edges and the column
		/// dividers. SelectRow restyles every one of them to show selection.
		/// </summary>
		Label borderLabelTop; 
		Label borderLabelBottom; 
		Label borderLabel29; 
		Label borderLabel30; 
		Label borderLabel31; 
		Label borderLabel32; 
		Label borderLabel33; 
		Label borderLabel34; 
		Label borderLabel35; 
		Label borderLabel36; 
		Label borderLabel37; 
		Label borderLabel38; 
		Label borderLabel39; 
		Label borderLabel40; 
		Label borderLabel41; 

        #endregion

        /// <summary>
        /// Builds the child controls and wires their events. No data is shown until the table
        /// assigns Table and calls InitializeData.
        /// </summary>
        public Browse_ROBTable_3Row()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Owning table. It stays null until the Table setter runs, so any handler that fires
        /// earlier fails on the Table dereference.
        /// </summary>
        private Browse_ROBTable_3 parentTable = null;

        public virtual Browse_ROBTable_3 Table
        {
            get { return parentTable; }
            set { parentTable = value; }
        }

        /// <summary>
        /// The task that owns the table. It holds the executionControl shared by all rows, so focus
        /// and flow state are kept per task, not per row.
        /// </summary>
        private Browse_ROB parentTask
        {
            get { return Table.parentTask; }
        }

        /// <summary>
        /// Fires when focus moves into any child of this row.
        /// </summary>
        private void Browse_ROBTable_3Row_Enter(object sender, EventArgs e)
        {
            // Record initialization is skipped while the table reports dbInit, and when the task
            // does not hold focus. This keeps focus changes made during data loading, or from
            // outside the task, from starting a record.
            if (!Table.dbInit && parentTask.ContainsFocus)
                Table.TaskRecordInitialize(RowNumber);
        }

		private void borderLabel_Click(object sender, System.EventArgs e) {
			Runtime.Focus(this);		
		}

		/// <summary>
		/// Loads the record for RowNumber into the editors. Table.DataInitialize decides whether a
		/// record exists for that index. If it returns false, the row is hidden instead of showing
		/// stale values from an earlier record.
		/// </summary>
		public virtual void InitializeData(int RowNumber) {
			if (Table.DataInitialize(RowNumber)) {
			   // Each editor is made read-only while the task is in select mode, and editable
			   // otherwise. The flag is reapplied on every load, so a mode change takes effect the
			   // next time the row is filled.
			   EdittableROB_Rozkosz_SyZak_SY_zakladu_Z.ReadOnly = this.parentTask.executionControl.IsSelectMode; 
			   // Numeric record fields are converted to decimal for NumberEditor. In the opposite
			   // direction, the Validated handler casts Value back with (int), which truncates
			   // toward zero.
			   decimal _EdittableROB_Rozkosz_SyZak_SY_zakladu_Z = (decimal)Table.tableROB_Rozkosz.SyZak.SY_zakladu_Z; 
			   EdittableROB_Rozkosz_SyZak_SY_zakladu_Z.SetValueIfDifferent(_EdittableROB_Rozkosz_SyZak_SY_zakladu_Z);
			   EdittableROB_Rozkosz_SyStan_Konto_anal_.ReadOnly = this.parentTask.executionControl.IsSelectMode; 
			   decimal _EdittableROB_Rozkosz_SyStan_Konto_anal_ = (decimal)Table.tableROB_Rozkosz.SyStan.Konto_anal_; 
			   EdittableROB_Rozkosz_SyStan_Konto_anal_.SetValueIfDifferent(_EdittableROB_Rozkosz_SyStan_Konto_anal_);
			   EdittableROB_Rozkosz_MPKKlucz.ReadOnly = this.parentTask.executionControl.IsSelectMode; 
			   // Text fields are passed straight through to the editor through SetTextIfDifferent.
			   string _EdittableROB_Rozkosz_MPKKlucz = Table.tableROB_Rozkosz.MPKKlucz; 
			   EdittableROB_Rozkosz_MPKKlucz.SetTextIfDifferent(_EdittableROB_Rozkosz_MPKKlucz);
			   EdittableROB_Rozkosz_GrZdZdarzKlucz.ReadOnly = this.parentTask.executionControl.IsSelectMode; 
			   string _EdittableROB_Rozkosz_GrZdZdarzKlucz = Table.tableROB_Rozkosz.GrZdZdarzKlucz; 
			   EdittableROB_Rozkosz_GrZdZdarzKlucz.SetTextIfDifferent(_EdittableROB_Rozkosz_GrZdZdarzKlucz);
			   EdittableROB_Rozkosz_KRST_KRST.ReadOnly = this.parentTask.executionControl.IsSelectMode; 
			   decimal _EdittableROB_Rozkosz_KRST_KRST = (decimal)Table.tableROB_Rozkosz.KRST.KRST; 
			   EdittableROB_Rozkosz_KRST_KRST.SetValueIfDifferent(_EdittableROB_Rozkosz_KRST_KRST);
			   EdittableROB_Rozkosz_NrInw_S_Indeks.ReadOnly = this.parentTask.executionControl.IsSelectMode; 
			   string _EdittableROB_Rozkosz_NrInw_S_Indeks = Table.tableROB_Rozkosz.NrInw.S_Indeks; 
			   EdittableROB_Rozkosz_NrInw_S_Indeks.SetTextIfDifferent(_EdittableROB_Rozkosz_NrInw_S_Indeks);
			   EdittableROB_Rozkosz_NrKol_Numer.ReadOnly = this.parentTask.executionControl.IsSelectMode; 
			   decimal _EdittableROB_Rozkosz_NrKol_Numer = (decimal)Table.tableROB_Rozkosz.NrKol.Numer; 
			   EdittableROB_Rozkosz_NrKol_Numer.SetValueIfDifferent(_EdittableROB_Rozkosz_NrKol_Numer);
			   EdittableROB_Rozkosz_AmBil_S_Kwota.ReadOnly = this.parentTask.executionControl.IsSelectMode; 
			   // The amount fields are assigned to the decimal local with no cast, and their
			   // Validated handlers write Value back unchanged.
			   decimal _EdittableROB_Rozkosz_AmBil_S_Kwota = Table.tableROB_Rozkosz.AmBil.S_Kwota; 
			   EdittableROB_Rozkosz_AmBil_S_Kwota.SetValueIfDifferent(_EdittableROB_Rozkosz_AmBil_S_Kwota);
			   EdittableROB_Rozkosz_AmPod_S_Kwota.ReadOnly = this.parentTask.executionControl.IsSelectMode; 
			   decimal _EdittableROB_Rozkosz_AmPod_S_Kwota = Table.tableROB_Rozkosz.AmPod.S_Kwota; 
			   EdittableROB_Rozkosz_AmPod_S_Kwota.SetValueIfDifferent(_EdittableROB_Rozkosz_AmPod_S_Kwota);
			   EdittableROB_Rozkosz_AmNKUP_S_Kwota.ReadOnly = this.parentTask.executionControl.IsSelectMode; 
			   decimal _EdittableROB_Rozkosz_AmNKUP_S_Kwota = Table.tableROB_Rozkosz.AmNKUP.S_Kwota; 
			   EdittableROB_Rozkosz_AmNKUP_S_Kwota.SetValueIfDifferent(_EdittableROB_Rozkosz_AmNKUP_S_Kwota);
			   EdittableROB_Rozkosz_WartPolis_S_Kwota.ReadOnly = this.parentTask.executionControl.IsSelectMode; 
			   decimal _EdittableROB_Rozkosz_WartPolis_S_Kwota = Table.tableROB_Rozkosz.WartPolis.S_Kwota; 
			   EdittableROB_Rozkosz_WartPolis_S_Kwota.SetValueIfDifferent(_EdittableROB_Rozkosz_WartPolis_S_Kwota);
			   EdittableROB_Rozkosz_Kol8_S_Kwota.ReadOnly = this.parentTask.executionControl.IsSelectMode; 
			   decimal _EdittableROB_Rozkosz_Kol8_S_Kwota = Table.tableROB_Rozkosz.Kol8.S_Kwota; 
			   EdittableROB_Rozkosz_Kol8_S_Kwota.SetValueIfDifferent(_EdittableROB_Rozkosz_Kol8_S_Kwota);
			   EdittableROB_Rozkosz_Kol9_S_Kwota.ReadOnly = this.parentTask.executionControl.IsSelectMode; 
			   decimal _EdittableROB_Rozkosz_Kol9_S_Kwota = Table.tableROB_Rozkosz.Kol9.S_Kwota; 
			   EdittableROB_Rozkosz_Kol9_S_Kwota.SetValueIfDifferent(_EdittableROB_Rozkosz_Kol9_S_Kwota);
			   // The row becomes visible only after every editor has been filled, so a reused row
			   // never shows a mix of old and new values.
			   this.Visible = true;
			}
			else this.Visible = false;
		}

		/// <summary>
		/// Switches the row between its selected and unselected look. The table calls it when the
		/// current row changes.
		/// </summary>
		public virtual void SelectRow(bool selected) {
			if (selected) {
				// Focus moves into the row only when the task already contains focus, so selecting
				// a row in the background does not pull focus from another window. Focusing the
				// row can raise Browse_ROBTable_3Row_Enter, which may initialize the record.
				if (parentTask.ContainsFocus) {
					this.Visible = true;
					Runtime.Focus(this);
				}
				// A selected row draws all fifteen border strips as flat single lines.
				borderLabelTop.BorderStyle = BorderStyle.FixedSingle; 
				borderLabelBottom.BorderStyle = BorderStyle.FixedSingle; 
				borderLabel29.BorderStyle = BorderStyle.FixedSingle; 
				borderLabel30.BorderStyle = BorderStyle.FixedSingle; 
				borderLabel31.BorderStyle = BorderStyle.FixedSingle; 
				borderLabel32.BorderStyle = BorderStyle.FixedSingle; 
				borderLabel33.BorderStyle = BorderStyle.FixedSingle; 
				borderLabel34.BorderStyle = BorderStyle.FixedSingle; 
				borderLabel35.BorderStyle = BorderStyle.FixedSingle; 
				borderLabel36.BorderStyle = BorderStyle.FixedSingle; 
				borderLabel37.BorderStyle = BorderStyle.FixedSingle; 
				borderLabel38.BorderStyle = BorderStyle.FixedSingle; 
				borderLabel39.BorderStyle = BorderStyle.FixedSingle; 
				borderLabel40.BorderStyle = BorderStyle.FixedSingle; 
				borderLabel41.BorderStyle = BorderStyle.FixedSingle; 
			}
			else {
				// An unselected row returns every strip to Fixed3D, the same style
				// InitializeComponent gives them, so deselecting restores the initial look.
				borderLabelTop.BorderStyle = BorderStyle.Fixed3D; 
				borderLabelBottom.BorderStyle = BorderStyle.Fixed3D; 
				borderLabel29.BorderStyle = BorderStyle.Fixed3D; 
				borderLabel30.BorderStyle = BorderStyle.Fixed3D; 
				borderLabel31.BorderStyle = BorderStyle.Fixed3D; 
				borderLabel32.BorderStyle = BorderStyle.Fixed3D; 
				borderLabel33.BorderStyle = BorderStyle.Fixed3D; 
				borderLabel34.BorderStyle = BorderStyle.Fixed3D; 
				borderLabel35.BorderStyle = BorderStyle.Fixed3D; 
				borderLabel36.BorderStyle = BorderStyle.Fixed3D; 
				borderLabel37.BorderStyle = BorderStyle.Fixed3D; 
				borderLabel38.BorderStyle = BorderStyle.Fixed3D; 
				borderLabel39.BorderStyle = BorderStyle.Fixed3D; 
				borderLabel40.BorderStyle = BorderStyle.Fixed3D; 
				borderLabel41.BorderStyle = BorderStyle.Fixed3D; 
			}
		}

		//EdittableROB_Rozkosz_SyZak_SY_zakladu_Z

		private void EdittableROB_Rozkosz_SyZak_SY_zakladu_Z_Enter(object sender, System.EventArgs e) {
			// Records the focused editor as the task's current control. The cast with as yields
			// null if the sender is not a Control.
			parentTask.executionControl.CurrentControl = sender as Control;
			// The status bar message is cleared only when executionControl reports that the
			// focused control actually changed. Refocusing the same editor keeps the message.
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// Runs after the editor has passed validation. The value is written back only when binding
		/// is active, the editor is enabled and not read-only, and the user modified it.
		/// Programmatic loads from InitializeData therefore never write back into the record.
		/// </summary>
		private void EdittableROB_Rozkosz_SyZak_SY_zakladu_Z_Validated(object sender, System.EventArgs e) {
			if (parentTask.executionControl.BindControls && EdittableROB_Rozkosz_SyZak_SY_zakladu_Z.Enabled && !EdittableROB_Rozkosz_SyZak_SY_zakladu_Z.ReadOnly && EdittableROB_Rozkosz_SyZak_SY_zakladu_Z.IsUserModified) {
				// The write goes to parentTask.tableROB_Rozkosz, while InitializeData reads
				// through Table.tableROB_Rozkosz.
				parentTask.tableROB_Rozkosz.SyZak.SY_zakladu_Z = (int)EdittableROB_Rozkosz_SyZak_SY_zakladu_Z.Value;
			}
			// PreviousControl is set to the editor being left, and CurrentControl to whatever now
			// holds focus in the row. Both are set before ExecuteFlow, which receives the same
			// pair of controls.
			parentTask.executionControl.PreviousControl = EdittableROB_Rozkosz_SyZak_SY_zakladu_Z;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
		}

		//EdittableROB_Rozkosz_SyStan_Konto_anal_

		private void EdittableROB_Rozkosz_SyStan_Konto_anal__Enter(object sender, System.EventArgs e) {
			// Enter handler for the account field, following the same pattern as the first editor:
			// record the current control, then clear the status message if the control changed.
			parentTask.executionControl.CurrentControl = sender as Control;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// Writes the account editor's value back under the same four conditions, then hands
		/// control to the task flow.
		/// </summary>
		private void EdittableROB_Rozkosz_SyStan_Konto_anal__Validated(object sender, System.EventArgs e) {
			if (parentTask.executionControl.BindControls && EdittableROB_Rozkosz_SyStan_Konto_anal_.Enabled && !EdittableROB_Rozkosz_SyStan_Konto_anal_.ReadOnly && EdittableROB_Rozkosz_SyStan_Konto_anal_.IsUserModified) {
				// The decimal Value is cast to int here, so any fractional part is dropped.
				parentTask.tableROB_Rozkosz.SyStan.Konto_anal_ = (int)EdittableROB_Rozkosz_SyStan_Konto_anal_.Value;
			}
			parentTask.executionControl.PreviousControl = EdittableROB_Rozkosz_SyStan_Konto_anal_;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
		}

		//EdittableROB_Rozkosz_MPKKlucz

		private void EdittableROB_Rozkosz_MPKKlucz_Enter(object sender, System.EventArgs e) {
			parentTask.executionControl.CurrentControl = sender as Control;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// Text write-back for the MPKKlucz field. Editor.Text is stored as is.
		/// </summary>
		private void EdittableROB_Rozkosz_MPKKlucz_Validated(object sender, System.EventArgs e) {
			if (parentTask.executionControl.BindControls && EdittableROB_Rozkosz_MPKKlucz.Enabled && !EdittableROB_Rozkosz_MPKKlucz.ReadOnly && EdittableROB_Rozkosz_MPKKlucz.IsUserModified) {
				parentTask.tableROB_Rozkosz.MPKKlucz = EdittableROB_Rozkosz_MPKKlucz.Text;
			}
			parentTask.executionControl.PreviousControl = EdittableROB_Rozkosz_MPKKlucz;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
		}

		//EdittableROB_Rozkosz_GrZdZdarzKlucz

		private void EdittableROB_Rozkosz_GrZdZdarzKlucz_Enter(object sender, System.EventArgs e) {
			parentTask.executionControl.CurrentControl = sender as Control;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// Validated handler for GrZdZdarzKlucz. It stores Text only on a user edit, then runs the
		/// shared flow with this editor as the previous control.
		/// </summary>
		private void EdittableROB_Rozkosz_GrZdZdarzKlucz_Validated(object sender, System.EventArgs e) {
			if (parentTask.executionControl.BindControls && EdittableROB_Rozkosz_GrZdZdarzKlucz.Enabled && !EdittableROB_Rozkosz_GrZdZdarzKlucz.ReadOnly && EdittableROB_Rozkosz_GrZdZdarzKlucz.IsUserModified) {
				parentTask.tableROB_Rozkosz.GrZdZdarzKlucz = EdittableROB_Rozkosz_GrZdZdarzKlucz.Text;
			}
			parentTask.executionControl.PreviousControl = EdittableROB_Rozkosz_GrZdZdarzKlucz;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
		}

		//EdittableROB_Rozkosz_KRST_KRST

		private void EdittableROB_Rozkosz_KRST_KRST_Enter(object sender, System.EventArgs e) {
			parentTask.executionControl.CurrentControl = sender as Control;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// Validated handler for KRST. It is first in tab order (TabIndex 1), so it is usually the
		/// field from which flow is first run after entering a row.
		/// </summary>
		private void EdittableROB_Rozkosz_KRST_KRST_Validated(object sender, System.EventArgs e) {
			if (parentTask.executionControl.BindControls && EdittableROB_Rozkosz_KRST_KRST.Enabled && !EdittableROB_Rozkosz_KRST_KRST.ReadOnly && EdittableROB_Rozkosz_KRST_KRST.IsUserModified) {
				parentTask.tableROB_Rozkosz.KRST.KRST = (int)EdittableROB_Rozkosz_KRST_KRST.Value;
			}
			parentTask.executionControl.PreviousControl = EdittableROB_Rozkosz_KRST_KRST;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
		}

		//EdittableROB_Rozkosz_NrInw_S_Indeks

		private void EdittableROB_Rozkosz_NrInw_S_Indeks_Enter(object sender, System.EventArgs e) {
			parentTask.executionControl.CurrentControl = sender as Control;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// Stores the inventory index text (NrInw.S_Indeks) after a user edit. Its TabIndex of 2
		/// places it second in keyboard order, even though it sits further right on screen.
		/// </summary>
		private void EdittableROB_Rozkosz_NrInw_S_Indeks_Validated(object sender, System.EventArgs e) {
			if (parentTask.executionControl.BindControls && EdittableROB_Rozkosz_NrInw_S_Indeks.Enabled && !EdittableROB_Rozkosz_NrInw_S_Indeks.ReadOnly && EdittableROB_Rozkosz_NrInw_S_Indeks.IsUserModified) {
				parentTask.tableROB_Rozkosz.NrInw.S_Indeks = EdittableROB_Rozkosz_NrInw_S_Indeks.Text;
			}
			parentTask.executionControl.PreviousControl = EdittableROB_Rozkosz_NrInw_S_Indeks;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
		}

		//EdittableROB_Rozkosz_NrKol_Numer

		private void EdittableROB_Rozkosz_NrKol_Numer_Enter(object sender, System.EventArgs e) {
			parentTask.executionControl.CurrentControl = sender as Control;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// Writes NrKol.Numer back with an int cast, then runs the flow.
		/// </summary>
		private void EdittableROB_Rozkosz_NrKol_Numer_Validated(object sender, System.EventArgs e) {
			if (parentTask.executionControl.BindControls && EdittableROB_Rozkosz_NrKol_Numer.Enabled && !EdittableROB_Rozkosz_NrKol_Numer.ReadOnly && EdittableROB_Rozkosz_NrKol_Numer.IsUserModified) {
				parentTask.tableROB_Rozkosz.NrKol.Numer = (int)EdittableROB_Rozkosz_NrKol_Numer.Value;
			}
			parentTask.executionControl.PreviousControl = EdittableROB_Rozkosz_NrKol_Numer;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
		}

		//EdittableROB_Rozkosz_AmBil_S_Kwota

		private void EdittableROB_Rozkosz_AmBil_S_Kwota_Enter(object sender, System.EventArgs e) {
			parentTask.executionControl.CurrentControl = sender as Control;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// Amount editors such as AmBil have two decimal places and no cast, so the full decimal
		/// Value reaches the record.
		/// </summary>
		private void EdittableROB_Rozkosz_AmBil_S_Kwota_Validated(object sender, System.EventArgs e) {
			if (parentTask.executionControl.BindControls && EdittableROB_Rozkosz_AmBil_S_Kwota.Enabled && !EdittableROB_Rozkosz_AmBil_S_Kwota.ReadOnly && EdittableROB_Rozkosz_AmBil_S_Kwota.IsUserModified) {
				parentTask.tableROB_Rozkosz.AmBil.S_Kwota = EdittableROB_Rozkosz_AmBil_S_Kwota.Value;
			}
			parentTask.executionControl.PreviousControl = EdittableROB_Rozkosz_AmBil_S_Kwota;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
		}

		//EdittableROB_Rozkosz_AmPod_S_Kwota

		private void EdittableROB_Rozkosz_AmPod_S_Kwota_Enter(object sender, System.EventArgs e) {
			parentTask.executionControl.CurrentControl = sender as Control;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// Same write-back and flow sequence for the AmPod amount.
		/// </summary>
		private void EdittableROB_Rozkosz_AmPod_S_Kwota_Validated(object sender, System.EventArgs e) {
			if (parentTask.executionControl.BindControls && EdittableROB_Rozkosz_AmPod_S_Kwota.Enabled && !EdittableROB_Rozkosz_AmPod_S_Kwota.ReadOnly && EdittableROB_Rozkosz_AmPod_S_Kwota.IsUserModified) {
				parentTask.tableROB_Rozkosz.AmPod.S_Kwota = EdittableROB_Rozkosz_AmPod_S_Kwota.Value;
			}
			parentTask.executionControl.PreviousControl = EdittableROB_Rozkosz_AmPod_S_Kwota;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
		}

		//EdittableROB_Rozkosz_AmNKUP_S_Kwota

		private void EdittableROB_Rozkosz_AmNKUP_S_Kwota_Enter(object sender, System.EventArgs e) {
			parentTask.executionControl.CurrentControl = sender as Control;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// Same write-back and flow sequence for the AmNKUP amount.
		/// </summary>
		private void EdittableROB_Rozkosz_AmNKUP_S_Kwota_Validated(object sender, System.EventArgs e) {
			if (parentTask.executionControl.BindControls && EdittableROB_Rozkosz_AmNKUP_S_Kwota.Enabled && !EdittableROB_Rozkosz_AmNKUP_S_Kwota.ReadOnly && EdittableROB_Rozkosz_AmNKUP_S_Kwota.IsUserModified) {
				parentTask.tableROB_Rozkosz.AmNKUP.S_Kwota = EdittableROB_Rozkosz_AmNKUP_S_Kwota.Value;
			}
			parentTask.executionControl.PreviousControl = EdittableROB_Rozkosz_AmNKUP_S_Kwota;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
		}

		//EdittableROB_Rozkosz_WartPolis_S_Kwota

		private void EdittableROB_Rozkosz_WartPolis_S_Kwota_Enter(object sender, System.EventArgs e) {
			parentTask.executionControl.CurrentControl = sender as Control;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// WartPolis is the last stop in tab order (TabIndex 21), although on screen it sits
		/// between AmNKUP and Kol8.
		/// </summary>
		private void EdittableROB_Rozkosz_WartPolis_S_Kwota_Validated(object sender, System.EventArgs e) {
			if (parentTask.executionControl.BindControls && EdittableROB_Rozkosz_WartPolis_S_Kwota.Enabled && !EdittableROB_Rozkosz_WartPolis_S_Kwota.ReadOnly && EdittableROB_Rozkosz_WartPolis_S_Kwota.IsUserModified) {
				parentTask.tableROB_Rozkosz.WartPolis.S_Kwota = EdittableROB_Rozkosz_WartPolis_S_Kwota.Value;
			}
			parentTask.executionControl.PreviousControl = EdittableROB_Rozkosz_WartPolis_S_Kwota;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
		}

		//EdittableROB_Rozkosz_Kol8_S_Kwota

		private void EdittableROB_Rozkosz_Kol8_S_Kwota_Enter(object sender, System.EventArgs e) {
			parentTask.executionControl.CurrentControl = sender as Control;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// Kol8 amount write-back. Its TabIndex of 19 follows GrZdZdarzKlucz (11) in keyboard
		/// order.
		/// </summary>
		private void EdittableROB_Rozkosz_Kol8_S_Kwota_Validated(object sender, System.EventArgs e) {
			if (parentTask.executionControl.BindControls && EdittableROB_Rozkosz_Kol8_S_Kwota.Enabled && !EdittableROB_Rozkosz_Kol8_S_Kwota.ReadOnly && EdittableROB_Rozkosz_Kol8_S_Kwota.IsUserModified) {
				parentTask.tableROB_Rozkosz.Kol8.S_Kwota = EdittableROB_Rozkosz_Kol8_S_Kwota.Value;
			}
			parentTask.executionControl.PreviousControl = EdittableROB_Rozkosz_Kol8_S_Kwota;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
		}

		//EdittableROB_Rozkosz_Kol9_S_Kwota

		private void EdittableROB_Rozkosz_Kol9_S_Kwota_Enter(object sender, System.EventArgs e) {
			parentTask.executionControl.CurrentControl = sender as Control;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// Kol9 amount write-back, the last of the thirteen Validated handlers. Each handler
		/// differs only in the editor it checks and the record field it assigns.
		/// </summary>
		private void EdittableROB_Rozkosz_Kol9_S_Kwota_Validated(object sender, System.EventArgs e) {
			if (parentTask.executionControl.BindControls && EdittableROB_Rozkosz_Kol9_S_Kwota.Enabled && !EdittableROB_Rozkosz_Kol9_S_Kwota.ReadOnly && EdittableROB_Rozkosz_Kol9_S_Kwota.IsUserModified) {
				parentTask.tableROB_Rozkosz.Kol9.S_Kwota = EdittableROB_Rozkosz_Kol9_S_Kwota.Value;
			}
			parentTask.executionControl.PreviousControl = EdittableROB_Rozkosz_Kol9_S_Kwota;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
		}

		/// <summary>
		/// Creates the thirteen editors and sets each one's position, style and tab index. It hooks
		/// each editor's Enter and Validated events to the matching handler. The border labels are
		/// added before the editors. The row is sized to 1400 by 23 pixels and its own Enter event
		/// is hooked to Browse_ROBTable_3Row_Enter. Layout is suspended until every control is
		/// added. Tab order runs KRST, NrInw, NrKol, SyZak, SyStan, then the amounts and keys, not
		/// left to right. Each column divider sits at the left edge of an editor; for example,
		/// borderLabel30 is at x 44, just left of the account editor at x 48.
		/// </summary>
		private void InitializeComponent() {
			this.EdittableROB_Rozkosz_SyZak_SY_zakladu_Z = new KMPRuntime.UI.NumberEditor();
			this.EdittableROB_Rozkosz_SyStan_Konto_anal_ = new KMPRuntime.UI.NumberEditor();
			this.EdittableROB_Rozkosz_MPKKlucz = new KMPRuntime.UI.TextEditor();
			this.EdittableROB_Rozkosz_GrZdZdarzKlucz = new KMPRuntime.UI.TextEditor();
			this.EdittableROB_Rozkosz_KRST_KRST = new KMPRuntime.UI.NumberEditor();
			this.EdittableROB_Rozkosz_NrInw_S_Indeks = new KMPRuntime.UI.TextEditor();
			this.EdittableROB_Rozkosz_NrKol_Numer = new KMPRuntime.UI.NumberEditor();
			this.EdittableROB_Rozkosz_AmBil_S_Kwota = new KMPRuntime.UI.NumberEditor();
			this.EdittableROB_Rozkosz_AmPod_S_Kwota = new KMPRuntime.UI.NumberEditor();
			this.EdittableROB_Rozkosz_AmNKUP_S_Kwota = new KMPRuntime.UI.NumberEditor();
			this.EdittableROB_Rozkosz_WartPolis_S_Kwota = new KMPRuntime.UI.NumberEditor();
			this.EdittableROB_Rozkosz_Kol8_S_Kwota = new KMPRuntime.UI.NumberEditor();
			this.EdittableROB_Rozkosz_Kol9_S_Kwota = new KMPRuntime.UI.NumberEditor();
			this.SuspendLayout();
			// 
			// EdittableROB_Rozkosz_SyZak_SY_zakladu_Z
			// 
			this.EdittableROB_Rozkosz_SyZak_SY_zakladu_Z.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableROB_Rozkosz_SyZak_SY_zakladu_Z.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableROB_Rozkosz_SyZak_SY_zakladu_Z.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.EdittableROB_Rozkosz_SyZak_SY_zakladu_Z.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableROB_Rozkosz_SyZak_SY_zakladu_Z.HasPadding = true;
			this.EdittableROB_Rozkosz_SyZak_SY_zakladu_Z.Location = new System.Drawing.Point(4, 3);
			this.EdittableROB_Rozkosz_SyZak_SY_zakladu_Z.Maximum = new System.Decimal(new int[] {
                                                     999,
                                                     0,
                                                     0,
                                                     0});
			this.EdittableROB_Rozkosz_SyZak_SY_zakladu_Z.Minimum = new System.Decimal(new int[] {
                                                     0,
                                                     0,
                                                     0,
                                                     0});
			this.EdittableROB_Rozkosz_SyZak_SY_zakladu_Z.Name = "EdittableROB_Rozkosz_SyZak_SY_zakladu_Z";
			this.EdittableROB_Rozkosz_SyZak_SY_zakladu_Z.Size = new System.Drawing.Size(30, 16);
			this.EdittableROB_Rozkosz_SyZak_SY_zakladu_Z.TabIndex = 4;
			this.EdittableROB_Rozkosz_SyZak_SY_zakladu_Z.TabStop = true;
			this.EdittableROB_Rozkosz_SyZak_SY_zakladu_Z.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableROB_Rozkosz_SyZak_SY_zakladu_Z.Enter += new System.EventHandler(this.EdittableROB_Rozkosz_SyZak_SY_zakladu_Z_Enter);
			this.EdittableROB_Rozkosz_SyZak_SY_zakladu_Z.Validated += new System.EventHandler(this.EdittableROB_Rozkosz_SyZak_SY_zakladu_Z_Validated);
			// 
			// EdittableROB_Rozkosz_SyStan_Konto_anal_
			// 
			this.EdittableROB_Rozkosz_SyStan_Konto_anal_.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableROB_Rozkosz_SyStan_Konto_anal_.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableROB_Rozkosz_SyStan_Konto_anal_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.EdittableROB_Rozkosz_SyStan_Konto_anal_.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableROB_Rozkosz_SyStan_Konto_anal_.HasPadding = true;
			this.EdittableROB_Rozkosz_SyStan_Konto_anal_.Location = new System.Drawing.Point(48, 3);
			this.EdittableROB_Rozkosz_SyStan_Konto_anal_.Maximum = new System.Decimal(new int[] {
                                                     9999999,
                                                     0,
                                                     0,
                                                     0});
			this.EdittableROB_Rozkosz_SyStan_Konto_anal_.Minimum = new System.Decimal(new int[] {
                                                     0,
                                                     0,
                                                     0,
                                                     0});
			this.EdittableROB_Rozkosz_SyStan_Konto_anal_.Name = "EdittableROB_Rozkosz_SyStan_Konto_anal_";
			this.EdittableROB_Rozkosz_SyStan_Konto_anal_.Size = new System.Drawing.Size(58, 16);
			this.EdittableROB_Rozkosz_SyStan_Konto_anal_.TabIndex = 5;
			this.EdittableROB_Rozkosz_SyStan_Konto_anal_.TabStop = true;
			this.EdittableROB_Rozkosz_SyStan_Konto_anal_.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableROB_Rozkosz_SyStan_Konto_anal_.Enter += new System.EventHandler(this.EdittableROB_Rozkosz_SyStan_Konto_anal__Enter);
			this.EdittableROB_Rozkosz_SyStan_Konto_anal_.Validated += new System.EventHandler(this.EdittableROB_Rozkosz_SyStan_Konto_anal__Validated);
			// 
			// EdittableROB_Rozkosz_MPKKlucz
			// 
			this.EdittableROB_Rozkosz_MPKKlucz.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableROB_Rozkosz_MPKKlucz.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableROB_Rozkosz_MPKKlucz.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.EdittableROB_Rozkosz_MPKKlucz.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableROB_Rozkosz_MPKKlucz.Location = new System.Drawing.Point(112, 3);
			this.EdittableROB_Rozkosz_MPKKlucz.Mask = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
			this.EdittableROB_Rozkosz_MPKKlucz.Name = "EdittableROB_Rozkosz_MPKKlucz";
			this.EdittableROB_Rozkosz_MPKKlucz.Size = new System.Drawing.Size(219, 16);
			this.EdittableROB_Rozkosz_MPKKlucz.TabIndex = 10;
			this.EdittableROB_Rozkosz_MPKKlucz.TabStop = true;
			this.EdittableROB_Rozkosz_MPKKlucz.Enter += new System.EventHandler(this.EdittableROB_Rozkosz_MPKKlucz_Enter);
			this.EdittableROB_Rozkosz_MPKKlucz.Validated += new System.EventHandler(this.EdittableROB_Rozkosz_MPKKlucz_Validated);
			// 
			// EdittableROB_Rozkosz_GrZdZdarzKlucz
			// 
			this.EdittableROB_Rozkosz_GrZdZdarzKlucz.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableROB_Rozkosz_GrZdZdarzKlucz.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableROB_Rozkosz_GrZdZdarzKlucz.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.EdittableROB_Rozkosz_GrZdZdarzKlucz.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableROB_Rozkosz_GrZdZdarzKlucz.Location = new System.Drawing.Point(339, 3);
			this.EdittableROB_Rozkosz_GrZdZdarzKlucz.Mask = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
			this.EdittableROB_Rozkosz_GrZdZdarzKlucz.Name = "EdittableROB_Rozkosz_GrZdZdarzKlucz";
			this.EdittableROB_Rozkosz_GrZdZdarzKlucz.Size = new System.Drawing.Size(219, 16);
			this.EdittableROB_Rozkosz_GrZdZdarzKlucz.TabIndex = 11;
			this.EdittableROB_Rozkosz_GrZdZdarzKlucz.TabStop = true;
			this.EdittableROB_Rozkosz_GrZdZdarzKlucz.Enter += new System.EventHandler(this.EdittableROB_Rozkosz_GrZdZdarzKlucz_Enter);
			this.EdittableROB_Rozkosz_GrZdZdarzKlucz.Validated += new System.EventHandler(this.EdittableROB_Rozkosz_GrZdZdarzKlucz_Validated);
			// 
			// EdittableROB_Rozkosz_KRST_KRST
			// 
			this.EdittableROB_Rozkosz_KRST_KRST.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableROB_Rozkosz_KRST_KRST.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableROB_Rozkosz_KRST_KRST.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.EdittableROB_Rozkosz_KRST_KRST.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableROB_Rozkosz_KRST_KRST.Location = new System.Drawing.Point(565, 3);
			this.EdittableROB_Rozkosz_KRST_KRST.Maximum = new System.Decimal(new int[] {
                                                     999,
                                                     0,
                                                     0,
                                                     0});
			this.EdittableROB_Rozkosz_KRST_KRST.Minimum = new System.Decimal(new int[] {
                                                     0,
                                                     0,
                                                     0,
                                                     0});
			this.EdittableROB_Rozkosz_KRST_KRST.Name = "EdittableROB_Rozkosz_KRST_KRST";
			this.EdittableROB_Rozkosz_KRST_KRST.Size = new System.Drawing.Size(28, 15);
			this.EdittableROB_Rozkosz_KRST_KRST.TabIndex = 1;
			this.EdittableROB_Rozkosz_KRST_KRST.TabStop = true;
			this.EdittableROB_Rozkosz_KRST_KRST.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableROB_Rozkosz_KRST_KRST.Enter += new System.EventHandler(this.EdittableROB_Rozkosz_KRST_KRST_Enter);
			this.EdittableROB_Rozkosz_KRST_KRST.Validated += new System.EventHandler(this.EdittableROB_Rozkosz_KRST_KRST_Validated);
			// 
			// EdittableROB_Rozkosz_NrInw_S_Indeks
			// 
			this.EdittableROB_Rozkosz_NrInw_S_Indeks.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableROB_Rozkosz_NrInw_S_Indeks.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableROB_Rozkosz_NrInw_S_Indeks.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.EdittableROB_Rozkosz_NrInw_S_Indeks.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableROB_Rozkosz_NrInw_S_Indeks.Location = new System.Drawing.Point(608, 3);
			this.EdittableROB_Rozkosz_NrInw_S_Indeks.Mask = "UUUUUUUUUU";
			this.EdittableROB_Rozkosz_NrInw_S_Indeks.Name = "EdittableROB_Rozkosz_NrInw_S_Indeks";
			this.EdittableROB_Rozkosz_NrInw_S_Indeks.Size = new System.Drawing.Size(85, 13);
			this.EdittableROB_Rozkosz_NrInw_S_Indeks.TabIndex = 2;
			this.EdittableROB_Rozkosz_NrInw_S_Indeks.TabStop = true;
			this.EdittableROB_Rozkosz_NrInw_S_Indeks.Enter += new System.EventHandler(this.EdittableROB_Rozkosz_NrInw_S_Indeks_Enter);
			this.EdittableROB_Rozkosz_NrInw_S_Indeks.Validated += new System.EventHandler(this.EdittableROB_Rozkosz_NrInw_S_Indeks_Validated);
			// 
			// EdittableROB_Rozkosz_NrKol_Numer
			// 
			this.EdittableROB_Rozkosz_NrKol_Numer.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableROB_Rozkosz_NrKol_Numer.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableROB_Rozkosz_NrKol_Numer.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.EdittableROB_Rozkosz_NrKol_Numer.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableROB_Rozkosz_NrKol_Numer.HasPadding = true;
			this.EdittableROB_Rozkosz_NrKol_Numer.Location = new System.Drawing.Point(702, 3);
			this.EdittableROB_Rozkosz_NrKol_Numer.Maximum = new System.Decimal(new int[] {
                                                     99,
                                                     0,
                                                     0,
                                                     0});
			this.EdittableROB_Rozkosz_NrKol_Numer.Minimum = new System.Decimal(new int[] {
                                                     0,
                                                     0,
                                                     0,
                                                     0});
			this.EdittableROB_Rozkosz_NrKol_Numer.Name = "EdittableROB_Rozkosz_NrKol_Numer";
			this.EdittableROB_Rozkosz_NrKol_Numer.Size = new System.Drawing.Size(19, 13);
			this.EdittableROB_Rozkosz_NrKol_Numer.TabIndex = 3;
			this.EdittableROB_Rozkosz_NrKol_Numer.TabStop = true;
			this.EdittableROB_Rozkosz_NrKol_Numer.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableROB_Rozkosz_NrKol_Numer.Enter += new System.EventHandler(this.EdittableROB_Rozkosz_NrKol_Numer_Enter);
			this.EdittableROB_Rozkosz_NrKol_Numer.Validated += new System.EventHandler(this.EdittableROB_Rozkosz_NrKol_Numer_Validated);
			// 
			// EdittableROB_Rozkosz_AmBil_S_Kwota
			// 
			this.EdittableROB_Rozkosz_AmBil_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableROB_Rozkosz_AmBil_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableROB_Rozkosz_AmBil_S_Kwota.DecimalPlaces = 2;
			this.EdittableROB_Rozkosz_AmBil_S_Kwota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.EdittableROB_Rozkosz_AmBil_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableROB_Rozkosz_AmBil_S_Kwota.Location = new System.Drawing.Point(744, 3);
			this.EdittableROB_Rozkosz_AmBil_S_Kwota.Maximum = new System.Decimal(new int[] {
                                                     1215752191,
                                                     23,
                                                     0,
                                                     131072});
			this.EdittableROB_Rozkosz_AmBil_S_Kwota.Minimum = new System.Decimal(new int[] {
                                                     1215752191,
                                                     23,
                                                     0,
                                                     -2147352576});
			this.EdittableROB_Rozkosz_AmBil_S_Kwota.Name = "EdittableROB_Rozkosz_AmBil_S_Kwota";
			this.EdittableROB_Rozkosz_AmBil_S_Kwota.Size = new System.Drawing.Size(94, 13);
			this.EdittableROB_Rozkosz_AmBil_S_Kwota.TabIndex = 7;
			this.EdittableROB_Rozkosz_AmBil_S_Kwota.TabStop = true;
			this.EdittableROB_Rozkosz_AmBil_S_Kwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableROB_Rozkosz_AmBil_S_Kwota.ThousandsSeparator = true;
			this.EdittableROB_Rozkosz_AmBil_S_Kwota.Enter += new System.EventHandler(this.EdittableROB_Rozkosz_AmBil_S_Kwota_Enter);
			this.EdittableROB_Rozkosz_AmBil_S_Kwota.Validated += new System.EventHandler(this.EdittableROB_Rozkosz_AmBil_S_Kwota_Validated);
			// 
			// EdittableROB_Rozkosz_AmPod_S_Kwota
			// 
			this.EdittableROB_Rozkosz_AmPod_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableROB_Rozkosz_AmPod_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableROB_Rozkosz_AmPod_S_Kwota.DecimalPlaces = 2;
			this.EdittableROB_Rozkosz_AmPod_S_Kwota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.EdittableROB_Rozkosz_AmPod_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableROB_Rozkosz_AmPod_S_Kwota.Location = new System.Drawing.Point(848, 3);
			this.EdittableROB_Rozkosz_AmPod_S_Kwota.Maximum = new System.Decimal(new int[] {
                                                     1215752191,
                                                     23,
                                                     0,
                                                     131072});
			this.EdittableROB_Rozkosz_AmPod_S_Kwota.Minimum = new System.Decimal(new int[] {
                                                     1215752191,
                                                     23,
                                                     0,
                                                     -2147352576});
			this.EdittableROB_Rozkosz_AmPod_S_Kwota.Name = "EdittableROB_Rozkosz_AmPod_S_Kwota";
			this.EdittableROB_Rozkosz_AmPod_S_Kwota.Size = new System.Drawing.Size(94, 13);
			this.EdittableROB_Rozkosz_AmPod_S_Kwota.TabIndex = 8;
			this.EdittableROB_Rozkosz_AmPod_S_Kwota.TabStop = true;
			this.EdittableROB_Rozkosz_AmPod_S_Kwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableROB_Rozkosz_AmPod_S_Kwota.ThousandsSeparator = true;
			this.EdittableROB_Rozkosz_AmPod_S_Kwota.Enter += new System.EventHandler(this.EdittableROB_Rozkosz_AmPod_S_Kwota_Enter);
			this.EdittableROB_Rozkosz_AmPod_S_Kwota.Validated += new System.EventHandler(this.EdittableROB_Rozkosz_AmPod_S_Kwota_Validated);
			// 
			// EdittableROB_Rozkosz_AmNKUP_S_Kwota
			// 
			this.EdittableROB_Rozkosz_AmNKUP_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableROB_Rozkosz_AmNKUP_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableROB_Rozkosz_AmNKUP_S_Kwota.DecimalPlaces = 2;
			this.EdittableROB_Rozkosz_AmNKUP_S_Kwota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.EdittableROB_Rozkosz_AmNKUP_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableROB_Rozkosz_AmNKUP_S_Kwota.Location = new System.Drawing.Point(951, 3);
			this.EdittableROB_Rozkosz_AmNKUP_S_Kwota.Maximum = new System.Decimal(new int[] {
                                                     1215752191,
                                                     23,
                                                     0,
                                                     131072});
			this.EdittableROB_Rozkosz_AmNKUP_S_Kwota.Minimum = new System.Decimal(new int[] {
                                                     1215752191,
                                                     23,
                                                     0,
                                                     -2147352576});
			this.EdittableROB_Rozkosz_AmNKUP_S_Kwota.Name = "EdittableROB_Rozkosz_AmNKUP_S_Kwota";
			this.EdittableROB_Rozkosz_AmNKUP_S_Kwota.Size = new System.Drawing.Size(94, 13);
			this.EdittableROB_Rozkosz_AmNKUP_S_Kwota.TabIndex = 9;
			this.EdittableROB_Rozkosz_AmNKUP_S_Kwota.TabStop = true;
			this.EdittableROB_Rozkosz_AmNKUP_S_Kwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableROB_Rozkosz_AmNKUP_S_Kwota.ThousandsSeparator = true;
			this.EdittableROB_Rozkosz_AmNKUP_S_Kwota.Enter += new System.EventHandler(this.EdittableROB_Rozkosz_AmNKUP_S_Kwota_Enter);
			this.EdittableROB_Rozkosz_AmNKUP_S_Kwota.Validated += new System.EventHandler(this.EdittableROB_Rozkosz_AmNKUP_S_Kwota_Validated);
			// 
			// EdittableROB_Rozkosz_WartPolis_S_Kwota
			// 
			this.EdittableROB_Rozkosz_WartPolis_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableROB_Rozkosz_WartPolis_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableROB_Rozkosz_WartPolis_S_Kwota.DecimalPlaces = 2;
			this.EdittableROB_Rozkosz_WartPolis_S_Kwota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.EdittableROB_Rozkosz_WartPolis_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableROB_Rozkosz_WartPolis_S_Kwota.Location = new System.Drawing.Point(1054, 3);
			this.EdittableROB_Rozkosz_WartPolis_S_Kwota.Maximum = new System.Decimal(new int[] {
                                                     1215752191,
                                                     23,
                                                     0,
                                                     131072});
			this.EdittableROB_Rozkosz_WartPolis_S_Kwota.Minimum = new System.Decimal(new int[] {
                                                     1215752191,
                                                     23,
                                                     0,
                                                     -2147352576});
			this.EdittableROB_Rozkosz_WartPolis_S_Kwota.Name = "EdittableROB_Rozkosz_WartPolis_S_Kwota";
			this.EdittableROB_Rozkosz_WartPolis_S_Kwota.Size = new System.Drawing.Size(112, 15);
			this.EdittableROB_Rozkosz_WartPolis_S_Kwota.TabIndex = 21;
			this.EdittableROB_Rozkosz_WartPolis_S_Kwota.TabStop = true;
			this.EdittableROB_Rozkosz_WartPolis_S_Kwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableROB_Rozkosz_WartPolis_S_Kwota.ThousandsSeparator = true;
			this.EdittableROB_Rozkosz_WartPolis_S_Kwota.Enter += new System.EventHandler(this.EdittableROB_Rozkosz_WartPolis_S_Kwota_Enter);
			this.EdittableROB_Rozkosz_WartPolis_S_Kwota.Validated += new System.EventHandler(this.EdittableROB_Rozkosz_WartPolis_S_Kwota_Validated);
			// 
			// EdittableROB_Rozkosz_Kol8_S_Kwota
			// 
			this.EdittableROB_Rozkosz_Kol8_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableROB_Rozkosz_Kol8_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableROB_Rozkosz_Kol8_S_Kwota.DecimalPlaces = 2;
			this.EdittableROB_Rozkosz_Kol8_S_Kwota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.EdittableROB_Rozkosz_Kol8_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableROB_Rozkosz_Kol8_S_Kwota.Location = new System.Drawing.Point(1175, 3);
			this.EdittableROB_Rozkosz_Kol8_S_Kwota.Maximum = new System.Decimal(new int[] {
                                                     1215752191,
                                                     23,
                                                     0,
                                                     131072});
			this.EdittableROB_Rozkosz_Kol8_S_Kwota.Minimum = new System.Decimal(new int[] {
                                                     1215752191,
                                                     23,
                                                     0,
                                                     -2147352576});
			this.EdittableROB_Rozkosz_Kol8_S_Kwota.Name = "EdittableROB_Rozkosz_Kol8_S_Kwota";
			this.EdittableROB_Rozkosz_Kol8_S_Kwota.Size = new System.Drawing.Size(94, 13);
			this.EdittableROB_Rozkosz_Kol8_S_Kwota.TabIndex = 19;
			this.EdittableROB_Rozkosz_Kol8_S_Kwota.TabStop = true;
			this.EdittableROB_Rozkosz_Kol8_S_Kwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableROB_Rozkosz_Kol8_S_Kwota.ThousandsSeparator = true;
			this.EdittableROB_Rozkosz_Kol8_S_Kwota.Enter += new System.EventHandler(this.EdittableROB_Rozkosz_Kol8_S_Kwota_Enter);
			this.EdittableROB_Rozkosz_Kol8_S_Kwota.Validated += new System.EventHandler(this.EdittableROB_Rozkosz_Kol8_S_Kwota_Validated);
			// 
			// EdittableROB_Rozkosz_Kol9_S_Kwota
			// 
			this.EdittableROB_Rozkosz_Kol9_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableROB_Rozkosz_Kol9_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableROB_Rozkosz_Kol9_S_Kwota.DecimalPlaces = 2;
			this.EdittableROB_Rozkosz_Kol9_S_Kwota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.EdittableROB_Rozkosz_Kol9_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableROB_Rozkosz_Kol9_S_Kwota.Location = new System.Drawing.Point(1279, 3);
			this.EdittableROB_Rozkosz_Kol9_S_Kwota.Maximum = new System.Decimal(new int[] {
                                                     1215752191,
                                                     23,
                                                     0,
                                                     131072});
			this.EdittableROB_Rozkosz_Kol9_S_Kwota.Minimum = new System.Decimal(new int[] {
                                                     1215752191,
                                                     23,
                                                     0,
                                                     -2147352576});
			this.EdittableROB_Rozkosz_Kol9_S_Kwota.Name = "EdittableROB_Rozkosz_Kol9_S_Kwota";
			this.EdittableROB_Rozkosz_Kol9_S_Kwota.Size = new System.Drawing.Size(94, 13);
			this.EdittableROB_Rozkosz_Kol9_S_Kwota.TabIndex = 20;
			this.EdittableROB_Rozkosz_Kol9_S_Kwota.TabStop = true;
			this.EdittableROB_Rozkosz_Kol9_S_Kwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableROB_Rozkosz_Kol9_S_Kwota.ThousandsSeparator = true;
			this.EdittableROB_Rozkosz_Kol9_S_Kwota.Enter += new System.EventHandler(this.EdittableROB_Rozkosz_Kol9_S_Kwota_Enter);
			this.EdittableROB_Rozkosz_Kol9_S_Kwota.Validated += new System.EventHandler(this.EdittableROB_Rozkosz_Kol9_S_Kwota_Validated);
			borderLabelTop = new Label();
			borderLabelTop.Name = "borderLabelTop"; 
			borderLabelTop.Text = "";     
			borderLabelTop.Location = new System.Drawing.Point(0, -1);
			borderLabelTop.Size = new System.Drawing.Size(1400, 2);
			borderLabelTop.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(borderLabelTop);
			borderLabelBottom = new Label();
			borderLabelBottom.Name = "borderLabelBottom"; 
			borderLabelBottom.Text = "";     
			borderLabelBottom.Location = new System.Drawing.Point(0, 22);
			borderLabelBottom.Size = new System.Drawing.Size(1400, 2);
			borderLabelBottom.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(borderLabelBottom);
			borderLabel29 = new Label();
			borderLabel29.Name = "borderLabel29"; 
			borderLabel29.AutoSize = false; 
			borderLabel29.Text = "";      
			borderLabel29.Location = new System.Drawing.Point(0, 0); 
			borderLabel29.Size = new System.Drawing.Size(2, 23); 
			borderLabel29.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel29);
			borderLabel30 = new Label();
			borderLabel30.Name = "borderLabel30"; 
			borderLabel30.AutoSize = false; 
			borderLabel30.Text = "";      
			borderLabel30.Location = new System.Drawing.Point(44, 0); 
			borderLabel30.Size = new System.Drawing.Size(2, 23); 
			borderLabel30.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel30);
			borderLabel31 = new Label();
			borderLabel31.Name = "borderLabel31"; 
			borderLabel31.AutoSize = false; 
			borderLabel31.Text = "";      
			borderLabel31.Location = new System.Drawing.Point(109, 0); 
			borderLabel31.Size = new System.Drawing.Size(2, 23); 
			borderLabel31.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel31);
			borderLabel32 = new Label();
			borderLabel32.Name = "borderLabel32"; 
			borderLabel32.AutoSize = false; 
			borderLabel32.Text = "";      
			borderLabel32.Location = new System.Drawing.Point(335, 0); 
			borderLabel32.Size = new System.Drawing.Size(2, 23); 
			borderLabel32.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel32);
			borderLabel33 = new Label();
			borderLabel33.Name = "borderLabel33"; 
			borderLabel33.AutoSize = false; 
			borderLabel33.Text = "";      
			borderLabel33.Location = new System.Drawing.Point(561, 0); 
			borderLabel33.Size = new System.Drawing.Size(2, 23); 
			borderLabel33.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel33);
			borderLabel34 = new Label();
			borderLabel34.Name = "borderLabel34"; 
			borderLabel34.AutoSize = false; 
			borderLabel34.Text = "";      
			borderLabel34.Location = new System.Drawing.Point(602, 0); 
			borderLabel34.Size = new System.Drawing.Size(2, 23); 
			borderLabel34.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel34);
			borderLabel35 = new Label();
			borderLabel35.Name = "borderLabel35"; 
			borderLabel35.AutoSize = false; 
			borderLabel35.Text = "";      
			borderLabel35.Location = new System.Drawing.Point(698, 0); 
			borderLabel35.Size = new System.Drawing.Size(2, 23); 
			borderLabel35.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel35);
			borderLabel36 = new Label();
			borderLabel36.Name = "borderLabel36"; 
			borderLabel36.AutoSize = false; 
			borderLabel36.Text = "";      
			borderLabel36.Location = new System.Drawing.Point(739, 0); 
			borderLabel36.Size = new System.Drawing.Size(2, 23); 
			borderLabel36.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel36);
			borderLabel37 = new Label();
			borderLabel37.Name = "borderLabel37"; 
			borderLabel37.AutoSize = false; 
			borderLabel37.Text = "";      
			borderLabel37.Location = new System.Drawing.Point(842, 0); 
			borderLabel37.Size = new System.Drawing.Size(2, 23); 
			borderLabel37.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel37);
			borderLabel38 = new Label();
			borderLabel38.Name = "borderLabel38"; 
			borderLabel38.AutoSize = false; 
			borderLabel38.Text = "";      
			borderLabel38.Location = new System.Drawing.Point(946, 0); 
			borderLabel38.Size = new System.Drawing.Size(2, 23); 
			borderLabel38.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel38);
			borderLabel39 = new Label();
			borderLabel39.Name = "borderLabel39"; 
			borderLabel39.AutoSize = false; 
			borderLabel39.Text = "";      
			borderLabel39.Location = new System.Drawing.Point(1050, 0); 
			borderLabel39.Size = new System.Drawing.Size(2, 23); 
			borderLabel39.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel39);
			borderLabel40 = new Label();
			borderLabel40.Name = "borderLabel40"; 
			borderLabel40.AutoSize = false; 
			borderLabel40.Text = "";      
			borderLabel40.Location = new System.Drawing.Point(1170, 0); 
			borderLabel40.Size = new System.Drawing.Size(2, 23); 
			borderLabel40.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel40);
			borderLabel41 = new Label();
			borderLabel41.Name = "borderLabel41"; 
			borderLabel41.AutoSize = false; 
			borderLabel41.Text = "";      
			borderLabel41.Location = new System.Drawing.Point(1274, 0); 
			borderLabel41.Size = new System.Drawing.Size(2, 23); 
			borderLabel41.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel41);
			this.Controls.Add(this.EdittableROB_Rozkosz_SyZak_SY_zakladu_Z);
			this.Controls.Add(this.EdittableROB_Rozkosz_SyStan_Konto_anal_);
			this.Controls.Add(this.EdittableROB_Rozkosz_MPKKlucz);
			this.Controls.Add(this.EdittableROB_Rozkosz_GrZdZdarzKlucz);
			this.Controls.Add(this.EdittableROB_Rozkosz_KRST_KRST);
			this.Controls.Add(this.EdittableROB_Rozkosz_NrInw_S_Indeks);
			this.Controls.Add(this.EdittableROB_Rozkosz_NrKol_Numer);
			this.Controls.Add(this.EdittableROB_Rozkosz_AmBil_S_Kwota);
			this.Controls.Add(this.EdittableROB_Rozkosz_AmPod_S_Kwota);
			this.Controls.Add(this.EdittableROB_Rozkosz_AmNKUP_S_Kwota);
			this.Controls.Add(this.EdittableROB_Rozkosz_WartPolis_S_Kwota);
			this.Controls.Add(this.EdittableROB_Rozkosz_Kol8_S_Kwota);
			this.Controls.Add(this.EdittableROB_Rozkosz_Kol9_S_Kwota);
			this.Size = new System.Drawing.Size(1400, 23);
			this.Enter += new EventHandler(this.Browse_ROBTable_3Row_Enter);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
    }
}
