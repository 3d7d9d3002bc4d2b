/*
 * A modal dialog edits a parent's report parameters: month and year ranges, yes/no print options,
 * and from/to ranges of dictionary values and dates. TaskInitialize copies the parent's values
 * into the dialog's own fields and turns month numbers into names through a month-name program.
 * TaskFinalize writes the fields back to the parent only when vOK holds true, which the OK action
 * sets. Per-field dirty flags, cleared by ResetDirty and read by IsDirty, decide whether
 * RowFinalize runs before a row is left or the dialog ends. Run wires the ExecutionControl hooks
 * and shows the form, and Terminate, OnClosed and CloseForm shut down every child program that was
 * created.
 */
using ZenteNor.AllPrograms;
using KMPRuntime.Attribute;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.UI;
using System;
using System.Windows.Forms;

namespace ZenteNor.P_Analitytczn_zest_obr_i_stan_1
{
	public partial class Online : Form
	{
		/// <summary>
		/// Clears every flag that IsDirty reads, isDirty_vButtonOK included. The two lists must
		/// stay in step: a flag checked but never cleared would force RowFinalize on every load,
		/// and a flag cleared but never checked would let edits to that field go unnoticed.
		/// </summary>
		private void ResetDirty()
		{
			v_nazwa_mc_paramor.isDirty_Nazwa_miesiaca = false;
			VE_M_c_obr_Od.isDirty_Miesiac = false;
			VE_Naz_m_ca_Od.isDirty_Nazwa_miesiaca = false;
			VE_Rok_Od.isDirty_Rok = false;
			VE_M_c_obr_Do.isDirty_Miesiac = false;
			VE_Naz_m_ca_Do.isDirty_Nazwa_miesiaca = false;
			VE_Rok_Do.isDirty_Rok = false;
			VE_ST.isDirty_Tak_Nie_P = false;
			VE_WNP.isDirty_Tak_Nie_P = false;
			VE_S_Grupy.isDirty_Tak_Nie_P = false;
			VE_Naglowki.isDirty_Tak_Nie_P = false;
			VE_Podkresl_Mc.isDirty_Tak_Nie_P = false;
			VE_Podkresl_Obkt.isDirty_Tak_Nie_P = false;
			VE_Druk_Legende.isDirty_Tak_Nie_P = false;
			VE_Druk_zerowe.isDirty_Tak_Nie_P = false;
			qZakOD.isDirty_SY_zakladu_Z = false;
			qZakDO.isDirty_SY_zakladu_Z = false;
			qKRSTOD.isDirty_KRST = false;
			qKRSTDO.isDirty_KRST = false;
			qGrMajOD.isDirty_SySlownik = false;
			qGrMajDO.isDirty_SySlownik = false;
			qRoMajOD.isDirty_SySlownik = false;
			qRoMajDO.isDirty_SySlownik = false;
			qSGWOD.isDirty_SySlownik = false;
			qSGWDO.isDirty_SySlownik = false;
			qRodzDzOD.isDirty_SySlownik = false;
			qRodzDzDO.isDirty_SySlownik = false;
			qTypOD.isDirty_SySlownik = false;
			qTypDO.isDirty_SySlownik = false;
			qDzOD.isDirty_Data = false;
			qDzDO.isDirty_Data = false;
			isDirty_vButtonOK = false;
			vOK.isDirty_Tak_Nie_P = false;
		}

		/// <summary>
		/// ORs all the dirty flags, so one changed field since the last ResetDirty is enough to
		/// return true. Terminate and RowLoadData use the result to decide whether pending edits
		/// need RowFinalize.
		/// </summary>
		private bool IsDirty()
		{
			bool flag = false;
			flag = (flag || v_nazwa_mc_paramor.isDirty_Nazwa_miesiaca);
			flag = (flag || VE_M_c_obr_Od.isDirty_Miesiac);
			flag = (flag || VE_Naz_m_ca_Od.isDirty_Nazwa_miesiaca);
			flag = (flag || VE_Rok_Od.isDirty_Rok);
			flag = (flag || VE_M_c_obr_Do.isDirty_Miesiac);
			flag = (flag || VE_Naz_m_ca_Do.isDirty_Nazwa_miesiaca);
			flag = (flag || VE_Rok_Do.isDirty_Rok);
			flag = (flag || VE_ST.isDirty_Tak_Nie_P);
			flag = (flag || VE_WNP.isDirty_Tak_Nie_P);
			flag = (flag || VE_S_Grupy.isDirty_Tak_Nie_P);
			flag = (flag || VE_Naglowki.isDirty_Tak_Nie_P);
			flag = (flag || VE_Podkresl_Mc.isDirty_Tak_Nie_P);
			flag = (flag || VE_Podkresl_Obkt.isDirty_Tak_Nie_P);
			flag = (flag || VE_Druk_Legende.isDirty_Tak_Nie_P);
			flag = (flag || VE_Druk_zerowe.isDirty_Tak_Nie_P);
			flag = (flag || qZakOD.isDirty_SY_zakladu_Z);
			flag = (flag || qZakDO.isDirty_SY_zakladu_Z);
			flag = (flag || qKRSTOD.isDirty_KRST);
			flag = (flag || qKRSTDO.isDirty_KRST);
			flag = (flag || qGrMajOD.isDirty_SySlownik);
			flag = (flag || qGrMajDO.isDirty_SySlownik);
			flag = (flag || qRoMajOD.isDirty_SySlownik);
			flag = (flag || qRoMajDO.isDirty_SySlownik);
			flag = (flag || qSGWOD.isDirty_SySlownik);
			flag = (flag || qSGWDO.isDirty_SySlownik);
			flag = (flag || qRodzDzOD.isDirty_SySlownik);
			flag = (flag || qRodzDzDO.isDirty_SySlownik);
			flag = (flag || qTypOD.isDirty_SySlownik);
			flag = (flag || qTypDO.isDirty_SySlownik);
			flag = (flag || qDzOD.isDirty_Data);
			flag = (flag || qDzDO.isDirty_Data);
			flag = (flag || isDirty_vButtonOK);
			flag = (flag || vOK.isDirty_Tak_Nie_P);
			return flag;
		}

		public static Online Provide(P_Analitytczn_zest_obr_i_stan_1 parentControl)
		{
			return new Online(parentControl);
		}

		private void TaskInitialize()
		{
			// Binding is off while the parent's values are copied in, and it is switched back on
			// as the last step.
			executionControl.BindControls = false;
			// The month program gets the month number, cast to int. Both the number
			// (P_Numer_miesiaca) and the name (RET_nazwa) are read back afterwards, so the program
			// may adjust the number as well as supply its name. The same three steps follow for
			// the Od and Do months. Each time a fresh instance replaces the one in this field, so
			// Terminate and CloseForm reach only the last instance.
			ProgPlusiDaj_nazwe_miesiaca_nr = ClassRepository.Repository.Provide<IPlusiDaj_nazwe_miesiaca_nr>(this);
			ProgPlusiDaj_nazwe_miesiaca_nr.Run((int)parent.tableAMParAmorLink70.MIES, v_nazwa_mc_paramor.Nazwa_miesiaca, true);
			parent.tableAMParAmorLink70.MIES = ProgPlusiDaj_nazwe_miesiaca_nr.P_Numer_miesiaca;
			v_nazwa_mc_paramor.Nazwa_miesiaca = ProgPlusiDaj_nazwe_miesiaca_nr.RET_nazwa.Nazwa_miesiaca;
			ProcessKeys(true);
			VE_M_c_obr_Od.Miesiac = parent.P_mc_Od.Miesiac;
			ProgPlusiDaj_nazwe_miesiaca_nr = ClassRepository.Repository.Provide<IPlusiDaj_nazwe_miesiaca_nr>(this);
			ProgPlusiDaj_nazwe_miesiaca_nr.Run(VE_M_c_obr_Od.Miesiac, VE_Naz_m_ca_Od.Nazwa_miesiaca, true);
			VE_M_c_obr_Od.Miesiac = ProgPlusiDaj_nazwe_miesiaca_nr.P_Numer_miesiaca;
			VE_Naz_m_ca_Od.Nazwa_miesiaca = ProgPlusiDaj_nazwe_miesiaca_nr.RET_nazwa.Nazwa_miesiaca;
			ProcessKeys(true);
			VE_Rok_Od.Rok = parent.P_rok_Od.Rok;
			VE_M_c_obr_Do.Miesiac = parent.P_mc_Do.Miesiac;
			ProgPlusiDaj_nazwe_miesiaca_nr = ClassRepository.Repository.Provide<IPlusiDaj_nazwe_miesiaca_nr>(this);
			ProgPlusiDaj_nazwe_miesiaca_nr.Run(VE_M_c_obr_Do.Miesiac, VE_Naz_m_ca_Do.Nazwa_miesiaca, true);
			VE_M_c_obr_Do.Miesiac = ProgPlusiDaj_nazwe_miesiaca_nr.P_Numer_miesiaca;
			VE_Naz_m_ca_Do.Nazwa_miesiaca = ProgPlusiDaj_nazwe_miesiaca_nr.RET_nazwa.Nazwa_miesiaca;
			ProcessKeys(true);
			VE_Rok_Do.Rok = parent.P_rok_Do.Rok;
			VE_ST.Tak_Nie_P = parent.P_ST.Tak_Nie_P;
			VE_WNP.Tak_Nie_P = parent.P_WNP.Tak_Nie_P;
			VE_S_Grupy.Tak_Nie_P = parent.P_Sum_grp_.Tak_Nie_P;
			VE_Naglowki.Tak_Nie_P = parent.P_Nagl_na_stron_.Tak_Nie_P;
			VE_Podkresl_Mc.Tak_Nie_P = parent.P_Podkreslac_Mc.Tak_Nie_P;
			VE_Podkresl_Obkt.Tak_Nie_P = parent.P_Podkreslac_Obkt.Tak_Nie_P;
			VE_Druk_Legende.Tak_Nie_P = parent.P_Druk_Legende.Tak_Nie_P;
			VE_Druk_zerowe.Tak_Nie_P = parent.P_Druk_zerowe.Tak_Nie_P;
			qZakOD.SY_zakladu_Z = parent.P_zakl_od.SY_zakladu_Z;
			qZakDO.SY_zakladu_Z = parent.P_zakl_do.SY_zakladu_Z;
			// KRST values are assigned whole, not through a nested member as in the other range
			// fields.
			qKRSTOD.KRST = parent.P_KRST_od;
			qKRSTDO.KRST = parent.P_KRST_do;
			qGrMajOD.SySlownik = parent.P_GrMaj_od.SySlownik;
			qGrMajDO.SySlownik = parent.P_GrMaj_do.SySlownik;
			qRoMajOD.SySlownik = parent.P_RoMaj_od.SySlownik;
			qRoMajDO.SySlownik = parent.P_RoMaj_do.SySlownik;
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
		/// The IsActive guard makes repeat calls do nothing once the first call has cleared
		/// IsActive at its end.
		/// </summary>
		public virtual void TaskFinalize()
		{
			if (!executionControl.IsActive)
			{
				return;
			}
			// Values go back to the parent only after OK; otherwise the parent keeps its earlier
			// parameters. Month names are written to v_nz_mca_od and v_nz_mca_do, not to the
			// fields they were read from.
			if (vOK.Tak_Nie_P)
			{
				parent.P_mc_Od.Miesiac = VE_M_c_obr_Od.Miesiac;
				parent.P_rok_Od.Rok = VE_Rok_Od.Rok;
				parent.P_mc_Do.Miesiac = VE_M_c_obr_Do.Miesiac;
				parent.P_rok_Do.Rok = VE_Rok_Do.Rok;
				parent.P_ST.Tak_Nie_P = VE_ST.Tak_Nie_P;
				parent.P_WNP.Tak_Nie_P = VE_WNP.Tak_Nie_P;
				parent.P_Sum_grp_.Tak_Nie_P = VE_S_Grupy.Tak_Nie_P;
				parent.P_Nagl_na_stron_.Tak_Nie_P = VE_Naglowki.Tak_Nie_P;
				parent.P_Podkreslac_Mc.Tak_Nie_P = VE_Podkresl_Mc.Tak_Nie_P;
				parent.P_Podkreslac_Obkt.Tak_Nie_P = VE_Podkresl_Obkt.Tak_Nie_P;
				parent.P_Druk_Legende.Tak_Nie_P = VE_Druk_Legende.Tak_Nie_P;
				parent.P_Druk_zerowe.Tak_Nie_P = VE_Druk_zerowe.Tak_Nie_P;
				parent.v_nz_mca_od.Nazwa_miesiaca = VE_Naz_m_ca_Od.Nazwa_miesiaca;
				parent.v_nz_mca_do.Nazwa_miesiaca = VE_Naz_m_ca_Do.Nazwa_miesiaca;
				parent.P_zakl_od.SY_zakladu_Z = qZakOD.SY_zakladu_Z;
				parent.P_zakl_do.SY_zakladu_Z = qZakDO.SY_zakladu_Z;
				parent.P_KRST_od = qKRSTOD.KRST;
				parent.P_KRST_do = qKRSTDO.KRST;
				parent.P_GrMaj_od.SySlownik = qGrMajOD.SySlownik;
				parent.P_GrMaj_do.SySlownik = qGrMajDO.SySlownik;
				parent.P_RoMaj_od.SySlownik = qRoMajOD.SySlownik;
				parent.P_RoMaj_do.SySlownik = qRoMajDO.SySlownik;
				parent.P_SSGW_od.SySlownik = qSGWOD.SySlownik;
				parent.P_SSGW_do.SySlownik = qSGWDO.SySlownik;
				parent.P_RodzDz_od.SySlownik = qRodzDzOD.SySlownik;
				parent.P_RodzDz_do.SySlownik = qRodzDzDO.SySlownik;
				parent.P_Typ_od.SySlownik = qTypOD.SySlownik;
				parent.P_Typ_do.SySlownik = qTypDO.SySlownik;
				parent.P_DzEkspl_od.Data = qDzOD.Data;
				parent.P_DzEkspl_do.Data = qDzDO.Data;
			}
			// If Esc was the last key, it is queued again with KeyPut, so the key is still there
			// to be read after this dialog ends.
			if (Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
			{
				Keyboard.KeyPut(EventDefs.KeyEsc);
			}
			executionControl.IsActive = false;
		}

		/// <summary>
		/// Clearing FinalizeRecord re-arms RowFinalize for the row that is starting.
		/// </summary>
		public virtual void RowInitialize()
		{
			recordInitControl.Visible = false;
			executionControl.FinalizeRecord = false;
			ProcessKeys(true);
		}

		public virtual void RowFinalize()
		{
			// The guard lets RowFinalize run once per row, until RowInitialize clears the flag
			// again.
			if (executionControl.FinalizeRecord)
			{
				return;
			}
			executionControl.FinalizeRecord = true;
			ProcessKeys(true);
		}

		/// <summary>
		/// The button program gets the current vOK value, and its RET_BylOK result replaces vOK.
		/// TaskFinalize later reads vOK to decide whether to copy values back.
		/// </summary>
		public virtual void EventCustomActivationUser_Action_20()
		{
			ProgNacisnietoButtonOK = ClassRepository.Repository.Provide<INacisnietoButtonOK>(this);
			ProgNacisnietoButtonOK.Run(vOK.Tak_Nie_P);
			vOK.Tak_Nie_P = ProgNacisnietoButtonOK.RET_BylOK.Tak_Nie_P;
			ProcessKeys(true);
			ProcessKeys(true);
		}

		/// <summary>
		/// The key program is run with Esc. vOK is left as it is, so nothing is copied back unless
		/// OK had already set it.
		/// </summary>
		public virtual void EventCustomActivationUser_Action_19()
		{
			ProgPlusiNacisnij_klawisz = ClassRepository.Repository.Provide<IPlusiNacisnij_klawisz>(this);
			ProgPlusiNacisnij_klawisz.Run(EventDefs.KeyEsc);
			ProcessKeys(true);
			ProcessKeys(true);
		}

		public virtual void Run()
		{
			// The Flow, FormInitMethod and TerminateMethod hooks are set before update handlers
			// are registered, and then the form is shown modally with itself as the argument.
			executionControl = new ExecutionControl('M', true, true, true, true);
			executionControl.Flow = PerformGUI;
			executionControl.FormInitMethod = InitializeForm;
			executionControl.TerminateMethod = Terminate;
			RegisterUpdateHandlers();
			executionControl.ShowDialog(this);
		}

		public virtual void Terminate()
		{
			// IsTerminating blocks re-entry. CloseForm may call Close, which raises OnClosed,
			// which calls Terminate again, and that second call returns here at once.
			if (executionControl.IsTerminating)
			{
				return;
			}
			executionControl.IsTerminating = true;
			// Pending edits are finalized before TaskFinalize copies values, so the last changes
			// are included.
			if (executionControl.IsEditing && IsDirty())
			{
				RowFinalize();
			}
			TaskFinalize();
			// A child program is terminated only if it was provided. Those never created stay null
			// and are skipped.
			if (ProgPlusiDaj_nazwe_miesiaca_nr != null)
			{
				ProgPlusiDaj_nazwe_miesiaca_nr.Terminate();
			}
			if (ProgP_Zaklady != null)
			{
				ProgP_Zaklady.Terminate();
			}
			if (ProgPlusSKRST != null)
			{
				ProgPlusSKRST.Terminate();
			}
			if (ProgP_SGrup != null)
			{
				ProgP_SGrup.Terminate();
			}
			if (ProgP_SRoMaj != null)
			{
				ProgP_SRoMaj.Terminate();
			}
			if (ProgP_SSGW != null)
			{
				ProgP_SSGW.Terminate();
			}
			if (ProgP_Rodzaje_dzialalnosci != null)
			{
				ProgP_Rodzaje_dzialalnosci.Terminate();
			}
			if (ProgP_STyp != null)
			{
				ProgP_STyp.Terminate();
			}
			if (ProgNacisnietoButtonOK != null)
			{
				ProgNacisnietoButtonOK.Terminate();
			}
			if (ProgPlusiNacisnij_klawisz != null)
			{
				ProgPlusiNacisnij_klawisz.Terminate();
			}
			executionControl.IsActive = false;
			UnregisterUpdateHandlers();
			CloseForm();
		}

		protected override void OnClosed(EventArgs e)
		{
			// IsOnClosed is set before Terminate so that CloseForm, reached through it, does not
			// call Close on a form that is already closing.
			executionControl.IsOnClosed = true;
			Terminate();
			Runtime.FocusParent(this);
			base.OnClosed(e);
		}

		/// <summary>
		/// Closes the form of each child program that was created, then closes this form only if it
		/// is still visible and not already inside OnClosed.
		/// </summary>
		public virtual void CloseForm()
		{
			if (ProgPlusiDaj_nazwe_miesiaca_nr != null)
			{
				ProgPlusiDaj_nazwe_miesiaca_nr.CloseForm();
			}
			if (ProgP_Zaklady != null)
			{
				ProgP_Zaklady.CloseForm();
			}
			if (ProgPlusSKRST != null)
			{
				ProgPlusSKRST.CloseForm();
			}
			if (ProgP_SGrup != null)
			{
				ProgP_SGrup.CloseForm();
			}
			if (ProgP_SRoMaj != null)
			{
				ProgP_SRoMaj.CloseForm();
			}
			if (ProgP_SSGW != null)
			{
				ProgP_SSGW.CloseForm();
			}
			if (ProgP_Rodzaje_dzialalnosci != null)
			{
				ProgP_Rodzaje_dzialalnosci.CloseForm();
			}
			if (ProgP_STyp != null)
			{
				ProgP_STyp.CloseForm();
			}
			if (ProgNacisnietoButtonOK != null)
			{
				ProgNacisnietoButtonOK.CloseForm();
			}
			if (ProgPlusiNacisnij_klawisz != null)
			{
				ProgPlusiNacisnij_klawisz.CloseForm();
			}
			if (Visible && !executionControl.IsOnClosed)
			{
				Close();
			}
		}

		/// <summary>
		/// While the dialog is active, a click on the form background sends focus back to the
		/// current control.
		/// </summary>
		private void Online_Click(object sender, EventArgs e)
		{
			if (executionControl.IsActive)
			{
				executionControl.FocusCurrent();
			}
		}

		/// <summary>
		/// Keys stay disabled during loading, and every path turns them back on. The flag is always
		/// true, so any call made once CurrentDataRow is not -1 returns false without loading.
		/// Example: the first call with RowNumber 0 and CurrentDataRow -1 loads the row and sets
		/// CurrentDataRow to 0. It then binds, resets the dirty flags, runs RowInitialize and
		/// returns true, and every later call returns false.
		/// </summary>
		public virtual bool RowLoadData(int RowNumber)
		{
			executionControl.DisableKeys = true;
			// Edits on the current row are finalized before anything else, and only when a row is
			// actually loaded.
			if (executionControl.IsEditing && IsDirty() && executionControl.CurrentDataRow != -1)
			{
				RowFinalize();
			}
			bool result;
			bool flag = true;
			if (executionControl.CurrentDataRow != -1 && flag)
			{
				executionControl.DisableKeys = false;
				result = false;
			}
			else
			{
				executionControl.BindControls = false;
				// DataInitialize runs, and the row number is recorded, while binding is off.
				// Binding comes back on before the controls are bound.
				bool flag2 = DataInitialize(RowNumber);
				executionControl.CurrentDataRow = RowNumber;
				executionControl.BindControls = true;
				if (flag2)
				{
					BindControls();
					// Dirty flags are cleared after the first BindControls, so values loaded into
					// the controls are not counted as user edits.
					ResetDirty();
					executionControl.DisableKeys = false;
					RowInitialize();
					BindControls();
					result = true;
				}
				else
				{
					ResetDirty();
					executionControl.DisableKeys = false;
					result = false;
				}
			}
			return result;
		}

		/// <summary>
		/// Unregistering first keeps the handlers from being registered twice. The method always
		/// returns true, so RowLoadData takes its success branch whenever it loads a row.
		/// </summary>
		private bool DataInitialize(int RowNumber)
		{
			UnregisterUpdateHandlers();
			RegisterUpdateHandlers();
			return true;
		}
	}
}
