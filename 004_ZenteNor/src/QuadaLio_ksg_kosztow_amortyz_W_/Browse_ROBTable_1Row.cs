/*
 * Displays one row of a grid as a UserControl that holds fourteen editors for fields of a
 * tableROB_Rozkosz record, separated by thin border labels. The owning Browse_ROBTable_1, reached
 * through Table, fills the row by passing an index to InitializeData and marks the current row
 * through SelectRow. The task reached through Table.parentTask supplies the select-mode flag, the
 * record that edits are written to, and the executionControl that tracks focus and runs the flow.
 * Each editor has an Enter handler that records it as the current control and a Validated handler
 * that copies a user edit into the task's record before running the flow. Table must be assigned
 * before any of this runs, because every path dereferences it.
 */
using System.Drawing;
using System.Windows.Forms;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.UI;

namespace ZenteNor.QuadaLio_ksg_kosztow_amortyz_W_
{

	public class Browse_ROBTable_1Row : UserControl
	{
		/// <summary>
		/// Row index used only when focus enters the row, where it goes to
		/// Table.TaskRecordInitialize. It stays 0 unless set from outside, because InitializeData
		/// takes a parameter of the same name that hides this field and never updates it.
		/// </summary>
		public int RowNumber = 0;
		/// <summary>
		/// Backing field for Table. It is null until assigned, and parentTask and every handler go
		/// through it.
		/// </summary>
		private Browse_ROBTable_1 parentTable;
		/// <summary>
		/// Nothing in this class assigns the table, so it must be set from outside before the row
		/// gets data or focus.
		/// </summary>
		virtual public Browse_ROBTable_1 Table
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
		/// The task is looked up through Table on every access rather than cached, so it follows
		/// whatever parentTask the table currently has. It throws NullReferenceException while
		/// Table is unset.
		/// </summary>
		private  Browse_ROB parentTask { get { return Table.parentTask; } }
		
		/// <summary>
		/// Wired to the row's own Enter event. When focus lands in the row while the table's dbInit
		/// is false, the table is asked to initialize the task record for this row's RowNumber
		/// field. Nothing happens if the parent task does not contain focus, or once dbInit is
		/// true.
		/// </summary>
		private void Browse_ROBTable_1Row_Enter(object sender, System.EventArgs e)
		{
			if (!Table.dbInit && parentTask.ContainsFocus)
			{
				Table.TaskRecordInitialize(RowNumber);
			}
		}

		
		/// <summary>
		/// Sends focus to the whole row through Runtime.Focus rather than leaving it on a label.
		/// </summary>
		private void borderLabel_Click(object sender, System.EventArgs e)
		{
			Runtime.Focus(this);
		}
		
		/// <summary>
		/// Fills the row for the given index. Table.DataInitialize decides whether the index has
		/// data. On true, each editor gets its ReadOnly flag from select mode and its value from
		/// Table.tableROB_Rozkosz, and then the row is shown. On false, the row is only hidden and
		/// its editors keep whatever they held before.
		/// </summary>
		virtual public void InitializeData(int RowNumber)
		{
			if (Table.DataInitialize(RowNumber))
			{
				// In select mode every editor becomes read-only, and because each Validated
				// handler also checks ReadOnly, no edit reaches the record in that mode.
				EdittableROB_Rozkosz_KRST_KRST.ReadOnly = parentTask.executionControl.IsSelectMode;
				// Number fields are read as decimal and pushed with SetValueIfDifferent, while
				// text fields use SetTextIfDifferent. Reads go through Table.tableROB_Rozkosz, but
				// the Validated handlers write through parentTask.tableROB_Rozkosz.
				decimal v1 = Table.tableROB_Rozkosz.KRST.KRST;
				EdittableROB_Rozkosz_KRST_KRST.SetValueIfDifferent(v1);
				
				EdittableROB_Rozkosz_GrZdZdarzKlucz.ReadOnly = parentTask.executionControl.IsSelectMode;
				// A text field, so it is read as a string and goes through SetTextIfDifferent.
				string v3 = Table.tableROB_Rozkosz.GrZdZdarzKlucz;
				EdittableROB_Rozkosz_GrZdZdarzKlucz.SetTextIfDifferent(v3);
				
				EdittableROB_Rozkosz_NrInw_S_Indeks.ReadOnly = parentTask.executionControl.IsSelectMode;
				string v5 = Table.tableROB_Rozkosz.NrInw.S_Indeks;
				EdittableROB_Rozkosz_NrInw_S_Indeks.SetTextIfDifferent(v5);
				
				EdittableROB_Rozkosz_NrKol_Numer.ReadOnly = parentTask.executionControl.IsSelectMode;
				decimal v7 = Table.tableROB_Rozkosz.NrKol.Numer;
				EdittableROB_Rozkosz_NrKol_Numer.SetValueIfDifferent(v7);
				
				EdittableROB_Rozkosz_SyZak_SY_zakladu_Z.ReadOnly = parentTask.executionControl.IsSelectMode;
				decimal v9 = Table.tableROB_Rozkosz.SyZak.SY_zakladu_Z;
				EdittableROB_Rozkosz_SyZak_SY_zakladu_Z.SetValueIfDifferent(v9);
				
				EdittableROB_Rozkosz_SyStan_Konto_anal_.ReadOnly = parentTask.executionControl.IsSelectMode;
				decimal v11 = Table.tableROB_Rozkosz.SyStan.Konto_anal_;
				EdittableROB_Rozkosz_SyStan_Konto_anal_.SetValueIfDifferent(v11);
				
				EdittableROB_Rozkosz_SyMod_Konto_anal_.ReadOnly = parentTask.executionControl.IsSelectMode;
				decimal v13 = Table.tableROB_Rozkosz.SyMod.Konto_anal_;
				EdittableROB_Rozkosz_SyMod_Konto_anal_.SetValueIfDifferent(v13);
				
				EdittableROB_Rozkosz_AmBil_S_Kwota.ReadOnly = parentTask.executionControl.IsSelectMode;
				decimal v15 = Table.tableROB_Rozkosz.AmBil.S_Kwota;
				EdittableROB_Rozkosz_AmBil_S_Kwota.SetValueIfDifferent(v15);
				
				EdittableROB_Rozkosz_AmPod_S_Kwota.ReadOnly = parentTask.executionControl.IsSelectMode;
				decimal v17 = Table.tableROB_Rozkosz.AmPod.S_Kwota;
				EdittableROB_Rozkosz_AmPod_S_Kwota.SetValueIfDifferent(v17);
				
				EdittableROB_Rozkosz_AmNKUP_S_Kwota.ReadOnly = parentTask.executionControl.IsSelectMode;
				decimal v19 = Table.tableROB_Rozkosz.AmNKUP.S_Kwota;
				EdittableROB_Rozkosz_AmNKUP_S_Kwota.SetValueIfDifferent(v19);
				
				EdittableROB_Rozkosz_WartPolis_S_Kwota.ReadOnly = parentTask.executionControl.IsSelectMode;
				decimal v21 = Table.tableROB_Rozkosz.WartPolis.S_Kwota;
				EdittableROB_Rozkosz_WartPolis_S_Kwota.SetValueIfDifferent(v21);
				
				EdittableROB_Rozkosz_MPKKlucz.ReadOnly = parentTask.executionControl.IsSelectMode;
				string v23 = Table.tableROB_Rozkosz.MPKKlucz;
				EdittableROB_Rozkosz_MPKKlucz.SetTextIfDifferent(v23);
				
				EdittableROB_Rozkosz_Kol8_S_Kwota.ReadOnly = parentTask.executionControl.IsSelectMode;
				decimal v25 = Table.tableROB_Rozkosz.Kol8.S_Kwota;
				EdittableROB_Rozkosz_Kol8_S_Kwota.SetValueIfDifferent(v25);
				
				EdittableROB_Rozkosz_Kol9_S_Kwota.ReadOnly = parentTask.executionControl.IsSelectMode;
				decimal v27 = Table.tableROB_Rozkosz.Kol9.S_Kwota;
				EdittableROB_Rozkosz_Kol9_S_Kwota.SetValueIfDifferent(v27);
				
				// Becomes visible only after all fourteen editors have been filled.
				Visible = true;
			}
			else
			{
				// Hides the row without clearing it, so old values reappear if the row is later
				// shown without going through the true branch.
				Visible = false;
			}
		}
		
		/// <summary>
		/// Switches the row's highlight. Selecting draws all sixteen border labels as FixedSingle,
		/// and deselecting returns them to Fixed3D, the style InitializeComponent gives them, so an
		/// unselected row looks like a newly built one.
		/// </summary>
		virtual public void SelectRow(bool selected)
		{
			if (selected)
			{
				// Showing and focusing happen only while the parent task contains focus. Otherwise
				// only the border style changes, so a row that was hidden stays hidden even though
				// it is marked selected.
				if (parentTask.ContainsFocus)
				{
					Visible = true;
					Runtime.Focus(this);
				}
				// The Top and Bottom labels are the row's horizontal edges, and labels 31 to 44
				// are the vertical separators before each column.
				borderLabelTop.BorderStyle = BorderStyle.FixedSingle;
				borderLabelBottom.BorderStyle = BorderStyle.FixedSingle;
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
				borderLabel43.BorderStyle = BorderStyle.FixedSingle;
				borderLabel44.BorderStyle = BorderStyle.FixedSingle;
			}
			else
			{
				// Restoring Fixed3D on each of the sixteen labels undoes exactly what the selected
				// branch set.
				borderLabelTop.BorderStyle = BorderStyle.Fixed3D;
				borderLabelBottom.BorderStyle = BorderStyle.Fixed3D;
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
				borderLabel43.BorderStyle = BorderStyle.Fixed3D;
				borderLabel44.BorderStyle = BorderStyle.Fixed3D;
			}
		}
		
		/// <summary>
		/// The same Enter pattern is repeated for all fourteen editors. The sender becomes the
		/// current control, and the status message is cleared only when HasControlChanged returns
		/// true; otherwise it is left as it was.
		/// </summary>
		private void EdittableROB_Rozkosz_KRST_KRST_Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		
		/// <summary>
		/// The same Validated pattern is repeated for all fourteen editors. The value is copied
		/// only if binding is on, the editor is enabled and writable, and IsUserModified is true.
		/// The copy happens before ExecuteFlow, so the flow sees the new value.
		/// </summary>
		private void EdittableROB_Rozkosz_KRST_KRST_Validated(object sender, System.EventArgs e)
		{
			if (parentTask.executionControl.BindControls && EdittableROB_Rozkosz_KRST_KRST.Enabled && !EdittableROB_Rozkosz_KRST_KRST.ReadOnly && EdittableROB_Rozkosz_KRST_KRST.IsUserModified)
			{
				// Casting the decimal Value to int truncates toward zero, so 12.7 becomes 12. This
				// editor's range of 0 to 999 keeps the cast well inside int.
				parentTask.tableROB_Rozkosz.KRST.KRST = (int)EdittableROB_Rozkosz_KRST_KRST.Value;
			}
			// PreviousControl is set to the editor being left before ExecuteFlow runs, so the flow
			// can see which editor was left.
			parentTask.executionControl.PreviousControl = EdittableROB_Rozkosz_KRST_KRST;
			// ActiveControl is read after focus has moved, so it is the control being entered
			// within this row. It is passed to ExecuteFlow together with the sender.
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
		}
		
		private void EdittableROB_Rozkosz_GrZdZdarzKlucz_Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		
		private void EdittableROB_Rozkosz_GrZdZdarzKlucz_Validated(object sender, System.EventArgs e)
		{
			if (parentTask.executionControl.BindControls && EdittableROB_Rozkosz_GrZdZdarzKlucz.Enabled && !EdittableROB_Rozkosz_GrZdZdarzKlucz.ReadOnly && EdittableROB_Rozkosz_GrZdZdarzKlucz.IsUserModified)
			{
				// Text editors copy Text directly into the record, with no conversion.
				parentTask.tableROB_Rozkosz.GrZdZdarzKlucz = EdittableROB_Rozkosz_GrZdZdarzKlucz.Text;
			}
			parentTask.executionControl.PreviousControl = EdittableROB_Rozkosz_GrZdZdarzKlucz;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
		}
		
		private void EdittableROB_Rozkosz_NrInw_S_Indeks_Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		
		private void EdittableROB_Rozkosz_NrInw_S_Indeks_Validated(object sender, System.EventArgs e)
		{
			if (parentTask.executionControl.BindControls && EdittableROB_Rozkosz_NrInw_S_Indeks.Enabled && !EdittableROB_Rozkosz_NrInw_S_Indeks.ReadOnly && EdittableROB_Rozkosz_NrInw_S_Indeks.IsUserModified)
			{
				// Copies the editor's Text into NrInw.S_Indeks exactly as the editor holds it.
				parentTask.tableROB_Rozkosz.NrInw.S_Indeks = EdittableROB_Rozkosz_NrInw_S_Indeks.Text;
			}
			parentTask.executionControl.PreviousControl = EdittableROB_Rozkosz_NrInw_S_Indeks;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
		}
		
		private void EdittableROB_Rozkosz_NrKol_Numer_Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		
		private void EdittableROB_Rozkosz_NrKol_Numer_Validated(object sender, System.EventArgs e)
		{
			if (parentTask.executionControl.BindControls && EdittableROB_Rozkosz_NrKol_Numer.Enabled && !EdittableROB_Rozkosz_NrKol_Numer.ReadOnly && EdittableROB_Rozkosz_NrKol_Numer.IsUserModified)
			{
				// Same truncating int cast as above. This editor's range is 0 to 99, so for
				// example 42 is stored as 42.
				parentTask.tableROB_Rozkosz.NrKol.Numer = (int)EdittableROB_Rozkosz_NrKol_Numer.Value;
			}
			parentTask.executionControl.PreviousControl = EdittableROB_Rozkosz_NrKol_Numer;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
		}
		
		private void EdittableROB_Rozkosz_SyZak_SY_zakladu_Z_Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		
		private void EdittableROB_Rozkosz_SyZak_SY_zakladu_Z_Validated(object sender, System.EventArgs e)
		{
			if (parentTask.executionControl.BindControls && EdittableROB_Rozkosz_SyZak_SY_zakladu_Z.Enabled && !EdittableROB_Rozkosz_SyZak_SY_zakladu_Z.ReadOnly && EdittableROB_Rozkosz_SyZak_SY_zakladu_Z.IsUserModified)
			{
				// Same truncating int cast as above, within this editor's range of 0 to 999.
				parentTask.tableROB_Rozkosz.SyZak.SY_zakladu_Z = (int)EdittableROB_Rozkosz_SyZak_SY_zakladu_Z.Value;
			}
			parentTask.executionControl.PreviousControl = EdittableROB_Rozkosz_SyZak_SY_zakladu_Z;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
		}
		
		private void EdittableROB_Rozkosz_SyStan_Konto_anal__Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		
		private void EdittableROB_Rozkosz_SyStan_Konto_anal__Validated(object sender, System.EventArgs e)
		{
			if (parentTask.executionControl.BindControls && EdittableROB_Rozkosz_SyStan_Konto_anal_.Enabled && !EdittableROB_Rozkosz_SyStan_Konto_anal_.ReadOnly && EdittableROB_Rozkosz_SyStan_Konto_anal_.IsUserModified)
			{
				// Same truncating int cast as above. The range of 0 to 9999999 stays far below
				// int's maximum of 2147483647.
				parentTask.tableROB_Rozkosz.SyStan.Konto_anal_ = (int)EdittableROB_Rozkosz_SyStan_Konto_anal_.Value;
			}
			parentTask.executionControl.PreviousControl = EdittableROB_Rozkosz_SyStan_Konto_anal_;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
		}
		
		private void EdittableROB_Rozkosz_SyMod_Konto_anal__Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		
		private void EdittableROB_Rozkosz_SyMod_Konto_anal__Validated(object sender, System.EventArgs e)
		{
			if (parentTask.executionControl.BindControls && EdittableROB_Rozkosz_SyMod_Konto_anal_.Enabled && !EdittableROB_Rozkosz_SyMod_Konto_anal_.ReadOnly && EdittableROB_Rozkosz_SyMod_Konto_anal_.IsUserModified)
			{
				// Same cast and range as the SyStan field, but it writes to SyMod.Konto_anal_.
				parentTask.tableROB_Rozkosz.SyMod.Konto_anal_ = (int)EdittableROB_Rozkosz_SyMod_Konto_anal_.Value;
			}
			parentTask.executionControl.PreviousControl = EdittableROB_Rozkosz_SyMod_Konto_anal_;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
		}
		
		private void EdittableROB_Rozkosz_AmBil_S_Kwota_Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		
		private void EdittableROB_Rozkosz_AmBil_S_Kwota_Validated(object sender, System.EventArgs e)
		{
			if (parentTask.executionControl.BindControls && EdittableROB_Rozkosz_AmBil_S_Kwota.Enabled && !EdittableROB_Rozkosz_AmBil_S_Kwota.ReadOnly && EdittableROB_Rozkosz_AmBil_S_Kwota.IsUserModified)
			{
				// Amount fields take the decimal Value as it is, keeping its two decimal places.
				// For example, 1234.56 is stored as 1234.56, not truncated.
				parentTask.tableROB_Rozkosz.AmBil.S_Kwota = EdittableROB_Rozkosz_AmBil_S_Kwota.Value;
			}
			parentTask.executionControl.PreviousControl = EdittableROB_Rozkosz_AmBil_S_Kwota;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
		}
		
		private void EdittableROB_Rozkosz_AmPod_S_Kwota_Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		
		private void EdittableROB_Rozkosz_AmPod_S_Kwota_Validated(object sender, System.EventArgs e)
		{
			if (parentTask.executionControl.BindControls && EdittableROB_Rozkosz_AmPod_S_Kwota.Enabled && !EdittableROB_Rozkosz_AmPod_S_Kwota.ReadOnly && EdittableROB_Rozkosz_AmPod_S_Kwota.IsUserModified)
			{
				// Decimal amount copied unchanged, as in the other S_Kwota handlers.
				parentTask.tableROB_Rozkosz.AmPod.S_Kwota = EdittableROB_Rozkosz_AmPod_S_Kwota.Value;
			}
			parentTask.executionControl.PreviousControl = EdittableROB_Rozkosz_AmPod_S_Kwota;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
		}
		
		private void EdittableROB_Rozkosz_AmNKUP_S_Kwota_Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		
		private void EdittableROB_Rozkosz_AmNKUP_S_Kwota_Validated(object sender, System.EventArgs e)
		{
			if (parentTask.executionControl.BindControls && EdittableROB_Rozkosz_AmNKUP_S_Kwota.Enabled && !EdittableROB_Rozkosz_AmNKUP_S_Kwota.ReadOnly && EdittableROB_Rozkosz_AmNKUP_S_Kwota.IsUserModified)
			{
				parentTask.tableROB_Rozkosz.AmNKUP.S_Kwota = EdittableROB_Rozkosz_AmNKUP_S_Kwota.Value;
			}
			parentTask.executionControl.PreviousControl = EdittableROB_Rozkosz_AmNKUP_S_Kwota;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
		}
		
		private void EdittableROB_Rozkosz_WartPolis_S_Kwota_Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		
		private void EdittableROB_Rozkosz_WartPolis_S_Kwota_Validated(object sender, System.EventArgs e)
		{
			if (parentTask.executionControl.BindControls && EdittableROB_Rozkosz_WartPolis_S_Kwota.Enabled && !EdittableROB_Rozkosz_WartPolis_S_Kwota.ReadOnly && EdittableROB_Rozkosz_WartPolis_S_Kwota.IsUserModified)
			{
				parentTask.tableROB_Rozkosz.WartPolis.S_Kwota = EdittableROB_Rozkosz_WartPolis_S_Kwota.Value;
			}
			parentTask.executionControl.PreviousControl = EdittableROB_Rozkosz_WartPolis_S_Kwota;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
		}
		
		private void EdittableROB_Rozkosz_MPKKlucz_Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		
		private void EdittableROB_Rozkosz_MPKKlucz_Validated(object sender, System.EventArgs e)
		{
			if (parentTask.executionControl.BindControls && EdittableROB_Rozkosz_MPKKlucz.Enabled && !EdittableROB_Rozkosz_MPKKlucz.ReadOnly && EdittableROB_Rozkosz_MPKKlucz.IsUserModified)
			{
				// Text copied directly into MPKKlucz.
				parentTask.tableROB_Rozkosz.MPKKlucz = EdittableROB_Rozkosz_MPKKlucz.Text;
			}
			parentTask.executionControl.PreviousControl = EdittableROB_Rozkosz_MPKKlucz;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
		}
		
		private void EdittableROB_Rozkosz_Kol8_S_Kwota_Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		
		private void EdittableROB_Rozkosz_Kol8_S_Kwota_Validated(object sender, System.EventArgs e)
		{
			if (parentTask.executionControl.BindControls && EdittableROB_Rozkosz_Kol8_S_Kwota.Enabled && !EdittableROB_Rozkosz_Kol8_S_Kwota.ReadOnly && EdittableROB_Rozkosz_Kol8_S_Kwota.IsUserModified)
			{
				// Decimal amount copied unchanged into Kol8.S_Kwota.
				parentTask.tableROB_Rozkosz.Kol8.S_Kwota = EdittableROB_Rozkosz_Kol8_S_Kwota.Value;
			}
			parentTask.executionControl.PreviousControl = EdittableROB_Rozkosz_Kol8_S_Kwota;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
		}
		
		private void EdittableROB_Rozkosz_Kol9_S_Kwota_Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		
		private void EdittableROB_Rozkosz_Kol9_S_Kwota_Validated(object sender, System.EventArgs e)
		{
			if (parentTask.executionControl.BindControls && EdittableROB_Rozkosz_Kol9_S_Kwota.Enabled && !EdittableROB_Rozkosz_Kol9_S_Kwota.ReadOnly && EdittableROB_Rozkosz_Kol9_S_Kwota.IsUserModified)
			{
				// Decimal amount copied unchanged into Kol9.S_Kwota.
				parentTask.tableROB_Rozkosz.Kol9.S_Kwota = EdittableROB_Rozkosz_Kol9_S_Kwota.Value;
			}
			parentTask.executionControl.PreviousControl = EdittableROB_Rozkosz_Kol9_S_Kwota;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
		}

        /// <summary>
        /// Editors are public fields, so code outside this class can reach them directly.
        /// NumberEditor is used for numeric and amount fields, and TextEditor for the three text
        /// fields.
        /// </summary>
        public KMPRuntime.UI.NumberEditor EdittableROB_Rozkosz_KRST_KRST;
        public KMPRuntime.UI.TextEditor EdittableROB_Rozkosz_GrZdZdarzKlucz;
        public KMPRuntime.UI.TextEditor EdittableROB_Rozkosz_NrInw_S_Indeks;
        public KMPRuntime.UI.NumberEditor EdittableROB_Rozkosz_NrKol_Numer;
        public KMPRuntime.UI.NumberEditor EdittableROB_Rozkosz_SyZak_SY_zakladu_Z;
        public KMPRuntime.UI.NumberEditor EdittableROB_Rozkosz_SyStan_Konto_anal_;
        public KMPRuntime.UI.NumberEditor EdittableROB_Rozkosz_SyMod_Konto_anal_;
        public KMPRuntime.UI.NumberEditor EdittableROB_Rozkosz_AmBil_S_Kwota;
        public KMPRuntime.UI.NumberEditor EdittableROB_Rozkosz_AmPod_S_Kwota;
        public KMPRuntime.UI.NumberEditor EdittableROB_Rozkosz_AmNKUP_S_Kwota;
        public KMPRuntime.UI.NumberEditor EdittableROB_Rozkosz_WartPolis_S_Kwota;
        public KMPRuntime.UI.TextEditor EdittableROB_Rozkosz_MPKKlucz;
        public KMPRuntime.UI.NumberEditor EdittableROB_Rozkosz_Kol8_S_Kwota;
        public KMPRuntime.UI.NumberEditor EdittableROB_Rozkosz_Kol9_S_Kwota;

        /// <summary>
        /// Border labels are private, and after construction only SelectRow changes them.
        /// </summary>
        private System.Windows.Forms.Label borderLabelTop;
        private System.Windows.Forms.Label borderLabelBottom;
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
        private System.Windows.Forms.Label borderLabel43;
        private System.Windows.Forms.Label borderLabel44;

        /// <summary>
        /// The constructor only builds the controls, so Table, and RowNumber if it is needed, must
        /// be assigned afterwards.
        /// </summary>
        public Browse_ROBTable_1Row()
        {
            InitializeComponent();
        }
        
		/// <summary>
		/// Builds the editors and border labels. Numeric ranges are 0 to 999 for KRST and SyZak, 0
		/// to 99 for NrKol, and 0 to 9999999 for both Konto_anal_ fields. Amount editors show two
		/// decimals with a thousands separator, and the text editors carry masks. Tab order does
		/// not follow x position: GrZdZdarzKlucz at x 48 has TabIndex 11, after MPKKlucz's 10 at x
		/// 1366. WartPolis, with 21, comes after Kol8's 19 and Kol9's 20. The row's size of 1816 by
		/// 23 matches the horizontal labels' width and the separators' height.
		/// </summary>
		private void InitializeComponent()
		{
            this.EdittableROB_Rozkosz_KRST_KRST = new KMPRuntime.UI.NumberEditor();
            this.EdittableROB_Rozkosz_GrZdZdarzKlucz = new KMPRuntime.UI.TextEditor();
            this.EdittableROB_Rozkosz_NrInw_S_Indeks = new KMPRuntime.UI.TextEditor();
            this.EdittableROB_Rozkosz_NrKol_Numer = new KMPRuntime.UI.NumberEditor();
            this.EdittableROB_Rozkosz_SyZak_SY_zakladu_Z = new KMPRuntime.UI.NumberEditor();
            this.EdittableROB_Rozkosz_SyStan_Konto_anal_ = new KMPRuntime.UI.NumberEditor();
            this.EdittableROB_Rozkosz_SyMod_Konto_anal_ = new KMPRuntime.UI.NumberEditor();
            this.EdittableROB_Rozkosz_AmBil_S_Kwota = new KMPRuntime.UI.NumberEditor();
            this.EdittableROB_Rozkosz_AmPod_S_Kwota = new KMPRuntime.UI.NumberEditor();
            this.EdittableROB_Rozkosz_AmNKUP_S_Kwota = new KMPRuntime.UI.NumberEditor();
            this.EdittableROB_Rozkosz_WartPolis_S_Kwota = new KMPRuntime.UI.NumberEditor();
            this.EdittableROB_Rozkosz_MPKKlucz = new KMPRuntime.UI.TextEditor();
            this.EdittableROB_Rozkosz_Kol8_S_Kwota = new KMPRuntime.UI.NumberEditor();
            this.EdittableROB_Rozkosz_Kol9_S_Kwota = new KMPRuntime.UI.NumberEditor();
            this.SuspendLayout();
            // 
            // EdittableROB_Rozkosz_KRST_KRST
            // 
            this.EdittableROB_Rozkosz_KRST_KRST.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableROB_Rozkosz_KRST_KRST.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableROB_Rozkosz_KRST_KRST.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableROB_Rozkosz_KRST_KRST.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableROB_Rozkosz_KRST_KRST.Location = new System.Drawing.Point(5, 3);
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
            this.EdittableROB_Rozkosz_KRST_KRST.Size = new System.Drawing.Size(26, 13);
            this.EdittableROB_Rozkosz_KRST_KRST.TabIndex = 1;
            this.EdittableROB_Rozkosz_KRST_KRST.TabStop = true;
            this.EdittableROB_Rozkosz_KRST_KRST.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableROB_Rozkosz_KRST_KRST.Enter += new System.EventHandler(this.EdittableROB_Rozkosz_KRST_KRST_Enter);
            this.EdittableROB_Rozkosz_KRST_KRST.Validated += new System.EventHandler(this.EdittableROB_Rozkosz_KRST_KRST_Validated);
            // 
            // EdittableROB_Rozkosz_GrZdZdarzKlucz
            // 
            this.EdittableROB_Rozkosz_GrZdZdarzKlucz.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableROB_Rozkosz_GrZdZdarzKlucz.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableROB_Rozkosz_GrZdZdarzKlucz.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableROB_Rozkosz_GrZdZdarzKlucz.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableROB_Rozkosz_GrZdZdarzKlucz.Location = new System.Drawing.Point(48, 3);
            this.EdittableROB_Rozkosz_GrZdZdarzKlucz.Mask = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
            this.EdittableROB_Rozkosz_GrZdZdarzKlucz.Name = "EdittableROB_Rozkosz_GrZdZdarzKlucz";
            this.EdittableROB_Rozkosz_GrZdZdarzKlucz.Size = new System.Drawing.Size(530, 16);
            this.EdittableROB_Rozkosz_GrZdZdarzKlucz.TabIndex = 11;
            this.EdittableROB_Rozkosz_GrZdZdarzKlucz.TabStop = true;
            this.EdittableROB_Rozkosz_GrZdZdarzKlucz.Enter += new System.EventHandler(this.EdittableROB_Rozkosz_GrZdZdarzKlucz_Enter);
            this.EdittableROB_Rozkosz_GrZdZdarzKlucz.Validated += new System.EventHandler(this.EdittableROB_Rozkosz_GrZdZdarzKlucz_Validated);
            // 
            // EdittableROB_Rozkosz_NrInw_S_Indeks
            // 
            this.EdittableROB_Rozkosz_NrInw_S_Indeks.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableROB_Rozkosz_NrInw_S_Indeks.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableROB_Rozkosz_NrInw_S_Indeks.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableROB_Rozkosz_NrInw_S_Indeks.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableROB_Rozkosz_NrInw_S_Indeks.Location = new System.Drawing.Point(625, 3);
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
            this.EdittableROB_Rozkosz_NrKol_Numer.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableROB_Rozkosz_NrKol_Numer.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableROB_Rozkosz_NrKol_Numer.HasPadding = true;
            this.EdittableROB_Rozkosz_NrKol_Numer.Location = new System.Drawing.Point(720, 3);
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
            this.EdittableROB_Rozkosz_NrKol_Numer.Enter += new System.EventHandler(this.EdittableROB_Rozkosz_NrKol_Numer_Enter);
            this.EdittableROB_Rozkosz_NrKol_Numer.Validated += new System.EventHandler(this.EdittableROB_Rozkosz_NrKol_Numer_Validated);
            // 
            // EdittableROB_Rozkosz_SyZak_SY_zakladu_Z
            // 
            this.EdittableROB_Rozkosz_SyZak_SY_zakladu_Z.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableROB_Rozkosz_SyZak_SY_zakladu_Z.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableROB_Rozkosz_SyZak_SY_zakladu_Z.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableROB_Rozkosz_SyZak_SY_zakladu_Z.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableROB_Rozkosz_SyZak_SY_zakladu_Z.HasPadding = true;
            this.EdittableROB_Rozkosz_SyZak_SY_zakladu_Z.Location = new System.Drawing.Point(761, 3);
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
            this.EdittableROB_Rozkosz_SyZak_SY_zakladu_Z.Size = new System.Drawing.Size(26, 13);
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
            this.EdittableROB_Rozkosz_SyStan_Konto_anal_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableROB_Rozkosz_SyStan_Konto_anal_.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableROB_Rozkosz_SyStan_Konto_anal_.HasPadding = true;
            this.EdittableROB_Rozkosz_SyStan_Konto_anal_.Location = new System.Drawing.Point(808, 3);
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
            this.EdittableROB_Rozkosz_SyStan_Konto_anal_.Size = new System.Drawing.Size(54, 13);
            this.EdittableROB_Rozkosz_SyStan_Konto_anal_.TabIndex = 5;
            this.EdittableROB_Rozkosz_SyStan_Konto_anal_.TabStop = true;
            this.EdittableROB_Rozkosz_SyStan_Konto_anal_.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableROB_Rozkosz_SyStan_Konto_anal_.Enter += new System.EventHandler(this.EdittableROB_Rozkosz_SyStan_Konto_anal__Enter);
            this.EdittableROB_Rozkosz_SyStan_Konto_anal_.Validated += new System.EventHandler(this.EdittableROB_Rozkosz_SyStan_Konto_anal__Validated);
            // 
            // EdittableROB_Rozkosz_SyMod_Konto_anal_
            // 
            this.EdittableROB_Rozkosz_SyMod_Konto_anal_.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableROB_Rozkosz_SyMod_Konto_anal_.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableROB_Rozkosz_SyMod_Konto_anal_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableROB_Rozkosz_SyMod_Konto_anal_.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableROB_Rozkosz_SyMod_Konto_anal_.HasPadding = true;
            this.EdittableROB_Rozkosz_SyMod_Konto_anal_.Location = new System.Drawing.Point(871, 3);
            this.EdittableROB_Rozkosz_SyMod_Konto_anal_.Maximum = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
            this.EdittableROB_Rozkosz_SyMod_Konto_anal_.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.EdittableROB_Rozkosz_SyMod_Konto_anal_.Name = "EdittableROB_Rozkosz_SyMod_Konto_anal_";
            this.EdittableROB_Rozkosz_SyMod_Konto_anal_.Size = new System.Drawing.Size(54, 13);
            this.EdittableROB_Rozkosz_SyMod_Konto_anal_.TabIndex = 6;
            this.EdittableROB_Rozkosz_SyMod_Konto_anal_.TabStop = true;
            this.EdittableROB_Rozkosz_SyMod_Konto_anal_.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableROB_Rozkosz_SyMod_Konto_anal_.Enter += new System.EventHandler(this.EdittableROB_Rozkosz_SyMod_Konto_anal__Enter);
            this.EdittableROB_Rozkosz_SyMod_Konto_anal_.Validated += new System.EventHandler(this.EdittableROB_Rozkosz_SyMod_Konto_anal__Validated);
            // 
            // EdittableROB_Rozkosz_AmBil_S_Kwota
            // 
            this.EdittableROB_Rozkosz_AmBil_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableROB_Rozkosz_AmBil_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableROB_Rozkosz_AmBil_S_Kwota.DecimalPlaces = 2;
            this.EdittableROB_Rozkosz_AmBil_S_Kwota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableROB_Rozkosz_AmBil_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableROB_Rozkosz_AmBil_S_Kwota.Location = new System.Drawing.Point(935, 3);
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
            this.EdittableROB_Rozkosz_AmBil_S_Kwota.Enter += new System.EventHandler(this.EdittableROB_Rozkosz_AmBil_S_Kwota_Enter);
            this.EdittableROB_Rozkosz_AmBil_S_Kwota.Validated += new System.EventHandler(this.EdittableROB_Rozkosz_AmBil_S_Kwota_Validated);
            // 
            // EdittableROB_Rozkosz_AmPod_S_Kwota
            // 
            this.EdittableROB_Rozkosz_AmPod_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableROB_Rozkosz_AmPod_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableROB_Rozkosz_AmPod_S_Kwota.DecimalPlaces = 2;
            this.EdittableROB_Rozkosz_AmPod_S_Kwota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableROB_Rozkosz_AmPod_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableROB_Rozkosz_AmPod_S_Kwota.Location = new System.Drawing.Point(1039, 3);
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
            this.EdittableROB_Rozkosz_AmPod_S_Kwota.Enter += new System.EventHandler(this.EdittableROB_Rozkosz_AmPod_S_Kwota_Enter);
            this.EdittableROB_Rozkosz_AmPod_S_Kwota.Validated += new System.EventHandler(this.EdittableROB_Rozkosz_AmPod_S_Kwota_Validated);
            // 
            // EdittableROB_Rozkosz_AmNKUP_S_Kwota
            // 
            this.EdittableROB_Rozkosz_AmNKUP_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableROB_Rozkosz_AmNKUP_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableROB_Rozkosz_AmNKUP_S_Kwota.DecimalPlaces = 2;
            this.EdittableROB_Rozkosz_AmNKUP_S_Kwota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableROB_Rozkosz_AmNKUP_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableROB_Rozkosz_AmNKUP_S_Kwota.Location = new System.Drawing.Point(1142, 3);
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
            this.EdittableROB_Rozkosz_AmNKUP_S_Kwota.Enter += new System.EventHandler(this.EdittableROB_Rozkosz_AmNKUP_S_Kwota_Enter);
            this.EdittableROB_Rozkosz_AmNKUP_S_Kwota.Validated += new System.EventHandler(this.EdittableROB_Rozkosz_AmNKUP_S_Kwota_Validated);
            // 
            // EdittableROB_Rozkosz_WartPolis_S_Kwota
            // 
            this.EdittableROB_Rozkosz_WartPolis_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableROB_Rozkosz_WartPolis_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableROB_Rozkosz_WartPolis_S_Kwota.DecimalPlaces = 2;
            this.EdittableROB_Rozkosz_WartPolis_S_Kwota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableROB_Rozkosz_WartPolis_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableROB_Rozkosz_WartPolis_S_Kwota.Location = new System.Drawing.Point(1245, 3);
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
            this.EdittableROB_Rozkosz_WartPolis_S_Kwota.Enter += new System.EventHandler(this.EdittableROB_Rozkosz_WartPolis_S_Kwota_Enter);
            this.EdittableROB_Rozkosz_WartPolis_S_Kwota.Validated += new System.EventHandler(this.EdittableROB_Rozkosz_WartPolis_S_Kwota_Validated);
            // 
            // EdittableROB_Rozkosz_MPKKlucz
            // 
            this.EdittableROB_Rozkosz_MPKKlucz.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableROB_Rozkosz_MPKKlucz.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableROB_Rozkosz_MPKKlucz.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableROB_Rozkosz_MPKKlucz.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableROB_Rozkosz_MPKKlucz.Location = new System.Drawing.Point(1366, 3);
            this.EdittableROB_Rozkosz_MPKKlucz.Mask = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
            this.EdittableROB_Rozkosz_MPKKlucz.Name = "EdittableROB_Rozkosz_MPKKlucz";
            this.EdittableROB_Rozkosz_MPKKlucz.Size = new System.Drawing.Size(215, 13);
            this.EdittableROB_Rozkosz_MPKKlucz.TabIndex = 10;
            this.EdittableROB_Rozkosz_MPKKlucz.TabStop = true;
            this.EdittableROB_Rozkosz_MPKKlucz.Enter += new System.EventHandler(this.EdittableROB_Rozkosz_MPKKlucz_Enter);
            this.EdittableROB_Rozkosz_MPKKlucz.Validated += new System.EventHandler(this.EdittableROB_Rozkosz_MPKKlucz_Validated);
            // 
            // EdittableROB_Rozkosz_Kol8_S_Kwota
            // 
            this.EdittableROB_Rozkosz_Kol8_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableROB_Rozkosz_Kol8_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableROB_Rozkosz_Kol8_S_Kwota.DecimalPlaces = 2;
            this.EdittableROB_Rozkosz_Kol8_S_Kwota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableROB_Rozkosz_Kol8_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableROB_Rozkosz_Kol8_S_Kwota.Location = new System.Drawing.Point(1591, 3);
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
            this.EdittableROB_Rozkosz_Kol8_S_Kwota.Enter += new System.EventHandler(this.EdittableROB_Rozkosz_Kol8_S_Kwota_Enter);
            this.EdittableROB_Rozkosz_Kol8_S_Kwota.Validated += new System.EventHandler(this.EdittableROB_Rozkosz_Kol8_S_Kwota_Validated);
            // 
            // EdittableROB_Rozkosz_Kol9_S_Kwota
            // 
            this.EdittableROB_Rozkosz_Kol9_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableROB_Rozkosz_Kol9_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableROB_Rozkosz_Kol9_S_Kwota.DecimalPlaces = 2;
            this.EdittableROB_Rozkosz_Kol9_S_Kwota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableROB_Rozkosz_Kol9_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableROB_Rozkosz_Kol9_S_Kwota.Location = new System.Drawing.Point(1695, 3);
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
            this.EdittableROB_Rozkosz_Kol9_S_Kwota.Enter += new System.EventHandler(this.EdittableROB_Rozkosz_Kol9_S_Kwota_Enter);
            this.EdittableROB_Rozkosz_Kol9_S_Kwota.Validated += new System.EventHandler(this.EdittableROB_Rozkosz_Kol9_S_Kwota_Validated);
            // 
            // borderLabelTop
            // 
            this.borderLabelTop = new System.Windows.Forms.Label();
            this.borderLabelTop.Name = "borderLabelTop";
            this.borderLabelTop.Text = "";
            this.borderLabelTop.Location = new System.Drawing.Point(0, -1);
            this.borderLabelTop.Size = new System.Drawing.Size(1816, 2);
            this.borderLabelTop.BorderStyle = BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabelTop);
            // 
            // borderLabelBottom
            // 
            this.borderLabelBottom = new System.Windows.Forms.Label();
            this.borderLabelBottom.Name = "borderLabelBottom";
            this.borderLabelBottom.Text = "";
            this.borderLabelBottom.Location = new System.Drawing.Point(0, 22);
            this.borderLabelBottom.Size = new System.Drawing.Size(1816, 2);
            this.borderLabelBottom.BorderStyle = BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabelBottom);
            // 
            // borderLabel31
            // 
            this.borderLabel31 = new System.Windows.Forms.Label();
            this.borderLabel31.Name = "borderLabel31";
            this.borderLabel31.AutoSize = false;
            this.borderLabel31.Text = "";
            this.borderLabel31.Location = new System.Drawing.Point(0, 0);
            this.borderLabel31.Size = new System.Drawing.Size(2, 23);
            this.borderLabel31.BorderStyle = BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel31);
            // 
            // borderLabel32
            // 
            this.borderLabel32 = new System.Windows.Forms.Label();
            this.borderLabel32.Name = "borderLabel32";
            this.borderLabel32.AutoSize = false;
            this.borderLabel32.Text = "";
            this.borderLabel32.Location = new System.Drawing.Point(44, 0);
            this.borderLabel32.Size = new System.Drawing.Size(2, 23);
            this.borderLabel32.BorderStyle = BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel32);
            // 
            // borderLabel33
            // 
            this.borderLabel33 = new System.Windows.Forms.Label();
            this.borderLabel33.Name = "borderLabel33";
            this.borderLabel33.AutoSize = false;
            this.borderLabel33.Text = "";
            this.borderLabel33.Location = new System.Drawing.Point(605, 0);
            this.borderLabel33.Size = new System.Drawing.Size(2, 23);
            this.borderLabel33.BorderStyle = BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel33);
            // 
            // borderLabel34
            // 
            this.borderLabel34 = new System.Windows.Forms.Label();
            this.borderLabel34.Name = "borderLabel34";
            this.borderLabel34.AutoSize = false;
            this.borderLabel34.Text = "";
            this.borderLabel34.Location = new System.Drawing.Point(715, 0);
            this.borderLabel34.Size = new System.Drawing.Size(2, 23);
            this.borderLabel34.BorderStyle = BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel34);
            // 
            // borderLabel35
            // 
            this.borderLabel35 = new System.Windows.Forms.Label();
            this.borderLabel35.Name = "borderLabel35";
            this.borderLabel35.AutoSize = false;
            this.borderLabel35.Text = "";
            this.borderLabel35.Location = new System.Drawing.Point(756, 0);
            this.borderLabel35.Size = new System.Drawing.Size(2, 23);
            this.borderLabel35.BorderStyle = BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel35);
            // 
            // borderLabel36
            // 
            this.borderLabel36 = new System.Windows.Forms.Label();
            this.borderLabel36.Name = "borderLabel36";
            this.borderLabel36.AutoSize = false;
            this.borderLabel36.Text = "";
            this.borderLabel36.Location = new System.Drawing.Point(802, 0);
            this.borderLabel36.Size = new System.Drawing.Size(2, 23);
            this.borderLabel36.BorderStyle = BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel36);
            // 
            // borderLabel37
            // 
            this.borderLabel37 = new System.Windows.Forms.Label();
            this.borderLabel37.Name = "borderLabel37";
            this.borderLabel37.AutoSize = false;
            this.borderLabel37.Text = "";
            this.borderLabel37.Location = new System.Drawing.Point(866, 0);
            this.borderLabel37.Size = new System.Drawing.Size(2, 23);
            this.borderLabel37.BorderStyle = BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel37);
            // 
            // borderLabel38
            // 
            this.borderLabel38 = new System.Windows.Forms.Label();
            this.borderLabel38.Name = "borderLabel38";
            this.borderLabel38.AutoSize = false;
            this.borderLabel38.Text = "";
            this.borderLabel38.Location = new System.Drawing.Point(930, 0);
            this.borderLabel38.Size = new System.Drawing.Size(2, 23);
            this.borderLabel38.BorderStyle = BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel38);
            // 
            // borderLabel39
            // 
            this.borderLabel39 = new System.Windows.Forms.Label();
            this.borderLabel39.Name = "borderLabel39";
            this.borderLabel39.AutoSize = false;
            this.borderLabel39.Text = "";
            this.borderLabel39.Location = new System.Drawing.Point(1034, 0);
            this.borderLabel39.Size = new System.Drawing.Size(2, 23);
            this.borderLabel39.BorderStyle = BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel39);
            // 
            // borderLabel40
            // 
            this.borderLabel40 = new System.Windows.Forms.Label();
            this.borderLabel40.Name = "borderLabel40";
            this.borderLabel40.AutoSize = false;
            this.borderLabel40.Text = "";
            this.borderLabel40.Location = new System.Drawing.Point(1138, 0);
            this.borderLabel40.Size = new System.Drawing.Size(2, 23);
            this.borderLabel40.BorderStyle = BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel40);
            // 
            // borderLabel41
            // 
            this.borderLabel41 = new System.Windows.Forms.Label();
            this.borderLabel41.Name = "borderLabel41";
            this.borderLabel41.AutoSize = false;
            this.borderLabel41.Text = "";
            this.borderLabel41.Location = new System.Drawing.Point(1241, 0);
            this.borderLabel41.Size = new System.Drawing.Size(2, 23);
            this.borderLabel41.BorderStyle = BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel41);
            // 
            // borderLabel42
            // 
            this.borderLabel42 = new System.Windows.Forms.Label();
            this.borderLabel42.Name = "borderLabel42";
            this.borderLabel42.AutoSize = false;
            this.borderLabel42.Text = "";
            this.borderLabel42.Location = new System.Drawing.Point(1361, 0);
            this.borderLabel42.Size = new System.Drawing.Size(2, 23);
            this.borderLabel42.BorderStyle = BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel42);
            // 
            // borderLabel43
            // 
            this.borderLabel43 = new System.Windows.Forms.Label();
            this.borderLabel43.Name = "borderLabel43";
            this.borderLabel43.AutoSize = false;
            this.borderLabel43.Text = "";
            this.borderLabel43.Location = new System.Drawing.Point(1586, 0);
            this.borderLabel43.Size = new System.Drawing.Size(2, 23);
            this.borderLabel43.BorderStyle = BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel43);
            // 
            // borderLabel44
            // 
            this.borderLabel44 = new System.Windows.Forms.Label();
            this.borderLabel44.Name = "borderLabel44";
            this.borderLabel44.AutoSize = false;
            this.borderLabel44.Text = "";
            this.borderLabel44.Location = new System.Drawing.Point(1690, 0);
            this.borderLabel44.Size = new System.Drawing.Size(2, 23);
            this.borderLabel44.BorderStyle = BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel44);
            // 
            // Browse_ROBTable_1Row
            // 
            this.Controls.Add(this.EdittableROB_Rozkosz_KRST_KRST);
            this.Controls.Add(this.EdittableROB_Rozkosz_GrZdZdarzKlucz);
            this.Controls.Add(this.EdittableROB_Rozkosz_NrInw_S_Indeks);
            this.Controls.Add(this.EdittableROB_Rozkosz_NrKol_Numer);
            this.Controls.Add(this.EdittableROB_Rozkosz_SyZak_SY_zakladu_Z);
            this.Controls.Add(this.EdittableROB_Rozkosz_SyStan_Konto_anal_);
            this.Controls.Add(this.EdittableROB_Rozkosz_SyMod_Konto_anal_);
            this.Controls.Add(this.EdittableROB_Rozkosz_AmBil_S_Kwota);
            this.Controls.Add(this.EdittableROB_Rozkosz_AmPod_S_Kwota);
            this.Controls.Add(this.EdittableROB_Rozkosz_AmNKUP_S_Kwota);
            this.Controls.Add(this.EdittableROB_Rozkosz_WartPolis_S_Kwota);
            this.Controls.Add(this.EdittableROB_Rozkosz_MPKKlucz);
            this.Controls.Add(this.EdittableROB_Rozkosz_Kol8_S_Kwota);
            this.Controls.Add(this.EdittableROB_Rozkosz_Kol9_S_Kwota);
            this.Enter += new System.EventHandler(this.Browse_ROBTable_1Row_Enter);
            this.Size = new System.Drawing.Size(1816, 23);
            this.ResumeLayout(false);
            this.PerformLayout();

		}
	}
}
