/*
 * Shows one record of a multi-row browse grid as a strip of fourteen editors with thin border
 * labels between them, and moves values between those editors and the task's record. The owning
 * BrowseTable_6 sets Table and RowNumber, calls InitializeData to fill or hide the row, and calls
 * SelectRow to mark it. Focus entering the row can ask the table to initialize the task record for
 * that row. Each editor's Enter handler records it as the task's current control. Each Validated
 * handler writes a user edit back to the record, updates the previous and current control, and
 * hands over to the task's ExecuteFlow.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using KMPRuntime.Lang;
using KMPRuntime.Flow;
using KMPRuntime.UI;

namespace ZenteNor.P_Analitytczn_zest_obr_i_stan_1
{
	public class BrowseTable_6Row : UserControl
	{
		/// <summary>
		/// Index of this row within its table, passed to TaskRecordInitialize on focus. Nothing in
		/// this class assigns it, so the owner must set it. Inside InitializeData the parameter of
		/// the same name hides this field.
		/// </summary>
		public int RowNumber;

		/// <summary>
		/// Backing field for Table; it stays null until the owner assigns Table, and every handler
		/// reaching parentTask depends on it.
		/// </summary>
		BrowseTable_6 parentTable;

		/// <summary>
		/// The editors are public so the owning table can reach them. InitializeComponent creates
		/// each one read-only, and InitializeData then sets ReadOnly from the task's select mode.
		/// NumberEditor values are decimal: they are cast from the record's fields when shown and
		/// cast back to int when written.
		/// </summary>
		public KMPRuntime.UI.NumberEditor EdittableROB_KarDok_II_Rok_Rok;
		public KMPRuntime.UI.NumberEditor EdittableROB_KarDok_II_SyZak_SY_zakladu_Z;
		public KMPRuntime.UI.NumberEditor EdittableROB_KarDok_II_Mies_PR_Miesiac;
		public KMPRuntime.UI.NumberEditor EdittableROB_KarDok_II_RokPlusmiec;
		public KMPRuntime.UI.NumberEditor EdittableROB_KarDok_II_KRST_KRST;
		public KMPRuntime.UI.TextEditor EdittableROB_KarDok_II_NrInw_S_Indeks;
		public KMPRuntime.UI.TextEditor EdittableROB_KarDok_II_KRSTPlusNrInw;
		public KMPRuntime.UI.TextEditor EdittableROB_KarDok_II_SyDok_P_SY_dokumentu_Z;
		public KMPRuntime.UI.NumberEditor EdittableROB_KarDok_II_NrDok_P_NR_dokumentu;
		public KMPRuntime.UI.TextEditor EdittableROB_KarDok_II_SyDok_R_SY_dokumentu_Z;
		public KMPRuntime.UI.NumberEditor EdittableROB_KarDok_II_NrDok_R_NR_dokumentu;
		public KMPRuntime.UI.TextEditor EdittableROB_KarDok_II_WNP_Tak_Nie_P;
		public KMPRuntime.UI.TextEditor EdittableROB_KarDok_II_SyGrWNP_SySlownik;
		public KMPRuntime.UI.DateEditor EdittableROB_KarDok_II_DzWyst_Data;
		/// <summary>
		/// The top and bottom horizontal labels and the fourteen vertical ones (29 to 42) act as
		/// separators; their BorderStyle is the only thing SelectRow changes to show selection.
		/// </summary>
		private System.Windows.Forms.Label borderLabelTop;
		private System.Windows.Forms.Label borderLabelBottom;
		private System.Windows.Forms.Label borderLabel29;
		private System.Windows.Forms.Label borderLabel30;
		private System.Windows.Forms.Label borderLabel31;
		private System.Windows.Forms.Label borderLabel32;
		private System.Windows.Forms.Label borderLabel33;
		private System.Windows.Forms.Label borderLabel34;
		private System.Windows.Forms.Label borderLabel35;
		private System.Windows.Forms.Label borderLabel36;
		private System.Windows.Forms.Label borderLabel37;
		private System.Windows.Forms.Label borderLabel38;
		private System.Windows.Forms.Label borderLabel39;
		private System.Windows.Forms.Label borderLabel40;
		private System.Windows.Forms.Label borderLabel41;
		private System.Windows.Forms.Label borderLabel42;

		public virtual BrowseTable_6 Table
		{
			get { return parentTable; }
			set { parentTable = value; }
		}

		/// <summary>
		/// Resolved through Table on every access rather than cached. If Table is null, every
		/// handler that touches parentTask throws NullReferenceException.
		/// </summary>
		private Browse parentTask
		{
			get { return Table.parentTask; }
		}

		/// <summary>
		/// Only builds child controls. Table is still unset at this point, so nothing reached from
		/// the constructor may use parentTask.
		/// </summary>
		public BrowseTable_6Row()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Runs when focus moves into the row from outside it.
		/// </summary>
		private void BrowseTable_6Row_Enter(object sender, EventArgs e)
		{
			// The record is initialized only while the table's dbInit flag is false and the task
			// already holds focus. Focus landing on this row while another window is active
			// therefore does not trigger TaskRecordInitialize.
			if (Table.dbInit == false && parentTask.ContainsFocus)
			{
				Table.TaskRecordInitialize(RowNumber);
			}
		}

		private void borderLabel_Click(object sender, EventArgs e)
		{
			Runtime.Focus(this);
		}

		/// <summary>
		/// The table decides through DataInitialize whether this row index has a record. On true,
		/// every editor is refreshed from Table.tableROB_KarDok_II and the row is shown; on false,
		/// the row is hidden.
		/// </summary>
		public virtual void InitializeData(int RowNumber)
		{
			if (Table.DataInitialize(RowNumber))
			{
				// Each field follows the same three steps: set ReadOnly from IsSelectMode, read
				// the record field into a local, and push it into the editor. Number fields are
				// cast to decimal because NumberEditor works in decimal.
				EdittableROB_KarDok_II_Rok_Rok.ReadOnly = parentTask.executionControl.IsSelectMode;
				decimal EdittableROB_KarDok_II_Rok_RokLocal = (decimal)(Table.tableROB_KarDok_II.Rok.Rok);
				EdittableROB_KarDok_II_Rok_Rok.SetValueIfDifferent(EdittableROB_KarDok_II_Rok_RokLocal);
				EdittableROB_KarDok_II_SyZak_SY_zakladu_Z.ReadOnly = parentTask.executionControl.IsSelectMode;
				decimal EdittableROB_KarDok_II_SyZak_SY_zakladu_ZLocal = (decimal)(Table.tableROB_KarDok_II.SyZak.SY_zakladu_Z);
				EdittableROB_KarDok_II_SyZak_SY_zakladu_Z.SetValueIfDifferent(EdittableROB_KarDok_II_SyZak_SY_zakladu_ZLocal);
				EdittableROB_KarDok_II_Mies_PR_Miesiac.ReadOnly = parentTask.executionControl.IsSelectMode;
				decimal EdittableROB_KarDok_II_Mies_PR_MiesiacLocal = (decimal)(Table.tableROB_KarDok_II.Mies_PR.Miesiac);
				EdittableROB_KarDok_II_Mies_PR_Miesiac.SetValueIfDifferent(EdittableROB_KarDok_II_Mies_PR_MiesiacLocal);
				EdittableROB_KarDok_II_RokPlusmiec.ReadOnly = parentTask.executionControl.IsSelectMode;
				decimal EdittableROB_KarDok_II_RokPlusmiecLocal = (decimal)(Table.tableROB_KarDok_II.RokPlusmiec);
				EdittableROB_KarDok_II_RokPlusmiec.SetValueIfDifferent(EdittableROB_KarDok_II_RokPlusmiecLocal);
				EdittableROB_KarDok_II_KRST_KRST.ReadOnly = parentTask.executionControl.IsSelectMode;
				decimal EdittableROB_KarDok_II_KRST_KRSTLocal = (decimal)(Table.tableROB_KarDok_II.KRST.KRST);
				EdittableROB_KarDok_II_KRST_KRST.SetValueIfDifferent(EdittableROB_KarDok_II_KRST_KRSTLocal);
				EdittableROB_KarDok_II_NrInw_S_Indeks.ReadOnly = parentTask.executionControl.IsSelectMode;
				// Text fields go through SetTextIfDifferent instead of SetValueIfDifferent; the
				// record's string is passed as is.
				string EdittableROB_KarDok_II_NrInw_S_IndeksLocal = Table.tableROB_KarDok_II.NrInw.S_Indeks;
				EdittableROB_KarDok_II_NrInw_S_Indeks.SetTextIfDifferent(EdittableROB_KarDok_II_NrInw_S_IndeksLocal);
				EdittableROB_KarDok_II_KRSTPlusNrInw.ReadOnly = parentTask.executionControl.IsSelectMode;
				string EdittableROB_KarDok_II_KRSTPlusNrInwLocal = Table.tableROB_KarDok_II.KRSTPlusNrInw;
				EdittableROB_KarDok_II_KRSTPlusNrInw.SetTextIfDifferent(EdittableROB_KarDok_II_KRSTPlusNrInwLocal);
				EdittableROB_KarDok_II_SyDok_P_SY_dokumentu_Z.ReadOnly = parentTask.executionControl.IsSelectMode;
				string EdittableROB_KarDok_II_SyDok_P_SY_dokumentu_ZLocal = Table.tableROB_KarDok_II.SyDok_P.SY_dokumentu_Z;
				EdittableROB_KarDok_II_SyDok_P_SY_dokumentu_Z.SetTextIfDifferent(EdittableROB_KarDok_II_SyDok_P_SY_dokumentu_ZLocal);
				EdittableROB_KarDok_II_NrDok_P_NR_dokumentu.ReadOnly = parentTask.executionControl.IsSelectMode;
				decimal EdittableROB_KarDok_II_NrDok_P_NR_dokumentuLocal = (decimal)(Table.tableROB_KarDok_II.NrDok_P.NR_dokumentu);
				EdittableROB_KarDok_II_NrDok_P_NR_dokumentu.SetValueIfDifferent(EdittableROB_KarDok_II_NrDok_P_NR_dokumentuLocal);
				EdittableROB_KarDok_II_SyDok_R_SY_dokumentu_Z.ReadOnly = parentTask.executionControl.IsSelectMode;
				string EdittableROB_KarDok_II_SyDok_R_SY_dokumentu_ZLocal = Table.tableROB_KarDok_II.SyDok_R.SY_dokumentu_Z;
				EdittableROB_KarDok_II_SyDok_R_SY_dokumentu_Z.SetTextIfDifferent(EdittableROB_KarDok_II_SyDok_R_SY_dokumentu_ZLocal);
				EdittableROB_KarDok_II_NrDok_R_NR_dokumentu.ReadOnly = parentTask.executionControl.IsSelectMode;
				decimal EdittableROB_KarDok_II_NrDok_R_NR_dokumentuLocal = (decimal)(Table.tableROB_KarDok_II.NrDok_R.NR_dokumentu);
				EdittableROB_KarDok_II_NrDok_R_NR_dokumentu.SetValueIfDifferent(EdittableROB_KarDok_II_NrDok_R_NR_dokumentuLocal);
				EdittableROB_KarDok_II_WNP_Tak_Nie_P.ReadOnly = parentTask.executionControl.IsSelectMode;
				// This editor shows the string form Tak_Nie_P_String. Its Validated handler writes
				// back to the same property after a FindRangedText lookup.
				string EdittableROB_KarDok_II_WNP_Tak_Nie_PLocal = Table.tableROB_KarDok_II.WNP.Tak_Nie_P_String;
				EdittableROB_KarDok_II_WNP_Tak_Nie_P.SetTextIfDifferent(EdittableROB_KarDok_II_WNP_Tak_Nie_PLocal);
				EdittableROB_KarDok_II_SyGrWNP_SySlownik.ReadOnly = parentTask.executionControl.IsSelectMode;
				string EdittableROB_KarDok_II_SyGrWNP_SySlownikLocal = Table.tableROB_KarDok_II.SyGrWNP.SySlownik;
				EdittableROB_KarDok_II_SyGrWNP_SySlownik.SetTextIfDifferent(EdittableROB_KarDok_II_SyGrWNP_SySlownikLocal);
				EdittableROB_KarDok_II_DzWyst_Data.ReadOnly = parentTask.executionControl.IsSelectMode;
				// The DateEditor takes the record's DateTime directly, with no conversion.
				DateTime EdittableROB_KarDok_II_DzWyst_DataLocal = Table.tableROB_KarDok_II.DzWyst.Data;
				EdittableROB_KarDok_II_DzWyst_Data.SetValueIfDifferent(EdittableROB_KarDok_II_DzWyst_DataLocal);
				// The row becomes visible only after all fourteen editors have been filled.
				this.Visible = true;
			}
			else
			{
				// Hiding does not reset the editors, so they keep the values from their last
				// successful fill.
				this.Visible = false;
			}
		}

		/// <summary>
		/// Switches the row's separator look between selected and unselected. When selected, it may
		/// also move focus into the row.
		/// </summary>
		public virtual void SelectRow(bool selected)
		{
			if (selected)
			{
				// Focus is moved only when the task already contains focus. Selecting a row in an
				// inactive task changes its borders without taking focus.
				if (parentTask.ContainsFocus)
				{
					this.Visible = true;
					Runtime.Focus(this);
				}
				// FixedSingle marks the selected row. Every one of the sixteen labels is switched
				// so the whole row changes together.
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
				borderLabel42.BorderStyle = BorderStyle.FixedSingle;
			}
			else
			{
				// Fixed3D is the style InitializeComponent gives the labels, so an unselected row
				// looks the same as a freshly built one.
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
				borderLabel42.BorderStyle = BorderStyle.Fixed3D;
			}
		}

		/// <summary>
		/// Every editor's Enter handler below follows this shape: record the editor as the task's
		/// current control, then ask the task whether the control changed.
		/// </summary>
		private void EdittableROB_KarDok_II_Rok_Rok_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			// HasControlChanged is asked only after CurrentControl has been set to the sender, so
			// the check sees the editor just entered.
			if (parentTask.executionControl.HasControlChanged())
			{
				 FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		/// <summary>
		/// Every Validated handler below follows this shape: conditionally copy the edit into the
		/// task's record, then update the control bookkeeping and run the task flow.
		/// </summary>
		private void EdittableROB_KarDok_II_Rok_Rok_Validated(object sender, EventArgs e)
		{
			// A value is written only if binding is on, the editor is enabled and editable, and
			// the user actually changed it. A programmatic fill from InitializeData alone does not
			// count as a user edit here.
			if (parentTask.executionControl.BindControls &&
				EdittableROB_KarDok_II_Rok_Rok.Enabled &&
				!EdittableROB_KarDok_II_Rok_Rok.ReadOnly &&
				EdittableROB_KarDok_II_Rok_Rok.IsUserModified)
			{
				// The explicit decimal-to-int cast drops any fraction toward zero, so 12.7 becomes
				// 12. The editor's Maximum of 9999 keeps the value well inside int range.
				parentTask.tableROB_KarDok_II.Rok.Rok = (int)EdittableROB_KarDok_II_Rok_Rok.Value;
			}
			// PreviousControl must be this editor before CurrentControl moves on to ActiveControl,
			// the control that now holds focus inside this row. ExecuteFlow then receives both the
			// sender and that new control.
			parentTask.executionControl.PreviousControl = EdittableROB_KarDok_II_Rok_Rok;
			parentTask.executionControl.CurrentControl = ActiveControl;
			// The flow runs on every validation, including when nothing was written because the
			// editor was read-only or unchanged.
			parentTask.executionControl.ExecuteFlow(parentTask, sender, ActiveControl);
		}

		private void EdittableROB_KarDok_II_SyZak_SY_zakladu_Z_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
			{
				 FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void EdittableROB_KarDok_II_SyZak_SY_zakladu_Z_Validated(object sender, EventArgs e)
		{
			if (parentTask.executionControl.BindControls &&
				EdittableROB_KarDok_II_SyZak_SY_zakladu_Z.Enabled &&
				!EdittableROB_KarDok_II_SyZak_SY_zakladu_Z.ReadOnly &&
				EdittableROB_KarDok_II_SyZak_SY_zakladu_Z.IsUserModified)
			{
				// Same write-back as above; this editor's Maximum is 999, so the int cast cannot
				// overflow.
				parentTask.tableROB_KarDok_II.SyZak.SY_zakladu_Z = (int)EdittableROB_KarDok_II_SyZak_SY_zakladu_Z.Value;
			}
			parentTask.executionControl.PreviousControl = EdittableROB_KarDok_II_SyZak_SY_zakladu_Z;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, ActiveControl);
		}

		private void EdittableROB_KarDok_II_Mies_PR_Miesiac_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
			{
				 FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void EdittableROB_KarDok_II_Mies_PR_Miesiac_Validated(object sender, EventArgs e)
		{
			if (parentTask.executionControl.BindControls &&
				EdittableROB_KarDok_II_Mies_PR_Miesiac.Enabled &&
				!EdittableROB_KarDok_II_Mies_PR_Miesiac.ReadOnly &&
				EdittableROB_KarDok_II_Mies_PR_Miesiac.IsUserModified)
			{
				// Same write-back; Maximum 99 bounds the value before the cast.
				parentTask.tableROB_KarDok_II.Mies_PR.Miesiac = (int)EdittableROB_KarDok_II_Mies_PR_Miesiac.Value;
			}
			parentTask.executionControl.PreviousControl = EdittableROB_KarDok_II_Mies_PR_Miesiac;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, ActiveControl);
		}

		private void EdittableROB_KarDok_II_RokPlusmiec_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
			{
				 FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void EdittableROB_KarDok_II_RokPlusmiec_Validated(object sender, EventArgs e)
		{
			if (parentTask.executionControl.BindControls &&
				EdittableROB_KarDok_II_RokPlusmiec.Enabled &&
				!EdittableROB_KarDok_II_RokPlusmiec.ReadOnly &&
				EdittableROB_KarDok_II_RokPlusmiec.IsUserModified)
			{
				// Maximum 999999 is still far below int's limit, so the cast is exact for whole
				// values.
				parentTask.tableROB_KarDok_II.RokPlusmiec = (int)EdittableROB_KarDok_II_RokPlusmiec.Value;
			}
			parentTask.executionControl.PreviousControl = EdittableROB_KarDok_II_RokPlusmiec;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, ActiveControl);
		}

		private void EdittableROB_KarDok_II_KRST_KRST_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
			{
				 FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void EdittableROB_KarDok_II_KRST_KRST_Validated(object sender, EventArgs e)
		{
			if (parentTask.executionControl.BindControls &&
				EdittableROB_KarDok_II_KRST_KRST.Enabled &&
				!EdittableROB_KarDok_II_KRST_KRST.ReadOnly &&
				EdittableROB_KarDok_II_KRST_KRST.IsUserModified)
			{
				parentTask.tableROB_KarDok_II.KRST.KRST = (int)EdittableROB_KarDok_II_KRST_KRST.Value;
			}
			parentTask.executionControl.PreviousControl = EdittableROB_KarDok_II_KRST_KRST;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, ActiveControl);
		}

		private void EdittableROB_KarDok_II_NrInw_S_Indeks_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
			{
				 FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void EdittableROB_KarDok_II_NrInw_S_Indeks_Validated(object sender, EventArgs e)
		{
			if (parentTask.executionControl.BindControls &&
				EdittableROB_KarDok_II_NrInw_S_Indeks.Enabled &&
				!EdittableROB_KarDok_II_NrInw_S_Indeks.ReadOnly &&
				EdittableROB_KarDok_II_NrInw_S_Indeks.IsUserModified)
			{
				// Text editors assign the editor's Text directly, with no cast.
				parentTask.tableROB_KarDok_II.NrInw.S_Indeks = EdittableROB_KarDok_II_NrInw_S_Indeks.Text;
			}
			parentTask.executionControl.PreviousControl = EdittableROB_KarDok_II_NrInw_S_Indeks;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, ActiveControl);
		}

		private void EdittableROB_KarDok_II_KRSTPlusNrInw_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
			{
				 FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void EdittableROB_KarDok_II_KRSTPlusNrInw_Validated(object sender, EventArgs e)
		{
			if (parentTask.executionControl.BindControls &&
				EdittableROB_KarDok_II_KRSTPlusNrInw.Enabled &&
				!EdittableROB_KarDok_II_KRSTPlusNrInw.ReadOnly &&
				EdittableROB_KarDok_II_KRSTPlusNrInw.IsUserModified)
			{
				parentTask.tableROB_KarDok_II.KRSTPlusNrInw = EdittableROB_KarDok_II_KRSTPlusNrInw.Text;
			}
			parentTask.executionControl.PreviousControl = EdittableROB_KarDok_II_KRSTPlusNrInw;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, ActiveControl);
		}

		private void EdittableROB_KarDok_II_SyDok_P_SY_dokumentu_Z_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
			{
				 FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void EdittableROB_KarDok_II_SyDok_P_SY_dokumentu_Z_Validated(object sender, EventArgs e)
		{
			if (parentTask.executionControl.BindControls &&
				EdittableROB_KarDok_II_SyDok_P_SY_dokumentu_Z.Enabled &&
				!EdittableROB_KarDok_II_SyDok_P_SY_dokumentu_Z.ReadOnly &&
				EdittableROB_KarDok_II_SyDok_P_SY_dokumentu_Z.IsUserModified)
			{
				parentTask.tableROB_KarDok_II.SyDok_P.SY_dokumentu_Z = EdittableROB_KarDok_II_SyDok_P_SY_dokumentu_Z.Text;
			}
			parentTask.executionControl.PreviousControl = EdittableROB_KarDok_II_SyDok_P_SY_dokumentu_Z;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, ActiveControl);
		}

		private void EdittableROB_KarDok_II_NrDok_P_NR_dokumentu_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
			{
				 FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void EdittableROB_KarDok_II_NrDok_P_NR_dokumentu_Validated(object sender, EventArgs e)
		{
			if (parentTask.executionControl.BindControls &&
				EdittableROB_KarDok_II_NrDok_P_NR_dokumentu.Enabled &&
				!EdittableROB_KarDok_II_NrDok_P_NR_dokumentu.ReadOnly &&
				EdittableROB_KarDok_II_NrDok_P_NR_dokumentu.IsUserModified)
			{
				// Same bounded int write-back as the other number editors, with Maximum 999999.
				parentTask.tableROB_KarDok_II.NrDok_P.NR_dokumentu = (int)EdittableROB_KarDok_II_NrDok_P_NR_dokumentu.Value;
			}
			parentTask.executionControl.PreviousControl = EdittableROB_KarDok_II_NrDok_P_NR_dokumentu;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, ActiveControl);
		}

		private void EdittableROB_KarDok_II_SyDok_R_SY_dokumentu_Z_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
			{
				 FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void EdittableROB_KarDok_II_SyDok_R_SY_dokumentu_Z_Validated(object sender, EventArgs e)
		{
			if (parentTask.executionControl.BindControls &&
				EdittableROB_KarDok_II_SyDok_R_SY_dokumentu_Z.Enabled &&
				!EdittableROB_KarDok_II_SyDok_R_SY_dokumentu_Z.ReadOnly &&
				EdittableROB_KarDok_II_SyDok_R_SY_dokumentu_Z.IsUserModified)
			{
				parentTask.tableROB_KarDok_II.SyDok_R.SY_dokumentu_Z = EdittableROB_KarDok_II_SyDok_R_SY_dokumentu_Z.Text;
			}
			parentTask.executionControl.PreviousControl = EdittableROB_KarDok_II_SyDok_R_SY_dokumentu_Z;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, ActiveControl);
		}

		private void EdittableROB_KarDok_II_NrDok_R_NR_dokumentu_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
			{
				 FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void EdittableROB_KarDok_II_NrDok_R_NR_dokumentu_Validated(object sender, EventArgs e)
		{
			if (parentTask.executionControl.BindControls &&
				EdittableROB_KarDok_II_NrDok_R_NR_dokumentu.Enabled &&
				!EdittableROB_KarDok_II_NrDok_R_NR_dokumentu.ReadOnly &&
				EdittableROB_KarDok_II_NrDok_R_NR_dokumentu.IsUserModified)
			{
				parentTask.tableROB_KarDok_II.NrDok_R.NR_dokumentu = (int)EdittableROB_KarDok_II_NrDok_R_NR_dokumentu.Value;
			}
			parentTask.executionControl.PreviousControl = EdittableROB_KarDok_II_NrDok_R_NR_dokumentu;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, ActiveControl);
		}

		private void EdittableROB_KarDok_II_WNP_Tak_Nie_P_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
			{
				 FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void EdittableROB_KarDok_II_WNP_Tak_Nie_P_Validated(object sender, EventArgs e)
		{
			if (parentTask.executionControl.BindControls &&
				EdittableROB_KarDok_II_WNP_Tak_Nie_P.Enabled &&
				!EdittableROB_KarDok_II_WNP_Tak_Nie_P.ReadOnly &&
				EdittableROB_KarDok_II_WNP_Tak_Nie_P.IsUserModified)
			{
				// FindRangedText receives the typed text, the record's current string and the
				// field's range_Tak_Nie_P, and its result replaces the typed value.
				string findKeyWNP_Tak_Nie_P = Common.FindRangedText(EdittableROB_KarDok_II_WNP_Tak_Nie_P.Text, parentTask.tableROB_KarDok_II.WNP.Tak_Nie_P_String, parentTask.tableROB_KarDok_II.WNP.range_Tak_Nie_P);
				parentTask.tableROB_KarDok_II.WNP.Tak_Nie_P_String = findKeyWNP_Tak_Nie_P;
				// The editor's Text is overwritten with the lookup result, so the editor and the
				// record show the same string after validation.
				EdittableROB_KarDok_II_WNP_Tak_Nie_P.Text = findKeyWNP_Tak_Nie_P;
			}
			parentTask.executionControl.PreviousControl = EdittableROB_KarDok_II_WNP_Tak_Nie_P;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, ActiveControl);
		}

		private void EdittableROB_KarDok_II_SyGrWNP_SySlownik_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
			{
				 FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void EdittableROB_KarDok_II_SyGrWNP_SySlownik_Validated(object sender, EventArgs e)
		{
			if (parentTask.executionControl.BindControls &&
				EdittableROB_KarDok_II_SyGrWNP_SySlownik.Enabled &&
				!EdittableROB_KarDok_II_SyGrWNP_SySlownik.ReadOnly &&
				EdittableROB_KarDok_II_SyGrWNP_SySlownik.IsUserModified)
			{
				parentTask.tableROB_KarDok_II.SyGrWNP.SySlownik = EdittableROB_KarDok_II_SyGrWNP_SySlownik.Text;
			}
			parentTask.executionControl.PreviousControl = EdittableROB_KarDok_II_SyGrWNP_SySlownik;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, ActiveControl);
		}

		private void EdittableROB_KarDok_II_DzWyst_Data_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
			{
				 FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void EdittableROB_KarDok_II_DzWyst_Data_Validated(object sender, EventArgs e)
		{
			if (parentTask.executionControl.BindControls &&
				EdittableROB_KarDok_II_DzWyst_Data.Enabled &&
				!EdittableROB_KarDok_II_DzWyst_Data.ReadOnly &&
				EdittableROB_KarDok_II_DzWyst_Data.IsUserModified)
			{
				// The DateEditor's Value is stored as it is, with no range or cast applied here.
				parentTask.tableROB_KarDok_II.DzWyst.Data = EdittableROB_KarDok_II_DzWyst_Data.Value;
			}
			parentTask.executionControl.PreviousControl = EdittableROB_KarDok_II_DzWyst_Data;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, ActiveControl);
		}

		/// <summary>
		/// Lays out one 908 by 20 row: the editors sit at y=3 with height 13, and 2-pixel vertical
		/// separators fall in the gaps between them. For example, the first editor spans x 5 to 37,
		/// the separator at x 42 follows, and the second editor starts at 48. The top and bottom
		/// labels span the full width at y -1 and 19. Each editor gets its Enter and Validated
		/// handlers here, and the row's own Enter event is wired last.
		/// </summary>
		private void InitializeComponent()
		{
			this.EdittableROB_KarDok_II_Rok_Rok = new KMPRuntime.UI.NumberEditor();
			this.EdittableROB_KarDok_II_SyZak_SY_zakladu_Z = new KMPRuntime.UI.NumberEditor();
			this.EdittableROB_KarDok_II_Mies_PR_Miesiac = new KMPRuntime.UI.NumberEditor();
			this.EdittableROB_KarDok_II_RokPlusmiec = new KMPRuntime.UI.NumberEditor();
			this.EdittableROB_KarDok_II_KRST_KRST = new KMPRuntime.UI.NumberEditor();
			this.EdittableROB_KarDok_II_NrInw_S_Indeks = new KMPRuntime.UI.TextEditor();
			this.EdittableROB_KarDok_II_KRSTPlusNrInw = new KMPRuntime.UI.TextEditor();
			this.EdittableROB_KarDok_II_SyDok_P_SY_dokumentu_Z = new KMPRuntime.UI.TextEditor();
			this.EdittableROB_KarDok_II_NrDok_P_NR_dokumentu = new KMPRuntime.UI.NumberEditor();
			this.EdittableROB_KarDok_II_SyDok_R_SY_dokumentu_Z = new KMPRuntime.UI.TextEditor();
			this.EdittableROB_KarDok_II_NrDok_R_NR_dokumentu = new KMPRuntime.UI.NumberEditor();
			this.EdittableROB_KarDok_II_WNP_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
			this.EdittableROB_KarDok_II_SyGrWNP_SySlownik = new KMPRuntime.UI.TextEditor();
			this.EdittableROB_KarDok_II_DzWyst_Data = new KMPRuntime.UI.DateEditor();
			this.SuspendLayout();
			// 
			// EdittableROB_KarDok_II_Rok_Rok
			// 
			this.EdittableROB_KarDok_II_Rok_Rok.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableROB_KarDok_II_Rok_Rok.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableROB_KarDok_II_Rok_Rok.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.EdittableROB_KarDok_II_Rok_Rok.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableROB_KarDok_II_Rok_Rok.Location = new System.Drawing.Point(5, 3);
			this.EdittableROB_KarDok_II_Rok_Rok.Maximum = new decimal(new int[] { 9999, 0, 0, 0 });
			this.EdittableROB_KarDok_II_Rok_Rok.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
			this.EdittableROB_KarDok_II_Rok_Rok.Name = "EdittableROB_KarDok_II_Rok_Rok";
			this.EdittableROB_KarDok_II_Rok_Rok.ReadOnly = true;
			this.EdittableROB_KarDok_II_Rok_Rok.Size = new System.Drawing.Size(32, 13);
			this.EdittableROB_KarDok_II_Rok_Rok.TabIndex = 1;
			this.EdittableROB_KarDok_II_Rok_Rok.TabStop = true;
			this.EdittableROB_KarDok_II_Rok_Rok.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableROB_KarDok_II_Rok_Rok.Enter += new System.EventHandler(EdittableROB_KarDok_II_Rok_Rok_Enter);
			this.EdittableROB_KarDok_II_Rok_Rok.Validated += new System.EventHandler(EdittableROB_KarDok_II_Rok_Rok_Validated);
			// 
			// EdittableROB_KarDok_II_SyZak_SY_zakladu_Z
			// 
			this.EdittableROB_KarDok_II_SyZak_SY_zakladu_Z.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableROB_KarDok_II_SyZak_SY_zakladu_Z.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableROB_KarDok_II_SyZak_SY_zakladu_Z.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.EdittableROB_KarDok_II_SyZak_SY_zakladu_Z.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableROB_KarDok_II_SyZak_SY_zakladu_Z.HasPadding = true;
			this.EdittableROB_KarDok_II_SyZak_SY_zakladu_Z.Location = new System.Drawing.Point(48, 3);
			this.EdittableROB_KarDok_II_SyZak_SY_zakladu_Z.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
			this.EdittableROB_KarDok_II_SyZak_SY_zakladu_Z.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
			this.EdittableROB_KarDok_II_SyZak_SY_zakladu_Z.Name = "EdittableROB_KarDok_II_SyZak_SY_zakladu_Z";
			this.EdittableROB_KarDok_II_SyZak_SY_zakladu_Z.ReadOnly = true;
			this.EdittableROB_KarDok_II_SyZak_SY_zakladu_Z.Size = new System.Drawing.Size(26, 13);
			this.EdittableROB_KarDok_II_SyZak_SY_zakladu_Z.TabIndex = 2;
			this.EdittableROB_KarDok_II_SyZak_SY_zakladu_Z.TabStop = true;
			this.EdittableROB_KarDok_II_SyZak_SY_zakladu_Z.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableROB_KarDok_II_SyZak_SY_zakladu_Z.Enter += new System.EventHandler(EdittableROB_KarDok_II_SyZak_SY_zakladu_Z_Enter);
			this.EdittableROB_KarDok_II_SyZak_SY_zakladu_Z.Validated += new System.EventHandler(EdittableROB_KarDok_II_SyZak_SY_zakladu_Z_Validated);
			// 
			// EdittableROB_KarDok_II_Mies_PR_Miesiac
			// 
			this.EdittableROB_KarDok_II_Mies_PR_Miesiac.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableROB_KarDok_II_Mies_PR_Miesiac.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableROB_KarDok_II_Mies_PR_Miesiac.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.EdittableROB_KarDok_II_Mies_PR_Miesiac.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableROB_KarDok_II_Mies_PR_Miesiac.Location = new System.Drawing.Point(94, 3);
			this.EdittableROB_KarDok_II_Mies_PR_Miesiac.Maximum = new decimal(new int[] { 99, 0, 0, 0 });
			this.EdittableROB_KarDok_II_Mies_PR_Miesiac.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
			this.EdittableROB_KarDok_II_Mies_PR_Miesiac.Name = "EdittableROB_KarDok_II_Mies_PR_Miesiac";
			this.EdittableROB_KarDok_II_Mies_PR_Miesiac.ReadOnly = true;
			this.EdittableROB_KarDok_II_Mies_PR_Miesiac.Size = new System.Drawing.Size(19, 13);
			this.EdittableROB_KarDok_II_Mies_PR_Miesiac.TabIndex = 3;
			this.EdittableROB_KarDok_II_Mies_PR_Miesiac.TabStop = true;
			this.EdittableROB_KarDok_II_Mies_PR_Miesiac.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableROB_KarDok_II_Mies_PR_Miesiac.Enter += new System.EventHandler(EdittableROB_KarDok_II_Mies_PR_Miesiac_Enter);
			this.EdittableROB_KarDok_II_Mies_PR_Miesiac.Validated += new System.EventHandler(EdittableROB_KarDok_II_Mies_PR_Miesiac_Validated);
			// 
			// EdittableROB_KarDok_II_RokPlusmiec
			// 
			this.EdittableROB_KarDok_II_RokPlusmiec.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableROB_KarDok_II_RokPlusmiec.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableROB_KarDok_II_RokPlusmiec.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.EdittableROB_KarDok_II_RokPlusmiec.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableROB_KarDok_II_RokPlusmiec.Location = new System.Drawing.Point(154, 3);
			this.EdittableROB_KarDok_II_RokPlusmiec.Maximum = new decimal(new int[] { 999999, 0, 0, 0 });
			this.EdittableROB_KarDok_II_RokPlusmiec.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
			this.EdittableROB_KarDok_II_RokPlusmiec.Name = "EdittableROB_KarDok_II_RokPlusmiec";
			this.EdittableROB_KarDok_II_RokPlusmiec.ReadOnly = true;
			this.EdittableROB_KarDok_II_RokPlusmiec.Size = new System.Drawing.Size(48, 13);
			this.EdittableROB_KarDok_II_RokPlusmiec.TabIndex = 4;
			this.EdittableROB_KarDok_II_RokPlusmiec.TabStop = true;
			this.EdittableROB_KarDok_II_RokPlusmiec.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableROB_KarDok_II_RokPlusmiec.Enter += new System.EventHandler(EdittableROB_KarDok_II_RokPlusmiec_Enter);
			this.EdittableROB_KarDok_II_RokPlusmiec.Validated += new System.EventHandler(EdittableROB_KarDok_II_RokPlusmiec_Validated);
			// 
			// EdittableROB_KarDok_II_KRST_KRST
			// 
			this.EdittableROB_KarDok_II_KRST_KRST.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableROB_KarDok_II_KRST_KRST.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableROB_KarDok_II_KRST_KRST.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.EdittableROB_KarDok_II_KRST_KRST.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableROB_KarDok_II_KRST_KRST.Location = new System.Drawing.Point(216, 3);
			this.EdittableROB_KarDok_II_KRST_KRST.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
			this.EdittableROB_KarDok_II_KRST_KRST.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
			this.EdittableROB_KarDok_II_KRST_KRST.Name = "EdittableROB_KarDok_II_KRST_KRST";
			this.EdittableROB_KarDok_II_KRST_KRST.ReadOnly = true;
			this.EdittableROB_KarDok_II_KRST_KRST.Size = new System.Drawing.Size(26, 13);
			this.EdittableROB_KarDok_II_KRST_KRST.TabIndex = 5;
			this.EdittableROB_KarDok_II_KRST_KRST.TabStop = true;
			this.EdittableROB_KarDok_II_KRST_KRST.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableROB_KarDok_II_KRST_KRST.Enter += new System.EventHandler(EdittableROB_KarDok_II_KRST_KRST_Enter);
			this.EdittableROB_KarDok_II_KRST_KRST.Validated += new System.EventHandler(EdittableROB_KarDok_II_KRST_KRST_Validated);
			// 
			// EdittableROB_KarDok_II_NrInw_S_Indeks
			// 
			this.EdittableROB_KarDok_II_NrInw_S_Indeks.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableROB_KarDok_II_NrInw_S_Indeks.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableROB_KarDok_II_NrInw_S_Indeks.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.EdittableROB_KarDok_II_NrInw_S_Indeks.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableROB_KarDok_II_NrInw_S_Indeks.Location = new System.Drawing.Point(260, 3);
			this.EdittableROB_KarDok_II_NrInw_S_Indeks.Mask = "UUUUUUUUUU";
			this.EdittableROB_KarDok_II_NrInw_S_Indeks.Name = "EdittableROB_KarDok_II_NrInw_S_Indeks";
			this.EdittableROB_KarDok_II_NrInw_S_Indeks.ReadOnly = true;
			this.EdittableROB_KarDok_II_NrInw_S_Indeks.Size = new System.Drawing.Size(85, 13);
			this.EdittableROB_KarDok_II_NrInw_S_Indeks.TabIndex = 6;
			this.EdittableROB_KarDok_II_NrInw_S_Indeks.TabStop = true;
			this.EdittableROB_KarDok_II_NrInw_S_Indeks.Enter += new System.EventHandler(EdittableROB_KarDok_II_NrInw_S_Indeks_Enter);
			this.EdittableROB_KarDok_II_NrInw_S_Indeks.Validated += new System.EventHandler(EdittableROB_KarDok_II_NrInw_S_Indeks_Validated);
			// 
			// EdittableROB_KarDok_II_KRSTPlusNrInw
			// 
			this.EdittableROB_KarDok_II_KRSTPlusNrInw.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableROB_KarDok_II_KRSTPlusNrInw.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableROB_KarDok_II_KRSTPlusNrInw.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.EdittableROB_KarDok_II_KRSTPlusNrInw.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableROB_KarDok_II_KRSTPlusNrInw.Location = new System.Drawing.Point(355, 3);
			this.EdittableROB_KarDok_II_KRSTPlusNrInw.Mask = "XXXXXXXXXXXXX";
			this.EdittableROB_KarDok_II_KRSTPlusNrInw.Name = "EdittableROB_KarDok_II_KRSTPlusNrInw";
			this.EdittableROB_KarDok_II_KRSTPlusNrInw.ReadOnly = true;
			this.EdittableROB_KarDok_II_KRSTPlusNrInw.Size = new System.Drawing.Size(96, 13);
			this.EdittableROB_KarDok_II_KRSTPlusNrInw.TabIndex = 7;
			this.EdittableROB_KarDok_II_KRSTPlusNrInw.TabStop = true;
			this.EdittableROB_KarDok_II_KRSTPlusNrInw.Enter += new System.EventHandler(EdittableROB_KarDok_II_KRSTPlusNrInw_Enter);
			this.EdittableROB_KarDok_II_KRSTPlusNrInw.Validated += new System.EventHandler(EdittableROB_KarDok_II_KRSTPlusNrInw_Validated);
			// 
			// EdittableROB_KarDok_II_SyDok_P_SY_dokumentu_Z
			// 
			this.EdittableROB_KarDok_II_SyDok_P_SY_dokumentu_Z.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableROB_KarDok_II_SyDok_P_SY_dokumentu_Z.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableROB_KarDok_II_SyDok_P_SY_dokumentu_Z.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.EdittableROB_KarDok_II_SyDok_P_SY_dokumentu_Z.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableROB_KarDok_II_SyDok_P_SY_dokumentu_Z.Location = new System.Drawing.Point(461, 3);
			this.EdittableROB_KarDok_II_SyDok_P_SY_dokumentu_Z.Mask = "UUU";
			this.EdittableROB_KarDok_II_SyDok_P_SY_dokumentu_Z.Name = "EdittableROB_KarDok_II_SyDok_P_SY_dokumentu_Z";
			this.EdittableROB_KarDok_II_SyDok_P_SY_dokumentu_Z.ReadOnly = true;
			this.EdittableROB_KarDok_II_SyDok_P_SY_dokumentu_Z.Size = new System.Drawing.Size(29, 13);
			this.EdittableROB_KarDok_II_SyDok_P_SY_dokumentu_Z.TabIndex = 8;
			this.EdittableROB_KarDok_II_SyDok_P_SY_dokumentu_Z.TabStop = true;
			this.EdittableROB_KarDok_II_SyDok_P_SY_dokumentu_Z.Enter += new System.EventHandler(EdittableROB_KarDok_II_SyDok_P_SY_dokumentu_Z_Enter);
			this.EdittableROB_KarDok_II_SyDok_P_SY_dokumentu_Z.Validated += new System.EventHandler(EdittableROB_KarDok_II_SyDok_P_SY_dokumentu_Z_Validated);
			// 
			// EdittableROB_KarDok_II_NrDok_P_NR_dokumentu
			// 
			this.EdittableROB_KarDok_II_NrDok_P_NR_dokumentu.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableROB_KarDok_II_NrDok_P_NR_dokumentu.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableROB_KarDok_II_NrDok_P_NR_dokumentu.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.EdittableROB_KarDok_II_NrDok_P_NR_dokumentu.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableROB_KarDok_II_NrDok_P_NR_dokumentu.Location = new System.Drawing.Point(519, 3);
			this.EdittableROB_KarDok_II_NrDok_P_NR_dokumentu.Maximum = new decimal(new int[] { 999999, 0, 0, 0 });
			this.EdittableROB_KarDok_II_NrDok_P_NR_dokumentu.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
			this.EdittableROB_KarDok_II_NrDok_P_NR_dokumentu.Name = "EdittableROB_KarDok_II_NrDok_P_NR_dokumentu";
			this.EdittableROB_KarDok_II_NrDok_P_NR_dokumentu.ReadOnly = true;
			this.EdittableROB_KarDok_II_NrDok_P_NR_dokumentu.Size = new System.Drawing.Size(48, 13);
			this.EdittableROB_KarDok_II_NrDok_P_NR_dokumentu.TabIndex = 9;
			this.EdittableROB_KarDok_II_NrDok_P_NR_dokumentu.TabStop = true;
			this.EdittableROB_KarDok_II_NrDok_P_NR_dokumentu.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableROB_KarDok_II_NrDok_P_NR_dokumentu.Enter += new System.EventHandler(EdittableROB_KarDok_II_NrDok_P_NR_dokumentu_Enter);
			this.EdittableROB_KarDok_II_NrDok_P_NR_dokumentu.Validated += new System.EventHandler(EdittableROB_KarDok_II_NrDok_P_NR_dokumentu_Validated);
			// 
			// EdittableROB_KarDok_II_SyDok_R_SY_dokumentu_Z
			// 
			this.EdittableROB_KarDok_II_SyDok_R_SY_dokumentu_Z.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableROB_KarDok_II_SyDok_R_SY_dokumentu_Z.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableROB_KarDok_II_SyDok_R_SY_dokumentu_Z.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.EdittableROB_KarDok_II_SyDok_R_SY_dokumentu_Z.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableROB_KarDok_II_SyDok_R_SY_dokumentu_Z.Location = new System.Drawing.Point(576, 3);
			this.EdittableROB_KarDok_II_SyDok_R_SY_dokumentu_Z.Mask = "UUU";
			this.EdittableROB_KarDok_II_SyDok_R_SY_dokumentu_Z.Name = "EdittableROB_KarDok_II_SyDok_R_SY_dokumentu_Z";
			this.EdittableROB_KarDok_II_SyDok_R_SY_dokumentu_Z.ReadOnly = true;
			this.EdittableROB_KarDok_II_SyDok_R_SY_dokumentu_Z.Size = new System.Drawing.Size(29, 13);
			this.EdittableROB_KarDok_II_SyDok_R_SY_dokumentu_Z.TabIndex = 10;
			this.EdittableROB_KarDok_II_SyDok_R_SY_dokumentu_Z.TabStop = true;
			this.EdittableROB_KarDok_II_SyDok_R_SY_dokumentu_Z.Enter += new System.EventHandler(EdittableROB_KarDok_II_SyDok_R_SY_dokumentu_Z_Enter);
			this.EdittableROB_KarDok_II_SyDok_R_SY_dokumentu_Z.Validated += new System.EventHandler(EdittableROB_KarDok_II_SyDok_R_SY_dokumentu_Z_Validated);
			// 
			// EdittableROB_KarDok_II_NrDok_R_NR_dokumentu
			// 
			this.EdittableROB_KarDok_II_NrDok_R_NR_dokumentu.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableROB_KarDok_II_NrDok_R_NR_dokumentu.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableROB_KarDok_II_NrDok_R_NR_dokumentu.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.EdittableROB_KarDok_II_NrDok_R_NR_dokumentu.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableROB_KarDok_II_NrDok_R_NR_dokumentu.Location = new System.Drawing.Point(634, 3);
			this.EdittableROB_KarDok_II_NrDok_R_NR_dokumentu.Maximum = new decimal(new int[] { 999999, 0, 0, 0 });
			this.EdittableROB_KarDok_II_NrDok_R_NR_dokumentu.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
			this.EdittableROB_KarDok_II_NrDok_R_NR_dokumentu.Name = "EdittableROB_KarDok_II_NrDok_R_NR_dokumentu";
			this.EdittableROB_KarDok_II_NrDok_R_NR_dokumentu.ReadOnly = true;
			this.EdittableROB_KarDok_II_NrDok_R_NR_dokumentu.Size = new System.Drawing.Size(48, 13);
			this.EdittableROB_KarDok_II_NrDok_R_NR_dokumentu.TabIndex = 11;
			this.EdittableROB_KarDok_II_NrDok_R_NR_dokumentu.TabStop = true;
			this.EdittableROB_KarDok_II_NrDok_R_NR_dokumentu.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableROB_KarDok_II_NrDok_R_NR_dokumentu.Enter += new System.EventHandler(EdittableROB_KarDok_II_NrDok_R_NR_dokumentu_Enter);
			this.EdittableROB_KarDok_II_NrDok_R_NR_dokumentu.Validated += new System.EventHandler(EdittableROB_KarDok_II_NrDok_R_NR_dokumentu_Validated);
			// 
			// EdittableROB_KarDok_II_WNP_Tak_Nie_P
			// 
			this.EdittableROB_KarDok_II_WNP_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableROB_KarDok_II_WNP_Tak_Nie_P.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableROB_KarDok_II_WNP_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.EdittableROB_KarDok_II_WNP_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableROB_KarDok_II_WNP_Tak_Nie_P.Location = new System.Drawing.Point(691, 3);
			this.EdittableROB_KarDok_II_WNP_Tak_Nie_P.Mask = "X";
			this.EdittableROB_KarDok_II_WNP_Tak_Nie_P.Name = "EdittableROB_KarDok_II_WNP_Tak_Nie_P";
			this.EdittableROB_KarDok_II_WNP_Tak_Nie_P.ReadOnly = true;
			this.EdittableROB_KarDok_II_WNP_Tak_Nie_P.Size = new System.Drawing.Size(12, 13);
			this.EdittableROB_KarDok_II_WNP_Tak_Nie_P.TabIndex = 12;
			this.EdittableROB_KarDok_II_WNP_Tak_Nie_P.TabStop = true;
			this.EdittableROB_KarDok_II_WNP_Tak_Nie_P.Enter += new System.EventHandler(EdittableROB_KarDok_II_WNP_Tak_Nie_P_Enter);
			this.EdittableROB_KarDok_II_WNP_Tak_Nie_P.Validated += new System.EventHandler(EdittableROB_KarDok_II_WNP_Tak_Nie_P_Validated);
			// 
			// EdittableROB_KarDok_II_SyGrWNP_SySlownik
			// 
			this.EdittableROB_KarDok_II_SyGrWNP_SySlownik.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableROB_KarDok_II_SyGrWNP_SySlownik.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableROB_KarDok_II_SyGrWNP_SySlownik.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.EdittableROB_KarDok_II_SyGrWNP_SySlownik.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableROB_KarDok_II_SyGrWNP_SySlownik.Location = new System.Drawing.Point(739, 3);
			this.EdittableROB_KarDok_II_SyGrWNP_SySlownik.Mask = "UUUUUU";
			this.EdittableROB_KarDok_II_SyGrWNP_SySlownik.Name = "EdittableROB_KarDok_II_SyGrWNP_SySlownik";
			this.EdittableROB_KarDok_II_SyGrWNP_SySlownik.ReadOnly = true;
			this.EdittableROB_KarDok_II_SyGrWNP_SySlownik.Size = new System.Drawing.Size(52, 13);
			this.EdittableROB_KarDok_II_SyGrWNP_SySlownik.TabIndex = 13;
			this.EdittableROB_KarDok_II_SyGrWNP_SySlownik.TabStop = true;
			this.EdittableROB_KarDok_II_SyGrWNP_SySlownik.Enter += new System.EventHandler(EdittableROB_KarDok_II_SyGrWNP_SySlownik_Enter);
			this.EdittableROB_KarDok_II_SyGrWNP_SySlownik.Validated += new System.EventHandler(EdittableROB_KarDok_II_SyGrWNP_SySlownik_Validated);
			// 
			// EdittableROB_KarDok_II_DzWyst_Data
			// 
			this.EdittableROB_KarDok_II_DzWyst_Data.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableROB_KarDok_II_DzWyst_Data.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableROB_KarDok_II_DzWyst_Data.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.EdittableROB_KarDok_II_DzWyst_Data.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableROB_KarDok_II_DzWyst_Data.Location = new System.Drawing.Point(802, 3);
			this.EdittableROB_KarDok_II_DzWyst_Data.Name = "EdittableROB_KarDok_II_DzWyst_Data";
			this.EdittableROB_KarDok_II_DzWyst_Data.ReadOnly = true;
			this.EdittableROB_KarDok_II_DzWyst_Data.Size = new System.Drawing.Size(78, 13);
			this.EdittableROB_KarDok_II_DzWyst_Data.TabIndex = 14;
			this.EdittableROB_KarDok_II_DzWyst_Data.TabStop = true;
			this.EdittableROB_KarDok_II_DzWyst_Data.Enter += new System.EventHandler(EdittableROB_KarDok_II_DzWyst_Data_Enter);
			this.EdittableROB_KarDok_II_DzWyst_Data.Validated += new System.EventHandler(EdittableROB_KarDok_II_DzWyst_Data_Validated);
			// 
			// borderLabelTop
			// 
			this.borderLabelTop = new System.Windows.Forms.Label();
			this.borderLabelTop.Name = "borderLabelTop";
			this.borderLabelTop.Text = "";
			this.borderLabelTop.Location = new System.Drawing.Point(0, -1);
			this.borderLabelTop.Size = new System.Drawing.Size(908, 2);
			this.borderLabelTop.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabelTop);
			// 
			// borderLabelBottom
			// 
			this.borderLabelBottom = new System.Windows.Forms.Label();
			this.borderLabelBottom.Name = "borderLabelBottom";
			this.borderLabelBottom.Text = "";
			this.borderLabelBottom.Location = new System.Drawing.Point(0, 19);
			this.borderLabelBottom.Size = new System.Drawing.Size(908, 2);
			this.borderLabelBottom.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabelBottom);
			// 
			// borderLabel29
			// 
			this.borderLabel29 = new System.Windows.Forms.Label();
			this.borderLabel29.Name = "borderLabel29";
			this.borderLabel29.AutoSize = false;
			this.borderLabel29.Text = "";
			this.borderLabel29.Location = new System.Drawing.Point(0, 0);
			this.borderLabel29.Size = new System.Drawing.Size(2, 20);
			this.borderLabel29.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel29);
			// 
			// borderLabel30
			// 
			this.borderLabel30 = new System.Windows.Forms.Label();
			this.borderLabel30.Name = "borderLabel30";
			this.borderLabel30.AutoSize = false;
			this.borderLabel30.Text = "";
			this.borderLabel30.Location = new System.Drawing.Point(42, 0);
			this.borderLabel30.Size = new System.Drawing.Size(2, 20);
			this.borderLabel30.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel30);
			// 
			// borderLabel31
			// 
			this.borderLabel31 = new System.Windows.Forms.Label();
			this.borderLabel31.Name = "borderLabel31";
			this.borderLabel31.AutoSize = false;
			this.borderLabel31.Text = "";
			this.borderLabel31.Location = new System.Drawing.Point(89, 0);
			this.borderLabel31.Size = new System.Drawing.Size(2, 20);
			this.borderLabel31.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel31);
			// 
			// borderLabel32
			// 
			this.borderLabel32 = new System.Windows.Forms.Label();
			this.borderLabel32.Name = "borderLabel32";
			this.borderLabel32.AutoSize = false;
			this.borderLabel32.Text = "";
			this.borderLabel32.Location = new System.Drawing.Point(149, 0);
			this.borderLabel32.Size = new System.Drawing.Size(2, 20);
			this.borderLabel32.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel32);
			// 
			// borderLabel33
			// 
			this.borderLabel33 = new System.Windows.Forms.Label();
			this.borderLabel33.Name = "borderLabel33";
			this.borderLabel33.AutoSize = false;
			this.borderLabel33.Text = "";
			this.borderLabel33.Location = new System.Drawing.Point(211, 0);
			this.borderLabel33.Size = new System.Drawing.Size(2, 20);
			this.borderLabel33.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel33);
			// 
			// borderLabel34
			// 
			this.borderLabel34 = new System.Windows.Forms.Label();
			this.borderLabel34.Name = "borderLabel34";
			this.borderLabel34.AutoSize = false;
			this.borderLabel34.Text = "";
			this.borderLabel34.Location = new System.Drawing.Point(255, 0);
			this.borderLabel34.Size = new System.Drawing.Size(2, 20);
			this.borderLabel34.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel34);
			// 
			// borderLabel35
			// 
			this.borderLabel35 = new System.Windows.Forms.Label();
			this.borderLabel35.Name = "borderLabel35";
			this.borderLabel35.AutoSize = false;
			this.borderLabel35.Text = "";
			this.borderLabel35.Location = new System.Drawing.Point(350, 0);
			this.borderLabel35.Size = new System.Drawing.Size(2, 20);
			this.borderLabel35.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel35);
			// 
			// borderLabel36
			// 
			this.borderLabel36 = new System.Windows.Forms.Label();
			this.borderLabel36.Name = "borderLabel36";
			this.borderLabel36.AutoSize = false;
			this.borderLabel36.Text = "";
			this.borderLabel36.Location = new System.Drawing.Point(456, 0);
			this.borderLabel36.Size = new System.Drawing.Size(2, 20);
			this.borderLabel36.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel36);
			// 
			// borderLabel37
			// 
			this.borderLabel37 = new System.Windows.Forms.Label();
			this.borderLabel37.Name = "borderLabel37";
			this.borderLabel37.AutoSize = false;
			this.borderLabel37.Text = "";
			this.borderLabel37.Location = new System.Drawing.Point(514, 0);
			this.borderLabel37.Size = new System.Drawing.Size(2, 20);
			this.borderLabel37.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel37);
			// 
			// borderLabel38
			// 
			this.borderLabel38 = new System.Windows.Forms.Label();
			this.borderLabel38.Name = "borderLabel38";
			this.borderLabel38.AutoSize = false;
			this.borderLabel38.Text = "";
			this.borderLabel38.Location = new System.Drawing.Point(571, 0);
			this.borderLabel38.Size = new System.Drawing.Size(2, 20);
			this.borderLabel38.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel38);
			// 
			// borderLabel39
			// 
			this.borderLabel39 = new System.Windows.Forms.Label();
			this.borderLabel39.Name = "borderLabel39";
			this.borderLabel39.AutoSize = false;
			this.borderLabel39.Text = "";
			this.borderLabel39.Location = new System.Drawing.Point(629, 0);
			this.borderLabel39.Size = new System.Drawing.Size(2, 20);
			this.borderLabel39.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel39);
			// 
			// borderLabel40
			// 
			this.borderLabel40 = new System.Windows.Forms.Label();
			this.borderLabel40.Name = "borderLabel40";
			this.borderLabel40.AutoSize = false;
			this.borderLabel40.Text = "";
			this.borderLabel40.Location = new System.Drawing.Point(686, 0);
			this.borderLabel40.Size = new System.Drawing.Size(2, 20);
			this.borderLabel40.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel40);
			// 
			// borderLabel41
			// 
			this.borderLabel41 = new System.Windows.Forms.Label();
			this.borderLabel41.Name = "borderLabel41";
			this.borderLabel41.AutoSize = false;
			this.borderLabel41.Text = "";
			this.borderLabel41.Location = new System.Drawing.Point(734, 0);
			this.borderLabel41.Size = new System.Drawing.Size(2, 20);
			this.borderLabel41.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel41);
			// 
			// borderLabel42
			// 
			this.borderLabel42 = new System.Windows.Forms.Label();
			this.borderLabel42.Name = "borderLabel42";
			this.borderLabel42.AutoSize = false;
			this.borderLabel42.Text = "";
			this.borderLabel42.Location = new System.Drawing.Point(798, 0);
			this.borderLabel42.Size = new System.Drawing.Size(2, 20);
			this.borderLabel42.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel42);
			this.Controls.Add(this.EdittableROB_KarDok_II_Rok_Rok);
			this.Controls.Add(this.EdittableROB_KarDok_II_SyZak_SY_zakladu_Z);
			this.Controls.Add(this.EdittableROB_KarDok_II_Mies_PR_Miesiac);
			this.Controls.Add(this.EdittableROB_KarDok_II_RokPlusmiec);
			this.Controls.Add(this.EdittableROB_KarDok_II_KRST_KRST);
			this.Controls.Add(this.EdittableROB_KarDok_II_NrInw_S_Indeks);
			this.Controls.Add(this.EdittableROB_KarDok_II_KRSTPlusNrInw);
			this.Controls.Add(this.EdittableROB_KarDok_II_SyDok_P_SY_dokumentu_Z);
			this.Controls.Add(this.EdittableROB_KarDok_II_NrDok_P_NR_dokumentu);
			this.Controls.Add(this.EdittableROB_KarDok_II_SyDok_R_SY_dokumentu_Z);
			this.Controls.Add(this.EdittableROB_KarDok_II_NrDok_R_NR_dokumentu);
			this.Controls.Add(this.EdittableROB_KarDok_II_WNP_Tak_Nie_P);
			this.Controls.Add(this.EdittableROB_KarDok_II_SyGrWNP_SySlownik);
			this.Controls.Add(this.EdittableROB_KarDok_II_DzWyst_Data);
			this.Size = new System.Drawing.Size(908, 20);
			this.Enter += new System.EventHandler(BrowseTable_6Row_Enter);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
