/*
 * A dialog that takes a year (vRok), a KRST code and an index string (vNrInw), asks for a yes or
 * no answer, and on yes runs fourteen child tasks in a fixed order before showing a completion
 * message. Its labels describe removing all information about a fixed asset in a given year. Run
 * builds the ExecutionControl, subscribes the change handlers and hands control to the runtime;
 * InitializeForm then loads row 0 through RowLoadData, which resets the dirty flags and calls
 * RowInitialize. KeyDown, ProcessCmdKey and the OK button all feed the keyboard buffer and call
 * ProcessKeys, which dispatches user action 11, close, cancel, exit, refresh and field moves.
 * Terminate runs RowFinalize when there are unsaved edits, then terminates and closes each child
 * that was created.
 */
namespace ZenteNor.Wymazanie_srodka_trwalego
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using KMPRuntime.Attribute;
    using KMPRuntime.Flow;
    using KMPRuntime.Lang;
    using KMPRuntime.UI;
    using ZenteNor.AllPrograms;
    using RalsaDex;
    
    
    /// <summary>
    /// Usuwanie środka trwałego
    /// </summary>
    public class Wymazanie_srodka_trwalego : Form, ZenteNor.AllPrograms.IWymazanie_srodka_trwalego
    {
        
        /// <summary>
        /// Format that vRok_String passes to Language.Str and Language.ValInt when vRok is
        /// converted to and from text.
        /// </summary>
        private const string format_vRok = "####";
        private const string format_vButtom_ok = "XXXXX";
        
        /// <summary>
        /// Created only in Run. Most members use it without a null check, so they must not run
        /// before Run; BindControls is the exception and returns early while it is null.
        /// </summary>
        public ExecutionControl executionControl;
        
        /// <summary>
        /// Registry built in RegisterFields. For vRok and vButtom_ok it holds a getter, a setter, a
        /// raw setter and a dirty-check delegate. The three data objects register themselves into
        /// it.
        /// </summary>
        public FieldStack reflect;
        
        /// <summary>
        /// Backing value for vRok. The registry's raw setter writes here directly, which bypasses
        /// both the dirty flag and the update event.
        /// </summary>
        public int field_vRok;
        
        /// <summary>
        /// Set by the vRok setter only when the value really changes. ResetDirty clears it, and
        /// IsDirty and the registry read it.
        /// </summary>
        public bool isDirty_vRok;
        
        /// <summary>
        /// Each data object keeps its own value, dirty flag and update event, which
        /// RegisterUpdateHandlers, ResetDirty and IsDirty reach through the vKRST, vNrInw and vOK
        /// properties.
        /// </summary>
        DataKRST data_vKRST = new DataKRST();
        
        DataS_Indeks data_vNrInw = new DataS_Indeks();
        
        public bool isDirty_vButtom_ok;
        
        public string field_vButtom_ok = Language.ZeroStr("", "XXXXX");
        
        public string[] range_vButtom_ok = new string[] {
                "\'O.K.\'"};
        
        /// <summary>
        /// Holds the yes or no answer. EventCustomActivationUser_Action_11 writes it, and
        /// RowFinalize uses it both as the prompt's default and as the gate for the task chain.
        /// </summary>
        DataTak_Nie_P data_vOK = new DataTak_Nie_P();
        
        /// <summary>
        /// Set only by the one-argument constructor; it stays null when the parameterless
        /// constructor is used.
        /// </summary>
        [ParentProgram(true, true)]
        public object parent;
        
        /// <summary>
        /// One field per child task. Each is created only inside RowFinalize after a yes answer, so
        /// Terminate, CloseForm and ProcessKeys must check each one for null before using it.
        /// </summary>
        public NKaSTra TaskNKaSTra;
        
        public DokOper TaskDokOper;
        
        public InfoDok TaskInfoDok;
        
        public CzSklaDok TaskCzSklaDok;
        
        public CzSkl TaskCzSkl;
        
        public StawkiWar TaskStawkiWar;
        
        public DefKontMPK TaskDefKontMPK;
        
        public KaOpis TaskKaOpis;
        
        public RozKosz TaskRozKosz;
        
        public Sezonowe TaskSezonowe;
        
        public Przekazywanie TaskPrzekazywanie;
        
        public DalrafenInw TaskDalrafenInw;
        
        public DokPrzerz TaskDokPrzerz;
        
        public KaPref TaskKaPref;
        
        /// <summary>
        /// Helpers obtained from ClassRepository. The first two are created in RowFinalize (the
        /// prompt and the final message), the third in EventCustomActivationUser_Action_11.
        /// </summary>
        public IiTN_decyzja ProgiTN_decyzja;
        
        public IPlusiKomunikat_Plus_zabezp_ ProgPlusiKomunikat_Plus_zabezp_;
        
        public INacisnietoButtonOK ProgNacisnietoButtonOK;
        
        private System.ComponentModel.IContainer components;
        
        public KMPRuntime.UI.WideLabel LabelFunkcja_usuwa_wszystkie_informacje_nt_srodka_trwal;
        
        public KMPRuntime.UI.WideLabel Labelwe_wszystkich_tabelach_w_zadanym_roku;
        
        public KMPRuntime.UI.WideLabel LabelUWAGA_Sprawdz_2_razy_zanim_uruchomisz;
        
        public KMPRuntime.UI.WideLabel LabelRok;
        
        public KMPRuntime.UI.NumberEditor EditvRok;
        
        public KMPRuntime.UI.WideLabel LabelKST;
        
        public KMPRuntime.UI.NumberEditor EditvKRST_KRST;
        
        public KMPRuntime.UI.WideLabel LabelNr_inwentarzowy;
        
        public KMPRuntime.UI.TextEditor EditvNrInw_S_Indeks;
        
        public KMPRuntime.UI.WideButton ButtonO_K_;
        
        /// <summary>
        /// Off-screen park controls placed at (-500,-500). recordInitControl has TabIndex 0 and
        /// recordFinalizeControl has TabIndex 7, beyond the OK button's 4. Tabbing past the button
        /// therefore lands on recordFinalizeControl, which PerformGUI treats as the end of the
        /// record.
        /// </summary>
        public KMPRuntime.UI.CursorParkControl recordInitControl;
        
        public KMPRuntime.UI.CursorParkControl recordFinalizeControl;
        
        public Wymazanie_srodka_trwalego()
        {
            // Controls must exist before RegisterFields, and both constructors keep that order.
            InitializeComponent();
            RegisterFields();
        }
        
        public Wymazanie_srodka_trwalego(object parentControl)
        {
            InitializeComponent();
            parent = parentControl;
            RegisterFields();
        }
        
        public virtual string FormatvRok
        {
            get
            {
                return format_vRok;
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int vRok
        {
            get
            {
                return field_vRok;
            }
            set
            {
                // Assigning an equal value does nothing, so it neither marks the row dirty nor
                // triggers BindControls through the update event.
                if ((field_vRok != value))
                {
                    field_vRok = value;
                    isDirty_vRok = true;
                    if ((this.handlerUpdate_vRok != null))
                    {
                        this.handlerUpdate_vRok(this, null);
                    }
                }
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string vRok_String
        {
            get
            {
                return Language.Str(vRok, format_vRok);
            }
            set
            {
                // Goes through the vRok setter, so parsed input follows the same dirty and notify
                // rule as a direct assignment.
                vRok = Language.ValInt(value, format_vRok, null, 0);
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataKRST vKRST
        {
            get
            {
                return this.data_vKRST;
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Indeks vNrInw
        {
            get
            {
                return this.data_vNrInw;
            }
        }
        
        public virtual string FormatvButtom_ok
        {
            get
            {
                return format_vButtom_ok;
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string vButtom_ok
        {
            get
            {
                return field_vButtom_ok;
            }
            set
            {
                // The incoming value is normalised by ZeroStr before the comparison, so two inputs
                // that normalise to the same string count as no change. ZeroStr is applied once
                // for the comparison and again for the store.
                if ((field_vButtom_ok != Language.ZeroStr(value, format_vButtom_ok)))
                {
                    field_vButtom_ok = Language.ZeroStr(value, format_vButtom_ok);
                    isDirty_vButtom_ok = true;
                    if ((this.handlerUpdate_vButtom_ok != null))
                    {
                        this.handlerUpdate_vButtom_ok(this, null);
                    }
                }
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataTak_Nie_P vOK
        {
            get
            {
                return this.data_vOK;
            }
        }
        
        /// <summary>
        /// Backing delegate that the setter invokes directly. RegisterUpdateHandlers attaches
        /// BindControls here rather than through the public event accessor.
        /// </summary>
        private event System.EventHandler handlerUpdate_vRok;
        
        public event System.EventHandler eventUpdate_vRok
        {
            add
            {
            	        // Add and remove both lock on the form instance, so two concurrent
            	        // subscriptions cannot lose each other's combined delegate.
            	        lock(this){
                this.handlerUpdate_vRok = ((System.EventHandler)(System.Delegate.Combine(this.handlerUpdate_vRok, value)));}
            }
            remove
            {
            	        lock(this){
                this.handlerUpdate_vRok = ((System.EventHandler)(System.Delegate.Remove(this.handlerUpdate_vRok, value)));}
            }
        }
        private event System.EventHandler handlerUpdate_vButtom_ok;
        
        public event System.EventHandler eventUpdate_vButtom_ok
        {
            add
            {
            	        lock(this){
                this.handlerUpdate_vButtom_ok = ((System.EventHandler)(System.Delegate.Combine(this.handlerUpdate_vButtom_ok, value)));}
            }
            remove
            {
            	        lock(this){
                this.handlerUpdate_vButtom_ok = ((System.EventHandler)(System.Delegate.Remove(this.handlerUpdate_vButtom_ok, value)));}
            }
        }
        
        /// <summary>
        /// Points every value's change notification at BindControls so any model change refreshes
        /// the editors. Run subscribes once, and DataInitialize unsubscribes before subscribing
        /// again, so each load leaves one BindControls subscription per source.
        /// </summary>
        private void RegisterUpdateHandlers()
        {
            this.handlerUpdate_vRok += new System.EventHandler(this.BindControls);
            this.vKRST.eventUpdate_KRST += new System.EventHandler(this.BindControls);
            this.vNrInw.eventUpdate_S_Indeks += new System.EventHandler(this.BindControls);
            this.handlerUpdate_vButtom_ok += new System.EventHandler(this.BindControls);
            this.vOK.eventUpdate_Tak_Nie_P += new System.EventHandler(this.BindControls);
        }
        
        /// <summary>
        /// Removal works with freshly built delegates because delegates to the same method on the
        /// same target compare equal.
        /// </summary>
        private void UnregisterUpdateHandlers()
        {
            this.handlerUpdate_vRok -= new System.EventHandler(this.BindControls);
            this.vKRST.eventUpdate_KRST -= new System.EventHandler(this.BindControls);
            this.vNrInw.eventUpdate_S_Indeks -= new System.EventHandler(this.BindControls);
            this.handlerUpdate_vButtom_ok -= new System.EventHandler(this.BindControls);
            this.vOK.eventUpdate_Tak_Nie_P -= new System.EventHandler(this.BindControls);
        }
        
        private void RegisterFields()
        {
            // Registration order is vRok, vKRST, vNrInw, then "vButtom ok" (with a space in the
            // name), then vOK. Each value's second SetValue delegate writes the backing field
            // directly, skipping the dirty flag and the update event.
            this.reflect = new FieldStack(this, true);
            this.reflect.Register("vRok", null, typeof(int), new FieldStack.GetValue(delegate() {
                        return vRok;
                    }), new FieldStack.SetValue(delegate(object val) {
                        vRok = ((int)(val));
                    }), new FieldStack.SetValue(delegate(object val) {
                        field_vRok = ((int)(val));
                    }), new FieldStack.IsDirty(delegate() {
                        return isDirty_vRok;
                    }));
            this.data_vKRST.Register(this.reflect, "vKRST");
            this.data_vNrInw.Register(this.reflect, "vNrInw");
            this.reflect.Register("vButtom ok", null, typeof(string), new FieldStack.GetValue(delegate() {
                        return vButtom_ok;
                    }), new FieldStack.SetValue(delegate(object val) {
                        vButtom_ok = ((string)(val));
                    }), new FieldStack.SetValue(delegate(object val) {
                        field_vButtom_ok = ((string)(val));
                    }), new FieldStack.IsDirty(delegate() {
                        return isDirty_vButtom_ok;
                    }));
            this.data_vOK.Register(this.reflect, "vOK");
        }
        
        private void ResetDirty()
        {
            // Called after every load, whether or not the load succeeded, so values set during
            // loading are not treated as user edits.
            this.isDirty_vRok = false;
            this.vKRST.isDirty_KRST = false;
            this.vNrInw.isDirty_S_Indeks = false;
            this.isDirty_vButtom_ok = false;
            this.vOK.isDirty_Tak_Nie_P = false;
        }
        
        private bool IsDirty()
        {
            // True if any of the five values changed since the last ResetDirty. Terminate and
            // RowLoadData use this to decide whether RowFinalize must run before leaving the row.
            bool result = false;
            result = (result || this.isDirty_vRok);
            result = (result || this.vKRST.isDirty_KRST);
            result = (result || this.vNrInw.isDirty_S_Indeks);
            result = (result || this.isDirty_vButtom_ok);
            result = (result || this.vOK.isDirty_Tak_Nie_P);
            return result;
        }
        
        public static Wymazanie_srodka_trwalego Provide(object parentControl)
        {
            // Factory for callers that have the parent object; it is equivalent to the
            // one-argument constructor.
            return new Wymazanie_srodka_trwalego(parentControl);
        }
        
        /// <summary>
        /// Task Finalization
        /// </summary>
        public virtual void TaskFinalize()
        {
            // The IsActive guard makes a second call a no-op.
            if ((this.executionControl.IsActive == false))
            {
                return;
            }
            this.executionControl.IsActive = false;
        }
        
        /// <summary>
        /// Row Initialization.
        /// </summary>
        public virtual void RowInitialize()
        {
            // Hides the init park control during editing; PerformGUI shows it again when the
            // record ends. Clearing FinalizeRecord re-arms RowFinalize for this row.
            this.recordInitControl.Visible = false;
            this.executionControl.FinalizeRecord = false;
            this.ProcessKeys(true);
        }
        
        /// <summary>
        /// Row Finalization.
        /// </summary>
        public virtual void RowFinalize()
        {
            // FinalizeRecord makes the prompt and the task chain run at most once per row, even
            // though both Terminate and RowLoadData can reach this method.
            if ((this.executionControl.FinalizeRecord == true))
            {
                return;
            }
            this.executionControl.FinalizeRecord = true;
            this.ProgiTN_decyzja = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IiTN_decyzja>(this);
            // The current vOK value is passed as the starting answer. The Odpowiedz result then
            // replaces vOK, and a changed value fires vOK's update event and so BindControls.
            this.ProgiTN_decyzja.Run("Wykonać?", this.vOK.Tak_Nie_P);
            this.vOK.Tak_Nie_P = this.ProgiTN_decyzja.Odpowiedz;
            this.ProcessKeys(true);
            // Only a yes answer runs the chain. Each task is created with this form as its parent
            // and run before the next one is created, with pending keys processed between them.
            // The order here is the execution order.
            if ((this.vOK.Tak_Nie_P == true))
            {
                this.TaskNKaSTra = NKaSTra.Provide(this);
                this.TaskNKaSTra.Run();
                this.ProcessKeys(true);
                this.TaskDokOper = DokOper.Provide(this);
                this.TaskDokOper.Run();
                this.ProcessKeys(true);
                this.TaskInfoDok = InfoDok.Provide(this);
                this.TaskInfoDok.Run();
                this.ProcessKeys(true);
                this.TaskCzSklaDok = CzSklaDok.Provide(this);
                this.TaskCzSklaDok.Run();
                this.ProcessKeys(true);
                this.TaskCzSkl = CzSkl.Provide(this);
                this.TaskCzSkl.Run();
                this.ProcessKeys(true);
                this.TaskStawkiWar = StawkiWar.Provide(this);
                this.TaskStawkiWar.Run();
                this.ProcessKeys(true);
                this.TaskDefKontMPK = DefKontMPK.Provide(this);
                this.TaskDefKontMPK.Run();
                this.ProcessKeys(true);
                this.TaskKaOpis = KaOpis.Provide(this);
                this.TaskKaOpis.Run();
                this.ProcessKeys(true);
                this.TaskRozKosz = RozKosz.Provide(this);
                this.TaskRozKosz.Run();
                this.ProcessKeys(true);
                this.TaskSezonowe = Sezonowe.Provide(this);
                this.TaskSezonowe.Run();
                this.ProcessKeys(true);
                this.TaskPrzekazywanie = Przekazywanie.Provide(this);
                this.TaskPrzekazywanie.Run();
                this.ProcessKeys(true);
                this.TaskDalrafenInw = DalrafenInw.Provide(this);
                this.TaskDalrafenInw.Run();
                this.ProcessKeys(true);
                this.TaskDokPrzerz = DokPrzerz.Provide(this);
                this.TaskDokPrzerz.Run();
                this.ProcessKeys(true);
                this.TaskKaPref = KaPref.Provide(this);
                this.TaskKaPref.Run();
                this.ProcessKeys(true);
                // The message is shown only after all fourteen tasks have run. On a no answer none
                // of them is created and their fields stay null.
                this.ProgPlusiKomunikat_Plus_zabezp_ = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiKomunikat_Plus_zabezp_>(this);
                this.ProgPlusiKomunikat_Plus_zabezp_.Run("Środek trwały został usuniety z bazy danych.");
                this.ProcessKeys(true);
            }
            this.ProcessKeys(true);
        }
        
        /// <summary>
        /// Custom Activation for  User Action 11.
        /// </summary>
        public virtual void EventCustomActivationUser_Action_11()
        {
            // The helper receives the current vOK value, and its RET_BylOK result overwrites vOK.
            // That answer later becomes the default offered by the prompt in RowFinalize.
            this.ProgNacisnietoButtonOK = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.INacisnietoButtonOK>(this);
            this.ProgNacisnietoButtonOK.Run(this.vOK.Tak_Nie_P);
            this.vOK.Tak_Nie_P = this.ProgNacisnietoButtonOK.RET_BylOK.Tak_Nie_P;
            this.ProcessKeys(true);
            this.ProcessKeys(true);
        }
        
        /// <summary>
        /// Task Run.
        /// </summary>
        public virtual void Run()
        {
            // The form's InitializeForm and Terminate are handed over as callbacks, and PerformGUI
            // is wrapped as the flow. Change handlers are subscribed before ShowDialog is called
            // last.
            this.executionControl = new ExecutionControl('M', true, true, true, true);
            this.executionControl.Flow = new GUIFlowControl(this.PerformGUI);
            this.executionControl.FormInitMethod = new ExecutionControl.NonparametricMethod(this.InitializeForm);
            this.executionControl.TerminateMethod = new ExecutionControl.NonparametricMethod(this.Terminate);
            this.RegisterUpdateHandlers();
            this.executionControl.ShowDialog(this);
        }
        
        /// <summary>
        /// Task Termination.
        /// </summary>
        public virtual void Terminate()
        {
            // Terminate can be reached from OnClosed, ProcessKeys, PerformGUI and InitializeForm.
            // CloseForm's Close also leads back here through OnClosed. The IsTerminating flag
            // makes every call after the first return at once.
            if ((this.executionControl.IsTerminating == true))
            {
                return;
            }
            this.executionControl.IsTerminating = true;
            // Unsaved edits go through RowFinalize, with its prompt and possible task chain,
            // before anything is torn down.
            if (((this.executionControl.IsEditing && this.IsDirty()) 
                        == true))
            {
                this.RowFinalize();
            }
            this.TaskFinalize();
            // Children are terminated in creation order and then the three helpers; any that were
            // never created are skipped.
            if ((this.TaskNKaSTra != null))
            {
                this.TaskNKaSTra.Terminate();
            }
            if ((this.TaskDokOper != null))
            {
                this.TaskDokOper.Terminate();
            }
            if ((this.TaskInfoDok != null))
            {
                this.TaskInfoDok.Terminate();
            }
            if ((this.TaskCzSklaDok != null))
            {
                this.TaskCzSklaDok.Terminate();
            }
            if ((this.TaskCzSkl != null))
            {
                this.TaskCzSkl.Terminate();
            }
            if ((this.TaskStawkiWar != null))
            {
                this.TaskStawkiWar.Terminate();
            }
            if ((this.TaskDefKontMPK != null))
            {
                this.TaskDefKontMPK.Terminate();
            }
            if ((this.TaskKaOpis != null))
            {
                this.TaskKaOpis.Terminate();
            }
            if ((this.TaskRozKosz != null))
            {
                this.TaskRozKosz.Terminate();
            }
            if ((this.TaskSezonowe != null))
            {
                this.TaskSezonowe.Terminate();
            }
            if ((this.TaskPrzekazywanie != null))
            {
                this.TaskPrzekazywanie.Terminate();
            }
            if ((this.TaskDalrafenInw != null))
            {
                this.TaskDalrafenInw.Terminate();
            }
            if ((this.TaskDokPrzerz != null))
            {
                this.TaskDokPrzerz.Terminate();
            }
            if ((this.TaskKaPref != null))
            {
                this.TaskKaPref.Terminate();
            }
            if ((this.ProgiTN_decyzja != null))
            {
                this.ProgiTN_decyzja.Terminate();
            }
            if ((this.ProgPlusiKomunikat_Plus_zabezp_ != null))
            {
                this.ProgPlusiKomunikat_Plus_zabezp_.Terminate();
            }
            if ((this.ProgNacisnietoButtonOK != null))
            {
                this.ProgNacisnietoButtonOK.Terminate();
            }
            this.executionControl.IsActive = false;
            // Unsubscribing before CloseForm stops value changes during shutdown from reaching
            // BindControls.
            this.UnregisterUpdateHandlers();
            this.CloseForm();
        }
        
        protected override void OnClosed(System.EventArgs e)
        {
            // IsOnClosed is set before Terminate so that CloseForm does not call Close again on a
            // form that is already closing.
            this.executionControl.IsOnClosed = true;
            this.Terminate();
            Runtime.FocusParent(this);
            base.OnClosed(e);
        }
        
        public virtual void CloseForm()
        {
            // Children and helpers are closed in the same order in which they were terminated.
            if ((this.TaskNKaSTra != null))
            {
                this.TaskNKaSTra.CloseForm();
            }
            if ((this.TaskDokOper != null))
            {
                this.TaskDokOper.CloseForm();
            }
            if ((this.TaskInfoDok != null))
            {
                this.TaskInfoDok.CloseForm();
            }
            if ((this.TaskCzSklaDok != null))
            {
                this.TaskCzSklaDok.CloseForm();
            }
            if ((this.TaskCzSkl != null))
            {
                this.TaskCzSkl.CloseForm();
            }
            if ((this.TaskStawkiWar != null))
            {
                this.TaskStawkiWar.CloseForm();
            }
            if ((this.TaskDefKontMPK != null))
            {
                this.TaskDefKontMPK.CloseForm();
            }
            if ((this.TaskKaOpis != null))
            {
                this.TaskKaOpis.CloseForm();
            }
            if ((this.TaskRozKosz != null))
            {
                this.TaskRozKosz.CloseForm();
            }
            if ((this.TaskSezonowe != null))
            {
                this.TaskSezonowe.CloseForm();
            }
            if ((this.TaskPrzekazywanie != null))
            {
                this.TaskPrzekazywanie.CloseForm();
            }
            if ((this.TaskDalrafenInw != null))
            {
                this.TaskDalrafenInw.CloseForm();
            }
            if ((this.TaskDokPrzerz != null))
            {
                this.TaskDokPrzerz.CloseForm();
            }
            if ((this.TaskKaPref != null))
            {
                this.TaskKaPref.CloseForm();
            }
            if ((this.ProgiTN_decyzja != null))
            {
                this.ProgiTN_decyzja.CloseForm();
            }
            if ((this.ProgPlusiKomunikat_Plus_zabezp_ != null))
            {
                this.ProgPlusiKomunikat_Plus_zabezp_.CloseForm();
            }
            if ((this.ProgNacisnietoButtonOK != null))
            {
                this.ProgNacisnietoButtonOK.CloseForm();
            }
            // This form closes itself only when it is visible and the close is not already in
            // progress.
            if ((this.Visible == true))
            {
                if ((this.executionControl.IsOnClosed == false))
                {
                    this.Close();
                }
            }
        }
        
        private void Wymazanie_srodka_trwalego_Click(object sender, System.EventArgs e)
        {
            // A click on the form background returns focus to the runtime's current control, but
            // only while the task is active.
            if ((this.executionControl.IsActive == false))
            {
                return;
            }
            this.executionControl.FocusCurrent();
        }
        
        /// <summary>
        /// Row Data Read Method
        /// </summary>
        public virtual bool RowLoadData(int RowNumber)
        {
            // DisableKeys stays true during loading and is released on every return path. With
            // CurrentDataRow at -1, the method stores RowNumber as CurrentDataRow, binds, resets
            // dirty flags, runs RowInitialize and returns true. With any other CurrentDataRow it
            // returns false without loading, so callers that then terminate do so.
            this.executionControl.DisableKeys = true;
            // Unsaved edits on a row that is already loaded are finalised before the row changes.
            if (((this.executionControl.IsEditing && this.IsDirty()) 
                        && (this.executionControl.CurrentDataRow != -1)))
            {
                this.RowFinalize();
            }
            bool InitDataResult;
            // InfoResult is never changed from true, so only CurrentDataRow decides this test.
            bool InfoResult = true;
            if ((((this.executionControl.CurrentDataRow != -1) 
                        && InfoResult) 
                        == true))
            {
                this.executionControl.DisableKeys = false;
                return false;
            }
            // Binding is off during DataInitialize, so update events raised while loading do not
            // refresh the editors. It is switched back on before the explicit BindControls calls.
            this.executionControl.BindControls = false;
            InitDataResult = this.DataInitialize(RowNumber);
            this.executionControl.CurrentDataRow = RowNumber;
            this.executionControl.BindControls = true;
            if ((InitDataResult == true))
            {
                // Binding runs once before RowInitialize to show the loaded values, and once after
                // it to pick up anything RowInitialize's key processing changed.
                this.BindControls();
                this.ResetDirty();
                this.executionControl.DisableKeys = false;
                this.RowInitialize();
                this.BindControls();
                return true;
            }
            this.ResetDirty();
            this.executionControl.DisableKeys = false;
            return false;
        }
        
        /// <summary>
        /// Database Read Method
        /// </summary>
        private bool DataInitialize(int RowNumber)
        {
            // Reads no data. It only resets the change subscriptions and always reports success.
            this.UnregisterUpdateHandlers();
            this.RegisterUpdateHandlers();
            return true;
        }
        
        /// <summary>
        /// Keyboard events are processed here.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
			// Each existing child gets ProcessKeys first, in creation order. After that this form
			// takes at most one key from the buffer. The finally block clears DisableKeys on every
			// exit from the try block.
			try
			{
            if ((this.TaskNKaSTra != null))
            {
                this.TaskNKaSTra.ProcessKeys(sendKeyBack);
            }
            if ((this.TaskDokOper != null))
            {
                this.TaskDokOper.ProcessKeys(sendKeyBack);
            }
            if ((this.TaskInfoDok != null))
            {
                this.TaskInfoDok.ProcessKeys(sendKeyBack);
            }
            if ((this.TaskCzSklaDok != null))
            {
                this.TaskCzSklaDok.ProcessKeys(sendKeyBack);
            }
            if ((this.TaskCzSkl != null))
            {
                this.TaskCzSkl.ProcessKeys(sendKeyBack);
            }
            if ((this.TaskStawkiWar != null))
            {
                this.TaskStawkiWar.ProcessKeys(sendKeyBack);
            }
            if ((this.TaskDefKontMPK != null))
            {
                this.TaskDefKontMPK.ProcessKeys(sendKeyBack);
            }
            if ((this.TaskKaOpis != null))
            {
                this.TaskKaOpis.ProcessKeys(sendKeyBack);
            }
            if ((this.TaskRozKosz != null))
            {
                this.TaskRozKosz.ProcessKeys(sendKeyBack);
            }
            if ((this.TaskSezonowe != null))
            {
                this.TaskSezonowe.ProcessKeys(sendKeyBack);
            }
            if ((this.TaskPrzekazywanie != null))
            {
                this.TaskPrzekazywanie.ProcessKeys(sendKeyBack);
            }
            if ((this.TaskDalrafenInw != null))
            {
                this.TaskDalrafenInw.ProcessKeys(sendKeyBack);
            }
            if ((this.TaskDokPrzerz != null))
            {
                this.TaskDokPrzerz.ProcessKeys(sendKeyBack);
            }
            if ((this.TaskKaPref != null))
            {
                this.TaskKaPref.ProcessKeys(sendKeyBack);
            }
            if ((this.ProgiTN_decyzja != null))
            {
                this.ProgiTN_decyzja.ProcessKeys(sendKeyBack);
            }
            if ((this.ProgPlusiKomunikat_Plus_zabezp_ != null))
            {
                this.ProgPlusiKomunikat_Plus_zabezp_.ProcessKeys(sendKeyBack);
            }
            if ((this.ProgNacisnietoButtonOK != null))
            {
                this.ProgNacisnietoButtonOK.ProcessKeys(sendKeyBack);
            }
            // If the runtime will not accept keys for this form, the whole buffer is cleared
            // rather than left for later.
            if ((this.executionControl.CanAcceptKeys(this, this.recordInitControl) == false))
            {
                Keyboard.KeyClear();
                return false;
            }
            this.executionControl.DisableKeys = true;
            // Peeking first lets an empty buffer return without consuming anything.
            string currentKey = Keyboard.PeekKeyBuffer();
            if ((string.IsNullOrEmpty(currentKey) == true))
            {
                return false;
            }
            currentKey = Keyboard.PoolKeyBuffer();
            // Each branch that handles the key sets currentKey to null, so that the key is not
            // sent back at the end.
            if ((Keyboard.IsEventKey(currentKey, EventDefs.EventUserAction11) == true))
            {
                this.EventCustomActivationUser_Action_11();
                currentKey = null;
            }
            // The main program's key handler sees the key after user action 11; a true result
            // marks the key as consumed.
            if ((ZenteNor.Main_Program.Main_Program.This.ProcessKeys(currentKey, this) == true))
            {
                currentKey = null;
            }
            if ((Keyboard.IsEventKey(currentKey, EventDefs.EventClose) == true))
            {
                this.Terminate();
                currentKey = null;
            }
            // Cancel and refresh both try to reload row 0, and they terminate the task when the
            // reload returns false.
            if ((Keyboard.IsEventKey(currentKey, EventDefs.EventCancel) == true))
            {
                if ((this.RowLoadData(0) == true))
                {
                    this.BindControls();
                }
                else
                {
                    this.Terminate();
                }
                currentKey = null;
            }
            if ((Keyboard.IsEventKey(currentKey, EventDefs.EventExit) == true))
            {
                this.Terminate();
                currentKey = null;
            }
            if ((Keyboard.IsEventKey(currentKey, EventDefs.EventViewRefresh) == true))
            {
                if ((this.RowLoadData(0) == true))
                {
                    this.BindControls();
                }
                else
                {
                    this.Terminate();
                }
                currentKey = null;
            }
            if ((Keyboard.IsEventKey(currentKey, EventDefs.EventPreviousField) == true))
            {
                // Moves focus back with Shift+Tab only when the active control does not take the
                // key itself.
                if ((Keyboard.AcceptsKey(currentKey, this.ActiveControl) == false))
                {
                    Keyboard.SendShiftTabKey();
                }
                currentKey = null;
            }
            if ((Keyboard.IsEventKey(currentKey, EventDefs.EventNextField) == true))
            {
                // Returns true only for calls with sendKeyBack false (from KeyDown and
                // ProcessCmdKey) when focus actually moved. This tells ProcessCmdKey that the key
                // was handled.
                if (((((Keyboard.AcceptsKey(currentKey, this.ActiveControl) == false) 
                            && (this.SelectNextControl(this.ActiveControl, true, true, true, true) == true)) 
                            && (sendKeyBack == false)) 
                            == true))
                {
                    return true;
                }
                currentKey = null;
            }
            // Unconsumed keys go to the global handler. Its result is sent again only when
            // sendKeyBack is true, which covers the calls inside this file except those from
            // KeyDown and ProcessCmdKey.
            currentKey = GlobalEventHandler.HandleGlobalEvents(currentKey);
            if (((sendKeyBack == true) 
                        && (currentKey != null)))
            {
                Keyboard.SendKeys(currentKey);
            }
			} finally {
            	this.executionControl.DisableKeys = false;
			}
            this.ProcessKeys(sendKeyBack);
            return false;
        }
        
        /// <summary>
        /// Form Initialization.
        /// </summary>
        private void InitializeForm()
        {
            // The initial true is overwritten at once. The first row is loaded, the flow is
            // started from the active control, controls are bound, and the task terminates if no
            // row was loaded.
            bool RowLoadRC = true;
            RowLoadRC = this.RowLoadData(0);
            this.executionControl.ExecuteFlow(this, null, this.ActiveControl);
            this.BindControls();
            if ((RowLoadRC == false))
            {
                this.Terminate();
            }
        }
        
        private void Wymazanie_srodka_trwalego_Shown(object sender, System.EventArgs e)
        {
        }
        
        /// <summary>
        /// GUI Flow is performed here.
        /// </summary>
        public virtual bool PerformGUI(int tabIndex, bool direction, bool keyboard)
        {
            // Reaching recordFinalizeControl's tab index ends the record. The init control is
            // shown and made current, focus moves on from the form's start, and the next row is
            // requested; if that load fails the task terminates. The method always returns true.
            if ((tabIndex == this.recordFinalizeControl.TabIndex))
            {
                this.recordInitControl.Visible = true;
                this.executionControl.CurrentControl = this.recordInitControl;
                this.SelectNextControl(this, true, true, true, true);
                if ((this.RowLoadData((this.executionControl.CurrentDataRow + 1)) == false))
                {
                    this.Terminate();
                }
            }
            return true;
        }
        
        private void Wymazanie_srodka_trwalego_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // The key is queued and then handled with sendKeyBack false, the same way
            // ProcessCmdKey does it.
            Keyboard.KeyPut(e.KeyData);
            this.ProcessKeys(false);
        }
        
        public virtual void BindControls(object sender, System.EventArgs e)
        {
            // Overload with the event signature, used for the update events.
            this.BindControls();
        }
        
        private void BindControls()
        {
            // Skips binding before Run creates the ExecutionControl, and while RowLoadData has
            // binding switched off.
            if (((this.executionControl == null) 
                        || (this.executionControl.BindControls == false)))
            {
                return;
            }
            this.ControlBox = false;
            // In select mode the editors are read-only. Integer values are widened to decimal for
            // the number editors.
            this.EditvRok.ReadOnly = this.executionControl.IsSelectMode;
            decimal OutvRok = ((decimal)(this.vRok));
            this.EditvRok.SetValueIfDifferent(OutvRok);
            this.EditvKRST_KRST.ReadOnly = this.executionControl.IsSelectMode;
            decimal OutvKRST_KRST = ((decimal)(this.vKRST.KRST));
            this.EditvKRST_KRST.SetValueIfDifferent(OutvKRST_KRST);
            this.EditvNrInw_S_Indeks.ReadOnly = this.executionControl.IsSelectMode;
            string OutvNrInw_S_Indeks = this.vNrInw.S_Indeks;
            this.EditvNrInw_S_Indeks.SetTextIfDifferent(OutvNrInw_S_Indeks);
            // The button caption comes from vButtom_ok through Language.Str, with "O.K." passed as
            // the format argument.
            this.ButtonO_K_.Text = Language.Str(this.vButtom_ok, "O.K.");
            Runtime.UpdateActiveControl(this);
        }
        
        private void EditvRok_Enter(object sender, System.EventArgs e)
        {
            // The entered control becomes current. The status message is cleared only when
            // HasControlChanged reports a change.
            this.executionControl.CurrentControl = ((Control)(sender));
            if ((this.executionControl.HasControlChanged() == true))
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        
        private void EditvRok_Validated(object sender, System.EventArgs e)
        {
            // The editor's value is copied into vRok only when the user edited an enabled,
            // writable editor while binding was on. The designer limits the value to 0 through
            // 9999, which fits an int.
            if (((((this.executionControl.BindControls && this.EditvRok.Enabled) 
                        && (this.EditvRok.ReadOnly == false)) 
                        && this.EditvRok.IsUserModified) 
                        == true))
            {
                this.vRok = ((int)(this.EditvRok.Value));
            }
            // Every Validated handler records the control being left and the new active control
            // before calling ExecuteFlow.
            this.executionControl.PreviousControl = this.EditvRok;
            this.executionControl.CurrentControl = this.ActiveControl;
            this.executionControl.ExecuteFlow(this, ((Control)(sender)), this.ActiveControl);
        }
        
        private void EditvKRST_KRST_Enter(object sender, System.EventArgs e)
        {
            this.executionControl.CurrentControl = ((Control)(sender));
            if ((this.executionControl.HasControlChanged() == true))
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        
        private void EditvKRST_KRST_Validated(object sender, System.EventArgs e)
        {
            // Same copy rule as for the year. The designer limits this editor to 0 through 999.
            if (((((this.executionControl.BindControls && this.EditvKRST_KRST.Enabled) 
                        && (this.EditvKRST_KRST.ReadOnly == false)) 
                        && this.EditvKRST_KRST.IsUserModified) 
                        == true))
            {
                this.vKRST.KRST = ((int)(this.EditvKRST_KRST.Value));
            }
            this.executionControl.PreviousControl = this.EditvKRST_KRST;
            this.executionControl.CurrentControl = this.ActiveControl;
            this.executionControl.ExecuteFlow(this, ((Control)(sender)), this.ActiveControl);
        }
        
        private void EditvNrInw_S_Indeks_Enter(object sender, System.EventArgs e)
        {
            this.executionControl.CurrentControl = ((Control)(sender));
            if ((this.executionControl.HasControlChanged() == true))
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        
        private void EditvNrInw_S_Indeks_Validated(object sender, System.EventArgs e)
        {
            if ((((this.executionControl.BindControls && this.EditvNrInw_S_Indeks.Enabled) 
                        && (this.EditvNrInw_S_Indeks.ReadOnly == false)) 
                        && this.EditvNrInw_S_Indeks.IsUserModified))
            {
                // The text is read through the Control base type and stored through the data
                // object, which raises its own update event.
                this.vNrInw.S_Indeks = ((Control)(this.EditvNrInw_S_Indeks)).Text;
            }
            this.executionControl.PreviousControl = this.EditvNrInw_S_Indeks;
            this.executionControl.CurrentControl = this.ActiveControl;
            this.executionControl.ExecuteFlow(this, ((Control)(sender)), this.ActiveControl);
        }
        
        private void ButtonO_K__Enter(object sender, System.EventArgs e)
        {
            this.executionControl.CurrentControl = ((Control)(sender));
            if ((this.executionControl.HasControlChanged() == true))
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        
        private void ButtonO_K__Validated(object sender, System.EventArgs e)
        {
            // The button has no value to copy, so only focus tracking and the flow run.
            this.executionControl.PreviousControl = this.ButtonO_K_;
            this.executionControl.CurrentControl = this.ActiveControl;
            this.executionControl.ExecuteFlow(this, ((Control)(sender)), this.ActiveControl);
        }
        
        private void ButtonO_K__Click(object sender, System.EventArgs e)
        {
            // Clicks are ignored unless the button is the current control, which its Enter handler
            // sets. The click is queued as user action 11, so it follows the same key path as the
            // key itself and ends in EventCustomActivationUser_Action_11.
            if ((this.executionControl.CurrentControl != sender))
            {
                return;
            }
            Keyboard.KeyPut(EventDefs.EventUserAction11);
            this.ProcessKeys(true);
        }
        
        private void recordInitControl_Validated(object sender, System.EventArgs e)
        {
            // The flow runs only when focus reaches the init control from elsewhere. Recording it
            // as the previous control makes repeated validation a no-op.
            if ((this.executionControl.PreviousControl != sender))
            {
                this.executionControl.PreviousControl = ((Control)(sender));
                this.executionControl.CurrentControl = this.ActiveControl;
                this.executionControl.ExecuteFlow(this, null, this.executionControl.CurrentControl);
            }
        }
        
        private void recordFinalizeControl_Enter(object sender, System.EventArgs e)
        {
        }
        
        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, System.Windows.Forms.Keys keyData)
        {
            // Keys that the keyboard layer marks to ignore go straight to the base handler. Other
            // keys are recorded, and the base handler runs only if ProcessKeys does not claim
            // them.
            if ((Keyboard.IgnoreNextKey(keyData) == true))
            {
                return base.ProcessCmdKey(ref msg, keyData);
            }
            Keyboard.KeyPress(keyData);
            if ((this.ProcessKeys(false) == true))
            {
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
        
        protected override void Dispose(bool disposing)
        {
            // Only the container is disposed here; the base class handles the controls.
            if ((disposing && (this.components != null)))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        /// <summary>
        /// Builds three caption labels, three editors with their field labels, the OK button and
        /// the two off-screen park controls, and attaches the Enter, Validated and Click handlers
        /// the form depends on. The tab order is year 1, KRST 2, index 3, button 4 and finalize
        /// park 7. KeyPreview is on so the form sees keys before its controls do.
        /// </summary>
        private void InitializeComponent()
        {
            this.LabelFunkcja_usuwa_wszystkie_informacje_nt_srodka_trwal = new KMPRuntime.UI.WideLabel();
            this.Labelwe_wszystkich_tabelach_w_zadanym_roku = new KMPRuntime.UI.WideLabel();
            this.LabelUWAGA_Sprawdz_2_razy_zanim_uruchomisz = new KMPRuntime.UI.WideLabel();
            this.LabelRok = new KMPRuntime.UI.WideLabel();
            this.EditvRok = new KMPRuntime.UI.NumberEditor();
            this.LabelKST = new KMPRuntime.UI.WideLabel();
            this.EditvKRST_KRST = new KMPRuntime.UI.NumberEditor();
            this.LabelNr_inwentarzowy = new KMPRuntime.UI.WideLabel();
            this.EditvNrInw_S_Indeks = new KMPRuntime.UI.TextEditor();
            this.ButtonO_K_ = new KMPRuntime.UI.WideButton();
            this.recordFinalizeControl = new KMPRuntime.UI.CursorParkControl();
            this.recordInitControl = new KMPRuntime.UI.CursorParkControl();
            this.SuspendLayout();
            // 
            // LabelFunkcja_usuwa_wszystkie_informacje_nt_srodka_trwal
            // 
            this.LabelFunkcja_usuwa_wszystkie_informacje_nt_srodka_trwal.AllowBreak = true;
            this.LabelFunkcja_usuwa_wszystkie_informacje_nt_srodka_trwal.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelFunkcja_usuwa_wszystkie_informacje_nt_srodka_trwal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.LabelFunkcja_usuwa_wszystkie_informacje_nt_srodka_trwal.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelFunkcja_usuwa_wszystkie_informacje_nt_srodka_trwal.Location = new System.Drawing.Point(35, 0);
            this.LabelFunkcja_usuwa_wszystkie_informacje_nt_srodka_trwal.Name = "LabelFunkcja_usuwa_wszystkie_informacje_nt_srodka_trwal";
            this.LabelFunkcja_usuwa_wszystkie_informacje_nt_srodka_trwal.Size = new System.Drawing.Size(268, 13);
            this.LabelFunkcja_usuwa_wszystkie_informacje_nt_srodka_trwal.TabIndex = 0;
            this.LabelFunkcja_usuwa_wszystkie_informacje_nt_srodka_trwal.TabStop = false;
            this.LabelFunkcja_usuwa_wszystkie_informacje_nt_srodka_trwal.Text = "Funkcja usuwa wszystkie informacje nt środka trwałego";
            // 
            // Labelwe_wszystkich_tabelach_w_zadanym_roku
            // 
            this.Labelwe_wszystkich_tabelach_w_zadanym_roku.AllowBreak = true;
            this.Labelwe_wszystkich_tabelach_w_zadanym_roku.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.Labelwe_wszystkich_tabelach_w_zadanym_roku.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.Labelwe_wszystkich_tabelach_w_zadanym_roku.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Labelwe_wszystkich_tabelach_w_zadanym_roku.Location = new System.Drawing.Point(35, 13);
            this.Labelwe_wszystkich_tabelach_w_zadanym_roku.Name = "Labelwe_wszystkich_tabelach_w_zadanym_roku";
            this.Labelwe_wszystkich_tabelach_w_zadanym_roku.Size = new System.Drawing.Size(198, 13);
            this.Labelwe_wszystkich_tabelach_w_zadanym_roku.TabIndex = 0;
            this.Labelwe_wszystkich_tabelach_w_zadanym_roku.TabStop = false;
            this.Labelwe_wszystkich_tabelach_w_zadanym_roku.Text = "we wszystkich tabelach w zadanym roku";
            // 
            // LabelUWAGA_Sprawdz_2_razy_zanim_uruchomisz
            // 
            this.LabelUWAGA_Sprawdz_2_razy_zanim_uruchomisz.AllowBreak = true;
            this.LabelUWAGA_Sprawdz_2_razy_zanim_uruchomisz.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelUWAGA_Sprawdz_2_razy_zanim_uruchomisz.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.LabelUWAGA_Sprawdz_2_razy_zanim_uruchomisz.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelUWAGA_Sprawdz_2_razy_zanim_uruchomisz.Location = new System.Drawing.Point(95, 39);
            this.LabelUWAGA_Sprawdz_2_razy_zanim_uruchomisz.Name = "LabelUWAGA_Sprawdz_2_razy_zanim_uruchomisz";
            this.LabelUWAGA_Sprawdz_2_razy_zanim_uruchomisz.Size = new System.Drawing.Size(212, 13);
            this.LabelUWAGA_Sprawdz_2_razy_zanim_uruchomisz.TabIndex = 0;
            this.LabelUWAGA_Sprawdz_2_razy_zanim_uruchomisz.TabStop = false;
            this.LabelUWAGA_Sprawdz_2_razy_zanim_uruchomisz.Text = "UWAGA: Sprawdź 2 razy zanim uruchomisz!";
            // 
            // LabelRok
            // 
            this.LabelRok.AllowBreak = true;
            this.LabelRok.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelRok.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelRok.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelRok.Location = new System.Drawing.Point(125, 78);
            this.LabelRok.Name = "LabelRok";
            this.LabelRok.Size = new System.Drawing.Size(31, 13);
            this.LabelRok.TabIndex = 0;
            this.LabelRok.TabStop = false;
            this.LabelRok.Text = "Rok";
            // 
            // EditvRok
            // 
            this.EditvRok.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EditvRok.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.EditvRok.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EditvRok.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EditvRok.Location = new System.Drawing.Point(220, 78);
            this.EditvRok.Maximum = new decimal(new int[] {
                    9999,
                    0,
                    0,
                    0});
            this.EditvRok.Minimum = new decimal(new int[] {
                    0,
                    0,
                    0,
                    0});
            this.EditvRok.Name = "EditvRok";
            this.EditvRok.Size = new System.Drawing.Size(38, 16);
            this.EditvRok.TabIndex = 1;
            this.EditvRok.TabStop = true;
            this.EditvRok.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EditvRok.Enter += new System.EventHandler(this.EditvRok_Enter);
            this.EditvRok.Validated += new System.EventHandler(this.EditvRok_Validated);
            // 
            // LabelKST
            // 
            this.LabelKST.AllowBreak = true;
            this.LabelKST.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelKST.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelKST.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelKST.Location = new System.Drawing.Point(125, 104);
            this.LabelKST.Name = "LabelKST";
            this.LabelKST.Size = new System.Drawing.Size(40, 13);
            this.LabelKST.TabIndex = 0;
            this.LabelKST.TabStop = false;
            this.LabelKST.Text = "KŚT";
            // 
            // EditvKRST_KRST
            // 
            this.EditvKRST_KRST.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EditvKRST_KRST.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.EditvKRST_KRST.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EditvKRST_KRST.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EditvKRST_KRST.Location = new System.Drawing.Point(220, 104);
            this.EditvKRST_KRST.Maximum = new decimal(new int[] {
                    999,
                    0,
                    0,
                    0});
            this.EditvKRST_KRST.Minimum = new decimal(new int[] {
                    0,
                    0,
                    0,
                    0});
            this.EditvKRST_KRST.Name = "EditvKRST_KRST";
            this.EditvKRST_KRST.Size = new System.Drawing.Size(30, 16);
            this.EditvKRST_KRST.TabIndex = 2;
            this.EditvKRST_KRST.TabStop = true;
            this.EditvKRST_KRST.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EditvKRST_KRST.Enter += new System.EventHandler(this.EditvKRST_KRST_Enter);
            this.EditvKRST_KRST.Validated += new System.EventHandler(this.EditvKRST_KRST_Validated);
            // 
            // LabelNr_inwentarzowy
            // 
            this.LabelNr_inwentarzowy.AllowBreak = true;
            this.LabelNr_inwentarzowy.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelNr_inwentarzowy.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelNr_inwentarzowy.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelNr_inwentarzowy.Location = new System.Drawing.Point(120, 130);
            this.LabelNr_inwentarzowy.Name = "LabelNr_inwentarzowy";
            this.LabelNr_inwentarzowy.Size = new System.Drawing.Size(82, 13);
            this.LabelNr_inwentarzowy.TabIndex = 0;
            this.LabelNr_inwentarzowy.TabStop = false;
            this.LabelNr_inwentarzowy.Text = "Nr inwentarzowy";
            // 
            // EditvNrInw_S_Indeks
            // 
            this.EditvNrInw_S_Indeks.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EditvNrInw_S_Indeks.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.EditvNrInw_S_Indeks.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EditvNrInw_S_Indeks.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EditvNrInw_S_Indeks.Location = new System.Drawing.Point(220, 130);
            this.EditvNrInw_S_Indeks.Mask = "UUUUUUUUUU";
            this.EditvNrInw_S_Indeks.Name = "EditvNrInw_S_Indeks";
            this.EditvNrInw_S_Indeks.Size = new System.Drawing.Size(78, 15);
            this.EditvNrInw_S_Indeks.TabIndex = 3;
            this.EditvNrInw_S_Indeks.TabStop = true;
            this.EditvNrInw_S_Indeks.Enter += new System.EventHandler(this.EditvNrInw_S_Indeks_Enter);
            this.EditvNrInw_S_Indeks.Validated += new System.EventHandler(this.EditvNrInw_S_Indeks_Validated);
            // 
            // ButtonO_K_
            // 
            this.ButtonO_K_.BackColor = System.Drawing.SystemColors.Control;
            this.ButtonO_K_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.ButtonO_K_.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ButtonO_K_.Location = new System.Drawing.Point(260, 169);
            this.ButtonO_K_.Name = "ButtonO_K_";
            this.ButtonO_K_.Size = new System.Drawing.Size(96, 23);
            this.ButtonO_K_.TabIndex = 4;
            this.ButtonO_K_.Text = "O.K.";
            this.ButtonO_K_.Click += new System.EventHandler(this.ButtonO_K__Click);
            this.ButtonO_K_.Enter += new System.EventHandler(this.ButtonO_K__Enter);
            this.ButtonO_K_.Validated += new System.EventHandler(this.ButtonO_K__Validated);
            // 
            // recordFinalizeControl
            // 
            this.recordFinalizeControl.Location = new System.Drawing.Point(-500, -500);
            this.recordFinalizeControl.Name = "recordFinalizeControl";
            this.recordFinalizeControl.Size = new System.Drawing.Size(10, 20);
            this.recordFinalizeControl.TabIndex = 7;
            this.recordFinalizeControl.Enter += new System.EventHandler(this.recordFinalizeControl_Enter);
            // 
            // recordInitControl
            // 
            this.recordInitControl.Location = new System.Drawing.Point(-500, -500);
            this.recordInitControl.Name = "recordInitControl";
            this.recordInitControl.Size = new System.Drawing.Size(10, 20);
            this.recordInitControl.TabIndex = 0;
            // 
            // Wymazanie_srodka_trwalego
            // 
            this.AutoScroll = true;
            this.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.ClientSize = new System.Drawing.Size(422, 198);
            this.Controls.Add(this.ButtonO_K_);
            this.Controls.Add(this.EditvNrInw_S_Indeks);
            this.Controls.Add(this.LabelNr_inwentarzowy);
            this.Controls.Add(this.EditvKRST_KRST);
            this.Controls.Add(this.LabelKST);
            this.Controls.Add(this.EditvRok);
            this.Controls.Add(this.LabelRok);
            this.Controls.Add(this.LabelUWAGA_Sprawdz_2_razy_zanim_uruchomisz);
            this.Controls.Add(this.Labelwe_wszystkich_tabelach_w_zadanym_roku);
            this.Controls.Add(this.LabelFunkcja_usuwa_wszystkie_informacje_nt_srodka_trwal);
            this.Controls.Add(this.recordFinalizeControl);
            this.Controls.Add(this.recordInitControl);
            this.ForeColor = System.Drawing.SystemColors.WindowText;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.KeyPreview = true;
            this.Location = new System.Drawing.Point(294, 5);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(1, 1);
            this.Name = "Wymazanie_srodka_trwalego";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Wymazanie środka trwałego";
            this.Click += new System.EventHandler(this.Wymazanie_srodka_trwalego_Click);
            this.Shown += new System.EventHandler(this.Wymazanie_srodka_trwalego_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
