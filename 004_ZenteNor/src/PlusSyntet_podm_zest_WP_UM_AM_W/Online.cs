/*
 * Runs a modal settings form for a report. It copies the parent's P_ settings into local VE_ and q
 * fields, lets the user edit them, and copies them back on finish only when the parent's Vok flag
 * is set. Run wires the execution control, which drives TaskInitialize, the row cycle
 * (RowLoadData, DataInitialize, RowInitialize, RowFinalize) and finally Terminate. The one table
 * link looks up a single row by year and group code and sets v_jest_grupa_WNP from whether a row
 * was found. Dirty flags, the registered field stack and the IsActive, IsTerminating and
 * IsOnClosed guards are shared by these methods and keep each step running once.
 */
namespace ZenteNor.PlusSyntet_podm_zest_WP_UM_AM_W {
    
    
    public partial class Online : System.Windows.Forms.Form {

        /// <summary>
        /// Builds the field stack that exposes every editable value under a display name. Composite
        /// fields register themselves, and plain fields get four delegates. The order here fixes
        /// the order of the entries in reflect.
        /// </summary>
        private void RegisterFields() {
            // A new stack replaces any earlier one, so calling this again drops all previous
            // registrations.
            this.reflect = new KMPRuntime.Lang.FieldStack(this, false);
            this.data_VE_M_c_obr.Register(this.reflect, "VE-M-c obr");
            this.data_VE_Naz_m_ca.Register(this.reflect, "VE-Naz m-ca");
            this.data_VE_Rok.Register(this.reflect, "VE-Rok");
            // The delegates are, in order: a getter, a setter through the property, a setter that
            // writes the backing field directly, and a dirty-flag reader. The third one changes
            // the value without going through the property setter.
            this.reflect.Register("VE-Amortyzacja", null, typeof(string), delegate {
                return this.VE_Amortyzacja;
            }, delegate (object val) {
                this.VE_Amortyzacja = ((string)(val));
            }, delegate (object val) {
                this.field_VE_Amortyzacja = ((string)(val));
            }, delegate {
                return this.isDirty_VE_Amortyzacja;
            });
            this.data_VE_ST.Register(this.reflect, "VE-ST");
            this.data_VE_WNP.Register(this.reflect, "VE-WNP");
            this.data_VE_Grupa_WNP.Register(this.reflect, "VE-Grupa WNP");
            this.reflect.Register("v-jest grupa WNP", null, typeof(bool), delegate {
                return this.v_jest_grupa_WNP;
            }, delegate (object val) {
                this.v_jest_grupa_WNP = ((bool)(val));
            }, delegate (object val) {
                this.field_v_jest_grupa_WNP = ((bool)(val));
            }, delegate {
                return this.isDirty_v_jest_grupa_WNP;
            });
            // The table link registers its three columns (Rok, SyGrWNP, NaGrWNP) itself, matching
            // the columns set in InitDatabase.
            this.tableAMSGrpWNPLink14.RegisterRok(this.reflect);
            this.tableAMSGrpWNPLink14.RegisterSyGrWNP(this.reflect);
            this.tableAMSGrpWNPLink14.RegisterNaGrWNP(this.reflect);
            this.data_VE_GrpZakl.Register(this.reflect, "VE GrpZakl");
            this.data_VE_Szeroki.Register(this.reflect, "VE-Szeroki");
            this.data_VE_Naglowki.Register(this.reflect, "VE-Nagłówki");
            this.data_VE_Tylko_calk_umorz_.Register(this.reflect, "VE-Tylko calk.umorz.");
            this.data_qZakOD.Register(this.reflect, "qZakOD");
            this.data_qZakDO.Register(this.reflect, "qZakDO");
            this.data_qKRSTOD.Register(this.reflect, "qKRSTOD");
            this.data_qKRSTDO.Register(this.reflect, "qKRSTDO");
            this.data_qGrMajOD.Register(this.reflect, "qGrMajOD");
            this.data_qGrMajDO.Register(this.reflect, "qGrMajDO");
            this.data_qRoMajOD.Register(this.reflect, "qRoMajOD");
            this.data_qRoMajDO.Register(this.reflect, "qRoMajDO");
            this.data_qSGWOD.Register(this.reflect, "qSGWOD");
            this.data_qSGWDO.Register(this.reflect, "qSGWDO");
            this.data_qRodzDzOD.Register(this.reflect, "qRodzDzOD");
            this.data_qRodzDzDO.Register(this.reflect, "qRodzDzDO");
            this.data_qTypOD.Register(this.reflect, "qTypOD");
            this.data_qTypDO.Register(this.reflect, "qTypDO");
            this.data_qDzOD.Register(this.reflect, "qDzOD");
            this.data_qDzDO.Register(this.reflect, "qDzDO");
            this.reflect.Register("v-F7 Opcje", null, typeof(string), delegate {
                return this.v_F7_Opcje;
            }, delegate (object val) {
                this.v_F7_Opcje = ((string)(val));
            }, delegate (object val) {
                this.field_v_F7_Opcje = ((string)(val));
            }, delegate {
                return this.isDirty_v_F7_Opcje;
            });
            this.reflect.Register("vButtonOK", null, typeof(string), delegate {
                return this.vButtonOK;
            }, delegate (object val) {
                this.vButtonOK = ((string)(val));
            }, delegate (object val) {
                this.field_vButtonOK = ((string)(val));
            }, delegate {
                return this.isDirty_vButtonOK;
            });
        }
        
        /// <summary>
        /// Clears the dirty flag of every field checked by IsDirty. RowLoadData calls it right
        /// after loading, so values put in by code do not count as user edits.
        /// </summary>
        private void ResetDirty() {
            this.VE_M_c_obr.isDirty_Miesiac = false;
            this.VE_Naz_m_ca.isDirty_Nazwa_miesiaca = false;
            this.VE_Rok.isDirty_Rok = false;
            this.isDirty_VE_Amortyzacja = false;
            this.VE_ST.isDirty_Tak_Nie_P = false;
            this.VE_WNP.isDirty_Tak_Nie_P = false;
            this.VE_Grupa_WNP.isDirty_SySlownik = false;
            this.isDirty_v_jest_grupa_WNP = false;
            this.VE_GrpZakl.isDirty_GrZakl = false;
            this.VE_Szeroki.isDirty_Tak_Nie_P = false;
            this.VE_Naglowki.isDirty_Tak_Nie_P = false;
            this.VE_Tylko_calk_umorz_.isDirty_Tak_Nie_P = false;
            this.qZakOD.isDirty_SY_zakladu_Z = false;
            this.qZakDO.isDirty_SY_zakladu_Z = false;
            this.qKRSTOD.isDirty_KRST = false;
            this.qKRSTDO.isDirty_KRST = false;
            this.qGrMajOD.isDirty_SySlownik = false;
            this.qGrMajDO.isDirty_SySlownik = false;
            this.qRoMajOD.isDirty_SySlownik = false;
            this.qRoMajDO.isDirty_SySlownik = false;
            this.qSGWOD.isDirty_SySlownik = false;
            this.qSGWDO.isDirty_SySlownik = false;
            this.qRodzDzOD.isDirty_SySlownik = false;
            this.qRodzDzDO.isDirty_SySlownik = false;
            this.qTypOD.isDirty_SySlownik = false;
            this.qTypDO.isDirty_SySlownik = false;
            this.qDzOD.isDirty_Data = false;
            this.qDzDO.isDirty_Data = false;
            this.isDirty_v_F7_Opcje = false;
            this.isDirty_vButtonOK = false;
            // The table link keeps its own flags, so it has to be cleared separately, or IsDirty
            // would stay true after a load.
            this.tableAMSGrpWNPLink14.ResetDirty();
        }
        
        /// <summary>
        /// ORs together the same flags that ResetDirty clears. A value added to one of these two
        /// methods has to be added to the other, or it will never report a change or never be
        /// cleared.
        /// </summary>
        private bool IsDirty() {
            bool isDirty = false;
            isDirty = (isDirty || this.VE_M_c_obr.isDirty_Miesiac);
            isDirty = (isDirty || this.VE_Naz_m_ca.isDirty_Nazwa_miesiaca);
            isDirty = (isDirty || this.VE_Rok.isDirty_Rok);
            isDirty = (isDirty || this.isDirty_VE_Amortyzacja);
            isDirty = (isDirty || this.VE_ST.isDirty_Tak_Nie_P);
            isDirty = (isDirty || this.VE_WNP.isDirty_Tak_Nie_P);
            isDirty = (isDirty || this.VE_Grupa_WNP.isDirty_SySlownik);
            isDirty = (isDirty || this.isDirty_v_jest_grupa_WNP);
            isDirty = (isDirty || this.VE_GrpZakl.isDirty_GrZakl);
            isDirty = (isDirty || this.VE_Szeroki.isDirty_Tak_Nie_P);
            isDirty = (isDirty || this.VE_Naglowki.isDirty_Tak_Nie_P);
            isDirty = (isDirty || this.VE_Tylko_calk_umorz_.isDirty_Tak_Nie_P);
            isDirty = (isDirty || this.qZakOD.isDirty_SY_zakladu_Z);
            isDirty = (isDirty || this.qZakDO.isDirty_SY_zakladu_Z);
            isDirty = (isDirty || this.qKRSTOD.isDirty_KRST);
            isDirty = (isDirty || this.qKRSTDO.isDirty_KRST);
            isDirty = (isDirty || this.qGrMajOD.isDirty_SySlownik);
            isDirty = (isDirty || this.qGrMajDO.isDirty_SySlownik);
            isDirty = (isDirty || this.qRoMajOD.isDirty_SySlownik);
            isDirty = (isDirty || this.qRoMajDO.isDirty_SySlownik);
            isDirty = (isDirty || this.qSGWOD.isDirty_SySlownik);
            isDirty = (isDirty || this.qSGWDO.isDirty_SySlownik);
            isDirty = (isDirty || this.qRodzDzOD.isDirty_SySlownik);
            isDirty = (isDirty || this.qRodzDzDO.isDirty_SySlownik);
            isDirty = (isDirty || this.qTypOD.isDirty_SySlownik);
            isDirty = (isDirty || this.qTypDO.isDirty_SySlownik);
            isDirty = (isDirty || this.qDzOD.isDirty_Data);
            isDirty = (isDirty || this.qDzDO.isDirty_Data);
            isDirty = (isDirty || this.isDirty_v_F7_Opcje);
            isDirty = (isDirty || this.isDirty_vButtonOK);
            // The table link's state is part of the result, so a change to the looked-up group row
            // alone makes the form dirty.
            isDirty = (isDirty || this.tableAMSGrpWNPLink14.IsDirty());
            return isDirty;
        }
        
        /// <summary>
        /// Factory used by the parent. It only constructs the form; running it is left to Run.
        /// </summary>
        public static Online Provide(PlusSyntet_podm_zest_WP_UM_AM_W parentControl) {
            Online DOM_Online = new Online(parentControl);
            
            return DOM_Online;
        }
        
        /// <summary>
        /// Copies the parent's parameters into the form's working fields before editing starts. The
        /// month name is worked out from the month number instead of being taken from the parent.
        /// </summary>
        private void TaskInitialize() {
            // Binding is switched off while the fields are set in bulk, and switched back on at
            // the end, so the controls are not refreshed once for each assignment.
            this.executionControl.BindControls = false;
            this.VE_Amortyzacja = this.parent.P_Amortyzacja;
            this.VE_M_c_obr.Miesiac = this.parent.P_mc.Miesiac;
            // The month-name program is kept in a field so Terminate and CloseForm can shut it
            // down later. It is created only here.
            this.ProgPlusiDaj_nazwe_miesiaca_nr = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiDaj_nazwe_miesiaca_nr>(this);
            // The month number and the current name go in; the normalised number and the name are
            // read back from the program's outputs on the next two lines.
            this.ProgPlusiDaj_nazwe_miesiaca_nr.Run(VE_M_c_obr.Miesiac, VE_Naz_m_ca.Nazwa_miesiaca, true);
            this.VE_M_c_obr.Miesiac = this.ProgPlusiDaj_nazwe_miesiaca_nr.P_Numer_miesiaca;
            this.VE_Naz_m_ca.Nazwa_miesiaca = this.ProgPlusiDaj_nazwe_miesiaca_nr.RET_nazwa.Nazwa_miesiaca;
            // Runs after the month values are set but before the rest of the fields are filled in.
            this.ProcessKeys(true);
            this.VE_Rok.Rok = this.parent.P_rok.Rok;
            this.VE_ST.Tak_Nie_P = this.parent.P_ST.Tak_Nie_P;
            this.VE_WNP.Tak_Nie_P = this.parent.P_WNP.Tak_Nie_P;
            this.VE_Grupa_WNP.SySlownik = this.parent.P_GrWNP.SySlownik;
            this.VE_GrpZakl.GrZakl = this.parent.P_GrpZakl.GrZakl;
            this.VE_Szeroki.Tak_Nie_P = this.parent.P_Szeroki.Tak_Nie_P;
            this.VE_Naglowki.Tak_Nie_P = this.parent.P_Nagl_na_stron_.Tak_Nie_P;
            this.VE_Tylko_calk_umorz_.Tak_Nie_P = this.parent.P_Tylko_calk_umorz_.Tak_Nie_P;
            this.qZakOD.SY_zakladu_Z = this.parent.P_zakl_od.SY_zakladu_Z;
            this.qZakDO.SY_zakladu_Z = this.parent.P_zakl_do.SY_zakladu_Z;
            this.qKRSTOD.KRST = this.parent.P_KRST_od;
            this.qKRSTDO.KRST = this.parent.P_KRST_do;
            this.qGrMajOD.SySlownik = this.parent.P_GrMaj_od.SySlownik;
            this.qGrMajDO.SySlownik = this.parent.P_GrMaj_do.SySlownik;
            this.qRoMajOD.SySlownik = this.parent.P_RoMaj_od.SySlownik;
            this.qRoMajDO.SySlownik = this.parent.P_RoMaj_do.SySlownik;
            this.qSGWOD.SySlownik = this.parent.P_SSGW_od.SySlownik;
            this.qSGWDO.SySlownik = this.parent.P_SSGW_do.SySlownik;
            this.qRodzDzOD.SySlownik = this.parent.P_RodzDz_od.SySlownik;
            this.qRodzDzDO.SySlownik = this.parent.P_RodzDz_do.SySlownik;
            this.qTypOD.SySlownik = this.parent.P_Typ_od.SySlownik;
            this.qTypDO.SySlownik = this.parent.P_Typ_do.SySlownik;
            this.qDzOD.Data = this.parent.P_DzEkspl_od.Data;
            this.qDzDO.Data = this.parent.P_DzEkspl_do.Data;
            // Turned back on only after every field holds the parent's value.
            this.executionControl.BindControls = true;
        }
        
        /// <summary>
        /// Writes the edited values back to the parent, but only when parent.Vok is true. Vok is
        /// set by the OK button action, so closing any other way leaves the parent unchanged.
        /// </summary>
        public virtual void TaskFinalize() {
            // IsActive is cleared at the end of this method, so a second call, for example from
            // both Terminate and the flow, does nothing.
            if ((!this.executionControl.IsActive)) {
                return;
            }
            // VE_Naz_m_ca is not copied back; only the month number returns to the parent, in
            // P_mc.
            if (this.parent.Vok.Tak_Nie_P) {
                this.parent.P_mc.Miesiac = this.VE_M_c_obr.Miesiac;
                this.parent.P_rok.Rok = this.VE_Rok.Rok;
                this.parent.P_Amortyzacja = this.VE_Amortyzacja;
                this.parent.P_ST.Tak_Nie_P = this.VE_ST.Tak_Nie_P;
                this.parent.P_WNP.Tak_Nie_P = this.VE_WNP.Tak_Nie_P;
                this.parent.P_GrWNP.SySlownik = this.VE_Grupa_WNP.SySlownik;
                this.parent.P_GrpZakl.GrZakl = this.VE_GrpZakl.GrZakl;
                this.parent.P_Szeroki.Tak_Nie_P = this.VE_Szeroki.Tak_Nie_P;
                this.parent.P_Nagl_na_stron_.Tak_Nie_P = this.VE_Naglowki.Tak_Nie_P;
                this.parent.P_Tylko_calk_umorz_.Tak_Nie_P = this.VE_Tylko_calk_umorz_.Tak_Nie_P;
                this.parent.P_zakl_od.SY_zakladu_Z = this.qZakOD.SY_zakladu_Z;
                this.parent.P_zakl_do.SY_zakladu_Z = this.qZakDO.SY_zakladu_Z;
                this.parent.P_KRST_od = this.qKRSTOD.KRST;
                this.parent.P_KRST_do = this.qKRSTDO.KRST;
                this.parent.P_GrMaj_od.SySlownik = this.qGrMajOD.SySlownik;
                this.parent.P_GrMaj_do.SySlownik = this.qGrMajDO.SySlownik;
                this.parent.P_RoMaj_od.SySlownik = this.qRoMajOD.SySlownik;
                this.parent.P_RoMaj_do.SySlownik = this.qRoMajDO.SySlownik;
                this.parent.P_SSGW_od.SySlownik = this.qSGWOD.SySlownik;
                this.parent.P_SSGW_do.SySlownik = this.qSGWDO.SySlownik;
                this.parent.P_RodzDz_od.SySlownik = this.qRodzDzOD.SySlownik;
                this.parent.P_RodzDz_do.SySlownik = this.qRodzDzDO.SySlownik;
                this.parent.P_Typ_od.SySlownik = this.qTypOD.SySlownik;
                this.parent.P_Typ_do.SySlownik = this.qTypDO.SySlownik;
                this.parent.P_DzEkspl_od.Data = this.qDzOD.Data;
                this.parent.P_DzEkspl_do.Data = this.qDzDO.Data;
            }
            // When the last key read was Esc, the same key is posted again through KeyPut after
            // this form has handled it.
            if (KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Keyboard.GetLastKey(), KMPRuntime.Lang.EventDefs.KeyEsc)) {
                KMPRuntime.Lang.Keyboard.KeyPut(KMPRuntime.Lang.EventDefs.KeyEsc);
            }
            // Marks the task as done, which turns later calls of this method into no-ops.
            this.executionControl.IsActive = false;
        }
        
        /// <summary>
        /// Starts a row. FinalizeRecord is reset here so that the next RowFinalize runs once.
        /// </summary>
        public virtual void RowInitialize() {
            this.recordInitControl.Visible = false;
            this.executionControl.FinalizeRecord = false;
            this.ProcessKeys(true);
        }
        
        /// <summary>
        /// Finishes the current row and writes the looked-up group row through the table link.
        /// </summary>
        public virtual void RowFinalize() {
            // Acts as a guard so this runs only once per row. Terminate and RowLoadData can both
            // call it.
            if (this.executionControl.FinalizeRecord) {
                return;
            }
            this.executionControl.FinalizeRecord = true;
            this.ProcessKeys(true);
            // Update and create modes both end in the same Update call on the table link.
            if (this.executionControl.IsUpdateMode) {
                this.tableAMSGrpWNPLink14.Update();
            }
            if (this.executionControl.IsCreateMode) {
                this.tableAMSGrpWNPLink14.Update();
            }
        }
        
        /// <summary>
        /// OK button action. The program receives the current Vok value and returns BylOK, which is
        /// stored back into parent.Vok. TaskFinalize then reads Vok to decide whether to copy
        /// values back.
        /// </summary>
        public virtual void EventCustomActivationUser_Action_20() {
            this.ProgNacisnietoButtonOK = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.INacisnietoButtonOK>(this);
            this.ProgNacisnietoButtonOK.Run(this.parent.Vok.Tak_Nie_P);
            // This is the only place in this form where Vok is set.
            this.parent.Vok.Tak_Nie_P = this.ProgNacisnietoButtonOK.RET_BylOK.Tak_Nie_P;
            this.ProcessKeys(true);
            this.ProcessKeys(true);
        }
        
        /// <summary>
        /// Cancel-style action: it asks a helper program to press Esc instead of closing the form
        /// directly, so Vok is left as it was and nothing is copied back.
        /// </summary>
        public virtual void EventCustomActivationUser_Action_19() {
            this.ProgPlusiNacisnij_klawisz = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiNacisnij_klawisz>(this);
            this.ProgPlusiNacisnij_klawisz.Run(KMPRuntime.Lang.EventDefs.KeyEsc);
            this.ProcessKeys(true);
            this.ProcessKeys(true);
        }
        
        /// <summary>
        /// Loads a report option only when the parent has options switched on. The selected option
        /// flag and number are written back to the parent. Returns true if the action ran and false
        /// otherwise.
        /// </summary>
        public virtual bool EventCustomActivationUser_Action_7_79() {
            if (this.parent.v_Opcja_Aktywna) {
                this.ProgPlusWczytaj_Opcje_PROC = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusWczytaj_Opcje_PROC>(this);
                this.ProgPlusWczytaj_Opcje_PROC.Run(this.parent.v_Czy_Opcja, this.parent.v_wybr_Opcja);
                this.parent.v_Czy_Opcja = this.ProgPlusWczytaj_Opcje_PROC.PAR_Czy_Opcja.Tak_Nie_P;
                this.parent.v_wybr_Opcja = this.ProgPlusWczytaj_Opcje_PROC.PAR_NrOpcji;
                this.ProcessKeys(true);
                this.ProcessKeys(true);
                return true;
            }
            else {
                return false;
            }
        }
        
        /// <summary>
        /// The F7 key does the same thing as the action above, with the same checks and writes to
        /// the parent, and returns the same bool.
        /// </summary>
        public virtual bool EventCustomKeyF7_79() {
            if (this.parent.v_Opcja_Aktywna) {
                this.ProgPlusWczytaj_Opcje_PROC = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusWczytaj_Opcje_PROC>(this);
                this.ProgPlusWczytaj_Opcje_PROC.Run(this.parent.v_Czy_Opcja, this.parent.v_wybr_Opcja);
                this.parent.v_Czy_Opcja = this.ProgPlusWczytaj_Opcje_PROC.PAR_Czy_Opcja.Tak_Nie_P;
                this.parent.v_wybr_Opcja = this.ProgPlusWczytaj_Opcje_PROC.PAR_NrOpcji;
                this.ProcessKeys(true);
                this.ProcessKeys(true);
                return true;
            }
            else {
                return false;
            }
        }
        
        /// <summary>
        /// Sets up the group lookup. The columns must be set before CreateTable, and the filter and
        /// order before GetSource, because the source is built from them.
        /// </summary>
        private void InitDatabase() {
            this.tableAMSGrpWNPLink14.SetFields("Rok,SyGrWNP,NaGrWNP");
            this.tableAMSGrpWNPLink14.CreateTable();
            // Only the Min parameters appear in the filter, so a row matches when both the year
            // and the group code are equal to the values DataInitialize supplies.
            this.tableAMSGrpWNPLink14.SetWhereFilter("(Rok = @RokMin) AND (SyGrWNP = @SyGrWNPMin)");
            // Orders by the first key, ascending as requested by true, so row 0 in DataInitialize
            // is the first row in key order.
            this.tableAMSGrpWNPLink14.SetOrder(this.tableAMSGrpWNPLink14.GetKey(1, true));
            this.DataSource14tableAMSGrpWNP = this.tableAMSGrpWNPLink14.GetSource();
        }
        
        /// <summary>
        /// Entry point. The execution control is created and given its flow, form-init and
        /// terminate callbacks before ShowDialog hands control to it.
        /// </summary>
        public virtual void Run() {
            this.executionControl = new KMPRuntime.Flow.ExecutionControl('M', true, true, true, true);
            this.executionControl.Flow = new KMPRuntime.Flow.GUIFlowControl(this.PerformGUI);
            this.executionControl.FormInitMethod = new KMPRuntime.Flow.ExecutionControl.NonparametricMethod(this.InitializeForm);
            this.executionControl.TerminateMethod = new KMPRuntime.Flow.ExecutionControl.NonparametricMethod(this.Terminate);
            // Handlers are registered before the dialog opens. Terminate unregisters them again.
            this.RegisterUpdateHandlers();
            this.executionControl.ShowDialog(this);
        }
        
        /// <summary>
        /// Shuts down the form and every helper program it started. The steps run in a fixed order:
        /// finish the row, finish the task, close the helpers, then release the data.
        /// </summary>
        public virtual void Terminate() {
            // Prevents re-entry. CloseForm can close the window, OnClosed then calls Terminate
            // again, and this flag makes that second call return at once.
            if (this.executionControl.IsTerminating) {
                return;
            }
            this.executionControl.IsTerminating = true;
            // Unsaved edits are finished first, so the table link is written before the task ends.
            if ((this.executionControl.IsEditing && this.IsDirty())) {
                this.RowFinalize();
            }
            // Must run before the helpers are terminated and IsActive is cleared. Otherwise its
            // IsActive check would skip the copy-back to the parent.
            this.TaskFinalize();
            // Each helper field is set only when its action was used, so null means there is
            // nothing to stop.
            if ((this.ProgPlusiDaj_nazwe_miesiaca_nr != null)) {
                this.ProgPlusiDaj_nazwe_miesiaca_nr.Terminate();
            }
            if ((this.ProgPlusSGrupWNP != null)) {
                this.ProgPlusSGrupWNP.Terminate();
            }
            if ((this.ProgP_Zaklady != null)) {
                this.ProgP_Zaklady.Terminate();
            }
            if ((this.ProgPlusSKRST != null)) {
                this.ProgPlusSKRST.Terminate();
            }
            if ((this.ProgP_SGrup != null)) {
                this.ProgP_SGrup.Terminate();
            }
            if ((this.ProgP_SRoMaj != null)) {
                this.ProgP_SRoMaj.Terminate();
            }
            if ((this.ProgP_SSGW != null)) {
                this.ProgP_SSGW.Terminate();
            }
            if ((this.ProgP_Rodzaje_dzialalnosci != null)) {
                this.ProgP_Rodzaje_dzialalnosci.Terminate();
            }
            if ((this.ProgP_STyp != null)) {
                this.ProgP_STyp.Terminate();
            }
            if ((this.ProgNacisnietoButtonOK != null)) {
                this.ProgNacisnietoButtonOK.Terminate();
            }
            if ((this.ProgPlusiNacisnij_klawisz != null)) {
                this.ProgPlusiNacisnij_klawisz.Terminate();
            }
            if ((this.ProgPlusWczytaj_Opcje_PROC != null)) {
                this.ProgPlusWczytaj_Opcje_PROC.Terminate();
            }
            // Also set by TaskFinalize; it is set here too in case TaskFinalize returned early.
            this.executionControl.IsActive = false;
            this.UnregisterUpdateHandlers();
            // The source is dropped and the identity reset after the form is closed, so the table
            // link does not keep the last row's key.
            this.CloseForm();
            this.DataSource14tableAMSGrpWNP = null;
            this.tableAMSGrpWNPLink14.ResetIdentity();
        }
        
        /// <summary>
        /// A close from the window itself is sent through Terminate, so the parent's values are
        /// still copied back when appropriate.
        /// </summary>
        protected override void OnClosed(System.EventArgs e) {
            // Set before Terminate, so CloseForm knows the window is already closing and does not
            // call Close again.
            this.executionControl.IsOnClosed = true;
            this.Terminate();
            KMPRuntime.Lang.Runtime.FocusParent(this);
            base.OnClosed(e);
        }
        
        /// <summary>
        /// Closes every helper program's form that was started, then this window if that is still
        /// needed.
        /// </summary>
        public virtual void CloseForm() {
            if ((this.ProgPlusiDaj_nazwe_miesiaca_nr != null)) {
                this.ProgPlusiDaj_nazwe_miesiaca_nr.CloseForm();
            }
            if ((this.ProgPlusSGrupWNP != null)) {
                this.ProgPlusSGrupWNP.CloseForm();
            }
            if ((this.ProgP_Zaklady != null)) {
                this.ProgP_Zaklady.CloseForm();
            }
            if ((this.ProgPlusSKRST != null)) {
                this.ProgPlusSKRST.CloseForm();
            }
            if ((this.ProgP_SGrup != null)) {
                this.ProgP_SGrup.CloseForm();
            }
            if ((this.ProgP_SRoMaj != null)) {
                this.ProgP_SRoMaj.CloseForm();
            }
            if ((this.ProgP_SSGW != null)) {
                this.ProgP_SSGW.CloseForm();
            }
            if ((this.ProgP_Rodzaje_dzialalnosci != null)) {
                this.ProgP_Rodzaje_dzialalnosci.CloseForm();
            }
            if ((this.ProgP_STyp != null)) {
                this.ProgP_STyp.CloseForm();
            }
            if ((this.ProgNacisnietoButtonOK != null)) {
                this.ProgNacisnietoButtonOK.CloseForm();
            }
            if ((this.ProgPlusiNacisnij_klawisz != null)) {
                this.ProgPlusiNacisnij_klawisz.CloseForm();
            }
            if ((this.ProgPlusWczytaj_Opcje_PROC != null)) {
                this.ProgPlusWczytaj_Opcje_PROC.CloseForm();
            }
            // Close is called only when the window is visible and the close did not come from
            // OnClosed, which avoids closing the same form twice.
            if ((this.Visible && (!this.executionControl.IsOnClosed))) {
                this.Close();
            }
        }
        
        /// <summary>
        /// A click on the form background moves focus back to the current control while the task is
        /// active.
        /// </summary>
        private void Online_Click(object sender, System.EventArgs e) {
            if (this.executionControl.IsActive) {
                this.executionControl.FocusCurrent();
            }
        }
        
        /// <summary>
        /// Loads the only row of this form. Once a row is current, later calls return false, so
        /// after the first load the form does not move to another row.
        /// </summary>
        public virtual bool RowLoadData(int RowNumber) {
            // Keys stay disabled during the load. Every return path below turns them back on.
            this.executionControl.DisableKeys = true;
            // A dirty row that was already loaded is finished before anything else, so its group
            // row is written.
            if (this.executionControl.IsEditing) {
                if (this.IsDirty()) {
                    if ((this.executionControl.CurrentDataRow != -1)) {
                        this.RowFinalize();
                    }
                }
            }
            bool loaded;
            // Always true, so the test below returns false whenever CurrentDataRow is not -1.
            bool switchToCreate = true;
            // -1 means no row has been loaded yet.
            if ((this.executionControl.CurrentDataRow != -1)) {
                if (switchToCreate) {
                    this.executionControl.DisableKeys = false;
                    return false;
                }
            }
            // Binding is off while DataInitialize sets the fields, and CurrentDataRow is set
            // before binding comes back on.
            this.executionControl.BindControls = false;
            // DataInitialize returns true on every path, so the loaded branch is the one that
            // runs.
            loaded = this.DataInitialize(RowNumber);
            this.executionControl.CurrentDataRow = RowNumber;
            this.executionControl.BindControls = true;
            if (loaded) {
                // The controls are bound once to show the loaded data, and again after
                // RowInitialize in case it changed them.
                this.BindControls();
                // The lookup and the label were set by code, so their flags are cleared before the
                // user starts editing.
                this.ResetDirty();
                this.executionControl.DisableKeys = false;
                // Keys are enabled before RowInitialize, which calls ProcessKeys.
                this.RowInitialize();
                this.BindControls();
                return true;
            }
            this.ResetDirty();
            this.executionControl.DisableKeys = false;
            return false;
        }
        
        /// <summary>
        /// Looks up the group row for the parent's v0_rok year and the selected group code, and
        /// records whether it exists in v_jest_grupa_WNP. For example, with year 7 and group "X",
        /// only a row with Rok 7 and SyGrWNP "X" is read. If there is none, Rok becomes 0, the
        /// names become empty and the flag is false.
        /// </summary>
        private bool DataInitialize(int RowNumber) {
            // Update handlers are detached while fields are set here and attached again at the
            // end.
            this.UnregisterUpdateHandlers();
            this.tableAMSGrpWNPLink14.ResetIdentity();
            if ((this.DataSource14tableAMSGrpWNP != null)) {
                // The year comes from parent.v0_rok, not from VE_Rok, and is converted to decimal
                // for PrepareRok. Min and Max receive the same value.
                this.DataSource14tableAMSGrpWNP.AddQuery("RokMin", this.tableAMSGrpWNPLink14.PrepareRok((decimal)(this.parent.v0_rok.Rok)));
                this.DataSource14tableAMSGrpWNP.AddQuery("RokMax", this.tableAMSGrpWNPLink14.PrepareRok((decimal)(this.parent.v0_rok.Rok)));
                // The group code is taken from the edited VE_Grupa_WNP, so the lookup follows the
                // user's selection.
                this.DataSource14tableAMSGrpWNP.AddQuery("SyGrWNPMin", this.tableAMSGrpWNPLink14.PrepareSyGrWNP(this.VE_Grupa_WNP.SySlownik));
                this.DataSource14tableAMSGrpWNP.AddQuery("SyGrWNPMax", this.tableAMSGrpWNPLink14.PrepareSyGrWNP(this.VE_Grupa_WNP.SySlownik));
                this.DataSource14tableAMSGrpWNP.ReinitSource();
            }
            // With no source, none of the lookup fields and v_jest_grupa_WNP are changed.
            if ((this.DataSource14tableAMSGrpWNP != null)) {
                // Only row 0 is read. With the key order set in InitDatabase, that is the first
                // row with the lowest key that matches.
                if (this.DataSource14tableAMSGrpWNP.HasRow(0)) {
                    System.Data.DataRowView row = this.DataSource14tableAMSGrpWNP.ReadRow(0);
                    this.tableAMSGrpWNPLink14.ReadIdentity(row);
                    this.tableAMSGrpWNPLink14.ReadRok(row);
                    this.tableAMSGrpWNPLink14.ReadSyGrWNP(row);
                    this.tableAMSGrpWNPLink14.ReadNaGrWNP(row);
                    // Records that the year and group pair exists in the table.
                    this.v_jest_grupa_WNP = true;
                }
                else {
                    // No match: the link's identity and columns are cleared, so a later Update
                    // does not carry the old row's key.
                    this.tableAMSGrpWNPLink14.ResetIdentity();
                    this.tableAMSGrpWNPLink14.Rok = 0;
                    this.tableAMSGrpWNPLink14.SyGrWNP = "";
                    this.tableAMSGrpWNPLink14.NaGrWNP = "";
                    this.v_jest_grupa_WNP = false;
                }
            }
            // The label is reset on every load. RegisterFields also exposes it as "v-F7 Opcje".
            this.v_F7_Opcje = "F7 Opcje";
            // Handlers are attached again only after every field is set, so they do not react to
            // the loaded values.
            this.RegisterUpdateHandlers();
            return true;
        }
    }
}
