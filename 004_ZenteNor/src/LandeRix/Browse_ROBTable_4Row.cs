/*
 * Shows one row of a multi-row browse grid: thirteen editors laid out in columns, with thin labels
 * drawn as grid lines, bound to fields of a record reached through the owning table.
 * InitializeData copies values from Table.tableROB_Rozkosz into the editors, or hides the row when
 * the table's DataInitialize returns false for the row number. In the other direction, each
 * editor's Validated handler writes a user edit into parentTask.tableROB_Rozkosz and then passes
 * control to the task's executionControl.ExecuteFlow. Each Enter handler records which control is
 * current, and SelectRow restyles the grid lines to mark the selected row. Table must be assigned
 * before any of this runs, because parentTask is read through it.
 */
using KMPRuntime.Lang;
using KMPRuntime.Flow;
using KMPRuntime.UI;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace ZenteNor.LandeRix
{
	/// <summary>
	/// One instance per visible grid line; the owning Browse_ROBTable_4 assigns Table and RowNumber
	/// and calls InitializeData and SelectRow on it.
	/// </summary>
	public class Browse_ROBTable_4Row : UserControl
	{
		/// <summary>
		/// The row index this control stands for; the row's Enter handler reads it. InitializeData
		/// has a parameter with the same name that shadows this field, so calling InitializeData
		/// never changes it.
		/// </summary>
		public int RowNumber;
		/// <summary>
		/// Backing field for Table; stays null until the owner assigns it, and every handler that
		/// goes through parentTask needs it set.
		/// </summary>
		Browse_ROBTable_4 parentTable;
		/// <summary>
		/// The editor fields below are public so the owning table can reach each column's editor
		/// directly.
		/// </summary>
		public NumberEditor EdittableROB_Rozkosz_SyZak_SY_zakladu_Z;
		/// <summary>
		/// Top and bottom labels are 2-pixel-high lines across the full 1400-pixel row width,
		/// framing the row from above and below.
		/// </summary>
		private Label borderLabelTop;
		private Label borderLabelBottom;
		/// <summary>
		/// Labels 29 to 41 are 2-pixel-wide vertical separators placed just left of each column,
		/// for example at x=44 between the first editor (x=4, width 30) and the second (x=48).
		/// </summary>
		private Label borderLabel29;
		private Label borderLabel30;
		private Label borderLabel31;
		private Label borderLabel32;
		private Label borderLabel33;
		private Label borderLabel34;
		private Label borderLabel35;
		private Label borderLabel36;
		private Label borderLabel37;
		private Label borderLabel38;
		private Label borderLabel39;
		private Label borderLabel40;
		private Label borderLabel41;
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
		/// InitializeComponent creates every child control and wires its Enter and Validated
		/// handlers, so those handlers exist before Table is set. Assign Table before the row can
		/// receive focus.
		/// </summary>
		public Browse_ROBTable_4Row()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Virtual so a derived row can supply its table some other way; plain get and set over
		/// parentTable.
		/// </summary>
		public virtual Browse_ROBTable_4 Table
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
		/// Reads through Table on every access, so it throws NullReferenceException if Table has
		/// not been assigned yet.
		/// </summary>
		Browse_ROB parentTask
		{
			get{ return Table.parentTask; }
		}

		/// <summary>
		/// Asks the table to set up the task record for this row when focus enters it. This is
		/// skipped while Table.dbInit is true, and also when the task's form does not contain
		/// focus, so a row entered while focus is elsewhere does not trigger it.
		/// </summary>
		void Browse_ROBTable_4Row_Enter(object sender, EventArgs e)
		{
			if (!Table.dbInit && parentTask.ContainsFocus)
			{
				Table.TaskRecordInitialize(RowNumber);
			}
		}

		/// <summary>
		/// Sends a click on a grid-line label to Runtime.Focus for the whole row, so clicking the
		/// row's frame focuses the row.
		/// </summary>
		void borderLabel_Click(object sender, EventArgs e)
		{
			Runtime.Focus(this);
		}

		/// <summary>
		/// Table.DataInitialize(RowNumber) decides whether this row has data. On true, each editor
		/// is first set read-only when the task is in select mode, then given its field's value,
		/// and the row is shown. On false, the row is hidden and the editors keep whatever they
		/// showed before.
		/// </summary>
		public virtual void InitializeData(int RowNumber)
		{
			if (Table.DataInitialize(RowNumber))
			{
				// ReadOnly comes from IsSelectMode here. Because each Validated handler checks
				// !ReadOnly, no edit is written back while the task is in select mode.
				EdittableROB_Rozkosz_SyZak_SY_zakladu_Z.ReadOnly = parentTask.executionControl.IsSelectMode;
				// The integer fields are cast to decimal for the numeric editor. The matching
				// Validated handler casts back with (int).
				decimal _EdittableROB_Rozkosz_SyZak_SY_zakladu_Z = (decimal) Table.tableROB_Rozkosz.SyZak.SY_zakladu_Z;
				EdittableROB_Rozkosz_SyZak_SY_zakladu_Z.SetValueIfDifferent(_EdittableROB_Rozkosz_SyZak_SY_zakladu_Z);
				EdittableROB_Rozkosz_SyStan_Konto_anal_.ReadOnly = parentTask.executionControl.IsSelectMode;
				decimal _EdittableROB_Rozkosz_SyStan_Konto_anal_ = (decimal) Table.tableROB_Rozkosz.SyStan.Konto_anal_;
				EdittableROB_Rozkosz_SyStan_Konto_anal_.SetValueIfDifferent(_EdittableROB_Rozkosz_SyStan_Konto_anal_);
				EdittableROB_Rozkosz_MPKKlucz.ReadOnly = parentTask.executionControl.IsSelectMode;
				// Text columns go through SetTextIfDifferent rather than SetValueIfDifferent.
				string _EdittableROB_Rozkosz_MPKKlucz = Table.tableROB_Rozkosz.MPKKlucz;
				EdittableROB_Rozkosz_MPKKlucz.SetTextIfDifferent(_EdittableROB_Rozkosz_MPKKlucz);
				EdittableROB_Rozkosz_GrZdZdarzKlucz.ReadOnly = parentTask.executionControl.IsSelectMode;
				string _EdittableROB_Rozkosz_GrZdZdarzKlucz = Table.tableROB_Rozkosz.GrZdZdarzKlucz;
				EdittableROB_Rozkosz_GrZdZdarzKlucz.SetTextIfDifferent(_EdittableROB_Rozkosz_GrZdZdarzKlucz);
				EdittableROB_Rozkosz_KRST_KRST.ReadOnly = parentTask.executionControl.IsSelectMode;
				decimal _EdittableROB_Rozkosz_KRST_KRST = (decimal) Table.tableROB_Rozkosz.KRST.KRST;
				EdittableROB_Rozkosz_KRST_KRST.SetValueIfDifferent(_EdittableROB_Rozkosz_KRST_KRST);
				EdittableROB_Rozkosz_NrInw_S_Indeks.ReadOnly = parentTask.executionControl.IsSelectMode;
				string _EdittableROB_Rozkosz_NrInw_S_Indeks = Table.tableROB_Rozkosz.NrInw.S_Indeks;
				EdittableROB_Rozkosz_NrInw_S_Indeks.SetTextIfDifferent(_EdittableROB_Rozkosz_NrInw_S_Indeks);
				EdittableROB_Rozkosz_NrKol_Numer.ReadOnly = parentTask.executionControl.IsSelectMode;
				decimal _EdittableROB_Rozkosz_NrKol_Numer = (decimal) Table.tableROB_Rozkosz.NrKol.Numer;
				EdittableROB_Rozkosz_NrKol_Numer.SetValueIfDifferent(_EdittableROB_Rozkosz_NrKol_Numer);
				EdittableROB_Rozkosz_AmBil_S_Kwota.ReadOnly = parentTask.executionControl.IsSelectMode;
				// The amount fields are read with no cast. Their Validated handlers assign the
				// editor's Value back directly, with no (int) conversion.
				decimal _EdittableROB_Rozkosz_AmBil_S_Kwota = (Table.tableROB_Rozkosz.AmBil.S_Kwota);
				EdittableROB_Rozkosz_AmBil_S_Kwota.SetValueIfDifferent(_EdittableROB_Rozkosz_AmBil_S_Kwota);
				EdittableROB_Rozkosz_AmPod_S_Kwota.ReadOnly = parentTask.executionControl.IsSelectMode;
				decimal _EdittableROB_Rozkosz_AmPod_S_Kwota = (Table.tableROB_Rozkosz.AmPod.S_Kwota);
				EdittableROB_Rozkosz_AmPod_S_Kwota.SetValueIfDifferent(_EdittableROB_Rozkosz_AmPod_S_Kwota);
				EdittableROB_Rozkosz_AmNKUP_S_Kwota.ReadOnly = parentTask.executionControl.IsSelectMode;
				decimal _EdittableROB_Rozkosz_AmNKUP_S_Kwota = (Table.tableROB_Rozkosz.AmNKUP.S_Kwota);
				EdittableROB_Rozkosz_AmNKUP_S_Kwota.SetValueIfDifferent(_EdittableROB_Rozkosz_AmNKUP_S_Kwota);
				EdittableROB_Rozkosz_WartPolis_S_Kwota.ReadOnly = parentTask.executionControl.IsSelectMode;
				decimal _EdittableROB_Rozkosz_WartPolis_S_Kwota = (Table.tableROB_Rozkosz.WartPolis.S_Kwota);
				EdittableROB_Rozkosz_WartPolis_S_Kwota.SetValueIfDifferent(_EdittableROB_Rozkosz_WartPolis_S_Kwota);
				EdittableROB_Rozkosz_Kol8_S_Kwota.ReadOnly = parentTask.executionControl.IsSelectMode;
				decimal _EdittableROB_Rozkosz_Kol8_S_Kwota = (Table.tableROB_Rozkosz.Kol8.S_Kwota);
				EdittableROB_Rozkosz_Kol8_S_Kwota.SetValueIfDifferent(_EdittableROB_Rozkosz_Kol8_S_Kwota);
				EdittableROB_Rozkosz_Kol9_S_Kwota.ReadOnly = parentTask.executionControl.IsSelectMode;
				decimal _EdittableROB_Rozkosz_Kol9_S_Kwota = (Table.tableROB_Rozkosz.Kol9.S_Kwota);
				EdittableROB_Rozkosz_Kol9_S_Kwota.SetValueIfDifferent(_EdittableROB_Rozkosz_Kol9_S_Kwota);
				// Shown only after every editor has been filled, so the user does not see a row
				// with a mix of old and new values.
				this.Visible = true;
			}
			else
			{
				// Rows past the end of the data are hidden rather than removed, so the control can
				// be refilled on a later InitializeData call.
				this.Visible = false;
			}
		}

		/// <summary>
		/// selected=true switches all fifteen grid-line labels to FixedSingle, and false switches
		/// them back to the Fixed3D style they were created with. Visibility and focus change only
		/// when selecting and the task already holds focus; deselecting never moves focus or hides
		/// the row.
		/// </summary>
		public virtual void SelectRow(bool selected)
		{
			if (selected)
			{
				// Without this check, selecting a row would pull focus into the task even when the
				// user is working elsewhere.
				if (parentTask.ContainsFocus)
				{
					this.Visible = true;
					Runtime.Focus(this);
				}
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
			else
			{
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

		#region Form Designer Components
		/// <summary>
		/// Each editor's Enter handler records the editor as CurrentControl and then asks
		/// HasControlChanged. When that returns true, the status message is cleared with an empty
		/// string.
		/// </summary>
		void EdittableROB_Rozkosz_SyZak_SY_zakladu_ZEnter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control) sender;
			if(parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		/// <summary>
		/// Writes the edit back only when control binding is on and the editor is enabled, not
		/// read-only and marked as user-modified. After that, the bookkeeping runs every time: this
		/// editor becomes PreviousControl, ActiveControl (the child now focused in this row)
		/// becomes CurrentControl, and ExecuteFlow runs with the sender and that control.
		/// </summary>
		void EdittableROB_Rozkosz_SyZak_SY_zakladu_ZValidated(object sender, EventArgs e)
		{
			if(parentTask.executionControl.BindControls && EdittableROB_Rozkosz_SyZak_SY_zakladu_Z.Enabled && !EdittableROB_Rozkosz_SyZak_SY_zakladu_Z.ReadOnly && EdittableROB_Rozkosz_SyZak_SY_zakladu_Z.IsUserModified)
			{
				// The explicit decimal-to-int cast drops any fraction, so 12.7 becomes 12. The
				// editor is configured in InitializeComponent with a range of 0 to 999.
				parentTask.tableROB_Rozkosz.SyZak.SY_zakladu_Z = (int) EdittableROB_Rozkosz_SyZak_SY_zakladu_Z.Value;
			}
			parentTask.executionControl.PreviousControl = EdittableROB_Rozkosz_SyZak_SY_zakladu_Z;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control) sender, ActiveControl);
		}

		/// <summary>
		/// Same pattern as the first editor's Enter handler, for the second column.
		/// </summary>
		void EdittableROB_Rozkosz_SyStan_Konto_anal_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control) sender;
			if(parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		/// <summary>
		/// Same write-back and flow steps as the first column; this editor's configured range is 0
		/// to 9999999, which still fits in an int.
		/// </summary>
		void EdittableROB_Rozkosz_SyStan_Konto_anal_Validated(object sender, EventArgs e)
		{
			if(parentTask.executionControl.BindControls && EdittableROB_Rozkosz_SyStan_Konto_anal_.Enabled && !EdittableROB_Rozkosz_SyStan_Konto_anal_.ReadOnly && EdittableROB_Rozkosz_SyStan_Konto_anal_.IsUserModified)
			{
				// The decimal-to-int cast drops any fraction, as in the first column.
				parentTask.tableROB_Rozkosz.SyStan.Konto_anal_ = (int) EdittableROB_Rozkosz_SyStan_Konto_anal_.Value;
			}
			parentTask.executionControl.PreviousControl = EdittableROB_Rozkosz_SyStan_Konto_anal_;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control) sender, ActiveControl);
		}

		/// <summary>
		/// Enter handler for the first text column.
		/// </summary>
		void EdittableROB_Rozkosz_MPKKlucz_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control) sender;
			if(parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		/// <summary>
		/// Text columns copy the Text property, read through the Control type, into the record
		/// unchanged; no numeric conversion is involved.
		/// </summary>
		void EdittableROB_Rozkosz_MPKKlucz_Validated(object sender, EventArgs e)
		{
			if(parentTask.executionControl.BindControls && EdittableROB_Rozkosz_MPKKlucz.Enabled && !EdittableROB_Rozkosz_MPKKlucz.ReadOnly && EdittableROB_Rozkosz_MPKKlucz.IsUserModified)
			{
				parentTask.tableROB_Rozkosz.MPKKlucz = ((Control) EdittableROB_Rozkosz_MPKKlucz).Text;
			}
			parentTask.executionControl.PreviousControl = EdittableROB_Rozkosz_MPKKlucz;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control) sender, ActiveControl);
		}

		/// <summary>
		/// Enter handler for the second text column; same steps as the other Enter handlers.
		/// </summary>
		void EdittableROB_Rozkosz_GrZdZdarzKlucz_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control) sender;
			if(parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		/// <summary>
		/// Same write-back conditions as the numeric columns, then the same PreviousControl,
		/// CurrentControl and ExecuteFlow steps.
		/// </summary>
		void EdittableROB_Rozkosz_GrZdZdarzKlucz_Validated(object sender, EventArgs e)
		{
			if(parentTask.executionControl.BindControls && EdittableROB_Rozkosz_GrZdZdarzKlucz.Enabled && !EdittableROB_Rozkosz_GrZdZdarzKlucz.ReadOnly && EdittableROB_Rozkosz_GrZdZdarzKlucz.IsUserModified)
			{
				parentTask.tableROB_Rozkosz.GrZdZdarzKlucz = ((Control) EdittableROB_Rozkosz_GrZdZdarzKlucz).Text;
			}
			parentTask.executionControl.PreviousControl = EdittableROB_Rozkosz_GrZdZdarzKlucz;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control) sender, ActiveControl);
		}

		/// <summary>
		/// Enter handler for the KRST column. This editor has TabIndex 1, so it comes first in tab
		/// order although it sits at x=565.
		/// </summary>
		void EdittableROB_Rozkosz_KRST_KRSTEnter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control) sender;
			if(parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		/// <summary>
		/// Integer column with a configured range of 0 to 999; the value is cast to int on
		/// write-back like the others.
		/// </summary>
		void EdittableROB_Rozkosz_KRST_KRSTValidated(object sender, EventArgs e)
		{
			if(parentTask.executionControl.BindControls && EdittableROB_Rozkosz_KRST_KRST.Enabled && !EdittableROB_Rozkosz_KRST_KRST.ReadOnly && EdittableROB_Rozkosz_KRST_KRST.IsUserModified)
			{
				parentTask.tableROB_Rozkosz.KRST.KRST = (int) EdittableROB_Rozkosz_KRST_KRST.Value;
			}
			parentTask.executionControl.PreviousControl = EdittableROB_Rozkosz_KRST_KRST;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control) sender, ActiveControl);
		}

		/// <summary>
		/// Enter handler for the upper-case masked text column, TabIndex 2.
		/// </summary>
		void EdittableROB_Rozkosz_NrInw_S_IndeksEnter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control) sender;
			if(parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		/// <summary>
		/// Writes the masked text into NrInw.S_Indeks on the task's record.
		/// </summary>
		void EdittableROB_Rozkosz_NrInw_S_IndeksValidated(object sender, EventArgs e)
		{
			if(parentTask.executionControl.BindControls && EdittableROB_Rozkosz_NrInw_S_Indeks.Enabled && !EdittableROB_Rozkosz_NrInw_S_Indeks.ReadOnly && EdittableROB_Rozkosz_NrInw_S_Indeks.IsUserModified)
			{
				parentTask.tableROB_Rozkosz.NrInw.S_Indeks = ((Control) EdittableROB_Rozkosz_NrInw_S_Indeks).Text;
			}
			parentTask.executionControl.PreviousControl = EdittableROB_Rozkosz_NrInw_S_Indeks;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control) sender, ActiveControl);
		}

		/// <summary>
		/// Enter handler for the narrow two-digit column, TabIndex 3.
		/// </summary>
		void EdittableROB_Rozkosz_NrKol_NumerEnter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control) sender;
			if(parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		/// <summary>
		/// Configured range 0 to 99; the (int) cast drops any fraction before the value is stored
		/// in NrKol.Numer.
		/// </summary>
		void EdittableROB_Rozkosz_NrKol_NumerValidated(object sender, EventArgs e)
		{
			if(parentTask.executionControl.BindControls && EdittableROB_Rozkosz_NrKol_Numer.Enabled && !EdittableROB_Rozkosz_NrKol_Numer.ReadOnly && EdittableROB_Rozkosz_NrKol_Numer.IsUserModified)
			{
				parentTask.tableROB_Rozkosz.NrKol.Numer = (int) EdittableROB_Rozkosz_NrKol_Numer.Value;
			}
			parentTask.executionControl.PreviousControl = EdittableROB_Rozkosz_NrKol_Numer;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control) sender, ActiveControl);
		}

		/// <summary>
		/// Enter handler for the first amount column, which shows two decimal places.
		/// </summary>
		void EdittableROB_Rozkosz_AmBil_S_KwotaEnter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control) sender;
			if(parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		/// <summary>
		/// Amount columns assign the editor's Value with no cast, so the two configured decimal
		/// places reach the record intact.
		/// </summary>
		void EdittableROB_Rozkosz_AmBil_S_KwotaValidated(object sender, EventArgs e)
		{
			if(parentTask.executionControl.BindControls && EdittableROB_Rozkosz_AmBil_S_Kwota.Enabled && !EdittableROB_Rozkosz_AmBil_S_Kwota.ReadOnly && EdittableROB_Rozkosz_AmBil_S_Kwota.IsUserModified)
			{
				parentTask.tableROB_Rozkosz.AmBil.S_Kwota = EdittableROB_Rozkosz_AmBil_S_Kwota.Value;
			}
			parentTask.executionControl.PreviousControl = EdittableROB_Rozkosz_AmBil_S_Kwota;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control) sender, ActiveControl);
		}

		/// <summary>
		/// Enter handler for the second amount column.
		/// </summary>
		void EdittableROB_Rozkosz_AmPod_S_KwotaEnter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control) sender;
			if(parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		/// <summary>
		/// Same write-back as the other amount columns, into AmPod.S_Kwota.
		/// </summary>
		void EdittableROB_Rozkosz_AmPod_S_KwotaValidated(object sender, EventArgs e)
		{
			if(parentTask.executionControl.BindControls && EdittableROB_Rozkosz_AmPod_S_Kwota.Enabled && !EdittableROB_Rozkosz_AmPod_S_Kwota.ReadOnly && EdittableROB_Rozkosz_AmPod_S_Kwota.IsUserModified)
			{
				parentTask.tableROB_Rozkosz.AmPod.S_Kwota = EdittableROB_Rozkosz_AmPod_S_Kwota.Value;
			}
			parentTask.executionControl.PreviousControl = EdittableROB_Rozkosz_AmPod_S_Kwota;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control) sender, ActiveControl);
		}

		/// <summary>
		/// Enter handler for the third amount column.
		/// </summary>
		void EdittableROB_Rozkosz_AmNKUP_S_KwotaEnter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control) sender;
			if(parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		/// <summary>
		/// Same write-back as the other amount columns, into AmNKUP.S_Kwota.
		/// </summary>
		void EdittableROB_Rozkosz_AmNKUP_S_KwotaValidated(object sender, EventArgs e)
		{
			if(parentTask.executionControl.BindControls && EdittableROB_Rozkosz_AmNKUP_S_Kwota.Enabled && !EdittableROB_Rozkosz_AmNKUP_S_Kwota.ReadOnly && EdittableROB_Rozkosz_AmNKUP_S_Kwota.IsUserModified)
			{
				parentTask.tableROB_Rozkosz.AmNKUP.S_Kwota = EdittableROB_Rozkosz_AmNKUP_S_Kwota.Value;
			}
			parentTask.executionControl.PreviousControl = EdittableROB_Rozkosz_AmNKUP_S_Kwota;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control) sender, ActiveControl);
		}

		/// <summary>
		/// Enter handler for the widest amount column (112 pixels), which is last in tab order with
		/// TabIndex 21.
		/// </summary>
		void EdittableROB_Rozkosz_WartPolis_S_KwotaEnter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control) sender;
			if(parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		/// <summary>
		/// Same write-back as the other amount columns, into WartPolis.S_Kwota.
		/// </summary>
		void EdittableROB_Rozkosz_WartPolis_S_KwotaValidated(object sender, EventArgs e)
		{
			if(parentTask.executionControl.BindControls && EdittableROB_Rozkosz_WartPolis_S_Kwota.Enabled && !EdittableROB_Rozkosz_WartPolis_S_Kwota.ReadOnly && EdittableROB_Rozkosz_WartPolis_S_Kwota.IsUserModified)
			{
				parentTask.tableROB_Rozkosz.WartPolis.S_Kwota = EdittableROB_Rozkosz_WartPolis_S_Kwota.Value;
			}
			parentTask.executionControl.PreviousControl = EdittableROB_Rozkosz_WartPolis_S_Kwota;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control) sender, ActiveControl);
		}

		/// <summary>
		/// Enter handler for the Kol8 amount column, TabIndex 19.
		/// </summary>
		void EdittableROB_Rozkosz_Kol8_S_KwotaEnter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control) sender;
			if(parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		/// <summary>
		/// Same write-back as the other amount columns, into Kol8.S_Kwota.
		/// </summary>
		void EdittableROB_Rozkosz_Kol8_S_KwotaValidated(object sender, EventArgs e)
		{
			if(parentTask.executionControl.BindControls && EdittableROB_Rozkosz_Kol8_S_Kwota.Enabled && !EdittableROB_Rozkosz_Kol8_S_Kwota.ReadOnly && EdittableROB_Rozkosz_Kol8_S_Kwota.IsUserModified)
			{
				parentTask.tableROB_Rozkosz.Kol8.S_Kwota = EdittableROB_Rozkosz_Kol8_S_Kwota.Value;
			}
			parentTask.executionControl.PreviousControl = EdittableROB_Rozkosz_Kol8_S_Kwota;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control) sender, ActiveControl);
		}

		/// <summary>
		/// Enter handler for the rightmost column at x=1279, TabIndex 20.
		/// </summary>
		void EdittableROB_Rozkosz_Kol9_S_KwotaEnter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control) sender;
			if(parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		/// <summary>
		/// Last of the thirteen Validated handlers; the body is the same as the other amount
		/// columns and the target is Kol9.S_Kwota.
		/// </summary>
		void EdittableROB_Rozkosz_Kol9_S_KwotaValidated(object sender, EventArgs e)
		{
			if(parentTask.executionControl.BindControls && EdittableROB_Rozkosz_Kol9_S_Kwota.Enabled && !EdittableROB_Rozkosz_Kol9_S_Kwota.ReadOnly && EdittableROB_Rozkosz_Kol9_S_Kwota.IsUserModified)
			{
				parentTask.tableROB_Rozkosz.Kol9.S_Kwota = EdittableROB_Rozkosz_Kol9_S_Kwota.Value;
			}
			parentTask.executionControl.PreviousControl = EdittableROB_Rozkosz_Kol9_S_Kwota;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control) sender, ActiveControl);
		}

		/// <summary>
		/// Builds the thirteen editors with their position, size, range, mask and tab index, then
		/// the fifteen grid-line labels, all inside a SuspendLayout/ResumeLayout pair. Tab order
		/// does not follow layout: KRST, NrInw and NrKol come first (1 to 3), then SyZak and SyStan
		/// (4 and 5), the amounts, the text keys (10 and 11), and finally Kol8, Kol9 and WartPolis
		/// (19 to 21). The row is sized 1400 by 23, and its Enter handler is wired last.
		/// </summary>
		void InitializeComponent()
		{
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
				this.EdittableROB_Rozkosz_SyZak_SY_zakladu_Z.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
				this.EdittableROB_Rozkosz_SyZak_SY_zakladu_Z.ForeColor = System.Drawing.SystemColors.WindowText;
				this.EdittableROB_Rozkosz_SyZak_SY_zakladu_Z.HasPadding = true;
				this.EdittableROB_Rozkosz_SyZak_SY_zakladu_Z.Location = new System.Drawing.Point(4, 3);
				this.EdittableROB_Rozkosz_SyZak_SY_zakladu_Z.Maximum = new decimal(new int[] {
				999,
				0,
				0,
				0});
				this.EdittableROB_Rozkosz_SyZak_SY_zakladu_Z.Minimum = new decimal(new int[] {
				0,
				0,
				0,
				0});
				this.EdittableROB_Rozkosz_SyZak_SY_zakladu_Z.Name = "EdittableROB_Rozkosz_SyZak_SY_zakladu_Z";
				this.EdittableROB_Rozkosz_SyZak_SY_zakladu_Z.Size = new System.Drawing.Size(30, 16);
				this.EdittableROB_Rozkosz_SyZak_SY_zakladu_Z.TabIndex = 4;
				this.EdittableROB_Rozkosz_SyZak_SY_zakladu_Z.TabStop = true;
				this.EdittableROB_Rozkosz_SyZak_SY_zakladu_Z.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
				this.EdittableROB_Rozkosz_SyZak_SY_zakladu_Z.Enter += new System.EventHandler(this.EdittableROB_Rozkosz_SyZak_SY_zakladu_ZEnter);
				this.EdittableROB_Rozkosz_SyZak_SY_zakladu_Z.Validated += new System.EventHandler(this.EdittableROB_Rozkosz_SyZak_SY_zakladu_ZValidated);
				// 
				// EdittableROB_Rozkosz_SyStan_Konto_anal_
				// 
				this.EdittableROB_Rozkosz_SyStan_Konto_anal_.BackColor = System.Drawing.SystemColors.ButtonFace;
				this.EdittableROB_Rozkosz_SyStan_Konto_anal_.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
				this.EdittableROB_Rozkosz_SyStan_Konto_anal_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
				this.EdittableROB_Rozkosz_SyStan_Konto_anal_.ForeColor = System.Drawing.SystemColors.WindowText;
				this.EdittableROB_Rozkosz_SyStan_Konto_anal_.HasPadding = true;
				this.EdittableROB_Rozkosz_SyStan_Konto_anal_.Location = new System.Drawing.Point(48, 3);
				this.EdittableROB_Rozkosz_SyStan_Konto_anal_.Maximum = new decimal(new int[] {
				9999999,
				0,
				0,
				0});
				this.EdittableROB_Rozkosz_SyStan_Konto_anal_.Minimum = new decimal(new int[] {
				0,
				0,
				0,
				0});
				this.EdittableROB_Rozkosz_SyStan_Konto_anal_.Name = "EdittableROB_Rozkosz_SyStan_Konto_anal_";
				this.EdittableROB_Rozkosz_SyStan_Konto_anal_.Size = new System.Drawing.Size(58, 16);
				this.EdittableROB_Rozkosz_SyStan_Konto_anal_.TabIndex = 5;
				this.EdittableROB_Rozkosz_SyStan_Konto_anal_.TabStop = true;
				this.EdittableROB_Rozkosz_SyStan_Konto_anal_.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
				this.EdittableROB_Rozkosz_SyStan_Konto_anal_.Enter += new System.EventHandler(this.EdittableROB_Rozkosz_SyStan_Konto_anal_Enter);
				this.EdittableROB_Rozkosz_SyStan_Konto_anal_.Validated += new System.EventHandler(this.EdittableROB_Rozkosz_SyStan_Konto_anal_Validated);
				// 
				// EdittableROB_Rozkosz_MPKKlucz
				// 
				this.EdittableROB_Rozkosz_MPKKlucz.BackColor = System.Drawing.SystemColors.ButtonFace;
				this.EdittableROB_Rozkosz_MPKKlucz.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
				this.EdittableROB_Rozkosz_MPKKlucz.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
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
				this.EdittableROB_Rozkosz_GrZdZdarzKlucz.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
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
				this.EdittableROB_Rozkosz_KRST_KRST.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
				this.EdittableROB_Rozkosz_KRST_KRST.ForeColor = System.Drawing.SystemColors.WindowText;
				this.EdittableROB_Rozkosz_KRST_KRST.Location = new System.Drawing.Point(565, 3);
				this.EdittableROB_Rozkosz_KRST_KRST.Maximum = new decimal(new int[] {
				999,
				0,
				0,
				0});
				this.EdittableROB_Rozkosz_KRST_KRST.Minimum = new decimal(new int[] {
				0,
				0,
				0,
				0});
				this.EdittableROB_Rozkosz_KRST_KRST.Name = "EdittableROB_Rozkosz_KRST_KRST";
				this.EdittableROB_Rozkosz_KRST_KRST.Size = new System.Drawing.Size(28, 15);
				this.EdittableROB_Rozkosz_KRST_KRST.TabIndex = 1;
				this.EdittableROB_Rozkosz_KRST_KRST.TabStop = true;
				this.EdittableROB_Rozkosz_KRST_KRST.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
				this.EdittableROB_Rozkosz_KRST_KRST.Enter += new System.EventHandler(this.EdittableROB_Rozkosz_KRST_KRSTEnter);
				this.EdittableROB_Rozkosz_KRST_KRST.Validated += new System.EventHandler(this.EdittableROB_Rozkosz_KRST_KRSTValidated);
				// 
				// EdittableROB_Rozkosz_NrInw_S_Indeks
				// 
				this.EdittableROB_Rozkosz_NrInw_S_Indeks.BackColor = System.Drawing.SystemColors.ButtonFace;
				this.EdittableROB_Rozkosz_NrInw_S_Indeks.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
				this.EdittableROB_Rozkosz_NrInw_S_Indeks.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
				this.EdittableROB_Rozkosz_NrInw_S_Indeks.ForeColor = System.Drawing.SystemColors.WindowText;
				this.EdittableROB_Rozkosz_NrInw_S_Indeks.Location = new System.Drawing.Point(608, 3);
				this.EdittableROB_Rozkosz_NrInw_S_Indeks.Mask = "UUUUUUUUUU";
				this.EdittableROB_Rozkosz_NrInw_S_Indeks.Name = "EdittableROB_Rozkosz_NrInw_S_Indeks";
				this.EdittableROB_Rozkosz_NrInw_S_Indeks.Size = new System.Drawing.Size(85, 13);
				this.EdittableROB_Rozkosz_NrInw_S_Indeks.TabIndex = 2;
				this.EdittableROB_Rozkosz_NrInw_S_Indeks.TabStop = true;
				this.EdittableROB_Rozkosz_NrInw_S_Indeks.Enter += new System.EventHandler(this.EdittableROB_Rozkosz_NrInw_S_IndeksEnter);
				this.EdittableROB_Rozkosz_NrInw_S_Indeks.Validated += new System.EventHandler(this.EdittableROB_Rozkosz_NrInw_S_IndeksValidated);
				// 
				// EdittableROB_Rozkosz_NrKol_Numer
				// 
				this.EdittableROB_Rozkosz_NrKol_Numer.BackColor = System.Drawing.SystemColors.ButtonFace;
				this.EdittableROB_Rozkosz_NrKol_Numer.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
				this.EdittableROB_Rozkosz_NrKol_Numer.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
				this.EdittableROB_Rozkosz_NrKol_Numer.ForeColor = System.Drawing.SystemColors.WindowText;
				this.EdittableROB_Rozkosz_NrKol_Numer.HasPadding = true;
				this.EdittableROB_Rozkosz_NrKol_Numer.Location = new System.Drawing.Point(702, 3);
				this.EdittableROB_Rozkosz_NrKol_Numer.Maximum = new decimal(new int[] {
				99,
				0,
				0,
				0});
				this.EdittableROB_Rozkosz_NrKol_Numer.Minimum = new decimal(new int[] {
				0,
				0,
				0,
				0});
				this.EdittableROB_Rozkosz_NrKol_Numer.Name = "EdittableROB_Rozkosz_NrKol_Numer";
				this.EdittableROB_Rozkosz_NrKol_Numer.Size = new System.Drawing.Size(19, 13);
				this.EdittableROB_Rozkosz_NrKol_Numer.TabIndex = 3;
				this.EdittableROB_Rozkosz_NrKol_Numer.TabStop = true;
				this.EdittableROB_Rozkosz_NrKol_Numer.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
				this.EdittableROB_Rozkosz_NrKol_Numer.Enter += new System.EventHandler(this.EdittableROB_Rozkosz_NrKol_NumerEnter);
				this.EdittableROB_Rozkosz_NrKol_Numer.Validated += new System.EventHandler(this.EdittableROB_Rozkosz_NrKol_NumerValidated);
				// 
				// EdittableROB_Rozkosz_AmBil_S_Kwota
				// 
				this.EdittableROB_Rozkosz_AmBil_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
				this.EdittableROB_Rozkosz_AmBil_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
				this.EdittableROB_Rozkosz_AmBil_S_Kwota.DecimalPlaces = 2;
				this.EdittableROB_Rozkosz_AmBil_S_Kwota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
				this.EdittableROB_Rozkosz_AmBil_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
				this.EdittableROB_Rozkosz_AmBil_S_Kwota.Location = new System.Drawing.Point(744, 3);
				this.EdittableROB_Rozkosz_AmBil_S_Kwota.Maximum = new decimal(new int[] {
				1215752191,
				23,
				0,
				131072});
				this.EdittableROB_Rozkosz_AmBil_S_Kwota.Minimum = new decimal(new int[] {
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
				this.EdittableROB_Rozkosz_AmBil_S_Kwota.Enter += new System.EventHandler(this.EdittableROB_Rozkosz_AmBil_S_KwotaEnter);
				this.EdittableROB_Rozkosz_AmBil_S_Kwota.Validated += new System.EventHandler(this.EdittableROB_Rozkosz_AmBil_S_KwotaValidated);
				// 
				// EdittableROB_Rozkosz_AmPod_S_Kwota
				// 
				this.EdittableROB_Rozkosz_AmPod_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
				this.EdittableROB_Rozkosz_AmPod_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
				this.EdittableROB_Rozkosz_AmPod_S_Kwota.DecimalPlaces = 2;
				this.EdittableROB_Rozkosz_AmPod_S_Kwota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
				this.EdittableROB_Rozkosz_AmPod_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
				this.EdittableROB_Rozkosz_AmPod_S_Kwota.Location = new System.Drawing.Point(848, 3);
				this.EdittableROB_Rozkosz_AmPod_S_Kwota.Maximum = new decimal(new int[] {
				1215752191,
				23,
				0,
				131072});
				this.EdittableROB_Rozkosz_AmPod_S_Kwota.Minimum = new decimal(new int[] {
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
				this.EdittableROB_Rozkosz_AmPod_S_Kwota.Enter += new System.EventHandler(this.EdittableROB_Rozkosz_AmPod_S_KwotaEnter);
				this.EdittableROB_Rozkosz_AmPod_S_Kwota.Validated += new System.EventHandler(this.EdittableROB_Rozkosz_AmPod_S_KwotaValidated);
				// 
				// EdittableROB_Rozkosz_AmNKUP_S_Kwota
				// 
				this.EdittableROB_Rozkosz_AmNKUP_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
				this.EdittableROB_Rozkosz_AmNKUP_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
				this.EdittableROB_Rozkosz_AmNKUP_S_Kwota.DecimalPlaces = 2;
				this.EdittableROB_Rozkosz_AmNKUP_S_Kwota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
				this.EdittableROB_Rozkosz_AmNKUP_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
				this.EdittableROB_Rozkosz_AmNKUP_S_Kwota.Location = new System.Drawing.Point(951, 3);
				this.EdittableROB_Rozkosz_AmNKUP_S_Kwota.Maximum = new decimal(new int[] {
				1215752191,
				23,
				0,
				131072});
				this.EdittableROB_Rozkosz_AmNKUP_S_Kwota.Minimum = new decimal(new int[] {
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
				this.EdittableROB_Rozkosz_AmNKUP_S_Kwota.Enter += new System.EventHandler(this.EdittableROB_Rozkosz_AmNKUP_S_KwotaEnter);
				this.EdittableROB_Rozkosz_AmNKUP_S_Kwota.Validated += new System.EventHandler(this.EdittableROB_Rozkosz_AmNKUP_S_KwotaValidated);
				// 
				// EdittableROB_Rozkosz_WartPolis_S_Kwota
				// 
				this.EdittableROB_Rozkosz_WartPolis_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
				this.EdittableROB_Rozkosz_WartPolis_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
				this.EdittableROB_Rozkosz_WartPolis_S_Kwota.DecimalPlaces = 2;
				this.EdittableROB_Rozkosz_WartPolis_S_Kwota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
				this.EdittableROB_Rozkosz_WartPolis_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
				this.EdittableROB_Rozkosz_WartPolis_S_Kwota.Location = new System.Drawing.Point(1054, 3);
				this.EdittableROB_Rozkosz_WartPolis_S_Kwota.Maximum = new decimal(new int[] {
				1215752191,
				23,
				0,
				131072});
				this.EdittableROB_Rozkosz_WartPolis_S_Kwota.Minimum = new decimal(new int[] {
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
				this.EdittableROB_Rozkosz_WartPolis_S_Kwota.Enter += new System.EventHandler(this.EdittableROB_Rozkosz_WartPolis_S_KwotaEnter);
				this.EdittableROB_Rozkosz_WartPolis_S_Kwota.Validated += new System.EventHandler(this.EdittableROB_Rozkosz_WartPolis_S_KwotaValidated);
				// 
				// EdittableROB_Rozkosz_Kol8_S_Kwota
				// 
				this.EdittableROB_Rozkosz_Kol8_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
				this.EdittableROB_Rozkosz_Kol8_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
				this.EdittableROB_Rozkosz_Kol8_S_Kwota.DecimalPlaces = 2;
				this.EdittableROB_Rozkosz_Kol8_S_Kwota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
				this.EdittableROB_Rozkosz_Kol8_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
				this.EdittableROB_Rozkosz_Kol8_S_Kwota.Location = new System.Drawing.Point(1175, 3);
				this.EdittableROB_Rozkosz_Kol8_S_Kwota.Maximum = new decimal(new int[] {
				1215752191,
				23,
				0,
				131072});
				this.EdittableROB_Rozkosz_Kol8_S_Kwota.Minimum = new decimal(new int[] {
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
				this.EdittableROB_Rozkosz_Kol8_S_Kwota.Enter += new System.EventHandler(this.EdittableROB_Rozkosz_Kol8_S_KwotaEnter);
				this.EdittableROB_Rozkosz_Kol8_S_Kwota.Validated += new System.EventHandler(this.EdittableROB_Rozkosz_Kol8_S_KwotaValidated);
				// 
				// EdittableROB_Rozkosz_Kol9_S_Kwota
				// 
				this.EdittableROB_Rozkosz_Kol9_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
				this.EdittableROB_Rozkosz_Kol9_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
				this.EdittableROB_Rozkosz_Kol9_S_Kwota.DecimalPlaces = 2;
				this.EdittableROB_Rozkosz_Kol9_S_Kwota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
				this.EdittableROB_Rozkosz_Kol9_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
				this.EdittableROB_Rozkosz_Kol9_S_Kwota.Location = new System.Drawing.Point(1279, 3);
				this.EdittableROB_Rozkosz_Kol9_S_Kwota.Maximum = new decimal(new int[] {
				1215752191,
				23,
				0,
				131072});
				this.EdittableROB_Rozkosz_Kol9_S_Kwota.Minimum = new decimal(new int[] {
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
				this.EdittableROB_Rozkosz_Kol9_S_Kwota.Enter += new System.EventHandler(this.EdittableROB_Rozkosz_Kol9_S_KwotaEnter);
				this.EdittableROB_Rozkosz_Kol9_S_Kwota.Validated += new System.EventHandler(this.EdittableROB_Rozkosz_Kol9_S_KwotaValidated);
				// 
				// borderLabelTop
				//
				this.borderLabelTop = new System.Windows.Forms.Label();
				this.borderLabelTop.Name = "borderLabelTop";
				this.borderLabelTop.Text = "";
				this.borderLabelTop.Location = new System.Drawing.Point(0, -1);
				this.borderLabelTop.Size = new System.Drawing.Size(1400, 2);
				this.borderLabelTop.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
				this.Controls.Add(this.borderLabelTop);
				// 
				// borderLabelBottom
				//
				this.borderLabelBottom = new System.Windows.Forms.Label();
				this.borderLabelBottom.Name = "borderLabelBottom";
				this.borderLabelBottom.Text = "";
				this.borderLabelBottom.Location = new System.Drawing.Point(0, 22);
				this.borderLabelBottom.Size = new System.Drawing.Size(1400, 2);
				this.borderLabelBottom.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
				this.Controls.Add(this.borderLabelBottom);
				// 
				// borderLabel29
				//
				this.borderLabel29 = new System.Windows.Forms.Label();
				this.borderLabel29.Name = "borderLabel29";
				this.borderLabel29.AutoSize = false;
				this.borderLabel29.Text = "";
				this.borderLabel29.Location = new System.Drawing.Point(0, 0);
				this.borderLabel29.Size = new System.Drawing.Size(2, 23);
				this.borderLabel29.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
				this.Controls.Add(this.borderLabel29);
				// 
				// borderLabel30
				//
				this.borderLabel30 = new System.Windows.Forms.Label();
				this.borderLabel30.Name = "borderLabel30";
				this.borderLabel30.AutoSize = false;
				this.borderLabel30.Text = "";
				this.borderLabel30.Location = new System.Drawing.Point(44, 0);
				this.borderLabel30.Size = new System.Drawing.Size(2, 23);
				this.borderLabel30.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
				this.Controls.Add(this.borderLabel30);
				// 
				// borderLabel31
				//
				this.borderLabel31 = new System.Windows.Forms.Label();
				this.borderLabel31.Name = "borderLabel31";
				this.borderLabel31.AutoSize = false;
				this.borderLabel31.Text = "";
				this.borderLabel31.Location = new System.Drawing.Point(109, 0);
				this.borderLabel31.Size = new System.Drawing.Size(2, 23);
				this.borderLabel31.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
				this.Controls.Add(this.borderLabel31);
				// 
				// borderLabel32
				//
				this.borderLabel32 = new System.Windows.Forms.Label();
				this.borderLabel32.Name = "borderLabel32";
				this.borderLabel32.AutoSize = false;
				this.borderLabel32.Text = "";
				this.borderLabel32.Location = new System.Drawing.Point(335, 0);
				this.borderLabel32.Size = new System.Drawing.Size(2, 23);
				this.borderLabel32.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
				this.Controls.Add(this.borderLabel32);
				// 
				// borderLabel33
				//
				this.borderLabel33 = new System.Windows.Forms.Label();
				this.borderLabel33.Name = "borderLabel33";
				this.borderLabel33.AutoSize = false;
				this.borderLabel33.Text = "";
				this.borderLabel33.Location = new System.Drawing.Point(561, 0);
				this.borderLabel33.Size = new System.Drawing.Size(2, 23);
				this.borderLabel33.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
				this.Controls.Add(this.borderLabel33);
				// 
				// borderLabel34
				//
				this.borderLabel34 = new System.Windows.Forms.Label();
				this.borderLabel34.Name = "borderLabel34";
				this.borderLabel34.AutoSize = false;
				this.borderLabel34.Text = "";
				this.borderLabel34.Location = new System.Drawing.Point(602, 0);
				this.borderLabel34.Size = new System.Drawing.Size(2, 23);
				this.borderLabel34.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
				this.Controls.Add(this.borderLabel34);
				// 
				// borderLabel35
				//
				this.borderLabel35 = new System.Windows.Forms.Label();
				this.borderLabel35.Name = "borderLabel35";
				this.borderLabel35.AutoSize = false;
				this.borderLabel35.Text = "";
				this.borderLabel35.Location = new System.Drawing.Point(698, 0);
				this.borderLabel35.Size = new System.Drawing.Size(2, 23);
				this.borderLabel35.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
				this.Controls.Add(this.borderLabel35);
				// 
				// borderLabel36
				//
				this.borderLabel36 = new System.Windows.Forms.Label();
				this.borderLabel36.Name = "borderLabel36";
				this.borderLabel36.AutoSize = false;
				this.borderLabel36.Text = "";
				this.borderLabel36.Location = new System.Drawing.Point(739, 0);
				this.borderLabel36.Size = new System.Drawing.Size(2, 23);
				this.borderLabel36.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
				this.Controls.Add(this.borderLabel36);
				// 
				// borderLabel37
				//
				this.borderLabel37 = new System.Windows.Forms.Label();
				this.borderLabel37.Name = "borderLabel37";
				this.borderLabel37.AutoSize = false;
				this.borderLabel37.Text = "";
				this.borderLabel37.Location = new System.Drawing.Point(842, 0);
				this.borderLabel37.Size = new System.Drawing.Size(2, 23);
				this.borderLabel37.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
				this.Controls.Add(this.borderLabel37);
				// 
				// borderLabel38
				//
				this.borderLabel38 = new System.Windows.Forms.Label();
				this.borderLabel38.Name = "borderLabel38";
				this.borderLabel38.AutoSize = false;
				this.borderLabel38.Text = "";
				this.borderLabel38.Location = new System.Drawing.Point(946, 0);
				this.borderLabel38.Size = new System.Drawing.Size(2, 23);
				this.borderLabel38.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
				this.Controls.Add(this.borderLabel38);
				// 
				// borderLabel39
				//
				this.borderLabel39 = new System.Windows.Forms.Label();
				this.borderLabel39.Name = "borderLabel39";
				this.borderLabel39.AutoSize = false;
				this.borderLabel39.Text = "";
				this.borderLabel39.Location = new System.Drawing.Point(1050, 0);
				this.borderLabel39.Size = new System.Drawing.Size(2, 23);
				this.borderLabel39.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
				this.Controls.Add(this.borderLabel39);
				// 
				// borderLabel40
				//
				this.borderLabel40 = new System.Windows.Forms.Label();
				this.borderLabel40.Name = "borderLabel40";
				this.borderLabel40.AutoSize = false;
				this.borderLabel40.Text = "";
				this.borderLabel40.Location = new System.Drawing.Point(1170, 0);
				this.borderLabel40.Size = new System.Drawing.Size(2, 23);
				this.borderLabel40.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
				this.Controls.Add(this.borderLabel40);
				// 
				// borderLabel41
				//
				this.borderLabel41 = new System.Windows.Forms.Label();
				this.borderLabel41.Name = "borderLabel41";
				this.borderLabel41.AutoSize = false;
				this.borderLabel41.Text = "";
				this.borderLabel41.Location = new System.Drawing.Point(1274, 0);
				this.borderLabel41.Size = new System.Drawing.Size(2, 23);
				this.borderLabel41.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
				this.Controls.Add(this.borderLabel41);
				// 
				// Browse_ROBTable_4Row
				// 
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
				this.Enter += new System.EventHandler(this.Browse_ROBTable_4Row_Enter);
				this.ResumeLayout(false);
				this.PerformLayout();
		}
		#endregion
	}
}
