/*
 * A modal dialog that copies report parameters from its parent (month, year, yes/no flags and a
 * set of from/to ranges) into its own fields, lets the user edit them, and writes them back to the
 * parent only if parent.vOK is true when the task finalizes. Run builds the ExecutionControl and
 * shows the form modally. TaskInitialize fills the fields, and RowLoadData loads the one editable
 * row and resets its dirty flags. Terminate finalizes a pending row, writes values back, then
 * shuts down the helper programs taken from ClassRepository. RegisterFields, ResetDirty and
 * IsDirty each list the same fields and have to be kept in step when a field is added or removed.
 */
using RalsaDex;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.UI;

namespace ZenteNor.P_Syntet_grup_zest_obr_i_stan_2
{
    public partial class Online : System.Windows.Forms.Form
    {
        /// <summary>
        /// Builds a new FieldStack in reflect and registers every field under its display name. The
        /// data_ wrappers register themselves, while plain string fields are registered with four
        /// delegates: read the property, write through the property, write the backing field_
        /// directly, and read the dirty flag.
        /// </summary>
        void RegisterFields ()
        {
            reflect = new FieldStack(this, false); 
            data_VE_M_c_obr.Register(reflect, "VE-M-c obr");
            data_VE_Naz_m_ca.Register(reflect, "VE-Naz m-ca");
            data_VE_Rok.Register(reflect, "VE-Rok");
            // VE_MiesNaraat holds "M" or "N", set from the parent's flag in TaskInitialize. The
            // third delegate writes field_VE_MiesNaraat directly and skips the property setter.
            reflect.Register("VE-Mies/Naraat", null, typeof(string),
                delegate() { return VE_MiesNaraat; },
                delegate(object val) { VE_MiesNaraat = (string)val; },
                delegate(object val) { field_VE_MiesNaraat = (string)val; },
                delegate() { return isDirty_VE_MiesNaraat; });
            data_VE_ST.Register(reflect, "VE-ST");
            data_VE_WNP.Register(reflect, "VE-WNP");
            data_VE_Zbiorowka.Register(reflect, "VE Zbiorowka");
            data_VE_Szeroki.Register(reflect, "VE-Szeroki");
            data_VE_Naglowki.Register(reflect, "VE-Nagłówki");
            data_VE_Rozchodowane.Register(reflect, "VE-Rozchodowane");
            data_VE_Tylko_calk_umorz_.Register(reflect, "VE-Tylko calk.umorz.");
            data_pZakOD.Register(reflect, "pZakOD");
            data_pZakDO.Register(reflect, "pZakDO");
            data_pStKoszOD.Register(reflect, "pStKoszOD");
            data_pStKoszDO.Register(reflect, "pStKoszDO");
            data_pKRSTOD.Register(reflect, "pKRSTOD");
            data_pKRSTDO.Register(reflect, "pKRSTDO");
            data_pNrInwOD.Register(reflect, "pNrInwOD");
            data_pNrInwDO.Register(reflect, "pNrInwDO");
            data_pGrMajOD.Register(reflect, "pGrMajOD");
            data_pGrMajDO.Register(reflect, "pGrMajDO");
            data_pRoMajOD.Register(reflect, "pRoMajOD");
            data_pRoMajDO.Register(reflect, "pRoMajDO");
            data_pSSGWOD.Register(reflect, "pSSGWOD");
            data_pSSGWDO.Register(reflect, "pSSGWDO");
            data_pRodzDzOD.Register(reflect, "pRodzDzOD");
            data_pRodzDzDO.Register(reflect, "pRodzDzDO");
            data_pTypOD.Register(reflect, "pTypOD");
            data_pTypDO.Register(reflect, "pTypDO");
            data_pDzOD.Register(reflect, "pDzOD");
            data_pDzDo.Register(reflect, "pDzDo");
            // v_F7_Opcje and vButtonOK use the same four-delegate pattern as VE_MiesNaraat.
            // v_F7_Opcje is filled with its caption in DataInitialize.
            reflect.Register("v-F7 Opcje", null, typeof(string),
                delegate() { return v_F7_Opcje; },
                delegate(object val) { v_F7_Opcje = (string)val; },
                delegate(object val) { field_v_F7_Opcje = (string)val; },
                delegate() { return isDirty_v_F7_Opcje; });
            reflect.Register("vButtonOK", null, typeof(string),
                delegate() { return vButtonOK; },
                delegate(object val) { vButtonOK = (string)val; },
                delegate(object val) { field_vButtonOK = (string)val; },
                delegate() { return isDirty_vButtonOK; });
        }

        /// <summary>
        /// Clears every flag that IsDirty reads. RowLoadData calls it after data is bound, so
        /// freshly loaded values do not count as user edits.
        /// </summary>
        void ResetDirty()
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
            pZakOD.isDirty_SY_zakladu_Z = false;
            pZakDO.isDirty_SY_zakladu_Z = false;
            pStKoszOD.isDirty_Konto_anal_ = false;
            pStKoszDO.isDirty_Konto_anal_ = false;
            pKRSTOD.isDirty_KRST = false;
            pKRSTDO.isDirty_KRST = false;
            pNrInwOD.isDirty_S_Indeks = false;
            pNrInwDO.isDirty_S_Indeks = false;
            pGrMajOD.isDirty_SySlownik = false;
            pGrMajDO.isDirty_SySlownik = false;
            pRoMajOD.isDirty_SySlownik = false;
            pRoMajDO.isDirty_SySlownik = false;
            pSSGWOD.isDirty_SySlownik = false;
            pSSGWDO.isDirty_SySlownik = false;
            pRodzDzOD.isDirty_SySlownik = false;
            pRodzDzDO.isDirty_SySlownik = false;
            pTypOD.isDirty_SySlownik = false;
            pTypDO.isDirty_SySlownik = false;
            pDzOD.isDirty_Data = false;
            pDzDo.isDirty_Data = false;
            isDirty_v_F7_Opcje = false;
            isDirty_vButtonOK = false;
        }
        
        /// <summary>
        /// ORs the same flags that ResetDirty clears and returns false only when all are clear.
        /// Terminate and RowLoadData use the result to decide whether RowFinalize must run first.
        /// </summary>
        bool IsDirty()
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
            dirty = dirty || pZakOD.isDirty_SY_zakladu_Z;
            dirty = dirty || pZakDO.isDirty_SY_zakladu_Z;
            dirty = dirty || pStKoszOD.isDirty_Konto_anal_;
            dirty = dirty || pStKoszDO.isDirty_Konto_anal_;
            dirty = dirty || pKRSTOD.isDirty_KRST;
            dirty = dirty || pKRSTDO.isDirty_KRST;
            dirty = dirty || pNrInwOD.isDirty_S_Indeks;
            dirty = dirty || pNrInwDO.isDirty_S_Indeks;
            dirty = dirty || pGrMajOD.isDirty_SySlownik;
            dirty = dirty || pGrMajDO.isDirty_SySlownik;
            dirty = dirty || pRoMajOD.isDirty_SySlownik;
            dirty = dirty || pRoMajDO.isDirty_SySlownik;
            dirty = dirty || pSSGWOD.isDirty_SySlownik;
            dirty = dirty || pSSGWDO.isDirty_SySlownik;
            dirty = dirty || pRodzDzOD.isDirty_SySlownik;
            dirty = dirty || pRodzDzDO.isDirty_SySlownik;
            dirty = dirty || pTypOD.isDirty_SySlownik;
            dirty = dirty || pTypDO.isDirty_SySlownik;
            dirty = dirty || pDzOD.isDirty_Data;
            dirty = dirty || pDzDo.isDirty_Data;
            dirty = dirty || isDirty_v_F7_Opcje;
            dirty = dirty || isDirty_vButtonOK;
            return dirty;
        }

        /// <summary>
        /// Factory used by the parent program to create this form bound to itself.
        /// </summary>
        public static Online Provide(P_Syntet_grup_zest_obr_i_stan_2 parentControl)
        {
            return new Online(parentControl);
        }

        /// <summary>
        /// Copies the parent's parameters into the form's fields. All copying runs with
        /// BindControls off, and it is switched back on only after the last field.
        /// </summary>
        void TaskInitialize ()
        {
            executionControl.BindControls = false;
            // The month goes in first because the helper program below takes it as input.
            VE_M_c_obr.Miesiac = parent.P_mc.Miesiac;
            ProgPlusiDaj_nazwe_miesiaca_nr = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiDaj_nazwe_miesiaca_nr>(this);
            // The helper receives the month number, the current month name and true. The two lines
            // after it take the month number back from P_Numer_miesiaca and the name from
            // RET_nazwa, so the number shown can differ from the parent's P_mc.
            ProgPlusiDaj_nazwe_miesiaca_nr.Run(VE_M_c_obr.Miesiac, VE_Naz_m_ca.Nazwa_miesiaca, true);
            VE_M_c_obr.Miesiac = ProgPlusiDaj_nazwe_miesiaca_nr.P_Numer_miesiaca;
            VE_Naz_m_ca.Nazwa_miesiaca = ProgPlusiDaj_nazwe_miesiaca_nr.RET_nazwa.Nazwa_miesiaca;
            ProcessKeys(true);
            VE_Rok.Rok = parent.P_rok.Rok;
            VE_ST.Tak_Nie_P = parent.P_ST.Tak_Nie_P;
            VE_WNP.Tak_Nie_P = parent.P_WNP.Tak_Nie_P;
            VE_Zbiorowka.Tak_Nie_P = parent.P_Zbiorowka.Tak_Nie_P;
            // Turns the parent's boolean into the "M"/"N" string. TaskFinalize reverses it: a
            // parent with P_miesiecznie true starts here as "M", and on OK it gets P_miesiecznie
            // true and P_narast false. P_narast is never read on the way in.
            VE_MiesNaraat = parent.P_miesiecznie.Tak_Nie_P ? "M" : "N";
            VE_Szeroki.Tak_Nie_P = parent.P_Szeroki.Tak_Nie_P;
            VE_Naglowki.Tak_Nie_P = parent.P_Nagl_na_stron_.Tak_Nie_P;
            VE_Rozchodowane.Tak_Nie_P = parent.P_Rozchodowane.Tak_Nie_P;
            VE_Tylko_calk_umorz_.Tak_Nie_P = parent.P_Tylko_calk_umorz.Tak_Nie_P;
            pZakOD.SY_zakladu_Z = parent.P_zakl_od.SY_zakladu_Z;
            pZakDO.SY_zakladu_Z = parent.P_zakl_do.SY_zakladu_Z;
            pStKoszOD.Konto_anal_ = parent.P_StanKosz_od.Konto_anal_;
            pStKoszDO.Konto_anal_ = parent.P_StanKosz_do.Konto_anal_;
            // KRST is copied as a whole value from the parent property, not through a sub-member
            // like the other ranges.
            pKRSTOD.KRST = parent.P_KRST_od;
            pKRSTDO.KRST = parent.P_KRST_do;
            pNrInwOD.S_Indeks = parent.P_NrInw_od.S_Indeks;
            pNrInwDO.S_Indeks = parent.P_NrInw_do.S_Indeks;
            pGrMajOD.SySlownik = parent.P_GrMaj_od.SySlownik;
            pGrMajDO.SySlownik = parent.P_GrMaj_do.SySlownik;
            pRoMajOD.SySlownik = parent.P_RoMaj_od.SySlownik;
            pRoMajDO.SySlownik = parent.P_RoMaj_do.SySlownik;
            pSSGWOD.SySlownik = parent.P_SSGW_od.SySlownik;
            pSSGWDO.SySlownik = parent.P_SSGW_do.SySlownik;
            pRodzDzOD.SySlownik = parent.P_RodzDz_od.SySlownik;
            pRodzDzDO.SySlownik = parent.P_RodzDz_do.SySlownik;
            pTypOD.SySlownik = parent.P_Typ_od.SySlownik;
            pTypDO.SySlownik = parent.P_Typ_do.SySlownik;
            pDzOD.Data = parent.P_DzEkspl_od.Data;
            pDzDo.Data = parent.P_DzEkspl_do.Data;
            executionControl.BindControls = true;
        }
        
        /// <summary>
        /// Writes the edited values back to the parent, and only when parent.vOK is true; otherwise
        /// the parent keeps its original values. The IsActive check makes a second call return at
        /// once, since the method clears IsActive at its end.
        /// </summary>
        public virtual void TaskFinalize ()
        {
            if (!executionControl.IsActive) return;
            if (parent.vOK.Tak_Nie_P)
            {
                // Every field copied in TaskInitialize is copied back except the month name
                // VE_Naz_m_ca. P_narast is the only value written back that was never read in.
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
                parent.P_zakl_od.SY_zakladu_Z = pZakOD.SY_zakladu_Z;
                parent.P_zakl_do.SY_zakladu_Z = pZakDO.SY_zakladu_Z;
                parent.P_StanKosz_od.Konto_anal_ = pStKoszOD.Konto_anal_;
                parent.P_StanKosz_do.Konto_anal_ = pStKoszDO.Konto_anal_;
                parent.P_KRST_od = pKRSTOD.KRST;
                parent.P_KRST_do = pKRSTDO.KRST;
                parent.P_NrInw_od.S_Indeks = pNrInwOD.S_Indeks;
                parent.P_NrInw_do.S_Indeks = pNrInwDO.S_Indeks;
                parent.P_GrMaj_od.SySlownik = pGrMajOD.SySlownik;
                parent.P_GrMaj_do.SySlownik = pGrMajDO.SySlownik;
                parent.P_RoMaj_od.SySlownik = pRoMajOD.SySlownik;
                parent.P_RoMaj_do.SySlownik = pRoMajDO.SySlownik;
                parent.P_SSGW_od.SySlownik = pSSGWOD.SySlownik;
                parent.P_SSGW_do.SySlownik = pSSGWDO.SySlownik;
                parent.P_RodzDz_od.SySlownik = pRodzDzOD.SySlownik;
                parent.P_RodzDz_do.SySlownik = pRodzDzDO.SySlownik;
                parent.P_Typ_od.SySlownik = pTypOD.SySlownik;
                parent.P_Typ_do.SySlownik = pTypDO.SySlownik;
                parent.P_DzEkspl_od.Data = pDzOD.Data;
                parent.P_DzEkspl_do.Data = pDzDo.Data;
            }
            // If the last key pressed was Esc, it is put back into the keyboard queue with KeyPut
            // before the task ends.
            if (Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc)) 
            {
                Keyboard.KeyPut(EventDefs.KeyEsc);
            }
            executionControl.IsActive = false;
        }
        
        /// <summary>
        /// Clears FinalizeRecord so that the next RowFinalize call does its work once.
        /// </summary>
        public virtual void RowInitialize ()
        {
            recordInitControl.Visible = false;
            executionControl.FinalizeRecord = false;
            ProcessKeys(true);
        }
        
        /// <summary>
        /// Returns at once if the record was already finalized. The flag is set before ProcessKeys,
        /// so repeat calls from Terminate or RowLoadData do nothing until RowInitialize clears it
        /// again.
        /// </summary>
        public virtual void RowFinalize ()
        {
            if (executionControl.FinalizeRecord) return;
            executionControl.FinalizeRecord = true;
            ProcessKeys(true);
        }
        
        /// <summary>
        /// Runs the OK-button helper with the parent's current vOK and stores its RET_BylOK result
        /// back in parent.vOK. That flag is what TaskFinalize checks before writing the values
        /// back.
        /// </summary>
        public virtual void EventCustomActivationUser_Action_20 ()
        {
            ProgNacisnietoButtonOK = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.INacisnietoButtonOK>(this);
            ProgNacisnietoButtonOK.Run(parent.vOK.Tak_Nie_P);
            parent.vOK.Tak_Nie_P = ProgNacisnietoButtonOK.RET_BylOK.Tak_Nie_P;
            ProcessKeys(true);
            ProcessKeys(true);
        }
        
        /// <summary>
        /// Asks the key-press helper to issue Esc. TaskFinalize checks for an Esc as the last key
        /// when the task ends.
        /// </summary>
        public virtual void EventCustomActivationUser_Action_19 ()
        {
            ProgPlusiNacisnij_klawisz = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiNacisnij_klawisz>(this);
            ProgPlusiNacisnij_klawisz.Run(EventDefs.KeyEsc);
            ProcessKeys(true);
            ProcessKeys(true);
        }
        
        /// <summary>
        /// Handles the options action only while parent.v_Opcja_Aktywna is true. It runs the
        /// options helper with the parent's current v_Czy_Opcja and v_wybr_opcja and stores the
        /// helper's results back in them. The return value tells the caller whether the action was
        /// handled here.
        /// </summary>
        public virtual bool EventCustomActivationUser_Action_7_81 ()
        {
            if (parent.v_Opcja_Aktywna)
            {
                ProgPlusWczytaj_Opcje_PROC = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusWczytaj_Opcje_PROC>(this);
                ProgPlusWczytaj_Opcje_PROC.Run(parent.v_Czy_Opcja, parent.v_wybr_opcja);
                parent.v_Czy_Opcja = ProgPlusWczytaj_Opcje_PROC.PAR_Czy_Opcja.Tak_Nie_P;
                parent.v_wybr_opcja = ProgPlusWczytaj_Opcje_PROC.PAR_NrOpcji;
                ProcessKeys(true);
                ProcessKeys(true);
                return true;
            }
            return false;
        }
        
        /// <summary>
        /// Has the same body as EventCustomActivationUser_Action_7_81, reached through F7 instead
        /// of the custom action. A change to one usually needs the same change in the other.
        /// </summary>
        public virtual bool EventCustomKeyF7_81 ()
        {
            if (parent.v_Opcja_Aktywna)
            {
                ProgPlusWczytaj_Opcje_PROC = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusWczytaj_Opcje_PROC>(this);
                ProgPlusWczytaj_Opcje_PROC.Run(parent.v_Czy_Opcja, parent.v_wybr_opcja);
                parent.v_Czy_Opcja = ProgPlusWczytaj_Opcje_PROC.PAR_Czy_Opcja.Tak_Nie_P;
                parent.v_wybr_opcja = ProgPlusWczytaj_Opcje_PROC.PAR_NrOpcji;
                ProcessKeys(true);
                ProcessKeys(true);
                return true;
            }
            return false;
        }
        
        /// <summary>
        /// Wires the flow to PerformGUI, form setup to InitializeForm and shutdown to Terminate,
        /// registers the update handlers, and then shows the form modally. Terminate unregisters
        /// the handlers again.
        /// </summary>
        public virtual void Run()
        {
            executionControl = new ExecutionControl ('M', true, true, true, true);
            executionControl.Flow = new GUIFlowControl (PerformGUI);
            executionControl.FormInitMethod = new ExecutionControl.NonparametricMethod(InitializeForm);
            executionControl.TerminateMethod = new ExecutionControl.NonparametricMethod(Terminate);
            RegisterUpdateHandlers ();
            executionControl.ShowDialog(this);
        }
        
        /// <summary>
        /// IsTerminating makes re-entry a no-op. That matters because CloseForm can call Close,
        /// Close raises OnClosed, and OnClosed calls Terminate again, which then returns at once.
        /// The order is: finalize a pending dirty row, write values back in TaskFinalize, terminate
        /// the helper programs, then close.
        /// </summary>
        public virtual void Terminate ()
        {
            if (executionControl.IsTerminating) return;
            executionControl.IsTerminating = true;
            if (executionControl.IsEditing && IsDirty ())
            {
                RowFinalize ();
            }
            TaskFinalize ();
            // Each helper field is null until ClassRepository provides it, so helpers that were
            // never used are skipped here and in CloseForm.
            if (ProgPlusiDaj_nazwe_miesiaca_nr != null) ProgPlusiDaj_nazwe_miesiaca_nr.Terminate ();
            if (ProgP_Zaklady != null) ProgP_Zaklady.Terminate ();
            if (ProgP_Stanowiska_kosztow != null) ProgP_Stanowiska_kosztow.Terminate ();
            if (ProgPlusSKRST != null) ProgPlusSKRST.Terminate ();
            if (ProgP_Kartoteka_PRZEG != null) ProgP_Kartoteka_PRZEG.Terminate ();
            if (ProgP_SGrup != null) ProgP_SGrup.Terminate ();
            if (ProgP_SRoMaj != null) ProgP_SRoMaj.Terminate ();
            if (ProgP_SSGW != null) ProgP_SSGW.Terminate ();
            if (ProgP_Rodzaje_dzialalnosci != null) ProgP_Rodzaje_dzialalnosci.Terminate ();
            if (ProgP_STyp != null) ProgP_STyp.Terminate ();
            if (ProgNacisnietoButtonOK != null) ProgNacisnietoButtonOK.Terminate ();
            if (ProgPlusiNacisnij_klawisz != null) ProgPlusiNacisnij_klawisz.Terminate ();
            if (ProgPlusWczytaj_Opcje_PROC != null) ProgPlusWczytaj_Opcje_PROC.Terminate ();
            executionControl.IsActive = false;
            UnregisterUpdateHandlers ();
            CloseForm ();
        }
        
        /// <summary>
        /// IsOnClosed is set before Terminate so that CloseForm does not call Close on a form that
        /// is already closing. Focus then returns to the parent before the base handler runs.
        /// </summary>
        protected override void OnClosed (System.EventArgs e)
        {
            executionControl.IsOnClosed = true;
            Terminate ();
            Runtime.FocusParent (this);
            base.OnClosed (e);
        }
        
        /// <summary>
        /// Closes every helper's form first, then this form, but only if it is still visible and
        /// not already inside OnClosed.
        /// </summary>
        public virtual void CloseForm()
        {
            if (ProgPlusiDaj_nazwe_miesiaca_nr != null) ProgPlusiDaj_nazwe_miesiaca_nr.CloseForm ();
            if (ProgP_Zaklady != null) ProgP_Zaklady.CloseForm ();
            if (ProgP_Stanowiska_kosztow != null) ProgP_Stanowiska_kosztow.CloseForm ();
            if (ProgPlusSKRST != null) ProgPlusSKRST.CloseForm ();
            if (ProgP_Kartoteka_PRZEG != null) ProgP_Kartoteka_PRZEG.CloseForm ();
            if (ProgP_SGrup != null) ProgP_SGrup.CloseForm ();
            if (ProgP_SRoMaj != null) ProgP_SRoMaj.CloseForm ();
            if (ProgP_SSGW != null) ProgP_SSGW.CloseForm ();
            if (ProgP_Rodzaje_dzialalnosci != null) ProgP_Rodzaje_dzialalnosci.CloseForm ();
            if (ProgP_STyp != null) ProgP_STyp.CloseForm ();
            if (ProgNacisnietoButtonOK != null) ProgNacisnietoButtonOK.CloseForm ();
            if (ProgPlusiNacisnij_klawisz != null) ProgPlusiNacisnij_klawisz.CloseForm ();
            if (ProgPlusWczytaj_Opcje_PROC != null) ProgPlusWczytaj_Opcje_PROC.CloseForm ();
            if (Visible && !executionControl.IsOnClosed)  Close ();
        }

        /// <summary>
        /// While the task is active, a click on the form background returns focus to the current
        /// control.
        /// </summary>
        void Online_Click(object sender, System.EventArgs e)
        {
            if (executionControl.IsActive)  executionControl.FocusCurrent ();
        }

        /// <summary>
        /// Loads row RowNumber into the form and returns whether a row was loaded. Keys stay
        /// disabled during the load and are enabled again on every return path.
        /// </summary>
        public virtual bool RowLoadData(int RowNumber)
        {
            executionControl.DisableKeys = true;
            // Unsaved edits to the current row are finalized before moving; the check is skipped
            // on the first load, when CurrentDataRow is still -1.
            if (executionControl.IsEditing && IsDirty () && executionControl.CurrentDataRow != -1) 
            {
                RowFinalize ();
            }
            bool dataFound;
            // endOfFile is fixed at true, so only the first call (CurrentDataRow == -1) loads
            // data. For example, after row 0 is loaded CurrentDataRow is 0, and any later call
            // returns false here.
            bool endOfFile = true;
            if (executionControl.CurrentDataRow != -1 && endOfFile) 
            {
                executionControl.DisableKeys = false;
                return false;
            }
            executionControl.BindControls = false;
            // DataInitialize runs with BindControls off. CurrentDataRow is set afterwards, and
            // that value is what the check above tests on later calls.
            dataFound = DataInitialize (RowNumber);
            executionControl.CurrentDataRow = RowNumber;
            executionControl.BindControls = true;
            if (dataFound)
            {
                // Controls are bound before ResetDirty so loaded values start clean, and bound
                // again after RowInitialize to show anything it changed.
                BindControls();
                ResetDirty();
                executionControl.DisableKeys = false;
                RowInitialize ();
                BindControls();
                return true;
            }
            else
            {
                ResetDirty();
                executionControl.DisableKeys = false;
                return false;
            }
        }

        /// <summary>
        /// Sets the F7 caption with the update handlers unregistered, so the assignment runs
        /// without them, then registers them again. It returns true in every case.
        /// </summary>
        bool DataInitialize (int RowNumber)
        {
            UnregisterUpdateHandlers ();
            v_F7_Opcje = "F7 Opcje";
            RegisterUpdateHandlers ();
            return true;
        }    
    }
}
