/*
 * Event handlers for the editable cells of one WydrKart table row, linking each box to a field of
 * parentTask.tableWydrKart and to the shared parentTask.executionControl. Each Enter handler
 * records the entered box as CurrentControl and, when HasControlChanged returns true, calls
 * SetStatusMessage with an empty string. Each Validated handler first copies the box text into its
 * record field, but only when binding is on and the user edited an enabled, writable box. Fields
 * whose record member is Tak_Nie_P_String go through FindRangedText, and the result is also
 * written back into the box. Every Validated handler then sets PreviousControl and CurrentControl
 * and calls ExecuteFlow, so the flow runs after each validation whether or not a value was stored.
 */
using System;
using System.Windows.Forms;
using RalsaDex;
using KMPRuntime.Lang;
using KMPRuntime.Flow;
using ZenteNor;

namespace ZenteNor.iBrows_150_211 {
	public partial class Browse_WydrKartTableRow : System.Windows.Forms.UserControl
	{
		
#region Endpoints
		/// <summary>
		/// Stores the Operator box text into tableWydrKart.Operator.Operator, then updates the
		/// execution control's focus bookkeeping and runs the flow. The store is guarded, but the
		/// bookkeeping and flow call are not, so they follow every validation of this box.
		/// </summary>
		private void EdittableWydrKart_Operator_Operator_Validated(object sender, System.EventArgs e)
		{				
			// All four conditions must hold before the record is written. Because &&
			// short-circuits, Enabled, ReadOnly and IsUserModified are not read when BindControls
			// is false. A box the user only tabbed through has IsUserModified false and leaves the
			// record unchanged.
			if (parentTask.executionControl.BindControls && this.EdittableWydrKart_Operator_Operator.Enabled && !this.EdittableWydrKart_Operator_Operator.ReadOnly && this.EdittableWydrKart_Operator_Operator.IsUserModified)
			{
				// Plain text fields copy Text straight into the record with no range lookup,
				// unlike the Tak_Nie_P fields further down.
				parentTask.tableWydrKart.Operator.Operator = this.EdittableWydrKart_Operator_Operator.Text;
				
			}
			
			// PreviousControl is set to this box by its field rather than from sender.
			// CurrentControl takes whatever this.ActiveControl reports when validation runs, which
			// can be null if no child of this user control is active. Both are assigned before
			// ExecuteFlow, so the flow sees them already updated.
			parentTask.executionControl.PreviousControl = this.EdittableWydrKart_Operator_Operator;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			
			// The cast of sender throws InvalidCastException if sender is not a Control.
			// ExecuteFlow receives the task, the validated control and the active control, in that
			// order.
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
			
		}		
		
		/// <summary>
		/// CurrentControl is assigned before HasControlChanged is called, so the check runs with
		/// the entered box already recorded. When it returns false, SetStatusMessage is not called
		/// and the status message stays as it was.
		/// </summary>
		private void EdittableWydrKart_SymbolWydr_Operator_Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
		
		/// <summary>
		/// Uses the same guard, write, bookkeeping and flow call as the Operator handler above, but
		/// targets SymbolWydr.Operator. Both boxes therefore write a member named Operator, each on
		/// a different record field.
		/// </summary>
		private void EdittableWydrKart_SymbolWydr_Operator_Validated(object sender, System.EventArgs e)
		{				
			if (parentTask.executionControl.BindControls && this.EdittableWydrKart_SymbolWydr_Operator.Enabled && !this.EdittableWydrKart_SymbolWydr_Operator.ReadOnly && this.EdittableWydrKart_SymbolWydr_Operator.IsUserModified)
			{
				// Assigns the raw Text, so whatever the user typed is stored unchanged in
				// SymbolWydr.Operator.
				parentTask.tableWydrKart.SymbolWydr.Operator = this.EdittableWydrKart_SymbolWydr_Operator.Text;
				
			}
			
			// The bookkeeping runs even when the guard above was false, for example when
			// BindControls is off.
			parentTask.executionControl.PreviousControl = this.EdittableWydrKart_SymbolWydr_Operator;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
			
		}		
		
		/// <summary>
		/// This Enter handler is identical to the others except for the box that wires it. Because
		/// sender is what gets recorded, one handler body could serve any box, yet each box keeps
		/// its own copy.
		/// </summary>
		private void EdittableWydrKart_Nazwa_Nazwa_Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
		
		/// <summary>
		/// Validates the Nazwa box and stores its text into tableWydrKart.Nazwa.Nazwa under the
		/// shared four-part guard.
		/// </summary>
		private void EdittableWydrKart_Nazwa_Nazwa_Validated(object sender, System.EventArgs e)
		{				
			if (parentTask.executionControl.BindControls && this.EdittableWydrKart_Nazwa_Nazwa.Enabled && !this.EdittableWydrKart_Nazwa_Nazwa.ReadOnly && this.EdittableWydrKart_Nazwa_Nazwa.IsUserModified)
			{
				// This is the last plain text field in the file; every Validated handler after
				// this one routes its text through FindRangedText.
				parentTask.tableWydrKart.Nazwa.Nazwa = this.EdittableWydrKart_Nazwa_Nazwa.Text;
				
			}
			
			parentTask.executionControl.PreviousControl = this.EdittableWydrKart_Nazwa_Nazwa;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			
			// The record write above is finished before the flow starts, so the flow reads the new
			// Nazwa value.
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
			
		}		
		
		/// <summary>
		/// Enter for the CzyDomyslny box; it follows the same CurrentControl then HasControlChanged
		/// order.
		/// </summary>
		private void EdittableWydrKart_CzyDomyslny_Tak_Nie_P_Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
		
		/// <summary>
		/// First of the Tak_Nie_P handlers. Instead of copying Text directly, it resolves the typed
		/// text against the field's range_Tak_Nie_P, stores the resolved string in the record and
		/// puts it back into the box.
		/// </summary>
		private void EdittableWydrKart_CzyDomyslny_Tak_Nie_P_Validated(object sender, System.EventArgs e)
		{				
			if (parentTask.executionControl.BindControls && this.EdittableWydrKart_CzyDomyslny_Tak_Nie_P.Enabled && !this.EdittableWydrKart_CzyDomyslny_Tak_Nie_P.ReadOnly && this.EdittableWydrKart_CzyDomyslny_Tak_Nie_P.IsUserModified)
			{
				// FindRangedText receives the typed text, the value the record holds now and
				// CzyDomyslny.range_Tak_Nie_P. The current value is read here as an argument
				// before the next line overwrites it, so the previous value is available to the
				// lookup.
				var text_Tak_Nie_P = KMPRuntime.Lang.Common.FindRangedText(this.EdittableWydrKart_CzyDomyslny_Tak_Nie_P.Text, parentTask.tableWydrKart.CzyDomyslny.Tak_Nie_P_String, parentTask.tableWydrKart.CzyDomyslny.range_Tak_Nie_P);
				// The result of FindRangedText, not the raw text, is what gets stored.
				parentTask.tableWydrKart.CzyDomyslny.Tak_Nie_P_String = text_Tak_Nie_P;
				// Writing the result back means that, after validation, the box and
				// CzyDomyslny.Tak_Nie_P_String hold the same string even when the typed text
				// differed from it.
				this.EdittableWydrKart_CzyDomyslny_Tak_Nie_P.Text = text_Tak_Nie_P;
				
			}
			
			parentTask.executionControl.PreviousControl = this.EdittableWydrKart_CzyDomyslny_Tak_Nie_P;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			
			// The box Text was already replaced above, so ExecuteFlow runs with both the record
			// and the visible box showing the resolved value.
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
			
		}		
		
		/// <summary>
		/// Enter for the OpisKart box; it records sender as CurrentControl.
		/// </summary>
		private void EdittableWydrKart_OpisKart_Tak_Nie_P_Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
		
		/// <summary>
		/// Uses the Tak_Nie_P sequence on OpisKart: a guarded lookup against
		/// OpisKart.range_Tak_Nie_P, a store, a write back to the box, then bookkeeping and the
		/// flow call.
		/// </summary>
		private void EdittableWydrKart_OpisKart_Tak_Nie_P_Validated(object sender, System.EventArgs e)
		{				
			if (parentTask.executionControl.BindControls && this.EdittableWydrKart_OpisKart_Tak_Nie_P.Enabled && !this.EdittableWydrKart_OpisKart_Tak_Nie_P.ReadOnly && this.EdittableWydrKart_OpisKart_Tak_Nie_P.IsUserModified)
			{
				// The stored value and the range passed here both come from OpisKart, so each
				// field is checked against its own range and not a shared one.
				var text_Tak_Nie_P = KMPRuntime.Lang.Common.FindRangedText(this.EdittableWydrKart_OpisKart_Tak_Nie_P.Text, parentTask.tableWydrKart.OpisKart.Tak_Nie_P_String, parentTask.tableWydrKart.OpisKart.range_Tak_Nie_P);
				parentTask.tableWydrKart.OpisKart.Tak_Nie_P_String = text_Tak_Nie_P;
				this.EdittableWydrKart_OpisKart_Tak_Nie_P.Text = text_Tak_Nie_P;
				
			}
			
			parentTask.executionControl.PreviousControl = this.EdittableWydrKart_OpisKart_Tak_Nie_P;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
			
		}		
		
		/// <summary>
		/// Enter for the Wymiar box, with the same status-message handling as the other Enter
		/// handlers.
		/// </summary>
		private void EdittableWydrKart_Wymiar_Tak_Nie_P_Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
		
		/// <summary>
		/// Uses the Tak_Nie_P sequence on Wymiar; if the guard fails, both Wymiar.Tak_Nie_P_String
		/// and the box Text keep their current values.
		/// </summary>
		private void EdittableWydrKart_Wymiar_Tak_Nie_P_Validated(object sender, System.EventArgs e)
		{				
			if (parentTask.executionControl.BindControls && this.EdittableWydrKart_Wymiar_Tak_Nie_P.Enabled && !this.EdittableWydrKart_Wymiar_Tak_Nie_P.ReadOnly && this.EdittableWydrKart_Wymiar_Tak_Nie_P.IsUserModified)
			{
				var text_Tak_Nie_P = KMPRuntime.Lang.Common.FindRangedText(this.EdittableWydrKart_Wymiar_Tak_Nie_P.Text, parentTask.tableWydrKart.Wymiar.Tak_Nie_P_String, parentTask.tableWydrKart.Wymiar.range_Tak_Nie_P);
				parentTask.tableWydrKart.Wymiar.Tak_Nie_P_String = text_Tak_Nie_P;
				this.EdittableWydrKart_Wymiar_Tak_Nie_P.Text = text_Tak_Nie_P;
				
			}
			
			parentTask.executionControl.PreviousControl = this.EdittableWydrKart_Wymiar_Tak_Nie_P;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
			
		}		
		
		/// <summary>
		/// Enter for the Konstr box.
		/// </summary>
		private void EdittableWydrKart_Konstr_Tak_Nie_P_Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
		
		/// <summary>
		/// Uses the Tak_Nie_P sequence for the Konstr box. The record member is Konstr_ with a
		/// trailing underscore, while the box name has none.
		/// </summary>
		private void EdittableWydrKart_Konstr_Tak_Nie_P_Validated(object sender, System.EventArgs e)
		{				
			if (parentTask.executionControl.BindControls && this.EdittableWydrKart_Konstr_Tak_Nie_P.Enabled && !this.EdittableWydrKart_Konstr_Tak_Nie_P.ReadOnly && this.EdittableWydrKart_Konstr_Tak_Nie_P.IsUserModified)
			{
				// The current value and range_Tak_Nie_P are read from tableWydrKart.Konstr_, the
				// same member the next line writes to.
				var text_Tak_Nie_P = KMPRuntime.Lang.Common.FindRangedText(this.EdittableWydrKart_Konstr_Tak_Nie_P.Text, parentTask.tableWydrKart.Konstr_.Tak_Nie_P_String, parentTask.tableWydrKart.Konstr_.range_Tak_Nie_P);
				parentTask.tableWydrKart.Konstr_.Tak_Nie_P_String = text_Tak_Nie_P;
				this.EdittableWydrKart_Konstr_Tak_Nie_P.Text = text_Tak_Nie_P;
				
			}
			
			parentTask.executionControl.PreviousControl = this.EdittableWydrKart_Konstr_Tak_Nie_P;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
			
		}		
		
		/// <summary>
		/// Enter for the Wyposaz box.
		/// </summary>
		private void EdittableWydrKart_Wyposaz_Tak_Nie_P_Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
		
		/// <summary>
		/// Uses the Tak_Nie_P sequence on Wyposaz, followed by the unconditional bookkeeping and
		/// flow call.
		/// </summary>
		private void EdittableWydrKart_Wyposaz_Tak_Nie_P_Validated(object sender, System.EventArgs e)
		{				
			if (parentTask.executionControl.BindControls && this.EdittableWydrKart_Wyposaz_Tak_Nie_P.Enabled && !this.EdittableWydrKart_Wyposaz_Tak_Nie_P.ReadOnly && this.EdittableWydrKart_Wyposaz_Tak_Nie_P.IsUserModified)
			{
				var text_Tak_Nie_P = KMPRuntime.Lang.Common.FindRangedText(this.EdittableWydrKart_Wyposaz_Tak_Nie_P.Text, parentTask.tableWydrKart.Wyposaz.Tak_Nie_P_String, parentTask.tableWydrKart.Wyposaz.range_Tak_Nie_P);
				parentTask.tableWydrKart.Wyposaz.Tak_Nie_P_String = text_Tak_Nie_P;
				this.EdittableWydrKart_Wyposaz_Tak_Nie_P.Text = text_Tak_Nie_P;
				
			}
			
			parentTask.executionControl.PreviousControl = this.EdittableWydrKart_Wyposaz_Tak_Nie_P;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
			
		}		
		
		/// <summary>
		/// Enter for the Inwentaryzacja box.
		/// </summary>
		private void EdittableWydrKart_Inwentaryzacja_Tak_Nie_P_Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
		
		/// <summary>
		/// Uses the Tak_Nie_P sequence on Inwentaryzacja, reading its range and current value from
		/// tableWydrKart.Inwentaryzacja.
		/// </summary>
		private void EdittableWydrKart_Inwentaryzacja_Tak_Nie_P_Validated(object sender, System.EventArgs e)
		{				
			if (parentTask.executionControl.BindControls && this.EdittableWydrKart_Inwentaryzacja_Tak_Nie_P.Enabled && !this.EdittableWydrKart_Inwentaryzacja_Tak_Nie_P.ReadOnly && this.EdittableWydrKart_Inwentaryzacja_Tak_Nie_P.IsUserModified)
			{
				var text_Tak_Nie_P = KMPRuntime.Lang.Common.FindRangedText(this.EdittableWydrKart_Inwentaryzacja_Tak_Nie_P.Text, parentTask.tableWydrKart.Inwentaryzacja.Tak_Nie_P_String, parentTask.tableWydrKart.Inwentaryzacja.range_Tak_Nie_P);
				parentTask.tableWydrKart.Inwentaryzacja.Tak_Nie_P_String = text_Tak_Nie_P;
				this.EdittableWydrKart_Inwentaryzacja_Tak_Nie_P.Text = text_Tak_Nie_P;
				
			}
			
			parentTask.executionControl.PreviousControl = this.EdittableWydrKart_Inwentaryzacja_Tak_Nie_P;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
			
		}		
		
		/// <summary>
		/// Enter for the Powierzchnia box.
		/// </summary>
		private void EdittableWydrKart_Powierzchnia_Tak_Nie_P_Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
		
		/// <summary>
		/// Uses the Tak_Nie_P sequence on Powierzchnia; PreviousControl is set to this box even
		/// when no edit was stored.
		/// </summary>
		private void EdittableWydrKart_Powierzchnia_Tak_Nie_P_Validated(object sender, System.EventArgs e)
		{				
			if (parentTask.executionControl.BindControls && this.EdittableWydrKart_Powierzchnia_Tak_Nie_P.Enabled && !this.EdittableWydrKart_Powierzchnia_Tak_Nie_P.ReadOnly && this.EdittableWydrKart_Powierzchnia_Tak_Nie_P.IsUserModified)
			{
				var text_Tak_Nie_P = KMPRuntime.Lang.Common.FindRangedText(this.EdittableWydrKart_Powierzchnia_Tak_Nie_P.Text, parentTask.tableWydrKart.Powierzchnia.Tak_Nie_P_String, parentTask.tableWydrKart.Powierzchnia.range_Tak_Nie_P);
				parentTask.tableWydrKart.Powierzchnia.Tak_Nie_P_String = text_Tak_Nie_P;
				this.EdittableWydrKart_Powierzchnia_Tak_Nie_P.Text = text_Tak_Nie_P;
				
			}
			
			parentTask.executionControl.PreviousControl = this.EdittableWydrKart_Powierzchnia_Tak_Nie_P;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
			
		}		
		
		/// <summary>
		/// Enter for the Kubatura box.
		/// </summary>
		private void EdittableWydrKart_Kubatura_Tak_Nie_P_Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
		
		/// <summary>
		/// Uses the Tak_Nie_P sequence on Kubatura; setting the box Text inside the guard happens
		/// before ActiveControl is read for the bookkeeping.
		/// </summary>
		private void EdittableWydrKart_Kubatura_Tak_Nie_P_Validated(object sender, System.EventArgs e)
		{				
			if (parentTask.executionControl.BindControls && this.EdittableWydrKart_Kubatura_Tak_Nie_P.Enabled && !this.EdittableWydrKart_Kubatura_Tak_Nie_P.ReadOnly && this.EdittableWydrKart_Kubatura_Tak_Nie_P.IsUserModified)
			{
				var text_Tak_Nie_P = KMPRuntime.Lang.Common.FindRangedText(this.EdittableWydrKart_Kubatura_Tak_Nie_P.Text, parentTask.tableWydrKart.Kubatura.Tak_Nie_P_String, parentTask.tableWydrKart.Kubatura.range_Tak_Nie_P);
				parentTask.tableWydrKart.Kubatura.Tak_Nie_P_String = text_Tak_Nie_P;
				this.EdittableWydrKart_Kubatura_Tak_Nie_P.Text = text_Tak_Nie_P;
				
			}
			
			parentTask.executionControl.PreviousControl = this.EdittableWydrKart_Kubatura_Tak_Nie_P;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
			
		}		
		
		/// <summary>
		/// Enter for the Pojemnosc box.
		/// </summary>
		private void EdittableWydrKart_Pojemnosc_Tak_Nie_P_Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
		
		/// <summary>
		/// Uses the Tak_Nie_P sequence on Pojemnosc with Pojemnosc.range_Tak_Nie_P.
		/// </summary>
		private void EdittableWydrKart_Pojemnosc_Tak_Nie_P_Validated(object sender, System.EventArgs e)
		{				
			if (parentTask.executionControl.BindControls && this.EdittableWydrKart_Pojemnosc_Tak_Nie_P.Enabled && !this.EdittableWydrKart_Pojemnosc_Tak_Nie_P.ReadOnly && this.EdittableWydrKart_Pojemnosc_Tak_Nie_P.IsUserModified)
			{
				var text_Tak_Nie_P = KMPRuntime.Lang.Common.FindRangedText(this.EdittableWydrKart_Pojemnosc_Tak_Nie_P.Text, parentTask.tableWydrKart.Pojemnosc.Tak_Nie_P_String, parentTask.tableWydrKart.Pojemnosc.range_Tak_Nie_P);
				parentTask.tableWydrKart.Pojemnosc.Tak_Nie_P_String = text_Tak_Nie_P;
				this.EdittableWydrKart_Pojemnosc_Tak_Nie_P.Text = text_Tak_Nie_P;
				
			}
			
			parentTask.executionControl.PreviousControl = this.EdittableWydrKart_Pojemnosc_Tak_Nie_P;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
			
		}		
		
		/// <summary>
		/// Enter for the NazwaZakladu box.
		/// </summary>
		private void EdittableWydrKart_NazwaZakladu_Tak_Nie_P_Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
		
		/// <summary>
		/// Uses the Tak_Nie_P sequence on NazwaZakladu. Although the name resembles the plain Nazwa
		/// text field, this field goes through FindRangedText and its result is written back.
		/// </summary>
		private void EdittableWydrKart_NazwaZakladu_Tak_Nie_P_Validated(object sender, System.EventArgs e)
		{				
			if (parentTask.executionControl.BindControls && this.EdittableWydrKart_NazwaZakladu_Tak_Nie_P.Enabled && !this.EdittableWydrKart_NazwaZakladu_Tak_Nie_P.ReadOnly && this.EdittableWydrKart_NazwaZakladu_Tak_Nie_P.IsUserModified)
			{
				var text_Tak_Nie_P = KMPRuntime.Lang.Common.FindRangedText(this.EdittableWydrKart_NazwaZakladu_Tak_Nie_P.Text, parentTask.tableWydrKart.NazwaZakladu.Tak_Nie_P_String, parentTask.tableWydrKart.NazwaZakladu.range_Tak_Nie_P);
				parentTask.tableWydrKart.NazwaZakladu.Tak_Nie_P_String = text_Tak_Nie_P;
				this.EdittableWydrKart_NazwaZakladu_Tak_Nie_P.Text = text_Tak_Nie_P;
				
			}
			
			parentTask.executionControl.PreviousControl = this.EdittableWydrKart_NazwaZakladu_Tak_Nie_P;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
			
		}		
		
		/// <summary>
		/// Enter for the NazwaStankosz box.
		/// </summary>
		private void EdittableWydrKart_NazwaStankosz_Tak_Nie_P_Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
		
		/// <summary>
		/// Uses the Tak_Nie_P sequence on NazwaStankosz, like NazwaZakladu above.
		/// </summary>
		private void EdittableWydrKart_NazwaStankosz_Tak_Nie_P_Validated(object sender, System.EventArgs e)
		{				
			if (parentTask.executionControl.BindControls && this.EdittableWydrKart_NazwaStankosz_Tak_Nie_P.Enabled && !this.EdittableWydrKart_NazwaStankosz_Tak_Nie_P.ReadOnly && this.EdittableWydrKart_NazwaStankosz_Tak_Nie_P.IsUserModified)
			{
				var text_Tak_Nie_P = KMPRuntime.Lang.Common.FindRangedText(this.EdittableWydrKart_NazwaStankosz_Tak_Nie_P.Text, parentTask.tableWydrKart.NazwaStankosz.Tak_Nie_P_String, parentTask.tableWydrKart.NazwaStankosz.range_Tak_Nie_P);
				parentTask.tableWydrKart.NazwaStankosz.Tak_Nie_P_String = text_Tak_Nie_P;
				this.EdittableWydrKart_NazwaStankosz_Tak_Nie_P.Text = text_Tak_Nie_P;
				
			}
			
			parentTask.executionControl.PreviousControl = this.EdittableWydrKart_NazwaStankosz_Tak_Nie_P;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
			
		}		
		
		/// <summary>
		/// Enter for the NazwaMatOdp box.
		/// </summary>
		private void EdittableWydrKart_NazwaMatOdp_Tak_Nie_P_Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
		
		/// <summary>
		/// Uses the Tak_Nie_P sequence on NazwaMatOdp; the stored string is whatever FindRangedText
		/// returns for the typed text.
		/// </summary>
		private void EdittableWydrKart_NazwaMatOdp_Tak_Nie_P_Validated(object sender, System.EventArgs e)
		{				
			if (parentTask.executionControl.BindControls && this.EdittableWydrKart_NazwaMatOdp_Tak_Nie_P.Enabled && !this.EdittableWydrKart_NazwaMatOdp_Tak_Nie_P.ReadOnly && this.EdittableWydrKart_NazwaMatOdp_Tak_Nie_P.IsUserModified)
			{
				var text_Tak_Nie_P = KMPRuntime.Lang.Common.FindRangedText(this.EdittableWydrKart_NazwaMatOdp_Tak_Nie_P.Text, parentTask.tableWydrKart.NazwaMatOdp.Tak_Nie_P_String, parentTask.tableWydrKart.NazwaMatOdp.range_Tak_Nie_P);
				parentTask.tableWydrKart.NazwaMatOdp.Tak_Nie_P_String = text_Tak_Nie_P;
				this.EdittableWydrKart_NazwaMatOdp_Tak_Nie_P.Text = text_Tak_Nie_P;
				
			}
			
			parentTask.executionControl.PreviousControl = this.EdittableWydrKart_NazwaMatOdp_Tak_Nie_P;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
			
		}		
		
		/// <summary>
		/// Enter for the Dostawca box.
		/// </summary>
		private void EdittableWydrKart_Dostawca_Tak_Nie_P_Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
		
		/// <summary>
		/// Uses the Tak_Nie_P sequence on Dostawca, followed by the flow call with sender and
		/// ActiveControl.
		/// </summary>
		private void EdittableWydrKart_Dostawca_Tak_Nie_P_Validated(object sender, System.EventArgs e)
		{				
			if (parentTask.executionControl.BindControls && this.EdittableWydrKart_Dostawca_Tak_Nie_P.Enabled && !this.EdittableWydrKart_Dostawca_Tak_Nie_P.ReadOnly && this.EdittableWydrKart_Dostawca_Tak_Nie_P.IsUserModified)
			{
				var text_Tak_Nie_P = KMPRuntime.Lang.Common.FindRangedText(this.EdittableWydrKart_Dostawca_Tak_Nie_P.Text, parentTask.tableWydrKart.Dostawca.Tak_Nie_P_String, parentTask.tableWydrKart.Dostawca.range_Tak_Nie_P);
				parentTask.tableWydrKart.Dostawca.Tak_Nie_P_String = text_Tak_Nie_P;
				this.EdittableWydrKart_Dostawca_Tak_Nie_P.Text = text_Tak_Nie_P;
				
			}
			
			parentTask.executionControl.PreviousControl = this.EdittableWydrKart_Dostawca_Tak_Nie_P;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
			
		}		
		
		/// <summary>
		/// Enter for the RodzMaj box.
		/// </summary>
		private void EdittableWydrKart_RodzMaj_Tak_Nie_P_Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
		
		/// <summary>
		/// Uses the Tak_Nie_P sequence on RodzMaj, with its own range_Tak_Nie_P.
		/// </summary>
		private void EdittableWydrKart_RodzMaj_Tak_Nie_P_Validated(object sender, System.EventArgs e)
		{				
			if (parentTask.executionControl.BindControls && this.EdittableWydrKart_RodzMaj_Tak_Nie_P.Enabled && !this.EdittableWydrKart_RodzMaj_Tak_Nie_P.ReadOnly && this.EdittableWydrKart_RodzMaj_Tak_Nie_P.IsUserModified)
			{
				var text_Tak_Nie_P = KMPRuntime.Lang.Common.FindRangedText(this.EdittableWydrKart_RodzMaj_Tak_Nie_P.Text, parentTask.tableWydrKart.RodzMaj.Tak_Nie_P_String, parentTask.tableWydrKart.RodzMaj.range_Tak_Nie_P);
				parentTask.tableWydrKart.RodzMaj.Tak_Nie_P_String = text_Tak_Nie_P;
				this.EdittableWydrKart_RodzMaj_Tak_Nie_P.Text = text_Tak_Nie_P;
				
			}
			
			parentTask.executionControl.PreviousControl = this.EdittableWydrKart_RodzMaj_Tak_Nie_P;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
			
		}		
		
		/// <summary>
		/// Enter for the GospWyk box.
		/// </summary>
		private void EdittableWydrKart_GospWyk_Tak_Nie_P_Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
		
		/// <summary>
		/// Uses the Tak_Nie_P sequence on GospWyk; the flow call is outside the guard, as in every
		/// Validated handler here.
		/// </summary>
		private void EdittableWydrKart_GospWyk_Tak_Nie_P_Validated(object sender, System.EventArgs e)
		{				
			if (parentTask.executionControl.BindControls && this.EdittableWydrKart_GospWyk_Tak_Nie_P.Enabled && !this.EdittableWydrKart_GospWyk_Tak_Nie_P.ReadOnly && this.EdittableWydrKart_GospWyk_Tak_Nie_P.IsUserModified)
			{
				var text_Tak_Nie_P = KMPRuntime.Lang.Common.FindRangedText(this.EdittableWydrKart_GospWyk_Tak_Nie_P.Text, parentTask.tableWydrKart.GospWyk.Tak_Nie_P_String, parentTask.tableWydrKart.GospWyk.range_Tak_Nie_P);
				parentTask.tableWydrKart.GospWyk.Tak_Nie_P_String = text_Tak_Nie_P;
				this.EdittableWydrKart_GospWyk_Tak_Nie_P.Text = text_Tak_Nie_P;
				
			}
			
			parentTask.executionControl.PreviousControl = this.EdittableWydrKart_GospWyk_Tak_Nie_P;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
			
		}		
		
		/// <summary>
		/// Enter for the Typ box.
		/// </summary>
		private void EdittableWydrKart_Typ_Tak_Nie_P_Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
		
		/// <summary>
		/// Uses the Tak_Nie_P sequence on Typ; the record and the box end up with the same resolved
		/// text when the guard holds.
		/// </summary>
		private void EdittableWydrKart_Typ_Tak_Nie_P_Validated(object sender, System.EventArgs e)
		{				
			if (parentTask.executionControl.BindControls && this.EdittableWydrKart_Typ_Tak_Nie_P.Enabled && !this.EdittableWydrKart_Typ_Tak_Nie_P.ReadOnly && this.EdittableWydrKart_Typ_Tak_Nie_P.IsUserModified)
			{
				var text_Tak_Nie_P = KMPRuntime.Lang.Common.FindRangedText(this.EdittableWydrKart_Typ_Tak_Nie_P.Text, parentTask.tableWydrKart.Typ.Tak_Nie_P_String, parentTask.tableWydrKart.Typ.range_Tak_Nie_P);
				parentTask.tableWydrKart.Typ.Tak_Nie_P_String = text_Tak_Nie_P;
				this.EdittableWydrKart_Typ_Tak_Nie_P.Text = text_Tak_Nie_P;
				
			}
			
			parentTask.executionControl.PreviousControl = this.EdittableWydrKart_Typ_Tak_Nie_P;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
			
		}		
		
		/// <summary>
		/// Enter for the RodzajIGrupaWNP box; it records the box as CurrentControl and, when
		/// HasControlChanged returns true, calls SetStatusMessage with an empty string.
		/// </summary>
		private void EdittableWydrKart_RodzajIGrupaWNP_Tak_Nie_P_Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
		
#endregion Endpoints
	}
}
