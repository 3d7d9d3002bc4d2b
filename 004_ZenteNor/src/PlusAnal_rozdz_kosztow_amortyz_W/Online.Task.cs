/*
 * A modal form that copies a set of report parameters (month, year, ranges, Tak_Nie_P switches and
 * strings) from its parent into its own fields, lets them be edited, and writes them back to the
 * parent only when vOK is true at finalization. Run creates the ExecutionControl and shows the
 * dialog. TaskInitialize fills the fields with control binding switched off, and RowLoadData loads
 * the single record. Per-field dirty flags, cleared by ResetDirty and read by IsDirty, decide
 * whether RowFinalize runs before a reload or on Terminate. Terminate, reached directly or through
 * OnClosed, copies values back, shuts down each helper program and closes the form.
 */
using System;
using System.Windows.Forms;
using KMPRuntime.Lang;
using KMPRuntime.Flow;
using KMPRuntime.Attribute;
using KMPRuntime.UI;
using RalsaDex;

namespace ZenteNor.PlusAnal_rozdz_kosztow_amortyz_W
{
	public partial class Online : Form
	{
		/// <summary>
		/// Builds a new FieldStack over this form and registers every field under its display name.
		/// The data_ wrappers register themselves; plain string fields are registered with four
		/// delegates. Any field added here also needs lines in ResetDirty and IsDirty so the three
		/// lists stay in step.
		/// </summary>
		void RegisterFields()
		{
			reflect = new FieldStack(this, false);
			data_VE_M_c_obr.Register(reflect, "VE-M-c obr");
			data_VE_Naz_m_ca.Register(reflect, "VE-Naz m-ca");
			data_VE_Rok.Register(reflect, "VE-Rok");
			data_VE_ST.Register(reflect, "VE-ST");
			data_VE_WNP.Register(reflect, "VE-WNP");
			// The delegates are, in order: a getter through the property, a setter through the
			// property, a setter that writes the backing field directly and skips the property,
			// and a reader of the field's dirty flag.
			reflect.Register("VE-Porzadek", null, typeof(string), delegate { return VE_Porzadek; }, delegate(object val) { VE_Porzadek = ((string)(val)); }, delegate(object val) { field_VE_Porzadek = ((string)(val)); }, delegate { return isDirty_VE_Porzadek; });
			data_VE_S_Zdarzenie.Register(reflect, "VE-S-Zdarzenie");
			data_VE_S_Subsyntet_.Register(reflect, "VE-S-Subsyntet.");
			data_VE_S_Syntetyka.Register(reflect, "VE-S-Syntetyka");
			data_VE_Szeroki.Register(reflect, "VE-Szeroki");
			data_VE_Naglowki.Register(reflect, "VE-Nagłówki");
			data_VE_Nazwa.Register(reflect, "VE-Nazwa");
			data_VE_Pozycje.Register(reflect, "VE-Pozycje");
			reflect.Register("VE-Amortyzowane", null, typeof(string), delegate { return VE_Amortyzowane; }, delegate(object val) { VE_Amortyzowane = ((string)(val)); }, delegate(object val) { field_VE_Amortyzowane = ((string)(val)); }, delegate { return isDirty_VE_Amortyzowane; });
			reflect.Register("VE Amortyzacja", null, typeof(string), delegate { return VE_Amortyzacja; }, delegate(object val) { VE_Amortyzacja = ((string)(val)); }, delegate(object val) { field_VE_Amortyzacja = ((string)(val)); }, delegate { return isDirty_VE_Amortyzacja; });
			data_qMiesOD.Register(reflect, "qMiesOD");
			data_qRokOD.Register(reflect, "qRokOD");
			data_qMiesDO.Register(reflect, "qMiesDO");
			data_qRokDO.Register(reflect, "qRokDO");
			data_qZakOD.Register(reflect, "qZakOD");
			data_qZakDO.Register(reflect, "qZakDO");
			data_qStanKoszOD.Register(reflect, "qStanKoszOD");
			data_qStanKodzDO.Register(reflect, "qStanKodzDO");
			data_qKRSTOD.Register(reflect, "qKRSTOD");
			data_qKRSTDO.Register(reflect, "qKRSTDO");
			data_qRoMajOD.Register(reflect, "qRoMajOD");
			data_qRoMajdo.Register(reflect, "qRoMajdo");
			reflect.Register("v-F7 Opcje", null, typeof(string), delegate { return v_F7_Opcje; }, delegate(object val) { v_F7_Opcje = ((string)(val)); }, delegate(object val) { field_v_F7_Opcje = ((string)(val)); }, delegate { return isDirty_v_F7_Opcje; });
			reflect.Register("vButtonOK", null, typeof(string), delegate { return vButtonOK; }, delegate(object val) { vButtonOK = ((string)(val)); }, delegate(object val) { field_vButtonOK = ((string)(val)); }, delegate { return isDirty_vButtonOK; });
			data_vOK.Register(reflect, "vOK");
		}
		/// <summary>
		/// Clears exactly the flags that IsDirty reads. Each wrapped field keeps its flag under a
		/// type-specific name (Miesiac, Rok, Tak_Nie_P and so on), so the name must match the
		/// wrapper's type.
		/// </summary>
		void ResetDirty()
		{
			VE_M_c_obr.isDirty_Miesiac = false;
			VE_Naz_m_ca.isDirty_Nazwa_miesiaca = false;
			VE_Rok.isDirty_Rok = false;
			VE_ST.isDirty_Tak_Nie_P = false;
			VE_WNP.isDirty_Tak_Nie_P = false;
			isDirty_VE_Porzadek = false;
			VE_S_Zdarzenie.isDirty_Tak_Nie_P = false;
			VE_S_Subsyntet_.isDirty_Tak_Nie_P = false;
			VE_S_Syntetyka.isDirty_Tak_Nie_P = false;
			VE_Szeroki.isDirty_Tak_Nie_P = false;
			VE_Naglowki.isDirty_Tak_Nie_P = false;
			VE_Nazwa.isDirty_Tak_Nie_P = false;
			VE_Pozycje.isDirty_Tak_Nie_P = false;
			isDirty_VE_Amortyzowane = false;
			isDirty_VE_Amortyzacja = false;
			qMiesOD.isDirty_Miesiac = false;
			qRokOD.isDirty_Rok = false;
			qMiesDO.isDirty_Miesiac = false;
			qRokDO.isDirty_Rok = false;
			qZakOD.isDirty_SY_zakladu_Z = false;
			qZakDO.isDirty_SY_zakladu_Z = false;
			qStanKoszOD.isDirty_Konto_anal_ = false;
			qStanKodzDO.isDirty_Konto_anal_ = false;
			qKRSTOD.isDirty_KRST = false;
			qKRSTDO.isDirty_KRST = false;
			qRoMajOD.isDirty_SySlownik = false;
			qRoMajdo.isDirty_SySlownik = false;
			isDirty_v_F7_Opcje = false;
			isDirty_vButtonOK = false;
			vOK.isDirty_Tak_Nie_P = false;
		}
		/// <summary>
		/// ORs every dirty flag, so it returns true as soon as any one field is marked changed
		/// since the last ResetDirty. Terminate and RowLoadData use it to decide whether pending
		/// edits must go through RowFinalize.
		/// </summary>
		bool IsDirty()
		{
			bool isDirty = false;
			isDirty = (isDirty) || (VE_M_c_obr.isDirty_Miesiac);
			isDirty = (isDirty) || (VE_Naz_m_ca.isDirty_Nazwa_miesiaca);
			isDirty = (isDirty) || (VE_Rok.isDirty_Rok);
			isDirty = (isDirty) || (VE_ST.isDirty_Tak_Nie_P);
			isDirty = (isDirty) || (VE_WNP.isDirty_Tak_Nie_P);
			isDirty = (isDirty) || (isDirty_VE_Porzadek);
			isDirty = (isDirty) || (VE_S_Zdarzenie.isDirty_Tak_Nie_P);
			isDirty = (isDirty) || (VE_S_Subsyntet_.isDirty_Tak_Nie_P);
			isDirty = (isDirty) || (VE_S_Syntetyka.isDirty_Tak_Nie_P);
			isDirty = (isDirty) || (VE_Szeroki.isDirty_Tak_Nie_P);
			isDirty = (isDirty) || (VE_Naglowki.isDirty_Tak_Nie_P);
			isDirty = (isDirty) || (VE_Nazwa.isDirty_Tak_Nie_P);
			isDirty = (isDirty) || (VE_Pozycje.isDirty_Tak_Nie_P);
			isDirty = (isDirty) || (isDirty_VE_Amortyzowane);
			isDirty = (isDirty) || (isDirty_VE_Amortyzacja);
			isDirty = (isDirty) || (qMiesOD.isDirty_Miesiac);
			isDirty = (isDirty) || (qRokOD.isDirty_Rok);
			isDirty = (isDirty) || (qMiesDO.isDirty_Miesiac);
			isDirty = (isDirty) || (qRokDO.isDirty_Rok);
			isDirty = (isDirty) || (qZakOD.isDirty_SY_zakladu_Z);
			isDirty = (isDirty) || (qZakDO.isDirty_SY_zakladu_Z);
			isDirty = (isDirty) || (qStanKoszOD.isDirty_Konto_anal_);
			isDirty = (isDirty) || (qStanKodzDO.isDirty_Konto_anal_);
			isDirty = (isDirty) || (qKRSTOD.isDirty_KRST);
			isDirty = (isDirty) || (qKRSTDO.isDirty_KRST);
			isDirty = (isDirty) || (qRoMajOD.isDirty_SySlownik);
			isDirty = (isDirty) || (qRoMajdo.isDirty_SySlownik);
			isDirty = (isDirty) || (isDirty_v_F7_Opcje);
			isDirty = (isDirty) || (isDirty_vButtonOK);
			isDirty = (isDirty) || (vOK.isDirty_Tak_Nie_P);
			return isDirty;
		}
		/// <summary>
		/// Factory that ties the new form to the given parent, which is the source and destination
		/// of every parameter.
		/// </summary>
		public static Online Provide(ZenteNor.PlusAnal_rozdz_kosztow_amortyz_W.PlusAnal_rozdz_kosztow_amortyz_W parentControl)
		{
			return new Online(parentControl);
		}
		/// <summary>
		/// BindControls is off for the whole copy so the controls are not refreshed field by field,
		/// and it is switched back on at the end.
		/// </summary>
		private void TaskInitialize()
		{
			executionControl.BindControls = false;
			VE_M_c_obr.Miesiac = parent.P_mc.Miesiac;
			// Resolves the month-name helper from the repository and runs it with the current
			// month and name. The helper's normalized month number and name then replace both
			// fields.
			ProgPlusiDaj_nazwe_miesiaca_nr = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiDaj_nazwe_miesiaca_nr>(this);
			ProgPlusiDaj_nazwe_miesiaca_nr.Run(VE_M_c_obr.Miesiac, VE_Naz_m_ca.Nazwa_miesiaca, true);
			VE_M_c_obr.Miesiac = ProgPlusiDaj_nazwe_miesiaca_nr.P_Numer_miesiaca;
			VE_Naz_m_ca.Nazwa_miesiaca = ProgPlusiDaj_nazwe_miesiaca_nr.RET_nazwa.Nazwa_miesiaca;
			ProcessKeys(true);
			VE_Rok.Rok = parent.P_rok.Rok;
			VE_ST.Tak_Nie_P = parent.P_ST.Tak_Nie_P;
			VE_WNP.Tak_Nie_P = parent.P_WNP.Tak_Nie_P;
			VE_Porzadek = parent.P_Klucz;
			VE_Amortyzacja = parent.P_Amortyzacja;
			VE_S_Syntetyka.Tak_Nie_P = parent.P_Sum_sytetet.Tak_Nie_P;
			VE_S_Subsyntet_.Tak_Nie_P = parent.P_Sum_subsynt.Tak_Nie_P;
			VE_S_Zdarzenie.Tak_Nie_P = parent.P_Sum_zdarzenia.Tak_Nie_P;
			VE_Szeroki.Tak_Nie_P = parent.P_Szeroki.Tak_Nie_P;
			VE_Naglowki.Tak_Nie_P = parent.P_Nagl_na_stron_.Tak_Nie_P;
			VE_Nazwa.Tak_Nie_P = parent.P_Nazwa;
			VE_Pozycje.Tak_Nie_P = parent.P_Druk_pozycji;
			VE_Amortyzowane = parent.P_Amortyzowane;
			// A value that is blank after trimming defaults to "A". For example, "  " trims to ""
			// and becomes "A", while "B" is kept as is.
			if (Strings.StrEquals(Strings.STrim(VE_Amortyzowane), ""))
			{
				VE_Amortyzowane = "A";
			}
			qMiesOD.Miesiac = parent.P_Mc_od.Miesiac;
			qRokOD.Rok = parent.P_Rok_od.Rok;
			qMiesDO.Miesiac = parent.P_Mc_do.Miesiac;
			qRokDO.Rok = parent.P_Rok_do.Rok;
			qZakOD.SY_zakladu_Z = parent.P_zakl_od.SY_zakladu_Z;
			qZakDO.SY_zakladu_Z = parent.P_zakl_do.SY_zakladu_Z;
			qStanKoszOD.Konto_anal_ = parent.P_StanKosz_od.Konto_anal_;
			qStanKodzDO.Konto_anal_ = parent.P_StanKosz_do.Konto_anal_;
			qKRSTOD.KRST = parent.P_KRST_od;
			qKRSTDO.KRST = parent.P_KRST_do;
			qRoMajOD.SySlownik = parent.P_RoMaj_Od.SySlownik;
			qRoMajdo.SySlownik = parent.P_RoMaj_Do.SySlownik;
			executionControl.BindControls = true;
		}
		/// <summary>
		/// The IsActive guard makes this run only once, because it ends by clearing IsActive. The
		/// parent is updated only when vOK is true, so a dialog closed without OK leaves the
		/// parent's values untouched. The month name in VE_Naz_m_ca is not copied back; VE_Porzadek
		/// goes to P_Klucz.
		/// </summary>
		public virtual void TaskFinalize()
		{
			if (executionControl.IsActive == false) { return; }
			if (vOK.Tak_Nie_P)
			{
				parent.P_mc.Miesiac = VE_M_c_obr.Miesiac;
				parent.P_rok.Rok = VE_Rok.Rok;
				parent.P_Amortyzacja = VE_Amortyzacja;
				parent.P_ST.Tak_Nie_P = VE_ST.Tak_Nie_P;
				parent.P_WNP.Tak_Nie_P = VE_WNP.Tak_Nie_P;
				parent.P_Klucz = VE_Porzadek;
				parent.P_Sum_sytetet.Tak_Nie_P = VE_S_Syntetyka.Tak_Nie_P;
				parent.P_Sum_subsynt.Tak_Nie_P = VE_S_Subsyntet_.Tak_Nie_P;
				parent.P_Sum_zdarzenia.Tak_Nie_P = VE_S_Zdarzenie.Tak_Nie_P;
				parent.P_Szeroki.Tak_Nie_P = VE_Szeroki.Tak_Nie_P;
				parent.P_Nagl_na_stron_.Tak_Nie_P = VE_Naglowki.Tak_Nie_P;
				parent.P_Nazwa = VE_Nazwa.Tak_Nie_P;
				parent.P_Druk_pozycji = VE_Pozycje.Tak_Nie_P;
				parent.P_Amortyzowane = VE_Amortyzowane;
				parent.P_Mc_od.Miesiac = qMiesOD.Miesiac;
				parent.P_Rok_od.Rok = qRokOD.Rok;
				parent.P_Mc_do.Miesiac = qMiesDO.Miesiac;
				parent.P_Rok_do.Rok = qRokDO.Rok;
				parent.P_zakl_od.SY_zakladu_Z = qZakOD.SY_zakladu_Z;
				parent.P_zakl_do.SY_zakladu_Z = qZakDO.SY_zakladu_Z;
				parent.P_StanKosz_od.Konto_anal_ = qStanKoszOD.Konto_anal_;
				parent.P_StanKosz_do.Konto_anal_ = qStanKodzDO.Konto_anal_;
				parent.P_KRST_od = qKRSTOD.KRST;
				parent.P_KRST_do = qKRSTDO.KRST;
				parent.P_RoMaj_Od.SySlownik = qRoMajOD.SySlownik;
				parent.P_RoMaj_Do.SySlownik = qRoMajdo.SySlownik;
			}
			// If Esc was the last key, it is put back into the key buffer so it remains pending
			// after this task ends.
			if (Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
			{
				Keyboard.KeyPut(EventDefs.KeyEsc);
			}
			executionControl.IsActive = false;
		}
		/// <summary>
		/// Clears FinalizeRecord so the next RowFinalize call is not skipped.
		/// </summary>
		public virtual void RowInitialize()
		{
			recordInitControl.Visible = false;
			executionControl.FinalizeRecord = false;
			ProcessKeys(true);
		}
		/// <summary>
		/// FinalizeRecord makes repeated calls no-ops until RowInitialize clears it again.
		/// </summary>
		public virtual void RowFinalize()
		{
			if (executionControl.FinalizeRecord) { return; }
			executionControl.FinalizeRecord = true;
			ProcessKeys(true);
		}
		/// <summary>
		/// Runs the OK-button helper with the current vOK and stores its RET_BylOK result in vOK.
		/// That flag is what TaskFinalize checks before writing values back to the parent.
		/// </summary>
		public virtual void EventCustomActivationUser_Action_20()
		{
			ProgNacisnietoButtonOK = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.INacisnietoButtonOK>(this);
			ProgNacisnietoButtonOK.Run(vOK.Tak_Nie_P);
			{
				vOK.Tak_Nie_P = ProgNacisnietoButtonOK.RET_BylOK.Tak_Nie_P;
			}
			ProcessKeys(true);
			ProcessKeys(true);
		}
		/// <summary>
		/// Runs the key-press helper with Esc.
		/// </summary>
		public virtual void EventCustomActivationUser_Action_19()
		{
			ProgPlusiNacisnij_klawisz = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiNacisnij_klawisz>(this);
			ProgPlusiNacisnij_klawisz.Run(EventDefs.KeyEsc);
			ProcessKeys(true);
			ProcessKeys(true);
		}
		/// <summary>
		/// Does the same work as EventCustomKeyF7_72. It runs only when the parent's
		/// v_Opcja_Aktywna is set: it loads options and writes v_Czy_Opcja and v_wybr_Opcja back to
		/// the parent. It returns true when it handled the event and false otherwise.
		/// </summary>
		public virtual bool EventCustomActivationUser_Action_7_72()
		{
			if (parent.v_Opcja_Aktywna)
			{
				ProgPlusWczytaj_Opcje_PROC = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusWczytaj_Opcje_PROC>(this);
				ProgPlusWczytaj_Opcje_PROC.Run(parent.v_Czy_Opcja, parent.v_wybr_Opcja);
				parent.v_Czy_Opcja = ProgPlusWczytaj_Opcje_PROC.PAR_Czy_Opcja.Tak_Nie_P;
				parent.v_wybr_Opcja = ProgPlusWczytaj_Opcje_PROC.PAR_NrOpcji;
				ProcessKeys(true);
				ProcessKeys(true);
				return true;
			}
			return false;
		}
		public virtual bool EventCustomKeyF7_72()
		{
			if (parent.v_Opcja_Aktywna)
			{
				ProgPlusWczytaj_Opcje_PROC = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusWczytaj_Opcje_PROC>(this);
				ProgPlusWczytaj_Opcje_PROC.Run(parent.v_Czy_Opcja, parent.v_wybr_Opcja);
				parent.v_Czy_Opcja = ProgPlusWczytaj_Opcje_PROC.PAR_Czy_Opcja.Tak_Nie_P;
				parent.v_wybr_Opcja = ProgPlusWczytaj_Opcje_PROC.PAR_NrOpcji;
				ProcessKeys(true);
				ProcessKeys(true);
				return true;
			}
			return false;
		}
		/// <summary>
		/// Sets PerformGUI as the flow, InitializeForm as the form setup and Terminate as the
		/// termination method. Update handlers are registered before ShowDialog, and Terminate
		/// unregisters them.
		/// </summary>
		public virtual void Run()
		{
			executionControl = new ExecutionControl('M', true, true, true, true);
			executionControl.Flow = new GUIFlowControl(PerformGUI);
			executionControl.FormInitMethod = new ExecutionControl.NonparametricMethod(InitializeForm);
			executionControl.TerminateMethod = new ExecutionControl.NonparametricMethod(Terminate);
			RegisterUpdateHandlers();
			executionControl.ShowDialog(this);
		}
		/// <summary>
		/// IsTerminating blocks re-entry: CloseForm may call Close, which raises OnClosed, which
		/// calls Terminate again and returns here at once. The order matters: a dirty edited row is
		/// finalized first, then TaskFinalize copies values back while the form is still active,
		/// and only then are the helper programs terminated.
		/// </summary>
		public virtual void Terminate()
		{
			if (executionControl.IsTerminating) { return; }
			executionControl.IsTerminating = true;
			if (executionControl.IsEditing && IsDirty()) { RowFinalize(); }
			TaskFinalize();
			if (ProgPlusiDaj_nazwe_miesiaca_nr != null) { ProgPlusiDaj_nazwe_miesiaca_nr.Terminate(); }
			if (ProgPlusDaj_Rok_AMOR_dla_RPlusM_PROC != null) { ProgPlusDaj_Rok_AMOR_dla_RPlusM_PROC.Terminate(); }
			if (ProgP_Zaklady != null) { ProgP_Zaklady.Terminate(); }
			if (ProgP_Stanowiska_kosztow != null) { ProgP_Stanowiska_kosztow.Terminate(); }
			if (ProgPlusSKRST != null) { ProgPlusSKRST.Terminate(); }
			if (ProgP_SRoMaj != null) { ProgP_SRoMaj.Terminate(); }
			if (ProgNacisnietoButtonOK != null) { ProgNacisnietoButtonOK.Terminate(); }
			if (ProgPlusiNacisnij_klawisz != null) { ProgPlusiNacisnij_klawisz.Terminate(); }
			if (ProgPlusWczytaj_Opcje_PROC != null) { ProgPlusWczytaj_Opcje_PROC.Terminate(); }
			executionControl.IsActive = false;
			UnregisterUpdateHandlers();
			CloseForm();
		}
		/// <summary>
		/// IsOnClosed is set before Terminate so that CloseForm does not call Close again on a form
		/// that is already closing.
		/// </summary>
		protected override void OnClosed(EventArgs e)
		{
			executionControl.IsOnClosed = true;
			Terminate();
			Runtime.FocusParent(this);
			base.OnClosed(e);
		}
		/// <summary>
		/// Closes the form of each helper program that was created, then closes this form only if
		/// it is visible and the close did not come from OnClosed.
		/// </summary>
		public virtual void CloseForm()
		{
			if (ProgPlusiDaj_nazwe_miesiaca_nr != null) { ProgPlusiDaj_nazwe_miesiaca_nr.CloseForm(); }
			if (ProgPlusDaj_Rok_AMOR_dla_RPlusM_PROC != null) { ProgPlusDaj_Rok_AMOR_dla_RPlusM_PROC.CloseForm(); }
			if (ProgP_Zaklady != null) { ProgP_Zaklady.CloseForm(); }
			if (ProgP_Stanowiska_kosztow != null) { ProgP_Stanowiska_kosztow.CloseForm(); }
			if (ProgPlusSKRST != null) { ProgPlusSKRST.CloseForm(); }
			if (ProgP_SRoMaj != null) { ProgP_SRoMaj.CloseForm(); }
			if (ProgNacisnietoButtonOK != null) { ProgNacisnietoButtonOK.CloseForm(); }
			if (ProgPlusiNacisnij_klawisz != null) { ProgPlusiNacisnij_klawisz.CloseForm(); }
			if (ProgPlusWczytaj_Opcje_PROC != null) { ProgPlusWczytaj_Opcje_PROC.CloseForm(); }
			if (Visible && executionControl.IsOnClosed == false) { Close(); }
		}
		/// <summary>
		/// A click anywhere on the form returns focus to the current control while the task is
		/// active.
		/// </summary>
		void Online_Click(object sender, EventArgs e)
		{
			if (executionControl.IsActive) { executionControl.FocusCurrent(); }
		}
		/// <summary>
		/// Keys are disabled during the load. Because reinitialize_if_needed is always true, only a
		/// call made while CurrentDataRow is -1 loads data. For example, the first call with
		/// RowNumber 0 loads, sets CurrentDataRow to 0 and returns true. A later call first
		/// finalizes any dirty edited row and then returns false without reloading.
		/// </summary>
		public virtual bool RowLoadData(int RowNumber)
		{
			executionControl.DisableKeys = true;
			if (executionControl.IsEditing && IsDirty() && executionControl.CurrentDataRow != -1) { RowFinalize(); }
			bool load;
			bool reinitialize_if_needed = true;
			if (executionControl.CurrentDataRow != -1)
			{
				if (reinitialize_if_needed)
				{
					executionControl.DisableKeys = false;
					return false;
				}
			}
			executionControl.BindControls = false;
			load = DataInitialize(RowNumber);
			executionControl.CurrentDataRow = RowNumber;
			executionControl.BindControls = true;
			// Dirty flags are cleared after the first bind so that IsDirty reports only changes
			// made after the load. Controls are bound again after RowInitialize.
			if (load)
			{
				BindControls();
				ResetDirty();
				executionControl.DisableKeys = false;
				{
					RowInitialize();
				}
				BindControls();
				return true;
			}
			// Reached only when DataInitialize returns false. The flags are still cleared and keys
			// re-enabled.
			ResetDirty();
			executionControl.DisableKeys = false;
			return false;
		}
		/// <summary>
		/// The label is set while update handlers are detached. The method always returns true, so
		/// RowLoadData always takes its load branch.
		/// </summary>
		bool DataInitialize(int RowNumber)
		{
			UnregisterUpdateHandlers();
			v_F7_Opcje = "F7 Opcje";
			RegisterUpdateHandlers();
			return true;
		}
	}
}
