/*
 * Binds the form's edit controls to members of tableDokOper_KOP, tableINFODOKLink116 and
 * form-level variables, and feeds every focus move into executionControl. Each control has an
 * Enter handler that makes the sender the current control and clears the status line when
 * HasControlChanged reports a change. Each also has a Validated handler, which stores the
 * control's value only when binding is on and the control is enabled, writable and modified by the
 * user. It then always records the left control as previous and the active control as current, and
 * calls ExecuteFlow. The store is either coded text resolved by FindRangedText, a numeric Value,
 * plain Text or an int cast, and the EditEmpty controls have no store at all.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using KMPRuntime;
using Lang = KMPRuntime.Lang;
using KMPRuntime.Flow;
using KMPRuntime.UI;
using KMPRuntime.Lang;
using System.Drawing.Printing;
using ZenteNor;
using ZenteNor.AllPrograms;
using RalsaDex;

namespace ZenteNor.P_Edycja_Zmiany_odpisu_DOK
{
	///<summary>
	///P_Edycja_Zmiany_odpisu_DOK FORM
	///</summary>
	public partial class P_Edycja_Zmiany_odpisu_DOK : System.Windows.Forms.Form, ZenteNor.AllPrograms.IP_Edycja_Zmiany_odpisu_DOK
	{
		/// <summary>
		/// This handler reads the named control rather than sender, so it fits only that one
		/// control. ExecuteFlow gets sender as the control being left and ActiveControl as the
		/// control being reached.
		/// </summary>
		private void EdittableINFODOKLink116_RachBilPod_Validated( object   sender, EventArgs e )
		{
			// The value is written back only when binding is on and the user actually changed an
			// editable field. Otherwise the bound record stays untouched, but the flow below still
			// runs.
			if ( executionControl.BindControls && EdittableINFODOKLink116_RachBilPod.Enabled && !EdittableINFODOKLink116_RachBilPod.ReadOnly
						&& EdittableINFODOKLink116_RachBilPod.IsUserModified )
			{

				// The typed text is resolved against the field's allowed range, and the record's
				// current value is passed in as well. The result, not the raw text, is what gets
				// stored.
				string text = Lang.Common.FindRangedText(EdittableINFODOKLink116_RachBilPod.Text, 
					tableINFODOKLink116.RachBilPod, 
					tableINFODOKLink116.range_RachBilPod );
        				tableINFODOKLink116.RachBilPod = text;
        				// The control is rewritten with the resolved text so that the screen and
        				// the record show the same value.
        				EdittableINFODOKLink116_RachBilPod.Text = text;
			}
			
			// Order matters here. The field being left is recorded as previous, and the active
			// control (the one gaining focus) as current, before the flow runs. The flow logic
			// reads both.
			executionControl.PreviousControl =  EdittableINFODOKLink116_RachBilPod;
			executionControl.CurrentControl = this.ActiveControl;
			// The flow runs on every exit from the field, whether or not anything was stored.
			// Field-to-field logic therefore still fires for unchanged or read-only fields.
			executionControl.ExecuteFlow( this, (System.Windows.Forms.Control) sender, this.ActiveControl);
		}

		/// <summary>
		/// Entering a field makes it current first, so that HasControlChanged compares against it.
		/// The status message is cleared only when focus actually moved to a different control.
		/// </summary>
		private void EdittableDokOper_KOP_WspSkupNkup_Enter( object   sender, EventArgs e )
		{
			// Every Enter handler starts this way. The cast expects the handler to be wired to a
			// control's Enter event, and CurrentControl must be set before HasControlChanged runs.
			executionControl.CurrentControl = (System.Windows.Forms.Control) sender;
			if ( executionControl.HasControlChanged() )
			{
				// The clearing runs after CurrentControl is updated, so the check already reflects
				// the move into this field.
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		/// <summary>
		/// This is a numeric field, so the control's Value is stored directly with no range lookup.
		/// It is stored under the same guard as the coded fields.
		/// </summary>
		private void EdittableDokOper_KOP_WspSkupNkup_Validated( object   sender, EventArgs e )
		{
			// All four conditions must hold. If any one fails, for example when BindControls is
			// off, nothing is copied and tableDokOper_KOP.WspSkupNkup keeps its earlier value;
			// only the bookkeeping and the flow below still run.
			if ( executionControl.BindControls && EdittableDokOper_KOP_WspSkupNkup.Enabled && !EdittableDokOper_KOP_WspSkupNkup.ReadOnly
						&& EdittableDokOper_KOP_WspSkupNkup.IsUserModified )
			{
        				// Only the numeric Value is copied. Unlike the coded fields, the control's
        				// Text is neither read nor rewritten here.
        				tableDokOper_KOP.WspSkupNkup = EdittableDokOper_KOP_WspSkupNkup.Value;
			}
			
			executionControl.PreviousControl =  EdittableDokOper_KOP_WspSkupNkup;
			executionControl.CurrentControl = this.ActiveControl;
			// The store happens before ExecuteFlow, so flow logic that reads
			// tableDokOper_KOP.WspSkupNkup already sees the new number.
			executionControl.ExecuteFlow( this, (System.Windows.Forms.Control) sender, this.ActiveControl);
		}

		/// <summary>
		/// This is the Enter handler for the tableINFODOKLink116 twin of WspSkupNkup. The steps are
		/// the same, but CurrentControl becomes this control, which tells the two twins apart even
		/// though they carry the same member name.
		/// </summary>
		private void EdittableINFODOKLink116_WspSkupNkup_Enter( object   sender, EventArgs e )
		{
			executionControl.CurrentControl = (System.Windows.Forms.Control) sender;
			if ( executionControl.HasControlChanged() )
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		/// <summary>
		/// The same field name exists on both tableDokOper_KOP and tableINFODOKLink116. Each
		/// control is bound to exactly one of those records, so edits here never touch the other
		/// record.
		/// </summary>
		private void EdittableINFODOKLink116_WspSkupNkup_Validated( object   sender, EventArgs e )
		{
			// Example: BindControls true, Enabled true, ReadOnly true. The store is skipped even
			// if IsUserModified is true, and tableINFODOKLink116.WspSkupNkup keeps its old value.
			if ( executionControl.BindControls && EdittableINFODOKLink116_WspSkupNkup.Enabled && !EdittableINFODOKLink116_WspSkupNkup.ReadOnly
						&& EdittableINFODOKLink116_WspSkupNkup.IsUserModified )
			{
        				tableINFODOKLink116.WspSkupNkup = EdittableINFODOKLink116_WspSkupNkup.Value;
			}
			
			executionControl.PreviousControl =  EdittableINFODOKLink116_WspSkupNkup;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow( this, (System.Windows.Forms.Control) sender, this.ActiveControl);
		}

		/// <summary>
		/// The EditEmpty controls still take part in focus tracking. Entering one updates
		/// CurrentControl and may clear the status line, just like a bound field.
		/// </summary>
		private void EditEmpty_Name_4_Enter( object   sender, EventArgs e )
		{
			executionControl.CurrentControl = (System.Windows.Forms.Control) sender;
			if ( executionControl.HasControlChanged() )
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		/// <summary>
		/// This field has no bound value. Leaving it only updates the previous and current controls
		/// and runs the flow.
		/// </summary>
		private void EditEmpty_Name_4_Validated( object   sender, EventArgs e )
		{
			
			executionControl.PreviousControl =  EditEmpty_Name_4;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow( this, (System.Windows.Forms.Control) sender, this.ActiveControl);
		}

		/// <summary>
		/// This Enter handler repeats the steps of all the others, so a change to that shared
		/// pattern has to be made in every copy.
		/// </summary>
		private void EdittableDokOper_KOP_MetodaBil_Enter( object   sender, EventArgs e )
		{
			executionControl.CurrentControl = (System.Windows.Forms.Control) sender;
			if ( executionControl.HasControlChanged() )
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		/// <summary>
		/// This coded field is resolved against tableDokOper_KOP.range_MetodaBil. Its twin on
		/// tableINFODOKLink116 uses that record's own range.
		/// </summary>
		private void EdittableDokOper_KOP_MetodaBil_Validated( object   sender, EventArgs e )
		{
			// The coded store runs only under the same four conditions. When BindControls is
			// false, the control can show text that was never resolved or stored.
			if ( executionControl.BindControls && EdittableDokOper_KOP_MetodaBil.Enabled && !EdittableDokOper_KOP_MetodaBil.ReadOnly
						&& EdittableDokOper_KOP_MetodaBil.IsUserModified )
			{

				// If the range lookup returns a different text than was typed, the control is
				// overwritten with it at the next line.
				string text = Lang.Common.FindRangedText(EdittableDokOper_KOP_MetodaBil.Text, 
					tableDokOper_KOP.MetodaBil, 
					tableDokOper_KOP.range_MetodaBil );
        				tableDokOper_KOP.MetodaBil = text;
        				EdittableDokOper_KOP_MetodaBil.Text = text;
			}
			
			// This is the same previous and current bookkeeping as the numeric fields use. The
			// flow runs whether or not the range lookup changed the text.
			executionControl.PreviousControl =  EdittableDokOper_KOP_MetodaBil;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow( this, (System.Windows.Forms.Control) sender, this.ActiveControl);
		}

		private void EdittableDokOper_KOP_MetodaPod_Enter( object   sender, EventArgs e )
		{
			executionControl.CurrentControl = (System.Windows.Forms.Control) sender;
			if ( executionControl.HasControlChanged() )
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		/// <summary>
		/// This matches MetodaBil on tableDokOper_KOP but is bound to MetodaPod and
		/// range_MetodaPod. The same typed text can therefore resolve differently in the two fields
		/// when their ranges differ.
		/// </summary>
		private void EdittableDokOper_KOP_MetodaPod_Validated( object   sender, EventArgs e )
		{
			if ( executionControl.BindControls && EdittableDokOper_KOP_MetodaPod.Enabled && !EdittableDokOper_KOP_MetodaPod.ReadOnly
						&& EdittableDokOper_KOP_MetodaPod.IsUserModified )
			{

				string text = Lang.Common.FindRangedText(EdittableDokOper_KOP_MetodaPod.Text, 
					tableDokOper_KOP.MetodaPod, 
					tableDokOper_KOP.range_MetodaPod );
        				tableDokOper_KOP.MetodaPod = text;
        				EdittableDokOper_KOP_MetodaPod.Text = text;
			}
			
			executionControl.PreviousControl =  EdittableDokOper_KOP_MetodaPod;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow( this, (System.Windows.Forms.Control) sender, this.ActiveControl);
		}

		private void EdittableINFODOKLink116_MetodaBil_Enter( object   sender, EventArgs e )
		{
			executionControl.CurrentControl = (System.Windows.Forms.Control) sender;
			if ( executionControl.HasControlChanged() )
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		/// <summary>
		/// The pattern is the same as the tableDokOper_KOP version, but the value is stored on
		/// tableINFODOKLink116 using its own range_MetodaBil.
		/// </summary>
		private void EdittableINFODOKLink116_MetodaBil_Validated( object   sender, EventArgs e )
		{
			if ( executionControl.BindControls && EdittableINFODOKLink116_MetodaBil.Enabled && !EdittableINFODOKLink116_MetodaBil.ReadOnly
						&& EdittableINFODOKLink116_MetodaBil.IsUserModified )
			{

				// The current value passed in is tableINFODOKLink116.MetodaBil, so the lookup sees
				// this record's value and never tableDokOper_KOP's.
				string text = Lang.Common.FindRangedText(EdittableINFODOKLink116_MetodaBil.Text, 
					tableINFODOKLink116.MetodaBil, 
					tableINFODOKLink116.range_MetodaBil );
        				tableINFODOKLink116.MetodaBil = text;
        				EdittableINFODOKLink116_MetodaBil.Text = text;
			}
			
			executionControl.PreviousControl =  EdittableINFODOKLink116_MetodaBil;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow( this, (System.Windows.Forms.Control) sender, this.ActiveControl);
		}

		private void EdittableINFODOKLink116_MetodaPod_Enter( object   sender, EventArgs e )
		{
			executionControl.CurrentControl = (System.Windows.Forms.Control) sender;
			if ( executionControl.HasControlChanged() )
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		/// <summary>
		/// This is the tableINFODOKLink116 counterpart of MetodaPod. The lookup uses that record's
		/// MetodaPod and range_MetodaPod, so its result does not depend on tableDokOper_KOP.
		/// </summary>
		private void EdittableINFODOKLink116_MetodaPod_Validated( object   sender, EventArgs e )
		{
			if ( executionControl.BindControls && EdittableINFODOKLink116_MetodaPod.Enabled && !EdittableINFODOKLink116_MetodaPod.ReadOnly
						&& EdittableINFODOKLink116_MetodaPod.IsUserModified )
			{

				string text = Lang.Common.FindRangedText(EdittableINFODOKLink116_MetodaPod.Text, 
					tableINFODOKLink116.MetodaPod, 
					tableINFODOKLink116.range_MetodaPod );
        				tableINFODOKLink116.MetodaPod = text;
        				EdittableINFODOKLink116_MetodaPod.Text = text;
			}
			
			executionControl.PreviousControl =  EdittableINFODOKLink116_MetodaPod;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow( this, (System.Windows.Forms.Control) sender, this.ActiveControl);
		}

		private void EditEmpty_Name_5_Enter( object   sender, EventArgs e )
		{
			executionControl.CurrentControl = (System.Windows.Forms.Control) sender;
			if ( executionControl.HasControlChanged() )
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		/// <summary>
		/// This is a display or label field with no binding, and it only drives the flow.
		/// </summary>
		private void EditEmpty_Name_5_Validated( object   sender, EventArgs e )
		{
			
			executionControl.PreviousControl =  EditEmpty_Name_5;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow( this, (System.Windows.Forms.Control) sender, this.ActiveControl);
		}

		private void EditEmpty_Name_6_Enter( object   sender, EventArgs e )
		{
			executionControl.CurrentControl = (System.Windows.Forms.Control) sender;
			if ( executionControl.HasControlChanged() )
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		/// <summary>
		/// The control is unbound like EditEmpty_Name_5, so there is no store step, only the focus
		/// bookkeeping and the flow call.
		/// </summary>
		private void EditEmpty_Name_6_Validated( object   sender, EventArgs e )
		{
			
			executionControl.PreviousControl =  EditEmpty_Name_6;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow( this, (System.Windows.Forms.Control) sender, this.ActiveControl);
		}

		private void EdittableDokOper_KOP_StopaBil_Enter( object   sender, EventArgs e )
		{
			executionControl.CurrentControl = (System.Windows.Forms.Control) sender;
			if ( executionControl.HasControlChanged() )
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		/// <summary>
		/// The rate is stored from the control's Value. No range resolution applies to numeric
		/// rates.
		/// </summary>
		private void EdittableDokOper_KOP_StopaBil_Validated( object   sender, EventArgs e )
		{
			// StopaBil opens the rate fields, and its conditions are identical to those of the
			// coefficient fields.
			if ( executionControl.BindControls && EdittableDokOper_KOP_StopaBil.Enabled && !EdittableDokOper_KOP_StopaBil.ReadOnly
						&& EdittableDokOper_KOP_StopaBil.IsUserModified )
			{
        				// This handler applies no bounds or rounding, so the record gets exactly
        				// the control's Value.
        				tableDokOper_KOP.StopaBil = EdittableDokOper_KOP_StopaBil.Value;
			}
			
			executionControl.PreviousControl =  EdittableDokOper_KOP_StopaBil;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow( this, (System.Windows.Forms.Control) sender, this.ActiveControl);
		}

		private void EdittableDokOper_KOP_StopaPod_Enter( object   sender, EventArgs e )
		{
			executionControl.CurrentControl = (System.Windows.Forms.Control) sender;
			if ( executionControl.HasControlChanged() )
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		/// <summary>
		/// This is the StopaPod counterpart on tableDokOper_KOP. It stores Value under the same
		/// four conditions and then runs the same flow call.
		/// </summary>
		private void EdittableDokOper_KOP_StopaPod_Validated( object   sender, EventArgs e )
		{
			if ( executionControl.BindControls && EdittableDokOper_KOP_StopaPod.Enabled && !EdittableDokOper_KOP_StopaPod.ReadOnly
						&& EdittableDokOper_KOP_StopaPod.IsUserModified )
			{
        				tableDokOper_KOP.StopaPod = EdittableDokOper_KOP_StopaPod.Value;
			}
			
			executionControl.PreviousControl =  EdittableDokOper_KOP_StopaPod;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow( this, (System.Windows.Forms.Control) sender, this.ActiveControl);
		}

		private void EdittableINFODOKLink116_StopaBil_Enter( object   sender, EventArgs e )
		{
			executionControl.CurrentControl = (System.Windows.Forms.Control) sender;
			if ( executionControl.HasControlChanged() )
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		/// <summary>
		/// There are four rate fields, Bil and Pod on each of the two records. Each handler writes
		/// one member of one record, so editing tableDokOper_KOP.StopaBil leaves
		/// tableINFODOKLink116.StopaBil as it was.
		/// </summary>
		private void EdittableINFODOKLink116_StopaBil_Validated( object   sender, EventArgs e )
		{
			if ( executionControl.BindControls && EdittableINFODOKLink116_StopaBil.Enabled && !EdittableINFODOKLink116_StopaBil.ReadOnly
						&& EdittableINFODOKLink116_StopaBil.IsUserModified )
			{
        				tableINFODOKLink116.StopaBil = EdittableINFODOKLink116_StopaBil.Value;
			}
			
			executionControl.PreviousControl =  EdittableINFODOKLink116_StopaBil;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow( this, (System.Windows.Forms.Control) sender, this.ActiveControl);
		}

		private void EdittableINFODOKLink116_StopaPod_Enter( object   sender, EventArgs e )
		{
			executionControl.CurrentControl = (System.Windows.Forms.Control) sender;
			if ( executionControl.HasControlChanged() )
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void EdittableINFODOKLink116_StopaPod_Validated( object   sender, EventArgs e )
		{
			if ( executionControl.BindControls && EdittableINFODOKLink116_StopaPod.Enabled && !EdittableINFODOKLink116_StopaPod.ReadOnly
						&& EdittableINFODOKLink116_StopaPod.IsUserModified )
			{
        				// The write comes before ExecuteFlow, so the flow run on leaving this
        				// field reads the new tableINFODOKLink116.StopaPod.
        				tableINFODOKLink116.StopaPod = EdittableINFODOKLink116_StopaPod.Value;
			}
			
			executionControl.PreviousControl =  EdittableINFODOKLink116_StopaPod;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow( this, (System.Windows.Forms.Control) sender, this.ActiveControl);
		}

		private void EditEmpty_Name_7_Enter( object   sender, EventArgs e )
		{
			executionControl.CurrentControl = (System.Windows.Forms.Control) sender;
			if ( executionControl.HasControlChanged() )
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void EditEmpty_Name_7_Validated( object   sender, EventArgs e )
		{
			
			// Leaving EditEmpty_Name_7 changes no data, yet the flow still runs with this control
			// recorded as the previous one.
			executionControl.PreviousControl =  EditEmpty_Name_7;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow( this, (System.Windows.Forms.Control) sender, this.ActiveControl);
		}

		private void EdittableDokOper_KOP_WspPodwBil_Enter( object   sender, EventArgs e )
		{
			executionControl.CurrentControl = (System.Windows.Forms.Control) sender;
			if ( executionControl.HasControlChanged() )
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		/// <summary>
		/// The coefficient is stored as the control's Value, without any conversion.
		/// </summary>
		private void EdittableDokOper_KOP_WspPodwBil_Validated( object   sender, EventArgs e )
		{
			if ( executionControl.BindControls && EdittableDokOper_KOP_WspPodwBil.Enabled && !EdittableDokOper_KOP_WspPodwBil.ReadOnly
						&& EdittableDokOper_KOP_WspPodwBil.IsUserModified )
			{
        				tableDokOper_KOP.WspPodwBil = EdittableDokOper_KOP_WspPodwBil.Value;
			}
			
			executionControl.PreviousControl =  EdittableDokOper_KOP_WspPodwBil;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow( this, (System.Windows.Forms.Control) sender, this.ActiveControl);
		}

		private void EdittableDokOper_KOP_WspPodwPod_Enter( object   sender, EventArgs e )
		{
			executionControl.CurrentControl = (System.Windows.Forms.Control) sender;
			if ( executionControl.HasControlChanged() )
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		/// <summary>
		/// WspPodwPod on tableDokOper_KOP is a plain numeric copy from Value, with the same
		/// conditions and flow call as WspPodwBil.
		/// </summary>
		private void EdittableDokOper_KOP_WspPodwPod_Validated( object   sender, EventArgs e )
		{
			if ( executionControl.BindControls && EdittableDokOper_KOP_WspPodwPod.Enabled && !EdittableDokOper_KOP_WspPodwPod.ReadOnly
						&& EdittableDokOper_KOP_WspPodwPod.IsUserModified )
			{
        				tableDokOper_KOP.WspPodwPod = EdittableDokOper_KOP_WspPodwPod.Value;
			}
			
			executionControl.PreviousControl =  EdittableDokOper_KOP_WspPodwPod;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow( this, (System.Windows.Forms.Control) sender, this.ActiveControl);
		}

		private void EdittableINFODOKLink116_WspPodwBil_Enter( object   sender, EventArgs e )
		{
			executionControl.CurrentControl = (System.Windows.Forms.Control) sender;
			if ( executionControl.HasControlChanged() )
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		/// <summary>
		/// This is the tableINFODOKLink116 twin of WspPodwBil, and its Value goes only to
		/// tableINFODOKLink116.
		/// </summary>
		private void EdittableINFODOKLink116_WspPodwBil_Validated( object   sender, EventArgs e )
		{
			if ( executionControl.BindControls && EdittableINFODOKLink116_WspPodwBil.Enabled && !EdittableINFODOKLink116_WspPodwBil.ReadOnly
						&& EdittableINFODOKLink116_WspPodwBil.IsUserModified )
			{
        				tableINFODOKLink116.WspPodwBil = EdittableINFODOKLink116_WspPodwBil.Value;
			}
			
			executionControl.PreviousControl =  EdittableINFODOKLink116_WspPodwBil;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow( this, (System.Windows.Forms.Control) sender, this.ActiveControl);
		}

		private void EdittableINFODOKLink116_WspPodwPod_Enter( object   sender, EventArgs e )
		{
			executionControl.CurrentControl = (System.Windows.Forms.Control) sender;
			if ( executionControl.HasControlChanged() )
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void EdittableINFODOKLink116_WspPodwPod_Validated( object   sender, EventArgs e )
		{
			if ( executionControl.BindControls && EdittableINFODOKLink116_WspPodwPod.Enabled && !EdittableINFODOKLink116_WspPodwPod.ReadOnly
						&& EdittableINFODOKLink116_WspPodwPod.IsUserModified )
			{
        				tableINFODOKLink116.WspPodwPod = EdittableINFODOKLink116_WspPodwPod.Value;
			}
			
			// The bookkeeping and ExecuteFlow run even when IsUserModified is false, so tabbing
			// through without typing still runs the flow for this field.
			executionControl.PreviousControl =  EdittableINFODOKLink116_WspPodwPod;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow( this, (System.Windows.Forms.Control) sender, this.ActiveControl);
		}

		/// <summary>
		/// EditEmpty_Name_8 through EditEmpty_Name_13 follow. They are six unbound controls whose
		/// handler pairs differ only in the control they assign to PreviousControl.
		/// </summary>
		private void EditEmpty_Name_8_Enter( object   sender, EventArgs e )
		{
			executionControl.CurrentControl = (System.Windows.Forms.Control) sender;
			if ( executionControl.HasControlChanged() )
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void EditEmpty_Name_8_Validated( object   sender, EventArgs e )
		{
			
			executionControl.PreviousControl =  EditEmpty_Name_8;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow( this, (System.Windows.Forms.Control) sender, this.ActiveControl);
		}

		private void EditEmpty_Name_9_Enter( object   sender, EventArgs e )
		{
			executionControl.CurrentControl = (System.Windows.Forms.Control) sender;
			if ( executionControl.HasControlChanged() )
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void EditEmpty_Name_9_Validated( object   sender, EventArgs e )
		{
			
			executionControl.PreviousControl =  EditEmpty_Name_9;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow( this, (System.Windows.Forms.Control) sender, this.ActiveControl);
		}

		private void EditEmpty_Name_10_Enter( object   sender, EventArgs e )
		{
			executionControl.CurrentControl = (System.Windows.Forms.Control) sender;
			if ( executionControl.HasControlChanged() )
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void EditEmpty_Name_10_Validated( object   sender, EventArgs e )
		{
			
			executionControl.PreviousControl =  EditEmpty_Name_10;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow( this, (System.Windows.Forms.Control) sender, this.ActiveControl);
		}

		private void EditEmpty_Name_11_Enter( object   sender, EventArgs e )
		{
			executionControl.CurrentControl = (System.Windows.Forms.Control) sender;
			if ( executionControl.HasControlChanged() )
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void EditEmpty_Name_11_Validated( object   sender, EventArgs e )
		{
			
			executionControl.PreviousControl =  EditEmpty_Name_11;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow( this, (System.Windows.Forms.Control) sender, this.ActiveControl);
		}

		private void EditEmpty_Name_12_Enter( object   sender, EventArgs e )
		{
			executionControl.CurrentControl = (System.Windows.Forms.Control) sender;
			if ( executionControl.HasControlChanged() )
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void EditEmpty_Name_12_Validated( object   sender, EventArgs e )
		{
			
			executionControl.PreviousControl =  EditEmpty_Name_12;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow( this, (System.Windows.Forms.Control) sender, this.ActiveControl);
		}

		private void EditEmpty_Name_13_Enter( object   sender, EventArgs e )
		{
			executionControl.CurrentControl = (System.Windows.Forms.Control) sender;
			if ( executionControl.HasControlChanged() )
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void EditEmpty_Name_13_Validated( object   sender, EventArgs e )
		{
			
			executionControl.PreviousControl =  EditEmpty_Name_13;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow( this, (System.Windows.Forms.Control) sender, this.ActiveControl);
		}

		/// <summary>
		/// This is the Enter handler for the control bound to the form-level v_ilomiessez rather
		/// than to a record member.
		/// </summary>
		private void Editv_ilomiessez_Enter( object   sender, EventArgs e )
		{
			executionControl.CurrentControl = (System.Windows.Forms.Control) sender;
			if ( executionControl.HasControlChanged() )
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		/// <summary>
		/// The value goes to the form-level variable v_ilomiessez rather than to a table record. It
		/// is cast to int because that variable is an int.
		/// </summary>
		private void Editv_ilomiessez_Validated( object   sender, EventArgs e )
		{
			// This uses the same four conditions as the other fields. When any of them fails,
			// v_ilomiessez keeps its earlier value.
			if ( executionControl.BindControls && Editv_ilomiessez.Enabled && !Editv_ilomiessez.ReadOnly
						&& Editv_ilomiessez.IsUserModified )
			{
        				// The control's Value is cast with an explicit (int) conversion before it
        				// is stored.
        				v_ilomiessez = (int)Editv_ilomiessez.Value;
			}
			
			// The flow runs after v_ilomiessez is set, so flow logic that reads it sees the new
			// value.
			executionControl.PreviousControl =  Editv_ilomiessez;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow( this, (System.Windows.Forms.Control) sender, this.ActiveControl);
		}

		private void EdittableDokOper_KOP_MiesSezon_Enter( object   sender, EventArgs e )
		{
			executionControl.CurrentControl = (System.Windows.Forms.Control) sender;
			if ( executionControl.HasControlChanged() )
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		/// <summary>
		/// The text is stored as typed, with no range lookup, unlike the Metoda fields. The control
		/// keeps exactly what the user entered.
		/// </summary>
		private void EdittableDokOper_KOP_MiesSezon_Validated( object   sender, EventArgs e )
		{
			if ( executionControl.BindControls && EdittableDokOper_KOP_MiesSezon.Enabled && !EdittableDokOper_KOP_MiesSezon.ReadOnly
						&& EdittableDokOper_KOP_MiesSezon.IsUserModified )
			{
        				tableDokOper_KOP.MiesSezon = EdittableDokOper_KOP_MiesSezon.Text;
			}
			
			executionControl.PreviousControl =  EdittableDokOper_KOP_MiesSezon;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow( this, (System.Windows.Forms.Control) sender, this.ActiveControl);
		}

		private void EditEmpty_Name_14_Enter( object   sender, EventArgs e )
		{
			executionControl.CurrentControl = (System.Windows.Forms.Control) sender;
			if ( executionControl.HasControlChanged() )
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void EditEmpty_Name_14_Validated( object   sender, EventArgs e )
		{
			
			executionControl.PreviousControl =  EditEmpty_Name_14;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow( this, (System.Windows.Forms.Control) sender, this.ActiveControl);
		}

		/// <summary>
		/// This is the first of the form-level v_ coded fields. Editv_02 and Editv_03 follow with
		/// the same Enter steps.
		/// </summary>
		private void Editv_01_Enter( object   sender, EventArgs e )
		{
			executionControl.CurrentControl = (System.Windows.Forms.Control) sender;
			if ( executionControl.HasControlChanged() )
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		/// <summary>
		/// This is a form-level coded variable resolved against range_v_01. The resolved text
		/// replaces both v_01 and the control text.
		/// </summary>
		private void Editv_01_Validated( object   sender, EventArgs e )
		{
			if ( executionControl.BindControls && Editv_01.Enabled && !Editv_01.ReadOnly
						&& Editv_01.IsUserModified )
			{

				// The current value and the range both come from form members, v_01 and
				// range_v_01, and not from a record.
				string text = Lang.Common.FindRangedText(Editv_01.Text, 
					v_01, 
					range_v_01 );
        				// v_01 is written before the control, and both receive the same resolved
        				// string, so the variable and the screen agree after this step.
        				v_01 = text;
        				Editv_01.Text = text;
			}
			
			executionControl.PreviousControl =  Editv_01;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow( this, (System.Windows.Forms.Control) sender, this.ActiveControl);
		}

		private void Editv_02_Enter( object   sender, EventArgs e )
		{
			executionControl.CurrentControl = (System.Windows.Forms.Control) sender;
			if ( executionControl.HasControlChanged() )
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		/// <summary>
		/// This follows the same range resolution as v_01, using range_v_02.
		/// </summary>
		private void Editv_02_Validated( object   sender, EventArgs e )
		{
			// The conditions read Editv_02 itself, and v_02 is written only when all four hold.
			if ( executionControl.BindControls && Editv_02.Enabled && !Editv_02.ReadOnly
						&& Editv_02.IsUserModified )
			{

				string text = Lang.Common.FindRangedText(Editv_02.Text, 
					v_02, 
					range_v_02 );
        				v_02 = text;
        				Editv_02.Text = text;
			}
			
			// As in every Validated handler, the flow runs last, after v_02 and Editv_02 hold the
			// resolved text.
			executionControl.PreviousControl =  Editv_02;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow( this, (System.Windows.Forms.Control) sender, this.ActiveControl);
		}

		/// <summary>
		/// These are the same Enter steps as for Editv_01 and Editv_02: Editv_03 becomes
		/// CurrentControl, and the status line is cleared when HasControlChanged is true.
		/// </summary>
		private void Editv_03_Enter( object   sender, EventArgs e )
		{
			executionControl.CurrentControl = (System.Windows.Forms.Control) sender;
			if ( executionControl.HasControlChanged() )
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
	}
}
