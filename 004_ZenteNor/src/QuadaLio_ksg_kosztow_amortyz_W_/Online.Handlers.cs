/*
 * Event handlers for the Online form tie each edit box, radio panel, check box and button to a
 * shared executionControl object and to the form's bound fields. Every Enter handler records the
 * entered control as CurrentControl and resets the status bar text when HasControlChanged reports
 * a change. Every Validated handler does the same bookkeeping: it sets PreviousControl to the
 * control being left and CurrentControl to this.ActiveControl, then calls ExecuteFlow, so
 * ExecuteFlow sees both controls. The edit boxes first copy a user edit back into their field, so
 * ExecuteFlow also sees the new value. Check boxes and radio panels instead write their value on
 * CheckedChanged, and each button Click returns focus to PreviousControl and queues EventZoom for
 * ProcessKeys.
 */
namespace ZenteNor.QuadaLio_ksg_kosztow_amortyz_W_
{	public partial class Online: System.Windows.Forms.Form
	{
		/// <summary>
		/// Runs FindRangedText on the typed text together with the field's current value and
		/// range_Nazwa_miesiaca, and stores whatever it returns. The four-part guard means nothing
		/// is written while BindControls is off, while the box is disabled or read-only, or while
		/// IsUserModified is false. The flow bookkeeping below still runs in every one of those
		/// cases.
		/// </summary>
		private void EditVE_Naz_m_ca_Nazwa_miesiaca_Validated(object sender, System.EventArgs e)
		{
			if (executionControl.BindControls && EditVE_Naz_m_ca_Nazwa_miesiaca.Enabled && !EditVE_Naz_m_ca_Nazwa_miesiaca.ReadOnly && EditVE_Naz_m_ca_Nazwa_miesiaca.IsUserModified)
			{
				{	string transVar = KMPRuntime.Lang.Common.FindRangedText(EditVE_Naz_m_ca_Nazwa_miesiaca.Text, VE_Naz_m_ca.Nazwa_miesiaca, VE_Naz_m_ca.range_Nazwa_miesiaca);
					// The same result goes into both the field and the box, so after validation
					// the displayed text matches the stored value even when FindRangedText
					// returned something other than what was typed.
					VE_Naz_m_ca.Nazwa_miesiaca = transVar;
					EditVE_Naz_m_ca_Nazwa_miesiaca.Text = transVar;
				}
			}
			// PreviousControl is the box being left. CurrentControl is taken from
			// this.ActiveControl rather than from sender, so the two can differ, and ExecuteFlow
			// is given sender and ActiveControl explicitly as well.
			executionControl.PreviousControl = EditVE_Naz_m_ca_Nazwa_miesiaca;
			executionControl.CurrentControl = this.ActiveControl;
			// ExecuteFlow is called after the field update, so flow logic reading
			// VE_Naz_m_ca.Nazwa_miesiaca sees the new value. Moving this call above the write
			// would run the flow on the old value.
			executionControl.ExecuteFlow(this, (System.Windows.Forms.Control)sender, this.ActiveControl);
		}
		/// <summary>
		/// Records the entered control as CurrentControl before asking HasControlChanged, so the
		/// check is made with this control already in place. The Enter handlers of the other edit
		/// boxes, radio panels and buttons below repeat this body exactly.
		/// </summary>
		private void EditVE_Rok_Rok_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
			// If HasControlChanged returns false, the status bar text is left as it is.
			if(executionControl.HasControlChanged())
			{
				// An empty string is passed, so any earlier status text is replaced by an empty
				// one rather than kept.
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		/// <summary>
		/// Writes the box's Value, cast to int, into VE_Rok.Rok only under the same four conditions
		/// as the month name box. When IsUserModified is false, the field keeps its old value even
		/// if the box shows a different one.
		/// </summary>
		private void EditVE_Rok_Rok_Validated(object sender, System.EventArgs e)
		{
			if(executionControl.BindControls && EditVE_Rok_Rok.Enabled && !EditVE_Rok_Rok.ReadOnly && EditVE_Rok_Rok.IsUserModified)
				VE_Rok.Rok = (int)EditVE_Rok_Rok.Value;
			// PreviousControl and CurrentControl are set before ExecuteFlow runs, and ExecuteFlow
			// also receives sender and ActiveControl as arguments.
			executionControl.PreviousControl = EditVE_Rok_Rok;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (System.Windows.Forms.Control) sender, this.ActiveControl);
		}

		/// <summary>
		/// The qMcOD, qRokOD, qMcDO and qRokDO boxes follow the same Enter and Validated pair as
		/// the year box above, and each one writes only into its own field.
		/// </summary>
		private void EditqMcOD_Miesiac_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
			if(executionControl.HasControlChanged())
			{
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		/// <summary>
		/// Nothing in these handlers compares qMcOD with qMcDO, or qRokOD with qRokDO. Each
		/// Validated stores its own value independently, so two boxes can hold any pair of values
		/// the controls accept.
		/// </summary>
		private void EditqMcOD_Miesiac_Validated(object sender, System.EventArgs e)
		{
			if(executionControl.BindControls && EditqMcOD_Miesiac.Enabled && !EditqMcOD_Miesiac.ReadOnly && EditqMcOD_Miesiac.IsUserModified)
				qMcOD.Miesiac = (int)EditqMcOD_Miesiac.Value;
			executionControl.PreviousControl = EditqMcOD_Miesiac;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (System.Windows.Forms.Control) sender, this.ActiveControl);
		}
		private void EditqRokOD_Rok_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
			if(executionControl.HasControlChanged())
			{
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		/// <summary>
		/// qRokOD.Rok receives the int cast of Value under the usual guard. When binding is off,
		/// only PreviousControl, CurrentControl and ExecuteFlow are affected.
		/// </summary>
		private void EditqRokOD_Rok_Validated(object sender, System.EventArgs e)
		{
			if(executionControl.BindControls && EditqRokOD_Rok.Enabled && !EditqRokOD_Rok.ReadOnly && EditqRokOD_Rok.IsUserModified)
				qRokOD.Rok = (int)EditqRokOD_Rok.Value;
			executionControl.PreviousControl = EditqRokOD_Rok;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (System.Windows.Forms.Control) sender, this.ActiveControl);
		}

		private void EditqMcDO_Miesiac_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
			if(executionControl.HasControlChanged())
			{
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		private void EditqMcDO_Miesiac_Validated(object sender, System.EventArgs e)
		{
			if(executionControl.BindControls && EditqMcDO_Miesiac.Enabled && !EditqMcDO_Miesiac.ReadOnly && EditqMcDO_Miesiac.IsUserModified)
				qMcDO.Miesiac = (int)EditqMcDO_Miesiac.Value;
			executionControl.PreviousControl = EditqMcDO_Miesiac;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (System.Windows.Forms.Control) sender, this.ActiveControl);
		}
		private void EditqRokDO_Rok_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
			if(executionControl.HasControlChanged())
			{
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		private void EditqRokDO_Rok_Validated(object sender, System.EventArgs e)
		{
			if(executionControl.BindControls && EditqRokDO_Rok.Enabled && !EditqRokDO_Rok.ReadOnly && EditqRokDO_Rok.IsUserModified)
				qRokDO.Rok = (int)EditqRokDO_Rok.Value;
			executionControl.PreviousControl = EditqRokDO_Rok;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (System.Windows.Forms.Control) sender, this.ActiveControl);
		}

		/// <summary>
		/// The qZakOD and qZakDO pair for SY_zakladu_Z is handled the same way, with the field
		/// written as an int from the box's Value.
		/// </summary>
		private void EditqZakOD_SY_zakladu_Z_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
			if(executionControl.HasControlChanged())
			{
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		private void EditqZakOD_SY_zakladu_Z_Validated(object sender, System.EventArgs e)
		{
			if(executionControl.BindControls && EditqZakOD_SY_zakladu_Z.Enabled && !EditqZakOD_SY_zakladu_Z.ReadOnly && EditqZakOD_SY_zakladu_Z.IsUserModified)
				qZakOD.SY_zakladu_Z = (int)EditqZakOD_SY_zakladu_Z.Value;
			executionControl.PreviousControl = EditqZakOD_SY_zakladu_Z;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (System.Windows.Forms.Control) sender, this.ActiveControl);
		}

		private void EditqZakDO_SY_zakladu_Z_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
			if(executionControl.HasControlChanged())
			{
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		private void EditqZakDO_SY_zakladu_Z_Validated(object sender, System.EventArgs e)
		{
			if(executionControl.BindControls && EditqZakDO_SY_zakladu_Z.Enabled && !EditqZakDO_SY_zakladu_Z.ReadOnly && EditqZakDO_SY_zakladu_Z.IsUserModified)
				qZakDO.SY_zakladu_Z = (int)EditqZakDO_SY_zakladu_Z.Value;
			executionControl.PreviousControl = EditqZakDO_SY_zakladu_Z;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (System.Windows.Forms.Control) sender, this.ActiveControl);
		}

		/// <summary>
		/// Konto_anal_ in qStanKoszOD and qStanKoszDO is likewise stored through the int cast,
		/// behind the same enabled, read-only, binding and user-modified checks.
		/// </summary>
		private void EditqStanKoszOD_Konto_anal__Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
			if(executionControl.HasControlChanged())
			{
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		private void EditqStanKoszOD_Konto_anal__Validated(object sender, System.EventArgs e)
		{
			if(executionControl.BindControls && EditqStanKoszOD_Konto_anal_.Enabled && !EditqStanKoszOD_Konto_anal_.ReadOnly && EditqStanKoszOD_Konto_anal_.IsUserModified)
				qStanKoszOD.Konto_anal_ = (int)EditqStanKoszOD_Konto_anal_.Value;
			executionControl.PreviousControl = EditqStanKoszOD_Konto_anal_;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (System.Windows.Forms.Control) sender, this.ActiveControl);
		}

		private void EditqStanKoszDO_Konto_anal__Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
			if(executionControl.HasControlChanged())
			{
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		private void EditqStanKoszDO_Konto_anal__Validated(object sender, System.EventArgs e)
		{
			if(executionControl.BindControls && EditqStanKoszDO_Konto_anal_.Enabled && !EditqStanKoszDO_Konto_anal_.ReadOnly && EditqStanKoszDO_Konto_anal_.IsUserModified)
				qStanKoszDO.Konto_anal_ = (int)EditqStanKoszDO_Konto_anal_.Value;
			executionControl.PreviousControl = EditqStanKoszDO_Konto_anal_;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (System.Windows.Forms.Control) sender, this.ActiveControl);
		}

		/// <summary>
		/// The KRST boxes for qKRSTOD and qKRSTDO repeat the numeric pattern, each Validated
		/// passing itself as PreviousControl.
		/// </summary>
		private void EditqKRSTOD_KRST_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
			if(executionControl.HasControlChanged())
			{
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		private void EditqKRSTOD_KRST_Validated(object sender, System.EventArgs e)
		{
			if(executionControl.BindControls && EditqKRSTOD_KRST.Enabled && !EditqKRSTOD_KRST.ReadOnly && EditqKRSTOD_KRST.IsUserModified)
				qKRSTOD.KRST = (int)EditqKRSTOD_KRST.Value;
			executionControl.PreviousControl = EditqKRSTOD_KRST;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (System.Windows.Forms.Control) sender, this.ActiveControl);
		}

		private void EditqKRSTDO_KRST_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
			if(executionControl.HasControlChanged())
			{
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		private void EditqKRSTDO_KRST_Validated(object sender, System.EventArgs e)
		{
			if(executionControl.BindControls && EditqKRSTDO_KRST.Enabled && !EditqKRSTDO_KRST.ReadOnly && EditqKRSTDO_KRST.IsUserModified)
				qKRSTDO.KRST = (int)EditqKRSTDO_KRST.Value;
			executionControl.PreviousControl = EditqKRSTDO_KRST;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (System.Windows.Forms.Control) sender, this.ActiveControl);
		}

		private void EditqRoMajOD_SySlownik_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
			if(executionControl.HasControlChanged())
			{
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		/// <summary>
		/// Unlike the numeric boxes, this box stores its Text unchanged as a string, with no
		/// FindRangedText pass and no cast. Whatever was typed, including an empty string, becomes
		/// qRoMajOD.SySlownik.
		/// </summary>
		private void EditqRoMajOD_SySlownik_Validated(object sender, System.EventArgs e)
		{
			if(executionControl.BindControls && EditqRoMajOD_SySlownik.Enabled && !EditqRoMajOD_SySlownik.ReadOnly && EditqRoMajOD_SySlownik.IsUserModified)
				qRoMajOD.SySlownik = EditqRoMajOD_SySlownik.Text;
			executionControl.PreviousControl = EditqRoMajOD_SySlownik;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (System.Windows.Forms.Control) sender, this.ActiveControl);
		}

		private void EditqRoMajDO_SySlownik_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
			if(executionControl.HasControlChanged())
			{
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		/// <summary>
		/// qRoMajDO.SySlownik is set the same way from its own box's Text.
		/// </summary>
		private void EditqRoMajDO_SySlownik_Validated(object sender, System.EventArgs e)
		{
			if(executionControl.BindControls && EditqRoMajDO_SySlownik.Enabled && !EditqRoMajDO_SySlownik.ReadOnly && EditqRoMajDO_SySlownik.IsUserModified)
				qRoMajDO.SySlownik = EditqRoMajDO_SySlownik.Text;
			executionControl.PreviousControl = EditqRoMajDO_SySlownik;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (System.Windows.Forms.Control) sender, this.ActiveControl);
		}

		private void RadioPanelVE_Zbiorowka_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
			if(executionControl.HasControlChanged())
			{
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		/// <summary>
		/// Radio panels copy nothing here; their value reaches the field through CheckedChanged.
		/// This handler only updates PreviousControl and CurrentControl and runs ExecuteFlow.
		/// </summary>
		private void RadioPanelVE_Zbiorowka_Validated(object sender, System.EventArgs e)
		{
			executionControl.PreviousControl = RadioPanelVE_Zbiorowka;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (System.Windows.Forms.Control) sender, this.ActiveControl);
		}

		/// <summary>
		/// Assigns the panel's Value to VE_Zbiorowka itself, not to a member of it. There is no
		/// BindControls, Enabled or IsUserModified check, so every CheckedChanged on the panel,
		/// however it is raised, overwrites the field.
		/// </summary>
		private void RadioPanelVE_Zbiorowka_CheckedChanged(object sender, System.EventArgs e)
		{
			VE_Zbiorowka = RadioPanelVE_Zbiorowka.Value;
		}

		private void RadioPanelVE_Wartosci_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
			if(executionControl.HasControlChanged())
			{
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		private void RadioPanelVE_Wartosci_Validated(object sender, System.EventArgs e)
		{
			executionControl.PreviousControl = RadioPanelVE_Wartosci;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (System.Windows.Forms.Control) sender, this.ActiveControl);
		}

		/// <summary>
		/// VE_Wartosci is updated in the same way from its own panel, also without a guard.
		/// </summary>
		private void RadioPanelVE_Wartosci_CheckedChanged(object sender, System.EventArgs e)
		{
			VE_Wartosci = RadioPanelVE_Wartosci.Value;
		}

		/// <summary>
		/// Check box Enter handlers differ from the others only in the status text. Instead of
		/// clearing the bar, they show a hint that Space toggles the option, again only when
		/// HasControlChanged reports a change.
		/// </summary>
		private void CheckBoxVE_ST_Tak_Nie_P_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
			if(executionControl.HasControlChanged())
			{
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
			}
		}
		/// <summary>
		/// Like the radio panels, check boxes keep no value logic in Validated; it only sets the
		/// flow controls and calls ExecuteFlow.
		/// </summary>
		private void CheckBoxVE_ST_Tak_Nie_P_Validated(object sender, System.EventArgs e)
		{
			executionControl.PreviousControl = CheckBoxVE_ST_Tak_Nie_P;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (System.Windows.Forms.Control) sender, this.ActiveControl);
		}

		/// <summary>
		/// Writes Checked straight into VE_ST.Tak_Nie_P on every change, with no guard, so a
		/// Checked change made by code while BindControls is off still reaches the field. The
		/// remaining check box handlers do the same for their own fields.
		/// </summary>
		private void CheckBoxVE_ST_Tak_Nie_P_CheckedChanged(object sender, System.EventArgs e)
		{
			VE_ST.Tak_Nie_P = CheckBoxVE_ST_Tak_Nie_P.Checked;
		}

		private void CheckBoxVE_WNP_Tak_Nie_P_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
			if(executionControl.HasControlChanged())
			{
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
			}
		}
		private void CheckBoxVE_WNP_Tak_Nie_P_Validated(object sender, System.EventArgs e)
		{
			executionControl.PreviousControl = CheckBoxVE_WNP_Tak_Nie_P;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (System.Windows.Forms.Control) sender, this.ActiveControl);
		}

		private void CheckBoxVE_WNP_Tak_Nie_P_CheckedChanged(object sender, System.EventArgs e)
		{
			// VE_WNP.Tak_Nie_P mirrors its check box the same way.
			VE_WNP.Tak_Nie_P = CheckBoxVE_WNP_Tak_Nie_P.Checked;
		}

		private void CheckBoxVE_S_Subsyntet_Tak_Nie_P_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
			if(executionControl.HasControlChanged())
			{
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
			}
		}
		private void CheckBoxVE_S_Subsyntet_Tak_Nie_P_Validated(object sender, System.EventArgs e)
		{
			executionControl.PreviousControl = CheckBoxVE_S_Subsyntet_Tak_Nie_P;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (System.Windows.Forms.Control) sender, this.ActiveControl);
		}

		private void CheckBoxVE_S_Subsyntet_Tak_Nie_P_CheckedChanged(object sender, System.EventArgs e)
		{
			// The field holder here is VE_S_Subsyntet_ with a trailing underscore, while the
			// control name lacks it; both names are used as they stand.
			VE_S_Subsyntet_.Tak_Nie_P = CheckBoxVE_S_Subsyntet_Tak_Nie_P.Checked;
		}

		private void CheckBoxVE_Nagl_Zaklad_Tak_Nie_P_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
			if(executionControl.HasControlChanged())
			{
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
			}
		}
		private void CheckBoxVE_Nagl_Zaklad_Tak_Nie_P_Validated(object sender, System.EventArgs e)
		{
			executionControl.PreviousControl = CheckBoxVE_Nagl_Zaklad_Tak_Nie_P;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (System.Windows.Forms.Control) sender, this.ActiveControl);
		}

		private void CheckBoxVE_Nagl_Zaklad_Tak_Nie_P_CheckedChanged(object sender, System.EventArgs e)
		{
			// VE_Nagl_Zaklad.Tak_Nie_P follows Checked directly.
			VE_Nagl_Zaklad.Tak_Nie_P = CheckBoxVE_Nagl_Zaklad_Tak_Nie_P.Checked;
		}

		private void CheckBoxVE_Nagl_Stanowisko_Tak_Nie_P_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
			if(executionControl.HasControlChanged())
			{
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
			}
		}
		private void CheckBoxVE_Nagl_Stanowisko_Tak_Nie_P_Validated(object sender, System.EventArgs e)
		{
			executionControl.PreviousControl = CheckBoxVE_Nagl_Stanowisko_Tak_Nie_P;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (System.Windows.Forms.Control) sender, this.ActiveControl);
		}

		private void CheckBoxVE_Nagl_Stanowisko_Tak_Nie_P_CheckedChanged(object sender, System.EventArgs e)
		{
			// VE_Nagl_Stanowisko.Tak_Nie_P follows Checked directly.
			VE_Nagl_Stanowisko.Tak_Nie_P = CheckBoxVE_Nagl_Stanowisko_Tak_Nie_P.Checked;
		}

		private void Button__Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
			if(executionControl.HasControlChanged())
			{
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		/// <summary>
		/// A button's Validated records the button itself as PreviousControl. Clicking a button
		/// normally validates the field being left first, so by the time Click runs,
		/// PreviousControl usually names that field rather than a button.
		/// </summary>
		private void Button__Validated(object sender, System.EventArgs e)
		{
			executionControl.PreviousControl = Button_;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (System.Windows.Forms.Control) sender, this.ActiveControl);
		}

		/// <summary>
		/// Sends focus back to PreviousControl when one is recorded, then calls
		/// SetReentryToPreviousControl, puts EventZoom into the keyboard queue with KeyPut, and
		/// runs ProcessKeys(true). For example, with the cursor in EditqRokOD_Rok and a click on
		/// this button, that box's Validated sets PreviousControl to it, so this handler returns
		/// focus there before the zoom event is queued and processed.
		/// </summary>
		private void Button__Click(object sender, System.EventArgs e)
		{
			// When PreviousControl is null, focus is not moved, but reentry is still set and
			// EventZoom is still queued and processed.
			if(executionControl.PreviousControl != null)
			{
				KMPRuntime.Lang.Runtime.Focus(executionControl.PreviousControl);
			}
			executionControl.SetReentryToPreviousControl();
			// The key is put only after focus has been sent back, and ProcessKeys runs last. The
			// zoom event is therefore requested with the earlier control already refocused, not
			// the button.
			KMPRuntime.Lang.Keyboard.KeyPut(KMPRuntime.Lang.EventDefs.EventZoom);
			ProcessKeys(true);
		}

		private void Button__1_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
			if(executionControl.HasControlChanged())
			{
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		private void Button__1_Validated(object sender, System.EventArgs e)
		{
			executionControl.PreviousControl = Button__1;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (System.Windows.Forms.Control) sender, this.ActiveControl);
		}

		/// <summary>
		/// Button__1 through Button__5 run the identical sequence. None of the Click bodies refers
		/// to the button that was clicked, so what differs between them at run time is only what
		/// PreviousControl holds.
		/// </summary>
		private void Button__1_Click(object sender, System.EventArgs e)
		{
			if(executionControl.PreviousControl != null)
			{
				KMPRuntime.Lang.Runtime.Focus(executionControl.PreviousControl);
			}
			executionControl.SetReentryToPreviousControl();
			KMPRuntime.Lang.Keyboard.KeyPut(KMPRuntime.Lang.EventDefs.EventZoom);
			ProcessKeys(true);
		}

		/// <summary>
		/// Same hint-on-enter pattern as the other check boxes.
		/// </summary>
		private void CheckBoxVE_Naglowki_Tak_Nie_P_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
			if(executionControl.HasControlChanged())
			{
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
			}
		}
		private void CheckBoxVE_Naglowki_Tak_Nie_P_Validated(object sender, System.EventArgs e)
		{
			executionControl.PreviousControl = CheckBoxVE_Naglowki_Tak_Nie_P;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (System.Windows.Forms.Control) sender, this.ActiveControl);
		}

		/// <summary>
		/// VE_Naglowki.Tak_Nie_P follows Checked with no guard, like the other check boxes.
		/// </summary>
		private void CheckBoxVE_Naglowki_Tak_Nie_P_CheckedChanged(object sender, System.EventArgs e)
		{
			VE_Naglowki.Tak_Nie_P = CheckBoxVE_Naglowki_Tak_Nie_P.Checked;
		}

		private void Button__2_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
			if(executionControl.HasControlChanged())
			{
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		private void Button__2_Validated(object sender, System.EventArgs e)
		{
			executionControl.PreviousControl = Button__2;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (System.Windows.Forms.Control) sender, this.ActiveControl);
		}

		/// <summary>
		/// Button__2 returns focus and queues EventZoom exactly as the first two buttons do.
		/// </summary>
		private void Button__2_Click(object sender, System.EventArgs e)
		{
			if(executionControl.PreviousControl != null)
			{
				KMPRuntime.Lang.Runtime.Focus(executionControl.PreviousControl);
			}
			executionControl.SetReentryToPreviousControl();
			KMPRuntime.Lang.Keyboard.KeyPut(KMPRuntime.Lang.EventDefs.EventZoom);
			ProcessKeys(true);
		}

		private void Button__3_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
			if(executionControl.HasControlChanged())
			{
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		private void Button__3_Validated(object sender, System.EventArgs e)
		{
			executionControl.PreviousControl = Button__3;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (System.Windows.Forms.Control) sender, this.ActiveControl);
		}

		/// <summary>
		/// Button__3 repeats the sequence; with PreviousControl null it still queues EventZoom.
		/// </summary>
		private void Button__3_Click(object sender, System.EventArgs e)
		{
			if(executionControl.PreviousControl != null)
			{
				KMPRuntime.Lang.Runtime.Focus(executionControl.PreviousControl);
			}
			executionControl.SetReentryToPreviousControl();
			KMPRuntime.Lang.Keyboard.KeyPut(KMPRuntime.Lang.EventDefs.EventZoom);
			ProcessKeys(true);
		}

		private void CheckBoxVE_PB_u_m_Tak_Nie_P_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
			if(executionControl.HasControlChanged())
			{
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
			}
		}
		private void CheckBoxVE_PB_u_m_Tak_Nie_P_Validated(object sender, System.EventArgs e)
		{
			executionControl.PreviousControl = CheckBoxVE_PB_u_m_Tak_Nie_P;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (System.Windows.Forms.Control) sender, this.ActiveControl);
		}

		private void CheckBoxVE_PB_u_m_Tak_Nie_P_CheckedChanged(object sender, System.EventArgs e)
		{
			// VE_PB_u_m.Tak_Nie_P is set from Checked on every change, the same as the other check
			// box fields.
			VE_PB_u_m.Tak_Nie_P = CheckBoxVE_PB_u_m_Tak_Nie_P.Checked;
		}

		private void Button__4_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
			if(executionControl.HasControlChanged())
			{
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		private void Button__4_Validated(object sender, System.EventArgs e)
		{
			executionControl.PreviousControl = Button__4;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (System.Windows.Forms.Control) sender, this.ActiveControl);
		}

		/// <summary>
		/// Button__4 follows the same focus, reentry, KeyPut and ProcessKeys order.
		/// </summary>
		private void Button__4_Click(object sender, System.EventArgs e)
		{
			if(executionControl.PreviousControl != null)
			{
				KMPRuntime.Lang.Runtime.Focus(executionControl.PreviousControl);
			}
			executionControl.SetReentryToPreviousControl();
			KMPRuntime.Lang.Keyboard.KeyPut(KMPRuntime.Lang.EventDefs.EventZoom);
			ProcessKeys(true);
		}

		private void Button__5_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
			if(executionControl.HasControlChanged())
			{
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		private void Button__5_Validated(object sender, System.EventArgs e)
		{
			executionControl.PreviousControl = Button__5;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (System.Windows.Forms.Control) sender, this.ActiveControl);
		}

		/// <summary>
		/// The last button repeats the sequence. Its Validated above sets PreviousControl to
		/// Button__5 itself, which matters only if another control's Click runs without a field
		/// being validated in between.
		/// </summary>
		private void Button__5_Click(object sender, System.EventArgs e)
		{
			if(executionControl.PreviousControl != null)
			{
				KMPRuntime.Lang.Runtime.Focus(executionControl.PreviousControl);
			}
			executionControl.SetReentryToPreviousControl();
			KMPRuntime.Lang.Keyboard.KeyPut(KMPRuntime.Lang.EventDefs.EventZoom);
			ProcessKeys(true);
		}
	}
}
