/*
 * Event handlers for the edit fields of one row in a browse control, which move values between the
 * controls and the record parentTask.tableROB_DokOper_Dzienik and hand focus changes to the shared
 * parentTask.executionControl. Each field has an Enter handler and a Validated handler. Enter
 * records the focused control as CurrentControl and, when HasControlChanged reports a change, sets
 * the status message, either to an empty string or to a hint listing the accepted codes. Validated
 * writes the control's Text or Value into the matching record field only if binding is on and the
 * control is enabled, not read-only and changed by the user. It then records PreviousControl and
 * CurrentControl and calls ExecuteFlow, so the flow logic runs after every validation, whether or
 * not a value was written.
 */
#pragma warning disable 1591

namespace ZenteNor.PlusDziennik_skrocony_W {
	using KMPRuntime.UI;
	using System.Windows.Forms;
	
	public partial class browse_robTableRow : System.Windows.Forms.UserControl {
		/// <summary>
		/// Runs after the SY_dokumentu_Z field passes validation. It commits the text into
		/// SyDok.SY_dokumentu_Z and then passes control to the execution flow, like every other
		/// Validated handler in this class.
		/// </summary>
		private void EdittableROB_DokOper_Dzienik_SyDok_SY_dokumentu_Z_Validated(object sender, System.EventArgs e) {
			// All four conditions must hold before anything is written. With BindControls false, a
			// disabled or read-only control, or IsUserModified false, the record keeps its current
			// value. For example, text set by code rather than typed by the user is not copied
			// back.
			if (parentTask.executionControl.BindControls && EdittableROB_DokOper_Dzienik_SyDok_SY_dokumentu_Z.Enabled && !EdittableROB_DokOper_Dzienik_SyDok_SY_dokumentu_Z.ReadOnly && EdittableROB_DokOper_Dzienik_SyDok_SY_dokumentu_Z.IsUserModified) {
				// The raw Text is stored as it is, with no range lookup. Only the three coded
				// fields near the end of this class normalise their input first.
				parentTask.tableROB_DokOper_Dzienik.SyDok.SY_dokumentu_Z = EdittableROB_DokOper_Dzienik_SyDok_SY_dokumentu_Z.Text;
			}
			// This control is recorded as PreviousControl before CurrentControl is updated. This
			// way ExecuteFlow receives both ends of the focus move.
			parentTask.executionControl.PreviousControl = EdittableROB_DokOper_Dzienik_SyDok_SY_dokumentu_Z;
			// ActiveControl is read from this UserControl at validation time, so it is the control
			// that focus is moving to within this row, not the one being left.
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			// The flow runs on every validation, even when the guard above skipped the write. The
			// sender is passed as the control being left and ActiveControl as the one being
			// entered.
			parentTask.executionControl.ExecuteFlow(parentTask, (Control) sender, this.ActiveControl);
		}
		
		/// <summary>
		/// Runs when focus enters the GrDok field. It registers the field with the execution
		/// control and updates the status line.
		/// </summary>
		private void EdittableROB_DokOper_Dzienik_GrDok_Enter(object sender, System.EventArgs e) {
			// CurrentControl has to be set before HasControlChanged is called on the next line, so
			// that the check sees the newly entered control.
			parentTask.executionControl.CurrentControl = (Control) sender;
			// If HasControlChanged returns false, the status message is left exactly as it was.
			if (parentTask.executionControl.HasControlChanged()) {
				// An empty string clears any hint left on the status line by a previously focused
				// field. The coded fields near the end set a hint here instead.
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		/// <summary>
		/// Commits the GrDok text to the record field of the same name, under the same four-part
		/// guard, and then runs the flow.
		/// </summary>
		private void EdittableROB_DokOper_Dzienik_GrDok_Validated(object sender, System.EventArgs e) {
			if (parentTask.executionControl.BindControls && EdittableROB_DokOper_Dzienik_GrDok.Enabled && !EdittableROB_DokOper_Dzienik_GrDok.ReadOnly && EdittableROB_DokOper_Dzienik_GrDok.IsUserModified) {
				// GrDok sits directly on the record rather than on a nested member, unlike SyDok
				// or SyOper.
				parentTask.tableROB_DokOper_Dzienik.GrDok = EdittableROB_DokOper_Dzienik_GrDok.Text;
			}
			parentTask.executionControl.PreviousControl = EdittableROB_DokOper_Dzienik_GrDok;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control) sender, this.ActiveControl);
		}
		
		/// <summary>
		/// Enter handler for the SySlownik field. It updates CurrentControl and clears the status
		/// message when the control has changed.
		/// </summary>
		private void EdittableROB_DokOper_Dzienik_SyOper_SySlownik_Enter(object sender, System.EventArgs e) {
			parentTask.executionControl.CurrentControl = (Control) sender;
			if (parentTask.executionControl.HasControlChanged()) {
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		/// <summary>
		/// Validated handler for SySlownik. The text goes into the nested member SyOper.SySlownik.
		/// </summary>
		private void EdittableROB_DokOper_Dzienik_SyOper_SySlownik_Validated(object sender, System.EventArgs e) {
			if (parentTask.executionControl.BindControls && EdittableROB_DokOper_Dzienik_SyOper_SySlownik.Enabled && !EdittableROB_DokOper_Dzienik_SyOper_SySlownik.ReadOnly && EdittableROB_DokOper_Dzienik_SyOper_SySlownik.IsUserModified) {
				// Assigns a string, so an empty text box stores an empty string in
				// SyOper.SySlownik.
				parentTask.tableROB_DokOper_Dzienik.SyOper.SySlownik = EdittableROB_DokOper_Dzienik_SyOper_SySlownik.Text;
			}
			parentTask.executionControl.PreviousControl = EdittableROB_DokOper_Dzienik_SyOper_SySlownik;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control) sender, this.ActiveControl);
		}
		
		/// <summary>
		/// Enter handler for the NR_dokumentu numeric field. It clears the status message when the
		/// control has changed.
		/// </summary>
		private void EdittableROB_DokOper_Dzienik_NRDokumentu_NR_dokumentu_Enter(object sender, System.EventArgs e) {
			parentTask.executionControl.CurrentControl = (Control) sender;
			if (parentTask.executionControl.HasControlChanged()) {
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		/// <summary>
		/// Validated handler for NR_dokumentu. Unlike the text fields, it reads the control's Value
		/// instead of its Text.
		/// </summary>
		private void EdittableROB_DokOper_Dzienik_NRDokumentu_NR_dokumentu_Validated(object sender, System.EventArgs e) {
			if (parentTask.executionControl.BindControls && EdittableROB_DokOper_Dzienik_NRDokumentu_NR_dokumentu.Enabled && !EdittableROB_DokOper_Dzienik_NRDokumentu_NR_dokumentu.ReadOnly && EdittableROB_DokOper_Dzienik_NRDokumentu_NR_dokumentu.IsUserModified) {
				// Value is cast to int before it is stored in NRDokumentu.NR_dokumentu. The cast
				// only happens when the guard passes, so an unchanged control never triggers a
				// conversion.
				parentTask.tableROB_DokOper_Dzienik.NRDokumentu.NR_dokumentu = (int) EdittableROB_DokOper_Dzienik_NRDokumentu_NR_dokumentu.Value;
			}
			parentTask.executionControl.PreviousControl = EdittableROB_DokOper_Dzienik_NRDokumentu_NR_dokumentu;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control) sender, this.ActiveControl);
		}
		
		/// <summary>
		/// Enter handler for GrpNum. It clears the status line when the control has changed.
		/// </summary>
		private void EdittableROB_DokOper_Dzienik_GrpNum_Enter(object sender, System.EventArgs e) {
			parentTask.executionControl.CurrentControl = (Control) sender;
			if (parentTask.executionControl.HasControlChanged()) {
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		/// <summary>
		/// Validated handler for GrpNum. It stores the control's Text directly on the record, then
		/// runs the flow.
		/// </summary>
		private void EdittableROB_DokOper_Dzienik_GrpNum_Validated(object sender, System.EventArgs e) {
			if (parentTask.executionControl.BindControls && EdittableROB_DokOper_Dzienik_GrpNum.Enabled && !EdittableROB_DokOper_Dzienik_GrpNum.ReadOnly && EdittableROB_DokOper_Dzienik_GrpNum.IsUserModified) {
				parentTask.tableROB_DokOper_Dzienik.GrpNum = EdittableROB_DokOper_Dzienik_GrpNum.Text;
			}
			parentTask.executionControl.PreviousControl = EdittableROB_DokOper_Dzienik_GrpNum;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control) sender, this.ActiveControl);
		}
		
		/// <summary>
		/// Enter handler for the RokS.Rok field. It clears the status message when the control has
		/// changed.
		/// </summary>
		private void EdittableROB_DokOper_Dzienik_RokS_Rok_Enter(object sender, System.EventArgs e) {
			parentTask.executionControl.CurrentControl = (Control) sender;
			if (parentTask.executionControl.HasControlChanged()) {
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		/// <summary>
		/// Validated handler for RokS.Rok. It commits a numeric value rather than text.
		/// </summary>
		private void EdittableROB_DokOper_Dzienik_RokS_Rok_Validated(object sender, System.EventArgs e) {
			if (parentTask.executionControl.BindControls && EdittableROB_DokOper_Dzienik_RokS_Rok.Enabled && !EdittableROB_DokOper_Dzienik_RokS_Rok.ReadOnly && EdittableROB_DokOper_Dzienik_RokS_Rok.IsUserModified) {
				// As with NR_dokumentu, Value is converted with an explicit int cast before
				// assignment.
				parentTask.tableROB_DokOper_Dzienik.RokS.Rok = (int) EdittableROB_DokOper_Dzienik_RokS_Rok.Value;
			}
			parentTask.executionControl.PreviousControl = EdittableROB_DokOper_Dzienik_RokS_Rok;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control) sender, this.ActiveControl);
		}
		
		/// <summary>
		/// Enter handler for DzSyst. It clears the status message when the control has changed.
		/// </summary>
		private void EdittableROB_DokOper_Dzienik_DzSyst_Enter(object sender, System.EventArgs e) {
			parentTask.executionControl.CurrentControl = (Control) sender;
			if (parentTask.executionControl.HasControlChanged()) {
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		/// <summary>
		/// Validated handler for DzSyst. The control's Value is assigned directly.
		/// </summary>
		private void EdittableROB_DokOper_Dzienik_DzSyst_Validated(object sender, System.EventArgs e) {
			if (parentTask.executionControl.BindControls && EdittableROB_DokOper_Dzienik_DzSyst.Enabled && !EdittableROB_DokOper_Dzienik_DzSyst.ReadOnly && EdittableROB_DokOper_Dzienik_DzSyst.IsUserModified) {
				// No cast is applied here, unlike the int fields, so the record field takes the
				// control's Value type as it is.
				parentTask.tableROB_DokOper_Dzienik.DzSyst = EdittableROB_DokOper_Dzienik_DzSyst.Value;
			}
			parentTask.executionControl.PreviousControl = EdittableROB_DokOper_Dzienik_DzSyst;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control) sender, this.ActiveControl);
		}
		
		/// <summary>
		/// Enter handler for DzWyst, following the same Enter pattern as the other fields.
		/// </summary>
		private void EdittableROB_DokOper_Dzienik_DzWyst_Enter(object sender, System.EventArgs e) {
			parentTask.executionControl.CurrentControl = (Control) sender;
			if (parentTask.executionControl.HasControlChanged()) {
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		/// <summary>
		/// Validated handler for DzWyst. It assigns Value with no conversion, like DzSyst, DzReal,
		/// DzEksl and DzZakup.
		/// </summary>
		private void EdittableROB_DokOper_Dzienik_DzWyst_Validated(object sender, System.EventArgs e) {
			if (parentTask.executionControl.BindControls && EdittableROB_DokOper_Dzienik_DzWyst.Enabled && !EdittableROB_DokOper_Dzienik_DzWyst.ReadOnly && EdittableROB_DokOper_Dzienik_DzWyst.IsUserModified) {
				parentTask.tableROB_DokOper_Dzienik.DzWyst = EdittableROB_DokOper_Dzienik_DzWyst.Value;
			}
			parentTask.executionControl.PreviousControl = EdittableROB_DokOper_Dzienik_DzWyst;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control) sender, this.ActiveControl);
		}
		
		/// <summary>
		/// Enter handler for DzReal. It clears the status message when the control has changed.
		/// </summary>
		private void EdittableROB_DokOper_Dzienik_DzReal_Enter(object sender, System.EventArgs e) {
			parentTask.executionControl.CurrentControl = (Control) sender;
			if (parentTask.executionControl.HasControlChanged()) {
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		/// <summary>
		/// Validated handler for DzReal. It stores the uncast Value on the record and then runs the
		/// flow.
		/// </summary>
		private void EdittableROB_DokOper_Dzienik_DzReal_Validated(object sender, System.EventArgs e) {
			if (parentTask.executionControl.BindControls && EdittableROB_DokOper_Dzienik_DzReal.Enabled && !EdittableROB_DokOper_Dzienik_DzReal.ReadOnly && EdittableROB_DokOper_Dzienik_DzReal.IsUserModified) {
				parentTask.tableROB_DokOper_Dzienik.DzReal = EdittableROB_DokOper_Dzienik_DzReal.Value;
			}
			parentTask.executionControl.PreviousControl = EdittableROB_DokOper_Dzienik_DzReal;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control) sender, this.ActiveControl);
		}
		
		/// <summary>
		/// Enter handler for DzEksl. It clears the status message when the control has changed.
		/// </summary>
		private void EdittableROB_DokOper_Dzienik_DzEksl_Enter(object sender, System.EventArgs e) {
			parentTask.executionControl.CurrentControl = (Control) sender;
			if (parentTask.executionControl.HasControlChanged()) {
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		/// <summary>
		/// Validated handler for DzEksl. The guard, the uncast Value assignment and the flow call
		/// follow the same order as in DzSyst.
		/// </summary>
		private void EdittableROB_DokOper_Dzienik_DzEksl_Validated(object sender, System.EventArgs e) {
			if (parentTask.executionControl.BindControls && EdittableROB_DokOper_Dzienik_DzEksl.Enabled && !EdittableROB_DokOper_Dzienik_DzEksl.ReadOnly && EdittableROB_DokOper_Dzienik_DzEksl.IsUserModified) {
				parentTask.tableROB_DokOper_Dzienik.DzEksl = EdittableROB_DokOper_Dzienik_DzEksl.Value;
			}
			parentTask.executionControl.PreviousControl = EdittableROB_DokOper_Dzienik_DzEksl;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control) sender, this.ActiveControl);
		}
		
		/// <summary>
		/// Enter handler for DzZakup. It clears the status message when the control has changed.
		/// </summary>
		private void EdittableROB_DokOper_Dzienik_DzZakup_Enter(object sender, System.EventArgs e) {
			parentTask.executionControl.CurrentControl = (Control) sender;
			if (parentTask.executionControl.HasControlChanged()) {
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		/// <summary>
		/// Validated handler for DzZakup, the last of the fields that assign Value without a cast.
		/// </summary>
		private void EdittableROB_DokOper_Dzienik_DzZakup_Validated(object sender, System.EventArgs e) {
			if (parentTask.executionControl.BindControls && EdittableROB_DokOper_Dzienik_DzZakup.Enabled && !EdittableROB_DokOper_Dzienik_DzZakup.ReadOnly && EdittableROB_DokOper_Dzienik_DzZakup.IsUserModified) {
				parentTask.tableROB_DokOper_Dzienik.DzZakup = EdittableROB_DokOper_Dzienik_DzZakup.Value;
			}
			parentTask.executionControl.PreviousControl = EdittableROB_DokOper_Dzienik_DzZakup;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control) sender, this.ActiveControl);
		}
		
		/// <summary>
		/// Enter handler for KRST.KRST. It clears the status message when the control has changed.
		/// </summary>
		private void EdittableROB_DokOper_Dzienik_KRST_KRST_Enter(object sender, System.EventArgs e) {
			parentTask.executionControl.CurrentControl = (Control) sender;
			if (parentTask.executionControl.HasControlChanged()) {
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		/// <summary>
		/// Validated handler for KRST.KRST. It writes an int-cast Value into the nested KRST
		/// member.
		/// </summary>
		private void EdittableROB_DokOper_Dzienik_KRST_KRST_Validated(object sender, System.EventArgs e) {
			if (parentTask.executionControl.BindControls && EdittableROB_DokOper_Dzienik_KRST_KRST.Enabled && !EdittableROB_DokOper_Dzienik_KRST_KRST.ReadOnly && EdittableROB_DokOper_Dzienik_KRST_KRST.IsUserModified) {
				parentTask.tableROB_DokOper_Dzienik.KRST.KRST = (int) EdittableROB_DokOper_Dzienik_KRST_KRST.Value;
			}
			parentTask.executionControl.PreviousControl = EdittableROB_DokOper_Dzienik_KRST_KRST;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control) sender, this.ActiveControl);
		}
		
		/// <summary>
		/// Enter handler for DSP.DSP. It clears the status message when the control has changed.
		/// </summary>
		private void EdittableROB_DokOper_Dzienik_DSP_DSP_Enter(object sender, System.EventArgs e) {
			parentTask.executionControl.CurrentControl = (Control) sender;
			if (parentTask.executionControl.HasControlChanged()) {
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		/// <summary>
		/// Validated handler for DSP.DSP. It copies the control's Text into the nested DSP member.
		/// </summary>
		private void EdittableROB_DokOper_Dzienik_DSP_DSP_Validated(object sender, System.EventArgs e) {
			if (parentTask.executionControl.BindControls && EdittableROB_DokOper_Dzienik_DSP_DSP.Enabled && !EdittableROB_DokOper_Dzienik_DSP_DSP.ReadOnly && EdittableROB_DokOper_Dzienik_DSP_DSP.IsUserModified) {
				parentTask.tableROB_DokOper_Dzienik.DSP.DSP = EdittableROB_DokOper_Dzienik_DSP_DSP.Text;
			}
			parentTask.executionControl.PreviousControl = EdittableROB_DokOper_Dzienik_DSP_DSP;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control) sender, this.ActiveControl);
		}
		
		/// <summary>
		/// Enter handler for NrInw.S_Indeks. It clears the status message when the control has
		/// changed.
		/// </summary>
		private void EdittableROB_DokOper_Dzienik_NrInw_S_Indeks_Enter(object sender, System.EventArgs e) {
			parentTask.executionControl.CurrentControl = (Control) sender;
			if (parentTask.executionControl.HasControlChanged()) {
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		/// <summary>
		/// Validated handler for NrInw.S_Indeks. It stores the Text without any lookup or trimming
		/// in this method.
		/// </summary>
		private void EdittableROB_DokOper_Dzienik_NrInw_S_Indeks_Validated(object sender, System.EventArgs e) {
			if (parentTask.executionControl.BindControls && EdittableROB_DokOper_Dzienik_NrInw_S_Indeks.Enabled && !EdittableROB_DokOper_Dzienik_NrInw_S_Indeks.ReadOnly && EdittableROB_DokOper_Dzienik_NrInw_S_Indeks.IsUserModified) {
				parentTask.tableROB_DokOper_Dzienik.NrInw.S_Indeks = EdittableROB_DokOper_Dzienik_NrInw_S_Indeks.Text;
			}
			parentTask.executionControl.PreviousControl = EdittableROB_DokOper_Dzienik_NrInw_S_Indeks;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control) sender, this.ActiveControl);
		}
		
		/// <summary>
		/// Enter handler for Nazwa.NZ_asortymentu. It clears the status message when the control
		/// has changed.
		/// </summary>
		private void EdittableROB_DokOper_Dzienik_Nazwa_NZ_asortymentu_Enter(object sender, System.EventArgs e) {
			parentTask.executionControl.CurrentControl = (Control) sender;
			if (parentTask.executionControl.HasControlChanged()) {
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		/// <summary>
		/// Validated handler for Nazwa.NZ_asortymentu. It stores Text into the nested Nazwa member
		/// and then runs the flow.
		/// </summary>
		private void EdittableROB_DokOper_Dzienik_Nazwa_NZ_asortymentu_Validated(object sender, System.EventArgs e) {
			if (parentTask.executionControl.BindControls && EdittableROB_DokOper_Dzienik_Nazwa_NZ_asortymentu.Enabled && !EdittableROB_DokOper_Dzienik_Nazwa_NZ_asortymentu.ReadOnly && EdittableROB_DokOper_Dzienik_Nazwa_NZ_asortymentu.IsUserModified) {
				parentTask.tableROB_DokOper_Dzienik.Nazwa.NZ_asortymentu = EdittableROB_DokOper_Dzienik_Nazwa_NZ_asortymentu.Text;
			}
			parentTask.executionControl.PreviousControl = EdittableROB_DokOper_Dzienik_Nazwa_NZ_asortymentu;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control) sender, this.ActiveControl);
		}
		
		/// <summary>
		/// Enter handler for SyZak.SY_zakladu_Z. It clears the status message when the control has
		/// changed.
		/// </summary>
		private void EdittableROB_DokOper_Dzienik_SyZak_SY_zakladu_Z_Enter(object sender, System.EventArgs e) {
			parentTask.executionControl.CurrentControl = (Control) sender;
			if (parentTask.executionControl.HasControlChanged()) {
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		/// <summary>
		/// Validated handler for SyZak.SY_zakladu_Z. This numeric field is written with an int
		/// cast.
		/// </summary>
		private void EdittableROB_DokOper_Dzienik_SyZak_SY_zakladu_Z_Validated(object sender, System.EventArgs e) {
			if (parentTask.executionControl.BindControls && EdittableROB_DokOper_Dzienik_SyZak_SY_zakladu_Z.Enabled && !EdittableROB_DokOper_Dzienik_SyZak_SY_zakladu_Z.ReadOnly && EdittableROB_DokOper_Dzienik_SyZak_SY_zakladu_Z.IsUserModified) {
				// Only the explicit int cast of Value converts the data here; the text is not
				// parsed.
				parentTask.tableROB_DokOper_Dzienik.SyZak.SY_zakladu_Z = (int) EdittableROB_DokOper_Dzienik_SyZak_SY_zakladu_Z.Value;
			}
			parentTask.executionControl.PreviousControl = EdittableROB_DokOper_Dzienik_SyZak_SY_zakladu_Z;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control) sender, this.ActiveControl);
		}
		
		/// <summary>
		/// Enter handler for SyStan.Konto_anal_. It clears the status message when the control has
		/// changed.
		/// </summary>
		private void EdittableROB_DokOper_Dzienik_SyStan_Konto_anal__Enter(object sender, System.EventArgs e) {
			parentTask.executionControl.CurrentControl = (Control) sender;
			if (parentTask.executionControl.HasControlChanged()) {
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		/// <summary>
		/// Validated handler for SyStan.Konto_anal_. It stores an int-cast Value into the SyStan
		/// member.
		/// </summary>
		private void EdittableROB_DokOper_Dzienik_SyStan_Konto_anal__Validated(object sender, System.EventArgs e) {
			if (parentTask.executionControl.BindControls && EdittableROB_DokOper_Dzienik_SyStan_Konto_anal_.Enabled && !EdittableROB_DokOper_Dzienik_SyStan_Konto_anal_.ReadOnly && EdittableROB_DokOper_Dzienik_SyStan_Konto_anal_.IsUserModified) {
				parentTask.tableROB_DokOper_Dzienik.SyStan.Konto_anal_ = (int) EdittableROB_DokOper_Dzienik_SyStan_Konto_anal_.Value;
			}
			parentTask.executionControl.PreviousControl = EdittableROB_DokOper_Dzienik_SyStan_Konto_anal_;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control) sender, this.ActiveControl);
		}
		
		/// <summary>
		/// Enter handler for SyMod.Konto_anal_. It clears the status message when the control has
		/// changed.
		/// </summary>
		private void EdittableROB_DokOper_Dzienik_SyMod_Konto_anal__Enter(object sender, System.EventArgs e) {
			parentTask.executionControl.CurrentControl = (Control) sender;
			if (parentTask.executionControl.HasControlChanged()) {
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		/// <summary>
		/// Validated handler for SyMod.Konto_anal_. It has the same shape as the SyStan handler but
		/// writes to the separate SyMod member.
		/// </summary>
		private void EdittableROB_DokOper_Dzienik_SyMod_Konto_anal__Validated(object sender, System.EventArgs e) {
			if (parentTask.executionControl.BindControls && EdittableROB_DokOper_Dzienik_SyMod_Konto_anal_.Enabled && !EdittableROB_DokOper_Dzienik_SyMod_Konto_anal_.ReadOnly && EdittableROB_DokOper_Dzienik_SyMod_Konto_anal_.IsUserModified) {
				parentTask.tableROB_DokOper_Dzienik.SyMod.Konto_anal_ = (int) EdittableROB_DokOper_Dzienik_SyMod_Konto_anal_.Value;
			}
			parentTask.executionControl.PreviousControl = EdittableROB_DokOper_Dzienik_SyMod_Konto_anal_;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control) sender, this.ActiveControl);
		}
		
		/// <summary>
		/// Enter handler for the LiczUmAm code field. Instead of clearing the status line, it shows
		/// the accepted codes.
		/// </summary>
		private void EdittableROB_DokOper_Dzienik_LiczUmAm_S_Wsk_nalicz_amo_Enter(object sender, System.EventArgs e) {
			parentTask.executionControl.CurrentControl = (Control) sender;
			if (parentTask.executionControl.HasControlChanged()) {
				// The hint appears only when HasControlChanged is true, so it is shown when focus
				// moves onto this field, not every time Enter fires.
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("Dopuszczalne wartości toU,UA,NN");
			}
		}
		/// <summary>
		/// Validated handler for LiczUmAm.S_Wsk_nalicz_amort_. Before storing, it passes the typed
		/// text through a range lookup.
		/// </summary>
		private void EdittableROB_DokOper_Dzienik_LiczUmAm_S_Wsk_nalicz_amo_Validated(object sender, System.EventArgs e) {
			if (parentTask.executionControl.BindControls && EdittableROB_DokOper_Dzienik_LiczUmAm_S_Wsk_nalicz_amo.Enabled && !EdittableROB_DokOper_Dzienik_LiczUmAm_S_Wsk_nalicz_amo.ReadOnly && EdittableROB_DokOper_Dzienik_LiczUmAm_S_Wsk_nalicz_amo.IsUserModified) {
				// FindRangedText receives three arguments: the typed text, the field's current
				// value and its range_ list. Its result, not the raw Text, is what the next two
				// lines use.
				string __value = KMPRuntime.Lang.Common.FindRangedText(EdittableROB_DokOper_Dzienik_LiczUmAm_S_Wsk_nalicz_amo.Text, parentTask.tableROB_DokOper_Dzienik.LiczUmAm.S_Wsk_nalicz_amort_, parentTask.tableROB_DokOper_Dzienik.LiczUmAm.range_S_Wsk_nalicz_amort_);
				// The looked-up string is stored on the record, so the record can differ from what
				// the user typed.
				parentTask.tableROB_DokOper_Dzienik.LiczUmAm.S_Wsk_nalicz_amort_ = __value;
				// The same string is written back to the control so that the display matches the
				// stored value. This only happens inside the guard, so unchanged controls are left
				// untouched.
				EdittableROB_DokOper_Dzienik_LiczUmAm_S_Wsk_nalicz_amo.Text = __value;
			}
			// The flow steps run after the write-back, so ExecuteFlow sees the already normalised
			// value.
			parentTask.executionControl.PreviousControl = EdittableROB_DokOper_Dzienik_LiczUmAm_S_Wsk_nalicz_amo;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control) sender, this.ActiveControl);
		}
		
		/// <summary>
		/// Enter handler for the RachBilPod code field. It shows a hint listing the accepted codes
		/// instead of clearing the status line.
		/// </summary>
		private void EdittableROB_DokOper_Dzienik_RachBilPod_S_Amort_podat__Enter(object sender, System.EventArgs e) {
			parentTask.executionControl.CurrentControl = (Control) sender;
			if (parentTask.executionControl.HasControlChanged()) {
				// The message lists the accepted single-letter codes with their labels and is set
				// only when the control has changed.
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("Dopuszczalne wartości toB-bilansowa,P-podatkowa,O-obie");
			}
		}
		/// <summary>
		/// Validated handler for RachBilPod.S_Amort_podat_bilan_. It uses the same three-step
		/// pattern of lookup, store and write-back.
		/// </summary>
		private void EdittableROB_DokOper_Dzienik_RachBilPod_S_Amort_podat__Validated(object sender, System.EventArgs e) {
			if (parentTask.executionControl.BindControls && EdittableROB_DokOper_Dzienik_RachBilPod_S_Amort_podat_.Enabled && !EdittableROB_DokOper_Dzienik_RachBilPod_S_Amort_podat_.ReadOnly && EdittableROB_DokOper_Dzienik_RachBilPod_S_Amort_podat_.IsUserModified) {
				// The range list passed in is range_S_Amort_podat_bilan_, the one that belongs to
				// this field and not to the other coded fields.
				string __value = KMPRuntime.Lang.Common.FindRangedText(EdittableROB_DokOper_Dzienik_RachBilPod_S_Amort_podat_.Text, parentTask.tableROB_DokOper_Dzienik.RachBilPod.S_Amort_podat_bilan_, parentTask.tableROB_DokOper_Dzienik.RachBilPod.range_S_Amort_podat_bilan_);
				parentTask.tableROB_DokOper_Dzienik.RachBilPod.S_Amort_podat_bilan_ = __value;
				EdittableROB_DokOper_Dzienik_RachBilPod_S_Amort_podat_.Text = __value;
			}
			parentTask.executionControl.PreviousControl = EdittableROB_DokOper_Dzienik_RachBilPod_S_Amort_podat_;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control) sender, this.ActiveControl);
		}
		
		/// <summary>
		/// Enter handler for the MetodaBil code field. It shows the list of accepted method codes
		/// when the control has changed.
		/// </summary>
		private void EdittableROB_DokOper_Dzienik_MetodaBil_S_Metoda_amorty_Enter(object sender, System.EventArgs e) {
			parentTask.executionControl.CurrentControl = (Control) sender;
			if (parentTask.executionControl.HasControlChanged()) {
				// Five codes are listed in the hint, each as a letter followed by a label. The
				// lookup on validation uses range_S_Metoda_amortyzacji.
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("L-Liniowa,D-Degresywna,P-Preferencyjna,S-100% umorzenie,K-Kwotowa");
			}
		}
		/// <summary>
		/// Validated handler for MetodaBil.S_Metoda_amortyzacji, the last of the three fields that
		/// normalise input through FindRangedText.
		/// </summary>
		private void EdittableROB_DokOper_Dzienik_MetodaBil_S_Metoda_amorty_Validated(object sender, System.EventArgs e) {
			if (parentTask.executionControl.BindControls && EdittableROB_DokOper_Dzienik_MetodaBil_S_Metoda_amorty.Enabled && !EdittableROB_DokOper_Dzienik_MetodaBil_S_Metoda_amorty.ReadOnly && EdittableROB_DokOper_Dzienik_MetodaBil_S_Metoda_amorty.IsUserModified) {
				// The current field value is passed along with the typed text and the range list,
				// just as in the two handlers above.
				string __value = KMPRuntime.Lang.Common.FindRangedText(EdittableROB_DokOper_Dzienik_MetodaBil_S_Metoda_amorty.Text, parentTask.tableROB_DokOper_Dzienik.MetodaBil.S_Metoda_amortyzacji, parentTask.tableROB_DokOper_Dzienik.MetodaBil.range_S_Metoda_amortyzacji);
				parentTask.tableROB_DokOper_Dzienik.MetodaBil.S_Metoda_amortyzacji = __value;
				// The write-back keeps the control's text equal to MetodaBil.S_Metoda_amortyzacji
				// after validation.
				EdittableROB_DokOper_Dzienik_MetodaBil_S_Metoda_amorty.Text = __value;
			}
			// As in every Validated handler, PreviousControl and CurrentControl are set before
			// ExecuteFlow is called, whether or not a value was written.
			parentTask.executionControl.PreviousControl = EdittableROB_DokOper_Dzienik_MetodaBil_S_Metoda_amorty;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control) sender, this.ActiveControl);
		}
	}
}
