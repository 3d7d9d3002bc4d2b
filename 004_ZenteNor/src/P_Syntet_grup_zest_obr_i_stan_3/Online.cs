/*
 * A dialog form for a report's settings: month, year, a monthly-or-cumulative mode, yes/no print
 * flags, and from/to bounds for several ranges. Run wires an ExecutionControl to this form's
 * callbacks and shows it modally. TaskInitialize copies the parent's values into the form's own
 * fields, and TaskFinalize copies them back. Month, year, mode and flags go back only when the
 * parent's vOK flag is true; the range bounds go back every time. Per-field dirty flags, cleared
 * together and read together, decide whether a pending row is finalized before loading or closing.
 */
using System;
using System.Windows.Forms;
using RalsaDex;
using ZenteNor.AllPrograms;
using KMPRuntime.Attribute;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.UI;
using K = System.Collections.Generic.KeyValuePair<int?, int?>;

namespace ZenteNor.P_Syntet_grup_zest_obr_i_stan_3 
{ 
     public partial class Online : Form
    {
        /// <summary>
        /// Builds the FieldStack in reflect that exposes every edited value under a display name.
        /// Wrapped data_ members register themselves. The three plain string members register four
        /// delegates by hand: a getter, a setter through the member, a setter that writes the
        /// backing field_ directly, and a reader for the member's dirty flag.
        /// </summary>
        private void RegisterFields()
        {
            reflect = new FieldStack(this, false);
            data_VE_M_c_obr.Register(reflect, "VE-M-c obr");
            data_VE_Naz_m_ca.Register(reflect, "VE-Naz m-ca");
            data_VE_Rok.Register(reflect, "VE-Rok");
            // The second delegate assigns through VE_MiesNaraat, while the third writes
            // field_VE_MiesNaraat, so a value can be stored without going through the member's
            // assignment.
            reflect.Register("VE-Mies/Naraat", null, typeof(string),
               delegate
               {
                   return VE_MiesNaraat;
               }, delegate(Object val)
               {
                   VE_MiesNaraat = (string)val;
               }, delegate(Object val)
               {
                   field_VE_MiesNaraat = (string)val;
               }, delegate
               {
                   return isDirty_VE_MiesNaraat;
               }
               );
            data_VE_ST.Register(reflect, "VE-ST");
            data_VE_WNP.Register(reflect, "VE-WNP");
            data_VE_Zbiorowka.Register(reflect, "VE Zbiorowka");
            data_VE_Szeroki.Register(reflect, "VE-Szeroki");
            data_VE_Naglowki.Register(reflect, "VE-Nagłówki");
            data_VE_Rozchodowane.Register(reflect, "VE-Rozchodowane");
            data_VE_Tylko_calk_umorz_.Register(reflect, "VE-Tylko calk.umorz.");
            data_qZakOD.Register(reflect, "qZakOD");
            data_qZakDO.Register(reflect, "qZakDO");
            data_qStKoszOD.Register(reflect, "qStKoszOD");
            data_qStKoszDO.Register(reflect, "qStKoszDO");
            data_qKRSTOD.Register(reflect, "qKRSTOD");
            data_qKRSTDO.Register(reflect, "qKRSTDO");
            data_qNrInwOD.Register(reflect, "qNrInwOD");
            data_qNrInwDO.Register(reflect, "qNrInwDO");
            data_qGrMajOD.Register(reflect, "qGrMajOD");
            data_qGrMajDO.Register(reflect, "qGrMajDO");
            data_qRoMajOD.Register(reflect, "qRoMajOD");
            data_qRoMajDO.Register(reflect, "qRoMajDO");
            data_qSGWOD.Register(reflect, "qSGWOD");
            data_qSGWDO.Register(reflect, "qSGWDO");
            data_qRodzDzOD.Register(reflect, "qRodzDzOD");
            data_qRodzDzDO.Register(reflect, "qRodzDzDO");
            data_qTypOD.Register(reflect, "qTypOD");
            data_qTyoDO.Register(reflect, "qTyoDO");
            data_qDzOD.Register(reflect, "qDzOD");
            data_qDzDO.Register(reflect, "qDzDO");
            reflect.Register("v-F7 Opcje", null, typeof(string),
               delegate
               {
                   return v_F7_Opcje;
               }, delegate(Object val)
               {
                   v_F7_Opcje = (string)val;
               }, delegate(Object val)
               {
                   field_v_F7_Opcje = (string)val;
               }, delegate
               {
                   return isDirty_v_F7_Opcje;
               }
               );
            reflect.Register("vButtonOK", null, typeof(string),
               delegate
               {
                   return vButtonOK;
               }, delegate(Object val)
               {
                   vButtonOK = (string)val;
               }, delegate(Object val)
               {
                   field_vButtonOK = (string)val;
               }, delegate
               {
                   return isDirty_vButtonOK;
               }
               );
        }

        /// <summary>
        /// Clears the dirty flag of every edited value, covering the same set that IsDirty reads.
        /// RowLoadData calls this right after binding, so a freshly loaded row counts as unchanged.
        /// A field added to RegisterFields needs a matching line both here and in IsDirty, or its
        /// edits are never seen.
        /// </summary>
        private void ResetDirty()
        {
            VE_M_c_obr.isDirty_Miesiac = false;
            VE_Naz_m_ca.isDirty_Nazwa_miesiaca = false;
            VE_Rok.isDirty_Rok = false;
            isDirty_VE_MiesNaraat = false;
            VE_ST.isDirty_Tak_Nie_P = false;
            VE_WNP.isDirty_Tak_Nie_P = false;
            VE_Zbiorowka.isDirty_Tak_Nie_P = false;
            VE_Szeroki.isDirty_Tak_Nie_P = false;
            VE_Naglowki.isDirty_Tak_Nie_P = false;
            VE_Rozchodowane.isDirty_Tak_Nie_P = false;
            VE_Tylko_calk_umorz_.isDirty_Tak_Nie_P = false;
            qZakOD.isDirty_SY_zakladu_Z = false;
            qZakDO.isDirty_SY_zakladu_Z = false;
            qStKoszOD.isDirty_Konto_anal_ = false;
            qStKoszDO.isDirty_Konto_anal_ = false;
            qKRSTOD.isDirty_KRST = false;
            qKRSTDO.isDirty_KRST = false;
            qNrInwOD.isDirty_S_Indeks = false;
            qNrInwDO.isDirty_S_Indeks = false;
            qGrMajOD.isDirty_SySlownik = false;
            qGrMajDO.isDirty_SySlownik = false;
            qRoMajOD.isDirty_SySlownik = false;
            qRoMajDO.isDirty_SySlownik = false;
            qSGWOD.isDirty_SySlownik = false;
            qSGWDO.isDirty_SySlownik = false;
            qRodzDzOD.isDirty_SySlownik = false;
            qRodzDzDO.isDirty_SySlownik = false;
            qTypOD.isDirty_SySlownik = false;
            qTyoDO.isDirty_SySlownik = false;
            qDzOD.isDirty_Data = false;
            qDzDO.isDirty_Data = false;
            isDirty_v_F7_Opcje = false;
            isDirty_vButtonOK = false;
        }

        /// <summary>
        /// ORs together every dirty flag that ResetDirty clears, so one changed value is enough.
        /// For example, if only qDzDO was edited, every earlier test is false and the qDzDO line
        /// turns the result true. Because || short-circuits, flags after the first true one are not
        /// read. Terminate and RowLoadData use the result to decide whether RowFinalize runs first.
        /// </summary>
        private bool IsDirty()
        {
            bool dirty = false;
            dirty = dirty || VE_M_c_obr.isDirty_Miesiac;
            dirty = dirty || VE_Naz_m_ca.isDirty_Nazwa_miesiaca;
            dirty = dirty || VE_Rok.isDirty_Rok;
            dirty = dirty || isDirty_VE_MiesNaraat;
            dirty = dirty || VE_ST.isDirty_Tak_Nie_P;
            dirty = dirty || VE_WNP.isDirty_Tak_Nie_P;
            dirty = dirty || VE_Zbiorowka.isDirty_Tak_Nie_P;
            dirty = dirty || VE_Szeroki.isDirty_Tak_Nie_P;
            dirty = dirty || VE_Naglowki.isDirty_Tak_Nie_P;
            dirty = dirty || VE_Rozchodowane.isDirty_Tak_Nie_P;
            dirty = dirty || VE_Tylko_calk_umorz_.isDirty_Tak_Nie_P;
            dirty = dirty || qZakOD.isDirty_SY_zakladu_Z;
            dirty = dirty || qZakDO.isDirty_SY_zakladu_Z;
            dirty = dirty || qStKoszOD.isDirty_Konto_anal_;
            dirty = dirty || qStKoszDO.isDirty_Konto_anal_;
            dirty = dirty || qKRSTOD.isDirty_KRST;
            dirty = dirty || qKRSTDO.isDirty_KRST;
            dirty = dirty || qNrInwOD.isDirty_S_Indeks;
            dirty = dirty || qNrInwDO.isDirty_S_Indeks;
            dirty = dirty || qGrMajOD.isDirty_SySlownik;
            dirty = dirty || qGrMajDO.isDirty_SySlownik;
            dirty = dirty || qRoMajOD.isDirty_SySlownik;
            dirty = dirty || qRoMajDO.isDirty_SySlownik;
            dirty = dirty || qSGWOD.isDirty_SySlownik;
            dirty = dirty || qSGWDO.isDirty_SySlownik;
            dirty = dirty || qRodzDzOD.isDirty_SySlownik;
            dirty = dirty || qRodzDzDO.isDirty_SySlownik;
            dirty = dirty || qTypOD.isDirty_SySlownik;
            dirty = dirty || qTyoDO.isDirty_SySlownik;
            dirty = dirty || qDzOD.isDirty_Data;
            dirty = dirty || qDzDO.isDirty_Data;
            dirty = dirty || isDirty_v_F7_Opcje;
            dirty = dirty || isDirty_vButtonOK;
            return dirty;
        }

        /// <summary>
        /// Factory used by the parent control; each call builds a new form bound to the given
        /// parent.
        /// </summary>
        public static Online Provide(P_Syntet_grup_zest_obr_i_stan_3 parentControl)
        {
            
			return new Online(parentControl);
        }

        /// <summary>
        /// Binding is switched off for the whole copy and switched back on at the end. The month is
        /// resolved first: the parent's month number goes to the helper program, and its returned
        /// number and name replace the form's values. The remaining settings are then copied one by
        /// one from the parent.
        /// </summary>
        private void TaskInitialize()
        {
            this.executionControl.BindControls = false;
            VE_M_c_obr.Miesiac = parent.P_mc.Miesiac;
            ProgPlusiDaj_nazwe_miesiaca_nr = ClassRepository.Repository.Provide<IPlusiDaj_nazwe_miesiaca_nr>(this);
            // The helper returns both the month number (P_Numer_miesiaca) and its name
            // (RET_nazwa), and both are read back into the form's fields.
            ProgPlusiDaj_nazwe_miesiaca_nr.Run(VE_M_c_obr.Miesiac, VE_Naz_m_ca.Nazwa_miesiaca, true);
            VE_M_c_obr.Miesiac = ProgPlusiDaj_nazwe_miesiaca_nr.P_Numer_miesiaca;
            VE_Naz_m_ca.Nazwa_miesiaca = ProgPlusiDaj_nazwe_miesiaca_nr.RET_nazwa.Nazwa_miesiaca;
            ProcessKeys(true);
            VE_Rok.Rok = parent.P_rok.Rok;
            VE_ST.Tak_Nie_P = parent.P_ST.Tak_Nie_P;
            VE_WNP.Tak_Nie_P = parent.P_WNP.Tak_Nie_P;
            VE_Zbiorowka.Tak_Nie_P = parent.P_Zbiorowka.Tak_Nie_P;
            // The parent's boolean becomes a one-letter code: true gives "M", false gives "N".
            // TaskFinalize turns the code back into two booleans. For example, a parent with
            // P_miesiecznie false gets "N", and after OK it has P_miesiecznie false and P_narast
            // true.
            VE_MiesNaraat = parent.P_miesiecznie.Tak_Nie_P ? "M" : "N";
            VE_Szeroki.Tak_Nie_P = parent.P_Szeroki.Tak_Nie_P;
            VE_Naglowki.Tak_Nie_P = parent.P_Nagl_na_stron_.Tak_Nie_P;
            VE_Rozchodowane.Tak_Nie_P = parent.P_Rozchodowane.Tak_Nie_P;
            VE_Tylko_calk_umorz_.Tak_Nie_P = parent.P_Tylko_calk_umorz.Tak_Nie_P;
            qZakOD.SY_zakladu_Z = parent.P_zakl_od.SY_zakladu_Z;
            qZakDO.SY_zakladu_Z = parent.P_zakl_do.SY_zakladu_Z;
            qStKoszOD.Konto_anal_ = parent.P_StanKosz_od.Konto_anal_;
            qStKoszDO.Konto_anal_ = parent.P_StanKosz_do.Konto_anal_;
            qKRSTOD.KRST = parent.P_KRST_od;
            qKRSTDO.KRST = parent.P_KRST_do;
            qNrInwOD.S_Indeks = parent.P_NrInw_od.S_Indeks;
            qNrInwDO.S_Indeks = parent.P_NrInw_do.S_Indeks;
            qGrMajOD.SySlownik = parent.P_GrMaj_od.SySlownik;
            qGrMajDO.SySlownik = parent.P_GrMaj_do.SySlownik;
            qRoMajOD.SySlownik = parent.P_RoMaj_od.SySlownik;
            qRoMajDO.SySlownik = parent.P_RoMaj_do.SySlownik;
            qSGWOD.SySlownik = parent.P_SSGW_od.SySlownik;
            qSGWDO.SySlownik = parent.P_SSGW_do.SySlownik;
            qRodzDzOD.SySlownik = parent.P_RodzDz_od.SySlownik;
            qRodzDzDO.SySlownik = parent.P_RodzDz_do.SySlownik;
            qTypOD.SySlownik = parent.P_Typ_od.SySlownik;
            qTyoDO.SySlownik = parent.P_Typ_do.SySlownik;
            qDzOD.Data = parent.P_DzEkspl_od.Data;
            qDzDO.Data = parent.P_DzEkspl_do.Data;
            this.executionControl.BindControls = true;
        }

        /// <summary>
        /// The IsActive guard and the reset at the end make this run at most once per activation; a
        /// second call from Terminate returns at once. Only the month number is written back, not
        /// its name.
        /// </summary>
        public virtual void TaskFinalize()
        {
            if (!executionControl.IsActive) 
                return;
            // Month, year, mode and yes/no flags reach the parent only when vOK, set by the
            // OK-button action, is true. Otherwise the parent keeps its earlier values.
            if (parent.vOK.Tak_Nie_P)
            {
                parent.P_mc.Miesiac = VE_M_c_obr.Miesiac;
                parent.P_rok.Rok = VE_Rok.Rok;
                parent.P_miesiecznie.Tak_Nie_P = Strings.StrEquals(VE_MiesNaraat, "M");
                parent.P_narast.Tak_Nie_P = Strings.StrEquals(VE_MiesNaraat, "N");
                parent.P_ST.Tak_Nie_P = VE_ST.Tak_Nie_P;
                parent.P_WNP.Tak_Nie_P = VE_WNP.Tak_Nie_P;
                parent.P_Zbiorowka.Tak_Nie_P = VE_Zbiorowka.Tak_Nie_P;
                parent.P_Szeroki.Tak_Nie_P = VE_Szeroki.Tak_Nie_P;
                parent.P_Nagl_na_stron_.Tak_Nie_P = VE_Naglowki.Tak_Nie_P;
                parent.P_Rozchodowane.Tak_Nie_P = VE_Rozchodowane.Tak_Nie_P;
                parent.P_Tylko_calk_umorz.Tak_Nie_P = VE_Tylko_calk_umorz_.Tak_Nie_P;
            }
            // If the last key was Esc, it is put back into the key queue after this form's work.
            if (Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
                Keyboard.KeyPut(EventDefs.KeyEsc);
            // The range bounds are copied back no matter what vOK holds, so edits to them survive
            // even when the dialog is not confirmed.
            parent.P_zakl_od.SY_zakladu_Z = qZakOD.SY_zakladu_Z;
            parent.P_zakl_do.SY_zakladu_Z = qZakDO.SY_zakladu_Z;
            parent.P_StanKosz_od.Konto_anal_ = qStKoszOD.Konto_anal_;
            parent.P_StanKosz_do.Konto_anal_ = qStKoszDO.Konto_anal_;
            parent.P_KRST_od = qKRSTOD.KRST;
            parent.P_KRST_do = qKRSTDO.KRST;
            parent.P_NrInw_od.S_Indeks = qNrInwOD.S_Indeks;
            parent.P_NrInw_do.S_Indeks = qNrInwDO.S_Indeks;
            parent.P_GrMaj_od.SySlownik = qGrMajOD.SySlownik;
            parent.P_GrMaj_do.SySlownik = qGrMajDO.SySlownik;
            parent.P_RoMaj_od.SySlownik = qRoMajOD.SySlownik;
            parent.P_RoMaj_do.SySlownik = qRoMajDO.SySlownik;
            parent.P_SSGW_od.SySlownik = qSGWOD.SySlownik;
            parent.P_SSGW_do.SySlownik = qSGWDO.SySlownik;
            parent.P_RodzDz_od.SySlownik = qRodzDzOD.SySlownik;
            parent.P_RodzDz_do.SySlownik = qRodzDzDO.SySlownik;
            parent.P_Typ_od.SySlownik = qTypOD.SySlownik;
            parent.P_Typ_do.SySlownik = qTyoDO.SySlownik;
            parent.P_DzEkspl_od.Data = qDzOD.Data;
            parent.P_DzEkspl_do.Data = qDzDO.Data;
            executionControl.IsActive = false;
        }

        /// <summary>
        /// Clears FinalizeRecord so that RowFinalize can run once for the row now starting.
        /// </summary>
        public virtual void RowInitialize()
        {
            recordInitControl.Visible = false;
            executionControl.FinalizeRecord = false;
            this.ProcessKeys(true);
        }

        /// <summary>
        /// FinalizeRecord is a once-per-row guard. It is set before ProcessKeys runs, so a second
        /// call during or after key processing returns without doing anything.
        /// </summary>
        public virtual void RowFinalize()
        {
            if (executionControl.FinalizeRecord) 
                return;
            executionControl.FinalizeRecord = true;
            this.ProcessKeys(true);
        }

        /// <summary>
        /// Sends the parent's current vOK to the OK-button helper and stores the value it returns.
        /// TaskFinalize then reads that value to decide whether the main settings are copied back.
        /// </summary>
        public virtual void EventCustomActivationUser_Action_20()
        {
            ProgNacisnietoButtonOK = ClassRepository.Repository.Provide<INacisnietoButtonOK>(this);
            ProgNacisnietoButtonOK.Run(parent.vOK.Tak_Nie_P);
            parent.vOK.Tak_Nie_P = ProgNacisnietoButtonOK.RET_BylOK.Tak_Nie_P;
            this.ProcessKeys(true);
            this.ProcessKeys(true);
        }

        /// <summary>
        /// Passes the Esc key code to the key-press helper program.
        /// </summary>
        public virtual void EventCustomActivationUser_Action_19()
        {
            ProgPlusiNacisnij_klawisz = ClassRepository.Repository.Provide<IPlusiNacisnij_klawisz>(this);
            ProgPlusiNacisnij_klawisz.Run(EventDefs.KeyEsc);
            this.ProcessKeys(true);
            this.ProcessKeys(true);
        }

        /// <summary>
        /// Does something only when the parent's v_Opcja_Aktywna is set. It runs the option-reading
        /// helper with the parent's current option state and writes back the returned flag and
        /// option number. It returns true when it acted and false otherwise. EventCustomKeyF7_82
        /// contains the same steps.
        /// </summary>
        public virtual Boolean EventCustomActivationUser_Action_7_82()
        {
            if (parent.v_Opcja_Aktywna)
            {
                ProgPlusWczytaj_Opcje_PROC = ClassRepository.Repository.Provide<IPlusWczytaj_Opcje_PROC>(this);
                ProgPlusWczytaj_Opcje_PROC.Run(parent.v_Czy_Opcja, parent.v_wybr_opcja);
                parent.v_Czy_Opcja = ProgPlusWczytaj_Opcje_PROC.PAR_Czy_Opcja.Tak_Nie_P;
                parent.v_wybr_opcja = ProgPlusWczytaj_Opcje_PROC.PAR_NrOpcji;
                this.ProcessKeys(true);
                this.ProcessKeys(true);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Same steps as EventCustomActivationUser_Action_7_82; true means the helper ran and the
        /// parent's option fields were updated.
        /// </summary>
        public virtual Boolean EventCustomKeyF7_82()
        {
            if (parent.v_Opcja_Aktywna)
            {
                ProgPlusWczytaj_Opcje_PROC = ClassRepository.Repository.Provide<IPlusWczytaj_Opcje_PROC>(this);
                ProgPlusWczytaj_Opcje_PROC.Run(parent.v_Czy_Opcja, parent.v_wybr_opcja);
                parent.v_Czy_Opcja = ProgPlusWczytaj_Opcje_PROC.PAR_Czy_Opcja.Tak_Nie_P;
                parent.v_wybr_opcja = ProgPlusWczytaj_Opcje_PROC.PAR_NrOpcji;
                this.ProcessKeys(true);
                this.ProcessKeys(true);
                return true;
            }
            return false;
        }

        /// <summary>
        /// The control's flow, form-initialization and termination callbacks all point back into
        /// this form. The update handlers are registered before the modal dialog is shown, and
        /// Terminate unregisters them.
        /// </summary>
        public virtual void Run()
        {
            executionControl = new ExecutionControl('M', true, true, true, true);
            executionControl.Flow = new GUIFlowControl(this.PerformGUI);
            executionControl.FormInitMethod = new ExecutionControl.NonparametricMethod(this.InitializeForm);
            executionControl.TerminateMethod = new ExecutionControl.NonparametricMethod(this.Terminate);
            this.RegisterUpdateHandlers();
            executionControl.ShowDialog(this);
        }

        /// <summary>
        /// The IsTerminating guard stops re-entry. CloseForm may call Close, which raises OnClosed,
        /// which calls Terminate again; that second call returns at once. A dirty row in edit is
        /// finalized before TaskFinalize so the parent receives its values. Helper programs are
        /// created lazily, so only those not null are terminated.
        /// </summary>
        public virtual void Terminate()
        {
            if (executionControl.IsTerminating) 
                return;
            executionControl.IsTerminating = true;
            if (executionControl.IsEditing && IsDirty()) 
                RowFinalize();
            TaskFinalize();
            if (ProgPlusiDaj_nazwe_miesiaca_nr != null)
                ProgPlusiDaj_nazwe_miesiaca_nr.Terminate();
            if (ProgP_Zaklady != null)
                ProgP_Zaklady.Terminate();
            if (ProgP_Stanowiska_kosztow != null)
                ProgP_Stanowiska_kosztow.Terminate();
            if (ProgPlusSKRST != null)
                ProgPlusSKRST.Terminate();
            if (ProgP_Kartoteka_PRZEG != null)
                ProgP_Kartoteka_PRZEG.Terminate();
            if (ProgP_SGrup != null)
                ProgP_SGrup.Terminate();
            if (ProgP_SRoMaj != null)
                ProgP_SRoMaj.Terminate();
            if (ProgP_SSGW != null)
                ProgP_SSGW.Terminate();
            if (ProgP_Rodzaje_dzialalnosci != null)
                ProgP_Rodzaje_dzialalnosci.Terminate();
            if (ProgP_STyp != null)
                ProgP_STyp.Terminate();
            if (ProgNacisnietoButtonOK != null)
                ProgNacisnietoButtonOK.Terminate();
            if (ProgPlusiNacisnij_klawisz != null)
                ProgPlusiNacisnij_klawisz.Terminate();
            if (ProgPlusWczytaj_Opcje_PROC != null)
                ProgPlusWczytaj_Opcje_PROC.Terminate();
            executionControl.IsActive = false;
            this.UnregisterUpdateHandlers();
            this.CloseForm();
        }

        /// <summary>
        /// IsOnClosed is set before Terminate, so CloseForm sees it and does not call Close a
        /// second time on a form that is already closing.
        /// </summary>
        protected override void OnClosed(EventArgs e)
        {
            executionControl.IsOnClosed = true;
            Terminate();
            KMPRuntime.Lang.Runtime.FocusParent(this);
            base.OnClosed(e);
        }

        /// <summary>
        /// Closes the form of every helper program that was created, then closes this form. It does
        /// so only when the form is still visible and is not already inside OnClosed.
        /// </summary>
        public virtual void CloseForm()
        {
            if (ProgPlusiDaj_nazwe_miesiaca_nr != null)
                ProgPlusiDaj_nazwe_miesiaca_nr.CloseForm();
            if (ProgP_Zaklady != null)
                ProgP_Zaklady.CloseForm();
            if (ProgP_Stanowiska_kosztow != null)
                ProgP_Stanowiska_kosztow.CloseForm();
            if (ProgPlusSKRST != null)
                ProgPlusSKRST.CloseForm();
            if (ProgP_Kartoteka_PRZEG != null)
                ProgP_Kartoteka_PRZEG.CloseForm();
            if (ProgP_SGrup != null)
                ProgP_SGrup.CloseForm();
            if (ProgP_SRoMaj != null)
                ProgP_SRoMaj.CloseForm();
            if (ProgP_SSGW != null)
                ProgP_SSGW.CloseForm();
            if (ProgP_Rodzaje_dzialalnosci != null)
                ProgP_Rodzaje_dzialalnosci.CloseForm();
            if (ProgP_STyp != null)
                ProgP_STyp.CloseForm();
            if (ProgNacisnietoButtonOK != null)
                ProgNacisnietoButtonOK.CloseForm();
            if (ProgPlusiNacisnij_klawisz != null)
                ProgPlusiNacisnij_klawisz.CloseForm();
            if (ProgPlusWczytaj_Opcje_PROC != null)
                ProgPlusWczytaj_Opcje_PROC.CloseForm();
            if (Visible && !executionControl.IsOnClosed)
                Close();
        }

        /// <summary>
        /// While the form is active, a click on its background sends focus back to the current
        /// control.
        /// </summary>
        private void Online_Click(object sender, EventArgs e)
        {
            if (executionControl.IsActive)
                executionControl.FocusCurrent();
        }

        /// <summary>
        /// Keys stay disabled during loading and are enabled again on every return path. Because
        /// displayDirect is fixed at true, any CurrentDataRow other than -1 makes the method return
        /// false without loading. Only the first call, with -1, reaches DataInitialize.
        /// </summary>
        public virtual Boolean RowLoadData(int RowNumber)
        {
            executionControl.DisableKeys = true;
            // Any pending edits on the row already shown are finalized before the early return
            // below.
            if (executionControl.IsEditing && IsDirty() && executionControl.CurrentDataRow != -1)
                this.RowFinalize();
            Boolean dataInitialized;
            Boolean displayDirect = true;
            if (executionControl.CurrentDataRow != -1 && displayDirect)
            {
                executionControl.DisableKeys = false;
                return false;
            }
            executionControl.BindControls = false;
            dataInitialized = DataInitialize(RowNumber);
            // The row number is recorded even when DataInitialize returns false.
            executionControl.CurrentDataRow = RowNumber;
            executionControl.BindControls = true;
            if (dataInitialized)
            {
                // The dirty flags are reset after the first binding, so the values bound from the
                // load do not count as edits. Controls are bound again after RowInitialize because
                // it processes keys.
                this.BindControls();
                this.ResetDirty();
                executionControl.DisableKeys = false;
                this.RowInitialize();
                this.BindControls();
                return true;
            }
            this.ResetDirty();
            executionControl.DisableKeys = false;
            return false;
        }

        /// <summary>
        /// The update handlers are detached while the label text is assigned and attached again
        /// afterwards. The method always returns true, so RowLoadData takes its initializing branch
        /// on the first load.
        /// </summary>
        private bool DataInitialize(int RowNumber)
        {
            UnregisterUpdateHandlers();
            v_F7_Opcje = "F7 Opcje";
            RegisterUpdateHandlers();
            return true;
        }
    }
}
