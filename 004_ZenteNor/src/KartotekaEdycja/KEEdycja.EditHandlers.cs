/*
 * Handles focus and validation events for the edit form's fields, buttons and check boxes, keeping
 * the shared executionControl object informed of which control is current and which was just left.
 * Enter handlers record the newly focused control and, only when executionControl reports a real
 * change, reset the status bar text or show a key hint. Validated handlers first copy a
 * user-modified value into a form field or a tableKastra_KOP or tableAMSTypLink185 property. They
 * then set PreviousControl and CurrentControl and call ExecuteFlow, so the flow runs after the new
 * value is stored. Button clicks return focus to PreviousControl and push a zoom key event through
 * ProcessKeys.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.ComponentModel;
using KMPRuntime.Flow;
using KMPRuntime.UI;
using KMPRuntime.Lang;
using ZenteNor.KartotekaEdycja;
namespace ZenteNor.KartotekaEdycja
{
  public partial class KEEdycja : Form
  {
  
    
    /// <summary>
    /// vV_Validated method implementation.
    /// </summary>
    private void EditvV_Validated(object sender, System.EventArgs e)
    {
              // The two ifs are nested without braces, so the braced block below runs only when
              // BindControls is true and the control is enabled, editable and changed by the user.
              // The three flow lines after the block run in every case, even when binding is off
              // or nothing was typed.
              if (executionControl.BindControls)
              if (EditvV.Enabled && !EditvV.ReadOnly && EditvV.IsUserModified)
              {
                // The typed text, the field's current value and the range_vV table all go to
                // FindRangedText, and its result replaces whatever the user typed. An unchanged or
                // untouched field skips this call entirely because IsUserModified gates it.
                string s0 = KMPRuntime.Lang.Common.FindRangedText(EditvV.Text, vV, range_vV);
      // Writing the result to both the field and the control's Text keeps the stored value and the
      // displayed text identical. Code that reads vV later should not depend on EditvV.Text
      // matching what was typed.
      vV = s0;
      EditvV.Text = s0;
    }
    // PreviousControl must name this control before ExecuteFlow runs. Button click handlers later
    // read PreviousControl to put focus back on the field that was left.
    executionControl.PreviousControl = EditvV;
    // ActiveControl is read at Validated time, after focus has left this control, so
    // CurrentControl becomes the control focus went to and not this one.
    executionControl.CurrentControl = this.ActiveControl;
    // ExecuteFlow receives the form, the control being left (sender) and the active control. It is
    // called after the write-back above, so any flow logic sees the updated vV value.
    executionControl.ExecuteFlow(this, sender as Control, this.ActiveControl);
              
    }
    
    
    /// <summary>
    /// vVI_Enter method implementation.
    /// </summary>
    private void EditvVI_Enter(object sender, System.EventArgs e)
    {
    // Each Enter handler stores the entered control as CurrentControl before asking
    // HasControlChanged, so that check compares against the control just entered.
    executionControl.CurrentControl = sender as Control;

    // The status line is cleared only when executionControl reports a change. If focus comes back
    // to the same control, a message set elsewhere stays visible.
    if (executionControl.HasControlChanged())
    {
      FormStack.Stack.MainHandlers.SetStatusMessage(@"");
    }
    
              
    }
    
    
    /// <summary>
    /// vVI_Validated method implementation.
    /// </summary>
    private void EditvVI_Validated(object sender, System.EventArgs e)
    {
              // Same guard as the other text fields: both ifs must pass before the write-back
              // block runs, while the flow lines below it always run.
              if (executionControl.BindControls)
              if (EditvVI.Enabled && !EditvVI.ReadOnly && EditvVI.IsUserModified)
              {
                // The result for vVI comes from FindRangedText with its own range_vVI table. A
                // field paired with the wrong range table would map input against another field's
                // ranges.
                string s0 = KMPRuntime.Lang.Common.FindRangedText(EditvVI.Text, vVI, range_vVI);
      vVI = s0;
      EditvVI.Text = s0;
    }
    // Setting PreviousControl here is what lets a later button click return focus to EditvVI.
    executionControl.PreviousControl = EditvVI;
    executionControl.CurrentControl = this.ActiveControl;
    executionControl.ExecuteFlow(this, sender as Control, this.ActiveControl);
              
    }
    
    
    /// <summary>
    /// vVII_Enter method implementation.
    /// </summary>
    private void EditvVII_Enter(object sender, System.EventArgs e)
    {
    // This Enter handler has the same body as the other text-field handlers: it records the
    // control and clears the status text only on a real control change.
    executionControl.CurrentControl = sender as Control;

    if (executionControl.HasControlChanged())
    {
      FormStack.Stack.MainHandlers.SetStatusMessage(@"");
    }
    
              
    }
    
    
    /// <summary>
    /// vVII_Validated method implementation.
    /// </summary>
    private void EditvVII_Validated(object sender, System.EventArgs e)
    {
              if (executionControl.BindControls)
              if (EditvVII.Enabled && !EditvVII.ReadOnly && EditvVII.IsUserModified)
              {
                // The typed text of EditvVII is replaced by the FindRangedText result, which is
                // stored in both vVII and the control.
                string s0 = KMPRuntime.Lang.Common.FindRangedText(EditvVII.Text, vVII, range_vVII);
      vVII = s0;
      EditvVII.Text = s0;
    }
    // The bookkeeping and flow call follow the write-back, in the same order as the other fields,
    // so ExecuteFlow sees the value already stored in vVII.
    executionControl.PreviousControl = EditvVII;
    executionControl.CurrentControl = this.ActiveControl;
    executionControl.ExecuteFlow(this, sender as Control, this.ActiveControl);
              
    }
    
    
    /// <summary>
    /// vVIII_Enter method implementation.
    /// </summary>
    private void EditvVIII_Enter(object sender, System.EventArgs e)
    {
    // Entering EditvVIII clears the status message, but only when HasControlChanged reports a real
    // change.
    executionControl.CurrentControl = sender as Control;

    if (executionControl.HasControlChanged())
    {
      FormStack.Stack.MainHandlers.SetStatusMessage(@"");
    }
    
              
    }
    
    
    /// <summary>
    /// vVIII_Validated method implementation.
    /// </summary>
    private void EditvVIII_Validated(object sender, System.EventArgs e)
    {
              if (executionControl.BindControls)
              if (EditvVIII.Enabled && !EditvVIII.ReadOnly && EditvVIII.IsUserModified)
              {
                // range_vVIII is the range table used for this field; the result overwrites both
                // vVIII and the displayed text.
                string s0 = KMPRuntime.Lang.Common.FindRangedText(EditvVIII.Text, vVIII, range_vVIII);
      vVIII = s0;
      EditvVIII.Text = s0;
    }
    executionControl.PreviousControl = EditvVIII;
    executionControl.CurrentControl = this.ActiveControl;
    executionControl.ExecuteFlow(this, sender as Control, this.ActiveControl);
              
    }
    
    
    /// <summary>
    /// vIX_Enter method implementation.
    /// </summary>
    private void EditvIX_Enter(object sender, System.EventArgs e)
    {
    // Entering EditvIX updates CurrentControl first, which the HasControlChanged check below
    // depends on.
    executionControl.CurrentControl = sender as Control;

    if (executionControl.HasControlChanged())
    {
      FormStack.Stack.MainHandlers.SetStatusMessage(@"");
    }
    
              
    }
    
    
    /// <summary>
    /// vIX_Validated method implementation.
    /// </summary>
    private void EditvIX_Validated(object sender, System.EventArgs e)
    {
              if (executionControl.BindControls)
              if (EditvIX.Enabled && !EditvIX.ReadOnly && EditvIX.IsUserModified)
              {
                // For vIX, the user-modified text goes through FindRangedText with range_vIX
                // before it is stored anywhere.
                string s0 = KMPRuntime.Lang.Common.FindRangedText(EditvIX.Text, vIX, range_vIX);
      vIX = s0;
      EditvIX.Text = s0;
    }
    // PreviousControl is set even when binding is off, so focus return on a button click works
    // regardless of BindControls.
    executionControl.PreviousControl = EditvIX;
    executionControl.CurrentControl = this.ActiveControl;
    executionControl.ExecuteFlow(this, sender as Control, this.ActiveControl);
              
    }
    
    
    /// <summary>
    /// vX_Enter method implementation.
    /// </summary>
    private void EditvX_Enter(object sender, System.EventArgs e)
    {
    // Entering EditvX resets the status text when the focused control changes, so a message from a
    // previous field does not linger.
    executionControl.CurrentControl = sender as Control;

    if (executionControl.HasControlChanged())
    {
      FormStack.Stack.MainHandlers.SetStatusMessage(@"");
    }
    
              
    }
    
    
    /// <summary>
    /// vX_Validated method implementation.
    /// </summary>
    private void EditvX_Validated(object sender, System.EventArgs e)
    {
              if (executionControl.BindControls)
              if (EditvX.Enabled && !EditvX.ReadOnly && EditvX.IsUserModified)
              {
                // For vX the text is stored only after FindRangedText with range_vX; nothing is
                // written while the control is read-only or disabled.
                string s0 = KMPRuntime.Lang.Common.FindRangedText(EditvX.Text, vX, range_vX);
      vX = s0;
      EditvX.Text = s0;
    }
    executionControl.PreviousControl = EditvX;
    executionControl.CurrentControl = this.ActiveControl;
    executionControl.ExecuteFlow(this, sender as Control, this.ActiveControl);
              
    }
    
    
    /// <summary>
    /// vXI_Enter method implementation.
    /// </summary>
    private void EditvXI_Enter(object sender, System.EventArgs e)
    {
    // The Enter logic for EditvXI follows the same pattern as the other fields.
    executionControl.CurrentControl = sender as Control;

    if (executionControl.HasControlChanged())
    {
      FormStack.Stack.MainHandlers.SetStatusMessage(@"");
    }
    
              
    }
    
    
    /// <summary>
    /// vXI_Validated method implementation.
    /// </summary>
    private void EditvXI_Validated(object sender, System.EventArgs e)
    {
              if (executionControl.BindControls)
              if (EditvXI.Enabled && !EditvXI.ReadOnly && EditvXI.IsUserModified)
              {
                // vXI gets the FindRangedText result, and the control is rewritten with it so both
                // stay the same.
                string s0 = KMPRuntime.Lang.Common.FindRangedText(EditvXI.Text, vXI, range_vXI);
      vXI = s0;
      EditvXI.Text = s0;
    }
    executionControl.PreviousControl = EditvXI;
    executionControl.CurrentControl = this.ActiveControl;
    executionControl.ExecuteFlow(this, sender as Control, this.ActiveControl);
              
    }
    
    
    /// <summary>
    /// vXII_Enter method implementation.
    /// </summary>
    private void EditvXII_Enter(object sender, System.EventArgs e)
    {
    // Entering EditvXII: CurrentControl is updated and the status text is cleared on a real
    // change.
    executionControl.CurrentControl = sender as Control;

    if (executionControl.HasControlChanged())
    {
      FormStack.Stack.MainHandlers.SetStatusMessage(@"");
    }
    
              
    }
    
    
    /// <summary>
    /// vXII_Validated method implementation.
    /// </summary>
    private void EditvXII_Validated(object sender, System.EventArgs e)
    {
              if (executionControl.BindControls)
              if (EditvXII.Enabled && !EditvXII.ReadOnly && EditvXII.IsUserModified)
              {
                // This is the last of the range-mapped text fields; vXII and EditvXII.Text both
                // receive the FindRangedText result.
                string s0 = KMPRuntime.Lang.Common.FindRangedText(EditvXII.Text, vXII, range_vXII);
      vXII = s0;
      EditvXII.Text = s0;
    }
    // From here on, handlers write to record properties instead of form fields, but the order
    // stays the same: write back, record PreviousControl, read ActiveControl, run the flow.
    executionControl.PreviousControl = EditvXII;
    executionControl.CurrentControl = this.ActiveControl;
    executionControl.ExecuteFlow(this, sender as Control, this.ActiveControl);
              
    }
    
    
    /// <summary>
    /// EdittableKastra_KOP_MiesProd_Miesiac_Enter method implementation.
    /// </summary>
    private void EdittableKastra_KOP_MiesProd_Miesiac_Enter(object sender, System.EventArgs e)
    {
    // Record-bound controls use the same Enter bookkeeping as the form-field edits above.
    executionControl.CurrentControl = sender as Control;

    if (executionControl.HasControlChanged())
    {
      FormStack.Stack.MainHandlers.SetStatusMessage(@"");
    }
    
              
    }
    
    
    /// <summary>
    /// EdittableKastra_KOP_MiesProd_Miesiac_Validated method implementation.
    /// </summary>
    private void EdittableKastra_KOP_MiesProd_Miesiac_Validated(object sender, System.EventArgs e)
    {
              if (executionControl.BindControls)
              if (EdittableKastra_KOP_MiesProd_Miesiac.Enabled && !EdittableKastra_KOP_MiesProd_Miesiac.ReadOnly && EdittableKastra_KOP_MiesProd_Miesiac.IsUserModified)
              {
      // The control's Value is cast to int and stored in the nested MiesProd.Miesiac property of
      // tableKastra_KOP. No range lookup is applied, so the control itself has to keep the value
      // within bounds.
      tableKastra_KOP.MiesProd.Miesiac = (int)EdittableKastra_KOP_MiesProd_Miesiac.Value;
    }
    executionControl.PreviousControl = EdittableKastra_KOP_MiesProd_Miesiac;
    executionControl.CurrentControl = this.ActiveControl;
    executionControl.ExecuteFlow(this, sender as Control, this.ActiveControl);
              
    }
    
    
    /// <summary>
    /// EdittableKastra_KOP_RokProd_Rok_Enter method implementation.
    /// </summary>
    private void EdittableKastra_KOP_RokProd_Rok_Enter(object sender, System.EventArgs e)
    {
    // Entering the year control clears the status text when the focused control changes.
    executionControl.CurrentControl = sender as Control;

    if (executionControl.HasControlChanged())
    {
      FormStack.Stack.MainHandlers.SetStatusMessage(@"");
    }
    
              
    }
    
    
    /// <summary>
    /// EdittableKastra_KOP_RokProd_Rok_Validated method implementation.
    /// </summary>
    private void EdittableKastra_KOP_RokProd_Rok_Validated(object sender, System.EventArgs e)
    {
              if (executionControl.BindControls)
              if (EdittableKastra_KOP_RokProd_Rok.Enabled && !EdittableKastra_KOP_RokProd_Rok.ReadOnly && EdittableKastra_KOP_RokProd_Rok.IsUserModified)
              {
      // The year is stored through an explicit int cast of Value into RokProd.Rok, the same way as
      // the month above.
      tableKastra_KOP.RokProd.Rok = (int)EdittableKastra_KOP_RokProd_Rok.Value;
    }
    executionControl.PreviousControl = EdittableKastra_KOP_RokProd_Rok;
    executionControl.CurrentControl = this.ActiveControl;
    executionControl.ExecuteFlow(this, sender as Control, this.ActiveControl);
              
    }
    
    
    /// <summary>
    /// EdittableKastra_KOP_NrFabr_Enter method implementation.
    /// </summary>
    private void EdittableKastra_KOP_NrFabr_Enter(object sender, System.EventArgs e)
    {
    // Entering the NrFabr edit follows the same status-clearing rule as the other fields.
    executionControl.CurrentControl = sender as Control;

    if (executionControl.HasControlChanged())
    {
      FormStack.Stack.MainHandlers.SetStatusMessage(@"");
    }
    
              
    }
    
    
    /// <summary>
    /// EdittableKastra_KOP_NrFabr_Validated method implementation.
    /// </summary>
    private void EdittableKastra_KOP_NrFabr_Validated(object sender, System.EventArgs e)
    {
              if (executionControl.BindControls)
              if (EdittableKastra_KOP_NrFabr.Enabled && !EdittableKastra_KOP_NrFabr.ReadOnly && EdittableKastra_KOP_NrFabr.IsUserModified)
              {
      // NrFabr is copied from the control's Text exactly as typed, with no mapping or trimming in
      // this handler.
      tableKastra_KOP.NrFabr = EdittableKastra_KOP_NrFabr.Text;
    }
    executionControl.PreviousControl = EdittableKastra_KOP_NrFabr;
    executionControl.CurrentControl = this.ActiveControl;
    executionControl.ExecuteFlow(this, sender as Control, this.ActiveControl);
              
    }
    
    
    /// <summary>
    /// EdittableKastra_KOP_IloCzSkl_Enter method implementation.
    /// </summary>
    private void EdittableKastra_KOP_IloCzSkl_Enter(object sender, System.EventArgs e)
    {
    // Entering the IloCzSkl control updates CurrentControl before the change check.
    executionControl.CurrentControl = sender as Control;

    if (executionControl.HasControlChanged())
    {
      FormStack.Stack.MainHandlers.SetStatusMessage(@"");
    }
    
              
    }
    
    
    /// <summary>
    /// EdittableKastra_KOP_IloCzSkl_Validated method implementation.
    /// </summary>
    private void EdittableKastra_KOP_IloCzSkl_Validated(object sender, System.EventArgs e)
    {
              if (executionControl.BindControls)
              if (EdittableKastra_KOP_IloCzSkl.Enabled && !EdittableKastra_KOP_IloCzSkl.ReadOnly && EdittableKastra_KOP_IloCzSkl.IsUserModified)
              {
      // IloCzSkl takes the control's Value through an int cast, so the property gets an integer
      // even though the control exposes Value in its own type.
      tableKastra_KOP.IloCzSkl = (int)EdittableKastra_KOP_IloCzSkl.Value;
    }
    executionControl.PreviousControl = EdittableKastra_KOP_IloCzSkl;
    executionControl.CurrentControl = this.ActiveControl;
    executionControl.ExecuteFlow(this, sender as Control, this.ActiveControl);
              
    }
    
    
    /// <summary>
    /// EdittableKastra_KOP_SyTyp_Enter method implementation.
    /// </summary>
    private void EdittableKastra_KOP_SyTyp_Enter(object sender, System.EventArgs e)
    {
    // Entering the SyTyp edit clears any leftover status message on a real control change.
    executionControl.CurrentControl = sender as Control;

    if (executionControl.HasControlChanged())
    {
      FormStack.Stack.MainHandlers.SetStatusMessage(@"");
    }
    
              
    }
    
    
    /// <summary>
    /// EdittableKastra_KOP_SyTyp_Validated method implementation.
    /// </summary>
    private void EdittableKastra_KOP_SyTyp_Validated(object sender, System.EventArgs e)
    {
              if (executionControl.BindControls)
              if (EdittableKastra_KOP_SyTyp.Enabled && !EdittableKastra_KOP_SyTyp.ReadOnly && EdittableKastra_KOP_SyTyp.IsUserModified)
              {
      // SyTyp receives the raw Text of its control, like NrFabr, unlike the range-mapped vV
      // fields.
      tableKastra_KOP.SyTyp = EdittableKastra_KOP_SyTyp.Text;
    }
    executionControl.PreviousControl = EdittableKastra_KOP_SyTyp;
    executionControl.CurrentControl = this.ActiveControl;
    executionControl.ExecuteFlow(this, sender as Control, this.ActiveControl);
              
    }
    
    
    /// <summary>
    /// EdittableAMSTypLink185_NaTyp_Enter method implementation.
    /// </summary>
    private void EdittableAMSTypLink185_NaTyp_Enter(object sender, System.EventArgs e)
    {
    // This edit writes to the tableAMSTypLink185 record, but its Enter handling is the same as for
    // the tableKastra_KOP fields.
    executionControl.CurrentControl = sender as Control;

    if (executionControl.HasControlChanged())
    {
      FormStack.Stack.MainHandlers.SetStatusMessage(@"");
    }
    
              
    }
    
    
    /// <summary>
    /// EdittableAMSTypLink185_NaTyp_Validated method implementation.
    /// </summary>
    private void EdittableAMSTypLink185_NaTyp_Validated(object sender, System.EventArgs e)
    {
              if (executionControl.BindControls)
              if (EdittableAMSTypLink185_NaTyp.Enabled && !EdittableAMSTypLink185_NaTyp.ReadOnly && EdittableAMSTypLink185_NaTyp.IsUserModified)
              {
      // NaTyp is the only property in this file stored on tableAMSTypLink185; its text goes in
      // unchanged, and the flow then runs with that record already updated.
      tableAMSTypLink185.NaTyp = EdittableAMSTypLink185_NaTyp.Text;
    }
    executionControl.PreviousControl = EdittableAMSTypLink185_NaTyp;
    executionControl.CurrentControl = this.ActiveControl;
    executionControl.ExecuteFlow(this, sender as Control, this.ActiveControl);
              
    }
    
    
    /// <summary>
    /// EdittableKastra_KOP_DzPrzych_Enter method implementation.
    /// </summary>
    private void EdittableKastra_KOP_DzPrzych_Enter(object sender, System.EventArgs e)
    {
    // Entering the DzPrzych control follows the shared Enter pattern.
    executionControl.CurrentControl = sender as Control;

    if (executionControl.HasControlChanged())
    {
      FormStack.Stack.MainHandlers.SetStatusMessage(@"");
    }
    
              
    }
    
    
    /// <summary>
    /// EdittableKastra_KOP_DzPrzych_Validated method implementation.
    /// </summary>
    private void EdittableKastra_KOP_DzPrzych_Validated(object sender, System.EventArgs e)
    {
              if (executionControl.BindControls)
              if (EdittableKastra_KOP_DzPrzych.Enabled && !EdittableKastra_KOP_DzPrzych.ReadOnly && EdittableKastra_KOP_DzPrzych.IsUserModified)
              {
      // Value is assigned without a cast, so the control's Value type must match the DzPrzych
      // property type.
      tableKastra_KOP.DzPrzych = EdittableKastra_KOP_DzPrzych.Value;
    }
    executionControl.PreviousControl = EdittableKastra_KOP_DzPrzych;
    executionControl.CurrentControl = this.ActiveControl;
    executionControl.ExecuteFlow(this, sender as Control, this.ActiveControl);
              
    }
    
    
    /// <summary>
    /// EdittableKastra_KOP_DzRozch_Enter method implementation.
    /// </summary>
    private void EdittableKastra_KOP_DzRozch_Enter(object sender, System.EventArgs e)
    {
    // Entering the DzRozch control clears the status text when focus has actually moved.
    executionControl.CurrentControl = sender as Control;

    if (executionControl.HasControlChanged())
    {
      FormStack.Stack.MainHandlers.SetStatusMessage(@"");
    }
    
              
    }
    
    
    /// <summary>
    /// EdittableKastra_KOP_DzRozch_Validated method implementation.
    /// </summary>
    private void EdittableKastra_KOP_DzRozch_Validated(object sender, System.EventArgs e)
    {
              if (executionControl.BindControls)
              if (EdittableKastra_KOP_DzRozch.Enabled && !EdittableKastra_KOP_DzRozch.ReadOnly && EdittableKastra_KOP_DzRozch.IsUserModified)
              {
      // DzRozch is assigned straight from Value, with the same no-cast rule as DzPrzych.
      tableKastra_KOP.DzRozch = EdittableKastra_KOP_DzRozch.Value;
    }
    executionControl.PreviousControl = EdittableKastra_KOP_DzRozch;
    executionControl.CurrentControl = this.ActiveControl;
    executionControl.ExecuteFlow(this, sender as Control, this.ActiveControl);
              
    }
    
    
    /// <summary>
    /// EdittableKastra_KOP_DzEkspl_Enter method implementation.
    /// </summary>
    private void EdittableKastra_KOP_DzEkspl_Enter(object sender, System.EventArgs e)
    {
    // Entering the DzEkspl control uses the shared Enter pattern.
    executionControl.CurrentControl = sender as Control;

    if (executionControl.HasControlChanged())
    {
      FormStack.Stack.MainHandlers.SetStatusMessage(@"");
    }
    
              
    }
    
    
    /// <summary>
    /// EdittableKastra_KOP_DzEkspl_Validated method implementation.
    /// </summary>
    private void EdittableKastra_KOP_DzEkspl_Validated(object sender, System.EventArgs e)
    {
              if (executionControl.BindControls)
              if (EdittableKastra_KOP_DzEkspl.Enabled && !EdittableKastra_KOP_DzEkspl.ReadOnly && EdittableKastra_KOP_DzEkspl.IsUserModified)
              {
      // DzEkspl is the last of the three values copied directly from Value into tableKastra_KOP.
      tableKastra_KOP.DzEkspl = EdittableKastra_KOP_DzEkspl.Value;
    }
    executionControl.PreviousControl = EdittableKastra_KOP_DzEkspl;
    executionControl.CurrentControl = this.ActiveControl;
    executionControl.ExecuteFlow(this, sender as Control, this.ActiveControl);
              
    }
    
    
    /// <summary>
    /// Button__Enter method implementation.
    /// </summary>
    private void Button__Enter(object sender, System.EventArgs e)
    {
    // Buttons use the same Enter bookkeeping as edits, so moving onto a button also counts as a
    // control change.
    executionControl.CurrentControl = sender as Control;

    if (executionControl.HasControlChanged())
    {
      FormStack.Stack.MainHandlers.SetStatusMessage(@"");
    }
    
              
    }
    
    
    /// <summary>
    /// Button__Validated method implementation.
    /// </summary>
    private void Button__Validated(object sender, System.EventArgs e)
    {
          // A button holds no value, so its Validated handler skips the write-back and only
          // records itself as PreviousControl and runs the flow.
          executionControl.PreviousControl = Button_;
    executionControl.CurrentControl = this.ActiveControl;
    executionControl.ExecuteFlow(this, sender as Control, this.ActiveControl);
              
    }
    
    
    /// <summary>
    /// Button__Click method implementation.
    /// </summary>
    private void Button__Click(object sender, System.EventArgs e)
    {
      // The null check covers a click that arrives before any control has been validated; focus is
      // restored only when there is a control to return to.
      if (executionControl.PreviousControl != null)
      {
        Runtime.Focus(executionControl.PreviousControl);
      }
      // Re-entry to the previous control is set before the key is queued, so the zoom event is
      // handled as if it came from the field focus was returned to.
      executionControl.SetReentryToPreviousControl();
      // The zoom event is put into the keyboard queue rather than handled here, and
      // ProcessKeys(true) then consumes it. Changing this order would run ProcessKeys before the
      // event is queued.
      Keyboard.KeyPut(EventDefs.EventZoom);
      ProcessKeys(true);
    }
    
    
    /// <summary>
    /// Button__1_Enter method implementation.
    /// </summary>
    private void Button__1_Enter(object sender, System.EventArgs e)
    {
    // Button__1 enters like the other buttons: CurrentControl is set and the status text is
    // cleared on a change.
    executionControl.CurrentControl = sender as Control;

    if (executionControl.HasControlChanged())
    {
      FormStack.Stack.MainHandlers.SetStatusMessage(@"");
    }
    
              
    }
    
    
    /// <summary>
    /// Button__1_Validated method implementation.
    /// </summary>
    private void Button__1_Validated(object sender, System.EventArgs e)
    {
          // On leaving Button__1, PreviousControl becomes the button itself, then the flow runs
          // for the move.
          executionControl.PreviousControl = Button__1;
    executionControl.CurrentControl = this.ActiveControl;
    executionControl.ExecuteFlow(this, sender as Control, this.ActiveControl);
              
    }
    
    
    /// <summary>
    /// Button__1_Click method implementation.
    /// </summary>
    private void Button__1_Click(object sender, System.EventArgs e)
    {
      // Button__1 has the same click sequence as Button_: refocus PreviousControl if set, mark
      // re-entry, queue the zoom event, process keys.
      if (executionControl.PreviousControl != null)
      {
        Runtime.Focus(executionControl.PreviousControl);
      }
      executionControl.SetReentryToPreviousControl();
      Keyboard.KeyPut(EventDefs.EventZoom);
      ProcessKeys(true);
    }
    
    
    /// <summary>
    /// Button__2_Enter method implementation.
    /// </summary>
    private void Button__2_Enter(object sender, System.EventArgs e)
    {
    // Entering Button__2 uses the shared Enter steps.
    executionControl.CurrentControl = sender as Control;

    if (executionControl.HasControlChanged())
    {
      FormStack.Stack.MainHandlers.SetStatusMessage(@"");
    }
    
              
    }
    
    
    /// <summary>
    /// Button__2_Validated method implementation.
    /// </summary>
    private void Button__2_Validated(object sender, System.EventArgs e)
    {
          // Leaving Button__2 records it as PreviousControl before the flow runs.
          executionControl.PreviousControl = Button__2;
    executionControl.CurrentControl = this.ActiveControl;
    executionControl.ExecuteFlow(this, sender as Control, this.ActiveControl);
              
    }
    
    
    /// <summary>
    /// Button__2_Click method implementation.
    /// </summary>
    private void Button__2_Click(object sender, System.EventArgs e)
    {
      // Clicking Button__2 sends the zoom event on behalf of the last validated control, not the
      // button.
      if (executionControl.PreviousControl != null)
      {
        Runtime.Focus(executionControl.PreviousControl);
      }
      executionControl.SetReentryToPreviousControl();
      Keyboard.KeyPut(EventDefs.EventZoom);
      ProcessKeys(true);
    }
    
    
    /// <summary>
    /// Button__3_Enter method implementation.
    /// </summary>
    private void Button__3_Enter(object sender, System.EventArgs e)
    {
    // Entering Button__3 uses the shared Enter steps.
    executionControl.CurrentControl = sender as Control;

    if (executionControl.HasControlChanged())
    {
      FormStack.Stack.MainHandlers.SetStatusMessage(@"");
    }
    
              
    }
    
    
    /// <summary>
    /// Button__3_Validated method implementation.
    /// </summary>
    private void Button__3_Validated(object sender, System.EventArgs e)
    {
          executionControl.PreviousControl = Button__3;
    executionControl.CurrentControl = this.ActiveControl;
    executionControl.ExecuteFlow(this, sender as Control, this.ActiveControl);
              
    }
    
    
    /// <summary>
    /// Button__3_Click method implementation.
    /// </summary>
    private void Button__3_Click(object sender, System.EventArgs e)
    {
      // Button__3 click: focus goes back to PreviousControl, re-entry is set, and the queued zoom
      // event is processed.
      if (executionControl.PreviousControl != null)
      {
        Runtime.Focus(executionControl.PreviousControl);
      }
      executionControl.SetReentryToPreviousControl();
      Keyboard.KeyPut(EventDefs.EventZoom);
      ProcessKeys(true);
    }
    
    
    /// <summary>
    /// Button__4_Enter method implementation.
    /// </summary>
    private void Button__4_Enter(object sender, System.EventArgs e)
    {
    // Entering Button__4 uses the shared Enter steps.
    executionControl.CurrentControl = sender as Control;

    if (executionControl.HasControlChanged())
    {
      FormStack.Stack.MainHandlers.SetStatusMessage(@"");
    }
    
              
    }
    
    
    /// <summary>
    /// Button__4_Validated method implementation.
    /// </summary>
    private void Button__4_Validated(object sender, System.EventArgs e)
    {
          executionControl.PreviousControl = Button__4;
    executionControl.CurrentControl = this.ActiveControl;
    executionControl.ExecuteFlow(this, sender as Control, this.ActiveControl);
              
    }
    
    
    /// <summary>
    /// Button__4_Click method implementation.
    /// </summary>
    private void Button__4_Click(object sender, System.EventArgs e)
    {
      // Button__4 click repeats the zoom sequence against PreviousControl.
      if (executionControl.PreviousControl != null)
      {
        Runtime.Focus(executionControl.PreviousControl);
      }
      executionControl.SetReentryToPreviousControl();
      Keyboard.KeyPut(EventDefs.EventZoom);
      ProcessKeys(true);
    }
    
    
    /// <summary>
    /// Button__5_Enter method implementation.
    /// </summary>
    private void Button__5_Enter(object sender, System.EventArgs e)
    {
    // Entering Button__5 uses the shared Enter steps.
    executionControl.CurrentControl = sender as Control;

    if (executionControl.HasControlChanged())
    {
      FormStack.Stack.MainHandlers.SetStatusMessage(@"");
    }
    
              
    }
    
    
    /// <summary>
    /// Button__5_Validated method implementation.
    /// </summary>
    private void Button__5_Validated(object sender, System.EventArgs e)
    {
          executionControl.PreviousControl = Button__5;
    executionControl.CurrentControl = this.ActiveControl;
    executionControl.ExecuteFlow(this, sender as Control, this.ActiveControl);
              
    }
    
    
    /// <summary>
    /// Button__5_Click method implementation.
    /// </summary>
    private void Button__5_Click(object sender, System.EventArgs e)
    {
      // Button__5 click repeats the zoom sequence against PreviousControl.
      if (executionControl.PreviousControl != null)
      {
        Runtime.Focus(executionControl.PreviousControl);
      }
      executionControl.SetReentryToPreviousControl();
      Keyboard.KeyPut(EventDefs.EventZoom);
      ProcessKeys(true);
    }
    
    
    /// <summary>
    /// Button__6_Enter method implementation.
    /// </summary>
    private void Button__6_Enter(object sender, System.EventArgs e)
    {
    // Entering Button__6 uses the shared Enter steps.
    executionControl.CurrentControl = sender as Control;

    if (executionControl.HasControlChanged())
    {
      FormStack.Stack.MainHandlers.SetStatusMessage(@"");
    }
    
              
    }
    
    
    /// <summary>
    /// Button__6_Validated method implementation.
    /// </summary>
    private void Button__6_Validated(object sender, System.EventArgs e)
    {
          executionControl.PreviousControl = Button__6;
    executionControl.CurrentControl = this.ActiveControl;
    executionControl.ExecuteFlow(this, sender as Control, this.ActiveControl);
              
    }
    
    
    /// <summary>
    /// Button__6_Click method implementation.
    /// </summary>
    private void Button__6_Click(object sender, System.EventArgs e)
    {
      // Button__6 click repeats the zoom sequence against PreviousControl.
      if (executionControl.PreviousControl != null)
      {
        Runtime.Focus(executionControl.PreviousControl);
      }
      executionControl.SetReentryToPreviousControl();
      Keyboard.KeyPut(EventDefs.EventZoom);
      ProcessKeys(true);
    }
    
    
    /// <summary>
    /// Button__7_Enter method implementation.
    /// </summary>
    private void Button__7_Enter(object sender, System.EventArgs e)
    {
    // Entering Button__7 uses the shared Enter steps.
    executionControl.CurrentControl = sender as Control;

    if (executionControl.HasControlChanged())
    {
      FormStack.Stack.MainHandlers.SetStatusMessage(@"");
    }
    
              
    }
    
    
    /// <summary>
    /// Button__7_Validated method implementation.
    /// </summary>
    private void Button__7_Validated(object sender, System.EventArgs e)
    {
          executionControl.PreviousControl = Button__7;
    executionControl.CurrentControl = this.ActiveControl;
    executionControl.ExecuteFlow(this, sender as Control, this.ActiveControl);
              
    }
    
    
    /// <summary>
    /// Button__7_Click method implementation.
    /// </summary>
    private void Button__7_Click(object sender, System.EventArgs e)
    {
      // Button__7 click repeats the zoom sequence against PreviousControl.
      if (executionControl.PreviousControl != null)
      {
        Runtime.Focus(executionControl.PreviousControl);
      }
      executionControl.SetReentryToPreviousControl();
      Keyboard.KeyPut(EventDefs.EventZoom);
      ProcessKeys(true);
    }
    
    
    /// <summary>
    /// Button__8_Enter method implementation.
    /// </summary>
    private void Button__8_Enter(object sender, System.EventArgs e)
    {
    // Entering Button__8 uses the shared Enter steps.
    executionControl.CurrentControl = sender as Control;

    if (executionControl.HasControlChanged())
    {
      FormStack.Stack.MainHandlers.SetStatusMessage(@"");
    }
    
              
    }
    
    
    /// <summary>
    /// Button__8_Validated method implementation.
    /// </summary>
    private void Button__8_Validated(object sender, System.EventArgs e)
    {
          executionControl.PreviousControl = Button__8;
    executionControl.CurrentControl = this.ActiveControl;
    executionControl.ExecuteFlow(this, sender as Control, this.ActiveControl);
              
    }
    
    
    /// <summary>
    /// Button__8_Click method implementation.
    /// </summary>
    private void Button__8_Click(object sender, System.EventArgs e)
    {
      // Button__8 click repeats the zoom sequence against PreviousControl.
      if (executionControl.PreviousControl != null)
      {
        Runtime.Focus(executionControl.PreviousControl);
      }
      executionControl.SetReentryToPreviousControl();
      Keyboard.KeyPut(EventDefs.EventZoom);
      ProcessKeys(true);
    }
    
    
    /// <summary>
    /// CheckBoxtableKastra_KOP_Sezon_Tak_Nie_P_Enter method implementation.
    /// </summary>
    private void CheckBoxtableKastra_KOP_Sezon_Tak_Nie_P_Enter(object sender, System.EventArgs e)
    {
    // Check boxes record focus like edits, but on a control change they show a hint about toggling
    // with the space bar instead of clearing the status line.
    executionControl.CurrentControl = sender as Control;

    if (executionControl.HasControlChanged())
    {
      FormStack.Stack.MainHandlers.SetStatusMessage(@"Spacja włącza/wyłącza opcję");
    }
    
              
    }
    
    
    /// <summary>
    /// CheckBoxtableKastra_KOP_Sezon_Tak_Nie_P_Validated method implementation.
    /// </summary>
    private void CheckBoxtableKastra_KOP_Sezon_Tak_Nie_P_Validated(object sender, System.EventArgs e)
    {
          // The check box's Validated handler has no write-back, because CheckedChanged already
          // stores the value each time it toggles.
          executionControl.PreviousControl = CheckBoxtableKastra_KOP_Sezon_Tak_Nie_P;
    executionControl.CurrentControl = this.ActiveControl;
    executionControl.ExecuteFlow(this, sender as Control, this.ActiveControl);
              
    }
    
    
    /// <summary>
    /// CheckBoxtableKastra_KOP_Sezon_Tak_Nie_P_CheckedChanged method implementation.
    /// </summary>
    private void CheckBoxtableKastra_KOP_Sezon_Tak_Nie_P_CheckedChanged(object sender, System.EventArgs e)
    {
              // This runs on every Checked change, including changes made from code, and it does
              // not check BindControls, Enabled or a user-modified flag. Setting Checked while
              // loading a record therefore also writes Sezon.Tak_Nie_P.
              tableKastra_KOP.Sezon.Tak_Nie_P = CheckBoxtableKastra_KOP_Sezon_Tak_Nie_P.Checked;
              
    }
    
    
    /// <summary>
    /// Button__9_Enter method implementation.
    /// </summary>
    private void Button__9_Enter(object sender, System.EventArgs e)
    {
    // Entering Button__9 uses the shared Enter steps.
    executionControl.CurrentControl = sender as Control;

    if (executionControl.HasControlChanged())
    {
      FormStack.Stack.MainHandlers.SetStatusMessage(@"");
    }
    
              
    }
    
    
    /// <summary>
    /// Button__9_Validated method implementation.
    /// </summary>
    private void Button__9_Validated(object sender, System.EventArgs e)
    {
          executionControl.PreviousControl = Button__9;
    executionControl.CurrentControl = this.ActiveControl;
    executionControl.ExecuteFlow(this, sender as Control, this.ActiveControl);
              
    }
    
    
    /// <summary>
    /// Button__9_Click method implementation.
    /// </summary>
    private void Button__9_Click(object sender, System.EventArgs e)
    {
      // Button__9 click repeats the zoom sequence against PreviousControl.
      if (executionControl.PreviousControl != null)
      {
        Runtime.Focus(executionControl.PreviousControl);
      }
      executionControl.SetReentryToPreviousControl();
      Keyboard.KeyPut(EventDefs.EventZoom);
      ProcessKeys(true);
    }
    
    
    /// <summary>
    /// Button__10_Enter method implementation.
    /// </summary>
    private void Button__10_Enter(object sender, System.EventArgs e)
    {
    // Entering Button__10 uses the shared Enter steps.
    executionControl.CurrentControl = sender as Control;

    if (executionControl.HasControlChanged())
    {
      FormStack.Stack.MainHandlers.SetStatusMessage(@"");
    }
    
              
    }
    
    
    /// <summary>
    /// Button__10_Validated method implementation.
    /// </summary>
    private void Button__10_Validated(object sender, System.EventArgs e)
    {
          executionControl.PreviousControl = Button__10;
    executionControl.CurrentControl = this.ActiveControl;
    executionControl.ExecuteFlow(this, sender as Control, this.ActiveControl);
              
    }
    
    
    /// <summary>
    /// Button__10_Click method implementation.
    /// </summary>
    private void Button__10_Click(object sender, System.EventArgs e)
    {
      // Button__10 click repeats the zoom sequence against PreviousControl.
      if (executionControl.PreviousControl != null)
      {
        Runtime.Focus(executionControl.PreviousControl);
      }
      executionControl.SetReentryToPreviousControl();
      Keyboard.KeyPut(EventDefs.EventZoom);
      ProcessKeys(true);
    }
    
    
    /// <summary>
    /// CheckBoxVE_WskUzywania_Enter method implementation.
    /// </summary>
    private void CheckBoxVE_WskUzywania_Enter(object sender, System.EventArgs e)
    {
    // Entering this check box shows the same space-bar hint as the Sezon check box when the
    // focused control changes.
    executionControl.CurrentControl = sender as Control;

    if (executionControl.HasControlChanged())
    {
      FormStack.Stack.MainHandlers.SetStatusMessage(@"Spacja włącza/wyłącza opcję");
    }
    
              
    }
    
    
    /// <summary>
    /// CheckBoxVE_WskUzywania_Validated method implementation.
    /// </summary>
    private void CheckBoxVE_WskUzywania_Validated(object sender, System.EventArgs e)
    {
          // Leaving CheckBoxVE_WskUzywania only updates the focus bookkeeping and runs the flow;
          // this handler does not copy the Checked state anywhere.
          executionControl.PreviousControl = CheckBoxVE_WskUzywania;
    executionControl.CurrentControl = this.ActiveControl;
    executionControl.ExecuteFlow(this, sender as Control, this.ActiveControl);
              
    }
  }
}
