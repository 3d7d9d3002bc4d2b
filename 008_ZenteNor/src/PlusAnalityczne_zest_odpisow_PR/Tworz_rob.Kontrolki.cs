using System;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using RalsaDex;
using ZenteNor.AllPrograms;

namespace ZenteNor.PlusAnalityczne_zest_odpisow_PR
{
    /// <summary>
    /// What the work-file task's pieces (Tworz_rob.cs, Tworz_rob.RegisterUpdateHandlers.cs,
    /// Tworz_rob.UnregisterUpdateHandlers.cs, Tworz_rob.RegisterFields.cs, Tworz_rob.Run.cs,
    /// Tworz_rob.DataInitialize.cs, Tworz_rob.Form.cs) use and none declares: the card table it
    /// reads, the options link and the work-file row it writes, its amounts and conditions, the
    /// task and question it calls, its controls (laid out by the InitializeComponent of
    /// Tworz_rob.Form.cs), the update handlers that recompute an amount or read a link again when a
    /// column it comes from changes, and its constructors.
    /// </summary>
    public partial class Tworz_rob
    {
        public ExecutionControl executionControl; // First member!
        public FieldStack reflect; // Second member!
        [ParentProgram(false, true)]
        public Selekcja parent;
        private System.ComponentModel.IContainer components;

        public Narast TaskNarast;
        public IiTN_decyzja ProgiTN_decyzja;

        // Table 'AMNKaSTra': the cards of the chosen month in the chosen ranges.
        public TableAMNKaSTra tableAMNKaSTra = new TableAMNKaSTra();
        private DataEngine DataSourcetableAMNKaSTra;
        // Table 'ROB_Opcje': the card's class and inventory number when it stands in the options file.
        public TableROB_Opcje tableROB_OpcjeLink76 = new TableROB_Opcje();
        private DataEngine DataSource76tableROB_Opcje;
        // Table 'ROB_KASTRA': the card's row in the work file the statement prints from.
        public TableROB_KASTRA tableROB_KASTRALink81 = new TableROB_KASTRA();
        private DataEngine DataSource81tableROB_KASTRA;

        private DataS_Kwota data_v_WP_BO = new DataS_Kwota();
        public virtual DataS_Kwota v_WP_BO { get { return data_v_WP_BO; } }
        private DataS_Kwota data_v_WP_Przych = new DataS_Kwota();
        public virtual DataS_Kwota v_WP_Przych { get { return data_v_WP_Przych; } }
        private DataS_Kwota data_v_WP_Brutto = new DataS_Kwota();
        public virtual DataS_Kwota v_WP_Brutto { get { return data_v_WP_Brutto; } }
        private DataS_Kwota data_v_AM_Bil_Narast = new DataS_Kwota();
        public virtual DataS_Kwota v_AM_Bil_Narast { get { return data_v_AM_Bil_Narast; } }
        private DataS_Kwota data_v_AM_Pod_Narast = new DataS_Kwota();
        public virtual DataS_Kwota v_AM_Pod_Narast { get { return data_v_AM_Pod_Narast; } }
        private Datawartosc data_v_K_20 = new Datawartosc();
        public virtual Datawartosc v_K_20 { get { return data_v_K_20; } }
        private Datawartosc data_v_K_21 = new Datawartosc();
        public virtual Datawartosc v_K_21 { get { return data_v_K_21; } }
        public bool field_v_war_ampodambil;
        public bool isDirty_v_war_ampodambil;
        public virtual bool v_war_ampodambil
        {
            get { return field_v_war_ampodambil; }
            set { if (field_v_war_ampodambil != value) { field_v_war_ampodambil = value; isDirty_v_war_ampodambil = true; } }
        }
        public bool field_v_war_calk_amortyz;
        public bool isDirty_v_war_calk_amortyz;
        public virtual bool v_war_calk_amortyz
        {
            get { return field_v_war_calk_amortyz; }
            set { if (field_v_war_calk_amortyz != value) { field_v_war_calk_amortyz = value; isDirty_v_war_calk_amortyz = true; } }
        }
        public bool field_v_jest_w_opcji;
        public bool isDirty_v_jest_w_opcji;
        public virtual bool v_jest_w_opcji
        {
            get { return field_v_jest_w_opcji; }
            set { if (field_v_jest_w_opcji != value) { field_v_jest_w_opcji = value; isDirty_v_jest_w_opcji = true; } }
        }
        public string field_v_ZMIANA_LICZENIA = "";
        public bool isDirty_v_ZMIANA_LICZENIA;
        public virtual string v_ZMIANA_LICZENIA
        {
            get { return field_v_ZMIANA_LICZENIA; }
            set { if (field_v_ZMIANA_LICZENIA != value) { field_v_ZMIANA_LICZENIA = value; isDirty_v_ZMIANA_LICZENIA = true; } }
        }

        // Update events the pieces bind the controls to, declared under the names they use.
        public event EventHandler avm;
        public event EventHandler avn;
        public event EventHandler avo;
        public event EventHandler avp;

        public KMPRuntime.UI.WideLabel Label_Zakl_;
        public KMPRuntime.UI.NumberEditor EdittableAMNKaSTra_SyZak;
        public KMPRuntime.UI.WideLabel Label_Stan_;
        public KMPRuntime.UI.NumberEditor EdittableAMNKaSTra_SyStan;
        public KMPRuntime.UI.WideLabel Label_KRST;
        public KMPRuntime.UI.NumberEditor EdittableAMNKaSTra_KRST;
        public KMPRuntime.UI.WideLabel Label_Nr_inw_;
        public KMPRuntime.UI.TextEditor EdittableAMNKaSTra_NrInw;
        public KMPRuntime.UI.CursorParkControl recordFinalizeControl;
        public KMPRuntime.UI.CursorParkControl recordInitControl;

        public Tworz_rob() { InitializeComponent(); RegisterFields(); }

        public Tworz_rob(Selekcja parentControl)
        {
            InitializeComponent();
            parent = parentControl;
            RegisterFields();
        }

        // A new year or month of the card: its work-file row is read again.
        private void Update_RokTableAMNKaSTra(object sender, EventArgs e)
        {
            LoadTableRow81tableROB_KASTRA();
            BindControls();
        }

        private void Update_MiesiacTableAMNKaSTra(object sender, EventArgs e)
        {
            LoadTableRow81tableROB_KASTRA();
            BindControls();
        }

        // A new class or inventory number: both the options link and the work-file row are read again.
        private void Update_KRSTTableAMNKaSTra(object sender, EventArgs e)
        {
            LoadTableRow76tableROB_Opcje();
            LoadTableRow81tableROB_KASTRA();
            BindControls();
        }

        private void Update_NrInwTableAMNKaSTra(object sender, EventArgs e)
        {
            LoadTableRow76tableROB_Opcje();
            LoadTableRow81tableROB_KASTRA();
            BindControls();
        }

        // The amounts follow their columns as DataInitialize computes them.
        private void Update_WPBOMMTableAMNKaSTra(object sender, EventArgs e)
        {
            v_WP_BO.S_Kwota = parent.parent.P_narast.Tak_Nie_P ? tableAMNKaSTra.WPBORR : tableAMNKaSTra.WPBOMM;
            BindControls();
        }

        private void Update_WPBORRTableAMNKaSTra(object sender, EventArgs e)
        {
            v_WP_BO.S_Kwota = parent.parent.P_narast.Tak_Nie_P ? tableAMNKaSTra.WPBORR : tableAMNKaSTra.WPBOMM;
            BindControls();
        }

        private void Update_WPPrzychMMTableAMNKaSTra(object sender, EventArgs e)
        {
            v_WP_Przych.S_Kwota = parent.parent.P_narast.Tak_Nie_P ? tableAMNKaSTra.WPPrzychRR : tableAMNKaSTra.WPPrzychMM;
            BindControls();
        }

        private void Update_WPPrzychRRTableAMNKaSTra(object sender, EventArgs e)
        {
            v_WP_Przych.S_Kwota = parent.parent.P_narast.Tak_Nie_P ? tableAMNKaSTra.WPPrzychRR : tableAMNKaSTra.WPPrzychMM;
            BindControls();
        }

        private void Update_WPBruttoTableAMNKaSTra(object sender, EventArgs e)
        {
            v_WP_Brutto.S_Kwota = tableAMNKaSTra.WskRozchCa ? 0 : tableAMNKaSTra.WPBrutto;
            BindControls();
        }

        private void Update_AmBilNarastTableAMNKaSTra(object sender, EventArgs e)
        {
            v_AM_Bil_Narast.S_Kwota = tableAMNKaSTra.WskRozchCa ? 0 : tableAMNKaSTra.AmBilNarast;
            v_war_ampodambil = !parent.parent.v_AMPOD_ROZNA_AMBIL.Tak_Nie_P || (parent.parent.v_AMPOD_ROZNA_AMBIL.Tak_Nie_P && (tableAMNKaSTra.AmBilNarast != tableAMNKaSTra.AmPodNarast));
            BindControls();
        }

        private void Update_AmPodNarastTableAMNKaSTra(object sender, EventArgs e)
        {
            v_AM_Pod_Narast.S_Kwota = tableAMNKaSTra.WskRozchCa ? 0 : tableAMNKaSTra.AmPodNarast;
            v_war_ampodambil = !parent.parent.v_AMPOD_ROZNA_AMBIL.Tak_Nie_P || (parent.parent.v_AMPOD_ROZNA_AMBIL.Tak_Nie_P && (tableAMNKaSTra.AmBilNarast != tableAMNKaSTra.AmPodNarast));
            BindControls();
        }

        private void Update_WskRozchCaTableAMNKaSTra(object sender, EventArgs e)
        {
            v_WP_Brutto.S_Kwota = tableAMNKaSTra.WskRozchCa ? 0 : tableAMNKaSTra.WPBrutto;
            v_AM_Bil_Narast.S_Kwota = tableAMNKaSTra.WskRozchCa ? 0 : tableAMNKaSTra.AmBilNarast;
            v_AM_Pod_Narast.S_Kwota = tableAMNKaSTra.WskRozchCa ? 0 : tableAMNKaSTra.AmPodNarast;
            BindControls();
        }

        // Fully written off or not: gross value against the balance write-offs.
        private void Update_v_WP_Brutto(object sender, EventArgs e)
        {
            v_war_calk_amortyz = !parent.parent.v_TYLKO_CALK_AMORT.Tak_Nie_P || (parent.parent.v_TYLKO_CALK_AMORT.Tak_Nie_P && (v_WP_Brutto.S_Kwota == v_AM_Bil_Narast.S_Kwota));
            BindControls();
        }

        private void Update_v_AM_Bil_Narast(object sender, EventArgs e)
        {
            v_war_calk_amortyz = !parent.parent.v_TYLKO_CALK_AMORT.Tak_Nie_P || (parent.parent.v_TYLKO_CALK_AMORT.Tak_Nie_P && (v_WP_Brutto.S_Kwota == v_AM_Bil_Narast.S_Kwota));
            BindControls();
        }
    }
}
