/*
 * Keeps a set of form fields in step with the form's edit boxes and reports each focus change to
 * one shared executionControl object. Most boxes have an Enter handler. It records the box as
 * current and clears the main status message when executionControl reports a control change. Each
 * Validated handler copies the box text into its field only when binding is on and the box is
 * enabled, editable and marked as user-modified. It then sets PreviousControl to the box, sets
 * CurrentControl to the form's ActiveControl, and calls ExecuteFlow with the form, the box and the
 * active control. One handler passes the text through Common.FindRangedText before storing it, and
 * EditEmpty_Name's handler copies nothing.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using KMPRuntime.Flow;
using KMPRuntime.Lang;

namespace ZenteNor.iDrukarki_PRF5
{
	public partial class DodMod : Form
	{
		/// <summary>
		/// Runs after the Domyslna_drukarka box passes validation. Unlike the plain handlers
		/// further down, it does not store the raw Text; it stores whatever Common.FindRangedText
		/// returns for it.
		/// </summary>
		private void Editv_Domyslna_drukarka_Domyslna_drukarka_Validated(object sender, EventArgs e)
		{
			// All four checks must hold before the field is touched: BindControls on, the box
			// enabled and not read-only, and IsUserModified set. If any check fails, the field
			// keeps its old value, but the three flow steps below still run.
			if (executionControl.BindControls && Editv_Domyslna_drukarka_Domyslna_drukarka.Enabled && !Editv_Domyslna_drukarka_Domyslna_drukarka.ReadOnly && Editv_Domyslna_drukarka_Domyslna_drukarka.IsUserModified)
			{
				// The typed text is passed together with the field's current value and
				// range_Domyslna_drukarka. The returned string, not Text, decides what is stored.
				var text = Common.FindRangedText(Editv_Domyslna_drukarka_Domyslna_drukarka.Text,v_Domyslna_drukarka.Domyslna_drukarka,v_Domyslna_drukarka.range_Domyslna_drukarka);
				// The result goes to the field first and is then written back into the box. After
				// this, both hold the same string, even if it differs from what was typed.
				v_Domyslna_drukarka.Domyslna_drukarka = text;
				// Without this write-back, the box would keep showing the typed text while the
				// field held the FindRangedText result.
				Editv_Domyslna_drukarka_Domyslna_drukarka.Text = text;
			}
			// PreviousControl is set to this box before CurrentControl changes. When ExecuteFlow
			// runs, executionControl therefore holds both the control being validated and the one
			// now active.
			executionControl.PreviousControl = Editv_Domyslna_drukarka_Domyslna_drukarka;
			// ActiveControl is read when the Validated event runs, so CurrentControl gets
			// whichever control the form reports as active at that moment.
			executionControl.CurrentControl = ActiveControl;
			// The call gets the form, the validated box and the active control. If sender is not a
			// Control, the as-cast yields null and null is passed as the second argument.
			executionControl.ExecuteFlow(this, sender as Control, ActiveControl);
		}

		/// <summary>
		/// Each Enter handler in this class has this same form; only the box that raises it
		/// differs.
		/// </summary>
		private void Editv_Italic_Off_Enter(object sender, EventArgs e)
		{
			// The sender is used here, not ActiveControl, so CurrentControl becomes the box that
			// raised Enter. A sender that is not a Control would store null.
			executionControl.CurrentControl = sender as Control;
			// HasControlChanged is called only after CurrentControl has been updated. When it
			// returns false, the existing status message is left as it is.
			if (executionControl.HasControlChanged())
			{
				// The status text is reached through the static FormStack.Stack and its
				// MainHandlers rather than through this form.
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		/// <summary>
		/// The plain Validated pattern used by the remaining handlers: a guarded copy of Text into
		/// one field, then the three executionControl steps in fixed order.
		/// </summary>
		private void Editv_Italic_Off_Validated(object sender, EventArgs e)
		{
			// Same four-part guard as for Domyslna_drukarka. A box changed by code rather than by
			// the user fails IsUserModified, so v_Italic_Off is not overwritten.
			if (executionControl.BindControls && Editv_Italic_Off.Enabled && !Editv_Italic_Off.ReadOnly && Editv_Italic_Off.IsUserModified)
			{
				// Text is stored unchanged, without the FindRangedText step.
				v_Italic_Off = Editv_Italic_Off.Text;
			}
			// Set on every validation, whether or not the copy above ran.
			executionControl.PreviousControl = Editv_Italic_Off;
			executionControl.CurrentControl = ActiveControl;
			// ExecuteFlow always comes last, so it sees the field already updated when the guard
			// held.
			executionControl.ExecuteFlow(this, sender as Control, ActiveControl);
		}

		private void Editv_Bidirectional_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = sender as Control;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void Editv_Bidirectional_Validated(object sender, EventArgs e)
		{
			// When BindControls is false, v_Bidirectional is not written, but the flow still runs
			// for this box.
			if (executionControl.BindControls && Editv_Bidirectional.Enabled && !Editv_Bidirectional.ReadOnly && Editv_Bidirectional.IsUserModified)
			{
				v_Bidirectional = Editv_Bidirectional.Text;
			}
			executionControl.PreviousControl = Editv_Bidirectional;
			executionControl.CurrentControl = ActiveControl;
			// The same three-step order as above; swapping the assignments would leave
			// executionControl with a stale PreviousControl during the flow.
			executionControl.ExecuteFlow(this, sender as Control, ActiveControl);
		}

		private void Editv_Carriage_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = sender as Control;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void Editv_Carriage_Validated(object sender, EventArgs e)
		{
			// A disabled or read-only Carriage box never changes v_Carriage here.
			if (executionControl.BindControls && Editv_Carriage.Enabled && !Editv_Carriage.ReadOnly && Editv_Carriage.IsUserModified)
			{
				v_Carriage = Editv_Carriage.Text;
			}
			executionControl.PreviousControl = Editv_Carriage;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, sender as Control, ActiveControl);
		}

		private void Editv_Subscript_On_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = sender as Control;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void Editv_Subscript_On_Validated(object sender, EventArgs e)
		{
			// The guard evaluates left to right, so the control's properties are read only once
			// BindControls is true.
			if (executionControl.BindControls && Editv_Subscript_On.Enabled && !Editv_Subscript_On.ReadOnly && Editv_Subscript_On.IsUserModified)
			{
				v_Subscript_On = Editv_Subscript_On.Text;
			}
			executionControl.PreviousControl = Editv_Subscript_On;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, sender as Control, ActiveControl);
		}

		private void Editv_Komenda_Pelny_plik_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = sender as Control;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void Editv_Komenda_Pelny_plik_Validated(object sender, EventArgs e)
		{
			// The full guard applies even though the target is a nested member.
			if (executionControl.BindControls && Editv_Komenda_Pelny_plik.Enabled && !Editv_Komenda_Pelny_plik.ReadOnly && Editv_Komenda_Pelny_plik.IsUserModified)
			{
				// The text goes into the Pelny_plik member of v_Komenda instead of into a field of
				// the form.
				v_Komenda.Pelny_plik = Editv_Komenda_Pelny_plik.Text;
			}
			executionControl.PreviousControl = Editv_Komenda_Pelny_plik;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, sender as Control, ActiveControl);
		}

		/// <summary>
		/// EditEmpty_Name gets the usual Enter handling even though its Validated handler stores
		/// nothing.
		/// </summary>
		private void EditEmpty_Name_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = sender as Control;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		/// <summary>
		/// Unlike the other Validated handlers, this one has no guarded copy; EditEmpty_Name's text
		/// is written to no field.
		/// </summary>
		private void EditEmpty_Name_Validated(object sender, EventArgs e)
		{
			// With no guard, these three steps run on every validation of EditEmpty_Name, whatever
			// its Enabled, ReadOnly or IsUserModified state.
			executionControl.PreviousControl = EditEmpty_Name;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, sender as Control, ActiveControl);
		}

		private void Editv_Odstep_16_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = sender as Control;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void Editv_Odstep_16_Validated(object sender, EventArgs e)
		{
			// The same guard as in the other plain handlers.
			if (executionControl.BindControls && Editv_Odstep_16.Enabled && !Editv_Odstep_16.ReadOnly && Editv_Odstep_16.IsUserModified)
			{
				// Stored as typed. No range or format check happens in this handler.
				v_Odstep_16 = Editv_Odstep_16.Text;
			}
			executionControl.PreviousControl = Editv_Odstep_16;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, sender as Control, ActiveControl);
		}

		private void Editv_Subscript_Off_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = sender as Control;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void Editv_Subscript_Off_Validated(object sender, EventArgs e)
		{
			// v_Subscript_Off is updated only on a user edit that passes the guard.
			if (executionControl.BindControls && Editv_Subscript_Off.Enabled && !Editv_Subscript_Off.ReadOnly && Editv_Subscript_Off.IsUserModified)
			{
				v_Subscript_Off = Editv_Subscript_Off.Text;
			}
			executionControl.PreviousControl = Editv_Subscript_Off;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, sender as Control, ActiveControl);
		}

		private void Editv_Plik_komend_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = sender as Control;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void Editv_Plik_komend_Validated(object sender, EventArgs e)
		{
			// Same four conditions. If the user typed into the box but it was made read-only
			// before validation, nothing is copied.
			if (executionControl.BindControls && Editv_Plik_komend.Enabled && !Editv_Plik_komend.ReadOnly && Editv_Plik_komend.IsUserModified)
			{
				// v_Plik_komend receives the raw Text.
				v_Plik_komend = Editv_Plik_komend.Text;
			}
			executionControl.PreviousControl = Editv_Plik_komend;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, sender as Control, ActiveControl);
		}

		private void Editv_Odstep_18_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = sender as Control;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void Editv_Odstep_18_Validated(object sender, EventArgs e)
		{
			// Same guard pattern for the Odstep_18 box.
			if (executionControl.BindControls && Editv_Odstep_18.Enabled && !Editv_Odstep_18.ReadOnly && Editv_Odstep_18.IsUserModified)
			{
				v_Odstep_18 = Editv_Odstep_18.Text;
			}
			executionControl.PreviousControl = Editv_Odstep_18;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, sender as Control, ActiveControl);
		}

		private void Editv_SuperScript_On_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = sender as Control;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void Editv_SuperScript_On_Validated(object sender, EventArgs e)
		{
			// Same guard for the SuperScript_On box.
			if (executionControl.BindControls && Editv_SuperScript_On.Enabled && !Editv_SuperScript_On.ReadOnly && Editv_SuperScript_On.IsUserModified)
			{
				v_SuperScript_On = Editv_SuperScript_On.Text;
			}
			executionControl.PreviousControl = Editv_SuperScript_On;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, sender as Control, ActiveControl);
		}

		private void Editv_Plik_translacji_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = sender as Control;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void Editv_Plik_translacji_Validated(object sender, EventArgs e)
		{
			// Same guard for the Plik_translacji box.
			if (executionControl.BindControls && Editv_Plik_translacji.Enabled && !Editv_Plik_translacji.ReadOnly && Editv_Plik_translacji.IsUserModified)
			{
				// v_Plik_translacji receives Text unchanged.
				v_Plik_translacji = Editv_Plik_translacji.Text;
			}
			executionControl.PreviousControl = Editv_Plik_translacji;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, sender as Control, ActiveControl);
		}

		private void Editv_SuperScript_Off_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = sender as Control;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void Editv_SuperScript_Off_Validated(object sender, EventArgs e)
		{
			// The SuperScript_Off box follows the same pattern.
			if (executionControl.BindControls && Editv_SuperScript_Off.Enabled && !Editv_SuperScript_Off.ReadOnly && Editv_SuperScript_Off.IsUserModified)
			{
				v_SuperScript_Off = Editv_SuperScript_Off.Text;
			}
			executionControl.PreviousControl = Editv_SuperScript_Off;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, sender as Control, ActiveControl);
		}

		private void Editv_Sciezka_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = sender as Control;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void Editv_Sciezka_Validated(object sender, EventArgs e)
		{
			// The Sciezka box follows the same pattern.
			if (executionControl.BindControls && Editv_Sciezka.Enabled && !Editv_Sciezka.ReadOnly && Editv_Sciezka.IsUserModified)
			{
				// Stored exactly as entered.
				v_Sciezka = Editv_Sciezka.Text;
			}
			executionControl.PreviousControl = Editv_Sciezka;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, sender as Control, ActiveControl);
		}

		private void Editv_Double_With_On_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = sender as Control;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void Editv_Double_With_On_Validated(object sender, EventArgs e)
		{
			// The Double_With_On box follows the same pattern.
			if (executionControl.BindControls && Editv_Double_With_On.Enabled && !Editv_Double_With_On.ReadOnly && Editv_Double_With_On.IsUserModified)
			{
				v_Double_With_On = Editv_Double_With_On.Text;
			}
			executionControl.PreviousControl = Editv_Double_With_On;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, sender as Control, ActiveControl);
		}

		private void Editv_Program_startowy_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = sender as Control;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void Editv_Program_startowy_Validated(object sender, EventArgs e)
		{
			// The Program_startowy box follows the same pattern.
			if (executionControl.BindControls && Editv_Program_startowy.Enabled && !Editv_Program_startowy.ReadOnly && Editv_Program_startowy.IsUserModified)
			{
				// v_Program_startowy receives the raw text, with no trimming in this handler.
				v_Program_startowy = Editv_Program_startowy.Text;
			}
			executionControl.PreviousControl = Editv_Program_startowy;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, sender as Control, ActiveControl);
		}

		private void Editv_Dod_1_On_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = sender as Control;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void Editv_Dod_1_On_Validated(object sender, EventArgs e)
		{
			// Same guard for the Dod_1_On box.
			if (executionControl.BindControls && Editv_Dod_1_On.Enabled && !Editv_Dod_1_On.ReadOnly && Editv_Dod_1_On.IsUserModified)
			{
				v_Dod_1_On = Editv_Dod_1_On.Text;
			}
			executionControl.PreviousControl = Editv_Dod_1_On;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, sender as Control, ActiveControl);
		}

		private void Editv_Double_With_Off_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = sender as Control;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void Editv_Double_With_Off_Validated(object sender, EventArgs e)
		{
			// Same guard for the Double_With_Off box.
			if (executionControl.BindControls && Editv_Double_With_Off.Enabled && !Editv_Double_With_Off.ReadOnly && Editv_Double_With_Off.IsUserModified)
			{
				v_Double_With_Off = Editv_Double_With_Off.Text;
			}
			executionControl.PreviousControl = Editv_Double_With_Off;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, sender as Control, ActiveControl);
		}

		private void Editv_Program_koncowy_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = sender as Control;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void Editv_Program_koncowy_Validated(object sender, EventArgs e)
		{
			// Same guard for the Program_koncowy box.
			if (executionControl.BindControls && Editv_Program_koncowy.Enabled && !Editv_Program_koncowy.ReadOnly && Editv_Program_koncowy.IsUserModified)
			{
				// v_Program_koncowy receives the raw text.
				v_Program_koncowy = Editv_Program_koncowy.Text;
			}
			executionControl.PreviousControl = Editv_Program_koncowy;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, sender as Control, ActiveControl);
		}

		private void Editv_Dod_1_Off_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = sender as Control;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void Editv_Dod_1_Off_Validated(object sender, EventArgs e)
		{
			// Same guard for the Dod_1_Off box.
			if (executionControl.BindControls && Editv_Dod_1_Off.Enabled && !Editv_Dod_1_Off.ReadOnly && Editv_Dod_1_Off.IsUserModified)
			{
				v_Dod_1_Off = Editv_Dod_1_Off.Text;
			}
			executionControl.PreviousControl = Editv_Dod_1_Off;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, sender as Control, ActiveControl);
		}

		private void Editv_Double_Height_On_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = sender as Control;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void Editv_Double_Height_On_Validated(object sender, EventArgs e)
		{
			// Same guard for the Double_Height_On box.
			if (executionControl.BindControls && Editv_Double_Height_On.Enabled && !Editv_Double_Height_On.ReadOnly && Editv_Double_Height_On.IsUserModified)
			{
				v_Double_Height_On = Editv_Double_Height_On.Text;
			}
			executionControl.PreviousControl = Editv_Double_Height_On;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, sender as Control, ActiveControl);
		}

		private void Editv_Dod_2_On_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = sender as Control;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void Editv_Dod_2_On_Validated(object sender, EventArgs e)
		{
			// Same guard for the Dod_2_On box.
			if (executionControl.BindControls && Editv_Dod_2_On.Enabled && !Editv_Dod_2_On.ReadOnly && Editv_Dod_2_On.IsUserModified)
			{
				v_Dod_2_On = Editv_Dod_2_On.Text;
			}
			executionControl.PreviousControl = Editv_Dod_2_On;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, sender as Control, ActiveControl);
		}

		private void Editv_Double_Height_Off_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = sender as Control;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void Editv_Double_Height_Off_Validated(object sender, EventArgs e)
		{
			// Same guard for the Double_Height_Off box.
			if (executionControl.BindControls && Editv_Double_Height_Off.Enabled && !Editv_Double_Height_Off.ReadOnly && Editv_Double_Height_Off.IsUserModified)
			{
				v_Double_Height_Off = Editv_Double_Height_Off.Text;
			}
			executionControl.PreviousControl = Editv_Double_Height_Off;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, sender as Control, ActiveControl);
		}

		private void Editv_Pica_Kody_ster_drukarki_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = sender as Control;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void Editv_Pica_Kody_ster_drukarki_Validated(object sender, EventArgs e)
		{
			// Same guard before writing a nested member.
			if (executionControl.BindControls && Editv_Pica_Kody_ster_drukarki.Enabled && !Editv_Pica_Kody_ster_drukarki.ReadOnly && Editv_Pica_Kody_ster_drukarki.IsUserModified)
			{
				// Writes the Kody_ster_drukarki member of v_Pica, not a field of the form.
				v_Pica.Kody_ster_drukarki = Editv_Pica_Kody_ster_drukarki.Text;
			}
			executionControl.PreviousControl = Editv_Pica_Kody_ster_drukarki;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, sender as Control, ActiveControl);
		}

		private void Editv_Dod_2_Off_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = sender as Control;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void Editv_Dod_2_Off_Validated(object sender, EventArgs e)
		{
			// Same guard for the Dod_2_Off box.
			if (executionControl.BindControls && Editv_Dod_2_Off.Enabled && !Editv_Dod_2_Off.ReadOnly && Editv_Dod_2_Off.IsUserModified)
			{
				v_Dod_2_Off = Editv_Dod_2_Off.Text;
			}
			executionControl.PreviousControl = Editv_Dod_2_Off;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, sender as Control, ActiveControl);
		}

		private void Editv_Double_WH_On_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = sender as Control;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void Editv_Double_WH_On_Validated(object sender, EventArgs e)
		{
			// Same guard for the Double_WH_On box.
			if (executionControl.BindControls && Editv_Double_WH_On.Enabled && !Editv_Double_WH_On.ReadOnly && Editv_Double_WH_On.IsUserModified)
			{
				v_Double_WH_On = Editv_Double_WH_On.Text;
			}
			executionControl.PreviousControl = Editv_Double_WH_On;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, sender as Control, ActiveControl);
		}

		private void Editv_Elite_Kody_ster_drukarki_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = sender as Control;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void Editv_Elite_Kody_ster_drukarki_Validated(object sender, EventArgs e)
		{
			// Same guard before writing into v_Elite.
			if (executionControl.BindControls && Editv_Elite_Kody_ster_drukarki.Enabled && !Editv_Elite_Kody_ster_drukarki.ReadOnly && Editv_Elite_Kody_ster_drukarki.IsUserModified)
			{
				// Writes the Kody_ster_drukarki member of v_Elite. The Pica and Cond_Pica handlers
				// write the member of the same name on their own objects.
				v_Elite.Kody_ster_drukarki = Editv_Elite_Kody_ster_drukarki.Text;
			}
			executionControl.PreviousControl = Editv_Elite_Kody_ster_drukarki;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, sender as Control, ActiveControl);
		}

		private void Editv_Dod_3_On_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = sender as Control;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void Editv_Dod_3_On_Validated(object sender, EventArgs e)
		{
			// Same guard for the Dod_3_On box.
			if (executionControl.BindControls && Editv_Dod_3_On.Enabled && !Editv_Dod_3_On.ReadOnly && Editv_Dod_3_On.IsUserModified)
			{
				v_Dod_3_On = Editv_Dod_3_On.Text;
			}
			executionControl.PreviousControl = Editv_Dod_3_On;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, sender as Control, ActiveControl);
		}

		private void Editv_Double_WH_Off_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = sender as Control;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void Editv_Double_WH_Off_Validated(object sender, EventArgs e)
		{
			// Same guard for the Double_WH_Off box.
			if (executionControl.BindControls && Editv_Double_WH_Off.Enabled && !Editv_Double_WH_Off.ReadOnly && Editv_Double_WH_Off.IsUserModified)
			{
				v_Double_WH_Off = Editv_Double_WH_Off.Text;
			}
			executionControl.PreviousControl = Editv_Double_WH_Off;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, sender as Control, ActiveControl);
		}

		private void Editv_Cond_Pica_Kody_ster_drukarki_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = sender as Control;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void Editv_Cond_Pica_Kody_ster_drukarki_Validated(object sender, EventArgs e)
		{
			// Same guard before writing into v_Cond_Pica.
			if (executionControl.BindControls && Editv_Cond_Pica_Kody_ster_drukarki.Enabled && !Editv_Cond_Pica_Kody_ster_drukarki.ReadOnly && Editv_Cond_Pica_Kody_ster_drukarki.IsUserModified)
			{
				// Writes the Kody_ster_drukarki member of v_Cond_Pica.
				v_Cond_Pica.Kody_ster_drukarki = Editv_Cond_Pica_Kody_ster_drukarki.Text;
			}
			executionControl.PreviousControl = Editv_Cond_Pica_Kody_ster_drukarki;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, sender as Control, ActiveControl);
		}

		private void Editv_Dod_3_Off_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = sender as Control;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void Editv_Dod_3_Off_Validated(object sender, EventArgs e)
		{
			// Same guard for the Dod_3_Off box.
			if (executionControl.BindControls && Editv_Dod_3_Off.Enabled && !Editv_Dod_3_Off.ReadOnly && Editv_Dod_3_Off.IsUserModified)
			{
				v_Dod_3_Off = Editv_Dod_3_Off.Text;
			}
			executionControl.PreviousControl = Editv_Dod_3_Off;
			executionControl.CurrentControl = ActiveControl;
			// The last Validated handler in this file. Like the others, it ends with ExecuteFlow
			// after the control bookkeeping.
			executionControl.ExecuteFlow(this, sender as Control, ActiveControl);
		}

		/// <summary>
		/// The Enter handling for the Underline_On box matches every other Enter handler here.
		/// </summary>
		private void Editv_Underline_On_Enter(object sender, EventArgs e)
		{
			// The entered box is recorded before the change check, as in the other Enter handlers.
			executionControl.CurrentControl = sender as Control;
			if (executionControl.HasControlChanged())
			{
				// Clears the status message only when HasControlChanged returned true.
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
	}
}
