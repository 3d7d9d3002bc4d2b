/*
 * Keeps the Online form's record variables in step with its edit boxes, radio panels and check
 * boxes, and hands control to the executionControl flow engine whenever a control loses focus.
 * Each Enter handler records the entered control as current and, when the executionControl reports
 * a change, resets the status line or shows a hint. Each Validated handler first copies a value
 * the user edited into its variable. It then stores the control being left as PreviousControl and
 * the newly active control as CurrentControl before calling ExecuteFlow, so the flow sees both
 * ends of the move. Check boxes and radio panels copy their value on every change instead, and the
 * buttons return focus to the previous control and push a zoom key event through ProcessKeys.
 */
namespace ZenteNor.DrateVio_Bravedor_ksg_kosztow_am_
{
	using System;
	using System.Collections;
	using System.ComponentModel;
	using System.Windows.Forms;
	using KMPRuntime.Flow;
	using KMPRuntime.Lang;

   	using KMPRuntime;
   	using KMPRuntime.UI;



	public partial class Online : System.Windows.Forms.Form
	{

		/// <summary>
		/// The month name is copied back only when binding is on and the box is enabled, writable
		/// and edited by the user. The flow step at the end runs whether or not the copy happened,
		/// so leaving an untouched or read-only box still drives the flow.
		/// </summary>
		private void EditVE_Naz_m_ca_Nazwa_miesiaca_Validated(object sender, System.EventArgs e)
		{
			//Edit validation body
			if (executionControl.BindControls && EditVE_Naz_m_ca_Nazwa_miesiaca.Enabled && !EditVE_Naz_m_ca_Nazwa_miesiaca.ReadOnly && EditVE_Naz_m_ca_Nazwa_miesiaca.IsUserModified)
			{
				// The typed text is passed through FindRangedText together with the variable's
				// current value and its allowed range. The result goes to both the variable and
				// the box, so the text shown afterwards is exactly what is stored.
				String tmp = KMPRuntime.Lang.Common.FindRangedText(EditVE_Naz_m_ca_Nazwa_miesiaca.Text, VE_Naz_m_ca.Nazwa_miesiaca, VE_Naz_m_ca.range_Nazwa_miesiaca);
				VE_Naz_m_ca.Nazwa_miesiaca = tmp;
				EditVE_Naz_m_ca_Nazwa_miesiaca.Text = tmp;
			}

			
			// PreviousControl has to be set before ExecuteFlow so the flow knows which field was
			// just left. The handler uses ActiveControl here as the control focus moved to. For
			// example, tabbing from EditqRokOD_Rok to EditqMcDO_Miesiac ends in ExecuteFlow(this,
			// EditqRokOD_Rok, EditqMcDO_Miesiac).
			executionControl.PreviousControl = EditVE_Naz_m_ca_Nazwa_miesiaca;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);

		}
		/// <summary>
		/// Marks the year box as the current control. The status line is cleared only when
		/// HasControlChanged returns true; otherwise whatever text is already there stays.
		/// </summary>
		private void EditVE_Rok_Rok_Enter(object sender, System.EventArgs e)
		{
			//Entry body
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		/// <summary>
		/// The year value is cast to int on its way into VE_Rok.Rok. A disabled, read-only or
		/// unedited box leaves the variable as it was.
		/// </summary>
		private void EditVE_Rok_Rok_Validated(object sender, System.EventArgs e)
		{
			//Edit validation body
			if (executionControl.BindControls && EditVE_Rok_Rok.Enabled && !EditVE_Rok_Rok.ReadOnly && EditVE_Rok_Rok.IsUserModified)
			{
				VE_Rok.Rok = (int)EditVE_Rok_Rok.Value;
			}

			
			// Same hand-off as the other Validated handlers: the year box becomes PreviousControl
			// for the flow run that follows.
			executionControl.PreviousControl = EditVE_Rok_Rok;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);

		}
		/// <summary>
		/// The month box of qMcOD becomes CurrentControl on entry, following the common entry
		/// pattern.
		/// </summary>
		private void EditqMcOD_Miesiac_Enter(object sender, System.EventArgs e)
		{
			//Entry body
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		/// <summary>
		/// The month number is written to qMcOD.Miesiac as an int. qMcDO has its own handler below
		/// and is stored separately.
		/// </summary>
		private void EditqMcOD_Miesiac_Validated(object sender, System.EventArgs e)
		{
			//Edit validation body
			if (executionControl.BindControls && EditqMcOD_Miesiac.Enabled && !EditqMcOD_Miesiac.ReadOnly && EditqMcOD_Miesiac.IsUserModified)
			{
				qMcOD.Miesiac = (int)EditqMcOD_Miesiac.Value;
			}

			
			executionControl.PreviousControl = EditqMcOD_Miesiac;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);

		}
		/// <summary>
		/// Entry for the qRokOD year box; the status line is reset only when the executionControl
		/// reports a change.
		/// </summary>
		private void EditqRokOD_Rok_Enter(object sender, System.EventArgs e)
		{
			//Entry body
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		/// <summary>
		/// Copies the year into qRokOD.Rok under the usual binding, enabled, writable and
		/// user-modified conditions, then runs the flow.
		/// </summary>
		private void EditqRokOD_Rok_Validated(object sender, System.EventArgs e)
		{
			//Edit validation body
			if (executionControl.BindControls && EditqRokOD_Rok.Enabled && !EditqRokOD_Rok.ReadOnly && EditqRokOD_Rok.IsUserModified)
			{
				qRokOD.Rok = (int)EditqRokOD_Rok.Value;
			}

			
			executionControl.PreviousControl = EditqRokOD_Rok;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);

		}
		/// <summary>
		/// Entry for the qMcDO month box, following the common entry pattern.
		/// </summary>
		private void EditqMcDO_Miesiac_Enter(object sender, System.EventArgs e)
		{
			//Entry body
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		/// <summary>
		/// Copies the month into qMcDO.Miesiac, independent of the value held in qMcOD.
		/// </summary>
		private void EditqMcDO_Miesiac_Validated(object sender, System.EventArgs e)
		{
			//Edit validation body
			if (executionControl.BindControls && EditqMcDO_Miesiac.Enabled && !EditqMcDO_Miesiac.ReadOnly && EditqMcDO_Miesiac.IsUserModified)
			{
				qMcDO.Miesiac = (int)EditqMcDO_Miesiac.Value;
			}

			
			executionControl.PreviousControl = EditqMcDO_Miesiac;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);

		}
		/// <summary>
		/// Entry for the qRokDO year box.
		/// </summary>
		private void EditqRokDO_Rok_Enter(object sender, System.EventArgs e)
		{
			//Entry body
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		/// <summary>
		/// Copies the year into qRokDO.Rok as an int before the flow runs.
		/// </summary>
		private void EditqRokDO_Rok_Validated(object sender, System.EventArgs e)
		{
			//Edit validation body
			if (executionControl.BindControls && EditqRokDO_Rok.Enabled && !EditqRokDO_Rok.ReadOnly && EditqRokDO_Rok.IsUserModified)
			{
				qRokDO.Rok = (int)EditqRokDO_Rok.Value;
			}

			
			executionControl.PreviousControl = EditqRokDO_Rok;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);

		}
		/// <summary>
		/// Entry for the qZakOD box; like every edit box here, it clears rather than sets the
		/// status text.
		/// </summary>
		private void EditqZakOD_SY_zakladu_Z_Enter(object sender, System.EventArgs e)
		{
			//Entry body
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		/// <summary>
		/// The value is cast to int and stored in qZakOD.SY_zakladu_Z.
		/// </summary>
		private void EditqZakOD_SY_zakladu_Z_Validated(object sender, System.EventArgs e)
		{
			//Edit validation body
			if (executionControl.BindControls && EditqZakOD_SY_zakladu_Z.Enabled && !EditqZakOD_SY_zakladu_Z.ReadOnly && EditqZakOD_SY_zakladu_Z.IsUserModified)
			{
				qZakOD.SY_zakladu_Z = (int)EditqZakOD_SY_zakladu_Z.Value;
			}

			
			executionControl.PreviousControl = EditqZakOD_SY_zakladu_Z;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);

		}
		/// <summary>
		/// Entry for the qZakDO box.
		/// </summary>
		private void EditqZakDO_SY_zakladu_Z_Enter(object sender, System.EventArgs e)
		{
			//Entry body
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		/// <summary>
		/// Stores the int value in qZakDO.SY_zakladu_Z, then passes control to the flow with this
		/// box as PreviousControl.
		/// </summary>
		private void EditqZakDO_SY_zakladu_Z_Validated(object sender, System.EventArgs e)
		{
			//Edit validation body
			if (executionControl.BindControls && EditqZakDO_SY_zakladu_Z.Enabled && !EditqZakDO_SY_zakladu_Z.ReadOnly && EditqZakDO_SY_zakladu_Z.IsUserModified)
			{
				qZakDO.SY_zakladu_Z = (int)EditqZakDO_SY_zakladu_Z.Value;
			}

			
			executionControl.PreviousControl = EditqZakDO_SY_zakladu_Z;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);

		}
		/// <summary>
		/// Entry for the qStanKoszOD account box.
		/// </summary>
		private void EditqStanKoszOD_Konto_anal__Enter(object sender, System.EventArgs e)
		{
			//Entry body
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		/// <summary>
		/// The account number is cast to int into qStanKoszOD.Konto_anal_. If binding is off, the
		/// variable keeps its earlier value even though the box shows the user's entry.
		/// </summary>
		private void EditqStanKoszOD_Konto_anal__Validated(object sender, System.EventArgs e)
		{
			//Edit validation body
			if (executionControl.BindControls && EditqStanKoszOD_Konto_anal_.Enabled && !EditqStanKoszOD_Konto_anal_.ReadOnly && EditqStanKoszOD_Konto_anal_.IsUserModified)
			{
				qStanKoszOD.Konto_anal_ = (int)EditqStanKoszOD_Konto_anal_.Value;
			}

			
			executionControl.PreviousControl = EditqStanKoszOD_Konto_anal_;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);

		}
		/// <summary>
		/// Entry for the qStanKoszDO account box.
		/// </summary>
		private void EditqStanKoszDO_Konto_anal__Enter(object sender, System.EventArgs e)
		{
			//Entry body
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		/// <summary>
		/// Stores the int value in qStanKoszDO.Konto_anal_ before the flow runs.
		/// </summary>
		private void EditqStanKoszDO_Konto_anal__Validated(object sender, System.EventArgs e)
		{
			//Edit validation body
			if (executionControl.BindControls && EditqStanKoszDO_Konto_anal_.Enabled && !EditqStanKoszDO_Konto_anal_.ReadOnly && EditqStanKoszDO_Konto_anal_.IsUserModified)
			{
				qStanKoszDO.Konto_anal_ = (int)EditqStanKoszDO_Konto_anal_.Value;
			}

			
			executionControl.PreviousControl = EditqStanKoszDO_Konto_anal_;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);

		}
		/// <summary>
		/// Entry for the qKRSTOD box.
		/// </summary>
		private void EditqKRSTOD_KRST_Enter(object sender, System.EventArgs e)
		{
			//Entry body
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		/// <summary>
		/// The value is cast to int into qKRSTOD.KRST.
		/// </summary>
		private void EditqKRSTOD_KRST_Validated(object sender, System.EventArgs e)
		{
			//Edit validation body
			if (executionControl.BindControls && EditqKRSTOD_KRST.Enabled && !EditqKRSTOD_KRST.ReadOnly && EditqKRSTOD_KRST.IsUserModified)
			{
				qKRSTOD.KRST = (int)EditqKRSTOD_KRST.Value;
			}

			
			executionControl.PreviousControl = EditqKRSTOD_KRST;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);

		}
		/// <summary>
		/// Entry for the qKRSTDO box.
		/// </summary>
		private void EditqKRSTDO_KRST_Enter(object sender, System.EventArgs e)
		{
			//Entry body
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		/// <summary>
		/// Stores the int value in qKRSTDO.KRST, then hands over to the flow.
		/// </summary>
		private void EditqKRSTDO_KRST_Validated(object sender, System.EventArgs e)
		{
			//Edit validation body
			if (executionControl.BindControls && EditqKRSTDO_KRST.Enabled && !EditqKRSTDO_KRST.ReadOnly && EditqKRSTDO_KRST.IsUserModified)
			{
				qKRSTDO.KRST = (int)EditqKRSTDO_KRST.Value;
			}

			
			executionControl.PreviousControl = EditqKRSTDO_KRST;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);

		}
		/// <summary>
		/// Entry for the qRoMajOD text box.
		/// </summary>
		private void EditqRoMajOD_SySlownik_Enter(object sender, System.EventArgs e)
		{
			//Entry body
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		/// <summary>
		/// The text is copied as it stands. Unlike the month name, there is no int cast and no
		/// FindRangedText lookup.
		/// </summary>
		private void EditqRoMajOD_SySlownik_Validated(object sender, System.EventArgs e)
		{
			//Edit validation body
			if (executionControl.BindControls && EditqRoMajOD_SySlownik.Enabled && !EditqRoMajOD_SySlownik.ReadOnly && EditqRoMajOD_SySlownik.IsUserModified)
			{
				qRoMajOD.SySlownik = EditqRoMajOD_SySlownik.Text;
			}

			
			executionControl.PreviousControl = EditqRoMajOD_SySlownik;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);

		}
		/// <summary>
		/// Entry for the qRoMajDO text box.
		/// </summary>
		private void EditqRoMajDO_SySlownik_Enter(object sender, System.EventArgs e)
		{
			//Entry body
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		/// <summary>
		/// Copies the raw text into qRoMajDO.SySlownik.
		/// </summary>
		private void EditqRoMajDO_SySlownik_Validated(object sender, System.EventArgs e)
		{
			//Edit validation body
			if (executionControl.BindControls && EditqRoMajDO_SySlownik.Enabled && !EditqRoMajDO_SySlownik.ReadOnly && EditqRoMajDO_SySlownik.IsUserModified)
			{
				qRoMajDO.SySlownik = EditqRoMajDO_SySlownik.Text;
			}

			
			executionControl.PreviousControl = EditqRoMajDO_SySlownik;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);

		}
		/// <summary>
		/// Entry for the VE_Zbiorowka radio panel, handled like an edit box.
		/// </summary>
		private void RadioPanelVE_Zbiorowka_Enter(object sender, System.EventArgs e)
		{
			//Entry body
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		/// <summary>
		/// No copy step here, because the CheckedChanged handler below already keeps VE_Zbiorowka
		/// current. Leaving the panel only records it and runs the flow.
		/// </summary>
		private void RadioPanelVE_Zbiorowka_Validated(object sender, System.EventArgs e)
		{
			executionControl.PreviousControl = RadioPanelVE_Zbiorowka;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);

		}

		/// <summary>
		/// Replaces the whole VE_Zbiorowka value rather than a field. There is no binding or
		/// user-modified guard, so every change event the panel raises updates the variable.
		/// </summary>
		private void RadioPanelVE_Zbiorowka_CheckedChanged(object sender, System.EventArgs e)
		{
			//Variable assignment body
			VE_Zbiorowka = RadioPanelVE_Zbiorowka.Value;
		}
		/// <summary>
		/// Entry for the VE_Wartosci radio panel.
		/// </summary>
		private void RadioPanelVE_Wartosci_Enter(object sender, System.EventArgs e)
		{
			//Entry body
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		/// <summary>
		/// Runs the flow when the panel is left; the value was already taken in CheckedChanged.
		/// </summary>
		private void RadioPanelVE_Wartosci_Validated(object sender, System.EventArgs e)
		{
			executionControl.PreviousControl = RadioPanelVE_Wartosci;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);

		}

		/// <summary>
		/// Assigns the panel's selected value to VE_Wartosci on each change, with no guard.
		/// </summary>
		private void RadioPanelVE_Wartosci_CheckedChanged(object sender, System.EventArgs e)
		{
			//Variable assignment body
			VE_Wartosci = RadioPanelVE_Wartosci.Value;
		}
		/// <summary>
		/// On entry to this check box, the status line shows a hint text instead of being cleared.
		/// </summary>
		private void CheckBoxVE_ST_Tak_Nie_P_Enter(object sender, System.EventArgs e)
		{
			//Entry body
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
			}
		}
		/// <summary>
		/// Check box Validated handlers only hand over to the flow; the checked state is stored by
		/// CheckedChanged.
		/// </summary>
		private void CheckBoxVE_ST_Tak_Nie_P_Validated(object sender, System.EventArgs e)
		{
			executionControl.PreviousControl = CheckBoxVE_ST_Tak_Nie_P;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);

		}

		/// <summary>
		/// Copies the checked state into VE_ST.Tak_Nie_P every time it changes, whether or not
		/// binding is on.
		/// </summary>
		private void CheckBoxVE_ST_Tak_Nie_P_CheckedChanged(object sender, System.EventArgs e)
		{
			//Variable assignment body
			VE_ST.Tak_Nie_P = CheckBoxVE_ST_Tak_Nie_P.Checked;
		}
		/// <summary>
		/// Shows the same check box hint when the flow reports a control change.
		/// </summary>
		private void CheckBoxVE_WNP_Tak_Nie_P_Enter(object sender, System.EventArgs e)
		{
			//Entry body
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
			}
		}
		/// <summary>
		/// Records this check box as PreviousControl and runs the flow.
		/// </summary>
		private void CheckBoxVE_WNP_Tak_Nie_P_Validated(object sender, System.EventArgs e)
		{
			executionControl.PreviousControl = CheckBoxVE_WNP_Tak_Nie_P;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);

		}

		/// <summary>
		/// Stores the checked state in VE_WNP.Tak_Nie_P on each change.
		/// </summary>
		private void CheckBoxVE_WNP_Tak_Nie_P_CheckedChanged(object sender, System.EventArgs e)
		{
			//Variable assignment body
			VE_WNP.Tak_Nie_P = CheckBoxVE_WNP_Tak_Nie_P.Checked;
		}
		/// <summary>
		/// Unlike most check boxes in this form, this one clears the status line on entry instead
		/// of showing the hint.
		/// </summary>
		private void CheckBoxVE_Druk_ST_Tak_Nie_P_Enter(object sender, System.EventArgs e)
		{
			//Entry body
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		/// <summary>
		/// Hands off to the flow when VE_Druk_ST's check box is left.
		/// </summary>
		private void CheckBoxVE_Druk_ST_Tak_Nie_P_Validated(object sender, System.EventArgs e)
		{
			executionControl.PreviousControl = CheckBoxVE_Druk_ST_Tak_Nie_P;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);

		}

		/// <summary>
		/// Stores the checked state in VE_Druk_ST.Tak_Nie_P.
		/// </summary>
		private void CheckBoxVE_Druk_ST_Tak_Nie_P_CheckedChanged(object sender, System.EventArgs e)
		{
			//Variable assignment body
			VE_Druk_ST.Tak_Nie_P = CheckBoxVE_Druk_ST_Tak_Nie_P.Checked;
		}
		/// <summary>
		/// Entry shows the check box hint.
		/// </summary>
		private void CheckBoxVE_Nagl_Zaklad_Tak_Nie_P_Enter(object sender, System.EventArgs e)
		{
			//Entry body
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
			}
		}
		/// <summary>
		/// Records this box as PreviousControl and runs the flow.
		/// </summary>
		private void CheckBoxVE_Nagl_Zaklad_Tak_Nie_P_Validated(object sender, System.EventArgs e)
		{
			executionControl.PreviousControl = CheckBoxVE_Nagl_Zaklad_Tak_Nie_P;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);

		}

		/// <summary>
		/// Stores the checked state in VE_Nagl_Zaklad.Tak_Nie_P.
		/// </summary>
		private void CheckBoxVE_Nagl_Zaklad_Tak_Nie_P_CheckedChanged(object sender, System.EventArgs e)
		{
			//Variable assignment body
			VE_Nagl_Zaklad.Tak_Nie_P = CheckBoxVE_Nagl_Zaklad_Tak_Nie_P.Checked;
		}
		/// <summary>
		/// Entry shows the check box hint.
		/// </summary>
		private void CheckBoxVE_Nagl_Stanowisko_Tak_Nie_P_Enter(object sender, System.EventArgs e)
		{
			//Entry body
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
			}
		}
		/// <summary>
		/// Hands off to the flow when this check box is left.
		/// </summary>
		private void CheckBoxVE_Nagl_Stanowisko_Tak_Nie_P_Validated(object sender, System.EventArgs e)
		{
			executionControl.PreviousControl = CheckBoxVE_Nagl_Stanowisko_Tak_Nie_P;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);

		}

		/// <summary>
		/// Stores the checked state in VE_Nagl_Stanowisko.Tak_Nie_P.
		/// </summary>
		private void CheckBoxVE_Nagl_Stanowisko_Tak_Nie_P_CheckedChanged(object sender, System.EventArgs e)
		{
			//Variable assignment body
			VE_Nagl_Stanowisko.Tak_Nie_P = CheckBoxVE_Nagl_Stanowisko_Tak_Nie_P.Checked;
		}
		/// <summary>
		/// Buttons take part in the same current-control tracking as the fields.
		/// </summary>
		private void Button__Enter(object sender, System.EventArgs e)
		{
			//Entry body
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		/// <summary>
		/// Leaving a button also runs the flow, with the button as PreviousControl.
		/// </summary>
		private void Button__Validated(object sender, System.EventArgs e)
		{
			executionControl.PreviousControl = Button_;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);

		}

		/// <summary>
		/// Turns a click into a zoom key event for the control recorded as PreviousControl, which
		/// the Validated handlers set. If no control has been recorded yet, focus is not moved, but
		/// the reentry mark and the key are still issued.
		/// </summary>
		private void Button__Click(object sender, System.EventArgs e)
		{
			//Event ZOOM body
			if (executionControl.PreviousControl != null)
				Runtime.Focus(executionControl.PreviousControl);
			// Marks the previous control for reentry so that the flow returns to it rather than
			// staying on the button.
			executionControl.SetReentryToPreviousControl();
			// The zoom event is queued as a key, so it is handled by the same key path as a typed
			// key.
			Keyboard.KeyPut(EventDefs.EventZoom);
			// Processes the queued key at once instead of waiting for the next keyboard event.
			ProcessKeys(true);
		}
		/// <summary>
		/// Entry for the second button, same as the first.
		/// </summary>
		private void Button__1_Enter(object sender, System.EventArgs e)
		{
			//Entry body
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		/// <summary>
		/// Records this button as PreviousControl and runs the flow.
		/// </summary>
		private void Button__1_Validated(object sender, System.EventArgs e)
		{
			executionControl.PreviousControl = Button__1;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);

		}

		/// <summary>
		/// Same zoom sequence as Button_: refocus the previous control, mark reentry, queue and
		/// process EventZoom.
		/// </summary>
		private void Button__1_Click(object sender, System.EventArgs e)
		{
			//Event ZOOM body
			if (executionControl.PreviousControl != null)
				Runtime.Focus(executionControl.PreviousControl);
			executionControl.SetReentryToPreviousControl();
			Keyboard.KeyPut(EventDefs.EventZoom);
			ProcessKeys(true);
		}
		/// <summary>
		/// Entry shows the check box hint.
		/// </summary>
		private void CheckBoxVE_Naglowki_Tak_Nie_P_Enter(object sender, System.EventArgs e)
		{
			//Entry body
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
			}
		}
		/// <summary>
		/// Hands off to the flow when this check box is left.
		/// </summary>
		private void CheckBoxVE_Naglowki_Tak_Nie_P_Validated(object sender, System.EventArgs e)
		{
			executionControl.PreviousControl = CheckBoxVE_Naglowki_Tak_Nie_P;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);

		}

		/// <summary>
		/// Stores the checked state in VE_Naglowki.Tak_Nie_P.
		/// </summary>
		private void CheckBoxVE_Naglowki_Tak_Nie_P_CheckedChanged(object sender, System.EventArgs e)
		{
			//Variable assignment body
			VE_Naglowki.Tak_Nie_P = CheckBoxVE_Naglowki_Tak_Nie_P.Checked;
		}
		/// <summary>
		/// Entry for Button__2.
		/// </summary>
		private void Button__2_Enter(object sender, System.EventArgs e)
		{
			//Entry body
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		/// <summary>
		/// Records Button__2 as PreviousControl and runs the flow.
		/// </summary>
		private void Button__2_Validated(object sender, System.EventArgs e)
		{
			executionControl.PreviousControl = Button__2;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);

		}

		/// <summary>
		/// The zoom applies to whichever control was recorded last, not to a fixed field.
		/// </summary>
		private void Button__2_Click(object sender, System.EventArgs e)
		{
			//Event ZOOM body
			if (executionControl.PreviousControl != null)
				Runtime.Focus(executionControl.PreviousControl);
			executionControl.SetReentryToPreviousControl();
			Keyboard.KeyPut(EventDefs.EventZoom);
			ProcessKeys(true);
		}
		/// <summary>
		/// Entry for Button__3.
		/// </summary>
		private void Button__3_Enter(object sender, System.EventArgs e)
		{
			//Entry body
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		/// <summary>
		/// Records Button__3 as PreviousControl and runs the flow.
		/// </summary>
		private void Button__3_Validated(object sender, System.EventArgs e)
		{
			executionControl.PreviousControl = Button__3;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);

		}

		/// <summary>
		/// The same zoom sequence as the other buttons; the four steps must keep this order so the
		/// key is handled in the refocused control's context.
		/// </summary>
		private void Button__3_Click(object sender, System.EventArgs e)
		{
			//Event ZOOM body
			if (executionControl.PreviousControl != null)
				Runtime.Focus(executionControl.PreviousControl);
			executionControl.SetReentryToPreviousControl();
			Keyboard.KeyPut(EventDefs.EventZoom);
			ProcessKeys(true);
		}
		/// <summary>
		/// Entry shows the check box hint.
		/// </summary>
		private void CheckBoxVE_PB_u_m_Tak_Nie_P_Enter(object sender, System.EventArgs e)
		{
			//Entry body
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
			}
		}
		/// <summary>
		/// Hands off to the flow when this check box is left.
		/// </summary>
		private void CheckBoxVE_PB_u_m_Tak_Nie_P_Validated(object sender, System.EventArgs e)
		{
			executionControl.PreviousControl = CheckBoxVE_PB_u_m_Tak_Nie_P;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);

		}

		/// <summary>
		/// Stores the checked state in VE_PB_u_m.Tak_Nie_P.
		/// </summary>
		private void CheckBoxVE_PB_u_m_Tak_Nie_P_CheckedChanged(object sender, System.EventArgs e)
		{
			//Variable assignment body
			VE_PB_u_m.Tak_Nie_P = CheckBoxVE_PB_u_m_Tak_Nie_P.Checked;
		}
		/// <summary>
		/// Entry for Button__4.
		/// </summary>
		private void Button__4_Enter(object sender, System.EventArgs e)
		{
			//Entry body
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		/// <summary>
		/// Records Button__4 as PreviousControl and runs the flow.
		/// </summary>
		private void Button__4_Validated(object sender, System.EventArgs e)
		{
			executionControl.PreviousControl = Button__4;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);

		}

		/// <summary>
		/// Zoom sequence for Button__4, identical to the others.
		/// </summary>
		private void Button__4_Click(object sender, System.EventArgs e)
		{
			//Event ZOOM body
			if (executionControl.PreviousControl != null)
				Runtime.Focus(executionControl.PreviousControl);
			executionControl.SetReentryToPreviousControl();
			Keyboard.KeyPut(EventDefs.EventZoom);
			ProcessKeys(true);
		}
		/// <summary>
		/// Entry for Button__5.
		/// </summary>
		private void Button__5_Enter(object sender, System.EventArgs e)
		{
			//Entry body
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		/// <summary>
		/// Records Button__5 as PreviousControl and runs the flow.
		/// </summary>
		private void Button__5_Validated(object sender, System.EventArgs e)
		{
			executionControl.PreviousControl = Button__5;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);

		}

		/// <summary>
		/// Zoom sequence for Button__5. If PreviousControl is null, the key is processed with focus
		/// left where it is.
		/// </summary>
		private void Button__5_Click(object sender, System.EventArgs e)
		{
			//Event ZOOM body
			if (executionControl.PreviousControl != null)
				Runtime.Focus(executionControl.PreviousControl);
			executionControl.SetReentryToPreviousControl();
			Keyboard.KeyPut(EventDefs.EventZoom);
			ProcessKeys(true);
		}

	}
}
