/*
 * Drives one row of the DokPrzerz browse table. SelectRow switches the row's 48 border labels
 * between single-line borders when the row is selected and 3D borders when it is not, and moves
 * focus into the row when the parent task already holds focus. Each field's Enter handler records
 * the field as parentTask.executionControl.CurrentControl and clears the status line when
 * HasControlChanged reports a change. Each Validated handler copies the field's Text or Value into
 * the matching member of parentTask.tableDokPrzerz, but only under BindControls for an enabled,
 * writable, user-modified field. It then records the control left and the control now active, and
 * calls ExecuteFlow. All handlers read and write shared state through parentTask, so it must be
 * set before any of these events fire.
 */
using System;
using System.Xml.Serialization;
using System.Windows.Forms;

using KMPRuntime.Lang;
using KMPRuntime.Flow;
using KMPRuntime.UI;
using System.Collections.Generic;

namespace ZenteNor.iBrows_150_211
{
	/// <summary>
	/// Klasa reprezentująca wiersz tabeli Browse_DokPrzerzTableRow
	/// Plik zawiera:
	///   - metody i pola obsługi logicznej ekranu dla procedury: Browse_DokPrzerzTableRow
	/// </summary>
	public partial class Browse_DokPrzerzTableRow : System.Windows.Forms.UserControl
	{
		#region Przeciążanie

		/// <summary>
		/// Called with true to mark this row as selected and with false to unmark it. Both branches
		/// set the same 48 labels (Top, Bottom and 93 through 138), so a label added to one branch
		/// must also be added to the other, or it keeps whatever look the previous call gave it.
		/// </summary>
		public virtual void SelectRow(bool selected)
		{
			// Focus and visibility are touched only on selection. Deselecting changes the borders
			// and nothing else, leaving Visible and focus as they were.
			if (selected)
			{
				// The row is shown and focused only when the parent task already contains focus.
				// Selecting a row while focus is elsewhere restyles it without pulling focus back
				// into the task.
				if (parentTask.ContainsFocus)
				{
					// Visible is set before the focus call because a hidden Windows Forms control
					// cannot receive focus.
					this.Visible = true;
					Runtime.Focus(this);
				}
                // These assignments run whether or not the focus block ran, so a selected row gets
                // single-line borders even when it did not take focus.
                borderLabelTop.BorderStyle = BorderStyle.FixedSingle;
                borderLabelBottom.BorderStyle = BorderStyle.FixedSingle;
                borderLabel93.BorderStyle = BorderStyle.FixedSingle;
                borderLabel94.BorderStyle = BorderStyle.FixedSingle;
                borderLabel95.BorderStyle = BorderStyle.FixedSingle;
                borderLabel96.BorderStyle = BorderStyle.FixedSingle;
                borderLabel97.BorderStyle = BorderStyle.FixedSingle;
                borderLabel98.BorderStyle = BorderStyle.FixedSingle;
                borderLabel99.BorderStyle = BorderStyle.FixedSingle;
                borderLabel100.BorderStyle = BorderStyle.FixedSingle;
                borderLabel101.BorderStyle = BorderStyle.FixedSingle;
                borderLabel102.BorderStyle = BorderStyle.FixedSingle;
                borderLabel103.BorderStyle = BorderStyle.FixedSingle;
                borderLabel104.BorderStyle = BorderStyle.FixedSingle;
                borderLabel105.BorderStyle = BorderStyle.FixedSingle;
                borderLabel106.BorderStyle = BorderStyle.FixedSingle;
                borderLabel107.BorderStyle = BorderStyle.FixedSingle;
                borderLabel108.BorderStyle = BorderStyle.FixedSingle;
                borderLabel109.BorderStyle = BorderStyle.FixedSingle;
                borderLabel110.BorderStyle = BorderStyle.FixedSingle;
                borderLabel111.BorderStyle = BorderStyle.FixedSingle;
                borderLabel112.BorderStyle = BorderStyle.FixedSingle;
                borderLabel113.BorderStyle = BorderStyle.FixedSingle;
                borderLabel114.BorderStyle = BorderStyle.FixedSingle;
                borderLabel115.BorderStyle = BorderStyle.FixedSingle;
                borderLabel116.BorderStyle = BorderStyle.FixedSingle;
                borderLabel117.BorderStyle = BorderStyle.FixedSingle;
                borderLabel118.BorderStyle = BorderStyle.FixedSingle;
                borderLabel119.BorderStyle = BorderStyle.FixedSingle;
                borderLabel120.BorderStyle = BorderStyle.FixedSingle;
                borderLabel121.BorderStyle = BorderStyle.FixedSingle;
                borderLabel122.BorderStyle = BorderStyle.FixedSingle;
                borderLabel123.BorderStyle = BorderStyle.FixedSingle;
                borderLabel124.BorderStyle = BorderStyle.FixedSingle;
                borderLabel125.BorderStyle = BorderStyle.FixedSingle;
                borderLabel126.BorderStyle = BorderStyle.FixedSingle;
                borderLabel127.BorderStyle = BorderStyle.FixedSingle;
                borderLabel128.BorderStyle = BorderStyle.FixedSingle;
                borderLabel129.BorderStyle = BorderStyle.FixedSingle;
                borderLabel130.BorderStyle = BorderStyle.FixedSingle;
                borderLabel131.BorderStyle = BorderStyle.FixedSingle;
                borderLabel132.BorderStyle = BorderStyle.FixedSingle;
                borderLabel133.BorderStyle = BorderStyle.FixedSingle;
                borderLabel134.BorderStyle = BorderStyle.FixedSingle;
                borderLabel135.BorderStyle = BorderStyle.FixedSingle;
                borderLabel136.BorderStyle = BorderStyle.FixedSingle;
                borderLabel137.BorderStyle = BorderStyle.FixedSingle;
                borderLabel138.BorderStyle = BorderStyle.FixedSingle;
            }
			else
			{
                // Fixed3D is the unselected look. Calling SelectRow(false) on a row that was never
                // selected simply assigns the same styles again, with no other effect.
                borderLabelTop.BorderStyle = BorderStyle.Fixed3D;
                borderLabelBottom.BorderStyle = BorderStyle.Fixed3D;
                borderLabel93.BorderStyle = BorderStyle.Fixed3D;
                borderLabel94.BorderStyle = BorderStyle.Fixed3D;
                borderLabel95.BorderStyle = BorderStyle.Fixed3D;
                borderLabel96.BorderStyle = BorderStyle.Fixed3D;
                borderLabel97.BorderStyle = BorderStyle.Fixed3D;
                borderLabel98.BorderStyle = BorderStyle.Fixed3D;
                borderLabel99.BorderStyle = BorderStyle.Fixed3D;
                borderLabel100.BorderStyle = BorderStyle.Fixed3D;
                borderLabel101.BorderStyle = BorderStyle.Fixed3D;
                borderLabel102.BorderStyle = BorderStyle.Fixed3D;
                borderLabel103.BorderStyle = BorderStyle.Fixed3D;
                borderLabel104.BorderStyle = BorderStyle.Fixed3D;
                borderLabel105.BorderStyle = BorderStyle.Fixed3D;
                borderLabel106.BorderStyle = BorderStyle.Fixed3D;
                borderLabel107.BorderStyle = BorderStyle.Fixed3D;
                borderLabel108.BorderStyle = BorderStyle.Fixed3D;
                borderLabel109.BorderStyle = BorderStyle.Fixed3D;
                borderLabel110.BorderStyle = BorderStyle.Fixed3D;
                borderLabel111.BorderStyle = BorderStyle.Fixed3D;
                borderLabel112.BorderStyle = BorderStyle.Fixed3D;
                borderLabel113.BorderStyle = BorderStyle.Fixed3D;
                borderLabel114.BorderStyle = BorderStyle.Fixed3D;
                borderLabel115.BorderStyle = BorderStyle.Fixed3D;
                borderLabel116.BorderStyle = BorderStyle.Fixed3D;
                borderLabel117.BorderStyle = BorderStyle.Fixed3D;
                borderLabel118.BorderStyle = BorderStyle.Fixed3D;
                borderLabel119.BorderStyle = BorderStyle.Fixed3D;
                borderLabel120.BorderStyle = BorderStyle.Fixed3D;
                borderLabel121.BorderStyle = BorderStyle.Fixed3D;
                borderLabel122.BorderStyle = BorderStyle.Fixed3D;
                borderLabel123.BorderStyle = BorderStyle.Fixed3D;
                borderLabel124.BorderStyle = BorderStyle.Fixed3D;
                borderLabel125.BorderStyle = BorderStyle.Fixed3D;
                borderLabel126.BorderStyle = BorderStyle.Fixed3D;
                borderLabel127.BorderStyle = BorderStyle.Fixed3D;
                borderLabel128.BorderStyle = BorderStyle.Fixed3D;
                borderLabel129.BorderStyle = BorderStyle.Fixed3D;
                borderLabel130.BorderStyle = BorderStyle.Fixed3D;
                borderLabel131.BorderStyle = BorderStyle.Fixed3D;
                borderLabel132.BorderStyle = BorderStyle.Fixed3D;
                borderLabel133.BorderStyle = BorderStyle.Fixed3D;
                borderLabel134.BorderStyle = BorderStyle.Fixed3D;
                borderLabel135.BorderStyle = BorderStyle.Fixed3D;
                borderLabel136.BorderStyle = BorderStyle.Fixed3D;
                borderLabel137.BorderStyle = BorderStyle.Fixed3D;
                borderLabel138.BorderStyle = BorderStyle.Fixed3D;
            }
		}
		#endregion

		/// <summary>
		/// The entered control is stored as CurrentControl first, and only then is
		/// HasControlChanged asked. The check therefore runs with this year field already recorded
		/// as current, and the same order holds in every Enter handler below.
		/// </summary>
		private void EdittableDokPrzerz_Rok_Rok_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;

			if (parentTask.executionControl.HasControlChanged())
			{
				// Passes an empty message to the status line only when HasControlChanged returns
				// true. When it returns false, the existing status text stays on screen.
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		/// <summary>
		/// Runs once the year field has passed validation and focus is leaving it. It first writes
		/// back, then records the move, then runs the flow.
		/// </summary>
		private void EdittableDokPrzerz_Rok_Rok_Validated(object sender, EventArgs e)
		{
            // All four conditions must hold before the table is written: binding switched on,
            // field enabled, field not read-only, and IsUserModified set. If any one fails,
            // tableDokPrzerz keeps its old value, but the flow below still runs.
            if ((parentTask.executionControl.BindControls ) && (EdittableDokPrzerz_Rok_Rok.Enabled && !EdittableDokPrzerz_Rok_Rok.ReadOnly && EdittableDokPrzerz_Rok_Rok.IsUserModified))
			{
				// The control's Value is cast to int before being stored in Rok.Rok.
				parentTask.tableDokPrzerz.Rok.Rok = (int)EdittableDokPrzerz_Rok_Rok.Value;
			}
			
			//
			// Remember which control user is moving away from.
			// Remember which control user is moving to.
			// Then, execute the flow.
			//
			parentTask.executionControl.PreviousControl = EdittableDokPrzerz_Rok_Rok;
			// this.ActiveControl is the child of this row that now holds focus and can differ from
			// sender. It is stored as CurrentControl so the execution control knows both ends of
			// the move before the flow starts.
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			// The write-back above happens before this call, so a flow that reads
			// parentTask.tableDokPrzerz sees the edited year. sender is passed as the control
			// being left and ActiveControl as the one being entered.
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
		}

		/// <summary>
		/// Same entry bookkeeping as the year field: record the month field as current, then clear
		/// the status line if the control changed.
		/// </summary>
		private void EdittableDokPrzerz_Mc_Miesiac_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;

			if (parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		/// <summary>
		/// Writes the month field back under the same four conditions, then hands control to the
		/// flow.
		/// </summary>
		private void EdittableDokPrzerz_Mc_Miesiac_Validated(object sender, EventArgs e)
		{
            if ((parentTask.executionControl.BindControls ) && (EdittableDokPrzerz_Mc_Miesiac.Enabled && !EdittableDokPrzerz_Mc_Miesiac.ReadOnly && EdittableDokPrzerz_Mc_Miesiac.IsUserModified))
			{
				// The month Value is cast to int like the year. A Value of 7 is stored as
				// Mc.Miesiac 7.
				parentTask.tableDokPrzerz.Mc.Miesiac = (int)EdittableDokPrzerz_Mc_Miesiac.Value;
			}
			
			//
			// Remember which control user is moving away from.
			// Remember which control user is moving to.
			// Then, execute the flow.
			//
			parentTask.executionControl.PreviousControl = EdittableDokPrzerz_Mc_Miesiac;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
		}

		/// <summary>
		/// Records the NrInw text field as current on entry and clears the status line when
		/// HasControlChanged is true.
		/// </summary>
		private void EdittableDokPrzerz_NrInw_S_Indeks_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;

			if (parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		/// <summary>
		/// Text-field variant of the write-back: the string is copied rather than a numeric Value.
		/// </summary>
		private void EdittableDokPrzerz_NrInw_S_Indeks_Validated(object sender, EventArgs e)
		{
            if ((parentTask.executionControl.BindControls ) && (EdittableDokPrzerz_NrInw_S_Indeks.Enabled && !EdittableDokPrzerz_NrInw_S_Indeks.ReadOnly && EdittableDokPrzerz_NrInw_S_Indeks.IsUserModified))
			{
				// Text is stored unchanged, with no trimming or conversion. A field cleared by the
				// user stores an empty string in NrInw.S_Indeks.
				parentTask.tableDokPrzerz.NrInw.S_Indeks = EdittableDokPrzerz_NrInw_S_Indeks.Text;
			}
			
			//
			// Remember which control user is moving away from.
			// Remember which control user is moving to.
			// Then, execute the flow.
			//
			parentTask.executionControl.PreviousControl = EdittableDokPrzerz_NrInw_S_Indeks;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
		}

		/// <summary>
		/// Entry bookkeeping for the NrKol field, identical in order to the other Enter handlers.
		/// </summary>
		private void EdittableDokPrzerz_NrKol_Nr_kolejny_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;

			if (parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		/// <summary>
		/// Numeric write-back for NrKol, followed by the move bookkeeping and ExecuteFlow.
		/// </summary>
		private void EdittableDokPrzerz_NrKol_Nr_kolejny_Validated(object sender, EventArgs e)
		{
            if ((parentTask.executionControl.BindControls ) && (EdittableDokPrzerz_NrKol_Nr_kolejny.Enabled && !EdittableDokPrzerz_NrKol_Nr_kolejny.ReadOnly && EdittableDokPrzerz_NrKol_Nr_kolejny.IsUserModified))
			{
				// Value is cast to int. Entering 12 stores NrKol.Nr_kolejny as 12 before
				// ExecuteFlow is called.
				parentTask.tableDokPrzerz.NrKol.Nr_kolejny = (int)EdittableDokPrzerz_NrKol_Nr_kolejny.Value;
			}
			
			//
			// Remember which control user is moving away from.
			// Remember which control user is moving to.
			// Then, execute the flow.
			//
			parentTask.executionControl.PreviousControl = EdittableDokPrzerz_NrKol_Nr_kolejny;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
		}

		/// <summary>
		/// Entry bookkeeping for the SyDok text field.
		/// </summary>
		private void EdittableDokPrzerz_SyDok_SY_dokumentu_Z_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;

			if (parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		/// <summary>
		/// Writes SyDok text back when bound, enabled, writable and user-modified. Otherwise it
		/// only records the move and runs the flow.
		/// </summary>
		private void EdittableDokPrzerz_SyDok_SY_dokumentu_Z_Validated(object sender, EventArgs e)
		{
            if ((parentTask.executionControl.BindControls ) && (EdittableDokPrzerz_SyDok_SY_dokumentu_Z.Enabled && !EdittableDokPrzerz_SyDok_SY_dokumentu_Z.ReadOnly && EdittableDokPrzerz_SyDok_SY_dokumentu_Z.IsUserModified))
			{
				// Stores the text in SyDok.SY_dokumentu_Z. GrDok and GrNr also have a member named
				// SY_dokumentu_Z, but each sits under a different table member, so the three
				// fields never overwrite one another.
				parentTask.tableDokPrzerz.SyDok.SY_dokumentu_Z = EdittableDokPrzerz_SyDok_SY_dokumentu_Z.Text;
			}
			
			//
			// Remember which control user is moving away from.
			// Remember which control user is moving to.
			// Then, execute the flow.
			//
			parentTask.executionControl.PreviousControl = EdittableDokPrzerz_SyDok_SY_dokumentu_Z;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
		}

		/// <summary>
		/// Entry bookkeeping for the GrDok text field.
		/// </summary>
		private void EdittableDokPrzerz_GrDok_SY_dokumentu_Z_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;

			if (parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		/// <summary>
		/// Text write-back for GrDok, then the usual previous/current recording and flow call.
		/// </summary>
		private void EdittableDokPrzerz_GrDok_SY_dokumentu_Z_Validated(object sender, EventArgs e)
		{
            if ((parentTask.executionControl.BindControls ) && (EdittableDokPrzerz_GrDok_SY_dokumentu_Z.Enabled && !EdittableDokPrzerz_GrDok_SY_dokumentu_Z.ReadOnly && EdittableDokPrzerz_GrDok_SY_dokumentu_Z.IsUserModified))
			{
				// Targets GrDok.SY_dokumentu_Z, not SyDok.SY_dokumentu_Z, even though the member
				// names match.
				parentTask.tableDokPrzerz.GrDok.SY_dokumentu_Z = EdittableDokPrzerz_GrDok_SY_dokumentu_Z.Text;
			}
			
			//
			// Remember which control user is moving away from.
			// Remember which control user is moving to.
			// Then, execute the flow.
			//
			parentTask.executionControl.PreviousControl = EdittableDokPrzerz_GrDok_SY_dokumentu_Z;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
		}

		/// <summary>
		/// Entry bookkeeping for the SyOper field.
		/// </summary>
		private void EdittableDokPrzerz_SyOper_SySlownik_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;

			if (parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		/// <summary>
		/// Copies SyOper text under the four write-back conditions before the flow runs.
		/// </summary>
		private void EdittableDokPrzerz_SyOper_SySlownik_Validated(object sender, EventArgs e)
		{
            if ((parentTask.executionControl.BindControls ) && (EdittableDokPrzerz_SyOper_SySlownik.Enabled && !EdittableDokPrzerz_SyOper_SySlownik.ReadOnly && EdittableDokPrzerz_SyOper_SySlownik.IsUserModified))
			{
				// The string goes unchanged into SyOper.SySlownik.
				parentTask.tableDokPrzerz.SyOper.SySlownik = EdittableDokPrzerz_SyOper_SySlownik.Text;
			}
			
			//
			// Remember which control user is moving away from.
			// Remember which control user is moving to.
			// Then, execute the flow.
			//
			parentTask.executionControl.PreviousControl = EdittableDokPrzerz_SyOper_SySlownik;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
		}

		/// <summary>
		/// Entry bookkeeping for the RokS field.
		/// </summary>
		private void EdittableDokPrzerz_RokS_Rok_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;

			if (parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		/// <summary>
		/// RokS has its own target member, so editing it leaves the Rok field's value in
		/// tableDokPrzerz untouched.
		/// </summary>
		private void EdittableDokPrzerz_RokS_Rok_Validated(object sender, EventArgs e)
		{
            if ((parentTask.executionControl.BindControls ) && (EdittableDokPrzerz_RokS_Rok.Enabled && !EdittableDokPrzerz_RokS_Rok.ReadOnly && EdittableDokPrzerz_RokS_Rok.IsUserModified))
			{
				// Value is cast to int and stored in RokS.Rok, separate from Rok.Rok.
				parentTask.tableDokPrzerz.RokS.Rok = (int)EdittableDokPrzerz_RokS_Rok.Value;
			}
			
			//
			// Remember which control user is moving away from.
			// Remember which control user is moving to.
			// Then, execute the flow.
			//
			parentTask.executionControl.PreviousControl = EdittableDokPrzerz_RokS_Rok;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
		}

		/// <summary>
		/// Entry bookkeeping for the NrDok field.
		/// </summary>
		private void EdittableDokPrzerz_NrDok_NR_dokumentu_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;

			if (parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		/// <summary>
		/// Numeric write-back for NrDok, then the move bookkeeping and ExecuteFlow.
		/// </summary>
		private void EdittableDokPrzerz_NrDok_NR_dokumentu_Validated(object sender, EventArgs e)
		{
            if ((parentTask.executionControl.BindControls ) && (EdittableDokPrzerz_NrDok_NR_dokumentu.Enabled && !EdittableDokPrzerz_NrDok_NR_dokumentu.ReadOnly && EdittableDokPrzerz_NrDok_NR_dokumentu.IsUserModified))
			{
				// Value is cast to int. Entering 345 stores NrDok.NR_dokumentu as 345.
				parentTask.tableDokPrzerz.NrDok.NR_dokumentu = (int)EdittableDokPrzerz_NrDok_NR_dokumentu.Value;
			}
			
			//
			// Remember which control user is moving away from.
			// Remember which control user is moving to.
			// Then, execute the flow.
			//
			parentTask.executionControl.PreviousControl = EdittableDokPrzerz_NrDok_NR_dokumentu;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
		}

		/// <summary>
		/// Entry bookkeeping for the GrNr text field.
		/// </summary>
		private void EdittableDokPrzerz_GrNr_SY_dokumentu_Z_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;

			if (parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		/// <summary>
		/// Text write-back for GrNr, followed by the flow call.
		/// </summary>
		private void EdittableDokPrzerz_GrNr_SY_dokumentu_Z_Validated(object sender, EventArgs e)
		{
            if ((parentTask.executionControl.BindControls ) && (EdittableDokPrzerz_GrNr_SY_dokumentu_Z.Enabled && !EdittableDokPrzerz_GrNr_SY_dokumentu_Z.ReadOnly && EdittableDokPrzerz_GrNr_SY_dokumentu_Z.IsUserModified))
			{
				// The third field that writes a member named SY_dokumentu_Z, here under GrNr.
				parentTask.tableDokPrzerz.GrNr.SY_dokumentu_Z = EdittableDokPrzerz_GrNr_SY_dokumentu_Z.Text;
			}
			
			//
			// Remember which control user is moving away from.
			// Remember which control user is moving to.
			// Then, execute the flow.
			//
			parentTask.executionControl.PreviousControl = EdittableDokPrzerz_GrNr_SY_dokumentu_Z;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
		}

		/// <summary>
		/// Entry bookkeeping for the DzSyst field.
		/// </summary>
		private void EdittableDokPrzerz_DzSyst_Data_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;

			if (parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		/// <summary>
		/// Write-back for DzSyst, which copies Value without any cast, unlike the numeric fields.
		/// </summary>
		private void EdittableDokPrzerz_DzSyst_Data_Validated(object sender, EventArgs e)
		{
            if ((parentTask.executionControl.BindControls ) && (EdittableDokPrzerz_DzSyst_Data.Enabled && !EdittableDokPrzerz_DzSyst_Data.ReadOnly && EdittableDokPrzerz_DzSyst_Data.IsUserModified))
			{
				// Value is assigned directly to DzSyst.Data, so the control's Value type must be
				// assignable to Data for this line to compile.
				parentTask.tableDokPrzerz.DzSyst.Data = EdittableDokPrzerz_DzSyst_Data.Value;
			}
			
			//
			// Remember which control user is moving away from.
			// Remember which control user is moving to.
			// Then, execute the flow.
			//
			parentTask.executionControl.PreviousControl = EdittableDokPrzerz_DzSyst_Data;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
		}

		/// <summary>
		/// Entry bookkeeping for the DzWyst field.
		/// </summary>
		private void EdittableDokPrzerz_DzWyst_Data_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;

			if (parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		/// <summary>
		/// Same direct Value copy as DzSyst, under the same four conditions.
		/// </summary>
		private void EdittableDokPrzerz_DzWyst_Data_Validated(object sender, EventArgs e)
		{
            if ((parentTask.executionControl.BindControls ) && (EdittableDokPrzerz_DzWyst_Data.Enabled && !EdittableDokPrzerz_DzWyst_Data.ReadOnly && EdittableDokPrzerz_DzWyst_Data.IsUserModified))
			{
				// Stores the control's Value in DzWyst.Data without conversion.
				parentTask.tableDokPrzerz.DzWyst.Data = EdittableDokPrzerz_DzWyst_Data.Value;
			}
			
			//
			// Remember which control user is moving away from.
			// Remember which control user is moving to.
			// Then, execute the flow.
			//
			parentTask.executionControl.PreviousControl = EdittableDokPrzerz_DzWyst_Data;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
		}

		/// <summary>
		/// Entry bookkeeping for the DzReal field.
		/// </summary>
		private void EdittableDokPrzerz_DzReal_Data_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;

			if (parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		/// <summary>
		/// Direct Value write-back for DzReal, then previous/current recording and ExecuteFlow.
		/// </summary>
		private void EdittableDokPrzerz_DzReal_Data_Validated(object sender, EventArgs e)
		{
            if ((parentTask.executionControl.BindControls ) && (EdittableDokPrzerz_DzReal_Data.Enabled && !EdittableDokPrzerz_DzReal_Data.ReadOnly && EdittableDokPrzerz_DzReal_Data.IsUserModified))
			{
				// Stores the control's Value in DzReal.Data without conversion.
				parentTask.tableDokPrzerz.DzReal.Data = EdittableDokPrzerz_DzReal_Data.Value;
			}
			
			//
			// Remember which control user is moving away from.
			// Remember which control user is moving to.
			// Then, execute the flow.
			//
			parentTask.executionControl.PreviousControl = EdittableDokPrzerz_DzReal_Data;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
		}

		/// <summary>
		/// Entry bookkeeping for the KRST field.
		/// </summary>
		private void EdittableDokPrzerz_KRST_KRST_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;

			if (parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		/// <summary>
		/// Numeric write-back for KRST.
		/// </summary>
		private void EdittableDokPrzerz_KRST_KRST_Validated(object sender, EventArgs e)
		{
            if ((parentTask.executionControl.BindControls ) && (EdittableDokPrzerz_KRST_KRST.Enabled && !EdittableDokPrzerz_KRST_KRST.ReadOnly && EdittableDokPrzerz_KRST_KRST.IsUserModified))
			{
				// Value is cast to int. Entering 3 stores KRST.KRST as 3.
				parentTask.tableDokPrzerz.KRST.KRST = (int)EdittableDokPrzerz_KRST_KRST.Value;
			}
			
			//
			// Remember which control user is moving away from.
			// Remember which control user is moving to.
			// Then, execute the flow.
			//
			parentTask.executionControl.PreviousControl = EdittableDokPrzerz_KRST_KRST;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
		}

		/// <summary>
		/// Entry bookkeeping for the DSP field.
		/// </summary>
		private void EdittableDokPrzerz_DSP_DSP_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;

			if (parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		/// <summary>
		/// Text write-back for DSP, then the flow call.
		/// </summary>
		private void EdittableDokPrzerz_DSP_DSP_Validated(object sender, EventArgs e)
		{
            if ((parentTask.executionControl.BindControls ) && (EdittableDokPrzerz_DSP_DSP.Enabled && !EdittableDokPrzerz_DSP_DSP.ReadOnly && EdittableDokPrzerz_DSP_DSP.IsUserModified))
			{
				// The string is stored unchanged in DSP.DSP.
				parentTask.tableDokPrzerz.DSP.DSP = EdittableDokPrzerz_DSP_DSP.Text;
			}
			
			//
			// Remember which control user is moving away from.
			// Remember which control user is moving to.
			// Then, execute the flow.
			//
			parentTask.executionControl.PreviousControl = EdittableDokPrzerz_DSP_DSP;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
		}

		/// <summary>
		/// Entry bookkeeping for the Nazwa field.
		/// </summary>
		private void EdittableDokPrzerz_Nazwa_NZ_asortymentu_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;

			if (parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		/// <summary>
		/// Text write-back for Nazwa, under the same four conditions as every other field.
		/// </summary>
		private void EdittableDokPrzerz_Nazwa_NZ_asortymentu_Validated(object sender, EventArgs e)
		{
            if ((parentTask.executionControl.BindControls ) && (EdittableDokPrzerz_Nazwa_NZ_asortymentu.Enabled && !EdittableDokPrzerz_Nazwa_NZ_asortymentu.ReadOnly && EdittableDokPrzerz_Nazwa_NZ_asortymentu.IsUserModified))
			{
				// The text is copied unchanged into Nazwa.NZ_asortymentu, so an empty box stores
				// an empty string.
				parentTask.tableDokPrzerz.Nazwa.NZ_asortymentu = EdittableDokPrzerz_Nazwa_NZ_asortymentu.Text;
			}
			
			//
			// Remember which control user is moving away from.
			// Remember which control user is moving to.
			// Then, execute the flow.
			//
			parentTask.executionControl.PreviousControl = EdittableDokPrzerz_Nazwa_NZ_asortymentu;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
		}

		/// <summary>
		/// Records the SyZak field as CurrentControl on entry. As in every Enter handler,
		/// HasControlChanged is asked only after this assignment.
		/// </summary>
		private void EdittableDokPrzerz_SyZak_SY_zakladu_Z_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;

			if (parentTask.executionControl.HasControlChanged())
			{
				// The status line is cleared only when the control changed. Otherwise entering
				// this field leaves the current message in place.
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
	}
}
