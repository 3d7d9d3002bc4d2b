/*
 * Connects the form's editors, radio panel, check boxes and buttons to the form-level variables
 * they edit and to the shared executionControl object that steps the form's input flow. Each Enter
 * handler stores the sender as executionControl.CurrentControl and, only when HasControlChanged
 * returns true, shows a Polish hint in the main status bar. Each editor's Validated handler first
 * copies the edited value into its variable, provided binding is on and the user changed an
 * enabled, writable editor. It then sets PreviousControl to the control just left and
 * CurrentControl to ActiveControl, and calls ExecuteFlow. The radio panel and the Szeroki check
 * box write their values as soon as they change. The four buttons return focus to PreviousControl
 * and push a zoom key event through the form's key processing.
 */
#pragma warning disable 0169, 0420, 0219, 0105
#pragma warning disable 109, 1591, 108

using System;
using System.Collections.Generic;
using System.Windows.Forms;

using KMPRuntime.Lang;
using KMPRuntime;
using KMPRuntime.UI;
using KMPRuntime.Flow;

using RalsaDex;

namespace ZenteNor.PlusHistoria_przesuniec_W
{
	public partial class Online
	{
		#region Write handlers

		


		/// <summary>
		/// Copies the month into VE_M_c_obr_OD.Miesiac only when all four tests pass. The three
		/// flow steps below run either way, so leaving an untouched editor still advances the flow.
		/// For example, if code set the month, IsUserModified is false, Miesiac keeps its old
		/// value, and ExecuteFlow is still called.
		/// </summary>
		private void EditVE_M_c_obr_OD_Miesiac_Validated( object sender, EventArgs e )          
		{
				if( executionControl.BindControls && ((TextEditor)EditVE_M_c_obr_OD_Miesiac).Enabled && !((TextEditor)EditVE_M_c_obr_OD_Miesiac).ReadOnly && ((TextEditor)EditVE_M_c_obr_OD_Miesiac).IsUserModified)  
				{
					// The variable is written before ExecuteFlow runs, so any flow step that reads
					// VE_M_c_obr_OD sees the month just entered.
					VE_M_c_obr_OD.Miesiac= (int)EditVE_M_c_obr_OD_Miesiac.Value; 
				}
	
				// PreviousControl is named explicitly rather than taken from sender. The buttons'
				// Click handlers refocus PreviousControl, so this editor is where a later button
				// click returns.
				executionControl.PreviousControl = (Control)EditVE_M_c_obr_OD_Miesiac;
				// CurrentControl takes whatever ActiveControl holds once validation has finished,
				// not the editor being left.
				executionControl.CurrentControl = ActiveControl;
				// ExecuteFlow receives the form, the sender and ActiveControl, so it has both ends
				// of the focus move.
				executionControl.ExecuteFlow((Control)this, (Control)sender, ActiveControl );
		}



		/// <summary>
		/// CurrentControl is set before HasControlChanged is asked. The year hint is sent only when
		/// that call returns true, and otherwise the status bar is left unchanged.
		/// </summary>
		private void EditVE_Rok_OD_Rok_Enter( object sender, EventArgs e )          
		{
			executionControl.CurrentControl = (Control)sender;
			if(executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage(	"Wprowadź rok od kiedy ma być przestawiona historia" );
		}

		/// <summary>
		/// Same write-back rule as the month editor: Rok changes only for a user edit in an
		/// enabled, writable editor while BindControls is true. For example, typing 2020 and
		/// tabbing away stores 2020 in VE_Rok_OD.Rok before the flow step runs.
		/// </summary>
		private void EditVE_Rok_OD_Rok_Validated( object sender, EventArgs e )          
		{
				if( executionControl.BindControls && ((TextEditor)EditVE_Rok_OD_Rok).Enabled && !((TextEditor)EditVE_Rok_OD_Rok).ReadOnly && ((TextEditor)EditVE_Rok_OD_Rok).IsUserModified)  
				{
					VE_Rok_OD.Rok= (int)EditVE_Rok_OD_Rok.Value; 
				}
	
				executionControl.PreviousControl = (Control)EditVE_Rok_OD_Rok;
				executionControl.CurrentControl = ActiveControl;
				executionControl.ExecuteFlow((Control)this, (Control)sender, ActiveControl );
		}



		/// <summary>
		/// Hint shown when focus arrives at the closing-month editor, under the same
		/// HasControlChanged condition as the other Enter handlers.
		/// </summary>
		private void EditVE_M_c_obr_DO_Miesiac_Enter( object sender, EventArgs e )          
		{
			executionControl.CurrentControl = (Control)sender;
			if(executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage(	"Wprowadź miesiąc od kiedy ma być przestawiona historia" );
		}

		/// <summary>
		/// Writes the closing month into VE_M_c_obr_DO.Miesiac. This mirrors the opening-month
		/// handler, so VE_M_c_obr_OD and VE_M_c_obr_DO are only updated by their own editors here.
		/// </summary>
		private void EditVE_M_c_obr_DO_Miesiac_Validated( object sender, EventArgs e )          
		{
				if( executionControl.BindControls && ((TextEditor)EditVE_M_c_obr_DO_Miesiac).Enabled && !((TextEditor)EditVE_M_c_obr_DO_Miesiac).ReadOnly && ((TextEditor)EditVE_M_c_obr_DO_Miesiac).IsUserModified)  
				{
					VE_M_c_obr_DO.Miesiac= (int)EditVE_M_c_obr_DO_Miesiac.Value; 
				}
	
				executionControl.PreviousControl = (Control)EditVE_M_c_obr_DO_Miesiac;
				executionControl.CurrentControl = ActiveControl;
				executionControl.ExecuteFlow((Control)this, (Control)sender, ActiveControl );
		}



		/// <summary>
		/// Enter handler for the closing-year editor. It shows the same text as the opening-year
		/// editor.
		/// </summary>
		private void EditVE_Rok_DO_Rok_Enter( object sender, EventArgs e )          
		{
			executionControl.CurrentControl = (Control)sender;
			if(executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage(	"Wprowadź rok od kiedy ma być przestawiona historia" );
		}

		/// <summary>
		/// Stores the closing year in VE_Rok_DO.Rok under the usual four conditions, then hands
		/// control to ExecuteFlow.
		/// </summary>
		private void EditVE_Rok_DO_Rok_Validated( object sender, EventArgs e )          
		{
				if( executionControl.BindControls && ((TextEditor)EditVE_Rok_DO_Rok).Enabled && !((TextEditor)EditVE_Rok_DO_Rok).ReadOnly && ((TextEditor)EditVE_Rok_DO_Rok).IsUserModified)  
				{
					VE_Rok_DO.Rok= (int)EditVE_Rok_DO_Rok.Value; 
				}
	
				executionControl.PreviousControl = (Control)EditVE_Rok_DO_Rok;
				executionControl.CurrentControl = ActiveControl;
				executionControl.ExecuteFlow((Control)this, (Control)sender, ActiveControl );
		}



		/// <summary>
		/// Hint for the month-name editor that belongs to VE_Naz_m_ca_OD.
		/// </summary>
		private void EditVE_Naz_m_ca_OD_Nazwa_miesiaca_Enter( object sender, EventArgs e )          
		{
			executionControl.CurrentControl = (Control)sender;
			if(executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage(	"Wprowadź miesiąc od kiedy ma być przestawiona historia" );
		}

		/// <summary>
		/// Here the editor is tested directly, without the TextEditor cast used by the numeric
		/// editors.
		/// </summary>
		private void EditVE_Naz_m_ca_OD_Nazwa_miesiaca_Validated( object sender, EventArgs e )          
		{
				if( executionControl.BindControls && EditVE_Naz_m_ca_OD_Nazwa_miesiaca.Enabled && !EditVE_Naz_m_ca_OD_Nazwa_miesiaca.ReadOnly && EditVE_Naz_m_ca_OD_Nazwa_miesiaca.IsUserModified)  
				{
					// FindRangedText receives the typed text, the variable's current
					// Nazwa_miesiaca and its range_Nazwa_miesiaca. Its result is stored in the
					// variable and also written back into the editor's Text, so after a user edit
					// the editor and the variable hold the same string.
					string temp = Common.FindRangedText( ((Control)EditVE_Naz_m_ca_OD_Nazwa_miesiaca).Text,VE_Naz_m_ca_OD.Nazwa_miesiaca,VE_Naz_m_ca_OD.range_Nazwa_miesiaca );
					VE_Naz_m_ca_OD.Nazwa_miesiaca= temp;
					((Control)EditVE_Naz_m_ca_OD_Nazwa_miesiaca).Text = temp;
				}
	
				executionControl.PreviousControl = (Control)EditVE_Naz_m_ca_OD_Nazwa_miesiaca;
				executionControl.CurrentControl = ActiveControl;
				executionControl.ExecuteFlow((Control)this, (Control)sender, ActiveControl );
		}



		/// <summary>
		/// Hint for the closing month-name editor. It uses the same text as the opening one.
		/// </summary>
		private void EditVE_Naz_m_ca_DO_Nazwa_miesiaca_Enter( object sender, EventArgs e )          
		{
			executionControl.CurrentControl = (Control)sender;
			if(executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage(	"Wprowadź miesiąc od kiedy ma być przestawiona historia" );
		}

		/// <summary>
		/// Mirrors the opening month-name handler, with VE_Naz_m_ca_DO and its own
		/// range_Nazwa_miesiaca.
		/// </summary>
		private void EditVE_Naz_m_ca_DO_Nazwa_miesiaca_Validated( object sender, EventArgs e )          
		{
				if( executionControl.BindControls && EditVE_Naz_m_ca_DO_Nazwa_miesiaca.Enabled && !EditVE_Naz_m_ca_DO_Nazwa_miesiaca.ReadOnly && EditVE_Naz_m_ca_DO_Nazwa_miesiaca.IsUserModified)  
				{
					// The returned text replaces both the variable and the editor's Text. Whatever
					// FindRangedText chooses is therefore what the user sees after leaving the
					// field.
					string temp = Common.FindRangedText( ((Control)EditVE_Naz_m_ca_DO_Nazwa_miesiaca).Text,VE_Naz_m_ca_DO.Nazwa_miesiaca,VE_Naz_m_ca_DO.range_Nazwa_miesiaca );
					VE_Naz_m_ca_DO.Nazwa_miesiaca= temp;
					((Control)EditVE_Naz_m_ca_DO_Nazwa_miesiaca).Text = temp;
				}
	
				executionControl.PreviousControl = (Control)EditVE_Naz_m_ca_DO_Nazwa_miesiaca;
				executionControl.CurrentControl = ActiveControl;
				executionControl.ExecuteFlow((Control)this, (Control)sender, ActiveControl );
		}





		/// <summary>
		/// Enter handler for the lower bound of the SY_zakladu_Z range held in qZakOD.
		/// </summary>
		private void EditqZakOD_SY_zakladu_Z_Enter( object sender, EventArgs e )          
		{
			executionControl.CurrentControl = (Control)sender;
			if(executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage(	"Wprowadź numerów zakładu od" );
		}

		/// <summary>
		/// Copies the editor's Value, cast to int, into qZakOD.SY_zakladu_Z. An unmodified or
		/// read-only editor leaves the field unchanged.
		/// </summary>
		private void EditqZakOD_SY_zakladu_Z_Validated( object sender, EventArgs e )          
		{
				if( executionControl.BindControls && ((TextEditor)EditqZakOD_SY_zakladu_Z).Enabled && !((TextEditor)EditqZakOD_SY_zakladu_Z).ReadOnly && ((TextEditor)EditqZakOD_SY_zakladu_Z).IsUserModified)  
				{
					qZakOD.SY_zakladu_Z= (int)EditqZakOD_SY_zakladu_Z.Value; 
				}
	
				executionControl.PreviousControl = (Control)EditqZakOD_SY_zakladu_Z;
				executionControl.CurrentControl = ActiveControl;
				executionControl.ExecuteFlow((Control)this, (Control)sender, ActiveControl );
		}



		/// <summary>
		/// Enter handler for the upper SY_zakladu_Z bound in qZakDO.
		/// </summary>
		private void EditqZakDO_SY_zakladu_Z_Enter( object sender, EventArgs e )          
		{
			executionControl.CurrentControl = (Control)sender;
			if(executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage(	"Wprowadź numerów zakładu od do" );
		}

		/// <summary>
		/// Writes qZakDO.SY_zakladu_Z. This handler does not compare the value with qZakOD, so
		/// nothing here keeps the lower bound at or below the upper one.
		/// </summary>
		private void EditqZakDO_SY_zakladu_Z_Validated( object sender, EventArgs e )          
		{
				if( executionControl.BindControls && ((TextEditor)EditqZakDO_SY_zakladu_Z).Enabled && !((TextEditor)EditqZakDO_SY_zakladu_Z).ReadOnly && ((TextEditor)EditqZakDO_SY_zakladu_Z).IsUserModified)  
				{
					qZakDO.SY_zakladu_Z= (int)EditqZakDO_SY_zakladu_Z.Value; 
				}
	
				executionControl.PreviousControl = (Control)EditqZakDO_SY_zakladu_Z;
				executionControl.CurrentControl = ActiveControl;
				executionControl.ExecuteFlow((Control)this, (Control)sender, ActiveControl );
		}




		/// <summary>
		/// Hint for the lower KRST value kept in qKRSTOD.
		/// </summary>
		private void EditqKRSTOD_KRST_Enter( object sender, EventArgs e )          
		{
			executionControl.CurrentControl = (Control)sender;
			if(executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage(	"Wprowadź krst od" );
		}

		/// <summary>
		/// Stores the int value into qKRSTOD.KRST under the four conditions, then runs the common
		/// flow step.
		/// </summary>
		private void EditqKRSTOD_KRST_Validated( object sender, EventArgs e )          
		{
				if( executionControl.BindControls && ((TextEditor)EditqKRSTOD_KRST).Enabled && !((TextEditor)EditqKRSTOD_KRST).ReadOnly && ((TextEditor)EditqKRSTOD_KRST).IsUserModified)  
				{
					qKRSTOD.KRST= (int)EditqKRSTOD_KRST.Value; 
				}
	
				executionControl.PreviousControl = (Control)EditqKRSTOD_KRST;
				executionControl.CurrentControl = ActiveControl;
				executionControl.ExecuteFlow((Control)this, (Control)sender, ActiveControl );
		}



		/// <summary>
		/// Hint for the upper KRST value kept in qKRSTDO.
		/// </summary>
		private void EditqKRSTDO_KRST_Enter( object sender, EventArgs e )          
		{
			executionControl.CurrentControl = (Control)sender;
			if(executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage(	"Wprowadź krst do" );
		}

		/// <summary>
		/// Same pattern as the lower KRST handler, writing qKRSTDO.KRST.
		/// </summary>
		private void EditqKRSTDO_KRST_Validated( object sender, EventArgs e )          
		{
				if( executionControl.BindControls && ((TextEditor)EditqKRSTDO_KRST).Enabled && !((TextEditor)EditqKRSTDO_KRST).ReadOnly && ((TextEditor)EditqKRSTDO_KRST).IsUserModified)  
				{
					qKRSTDO.KRST= (int)EditqKRSTDO_KRST.Value; 
				}
	
				executionControl.PreviousControl = (Control)EditqKRSTDO_KRST;
				executionControl.CurrentControl = ActiveControl;
				executionControl.ExecuteFlow((Control)this, (Control)sender, ActiveControl );
		}




		/// <summary>
		/// Hint for the lower dictionary symbol held in qGrmajOD.
		/// </summary>
		private void EditqGrmajOD_SySlownik_Enter( object sender, EventArgs e )          
		{
			executionControl.CurrentControl = (Control)sender;
			if(executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage(	"Wpisz symbol z słownika grupy od" );
		}

		/// <summary>
		/// Dictionary symbols are copied as the raw Text of the editor. This handler does no
		/// lookup, trimming or range check, unlike the month-name handlers.
		/// </summary>
		private void EditqGrmajOD_SySlownik_Validated( object sender, EventArgs e )          
		{
				if( executionControl.BindControls && EditqGrmajOD_SySlownik.Enabled && !EditqGrmajOD_SySlownik.ReadOnly && EditqGrmajOD_SySlownik.IsUserModified)  
				{
					qGrmajOD.SySlownik= ((Control)EditqGrmajOD_SySlownik).Text;
				}
	
				executionControl.PreviousControl = (Control)EditqGrmajOD_SySlownik;
				executionControl.CurrentControl = ActiveControl;
				executionControl.ExecuteFlow((Control)this, (Control)sender, ActiveControl );
		}



		/// <summary>
		/// Hint for the upper dictionary symbol held in qGrMajDO.
		/// </summary>
		private void EditqGrMajDO_SySlownik_Enter( object sender, EventArgs e )          
		{
			executionControl.CurrentControl = (Control)sender;
			if(executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage(	"Wpisz symbol z słownika grupy do" );
		}

		/// <summary>
		/// Copies the typed symbol into qGrMajDO.SySlownik, then updates PreviousControl,
		/// CurrentControl and the flow.
		/// </summary>
		private void EditqGrMajDO_SySlownik_Validated( object sender, EventArgs e )          
		{
				if( executionControl.BindControls && EditqGrMajDO_SySlownik.Enabled && !EditqGrMajDO_SySlownik.ReadOnly && EditqGrMajDO_SySlownik.IsUserModified)  
				{
					qGrMajDO.SySlownik= ((Control)EditqGrMajDO_SySlownik).Text;
				}
	
				executionControl.PreviousControl = (Control)EditqGrMajDO_SySlownik;
				executionControl.CurrentControl = ActiveControl;
				executionControl.ExecuteFlow((Control)this, (Control)sender, ActiveControl );
		}




		/// <summary>
		/// Hint for the lower dictionary symbol in qRoMajOD.
		/// </summary>
		private void EditqRoMajOD_SySlownik_Enter( object sender, EventArgs e )          
		{
			executionControl.CurrentControl = (Control)sender;
			if(executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage(	"Wpisz symbol z słownika rozdziału od" );
		}

		/// <summary>
		/// Raw text write-back to qRoMajOD.SySlownik, under the usual BindControls, Enabled,
		/// ReadOnly and IsUserModified tests.
		/// </summary>
		private void EditqRoMajOD_SySlownik_Validated( object sender, EventArgs e )          
		{
				if( executionControl.BindControls && EditqRoMajOD_SySlownik.Enabled && !EditqRoMajOD_SySlownik.ReadOnly && EditqRoMajOD_SySlownik.IsUserModified)  
				{
					qRoMajOD.SySlownik= ((Control)EditqRoMajOD_SySlownik).Text;
				}
	
				executionControl.PreviousControl = (Control)EditqRoMajOD_SySlownik;
				executionControl.CurrentControl = ActiveControl;
				executionControl.ExecuteFlow((Control)this, (Control)sender, ActiveControl );
		}



		/// <summary>
		/// Hint for the upper dictionary symbol in qRomajDO.
		/// </summary>
		private void EditqRomajDO_SySlownik_Enter( object sender, EventArgs e )          
		{
			executionControl.CurrentControl = (Control)sender;
			if(executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage(	"Wpisz symbol z słownika rozdziału do" );
		}

		/// <summary>
		/// Writes qRomajDO.SySlownik from the editor text. The flow step runs even when nothing was
		/// written.
		/// </summary>
		private void EditqRomajDO_SySlownik_Validated( object sender, EventArgs e )          
		{
				if( executionControl.BindControls && EditqRomajDO_SySlownik.Enabled && !EditqRomajDO_SySlownik.ReadOnly && EditqRomajDO_SySlownik.IsUserModified)  
				{
					qRomajDO.SySlownik= ((Control)EditqRomajDO_SySlownik).Text;
				}
	
				executionControl.PreviousControl = (Control)EditqRomajDO_SySlownik;
				executionControl.CurrentControl = ActiveControl;
				executionControl.ExecuteFlow((Control)this, (Control)sender, ActiveControl );
		}




		/// <summary>
		/// Hint for the lower SGW symbol in qSGWOD.
		/// </summary>
		private void EditqSGWOD_SySlownik_Enter( object sender, EventArgs e )          
		{
			executionControl.CurrentControl = (Control)sender;
			if(executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage(	"Wpisz symbol z słownika SGW od" );
		}

		/// <summary>
		/// Copies the SGW symbol text into qSGWOD.SySlownik without checking it.
		/// </summary>
		private void EditqSGWOD_SySlownik_Validated( object sender, EventArgs e )          
		{
				if( executionControl.BindControls && EditqSGWOD_SySlownik.Enabled && !EditqSGWOD_SySlownik.ReadOnly && EditqSGWOD_SySlownik.IsUserModified)  
				{
					qSGWOD.SySlownik= ((Control)EditqSGWOD_SySlownik).Text;
				}
	
				executionControl.PreviousControl = (Control)EditqSGWOD_SySlownik;
				executionControl.CurrentControl = ActiveControl;
				executionControl.ExecuteFlow((Control)this, (Control)sender, ActiveControl );
		}



		/// <summary>
		/// Hint for the upper SGW symbol in qSGWDO.
		/// </summary>
		private void EditqSGWDO_SySlownik_Enter( object sender, EventArgs e )          
		{
			executionControl.CurrentControl = (Control)sender;
			if(executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage(	"Wpisz symbol z słownika SGW do" );
		}

		/// <summary>
		/// Same text copy for qSGWDO.SySlownik, followed by the common flow step.
		/// </summary>
		private void EditqSGWDO_SySlownik_Validated( object sender, EventArgs e )          
		{
				if( executionControl.BindControls && EditqSGWDO_SySlownik.Enabled && !EditqSGWDO_SySlownik.ReadOnly && EditqSGWDO_SySlownik.IsUserModified)  
				{
					qSGWDO.SySlownik= ((Control)EditqSGWDO_SySlownik).Text;
				}
	
				executionControl.PreviousControl = (Control)EditqSGWDO_SySlownik;
				executionControl.CurrentControl = ActiveControl;
				executionControl.ExecuteFlow((Control)this, (Control)sender, ActiveControl );
		}




		/// <summary>
		/// Hint for the lower symbol in qRodzDzOD. It uses the same general wording as the qTypOD
		/// editor.
		/// </summary>
		private void EditqRodzDzOD_SySlownik_Enter( object sender, EventArgs e )          
		{
			executionControl.CurrentControl = (Control)sender;
			if(executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage(	"Wpisz symbol z słownika od" );
		}

		/// <summary>
		/// Copies the text into qRodzDzOD.SySlownik when the user edited the enabled, writable
		/// editor.
		/// </summary>
		private void EditqRodzDzOD_SySlownik_Validated( object sender, EventArgs e )          
		{
				if( executionControl.BindControls && EditqRodzDzOD_SySlownik.Enabled && !EditqRodzDzOD_SySlownik.ReadOnly && EditqRodzDzOD_SySlownik.IsUserModified)  
				{
					qRodzDzOD.SySlownik= ((Control)EditqRodzDzOD_SySlownik).Text;
				}
	
				executionControl.PreviousControl = (Control)EditqRodzDzOD_SySlownik;
				executionControl.CurrentControl = ActiveControl;
				executionControl.ExecuteFlow((Control)this, (Control)sender, ActiveControl );
		}



		/// <summary>
		/// Hint for the upper symbol in qRodzDzDo.
		/// </summary>
		private void EditqRodzDzDo_SySlownik_Enter( object sender, EventArgs e )          
		{
			executionControl.CurrentControl = (Control)sender;
			if(executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage(	"Wpisz symbol z słownika do" );
		}

		/// <summary>
		/// Writes qRodzDzDo.SySlownik from the editor's text, then runs the flow.
		/// </summary>
		private void EditqRodzDzDo_SySlownik_Validated( object sender, EventArgs e )          
		{
				if( executionControl.BindControls && EditqRodzDzDo_SySlownik.Enabled && !EditqRodzDzDo_SySlownik.ReadOnly && EditqRodzDzDo_SySlownik.IsUserModified)  
				{
					qRodzDzDo.SySlownik= ((Control)EditqRodzDzDo_SySlownik).Text;
				}
	
				executionControl.PreviousControl = (Control)EditqRodzDzDo_SySlownik;
				executionControl.CurrentControl = ActiveControl;
				executionControl.ExecuteFlow((Control)this, (Control)sender, ActiveControl );
		}




		/// <summary>
		/// Hint for the lower symbol in qTypOD.
		/// </summary>
		private void EditqTypOD_SySlownik_Enter( object sender, EventArgs e )          
		{
			executionControl.CurrentControl = (Control)sender;
			if(executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage(	"Wpisz symbol z słownika od" );
		}

		/// <summary>
		/// Raw text copy into qTypOD.SySlownik.
		/// </summary>
		private void EditqTypOD_SySlownik_Validated( object sender, EventArgs e )          
		{
				if( executionControl.BindControls && EditqTypOD_SySlownik.Enabled && !EditqTypOD_SySlownik.ReadOnly && EditqTypOD_SySlownik.IsUserModified)  
				{
					qTypOD.SySlownik= ((Control)EditqTypOD_SySlownik).Text;
				}
	
				executionControl.PreviousControl = (Control)EditqTypOD_SySlownik;
				executionControl.CurrentControl = ActiveControl;
				executionControl.ExecuteFlow((Control)this, (Control)sender, ActiveControl );
		}



		/// <summary>
		/// Hint for the upper symbol in qTypDO.
		/// </summary>
		private void EditqTypDO_SySlownik_Enter( object sender, EventArgs e )          
		{
			executionControl.CurrentControl = (Control)sender;
			if(executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage(	"Wpisz symbol z słownika do" );
		}

		/// <summary>
		/// Raw text copy into qTypDO.SySlownik, then the flow step.
		/// </summary>
		private void EditqTypDO_SySlownik_Validated( object sender, EventArgs e )          
		{
				if( executionControl.BindControls && EditqTypDO_SySlownik.Enabled && !EditqTypDO_SySlownik.ReadOnly && EditqTypDO_SySlownik.IsUserModified)  
				{
					qTypDO.SySlownik= ((Control)EditqTypDO_SySlownik).Text;
				}
	
				executionControl.PreviousControl = (Control)EditqTypDO_SySlownik;
				executionControl.CurrentControl = ActiveControl;
				executionControl.ExecuteFlow((Control)this, (Control)sender, ActiveControl );
		}




		/// <summary>
		/// Hint for the start-date editor bound to qDzOD.
		/// </summary>
		private void EditqDzOD_Data_Enter( object sender, EventArgs e )          
		{
			executionControl.CurrentControl = (Control)sender;
			if(executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage(	"Wpisz datę od" );
		}

		/// <summary>
		/// The date editor is tested as a TextEditor like the numeric editors.
		/// </summary>
		private void EditqDzOD_Data_Validated( object sender, EventArgs e )          
		{
				if( executionControl.BindControls && ((TextEditor)EditqDzOD_Data).Enabled && !((TextEditor)EditqDzOD_Data).ReadOnly && ((TextEditor)EditqDzOD_Data).IsUserModified)  
				{
					// Value is assigned without the int cast used by the numeric editors, so
					// qDzOD.Data takes the editor's Value as it is.
					qDzOD.Data= EditqDzOD_Data.Value; 
				}
	
				executionControl.PreviousControl = (Control)EditqDzOD_Data;
				executionControl.CurrentControl = ActiveControl;
				executionControl.ExecuteFlow((Control)this, (Control)sender, ActiveControl );
		}



		/// <summary>
		/// Hint for the end-date editor bound to qDzDO.
		/// </summary>
		private void EditqDzDO_Data_Enter( object sender, EventArgs e )          
		{
			executionControl.CurrentControl = (Control)sender;
			if(executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage(	"Wpisz datę do" );
		}

		/// <summary>
		/// Writes qDzDO.Data from the editor's Value. No comparison with qDzOD.Data is made here.
		/// </summary>
		private void EditqDzDO_Data_Validated( object sender, EventArgs e )          
		{
				if( executionControl.BindControls && ((TextEditor)EditqDzDO_Data).Enabled && !((TextEditor)EditqDzDO_Data).ReadOnly && ((TextEditor)EditqDzDO_Data).IsUserModified)  
				{
					qDzDO.Data= EditqDzDO_Data.Value; 
				}
	
				executionControl.PreviousControl = (Control)EditqDzDO_Data;
				executionControl.CurrentControl = ActiveControl;
				executionControl.ExecuteFlow((Control)this, (Control)sender, ActiveControl );
		}






		/// <summary>
		/// Enter handler for the radio panel. The hint is shown under the same HasControlChanged
		/// rule as for the editors.
		/// </summary>
		private void RadioPanelVE_Porzadek_Enter( object sender, EventArgs e )          
		{
			executionControl.CurrentControl = (Control)sender;
			if(executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage(	"Ustaw żądane pozycje nadrzędne porządki" );
		}

		/// <summary>
		/// Only the flow bookkeeping happens here. The radio panel's value is written in its
		/// CheckedChanged handler instead.
		/// </summary>
		private void RadioPanelVE_Porzadek_Validated( object sender, EventArgs e )          
		{
				executionControl.PreviousControl = (Control)RadioPanelVE_Porzadek;
				executionControl.CurrentControl = ActiveControl;
				executionControl.ExecuteFlow((Control)this, (Control)sender, ActiveControl );
		}

		/// <summary>
		/// Copies the panel's Value into VE_Porzadek on every change. There is no BindControls or
		/// IsUserModified test, unlike the editors' Validated handlers.
		/// </summary>
		private void RadioPanelVE_Porzadek_CheckedChanged( object sender, EventArgs e )          
		{
				VE_Porzadek= RadioPanelVE_Porzadek.Value;
		}


		/// <summary>
		/// A button has no hint, so an empty string is passed to SetStatusMessage when
		/// HasControlChanged returns true.
		/// </summary>
		private void Button__Enter( object sender, EventArgs e )          
		{
			executionControl.CurrentControl = (Control)sender;
			if(executionControl.HasControlChanged())

				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// A button has no value to write, so only PreviousControl, CurrentControl and ExecuteFlow
		/// are updated.
		/// </summary>
		private void Button__Validated( object sender, EventArgs e )          
		{
				executionControl.PreviousControl = (Control)Button_;
				executionControl.CurrentControl = ActiveControl;
				executionControl.ExecuteFlow((Control)this, (Control)sender, ActiveControl );
		}

		/// <summary>
		/// Returns to the control stored in PreviousControl, which is the last control whose
		/// Validated handler ran. The null test skips the focus call when no control has been
		/// validated yet. SetReentryToPreviousControl is still called in that case.
		/// </summary>
		private void Button__Click( object sender, EventArgs e )          
		{
			if(executionControl.PreviousControl != null)
				Runtime.Focus(executionControl.PreviousControl);
			executionControl.SetReentryToPreviousControl();
			
			// EventZoom is put into Keyboard before ProcessKeys(true) runs, so the key processing
			// started by this click has that event queued.
			Keyboard.KeyPut(EventDefs.EventZoom);

			ProcessKeys(true);
		}


		/// <summary>
		/// Same as the first button's Enter handler: an empty status message when the focused
		/// control changed.
		/// </summary>
		private void Button__1_Enter( object sender, EventArgs e )          
		{
			executionControl.CurrentControl = (Control)sender;
			if(executionControl.HasControlChanged())

				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// Records Button__1 as PreviousControl when focus leaves it, then runs the flow.
		/// </summary>
		private void Button__1_Validated( object sender, EventArgs e )          
		{
				executionControl.PreviousControl = (Control)Button__1;
				executionControl.CurrentControl = ActiveControl;
				executionControl.ExecuteFlow((Control)this, (Control)sender, ActiveControl );
		}

		/// <summary>
		/// Same sequence as Button__Click: refocus PreviousControl if set, set re-entry, queue
		/// EventZoom, then ProcessKeys(true). Each button reaches the same zoom event, and the
		/// field it applies to depends only on PreviousControl.
		/// </summary>
		private void Button__1_Click( object sender, EventArgs e )          
		{
			if(executionControl.PreviousControl != null)
				Runtime.Focus(executionControl.PreviousControl);
			executionControl.SetReentryToPreviousControl();
			
			Keyboard.KeyPut(EventDefs.EventZoom);

			ProcessKeys(true);
		}


		/// <summary>
		/// Hint explaining that the space bar toggles the option.
		/// </summary>
		private void CheckBoxVE_Szeroki_Tak_Nie_P_Enter( object sender, EventArgs e )          
		{
			executionControl.CurrentControl = (Control)sender;
			if(executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage(	"Spacja włącza/wyłącza opcję" );
		}

		/// <summary>
		/// Flow bookkeeping only, because the checked state is stored in CheckedChanged.
		/// </summary>
		private void CheckBoxVE_Szeroki_Tak_Nie_P_Validated( object sender, EventArgs e )          
		{
				executionControl.PreviousControl = (Control)CheckBoxVE_Szeroki_Tak_Nie_P;
				executionControl.CurrentControl = ActiveControl;
				executionControl.ExecuteFlow((Control)this, (Control)sender, ActiveControl );
		}

		/// <summary>
		/// Stores the Checked state in VE_Szeroki.Tak_Nie_P on every change. There is no
		/// BindControls test.
		/// </summary>
		private void CheckBoxVE_Szeroki_Tak_Nie_P_CheckedChanged( object sender, EventArgs e )          
		{
				VE_Szeroki.Tak_Nie_P=	((CheckBox)CheckBoxVE_Szeroki_Tak_Nie_P).Checked;
		}


		/// <summary>
		/// Enter handler for Button__2, with an empty status message.
		/// </summary>
		private void Button__2_Enter( object sender, EventArgs e )          
		{
			executionControl.CurrentControl = (Control)sender;
			if(executionControl.HasControlChanged())

				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// Records Button__2 as PreviousControl when it is left.
		/// </summary>
		private void Button__2_Validated( object sender, EventArgs e )          
		{
				executionControl.PreviousControl = (Control)Button__2;
				executionControl.CurrentControl = ActiveControl;
				executionControl.ExecuteFlow((Control)this, (Control)sender, ActiveControl );
		}

		/// <summary>
		/// Same zoom sequence as the other buttons, starting from whatever PreviousControl holds
		/// when the click arrives.
		/// </summary>
		private void Button__2_Click( object sender, EventArgs e )          
		{
			if(executionControl.PreviousControl != null)
				Runtime.Focus(executionControl.PreviousControl);
			executionControl.SetReentryToPreviousControl();
			
			Keyboard.KeyPut(EventDefs.EventZoom);

			ProcessKeys(true);
		}


		/// <summary>
		/// Enter handler for Button__3, with an empty status message.
		/// </summary>
		private void Button__3_Enter( object sender, EventArgs e )          
		{
			executionControl.CurrentControl = (Control)sender;
			if(executionControl.HasControlChanged())

				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// Records Button__3 as PreviousControl when it is left, then runs the flow.
		/// </summary>
		private void Button__3_Validated( object sender, EventArgs e )          
		{
				executionControl.PreviousControl = (Control)Button__3;
				executionControl.CurrentControl = ActiveControl;
				executionControl.ExecuteFlow((Control)this, (Control)sender, ActiveControl );
		}

		/// <summary>
		/// Same zoom sequence. Because the button's own Validated handler only runs when focus
		/// leaves it, PreviousControl at click time is still the control validated before the
		/// button.
		/// </summary>
		private void Button__3_Click( object sender, EventArgs e )          
		{
			if(executionControl.PreviousControl != null)
				Runtime.Focus(executionControl.PreviousControl);
			executionControl.SetReentryToPreviousControl();
			
			Keyboard.KeyPut(EventDefs.EventZoom);

			ProcessKeys(true);
		}


		/// <summary>
		/// Hint for the Naglowki check box, using the same toggle text as the Szeroki check box.
		/// </summary>
		private void CheckBoxVE_Naglowki_Tak_Nie_P_Enter( object sender, EventArgs e )          
		{
			executionControl.CurrentControl = (Control)sender;
			if(executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage(	"Spacja włącza/wyłącza opcję" );
		}

		/// <summary>
		/// Only the flow bookkeeping is done here. No handler in this file writes this check box's
		/// state into VE_Naglowki.
		/// </summary>
		private void CheckBoxVE_Naglowki_Tak_Nie_P_Validated( object sender, EventArgs e )          
		{
				executionControl.PreviousControl = (Control)CheckBoxVE_Naglowki_Tak_Nie_P;
				executionControl.CurrentControl = ActiveControl;
				executionControl.ExecuteFlow((Control)this, (Control)sender, ActiveControl );
		}

		#endregion Write handlers

	} //Online
} // Namespace
