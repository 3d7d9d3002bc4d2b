/*
 * Shows one row of a browse table as a user control with seven editors for the fields of the
 * current StAmorWzorcowe record. InitializeData loads the row's values when Table.DataInitialize
 * accepts the row number and hides the row otherwise. Each editor's Enter handler records the
 * focused control in parentTask.executionControl. Each Validated handler writes a user edit back
 * into parentTask.tableStAmorWzorcowe and then calls ExecuteFlow with the control focus came from
 * and the one it went to. Table must be assigned before any handler or InitializeData runs,
 * because parentTask is reached through it.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.UI;

namespace ZenteNor.iBrows_150_211
{
	public partial class Browse_StAmorWzorcoweTableRow : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// Row index handed to Table.TaskRecordInitialize when the row gains focus. InitializeData
		/// has a parameter of the same name that hides this field, so calling it leaves this value
		/// unchanged.
		/// </summary>
		public int RowNumber = 0;
		/// <summary>
		/// Stays null until the Table setter runs, and every handler dereferences it through
		/// parentTask.
		/// </summary>
		Browse_StAmorWzorcoweTable parentTable;
		public Browse_StAmorWzorcoweTableRow()
		{
			InitializeComponent();
		}
		public virtual Browse_StAmorWzorcoweTable Table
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
		/// Read through Table on each access and never cached, so assigning a different Table
		/// changes the task every handler uses.
		/// </summary>
		private Browse_StAmorWzorcowe parentTask
		{
			get
			{
				return Table.parentTask;
			}
		}
		/// <summary>
		/// Starts record initialization for this row only when the table is not in dbInit and focus
		/// is inside the task. Otherwise entering the row only moves focus.
		/// </summary>
		private void Browse_StAmorWzorcoweTableRow_Enter(object sender, System.EventArgs e)
		{
			if (!Table.dbInit && parentTask.ContainsFocus)
			{
				Table.TaskRecordInitialize(RowNumber);
			}
		}
		/// <summary>
		/// Sends focus to the row control itself, not to the label that was clicked.
		/// </summary>
		private void borderLabel_Click(object sender, System.EventArgs e)
		{
			Runtime.Focus(this);
		}
		/// <summary>
		/// Loads the editors for the given row. When DataInitialize returns false, the row is
		/// hidden and the editors keep their old values. For example, a row index with no record
		/// behind it ends up invisible.
		/// </summary>
		public virtual void InitializeData(int RowNumber)
		{
			if (Table.DataInitialize(RowNumber))
			{
				// Editors are locked in select mode and editable otherwise. Each editor is set
				// this way just before its value is loaded.
				EdittableStAmorWzorcowe_Rok_Rok.ReadOnly = parentTask.executionControl.IsSelectMode;
				// Rok and KRST are cast to decimal because NumberEditor holds decimals. The
				// Validated handlers cast them back with (int).
				decimal vStAmorWzorcowe_Rok_ = (decimal)Table.tableStAmorWzorcowe.Rok.Rok;
				EdittableStAmorWzorcowe_Rok_Rok.SetValueIfDifferent(vStAmorWzorcowe_Rok_);
				EdittableStAmorWzorcowe_KRST_KRST.ReadOnly = parentTask.executionControl.IsSelectMode;
				decimal vStAmorWzorcowe_KRST_ = (decimal)Table.tableStAmorWzorcowe.KRST.KRST;
				EdittableStAmorWzorcowe_KRST_KRST.SetValueIfDifferent(vStAmorWzorcowe_KRST_);
				EdittableStAmorWzorcowe_DSP_DSP.ReadOnly = parentTask.executionControl.IsSelectMode;
				string vStAmorWzorcowe_DSP_ = Table.tableStAmorWzorcowe.DSP.DSP;
				EdittableStAmorWzorcowe_DSP_DSP.SetTextIfDifferent(vStAmorWzorcowe_DSP_);
				EdittableStAmorWzorcowe_StopaOdd_Odsetek.ReadOnly = parentTask.executionControl.IsSelectMode;
				decimal vStAmorWzorcowe_StopaOdd_ = Table.tableStAmorWzorcowe.StopaOdd._Odsetek;
				EdittableStAmorWzorcowe_StopaOdd_Odsetek.SetValueIfDifferent(vStAmorWzorcowe_StopaOdd_);
				EdittableStAmorWzorcowe_StopaDoo_Odsetek.ReadOnly = parentTask.executionControl.IsSelectMode;
				decimal vStAmorWzorcowe_StopaDoo_ = Table.tableStAmorWzorcowe.StopaDoo._Odsetek;
				EdittableStAmorWzorcowe_StopaDoo_Odsetek.SetValueIfDifferent(vStAmorWzorcowe_StopaDoo_);
				EdittableStAmorWzorcowe_WspPodwLin_S_Wspolczynnik_podw.ReadOnly = parentTask.executionControl.IsSelectMode;
				decimal vStAmorWzorcowe_WspPodwLin_S_ = Table.tableStAmorWzorcowe.WspPodwLin.S_Wspolczynnik_podw_;
				EdittableStAmorWzorcowe_WspPodwLin_S_Wspolczynnik_podw.SetValueIfDifferent(vStAmorWzorcowe_WspPodwLin_S_);
				EdittableStAmorWzorcowe_WspPodwDeg_S_Wspolczynnik_podw.ReadOnly = parentTask.executionControl.IsSelectMode;
				decimal vStAmorWzorcowe_WspPodwDeg_S_ = Table.tableStAmorWzorcowe.WspPodwDeg.S_Wspolczynnik_podw_;
				EdittableStAmorWzorcowe_WspPodwDeg_S_Wspolczynnik_podw.SetValueIfDifferent(vStAmorWzorcowe_WspPodwDeg_S_);
				// The row is shown only after all seven editors have been filled.
				Visible = true;
			}
			else
			{
				Visible = false;
			}
		}
		/// <summary>
		/// Marks the row as selected or not by switching all nine border labels between FixedSingle
		/// and the Designer's default Fixed3D. The top and bottom lines frame the row, and the
		/// vertical labels at x 0, 42, 86, 134, 196, 259 and 336 separate the columns.
		/// </summary>
		public virtual void SelectRow(bool selected)
		{
			if (selected)
			{
				// Focus is pulled into the row only while the task already holds focus. A
				// selection made while focus is elsewhere changes the borders alone.
				if (parentTask.ContainsFocus)
				{
					this.Visible = true;
					Runtime.Focus(this);
				}
				borderLabelTop.BorderStyle = BorderStyle.FixedSingle;
				borderLabelBottom.BorderStyle = BorderStyle.FixedSingle;
				borderLabel15.BorderStyle = BorderStyle.FixedSingle;
				borderLabel16.BorderStyle = BorderStyle.FixedSingle;
				borderLabel17.BorderStyle = BorderStyle.FixedSingle;
				borderLabel18.BorderStyle = BorderStyle.FixedSingle;
				borderLabel19.BorderStyle = BorderStyle.FixedSingle;
				borderLabel20.BorderStyle = BorderStyle.FixedSingle;
				borderLabel21.BorderStyle = BorderStyle.FixedSingle;
			}
			else
			{
				borderLabelTop.BorderStyle = BorderStyle.Fixed3D;
				borderLabelBottom.BorderStyle = BorderStyle.Fixed3D;
				borderLabel15.BorderStyle = BorderStyle.Fixed3D;
				borderLabel16.BorderStyle = BorderStyle.Fixed3D;
				borderLabel17.BorderStyle = BorderStyle.Fixed3D;
				borderLabel18.BorderStyle = BorderStyle.Fixed3D;
				borderLabel19.BorderStyle = BorderStyle.Fixed3D;
				borderLabel20.BorderStyle = BorderStyle.Fixed3D;
				borderLabel21.BorderStyle = BorderStyle.Fixed3D;
			}
		}
		/// <summary>
		/// CurrentControl is set before HasControlChanged is called, so the check sees the editor
		/// just entered. The status message is cleared only when that check reports a change.
		/// </summary>
		private void EdittableStAmorWzorcowe_Rok_Rok_Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control) sender;
			if (parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		/// <summary>
		/// Writes the edit back only when binding is on and the editor is enabled, editable and
		/// changed by the user. A value loaded by InitializeData is therefore never copied back.
		/// The flow runs in every case, from this editor to ActiveControl.
		/// </summary>
		private void EdittableStAmorWzorcowe_Rok_Rok_Validated(object sender, System.EventArgs e)
		{
			if (parentTask.executionControl.BindControls)
			{
				if (EdittableStAmorWzorcowe_Rok_Rok.Enabled && !EdittableStAmorWzorcowe_Rok_Rok.ReadOnly && EdittableStAmorWzorcowe_Rok_Rok.IsUserModified)
				{
					// The (int) cast drops any fraction. The Designer gives this editor no decimal
					// places and a range of 0 to 9999, so the value fits.
					parentTask.tableStAmorWzorcowe.Rok.Rok = (int) EdittableStAmorWzorcowe_Rok_Rok.Value;
				}
			}
			parentTask.executionControl.PreviousControl = EdittableStAmorWzorcowe_Rok_Rok;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control) sender, this.ActiveControl);
		}
		private void EdittableStAmorWzorcowe_KRST_KRST_Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control) sender;
			if (parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		private void EdittableStAmorWzorcowe_KRST_KRST_Validated(object sender, System.EventArgs e)
		{
			if (parentTask.executionControl.BindControls)
			{
				if (EdittableStAmorWzorcowe_KRST_KRST.Enabled && !EdittableStAmorWzorcowe_KRST_KRST.ReadOnly && EdittableStAmorWzorcowe_KRST_KRST.IsUserModified)
				{
					// The same cast as Rok; the Designer limits this editor to 0 to 999.
					parentTask.tableStAmorWzorcowe.KRST.KRST = (int) EdittableStAmorWzorcowe_KRST_KRST.Value;
				}
			}
			parentTask.executionControl.PreviousControl = EdittableStAmorWzorcowe_KRST_KRST;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control) sender, this.ActiveControl);
		}
		private void EdittableStAmorWzorcowe_DSP_DSP_Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control) sender;
			if (parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		private void EdittableStAmorWzorcowe_DSP_DSP_Validated(object sender, System.EventArgs e)
		{
			if (parentTask.executionControl.BindControls)
			{
				if (EdittableStAmorWzorcowe_DSP_DSP.Enabled && !EdittableStAmorWzorcowe_DSP_DSP.ReadOnly && EdittableStAmorWzorcowe_DSP_DSP.IsUserModified)
				{
					// Text is stored as typed. The editor's mask, "UUUU", set in the Designer,
					// shapes that text.
					parentTask.tableStAmorWzorcowe.DSP.DSP = EdittableStAmorWzorcowe_DSP_DSP.Text;
				}
			}
			parentTask.executionControl.PreviousControl = EdittableStAmorWzorcowe_DSP_DSP;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control) sender, this.ActiveControl);
		}
		private void EdittableStAmorWzorcowe_StopaOdd_Odsetek_Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control) sender;
			if (parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		private void EdittableStAmorWzorcowe_StopaOdd_Odsetek_Validated(object sender, System.EventArgs e)
		{
			if (parentTask.executionControl.BindControls)
			{
				if (EdittableStAmorWzorcowe_StopaOdd_Odsetek.Enabled && !EdittableStAmorWzorcowe_StopaOdd_Odsetek.ReadOnly && EdittableStAmorWzorcowe_StopaOdd_Odsetek.IsUserModified)
				{
					// Stored as a decimal without conversion. The Designer's maximum, decimal bits
					// {99999,0,0,131072}, has scale 2 (131072 = 2 << 16), so it is 999.99.
					parentTask.tableStAmorWzorcowe.StopaOdd._Odsetek = EdittableStAmorWzorcowe_StopaOdd_Odsetek.Value;
				}
			}
			parentTask.executionControl.PreviousControl = EdittableStAmorWzorcowe_StopaOdd_Odsetek;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control) sender, this.ActiveControl);
		}
		private void EdittableStAmorWzorcowe_StopaDoo_Odsetek_Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control) sender;
			if (parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		private void EdittableStAmorWzorcowe_StopaDoo_Odsetek_Validated(object sender, System.EventArgs e)
		{
			if (parentTask.executionControl.BindControls)
			{
				if (EdittableStAmorWzorcowe_StopaDoo_Odsetek.Enabled && !EdittableStAmorWzorcowe_StopaDoo_Odsetek.ReadOnly && EdittableStAmorWzorcowe_StopaDoo_Odsetek.IsUserModified)
				{
					// Same range as StopaOdd, 0 to 999.99, with the value stored as a decimal.
					parentTask.tableStAmorWzorcowe.StopaDoo._Odsetek = EdittableStAmorWzorcowe_StopaDoo_Odsetek.Value;
				}
			}
			parentTask.executionControl.PreviousControl = EdittableStAmorWzorcowe_StopaDoo_Odsetek;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control) sender, this.ActiveControl);
		}
		private void EdittableStAmorWzorcowe_WspPodwLin_S_Wspolczynnik_podw_Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control) sender;
			if (parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		private void EdittableStAmorWzorcowe_WspPodwLin_S_Wspolczynnik_podw_Validated(object sender, System.EventArgs e)
		{
			if (parentTask.executionControl.BindControls)
			{
				if (EdittableStAmorWzorcowe_WspPodwLin_S_Wspolczynnik_podw.Enabled && !EdittableStAmorWzorcowe_WspPodwLin_S_Wspolczynnik_podw.ReadOnly && EdittableStAmorWzorcowe_WspPodwLin_S_Wspolczynnik_podw.IsUserModified)
				{
					// The Designer's maximum {9999,0,0,131072} has scale 2, so this coefficient
					// ranges from 0 to 99.99.
					parentTask.tableStAmorWzorcowe.WspPodwLin.S_Wspolczynnik_podw_ = EdittableStAmorWzorcowe_WspPodwLin_S_Wspolczynnik_podw.Value;
				}
			}
			parentTask.executionControl.PreviousControl = EdittableStAmorWzorcowe_WspPodwLin_S_Wspolczynnik_podw;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control) sender, this.ActiveControl);
		}
		private void EdittableStAmorWzorcowe_WspPodwDeg_S_Wspolczynnik_podw_Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control) sender;
			if (parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		private void EdittableStAmorWzorcowe_WspPodwDeg_S_Wspolczynnik_podw_Validated(object sender, System.EventArgs e)
		{
			if (parentTask.executionControl.BindControls)
			{
				if (EdittableStAmorWzorcowe_WspPodwDeg_S_Wspolczynnik_podw.Enabled && !EdittableStAmorWzorcowe_WspPodwDeg_S_Wspolczynnik_podw.ReadOnly && EdittableStAmorWzorcowe_WspPodwDeg_S_Wspolczynnik_podw.IsUserModified)
				{
					// Same range and write-back rule as WspPodwLin.
					parentTask.tableStAmorWzorcowe.WspPodwDeg.S_Wspolczynnik_podw_ = EdittableStAmorWzorcowe_WspPodwDeg_S_Wspolczynnik_podw.Value;
				}
			}
			// PreviousControl is set before CurrentControl moves to ActiveControl, so ExecuteFlow
			// sees both the editor left and the control entered.
			parentTask.executionControl.PreviousControl = EdittableStAmorWzorcowe_WspPodwDeg_S_Wspolczynnik_podw;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control) sender, this.ActiveControl);
		}
	}
}
