/*
 * A modal KMPRuntime form that edits a month number and its name, a year, an Od/Do number range
 * and a Tak_Nie_P flag, all seeded from and written back to the parent Wysylka_arkuszy_do_plikuMOB
 * program. Provide hands out one shared instance; Run builds an ExecutionControl whose init
 * callback (InitializeForm) pulls parent values in through TaskInitialize and loads row 0, and
 * whose flow callback (PerformGUI) reacts as focus crosses tab indexes. Keystrokes, button clicks
 * and control events are all queued as event keys and dispatched by ProcessKeys, which can end in
 * Terminate. Terminate runs TaskFinalize to copy values back and start the follow-up tasks, then
 * shuts down child programs and closes the form. Property setters mark fields dirty and raise
 * update events that re-run BindControls, which does nothing while executionControl.BindControls
 * is false.
 */
#pragma warning disable 109

namespace ZenteNor.Wysylka_arkuszy_do_plikuMOB
{
    using System;
    using System.ComponentModel;
    using System.Collections;
    using System.Drawing;
    using System.Windows.Forms;
    using KMPRuntime;
    using KMPRuntime.UI;
    using KMPRuntime.Flow;
    using KMPRuntime.Lang;
    
    public class Online : System.Windows.Forms.Form
    {
        /// <summary>
        /// Format masks passed to Language.Str, ValInt and ZeroStr when the int fields and the
        /// button text are converted to and from strings.
        /// </summary>
        const string format_VE_NrDalrafenOd = "###";
        const string format_VE_NrDalrafenDo = "###";
        const string format_vButtonOK = "XXXXXXX";
        /// <summary>
        /// The one shared instance handed out by Provide; OnClosed clears it so the next Provide
        /// builds a new form.
        /// </summary>
        static Online singleton = null;
        /// <summary>
        /// Created in Run, not in the constructor, so any handler that reads it before Run would
        /// see null; BindControls checks for that case.
        /// </summary>
        public KMPRuntime.Flow.ExecutionControl executionControl = null;
        /// <summary>
        /// Name-based accessors for every field, rebuilt by each RegisterFields call; the last
        /// argument of each Register call writes the backing field directly, with no dirty flag and
        /// no event.
        /// </summary>
        public FieldStack reflect = null;
        private System.ComponentModel.IContainer components = null;
        
        // Field VE_M_c_obr/Miesiac
        private RalsaDex.DataMiesiac data_VE_M_c_obr = new RalsaDex.DataMiesiac();
        
        // Field VE_Naz_m_ca/Nazwa_miesiaca
        private RalsaDex.DataNazwa_miesiaca data_VE_Naz_m_ca = new RalsaDex.DataNazwa_miesiaca();
        
        // Field VE_Rok/Rok
        private RalsaDex.DataRok data_VE_Rok = new RalsaDex.DataRok();
        /// <summary>
        /// Backing value and dirty flag of the Od number; ResetData zeroes the value and ResetDirty
        /// clears the flag.
        /// </summary>
        public int field_VE_NrDalrafenOd = 0;
        public bool   isDirty_VE_NrDalrafenOd;
        public int field_VE_NrDalrafenDo = 0;
        public bool   isDirty_VE_NrDalrafenDo;
        
        // Field VE_FolderExportu/Pelny_plik
        private RalsaDex.DataPelny_plik data_VE_FolderExportu = new RalsaDex.DataPelny_plik();
        
        // Field VE_UsunPoprzednie/Tak_Nie_P
        private RalsaDex.DataTak_Nie_P data_VE_UsunPoprzednie = new RalsaDex.DataTak_Nie_P();
        /// <summary>
        /// Starts as an empty string run through ZeroStr with the button mask, the same value
        /// ResetData restores.
        /// </summary>
        public string field_vButtonOK = Language.ZeroStr("", format_vButtonOK);
        public   bool   isDirty_vButtonOK;
        public virtual string FormatVE_NrDalrafenOd
        {
            get
            {
                return format_VE_NrDalrafenOd;
            }
        }
        /// <summary>
        /// Only a real change stores the value, marks it dirty and raises
        /// eventUpdate_VE_NrDalrafenOd, which RegisterUpdateHandlers routes to BindControls;
        /// assigning the current value again does nothing.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int VE_NrDalrafenOd
        {
            get
            {
                return this.field_VE_NrDalrafenOd;
            }
            set
            {
                if ( ( this.field_VE_NrDalrafenOd != value ) )
                {
                    this.field_VE_NrDalrafenOd = value;
                    this.isDirty_VE_NrDalrafenOd = true;
                    if ( ( this.eventUpdate_VE_NrDalrafenOd != null ) )
                    {
                        this.eventUpdate_VE_NrDalrafenOd(this, null);
                    }
                }
            }
        }
        /// <summary>
        /// String view of VE_NrDalrafenOd; the setter parses through Language.ValInt and then goes
        /// through the int setter, so dirty marking and the update event still apply.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string VE_NrDalrafenOd_String
        {
            get
            {
                return Language.Str(this.VE_NrDalrafenOd, format_VE_NrDalrafenOd);
            }
            set
            {
                this.VE_NrDalrafenOd = Language.ValInt(value, format_VE_NrDalrafenOd);
            }
        }
        public virtual string FormatVE_NrDalrafenDo
        {
            get
            {
                return format_VE_NrDalrafenDo;
            }
        }
        /// <summary>
        /// Same change-only rule as VE_NrDalrafenOd: a real change sets isDirty_VE_NrDalrafenDo and
        /// raises eventUpdate_VE_NrDalrafenDo.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int VE_NrDalrafenDo
        {
            get
            {
                return this.field_VE_NrDalrafenDo;
            }
            set
            {
                if ( ( this.field_VE_NrDalrafenDo != value ) )
                {
                    this.field_VE_NrDalrafenDo = value;
                    this.isDirty_VE_NrDalrafenDo = true;
                    if ( ( this.eventUpdate_VE_NrDalrafenDo != null ) )
                    {
                        this.eventUpdate_VE_NrDalrafenDo(this, null);
                    }
                }
            }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string VE_NrDalrafenDo_String
        {
            get
            {
                return Language.Str(this.VE_NrDalrafenDo, format_VE_NrDalrafenDo);
            }
            set
            {
                this.VE_NrDalrafenDo = Language.ValInt(value, format_VE_NrDalrafenDo);
            }
        }
        /// <summary>
        /// The five RalsaDex data objects are exposed read-only; callers change their inner values
        /// (Miesiac, Rok and so on), and the data objects raise their own update events.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual RalsaDex.DataMiesiac VE_M_c_obr
        {
            get
            {
                return this.data_VE_M_c_obr;
            }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual RalsaDex.DataNazwa_miesiaca VE_Naz_m_ca
        {
            get
            {
                return this.data_VE_Naz_m_ca;
            }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual RalsaDex.DataRok VE_Rok
        {
            get
            {
                return this.data_VE_Rok;
            }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual RalsaDex.DataPelny_plik VE_FolderExportu
        {
            get
            {
                return this.data_VE_FolderExportu;
            }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual RalsaDex.DataTak_Nie_P VE_UsunPoprzednie
        {
            get
            {
                return this.data_VE_UsunPoprzednie;
            }
        }
        public virtual string FormatvButtonOK
        {
            get
            {
                return format_vButtonOK;
            }
        }
        /// <summary>
        /// The incoming value is normalised with ZeroStr before the comparison and again before
        /// storing, so two inputs that normalise to the same string count as no change.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string vButtonOK
        {
            get
            {
                return this.field_vButtonOK;
            }
            set
            {
                if ( ( this.field_vButtonOK != Language.ZeroStr(value, format_vButtonOK) ) )
                {
                    this.field_vButtonOK = Language.ZeroStr(value, format_vButtonOK);
                    this.isDirty_vButtonOK = true;
                    if ( ( this.eventUpdate_vButtonOK != null ) )
                    {
                        this.eventUpdate_vButtonOK(this, null);
                    }
                }
            }
        }
        /// <summary>
        /// InitializeComponent must run before RegisterFields; the parent is left null here, and
        /// TaskInitialize and TaskFinalize read it.
        /// </summary>
        public Online()
        {
            this.InitializeComponent();
            this.RegisterFields();
        }
        /// <summary>
        /// The parent is set before RegisterFields, so it is in place once the field registry
        /// exists.
        /// </summary>
        public Online(Wysylka_arkuszy_do_plikuMOB parentControl)
        {
            this.InitializeComponent();
            this.parent = parentControl;
            this.RegisterFields();
        }
        public event System.EventHandler eventUpdate_VE_NrDalrafenOd;
        public event System.EventHandler eventUpdate_VE_NrDalrafenDo;
        public event System.EventHandler eventUpdate_vButtonOK;
        /// <summary>
        /// Subscribes BindControls to all eight update events; C# events keep one subscription per
        /// +=, so calling this twice without UnregisterUpdateHandlers makes BindControls run twice
        /// per change.
        /// </summary>
        private void RegisterUpdateHandlers()
        {
            VE_M_c_obr.eventUpdate_Miesiac += BindControls;
            VE_Naz_m_ca.eventUpdate_Nazwa_miesiaca += BindControls;
            VE_Rok.eventUpdate_Rok += BindControls;
            this.eventUpdate_VE_NrDalrafenOd += BindControls;
            this.eventUpdate_VE_NrDalrafenDo += BindControls;
            VE_FolderExportu.eventUpdate_Pelny_plik += BindControls;
            VE_UsunPoprzednie.eventUpdate_Tak_Nie_P += BindControls;
            this.eventUpdate_vButtonOK += BindControls;
        }
        /// <summary>
        /// Removes one subscription per event; removing a handler that is not subscribed leaves the
        /// event unchanged.
        /// </summary>
        private void UnregisterUpdateHandlers()
        {
            VE_M_c_obr.eventUpdate_Miesiac -= BindControls;
            VE_Naz_m_ca.eventUpdate_Nazwa_miesiaca -= BindControls;
            VE_Rok.eventUpdate_Rok -= BindControls;
            this.eventUpdate_VE_NrDalrafenOd -= BindControls;
            this.eventUpdate_VE_NrDalrafenDo -= BindControls;
            VE_FolderExportu.eventUpdate_Pelny_plik -= BindControls;
            VE_UsunPoprzednie.eventUpdate_Tak_Nie_P -= BindControls;
            this.eventUpdate_vButtonOK -= BindControls;
        }
        /// <summary>
        /// Registration names carry hyphens and spaces ("VE-M-c obr") that differ from the C#
        /// member names, so lookups through reflect must use these strings.
        /// </summary>
        private void RegisterFields()
        {
            this.reflect = new FieldStack(this, false);
            this.data_VE_M_c_obr.Register(reflect, "VE-M-c obr");
            this.data_VE_Naz_m_ca.Register(reflect, "VE-Naz m-ca");
            this.data_VE_Rok.Register(reflect, "VE-Rok");
            // Four delegates per field: a getter, a setter through the property (dirty flag and
            // event), a raw setter on the backing field, and a dirty-flag reader.
            this.reflect.Register("VE-NrDalrafenOd", null, typeof(int), 
                delegate {
                    return this.VE_NrDalrafenOd;
                }
                
            , delegate(object val){
                    this.VE_NrDalrafenOd = (int)val;
                }
                
            , delegate(object val){
                    this.field_VE_NrDalrafenOd = (int)val;
                }
                
            , delegate {
                    return this.isDirty_VE_NrDalrafenOd;
                }
                
            );
            this.reflect.Register("VE-NrDalrafenDo", null, typeof(int), 
                delegate {
                    return this.VE_NrDalrafenDo;
                }
                
            , delegate(object val){
                    this.VE_NrDalrafenDo = (int)val;
                }
                
            , delegate(object val){
                    this.field_VE_NrDalrafenDo = (int)val;
                }
                
            , delegate {
                    return this.isDirty_VE_NrDalrafenDo;
                }
                
            );
            this.data_VE_FolderExportu.Register(reflect, "VE-FolderExportu");
            this.data_VE_UsunPoprzednie.Register(reflect, "VE-UsunPoprzednie");
            this.reflect.Register("vButtonOK", null, typeof(string), 
                delegate {
                    return this.vButtonOK;
                }
                
            , delegate(object val){
                    this.vButtonOK = (string)val;
                }
                
            , delegate(object val){
                    this.field_vButtonOK = (string)val;
                }
                
            , delegate {
                    return this.isDirty_vButtonOK;
                }
                
            );
        }
        /// <summary>
        /// Clears every dirty flag, both the ones on the data objects and the ones on this form;
        /// IsDirty reads the same eight flags.
        /// </summary>
        private void ResetDirty()
        {
            VE_M_c_obr.isDirty_Miesiac = false;
            VE_Naz_m_ca.isDirty_Nazwa_miesiaca = false;
            VE_Rok.isDirty_Rok = false;
            this.isDirty_VE_NrDalrafenOd = false;
            this.isDirty_VE_NrDalrafenDo = false;
            VE_FolderExportu.isDirty_Pelny_plik = false;
            VE_UsunPoprzednie.isDirty_Tak_Nie_P = false;
            this.isDirty_vButtonOK = false;
        }
        /// <summary>
        /// True when at least one of the eight fields changed since the last ResetDirty;
        /// RowLoadData and Terminate use it to decide whether RowFinalize runs first.
        /// </summary>
        private bool IsDirty()
        {
            bool ret = false;
            ret = ret || VE_M_c_obr.isDirty_Miesiac;
            ret = ret || VE_Naz_m_ca.isDirty_Nazwa_miesiaca;
            ret = ret || VE_Rok.isDirty_Rok;
            ret = ret || this.isDirty_VE_NrDalrafenOd;
            ret = ret || this.isDirty_VE_NrDalrafenDo;
            ret = ret || VE_FolderExportu.isDirty_Pelny_plik;
            ret = ret || VE_UsunPoprzednie.isDirty_Tak_Nie_P;
            ret = ret || this.isDirty_vButtonOK;
            return ret;
        }
        /// <summary>
        /// Builds a new form when none exists, when Runtime.CheckParent returns true for the old
        /// one, or when the old one is hidden; a still-visible old form is closed before it is
        /// replaced. Otherwise the visible instance is re-enabled, pointed at the new parent and
        /// cleared by ResetData.
        /// </summary>
        public static Online Provide(Wysylka_arkuszy_do_plikuMOB parentControl)
        {
            if ( ( ( Online.singleton == null || Runtime.CheckParent(Online.singleton, Online.singleton.parent, parentControl) ) || !Online.singleton.Visible ) )
            {
                if ( ( ( Online.singleton != null && Online.singleton.Visible ) ) )
                {
                    Online.singleton.Close();
                }
                Online.singleton = new Online(parentControl);
            }
            else
            {
                Online.singleton.Enabled = true;
                Online.singleton.parent = parentControl;
                Online.singleton.ResetData();
            }
            return Online.singleton;
        }
        /// <summary>
        /// Handlers are removed before the resets so they cannot call BindControls on half-cleared
        /// data. The dirty flags are cleared afterwards, so the reset values do not count as edits.
        /// RegisterFields then builds a fresh reflect registry.
        /// </summary>
        private void ResetData()
        {
            // Makes recordInitControl selectable again; RowInitialize hides it once a row has
            // started.
            this.recordInitControl.Visible = true;
            this.UnregisterUpdateHandlers();
            VE_M_c_obr.Reset();
            VE_Naz_m_ca.Reset();
            VE_Rok.Reset();
            this.field_VE_NrDalrafenOd = 0;
            this.field_VE_NrDalrafenDo = 0;
            VE_FolderExportu.Reset();
            VE_UsunPoprzednie.Reset();
            this.field_vButtonOK = Language.ZeroStr("", this.FormatvButtonOK);
            this.ResetDirty();
            this.RegisterUpdateHandlers();
            this.RegisterFields();
        }
        /// <summary>
        /// The owning program; TaskInitialize reads P_mc, P_rok, P_NrDalrafen_od/_do and
        /// vUsunPoprzednieWpisy from it, and TaskFinalize and the O.K. action write back into it.
        /// </summary>
        [KMPRuntime.Attribute.ParentProgram(false, true)]
        public Wysylka_arkuszy_do_plikuMOB parent;
        /// <summary>
        /// Child tasks and programs stay null until first used; Terminate, CloseForm and
        /// ProcessKeys act only on the non-null ones.
        /// </summary>
        public UsunStareDalrafen TaskUsunStareDalrafen = null;
        public UsunStareZak TaskUsunStareZak = null;
        public Czy_mozna TaskCzy_mozna = null;
        public ZenteNor.AllPrograms.IPlusiDaj_nazwe_miesiaca_nr ProgPlusiDaj_nazwe_miesiaca_nr = null;
        public ZenteNor.AllPrograms.INacisnietoButtonOK ProgNacisnietoButtonOK = null;
        /// <summary>
        /// Binding is switched off during the copy so every setter's update event reaches
        /// BindControls and returns at once; it is switched back on at the end.
        /// </summary>
        private void TaskInitialize()
        {
            this.executionControl.BindControls = false;
            VE_M_c_obr.Miesiac = this.parent.P_mc.Miesiac;
            this.ProgPlusiDaj_nazwe_miesiaca_nr = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiDaj_nazwe_miesiaca_nr>(this);
            // Runs the month-name program on the parent's month. The returned P_Numer_miesiaca
            // replaces the month before the name is taken from RET_nazwa, so the two fields come
            // from the same program result.
            this.ProgPlusiDaj_nazwe_miesiaca_nr.Run(VE_M_c_obr.Miesiac, VE_Naz_m_ca.Nazwa_miesiaca, true);
            VE_M_c_obr.Miesiac = this.ProgPlusiDaj_nazwe_miesiaca_nr.P_Numer_miesiaca;
            VE_Naz_m_ca.Nazwa_miesiaca = this.ProgPlusiDaj_nazwe_miesiaca_nr.RET_nazwa.Nazwa_miesiaca;
            this.ProcessKeys(true);
            VE_Rok.Rok = this.parent.P_rok.Rok;
            this.VE_NrDalrafenOd = this.parent.P_NrDalrafen_od;
            this.VE_NrDalrafenDo = this.parent.P_NrDalrafen_do;
            VE_UsunPoprzednie.Tak_Nie_P = this.parent.vUsunPoprzednieWpisy.Tak_Nie_P;
            this.executionControl.BindControls = true;
        }
        /// <summary>
        /// Does nothing unless the execution control is still active, and sets IsActive false at
        /// the end, so it runs at most once per activation.
        /// </summary>
        public virtual void TaskFinalize()
        {
            if ( !this.executionControl.IsActive )
            {
                return;
            }
            this.parent.P_mc.Miesiac = VE_M_c_obr.Miesiac;
            this.parent.P_rok.Rok = VE_Rok.Rok;
            // Checks the single character taken at the position equal to the trimmed path's
            // length; if it is not a backslash, the trimmed path gets one appended, so a value of
            // "D:\out " becomes "D:\out\".
            if ( !Strings.StrEquals(Strings.SSubstring(Strings.STrim(VE_FolderExportu.Pelny_plik), Strings.SLength(Strings.STrim(VE_FolderExportu.Pelny_plik)), 1), "\\") )
            {
                VE_FolderExportu.Pelny_plik = Strings.STrim(VE_FolderExportu.Pelny_plik) + "\\";
            }
            this.parent.P_NrDalrafen_od = this.VE_NrDalrafenOd;
            this.parent.P_NrDalrafen_do = this.VE_NrDalrafenDo;
            // The flag is copied to the parent before it selects the optional clean-up tasks that
            // follow.
            this.parent.vUsunPoprzednieWpisy.Tak_Nie_P = VE_UsunPoprzednie.Tak_Nie_P;
            // When the flag is set, UsunStareDalrafen runs first and UsunStareZak runs second;
            // each is followed by a ProcessKeys pass.
            if ( VE_UsunPoprzednie.Tak_Nie_P )
            {
                this.TaskUsunStareDalrafen = UsunStareDalrafen.Provide(this);
                this.TaskUsunStareDalrafen.Run();
                this.ProcessKeys(true);
            }
            if ( VE_UsunPoprzednie.Tak_Nie_P )
            {
                this.TaskUsunStareZak = UsunStareZak.Provide(this);
                this.TaskUsunStareZak.Run();
                this.ProcessKeys(true);
            }
            // Czy_mozna always runs, whatever the flag says; it receives the parent's
            // vJestStaryArkusz, and its RET_Jest_stary_arkusz result replaces that value.
            this.TaskCzy_mozna = Czy_mozna.Provide(this);
            this.TaskCzy_mozna.Run(this.parent.vJestStaryArkusz.Tak_Nie_P);
            this.parent.vJestStaryArkusz.Tak_Nie_P = this.TaskCzy_mozna.RET_Jest_stary_arkusz.Tak_Nie_P;
            this.ProcessKeys(true);
            this.executionControl.IsActive = false;
        }
        //--- RowInitialize:
        public virtual void RowInitialize()
        {
            // Hides the entry parking control and clears FinalizeRecord, so the next RowFinalize
            // is allowed to run.
            this.recordInitControl.Visible = false;
            this.executionControl.FinalizeRecord = false;
            this.ProcessKeys(true);
        }
        //--- RowFinalize:
        public virtual void RowFinalize()
        {
            if ( this.executionControl.FinalizeRecord )
            {
                return;
            }
            this.executionControl.FinalizeRecord = true;
            this.ProcessKeys(true);
        }

        //--- Event custom actions Basic/User_Action_20 enabled performed by ButtonO_K_:
        public virtual void EventCustomActivationUser_Action_20()
        {
            this.ProgNacisnietoButtonOK = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.INacisnietoButtonOK>(this);
            this.ProgNacisnietoButtonOK.Run(this.parent.vBylOK.Tak_Nie_P);
            this.parent.vBylOK.Tak_Nie_P = this.ProgNacisnietoButtonOK.RET_BylOK.Tak_Nie_P;
            this.ProcessKeys(true);
            this.ProcessKeys(true);
        }
        //--- Run:
        public virtual void Run()
        {
            this.executionControl = new KMPRuntime.Flow.ExecutionControl('M',true,true,true,true);
            this.executionControl.Flow = new KMPRuntime.Flow.GUIFlowControl(this.PerformGUI);
            this.executionControl.FormInitMethod = new KMPRuntime.Flow.ExecutionControl.NonparametricMethod(this.InitializeForm);
            this.executionControl.TerminateMethod = new KMPRuntime.Flow.ExecutionControl.NonparametricMethod(this.Terminate);
            this.RegisterUpdateHandlers();
            this.executionControl.ShowDialog(this);
        }
        //--- Terminate:
        public virtual void Terminate()
        {
            if ( this.executionControl.IsTerminating )
            {
                return;
            }
            this.executionControl.IsTerminating = true;
            // Pending edits in an open row are finalized before TaskFinalize copies values to the
            // parent.
            if ( ( this.executionControl.IsEditing && this.IsDirty() ) )
            {
                this.RowFinalize();
            }
            this.TaskFinalize();
            if ( this.TaskUsunStareDalrafen != null )
            {
                this.TaskUsunStareDalrafen.Terminate();
            }
            if ( this.TaskUsunStareZak != null )
            {
                this.TaskUsunStareZak.Terminate();
            }
            if ( this.TaskCzy_mozna != null )
            {
                this.TaskCzy_mozna.Terminate();
            }
            if ( this.ProgPlusiDaj_nazwe_miesiaca_nr != null )
            {
                this.ProgPlusiDaj_nazwe_miesiaca_nr.Terminate();
            }
            if ( this.ProgNacisnietoButtonOK != null )
            {
                this.ProgNacisnietoButtonOK.Terminate();
            }
            // Handlers are removed before CloseForm, so no update event can rebind controls on a
            // form that is closing.
            this.executionControl.IsActive = false;
            this.UnregisterUpdateHandlers();
            this.CloseForm();
        }
        /// <summary>
        /// Clears the singleton first, so a later Provide cannot hand out this closing form.
        /// IsOnClosed stops CloseForm from calling Close a second time when Terminate runs from
        /// here.
        /// </summary>
        protected override void OnClosed(System.EventArgs e)
        {
            Online.singleton = null;
            this.executionControl.IsOnClosed = true;
            this.Terminate();
            Runtime.FocusParent(this);
            base.OnClosed(e);
        }
        //--- CloseForm:
        public virtual void CloseForm()
        {
            if ( this.TaskUsunStareDalrafen != null )
            {
                this.TaskUsunStareDalrafen.CloseForm();
            }
            if ( this.TaskUsunStareZak != null )
            {
                this.TaskUsunStareZak.CloseForm();
            }
            if ( this.TaskCzy_mozna != null )
            {
                this.TaskCzy_mozna.CloseForm();
            }
            if ( this.ProgPlusiDaj_nazwe_miesiaca_nr != null )
            {
                this.ProgPlusiDaj_nazwe_miesiaca_nr.CloseForm();
            }
            if ( this.ProgNacisnietoButtonOK != null )
            {
                this.ProgNacisnietoButtonOK.CloseForm();
            }
            if ( ( this.Visible && !this.executionControl.IsOnClosed ) )
            {
                this.Close();
            }
        }
        /// <summary>
        /// A click on the form surface returns focus to the control the flow considers current, but
        /// only while the dialog is active.
        /// </summary>
        void Online_Click(System.Object sender, System.EventArgs e)
        {
            if ( this.executionControl.IsActive )
            {
                this.executionControl.FocusCurrent();
            }
        }
        /// <summary>
        /// Reactivating the window after the dialog has stopped being active makes the execution
        /// control re-initialise the dialog.
        /// </summary>
        void Online_Activated(System.Object sender, System.EventArgs e)
        {
            if ( !this.executionControl.IsActive )
            {
                this.executionControl.ReinitDialog(this);
            }
        }
        /// <summary>
        /// Keys are disabled for the whole load and re-enabled on every exit path. isEmpty starts
        /// true and is never changed, so once a row is current (CurrentDataRow not -1), the call
        /// returns false without loading. Only the first load, from -1, reaches DataInitialize.
        /// </summary>
        public virtual bool RowLoadData(int RowNumber)
        {
            this.executionControl.DisableKeys = true;
            if ( ( ( this.executionControl.IsEditing && this.IsDirty() ) && ( this.executionControl.CurrentDataRow != -1 ) ) )
            {
                this.RowFinalize();
            }
            bool success;
            bool isEmpty = true;
            if ( ( this.executionControl.CurrentDataRow != -1 ) )
            {
                if ( isEmpty )
                {
                    this.executionControl.DisableKeys = false;
                    return false;
                }
            }
            this.executionControl.BindControls = false;
            success = this.DataInitialize(RowNumber);
            // CurrentDataRow is updated even when DataInitialize fails, so a failed load still
            // marks a row as current.
            this.executionControl.CurrentDataRow = RowNumber;
            this.executionControl.BindControls = true;
            // BindControls runs before and after RowInitialize, so the controls show values both
            // on entry and after RowInitialize's ProcessKeys pass. ResetDirty in between makes the
            // freshly loaded values count as clean.
            if ( success )
            {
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
        /// Loads nothing and always reports success. The unregister-then-register pair leaves each
        /// handler subscribed exactly once when it was subscribed at most once before.
        /// </summary>
        private bool DataInitialize(int RowNumber)
        {
            this.UnregisterUpdateHandlers();
            this.RegisterUpdateHandlers();
            return true;
        }
        /// <summary>
        /// Child tasks and programs get the key pass first; if the execution control refuses keys,
        /// the buffer is cleared and false returned.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            try
            {
                if ( this.TaskUsunStareDalrafen != null )
                {
                    this.TaskUsunStareDalrafen.ProcessKeys(sendKeyBack);
                }
                if ( this.TaskUsunStareZak != null )
                {
                    this.TaskUsunStareZak.ProcessKeys(sendKeyBack);
                }
                if ( this.TaskCzy_mozna != null )
                {
                    this.TaskCzy_mozna.ProcessKeys(sendKeyBack);
                }
                if ( this.ProgPlusiDaj_nazwe_miesiaca_nr != null )
                {
                    this.ProgPlusiDaj_nazwe_miesiaca_nr.ProcessKeys(sendKeyBack);
                }
                if ( this.ProgNacisnietoButtonOK != null )
                {
                    this.ProgNacisnietoButtonOK.ProcessKeys(sendKeyBack);
                }
                if ( !this.executionControl.CanAcceptKeys(this, this.recordInitControl) )
                {
                    Keyboard.KeyClear();
                    return false;
                }
                this.executionControl.DisableKeys = true;
                // The key is peeked first so an empty buffer returns without consuming anything;
                // PoolKeyBuffer then takes it off the buffer.
                string key = Keyboard.PeekKeyBuffer();
                if ( string.IsNullOrEmpty(key) )
                {
                    return false;
                }
                key = Keyboard.PoolKeyBuffer();
                // Each handled event sets key to null, so none of the later checks match it again
                // and it is not re-sent. Main_Program gets the first chance at anything other than
                // the O.K. action.
                if ( Keyboard.IsEventKey(key, EventDefs.EventUserAction20) )
                {
                    this.EventCustomActivationUser_Action_20();
                    key = null;
                }
                if ( Main_Program.Main_Program.This.ProcessKeys(key, this) )
                {
                    key = null;
                }
                if ( Keyboard.IsEventKey(key, EventDefs.EventClose) )
                {
                    this.Terminate();
                    key = null;
                }
                // Cancel and ViewRefresh both try to reload row 0; when that fails, which happens
                // whenever a row is already current, the dialog terminates.
                if ( Keyboard.IsEventKey(key, EventDefs.EventCancel) )
                {
                    if ( this.RowLoadData(0) )
                    {
                        this.BindControls();
                    }
                    else
                    {
                        this.Terminate();
                    }
                    key = null;
                }
                if ( Keyboard.IsEventKey(key, EventDefs.EventExit) )
                {
                    this.Terminate();
                    key = null;
                }
                if ( Keyboard.IsEventKey(key, EventDefs.EventViewRefresh) )
                {
                    if ( this.RowLoadData(0) )
                    {
                        this.BindControls();
                    }
                    else
                    {
                        this.Terminate();
                    }
                    key = null;
                }
                if ( Keyboard.IsEventKey(key, EventDefs.EventPreviousField) )
                {
                    if ( !(Keyboard.AcceptsKey(key, this.ActiveControl)) )
                    {
                        Keyboard.SendShiftTabKey();
                    }
                    key = null;
                }
                // Returns true, so ProcessCmdKey swallows the key, only when the active control
                // does not accept the key, focus moved to the next control, and the call came from
                // keyboard input (sendKeyBack false).
                if ( Keyboard.IsEventKey(key, EventDefs.EventNextField) )
                {
                    if ( ( !(Keyboard.AcceptsKey(key, this.ActiveControl)) && this.SelectNextControl(this.ActiveControl, true, true, true, true) ) && !sendKeyBack )
                    {
                        return true;
                    }
                    key = null;
                }
                if ( Keyboard.IsEventKey(key, EventDefs.EventModifyRecords) )
                {
                    this.executionControl.SwitchToUpdate();
                    this.BindControls();
                    key = null;
                }
                if ( Keyboard.IsEventKey(key, EventDefs.EventQueryRecords) )
                {
                    this.executionControl.SwitchToSelect();
                    this.BindControls();
                    key = null;
                }
                // Whatever key survives goes through the global handler; when sendKeyBack is true
                // the remainder is re-sent into the input stream.
                key = GlobalEventHandler.HandleGlobalEvents(key);
                if ( ( sendKeyBack && key != null ) )
                {
                    Keyboard.SendKeys(key);
                }
            }
            finally
            {
                this.executionControl.DisableKeys = false;
            }
            // The method calls itself again after a processed key to drain the buffer; the
            // recursion ends through the early returns when the buffer is empty or keys are
            // refused.
            this.ProcessKeys(sendKeyBack);
            return false;
        }
        /// <summary>
        /// TaskInitialize must run before RowLoadData(0) so the loaded row sees the parent's
        /// values; a failed load ends the dialog after the first flow pass and bind.
        /// </summary>
        private void InitializeForm()
        {
            this.TaskInitialize();
            bool loadOK = true;
            loadOK = this.RowLoadData(0);
            this.executionControl.ExecuteFlow(this, null, this.ActiveControl);
            this.BindControls();
            if ( !loadOK )
            {
                this.Terminate();
            }
        }
        void Online_Shown(System.Object sender, System.EventArgs e)
        {
        }
        /// <summary>
        /// Flow callback on focus moves. Leaving the month editor (TabIndex 1, so tabIndex 2) by
        /// keyboard re-runs the month-name program to refresh the month and name. Reaching
        /// recordFinalizeControl (13) parks the cursor and loads CurrentDataRow+1; with row 0 still
        /// current, RowLoadData(1) returns false and Terminate runs.
        /// </summary>
        public virtual bool PerformGUI(int tabIndex, bool direction, bool keyboard)
        {
            if ( ( tabIndex == (this.EditVE_M_c_obr_Miesiac.TabIndex + 1) ) )
            {
                if ( keyboard )
                {
                    this.ProgPlusiDaj_nazwe_miesiaca_nr = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiDaj_nazwe_miesiaca_nr>(this);
                    this.ProgPlusiDaj_nazwe_miesiaca_nr.Run(VE_M_c_obr.Miesiac, VE_Naz_m_ca.Nazwa_miesiaca, true);
                    VE_M_c_obr.Miesiac = this.ProgPlusiDaj_nazwe_miesiaca_nr.P_Numer_miesiaca;
                    VE_Naz_m_ca.Nazwa_miesiaca = this.ProgPlusiDaj_nazwe_miesiaca_nr.RET_nazwa.Nazwa_miesiaca;
                    this.ProcessKeys(true);
                }
                this.ProcessKeys(true);
            }
            if ( ( tabIndex == this.recordFinalizeControl.TabIndex ) )
            {
                this.recordInitControl.Visible = true;
                this.executionControl.CurrentControl = this.recordInitControl;
                this.SelectNextControl(this, true, true, true, true);
                if ( !this.RowLoadData((this.executionControl.CurrentDataRow + 1)) )
                {
                    this.Terminate();
                }
            }
            return true;
        }
        /// <summary>
        /// Keys from KeyDown are queued and processed with sendKeyBack false, so leftover keys are
        /// not re-sent.
        /// </summary>
        void Online_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            Keyboard.KeyPut(e.KeyData);
            this.ProcessKeys(false);
        }
        public virtual void BindControls(object sender, System.EventArgs e)
        {
            this.BindControls();
        }
        /// <summary>
        /// Returns at once before Run creates the execution control or while binding is off. In
        /// select mode every editor is read-only, and SetValueIfDifferent/SetTextIfDifferent leave
        /// a control alone when it already shows the value.
        /// </summary>
        private void BindControls()
        {
            if ( ( this.executionControl == null || !this.executionControl.BindControls ) )
            {
                return;
            }
            this.ControlBox = false;
            this.EditVE_M_c_obr_Miesiac.ReadOnly = this.executionControl.IsSelectMode;
            decimal valVE_M_c_obr_Miesiac = this.VE_M_c_obr.Miesiac;
            this.EditVE_M_c_obr_Miesiac.SetValueIfDifferent(valVE_M_c_obr_Miesiac);
            this.EditVE_Naz_m_ca_Nazwa_miesiaca.ReadOnly = this.executionControl.IsSelectMode;
            string valVE_Naz_m_ca_Nazwa_miesiaca = this.VE_Naz_m_ca.Nazwa_miesiaca;
            this.EditVE_Naz_m_ca_Nazwa_miesiaca.SetTextIfDifferent(valVE_Naz_m_ca_Nazwa_miesiaca);
            this.EditVE_Rok_Rok.ReadOnly = this.executionControl.IsSelectMode;
            decimal valVE_Rok_Rok = this.VE_Rok.Rok;
            this.EditVE_Rok_Rok.SetValueIfDifferent(valVE_Rok_Rok);
            this.EditVE_NrDalrafenOd.ReadOnly = this.executionControl.IsSelectMode;
            decimal valVE_NrDalrafenOd = this.VE_NrDalrafenOd;
            this.EditVE_NrDalrafenOd.SetValueIfDifferent(valVE_NrDalrafenOd);
            this.EditVE_NrDalrafenDo.ReadOnly = this.executionControl.IsSelectMode;
            decimal valVE_NrDalrafenDo = this.VE_NrDalrafenDo;
            this.EditVE_NrDalrafenDo.SetValueIfDifferent(valVE_NrDalrafenDo);
            this.CheckBoxVE_UsunPoprzednie_Tak_Nie_P.Checked = this.VE_UsunPoprzednie.Tak_Nie_P;
            this.ButtonO_K_.Text = Language.Str(this.vButtonOK, "&O.K.");
            Runtime.UpdateActiveControl(this);
        }
        /// <summary>
        /// Each Enter handler records the control as current and clears the status line only when
        /// the execution control reports a change of control.
        /// </summary>
        private void EditVE_M_c_obr_Miesiac_Enter(object sender, System.EventArgs e)
        {
            this.executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
            if ( this.executionControl.HasControlChanged() )
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        /// <summary>
        /// The editor's value is copied into the data only when binding is on and the control is
        /// enabled, editable and edited by the user; the flow then runs from this control to the
        /// newly active one.
        /// </summary>
        private void EditVE_M_c_obr_Miesiac_Validated(object sender, System.EventArgs e)
        {
            if ( ( ( ( this.executionControl.BindControls && this.EditVE_M_c_obr_Miesiac.Enabled ) && !(this.EditVE_M_c_obr_Miesiac.ReadOnly) ) && this.EditVE_M_c_obr_Miesiac.IsUserModified ) )
            {
                VE_M_c_obr.Miesiac = (int)this.EditVE_M_c_obr_Miesiac.Value;
            }
            this.executionControl.PreviousControl = this.EditVE_M_c_obr_Miesiac;
            this.executionControl.CurrentControl = this.ActiveControl;
            this.executionControl.ExecuteFlow(this, (System.Windows.Forms.Control)sender, this.ActiveControl);
        }
        private void EditVE_Naz_m_ca_Nazwa_miesiaca_Enter(object sender, System.EventArgs e)
        {
            this.executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
            if ( this.executionControl.HasControlChanged() )
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        private void EditVE_Naz_m_ca_Nazwa_miesiaca_Validated(object sender, System.EventArgs e)
        {
            if ( ( ( ( this.executionControl.BindControls && this.EditVE_Naz_m_ca_Nazwa_miesiaca.Enabled ) && !(this.EditVE_Naz_m_ca_Nazwa_miesiaca.ReadOnly) ) && this.EditVE_Naz_m_ca_Nazwa_miesiaca.IsUserModified ) )
            {
                // The typed text is resolved through FindRangedText against range_Nazwa_miesiaca,
                // with the current name also passed in; the result is written to both the data and
                // the editor so they stay equal.
                string temp_String = Common.FindRangedText(this.EditVE_Naz_m_ca_Nazwa_miesiaca.Text, VE_Naz_m_ca.Nazwa_miesiaca, VE_Naz_m_ca.range_Nazwa_miesiaca);
                VE_Naz_m_ca.Nazwa_miesiaca = temp_String;
                this.EditVE_Naz_m_ca_Nazwa_miesiaca.Text = temp_String;
            }
            this.executionControl.PreviousControl = this.EditVE_Naz_m_ca_Nazwa_miesiaca;
            this.executionControl.CurrentControl = this.ActiveControl;
            this.executionControl.ExecuteFlow(this, (System.Windows.Forms.Control)sender, this.ActiveControl);
        }
        private void EditVE_Rok_Rok_Enter(object sender, System.EventArgs e)
        {
            this.executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
            if ( this.executionControl.HasControlChanged() )
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        private void EditVE_Rok_Rok_Validated(object sender, System.EventArgs e)
        {
            if ( ( ( ( this.executionControl.BindControls && this.EditVE_Rok_Rok.Enabled ) && !(this.EditVE_Rok_Rok.ReadOnly) ) && this.EditVE_Rok_Rok.IsUserModified ) )
            {
                VE_Rok.Rok = (int)this.EditVE_Rok_Rok.Value;
            }
            this.executionControl.PreviousControl = this.EditVE_Rok_Rok;
            this.executionControl.CurrentControl = this.ActiveControl;
            this.executionControl.ExecuteFlow(this, (System.Windows.Forms.Control)sender, this.ActiveControl);
        }
        private void EditVE_NrDalrafenOd_Enter(object sender, System.EventArgs e)
        {
            this.executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
            if ( this.executionControl.HasControlChanged() )
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        private void EditVE_NrDalrafenOd_Validated(object sender, System.EventArgs e)
        {
            if ( ( ( ( this.executionControl.BindControls && this.EditVE_NrDalrafenOd.Enabled ) && !(this.EditVE_NrDalrafenOd.ReadOnly) ) && this.EditVE_NrDalrafenOd.IsUserModified ) )
            {
                this.VE_NrDalrafenOd = (int)this.EditVE_NrDalrafenOd.Value;
            }
            this.executionControl.PreviousControl = this.EditVE_NrDalrafenOd;
            this.executionControl.CurrentControl = this.ActiveControl;
            this.executionControl.ExecuteFlow(this, (System.Windows.Forms.Control)sender, this.ActiveControl);
        }
        private void EditVE_NrDalrafenDo_Enter(object sender, System.EventArgs e)
        {
            this.executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
            if ( this.executionControl.HasControlChanged() )
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        private void EditVE_NrDalrafenDo_Validated(object sender, System.EventArgs e)
        {
            if ( ( ( ( this.executionControl.BindControls && this.EditVE_NrDalrafenDo.Enabled ) && !(this.EditVE_NrDalrafenDo.ReadOnly) ) && this.EditVE_NrDalrafenDo.IsUserModified ) )
            {
                this.VE_NrDalrafenDo = (int)this.EditVE_NrDalrafenDo.Value;
            }
            this.executionControl.PreviousControl = this.EditVE_NrDalrafenDo;
            this.executionControl.CurrentControl = this.ActiveControl;
            this.executionControl.ExecuteFlow(this, (System.Windows.Forms.Control)sender, this.ActiveControl);
        }
        private void CheckBoxVE_UsunPoprzednie_Tak_Nie_P_Enter(object sender, System.EventArgs e)
        {
            this.executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
            if ( this.executionControl.HasControlChanged() )
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        /// <summary>
        /// No value copy here: the checkbox writes its value in CheckedChanged, so this handler
        /// only advances the flow.
        /// </summary>
        private void CheckBoxVE_UsunPoprzednie_Tak_Nie_P_Validated(object sender, System.EventArgs e)
        {
            this.executionControl.PreviousControl = this.CheckBoxVE_UsunPoprzednie_Tak_Nie_P;
            this.executionControl.CurrentControl = this.ActiveControl;
            this.executionControl.ExecuteFlow(this, (System.Windows.Forms.Control)sender, this.ActiveControl);
        }
        /// <summary>
        /// Copies the check state on every toggle, including toggles set by BindControls; an
        /// unchanged value raises no update event, which stops the loop.
        /// </summary>
        private void CheckBoxVE_UsunPoprzednie_Tak_Nie_P_CheckedChanged(object sender, System.EventArgs e)
        {
            VE_UsunPoprzednie.Tak_Nie_P = this.CheckBoxVE_UsunPoprzednie_Tak_Nie_P.Checked;
        }
        private void ButtonO_K__Enter(object sender, System.EventArgs e)
        {
            this.executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
            if ( this.executionControl.HasControlChanged() )
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        private void ButtonO_K__Validated(object sender, System.EventArgs e)
        {
            this.executionControl.PreviousControl = this.ButtonO_K_;
            this.executionControl.CurrentControl = this.ActiveControl;
            this.executionControl.ExecuteFlow(this, (System.Windows.Forms.Control)sender, this.ActiveControl);
        }
        /// <summary>
        /// Only a click on the button that the flow already treats as current counts; it is turned
        /// into the user-action key and dispatched like a keystroke.
        /// </summary>
        private void ButtonO_K__Click(object sender, System.EventArgs e)
        {
            if ( (object)this.executionControl.CurrentControl != sender )
            {
                return;
            }
            Keyboard.KeyPut(EventDefs.EventUserAction20);
            this.ProcessKeys(true);
        }
        private void ButtonAnuluj_Enter(object sender, System.EventArgs e)
        {
            this.executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
            if ( this.executionControl.HasControlChanged() )
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        private void ButtonAnuluj_Validated(object sender, System.EventArgs e)
        {
            this.executionControl.PreviousControl = this.ButtonAnuluj;
            this.executionControl.CurrentControl = this.ActiveControl;
            this.executionControl.ExecuteFlow(this, (System.Windows.Forms.Control)sender, this.ActiveControl);
        }
        /// <summary>
        /// Focus returns to the previous control and the re-entry point is set there before the
        /// exit key is queued; ProcessKeys then handles that key by calling Terminate.
        /// </summary>
        private void ButtonAnuluj_Click(object sender, System.EventArgs e)
        {
            if ( this.executionControl.PreviousControl != null )
            {
                Runtime.Focus(this.executionControl.PreviousControl);
            }
            this.executionControl.SetReentryToPreviousControl();
            Keyboard.KeyPut(EventDefs.EventExit);
            this.ProcessKeys(true);
        }
        /// <summary>
        /// Runs the flow only when focus leaves the parking control for the first time since it
        /// became previous, so repeated validations do not re-run it.
        /// </summary>
        private void recordInitControl_Validated(object sender, System.EventArgs e)
        {
            if ( (object)this.executionControl.PreviousControl != sender )
            {
                this.executionControl.PreviousControl = (System.Windows.Forms.Control)sender;
                this.executionControl.CurrentControl = this.ActiveControl;
                this.executionControl.ExecuteFlow(this, null, this.executionControl.CurrentControl);
            }
        }
        private void recordFinalizeControl_Enter(object sender, System.EventArgs e)
        {
        }
        /// <summary>
        /// Keys the keyboard layer marks as ignored pass straight to the base class. Other keys are
        /// queued and processed, and a true result (a consumed next-field move) stops the base
        /// handling.
        /// </summary>
        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, System.Windows.Forms.Keys keyData)
        {
            if ( Keyboard.IgnoreNextKey(keyData) )
            {
                return base.ProcessCmdKey(ref msg, keyData);
            }
            Keyboard.KeyPress(keyData);
            if ( this.ProcessKeys(false) )
            {
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
        /// <summary>
        /// Disposes the designer container only on explicit disposal, then lets the base form
        /// release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if ( ( disposing && this.components != null ) )
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.
        //Do not modify it using the code editor.
        private void InitializeComponent()
        {
        	this.LabelWg_stanu_na_koniec_miesiaca_obrotowego = new KMPRuntime.UI.WideLabel();
        	this.EditVE_M_c_obr_Miesiac = new KMPRuntime.UI.NumberEditor();
        	this.LabelEmpty_Name = new KMPRuntime.UI.WideLabel();
        	this.EditVE_Naz_m_ca_Nazwa_miesiaca = new KMPRuntime.UI.TextEditor();
        	this.LabelEmpty_Name_1 = new KMPRuntime.UI.WideLabel();
        	this.EditVE_Rok_Rok = new KMPRuntime.UI.NumberEditor();
        	this.Labelr_ = new KMPRuntime.UI.WideLabel();
        	this.LabelNr_arkusza_od = new KMPRuntime.UI.WideLabel();
        	this.EditVE_NrDalrafenOd = new KMPRuntime.UI.NumberEditor();
        	this.Labeldo = new KMPRuntime.UI.WideLabel();
        	this.EditVE_NrDalrafenDo = new KMPRuntime.UI.NumberEditor();
        	this.CheckBoxVE_UsunPoprzednie_Tak_Nie_P = new KMPRuntime.UI.ExtendedCheckBox();
        	this.ButtonO_K_ = new KMPRuntime.UI.WideButton();
        	this.ButtonAnuluj = new KMPRuntime.UI.WideButton();
        	this.recordFinalizeControl = new KMPRuntime.UI.CursorParkControl();
        	this.recordInitControl = new KMPRuntime.UI.CursorParkControl();
        	this.SuspendLayout();
        	// LabelWg_stanu_na_koniec_miesiaca_obrotowego
        	this.LabelWg_stanu_na_koniec_miesiaca_obrotowego.AllowBreak = true;
        	this.LabelWg_stanu_na_koniec_miesiaca_obrotowego.BackColor = System.Drawing.SystemColors.ButtonFace;
        	this.LabelWg_stanu_na_koniec_miesiaca_obrotowego.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        	this.LabelWg_stanu_na_koniec_miesiaca_obrotowego.ForeColor = System.Drawing.SystemColors.WindowText;
        	this.LabelWg_stanu_na_koniec_miesiaca_obrotowego.Location = new System.Drawing.Point(30, 13);
        	this.LabelWg_stanu_na_koniec_miesiaca_obrotowego.Name = "LabelWg_stanu_na_koniec_miesiaca_obrotowego";
        	this.LabelWg_stanu_na_koniec_miesiaca_obrotowego.Size = new System.Drawing.Size(258, 16);
        	this.LabelWg_stanu_na_koniec_miesiaca_obrotowego.TabIndex = 0;
        	this.LabelWg_stanu_na_koniec_miesiaca_obrotowego.TabStop = false;
        	this.LabelWg_stanu_na_koniec_miesiaca_obrotowego.Text = "Wg stanu na koniec miesiąca obrotowego";
        	// EditVE_M_c_obr_Miesiac
        	this.EditVE_M_c_obr_Miesiac.BackColor = System.Drawing.SystemColors.ButtonFace;
        	this.EditVE_M_c_obr_Miesiac.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
        	this.EditVE_M_c_obr_Miesiac.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        	this.EditVE_M_c_obr_Miesiac.ForeColor = System.Drawing.SystemColors.WindowText;
        	this.EditVE_M_c_obr_Miesiac.Location = new System.Drawing.Point(165, 39);
        	this.EditVE_M_c_obr_Miesiac.Maximum = new System.Decimal(new int[] {
        				99,
        				0,
        				0,
        				0});
        	this.EditVE_M_c_obr_Miesiac.Minimum = new System.Decimal(new int[] {
        				0,
        				0,
        				0,
        				0});
        	this.EditVE_M_c_obr_Miesiac.Name = "EditVE_M_c_obr_Miesiac";
        	this.EditVE_M_c_obr_Miesiac.Size = new System.Drawing.Size(25, 18);
        	this.EditVE_M_c_obr_Miesiac.TabIndex = 1;
        	this.EditVE_M_c_obr_Miesiac.TabStop = true;
        	this.EditVE_M_c_obr_Miesiac.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        	this.EditVE_M_c_obr_Miesiac.Enter += new System.EventHandler(this.EditVE_M_c_obr_Miesiac_Enter);
        	this.EditVE_M_c_obr_Miesiac.Validated += new System.EventHandler(this.EditVE_M_c_obr_Miesiac_Validated);
        	// LabelEmpty_Name
        	this.LabelEmpty_Name.AllowBreak = true;
        	this.LabelEmpty_Name.BackColor = System.Drawing.SystemColors.ButtonFace;
        	this.LabelEmpty_Name.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        	this.LabelEmpty_Name.ForeColor = System.Drawing.SystemColors.WindowText;
        	this.LabelEmpty_Name.Location = new System.Drawing.Point(195, 39);
        	this.LabelEmpty_Name.Name = "LabelEmpty_Name";
        	this.LabelEmpty_Name.Size = new System.Drawing.Size(11, 16);
        	this.LabelEmpty_Name.TabIndex = 0;
        	this.LabelEmpty_Name.TabStop = false;
        	this.LabelEmpty_Name.Text = "(";
        	// EditVE_Naz_m_ca_Nazwa_miesiaca
        	this.EditVE_Naz_m_ca_Nazwa_miesiaca.BackColor = System.Drawing.SystemColors.ButtonFace;
        	this.EditVE_Naz_m_ca_Nazwa_miesiaca.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
        	this.EditVE_Naz_m_ca_Nazwa_miesiaca.Enabled = false;
        	this.EditVE_Naz_m_ca_Nazwa_miesiaca.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        	this.EditVE_Naz_m_ca_Nazwa_miesiaca.ForeColor = System.Drawing.SystemColors.WindowText;
        	this.EditVE_Naz_m_ca_Nazwa_miesiaca.Location = new System.Drawing.Point(205, 39);
        	this.EditVE_Naz_m_ca_Nazwa_miesiaca.Mask = "XXXXXXXXXXX";
        	this.EditVE_Naz_m_ca_Nazwa_miesiaca.Name = "EditVE_Naz_m_ca_Nazwa_miesiaca";
        	this.EditVE_Naz_m_ca_Nazwa_miesiaca.Size = new System.Drawing.Size(98, 18);
        	this.EditVE_Naz_m_ca_Nazwa_miesiaca.TabIndex = 3;
        	this.EditVE_Naz_m_ca_Nazwa_miesiaca.TabStop = false;
        	this.EditVE_Naz_m_ca_Nazwa_miesiaca.Enter += new System.EventHandler(this.EditVE_Naz_m_ca_Nazwa_miesiaca_Enter);
        	this.EditVE_Naz_m_ca_Nazwa_miesiaca.Validated += new System.EventHandler(this.EditVE_Naz_m_ca_Nazwa_miesiaca_Validated);
        	// LabelEmpty_Name_1
        	this.LabelEmpty_Name_1.AllowBreak = true;
        	this.LabelEmpty_Name_1.BackColor = System.Drawing.SystemColors.ButtonFace;
        	this.LabelEmpty_Name_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        	this.LabelEmpty_Name_1.ForeColor = System.Drawing.SystemColors.WindowText;
        	this.LabelEmpty_Name_1.Location = new System.Drawing.Point(300, 39);
        	this.LabelEmpty_Name_1.Name = "LabelEmpty_Name_1";
        	this.LabelEmpty_Name_1.Size = new System.Drawing.Size(11, 16);
        	this.LabelEmpty_Name_1.TabIndex = 0;
        	this.LabelEmpty_Name_1.TabStop = false;
        	this.LabelEmpty_Name_1.Text = ")";
        	// EditVE_Rok_Rok
        	this.EditVE_Rok_Rok.BackColor = System.Drawing.SystemColors.ButtonFace;
        	this.EditVE_Rok_Rok.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
        	this.EditVE_Rok_Rok.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        	this.EditVE_Rok_Rok.ForeColor = System.Drawing.SystemColors.WindowText;
        	this.EditVE_Rok_Rok.Location = new System.Drawing.Point(315, 39);
        	this.EditVE_Rok_Rok.Maximum = new System.Decimal(new int[] {
        				9999,
        				0,
        				0,
        				0});
        	this.EditVE_Rok_Rok.Minimum = new System.Decimal(new int[] {
        				0,
        				0,
        				0,
        				0});
        	this.EditVE_Rok_Rok.Name = "EditVE_Rok_Rok";
        	this.EditVE_Rok_Rok.Size = new System.Drawing.Size(41, 18);
        	this.EditVE_Rok_Rok.TabIndex = 4;
        	this.EditVE_Rok_Rok.TabStop = true;
        	this.EditVE_Rok_Rok.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        	this.EditVE_Rok_Rok.Enter += new System.EventHandler(this.EditVE_Rok_Rok_Enter);
        	this.EditVE_Rok_Rok.Validated += new System.EventHandler(this.EditVE_Rok_Rok_Validated);
        	// Labelr_
        	this.Labelr_.AllowBreak = true;
        	this.Labelr_.BackColor = System.Drawing.SystemColors.ButtonFace;
        	this.Labelr_.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        	this.Labelr_.ForeColor = System.Drawing.SystemColors.WindowText;
        	this.Labelr_.Location = new System.Drawing.Point(360, 39);
        	this.Labelr_.Name = "Labelr_";
        	this.Labelr_.Size = new System.Drawing.Size(14, 16);
        	this.Labelr_.TabIndex = 0;
        	this.Labelr_.TabStop = false;
        	this.Labelr_.Text = "r.";
        	// LabelNr_arkusza_od
        	this.LabelNr_arkusza_od.AllowBreak = true;
        	this.LabelNr_arkusza_od.BackColor = System.Drawing.SystemColors.ButtonFace;
        	this.LabelNr_arkusza_od.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        	this.LabelNr_arkusza_od.ForeColor = System.Drawing.SystemColors.WindowText;
        	this.LabelNr_arkusza_od.Location = new System.Drawing.Point(35, 78);
        	this.LabelNr_arkusza_od.Name = "LabelNr_arkusza_od";
        	this.LabelNr_arkusza_od.Size = new System.Drawing.Size(92, 16);
        	this.LabelNr_arkusza_od.TabIndex = 0;
        	this.LabelNr_arkusza_od.TabStop = false;
        	this.LabelNr_arkusza_od.Text = "Nr arkusza od:";
        	// EditVE_NrDalrafenOd
        	this.EditVE_NrDalrafenOd.BackColor = System.Drawing.SystemColors.ButtonFace;
        	this.EditVE_NrDalrafenOd.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
        	this.EditVE_NrDalrafenOd.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        	this.EditVE_NrDalrafenOd.ForeColor = System.Drawing.SystemColors.WindowText;
        	this.EditVE_NrDalrafenOd.Location = new System.Drawing.Point(130, 78);
        	this.EditVE_NrDalrafenOd.Maximum = new System.Decimal(new int[] {
        				999,
        				0,
        				0,
        				0});
        	this.EditVE_NrDalrafenOd.Minimum = new System.Decimal(new int[] {
        				0,
        				0,
        				0,
        				0});
        	this.EditVE_NrDalrafenOd.Name = "EditVE_NrDalrafenOd";
        	this.EditVE_NrDalrafenOd.Size = new System.Drawing.Size(35, 20);
        	this.EditVE_NrDalrafenOd.TabIndex = 6;
        	this.EditVE_NrDalrafenOd.TabStop = true;
        	this.EditVE_NrDalrafenOd.Enter += new System.EventHandler(this.EditVE_NrDalrafenOd_Enter);
        	this.EditVE_NrDalrafenOd.Validated += new System.EventHandler(this.EditVE_NrDalrafenOd_Validated);
        	// Labeldo
        	this.Labeldo.AllowBreak = true;
        	this.Labeldo.BackColor = System.Drawing.SystemColors.ButtonFace;
        	this.Labeldo.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        	this.Labeldo.ForeColor = System.Drawing.SystemColors.WindowText;
        	this.Labeldo.Location = new System.Drawing.Point(175, 78);
        	this.Labeldo.Name = "Labeldo";
        	this.Labeldo.Size = new System.Drawing.Size(26, 16);
        	this.Labeldo.TabIndex = 0;
        	this.Labeldo.TabStop = false;
        	this.Labeldo.Text = "do:";
        	// EditVE_NrDalrafenDo
        	this.EditVE_NrDalrafenDo.BackColor = System.Drawing.SystemColors.ButtonFace;
        	this.EditVE_NrDalrafenDo.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
        	this.EditVE_NrDalrafenDo.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        	this.EditVE_NrDalrafenDo.ForeColor = System.Drawing.SystemColors.WindowText;
        	this.EditVE_NrDalrafenDo.Location = new System.Drawing.Point(215, 78);
        	this.EditVE_NrDalrafenDo.Maximum = new System.Decimal(new int[] {
        				999,
        				0,
        				0,
        				0});
        	this.EditVE_NrDalrafenDo.Minimum = new System.Decimal(new int[] {
        				0,
        				0,
        				0,
        				0});
        	this.EditVE_NrDalrafenDo.Name = "EditVE_NrDalrafenDo";
        	this.EditVE_NrDalrafenDo.Size = new System.Drawing.Size(35, 20);
        	this.EditVE_NrDalrafenDo.TabIndex = 7;
        	this.EditVE_NrDalrafenDo.TabStop = true;
        	this.EditVE_NrDalrafenDo.Enter += new System.EventHandler(this.EditVE_NrDalrafenDo_Enter);
        	this.EditVE_NrDalrafenDo.Validated += new System.EventHandler(this.EditVE_NrDalrafenDo_Validated);
        	// CheckBoxVE_UsunPoprzednie_Tak_Nie_P
        	this.CheckBoxVE_UsunPoprzednie_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
        	this.CheckBoxVE_UsunPoprzednie_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
        	this.CheckBoxVE_UsunPoprzednie_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
        	this.CheckBoxVE_UsunPoprzednie_Tak_Nie_P.Location = new System.Drawing.Point(130, 104);
        	this.CheckBoxVE_UsunPoprzednie_Tak_Nie_P.Name = "CheckBoxVE_UsunPoprzednie_Tak_Nie_P";
        	this.CheckBoxVE_UsunPoprzednie_Tak_Nie_P.Size = new System.Drawing.Size(190, 20);
        	this.CheckBoxVE_UsunPoprzednie_Tak_Nie_P.TabIndex = 9;
        	this.CheckBoxVE_UsunPoprzednie_Tak_Nie_P.Text = "Usuń poprzednie wpisy";
        	this.CheckBoxVE_UsunPoprzednie_Tak_Nie_P.CheckedChanged += new System.EventHandler(this.CheckBoxVE_UsunPoprzednie_Tak_Nie_P_CheckedChanged);
        	this.CheckBoxVE_UsunPoprzednie_Tak_Nie_P.Enter += new System.EventHandler(this.CheckBoxVE_UsunPoprzednie_Tak_Nie_P_Enter);
        	this.CheckBoxVE_UsunPoprzednie_Tak_Nie_P.Validated += new System.EventHandler(this.CheckBoxVE_UsunPoprzednie_Tak_Nie_P_Validated);
        	// ButtonO_K_
        	this.ButtonO_K_.BackColor = System.Drawing.SystemColors.Control;
        	this.ButtonO_K_.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        	this.ButtonO_K_.ForeColor = System.Drawing.SystemColors.ControlText;
        	this.ButtonO_K_.Location = new System.Drawing.Point(195, 143);
        	this.ButtonO_K_.Name = "ButtonO_K_";
        	this.ButtonO_K_.Size = new System.Drawing.Size(54, 28);
        	this.ButtonO_K_.TabIndex = 11;
        	this.ButtonO_K_.Text = "&O.K.";
        	this.ButtonO_K_.Click += new System.EventHandler(this.ButtonO_K__Click);
        	this.ButtonO_K_.Enter += new System.EventHandler(this.ButtonO_K__Enter);
        	this.ButtonO_K_.Validated += new System.EventHandler(this.ButtonO_K__Validated);
        	// ButtonAnuluj
        	this.ButtonAnuluj.BackColor = System.Drawing.SystemColors.Control;
        	this.ButtonAnuluj.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        	this.ButtonAnuluj.ForeColor = System.Drawing.SystemColors.ControlText;
        	this.ButtonAnuluj.Location = new System.Drawing.Point(315, 143);
        	this.ButtonAnuluj.Name = "ButtonAnuluj";
        	this.ButtonAnuluj.Size = new System.Drawing.Size(59, 28);
        	this.ButtonAnuluj.TabIndex = 0;
        	this.ButtonAnuluj.TabStop = false;
        	this.ButtonAnuluj.Text = "&Anuluj";
        	this.ButtonAnuluj.Click += new System.EventHandler(this.ButtonAnuluj_Click);
        	// recordFinalizeControl
        	this.recordFinalizeControl.Location = new System.Drawing.Point(-500, -500);
        	this.recordFinalizeControl.Name = "recordFinalizeControl";
        	this.recordFinalizeControl.Size = new System.Drawing.Size(10, 20);
        	this.recordFinalizeControl.TabIndex = 13;
        	this.recordFinalizeControl.Enter += new System.EventHandler(this.recordFinalizeControl_Enter);
        	// recordInitControl
        	this.recordInitControl.Location = new System.Drawing.Point(-500, -500);
        	this.recordInitControl.Name = "recordInitControl";
        	this.recordInitControl.Size = new System.Drawing.Size(10, 20);
        	this.recordInitControl.TabIndex = 0;
        	// Online
        	this.AutoScroll = true;
        	this.BackColor = System.Drawing.SystemColors.ButtonFace;
        	this.ClientSize = new System.Drawing.Size(458, 192);
        	this.Controls.Add(this.ButtonAnuluj);
        	this.Controls.Add(this.ButtonO_K_);
        	this.Controls.Add(this.CheckBoxVE_UsunPoprzednie_Tak_Nie_P);
        	this.Controls.Add(this.EditVE_NrDalrafenDo);
        	this.Controls.Add(this.Labeldo);
        	this.Controls.Add(this.EditVE_NrDalrafenOd);
        	this.Controls.Add(this.LabelNr_arkusza_od);
        	this.Controls.Add(this.Labelr_);
        	this.Controls.Add(this.EditVE_Rok_Rok);
        	this.Controls.Add(this.LabelEmpty_Name_1);
        	this.Controls.Add(this.EditVE_Naz_m_ca_Nazwa_miesiaca);
        	this.Controls.Add(this.LabelEmpty_Name);
        	this.Controls.Add(this.EditVE_M_c_obr_Miesiac);
        	this.Controls.Add(this.LabelWg_stanu_na_koniec_miesiaca_obrotowego);
        	this.Controls.Add(this.recordFinalizeControl);
        	this.Controls.Add(this.recordInitControl);
        	this.ForeColor = System.Drawing.SystemColors.WindowText;
        	this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
        	this.KeyPreview = true;
        	this.Location = new System.Drawing.Point(130, 6);
        	this.MaximizeBox = false;
        	this.MinimizeBox = false;
        	this.MinimumSize = new System.Drawing.Size(1, 1);
        	this.Name = "Online";
        	this.ShowInTaskbar = false;
        	this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
        	this.Text = "Wysyłka arkuszy do kolektora";
        	this.Activated += new System.EventHandler(this.Online_Activated);
        	this.Click += new System.EventHandler(this.Online_Click);
        	this.Shown += new System.EventHandler(this.Online_Shown);
        	this.ResumeLayout(false);
        	this.PerformLayout();
        }
        public KMPRuntime.UI.WideLabel LabelWg_stanu_na_koniec_miesiaca_obrotowego;
        public KMPRuntime.UI.NumberEditor EditVE_M_c_obr_Miesiac;
        public KMPRuntime.UI.WideLabel LabelEmpty_Name;
        public KMPRuntime.UI.TextEditor EditVE_Naz_m_ca_Nazwa_miesiaca;
        public KMPRuntime.UI.WideLabel LabelEmpty_Name_1;
        public KMPRuntime.UI.NumberEditor EditVE_Rok_Rok;
        public KMPRuntime.UI.WideLabel Labelr_;
        public KMPRuntime.UI.WideLabel LabelNr_arkusza_od;
        public KMPRuntime.UI.NumberEditor EditVE_NrDalrafenOd;
        public KMPRuntime.UI.WideLabel Labeldo;
        public KMPRuntime.UI.NumberEditor EditVE_NrDalrafenDo;
        public KMPRuntime.UI.ExtendedCheckBox CheckBoxVE_UsunPoprzednie_Tak_Nie_P;
        public KMPRuntime.UI.WideButton ButtonO_K_;
        public KMPRuntime.UI.WideButton ButtonAnuluj;
        /// <summary>
        /// Off-screen cursor-park controls at (-500, -500). recordInitControl (TabIndex 0) marks
        /// where a row is entered, and recordFinalizeControl (TabIndex 13) triggers the row end in
        /// PerformGUI.
        /// </summary>
        public KMPRuntime.UI.CursorParkControl recordInitControl;
        public KMPRuntime.UI.CursorParkControl recordFinalizeControl;
    }
}
#pragma warning restore 109
