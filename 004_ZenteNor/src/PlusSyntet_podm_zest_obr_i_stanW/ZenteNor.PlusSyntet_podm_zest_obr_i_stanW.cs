/*
 * Keeps the fields of a report-parameter form and their model values in step, in both directions.
 * BindControls copies each model value into its editor: month, month name, year, the WNP group and
 * the plant group, plus the paired OD/DO bounds for plant, KRST, several dictionary codes and
 * dates. It also makes those editors read-only in select mode and enables or disables some
 * controls from flags held on the parent. Every Enter handler records the focused control and
 * clears the status bar when focus has really moved. Most Validated handlers write a user-changed
 * editor value back into its model field, then record focus and run the execution flow, so the
 * flow sees the new model value.
 */
using System;
using System.Windows.Forms;
using KMPRuntime;
using KMPRuntime.Flow;
using KMPRuntime.UI;
using KMPRuntime.Lang;

using System.Windows.Forms;
using System.Collections.Generic;
using System.Data.OleDb;
namespace ZenteNor.PlusSyntet_podm_zest_obr_i_stanW
{
	public partial class Online : System.Windows.Forms.Form
	{

		/// <summary>
		/// Copies model state into the controls only; nothing here writes back to the model, which
		/// is left to the Validated handlers below.
		/// </summary>
		private void BindControls()
		{
			// With no execution control, or with binding switched off, the method returns at once
			// and every control keeps whatever it showed before.
			if (this.executionControl == null || !this.executionControl.BindControls)
			{
				return;
			}
			// The form title is reassigned on every bind, not only once at construction.
			this.Text = "SYNTETYCZNE PODMIOTOWE ZESTAWIENIE OBROTÓW I STANÓW";
			((TextEditor)this.EditVE_M_c_obr_Miesiac).ReadOnly = executionControl.IsSelectMode;
			// Each numeric model field is cast to decimal before it is handed to its editor; the
			// same read-then-set pattern repeats for every editor below.
			decimal miesiac = ((decimal)(this.VE_M_c_obr.Miesiac));
			// After this copy, the month editor and VE_M_c_obr.Miesiac agree until the user types,
			// and the Validated handler turns a typed change back into the model.
			this.EditVE_M_c_obr_Miesiac.SetValueIfDifferent(miesiac);
			// Every editor's ReadOnly follows IsSelectMode, so in select mode the guards in the
			// Validated handlers stop any write-back.
			this.EditVE_Naz_m_ca_Nazwa_miesiaca.ReadOnly = executionControl.IsSelectMode;
			string nazwaMiesiaca = this.VE_Naz_m_ca.Nazwa_miesiaca;
			// The month name is shown exactly as stored; the matching against a range happens only
			// when the user edits it.
			this.EditVE_Naz_m_ca_Nazwa_miesiaca.SetTextIfDifferent(nazwaMiesiaca);
			((TextEditor)this.EditVE_Rok_Rok).ReadOnly = executionControl.IsSelectMode;
			// The year is widened to decimal the same way as the month.
			decimal rok = ((decimal)(this.VE_Rok.Rok));
			this.EditVE_Rok_Rok.SetValueIfDifferent(rok);
			// The ternary compares equal to 5 exactly when both the parent's WNP flag and
			// VE_WNP.Tak_Nie_P are true; e.g. true and true gives 5 == 5, which is true, while any
			// false gives 32 == 5, which is false. So the editor is enabled only when both flags
			// are set.
			this.EditVE_Grupa_WNP_SySlownik.Enabled = this.VE_WNP.Tak_Nie_P && this.parent.tableAMParAmorLink68.WNP && ((this.parent.tableAMParAmorLink68.WNP && this.VE_WNP.Tak_Nie_P) ? 5 : 32) == 5;
			// TabStop uses the same test as Enabled, so a disabled WNP group editor is also
			// skipped by the Tab key.
			this.EditVE_Grupa_WNP_SySlownik.TabStop = this.VE_WNP.Tak_Nie_P && this.parent.tableAMParAmorLink68.WNP && ((this.parent.tableAMParAmorLink68.WNP && this.VE_WNP.Tak_Nie_P) ? 5 : 32) == 5;
			// EnabledLook uses only the ternary part, yet it yields the same value as the Enabled
			// line, because both reduce to "both flags true".
			this.EditVE_Grupa_WNP_SySlownik.EnabledLook = ((this.parent.tableAMParAmorLink68.WNP && this.VE_WNP.Tak_Nie_P) ? 5 : 32) == 5;
			this.EditVE_Grupa_WNP_SySlownik.ReadOnly = executionControl.IsSelectMode;
			// The group code is pushed even while the editor is disabled, so it shows the stored
			// value anyway.
			string grupaWnp = this.VE_Grupa_WNP.SySlownik;
			this.EditVE_Grupa_WNP_SySlownik.SetTextIfDifferent(grupaWnp);
			// Chooses the caption beside the group: empty text when VE_WNP.Tak_Nie_P is false; the
			// spaced literal when it is true and the trimmed code is empty (a code of "   " trims
			// to "" and takes this branch); otherwise NaGrWNP from tableAMSGrpWNPLink12.
			string nazwaGrupyWnp = this.VE_WNP.Tak_Nie_P ? (Strings.StrEquals(Strings.STrim(this.VE_Grupa_WNP.SySlownik),"") ? "W s z y s t k i e" : (tableAMSGrpWNPLink12.NaGrWNP)) : "";
			// EditEmpty_Name is filled only from this derived value, and its Validated handler
			// never writes back.
			this.EditEmpty_Name.SetTextIfDifferent(nazwaGrupyWnp);
			// (v_1_zaklad ? 32 : 5) == 5 is true exactly when v_1_zaklad is false, so the
			// plant-group editor is usable only when that parent flag is off.
			this.EditVE_GrpZakl_GrZakl.Enabled = !this.parent.v_1_zaklad && (this.parent.v_1_zaklad ? 32 : 5) == 5;
			this.EditVE_GrpZakl_GrZakl.TabStop = !this.parent.v_1_zaklad && (this.parent.v_1_zaklad ? 32 : 5) == 5;
			// EnabledLook gives the same result as Enabled, since both reduce to !v_1_zaklad.
			this.EditVE_GrpZakl_GrZakl.EnabledLook = (this.parent.v_1_zaklad ? 32 : 5) == 5;
			this.EditVE_GrpZakl_GrZakl.ReadOnly = executionControl.IsSelectMode;
			// The plant-group code is copied as text, with no trimming or lookup.
			string grupaZakladow = this.VE_GrpZakl.GrZakl;
			this.EditVE_GrpZakl_GrZakl.SetTextIfDifferent(grupaZakladow);
			((TextEditor)this.EditqZakOD_SY_zakladu_Z).ReadOnly = executionControl.IsSelectMode;
			// The OD and DO plant numbers go to separate editors; nothing here checks that the
			// lower bound is not above the upper one.
			decimal zakladOd = ((decimal)(this.qZakOD.SY_zakladu_Z));
			// The lower plant bound is pushed like the other numeric fields.
			this.EditqZakOD_SY_zakladu_Z.SetValueIfDifferent(zakladOd);
			((TextEditor)this.EditqZakDO_SY_zakladu_Z).ReadOnly = executionControl.IsSelectMode;
			// The upper plant bound comes from qZakDO, the partner of qZakOD.
			decimal zakladDo = ((decimal)(this.qZakDO.SY_zakladu_Z));
			this.EditqZakDO_SY_zakladu_Z.SetValueIfDifferent(zakladDo);
			((TextEditor)this.EditqKRSTOD_KRST).ReadOnly = executionControl.IsSelectMode;
			// KRST bounds come from two separate records, qKRSTOD and qKRSTDO, and are cast to
			// decimal like the other numbers.
			decimal krstOd = ((decimal)(this.qKRSTOD.KRST));
			// The lower KRST bound is pushed into its editor.
			this.EditqKRSTOD_KRST.SetValueIfDifferent(krstOd);
			((TextEditor)this.EditqKRSTDO_KRST).ReadOnly = executionControl.IsSelectMode;
			decimal krstDo = ((decimal)(this.qKRSTDO.KRST));
			// The upper KRST bound is pushed the same way as the lower one.
			this.EditqKRSTDO_KRST.SetValueIfDifferent(krstDo);
			// From here, each pair of OD/DO dictionary codes is copied as plain text; the lines
			// differ only in which record and editor they use.
			this.EditqGrMajOD_SySlownik.ReadOnly = executionControl.IsSelectMode;
			string grMajOd = this.qGrMajOD.SySlownik;
			// The lower bound of the GrMaj range is pushed to its editor.
			this.EditqGrMajOD_SySlownik.SetTextIfDifferent(grMajOd);
			this.EditqGrMajDO_SySlownik.ReadOnly = executionControl.IsSelectMode;
			string grMajDo = this.qGrMajDO.SySlownik;
			// The upper bound of the GrMaj range is pushed like the lower one.
			this.EditqGrMajDO_SySlownik.SetTextIfDifferent(grMajDo);
			this.EditqRodzMajOD_SySlownik.ReadOnly = executionControl.IsSelectMode;
			// The RodzMaj pair follows the same OD-then-DO order.
			string rodzMajOd = this.qRodzMajOD.SySlownik;
			this.EditqRodzMajOD_SySlownik.SetTextIfDifferent(rodzMajOd);
			this.EditqRodzMajDO_SySlownik.ReadOnly = executionControl.IsSelectMode;
			string rodzMajDo = this.qRodzMajDO.SySlownik;
			// The upper RodzMaj code comes from qRodzMajDO.
			this.EditqRodzMajDO_SySlownik.SetTextIfDifferent(rodzMajDo);
			this.EditqSGWOD_SySlownik.ReadOnly = executionControl.IsSelectMode;
			string sgwOd = this.qSGWOD.SySlownik;
			// The SGW pair is bound as text, like the other dictionary codes.
			this.EditqSGWOD_SySlownik.SetTextIfDifferent(sgwOd);
			this.EditqSGWDO_SySlownik.ReadOnly = executionControl.IsSelectMode;
			string sgwDo = this.qSGWDO.SySlownik;
			// The upper SGW code comes from qSGWDO.
			this.EditqSGWDO_SySlownik.SetTextIfDifferent(sgwDo);
			this.EditqRodzDzOD_SySlownik.ReadOnly = executionControl.IsSelectMode;
			string rodzDzOd = this.qRodzDzOD.SySlownik;
			// The RodzDz pair is bound as text.
			this.EditqRodzDzOD_SySlownik.SetTextIfDifferent(rodzDzOd);
			this.EditqRodzDzDO_SySlownik.ReadOnly = executionControl.IsSelectMode;
			string rodzDzDo = this.qRodzDzDO.SySlownik;
			// The upper RodzDz code comes from qRodzDzDO.
			this.EditqRodzDzDO_SySlownik.SetTextIfDifferent(rodzDzDo);
			this.EditqTypOD_SySlownik.ReadOnly = executionControl.IsSelectMode;
			string typOd = this.qTypOD.SySlownik;
			// The Typ pair is the last of the text ranges.
			this.EditqTypOD_SySlownik.SetTextIfDifferent(typOd);
			this.EditqTypDO_SySlownik.ReadOnly = executionControl.IsSelectMode;
			string typDo = this.qTypDO.SySlownik;
			// The upper Typ code comes from qTypDO.
			this.EditqTypDO_SySlownik.SetTextIfDifferent(typDo);
			((TextEditor)this.EditqDzOD_Data).ReadOnly = executionControl.IsSelectMode;
			// The date bounds are passed as DateTime with no cast, unlike the numeric fields.
			DateTime dataOd = this.qDzOD.Data;
			// The lower date bound is pushed to its date editor.
			this.EditqDzOD_Data.SetValueIfDifferent(dataOd);
			((TextEditor)this.EditqDzDO_Data).ReadOnly = executionControl.IsSelectMode;
			// The upper date bound comes from qDzDO.
			DateTime dataDo = this.qDzDO.Data;
			// Once the dates are pushed, the checkbox states are set without any read-only
			// handling.
			this.EditqDzDO_Data.SetValueIfDifferent(dataDo);
			((CheckBox)this.CheckBoxVE_ST_Tak_Nie_P).Checked = this.VE_ST.Tak_Nie_P;
			((Control)this.CheckBoxVE_WNP_Tak_Nie_P).Enabled = this.parent.tableAMParAmorLink68.WNP && (this.parent.tableAMParAmorLink68.WNP ? 5 : 32) == 5;
			((Control)this.CheckBoxVE_WNP_Tak_Nie_P).TabStop = this.parent.tableAMParAmorLink68.WNP && (this.parent.tableAMParAmorLink68.WNP ? 5 : 32) == 5;
			((CheckBox)this.CheckBoxVE_WNP_Tak_Nie_P).Checked = this.VE_WNP.Tak_Nie_P;
			((CheckBox)this.CheckBoxVE_Szeroki_Tak_Nie_P).Checked = this.VE_Szeroki.Tak_Nie_P;
			((CheckBox)this.CheckBoxVE_Naglowki_Tak_Nie_P).Checked = this.VE_Naglowki.Tak_Nie_P;
			((CheckBox)this.CheckBoxVE_Tylko_calk_umorz_Tak_Nie_P).Checked = this.VE_Tylko_calk_umorz_.Tak_Nie_P;
			// (v_Opcja_Aktywna ? 27 : 95) == 27 holds only when v_Opcja_Aktywna is true, so the
			// options button is enabled exactly when that parent flag is set.
			this.ButtonF7_Opcje.Enabled = (this.parent.v_Opcja_Aktywna ? 27 : 95) == 27;
			((Control)this.ButtonO_K_).Text = global::KMPRuntime.Lang.Language.Str(vButtonOK,"&O.K.");
			// Called last, after every control has its value and enabled state.
			global::KMPRuntime.Lang.Runtime.UpdateActiveControl((ContainerControl)(this));
		}

		/// <summary>
		/// This Enter handler pattern repeats for every editor. It marks the sender as current,
		/// then asks the execution control whether focus really moved.
		/// </summary>
		private void EditVE_M_c_obr_Miesiac_Enter(object sender, EventArgs e)
		{
			// CurrentControl must be set before HasControlChanged is called, because that check is
			// made against the control just recorded.
			this.executionControl.CurrentControl = (Control)(sender);
			
			if (this.executionControl.HasControlChanged())
			{
				// The status message is cleared only when focus has changed, so a message stays
				// visible if the same control is re-entered.
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		/// <summary>
		/// This Validated handler pattern repeats for most editors: write back if allowed, then
		/// record focus and run the flow.
		/// </summary>
		private void EditVE_M_c_obr_Miesiac_Validated(object sender, EventArgs e)
		{
			// All four conditions must hold. A disabled or read-only editor (as in select mode)
			// never writes back, and without IsUserModified the model is left alone.
			if (this.executionControl.BindControls && ((TextEditor)this.EditVE_M_c_obr_Miesiac).Enabled && !((TextEditor)this.EditVE_M_c_obr_Miesiac).ReadOnly && ((TextEditor)this.EditVE_M_c_obr_Miesiac).IsUserModified)
			{
				// The editor value is cast to int before it is stored in the month field.
				this.VE_M_c_obr.Miesiac = (int)(this.EditVE_M_c_obr_Miesiac.Value);
			}
			// PreviousControl names this editor directly rather than the sender, and
			// CurrentControl becomes the form's ActiveControl.
			this.executionControl.PreviousControl = (Control)(this.EditVE_M_c_obr_Miesiac);
			this.executionControl.CurrentControl = this.ActiveControl;
			// ExecuteFlow runs after the model assignment above, so any flow logic it starts reads
			// the updated month.
			this.executionControl.ExecuteFlow((Control)(this),(Control)(sender),this.ActiveControl);
		}
		private void EditVE_Naz_m_ca_Nazwa_miesiaca_Enter(object sender, EventArgs e)
		{
			// The month-name editor uses the same Enter logic as the others.
			this.executionControl.CurrentControl = (Control)(sender);
			
			if (this.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		/// <summary>
		/// Same guard as the other handlers, but the entered text is passed through a range lookup
		/// before it is stored.
		/// </summary>
		private void EditVE_Naz_m_ca_Nazwa_miesiaca_Validated(object sender, EventArgs e)
		{
			if (this.executionControl.BindControls && this.EditVE_Naz_m_ca_Nazwa_miesiaca.Enabled && !this.EditVE_Naz_m_ca_Nazwa_miesiaca.ReadOnly && this.EditVE_Naz_m_ca_Nazwa_miesiaca.IsUserModified)
			{
				// FindRangedText gets the typed text, the current model value and
				// range_Nazwa_miesiaca, and its result becomes the new value.
				string oValue = Common.FindRangedText(((Control)this.EditVE_Naz_m_ca_Nazwa_miesiaca).Text,this.VE_Naz_m_ca.Nazwa_miesiaca,this.VE_Naz_m_ca.range_Nazwa_miesiaca);
				// The result is stored in the model and also written back into the editor, so the
				// field shows the matched value, not the raw text that was typed.
				this.VE_Naz_m_ca.Nazwa_miesiaca = oValue;
				((Control)this.EditVE_Naz_m_ca_Nazwa_miesiaca).Text = oValue;
			}
			// Focus bookkeeping and the flow run happen even when nothing was written.
			this.executionControl.PreviousControl = (Control)(this.EditVE_Naz_m_ca_Nazwa_miesiaca);
			this.executionControl.CurrentControl = this.ActiveControl;
			this.executionControl.ExecuteFlow((Control)(this),(Control)(sender),this.ActiveControl);
		}
		private void EditVE_Rok_Rok_Enter(object sender, EventArgs e)
		{
			// The year editor's Enter handler is the same as the month's.
			this.executionControl.CurrentControl = (Control)(sender);
			
			if (this.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		/// <summary>
		/// The year write-back mirrors the month handler, casting the editor value to int.
		/// </summary>
		private void EditVE_Rok_Rok_Validated(object sender, EventArgs e)
		{
			if (this.executionControl.BindControls && ((TextEditor)this.EditVE_Rok_Rok).Enabled && !((TextEditor)this.EditVE_Rok_Rok).ReadOnly && ((TextEditor)this.EditVE_Rok_Rok).IsUserModified)
			{
				// The value is stored in VE_Rok.Rok before the flow runs.
				this.VE_Rok.Rok = (int)(this.EditVE_Rok_Rok.Value);
			}
			// PreviousControl is set explicitly to the year editor.
			this.executionControl.PreviousControl = (Control)(this.EditVE_Rok_Rok);
			this.executionControl.CurrentControl = this.ActiveControl;
			this.executionControl.ExecuteFlow((Control)(this),(Control)(sender),this.ActiveControl);
		}
		private void EditVE_Grupa_WNP_SySlownik_Enter(object sender, EventArgs e)
		{
			// The WNP group editor uses the standard Enter logic.
			this.executionControl.CurrentControl = (Control)(sender);
			
			if (this.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		/// <summary>
		/// Because of its Enabled check, this handler writes nothing while BindControls keeps the
		/// editor disabled, that is, unless both WNP flags are true.
		/// </summary>
		private void EditVE_Grupa_WNP_SySlownik_Validated(object sender, EventArgs e)
		{
			if (this.executionControl.BindControls && this.EditVE_Grupa_WNP_SySlownik.Enabled && !this.EditVE_Grupa_WNP_SySlownik.ReadOnly && this.EditVE_Grupa_WNP_SySlownik.IsUserModified)
			{
				// The text is stored raw; no range matching or trimming is done here.
				this.VE_Grupa_WNP.SySlownik = ((Control)this.EditVE_Grupa_WNP_SySlownik).Text;
			}
			this.executionControl.PreviousControl = (Control)(this.EditVE_Grupa_WNP_SySlownik);
			this.executionControl.CurrentControl = this.ActiveControl;
			// The caption in EditEmpty_Name depends on this code, but it only changes when
			// BindControls runs again.
			this.executionControl.ExecuteFlow((Control)(this),(Control)(sender),this.ActiveControl);
		}
		private void EditEmpty_Name_Enter(object sender, EventArgs e)
		{
			// The caption field can take focus, so it records focus like any editor.
			this.executionControl.CurrentControl = (Control)(sender);
			
			if (this.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		/// <summary>
		/// It has no write-back step, since its text is derived in BindControls; it only records
		/// focus and runs the flow.
		/// </summary>
		private void EditEmpty_Name_Validated(object sender, EventArgs e)
		{
			this.executionControl.PreviousControl = (Control)(this.EditEmpty_Name);
			this.executionControl.CurrentControl = this.ActiveControl;
			// The flow still runs when focus leaves this display-only field.
			this.executionControl.ExecuteFlow((Control)(this),(Control)(sender),this.ActiveControl);
		}
		private void EditVE_GrpZakl_GrZakl_Enter(object sender, EventArgs e)
		{
			this.executionControl.CurrentControl = (Control)(sender);
			
			if (this.executionControl.HasControlChanged())
			{
				// The plant-group editor clears the status bar when focus changes, like the
				// others.
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		private void EditVE_GrpZakl_GrZakl_Validated(object sender, EventArgs e)
		{
			// While v_1_zaklad is set the editor is disabled, so this write-back is skipped.
			if (this.executionControl.BindControls && this.EditVE_GrpZakl_GrZakl.Enabled && !this.EditVE_GrpZakl_GrZakl.ReadOnly && this.EditVE_GrpZakl_GrZakl.IsUserModified)
			{
				// The plant-group code is stored as raw text.
				this.VE_GrpZakl.GrZakl = ((Control)this.EditVE_GrpZakl_GrZakl).Text;
			}
			this.executionControl.PreviousControl = (Control)(this.EditVE_GrpZakl_GrZakl);
			this.executionControl.CurrentControl = this.ActiveControl;
			// The flow runs with the updated plant group.
			this.executionControl.ExecuteFlow((Control)(this),(Control)(sender),this.ActiveControl);
		}
		private void EditqZakOD_SY_zakladu_Z_Enter(object sender, EventArgs e)
		{
			// Focus is recorded for the lower plant bound.
			this.executionControl.CurrentControl = (Control)(sender);
			
			if (this.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		private void EditqZakOD_SY_zakladu_Z_Validated(object sender, EventArgs e)
		{
			// The lower plant bound is stored only when its guard passes.
			if (this.executionControl.BindControls && ((TextEditor)this.EditqZakOD_SY_zakladu_Z).Enabled && !((TextEditor)this.EditqZakOD_SY_zakladu_Z).ReadOnly && ((TextEditor)this.EditqZakOD_SY_zakladu_Z).IsUserModified)
			{
				// The value is cast to int, like the other numeric fields.
				this.qZakOD.SY_zakladu_Z = (int)(this.EditqZakOD_SY_zakladu_Z.Value);
			}
			this.executionControl.PreviousControl = (Control)(this.EditqZakOD_SY_zakladu_Z);
			this.executionControl.CurrentControl = this.ActiveControl;
			// The flow runs after the lower bound is stored.
			this.executionControl.ExecuteFlow((Control)(this),(Control)(sender),this.ActiveControl);
		}
		private void EditqZakDO_SY_zakladu_Z_Enter(object sender, EventArgs e)
		{
			// The upper plant bound's Enter handler is the same as the lower one's.
			this.executionControl.CurrentControl = (Control)(sender);
			
			if (this.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		private void EditqZakDO_SY_zakladu_Z_Validated(object sender, EventArgs e)
		{
			if (this.executionControl.BindControls && ((TextEditor)this.EditqZakDO_SY_zakladu_Z).Enabled && !((TextEditor)this.EditqZakDO_SY_zakladu_Z).ReadOnly && ((TextEditor)this.EditqZakDO_SY_zakladu_Z).IsUserModified)
			{
				// The upper plant bound is stored independently; its order against qZakOD is not
				// checked here.
				this.qZakDO.SY_zakladu_Z = (int)(this.EditqZakDO_SY_zakladu_Z.Value);
			}
			this.executionControl.PreviousControl = (Control)(this.EditqZakDO_SY_zakladu_Z);
			this.executionControl.CurrentControl = this.ActiveControl;
			// The flow runs after the upper bound is stored.
			this.executionControl.ExecuteFlow((Control)(this),(Control)(sender),this.ActiveControl);
		}
		private void EditqKRSTOD_KRST_Enter(object sender, EventArgs e)
		{
			// Focus is recorded for the lower KRST bound.
			this.executionControl.CurrentControl = (Control)(sender);
			
			if (this.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		private void EditqKRSTOD_KRST_Validated(object sender, EventArgs e)
		{
			if (this.executionControl.BindControls && ((TextEditor)this.EditqKRSTOD_KRST).Enabled && !((TextEditor)this.EditqKRSTOD_KRST).ReadOnly && ((TextEditor)this.EditqKRSTOD_KRST).IsUserModified)
			{
				// The lower KRST value is cast to int and stored.
				this.qKRSTOD.KRST = (int)(this.EditqKRSTOD_KRST.Value);
			}
			this.executionControl.PreviousControl = (Control)(this.EditqKRSTOD_KRST);
			this.executionControl.CurrentControl = this.ActiveControl;
			// The flow runs after the lower KRST value is stored.
			this.executionControl.ExecuteFlow((Control)(this),(Control)(sender),this.ActiveControl);
		}
		private void EditqKRSTDO_KRST_Enter(object sender, EventArgs e)
		{
			// Focus is recorded for the upper KRST bound.
			this.executionControl.CurrentControl = (Control)(sender);
			
			if (this.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		private void EditqKRSTDO_KRST_Validated(object sender, EventArgs e)
		{
			if (this.executionControl.BindControls && ((TextEditor)this.EditqKRSTDO_KRST).Enabled && !((TextEditor)this.EditqKRSTDO_KRST).ReadOnly && ((TextEditor)this.EditqKRSTDO_KRST).IsUserModified)
			{
				// The upper KRST value is stored in its own record, qKRSTDO.
				this.qKRSTDO.KRST = (int)(this.EditqKRSTDO_KRST.Value);
			}
			this.executionControl.PreviousControl = (Control)(this.EditqKRSTDO_KRST);
			this.executionControl.CurrentControl = this.ActiveControl;
			// The flow runs after the upper KRST value is stored.
			this.executionControl.ExecuteFlow((Control)(this),(Control)(sender),this.ActiveControl);
		}
		private void EditqGrMajOD_SySlownik_Enter(object sender, EventArgs e)
		{
			// The GrMaj editors use the standard Enter logic.
			this.executionControl.CurrentControl = (Control)(sender);
			
			if (this.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		private void EditqGrMajOD_SySlownik_Validated(object sender, EventArgs e)
		{
			if (this.executionControl.BindControls && this.EditqGrMajOD_SySlownik.Enabled && !this.EditqGrMajOD_SySlownik.ReadOnly && this.EditqGrMajOD_SySlownik.IsUserModified)
			{
				// Each dictionary-code handler from here on stores the editor text unchanged in
				// the matching q record.
				this.qGrMajOD.SySlownik = ((Control)this.EditqGrMajOD_SySlownik).Text;
			}
			this.executionControl.PreviousControl = (Control)(this.EditqGrMajOD_SySlownik);
			this.executionControl.CurrentControl = this.ActiveControl;
			// The flow runs after the GrMaj lower code is stored.
			this.executionControl.ExecuteFlow((Control)(this),(Control)(sender),this.ActiveControl);
		}
		private void EditqGrMajDO_SySlownik_Enter(object sender, EventArgs e)
		{
			this.executionControl.CurrentControl = (Control)(sender);
			
			if (this.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		private void EditqGrMajDO_SySlownik_Validated(object sender, EventArgs e)
		{
			if (this.executionControl.BindControls && this.EditqGrMajDO_SySlownik.Enabled && !this.EditqGrMajDO_SySlownik.ReadOnly && this.EditqGrMajDO_SySlownik.IsUserModified)
			{
				// The upper GrMaj code goes to qGrMajDO.
				this.qGrMajDO.SySlownik = ((Control)this.EditqGrMajDO_SySlownik).Text;
			}
			this.executionControl.PreviousControl = (Control)(this.EditqGrMajDO_SySlownik);
			this.executionControl.CurrentControl = this.ActiveControl;
			this.executionControl.ExecuteFlow((Control)(this),(Control)(sender),this.ActiveControl);
		}
		private void EditqRodzMajOD_SySlownik_Enter(object sender, EventArgs e)
		{
			this.executionControl.CurrentControl = (Control)(sender);
			
			if (this.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		private void EditqRodzMajOD_SySlownik_Validated(object sender, EventArgs e)
		{
			if (this.executionControl.BindControls && this.EditqRodzMajOD_SySlownik.Enabled && !this.EditqRodzMajOD_SySlownik.ReadOnly && this.EditqRodzMajOD_SySlownik.IsUserModified)
			{
				// The lower RodzMaj code is stored as text.
				this.qRodzMajOD.SySlownik = ((Control)this.EditqRodzMajOD_SySlownik).Text;
			}
			this.executionControl.PreviousControl = (Control)(this.EditqRodzMajOD_SySlownik);
			this.executionControl.CurrentControl = this.ActiveControl;
			this.executionControl.ExecuteFlow((Control)(this),(Control)(sender),this.ActiveControl);
		}
		private void EditqRodzMajDO_SySlownik_Enter(object sender, EventArgs e)
		{
			this.executionControl.CurrentControl = (Control)(sender);
			
			if (this.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		private void EditqRodzMajDO_SySlownik_Validated(object sender, EventArgs e)
		{
			if (this.executionControl.BindControls && this.EditqRodzMajDO_SySlownik.Enabled && !this.EditqRodzMajDO_SySlownik.ReadOnly && this.EditqRodzMajDO_SySlownik.IsUserModified)
			{
				// The upper RodzMaj code is stored as text.
				this.qRodzMajDO.SySlownik = ((Control)this.EditqRodzMajDO_SySlownik).Text;
			}
			this.executionControl.PreviousControl = (Control)(this.EditqRodzMajDO_SySlownik);
			this.executionControl.CurrentControl = this.ActiveControl;
			this.executionControl.ExecuteFlow((Control)(this),(Control)(sender),this.ActiveControl);
		}
		private void EditqSGWOD_SySlownik_Enter(object sender, EventArgs e)
		{
			this.executionControl.CurrentControl = (Control)(sender);
			
			if (this.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		private void EditqSGWOD_SySlownik_Validated(object sender, EventArgs e)
		{
			if (this.executionControl.BindControls && this.EditqSGWOD_SySlownik.Enabled && !this.EditqSGWOD_SySlownik.ReadOnly && this.EditqSGWOD_SySlownik.IsUserModified)
			{
				// The lower SGW code is stored as text.
				this.qSGWOD.SySlownik = ((Control)this.EditqSGWOD_SySlownik).Text;
			}
			this.executionControl.PreviousControl = (Control)(this.EditqSGWOD_SySlownik);
			this.executionControl.CurrentControl = this.ActiveControl;
			this.executionControl.ExecuteFlow((Control)(this),(Control)(sender),this.ActiveControl);
		}
		private void EditqSGWDO_SySlownik_Enter(object sender, EventArgs e)
		{
			this.executionControl.CurrentControl = (Control)(sender);
			
			if (this.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		private void EditqSGWDO_SySlownik_Validated(object sender, EventArgs e)
		{
			if (this.executionControl.BindControls && this.EditqSGWDO_SySlownik.Enabled && !this.EditqSGWDO_SySlownik.ReadOnly && this.EditqSGWDO_SySlownik.IsUserModified)
			{
				// The upper SGW code is stored as text.
				this.qSGWDO.SySlownik = ((Control)this.EditqSGWDO_SySlownik).Text;
			}
			this.executionControl.PreviousControl = (Control)(this.EditqSGWDO_SySlownik);
			this.executionControl.CurrentControl = this.ActiveControl;
			this.executionControl.ExecuteFlow((Control)(this),(Control)(sender),this.ActiveControl);
		}
		private void EditqRodzDzOD_SySlownik_Enter(object sender, EventArgs e)
		{
			this.executionControl.CurrentControl = (Control)(sender);
			
			if (this.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		private void EditqRodzDzOD_SySlownik_Validated(object sender, EventArgs e)
		{
			if (this.executionControl.BindControls && this.EditqRodzDzOD_SySlownik.Enabled && !this.EditqRodzDzOD_SySlownik.ReadOnly && this.EditqRodzDzOD_SySlownik.IsUserModified)
			{
				// The lower RodzDz code is stored as text.
				this.qRodzDzOD.SySlownik = ((Control)this.EditqRodzDzOD_SySlownik).Text;
			}
			this.executionControl.PreviousControl = (Control)(this.EditqRodzDzOD_SySlownik);
			this.executionControl.CurrentControl = this.ActiveControl;
			this.executionControl.ExecuteFlow((Control)(this),(Control)(sender),this.ActiveControl);
		}
		private void EditqRodzDzDO_SySlownik_Enter(object sender, EventArgs e)
		{
			this.executionControl.CurrentControl = (Control)(sender);
			
			if (this.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		private void EditqRodzDzDO_SySlownik_Validated(object sender, EventArgs e)
		{
			if (this.executionControl.BindControls && this.EditqRodzDzDO_SySlownik.Enabled && !this.EditqRodzDzDO_SySlownik.ReadOnly && this.EditqRodzDzDO_SySlownik.IsUserModified)
			{
				// The upper RodzDz code is stored as text.
				this.qRodzDzDO.SySlownik = ((Control)this.EditqRodzDzDO_SySlownik).Text;
			}
			this.executionControl.PreviousControl = (Control)(this.EditqRodzDzDO_SySlownik);
			this.executionControl.CurrentControl = this.ActiveControl;
			this.executionControl.ExecuteFlow((Control)(this),(Control)(sender),this.ActiveControl);
		}
		private void EditqTypOD_SySlownik_Enter(object sender, EventArgs e)
		{
			this.executionControl.CurrentControl = (Control)(sender);
			
			if (this.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		private void EditqTypOD_SySlownik_Validated(object sender, EventArgs e)
		{
			if (this.executionControl.BindControls && this.EditqTypOD_SySlownik.Enabled && !this.EditqTypOD_SySlownik.ReadOnly && this.EditqTypOD_SySlownik.IsUserModified)
			{
				// The lower Typ code is stored as text.
				this.qTypOD.SySlownik = ((Control)this.EditqTypOD_SySlownik).Text;
			}
			this.executionControl.PreviousControl = (Control)(this.EditqTypOD_SySlownik);
			this.executionControl.CurrentControl = this.ActiveControl;
			this.executionControl.ExecuteFlow((Control)(this),(Control)(sender),this.ActiveControl);
		}
		private void EditqTypDO_SySlownik_Enter(object sender, EventArgs e)
		{
			this.executionControl.CurrentControl = (Control)(sender);
			
			if (this.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		private void EditqTypDO_SySlownik_Validated(object sender, EventArgs e)
		{
			if (this.executionControl.BindControls && this.EditqTypDO_SySlownik.Enabled && !this.EditqTypDO_SySlownik.ReadOnly && this.EditqTypDO_SySlownik.IsUserModified)
			{
				// The upper Typ code is stored as text.
				this.qTypDO.SySlownik = ((Control)this.EditqTypDO_SySlownik).Text;
			}
			this.executionControl.PreviousControl = (Control)(this.EditqTypDO_SySlownik);
			this.executionControl.CurrentControl = this.ActiveControl;
			this.executionControl.ExecuteFlow((Control)(this),(Control)(sender),this.ActiveControl);
		}
		private void EditqDzOD_Data_Enter(object sender, EventArgs e)
		{
			this.executionControl.CurrentControl = (Control)(sender);
			
			if (this.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		/// <summary>
		/// The date editor follows the numeric pattern, but its value is assigned with no cast.
		/// </summary>
		private void EditqDzOD_Data_Validated(object sender, EventArgs e)
		{
			if (this.executionControl.BindControls && ((TextEditor)this.EditqDzOD_Data).Enabled && !((TextEditor)this.EditqDzOD_Data).ReadOnly && ((TextEditor)this.EditqDzOD_Data).IsUserModified)
			{
				// The DateTime goes straight into qDzOD.Data before the flow runs.
				this.qDzOD.Data = this.EditqDzOD_Data.Value;
			}
			this.executionControl.PreviousControl = (Control)(this.EditqDzOD_Data);
			this.executionControl.CurrentControl = this.ActiveControl;
			// The flow runs after the date is stored.
			this.executionControl.ExecuteFlow((Control)(this),(Control)(sender),this.ActiveControl);
		}
		/// <summary>
		/// Same Enter logic, here for the upper date bound.
		/// </summary>
		private void EditqDzDO_Data_Enter(object sender, EventArgs e)
		{
			this.executionControl.CurrentControl = (Control)(sender);
			
			if (this.executionControl.HasControlChanged())
			{
				// As in every Enter handler, the status text is reset only after a real change of
				// focus.
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
	}
}
