#pragma warning disable 1591

namespace ZenteNor.PlusF03_Nowy_AK_W
{
	using System;
	using System.Windows.Forms;
	using RalsaDex;
	using ZenteNor.AllPrograms;
	using KMPRuntime.Attribute;
	using KMPRuntime.Flow;
	using KMPRuntime.Lang;
	using KMPRuntime.UI;
	
	/// <summary>Form AK_W_004</summary>
	public partial class Online : Form
	{
		/// <summary>
		/// Run at the beginning of every execution.
		/// Initializes all referenced programs, buttons, UI and logical controls.
		/// </summary>
		private void TaskInitialize()
		{
			// Binding stays off while the fields are filled from the parent. It is switched back
			// on only after every field is set.
			executionControl.BindControls = false;
			VE_M_c_obr.Miesiac = parent.P_mc.Miesiac;
			ProgPlusiDaj_nazwe_miesiaca_nr 
				= ClassRepository.Repository.Provide<IPlusiDaj_nazwe_miesiaca_nr>(this);
			ProgPlusiDaj_nazwe_miesiaca_nr.Run((int?)VE_M_c_obr.Miesiac
				, VE_Naz_m_ca.Nazwa_miesiaca
				, true
				);
			// The month is read back from the called program, so what it returns replaces the
			// value copied from the parent above.
			VE_M_c_obr.Miesiac = ProgPlusiDaj_nazwe_miesiaca_nr.P_Numer_miesiaca;
			VE_Naz_m_ca.Nazwa_miesiaca = ProgPlusiDaj_nazwe_miesiaca_nr.RET_nazwa.Nazwa_miesiaca;
			ProcessKeys(true);
			VE_Rok.Rok = parent.P_rok.Rok;
			VE_W_Tysiacach.Tak_Nie_P = parent.vs_W_Tysiacach;
			VE_Wartosci_zerowe.Tak_Nie_P = parent.vs_Zerowe;
			qZakOD.SY_zakladu_Z = parent.P_zakl_od.SY_zakladu_Z;
			qZakDO.SY_zakladu_Z = parent.P_zakl_do.SY_zakladu_Z;
			qKRSTOD.KRST = parent.P_KRST_od;
			qKRSTDO.KRST = parent.P_KRST_do;
			qGrMajOD.SySlownik = parent.P_GrMaj_od.SySlownik;
			qGrmajDO.SySlownik = parent.P_GrMaj_do.SySlownik;
			qRomajOD.SySlownik = parent.P_RoMaj_od.SySlownik;
			qRomajDO.SySlownik = parent.P_RoMaj_do.SySlownik;
			qSGWOD.SySlownik = parent.P_SSGW_od.SySlownik;
			qSGWDO.SySlownik = parent.P_SSGW_do.SySlownik;
			qRodzDzOD.SySlownik = parent.P_RodzDz_od.SySlownik;
			qRodzDzDO.SySlownik = parent.P_RodzDz_do.SySlownik;
			qTypOD.SySlownik = parent.P_Typ_od.SySlownik;
			qTypDO.SySlownik = parent.P_Typ_do.SySlownik;
			qDzOD.Data = parent.P_DzEkspl_od.Data;
			qDzDO.Data = parent.P_DzEkspl_do.Data;
			
			executionControl.BindControls = true;
		}
		
		/// <summary>
		/// Run at the end of every execution.
		/// Copies data back to the parent program.
		/// Puts an Esc key again if Esc was the last key.
		/// Sets IsActive to false.
		/// </summary>
		public virtual void TaskFinalize()
		{
			// TaskFinalize is reached from Terminate and sets IsActive to false at its end, so
			// this guard makes the copy-back and the Esc re-post happen once.
			if (!executionControl.IsActive) return;
			
			// Values go back to the parent only when vOK is set. Otherwise the parent keeps the
			// values it had before the dialog opened.
			if (vOK.Tak_Nie_P)
			{
				parent.P_mc.Miesiac = VE_M_c_obr.Miesiac;
				parent.P_rok.Rok = VE_Rok.Rok;
				parent.vs_W_Tysiacach = VE_W_Tysiacach.Tak_Nie_P;
				parent.vs_Zerowe = VE_Wartosci_zerowe.Tak_Nie_P;
				// Unlike the other fields, this one is only written back. TaskInitialize never
				// loads it from the parent.
				parent.v_Poprawiac_DOKOPER = VE_poprawiac_DOKOP;
				parent.P_zakl_od.SY_zakladu_Z = qZakOD.SY_zakladu_Z;
				parent.P_zakl_do.SY_zakladu_Z = qZakDO.SY_zakladu_Z;
				parent.P_KRST_od = qKRSTOD.KRST;
				parent.P_KRST_do = qKRSTDO.KRST;
				parent.P_GrMaj_od.SySlownik = qGrMajOD.SySlownik;
				parent.P_GrMaj_do.SySlownik = qGrmajDO.SySlownik;
				parent.P_RoMaj_od.SySlownik = qRomajOD.SySlownik;
				parent.P_RoMaj_do.SySlownik = qRomajDO.SySlownik;
				parent.P_SSGW_od.SySlownik = qSGWOD.SySlownik;
				parent.P_SSGW_do.SySlownik = qSGWDO.SySlownik;
				parent.P_RodzDz_od.SySlownik = qRodzDzOD.SySlownik;
				parent.P_RodzDz_do.SySlownik = qRodzDzDO.SySlownik;
				parent.P_Typ_od.SySlownik = qTypOD.SySlownik;
				parent.P_Typ_do.SySlownik = qTypDO.SySlownik;
				parent.P_DzEkspl_od.Data = qDzOD.Data;
				parent.P_DzEkspl_do.Data = qDzDO.Data;
			}
			// Esc is queued again so the calling program also receives the key that closed this
			// dialog.
			if (Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
			{
				 Keyboard.KeyPut(EventDefs.KeyEsc);
			}
			executionControl.IsActive = false;
			
		}
		
		/// <summary>
		/// Row-wide initializations that must occur every time
		/// a record row becomes current.
		/// </summary>
		public virtual void RowInitialize()
		{
			recordInitControl.Visible = false;
			executionControl.FinalizeRecord = false;
			ProcessKeys(true);
		}
		
		/// <summary>
		/// Finalizes the record once if 
		/// FinalizeRecord=false.
		/// </summary>
		public virtual void RowFinalize()
		{
			// RowInitialize clears the flag, so each current row is finalized at most once.
			if (executionControl.FinalizeRecord) return;
			executionControl.FinalizeRecord = true;
			ProcessKeys(true);
		}
		
		#region EventCustom Methods
		public virtual void EventCustomActivationUser_Action_20()
		{
			ProgNacisnietoButtonOK 
				= ClassRepository.Repository.Provide<INacisnietoButtonOK>(this);
			ProgNacisnietoButtonOK.Run(vOK.Tak_Nie_P);
			// vOK takes whatever the called program returns, so a later TaskFinalize decides on
			// copy-back from this value.
			vOK.Tak_Nie_P = ProgNacisnietoButtonOK.RET_BylOK.Tak_Nie_P;
			ProcessKeys(true);
			ProcessKeys(true);
		}
		
		public virtual void EventCustomActivationUser_Action_19()
		{
			ProgPlusiNacisnij_klawisz 
				= ClassRepository.Repository.Provide<IPlusiNacisnij_klawisz>(this);
			ProgPlusiNacisnij_klawisz.Run(EventDefs.KeyEsc);
			ProcessKeys(true);
			ProcessKeys(true);
		}
		
		/// <summary>
		/// ActivationUser event handler of task Online.
		/// </summary>
		public virtual bool EventCustomActivationUser_Action_7_51()
		{
			// This returns false when options are not active, so the event is left unhandled. It
			// shares its body with the F7 handler.
			if (parent.v_Opcja_Aktywna)
			{
				ProgPlusWczytaj_Opcje_PROC 
					= ClassRepository.Repository.Provide<IPlusWczytaj_Opcje_PROC>(this);
				ProgPlusWczytaj_Opcje_PROC.Run(parent.v_Czy_Opcja
					, parent.v_wybr_Opcja
					);
				parent.v_Czy_Opcja = ProgPlusWczytaj_Opcje_PROC.PAR_Czy_Opcja.Tak_Nie_P;
				parent.v_wybr_Opcja = ProgPlusWczytaj_Opcje_PROC.PAR_NrOpcji;
				ProcessKeys(true);
				ProcessKeys(true);
				return true;
			}
			return false;
		}
		
		/// <summary>
		/// UserKeyRow event handler of task Online.
		/// </summary>
		public virtual bool EventCustomKeyF7_51()
		{
			// This has the same logic as the activation handler above. Both must be changed
			// together.
			if (parent.v_Opcja_Aktywna)
			{
				ProgPlusWczytaj_Opcje_PROC 
					= ClassRepository.Repository.Provide<IPlusWczytaj_Opcje_PROC>(this);
				ProgPlusWczytaj_Opcje_PROC.Run(parent.v_Czy_Opcja
					, parent.v_wybr_Opcja
					);
				parent.v_Czy_Opcja = ProgPlusWczytaj_Opcje_PROC.PAR_Czy_Opcja.Tak_Nie_P;
				parent.v_wybr_Opcja = ProgPlusWczytaj_Opcje_PROC.PAR_NrOpcji;
				ProcessKeys(true);
				ProcessKeys(true);
				return true;
			}
			return false;
		}
		#endregion EventCustom Methods
		
		/// <summary>
		/// Entry point. Initializes task environment and runs
		/// form controller. Registers methods with
		/// ExecutionControl that will be called as its delegates.
		/// </summary>
		public virtual void Run()
		{
			executionControl = new ExecutionControl('M', true, true, true, true);
			executionControl.Flow = new GUIFlowControl(PerformGUI);
			executionControl.FormInitMethod = new ExecutionControl.NonparametricMethod(InitializeForm);
			executionControl.TerminateMethod = new ExecutionControl.NonparametricMethod(Terminate);
			// Handlers are registered before the dialog is shown, and Terminate unregisters them.
			RegisterUpdateHandlers();
			executionControl.ShowDialog(this);
		}
		
		/// <summary>
		/// Virtual program destructor. Terminates all referenced programs.
		/// Excludes cyclic calls.
		/// </summary>
		public virtual void Terminate()
		{
			// CloseForm may call Close, and OnClosed calls Terminate again. This guard stops that
			// cycle.
			if (executionControl.IsTerminating) return;
			executionControl.IsTerminating = true;
			// Pending edits are finalized before TaskFinalize copies the values back to the
			// parent.
			if (executionControl.IsEditing && IsDirty()) RowFinalize();
			TaskFinalize();
			if (ProgPlusiDaj_nazwe_miesiaca_nr != null) ProgPlusiDaj_nazwe_miesiaca_nr.Terminate();
			if (ProgP_Zaklady != null) ProgP_Zaklady.Terminate();
			if (ProgPlusSKRST != null) ProgPlusSKRST.Terminate();
			if (ProgP_SGrup != null) ProgP_SGrup.Terminate();
			if (ProgP_SRoMaj != null) ProgP_SRoMaj.Terminate();
			if (ProgP_SSGW != null) ProgP_SSGW.Terminate();
			if (ProgP_Rodzaje_dzialalnosci != null) ProgP_Rodzaje_dzialalnosci.Terminate();
			if (ProgP_STyp != null) ProgP_STyp.Terminate();
			if (ProgNacisnietoButtonOK != null) ProgNacisnietoButtonOK.Terminate();
			if (ProgPlusiNacisnij_klawisz != null) ProgPlusiNacisnij_klawisz.Terminate();
			if (ProgPlusWczytaj_Opcje_PROC != null) ProgPlusWczytaj_Opcje_PROC.Terminate();
			executionControl.IsActive = false;
			UnregisterUpdateHandlers();
			CloseForm();
		}
		
		/// <summary>
		/// Task-specific actions prior to Form closing.
		/// Forces controlled task termination.
		/// Returns focus to parent form.
		/// </summary>
		protected override void OnClosed(EventArgs e)
		{
			// IsOnClosed is set before Terminate so that CloseForm does not call Close on a form
			// that is already closing.
			executionControl.IsOnClosed = true;
			Terminate();
			Runtime.FocusParent((Form)this);
			base.OnClosed(e);
		}
		
		/// <summary>
		/// Closes all the referenced Forms.
		/// </summary>
		public virtual void CloseForm()
		{
			if (ProgPlusiDaj_nazwe_miesiaca_nr != null) ProgPlusiDaj_nazwe_miesiaca_nr.CloseForm();
			if (ProgP_Zaklady != null) ProgP_Zaklady.CloseForm();
			if (ProgPlusSKRST != null) ProgPlusSKRST.CloseForm();
			if (ProgP_SGrup != null) ProgP_SGrup.CloseForm();
			if (ProgP_SRoMaj != null) ProgP_SRoMaj.CloseForm();
			if (ProgP_SSGW != null) ProgP_SSGW.CloseForm();
			if (ProgP_Rodzaje_dzialalnosci != null) ProgP_Rodzaje_dzialalnosci.CloseForm();
			if (ProgP_STyp != null) ProgP_STyp.CloseForm();
			if (ProgNacisnietoButtonOK != null) ProgNacisnietoButtonOK.CloseForm();
			if (ProgPlusiNacisnij_klawisz != null) ProgPlusiNacisnij_klawisz.CloseForm();
			if (ProgPlusWczytaj_Opcje_PROC != null) ProgPlusWczytaj_Opcje_PROC.CloseForm();
			if (Visible && !executionControl.IsOnClosed) Close();
		}
		
		/// <summary>
		/// Re-focuses form after a click on disabled control.
		/// </summary>
		private void Online_Click(object sender, EventArgs e)
		{
			if (executionControl.IsActive) executionControl.FocusCurrent();
		}
		
		/// <summary>
		/// Loads data of the specified row to controls.
		/// Calls RowFinalize if record data has previously
		/// been modified.
		/// Calls RowInitialize to load and update row-wide
		/// attributes.
		/// </summary>
		public virtual bool RowLoadData(int RowNumber)
		{
			// Keys are disabled for the whole load, and every return path below enables them
			// again.
			executionControl.DisableKeys = true;
			if (executionControl.IsEditing && IsDirty() && executionControl.CurrentDataRow != -1)
                RowFinalize();
			bool returnValue;
			bool stopLoad = true;
			// Because stopLoad is always true, only the first call loads a row. Once
			// CurrentDataRow is not -1, later calls return false without loading.
			if (executionControl.CurrentDataRow != -1)
			{
				if (stopLoad) 
				{
					executionControl.DisableKeys = false;
					return false;
				}
			}
			
			executionControl.BindControls = false;
			returnValue = DataInitialize(RowNumber);
			// The row counts as current even when DataInitialize returns false.
			executionControl.CurrentDataRow = RowNumber;
			executionControl.BindControls = true;
			if (returnValue)
			{
				BindControls();
				ResetDirty();
				executionControl.DisableKeys = false;
				RowInitialize();
				BindControls();
			}
			else
			{
				ResetDirty();
				executionControl.DisableKeys = false;
			}
			return returnValue;
		}
		
		/// <summary>
		/// Performs data initializations.
		/// This override suppresses automatic
		/// query execution, and enables just defining
		/// record data modifications for the specified
		/// row.
		/// </summary>
		private bool DataInitialize(int RowNumber)
		{
			// Update handlers are removed while v_F7_Opcje is set, so the assignment fires none of
			// them. DataInitialize always returns true.
			UnregisterUpdateHandlers();
			
			v_F7_Opcje = "F7 Opcje";
			RegisterUpdateHandlers();
			
			return true;
		}
    }
}
