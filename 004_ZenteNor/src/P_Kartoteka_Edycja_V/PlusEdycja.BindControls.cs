/*
 * Refreshes the edit form's editors, check boxes and buttons from the current tableAMNKaSTra
 * record, its linked lookup records, form fields and the parent form's mode string parent.PAR_Tryb
 * ("B", "Z" or "V"). For most editors it sets four things in a fixed pattern: Enabled and TabStop
 * from one condition, EnabledLook from a shorter one, and ReadOnly from
 * executionControl.IsSelectMode. It then pushes the bound value, as a string, Decimal or DateTime.
 * Lookup name editors placed beside code editors get only ReadOnly and a value. All state is read
 * fresh on each call, so calling it again after the record or mode changes brings the form back in
 * step.
 */
using System;
using System.Windows.Forms;
using KMPRuntime.Lang;
using KMPRuntime.UI;

namespace ZenteNor.P_Kartoteka_Edycja_V
{
	public partial class PlusEdycja : System.Windows.Forms.Form
	{
		/// <summary>
		/// Takes no arguments and returns nothing; its whole effect is on control properties. It
		/// relies on parent, tableAMNKaSTra, the linked tables and the v_* string fields being set
		/// before it runs.
		/// </summary>
		private void BindControls()
		{
			// Stops before any control is touched when there is no executionControl or its
			// BindControls flag is off, so in that case the form keeps whatever state it had.
			if (executionControl == null || !executionControl.BindControls)
			{
				return;
			}
			// EditStacz is enabled only in mode "V", the reverse of most editors below, which are
			// disabled in that mode. TabStop follows the same test, so the field is reachable by
			// Tab only when it can be edited.
			EditStacz.Enabled = Strings.StrEquals(parent.PAR_Tryb, "V");
			EditStacz.TabStop = Strings.StrEquals(parent.PAR_Tryb, "V");
			// The value comes from the form's own Stacz field rather than from the record.
			string binding = Stacz;
			EditStacz.SetTextIfDifferent(binding);
			((TextEditor)EdittableAMNKaSTra_KRST).ReadOnly = executionControl.IsSelectMode;
			// Numeric editors receive a Decimal through SetValueIfDifferent, so the record's KRST
			// value is cast to Decimal first. Text editors take strings, and the date editors
			// further down take DateTime.
			Decimal binding_1 = (Decimal)tableAMNKaSTra.KRST;
			EdittableAMNKaSTra_KRST.SetValueIfDifferent(binding_1);
			// DSP gets no Enabled or TabStop setting here; only ReadOnly and its text change on
			// each call.
			EdittableAMNKaSTra_DSP.ReadOnly = executionControl.IsSelectMode;
			string binding_2 = tableAMNKaSTra.DSP;
			EdittableAMNKaSTra_DSP.SetTextIfDifferent(binding_2);
			// The input mask is taken from the parent's WzorNrInw after Strings.STrim. It is set
			// before the text so the number is written under the current mask.
			EdittableAMNKaSTra_NrInw.Mask = Strings.STrim(parent.tableAMParAmorLink15.WzorNrInw);
			EdittableAMNKaSTra_NrInw.ReadOnly = executionControl.IsSelectMode;
			string binding_3 = tableAMNKaSTra.NrInw;
			EdittableAMNKaSTra_NrInw.SetTextIfDifferent(binding_3);
			// The repeated clauses do not change the result: the expression is true exactly when
			// the mode is "B" or "Z". For mode "Z", the first two groups are true and "Z" is not
			// "V", so the editor is enabled. For "V" or any other value, such as an empty string,
			// the first group is false.
			EdittableAMNKaSTra_Nazwa.Enabled = (Strings.StrEquals(parent.PAR_Tryb, "B") || Strings.StrEquals(parent.PAR_Tryb, "Z")) && (Strings.StrEquals(parent.PAR_Tryb, "B") || Strings.StrEquals(parent.PAR_Tryb, "Z")) && !Strings.StrEquals(parent.PAR_Tryb, "V");
			EdittableAMNKaSTra_Nazwa.TabStop = (Strings.StrEquals(parent.PAR_Tryb, "B") || Strings.StrEquals(parent.PAR_Tryb, "Z")) && (Strings.StrEquals(parent.PAR_Tryb, "B") || Strings.StrEquals(parent.PAR_Tryb, "Z")) && !Strings.StrEquals(parent.PAR_Tryb, "V");
			// EnabledLook uses only "not V". So for a mode that is none of "B", "Z" or "V", the
			// editor looks enabled while Enabled is false. For "V", both are false.
			EdittableAMNKaSTra_Nazwa.EnabledLook = !Strings.StrEquals(parent.PAR_Tryb, "V");
			EdittableAMNKaSTra_Nazwa.ReadOnly = executionControl.IsSelectMode;
			string binding_4 = tableAMNKaSTra.Nazwa;
			EdittableAMNKaSTra_Nazwa.SetTextIfDifferent(binding_4);
			((TextEditor)EdittableAMNKaSTra_SyZak).Enabled = Strings.StrEquals(parent.PAR_Tryb, "B") && parent.v_1_zaklad == false && (Strings.StrEquals(parent.PAR_Tryb, "B") || Strings.StrEquals(parent.PAR_Tryb, "Z")) && Strings.StrEquals(parent.PAR_Tryb, "B") && parent.v_1_zaklad == false;
			((TextEditor)EdittableAMNKaSTra_SyZak).TabStop = Strings.StrEquals(parent.PAR_Tryb, "B") && parent.v_1_zaklad == false && (Strings.StrEquals(parent.PAR_Tryb, "B") || Strings.StrEquals(parent.PAR_Tryb, "Z")) && Strings.StrEquals(parent.PAR_Tryb, "B") && parent.v_1_zaklad == false;
			((TextEditor)EdittableAMNKaSTra_SyZak).EnabledLook = Strings.StrEquals(parent.PAR_Tryb, "B") && parent.v_1_zaklad == false;
			((TextEditor)EdittableAMNKaSTra_SyZak).ReadOnly = executionControl.IsSelectMode;
			// In the SyZak settings above, the Enabled and TabStop conditions reduce to mode "B"
			// with parent.v_1_zaklad false. EnabledLook uses the same test, so in mode "Z" this
			// editor is both disabled and drawn that way. Button_ further down is enabled under
			// the same condition.
			Decimal binding_5 = (Decimal)tableAMNKaSTra.SyZak;
			EdittableAMNKaSTra_SyZak.SetValueIfDifferent(binding_5);
			// The name editors beside code fields are filled from linked records (here
			// tableAMSZaklLink17). They only get ReadOnly, and their Enabled and TabStop are not
			// changed by this method.
			EdittableAMSZaklLink17_NaZak.ReadOnly = executionControl.IsSelectMode;
			string binding_6 = tableAMSZaklLink17.NaZak;
			EdittableAMSZaklLink17_NaZak.SetTextIfDifferent(binding_6);
			((TextEditor)EdittableAMNKaSTra_SyStan).Enabled = Strings.StrEquals(parent.PAR_Tryb, "B") && parent.v_1_stanowisko == false && (Strings.StrEquals(parent.PAR_Tryb, "B") || Strings.StrEquals(parent.PAR_Tryb, "Z")) && Strings.StrEquals(parent.PAR_Tryb, "B") && parent.v_1_stanowisko == false;
			((TextEditor)EdittableAMNKaSTra_SyStan).TabStop = Strings.StrEquals(parent.PAR_Tryb, "B") && parent.v_1_stanowisko == false && (Strings.StrEquals(parent.PAR_Tryb, "B") || Strings.StrEquals(parent.PAR_Tryb, "Z")) && Strings.StrEquals(parent.PAR_Tryb, "B") && parent.v_1_stanowisko == false;
			((TextEditor)EdittableAMNKaSTra_SyStan).EnabledLook = Strings.StrEquals(parent.PAR_Tryb, "B") && parent.v_1_stanowisko == false;
			((TextEditor)EdittableAMNKaSTra_SyStan).ReadOnly = executionControl.IsSelectMode;
			// In the SyStan settings above, the pattern is the same as SyZak but keyed on
			// parent.v_1_stanowisko. Enabled, TabStop and EnabledLook are true only in mode "B"
			// with that flag false, matching Button__1 below.
			Decimal binding_7 = (Decimal)tableAMNKaSTra.SyStan;
			EdittableAMNKaSTra_SyStan.SetValueIfDifferent(binding_7);
			EdittableAMStanKoszLink30_NaStan.ReadOnly = executionControl.IsSelectMode;
			string binding_8 = tableAMStanKoszLink30.NaStan;
			EdittableAMStanKoszLink30_NaStan.SetTextIfDifferent(binding_8);
			((TextEditor)EdittableAMNKaSTra_SyMod).Enabled = Strings.StrEquals(parent.PAR_Tryb, "B") && (Strings.StrEquals(parent.PAR_Tryb, "B") || Strings.StrEquals(parent.PAR_Tryb, "Z")) && Strings.StrEquals(parent.PAR_Tryb, "B");
			((TextEditor)EdittableAMNKaSTra_SyMod).TabStop = Strings.StrEquals(parent.PAR_Tryb, "B") && (Strings.StrEquals(parent.PAR_Tryb, "B") || Strings.StrEquals(parent.PAR_Tryb, "Z")) && Strings.StrEquals(parent.PAR_Tryb, "B");
			((TextEditor)EdittableAMNKaSTra_SyMod).EnabledLook = Strings.StrEquals(parent.PAR_Tryb, "B");
			((TextEditor)EdittableAMNKaSTra_SyMod).ReadOnly = executionControl.IsSelectMode;
			// In the SyMod settings above, every condition reduces to mode "B", so mode "Z"
			// disables it even though most other editors stay enabled in "Z".
			Decimal binding_9 = (Decimal)tableAMNKaSTra.SyMod;
			EdittableAMNKaSTra_SyMod.SetValueIfDifferent(binding_9);
			EdittableAMSMOdLink43_NaMOd.ReadOnly = executionControl.IsSelectMode;
			string binding_10 = tableAMSMOdLink43.NaMOd;
			EdittableAMSMOdLink43_NaMOd.SetTextIfDifferent(binding_10);
			((TextEditor)EdittableAMNKaSTra_SyDost).Enabled = (Strings.StrEquals(parent.PAR_Tryb, "B") || Strings.StrEquals(parent.PAR_Tryb, "Z")) && !Strings.StrEquals(parent.PAR_Tryb, "V");
			((TextEditor)EdittableAMNKaSTra_SyDost).TabStop = (Strings.StrEquals(parent.PAR_Tryb, "B") || Strings.StrEquals(parent.PAR_Tryb, "Z")) && !Strings.StrEquals(parent.PAR_Tryb, "V");
			((TextEditor)EdittableAMNKaSTra_SyDost).EnabledLook = !Strings.StrEquals(parent.PAR_Tryb, "V");
			((TextEditor)EdittableAMNKaSTra_SyDost).ReadOnly = executionControl.IsSelectMode;
			// In the SyDost settings above, Enabled and TabStop reduce to mode "B" or "Z", and
			// EnabledLook to "not V", the same as for Nazwa.
			Decimal binding_11 = (Decimal)tableAMNKaSTra.SyDost;
			EdittableAMNKaSTra_SyDost.SetValueIfDifferent(binding_11);
			EdittableAMSlDostLink57_NaDostaw.ReadOnly = executionControl.IsSelectMode;
			string binding_12 = tableAMSlDostLink57.NaDostaw;
			EdittableAMSlDostLink57_NaDostaw.SetTextIfDifferent(binding_12);
			// SyRoMaj follows the same "B" or "Z" rule. SyGoWy and SyRodzDz below follow it as
			// well.
			EdittableAMNKaSTra_SyRoMaj.Enabled = (Strings.StrEquals(parent.PAR_Tryb, "B") || Strings.StrEquals(parent.PAR_Tryb, "Z")) && !Strings.StrEquals(parent.PAR_Tryb, "V");
			EdittableAMNKaSTra_SyRoMaj.TabStop = (Strings.StrEquals(parent.PAR_Tryb, "B") || Strings.StrEquals(parent.PAR_Tryb, "Z")) && !Strings.StrEquals(parent.PAR_Tryb, "V");
			EdittableAMNKaSTra_SyRoMaj.EnabledLook = !Strings.StrEquals(parent.PAR_Tryb, "V");
			EdittableAMNKaSTra_SyRoMaj.ReadOnly = executionControl.IsSelectMode;
			string binding_13 = tableAMNKaSTra.SyRoMaj;
			EdittableAMNKaSTra_SyRoMaj.SetTextIfDifferent(binding_13);
			EdittableAMRoMajLink69_NaRoMaj.ReadOnly = executionControl.IsSelectMode;
			string binding_14 = tableAMRoMajLink69.NaRoMaj;
			EdittableAMRoMajLink69_NaRoMaj.SetTextIfDifferent(binding_14);
			// The second field of the same linked record that supplies NaRoMaj is shown in
			// EditEmpty_Name. That editor gets no ReadOnly, Enabled or TabStop setting here.
			string binding_15 = tableAMRoMajLink69.SyGrRoMaj;
			EditEmpty_Name.SetTextIfDifferent(binding_15);
			EdittableAMNKaSTra_SyGoWy.Enabled = (Strings.StrEquals(parent.PAR_Tryb, "B") || Strings.StrEquals(parent.PAR_Tryb, "Z")) && !Strings.StrEquals(parent.PAR_Tryb, "V");
			EdittableAMNKaSTra_SyGoWy.TabStop = (Strings.StrEquals(parent.PAR_Tryb, "B") || Strings.StrEquals(parent.PAR_Tryb, "Z")) && !Strings.StrEquals(parent.PAR_Tryb, "V");
			EdittableAMNKaSTra_SyGoWy.EnabledLook = !Strings.StrEquals(parent.PAR_Tryb, "V");
			EdittableAMNKaSTra_SyGoWy.ReadOnly = executionControl.IsSelectMode;
			string binding_16 = tableAMNKaSTra.SyGoWy;
			EdittableAMNKaSTra_SyGoWy.SetTextIfDifferent(binding_16);
			EdittableAMSSGWLink92_NaGoWy.ReadOnly = executionControl.IsSelectMode;
			string binding_17 = tableAMSSGWLink92.NaGoWy;
			EdittableAMSSGWLink92_NaGoWy.SetTextIfDifferent(binding_17);
			EdittableAMNKaSTra_SyRodzDz.Enabled = (Strings.StrEquals(parent.PAR_Tryb, "B") || Strings.StrEquals(parent.PAR_Tryb, "Z")) && !Strings.StrEquals(parent.PAR_Tryb, "V");
			EdittableAMNKaSTra_SyRodzDz.TabStop = (Strings.StrEquals(parent.PAR_Tryb, "B") || Strings.StrEquals(parent.PAR_Tryb, "Z")) && !Strings.StrEquals(parent.PAR_Tryb, "V");
			EdittableAMNKaSTra_SyRodzDz.EnabledLook = !Strings.StrEquals(parent.PAR_Tryb, "V");
			EdittableAMNKaSTra_SyRodzDz.ReadOnly = executionControl.IsSelectMode;
			string binding_18 = tableAMNKaSTra.SyRodzDz;
			EdittableAMNKaSTra_SyRodzDz.SetTextIfDifferent(binding_18);
			EdittableAMRodzDzLink104_NaRoDz.ReadOnly = executionControl.IsSelectMode;
			string binding_19 = tableAMRodzDzLink104.NaRoDz;
			EdittableAMRodzDzLink104_NaRoDz.SetTextIfDifferent(binding_19);
			// Enabled and TabStop need the record's WskWNP flag plus mode "B" or "Z". EnabledLook
			// needs only WskWNP. For example, with WskWNP true in mode "V", the editor looks
			// enabled but cannot be entered. With WskWNP false, it is disabled in every mode.
			EdittableAMNKaSTra_SyRodzWNP.Enabled = tableAMNKaSTra.WskWNP && (Strings.StrEquals(parent.PAR_Tryb, "B") || Strings.StrEquals(parent.PAR_Tryb, "Z")) && tableAMNKaSTra.WskWNP;
			EdittableAMNKaSTra_SyRodzWNP.TabStop = tableAMNKaSTra.WskWNP && (Strings.StrEquals(parent.PAR_Tryb, "B") || Strings.StrEquals(parent.PAR_Tryb, "Z")) && tableAMNKaSTra.WskWNP;
			EdittableAMNKaSTra_SyRodzWNP.EnabledLook = tableAMNKaSTra.WskWNP;
			EdittableAMNKaSTra_SyRodzWNP.ReadOnly = executionControl.IsSelectMode;
			string binding_20 = tableAMNKaSTra.SyRodzWNP;
			EdittableAMNKaSTra_SyRodzWNP.SetTextIfDifferent(binding_20);
			EdittableAMRodzWNPLink117_NaRodzWNP.ReadOnly = executionControl.IsSelectMode;
			string binding_21 = tableAMRodzWNPLink117.NaRodzWNP;
			EdittableAMRodzWNPLink117_NaRodzWNP.SetTextIfDifferent(binding_21);
			// EditEmpty_Name_1 shows SyGrWNP from the same linked record as NaRodzWNP, with no
			// ReadOnly or enabling set here.
			string binding_22 = tableAMRodzWNPLink117.SyGrWNP;
			EditEmpty_Name_1.SetTextIfDifferent(binding_22);
			// SyDotacji is tied to mode "B" alone for Enabled, TabStop and EnabledLook, like
			// SyMod.
			EdittableAMNKaSTra_SyDotacji.Enabled = Strings.StrEquals(parent.PAR_Tryb, "B") && (Strings.StrEquals(parent.PAR_Tryb, "B") || Strings.StrEquals(parent.PAR_Tryb, "Z")) && Strings.StrEquals(parent.PAR_Tryb, "B");
			EdittableAMNKaSTra_SyDotacji.TabStop = Strings.StrEquals(parent.PAR_Tryb, "B") && (Strings.StrEquals(parent.PAR_Tryb, "B") || Strings.StrEquals(parent.PAR_Tryb, "Z")) && Strings.StrEquals(parent.PAR_Tryb, "B");
			EdittableAMNKaSTra_SyDotacji.EnabledLook = Strings.StrEquals(parent.PAR_Tryb, "B");
			EdittableAMNKaSTra_SyDotacji.ReadOnly = executionControl.IsSelectMode;
			string binding_23 = tableAMNKaSTra.SyDotacji;
			EdittableAMNKaSTra_SyDotacji.SetTextIfDifferent(binding_23);
			EdittableAMSDotacLink139_NaDotac.ReadOnly = executionControl.IsSelectMode;
			string binding_24 = tableAMSDotacLink139.NaDotac;
			EdittableAMSDotacLink139_NaDotac.SetTextIfDifferent(binding_24);
			((TextEditor)EdittableAMNKaSTra_MiesProd).Enabled = (Strings.StrEquals(parent.PAR_Tryb, "B") || Strings.StrEquals(parent.PAR_Tryb, "Z")) && (Strings.StrEquals(parent.PAR_Tryb, "B") || Strings.StrEquals(parent.PAR_Tryb, "Z")) && !Strings.StrEquals(parent.PAR_Tryb, "V");
			((TextEditor)EdittableAMNKaSTra_MiesProd).TabStop = (Strings.StrEquals(parent.PAR_Tryb, "B") || Strings.StrEquals(parent.PAR_Tryb, "Z")) && (Strings.StrEquals(parent.PAR_Tryb, "B") || Strings.StrEquals(parent.PAR_Tryb, "Z")) && !Strings.StrEquals(parent.PAR_Tryb, "V");
			((TextEditor)EdittableAMNKaSTra_MiesProd).EnabledLook = !Strings.StrEquals(parent.PAR_Tryb, "V");
			((TextEditor)EdittableAMNKaSTra_MiesProd).ReadOnly = executionControl.IsSelectMode;
			// MiesProd above, and RokProd and NrFabr below, reduce to mode "B" or "Z" for Enabled
			// and TabStop, and to "not V" for EnabledLook.
			Decimal binding_25 = (Decimal)tableAMNKaSTra.MiesProd;
			EdittableAMNKaSTra_MiesProd.SetValueIfDifferent(binding_25);
			((TextEditor)EdittableAMNKaSTra_RokProd).Enabled = (Strings.StrEquals(parent.PAR_Tryb, "B") || Strings.StrEquals(parent.PAR_Tryb, "Z")) && (Strings.StrEquals(parent.PAR_Tryb, "B") || Strings.StrEquals(parent.PAR_Tryb, "Z")) && !Strings.StrEquals(parent.PAR_Tryb, "V");
			((TextEditor)EdittableAMNKaSTra_RokProd).TabStop = (Strings.StrEquals(parent.PAR_Tryb, "B") || Strings.StrEquals(parent.PAR_Tryb, "Z")) && (Strings.StrEquals(parent.PAR_Tryb, "B") || Strings.StrEquals(parent.PAR_Tryb, "Z")) && !Strings.StrEquals(parent.PAR_Tryb, "V");
			((TextEditor)EdittableAMNKaSTra_RokProd).EnabledLook = !Strings.StrEquals(parent.PAR_Tryb, "V");
			((TextEditor)EdittableAMNKaSTra_RokProd).ReadOnly = executionControl.IsSelectMode;
			Decimal binding_26 = (Decimal)tableAMNKaSTra.RokProd;
			EdittableAMNKaSTra_RokProd.SetValueIfDifferent(binding_26);
			EdittableAMNKaSTra_NrFabr.Enabled = (Strings.StrEquals(parent.PAR_Tryb, "B") || Strings.StrEquals(parent.PAR_Tryb, "Z")) && (Strings.StrEquals(parent.PAR_Tryb, "B") || Strings.StrEquals(parent.PAR_Tryb, "Z")) && !Strings.StrEquals(parent.PAR_Tryb, "V");
			EdittableAMNKaSTra_NrFabr.TabStop = (Strings.StrEquals(parent.PAR_Tryb, "B") || Strings.StrEquals(parent.PAR_Tryb, "Z")) && (Strings.StrEquals(parent.PAR_Tryb, "B") || Strings.StrEquals(parent.PAR_Tryb, "Z")) && !Strings.StrEquals(parent.PAR_Tryb, "V");
			EdittableAMNKaSTra_NrFabr.EnabledLook = !Strings.StrEquals(parent.PAR_Tryb, "V");
			EdittableAMNKaSTra_NrFabr.ReadOnly = executionControl.IsSelectMode;
			string binding_27 = tableAMNKaSTra.NrFabr;
			EdittableAMNKaSTra_NrFabr.SetTextIfDifferent(binding_27);
			// All four tests must pass for a month editor to be enabled: the record's Sezon, mode
			// "B", the record's WskWNP false and the parent's tableAMParAmorLink15.Sezon. Example:
			// mode "B", record Sezon true, WskWNP true gives false. EnabledLook checks only mode
			// "B" and record Sezon, so that case looks enabled but stays disabled.
			Editv_I.Enabled = tableAMNKaSTra.Sezon && Strings.StrEquals(parent.PAR_Tryb, "B") && tableAMNKaSTra.WskWNP == false && parent.tableAMParAmorLink15.Sezon && (Strings.StrEquals(parent.PAR_Tryb, "B") && tableAMNKaSTra.Sezon);
			Editv_I.TabStop = tableAMNKaSTra.Sezon && Strings.StrEquals(parent.PAR_Tryb, "B") && tableAMNKaSTra.WskWNP == false && parent.tableAMParAmorLink15.Sezon && (Strings.StrEquals(parent.PAR_Tryb, "B") && tableAMNKaSTra.Sezon);
			Editv_I.EnabledLook = Strings.StrEquals(parent.PAR_Tryb, "B") && tableAMNKaSTra.Sezon;
			Editv_I.ReadOnly = executionControl.IsSelectMode;
			// Each month editor shows a form field (v_I here) rather than a record column. The
			// twelve editors v_I through v_XII repeat identical conditions, so a change to one
			// rule has to be repeated in all twelve.
			string binding_28 = v_I;
			Editv_I.SetTextIfDifferent(binding_28);
			Editv_II.Enabled = tableAMNKaSTra.Sezon && Strings.StrEquals(parent.PAR_Tryb, "B") && tableAMNKaSTra.WskWNP == false && parent.tableAMParAmorLink15.Sezon && (Strings.StrEquals(parent.PAR_Tryb, "B") && tableAMNKaSTra.Sezon);
			Editv_II.TabStop = tableAMNKaSTra.Sezon && Strings.StrEquals(parent.PAR_Tryb, "B") && tableAMNKaSTra.WskWNP == false && parent.tableAMParAmorLink15.Sezon && (Strings.StrEquals(parent.PAR_Tryb, "B") && tableAMNKaSTra.Sezon);
			Editv_II.EnabledLook = Strings.StrEquals(parent.PAR_Tryb, "B") && tableAMNKaSTra.Sezon;
			Editv_II.ReadOnly = executionControl.IsSelectMode;
			string binding_29 = v_II;
			Editv_II.SetTextIfDifferent(binding_29);
			Editv_III.Enabled = tableAMNKaSTra.Sezon && Strings.StrEquals(parent.PAR_Tryb, "B") && tableAMNKaSTra.WskWNP == false && parent.tableAMParAmorLink15.Sezon && (Strings.StrEquals(parent.PAR_Tryb, "B") && tableAMNKaSTra.Sezon);
			Editv_III.TabStop = tableAMNKaSTra.Sezon && Strings.StrEquals(parent.PAR_Tryb, "B") && tableAMNKaSTra.WskWNP == false && parent.tableAMParAmorLink15.Sezon && (Strings.StrEquals(parent.PAR_Tryb, "B") && tableAMNKaSTra.Sezon);
			Editv_III.EnabledLook = Strings.StrEquals(parent.PAR_Tryb, "B") && tableAMNKaSTra.Sezon;
			Editv_III.ReadOnly = executionControl.IsSelectMode;
			string binding_30 = v_III;
			Editv_III.SetTextIfDifferent(binding_30);
			Editv_IV.Enabled = tableAMNKaSTra.Sezon && Strings.StrEquals(parent.PAR_Tryb, "B") && tableAMNKaSTra.WskWNP == false && parent.tableAMParAmorLink15.Sezon && (Strings.StrEquals(parent.PAR_Tryb, "B") && tableAMNKaSTra.Sezon);
			Editv_IV.TabStop = tableAMNKaSTra.Sezon && Strings.StrEquals(parent.PAR_Tryb, "B") && tableAMNKaSTra.WskWNP == false && parent.tableAMParAmorLink15.Sezon && (Strings.StrEquals(parent.PAR_Tryb, "B") && tableAMNKaSTra.Sezon);
			Editv_IV.EnabledLook = Strings.StrEquals(parent.PAR_Tryb, "B") && tableAMNKaSTra.Sezon;
			Editv_IV.ReadOnly = executionControl.IsSelectMode;
			string binding_31 = v_IV;
			Editv_IV.SetTextIfDifferent(binding_31);
			Editv_V.Enabled = tableAMNKaSTra.Sezon && Strings.StrEquals(parent.PAR_Tryb, "B") && tableAMNKaSTra.WskWNP == false && parent.tableAMParAmorLink15.Sezon && (Strings.StrEquals(parent.PAR_Tryb, "B") && tableAMNKaSTra.Sezon);
			Editv_V.TabStop = tableAMNKaSTra.Sezon && Strings.StrEquals(parent.PAR_Tryb, "B") && tableAMNKaSTra.WskWNP == false && parent.tableAMParAmorLink15.Sezon && (Strings.StrEquals(parent.PAR_Tryb, "B") && tableAMNKaSTra.Sezon);
			Editv_V.EnabledLook = Strings.StrEquals(parent.PAR_Tryb, "B") && tableAMNKaSTra.Sezon;
			Editv_V.ReadOnly = executionControl.IsSelectMode;
			string binding_32 = v_V;
			Editv_V.SetTextIfDifferent(binding_32);
			Editv_VI.Enabled = tableAMNKaSTra.Sezon && Strings.StrEquals(parent.PAR_Tryb, "B") && tableAMNKaSTra.WskWNP == false && parent.tableAMParAmorLink15.Sezon && (Strings.StrEquals(parent.PAR_Tryb, "B") && tableAMNKaSTra.Sezon);
			Editv_VI.TabStop = tableAMNKaSTra.Sezon && Strings.StrEquals(parent.PAR_Tryb, "B") && tableAMNKaSTra.WskWNP == false && parent.tableAMParAmorLink15.Sezon && (Strings.StrEquals(parent.PAR_Tryb, "B") && tableAMNKaSTra.Sezon);
			Editv_VI.EnabledLook = Strings.StrEquals(parent.PAR_Tryb, "B") && tableAMNKaSTra.Sezon;
			Editv_VI.ReadOnly = executionControl.IsSelectMode;
			string binding_33 = v_VI;
			Editv_VI.SetTextIfDifferent(binding_33);
			Editv_VII.Enabled = tableAMNKaSTra.Sezon && Strings.StrEquals(parent.PAR_Tryb, "B") && tableAMNKaSTra.WskWNP == false && parent.tableAMParAmorLink15.Sezon && (Strings.StrEquals(parent.PAR_Tryb, "B") && tableAMNKaSTra.Sezon);
			Editv_VII.TabStop = tableAMNKaSTra.Sezon && Strings.StrEquals(parent.PAR_Tryb, "B") && tableAMNKaSTra.WskWNP == false && parent.tableAMParAmorLink15.Sezon && (Strings.StrEquals(parent.PAR_Tryb, "B") && tableAMNKaSTra.Sezon);
			Editv_VII.EnabledLook = Strings.StrEquals(parent.PAR_Tryb, "B") && tableAMNKaSTra.Sezon;
			Editv_VII.ReadOnly = executionControl.IsSelectMode;
			string binding_34 = v_VII;
			Editv_VII.SetTextIfDifferent(binding_34);
			Editv_VIII.Enabled = tableAMNKaSTra.Sezon && Strings.StrEquals(parent.PAR_Tryb, "B") && tableAMNKaSTra.WskWNP == false && parent.tableAMParAmorLink15.Sezon && (Strings.StrEquals(parent.PAR_Tryb, "B") && tableAMNKaSTra.Sezon);
			Editv_VIII.TabStop = tableAMNKaSTra.Sezon && Strings.StrEquals(parent.PAR_Tryb, "B") && tableAMNKaSTra.WskWNP == false && parent.tableAMParAmorLink15.Sezon && (Strings.StrEquals(parent.PAR_Tryb, "B") && tableAMNKaSTra.Sezon);
			Editv_VIII.EnabledLook = Strings.StrEquals(parent.PAR_Tryb, "B") && tableAMNKaSTra.Sezon;
			Editv_VIII.ReadOnly = executionControl.IsSelectMode;
			string binding_35 = v_VIII;
			Editv_VIII.SetTextIfDifferent(binding_35);
			Editv_IX.Enabled = tableAMNKaSTra.Sezon && Strings.StrEquals(parent.PAR_Tryb, "B") && tableAMNKaSTra.WskWNP == false && parent.tableAMParAmorLink15.Sezon && (Strings.StrEquals(parent.PAR_Tryb, "B") && tableAMNKaSTra.Sezon);
			Editv_IX.TabStop = tableAMNKaSTra.Sezon && Strings.StrEquals(parent.PAR_Tryb, "B") && tableAMNKaSTra.WskWNP == false && parent.tableAMParAmorLink15.Sezon && (Strings.StrEquals(parent.PAR_Tryb, "B") && tableAMNKaSTra.Sezon);
			Editv_IX.EnabledLook = Strings.StrEquals(parent.PAR_Tryb, "B") && tableAMNKaSTra.Sezon;
			Editv_IX.ReadOnly = executionControl.IsSelectMode;
			string binding_36 = v_IX;
			Editv_IX.SetTextIfDifferent(binding_36);
			Editv_X.Enabled = tableAMNKaSTra.Sezon && Strings.StrEquals(parent.PAR_Tryb, "B") && tableAMNKaSTra.WskWNP == false && parent.tableAMParAmorLink15.Sezon && (Strings.StrEquals(parent.PAR_Tryb, "B") && tableAMNKaSTra.Sezon);
			Editv_X.TabStop = tableAMNKaSTra.Sezon && Strings.StrEquals(parent.PAR_Tryb, "B") && tableAMNKaSTra.WskWNP == false && parent.tableAMParAmorLink15.Sezon && (Strings.StrEquals(parent.PAR_Tryb, "B") && tableAMNKaSTra.Sezon);
			Editv_X.EnabledLook = Strings.StrEquals(parent.PAR_Tryb, "B") && tableAMNKaSTra.Sezon;
			Editv_X.ReadOnly = executionControl.IsSelectMode;
			string binding_37 = v_X;
			Editv_X.SetTextIfDifferent(binding_37);
			Editv_XI.Enabled = tableAMNKaSTra.Sezon && Strings.StrEquals(parent.PAR_Tryb, "B") && tableAMNKaSTra.WskWNP == false && parent.tableAMParAmorLink15.Sezon && (Strings.StrEquals(parent.PAR_Tryb, "B") && tableAMNKaSTra.Sezon);
			Editv_XI.TabStop = tableAMNKaSTra.Sezon && Strings.StrEquals(parent.PAR_Tryb, "B") && tableAMNKaSTra.WskWNP == false && parent.tableAMParAmorLink15.Sezon && (Strings.StrEquals(parent.PAR_Tryb, "B") && tableAMNKaSTra.Sezon);
			Editv_XI.EnabledLook = Strings.StrEquals(parent.PAR_Tryb, "B") && tableAMNKaSTra.Sezon;
			Editv_XI.ReadOnly = executionControl.IsSelectMode;
			string binding_38 = v_XI;
			Editv_XI.SetTextIfDifferent(binding_38);
			Editv_XII.Enabled = tableAMNKaSTra.Sezon && Strings.StrEquals(parent.PAR_Tryb, "B") && tableAMNKaSTra.WskWNP == false && parent.tableAMParAmorLink15.Sezon && (Strings.StrEquals(parent.PAR_Tryb, "B") && tableAMNKaSTra.Sezon);
			Editv_XII.TabStop = tableAMNKaSTra.Sezon && Strings.StrEquals(parent.PAR_Tryb, "B") && tableAMNKaSTra.WskWNP == false && parent.tableAMParAmorLink15.Sezon && (Strings.StrEquals(parent.PAR_Tryb, "B") && tableAMNKaSTra.Sezon);
			Editv_XII.EnabledLook = Strings.StrEquals(parent.PAR_Tryb, "B") && tableAMNKaSTra.Sezon;
			Editv_XII.ReadOnly = executionControl.IsSelectMode;
			string binding_39 = v_XII;
			Editv_XII.SetTextIfDifferent(binding_39);
			((TextEditor)EdittableAMNKaSTra_IloCzSkl).Enabled = (Strings.StrEquals(parent.PAR_Tryb, "B") || Strings.StrEquals(parent.PAR_Tryb, "Z")) && (Strings.StrEquals(parent.PAR_Tryb, "B") || Strings.StrEquals(parent.PAR_Tryb, "Z")) && !Strings.StrEquals(parent.PAR_Tryb, "V");
			((TextEditor)EdittableAMNKaSTra_IloCzSkl).TabStop = (Strings.StrEquals(parent.PAR_Tryb, "B") || Strings.StrEquals(parent.PAR_Tryb, "Z")) && (Strings.StrEquals(parent.PAR_Tryb, "B") || Strings.StrEquals(parent.PAR_Tryb, "Z")) && !Strings.StrEquals(parent.PAR_Tryb, "V");
			((TextEditor)EdittableAMNKaSTra_IloCzSkl).EnabledLook = !Strings.StrEquals(parent.PAR_Tryb, "V");
			// In the IloCzSkl settings above, Enabled and TabStop reduce to "B" or "Z". Unlike its
			// neighbours, this editor's ReadOnly is not set by this method.
			Decimal binding_40 = (Decimal)tableAMNKaSTra.IloCzSkl;
			EdittableAMNKaSTra_IloCzSkl.SetValueIfDifferent(binding_40);
			EdittableAMNKaSTra_SyTyp.Enabled = (Strings.StrEquals(parent.PAR_Tryb, "B") || Strings.StrEquals(parent.PAR_Tryb, "Z")) && (Strings.StrEquals(parent.PAR_Tryb, "B") || Strings.StrEquals(parent.PAR_Tryb, "Z")) && !Strings.StrEquals(parent.PAR_Tryb, "V");
			EdittableAMNKaSTra_SyTyp.TabStop = (Strings.StrEquals(parent.PAR_Tryb, "B") || Strings.StrEquals(parent.PAR_Tryb, "Z")) && (Strings.StrEquals(parent.PAR_Tryb, "B") || Strings.StrEquals(parent.PAR_Tryb, "Z")) && !Strings.StrEquals(parent.PAR_Tryb, "V");
			EdittableAMNKaSTra_SyTyp.EnabledLook = !Strings.StrEquals(parent.PAR_Tryb, "V");
			EdittableAMNKaSTra_SyTyp.ReadOnly = executionControl.IsSelectMode;
			string binding_41 = tableAMNKaSTra.SyTyp;
			EdittableAMNKaSTra_SyTyp.SetTextIfDifferent(binding_41);
			EdittableAMSTypLink186_NaTyp.ReadOnly = executionControl.IsSelectMode;
			string binding_42 = tableAMSTypLink186.NaTyp;
			EdittableAMSTypLink186_NaTyp.SetTextIfDifferent(binding_42);
			((TextEditor)EdittableAMNKaSTra_DzPrzych).Enabled = (Strings.StrEquals(parent.PAR_Tryb, "Z") || Strings.StrEquals(parent.PAR_Tryb, "B")) && (Strings.StrEquals(parent.PAR_Tryb, "B") || Strings.StrEquals(parent.PAR_Tryb, "Z")) && !Strings.StrEquals(parent.PAR_Tryb, "V");
			((TextEditor)EdittableAMNKaSTra_DzPrzych).TabStop = (Strings.StrEquals(parent.PAR_Tryb, "Z") || Strings.StrEquals(parent.PAR_Tryb, "B")) && (Strings.StrEquals(parent.PAR_Tryb, "B") || Strings.StrEquals(parent.PAR_Tryb, "Z")) && !Strings.StrEquals(parent.PAR_Tryb, "V");
			((TextEditor)EdittableAMNKaSTra_DzPrzych).EnabledLook = !Strings.StrEquals(parent.PAR_Tryb, "V");
			((TextEditor)EdittableAMNKaSTra_DzPrzych).ReadOnly = executionControl.IsSelectMode;
			// Date editors receive the record's DateTime unchanged, with no cast.
			DateTime binding_43 = tableAMNKaSTra.DzPrzych;
			EdittableAMNKaSTra_DzPrzych.SetValueIfDifferent(binding_43);
			((TextEditor)EdittableAMNKaSTra_DzRozch).EnabledLook = !Strings.StrEquals(parent.PAR_Tryb, "V");
			((TextEditor)EdittableAMNKaSTra_DzRozch).ReadOnly = executionControl.IsSelectMode;
			// For DzRozch, only EnabledLook and ReadOnly are set above. Its Enabled and TabStop
			// are left as they were, so this method alone never enables or disables it.
			DateTime binding_44 = tableAMNKaSTra.DzRozch;
			EdittableAMNKaSTra_DzRozch.SetValueIfDifferent(binding_44);
			((TextEditor)EdittableAMNKaSTra_DzEkspl).Enabled = (Strings.StrEquals(parent.PAR_Tryb, "Z") || Strings.StrEquals(parent.PAR_Tryb, "B")) && (Strings.StrEquals(parent.PAR_Tryb, "B") || Strings.StrEquals(parent.PAR_Tryb, "Z")) && !Strings.StrEquals(parent.PAR_Tryb, "V");
			((TextEditor)EdittableAMNKaSTra_DzEkspl).TabStop = (Strings.StrEquals(parent.PAR_Tryb, "Z") || Strings.StrEquals(parent.PAR_Tryb, "B")) && (Strings.StrEquals(parent.PAR_Tryb, "B") || Strings.StrEquals(parent.PAR_Tryb, "Z")) && !Strings.StrEquals(parent.PAR_Tryb, "V");
			((TextEditor)EdittableAMNKaSTra_DzEkspl).EnabledLook = !Strings.StrEquals(parent.PAR_Tryb, "V");
			((TextEditor)EdittableAMNKaSTra_DzEkspl).ReadOnly = executionControl.IsSelectMode;
			DateTime binding_45 = tableAMNKaSTra.DzEkspl;
			EdittableAMNKaSTra_DzEkspl.SetValueIfDifferent(binding_45);
			// This button is enabled under the same test as the SyZak editor: mode "B" and
			// parent.v_1_zaklad false.
			Button_.Enabled = Strings.StrEquals(parent.PAR_Tryb, "B") && parent.v_1_zaklad == false;
			// This button matches the SyStan editor: mode "B" and parent.v_1_stanowisko false.
			Button__1.Enabled = Strings.StrEquals(parent.PAR_Tryb, "B") && parent.v_1_stanowisko == false;
			Button__2.Enabled = Strings.StrEquals(parent.PAR_Tryb, "B");
			// This button and the next three use "not V". Unlike the editors that need "B" or "Z",
			// they are also enabled for any other mode value, including an empty string.
			Button__3.Enabled = Strings.StrEquals(parent.PAR_Tryb, "V") == false;
			Button__4.Enabled = Strings.StrEquals(parent.PAR_Tryb, "V") == false;
			Button__5.Enabled = Strings.StrEquals(parent.PAR_Tryb, "V") == false;
			Button__6.Enabled = Strings.StrEquals(parent.PAR_Tryb, "V") == false;
			// Depends only on the record's WskWNP flag, whatever the mode. This matches the
			// EnabledLook of the SyRodzWNP editor.
			Button__7.Enabled = tableAMNKaSTra.WskWNP;
			Button__8.Enabled = Strings.StrEquals(parent.PAR_Tryb, "B");
			((Control)CheckBoxtableAMNKaSTra_Sezon).Enabled = Strings.StrEquals(parent.PAR_Tryb, "B") && tableAMNKaSTra.WskWNP == false && parent.tableAMParAmorLink15.Sezon && (Strings.StrEquals(parent.PAR_Tryb, "B") || Strings.StrEquals(parent.PAR_Tryb, "Z")) && Strings.StrEquals(parent.PAR_Tryb, "B") && tableAMNKaSTra.WskWNP == false && parent.tableAMParAmorLink15.Sezon;
			((Control)CheckBoxtableAMNKaSTra_Sezon).TabStop = Strings.StrEquals(parent.PAR_Tryb, "B") && tableAMNKaSTra.WskWNP == false && parent.tableAMParAmorLink15.Sezon && (Strings.StrEquals(parent.PAR_Tryb, "B") || Strings.StrEquals(parent.PAR_Tryb, "Z")) && Strings.StrEquals(parent.PAR_Tryb, "B") && tableAMNKaSTra.WskWNP == false && parent.tableAMParAmorLink15.Sezon;
			((CheckBox)CheckBoxtableAMNKaSTra_Sezon).Checked = tableAMNKaSTra.Sezon;
			// The Sezon check box above is enabled under the season editors' rule minus the
			// record's own Sezon test: mode "B", WskWNP false and the parent's Sezon. Its Checked
			// value comes from the record. So in that state the box can be ticked even while the
			// twelve month editors are disabled, and they follow it on the next call.
			Button__9.Enabled = Strings.StrEquals(parent.PAR_Tryb, "V") == false;
			((Control)CheckBoxVE_WskUzywania_Tak_Nie_P).Enabled = (Strings.StrEquals(parent.PAR_Tryb, "B") || Strings.StrEquals(parent.PAR_Tryb, "Z")) && tableAMNKaSTra.WskWNP == false && (Strings.StrEquals(parent.PAR_Tryb, "B") || Strings.StrEquals(parent.PAR_Tryb, "Z")) && !Strings.StrEquals(parent.PAR_Tryb, "V") && tableAMNKaSTra.WskWNP == false;
			((Control)CheckBoxVE_WskUzywania_Tak_Nie_P).TabStop = (Strings.StrEquals(parent.PAR_Tryb, "B") || Strings.StrEquals(parent.PAR_Tryb, "Z")) && tableAMNKaSTra.WskWNP == false && (Strings.StrEquals(parent.PAR_Tryb, "B") || Strings.StrEquals(parent.PAR_Tryb, "Z")) && !Strings.StrEquals(parent.PAR_Tryb, "V") && tableAMNKaSTra.WskWNP == false;
			((CheckBox)CheckBoxVE_WskUzywania_Tak_Nie_P).Checked = VE_WskUzywania.Tak_Nie_P;
			// The VE_WskUzywania check box above is enabled in mode "B" or "Z" only when the
			// record's WskWNP is false. Its Checked state comes from VE_WskUzywania.Tak_Nie_P, not
			// from tableAMNKaSTra. The lines below make ButtonF3_Usun visible only in mode "B" and
			// ButtonF9_Kart only in "Z", so at most one is shown. They also set four button
			// captions from Language.Str with the KL_* keys.
			Button__10.Enabled = Strings.StrEquals(parent.PAR_Tryb, "V") == false;
			((Control)ButtonF3_Usun).Visible = Strings.StrEquals(parent.PAR_Tryb, "B");
			((Control)Button_12).Text = KMPRuntime.Lang.Language.Str(KL_Wart, "XXXXXXXXXXXX");
			((Control)Button_12_1).Text = KMPRuntime.Lang.Language.Str(KL_CzSkl, "XXXXXXXXXXXX");
			((Control)Button_12_2).Text = KMPRuntime.Lang.Language.Str(KL_Opis, "XXXXXXXXXXXX");
			((Control)Button_12_3).Text = KMPRuntime.Lang.Language.Str(KL_Konta, "XXXXXXXXXXXX");
			((Control)ButtonF9_Kart).Visible = Strings.StrEquals(parent.PAR_Tryb, "Z");
			// Called last so it acts on the final Enabled, TabStop, ReadOnly and Visible values
			// set above.
			Runtime.UpdateActiveControl(this);
		}

	}
}
