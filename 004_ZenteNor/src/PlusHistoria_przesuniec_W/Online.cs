/*
 * A modal parameter dialog that copies a set of from/to report criteria out of its parent
 * PlusHistoria_przesuniec_W into its own editors, lets the user change them, and writes them back
 * to the parent only when the OK flag vOK.Tak_Nie_P is true at finalization. Run wires
 * ExecutionControl to this form's init and terminate methods and shows the dialog. TaskInitialize
 * fills the editors, and a month-name subprogram turns each month number into a name. Per-field
 * dirty flags, cleared by ResetDirty and read by IsDirty, decide whether a pending row must be
 * finalized. Terminate finalizes the row and task, terminates every subprogram that was created,
 * then closes the form.
 */
using System;
using System.Windows.Forms;

using ZenteNor;
using ZenteNor.AllPrograms;
using KMPRuntime;
using KMPRuntime.UI;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Attribute;
using RalsaDex;



namespace ZenteNor.PlusHistoria_przesuniec_W
{
        public partial class Online : Form
        {

		/*====================================================================
		 *| FUNCTION: ResetDirty()
		 *====================================================================F*/
		private void ResetDirty()
		{
				// Clears the same flags, in the same order, that IsDirty reads; a field added to
				// one method must be added to the other, or its edits will be missed or never
				// cleared.
				isDirty_VE_Porzadek = false;
				VE_M_c_obr_OD.isDirty_Miesiac = false;
				VE_Naz_m_ca_OD.isDirty_Nazwa_miesiaca = false;
				VE_Rok_OD.isDirty_Rok = false;
				VE_M_c_obr_DO.isDirty_Miesiac = false;
				VE_Naz_m_ca_DO.isDirty_Nazwa_miesiaca = false;
				VE_Rok_DO.isDirty_Rok = false;
				VE_Szeroki.isDirty_Tak_Nie_P = false;
				VE_Naglowki.isDirty_Tak_Nie_P = false;
				VE_Rozchodowane.isDirty_Tak_Nie_P = false;
				v_dod_cechy.isDirty_Tak_Nie_P = false;
				qZakOD.isDirty_SY_zakladu_Z = false;
				qZakDO.isDirty_SY_zakladu_Z = false;
				qKRSTOD.isDirty_KRST = false;
				qKRSTDO.isDirty_KRST = false;
				qGrmajOD.isDirty_SySlownik = false;
				qGrMajDO.isDirty_SySlownik = false;
				qRoMajOD.isDirty_SySlownik = false;
				qRomajDO.isDirty_SySlownik = false;
				qSGWOD.isDirty_SySlownik = false;
				qSGWDO.isDirty_SySlownik = false;
				qRodzDzOD.isDirty_SySlownik = false;
				qRodzDzDo.isDirty_SySlownik = false;
				qTypOD.isDirty_SySlownik = false;
				qTypDO.isDirty_SySlownik = false;
				qDzOD.isDirty_Data = false;
				qDzDO.isDirty_Data = false;
				isDirty_v_F7_Opcje = false;
				isDirty_vButtonOK = false;
				vOK.isDirty_Tak_Nie_P = false;
		}

		/*====================================================================
		 *| FUNCTION: IsDirty()
		 *====================================================================F*/
		private bool IsDirty()
		{
			// The flags are ORed, so the result is true as soon as any one editor or form-level
			// flag is set. Terminate and RowLoadData use it to decide whether RowFinalize must run
			// first.
			bool retValue;
			retValue = false;
				retValue = retValue || isDirty_VE_Porzadek;
				retValue = retValue || VE_M_c_obr_OD.isDirty_Miesiac;
				retValue = retValue || VE_Naz_m_ca_OD.isDirty_Nazwa_miesiaca;
				retValue = retValue || VE_Rok_OD.isDirty_Rok;
				retValue = retValue || VE_M_c_obr_DO.isDirty_Miesiac;
				retValue = retValue || VE_Naz_m_ca_DO.isDirty_Nazwa_miesiaca;
				retValue = retValue || VE_Rok_DO.isDirty_Rok;
				retValue = retValue || VE_Szeroki.isDirty_Tak_Nie_P;
				retValue = retValue || VE_Naglowki.isDirty_Tak_Nie_P;
				retValue = retValue || VE_Rozchodowane.isDirty_Tak_Nie_P;
				retValue = retValue || v_dod_cechy.isDirty_Tak_Nie_P;
				retValue = retValue || qZakOD.isDirty_SY_zakladu_Z;
				retValue = retValue || qZakDO.isDirty_SY_zakladu_Z;
				retValue = retValue || qKRSTOD.isDirty_KRST;
				retValue = retValue || qKRSTDO.isDirty_KRST;
				retValue = retValue || qGrmajOD.isDirty_SySlownik;
				retValue = retValue || qGrMajDO.isDirty_SySlownik;
				retValue = retValue || qRoMajOD.isDirty_SySlownik;
				retValue = retValue || qRomajDO.isDirty_SySlownik;
				retValue = retValue || qSGWOD.isDirty_SySlownik;
				retValue = retValue || qSGWDO.isDirty_SySlownik;
				retValue = retValue || qRodzDzOD.isDirty_SySlownik;
				retValue = retValue || qRodzDzDo.isDirty_SySlownik;
				retValue = retValue || qTypOD.isDirty_SySlownik;
				retValue = retValue || qTypDO.isDirty_SySlownik;
				retValue = retValue || qDzOD.isDirty_Data;
				retValue = retValue || qDzDO.isDirty_Data;
				retValue = retValue || isDirty_v_F7_Opcje;
				retValue = retValue || isDirty_vButtonOK;
				retValue = retValue || vOK.isDirty_Tak_Nie_P;
			return retValue;

		}


		/*====================================================================
		 *| FUNCTION: Provide
		 *====================================================================F*/
		public static Online Provide( PlusHistoria_przesuniec_W parentControl )
		{
			// Factory used by the parent; the parent reference is the only state passed in, and
			// both TaskInitialize and TaskFinalize read and write through it.
			return new Online( parentControl );
		}

		/*====================================================================
		 *| TASK: Initialize
		 *====================================================================F*/
		private void TaskInitialize()
		{
			// Control bindings

				executionControl.BindControls = false;

				// Data binding is switched off from here to the end of the method and switched
				// back on at the end, so any new early return must restore it.
				VE_M_c_obr_OD.Miesiac = parent.P_mc_od.Miesiac;

				ProgPlusiDaj_nazwe_miesiaca_nr = ClassRepository.Repository.Provide<IPlusiDaj_nazwe_miesiaca_nr>( this );
				// The month-name subprogram receives the current month number, the current name
				// and true. Both the number and the name are then taken from its results, so the
				// editor may hold a different month number than the parent supplied.
				ProgPlusiDaj_nazwe_miesiaca_nr.Run( (int?)VE_M_c_obr_OD.Miesiac, VE_Naz_m_ca_OD.Nazwa_miesiaca, (bool?)true );
				VE_M_c_obr_OD.Miesiac = ProgPlusiDaj_nazwe_miesiaca_nr.P_Numer_miesiaca;
				VE_Naz_m_ca_OD.Nazwa_miesiaca = ProgPlusiDaj_nazwe_miesiaca_nr.RET_nazwa.Nazwa_miesiaca;

				ProcessKeys(true);

				VE_Rok_OD.Rok = parent.P_rok_od.Rok;

				VE_M_c_obr_DO.Miesiac = parent.P_mc_do.Miesiac;

				// The same field is assigned a fresh subprogram instance for the "to" month.
				// Terminate and CloseForm act only on the instance the field holds when they run.
				ProgPlusiDaj_nazwe_miesiaca_nr = ClassRepository.Repository.Provide<IPlusiDaj_nazwe_miesiaca_nr>( this );
				ProgPlusiDaj_nazwe_miesiaca_nr.Run( (int?)VE_M_c_obr_DO.Miesiac, VE_Naz_m_ca_DO.Nazwa_miesiaca, (bool?)true );
				VE_M_c_obr_DO.Miesiac = ProgPlusiDaj_nazwe_miesiaca_nr.P_Numer_miesiaca;
				VE_Naz_m_ca_DO.Nazwa_miesiaca = ProgPlusiDaj_nazwe_miesiaca_nr.RET_nazwa.Nazwa_miesiaca;

				ProcessKeys(true);

				VE_Rok_DO.Rok = parent.P_rok_do.Rok;

				// VE_Porzadek and the KRST values are assigned as whole values, unlike the other
				// criteria, which copy a single property of a wrapper object.
				VE_Porzadek = parent.P_Klucz;

				VE_Szeroki.Tak_Nie_P = parent.P_Szeroki.Tak_Nie_P;

				VE_Naglowki.Tak_Nie_P = parent.P_Nagl_na_stron_.Tak_Nie_P;

				VE_Rozchodowane.Tak_Nie_P = parent.P_Rozchodow_.Tak_Nie_P;

				v_dod_cechy.Tak_Nie_P = parent.P_dod_cechy.Tak_Nie_P;

				qZakOD.SY_zakladu_Z = parent.P_zakl_od.SY_zakladu_Z;

				qZakDO.SY_zakladu_Z = parent.P_zakl_do.SY_zakladu_Z;

				qKRSTOD.KRST = parent.P_KRST_od;

				qKRSTDO.KRST = parent.P_KRST_do;

				qGrmajOD.SySlownik = parent.P_GrMaj_od.SySlownik;

				qGrMajDO.SySlownik = parent.P_GrMaj_do.SySlownik;

				qRoMajOD.SySlownik = parent.P_RoMaj_od.SySlownik;

				qRomajDO.SySlownik = parent.P_RoMaj_do.SySlownik;

				qSGWOD.SySlownik = parent.P_SSGW_od.SySlownik;

				qSGWDO.SySlownik = parent.P_SSGW_do.SySlownik;

				qRodzDzOD.SySlownik = parent.P_RodzDz_od.SySlownik;

				qRodzDzDo.SySlownik = parent.P_RodzDz_do.SySlownik;

				qTypOD.SySlownik = parent.P_Typ_od.SySlownik;

				qTypDO.SySlownik = parent.P_Typ_do.SySlownik;

				qDzOD.Data = parent.P_DzEkspl_od.Data;

				qDzDO.Data = parent.P_DzEkspl_do.Data;


				executionControl.BindControls = true;
		} // TaskInitialize

		/*====================================================================
		 *| TASK: Finalize
		 *====================================================================F*/
		public virtual void TaskFinalize()
		{

			// Task finalization
			if ( !executionControl.IsActive )
				return;
				// Values go back to the parent only when the OK flag is true; otherwise every
				// parent field is left as it was. Month names are not written back, only month
				// numbers and years.
				if( vOK.Tak_Nie_P ) {
					parent.P_mc_od.Miesiac = VE_M_c_obr_OD.Miesiac;
					parent.P_rok_od.Rok = VE_Rok_OD.Rok;
					parent.P_mc_do.Miesiac = VE_M_c_obr_DO.Miesiac;
					parent.P_rok_do.Rok = VE_Rok_DO.Rok;
					parent.P_Klucz = VE_Porzadek;
					parent.P_Szeroki.Tak_Nie_P = VE_Szeroki.Tak_Nie_P;
					parent.P_Nagl_na_stron_.Tak_Nie_P = VE_Naglowki.Tak_Nie_P;
					parent.P_Rozchodow_.Tak_Nie_P = VE_Rozchodowane.Tak_Nie_P;
					parent.P_dod_cechy.Tak_Nie_P = v_dod_cechy.Tak_Nie_P;
					parent.P_zakl_od.SY_zakladu_Z = qZakOD.SY_zakladu_Z;
					parent.P_zakl_do.SY_zakladu_Z = qZakDO.SY_zakladu_Z;
					parent.P_KRST_od = qKRSTOD.KRST;
					parent.P_KRST_do = qKRSTDO.KRST;
					parent.P_GrMaj_od.SySlownik = qGrmajOD.SySlownik;
					parent.P_GrMaj_do.SySlownik = qGrMajDO.SySlownik;
					parent.P_RoMaj_od.SySlownik = qRoMajOD.SySlownik;
					parent.P_RoMaj_do.SySlownik = qRomajDO.SySlownik;
					parent.P_SSGW_od.SySlownik = qSGWOD.SySlownik;
					parent.P_SSGW_do.SySlownik = qSGWDO.SySlownik;
					parent.P_RodzDz_od.SySlownik = qRodzDzOD.SySlownik;
					parent.P_RodzDz_do.SySlownik = qRodzDzDo.SySlownik;
					parent.P_Typ_od.SySlownik = qTypOD.SySlownik;
					parent.P_Typ_do.SySlownik = qTypDO.SySlownik;
					parent.P_DzEkspl_od.Data = qDzOD.Data;
					parent.P_DzEkspl_do.Data = qDzDO.Data;
				}

			// If the key that ended the dialog was Esc, Esc is put back through Keyboard.KeyPut.
			if( Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc)) {
				Keyboard.KeyPut(EventDefs.KeyEsc);
			}

				// Clearing IsActive last makes the guard at the top of the method skip a second
				// call, so the copy to the parent happens at most once per activation.
				executionControl.IsActive = false;
		} // TaskFinalize

		/*====================================================================
		 *| VIRTUAL FUNCTION: RowInitialize
		 *====================================================================F*/
		public virtual void RowInitialize()
		{
			// Resetting FinalizeRecord re-arms RowFinalize, which runs once and then stays blocked
			// until the next RowInitialize.
			recordInitControl.Visible = false;
			executionControl.FinalizeRecord = false;
			// Screen initialization
				ProcessKeys(true);
		} // RowInitialize

		/*====================================================================
		 *| VIRTUAL FUNCTION: RowFinalize
		 *====================================================================F*/
		public virtual void RowFinalize()
		{
			// Guard against finalizing the same record twice, for example when both RowLoadData
			// and Terminate call this method.
			if ( executionControl.FinalizeRecord )
				return;
			executionControl.FinalizeRecord = true;

			ProcessKeys(true);
		} // RowFinalize

		public virtual void EventCustomActivationUser_Action_20()
		{
				// The OK subprogram receives the current OK flag, and its RET_BylOK result becomes
				// the new flag. TaskFinalize reads that flag to decide whether edits reach the
				// parent.
				ProgNacisnietoButtonOK = ClassRepository.Repository.Provide<INacisnietoButtonOK>( this );
				ProgNacisnietoButtonOK.Run( (bool?)vOK.Tak_Nie_P );
				vOK.Tak_Nie_P = ProgNacisnietoButtonOK.RET_BylOK.Tak_Nie_P;

				ProcessKeys(true);

				ProcessKeys(true);
		}

		public virtual void EventCustomActivationUser_Action_19()
		{
				// The cancel action hands the Esc key to the key-press subprogram and leaves vOK
				// unchanged.
				ProgPlusiNacisnij_klawisz = ClassRepository.Repository.Provide<IPlusiNacisnij_klawisz>( this );
				ProgPlusiNacisnij_klawisz.Run( EventDefs.KeyEsc );

				ProcessKeys(true);

				ProcessKeys(true);
		}

		/// <summary>
		/// Runs the options subprogram only when the parent has options enabled. It returns true
		/// when it handled the event and false when the event was ignored. The body is identical to
		/// EventCustomKeyF7_58, so keep the two in step.
		/// </summary>
		public virtual bool EventCustomActivationUser_Action_7_58()
		{
			if( parent.v_Opcja_Aktywna ) {
				ProgPlusWczytaj_Opcje_PROC = ClassRepository.Repository.Provide<IPlusWczytaj_Opcje_PROC>( this );
				ProgPlusWczytaj_Opcje_PROC.Run( (bool?)parent.v_Czy_Opcja, parent.v_wybr_Opcja );
				// Both results go straight into the parent's option fields, not into this form's
				// editors, so they do not depend on the OK flag.
				parent.v_Czy_Opcja = ProgPlusWczytaj_Opcje_PROC.PAR_Czy_Opcja.Tak_Nie_P;
				parent.v_wybr_Opcja = ProgPlusWczytaj_Opcje_PROC.PAR_NrOpcji;

				ProcessKeys(true);

				ProcessKeys(true);
				return true;
			} else {
				return false;
			}
		}

		/// <summary>
		/// The F7 key does the same as action 7_58: it reads options into the parent when
		/// v_Opcja_Aktywna is set, and returns false otherwise.
		/// </summary>
		public virtual bool EventCustomKeyF7_58()
		{
			if( parent.v_Opcja_Aktywna ) {
				ProgPlusWczytaj_Opcje_PROC = ClassRepository.Repository.Provide<IPlusWczytaj_Opcje_PROC>( this );
				ProgPlusWczytaj_Opcje_PROC.Run( (bool?)parent.v_Czy_Opcja, parent.v_wybr_Opcja );
				parent.v_Czy_Opcja = ProgPlusWczytaj_Opcje_PROC.PAR_Czy_Opcja.Tak_Nie_P;
				parent.v_wybr_Opcja = ProgPlusWczytaj_Opcje_PROC.PAR_NrOpcji;

				ProcessKeys(true);

				ProcessKeys(true);
				return true;
			} else {
				return false;
			}
		}


		/*====================================================================
		 *| PROGRAM ENTRY POINT: Run()
		 *====================================================================F*/
		public virtual void Run()
		{
			// Flow, form initialization and termination are all routed through this
			// ExecutionControl. Update handlers are registered before the dialog is shown and
			// unregistered in Terminate.
			executionControl = new ExecutionControl( 'M', true, true, true, true );
			executionControl.Flow = new GUIFlowControl( PerformGUI );
			executionControl.FormInitMethod = new ExecutionControl.NonparametricMethod( InitializeForm );
			executionControl.TerminateMethod = new ExecutionControl.NonparametricMethod( Terminate );

			RegisterUpdateHandlers();

			executionControl.ShowDialog(this);
		}


		/*====================================================================
		 *| VIRTUAL FUNCTION: Terminate()
		 *====================================================================F*/
		public virtual void Terminate()
		{
			// Terminate infinite recursion
			if ( executionControl.IsTerminating )
				return;
			// Setting the flag before any finalization makes re-entry return at once, for example
			// when CloseForm calls Close and OnClosed calls back into Terminate.
			executionControl.IsTerminating = true;

			// Finalize current task
			if ( executionControl.IsEditing && IsDirty() )
				// Finalize pending modifications
				RowFinalize();
			// A dirty row is finalized before TaskFinalize copies values to the parent, so the
			// parent receives the state left after the row finalization step.
			TaskFinalize();

			// Close subprograms
			if( ProgPlusiDaj_nazwe_miesiaca_nr != null ) { ProgPlusiDaj_nazwe_miesiaca_nr.Terminate();  }
			// A subprogram is terminated only if its field was ever filled from the repository.
			// Those never used stay null and are skipped.
			if( ProgP_Zaklady != null ) { ProgP_Zaklady.Terminate();  }
			if( ProgPlusSKRST != null ) { ProgPlusSKRST.Terminate();  }
			if( ProgP_SGrup != null ) { ProgP_SGrup.Terminate();  }
			if( ProgP_SRoMaj != null ) { ProgP_SRoMaj.Terminate();  }
			if( ProgP_SSGW != null ) { ProgP_SSGW.Terminate();  }
			if( ProgP_Rodzaje_dzialalnosci != null ) { ProgP_Rodzaje_dzialalnosci.Terminate();  }
			if( ProgP_STyp != null ) { ProgP_STyp.Terminate();  }
			if( ProgNacisnietoButtonOK != null ) { ProgNacisnietoButtonOK.Terminate();  }
			if( ProgPlusiNacisnij_klawisz != null ) { ProgPlusiNacisnij_klawisz.Terminate();  }
			if( ProgPlusWczytaj_Opcje_PROC != null ) { ProgPlusWczytaj_Opcje_PROC.Terminate();  }

			// Complete termination
			executionControl.IsActive = false;

			// This pairs with RegisterUpdateHandlers in Run, so handlers are not left attached
			// after the dialog ends.
			UnregisterUpdateHandlers();

			CloseForm();
		} // Terminate

		/*====================================================================
		 *| VIRTUAL FUNCTION: OnClosed()
		 *====================================================================F*/
		protected override void OnClosed(EventArgs e)
		{
			// The flag is set before Terminate so CloseForm knows the form is already closing and
			// does not call Close again.
			executionControl.IsOnClosed = true;
			Terminate();
			// Set focus on the parent form
			Runtime.FocusParent(this);
			// The base handler runs after termination and the focus change, so closing logic sees
			// the form already terminated.
			base.OnClosed(e);
		} // OnClosed()



		/*====================================================================
		 *| VIRTUAL FUNCTION: CloseForm()
		 *====================================================================F*/
		public virtual void CloseForm()
		{
			// Close subprograms forms
			if( ProgPlusiDaj_nazwe_miesiaca_nr != null ) { ProgPlusiDaj_nazwe_miesiaca_nr.CloseForm();  }
			// Subprogram forms are closed before this one. This form calls Close itself only when
			// it is visible and was not reached through OnClosed.
			if( ProgP_Zaklady != null ) { ProgP_Zaklady.CloseForm();  }
			if( ProgPlusSKRST != null ) { ProgPlusSKRST.CloseForm();  }
			if( ProgP_SGrup != null ) { ProgP_SGrup.CloseForm();  }
			if( ProgP_SRoMaj != null ) { ProgP_SRoMaj.CloseForm();  }
			if( ProgP_SSGW != null ) { ProgP_SSGW.CloseForm();  }
			if( ProgP_Rodzaje_dzialalnosci != null ) { ProgP_Rodzaje_dzialalnosci.CloseForm();  }
			if( ProgP_STyp != null ) { ProgP_STyp.CloseForm();  }
			if( ProgNacisnietoButtonOK != null ) { ProgNacisnietoButtonOK.CloseForm();  }
			if( ProgPlusiNacisnij_klawisz != null ) { ProgPlusiNacisnij_klawisz.CloseForm();  }
			if( ProgPlusWczytaj_Opcje_PROC != null ) { ProgPlusWczytaj_Opcje_PROC.CloseForm();  }

			// Close this form
			if ( Visible && !executionControl.IsOnClosed )
				Close();
		} // CloseForm


		/*====================================================================
		 *| FUNCTION: Application.Online.OnClick
		 *====================================================================F*/
		private void Online_Click(
			object sender,
			System.EventArgs eventArgs)
		{
			// A click on the form returns focus to the current control, but only while the task is
			// active.
			if ( executionControl.IsActive )
				executionControl.FocusCurrent();
		} // Online_Click (Event handler)

		/*====================================================================
		 *| VIRTUAL FUNCTION: RowLoadData(Long RowNumber)
		 *====================================================================F*/
		public virtual bool RowLoadData( int RowNumber )
		{
			bool IsFound;

			// Keys are disabled while a row loads, and every return path below enables them again.
			executionControl.DisableKeys = true;

			// Pending edits are finalized only when a row is actually current, meaning
			// CurrentDataRow is not -1.
			if ( executionControl.IsEditing && IsDirty() && executionControl.CurrentDataRow != -1 )
				// Finalize pending modifications
				RowFinalize();
			
			// Check if new record is not already loaded
			if ( executionControl.CurrentDataRow != -1 )
			{
				// A row loads only when none is current. For example, with CurrentDataRow at -1, a
				// call for row 0 loads it and sets CurrentDataRow to 0; a later call for row 1
				// then returns false here without loading.
				executionControl.DisableKeys = false;
 				return false;
			}
			
			// Load next record data
			executionControl.BindControls = false;
			IsFound = DataInitialize( RowNumber );
			// The row is marked current whatever DataInitialize returns, so the next call returns
			// early at the check above.
			executionControl.CurrentDataRow = RowNumber;
			executionControl.BindControls = true;

			if( IsFound ) {
			    BindControls();
				// Dirty flags are cleared after loading, so values set during the load do not
				// count as user edits. RowInitialize then runs, and controls are bound again.
				ResetDirty();
				executionControl.DisableKeys = false;
				RowInitialize();
				BindControls();
			} else {
				ResetDirty();
				executionControl.DisableKeys = false;
			}

			return IsFound;
		} // RowLoadData()



		/*====================================================================
		 *| FUNCTION: DataInitialize(Long RowNumber)
		 *====================================================================F*/
		private bool DataInitialize( int RowNumber )
		{
			// v_F7_Opcje is assigned while update handlers are unregistered. They are registered
			// again before the method returns true.
			UnregisterUpdateHandlers();
			#pragma warning disable 0162
			v_F7_Opcje = "F7 Opcje";
			#pragma warning restore 0162
			RegisterUpdateHandlers();

			return true;
		} // DataInitialize
    }
}
