/*
 * Moves data in both directions between the form's backing fields and its edit controls.
 * BindControls pushes each field into its control and decides which controls are enabled and
 * tab-reachable, using the receipt flags on parent.parent, P_Modyfikacja and v_MilaroCz_do_CZESCI.
 * Each Enter handler records the focused control in the shared executionControl. Each Validated
 * handler copies a user edit back into its field and then runs executionControl.ExecuteFlow.
 * Because the field is written before the flow runs, the flow logic sees the new value.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using KMPRuntime;
using KMPRuntime.Flow;
using KMPRuntime.UI;
using KMPRuntime.Lang;


namespace ZenteNor.PlusF5_Czesci_skladowe_DOK
{
	public partial class Edycja : Form
	{
		#region MAIN METHODS
		/// <summary>
		/// Returns at once when executionControl is null or its BindControls switch is off, so the
		/// controls are left untouched. Otherwise it sets the enabled state, then read-only mode,
		/// then the value for each control in turn, and finishes by localising the OK button and
		/// refreshing the active control.
		/// </summary>
		private void BindControls()
		{	if(executionControl==null || !executionControl.BindControls)
				return;
			
			// In Windows Forms, a false ControlBox removes the title-bar close, minimise and
			// maximise buttons, so the window has to be closed through the form's own buttons.
			ControlBox				=false;
			// The part number is locked whenever PAR_Przychod and PAR_Calkowity are both true; in
			// every other case it is editable only when P_Modyfikacja is false. Example:
			// PAR_Przychod true, PAR_Calkowity false and P_Modyfikacja false gives enabled; set
			// P_Modyfikacja true and it is disabled.
			Editv_NrKolCzSklad_NrCzSkl.Enabled		=( parent.parent.PAR_Przychod && parent.parent.PAR_Calkowity)? false :  !P_Modyfikacja;
			Editv_NrKolCzSklad_NrCzSkl.TabStop		=( parent.parent.PAR_Przychod && parent.parent.PAR_Calkowity)? false :  !P_Modyfikacja;
			// Written as a plain conjunction, this gives the same result as the two ternaries
			// above, so the look stays in step with Enabled.
			Editv_NrKolCzSklad_NrCzSkl.EnabledLook	=!( parent.parent.PAR_Przychod &&  parent.parent.PAR_Calkowity) &&  !P_Modyfikacja;
			// ReadOnly is set independently of Enabled. Each Validated handler below needs the
			// control to be both enabled and not read-only before it writes back, so in select
			// mode no edit reaches the field.
			Editv_NrKolCzSklad_NrCzSkl.ReadOnly		=executionControl.IsSelectMode;
			// The int field is cast to decimal for the numeric control. The Validated handler
			// casts the control value back with (int).
			Editv_NrKolCzSklad_NrCzSkl.SetValueIfDifferent((decimal)v_NrKolCzSklad.NrCzSkl);
			// Quantity has no Enabled or TabStop rule here; select mode is the only restriction
			// this method places on it.
			Editv_ilosc.ReadOnly									=executionControl.IsSelectMode;
			Editv_ilosc.SetValueIfDifferent((decimal)v_ilosc);
			// Price, year, month, supplier, name, serial number, descriptions and dates share this
			// rule. They are editable only on a receipt document (PAR_Przychod), and then only if
			// PAR_Calkowity is set or v_MilaroCz_do_CZESCI is false. Example: PAR_Przychod true,
			// PAR_Calkowity false, v_MilaroCz_do_CZESCI true gives locked. The same flags with
			// v_MilaroCz_do_CZESCI false give editable.
			Editv_cena_Cena.Enabled				=( parent.parent.PAR_Przychod && parent.parent.PAR_Calkowity) || ( parent.parent.PAR_Przychod && !v_MilaroCz_do_CZESCI)? true :  false;
			Editv_cena_Cena.TabStop				=( parent.parent.PAR_Przychod && parent.parent.PAR_Calkowity) || ( parent.parent.PAR_Przychod && !v_MilaroCz_do_CZESCI)? true :  false;
			Editv_cena_Cena.EnabledLook		=( parent.parent.PAR_Przychod &&  parent.parent.PAR_Calkowity) ||  ( parent.parent.PAR_Przychod && !v_MilaroCz_do_CZESCI);
			Editv_cena_Cena.ReadOnly									=executionControl.IsSelectMode;
			// The price is passed straight through with no cast, and its Validated handler assigns
			// Value back the same way.
			Editv_cena_Cena.SetValueIfDifferent(v_cena.Cena);
			// Like quantity, the value field is restricted only by select mode in this method.
			Editv_wartosc_Cena.ReadOnly								=executionControl.IsSelectMode;
			Editv_wartosc_Cena.SetValueIfDifferent(v_wartosc.Cena);
			// Both operands are PAR_Przychod, so depreciation is editable exactly when the
			// document is a receipt. PAR_Calkowity and v_MilaroCz_do_CZESCI play no part.
			Editv_umorzenie_Cena.Enabled			=(parent.parent.PAR_Przychod && parent.parent.PAR_Przychod)?true:false;
			Editv_umorzenie_Cena.TabStop			=(parent.parent.PAR_Przychod && parent.parent.PAR_Przychod)?true:false;
			// Here EnabledLook is simply PAR_Przychod, which matches the Enabled and TabStop
			// results above.
			Editv_umorzenie_Cena.EnabledLook		=parent.parent.PAR_Przychod;
			Editv_umorzenie_Cena.ReadOnly								=executionControl.IsSelectMode;
			Editv_umorzenie_Cena.SetValueIfDifferent(v_umorzenie.Cena);
			Editv_Rok_Rok.Enabled					=( parent.parent.PAR_Przychod && parent.parent.PAR_Calkowity) || ( parent.parent.PAR_Przychod && !v_MilaroCz_do_CZESCI)? true :  false;
			Editv_Rok_Rok.TabStop					=( parent.parent.PAR_Przychod && parent.parent.PAR_Calkowity) || ( parent.parent.PAR_Przychod && !v_MilaroCz_do_CZESCI)? true :  false;
			Editv_Rok_Rok.EnabledLook				=( parent.parent.PAR_Przychod &&  parent.parent.PAR_Calkowity) ||  ( parent.parent.PAR_Przychod && !v_MilaroCz_do_CZESCI);
			Editv_Rok_Rok.ReadOnly					=executionControl.IsSelectMode;
			Editv_Rok_Rok.SetValueIfDifferent((decimal)v_Rok.Rok);
			Editv_M_c_Miesiac.Enabled				=( parent.parent.PAR_Przychod && parent.parent.PAR_Calkowity) || ( parent.parent.PAR_Przychod && !v_MilaroCz_do_CZESCI)? true :  false;
			Editv_M_c_Miesiac.TabStop				=( parent.parent.PAR_Przychod && parent.parent.PAR_Calkowity) || ( parent.parent.PAR_Przychod && !v_MilaroCz_do_CZESCI)? true :  false;
			Editv_M_c_Miesiac.EnabledLook			=( parent.parent.PAR_Przychod &&  parent.parent.PAR_Calkowity) ||  ( parent.parent.PAR_Przychod && !v_MilaroCz_do_CZESCI);
			Editv_M_c_Miesiac.ReadOnly				=executionControl.IsSelectMode;
			Editv_M_c_Miesiac.SetValueIfDifferent((decimal)v_M_c.Miesiac);
			Editv_dostawca_Konto_anal_.Enabled		=( parent.parent.PAR_Przychod && parent.parent.PAR_Calkowity) || ( parent.parent.PAR_Przychod && !v_MilaroCz_do_CZESCI)? true :  false;
			Editv_dostawca_Konto_anal_.TabStop		=( parent.parent.PAR_Przychod &&  parent.parent.PAR_Calkowity) || ( parent.parent.PAR_Przychod && !v_MilaroCz_do_CZESCI)? true :  false;
			Editv_dostawca_Konto_anal_.EnabledLook			=( parent.parent.PAR_Przychod &&  parent.parent.PAR_Calkowity) ||  ( parent.parent.PAR_Przychod && !v_MilaroCz_do_CZESCI);
			Editv_dostawca_Konto_anal_.ReadOnly		=executionControl.IsSelectMode;
			// The supplier account is an int field shown in a numeric control. It goes out as
			// decimal and comes back through an (int) cast in its Validated handler.
			Editv_dostawca_Konto_anal_.SetValueIfDifferent((decimal)v_dostawca.Konto_anal_);
			Editv_nazwa_NZ_asortymentu.Enabled			=( parent.parent.PAR_Przychod &&  parent.parent.PAR_Calkowity) || ( parent.parent.PAR_Przychod && !v_MilaroCz_do_CZESCI)? true :  false;
			Editv_nazwa_NZ_asortymentu.TabStop			=( parent.parent.PAR_Przychod && parent.parent.PAR_Calkowity) || ( parent.parent.PAR_Przychod && !v_MilaroCz_do_CZESCI)? true :  false;
			Editv_nazwa_NZ_asortymentu.EnabledLook			=(parent.parent.PAR_Przychod && parent.parent.PAR_Calkowity) || ( parent.parent.PAR_Przychod  &&!v_MilaroCz_do_CZESCI);
			Editv_nazwa_NZ_asortymentu.ReadOnly		=executionControl.IsSelectMode;
			// Text fields use SetTextIfDifferent, not SetValueIfDifferent, and their Validated
			// handlers read Text rather than Value.
			Editv_nazwa_NZ_asortymentu.SetTextIfDifferent(v_nazwa.NZ_asortymentu);
			Editv_nr_fabr_NrFabr.Enabled			=( parent.parent.PAR_Przychod &&  parent.parent.PAR_Calkowity) || ( parent.parent.PAR_Przychod && !v_MilaroCz_do_CZESCI)? true :  false;
			Editv_nr_fabr_NrFabr.TabStop			=( parent.parent.PAR_Przychod &&  parent.parent.PAR_Calkowity) || ( parent.parent.PAR_Przychod && !v_MilaroCz_do_CZESCI)? true :  false;
			Editv_nr_fabr_NrFabr.EnabledLook			=(parent.parent.PAR_Przychod  &&  parent.parent.PAR_Calkowity) ||  ( parent.parent.PAR_Przychod && !v_MilaroCz_do_CZESCI);
			Editv_nr_fabr_NrFabr.ReadOnly			=executionControl.IsSelectMode;
			Editv_nr_fabr_NrFabr.SetTextIfDifferent(v_nr_fabr.NrFabr);
			Editv_opis_1_S_Opis.Enabled				=( parent.parent.PAR_Przychod &&  parent.parent.PAR_Calkowity) || ( parent.parent.PAR_Przychod && !v_MilaroCz_do_CZESCI)? true :  false;
			Editv_opis_1_S_Opis.TabStop				=( parent.parent.PAR_Przychod &&  parent.parent.PAR_Calkowity) || ( parent.parent.PAR_Przychod && !v_MilaroCz_do_CZESCI)? true :  false;
			Editv_opis_1_S_Opis.EnabledLook			=( parent.parent.PAR_Przychod &&  parent.parent.PAR_Calkowity) ||  ( parent.parent.PAR_Przychod && !v_MilaroCz_do_CZESCI);
			Editv_opis_1_S_Opis.ReadOnly			=executionControl.IsSelectMode;
			Editv_opis_1_S_Opis.SetTextIfDifferent(v_opis_1.S_Opis);
			Editv_opis_2_S_Opis.Enabled				=( parent.parent.PAR_Przychod &&  parent.parent.PAR_Calkowity) || ( parent.parent.PAR_Przychod && !v_MilaroCz_do_CZESCI)? true :  false;
			Editv_opis_2_S_Opis.TabStop				=( parent.parent.PAR_Przychod && parent.parent.PAR_Calkowity) || ( parent.parent.PAR_Przychod && !v_MilaroCz_do_CZESCI)? true :  false;
			Editv_opis_2_S_Opis.EnabledLook			=( parent.parent.PAR_Przychod && parent.parent.PAR_Calkowity) ||  ( parent.parent.PAR_Przychod && !v_MilaroCz_do_CZESCI);
			Editv_opis_2_S_Opis.ReadOnly			=executionControl.IsSelectMode;
			Editv_opis_2_S_Opis.SetTextIfDifferent(v_opis_2.S_Opis);
			Editv_DzZak_Data.Enabled				=( parent.parent.PAR_Przychod && parent.parent.PAR_Calkowity) || ( parent.parent.PAR_Przychod && !v_MilaroCz_do_CZESCI)? true :  false;
			Editv_DzZak_Data.TabStop				=( parent.parent.PAR_Przychod && parent.parent.PAR_Calkowity) || ( parent.parent.PAR_Przychod && !v_MilaroCz_do_CZESCI)? true :  false;
			Editv_DzZak_Data.EnabledLook			=( parent.parent.PAR_Przychod && parent.parent.PAR_Calkowity) ||  ( parent.parent.PAR_Przychod && !v_MilaroCz_do_CZESCI);
			Editv_DzZak_Data.ReadOnly				=executionControl.IsSelectMode;
			// Date values are passed to SetValueIfDifferent without a cast.
			Editv_DzZak_Data.SetValueIfDifferent(v_DzZak.Data);
			Editv_DzPrzych_Data.Enabled				=( parent.parent.PAR_Przychod && parent.parent.PAR_Calkowity) || ( parent.parent.PAR_Przychod && !v_MilaroCz_do_CZESCI)? true :  false;
			Editv_DzPrzych_Data.TabStop				=( parent.parent.PAR_Przychod && parent.parent.PAR_Calkowity) || ( parent.parent.PAR_Przychod && !v_MilaroCz_do_CZESCI)? true :  false;
			Editv_DzPrzych_Data.EnabledLook			=( parent.parent.PAR_Przychod && parent.parent.PAR_Calkowity) ||  ( parent.parent.PAR_Przychod && !v_MilaroCz_do_CZESCI);
			Editv_DzPrzych_Data.ReadOnly			=executionControl.IsSelectMode;
			Editv_DzPrzych_Data.SetValueIfDifferent(v_DzPrzych.Data);
			Editv_DzEkspl_Data.Enabled				=( parent.parent.PAR_Przychod && parent.parent.PAR_Calkowity) || ( parent.parent.PAR_Przychod && !v_MilaroCz_do_CZESCI)? true :  false;
			Editv_DzEkspl_Data.TabStop				=( parent.parent.PAR_Przychod && parent.parent.PAR_Calkowity) || ( parent.parent.PAR_Przychod && !v_MilaroCz_do_CZESCI)? true :  false;
			Editv_DzEkspl_Data.EnabledLook			=( parent.parent.PAR_Przychod && parent.parent.PAR_Calkowity) ||  ( parent.parent.PAR_Przychod && !v_MilaroCz_do_CZESCI);
			Editv_DzEkspl_Data.ReadOnly			=executionControl.IsSelectMode;
			Editv_DzEkspl_Data.SetValueIfDifferent(v_DzEkspl.Data);
			// For this date only EnabledLook follows the shared rule; this method never assigns
			// its Enabled or TabStop, so those keep whatever state they already had.
			Editv_Dz_Rozch_Data.EnabledLook			= (parent.parent.PAR_Przychod && parent.parent.PAR_Calkowity) || ( parent.parent.PAR_Przychod && !v_MilaroCz_do_CZESCI);
			Editv_Dz_Rozch_Data.ReadOnly			=executionControl.IsSelectMode;
			Editv_Dz_Rozch_Data.SetValueIfDifferent(v_Dz_Rozch.Data);
			// Language.Str receives the vButtonOK key and the literal "&O.K."; in Windows Forms
			// the ampersand makes O the button's access key.
			ButtonO_K_.Text					       =Language.Str(vButtonOK, "&O.K.");
			// This runs after every Enabled, TabStop and ReadOnly change above, so it works on the
			// final control states.
			Runtime.UpdateActiveControl(this as ContainerControl);
		}

		/// <summary>
		/// Enter handlers all follow the same pattern. The entered control becomes
		/// executionControl.CurrentControl, and the status bar is cleared only when
		/// HasControlChanged reports a change, so re-entering the same control keeps the current
		/// message.
		/// </summary>
		private void Editv_NrKolCzSklad_NrCzSkl_Enter(object sender,EventArgs e)
		{	executionControl.CurrentControl=sender as Control;
			if(executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// Validated handlers all follow this pattern. The field is overwritten only when binding
		/// is on, the control is enabled, not read-only and marked IsUserModified; otherwise the
		/// field keeps its value, but the flow still runs. Example: in select mode ReadOnly is
		/// true, so nothing is written, yet ExecuteFlow is still called.
		/// </summary>
		private void Editv_NrKolCzSklad_NrCzSkl_Validated(object sender,EventArgs e)
		{	if(executionControl.BindControls && Editv_NrKolCzSklad_NrCzSkl.Enabled && !Editv_NrKolCzSklad_NrCzSkl.ReadOnly && Editv_NrKolCzSklad_NrCzSkl.IsUserModified) 
				v_NrKolCzSklad.NrCzSkl			=(int)Editv_NrKolCzSklad_NrCzSkl.Value;
			// The control being left becomes PreviousControl, and ActiveControl, where focus has
			// moved to, becomes CurrentControl. ExecuteFlow then receives the form, the sender and
			// that destination control.
			executionControl.PreviousControl	=Editv_NrKolCzSklad_NrCzSkl;
			executionControl.CurrentControl		=ActiveControl;
			// This comes after the write-back above, so the flow sees the edited part number.
			executionControl.ExecuteFlow(this as Control, sender as Control, this.ActiveControl);
		}

		private void Editv_ilosc_Enter(object sender,EventArgs e)
		{	executionControl.CurrentControl=sender as Control;
			if(executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// The quantity is written back through an (int) cast on the control's Value.
		/// </summary>
		private void Editv_ilosc_Validated(object sender,EventArgs e)
		{	if(executionControl.BindControls && Editv_ilosc.Enabled && !Editv_ilosc.ReadOnly && Editv_ilosc.IsUserModified) 
				v_ilosc								=(int)Editv_ilosc.Value;
			executionControl.PreviousControl	=Editv_ilosc;
			executionControl.CurrentControl		=ActiveControl;
			executionControl.ExecuteFlow(this as Control, sender as Control, this.ActiveControl);
		}

		private void Editv_cena_Cena_Enter(object sender,EventArgs e)
		{	executionControl.CurrentControl=sender as Control;
			if(executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// The price goes back unconverted, mirroring the uncast SetValueIfDifferent in
		/// BindControls.
		/// </summary>
		private void Editv_cena_Cena_Validated(object sender,EventArgs e)
		{	if(executionControl.BindControls && Editv_cena_Cena.Enabled && !Editv_cena_Cena.ReadOnly && Editv_cena_Cena.IsUserModified) 
				v_cena.Cena						=Editv_cena_Cena.Value;
			executionControl.PreviousControl	=Editv_cena_Cena;
			executionControl.CurrentControl		=ActiveControl;
			executionControl.ExecuteFlow(this as Control, sender as Control, this.ActiveControl);
		}

		private void Editv_wartosc_Cena_Enter(object sender,EventArgs e)
		{	executionControl.CurrentControl=sender as Control;
			if(executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// The value field goes back the same way as the price; its Enabled state is not set in
		/// BindControls, so the Enabled check depends on how the control was set up before.
		/// </summary>
		private void Editv_wartosc_Cena_Validated(object sender,EventArgs e)
		{	if(executionControl.BindControls && Editv_wartosc_Cena.Enabled && !Editv_wartosc_Cena.ReadOnly && Editv_wartosc_Cena.IsUserModified) 
				v_wartosc.Cena					=Editv_wartosc_Cena.Value;
			executionControl.PreviousControl	=Editv_wartosc_Cena;
			executionControl.CurrentControl		=ActiveControl;
			executionControl.ExecuteFlow(this as Control, sender as Control, this.ActiveControl);
		}

		private void Editv_umorzenie_Cena_Enter(object sender,EventArgs e)
		{	executionControl.CurrentControl=sender as Control;
			if(executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// BindControls enables depreciation only on a receipt document, so on any other document
		/// this write-back is skipped even if the user changed the value.
		/// </summary>
		private void Editv_umorzenie_Cena_Validated(object sender,EventArgs e)
		{	if(executionControl.BindControls && Editv_umorzenie_Cena.Enabled && !Editv_umorzenie_Cena.ReadOnly && Editv_umorzenie_Cena.IsUserModified) 
				v_umorzenie.Cena				=Editv_umorzenie_Cena.Value;
			executionControl.PreviousControl	=Editv_umorzenie_Cena;
			executionControl.CurrentControl		=ActiveControl;
			executionControl.ExecuteFlow(this as Control, sender as Control, this.ActiveControl);
		}

		private void Editv_Rok_Rok_Enter(object sender,EventArgs e)
		{	executionControl.CurrentControl=sender as Control;
			if(executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// The year is written back through an (int) cast. Its Enabled gate follows the shared
		/// receipt rule, so a locked year never reaches v_Rok.
		/// </summary>
		private void Editv_Rok_Rok_Validated(object sender,EventArgs e)
		{	if(executionControl.BindControls && Editv_Rok_Rok.Enabled && !Editv_Rok_Rok.ReadOnly && Editv_Rok_Rok.IsUserModified) 
				v_Rok.Rok						=(int)Editv_Rok_Rok.Value;
			executionControl.PreviousControl	=Editv_Rok_Rok;
			executionControl.CurrentControl		=ActiveControl;
			executionControl.ExecuteFlow(this as Control, sender as Control, this.ActiveControl);
		}

		private void Editv_M_c_Miesiac_Enter(object sender,EventArgs e)
		{	executionControl.CurrentControl=sender as Control;
			if(executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// The month works like the year: (int) cast, same enable rule, then the flow runs.
		/// </summary>
		private void Editv_M_c_Miesiac_Validated(object sender,EventArgs e)
		{	if(executionControl.BindControls && Editv_M_c_Miesiac.Enabled && !Editv_M_c_Miesiac.ReadOnly && Editv_M_c_Miesiac.IsUserModified) 
				v_M_c.Miesiac					=(int)Editv_M_c_Miesiac.Value;
			executionControl.PreviousControl	=Editv_M_c_Miesiac;
			executionControl.CurrentControl		=ActiveControl;
			executionControl.ExecuteFlow(this as Control, sender as Control, this.ActiveControl);
		}

		private void Editv_dostawca_Konto_anal__Enter(object sender,EventArgs e)
		{	executionControl.CurrentControl=sender as Control;
			if(executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// The supplier account is written back as an int, and only while the shared rule in
		/// BindControls keeps the control enabled.
		/// </summary>
		private void Editv_dostawca_Konto_anal__Validated(object sender,EventArgs e)
		{	if(executionControl.BindControls && Editv_dostawca_Konto_anal_.Enabled && !Editv_dostawca_Konto_anal_.ReadOnly && Editv_dostawca_Konto_anal_.IsUserModified) 
				v_dostawca.Konto_anal_			=(int)Editv_dostawca_Konto_anal_.Value;
			executionControl.PreviousControl	=Editv_dostawca_Konto_anal_;
			executionControl.CurrentControl		=ActiveControl;
			executionControl.ExecuteFlow(this as Control, sender as Control, this.ActiveControl);
		}

		private void Editv_nazwa_NZ_asortymentu_Enter(object sender,EventArgs e)
		{	executionControl.CurrentControl=sender as Control;
			if(executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// The name goes back as raw Text; an empty box is stored as whatever Text returns, with no
		/// check here.
		/// </summary>
		private void Editv_nazwa_NZ_asortymentu_Validated(object sender,EventArgs e)
		{	if(executionControl.BindControls && Editv_nazwa_NZ_asortymentu.Enabled && !Editv_nazwa_NZ_asortymentu.ReadOnly && Editv_nazwa_NZ_asortymentu.IsUserModified) 
				v_nazwa.NZ_asortymentu			=Editv_nazwa_NZ_asortymentu.Text;
			executionControl.PreviousControl	=Editv_nazwa_NZ_asortymentu;
			executionControl.CurrentControl		=ActiveControl;
			executionControl.ExecuteFlow(this as Control, sender as Control, this.ActiveControl);
		}

		private void Editv_nr_fabr_NrFabr_Enter(object sender,EventArgs e)
		{	executionControl.CurrentControl=sender as Control;
			if(executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// The serial number is copied from Text under the same four-part gate, then the flow runs.
		/// </summary>
		private void Editv_nr_fabr_NrFabr_Validated(object sender,EventArgs e)
		{	if(executionControl.BindControls && Editv_nr_fabr_NrFabr.Enabled && !Editv_nr_fabr_NrFabr.ReadOnly && Editv_nr_fabr_NrFabr.IsUserModified) 
				v_nr_fabr.NrFabr				=Editv_nr_fabr_NrFabr.Text;
			executionControl.PreviousControl	=Editv_nr_fabr_NrFabr;
			executionControl.CurrentControl		=ActiveControl;
			executionControl.ExecuteFlow(this as Control, sender as Control, this.ActiveControl);
		}

		private void Editv_opis_1_S_Opis_Enter(object sender,EventArgs e)
		{	executionControl.CurrentControl=sender as Control;
			if(executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// The first description line follows the text pattern: Text is copied when the gate
		/// passes, then the flow runs.
		/// </summary>
		private void Editv_opis_1_S_Opis_Validated(object sender,EventArgs e)
		{	if(executionControl.BindControls && Editv_opis_1_S_Opis.Enabled && !Editv_opis_1_S_Opis.ReadOnly && Editv_opis_1_S_Opis.IsUserModified) 
				v_opis_1.S_Opis					=Editv_opis_1_S_Opis.Text;
			executionControl.PreviousControl	=Editv_opis_1_S_Opis;
			executionControl.CurrentControl		=ActiveControl;
			executionControl.ExecuteFlow(this as Control, sender as Control, this.ActiveControl);
		}

		private void Editv_opis_2_S_Opis_Enter(object sender,EventArgs e)
		{	executionControl.CurrentControl=sender as Control;
			if(executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// The second description line behaves exactly like the first, writing into v_opis_2.
		/// </summary>
		private void Editv_opis_2_S_Opis_Validated(object sender,EventArgs e)
		{	if(executionControl.BindControls && Editv_opis_2_S_Opis.Enabled && !Editv_opis_2_S_Opis.ReadOnly && Editv_opis_2_S_Opis.IsUserModified) 
				v_opis_2.S_Opis					=Editv_opis_2_S_Opis.Text;
			executionControl.PreviousControl	=Editv_opis_2_S_Opis;
			executionControl.CurrentControl		=ActiveControl;
			executionControl.ExecuteFlow(this as Control, sender as Control, this.ActiveControl);
		}

		/// <summary>
		/// Entering the purchase date records it as CurrentControl and clears the status message
		/// when the control has changed, like the other Enter handlers.
		/// </summary>
		private void Editv_DzZak_Data_Enter(object sender,EventArgs e)
		{	executionControl.CurrentControl=sender as Control;
			if(executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
		#endregion
	}
}
