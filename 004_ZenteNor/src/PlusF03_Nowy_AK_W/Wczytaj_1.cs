/*
 * A modal Windows Forms dialog that lets the user complete eleven decimal amounts held by the
 * parent Selekcja program, and copies them back only when the OK path confirms. Run builds an
 * ExecutionControl, subscribes BindControls to every data holder's update event and shows the
 * form. The init callback then copies the parent's v_1_xx_1 amounts into the local VE_1_xx
 * holders, loads row 0 and paints the editors. Edits flow from the NumberEditor Validated handlers
 * into the holders, whose update events repaint the form through BindControls. Buttons and keys
 * become queued event keys that ProcessKeys hands to the OK and Esc subprograms, the main program,
 * and the close, cancel and navigation actions. Terminate runs TaskFinalize to write back or set
 * the grandparent's v_Czy_nacis_ESC, then unsubscribes and closes.
 */
namespace ZenteNor.PlusF03_Nowy_AK_W {
    using ZenteNor.AllPrograms;
    using RalsaDex;
    using KMPRuntime.Attribute;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using KMPRuntime.Flow;
    using KMPRuntime.Lang;
    using ZenteNor.Main_Program;
    
    
    /// <summary>
    /// Keeps its own copy of each amount, so the parent's values change only in TaskFinalize. Run
    /// and BindControls read parent.parent, so the form must be built with a Selekcja whose own
    /// parent is set.
    /// </summary>
    public class Wczytaj_1 : System.Windows.Forms.Form {
        
        /// <summary>
        /// Created only in Run. BindControls tests it for null, but most other methods read it
        /// directly, so they may run only after Run.
        /// </summary>
        public KMPRuntime.Flow.ExecutionControl executionControl;
        
        /// <summary>
        /// Field registry filled by RegisterFields; each holder and vButtonOK is entered in it
        /// under a text key.
        /// </summary>
        public KMPRuntime.Lang.FieldStack reflect;
        
        /// <summary>
        /// Local working copies of the eleven amounts, one DataS_Kwota per row number. They are
        /// filled from the parent in TaskInitialize and copied back in TaskFinalize only when vOK
        /// is set.
        /// </summary>
        private DataS_Kwota data_VE_1_22 = new DataS_Kwota();
        
        private DataS_Kwota data_VE_1_23 = new DataS_Kwota();
        
        private DataS_Kwota data_VE_1_25 = new DataS_Kwota();
        
        private DataS_Kwota data_VE_1_26 = new DataS_Kwota();
        
        private DataS_Kwota data_VE_1_27 = new DataS_Kwota();
        
        private DataS_Kwota data_VE_1_28 = new DataS_Kwota();
        
        private DataS_Kwota data_VE_1_29 = new DataS_Kwota();
        
        private DataS_Kwota data_VE_1_30 = new DataS_Kwota();
        
        private DataS_Kwota data_VE_1_31 = new DataS_Kwota();
        
        private DataS_Kwota data_VE_1_32 = new DataS_Kwota();
        
        private DataS_Kwota data_VE_1_33 = new DataS_Kwota();
        
        /// <summary>
        /// Set by the vButtonOK setter on a real change, cleared by ResetDirty, and read by IsDirty
        /// together with the holders' own dirty flags.
        /// </summary>
        public bool isDirty_vButtonOK;
        
        /// <summary>
        /// Starts as the empty string normalized by Language.ZeroStr with the same format the
        /// setter uses, so the setter's first comparison is between two normalized values.
        /// </summary>
        public string field_vButtonOK = Language.ZeroStr(@"", format_vButtonOK);
        
        private const string format_vButtonOK = "XXXXXXX";
        
        /// <summary>
        /// Result flag of the OK subprogram; TaskFinalize writes the amounts to the parent only
        /// when its Tak_Nie_P is true.
        /// </summary>
        private DataTak_Nie_P data_vOK = new DataTak_Nie_P();
        
        /// <summary>
        /// Set by the Selekcja constructor overload; the parameterless constructor leaves it null.
        /// </summary>
        [ParentProgramAttribute(false, true)]
        public Selekcja parent;
        
        /// <summary>
        /// Both subprogram references stay null until their action method first obtains them from
        /// ClassRepository, which is why ProcessKeys, Terminate and CloseForm test them for null.
        /// </summary>
        public INacisnietoButtonOK ProgNacisnietoButtonOK;
        
        public IPlusiNacisnij_klawisz ProgPlusiNacisnij_klawisz;
        
        /// <summary>
        /// Backing delegate of eventUpdate_vButtonOK, invoked by the vButtonOK setter;
        /// RegisterUpdateHandlers also adds BindControls to it directly.
        /// </summary>
        private System.EventHandler handlerUpdate_vButtonOK;
        
        private System.ComponentModel.IContainer components;
        
        public KMPRuntime.UI.WideLabel LabelU_Z_U_P_E_L_N_I_J;
        
        public KMPRuntime.UI.WideLabel LabelD_A_N_E;
        
        public KMPRuntime.UI.WideLabel LabelDZIAL_I;
        
        public KMPRuntime.UI.WideLabel LabelPodaj_brakujace_dane;
        
        public KMPRuntime.UI.WideLabel Labelw_zlotowkach;
        
        /// <summary>
        /// Disabled, read-only text box that BindControls uses as a message line; its text depends
        /// on the grandparent's vs_W_Tysiacach flag.
        /// </summary>
        public KMPRuntime.UI.TextEditor EditEmpty_Name;
        
        public KMPRuntime.UI.WideLabel LabelDzial_1;
        
        public KMPRuntime.UI.WideLabel Labelw_22_Koszty_obslugi_zobowiazan_zaciagnietych_w_cel;
        
        public KMPRuntime.UI.WideLabel Labelbudowy_lub_ulepszenia_srodka_trwalego_poniesione_w;
        
        public KMPRuntime.UI.WideLabel Labelsprawozdawczym_oraz_zwiazane_z_nimi_roznice_kursow;
        
        /// <summary>
        /// Each NumberEditor edits the holder with the same number. BindControls pushes values in,
        /// and the matching Validated handler pulls user edits out.
        /// </summary>
        public KMPRuntime.UI.NumberEditor EditVE_1_22_S_Kwota;
        
        public KMPRuntime.UI.WideLabel Labelw_23_Pozostale_naklady_zwiazane_z_budowa_sr_trwale;
        
        public KMPRuntime.UI.WideLabel Labelczeniu_nie_beda_stanowily_srodka_trwalego_;
        
        public KMPRuntime.UI.NumberEditor EditVE_1_23_S_Kwota;
        
        public KMPRuntime.UI.WideLabel Labelw_25_Stan_na_koniec_okresu_autorskich_praw_majatko;
        
        public KMPRuntime.UI.WideLabel Labellicencji_i_koncesji_;
        
        public KMPRuntime.UI.NumberEditor EditVE_1_25_S_Kwota;
        
        public KMPRuntime.UI.WideLabel Labelw_26_Stan_na_koniec_okresu_oprogramowania_komputer;
        
        public KMPRuntime.UI.WideLabel Labellicencji_i_koncesji__1;
        
        public KMPRuntime.UI.NumberEditor EditVE_1_26_S_Kwota;
        
        public KMPRuntime.UI.WideLabel Labelw_27_Stan_na_koniec_okresu_dokumentacji_i_projekto;
        
        public KMPRuntime.UI.WideLabel Labeloraz_oceny_eksploatacji_zloz_prawa_eksploatacji_g;
        
        public KMPRuntime.UI.WideLabel Labelzwiazanego_ze_zlozami_;
        
        public KMPRuntime.UI.NumberEditor EditVE_1_27_S_Kwota;
        
        public KMPRuntime.UI.WideLabel Labelw_28_Stan_na_koniec_okresu_koncesji_i_licencji_be;
        
        public KMPRuntime.UI.WideLabel Labelkomputerowego_;
        
        public KMPRuntime.UI.NumberEditor EditVE_1_28_S_Kwota;
        
        public KMPRuntime.UI.WideLabel Labelw_29_Stan_na_koniec_okresu_praw_do_wynalazkow_pat;
        
        public KMPRuntime.UI.WideLabel Labeltowarowych_uzytkowych_oraz_zdobniczych_;
        
        public KMPRuntime.UI.NumberEditor EditVE_1_29_S_Kwota;
        
        public KMPRuntime.UI.WideLabel Labelw_30_Stan_na_koniec_okr_kosztow_zakonczenia_prac_r;
        
        public KMPRuntime.UI.NumberEditor EditVE_1_30_S_Kwota;
        
        public KMPRuntime.UI.WideLabel Labelw_31_Stan_na_koniec_okr_kosztow_prac_rozwojowych_z;
        
        public KMPRuntime.UI.NumberEditor EditVE_1_31_S_Kwota;
        
        public KMPRuntime.UI.WideLabel Labelw_32_Stan_na_koniec_okresu_wartosc_firmy_;
        
        public KMPRuntime.UI.NumberEditor EditVE_1_32_S_Kwota;
        
        public KMPRuntime.UI.WideLabel Labelw_33_Stan_na_koniec_okresu_nieruchomosci_oraz_wart;
        
        public KMPRuntime.UI.WideLabel Labeli_prawnych_zaliczanych_do_inwestycji_dlugoterminow;
        
        public KMPRuntime.UI.NumberEditor EditVE_1_33_S_Kwota;
        
        public KMPRuntime.UI.WideLabel LabelEmpty_Name;
        
        public KMPRuntime.UI.WideButton ButtonO_K_;
        
        public KMPRuntime.UI.WideButton ButtonAnuluj;
        
        /// <summary>
        /// Two park controls placed off-screen at (-500,-500). recordFinalizeControl has tab index
        /// 15, past the OK button's 12, and PerformGUI reacts to that index. recordInitControl is
        /// hidden in RowInitialize and shown again in PerformGUI.
        /// </summary>
        public KMPRuntime.UI.CursorParkControl recordInitControl;
        
        public KMPRuntime.UI.CursorParkControl recordFinalizeControl;
        
        /// <summary>
        /// Leaves parent null, so Run throws a NullReferenceException in RegisterUpdateHandlers
        /// unless parent is assigned first.
        /// </summary>
        public Wczytaj_1() {
            this.InitializeComponent();
            this.RegisterFields();
        }
        
        /// <summary>
        /// Controls are created before RegisterFields runs; parent is assigned between the two
        /// steps.
        /// </summary>
        public Wczytaj_1(Selekcja parentControl) {
            this.InitializeComponent();
            this.parent = parentControl;
            this.RegisterFields();
        }
        
        /// <summary>
        /// Each VE_1_xx getter returns the same holder instance for the life of the form, so the
        /// subscriptions made on it in RegisterUpdateHandlers stay attached. The attribute keeps
        /// the property out of designer serialization.
        /// </summary>
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota VE_1_22 {
            get {
                return this.data_VE_1_22;
            }
        }
        
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota VE_1_23 {
            get {
                return this.data_VE_1_23;
            }
        }
        
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota VE_1_25 {
            get {
                return this.data_VE_1_25;
            }
        }
        
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota VE_1_26 {
            get {
                return this.data_VE_1_26;
            }
        }
        
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota VE_1_27 {
            get {
                return this.data_VE_1_27;
            }
        }
        
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota VE_1_28 {
            get {
                return this.data_VE_1_28;
            }
        }
        
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota VE_1_29 {
            get {
                return this.data_VE_1_29;
            }
        }
        
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota VE_1_30 {
            get {
                return this.data_VE_1_30;
            }
        }
        
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota VE_1_31 {
            get {
                return this.data_VE_1_31;
            }
        }
        
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota VE_1_32 {
            get {
                return this.data_VE_1_32;
            }
        }
        
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota VE_1_33 {
            get {
                return this.data_VE_1_33;
            }
        }
        
        /// <summary>
        /// Exposes the constant mask that the vButtonOK setter normalizes with.
        /// </summary>
        public virtual string FormatvButtonOK {
            get {
                return format_vButtonOK;
            }
        }
        
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual string vButtonOK {
            get {
                return this.field_vButtonOK;
            }
            // Normalizes the value with Language.ZeroStr and acts only if the result differs from
            // the stored one. In that case it stores the value, marks it dirty and raises the
            // update event, which repaints the form through BindControls. Setting the same
            // normalized value twice raises nothing.
            set {
                if ((this.field_vButtonOK != Language.ZeroStr(value, format_vButtonOK))) {
                    this.field_vButtonOK = Language.ZeroStr(value, format_vButtonOK);
                    this.isDirty_vButtonOK = true;
                    if ((this.handlerUpdate_vButtonOK != null)) {
                        this.handlerUpdate_vButtonOK(this, null);
                    }
                }
            }
        }
        
        /// <summary>
        /// Read by TaskFinalize, and overwritten from the OK subprogram's RET_BylOK in
        /// EventCustomActivationUser_Action_20.
        /// </summary>
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual DataTak_Nie_P vOK {
            get {
                return this.data_vOK;
            }
        }
        
        public event System.EventHandler eventUpdate_vButtonOK {
            // Synchronized add and remove lock on this instance, so concurrent subscription cannot
            // lose a handler of handlerUpdate_vButtonOK.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.handlerUpdate_vButtonOK += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.handlerUpdate_vButtonOK -= value;
            }
        }
        
        /// <summary>
        /// Subscribes the EventHandler overload of BindControls to thirteen local update sources
        /// and to the grandparent's vs_W_Tysiacach event. A change to any amount, to vButtonOK, to
        /// vOK or to that flag then repaints the editors. Each call adds one more subscription, so
        /// DataInitialize unregisters first to keep the count at one.
        /// </summary>
        private void RegisterUpdateHandlers() {
            this.VE_1_22.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
            this.VE_1_23.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
            this.VE_1_25.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
            this.VE_1_26.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
            this.VE_1_27.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
            this.VE_1_28.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
            this.VE_1_29.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
            this.VE_1_30.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
            this.VE_1_31.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
            this.VE_1_32.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
            this.VE_1_33.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
            // vButtonOK's own delegate gets BindControls, so a changed caption value repaints the
            // OK button.
            this.handlerUpdate_vButtonOK += new System.EventHandler(this.BindControls);
            this.vOK.eventUpdate_Tak_Nie_P += new System.EventHandler(this.BindControls);
            // This is the only subscription on an object outside the form.
            // UnregisterUpdateHandlers must remove it, or that object keeps a reference to the
            // closed form through its event.
            this.parent.parent.eventUpdate_vs_W_Tysiacach += new System.EventHandler(this.BindControls);
        }
        
        /// <summary>
        /// Removes the same handlers. The new delegates still match, because delegate equality
        /// compares target and method. Removing a handler that is not attached does nothing.
        /// </summary>
        private void UnregisterUpdateHandlers() {
            this.VE_1_22.eventUpdate_S_Kwota -= new System.EventHandler(this.BindControls);
            this.VE_1_23.eventUpdate_S_Kwota -= new System.EventHandler(this.BindControls);
            this.VE_1_25.eventUpdate_S_Kwota -= new System.EventHandler(this.BindControls);
            this.VE_1_26.eventUpdate_S_Kwota -= new System.EventHandler(this.BindControls);
            this.VE_1_27.eventUpdate_S_Kwota -= new System.EventHandler(this.BindControls);
            this.VE_1_28.eventUpdate_S_Kwota -= new System.EventHandler(this.BindControls);
            this.VE_1_29.eventUpdate_S_Kwota -= new System.EventHandler(this.BindControls);
            this.VE_1_30.eventUpdate_S_Kwota -= new System.EventHandler(this.BindControls);
            this.VE_1_31.eventUpdate_S_Kwota -= new System.EventHandler(this.BindControls);
            this.VE_1_32.eventUpdate_S_Kwota -= new System.EventHandler(this.BindControls);
            this.VE_1_33.eventUpdate_S_Kwota -= new System.EventHandler(this.BindControls);
            this.handlerUpdate_vButtonOK -= new System.EventHandler(this.BindControls);
            this.vOK.eventUpdate_Tak_Nie_P -= new System.EventHandler(this.BindControls);
            this.parent.parent.eventUpdate_vs_W_Tysiacach -= new System.EventHandler(this.BindControls);
        }
        
        /// <summary>
        /// Creates the FieldStack first, because every Register call below needs it, then enters
        /// each holder under its text key.
        /// </summary>
        private void RegisterFields() {
            this.reflect = new KMPRuntime.Lang.FieldStack(this, false);
            this.data_VE_1_22.Register(this.reflect, "VE-1 22");
            this.data_VE_1_23.Register(this.reflect, "VE-1 23");
            this.data_VE_1_25.Register(this.reflect, "VE-1 25");
            this.data_VE_1_26.Register(this.reflect, "VE-1 26");
            this.data_VE_1_27.Register(this.reflect, "VE-1 27");
            this.data_VE_1_28.Register(this.reflect, "VE-1 28");
            this.data_VE_1_29.Register(this.reflect, "VE-1 29");
            this.data_VE_1_30.Register(this.reflect, "VE-1 30");
            this.data_VE_1_31.Register(this.reflect, "VE-1 31");
            this.data_VE_1_32.Register(this.reflect, "VE-1 32");
            this.data_VE_1_33.Register(this.reflect, "VE-1 33");
            // vButtonOK is registered with four accessors. The getter reads the property. One
            // setter goes through the property, which normalizes the value, marks it dirty and
            // raises the event. A raw setter writes field_vButtonOK without normalizing or
            // marking. The last accessor is the dirty query.
            this.reflect.Register("vButtonOK", null, typeof(string), delegate() {
                        return this.vButtonOK;
                    }, delegate(object val) {
                        this.vButtonOK = ((string)(val));
                    }, delegate(object val) {
                        this.field_vButtonOK = ((string)(val));
                    }, delegate() {
                        return this.isDirty_vButtonOK;
                    });
            this.data_vOK.Register(this.reflect, "vOK");
        }
        
        /// <summary>
        /// Clears all thirteen dirty flags that IsDirty reads. RowLoadData calls it after a load,
        /// so the state right after loading counts as clean.
        /// </summary>
        private void ResetDirty() {
            this.VE_1_22.isDirty_S_Kwota = false;
            this.VE_1_23.isDirty_S_Kwota = false;
            this.VE_1_25.isDirty_S_Kwota = false;
            this.VE_1_26.isDirty_S_Kwota = false;
            this.VE_1_27.isDirty_S_Kwota = false;
            this.VE_1_28.isDirty_S_Kwota = false;
            this.VE_1_29.isDirty_S_Kwota = false;
            this.VE_1_30.isDirty_S_Kwota = false;
            this.VE_1_31.isDirty_S_Kwota = false;
            this.VE_1_32.isDirty_S_Kwota = false;
            this.VE_1_33.isDirty_S_Kwota = false;
            this.isDirty_vButtonOK = false;
            this.vOK.isDirty_Tak_Nie_P = false;
        }
        
        /// <summary>
        /// ORs the same thirteen flags; one true flag makes Terminate and RowLoadData run
        /// RowFinalize while editing. Example: if only VE_1_30 was edited, the result stays false
        /// for the first seven checks and becomes true at the eighth.
        /// </summary>
        private bool IsDirty() {
            bool result_;
            result_ = false;
            result_ = result_ || this.VE_1_22.isDirty_S_Kwota;
            result_ = result_ || this.VE_1_23.isDirty_S_Kwota;
            result_ = result_ || this.VE_1_25.isDirty_S_Kwota;
            result_ = result_ || this.VE_1_26.isDirty_S_Kwota;
            result_ = result_ || this.VE_1_27.isDirty_S_Kwota;
            result_ = result_ || this.VE_1_28.isDirty_S_Kwota;
            result_ = result_ || this.VE_1_29.isDirty_S_Kwota;
            result_ = result_ || this.VE_1_30.isDirty_S_Kwota;
            result_ = result_ || this.VE_1_31.isDirty_S_Kwota;
            result_ = result_ || this.VE_1_32.isDirty_S_Kwota;
            result_ = result_ || this.VE_1_33.isDirty_S_Kwota;
            result_ = result_ || this.isDirty_vButtonOK;
            result_ = result_ || this.vOK.isDirty_Tak_Nie_P;
            return result_;
        }
        
        /// <summary>
        /// Static factory equivalent to the Selekcja constructor, so callers always get the form
        /// with its parent set.
        /// </summary>
        public static Wczytaj_1 Provide(Selekcja parentControl) {
            return new Wczytaj_1(parentControl);
        }
        
        /// <summary>
        /// Copies the parent's eleven v_1_xx_1 amounts into the local holders with binding switched
        /// off. Any update event raised by those setters reaches BindControls, which returns at
        /// once instead of repainting eleven times. Binding is switched back on at the end. It
        /// reads executionControl, so it can only run after Run.
        /// </summary>
        private void TaskInitialize() {
            this.executionControl.BindControls = false;
            this.VE_1_22.S_Kwota = this.parent.v_1_22_1.S_Kwota;
            this.VE_1_23.S_Kwota = this.parent.v_1_23_1.S_Kwota;
            this.VE_1_25.S_Kwota = this.parent.v_1_25_1.S_Kwota;
            this.VE_1_26.S_Kwota = this.parent.v_1_26_1.S_Kwota;
            this.VE_1_27.S_Kwota = this.parent.v_1_27_1.S_Kwota;
            this.VE_1_28.S_Kwota = this.parent.v_1_28_1.S_Kwota;
            this.VE_1_29.S_Kwota = this.parent.v_1_29_1.S_Kwota;
            this.VE_1_30.S_Kwota = this.parent.v_1_30_1.S_Kwota;
            this.VE_1_31.S_Kwota = this.parent.v_1_31_1.S_Kwota;
            this.VE_1_32.S_Kwota = this.parent.v_1_32_1.S_Kwota;
            this.VE_1_33.S_Kwota = this.parent.v_1_33_1.S_Kwota;
            this.executionControl.BindControls = true;
        }
        
        /// <summary>
        /// Writes back at most once: the IsActive guard returns on a second call, and the last line
        /// clears IsActive. v_Czy_nacis_ESC is set true first and reset to false only on the
        /// confirmed path. So it ends true whenever vOK.Tak_Nie_P is false, and then the parent
        /// amounts are left as they were.
        /// </summary>
        public virtual void TaskFinalize() {
            if (this.executionControl.IsActive == false) {
                return ;
            }
            this.parent.parent.v_Czy_nacis_ESC = true;
            if (this.vOK.Tak_Nie_P) {
                this.parent.v_1_22_1.S_Kwota = this.VE_1_22.S_Kwota;
                this.parent.v_1_23_1.S_Kwota = this.VE_1_23.S_Kwota;
                this.parent.v_1_25_1.S_Kwota = this.VE_1_25.S_Kwota;
                this.parent.v_1_26_1.S_Kwota = this.VE_1_26.S_Kwota;
                this.parent.v_1_27_1.S_Kwota = this.VE_1_27.S_Kwota;
                this.parent.v_1_28_1.S_Kwota = this.VE_1_28.S_Kwota;
                this.parent.v_1_29_1.S_Kwota = this.VE_1_29.S_Kwota;
                this.parent.v_1_30_1.S_Kwota = this.VE_1_30.S_Kwota;
                this.parent.v_1_31_1.S_Kwota = this.VE_1_31.S_Kwota;
                this.parent.v_1_32_1.S_Kwota = this.VE_1_32.S_Kwota;
                this.parent.v_1_33_1.S_Kwota = this.VE_1_33.S_Kwota;
                this.parent.parent.v_Czy_nacis_ESC = false;
            }
            this.executionControl.IsActive = false;
        }
        
        /// <summary>
        /// Hides recordInitControl and reopens the row for finalizing by clearing FinalizeRecord,
        /// then handles any queued keys.
        /// </summary>
        public virtual void RowInitialize() {
            this.recordInitControl.Visible = false;
            this.executionControl.FinalizeRecord = false;
            this.ProcessKeys(true);
        }
        
        /// <summary>
        /// FinalizeRecord makes this run once per row: a second call before the next RowInitialize
        /// returns at once.
        /// </summary>
        public virtual void RowFinalize() {
            if (this.executionControl.FinalizeRecord) {
                return ;
            }
            this.executionControl.FinalizeRecord = true;
            this.ProcessKeys(true);
        }
        
        /// <summary>
        /// Runs the OK subprogram with the current vOK value and copies its RET_BylOK back into
        /// vOK; that flag later decides in TaskFinalize whether amounts reach the parent. The
        /// repository lookup runs on every activation and replaces the stored reference. It is
        /// reached when ProcessKeys pops EventUserAction20, the key the OK button queues.
        /// </summary>
        public virtual void EventCustomActivationUser_Action_20() {
            this.ProgNacisnietoButtonOK = ClassRepository.Repository.Provide<INacisnietoButtonOK>(this);
            this.ProgNacisnietoButtonOK.Run(new System.Nullable<bool>(this.vOK.Tak_Nie_P));
            this.vOK.Tak_Nie_P = this.ProgNacisnietoButtonOK.RET_BylOK.Tak_Nie_P;
            this.ProcessKeys(true);
            this.ProcessKeys(true);
        }
        
        /// <summary>
        /// Runs the Esc subprogram with EventDefs.KeyEsc. It does not touch vOK, so a later
        /// TaskFinalize writes back only if vOK was already true from an earlier OK.
        /// </summary>
        public virtual void EventCustomActivationUser_Action_19() {
            this.ProgPlusiNacisnij_klawisz = ClassRepository.Repository.Provide<IPlusiNacisnij_klawisz>(this);
            this.ProgPlusiNacisnij_klawisz.Run(EventDefs.KeyEsc);
            this.ProcessKeys(true);
            this.ProcessKeys(true);
        }
        
        /// <summary>
        /// The order of setup matters. The execution control and its callbacks must exist before
        /// handlers are subscribed, because BindControls reads executionControl. They must also
        /// exist before ShowDialog starts the modal display that uses the flow, init and terminate
        /// delegates stored here. The constructor arguments are passed through unchanged.
        /// </summary>
        public virtual void Run() {
            this.executionControl = new KMPRuntime.Flow.ExecutionControl('M', true, true, true, true);
            this.executionControl.Flow = new KMPRuntime.Flow.GUIFlowControl(this.PerformGUI);
            this.executionControl.FormInitMethod = new KMPRuntime.Flow.ExecutionControl.NonparametricMethod(this.InitializeForm);
            this.executionControl.TerminateMethod = new KMPRuntime.Flow.ExecutionControl.NonparametricMethod(this.Terminate);
            this.RegisterUpdateHandlers();
            this.executionControl.ShowDialog(this);
        }
        
        /// <summary>
        /// Order of shutdown: finalize a dirty row, write back in TaskFinalize, terminate any
        /// subprograms, deactivate, unsubscribe, then close.
        /// </summary>
        public virtual void Terminate() {
            // Terminate is reached from keys, PerformGUI, InitializeForm and OnClosed, and
            // CloseForm can trigger OnClosed again. IsTerminating makes every call after the first
            // return at once.
            if (this.executionControl.IsTerminating) {
                return ;
            }
            this.executionControl.IsTerminating = true;
            if (this.executionControl.IsEditing && this.IsDirty()) {
                this.RowFinalize();
            }
            this.TaskFinalize();
            // Subprograms are terminated only if their action method ever obtained them.
            if ((this.ProgNacisnietoButtonOK != null)) {
                this.ProgNacisnietoButtonOK.Terminate();
            }
            if ((this.ProgPlusiNacisnij_klawisz != null)) {
                this.ProgPlusiNacisnij_klawisz.Terminate();
            }
            this.executionControl.IsActive = false;
            // Unsubscribing before closing detaches the form from the grandparent's vs_W_Tysiacach
            // event.
            this.UnregisterUpdateHandlers();
            this.CloseForm();
        }
        
        /// <summary>
        /// Marks IsOnClosed before calling Terminate, so CloseForm does not call Close on a form
        /// that is already closing; focus then returns to the parent. Example: the user closes the
        /// window, OnClosed runs, Terminate writes back or sets the Esc flag, and CloseForm sees
        /// IsOnClosed and skips Close.
        /// </summary>
        protected override void OnClosed(System.EventArgs e) {
            this.executionControl.IsOnClosed = true;
            this.Terminate();
            KMPRuntime.Lang.Runtime.FocusParent(this);
            base.OnClosed(e);
        }
        
        /// <summary>
        /// Closes the subprograms' forms first, then this one only if it is visible and not already
        /// inside OnClosed. Example from an Esc key: Terminate calls CloseForm, Close raises
        /// OnClosed, and that Terminate call returns at the IsTerminating guard.
        /// </summary>
        public virtual void CloseForm() {
            if ((this.ProgNacisnietoButtonOK != null)) {
                this.ProgNacisnietoButtonOK.CloseForm();
            }
            if ((this.ProgPlusiNacisnij_klawisz != null)) {
                this.ProgPlusiNacisnij_klawisz.CloseForm();
            }
            if ((this.Visible && (this.executionControl.IsOnClosed == false))) {
                this.Close();
            }
        }
        
        /// <summary>
        /// While the form is active, a click on its background sends focus back to the control the
        /// execution control treats as current.
        /// </summary>
        private void Wczytaj_1_Click(object sender, System.EventArgs e) {
            if (this.executionControl.IsActive) {
                this.executionControl.FocusCurrent();
            }
        }
        
        /// <summary>
        /// Loads a row only while no row is current. If CurrentDataRow is not -1, it returns false
        /// with keys re-enabled, because _locli_RowChanged is always true. Example: InitializeForm
        /// calls RowLoadData(0) while CurrentDataRow is still -1, which loads the row and sets it
        /// to 0. A later cancel or refresh calls RowLoadData(0), gets false, and ProcessKeys calls
        /// Terminate.
        /// </summary>
        public virtual bool RowLoadData(int RowNumber) {
            bool result_;
            // Keys are blocked for the whole load and re-enabled on each of the three return
            // paths.
            this.executionControl.DisableKeys = true;
            // A dirty row is finalized before switching; the -1 test skips this when no row has
            // been loaded yet.
            if ((this.executionControl.IsEditing && (this.IsDirty() && (this.executionControl.CurrentDataRow != -1)))) {
                this.RowFinalize();
            }
            bool _locli_RowChanged;
            _locli_RowChanged = true;
            if ((this.executionControl.CurrentDataRow != -1)) {
                if (_locli_RowChanged) {
                    this.executionControl.DisableKeys = false;
                    return false;
                }
            }
            // Binding is off while DataInitialize re-subscribes the handlers and the row index
            // changes, so no partial repaint happens.
            this.executionControl.BindControls = false;
            result_ = this.DataInitialize(RowNumber);
            this.executionControl.CurrentDataRow = RowNumber;
            this.executionControl.BindControls = true;
            // On success the form is painted and the dirty flags are cleared. Keys are re-enabled
            // before RowInitialize, which runs ProcessKeys. A second BindControls then repaints
            // whatever that key handling changed.
            if (result_) {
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
        /// Ignores RowNumber and always returns true. It only removes and re-adds the update
        /// handlers, so each stays subscribed once even though Run already added them.
        /// </summary>
        private bool DataInitialize(int RowNumber) {
            this.UnregisterUpdateHandlers();
            this.RegisterUpdateHandlers();
            return true;
        }
        
        /// <summary>
        /// Handles one queued key per call, then calls itself for the next. It first lets the
        /// subprograms process keys. If CanAcceptKeys fails, it clears the buffer and returns; on
        /// an empty buffer it also returns, and these two cases end the recursion. It returns true
        /// only on the next-field path with sendKeyBack false, which ProcessCmdKey uses to swallow
        /// the key.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack) {
            string String_key1;
            try {
                if ((this.ProgNacisnietoButtonOK != null)) {
                    this.ProgNacisnietoButtonOK.ProcessKeys(sendKeyBack);
                }
                if ((this.ProgPlusiNacisnij_klawisz != null)) {
                    this.ProgPlusiNacisnij_klawisz.ProcessKeys(sendKeyBack);
                }
                if ((this.executionControl.CanAcceptKeys(this, this.recordInitControl) == false)) {
                    Keyboard.KeyClear();
                    return false;
                }
                // DisableKeys stays set while the key is dispatched; the finally block clears it
                // on every exit, including the returns inside the try.
                this.executionControl.DisableKeys = true;
                if (string.IsNullOrEmpty(Keyboard.PeekKeyBuffer())) {
                    return false;
                }
                String_key1 = Keyboard.PoolKeyBuffer();
                // User actions 20 and 19 are the keys queued by the OK and Anuluj buttons. Each
                // matching branch sets String_key1 to null, so the later checks and the send-back
                // see null instead of the key.
                if (Keyboard.IsEventKey(String_key1, EventDefs.EventUserAction20)) {
                    this.EventCustomActivationUser_Action_20();
                    String_key1 = null;
                }
                if (Keyboard.IsEventKey(String_key1, EventDefs.EventUserAction19)) {
                    this.EventCustomActivationUser_Action_19();
                    String_key1 = null;
                }
                // The main program sees the key before the local close, cancel and exit checks; if
                // it reports the key handled, none of those fire.
                if (ZenteNor.Main_Program.Main_Program.This.ProcessKeys(String_key1, this)) {
                    String_key1 = null;
                }
                // Close and exit both end the dialog directly through Terminate.
                if (Keyboard.IsEventKey(String_key1, EventDefs.EventClose)) {
                    this.Terminate();
                    String_key1 = null;
                }
                // Cancel and refresh both reload row 0. After the first load CurrentDataRow is 0,
                // so RowLoadData(0) returns false and the form terminates; a true result would
                // only repaint.
                if (Keyboard.IsEventKey(String_key1, EventDefs.EventCancel)) {
                    if (this.RowLoadData(0)) {
                        this.BindControls();
                    }
                    else {
                        this.Terminate();
                    }
                    String_key1 = null;
                }
                if (Keyboard.IsEventKey(String_key1, EventDefs.EventExit)) {
                    this.Terminate();
                    String_key1 = null;
                }
                if (Keyboard.IsEventKey(String_key1, EventDefs.EventViewRefresh)) {
                    if (this.RowLoadData(0)) {
                        this.BindControls();
                    }
                    else {
                        this.Terminate();
                    }
                    String_key1 = null;
                }
                // Previous field: when the active control does not take the key itself, a
                // Shift+Tab is sent so that focus moves back.
                if (Keyboard.IsEventKey(String_key1, EventDefs.EventPreviousField)) {
                    if ((Keyboard.AcceptsKey(String_key1, this.ActiveControl) == false)) {
                        Keyboard.SendShiftTabKey();
                    }
                    String_key1 = null;
                }
                // Next field: if the active control does not take the key, focus moves forward and
                // sendKeyBack is false, the method returns true and skips its recursive tail.
                if (Keyboard.IsEventKey(String_key1, EventDefs.EventNextField)) {
                    if (((Keyboard.AcceptsKey(String_key1, this.ActiveControl) == false) && this.SelectNextControl(this.ActiveControl, true, true, true, true) && (sendKeyBack == false))) {
                        return true;
                    }
                    String_key1 = null;
                }
                // Modify and query switch the execution control's mode and repaint; BindControls
                // sets each amount editor's ReadOnly from IsSelectMode.
                if (Keyboard.IsEventKey(String_key1, EventDefs.EventModifyRecords)) {
                    this.executionControl.SwitchToUpdate();
                    this.BindControls();
                    String_key1 = null;
                }
                if (Keyboard.IsEventKey(String_key1, EventDefs.EventQueryRecords)) {
                    this.executionControl.SwitchToSelect();
                    this.BindControls();
                    String_key1 = null;
                }
                // Any key still left passes through the global handler. When sendKeyBack is true
                // and a key survives, it is sent back with Keyboard.SendKeys.
                String_key1 = GlobalEventHandler.HandleGlobalEvents(String_key1);
                if ((sendKeyBack && (String_key1 != null))) {
                    Keyboard.SendKeys(String_key1);
                }
            }
            finally {
                this.executionControl.DisableKeys = false;
            }
            // Recursion depth grows by one per queued key and stops when the buffer is empty or
            // keys are refused.
            this.ProcessKeys(sendKeyBack);
            return false;
        }
        
        /// <summary>
        /// Stored as FormInitMethod in Run. Copies the parent amounts, loads row 0, runs the flow
        /// from the active control and paints the form; if the load failed, the form terminates.
        /// </summary>
        private void InitializeForm() {
            this.TaskInitialize();
            bool result = true;
            result = this.RowLoadData(0);
            this.executionControl.ExecuteFlow(this, null, this.ActiveControl);
            this.BindControls();
            if ((result == false)) {
                this.Terminate();
            }
        }
        
        private void Wczytaj_1_Shown(object sender, System.EventArgs e) {
        }
        
        /// <summary>
        /// Stored as the flow callback in Run; only the tab index of recordFinalizeControl triggers
        /// any work. Example: with OK at 12, the next tab stop is recordFinalizeControl at 15. When
        /// the flow reports 15, focus is parked on recordInitControl and RowLoadData(1) is called.
        /// A row is already current, so that returns false and the form terminates. The method
        /// always returns true.
        /// </summary>
        public virtual bool PerformGUI(int tabIndex, bool direction, bool keyboard) {
            if ((tabIndex == this.recordFinalizeControl.TabIndex)) {
                this.recordInitControl.Visible = true;
                this.executionControl.CurrentControl = this.recordInitControl;
                this.SelectNextControl(this, true, true, true, true);
                if ((this.RowLoadData((this.executionControl.CurrentDataRow + 1)) == false)) {
                    this.Terminate();
                }
            }
            return true;
        }
        
        private void Wczytaj_1_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e) {
            KMPRuntime.Lang.Keyboard.KeyPut(e.KeyData);
            this.ProcessKeys(false);
        }
        
        /// <summary>
        /// EventHandler-shaped wrapper, so the repaint can be subscribed to update events; sender
        /// and arguments are ignored.
        /// </summary>
        public virtual void BindControls(object sender, System.EventArgs e) {
            this.BindControls();
        }
        
        /// <summary>
        /// Returns at once before Run has created the execution control or while binding is
        /// switched off; TaskInitialize and RowLoadData rely on this to batch their changes.
        /// </summary>
        private void BindControls() {
            if (((this.executionControl == null) 
                        || (this.executionControl.BindControls == false))) {
                return ;
            }
            // The window's control box is removed on every repaint.
            this.ControlBox = false;
            string _str_cwith_lab;
            _str_cwith_lab = "";
            // The message line gets a fixed text when the grandparent's vs_W_Tysiacach flag is
            // true and is cleared otherwise. The grandparent's update event for that flag is
            // subscribed, so toggling the flag refreshes the line.
            if (this.parent.parent.vs_W_Tysiacach) {
                _str_cwith_lab = "Ponieważ wybrano wydruk z dokładnością do tysięcy program sam zaokrągli wartości"
                    ;
            }
            this.EditEmpty_Name.SetTextIfDifferent(_str_cwith_lab);
            // Each editor is read-only in select mode and editable otherwise, and takes its value
            // from its holder; the same pair of steps repeats for all eleven amounts.
            this.EditVE_1_22_S_Kwota.ReadOnly = this.executionControl.IsSelectMode;
            decimal _MAcwith_lab = this.VE_1_22.S_Kwota;
            this.EditVE_1_22_S_Kwota.SetValueIfDifferent(_MAcwith_lab);
            this.EditVE_1_23_S_Kwota.ReadOnly = this.executionControl.IsSelectMode;
            decimal _MAcwith_lab1 = this.VE_1_23.S_Kwota;
            this.EditVE_1_23_S_Kwota.SetValueIfDifferent(_MAcwith_lab1);
            this.EditVE_1_25_S_Kwota.ReadOnly = this.executionControl.IsSelectMode;
            decimal _MAcwith_lab2 = this.VE_1_25.S_Kwota;
            this.EditVE_1_25_S_Kwota.SetValueIfDifferent(_MAcwith_lab2);
            this.EditVE_1_26_S_Kwota.ReadOnly = this.executionControl.IsSelectMode;
            decimal _MAcwith_lab3 = this.VE_1_26.S_Kwota;
            this.EditVE_1_26_S_Kwota.SetValueIfDifferent(_MAcwith_lab3);
            this.EditVE_1_27_S_Kwota.ReadOnly = this.executionControl.IsSelectMode;
            decimal _MAcwith_lab4 = this.VE_1_27.S_Kwota;
            this.EditVE_1_27_S_Kwota.SetValueIfDifferent(_MAcwith_lab4);
            this.EditVE_1_28_S_Kwota.ReadOnly = this.executionControl.IsSelectMode;
            decimal _MAcwith_lab5 = this.VE_1_28.S_Kwota;
            this.EditVE_1_28_S_Kwota.SetValueIfDifferent(_MAcwith_lab5);
            this.EditVE_1_29_S_Kwota.ReadOnly = this.executionControl.IsSelectMode;
            decimal _MAcwith_lab6 = this.VE_1_29.S_Kwota;
            this.EditVE_1_29_S_Kwota.SetValueIfDifferent(_MAcwith_lab6);
            this.EditVE_1_30_S_Kwota.ReadOnly = this.executionControl.IsSelectMode;
            decimal _MAcwith_lab7 = this.VE_1_30.S_Kwota;
            this.EditVE_1_30_S_Kwota.SetValueIfDifferent(_MAcwith_lab7);
            this.EditVE_1_31_S_Kwota.ReadOnly = this.executionControl.IsSelectMode;
            decimal _MAcwith_lab8 = this.VE_1_31.S_Kwota;
            this.EditVE_1_31_S_Kwota.SetValueIfDifferent(_MAcwith_lab8);
            this.EditVE_1_32_S_Kwota.ReadOnly = this.executionControl.IsSelectMode;
            decimal _MAcwith_lab9 = this.VE_1_32.S_Kwota;
            this.EditVE_1_32_S_Kwota.SetValueIfDifferent(_MAcwith_lab9);
            this.EditVE_1_33_S_Kwota.ReadOnly = this.executionControl.IsSelectMode;
            decimal _MAcwith_lab10 = this.VE_1_33.S_Kwota;
            this.EditVE_1_33_S_Kwota.SetValueIfDifferent(_MAcwith_lab10);
            // The OK caption is computed by Language.Str from vButtonOK, with "&O.K." as the
            // second argument.
            this.ButtonO_K_.Text = Language.Str(this.vButtonOK, "&O.K.");
            Runtime.UpdateActiveControl(this);
        }
        
        /// <summary>
        /// Each Enter handler records the entered control as current and clears the status message
        /// when the execution control reports a change of control; the editor and OK handlers
        /// repeat this.
        /// </summary>
        private void EditEmpty_Name_Enter(object sender, System.EventArgs e) {
            this.executionControl.CurrentControl = ((System.Windows.Forms.Control)(sender));
            if (this.executionControl.HasControlChanged()) {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        
        /// <summary>
        /// Each Validated handler records the control being left as previous and the newly active
        /// one as current, then runs the flow between them.
        /// </summary>
        private void EditEmpty_Name_Validated(object sender, System.EventArgs e) {
            this.executionControl.PreviousControl = this.EditEmpty_Name;
            this.executionControl.CurrentControl = this.ActiveControl;
            this.executionControl.ExecuteFlow(this, ((System.Windows.Forms.Control)(sender)), this.ActiveControl);
        }
        
        private void EditVE_1_22_S_Kwota_Enter(object sender, System.EventArgs e) {
            this.executionControl.CurrentControl = ((System.Windows.Forms.Control)(sender));
            if (this.executionControl.HasControlChanged()) {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        
        /// <summary>
        /// Copies the editor value into the holder only when binding is on, the editor is enabled
        /// and writable, and the user modified it, so an editor made read-only by select mode never
        /// writes back. The assignment raises the holder's update event, which repaints through
        /// BindControls. The other ten amount handlers follow the same pattern.
        /// </summary>
        private void EditVE_1_22_S_Kwota_Validated(object sender, System.EventArgs e) {
            if (((this.executionControl.BindControls 
                        && (this.EditVE_1_22_S_Kwota.Enabled 
                        && (this.EditVE_1_22_S_Kwota.ReadOnly == false)) 
                        && this.EditVE_1_22_S_Kwota.IsUserModified))) {
                this.VE_1_22.S_Kwota = this.EditVE_1_22_S_Kwota.Value;
            }
            this.executionControl.PreviousControl = this.EditVE_1_22_S_Kwota;
            this.executionControl.CurrentControl = this.ActiveControl;
            this.executionControl.ExecuteFlow(this, ((System.Windows.Forms.Control)(sender)), this.ActiveControl);
        }
        
        private void EditVE_1_23_S_Kwota_Enter(object sender, System.EventArgs e) {
            this.executionControl.CurrentControl = ((System.Windows.Forms.Control)(sender));
            if (this.executionControl.HasControlChanged()) {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        
        private void EditVE_1_23_S_Kwota_Validated(object sender, System.EventArgs e) {
            if (((this.executionControl.BindControls 
                        && (this.EditVE_1_23_S_Kwota.Enabled 
                        && (this.EditVE_1_23_S_Kwota.ReadOnly == false)) 
                        && this.EditVE_1_23_S_Kwota.IsUserModified))) {
                this.VE_1_23.S_Kwota = this.EditVE_1_23_S_Kwota.Value;
            }
            this.executionControl.PreviousControl = this.EditVE_1_23_S_Kwota;
            this.executionControl.CurrentControl = this.ActiveControl;
            this.executionControl.ExecuteFlow(this, ((System.Windows.Forms.Control)(sender)), this.ActiveControl);
        }
        
        private void EditVE_1_25_S_Kwota_Enter(object sender, System.EventArgs e) {
            this.executionControl.CurrentControl = ((System.Windows.Forms.Control)(sender));
            if (this.executionControl.HasControlChanged()) {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        
        private void EditVE_1_25_S_Kwota_Validated(object sender, System.EventArgs e) {
            if (((this.executionControl.BindControls 
                        && (this.EditVE_1_25_S_Kwota.Enabled 
                        && (this.EditVE_1_25_S_Kwota.ReadOnly == false)) 
                        && this.EditVE_1_25_S_Kwota.IsUserModified))) {
                this.VE_1_25.S_Kwota = this.EditVE_1_25_S_Kwota.Value;
            }
            this.executionControl.PreviousControl = this.EditVE_1_25_S_Kwota;
            this.executionControl.CurrentControl = this.ActiveControl;
            this.executionControl.ExecuteFlow(this, ((System.Windows.Forms.Control)(sender)), this.ActiveControl);
        }
        
        private void EditVE_1_26_S_Kwota_Enter(object sender, System.EventArgs e) {
            this.executionControl.CurrentControl = ((System.Windows.Forms.Control)(sender));
            if (this.executionControl.HasControlChanged()) {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        
        private void EditVE_1_26_S_Kwota_Validated(object sender, System.EventArgs e) {
            if (((this.executionControl.BindControls 
                        && (this.EditVE_1_26_S_Kwota.Enabled 
                        && (this.EditVE_1_26_S_Kwota.ReadOnly == false)) 
                        && this.EditVE_1_26_S_Kwota.IsUserModified))) {
                this.VE_1_26.S_Kwota = this.EditVE_1_26_S_Kwota.Value;
            }
            this.executionControl.PreviousControl = this.EditVE_1_26_S_Kwota;
            this.executionControl.CurrentControl = this.ActiveControl;
            this.executionControl.ExecuteFlow(this, ((System.Windows.Forms.Control)(sender)), this.ActiveControl);
        }
        
        private void EditVE_1_27_S_Kwota_Enter(object sender, System.EventArgs e) {
            this.executionControl.CurrentControl = ((System.Windows.Forms.Control)(sender));
            if (this.executionControl.HasControlChanged()) {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        
        private void EditVE_1_27_S_Kwota_Validated(object sender, System.EventArgs e) {
            if (((this.executionControl.BindControls 
                        && (this.EditVE_1_27_S_Kwota.Enabled 
                        && (this.EditVE_1_27_S_Kwota.ReadOnly == false)) 
                        && this.EditVE_1_27_S_Kwota.IsUserModified))) {
                this.VE_1_27.S_Kwota = this.EditVE_1_27_S_Kwota.Value;
            }
            this.executionControl.PreviousControl = this.EditVE_1_27_S_Kwota;
            this.executionControl.CurrentControl = this.ActiveControl;
            this.executionControl.ExecuteFlow(this, ((System.Windows.Forms.Control)(sender)), this.ActiveControl);
        }
        
        private void EditVE_1_28_S_Kwota_Enter(object sender, System.EventArgs e) {
            this.executionControl.CurrentControl = ((System.Windows.Forms.Control)(sender));
            if (this.executionControl.HasControlChanged()) {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        
        private void EditVE_1_28_S_Kwota_Validated(object sender, System.EventArgs e) {
            if (((this.executionControl.BindControls 
                        && (this.EditVE_1_28_S_Kwota.Enabled 
                        && (this.EditVE_1_28_S_Kwota.ReadOnly == false)) 
                        && this.EditVE_1_28_S_Kwota.IsUserModified))) {
                this.VE_1_28.S_Kwota = this.EditVE_1_28_S_Kwota.Value;
            }
            this.executionControl.PreviousControl = this.EditVE_1_28_S_Kwota;
            this.executionControl.CurrentControl = this.ActiveControl;
            this.executionControl.ExecuteFlow(this, ((System.Windows.Forms.Control)(sender)), this.ActiveControl);
        }
        
        private void EditVE_1_29_S_Kwota_Enter(object sender, System.EventArgs e) {
            this.executionControl.CurrentControl = ((System.Windows.Forms.Control)(sender));
            if (this.executionControl.HasControlChanged()) {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        
        private void EditVE_1_29_S_Kwota_Validated(object sender, System.EventArgs e) {
            if (((this.executionControl.BindControls 
                        && (this.EditVE_1_29_S_Kwota.Enabled 
                        && (this.EditVE_1_29_S_Kwota.ReadOnly == false)) 
                        && this.EditVE_1_29_S_Kwota.IsUserModified))) {
                this.VE_1_29.S_Kwota = this.EditVE_1_29_S_Kwota.Value;
            }
            this.executionControl.PreviousControl = this.EditVE_1_29_S_Kwota;
            this.executionControl.CurrentControl = this.ActiveControl;
            this.executionControl.ExecuteFlow(this, ((System.Windows.Forms.Control)(sender)), this.ActiveControl);
        }
        
        private void EditVE_1_30_S_Kwota_Enter(object sender, System.EventArgs e) {
            this.executionControl.CurrentControl = ((System.Windows.Forms.Control)(sender));
            if (this.executionControl.HasControlChanged()) {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        
        private void EditVE_1_30_S_Kwota_Validated(object sender, System.EventArgs e) {
            if (((this.executionControl.BindControls 
                        && (this.EditVE_1_30_S_Kwota.Enabled 
                        && (this.EditVE_1_30_S_Kwota.ReadOnly == false)) 
                        && this.EditVE_1_30_S_Kwota.IsUserModified))) {
                this.VE_1_30.S_Kwota = this.EditVE_1_30_S_Kwota.Value;
            }
            this.executionControl.PreviousControl = this.EditVE_1_30_S_Kwota;
            this.executionControl.CurrentControl = this.ActiveControl;
            this.executionControl.ExecuteFlow(this, ((System.Windows.Forms.Control)(sender)), this.ActiveControl);
        }
        
        private void EditVE_1_31_S_Kwota_Enter(object sender, System.EventArgs e) {
            this.executionControl.CurrentControl = ((System.Windows.Forms.Control)(sender));
            if (this.executionControl.HasControlChanged()) {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        
        private void EditVE_1_31_S_Kwota_Validated(object sender, System.EventArgs e) {
            if (((this.executionControl.BindControls 
                        && (this.EditVE_1_31_S_Kwota.Enabled 
                        && (this.EditVE_1_31_S_Kwota.ReadOnly == false)) 
                        && this.EditVE_1_31_S_Kwota.IsUserModified))) {
                this.VE_1_31.S_Kwota = this.EditVE_1_31_S_Kwota.Value;
            }
            this.executionControl.PreviousControl = this.EditVE_1_31_S_Kwota;
            this.executionControl.CurrentControl = this.ActiveControl;
            this.executionControl.ExecuteFlow(this, ((System.Windows.Forms.Control)(sender)), this.ActiveControl);
        }
        
        private void EditVE_1_32_S_Kwota_Enter(object sender, System.EventArgs e) {
            this.executionControl.CurrentControl = ((System.Windows.Forms.Control)(sender));
            if (this.executionControl.HasControlChanged()) {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        
        private void EditVE_1_32_S_Kwota_Validated(object sender, System.EventArgs e) {
            if (((this.executionControl.BindControls 
                        && (this.EditVE_1_32_S_Kwota.Enabled 
                        && (this.EditVE_1_32_S_Kwota.ReadOnly == false)) 
                        && this.EditVE_1_32_S_Kwota.IsUserModified))) {
                this.VE_1_32.S_Kwota = this.EditVE_1_32_S_Kwota.Value;
            }
            this.executionControl.PreviousControl = this.EditVE_1_32_S_Kwota;
            this.executionControl.CurrentControl = this.ActiveControl;
            this.executionControl.ExecuteFlow(this, ((System.Windows.Forms.Control)(sender)), this.ActiveControl);
        }
        
        private void EditVE_1_33_S_Kwota_Enter(object sender, System.EventArgs e) {
            this.executionControl.CurrentControl = ((System.Windows.Forms.Control)(sender));
            if (this.executionControl.HasControlChanged()) {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        
        private void EditVE_1_33_S_Kwota_Validated(object sender, System.EventArgs e) {
            if (((this.executionControl.BindControls 
                        && (this.EditVE_1_33_S_Kwota.Enabled 
                        && (this.EditVE_1_33_S_Kwota.ReadOnly == false)) 
                        && this.EditVE_1_33_S_Kwota.IsUserModified))) {
                this.VE_1_33.S_Kwota = this.EditVE_1_33_S_Kwota.Value;
            }
            this.executionControl.PreviousControl = this.EditVE_1_33_S_Kwota;
            this.executionControl.CurrentControl = this.ActiveControl;
            this.executionControl.ExecuteFlow(this, ((System.Windows.Forms.Control)(sender)), this.ActiveControl);
        }
        
        private void ButtonO_K__Enter(object sender, System.EventArgs e) {
            this.executionControl.CurrentControl = ((System.Windows.Forms.Control)(sender));
            if (this.executionControl.HasControlChanged()) {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        
        private void ButtonO_K__Validated(object sender, System.EventArgs e) {
            this.executionControl.PreviousControl = this.ButtonO_K_;
            this.executionControl.CurrentControl = this.ActiveControl;
            this.executionControl.ExecuteFlow(this, ((System.Windows.Forms.Control)(sender)), this.ActiveControl);
        }
        
        /// <summary>
        /// Acts only when the button is the current control, which its Enter handler sets. It then
        /// queues EventUserAction20 and processes it, which runs
        /// EventCustomActivationUser_Action_20.
        /// </summary>
        private void ButtonO_K__Click(object sender, System.EventArgs e) {
            if ((this.executionControl.CurrentControl != sender)) {
                return ;
            }
            KMPRuntime.Lang.Keyboard.KeyPut(KMPRuntime.Lang.EventDefs.EventUserAction20);
            this.ProcessKeys(true);
        }
        
        private void ButtonAnuluj_Enter(object sender, System.EventArgs e) {
            this.executionControl.CurrentControl = ((System.Windows.Forms.Control)(sender));
            if (this.executionControl.HasControlChanged()) {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        
        private void ButtonAnuluj_Validated(object sender, System.EventArgs e) {
            this.executionControl.PreviousControl = this.ButtonAnuluj;
            this.executionControl.CurrentControl = this.ActiveControl;
            this.executionControl.ExecuteFlow(this, ((System.Windows.Forms.Control)(sender)), this.ActiveControl);
        }
        
        /// <summary>
        /// Anuluj is not a tab stop, so focus goes back to the previous control and re-entry is set
        /// there. Only then is EventUserAction19 queued and processed, which runs the Esc
        /// subprogram.
        /// </summary>
        private void ButtonAnuluj_Click(object sender, System.EventArgs e) {
            if ((this.executionControl.PreviousControl != null)) {
                KMPRuntime.Lang.Runtime.Focus(this.executionControl.PreviousControl);
            }
            this.executionControl.SetReentryToPreviousControl();
            KMPRuntime.Lang.Keyboard.KeyPut(KMPRuntime.Lang.EventDefs.EventUserAction19);
            this.ProcessKeys(true);
        }
        
        private void recordInitControl_Validated(object sender, System.EventArgs e) {
            if ((this.executionControl.PreviousControl != sender)) {
                this.executionControl.PreviousControl = ((System.Windows.Forms.Control)(sender));
                this.executionControl.CurrentControl = this.ActiveControl;
                this.executionControl.ExecuteFlow(this, null, this.executionControl.CurrentControl);
            }
        }
        
        private void recordFinalizeControl_Enter(object sender, System.EventArgs e) {
        }
        
        /// <summary>
        /// Keys the runtime marks to ignore go straight to the base class. Other keys are put into
        /// the runtime buffer and dispatched with sendKeyBack false, and a true result swallows the
        /// key.
        /// </summary>
        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, System.Windows.Forms.Keys keyData) {
            if (KMPRuntime.Lang.Keyboard.IgnoreNextKey(keyData)) {
                return base.ProcessCmdKey(ref msg, keyData);
            }
            KMPRuntime.Lang.Keyboard.KeyPress(keyData);
            if (this.ProcessKeys(false)) {
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
        
        /// <summary>
        /// Disposes the components container when present, then the base form together with its
        /// child controls.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if ((disposing && (this.components != null))) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        /// <summary>
        /// Builds the labels and the read-only message box. It adds eleven NumberEditors with two
        /// decimals and thousands separators at tab indexes 1 to 11, the OK button at 12, an Anuluj
        /// button that is not a tab stop, and the two off-screen park controls. It wires their
        /// Enter, Validated and Click handlers. Both constructors call it before RegisterFields.
        /// </summary>
        private void InitializeComponent() {
            this.LabelU_Z_U_P_E_L_N_I_J = new KMPRuntime.UI.WideLabel();
            this.LabelD_A_N_E = new KMPRuntime.UI.WideLabel();
            this.LabelDZIAL_I = new KMPRuntime.UI.WideLabel();
            this.LabelPodaj_brakujace_dane = new KMPRuntime.UI.WideLabel();
            this.Labelw_zlotowkach = new KMPRuntime.UI.WideLabel();
            this.EditEmpty_Name = new KMPRuntime.UI.TextEditor();
            this.LabelDzial_1 = new KMPRuntime.UI.WideLabel();
            this.Labelw_22_Koszty_obslugi_zobowiazan_zaciagnietych_w_cel = new KMPRuntime.UI.WideLabel();
            this.Labelbudowy_lub_ulepszenia_srodka_trwalego_poniesione_w = new KMPRuntime.UI.WideLabel();
            this.Labelsprawozdawczym_oraz_zwiazane_z_nimi_roznice_kursow = new KMPRuntime.UI.WideLabel();
            this.EditVE_1_22_S_Kwota = new KMPRuntime.UI.NumberEditor();
            this.Labelw_23_Pozostale_naklady_zwiazane_z_budowa_sr_trwale = new KMPRuntime.UI.WideLabel();
            this.Labelczeniu_nie_beda_stanowily_srodka_trwalego_ = new KMPRuntime.UI.WideLabel();
            this.EditVE_1_23_S_Kwota = new KMPRuntime.UI.NumberEditor();
            this.Labelw_25_Stan_na_koniec_okresu_autorskich_praw_majatko = new KMPRuntime.UI.WideLabel();
            this.Labellicencji_i_koncesji_ = new KMPRuntime.UI.WideLabel();
            this.EditVE_1_25_S_Kwota = new KMPRuntime.UI.NumberEditor();
            this.Labelw_26_Stan_na_koniec_okresu_oprogramowania_komputer = new KMPRuntime.UI.WideLabel();
            this.Labellicencji_i_koncesji__1 = new KMPRuntime.UI.WideLabel();
            this.EditVE_1_26_S_Kwota = new KMPRuntime.UI.NumberEditor();
            this.Labelw_27_Stan_na_koniec_okresu_dokumentacji_i_projekto = new KMPRuntime.UI.WideLabel();
            this.Labeloraz_oceny_eksploatacji_zloz_prawa_eksploatacji_g = new KMPRuntime.UI.WideLabel();
            this.Labelzwiazanego_ze_zlozami_ = new KMPRuntime.UI.WideLabel();
            this.EditVE_1_27_S_Kwota = new KMPRuntime.UI.NumberEditor();
            this.Labelw_28_Stan_na_koniec_okresu_koncesji_i_licencji_be = new KMPRuntime.UI.WideLabel();
            this.Labelkomputerowego_ = new KMPRuntime.UI.WideLabel();
            this.EditVE_1_28_S_Kwota = new KMPRuntime.UI.NumberEditor();
            this.Labelw_29_Stan_na_koniec_okresu_praw_do_wynalazkow_pat = new KMPRuntime.UI.WideLabel();
            this.Labeltowarowych_uzytkowych_oraz_zdobniczych_ = new KMPRuntime.UI.WideLabel();
            this.EditVE_1_29_S_Kwota = new KMPRuntime.UI.NumberEditor();
            this.Labelw_30_Stan_na_koniec_okr_kosztow_zakonczenia_prac_r = new KMPRuntime.UI.WideLabel();
            this.EditVE_1_30_S_Kwota = new KMPRuntime.UI.NumberEditor();
            this.Labelw_31_Stan_na_koniec_okr_kosztow_prac_rozwojowych_z = new KMPRuntime.UI.WideLabel();
            this.EditVE_1_31_S_Kwota = new KMPRuntime.UI.NumberEditor();
            this.Labelw_32_Stan_na_koniec_okresu_wartosc_firmy_ = new KMPRuntime.UI.WideLabel();
            this.EditVE_1_32_S_Kwota = new KMPRuntime.UI.NumberEditor();
            this.Labelw_33_Stan_na_koniec_okresu_nieruchomosci_oraz_wart = new KMPRuntime.UI.WideLabel();
            this.Labeli_prawnych_zaliczanych_do_inwestycji_dlugoterminow = new KMPRuntime.UI.WideLabel();
            this.EditVE_1_33_S_Kwota = new KMPRuntime.UI.NumberEditor();
            this.LabelEmpty_Name = new KMPRuntime.UI.WideLabel();
            this.ButtonO_K_ = new KMPRuntime.UI.WideButton();
            this.ButtonAnuluj = new KMPRuntime.UI.WideButton();
            this.recordFinalizeControl = new KMPRuntime.UI.CursorParkControl();
            this.recordInitControl = new KMPRuntime.UI.CursorParkControl();
            this.SuspendLayout();
            // 
            // LabelU_Z_U_P_E_L_N_I_J
            // 
            this.LabelU_Z_U_P_E_L_N_I_J.AllowBreak = true;
            this.LabelU_Z_U_P_E_L_N_I_J.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelU_Z_U_P_E_L_N_I_J.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.LabelU_Z_U_P_E_L_N_I_J.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelU_Z_U_P_E_L_N_I_J.Location = new System.Drawing.Point(105, 0);
            this.LabelU_Z_U_P_E_L_N_I_J.Name = "LabelU_Z_U_P_E_L_N_I_J";
            this.LabelU_Z_U_P_E_L_N_I_J.Size = new System.Drawing.Size(89, 13);
            this.LabelU_Z_U_P_E_L_N_I_J.TabIndex = 0;
            this.LabelU_Z_U_P_E_L_N_I_J.TabStop = false;
            this.LabelU_Z_U_P_E_L_N_I_J.Text = "U Z U P E Ł N I J";
            // 
            // LabelD_A_N_E
            // 
            this.LabelD_A_N_E.AllowBreak = true;
            this.LabelD_A_N_E.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelD_A_N_E.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.LabelD_A_N_E.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelD_A_N_E.Location = new System.Drawing.Point(205, 0);
            this.LabelD_A_N_E.Name = "LabelD_A_N_E";
            this.LabelD_A_N_E.Size = new System.Drawing.Size(44, 13);
            this.LabelD_A_N_E.TabIndex = 0;
            this.LabelD_A_N_E.TabStop = false;
            this.LabelD_A_N_E.Text = "D A N E";
            // 
            // LabelDZIAL_I
            // 
            this.LabelDZIAL_I.AllowBreak = true;
            this.LabelDZIAL_I.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelDZIAL_I.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.LabelDZIAL_I.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelDZIAL_I.Location = new System.Drawing.Point(260, 0);
            this.LabelDZIAL_I.Name = "LabelDZIAL_I";
            this.LabelDZIAL_I.Size = new System.Drawing.Size(49, 13);
            this.LabelDZIAL_I.TabIndex = 0;
            this.LabelDZIAL_I.TabStop = false;
            this.LabelDZIAL_I.Text = "(DZIAŁ I)";
            // 
            // LabelPodaj_brakujace_dane
            // 
            this.LabelPodaj_brakujace_dane.AllowBreak = true;
            this.LabelPodaj_brakujace_dane.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelPodaj_brakujace_dane.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.LabelPodaj_brakujace_dane.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelPodaj_brakujace_dane.Location = new System.Drawing.Point(15, 26);
            this.LabelPodaj_brakujace_dane.Name = "LabelPodaj_brakujace_dane";
            this.LabelPodaj_brakujace_dane.Size = new System.Drawing.Size(109, 13);
            this.LabelPodaj_brakujace_dane.TabIndex = 0;
            this.LabelPodaj_brakujace_dane.TabStop = false;
            this.LabelPodaj_brakujace_dane.Text = "Podaj brakujące dane";
            // 
            // Labelw_zlotowkach
            // 
            this.Labelw_zlotowkach.AllowBreak = true;
            this.Labelw_zlotowkach.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.Labelw_zlotowkach.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.Labelw_zlotowkach.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Labelw_zlotowkach.Location = new System.Drawing.Point(125, 26);
            this.Labelw_zlotowkach.Name = "Labelw_zlotowkach";
            this.Labelw_zlotowkach.Size = new System.Drawing.Size(72, 13);
            this.Labelw_zlotowkach.TabIndex = 0;
            this.Labelw_zlotowkach.TabStop = false;
            this.Labelw_zlotowkach.Text = "w złotówkach";
            // 
            // EditEmpty_Name
            // 
            this.EditEmpty_Name.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EditEmpty_Name.Border3DStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.EditEmpty_Name.Enabled = false;
            this.EditEmpty_Name.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EditEmpty_Name.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EditEmpty_Name.Location = new System.Drawing.Point(60, 39);
            this.EditEmpty_Name.Mask = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
            this.EditEmpty_Name.Name = "EditEmpty_Name";
            this.EditEmpty_Name.ReadOnly = true;
            this.EditEmpty_Name.Size = new System.Drawing.Size(400, 15);
            this.EditEmpty_Name.TabStop = false;
            this.EditEmpty_Name.Enter += new System.EventHandler(this.EditEmpty_Name_Enter);
            this.EditEmpty_Name.Validated += new System.EventHandler(this.EditEmpty_Name_Validated);
            // 
            // LabelDzial_1
            // 
            this.LabelDzial_1.AllowBreak = true;
            this.LabelDzial_1.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelDzial_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.LabelDzial_1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelDzial_1.Location = new System.Drawing.Point(15, 52);
            this.LabelDzial_1.Name = "LabelDzial_1";
            this.LabelDzial_1.Size = new System.Drawing.Size(39, 13);
            this.LabelDzial_1.TabIndex = 0;
            this.LabelDzial_1.TabStop = false;
            this.LabelDzial_1.Text = "Dział 1";
            // 
            // Labelw_22_Koszty_obslugi_zobowiazan_zaciagnietych_w_cel
            // 
            this.Labelw_22_Koszty_obslugi_zobowiazan_zaciagnietych_w_cel.AllowBreak = true;
            this.Labelw_22_Koszty_obslugi_zobowiazan_zaciagnietych_w_cel.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.Labelw_22_Koszty_obslugi_zobowiazan_zaciagnietych_w_cel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.Labelw_22_Koszty_obslugi_zobowiazan_zaciagnietych_w_cel.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Labelw_22_Koszty_obslugi_zobowiazan_zaciagnietych_w_cel.Location = new System.Drawing.Point(40, 65);
            this.Labelw_22_Koszty_obslugi_zobowiazan_zaciagnietych_w_cel.Name = "Labelw_22_Koszty_obslugi_zobowiazan_zaciagnietych_w_cel";
            this.Labelw_22_Koszty_obslugi_zobowiazan_zaciagnietych_w_cel.Size = new System.Drawing.Size(372, 13);
            this.Labelw_22_Koszty_obslugi_zobowiazan_zaciagnietych_w_cel.TabIndex = 0;
            this.Labelw_22_Koszty_obslugi_zobowiazan_zaciagnietych_w_cel.TabStop = false;
            this.Labelw_22_Koszty_obslugi_zobowiazan_zaciagnietych_w_cel.Text = "w.22 Koszty obsługi zobowiązań zaciągniętych w celu sfinansowanie zakupu,";
            // 
            // Labelbudowy_lub_ulepszenia_srodka_trwalego_poniesione_w
            // 
            this.Labelbudowy_lub_ulepszenia_srodka_trwalego_poniesione_w.AllowBreak = true;
            this.Labelbudowy_lub_ulepszenia_srodka_trwalego_poniesione_w.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.Labelbudowy_lub_ulepszenia_srodka_trwalego_poniesione_w.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.Labelbudowy_lub_ulepszenia_srodka_trwalego_poniesione_w.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Labelbudowy_lub_ulepszenia_srodka_trwalego_poniesione_w.Location = new System.Drawing.Point(65, 78);
            this.Labelbudowy_lub_ulepszenia_srodka_trwalego_poniesione_w.Name = "Labelbudowy_lub_ulepszenia_srodka_trwalego_poniesione_w";
            this.Labelbudowy_lub_ulepszenia_srodka_trwalego_poniesione_w.Size = new System.Drawing.Size(294, 13);
            this.Labelbudowy_lub_ulepszenia_srodka_trwalego_poniesione_w.TabIndex = 0;
            this.Labelbudowy_lub_ulepszenia_srodka_trwalego_poniesione_w.TabStop = false;
            this.Labelbudowy_lub_ulepszenia_srodka_trwalego_poniesione_w.Text = "budowy lub ulepszenia środka trwałego poniesione w okresie";
            // 
            // Labelsprawozdawczym_oraz_zwiazane_z_nimi_roznice_kursow
            // 
            this.Labelsprawozdawczym_oraz_zwiazane_z_nimi_roznice_kursow.AllowBreak = true;
            this.Labelsprawozdawczym_oraz_zwiazane_z_nimi_roznice_kursow.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.Labelsprawozdawczym_oraz_zwiazane_z_nimi_roznice_kursow.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.Labelsprawozdawczym_oraz_zwiazane_z_nimi_roznice_kursow.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Labelsprawozdawczym_oraz_zwiazane_z_nimi_roznice_kursow.Location = new System.Drawing.Point(65, 91);
            this.Labelsprawozdawczym_oraz_zwiazane_z_nimi_roznice_kursow.Name = "Labelsprawozdawczym_oraz_zwiazane_z_nimi_roznice_kursow";
            this.Labelsprawozdawczym_oraz_zwiazane_z_nimi_roznice_kursow.Size = new System.Drawing.Size(285, 13);
            this.Labelsprawozdawczym_oraz_zwiazane_z_nimi_roznice_kursow.TabIndex = 0;
            this.Labelsprawozdawczym_oraz_zwiazane_z_nimi_roznice_kursow.TabStop = false;
            this.Labelsprawozdawczym_oraz_zwiazane_z_nimi_roznice_kursow.Text = "sprawozdawczym oraz związane z nimi różnice kursowe......";
            // 
            // EditVE_1_22_S_Kwota
            // 
            this.EditVE_1_22_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EditVE_1_22_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.EditVE_1_22_S_Kwota.DecimalPlaces = 2;
            this.EditVE_1_22_S_Kwota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EditVE_1_22_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EditVE_1_22_S_Kwota.Location = new System.Drawing.Point(340, 91);
            this.EditVE_1_22_S_Kwota.Maximum = new decimal(new int[] {
                    1215752191,
                    23,
                    0,
                    131072});
            this.EditVE_1_22_S_Kwota.Minimum = new decimal(new int[] {
                    1215752191,
                    23,
                    0,
                    -2147352576});
            this.EditVE_1_22_S_Kwota.Name = "EditVE_1_22_S_Kwota";
            this.EditVE_1_22_S_Kwota.Size = new System.Drawing.Size(112, 15);
            this.EditVE_1_22_S_Kwota.TabIndex = 1;
            this.EditVE_1_22_S_Kwota.TabStop = true;
            this.EditVE_1_22_S_Kwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EditVE_1_22_S_Kwota.ThousandsSeparator = true;
            this.EditVE_1_22_S_Kwota.Enter += new System.EventHandler(this.EditVE_1_22_S_Kwota_Enter);
            this.EditVE_1_22_S_Kwota.Validated += new System.EventHandler(this.EditVE_1_22_S_Kwota_Validated);
            // 
            // Labelw_23_Pozostale_naklady_zwiazane_z_budowa_sr_trwale
            // 
            this.Labelw_23_Pozostale_naklady_zwiazane_z_budowa_sr_trwale.AllowBreak = true;
            this.Labelw_23_Pozostale_naklady_zwiazane_z_budowa_sr_trwale.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.Labelw_23_Pozostale_naklady_zwiazane_z_budowa_sr_trwale.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.Labelw_23_Pozostale_naklady_zwiazane_z_budowa_sr_trwale.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Labelw_23_Pozostale_naklady_zwiazane_z_budowa_sr_trwale.Location = new System.Drawing.Point(40, 104);
            this.Labelw_23_Pozostale_naklady_zwiazane_z_budowa_sr_trwale.Name = "Labelw_23_Pozostale_naklady_zwiazane_z_budowa_sr_trwale";
            this.Labelw_23_Pozostale_naklady_zwiazane_z_budowa_sr_trwale.Size = new System.Drawing.Size(366, 13);
            this.Labelw_23_Pozostale_naklady_zwiazane_z_budowa_sr_trwale.TabIndex = 0;
            this.Labelw_23_Pozostale_naklady_zwiazane_z_budowa_sr_trwale.TabStop = false;
            this.Labelw_23_Pozostale_naklady_zwiazane_z_budowa_sr_trwale.Text = "w.23 Pozostałe nakłady związane z budową śr.trwałego, które po jej zakoń-";
            // 
            // Labelczeniu_nie_beda_stanowily_srodka_trwalego_
            // 
            this.Labelczeniu_nie_beda_stanowily_srodka_trwalego_.AllowBreak = true;
            this.Labelczeniu_nie_beda_stanowily_srodka_trwalego_.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.Labelczeniu_nie_beda_stanowily_srodka_trwalego_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.Labelczeniu_nie_beda_stanowily_srodka_trwalego_.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Labelczeniu_nie_beda_stanowily_srodka_trwalego_.Location = new System.Drawing.Point(65, 117);
            this.Labelczeniu_nie_beda_stanowily_srodka_trwalego_.Name = "Labelczeniu_nie_beda_stanowily_srodka_trwalego_";
            this.Labelczeniu_nie_beda_stanowily_srodka_trwalego_.Size = new System.Drawing.Size(256, 13);
            this.Labelczeniu_nie_beda_stanowily_srodka_trwalego_.TabIndex = 0;
            this.Labelczeniu_nie_beda_stanowily_srodka_trwalego_.TabStop = false;
            this.Labelczeniu_nie_beda_stanowily_srodka_trwalego_.Text = "czeniu nie będą stanowiły środka trwałego................";
            // 
            // EditVE_1_23_S_Kwota
            // 
            this.EditVE_1_23_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EditVE_1_23_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.EditVE_1_23_S_Kwota.DecimalPlaces = 2;
            this.EditVE_1_23_S_Kwota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EditVE_1_23_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EditVE_1_23_S_Kwota.Location = new System.Drawing.Point(340, 117);
            this.EditVE_1_23_S_Kwota.Maximum = new decimal(new int[] {
                    1215752191,
                    23,
                    0,
                    131072});
            this.EditVE_1_23_S_Kwota.Minimum = new decimal(new int[] {
                    1215752191,
                    23,
                    0,
                    -2147352576});
            this.EditVE_1_23_S_Kwota.Name = "EditVE_1_23_S_Kwota";
            this.EditVE_1_23_S_Kwota.Size = new System.Drawing.Size(112, 15);
            this.EditVE_1_23_S_Kwota.TabIndex = 2;
            this.EditVE_1_23_S_Kwota.TabStop = true;
            this.EditVE_1_23_S_Kwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EditVE_1_23_S_Kwota.ThousandsSeparator = true;
            this.EditVE_1_23_S_Kwota.Enter += new System.EventHandler(this.EditVE_1_23_S_Kwota_Enter);
            this.EditVE_1_23_S_Kwota.Validated += new System.EventHandler(this.EditVE_1_23_S_Kwota_Validated);
            // 
            // Labelw_25_Stan_na_koniec_okresu_autorskich_praw_majatko
            // 
            this.Labelw_25_Stan_na_koniec_okresu_autorskich_praw_majatko.AllowBreak = true;
            this.Labelw_25_Stan_na_koniec_okresu_autorskich_praw_majatko.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.Labelw_25_Stan_na_koniec_okresu_autorskich_praw_majatko.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.Labelw_25_Stan_na_koniec_okresu_autorskich_praw_majatko.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Labelw_25_Stan_na_koniec_okresu_autorskich_praw_majatko.Location = new System.Drawing.Point(40, 130);
            this.Labelw_25_Stan_na_koniec_okresu_autorskich_praw_majatko.Name = "Labelw_25_Stan_na_koniec_okresu_autorskich_praw_majatko";
            this.Labelw_25_Stan_na_koniec_okresu_autorskich_praw_majatko.Size = new System.Drawing.Size(348, 13);
            this.Labelw_25_Stan_na_koniec_okresu_autorskich_praw_majatko.TabIndex = 0;
            this.Labelw_25_Stan_na_koniec_okresu_autorskich_praw_majatko.TabStop = false;
            this.Labelw_25_Stan_na_koniec_okresu_autorskich_praw_majatko.Text = "w.25 Stan na koniec okresu autorskich praw majątkowych, pokrewnych,";
            // 
            // Labellicencji_i_koncesji_
            // 
            this.Labellicencji_i_koncesji_.AllowBreak = true;
            this.Labellicencji_i_koncesji_.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.Labellicencji_i_koncesji_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.Labellicencji_i_koncesji_.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Labellicencji_i_koncesji_.Location = new System.Drawing.Point(65, 143);
            this.Labellicencji_i_koncesji_.Name = "Labellicencji_i_koncesji_";
            this.Labellicencji_i_koncesji_.Size = new System.Drawing.Size(198, 13);
            this.Labellicencji_i_koncesji_.TabIndex = 0;
            this.Labellicencji_i_koncesji_.TabStop = false;
            this.Labellicencji_i_koncesji_.Text = "licencji i koncesji......................................";
            // 
            // EditVE_1_25_S_Kwota
            // 
            this.EditVE_1_25_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EditVE_1_25_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.EditVE_1_25_S_Kwota.DecimalPlaces = 2;
            this.EditVE_1_25_S_Kwota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EditVE_1_25_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EditVE_1_25_S_Kwota.Location = new System.Drawing.Point(340, 143);
            this.EditVE_1_25_S_Kwota.Maximum = new decimal(new int[] {
                    1215752191,
                    23,
                    0,
                    131072});
            this.EditVE_1_25_S_Kwota.Minimum = new decimal(new int[] {
                    1215752191,
                    23,
                    0,
                    -2147352576});
            this.EditVE_1_25_S_Kwota.Name = "EditVE_1_25_S_Kwota";
            this.EditVE_1_25_S_Kwota.Size = new System.Drawing.Size(112, 15);
            this.EditVE_1_25_S_Kwota.TabIndex = 3;
            this.EditVE_1_25_S_Kwota.TabStop = true;
            this.EditVE_1_25_S_Kwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EditVE_1_25_S_Kwota.ThousandsSeparator = true;
            this.EditVE_1_25_S_Kwota.Enter += new System.EventHandler(this.EditVE_1_25_S_Kwota_Enter);
            this.EditVE_1_25_S_Kwota.Validated += new System.EventHandler(this.EditVE_1_25_S_Kwota_Validated);
            // 
            // Labelw_26_Stan_na_koniec_okresu_oprogramowania_komputer
            // 
            this.Labelw_26_Stan_na_koniec_okresu_oprogramowania_komputer.AllowBreak = true;
            this.Labelw_26_Stan_na_koniec_okresu_oprogramowania_komputer.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.Labelw_26_Stan_na_koniec_okresu_oprogramowania_komputer.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.Labelw_26_Stan_na_koniec_okresu_oprogramowania_komputer.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Labelw_26_Stan_na_koniec_okresu_oprogramowania_komputer.Location = new System.Drawing.Point(40, 156);
            this.Labelw_26_Stan_na_koniec_okresu_oprogramowania_komputer.Name = "Labelw_26_Stan_na_koniec_okresu_oprogramowania_komputer";
            this.Labelw_26_Stan_na_koniec_okresu_oprogramowania_komputer.Size = new System.Drawing.Size(280, 13);
            this.Labelw_26_Stan_na_koniec_okresu_oprogramowania_komputer.TabIndex = 0;
            this.Labelw_26_Stan_na_koniec_okresu_oprogramowania_komputer.TabStop = false;
            this.Labelw_26_Stan_na_koniec_okresu_oprogramowania_komputer.Text = "w.26 Stan na koniec okresu oprogramowania komputerów";
            // 
            // Labellicencji_i_koncesji__1
            // 
            this.Labellicencji_i_koncesji__1.AllowBreak = true;
            this.Labellicencji_i_koncesji__1.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.Labellicencji_i_koncesji__1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.Labellicencji_i_koncesji__1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Labellicencji_i_koncesji__1.Location = new System.Drawing.Point(65, 169);
            this.Labellicencji_i_koncesji__1.Name = "Labellicencji_i_koncesji__1";
            this.Labellicencji_i_koncesji__1.Size = new System.Drawing.Size(198, 13);
            this.Labellicencji_i_koncesji__1.TabIndex = 0;
            this.Labellicencji_i_koncesji__1.TabStop = false;
            this.Labellicencji_i_koncesji__1.Text = "licencji i koncesji......................................";
            // 
            // EditVE_1_26_S_Kwota
            // 
            this.EditVE_1_26_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EditVE_1_26_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.EditVE_1_26_S_Kwota.DecimalPlaces = 2;
            this.EditVE_1_26_S_Kwota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EditVE_1_26_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EditVE_1_26_S_Kwota.Location = new System.Drawing.Point(340, 169);
            this.EditVE_1_26_S_Kwota.Maximum = new decimal(new int[] {
                    1215752191,
                    23,
                    0,
                    131072});
            this.EditVE_1_26_S_Kwota.Minimum = new decimal(new int[] {
                    1215752191,
                    23,
                    0,
                    -2147352576});
            this.EditVE_1_26_S_Kwota.Name = "EditVE_1_26_S_Kwota";
            this.EditVE_1_26_S_Kwota.Size = new System.Drawing.Size(112, 15);
            this.EditVE_1_26_S_Kwota.TabIndex = 4;
            this.EditVE_1_26_S_Kwota.TabStop = true;
            this.EditVE_1_26_S_Kwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EditVE_1_26_S_Kwota.ThousandsSeparator = true;
            this.EditVE_1_26_S_Kwota.Enter += new System.EventHandler(this.EditVE_1_26_S_Kwota_Enter);
            this.EditVE_1_26_S_Kwota.Validated += new System.EventHandler(this.EditVE_1_26_S_Kwota_Validated);
            // 
            // Labelw_27_Stan_na_koniec_okresu_dokumentacji_i_projekto
            // 
            this.Labelw_27_Stan_na_koniec_okresu_dokumentacji_i_projekto.AllowBreak = true;
            this.Labelw_27_Stan_na_koniec_okresu_dokumentacji_i_projekto.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.Labelw_27_Stan_na_koniec_okresu_dokumentacji_i_projekto.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.Labelw_27_Stan_na_koniec_okresu_dokumentacji_i_projekto.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Labelw_27_Stan_na_koniec_okresu_dokumentacji_i_projekto.Location = new System.Drawing.Point(40, 182);
            this.Labelw_27_Stan_na_koniec_okresu_dokumentacji_i_projekto.Name = "Labelw_27_Stan_na_koniec_okresu_dokumentacji_i_projekto";
            this.Labelw_27_Stan_na_koniec_okresu_dokumentacji_i_projekto.Size = new System.Drawing.Size(372, 13);
            this.Labelw_27_Stan_na_koniec_okresu_dokumentacji_i_projekto.TabIndex = 0;
            this.Labelw_27_Stan_na_koniec_okresu_dokumentacji_i_projekto.TabStop = false;
            this.Labelw_27_Stan_na_koniec_okresu_dokumentacji_i_projekto.Text = "w.27 Stan na koniec okresu dokumentacji i projektów zagospodarowania złóż";
            // 
            // Labeloraz_oceny_eksploatacji_zloz_prawa_eksploatacji_g
            // 
            this.Labeloraz_oceny_eksploatacji_zloz_prawa_eksploatacji_g.AllowBreak = true;
            this.Labeloraz_oceny_eksploatacji_zloz_prawa_eksploatacji_g.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.Labeloraz_oceny_eksploatacji_zloz_prawa_eksploatacji_g.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.Labeloraz_oceny_eksploatacji_zloz_prawa_eksploatacji_g.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Labeloraz_oceny_eksploatacji_zloz_prawa_eksploatacji_g.Location = new System.Drawing.Point(65, 195);
            this.Labeloraz_oceny_eksploatacji_zloz_prawa_eksploatacji_g.Name = "Labeloraz_oceny_eksploatacji_zloz_prawa_eksploatacji_g";
            this.Labeloraz_oceny_eksploatacji_zloz_prawa_eksploatacji_g.Size = new System.Drawing.Size(266, 13);
            this.Labeloraz_oceny_eksploatacji_zloz_prawa_eksploatacji_g.TabIndex = 0;
            this.Labeloraz_oceny_eksploatacji_zloz_prawa_eksploatacji_g.TabStop = false;
            this.Labeloraz_oceny_eksploatacji_zloz_prawa_eksploatacji_g.Text = "oraz oceny eksploatacji złóż, prawa eksploatacji gruntu";
            // 
            // Labelzwiazanego_ze_zlozami_
            // 
            this.Labelzwiazanego_ze_zlozami_.AllowBreak = true;
            this.Labelzwiazanego_ze_zlozami_.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.Labelzwiazanego_ze_zlozami_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.Labelzwiazanego_ze_zlozami_.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Labelzwiazanego_ze_zlozami_.Location = new System.Drawing.Point(65, 208);
            this.Labelzwiazanego_ze_zlozami_.Name = "Labelzwiazanego_ze_zlozami_";
            this.Labelzwiazanego_ze_zlozami_.Size = new System.Drawing.Size(222, 13);
            this.Labelzwiazanego_ze_zlozami_.TabIndex = 0;
            this.Labelzwiazanego_ze_zlozami_.TabStop = false;
            this.Labelzwiazanego_ze_zlozami_.Text = "związanego ze złożami....................................";
            // 
            // EditVE_1_27_S_Kwota
            // 
            this.EditVE_1_27_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EditVE_1_27_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.EditVE_1_27_S_Kwota.DecimalPlaces = 2;
            this.EditVE_1_27_S_Kwota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EditVE_1_27_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EditVE_1_27_S_Kwota.Location = new System.Drawing.Point(340, 208);
            this.EditVE_1_27_S_Kwota.Maximum = new decimal(new int[] {
                    1215752191,
                    23,
                    0,
                    131072});
            this.EditVE_1_27_S_Kwota.Minimum = new decimal(new int[] {
                    1215752191,
                    23,
                    0,
                    -2147352576});
            this.EditVE_1_27_S_Kwota.Name = "EditVE_1_27_S_Kwota";
            this.EditVE_1_27_S_Kwota.Size = new System.Drawing.Size(112, 15);
            this.EditVE_1_27_S_Kwota.TabIndex = 5;
            this.EditVE_1_27_S_Kwota.TabStop = true;
            this.EditVE_1_27_S_Kwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EditVE_1_27_S_Kwota.ThousandsSeparator = true;
            this.EditVE_1_27_S_Kwota.Enter += new System.EventHandler(this.EditVE_1_27_S_Kwota_Enter);
            this.EditVE_1_27_S_Kwota.Validated += new System.EventHandler(this.EditVE_1_27_S_Kwota_Validated);
            // 
            // Labelw_28_Stan_na_koniec_okresu_koncesji_i_licencji_be
            // 
            this.Labelw_28_Stan_na_koniec_okresu_koncesji_i_licencji_be.AllowBreak = true;
            this.Labelw_28_Stan_na_koniec_okresu_koncesji_i_licencji_be.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.Labelw_28_Stan_na_koniec_okresu_koncesji_i_licencji_be.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.Labelw_28_Stan_na_koniec_okresu_koncesji_i_licencji_be.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Labelw_28_Stan_na_koniec_okresu_koncesji_i_licencji_be.Location = new System.Drawing.Point(40, 221);
            this.Labelw_28_Stan_na_koniec_okresu_koncesji_i_licencji_be.Name = "Labelw_28_Stan_na_koniec_okresu_koncesji_i_licencji_be";
            this.Labelw_28_Stan_na_koniec_okresu_koncesji_i_licencji_be.Size = new System.Drawing.Size(324, 13);
            this.Labelw_28_Stan_na_koniec_okresu_koncesji_i_licencji_be.TabIndex = 0;
            this.Labelw_28_Stan_na_koniec_okresu_koncesji_i_licencji_be.TabStop = false;
            this.Labelw_28_Stan_na_koniec_okresu_koncesji_i_licencji_be.Text = "w.28 Stan na koniec okresu koncesji i licencji (bez oprogramowania";
            // 
            // Labelkomputerowego_
            // 
            this.Labelkomputerowego_.AllowBreak = true;
            this.Labelkomputerowego_.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.Labelkomputerowego_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.Labelkomputerowego_.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Labelkomputerowego_.Location = new System.Drawing.Point(65, 234);
            this.Labelkomputerowego_.Name = "Labelkomputerowego_";
            this.Labelkomputerowego_.Size = new System.Drawing.Size(212, 13);
            this.Labelkomputerowego_.TabIndex = 0;
            this.Labelkomputerowego_.TabStop = false;
            this.Labelkomputerowego_.Text = "komputerowego)...........................................";
            // 
            // EditVE_1_28_S_Kwota
            // 
            this.EditVE_1_28_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EditVE_1_28_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.EditVE_1_28_S_Kwota.DecimalPlaces = 2;
            this.EditVE_1_28_S_Kwota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EditVE_1_28_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EditVE_1_28_S_Kwota.Location = new System.Drawing.Point(340, 234);
            this.EditVE_1_28_S_Kwota.Maximum = new decimal(new int[] {
                    1215752191,
                    23,
                    0,
                    131072});
            this.EditVE_1_28_S_Kwota.Minimum = new decimal(new int[] {
                    1215752191,
                    23,
                    0,
                    -2147352576});
            this.EditVE_1_28_S_Kwota.Name = "EditVE_1_28_S_Kwota";
            this.EditVE_1_28_S_Kwota.Size = new System.Drawing.Size(112, 15);
            this.EditVE_1_28_S_Kwota.TabIndex = 6;
            this.EditVE_1_28_S_Kwota.TabStop = true;
            this.EditVE_1_28_S_Kwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EditVE_1_28_S_Kwota.ThousandsSeparator = true;
            this.EditVE_1_28_S_Kwota.Enter += new System.EventHandler(this.EditVE_1_28_S_Kwota_Enter);
            this.EditVE_1_28_S_Kwota.Validated += new System.EventHandler(this.EditVE_1_28_S_Kwota_Validated);
            // 
            // Labelw_29_Stan_na_koniec_okresu_praw_do_wynalazkow_pat
            // 
            this.Labelw_29_Stan_na_koniec_okresu_praw_do_wynalazkow_pat.AllowBreak = true;
            this.Labelw_29_Stan_na_koniec_okresu_praw_do_wynalazkow_pat.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.Labelw_29_Stan_na_koniec_okresu_praw_do_wynalazkow_pat.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.Labelw_29_Stan_na_koniec_okresu_praw_do_wynalazkow_pat.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Labelw_29_Stan_na_koniec_okresu_praw_do_wynalazkow_pat.Location = new System.Drawing.Point(40, 247);
            this.Labelw_29_Stan_na_koniec_okresu_praw_do_wynalazkow_pat.Name = "Labelw_29_Stan_na_koniec_okresu_praw_do_wynalazkow_pat";
            this.Labelw_29_Stan_na_koniec_okresu_praw_do_wynalazkow_pat.Size = new System.Drawing.Size(332, 13);
            this.Labelw_29_Stan_na_koniec_okresu_praw_do_wynalazkow_pat.TabIndex = 0;
            this.Labelw_29_Stan_na_koniec_okresu_praw_do_wynalazkow_pat.TabStop = false;
            this.Labelw_29_Stan_na_koniec_okresu_praw_do_wynalazkow_pat.Text = "w.29 Stan na koniec okresu praw do wynalazków, patentów, znaków";
            // 
            // Labeltowarowych_uzytkowych_oraz_zdobniczych_
            // 
            this.Labeltowarowych_uzytkowych_oraz_zdobniczych_.AllowBreak = true;
            this.Labeltowarowych_uzytkowych_oraz_zdobniczych_.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.Labeltowarowych_uzytkowych_oraz_zdobniczych_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.Labeltowarowych_uzytkowych_oraz_zdobniczych_.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Labeltowarowych_uzytkowych_oraz_zdobniczych_.Location = new System.Drawing.Point(65, 260);
            this.Labeltowarowych_uzytkowych_oraz_zdobniczych_.Name = "Labeltowarowych_uzytkowych_oraz_zdobniczych_";
            this.Labeltowarowych_uzytkowych_oraz_zdobniczych_.Size = new System.Drawing.Size(262, 13);
            this.Labeltowarowych_uzytkowych_oraz_zdobniczych_.TabIndex = 0;
            this.Labeltowarowych_uzytkowych_oraz_zdobniczych_.TabStop = false;
            this.Labeltowarowych_uzytkowych_oraz_zdobniczych_.Text = "towarowych, użytkowych oraz zdobniczych..................";
            // 
            // EditVE_1_29_S_Kwota
            // 
            this.EditVE_1_29_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EditVE_1_29_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.EditVE_1_29_S_Kwota.DecimalPlaces = 2;
            this.EditVE_1_29_S_Kwota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EditVE_1_29_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EditVE_1_29_S_Kwota.Location = new System.Drawing.Point(340, 260);
            this.EditVE_1_29_S_Kwota.Maximum = new decimal(new int[] {
                    1215752191,
                    23,
                    0,
                    131072});
            this.EditVE_1_29_S_Kwota.Minimum = new decimal(new int[] {
                    1215752191,
                    23,
                    0,
                    -2147352576});
            this.EditVE_1_29_S_Kwota.Name = "EditVE_1_29_S_Kwota";
            this.EditVE_1_29_S_Kwota.Size = new System.Drawing.Size(112, 15);
            this.EditVE_1_29_S_Kwota.TabIndex = 7;
            this.EditVE_1_29_S_Kwota.TabStop = true;
            this.EditVE_1_29_S_Kwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EditVE_1_29_S_Kwota.ThousandsSeparator = true;
            this.EditVE_1_29_S_Kwota.Enter += new System.EventHandler(this.EditVE_1_29_S_Kwota_Enter);
            this.EditVE_1_29_S_Kwota.Validated += new System.EventHandler(this.EditVE_1_29_S_Kwota_Validated);
            // 
            // Labelw_30_Stan_na_koniec_okr_kosztow_zakonczenia_prac_r
            // 
            this.Labelw_30_Stan_na_koniec_okr_kosztow_zakonczenia_prac_r.AllowBreak = true;
            this.Labelw_30_Stan_na_koniec_okr_kosztow_zakonczenia_prac_r.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.Labelw_30_Stan_na_koniec_okr_kosztow_zakonczenia_prac_r.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.Labelw_30_Stan_na_koniec_okr_kosztow_zakonczenia_prac_r.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Labelw_30_Stan_na_koniec_okr_kosztow_zakonczenia_prac_r.Location = new System.Drawing.Point(40, 273);
            this.Labelw_30_Stan_na_koniec_okr_kosztow_zakonczenia_prac_r.Name = "Labelw_30_Stan_na_koniec_okr_kosztow_zakonczenia_prac_r";
            this.Labelw_30_Stan_na_koniec_okr_kosztow_zakonczenia_prac_r.Size = new System.Drawing.Size(320, 13);
            this.Labelw_30_Stan_na_koniec_okr_kosztow_zakonczenia_prac_r.TabIndex = 0;
            this.Labelw_30_Stan_na_koniec_okr_kosztow_zakonczenia_prac_r.TabStop = false;
            this.Labelw_30_Stan_na_koniec_okr_kosztow_zakonczenia_prac_r.Text = "w.30 Stan na koniec okr.kosztów zakończenia prac rozwojowych..";
            // 
            // EditVE_1_30_S_Kwota
            // 
            this.EditVE_1_30_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EditVE_1_30_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.EditVE_1_30_S_Kwota.DecimalPlaces = 2;
            this.EditVE_1_30_S_Kwota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EditVE_1_30_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EditVE_1_30_S_Kwota.Location = new System.Drawing.Point(340, 273);
            this.EditVE_1_30_S_Kwota.Maximum = new decimal(new int[] {
                    1215752191,
                    23,
                    0,
                    131072});
            this.EditVE_1_30_S_Kwota.Minimum = new decimal(new int[] {
                    1215752191,
                    23,
                    0,
                    -2147352576});
            this.EditVE_1_30_S_Kwota.Name = "EditVE_1_30_S_Kwota";
            this.EditVE_1_30_S_Kwota.Size = new System.Drawing.Size(112, 15);
            this.EditVE_1_30_S_Kwota.TabIndex = 8;
            this.EditVE_1_30_S_Kwota.TabStop = true;
            this.EditVE_1_30_S_Kwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EditVE_1_30_S_Kwota.ThousandsSeparator = true;
            this.EditVE_1_30_S_Kwota.Enter += new System.EventHandler(this.EditVE_1_30_S_Kwota_Enter);
            this.EditVE_1_30_S_Kwota.Validated += new System.EventHandler(this.EditVE_1_30_S_Kwota_Validated);
            // 
            // Labelw_31_Stan_na_koniec_okr_kosztow_prac_rozwojowych_z
            // 
            this.Labelw_31_Stan_na_koniec_okr_kosztow_prac_rozwojowych_z.AllowBreak = true;
            this.Labelw_31_Stan_na_koniec_okr_kosztow_prac_rozwojowych_z.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.Labelw_31_Stan_na_koniec_okr_kosztow_prac_rozwojowych_z.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.Labelw_31_Stan_na_koniec_okr_kosztow_prac_rozwojowych_z.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Labelw_31_Stan_na_koniec_okr_kosztow_prac_rozwojowych_z.Location = new System.Drawing.Point(40, 286);
            this.Labelw_31_Stan_na_koniec_okr_kosztow_prac_rozwojowych_z.Name = "Labelw_31_Stan_na_koniec_okr_kosztow_prac_rozwojowych_z";
            this.Labelw_31_Stan_na_koniec_okr_kosztow_prac_rozwojowych_z.Size = new System.Drawing.Size(318, 13);
            this.Labelw_31_Stan_na_koniec_okr_kosztow_prac_rozwojowych_z.TabIndex = 0;
            this.Labelw_31_Stan_na_koniec_okr_kosztow_prac_rozwojowych_z.TabStop = false;
            this.Labelw_31_Stan_na_koniec_okr_kosztow_prac_rozwojowych_z.Text = "w.31 Stan na koniec okr.kosztów prac rozwojowych związanych...";
            // 
            // EditVE_1_31_S_Kwota
            // 
            this.EditVE_1_31_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EditVE_1_31_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.EditVE_1_31_S_Kwota.DecimalPlaces = 2;
            this.EditVE_1_31_S_Kwota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EditVE_1_31_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EditVE_1_31_S_Kwota.Location = new System.Drawing.Point(340, 286);
            this.EditVE_1_31_S_Kwota.Maximum = new decimal(new int[] {
                    1215752191,
                    23,
                    0,
                    131072});
            this.EditVE_1_31_S_Kwota.Minimum = new decimal(new int[] {
                    1215752191,
                    23,
                    0,
                    -2147352576});
            this.EditVE_1_31_S_Kwota.Name = "EditVE_1_31_S_Kwota";
            this.EditVE_1_31_S_Kwota.Size = new System.Drawing.Size(112, 15);
            this.EditVE_1_31_S_Kwota.TabIndex = 9;
            this.EditVE_1_31_S_Kwota.TabStop = true;
            this.EditVE_1_31_S_Kwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EditVE_1_31_S_Kwota.ThousandsSeparator = true;
            this.EditVE_1_31_S_Kwota.Enter += new System.EventHandler(this.EditVE_1_31_S_Kwota_Enter);
            this.EditVE_1_31_S_Kwota.Validated += new System.EventHandler(this.EditVE_1_31_S_Kwota_Validated);
            // 
            // Labelw_32_Stan_na_koniec_okresu_wartosc_firmy_
            // 
            this.Labelw_32_Stan_na_koniec_okresu_wartosc_firmy_.AllowBreak = true;
            this.Labelw_32_Stan_na_koniec_okresu_wartosc_firmy_.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.Labelw_32_Stan_na_koniec_okresu_wartosc_firmy_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.Labelw_32_Stan_na_koniec_okresu_wartosc_firmy_.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Labelw_32_Stan_na_koniec_okresu_wartosc_firmy_.Location = new System.Drawing.Point(40, 299);
            this.Labelw_32_Stan_na_koniec_okresu_wartosc_firmy_.Name = "Labelw_32_Stan_na_koniec_okresu_wartosc_firmy_";
            this.Labelw_32_Stan_na_koniec_okresu_wartosc_firmy_.Size = new System.Drawing.Size(268, 13);
            this.Labelw_32_Stan_na_koniec_okresu_wartosc_firmy_.TabIndex = 0;
            this.Labelw_32_Stan_na_koniec_okresu_wartosc_firmy_.TabStop = false;
            this.Labelw_32_Stan_na_koniec_okresu_wartosc_firmy_.Text = "w.32 Stan na koniec okresu wartość firmy......................";
            // 
            // EditVE_1_32_S_Kwota
            // 
            this.EditVE_1_32_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EditVE_1_32_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.EditVE_1_32_S_Kwota.DecimalPlaces = 2;
            this.EditVE_1_32_S_Kwota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EditVE_1_32_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EditVE_1_32_S_Kwota.Location = new System.Drawing.Point(340, 299);
            this.EditVE_1_32_S_Kwota.Maximum = new decimal(new int[] {
                    1215752191,
                    23,
                    0,
                    131072});
            this.EditVE_1_32_S_Kwota.Minimum = new decimal(new int[] {
                    1215752191,
                    23,
                    0,
                    -2147352576});
            this.EditVE_1_32_S_Kwota.Name = "EditVE_1_32_S_Kwota";
            this.EditVE_1_32_S_Kwota.Size = new System.Drawing.Size(112, 15);
            this.EditVE_1_32_S_Kwota.TabIndex = 10;
            this.EditVE_1_32_S_Kwota.TabStop = true;
            this.EditVE_1_32_S_Kwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EditVE_1_32_S_Kwota.ThousandsSeparator = true;
            this.EditVE_1_32_S_Kwota.Enter += new System.EventHandler(this.EditVE_1_32_S_Kwota_Enter);
            this.EditVE_1_32_S_Kwota.Validated += new System.EventHandler(this.EditVE_1_32_S_Kwota_Validated);
            // 
            // Labelw_33_Stan_na_koniec_okresu_nieruchomosci_oraz_wart
            // 
            this.Labelw_33_Stan_na_koniec_okresu_nieruchomosci_oraz_wart.AllowBreak = true;
            this.Labelw_33_Stan_na_koniec_okresu_nieruchomosci_oraz_wart.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.Labelw_33_Stan_na_koniec_okresu_nieruchomosci_oraz_wart.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.Labelw_33_Stan_na_koniec_okresu_nieruchomosci_oraz_wart.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Labelw_33_Stan_na_koniec_okresu_nieruchomosci_oraz_wart.Location = new System.Drawing.Point(40, 312);
            this.Labelw_33_Stan_na_koniec_okresu_nieruchomosci_oraz_wart.Name = "Labelw_33_Stan_na_koniec_okresu_nieruchomosci_oraz_wart";
            this.Labelw_33_Stan_na_koniec_okresu_nieruchomosci_oraz_wart.Size = new System.Drawing.Size(350, 13);
            this.Labelw_33_Stan_na_koniec_okresu_nieruchomosci_oraz_wart.TabIndex = 0;
            this.Labelw_33_Stan_na_koniec_okresu_nieruchomosci_oraz_wart.TabStop = false;
            this.Labelw_33_Stan_na_koniec_okresu_nieruchomosci_oraz_wart.Text = "w.33 Stan na koniec okresu nieruchomości oraz wartości niematerialnych";
            // 
            // Labeli_prawnych_zaliczanych_do_inwestycji_dlugoterminow
            // 
            this.Labeli_prawnych_zaliczanych_do_inwestycji_dlugoterminow.AllowBreak = true;
            this.Labeli_prawnych_zaliczanych_do_inwestycji_dlugoterminow.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.Labeli_prawnych_zaliczanych_do_inwestycji_dlugoterminow.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.Labeli_prawnych_zaliczanych_do_inwestycji_dlugoterminow.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Labeli_prawnych_zaliczanych_do_inwestycji_dlugoterminow.Location = new System.Drawing.Point(65, 325);
            this.Labeli_prawnych_zaliczanych_do_inwestycji_dlugoterminow.Name = "Labeli_prawnych_zaliczanych_do_inwestycji_dlugoterminow";
            this.Labeli_prawnych_zaliczanych_do_inwestycji_dlugoterminow.Size = new System.Drawing.Size(279, 13);
            this.Labeli_prawnych_zaliczanych_do_inwestycji_dlugoterminow.TabIndex = 0;
            this.Labeli_prawnych_zaliczanych_do_inwestycji_dlugoterminow.TabStop = false;
            this.Labeli_prawnych_zaliczanych_do_inwestycji_dlugoterminow.Text = "i prawnych zaliczanych do inwestycji długoterminowych....";
            // 
            // EditVE_1_33_S_Kwota
            // 
            this.EditVE_1_33_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EditVE_1_33_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.EditVE_1_33_S_Kwota.DecimalPlaces = 2;
            this.EditVE_1_33_S_Kwota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EditVE_1_33_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EditVE_1_33_S_Kwota.Location = new System.Drawing.Point(340, 325);
            this.EditVE_1_33_S_Kwota.Maximum = new decimal(new int[] {
                    1215752191,
                    23,
                    0,
                    131072});
            this.EditVE_1_33_S_Kwota.Minimum = new decimal(new int[] {
                    1215752191,
                    23,
                    0,
                    -2147352576});
            this.EditVE_1_33_S_Kwota.Name = "EditVE_1_33_S_Kwota";
            this.EditVE_1_33_S_Kwota.Size = new System.Drawing.Size(112, 15);
            this.EditVE_1_33_S_Kwota.TabIndex = 11;
            this.EditVE_1_33_S_Kwota.TabStop = true;
            this.EditVE_1_33_S_Kwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EditVE_1_33_S_Kwota.ThousandsSeparator = true;
            this.EditVE_1_33_S_Kwota.Enter += new System.EventHandler(this.EditVE_1_33_S_Kwota_Enter);
            this.EditVE_1_33_S_Kwota.Validated += new System.EventHandler(this.EditVE_1_33_S_Kwota_Validated);
            // 
            // LabelEmpty_Name
            // 
            this.LabelEmpty_Name.AllowBreak = true;
            this.LabelEmpty_Name.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelEmpty_Name.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.LabelEmpty_Name.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelEmpty_Name.Location = new System.Drawing.Point(420, 325);
            this.LabelEmpty_Name.Name = "LabelEmpty_Name";
            this.LabelEmpty_Name.Size = new System.Drawing.Size(8, 13);
            this.LabelEmpty_Name.TabIndex = 0;
            this.LabelEmpty_Name.TabStop = false;
            this.LabelEmpty_Name.Text = "|";
            // 
            // ButtonO_K_
            // 
            this.ButtonO_K_.BackColor = System.Drawing.SystemColors.Control;
            this.ButtonO_K_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.ButtonO_K_.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ButtonO_K_.Location = new System.Drawing.Point(265, 351);
            this.ButtonO_K_.Name = "ButtonO_K_";
            this.ButtonO_K_.Size = new System.Drawing.Size(96, 23);
            this.ButtonO_K_.TabIndex = 12;
            this.ButtonO_K_.Text = "&O.K.";
            this.ButtonO_K_.Click += new System.EventHandler(this.ButtonO_K__Click);
            this.ButtonO_K_.Enter += new System.EventHandler(this.ButtonO_K__Enter);
            this.ButtonO_K_.Validated += new System.EventHandler(this.ButtonO_K__Validated);
            // 
            // ButtonAnuluj
            // 
            this.ButtonAnuluj.BackColor = System.Drawing.SystemColors.Control;
            this.ButtonAnuluj.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.ButtonAnuluj.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ButtonAnuluj.Location = new System.Drawing.Point(395, 351);
            this.ButtonAnuluj.Name = "ButtonAnuluj";
            this.ButtonAnuluj.Size = new System.Drawing.Size(96, 23);
            this.ButtonAnuluj.TabIndex = 0;
            this.ButtonAnuluj.TabStop = false;
            this.ButtonAnuluj.Text = "&Anuluj";
            this.ButtonAnuluj.Click += new System.EventHandler(this.ButtonAnuluj_Click);
            // 
            // recordFinalizeControl
            // 
            this.recordFinalizeControl.Location = new System.Drawing.Point(-500, -500);
            this.recordFinalizeControl.Name = "recordFinalizeControl";
            this.recordFinalizeControl.Size = new System.Drawing.Size(10, 20);
            this.recordFinalizeControl.TabIndex = 15;
            this.recordFinalizeControl.Enter += new System.EventHandler(this.recordFinalizeControl_Enter);
            // 
            // recordInitControl
            // 
            this.recordInitControl.Location = new System.Drawing.Point(-500, -500);
            this.recordInitControl.Name = "recordInitControl";
            this.recordInitControl.Size = new System.Drawing.Size(10, 20);
            this.recordInitControl.TabIndex = 0;
            // 
            // Wczytaj_1
            // 
            this.AutoScroll = true;
            this.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.ClientSize = new System.Drawing.Size(504, 393);
            this.Controls.Add(this.ButtonAnuluj);
            this.Controls.Add(this.ButtonO_K_);
            this.Controls.Add(this.LabelEmpty_Name);
            this.Controls.Add(this.EditVE_1_33_S_Kwota);
            this.Controls.Add(this.Labeli_prawnych_zaliczanych_do_inwestycji_dlugoterminow);
            this.Controls.Add(this.Labelw_33_Stan_na_koniec_okresu_nieruchomosci_oraz_wart);
            this.Controls.Add(this.EditVE_1_32_S_Kwota);
            this.Controls.Add(this.Labelw_32_Stan_na_koniec_okresu_wartosc_firmy_);
            this.Controls.Add(this.EditVE_1_31_S_Kwota);
            this.Controls.Add(this.Labelw_31_Stan_na_koniec_okr_kosztow_prac_rozwojowych_z);
            this.Controls.Add(this.EditVE_1_30_S_Kwota);
            this.Controls.Add(this.Labelw_30_Stan_na_koniec_okr_kosztow_zakonczenia_prac_r);
            this.Controls.Add(this.EditVE_1_29_S_Kwota);
            this.Controls.Add(this.Labeltowarowych_uzytkowych_oraz_zdobniczych_);
            this.Controls.Add(this.Labelw_29_Stan_na_koniec_okresu_praw_do_wynalazkow_pat);
            this.Controls.Add(this.EditVE_1_28_S_Kwota);
            this.Controls.Add(this.Labelkomputerowego_);
            this.Controls.Add(this.Labelw_28_Stan_na_koniec_okresu_koncesji_i_licencji_be);
            this.Controls.Add(this.EditVE_1_27_S_Kwota);
            this.Controls.Add(this.Labelzwiazanego_ze_zlozami_);
            this.Controls.Add(this.Labeloraz_oceny_eksploatacji_zloz_prawa_eksploatacji_g);
            this.Controls.Add(this.Labelw_27_Stan_na_koniec_okresu_dokumentacji_i_projekto);
            this.Controls.Add(this.EditVE_1_26_S_Kwota);
            this.Controls.Add(this.Labellicencji_i_koncesji__1);
            this.Controls.Add(this.Labelw_26_Stan_na_koniec_okresu_oprogramowania_komputer);
            this.Controls.Add(this.EditVE_1_25_S_Kwota);
            this.Controls.Add(this.Labellicencji_i_koncesji_);
            this.Controls.Add(this.Labelw_25_Stan_na_koniec_okresu_autorskich_praw_majatko);
            this.Controls.Add(this.EditVE_1_23_S_Kwota);
            this.Controls.Add(this.Labelczeniu_nie_beda_stanowily_srodka_trwalego_);
            this.Controls.Add(this.Labelw_23_Pozostale_naklady_zwiazane_z_budowa_sr_trwale);
            this.Controls.Add(this.EditVE_1_22_S_Kwota);
            this.Controls.Add(this.Labelsprawozdawczym_oraz_zwiazane_z_nimi_roznice_kursow);
            this.Controls.Add(this.Labelbudowy_lub_ulepszenia_srodka_trwalego_poniesione_w);
            this.Controls.Add(this.Labelw_22_Koszty_obslugi_zobowiazan_zaciagnietych_w_cel);
            this.Controls.Add(this.LabelDzial_1);
            this.Controls.Add(this.EditEmpty_Name);
            this.Controls.Add(this.Labelw_zlotowkach);
            this.Controls.Add(this.LabelPodaj_brakujace_dane);
            this.Controls.Add(this.LabelDZIAL_I);
            this.Controls.Add(this.LabelD_A_N_E);
            this.Controls.Add(this.LabelU_Z_U_P_E_L_N_I_J);
            this.Controls.Add(this.recordFinalizeControl);
            this.Controls.Add(this.recordInitControl);
            this.ForeColor = System.Drawing.SystemColors.WindowText;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.KeyPreview = true;
            this.Location = new System.Drawing.Point(162, 39);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(1, 1);
            this.Name = "Wczytaj_1";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Wczytaj 1";
            this.Click += new System.EventHandler(this.Wczytaj_1_Click);
            this.Shown += new System.EventHandler(this.Wczytaj_1_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
