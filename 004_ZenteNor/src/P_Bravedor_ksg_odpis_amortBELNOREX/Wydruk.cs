namespace ZenteNor.P_Bravedor_ksg_odpis_amortBELNOREX
{
    #region Using Directives
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    using KMPRuntime.Attribute;
    using KMPRuntime.Auth;
    using KMPRuntime.Database;
    using KMPRuntime.Flow;
    using KMPRuntime.Lang;
    using KMPRuntime.Report;
    using KMPRuntime.UI;
    using ZenteNor.AllPrograms;
    using RalsaDex;
    #endregion
    
    /// <summary>
    /// Provides simple external wrapper to launch the program
    /// </summary>
    public class Wydruk:Form
    {
        #region Fields
        /// <summary>
        /// Display format passed to Language.Str and Language.ValBool for the v_byla_nowa_strona
        /// flag, also exposed through Formatv_byla_nowa_strona.
        /// </summary>
        private const string format_v_byla_nowa_strona = "X";
        /// <summary>
        /// Created in Run; holds the mode and the flags (BindControls, IsActive, FinalizeRecord,
        /// IsTerminating, DisableKeys) that the methods below read and toggle. It is null until
        /// Run, which is why BindControls checks it before anything else.
        /// </summary>
        public ExecutionControl executionControl;
        /// <summary>
        /// Selekcja that launched this form: its v_STRONA_KONTA picks the side and its totals
        /// receive each row's amounts, while parent.parent holds the shared report settings. It
        /// must be set before Run, because RegisterUpdateHandlers dereferences it.
        /// </summary>
        [ParentProgram(false, true)]
        public ZenteNor.P_Bravedor_ksg_odpis_amortBELNOREX.Selekcja parent;
        /// <summary>
        /// Field registry built in RegisterFields; InitializeForm uses it to undo, redo and
        /// memorize record data around group breaks.
        /// </summary>
        public FieldStack reflect;
        /// <summary>
        /// Source of the main ROB_PK_Odpis rows, opened in InitDatabase and read row by row in
        /// DataInitialize; Terminate sets it to null.
        /// </summary>
        public DataEngine DataSourcetableROB_PK_Odpis;
        /// <summary>
        /// Lookup sources for the three XTPKOpis links, each paired with the tableXTPKOpisLink
        /// field of the same number; each is requeried per row by period and one of the record's
        /// accounts, and only its first row is read.
        /// </summary>
        private DataEngine DataSource34tableXTPKOpis;
        private DataEngine DataSource40tableXTPKOpis;
        private DataEngine DataSource46tableXTPKOpis;
        /// <summary>
        /// Current ROB_PK_Odpis record, refilled by DataInitialize for every row.
        /// </summary>
        public RalsaDex.TableROB_PK_Odpis tableROB_PK_Odpis=new RalsaDex.TableROB_PK_Odpis();
        /// <summary>
        /// Link 34 resolves KontoAmBilMa (the "M" line), link 40 resolves KontoAmPodWn (the first
        /// "W" line) and link 46 resolves KontoAmNKUPWn (the second "W" line); RowFinalize copies
        /// the matching NzKonta into v_nazwa_konta.
        /// </summary>
        public RalsaDex.TableXTPKOpis tableXTPKOpisLink34=new RalsaDex.TableXTPKOpis();
        public RalsaDex.TableXTPKOpis tableXTPKOpisLink40=new RalsaDex.TableXTPKOpis();
        public RalsaDex.TableXTPKOpis tableXTPKOpisLink46=new RalsaDex.TableXTPKOpis();
        /// <summary>
        /// Per-row computed amounts for the "M" line and the two "W" lines, filled in RowInitialize
        /// and printed in RowFinalize.
        /// </summary>
        private DataS_Kwota data_v_MA_1_linia=new DataS_Kwota();
        private DataS_Kwota data_v_WN_1_linia=new DataS_Kwota();
        private DataS_Kwota data_v_WN_2_linia=new DataS_Kwota();
        /// <summary>
        /// Copies of the record's SyStan and SyZak values, kept in step whenever those fields
        /// change.
        /// </summary>
        private DataKonto_subs_ data_v_Subs_OnChange=new DataKonto_subs_();
        private DataKonto_synt_ data_v_Synt_OnChange=new DataKonto_synt_();
        /// <summary>
        /// Account name of the last line printed by RowFinalize.
        /// </summary>
        private Datanazwa_1 data_v_nazwa_konta=new Datanazwa_1();
        /// <summary>
        /// Five-digit display format for the running line number vLP.
        /// </summary>
        private const string format_vLP = "#####";
        /// <summary>
        /// Backing fields: the properties below mark them dirty and raise events on change, while
        /// the raw setters registered in RegisterFields write them directly without either.
        /// </summary>
        public bool field_v_byla_nowa_strona;
        public int field_vLP;
        /// <summary>
        /// Sub-programs created on demand and kept so ProcessKeys, CloseForm and Terminate can
        /// forward to them when they are non-null.
        /// </summary>
        public Ogolem TaskOgolem;
        public ZenteNor.AllPrograms.IPlusStopka_wydruku_ZENREREX ProgPlusStopka_wydruku_ZENREREX;
        public ZenteNor.AllPrograms.IiTN_decyzja ProgiTN_decyzja;
        /// <summary>
        /// Defines whether the v_byla_nowa_strona field is dirty (was modified either interactively or programmatically).
        /// </summary>
        public bool isDirty_v_byla_nowa_strona;
        /// <summary>
        /// Defines whether the vLP field is dirty (was modified either interactively or programmatically).
        /// </summary>
        public bool isDirty_vLP;
        private System.ComponentModel.IContainer components;
        public WideLabel Label_Strona;
        public TextEditor Editparent_v_STRONA_KONTA_Strona_Ksiegowa;
        public WideLabel Label_Konto;
        public TextEditor EditEmpty_Name;
        /// <summary>
        /// Cursor parking controls placed off-screen; PerformGUI treats recordFinalizeControl's tab
        /// index as the end of the record.
        /// </summary>
        public CursorParkControl recordInitControl;
        public CursorParkControl recordFinalizeControl;
        #endregion
        
        
        /// <summary>
        /// Constructs the Wydruk object
        /// </summary>
        public Wydruk()
        {
            // Controls must exist before RegisterFields. This constructor leaves parent null, so
            // Run would fail in RegisterUpdateHandlers unless parent is assigned first.
            InitializeComponent();
            RegisterFields();
        }
        
        
        /// <summary>
        /// Constructs the Wydruk object, receiving the reference to the parent object involved
        /// </summary>
        /// <param name="parentControl">Reference to parent object</param>
        public Wydruk(ZenteNor.P_Bravedor_ksg_odpis_amortBELNOREX.Selekcja parentControl)
        {
            InitializeComponent();
            // parent is set before RegisterFields and before any handler registration that reads
            // it.
            parent = parentControl;
            RegisterFields();
        }
        
        
        /// <summary>
        /// Defines event handlers
        /// </summary>
        public event EventHandler eventUpdate_v_byla_nowa_strona;
        /// <summary>
        /// Defines event handlers
        /// </summary>
        public event EventHandler eventUpdate_vLP;
        
        
        #region Properties
        /// <summary>
        /// Each getter returns the same instance every time, so handlers subscribed in
        /// RegisterUpdateHandlers stay attached while the values inside change.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        /// <summary>
        /// Provides access to the v_MA_1_linia field
        /// </summary>
        public virtual RalsaDex.DataS_Kwota v_MA_1_linia
        {
            get
            {
                return data_v_MA_1_linia;
            }
        }
        
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        /// <summary>
        /// Provides access to the v_WN_1_linia field
        /// </summary>
        public virtual RalsaDex.DataS_Kwota v_WN_1_linia
        {
            get
            {
                return data_v_WN_1_linia;
            }
        }
        
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        /// <summary>
        /// Provides access to the v_WN_2_linia field
        /// </summary>
        public virtual RalsaDex.DataS_Kwota v_WN_2_linia
        {
            get
            {
                return data_v_WN_2_linia;
            }
        }
        
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        /// <summary>
        /// Provides access to the v_Subs_OnChange field
        /// </summary>
        public virtual RalsaDex.DataKonto_subs_ v_Subs_OnChange
        {
            get
            {
                return data_v_Subs_OnChange;
            }
        }
        
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        /// <summary>
        /// Provides access to the v_Synt_OnChange field
        /// </summary>
        public virtual RalsaDex.DataKonto_synt_ v_Synt_OnChange
        {
            get
            {
                return data_v_Synt_OnChange;
            }
        }
        
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        /// <summary>
        /// Provides access to the v_nazwa_konta field
        /// </summary>
        public virtual RalsaDex.Datanazwa_1 v_nazwa_konta
        {
            get
            {
                return data_v_nazwa_konta;
            }
        }
        
        
        public virtual string Formatv_byla_nowa_strona
        {
            get
            {
                return format_v_byla_nowa_strona;
            }
        }
        
        
        /// <summary>
        /// Define v_byla_nowa_strona field
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool v_byla_nowa_strona
        {
            get
            {
                return field_v_byla_nowa_strona;
            }
            // Assigning an equal value does nothing. A real change marks the field dirty and
            // raises eventUpdate_v_byla_nowa_strona, which RegisterUpdateHandlers routes to
            // BindControls.
            set
            {
                if (field_v_byla_nowa_strona != value)
                {
                    field_v_byla_nowa_strona = value;
                    isDirty_v_byla_nowa_strona = true;
                    if (eventUpdate_v_byla_nowa_strona != null)
                    {
                        eventUpdate_v_byla_nowa_strona(this, null);
                    }
                }
            }
        }
        
        
        /// <summary>
        /// Defines v_byla_nowa_strona_String variable
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string v_byla_nowa_strona_String
        {
            get
            {
                return Language.Str((object)this.v_byla_nowa_strona, format_v_byla_nowa_strona);
            }
            set
            {
                // Text is parsed with the same "X" format used for display.
                this.v_byla_nowa_strona = Language.ValBool(value, format_v_byla_nowa_strona, null, false);
            }
        }
        
        
        public virtual string FormatvLP
        {
            get
            {
                return format_vLP;
            }
        }
        
        
        /// <summary>
        /// Define vLP field
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int vLP
        {
            get
            {
                return field_vLP;
            }
            // Same change-only rule: every increment in RowFinalize sets isDirty_vLP and raises
            // eventUpdate_vLP, which redraws the form.
            set
            {
                if (field_vLP != value)
                {
                    field_vLP = value;
                    isDirty_vLP = true;
                    if (eventUpdate_vLP != null)
                    {
                        eventUpdate_vLP(this, null);
                    }
                }
            }
        }
        
        
        /// <summary>
        /// Defines vLP_String variable
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string vLP_String
        {
            get
            {
                return Language.Str(this.vLP, format_vLP);
            }
            set
            {
                this.vLP = Language.ValInt(value, format_vLP, null, 0);
            }
        }
        #endregion
        
        
        #region Handlers
        /// <summary>
        /// Raised when KontoAmBilMa changes: link 34 is looked up again for the new account and the
        /// form redrawn.
        /// </summary>
        private void Update_KontoAmBilMaTableROB_PK_Odpis(object sender, System.EventArgs e)
        {
            this.LoadTableRow34tableXTPKOpis();
            this.BindControls();
        }
        
        
        /// <summary>
        /// Same for KontoAmPodWn and link 40.
        /// </summary>
        private void Update_KontoAmPodWnTableROB_PK_Odpis(object sender, System.EventArgs e)
        {
            this.LoadTableRow40tableXTPKOpis();
            this.BindControls();
        }
        
        
        /// <summary>
        /// Same for KontoAmNKUPWn and link 46.
        /// </summary>
        private void Update_KontoAmNKUPWnTableROB_PK_Odpis(object sender, System.EventArgs e)
        {
            this.LoadTableRow46tableXTPKOpis();
            this.BindControls();
        }
        
        
        /// <summary>
        /// Keeps v_Subs_OnChange equal to SyStan's Konto_anal_; DataInitialize makes the same
        /// assignment directly while handlers are detached.
        /// </summary>
        private void Update_SyStanTableROB_PK_Odpis(object sender, System.EventArgs e)
        {
            v_Subs_OnChange.Konto_subs_=tableROB_PK_Odpis.SyStan.Konto_anal_;
            this.BindControls();
        }
        
        
        /// <summary>
        /// Keeps v_Synt_OnChange equal to SyZak's SY_zakladu_Z, mirroring the assignment in
        /// DataInitialize.
        /// </summary>
        private void Update_SyZakTableROB_PK_Odpis(object sender, System.EventArgs e)
        {
            v_Synt_OnChange.Konto_synt_=tableROB_PK_Odpis.SyZak.SY_zakladu_Z;
            this.BindControls();
        }
        
        
        /// <summary>
        /// Same lookup as the link-34 block in DataInitialize, so keep the two in step. It queries
        /// by the grandparent's period and the record's KontoAmBilMa, reads only row 0, and on no
        /// match clears OkresO to 0 and Konto and NzKonta to empty strings so a previous account's
        /// name isn't kept.
        /// </summary>
        private void LoadTableRow34tableXTPKOpis()
        {
            if (DataSource34tableXTPKOpis != null)
            {
                // Min and Max receive the same value; the filter set in InitDatabase compares only
                // against the Min parameters.
                DataSource34tableXTPKOpis.AddQuery("OkresOMin", tableXTPKOpisLink34.PrepareOkresO(parent.parent.vOkresO));
                DataSource34tableXTPKOpis.AddQuery("OkresOMax", tableXTPKOpisLink34.PrepareOkresO(parent.parent.vOkresO));
                DataSource34tableXTPKOpis.AddQuery("KontoMin", tableXTPKOpisLink34.PrepareKonto(tableROB_PK_Odpis.KontoAmBilMa));
                DataSource34tableXTPKOpis.AddQuery("KontoMax", tableXTPKOpisLink34.PrepareKonto(tableROB_PK_Odpis.KontoAmBilMa));
                // ReinitSource reruns the query with the parameters just added.
                DataSource34tableXTPKOpis.ReinitSource();
            }
            if (DataSource34tableXTPKOpis != null)
            {
                if (DataSource34tableXTPKOpis.HasRow(0))
                {
                    DataRowView sourceRow34tableXTPKOpis=DataSource34tableXTPKOpis.ReadRow(0);
                    tableXTPKOpisLink34.ReadIdentity(sourceRow34tableXTPKOpis);
                    tableXTPKOpisLink34.ReadOkresO(sourceRow34tableXTPKOpis);
                    tableXTPKOpisLink34.ReadKonto(sourceRow34tableXTPKOpis);
                    tableXTPKOpisLink34.ReadNzKonta(sourceRow34tableXTPKOpis);
                }
                else
                {
                    tableXTPKOpisLink34.ResetIdentity();
                    tableXTPKOpisLink34.OkresO=0;
                    tableXTPKOpisLink34.Konto="";
                    tableXTPKOpisLink34.NzKonta="";
                }
            }
        }
        
        
        /// <summary>
        /// Same as LoadTableRow34tableXTPKOpis for link 40, keyed by KontoAmPodWn.
        /// </summary>
        private void LoadTableRow40tableXTPKOpis()
        {
            if (DataSource40tableXTPKOpis != null)
            {
                DataSource40tableXTPKOpis.AddQuery("OkresOMin", tableXTPKOpisLink40.PrepareOkresO(parent.parent.vOkresO));
                DataSource40tableXTPKOpis.AddQuery("OkresOMax", tableXTPKOpisLink40.PrepareOkresO(parent.parent.vOkresO));
                DataSource40tableXTPKOpis.AddQuery("KontoMin", tableXTPKOpisLink40.PrepareKonto(tableROB_PK_Odpis.KontoAmPodWn));
                DataSource40tableXTPKOpis.AddQuery("KontoMax", tableXTPKOpisLink40.PrepareKonto(tableROB_PK_Odpis.KontoAmPodWn));
                DataSource40tableXTPKOpis.ReinitSource();
            }
            if (DataSource40tableXTPKOpis != null)
            {
                if (DataSource40tableXTPKOpis.HasRow(0))
                {
                    DataRowView sourceRow40tableXTPKOpis=DataSource40tableXTPKOpis.ReadRow(0);
                    tableXTPKOpisLink40.ReadIdentity(sourceRow40tableXTPKOpis);
                    tableXTPKOpisLink40.ReadOkresO(sourceRow40tableXTPKOpis);
                    tableXTPKOpisLink40.ReadKonto(sourceRow40tableXTPKOpis);
                    tableXTPKOpisLink40.ReadNzKonta(sourceRow40tableXTPKOpis);
                }
                else
                {
                    tableXTPKOpisLink40.ResetIdentity();
                    tableXTPKOpisLink40.OkresO=0;
                    tableXTPKOpisLink40.Konto="";
                    tableXTPKOpisLink40.NzKonta="";
                }
            }
        }
        
        
        /// <summary>
        /// Same as LoadTableRow34tableXTPKOpis for link 46, keyed by KontoAmNKUPWn.
        /// </summary>
        private void LoadTableRow46tableXTPKOpis()
        {
            if (DataSource46tableXTPKOpis != null)
            {
                DataSource46tableXTPKOpis.AddQuery("OkresOMin", tableXTPKOpisLink46.PrepareOkresO(parent.parent.vOkresO));
                DataSource46tableXTPKOpis.AddQuery("OkresOMax", tableXTPKOpisLink46.PrepareOkresO(parent.parent.vOkresO));
                DataSource46tableXTPKOpis.AddQuery("KontoMin", tableXTPKOpisLink46.PrepareKonto(tableROB_PK_Odpis.KontoAmNKUPWn));
                DataSource46tableXTPKOpis.AddQuery("KontoMax", tableXTPKOpisLink46.PrepareKonto(tableROB_PK_Odpis.KontoAmNKUPWn));
                DataSource46tableXTPKOpis.ReinitSource();
            }
            if (DataSource46tableXTPKOpis != null)
            {
                if (DataSource46tableXTPKOpis.HasRow(0))
                {
                    DataRowView sourceRow46tableXTPKOpis=DataSource46tableXTPKOpis.ReadRow(0);
                    tableXTPKOpisLink46.ReadIdentity(sourceRow46tableXTPKOpis);
                    tableXTPKOpisLink46.ReadOkresO(sourceRow46tableXTPKOpis);
                    tableXTPKOpisLink46.ReadKonto(sourceRow46tableXTPKOpis);
                    tableXTPKOpisLink46.ReadNzKonta(sourceRow46tableXTPKOpis);
                }
                else
                {
                    tableXTPKOpisLink46.ResetIdentity();
                    tableXTPKOpisLink46.OkresO=0;
                    tableXTPKOpisLink46.Konto="";
                    tableXTPKOpisLink46.NzKonta="";
                }
            }
        }
        #endregion
        
        
        /// <summary>
        /// Subscribes the form to every field it depends on. Most events only call BindControls;
        /// the three account events rerun their lookups and the SyStan and SyZak events refresh the
        /// OnChange copies. The list must match UnregisterUpdateHandlers entry for entry, because
        /// DataInitialize detaches and reattaches it for every row, and an unmatched += would add
        /// one more subscription on each row.
        /// </summary>
        private void RegisterUpdateHandlers()
        {
            tableROB_PK_Odpis.Rok.eventUpdate_Rok+=BindControls;
            tableROB_PK_Odpis.Mies.eventUpdate_Miesiac+=BindControls;
            tableROB_PK_Odpis.eventUpdate_Przedmiot+=BindControls;
            tableROB_PK_Odpis.StrKonta.eventUpdate_Strona_Ksiegowa+=BindControls;
            tableROB_PK_Odpis.eventUpdate_DodKlucz+=BindControls;
            tableROB_PK_Odpis.AmBil.eventUpdate_S_Kwota+=BindControls;
            tableROB_PK_Odpis.AmPod.eventUpdate_S_Kwota+=BindControls;
            tableROB_PK_Odpis.AmNKUP.eventUpdate_S_Kwota+=BindControls;
            tableROB_PK_Odpis.FKAmBil.eventUpdate_S_Kwota+=BindControls;
            tableROB_PK_Odpis.FKAmPod.eventUpdate_S_Kwota+=BindControls;
            tableROB_PK_Odpis.FKAmNKUP.eventUpdate_S_Kwota+=BindControls;
            v_MA_1_linia.eventUpdate_S_Kwota+=BindControls;
            v_WN_1_linia.eventUpdate_S_Kwota+=BindControls;
            v_WN_2_linia.eventUpdate_S_Kwota+=BindControls;
            tableROB_PK_Odpis.eventUpdate_KontoAmBilMa+=Update_KontoAmBilMaTableROB_PK_Odpis;
            tableROB_PK_Odpis.eventUpdate_KontoAmPodWn+=Update_KontoAmPodWnTableROB_PK_Odpis;
            tableROB_PK_Odpis.eventUpdate_KontoAmNKUPWn+=Update_KontoAmNKUPWnTableROB_PK_Odpis;
            tableROB_PK_Odpis.GrZdAmBilMa.eventUpdate_Symb_GRZ+=BindControls;
            tableROB_PK_Odpis.SyZdAmBilMa.eventUpdate_SYMB_Zdarzenia+=BindControls;
            tableROB_PK_Odpis.GrZdAmPodWn.eventUpdate_Symb_GRZ+=BindControls;
            tableROB_PK_Odpis.SyZdAmPodWn.eventUpdate_SYMB_Zdarzenia+=BindControls;
            tableROB_PK_Odpis.GrZdAmNKUPWn.eventUpdate_Symb_GRZ+=BindControls;
            tableROB_PK_Odpis.SyZdAmNKUPWn.eventUpdate_SYMB_Zdarzenia+=BindControls;
            tableROB_PK_Odpis.SyStan.eventUpdate_Konto_anal_+=Update_SyStanTableROB_PK_Odpis;
            v_Subs_OnChange.eventUpdate_Konto_subs_+=BindControls;
            tableROB_PK_Odpis.SyZak.eventUpdate_SY_zakladu_Z+=Update_SyZakTableROB_PK_Odpis;
            v_Synt_OnChange.eventUpdate_Konto_synt_+=BindControls;
            tableXTPKOpisLink34.eventUpdate_OkresO+=BindControls;
            tableXTPKOpisLink34.eventUpdate_Konto+=BindControls;
            tableXTPKOpisLink34.eventUpdate_NzKonta+=BindControls;
            tableXTPKOpisLink40.eventUpdate_OkresO+=BindControls;
            tableXTPKOpisLink40.eventUpdate_Konto+=BindControls;
            tableXTPKOpisLink40.eventUpdate_NzKonta+=BindControls;
            tableXTPKOpisLink46.eventUpdate_OkresO+=BindControls;
            tableXTPKOpisLink46.eventUpdate_Konto+=BindControls;
            tableXTPKOpisLink46.eventUpdate_NzKonta+=BindControls;
            v_nazwa_konta.eventUpdate_nazwa_1+=BindControls;
            eventUpdate_v_byla_nowa_strona+=BindControls;
            eventUpdate_vLP+=BindControls;
            // This subscribes to the parent's field, so the parent's event holds a reference to
            // this form until UnregisterUpdateHandlers removes it.
            parent.v_STRONA_KONTA.eventUpdate_Strona_Ksiegowa+=BindControls;
        }
        
        
        /// <summary>
        /// Exact mirror of RegisterUpdateHandlers; called by Terminate and at the start of every
        /// DataInitialize.
        /// </summary>
        private void UnregisterUpdateHandlers()
        {
            tableROB_PK_Odpis.Rok.eventUpdate_Rok-=BindControls;
            tableROB_PK_Odpis.Mies.eventUpdate_Miesiac-=BindControls;
            tableROB_PK_Odpis.eventUpdate_Przedmiot-=BindControls;
            tableROB_PK_Odpis.StrKonta.eventUpdate_Strona_Ksiegowa-=BindControls;
            tableROB_PK_Odpis.eventUpdate_DodKlucz-=BindControls;
            tableROB_PK_Odpis.AmBil.eventUpdate_S_Kwota-=BindControls;
            tableROB_PK_Odpis.AmPod.eventUpdate_S_Kwota-=BindControls;
            tableROB_PK_Odpis.AmNKUP.eventUpdate_S_Kwota-=BindControls;
            tableROB_PK_Odpis.FKAmBil.eventUpdate_S_Kwota-=BindControls;
            tableROB_PK_Odpis.FKAmPod.eventUpdate_S_Kwota-=BindControls;
            tableROB_PK_Odpis.FKAmNKUP.eventUpdate_S_Kwota-=BindControls;
            v_MA_1_linia.eventUpdate_S_Kwota-=BindControls;
            v_WN_1_linia.eventUpdate_S_Kwota-=BindControls;
            v_WN_2_linia.eventUpdate_S_Kwota-=BindControls;
            tableROB_PK_Odpis.eventUpdate_KontoAmBilMa-=Update_KontoAmBilMaTableROB_PK_Odpis;
            tableROB_PK_Odpis.eventUpdate_KontoAmPodWn-=Update_KontoAmPodWnTableROB_PK_Odpis;
            tableROB_PK_Odpis.eventUpdate_KontoAmNKUPWn-=Update_KontoAmNKUPWnTableROB_PK_Odpis;
            tableROB_PK_Odpis.GrZdAmBilMa.eventUpdate_Symb_GRZ-=BindControls;
            tableROB_PK_Odpis.SyZdAmBilMa.eventUpdate_SYMB_Zdarzenia-=BindControls;
            tableROB_PK_Odpis.GrZdAmPodWn.eventUpdate_Symb_GRZ-=BindControls;
            tableROB_PK_Odpis.SyZdAmPodWn.eventUpdate_SYMB_Zdarzenia-=BindControls;
            tableROB_PK_Odpis.GrZdAmNKUPWn.eventUpdate_Symb_GRZ-=BindControls;
            tableROB_PK_Odpis.SyZdAmNKUPWn.eventUpdate_SYMB_Zdarzenia-=BindControls;
            tableROB_PK_Odpis.SyStan.eventUpdate_Konto_anal_-=Update_SyStanTableROB_PK_Odpis;
            v_Subs_OnChange.eventUpdate_Konto_subs_-=BindControls;
            tableROB_PK_Odpis.SyZak.eventUpdate_SY_zakladu_Z-=Update_SyZakTableROB_PK_Odpis;
            v_Synt_OnChange.eventUpdate_Konto_synt_-=BindControls;
            tableXTPKOpisLink34.eventUpdate_OkresO-=BindControls;
            tableXTPKOpisLink34.eventUpdate_Konto-=BindControls;
            tableXTPKOpisLink34.eventUpdate_NzKonta-=BindControls;
            tableXTPKOpisLink40.eventUpdate_OkresO-=BindControls;
            tableXTPKOpisLink40.eventUpdate_Konto-=BindControls;
            tableXTPKOpisLink40.eventUpdate_NzKonta-=BindControls;
            tableXTPKOpisLink46.eventUpdate_OkresO-=BindControls;
            tableXTPKOpisLink46.eventUpdate_Konto-=BindControls;
            tableXTPKOpisLink46.eventUpdate_NzKonta-=BindControls;
            v_nazwa_konta.eventUpdate_nazwa_1-=BindControls;
            eventUpdate_v_byla_nowa_strona-=BindControls;
            eventUpdate_vLP-=BindControls;
            parent.v_STRONA_KONTA.eventUpdate_Strona_Ksiegowa-=BindControls;
        }
        
        
        /// <summary>
        /// Registers every table field, computed amount and local variable with a new FieldStack
        /// under a display name. Table fields and data holders register themselves; the two plain
        /// locals are registered with four delegates: a getter, a setter through the property
        /// (dirty flag and event), a raw setter on the backing field with neither, and a reader for
        /// the dirty flag.
        /// </summary>
        private void RegisterFields()
        {
            reflect=new FieldStack(this, false);
            tableROB_PK_Odpis.RegisterRok(reflect);
            tableROB_PK_Odpis.RegisterMies(reflect);
            tableROB_PK_Odpis.RegisterPrzedmiot(reflect);
            tableROB_PK_Odpis.RegisterStrKonta(reflect);
            tableROB_PK_Odpis.RegisterDodKlucz(reflect);
            tableROB_PK_Odpis.RegisterAmBil(reflect);
            tableROB_PK_Odpis.RegisterAmPod(reflect);
            tableROB_PK_Odpis.RegisterAmNKUP(reflect);
            tableROB_PK_Odpis.RegisterFKAmBil(reflect);
            tableROB_PK_Odpis.RegisterFKAmPod(reflect);
            tableROB_PK_Odpis.RegisterFKAmNKUP(reflect);
            data_v_MA_1_linia.Register(reflect, "v-MA 1 linia");
            data_v_WN_1_linia.Register(reflect, "v-WN 1 linia");
            data_v_WN_2_linia.Register(reflect, "v-WN 2 linia");
            tableROB_PK_Odpis.RegisterKontoAmBilMa(reflect);
            tableROB_PK_Odpis.RegisterKontoAmPodWn(reflect);
            tableROB_PK_Odpis.RegisterKontoAmNKUPWn(reflect);
            tableROB_PK_Odpis.RegisterGrZdAmBilMa(reflect);
            tableROB_PK_Odpis.RegisterSyZdAmBilMa(reflect);
            tableROB_PK_Odpis.RegisterGrZdAmPodWn(reflect);
            tableROB_PK_Odpis.RegisterSyZdAmPodWn(reflect);
            tableROB_PK_Odpis.RegisterGrZdAmNKUPWn(reflect);
            tableROB_PK_Odpis.RegisterSyZdAmNKUPWn(reflect);
            tableROB_PK_Odpis.RegisterSyStan(reflect);
            data_v_Subs_OnChange.Register(reflect, "v-Subs OnChange");
            tableROB_PK_Odpis.RegisterSyZak(reflect);
            data_v_Synt_OnChange.Register(reflect, "v-Synt OnChange");
            tableXTPKOpisLink34.RegisterOkresO(reflect);
            tableXTPKOpisLink34.RegisterKonto(reflect);
            tableXTPKOpisLink34.RegisterNzKonta(reflect);
            tableXTPKOpisLink40.RegisterOkresO(reflect);
            tableXTPKOpisLink40.RegisterKonto(reflect);
            tableXTPKOpisLink40.RegisterNzKonta(reflect);
            tableXTPKOpisLink46.RegisterOkresO(reflect);
            tableXTPKOpisLink46.RegisterKonto(reflect);
            tableXTPKOpisLink46.RegisterNzKonta(reflect);
            data_v_nazwa_konta.Register(reflect, "v-nazwa konta");
            reflect.Register("v-byla nowa strona", null, typeof(bool), delegate { return this.v_byla_nowa_strona; }, delegate(object val) { this.v_byla_nowa_strona=(bool)(val); }, delegate(object val) { field_v_byla_nowa_strona=(bool)(val); }, delegate { return isDirty_v_byla_nowa_strona; });
            reflect.Register("vLP", null, typeof(int), delegate { return this.vLP; }, delegate(object val) { this.vLP=(int)(val); }, delegate(object val) { field_vLP=(int)(val); }, delegate { return isDirty_vLP; });
        }
        
        
        /// <summary>
        /// Clears every dirty flag before a row is processed. InitializeForm calls it after the
        /// group-break checks, so on the next row the SyStan and SyZak flags show only changes made
        /// since this point, which is how a group break is recognised.
        /// </summary>
        private void ResetDirty()
        {
            v_MA_1_linia.isDirty_S_Kwota=false;
            v_WN_1_linia.isDirty_S_Kwota=false;
            v_WN_2_linia.isDirty_S_Kwota=false;
            v_Subs_OnChange.isDirty_Konto_subs_=false;
            v_Synt_OnChange.isDirty_Konto_synt_=false;
            v_nazwa_konta.isDirty_nazwa_1=false;
            isDirty_v_byla_nowa_strona=false;
            isDirty_vLP=false;
            tableROB_PK_Odpis.ResetDirty();
            tableXTPKOpisLink34.ResetDirty();
            tableXTPKOpisLink40.ResetDirty();
            tableXTPKOpisLink46.ResetDirty();
        }
        
        
        /// <summary>
        /// Provides access to the program's factory
        /// </summary>
        /// <param name="parentControl">Reference to parent object</param>
        public static ZenteNor.P_Bravedor_ksg_odpis_amortBELNOREX.Wydruk Provide(ZenteNor.P_Bravedor_ksg_odpis_amortBELNOREX.Selekcja parentControl)
        {
            // Factory used by the parent; it always builds a new form bound to parentControl.
            return new ZenteNor.P_Bravedor_ksg_odpis_amortBELNOREX.Wydruk(parentControl);
        }
        
        
        private void TaskInitialize()
        {
            #region Actions
            // Binding is switched off so the assignments below don't redraw the form, and switched
            // back on at the end.
            executionControl.BindControls=false;
            // The report header is printed only on the "M" side, and Czy_byl_NAGL_wydruku on the
            // grandparent records that it was. Its text is "za okres od:" with the start month
            // ("##") and year ("####"), " do:" with the end month and year, then the asset-type
            // captions chosen by P_ST and P_WNP; the user date, print symbol, operator line and
            // page number fill the other slots.
            if (Strings.StrEquals(parent.v_STRONA_KONTA.Strona_Ksiegowa, "M"))
            {
                parent.parent.Czy_byl_NAGL_wydruku=true;
                parent.IOWydruk.Append("AMor.P_Bravedor_ksg_odpis_amortBELNOREX", "Report_Selekcja_Naglowek", new object[] { Language.Str("za okres od:"+Language.Str(parent.parent.P_Mc_od.Miesiac, "##")+"/"+Language.Str(parent.parent.P_Rok_od.Rok, "####")+" do:"+Language.Str(parent.parent.P_Mc_do.Miesiac, "##")+"/"+Language.Str(parent.parent.P_Rok_do.Rok, "####")+". "+(parent.parent.P_ST.Tak_Nie_P ? "Środki trwałe" : "")+",   "+(parent.parent.P_WNP.Tak_Nie_P ? "Wartości niematerialno-prawne" : ""), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(Dates.DateToString(Users.LoggedUserDate, "DD-MM-YYYY"), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa, "UUUUUUUUU"), Language.Str(Strings.STrim(parent.parent.v_Linia_OPER.Linia_wydruku), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new object[0], new object[] { Language.Str("str."+Language.Str(Language.ReportPage(0, 1), "####"), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") });
            }
            // The side totals on the parent and the line counter restart at zero for this pass;
            // RowInitialize and RowFinalize add to them.
            parent.v_WN_Cz_WnMa.S_Kwota=0;
            parent.v_MA_Cz_WnMa.S_Kwota=0;
            vLP=0;
            executionControl.BindControls=true;
            #endregion
        }
        
        
        public virtual void TaskFinalize()
        {
            // Prints the closing part of the pass. The IsActive guard, together with the reset at
            // the end, makes it run once even though Terminate and OnClosed can both reach it.
            if (!executionControl.IsActive)
            {
                return;
            }
            // A new Ogolem is provided for each call and kept in TaskOgolem, so Terminate,
            // CloseForm and ProcessKeys reach the latest one.
            TaskOgolem=Ogolem.Provide(this);
            // Ogolem prints the totals for the current side, after which the grandparent's line
            // counter advances by 2, as after every Ogolem call in this class.
            TaskOgolem.Run(parent.v_STRONA_KONTA.Strona_Ksiegowa);
            ProcessKeys(true);
            #region Actions
            parent.parent.v_NR_Lini=parent.parent.v_NR_Lini + 2;
            // The end of the report is printed only on the "W" side: either the abort notice, when
            // the user chose to stop in RowFinalize, or the overall totals ("O"), the legend when
            // the parent flagged errors, the footer and the closing template.
            if (Strings.StrEquals(parent.v_STRONA_KONTA.Strona_Ksiegowa, "W"))
            {
                if (parent.parent.v_Czy_nacis_ESC)
                {
                    // Abort notice: a line of "!" as wide as the report, the centred text, and the
                    // line again. Centring pads with (width minus trimmed length) / 2 spaces; for
                    // width 80 and the 16-character text that is 32 spaces.
                    parent.parent.L1.Linia_wydruku=Strings.Repeat("!", parent.parent.P_szerokosc_wydruku);
                    parent.parent.L2.Linia_wydruku="Wydruk przerwano";
                    parent.IOWydruk.Append("AMor.P_Bravedor_ksg_odpis_amortBELNOREX", "Report_Wydruk_Przerwanie_wydruku_3", new object[] { Language.Str(parent.parent.L1.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(Strings.Repeat(" ", (int)(Numbers.div(parent.parent.P_szerokosc_wydruku - Strings.SLength(Strings.STrim(parent.parent.L2.Linia_wydruku)), 2)))+Strings.STrim(parent.parent.L2.Linia_wydruku), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(parent.parent.L1.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new object[0], new object[0]);
                }
                if (!parent.parent.v_Czy_nacis_ESC)
                {
                    TaskOgolem=Ogolem.Provide(this);
                    TaskOgolem.Run("O");
                    ProcessKeys(true);
                    parent.parent.v_NR_Lini=parent.parent.v_NR_Lini + 2;
                    if (parent.v_sa_bledy)
                    {
                        parent.IOWydruk.Append("AMor.P_Bravedor_ksg_odpis_amortBELNOREX", "Report_Wydruk_Legenda_8", new object[0], new object[0], new object[0]);
                    }
                    // The footer program returns a possibly changed print width and header line,
                    // which are written back to the grandparent before the closing template prints
                    // that line.
                    ProgPlusStopka_wydruku_ZENREREX=ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusStopka_wydruku_ZENREREX>(this);
                    ProgPlusStopka_wydruku_ZENREREX.Run(parent.parent.P_szerokosc_wydruku, parent.parent.v_Linia_nagl_strony.Linia_wydruku);
                    parent.parent.P_szerokosc_wydruku=ProgPlusStopka_wydruku_ZENREREX.P_szer_wydruku;
                    parent.parent.v_Linia_nagl_strony.Linia_wydruku=ProgPlusStopka_wydruku_ZENREREX.RET_Linia_1;
                    ProcessKeys(true);
                    parent.IOWydruk.Append("AMor.P_Bravedor_ksg_odpis_amortBELNOREX", "Report_Wydruk_KONIEC_10", new object[] { Language.Str(parent.parent.v_Linia_nagl_strony.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new object[0], new object[0]);
                }
            }
            #endregion
            // Clearing IsActive makes any later call return at the guard above.
            executionControl.IsActive=false;
        }
        
        
        public virtual void ChangeInitialize_field_SyZakPREFIX()
        {
            #region Actions
            // Opens a SyZak group: when synthetic subtotals are enabled on the grandparent, the
            // parent's WN and MA synthetic totals restart at zero. InitializeForm calls this for
            // the first row and whenever SyZak changes.
            if (parent.parent.P_Sum_sytetet.Tak_Nie_P)
            {
                parent.v_WN_Synt.S_Kwota=0;
                parent.v_MA_Synt.S_Kwota=0;
            }
            #endregion
            ProcessKeys(true);
        }
        
        
        public virtual void ChangeFinalize_field_SyZakSUFIX()
        {
            #region Actions
            // Closes a SyZak group: Ogolem prints the synthetic subtotal ("SY") and the line
            // counter advances by 2. InitializeForm calls this on a SyZak change before the next
            // row's prefix, and once after the last row.
            if (parent.parent.P_Sum_sytetet.Tak_Nie_P)
            {
                TaskOgolem=Ogolem.Provide(this);
                TaskOgolem.Run("SY");
                ProcessKeys(true);
                parent.parent.v_NR_Lini=parent.parent.v_NR_Lini + 2;
            }
            #endregion
            ProcessKeys(true);
        }
        
        
        public virtual void ChangeInitialize_field_SyStanPREFIX()
        {
            #region Actions
            // Opens a SyStan group the same way for the sub-synthetic totals. A SyZak change also
            // opens a new SyStan group, so SyStan groups nest inside SyZak groups.
            if (parent.parent.P_Sum_subsynt.Tak_Nie_P)
            {
                parent.v_WN_Subs.S_Kwota=0;
                parent.v_MA_Subs.S_Kwota=0;
            }
            #endregion
            ProcessKeys(true);
        }
        
        
        public virtual void ChangeFinalize_field_SyStanSUFIX()
        {
            #region Actions
            // Closes a SyStan group with Ogolem "SU". InitializeForm calls this before the SyZak
            // suffix, so the inner subtotal always prints before the outer one.
            if (parent.parent.P_Sum_subsynt.Tak_Nie_P)
            {
                TaskOgolem=Ogolem.Provide(this);
                TaskOgolem.Run("SU");
                ProcessKeys(true);
                parent.parent.v_NR_Lini=parent.parent.v_NR_Lini + 2;
            }
            #endregion
            ProcessKeys(true);
        }
        
        
        public virtual void RowInitialize()
        {
            #region Actions
            // Re-arms RowFinalize's guard so that method runs exactly once for this row.
            executionControl.FinalizeRecord=false;
            // Worked example of the choice by P_Wart_WszMilaroNMilaro, with AmBil 1000.00 and FKAmBil
            // 400.00: "W" gives 1000.00, "N" gives 600.00 (AmBil minus FKAmBil), and any other
            // value gives 400.00. Only the "M" side fills this line; on "W" it is 0.
            v_MA_1_linia.S_Kwota=(Strings.StrEquals(parent.v_STRONA_KONTA.Strona_Ksiegowa, "M"))
             ? ((Strings.StrEquals(parent.parent.P_Wart_WszMilaroNMilaro, "W"))
                ? (tableROB_PK_Odpis.AmBil.S_Kwota)
                : ((Strings.StrEquals(parent.parent.P_Wart_WszMilaroNMilaro, "N"))
                   ? (tableROB_PK_Odpis.AmBil.S_Kwota - tableROB_PK_Odpis.FKAmBil.S_Kwota)
                   : (tableROB_PK_Odpis.FKAmBil.S_Kwota)))
             : (0);
            v_WN_1_linia.S_Kwota=(Strings.StrEquals(parent.v_STRONA_KONTA.Strona_Ksiegowa, "W"))
             ? ((Strings.StrEquals(parent.parent.P_Wart_WszMilaroNMilaro, "W"))
                ? (tableROB_PK_Odpis.AmPod.S_Kwota)
                : ((Strings.StrEquals(parent.parent.P_Wart_WszMilaroNMilaro, "N"))
                   ? (tableROB_PK_Odpis.AmPod.S_Kwota - tableROB_PK_Odpis.FKAmPod.S_Kwota)
                   : (tableROB_PK_Odpis.FKAmPod.S_Kwota)))
             : (0);
            v_WN_2_linia.S_Kwota=(Strings.StrEquals(parent.v_STRONA_KONTA.Strona_Ksiegowa, "W"))
             ? ((Strings.StrEquals(parent.parent.P_Wart_WszMilaroNMilaro, "W"))
                ? (tableROB_PK_Odpis.AmNKUP.S_Kwota)
                : ((Strings.StrEquals(parent.parent.P_Wart_WszMilaroNMilaro, "N"))
                   ? (tableROB_PK_Odpis.AmNKUP.S_Kwota - tableROB_PK_Odpis.FKAmNKUP.S_Kwota)
                   : (tableROB_PK_Odpis.FKAmNKUP.S_Kwota)))
             : (0);
            v_byla_nowa_strona=false;
            // The "M" amount is added to all four total levels on the parent: sub-synthetic,
            // synthetic, side and overall. Subs and Synt are reset by the group prefixes and the
            // side total by TaskInitialize; the overall total isn't reset anywhere in this class.
            if (Strings.StrEquals(parent.v_STRONA_KONTA.Strona_Ksiegowa, "M"))
            {
                parent.v_MA_Subs.S_Kwota=parent.v_MA_Subs.S_Kwota + v_MA_1_linia.S_Kwota;
                parent.v_MA_Synt.S_Kwota=parent.v_MA_Synt.S_Kwota + v_MA_1_linia.S_Kwota;
                parent.v_MA_Cz_WnMa.S_Kwota=parent.v_MA_Cz_WnMa.S_Kwota + v_MA_1_linia.S_Kwota;
                parent.v_MA_OGOLEM.S_Kwota=parent.v_MA_OGOLEM.S_Kwota + v_MA_1_linia.S_Kwota;
            }
            if ((Strings.StrEquals(parent.v_STRONA_KONTA.Strona_Ksiegowa, "W")) && (v_WN_1_linia.S_Kwota != 0))
            {
                parent.v_WN_Subs.S_Kwota=parent.v_WN_Subs.S_Kwota + v_WN_1_linia.S_Kwota;
                parent.v_WN_Synt.S_Kwota=parent.v_WN_Synt.S_Kwota + v_WN_1_linia.S_Kwota;
                parent.v_WN_Cz_WnMa.S_Kwota=parent.v_WN_Cz_WnMa.S_Kwota + v_WN_1_linia.S_Kwota;
                parent.v_WN_OGOLEM.S_Kwota=parent.v_WN_OGOLEM.S_Kwota + v_WN_1_linia.S_Kwota;
            }
            recordInitControl.Visible=false;
            if ((Strings.StrEquals(parent.v_STRONA_KONTA.Strona_Ksiegowa, "W")) && (v_WN_2_linia.S_Kwota != 0))
            {
                parent.v_WN_Subs.S_Kwota=parent.v_WN_Subs.S_Kwota + v_WN_2_linia.S_Kwota;
                parent.v_WN_Synt.S_Kwota=parent.v_WN_Synt.S_Kwota + v_WN_2_linia.S_Kwota;
                parent.v_WN_Cz_WnMa.S_Kwota=parent.v_WN_Cz_WnMa.S_Kwota + v_WN_2_linia.S_Kwota;
                parent.v_WN_OGOLEM.S_Kwota=parent.v_WN_OGOLEM.S_Kwota + v_WN_2_linia.S_Kwota;
            }
            #endregion
            ProcessKeys(true);
        }
        
        
        public virtual void RowContent()
        {
            // No per-row content beyond handling pending keys.
            ProcessKeys(true);
        }
        
        
        public virtual void RowFinalize()
        {
            // The FinalizeRecord guard makes a second call for the same row, such as the one in
            // Terminate after the loop, return at once.
            if (executionControl.FinalizeRecord)
            {
                return;
            }
            executionControl.FinalizeRecord=true;
            #region Actions
            // Each printed line gets the next vLP number, its account and its amount in
            // "N#########.##C" format, and the account name from the matching lookup link goes to
            // v_nazwa_konta. On "W" a row can print zero, one or two lines, so vLP counts printed
            // lines rather than rows.
            if (Strings.StrEquals(parent.v_STRONA_KONTA.Strona_Ksiegowa, "M"))
            {
                vLP=vLP + 1;
                parent.IOWydruk.Append("AMor.P_Bravedor_ksg_odpis_amortBELNOREX", "Report_Wydruk_Rekord_MA_1_szeroki", new object[] { Language.Str(vLP, format_vLP), Language.Str(tableROB_PK_Odpis.KontoAmBilMa, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(v_MA_1_linia.S_Kwota, "N#########.##C") }, new object[0], new object[0]);
                v_nazwa_konta.nazwa_1=tableXTPKOpisLink34.NzKonta;
            }
            if ((Strings.StrEquals(parent.v_STRONA_KONTA.Strona_Ksiegowa, "W")) && (v_WN_1_linia.S_Kwota != 0))
            {
                vLP=vLP + 1;
                parent.IOWydruk.Append("AMor.P_Bravedor_ksg_odpis_amortBELNOREX", "Report_Wydruk_Rekord_WN_1_szeroki", new object[] { Language.Str(vLP, format_vLP), Language.Str(tableROB_PK_Odpis.KontoAmPodWn, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(v_WN_1_linia.S_Kwota, "N#########.##C") }, new object[0], new object[0]);
                v_nazwa_konta.nazwa_1=tableXTPKOpisLink40.NzKonta;
            }
            if ((Strings.StrEquals(parent.v_STRONA_KONTA.Strona_Ksiegowa, "W")) && (v_WN_2_linia.S_Kwota != 0))
            {
                vLP=vLP + 1;
                parent.IOWydruk.Append("AMor.P_Bravedor_ksg_odpis_amortBELNOREX", "Report_Wydruk_Rekord_WN_2_szeroki", new object[] { Language.Str(vLP, format_vLP), Language.Str(tableROB_PK_Odpis.KontoAmNKUPWn, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(v_WN_2_linia.S_Kwota, "N#########.##C") }, new object[0], new object[0]);
                v_nazwa_konta.nazwa_1=tableXTPKOpisLink46.NzKonta;
            }
            // If the last key was Esc, the user is asked whether to stop printing. The answer is
            // stored in the grandparent's v_Czy_nacis_ESC, which RowLoadData checks to end the
            // loop and TaskFinalize checks to print the abort notice.
            if (Strings.StrEquals(Keyboard.GetLastKey(), "<Esc>"))
            {
                ProgiTN_decyzja=ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IiTN_decyzja>(this);
                ProgiTN_decyzja.Run("Czy chcesz przerwać wydruk ?", parent.parent.v_Czy_nacis_ESC, false, true);
                parent.parent.v_Czy_nacis_ESC=ProgiTN_decyzja.Odpowiedz;
                ProcessKeys(true);
            }
            #endregion
            ProcessKeys(true);
        }
        
        
        /// <summary>
        /// Helper method to initialize database names
        /// </summary>
        private void InitDatabaseNames()
        {
            // The table's source is set statically from the grandparent's trimmed file name; Run
            // resets it after the form has been shown.
            RalsaDex.TableROB_PK_Odpis.SetSource(Strings.STrim(parent.parent.vRobPKOdpis.Pelny_plik));
        }
        
        
        /// <summary>
        /// Helper method to initialize database links
        /// </summary>
        private void InitDatabase()
        {
            // Builds the main query and the three lookup queries. ProcessKeys calls this again on
            // cancel and refresh events before reloading from row 0.
            executionControl.RestoreCurrentMode();
            tableROB_PK_Odpis.SetFields("Rok,Mies,Przedmiot,StrKonta,DodKlucz,AmBil,AmPod,AmNKUP,FKAmBil,FKAmPod,FKAmNKUP,AmBilMa1,AmPodWn1,AmNKUPWn1,GrZdAmBilMa,SyZdAmBilMa,GrZdAmPodWn,SyZdAmPodWn,GrZdAmNKUPWn,SyZdAmNKUPWn,SyStan,SyZak");
            tableROB_PK_Odpis.CreateTable();
            // Matches rows whose StrKonta equals the side added below as StrKontaMin, or every row
            // when the StrKontaMinOption parameter is 1.
            tableROB_PK_Odpis.SetWhereFilter("((@StrKontaMinOption = 1) OR ((StrKonta = @StrKontaMin)))");
            // A custom sort set on the execution control takes precedence over the table's first
            // key.
            tableROB_PK_Odpis.SetOrder((executionControl.IsCustomSort)
                 ? (executionControl.CustomSort)
                 : (tableROB_PK_Odpis.GetKey(1, true)));
            DataSourcetableROB_PK_Odpis=tableROB_PK_Odpis.GetSource();
            // Options are added and the source opened only when GetSource returned one;
            // DataInitialize treats a null source as having no rows.
            if (DataSourcetableROB_PK_Odpis != null)
            {
                DataSourcetableROB_PK_Odpis.AddOption("StrKontaMin", tableROB_PK_Odpis.PrepareStrKonta(parent.v_STRONA_KONTA.Strona_Ksiegowa));
                DataSourcetableROB_PK_Odpis.AddOption("StrKontaMax", tableROB_PK_Odpis.PrepareStrKonta(parent.v_STRONA_KONTA.Strona_Ksiegowa));
                DataSourcetableROB_PK_Odpis.InitSource();
            }
            // The link sources are only prepared here; their period and account parameters are
            // added for each row before ReinitSource.
            tableXTPKOpisLink34.SetFields("OkresO,Konto,NzKonta");
            tableXTPKOpisLink34.CreateTable();
            tableXTPKOpisLink34.SetWhereFilter("(OkresO = @OkresOMin) AND (Konto = @KontoMin)");
            tableXTPKOpisLink34.SetOrder(tableXTPKOpisLink34.GetKey(1, true));
            DataSource34tableXTPKOpis=tableXTPKOpisLink34.GetSource();
            tableXTPKOpisLink40.SetFields("OkresO,Konto,NzKonta");
            tableXTPKOpisLink40.CreateTable();
            tableXTPKOpisLink40.SetWhereFilter("(OkresO = @OkresOMin) AND (Konto = @KontoMin)");
            tableXTPKOpisLink40.SetOrder(tableXTPKOpisLink40.GetKey(1, true));
            DataSource40tableXTPKOpis=tableXTPKOpisLink40.GetSource();
            tableXTPKOpisLink46.SetFields("OkresO,Konto,NzKonta");
            tableXTPKOpisLink46.CreateTable();
            tableXTPKOpisLink46.SetWhereFilter("(OkresO = @OkresOMin) AND (Konto = @KontoMin)");
            tableXTPKOpisLink46.SetOrder(tableXTPKOpisLink46.GetKey(1, true));
            DataSource46tableXTPKOpis=tableXTPKOpisLink46.GetSource();
        }
        
        
        /// <summary>
        /// Main program flow
        /// </summary>
        public virtual void Run()
        {
            // Entry point: the execution control receives the flow, init and terminate callbacks,
            // the handlers are attached, and the form is shown through the execution control,
            // which uses InitializeForm as its init method. Afterwards ResetSource clears the
            // static source set by InitDatabaseNames.
            executionControl=new ExecutionControl('Q', true, true, true, true);
            executionControl.Flow=PerformGUI;
            executionControl.FormInitMethod=InitializeForm;
            executionControl.TerminateMethod=Terminate;
            RegisterUpdateHandlers();
            executionControl.ShowDialog(this);
            RalsaDex.TableROB_PK_Odpis.ResetSource();
        }
        
        
        public virtual void Terminate()
        {
            // Shuts the pass down once; IsTerminating blocks re-entry from the calls it sets off,
            // such as Close leading to OnClosed.
            if (executionControl.IsTerminating)
            {
                return;
            }
            executionControl.IsTerminating=true;
            // Order matters: RowFinalize prints a row left unfinished before TaskFinalize prints
            // the closing totals.
            RowFinalize();
            TaskFinalize();
            if (TaskOgolem != null)
            {
                TaskOgolem.Terminate();
            }
            if (ProgPlusStopka_wydruku_ZENREREX != null)
            {
                ProgPlusStopka_wydruku_ZENREREX.Terminate();
            }
            if (ProgiTN_decyzja != null)
            {
                ProgiTN_decyzja.Terminate();
            }
            executionControl.IsActive=false;
            // Detaching here also removes the subscription on the parent's v_STRONA_KONTA event.
            UnregisterUpdateHandlers();
            CloseForm();
            DataSourcetableROB_PK_Odpis=null;
            tableROB_PK_Odpis.ResetIdentity();
            DataSource34tableXTPKOpis=null;
            tableXTPKOpisLink34.ResetIdentity();
            DataSource40tableXTPKOpis=null;
            tableXTPKOpisLink40.ResetIdentity();
            DataSource46tableXTPKOpis=null;
            tableXTPKOpisLink46.ResetIdentity();
        }
        
        
        protected override void OnClosed(EventArgs e)
        {
            // IsOnClosed is set first so CloseForm doesn't call Close again while the form is
            // already closing.
            executionControl.IsOnClosed=true;
            Terminate();
            Runtime.FocusParent(this);
            base.OnClosed(e);
        }
        
        
        /// <summary>
        /// Auxiliary forms action to be invoked on closing the form
        /// </summary>
        public virtual void CloseForm()
        {
            // Closes the sub-programs' forms first, then this form, unless it is hidden or already
            // inside OnClosed.
            if (TaskOgolem != null)
            {
                TaskOgolem.CloseForm();
            }
            if (ProgPlusStopka_wydruku_ZENREREX != null)
            {
                ProgPlusStopka_wydruku_ZENREREX.CloseForm();
            }
            if (ProgiTN_decyzja != null)
            {
                ProgiTN_decyzja.CloseForm();
            }
            if (Visible && !executionControl.IsOnClosed)
            {
                Close();
            }
        }
        
        
        /// <summary>
        /// A click only refocuses the current control while the pass is active.
        /// </summary>
        private void Wydruk_Click(object sender, EventArgs e)
        {
            if (executionControl.IsActive)
            {
                executionControl.FocusCurrent();
            }
        }
        
        
        public virtual bool RowLoadData(int RowNumber)
        {
            // Loads row RowNumber and tells InitializeForm whether to continue; keys are disabled
            // and binding is off while the record is read.
            executionControl.DisableKeys=true;
            executionControl.BindControls=false;
            bool loadRecord=DataInitialize(RowNumber);
            // CurrentDataRow is set even when the load fails, and InitializeForm relies on that:
            // after rows 0 to 2 load and row 3 fails, CurrentDataRow is 3, so the closing group
            // suffixes run; with no rows it stays 0 and they don't.
            executionControl.CurrentDataRow=RowNumber;
            // A stop chosen by the user in RowFinalize ends the loop here even when another row
            // exists.
            bool escapeKey=parent.parent.v_Czy_nacis_ESC;
            executionControl.BindControls=true;
            if (loadRecord && !escapeKey)
            {
                BindControls();
                executionControl.DisableKeys=false;
                BindControls();
                return true;
            }
            executionControl.DisableKeys=false;
            return false;
        }
        
        
        private bool DataInitialize(int RowNumber)
        {
            // Handlers stay detached for the whole method so the many field assignments don't
            // trigger per-field lookups or redraws; the OnChange copies and the three lookups are
            // done explicitly instead. Every exit reattaches them, keeping the subscriptions
            // balanced.
            UnregisterUpdateHandlers();
            // Outside create mode the row is read from the source; a null source or a missing row
            // returns false, which ends the loop in InitializeForm.
            if (!executionControl.IsCreateMode)
            {
                tableROB_PK_Odpis.ResetIdentity();
                tableXTPKOpisLink34.ResetIdentity();
                tableXTPKOpisLink40.ResetIdentity();
                tableXTPKOpisLink46.ResetIdentity();
                if (DataSourcetableROB_PK_Odpis == null)
                {
                    RegisterUpdateHandlers();
                    return false;
                }
                if (!DataSourcetableROB_PK_Odpis.HasRow(RowNumber))
                {
                    RegisterUpdateHandlers();
                    return false;
                }
                DataRowView sourceRowtableROB_PK_Odpis=DataSourcetableROB_PK_Odpis.ReadRow(RowNumber);
                tableROB_PK_Odpis.ReadIdentity(sourceRowtableROB_PK_Odpis);
                tableROB_PK_Odpis.ReadRok(sourceRowtableROB_PK_Odpis);
                tableROB_PK_Odpis.ReadMies(sourceRowtableROB_PK_Odpis);
                tableROB_PK_Odpis.ReadPrzedmiot(sourceRowtableROB_PK_Odpis);
                tableROB_PK_Odpis.ReadStrKonta(sourceRowtableROB_PK_Odpis);
                tableROB_PK_Odpis.ReadDodKlucz(sourceRowtableROB_PK_Odpis);
                tableROB_PK_Odpis.ReadAmBil(sourceRowtableROB_PK_Odpis);
                tableROB_PK_Odpis.ReadAmPod(sourceRowtableROB_PK_Odpis);
                tableROB_PK_Odpis.ReadAmNKUP(sourceRowtableROB_PK_Odpis);
                tableROB_PK_Odpis.ReadFKAmBil(sourceRowtableROB_PK_Odpis);
                tableROB_PK_Odpis.ReadFKAmPod(sourceRowtableROB_PK_Odpis);
                tableROB_PK_Odpis.ReadFKAmNKUP(sourceRowtableROB_PK_Odpis);
                tableROB_PK_Odpis.ReadKontoAmBilMa(sourceRowtableROB_PK_Odpis);
                tableROB_PK_Odpis.ReadKontoAmPodWn(sourceRowtableROB_PK_Odpis);
                tableROB_PK_Odpis.ReadKontoAmNKUPWn(sourceRowtableROB_PK_Odpis);
                tableROB_PK_Odpis.ReadGrZdAmBilMa(sourceRowtableROB_PK_Odpis);
                tableROB_PK_Odpis.ReadSyZdAmBilMa(sourceRowtableROB_PK_Odpis);
                tableROB_PK_Odpis.ReadGrZdAmPodWn(sourceRowtableROB_PK_Odpis);
                tableROB_PK_Odpis.ReadSyZdAmPodWn(sourceRowtableROB_PK_Odpis);
                tableROB_PK_Odpis.ReadGrZdAmNKUPWn(sourceRowtableROB_PK_Odpis);
                tableROB_PK_Odpis.ReadSyZdAmNKUPWn(sourceRowtableROB_PK_Odpis);
                tableROB_PK_Odpis.ReadSyStan(sourceRowtableROB_PK_Odpis);
                tableROB_PK_Odpis.ReadSyZak(sourceRowtableROB_PK_Odpis);
                v_Subs_OnChange.Konto_subs_=tableROB_PK_Odpis.SyStan.Konto_anal_;
                v_Synt_OnChange.Konto_synt_=tableROB_PK_Odpis.SyZak.SY_zakladu_Z;
                // The link blocks below repeat LoadTableRow34, 40 and 46tableXTPKOpis; keep them
                // in step with those methods.
                if (DataSource34tableXTPKOpis != null)
                {
                    DataSource34tableXTPKOpis.AddQuery("OkresOMin", tableXTPKOpisLink34.PrepareOkresO(parent.parent.vOkresO));
                    DataSource34tableXTPKOpis.AddQuery("OkresOMax", tableXTPKOpisLink34.PrepareOkresO(parent.parent.vOkresO));
                    DataSource34tableXTPKOpis.AddQuery("KontoMin", tableXTPKOpisLink34.PrepareKonto(tableROB_PK_Odpis.KontoAmBilMa));
                    DataSource34tableXTPKOpis.AddQuery("KontoMax", tableXTPKOpisLink34.PrepareKonto(tableROB_PK_Odpis.KontoAmBilMa));
                    DataSource34tableXTPKOpis.ReinitSource();
                }
                if (DataSource34tableXTPKOpis != null)
                {
                    if (DataSource34tableXTPKOpis.HasRow(0))
                    {
                        DataRowView sourceRow34tableXTPKOpis=DataSource34tableXTPKOpis.ReadRow(0);
                        tableXTPKOpisLink34.ReadIdentity(sourceRow34tableXTPKOpis);
                        tableXTPKOpisLink34.ReadOkresO(sourceRow34tableXTPKOpis);
                        tableXTPKOpisLink34.ReadKonto(sourceRow34tableXTPKOpis);
                        tableXTPKOpisLink34.ReadNzKonta(sourceRow34tableXTPKOpis);
                    }
                    else
                    {
                        tableXTPKOpisLink34.ResetIdentity();
                        tableXTPKOpisLink34.OkresO=0;
                        tableXTPKOpisLink34.Konto="";
                        tableXTPKOpisLink34.NzKonta="";
                    }
                }
                if (DataSource40tableXTPKOpis != null)
                {
                    DataSource40tableXTPKOpis.AddQuery("OkresOMin", tableXTPKOpisLink40.PrepareOkresO(parent.parent.vOkresO));
                    DataSource40tableXTPKOpis.AddQuery("OkresOMax", tableXTPKOpisLink40.PrepareOkresO(parent.parent.vOkresO));
                    DataSource40tableXTPKOpis.AddQuery("KontoMin", tableXTPKOpisLink40.PrepareKonto(tableROB_PK_Odpis.KontoAmPodWn));
                    DataSource40tableXTPKOpis.AddQuery("KontoMax", tableXTPKOpisLink40.PrepareKonto(tableROB_PK_Odpis.KontoAmPodWn));
                    DataSource40tableXTPKOpis.ReinitSource();
                }
                if (DataSource40tableXTPKOpis != null)
                {
                    if (DataSource40tableXTPKOpis.HasRow(0))
                    {
                        DataRowView sourceRow40tableXTPKOpis=DataSource40tableXTPKOpis.ReadRow(0);
                        tableXTPKOpisLink40.ReadIdentity(sourceRow40tableXTPKOpis);
                        tableXTPKOpisLink40.ReadOkresO(sourceRow40tableXTPKOpis);
                        tableXTPKOpisLink40.ReadKonto(sourceRow40tableXTPKOpis);
                        tableXTPKOpisLink40.ReadNzKonta(sourceRow40tableXTPKOpis);
                    }
                    else
                    {
                        tableXTPKOpisLink40.ResetIdentity();
                        tableXTPKOpisLink40.OkresO=0;
                        tableXTPKOpisLink40.Konto="";
                        tableXTPKOpisLink40.NzKonta="";
                    }
                }
                if (DataSource46tableXTPKOpis != null)
                {
                    DataSource46tableXTPKOpis.AddQuery("OkresOMin", tableXTPKOpisLink46.PrepareOkresO(parent.parent.vOkresO));
                    DataSource46tableXTPKOpis.AddQuery("OkresOMax", tableXTPKOpisLink46.PrepareOkresO(parent.parent.vOkresO));
                    DataSource46tableXTPKOpis.AddQuery("KontoMin", tableXTPKOpisLink46.PrepareKonto(tableROB_PK_Odpis.KontoAmNKUPWn));
                    DataSource46tableXTPKOpis.AddQuery("KontoMax", tableXTPKOpisLink46.PrepareKonto(tableROB_PK_Odpis.KontoAmNKUPWn));
                    DataSource46tableXTPKOpis.ReinitSource();
                }
                if (DataSource46tableXTPKOpis != null)
                {
                    if (DataSource46tableXTPKOpis.HasRow(0))
                    {
                        DataRowView sourceRow46tableXTPKOpis=DataSource46tableXTPKOpis.ReadRow(0);
                        tableXTPKOpisLink46.ReadIdentity(sourceRow46tableXTPKOpis);
                        tableXTPKOpisLink46.ReadOkresO(sourceRow46tableXTPKOpis);
                        tableXTPKOpisLink46.ReadKonto(sourceRow46tableXTPKOpis);
                        tableXTPKOpisLink46.ReadNzKonta(sourceRow46tableXTPKOpis);
                    }
                    else
                    {
                        tableXTPKOpisLink46.ResetIdentity();
                        tableXTPKOpisLink46.OkresO=0;
                        tableXTPKOpisLink46.Konto="";
                        tableXTPKOpisLink46.NzKonta="";
                    }
                }
            }
            else
            {
                // In create mode the record starts empty, with numbers at 0 and texts empty, and
                // the lookups are then run against those empty accounts.
                tableROB_PK_Odpis.ResetIdentity();
                tableXTPKOpisLink34.ResetIdentity();
                tableXTPKOpisLink40.ResetIdentity();
                tableXTPKOpisLink46.ResetIdentity();
                tableROB_PK_Odpis.Rok.Rok=0;
                tableROB_PK_Odpis.Mies.Miesiac=0;
                tableROB_PK_Odpis.Przedmiot="";
                tableROB_PK_Odpis.StrKonta.Strona_Ksiegowa="";
                tableROB_PK_Odpis.DodKlucz="";
                tableROB_PK_Odpis.AmBil.S_Kwota=0;
                tableROB_PK_Odpis.AmPod.S_Kwota=0;
                tableROB_PK_Odpis.AmNKUP.S_Kwota=0;
                tableROB_PK_Odpis.FKAmBil.S_Kwota=0;
                tableROB_PK_Odpis.FKAmPod.S_Kwota=0;
                tableROB_PK_Odpis.FKAmNKUP.S_Kwota=0;
                tableROB_PK_Odpis.KontoAmBilMa="";
                tableROB_PK_Odpis.KontoAmPodWn="";
                tableROB_PK_Odpis.KontoAmNKUPWn="";
                tableROB_PK_Odpis.GrZdAmBilMa.Symb_GRZ="";
                tableROB_PK_Odpis.SyZdAmBilMa.SYMB_Zdarzenia="";
                tableROB_PK_Odpis.GrZdAmPodWn.Symb_GRZ="";
                tableROB_PK_Odpis.SyZdAmPodWn.SYMB_Zdarzenia="";
                tableROB_PK_Odpis.GrZdAmNKUPWn.Symb_GRZ="";
                tableROB_PK_Odpis.SyZdAmNKUPWn.SYMB_Zdarzenia="";
                tableROB_PK_Odpis.SyStan.Konto_anal_=0;
                tableROB_PK_Odpis.SyZak.SY_zakladu_Z=0;
                v_Subs_OnChange.Konto_subs_=tableROB_PK_Odpis.SyStan.Konto_anal_;
                v_Synt_OnChange.Konto_synt_=tableROB_PK_Odpis.SyZak.SY_zakladu_Z;
                if (DataSource34tableXTPKOpis != null)
                {
                    DataSource34tableXTPKOpis.AddQuery("OkresOMin", tableXTPKOpisLink34.PrepareOkresO(parent.parent.vOkresO));
                    DataSource34tableXTPKOpis.AddQuery("OkresOMax", tableXTPKOpisLink34.PrepareOkresO(parent.parent.vOkresO));
                    DataSource34tableXTPKOpis.AddQuery("KontoMin", tableXTPKOpisLink34.PrepareKonto(tableROB_PK_Odpis.KontoAmBilMa));
                    DataSource34tableXTPKOpis.AddQuery("KontoMax", tableXTPKOpisLink34.PrepareKonto(tableROB_PK_Odpis.KontoAmBilMa));
                    DataSource34tableXTPKOpis.ReinitSource();
                }
                if (DataSource34tableXTPKOpis != null)
                {
                    if (DataSource34tableXTPKOpis.HasRow(0))
                    {
                        DataRowView sourceRow34tableXTPKOpis=DataSource34tableXTPKOpis.ReadRow(0);
                        tableXTPKOpisLink34.ReadIdentity(sourceRow34tableXTPKOpis);
                        tableXTPKOpisLink34.ReadOkresO(sourceRow34tableXTPKOpis);
                        tableXTPKOpisLink34.ReadKonto(sourceRow34tableXTPKOpis);
                        tableXTPKOpisLink34.ReadNzKonta(sourceRow34tableXTPKOpis);
                    }
                    else
                    {
                        tableXTPKOpisLink34.ResetIdentity();
                        tableXTPKOpisLink34.OkresO=0;
                        tableXTPKOpisLink34.Konto="";
                        tableXTPKOpisLink34.NzKonta="";
                    }
                }
                if (DataSource40tableXTPKOpis != null)
                {
                    DataSource40tableXTPKOpis.AddQuery("OkresOMin", tableXTPKOpisLink40.PrepareOkresO(parent.parent.vOkresO));
                    DataSource40tableXTPKOpis.AddQuery("OkresOMax", tableXTPKOpisLink40.PrepareOkresO(parent.parent.vOkresO));
                    DataSource40tableXTPKOpis.AddQuery("KontoMin", tableXTPKOpisLink40.PrepareKonto(tableROB_PK_Odpis.KontoAmPodWn));
                    DataSource40tableXTPKOpis.AddQuery("KontoMax", tableXTPKOpisLink40.PrepareKonto(tableROB_PK_Odpis.KontoAmPodWn));
                    DataSource40tableXTPKOpis.ReinitSource();
                }
                if (DataSource40tableXTPKOpis != null)
                {
                    if (DataSource40tableXTPKOpis.HasRow(0))
                    {
                        DataRowView sourceRow40tableXTPKOpis=DataSource40tableXTPKOpis.ReadRow(0);
                        tableXTPKOpisLink40.ReadIdentity(sourceRow40tableXTPKOpis);
                        tableXTPKOpisLink40.ReadOkresO(sourceRow40tableXTPKOpis);
                        tableXTPKOpisLink40.ReadKonto(sourceRow40tableXTPKOpis);
                        tableXTPKOpisLink40.ReadNzKonta(sourceRow40tableXTPKOpis);
                    }
                    else
                    {
                        tableXTPKOpisLink40.ResetIdentity();
                        tableXTPKOpisLink40.OkresO=0;
                        tableXTPKOpisLink40.Konto="";
                        tableXTPKOpisLink40.NzKonta="";
                    }
                }
                if (DataSource46tableXTPKOpis != null)
                {
                    DataSource46tableXTPKOpis.AddQuery("OkresOMin", tableXTPKOpisLink46.PrepareOkresO(parent.parent.vOkresO));
                    DataSource46tableXTPKOpis.AddQuery("OkresOMax", tableXTPKOpisLink46.PrepareOkresO(parent.parent.vOkresO));
                    DataSource46tableXTPKOpis.AddQuery("KontoMin", tableXTPKOpisLink46.PrepareKonto(tableROB_PK_Odpis.KontoAmNKUPWn));
                    DataSource46tableXTPKOpis.AddQuery("KontoMax", tableXTPKOpisLink46.PrepareKonto(tableROB_PK_Odpis.KontoAmNKUPWn));
                    DataSource46tableXTPKOpis.ReinitSource();
                }
                if (DataSource46tableXTPKOpis != null)
                {
                    if (DataSource46tableXTPKOpis.HasRow(0))
                    {
                        DataRowView sourceRow46tableXTPKOpis=DataSource46tableXTPKOpis.ReadRow(0);
                        tableXTPKOpisLink46.ReadIdentity(sourceRow46tableXTPKOpis);
                        tableXTPKOpisLink46.ReadOkresO(sourceRow46tableXTPKOpis);
                        tableXTPKOpisLink46.ReadKonto(sourceRow46tableXTPKOpis);
                        tableXTPKOpisLink46.ReadNzKonta(sourceRow46tableXTPKOpis);
                    }
                    else
                    {
                        tableXTPKOpisLink46.ResetIdentity();
                        tableXTPKOpisLink46.OkresO=0;
                        tableXTPKOpisLink46.Konto="";
                        tableXTPKOpisLink46.NzKonta="";
                    }
                }
            }
            RegisterUpdateHandlers();
            return true;
        }
        
        
        /// <summary>
        /// Determines and handles pending keys in the input buffer
        /// </summary>
        /// <param name="sendKeyBack">Determines whether the processed keys are to be put back in the buffer</param>
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            // Handles one pending key, then calls itself for the next. Sub-programs see the keys
            // first, and if this form can't accept keys the buffer is cleared. Each recognised
            // event sets key to null, so the later checks and the send-back skip it.
            try
            {
                if (TaskOgolem != null)
                {
                    TaskOgolem.ProcessKeys(sendKeyBack);
                }
                if (ProgPlusStopka_wydruku_ZENREREX != null)
                {
                    ProgPlusStopka_wydruku_ZENREREX.ProcessKeys(sendKeyBack);
                }
                if (ProgiTN_decyzja != null)
                {
                    ProgiTN_decyzja.ProcessKeys(sendKeyBack);
                }
                if (!executionControl.CanAcceptKeys(this, recordInitControl))
                {
                    Keyboard.KeyClear();
                    return false;
                }
                // Keys stay disabled while this runs; the finally block re-enables them on every
                // path, including the early returns.
                executionControl.DisableKeys=true;
                // The key is peeked before being taken, so an empty buffer returns without
                // consuming anything.
                string key=Keyboard.PeekKeyBuffer();
                /* Return if no key found in buffer */
                if (string.IsNullOrEmpty(key))
                {
                    return false;
                }
                
                /* Look for a key */
                key=Keyboard.PoolKeyBuffer();
                /* Do we have global keys defined */
                if (Main_Program.Main_Program.This.ProcessKeys(key, this))
                {
                    key=null;
                }
                
                /* Check for <Leave> Key */
                if (Keyboard.IsEventKey(key, EventDefs.EventClose))
                {
                    Terminate();
                    key=null;
                }
                
                /* Check for cancel Event */
                if (Keyboard.IsEventKey(key, EventDefs.EventCancel))
                {
                    // Cancel and refresh both rebuild the queries and reload from row 0; if row 0
                    // can't be loaded the form terminates.
                    InitDatabase();
                    if (RowLoadData(0))
                    {
                        BindControls();
                    }
                    else
                    {
                        Terminate();
                    }
                    key=null;
                }
                
                /* Check for exit command */
                if (Keyboard.IsEventKey(key, EventDefs.EventExit))
                {
                    Terminate();
                    key=null;
                }
                
                /* Check for viewport Event */
                if (Keyboard.IsEventKey(key, EventDefs.EventViewRefresh))
                {
                    InitDatabase();
                    if (RowLoadData(0))
                    {
                        BindControls();
                    }
                    else
                    {
                        Terminate();
                    }
                    key=null;
                }
                
                /* Check for move to previous field */
                if (Keyboard.IsEventKey(key, EventDefs.EventPreviousField))
                {
                    if (!Keyboard.AcceptsKey(key, ActiveControl))
                    {
                        Keyboard.SendShiftTabKey();
                    }
                    key=null;
                }
                
                /* Check for move to next field */
                if (Keyboard.IsEventKey(key, EventDefs.EventNextField))
                {
                    // Returns true only when the control doesn't take the key itself, focus moved
                    // to the next control, and keys aren't being sent back; ProcessCmdKey then
                    // reports the key as handled.
                    if (!(Keyboard.AcceptsKey(key, ActiveControl))
                        && SelectNextControl(ActiveControl, true, true, true, true)
                        && !(sendKeyBack))
                    {
                        return true;
                    }
                    key=null;
                }
                // Whatever is left goes to the global event handler, and what it returns is put
                // back into the buffer when sendKeyBack is set.
                key=GlobalEventHandler.HandleGlobalEvents(key);
                if (sendKeyBack && key != null)
                {
                    Keyboard.SendKeys(key);
                }
            }
            finally
            {
                executionControl.DisableKeys=false;
            }
            // The recursion stops when one of the early returns above is reached.
            ProcessKeys(sendKeyBack);
            return false;
        }
        
        
        private void InitializeForm()
        {
            // Runs the whole pass and then closes the form. Order matters: the table source must
            // be set before TaskInitialize and InitDatabase, and the header is printed before the
            // first row.
            FormStack.Stack.Add(executionControl);
            InitDatabaseNames();
            TaskInitialize();
            InitDatabase();
            // The loop ends when RowLoadData returns false: no more rows, no source, or a stop
            // chosen by the user.
            for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++)
            {
                // Group breaks are detected before the new row is processed. The suffix calls run
                // between UndoRecordData and RedoRecordData, the pair that works with what
                // MemorizeRecordData stored at the end of the previous row. A SyZak change closes
                // both groups, SyStan first; a SyStan change alone closes only the inner one.
                reflect.UndoRecordData();
                if (RowNumber != 0)
                {
                    if (tableROB_PK_Odpis.SyStan.isDirty_Konto_anal_ || tableROB_PK_Odpis.SyZak.isDirty_SY_zakladu_Z)
                    {
                        ChangeFinalize_field_SyStanSUFIX();
                    }
                }
                if (RowNumber != 0)
                {
                    if (tableROB_PK_Odpis.SyZak.isDirty_SY_zakladu_Z)
                    {
                        ChangeFinalize_field_SyZakSUFIX();
                    }
                }
                reflect.RedoRecordData();
                // Groups open on the first row and after each break: a SyZak change reopens both,
                // SyZak first, and a SyStan change reopens only the inner one.
                if (RowNumber == 0 || tableROB_PK_Odpis.SyZak.isDirty_SY_zakladu_Z)
                {
                    ChangeInitialize_field_SyZakPREFIX();
                }
                if (RowNumber == 0 || tableROB_PK_Odpis.SyStan.isDirty_Konto_anal_ || tableROB_PK_Odpis.SyZak.isDirty_SY_zakladu_Z)
                {
                    ChangeInitialize_field_SyStanPREFIX();
                }
                ResetDirty();
                RowInitialize();
                RowContent();
                RowFinalize();
                reflect.MemorizeRecordData();
                // The write mode comes from the execution control; in all three modes the lookup
                // links are updated rather than inserted or deleted.
                if (executionControl.IsCreateMode)
                {
                    tableROB_PK_Odpis.Insert();
                    tableXTPKOpisLink34.Update();
                    tableXTPKOpisLink40.Update();
                    tableXTPKOpisLink46.Update();
                }
                if (executionControl.IsUpdateMode)
                {
                    tableROB_PK_Odpis.Update();
                    tableXTPKOpisLink34.Update();
                    tableXTPKOpisLink40.Update();
                    tableXTPKOpisLink46.Update();
                }
                if (executionControl.IsDeleteMode)
                {
                    tableROB_PK_Odpis.Delete();
                    tableXTPKOpisLink34.Update();
                    tableXTPKOpisLink40.Update();
                    tableXTPKOpisLink46.Update();
                }
                executionControl.ApplicationEvents();
            }
            // After the loop the open groups are closed, inner one first, but only when at least
            // one row was loaded; RowLoadData shows how CurrentDataRow reflects that.
            if (executionControl.CurrentDataRow > 0)
            {
                ChangeFinalize_field_SyStanSUFIX();
            }
            if (executionControl.CurrentDataRow > 0)
            {
                ChangeFinalize_field_SyZakSUFIX();
            }
            // Terminate prints any unfinished row and the closing totals before the execution
            // control leaves the stack.
            Terminate();
            FormStack.Stack.Remove(executionControl);
            executionControl.IsActive=false;
            if (Visible)
            {
                Close();
            }
        }
        
        
        private void Wydruk_Shown(object sender, EventArgs e)
        {
        }
        
        
        /// <summary>
        /// Provides access to the input fields, buttons and terminal events
        /// </summary>
        /// <param name="tabIndex">Control tab index where the event is assumed to have happened</param>
        /// <param name="direction">Direction of the GUI control flow (true = forward, false = backward)</param>
        /// <param name="keyboard">Determines whether the call originated from the keyboard (true) or from command buttons (false)</param>
        /// <returns>Defines whether the GUI control flow needs to be repeated</returns>
        public virtual bool PerformGUI(int tabIndex, bool direction, bool keyboard)
        {
            // When the flow reaches recordFinalizeControl (tab index 57), it restarts from tab 0
            // and moves focus forward from the form itself; any other position does nothing. The
            // result is always true.
            if (tabIndex == recordFinalizeControl.TabIndex)
            {
                PerformGUI(0, true, true);
                SelectNextControl(this, true, true, true, true);
            }
            return true;
        }
        
        
        private void Wydruk_KeyDown(object sender, KeyEventArgs e)
        {
            // Key-down events are queued and processed without sending keys back.
            Keyboard.KeyPut(e.KeyData);
            ProcessKeys(false);
        }
        
        
        /// <summary>
        /// Callback to update values for controls in the form
        /// </summary>
        /// <param name="sender">Reference to the update event's issuer</param>
        /// <param name="e">Reference to the update event's arguments</param>
        public virtual void BindControls(object sender, EventArgs e)
        {
            BindControls();
        }
        
        
        /// <summary>
        /// Update values for controls in the form
        /// </summary>
        private void BindControls()
        {
            #region Data Bindings
            // Nothing is refreshed before Run creates the execution control, or while binding is
            // switched off during TaskInitialize and RowLoadData.
            if (executionControl == null || !executionControl.BindControls)
            {
                return;
            }
            ControlBox=false;
            Editparent_v_STRONA_KONTA_Strona_Ksiegowa.ReadOnly=executionControl.IsSelectMode;
            string Editparent_v_STRONA_KONTA_Strona_KsiegowaContent=parent.v_STRONA_KONTA.Strona_Ksiegowa;
            Editparent_v_STRONA_KONTA_Strona_Ksiegowa.SetTextIfDifferent(Editparent_v_STRONA_KONTA_Strona_KsiegowaContent);
            // The account shown follows the side: KontoAmBilMa for "M" and KontoAmPodWn for any
            // other value, so the second "W" account is never displayed.
            string EditEmpty_NameContent=(Strings.StrEquals(parent.v_STRONA_KONTA.Strona_Ksiegowa, "M"))
             ? (tableROB_PK_Odpis.KontoAmBilMa)
             : (tableROB_PK_Odpis.KontoAmPodWn);
            EditEmpty_Name.SetTextIfDifferent(EditEmpty_NameContent);
            #endregion
            Runtime.UpdateActiveControl(this);
        }
        
        
        private void Editparent_v_STRONA_KONTA_Strona_Ksiegowa_Enter(object sender, EventArgs e)
        {
            executionControl.CurrentControl=(Control)sender;
            if (executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        
        
        private void Editparent_v_STRONA_KONTA_Strona_Ksiegowa_Validated(object sender, EventArgs e)
        {
            // A user edit is accepted only when binding is on and the editor is enabled, writable
            // and changed by the user; the text goes through Common.FindRangedText with the
            // parent's range for the side, and the result is written to both the parent field and
            // the editor.
            if (executionControl.BindControls && Editparent_v_STRONA_KONTA_Strona_Ksiegowa.Enabled && !Editparent_v_STRONA_KONTA_Strona_Ksiegowa.ReadOnly && Editparent_v_STRONA_KONTA_Strona_Ksiegowa.IsUserModified)
            {
                #region Ranges
                string temptext=Common.FindRangedText(Editparent_v_STRONA_KONTA_Strona_Ksiegowa.Text, parent.v_STRONA_KONTA.Strona_Ksiegowa, parent.v_STRONA_KONTA.range_Strona_Ksiegowa);
                parent.v_STRONA_KONTA.Strona_Ksiegowa=temptext;
                Editparent_v_STRONA_KONTA_Strona_Ksiegowa.Text=temptext;
                #endregion
                
            }
            // Focus tracking is updated and the flow run whether or not the text was accepted.
            executionControl.PreviousControl=Editparent_v_STRONA_KONTA_Strona_Ksiegowa;
            executionControl.CurrentControl=ActiveControl;
            executionControl.ExecuteFlow(this, (Control)(sender), ActiveControl);
        }
        
        
        private void EditEmpty_Name_Enter(object sender, EventArgs e)
        {
            executionControl.CurrentControl=(Control)sender;
            if (executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        
        
        private void EditEmpty_Name_Validated(object sender, EventArgs e)
        {
            executionControl.PreviousControl=EditEmpty_Name;
            executionControl.CurrentControl=ActiveControl;
            executionControl.ExecuteFlow(this, (Control)(sender), ActiveControl);
        }
        
        
        private void recordInitControl_Validated(object sender, EventArgs e)
        {
            // Skips running the flow again when this control is already recorded as the previous
            // one.
            if (!Object.ReferenceEquals(executionControl.PreviousControl, sender))
            {
                executionControl.PreviousControl=(Control)sender;
                executionControl.CurrentControl=ActiveControl;
                executionControl.ExecuteFlow(this, null, executionControl.CurrentControl);
            }
        }
        
        
        private void recordFinalizeControl_Enter(object sender, EventArgs e)
        {
            
        }
        
        
        /// <summary>
        /// Intercepts key messages with highest priority avoiding controls to proceed with their normal bindings
        /// </summary>
        /// <param name="msg">Message to be processed</param>
        /// <param name="keyData">Key Data</param>
        /// <returns>Defines whether the message has been processed</returns>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            #region KEYMAPPING
            // Keys marked to be ignored go straight to the base handler; otherwise the key is
            // recorded and swallowed if ProcessKeys reports it as handled.
            if (Keyboard.IgnoreNextKey(keyData))
            {
                return (base.ProcessCmdKey(ref msg, keyData));
            }
            Keyboard.KeyPress(keyData);
            if (ProcessKeys(false))
            {
                return true;
            }
            #endregion
            return base.ProcessCmdKey(ref msg, keyData);
        }
        
        
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        
        /// <summary>
        /// Layout: two disabled, read-only editors for side and account with their labels, and two
        /// parking controls at (-500, -500), outside the 276 by 36 client area;
        /// recordFinalizeControl carries tab index 57, which PerformGUI checks.
        /// </summary>
        private void InitializeComponent()
        {
            this.Label_Strona = new KMPRuntime.UI.WideLabel();
            this.Editparent_v_STRONA_KONTA_Strona_Ksiegowa = new KMPRuntime.UI.TextEditor();
            this.Label_Konto = new KMPRuntime.UI.WideLabel();
            this.EditEmpty_Name = new KMPRuntime.UI.TextEditor();
            this.recordFinalizeControl = new KMPRuntime.UI.CursorParkControl();
            this.recordInitControl = new KMPRuntime.UI.CursorParkControl();
            this.SuspendLayout();
            // 
            // Label_Strona
            // 
            this.Label_Strona.AllowBreak = true;
            this.Label_Strona.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.Label_Strona.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.Label_Strona.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Label_Strona.Location = new System.Drawing.Point(15, 13);
            this.Label_Strona.Name = "Label_Strona";
            this.Label_Strona.Size = new System.Drawing.Size(35, 13);
            this.Label_Strona.TabIndex = 0;
            this.Label_Strona.TabStop = false;
            this.Label_Strona.Text = " Strona";
            // 
            // Editparent_v_STRONA_KONTA_Strona_Ksiegowa
            // 
            this.Editparent_v_STRONA_KONTA_Strona_Ksiegowa.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.Editparent_v_STRONA_KONTA_Strona_Ksiegowa.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.Editparent_v_STRONA_KONTA_Strona_Ksiegowa.Enabled = false;
            this.Editparent_v_STRONA_KONTA_Strona_Ksiegowa.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.Editparent_v_STRONA_KONTA_Strona_Ksiegowa.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Editparent_v_STRONA_KONTA_Strona_Ksiegowa.Location = new System.Drawing.Point(55, 13);
            this.Editparent_v_STRONA_KONTA_Strona_Ksiegowa.Mask = "UU";
            this.Editparent_v_STRONA_KONTA_Strona_Ksiegowa.Name = "Editparent_v_STRONA_KONTA_Strona_Ksiegowa";
            this.Editparent_v_STRONA_KONTA_Strona_Ksiegowa.ReadOnly = true;
            this.Editparent_v_STRONA_KONTA_Strona_Ksiegowa.Size = new System.Drawing.Size(21, 15);
            this.Editparent_v_STRONA_KONTA_Strona_Ksiegowa.TabStop = false;
            this.Editparent_v_STRONA_KONTA_Strona_Ksiegowa.Enter += new System.EventHandler(this.Editparent_v_STRONA_KONTA_Strona_Ksiegowa_Enter);
            this.Editparent_v_STRONA_KONTA_Strona_Ksiegowa.Validated += new System.EventHandler(this.Editparent_v_STRONA_KONTA_Strona_Ksiegowa_Validated);
            // 
            // Label_Konto
            // 
            this.Label_Konto.AllowBreak = true;
            this.Label_Konto.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.Label_Konto.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.Label_Konto.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Label_Konto.Location = new System.Drawing.Point(95, 13);
            this.Label_Konto.Name = "Label_Konto";
            this.Label_Konto.Size = new System.Drawing.Size(36, 13);
            this.Label_Konto.TabIndex = 0;
            this.Label_Konto.TabStop = false;
            this.Label_Konto.Text = " Konto";
            // 
            // EditEmpty_Name
            // 
            this.EditEmpty_Name.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EditEmpty_Name.Border3DStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.EditEmpty_Name.Enabled = false;
            this.EditEmpty_Name.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EditEmpty_Name.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EditEmpty_Name.Location = new System.Drawing.Point(135, 13);
            this.EditEmpty_Name.Mask = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
            this.EditEmpty_Name.Name = "EditEmpty_Name";
            this.EditEmpty_Name.ReadOnly = true;
            this.EditEmpty_Name.Size = new System.Drawing.Size(140, 15);
            this.EditEmpty_Name.TabStop = false;
            this.EditEmpty_Name.Enter += new System.EventHandler(this.EditEmpty_Name_Enter);
            this.EditEmpty_Name.Validated += new System.EventHandler(this.EditEmpty_Name_Validated);
            // 
            // recordFinalizeControl
            // 
            this.recordFinalizeControl.Location = new System.Drawing.Point(-500, -500);
            this.recordFinalizeControl.Name = "recordFinalizeControl";
            this.recordFinalizeControl.Size = new System.Drawing.Size(10, 20);
            this.recordFinalizeControl.TabIndex = 57;
            this.recordFinalizeControl.Enter += new System.EventHandler(this.recordFinalizeControl_Enter);
            // 
            // recordInitControl
            // 
            this.recordInitControl.Location = new System.Drawing.Point(-500, -500);
            this.recordInitControl.Name = "recordInitControl";
            this.recordInitControl.Size = new System.Drawing.Size(10, 20);
            this.recordInitControl.TabIndex = 0;
            // 
            // Wydruk
            // 
            this.AutoScroll = true;
            this.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.ClientSize = new System.Drawing.Size(276, 36);
            this.Controls.Add(this.EditEmpty_Name);
            this.Controls.Add(this.Label_Konto);
            this.Controls.Add(this.Editparent_v_STRONA_KONTA_Strona_Ksiegowa);
            this.Controls.Add(this.Label_Strona);
            this.Controls.Add(this.recordFinalizeControl);
            this.Controls.Add(this.recordInitControl);
            this.ForeColor = System.Drawing.SystemColors.WindowText;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.KeyPreview = true;
            this.Location = new System.Drawing.Point(250, 210);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(1, 1);
            this.Name = "Wydruk";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "DRUKUJE";
            this.Click += new System.EventHandler(this.Wydruk_Click);
            this.Shown += new System.EventHandler(this.Wydruk_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
