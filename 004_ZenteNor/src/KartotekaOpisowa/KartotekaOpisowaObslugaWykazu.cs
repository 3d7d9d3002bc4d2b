/*
 * A Windows Forms form that edits one record of tableKaOpis, shown alongside four linked lookup
 * tables, five of its own fields and fields of its parent KartotekaOpisowa. Each of its own fields
 * has a property that normalizes the value against a format, sets a dirty flag and raises an
 * update event. RegisterUpdateHandlers routes those events, the tables' field events and the
 * parent's PAR_ events to BindControls. Provide keeps one shared instance: it reuses a visible one
 * through ResetData, which swaps in fresh tables, rewires the handlers and rebuilds the FieldStack
 * registry. TaskInitialize sets the button captions, and TaskFinalize clears the active flag once.
 */
namespace ZenteNor.KartotekaOpisowa
{
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    using System.Runtime.CompilerServices;
    using KMPRuntime.Flow;
    using KMPRuntime.Lang;
    using KMPRuntime.UI;
    using RalsaDex;
    using KMPRuntime.Database;
    using KMPRuntime.Attribute;
    using ZenteNor.AllPrograms;

    public partial class KartotekaOpisowaObslugaWykazu : Form
    {
        /// <summary>
        /// The one shared instance that Provide returns; it is replaced when there is none, when
        /// Runtime.CheckParent returns true, or when the form is hidden.
        /// </summary>
        private static KartotekaOpisowaObslugaWykazu singleton;
        /// <summary>
        /// Not assigned in this class, but TaskInitialize and TaskFinalize read and write it, so it
        /// must be set before either runs.
        /// </summary>
        public ExecutionControl executionControl;
        /// <summary>
        /// Registry of every bound field, built by RegisterFields as a new FieldStack(this, false);
        /// each ResetData builds a new one so that it holds the new table instances and not the
        /// discarded ones.
        /// </summary>
        public FieldStack reflect;
        /// <summary>
        /// Set by the second constructor and by Provide; RegisterUpdateHandlers subscribes to its
        /// PAR_ events and TaskInitialize reads its v_Tryb, so it must be non-null before either
        /// runs.
        /// </summary>
        [ParentProgram(false, true)]
        public KartotekaOpisowa parent;
        /// <summary>
        /// ResetData replaces this instance, so any reference to the old table taken elsewhere goes
        /// stale; handlers and the reflect registry follow the new instance.
        /// </summary>
        public TableKaOpis tableKaOpis = new TableKaOpis();
        /// <summary>
        /// Each of these three lines declares one field in parts: a dirty flag, a constant format
        /// and a backing string that starts as Language.ZeroStr("", format), the same value
        /// ResetData restores.
        /// </summary>
        public bool isDirty_KL_Modyfikuj; private const string format_KL_Modyfikuj = "XXXXXXXXXXXXXX"; public string field_KL_Modyfikuj = Language.ZeroStr("", format_KL_Modyfikuj);
        public bool isDirty_KL_Drukuj; private const string format_KL_Drukuj = "XXXXXXX"; public string field_KL_Drukuj = Language.ZeroStr("", format_KL_Drukuj);
        public bool isDirty_KL_F7_Notes; private const string format_KL_F7_Notes = "XXXXXXXX"; public string field_KL_F7_Notes = Language.ZeroStr("", format_KL_F7_Notes);
        /// <summary>
        /// Unlike the string fields, this bool setter compares the raw value; assigning the current
        /// value raises no event and leaves the dirty flag as it is. The string form maps true to
        /// "Tak" and false to "Nie", and its setter parses through Language.ValBool with the same
        /// two-item range.
        /// </summary>
        public bool field_V_SaRekordy; public bool isDirty_V_SaRekordy; public string[] range_V_SaRekordy = { "Tak", "Nie" }; private const string format_V_SaRekordy = "X"; public event EventHandler eventUpdate_V_SaRekordy; public virtual string FormatV_SaRekordy { get { return format_V_SaRekordy; } } [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool V_SaRekordy { get { return field_V_SaRekordy; } set { if (field_V_SaRekordy != value) { field_V_SaRekordy = value; isDirty_V_SaRekordy = true; if (eventUpdate_V_SaRekordy != null) { eventUpdate_V_SaRekordy(this, null); } } } } [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual string V_SaRekordy_String { get { if (V_SaRekordy) { return "Tak"; } else if (!V_SaRekordy) { return "Nie"; } else return ""; } set { V_SaRekordy = Language.ValBool(value, format_V_SaRekordy, range_V_SaRekordy, false); } }
        public bool isDirty_vPowrot; private const string format_vPowrot = "XXXXXXXXXX"; public string field_vPowrot = Language.ZeroStr("", format_vPowrot);
        /// <summary>
        /// This source is public, while the four link sources are private; ResetData sets all five
        /// to null.
        /// </summary>
        public DataEngine DataSourcetableKaOpis;
        /// <summary>
        /// The link tables are built with the form and rebuilt together in ResetData, so their
        /// handlers and FieldStack entries always refer to the current set.
        /// </summary>
        public TableAMSZakl tableAMSZaklLink27 = new TableAMSZakl(); private DataEngine DataSource27tableAMSZakl;
        public TableAMStanKosz tableAMStanKoszLink33 = new TableAMStanKosz(); private DataEngine DataSource33tableAMStanKosz;
        public TableAMSMOd tableAMSMOdLink40 = new TableAMSMOd(); private DataEngine DataSource40tableAMSMOd;
        public Tableparamdod tableparamdodLink54 = new Tableparamdod(); private DataEngine DataSource54tableparamdod;
        public Drukuj_ TaskDrukuj_;
        public F5 TaskF5;
        public IEdytorNotatek ProgEdytorNotatek;
        public IPlusiKomunikat_Plus_zabezp_ ProgPlusiKomunikat_Plus_zabezp_;
        private IContainer components;
        #region Constructors
        /// <summary>
        /// This constructor leaves parent null, so RegisterUpdateHandlers and TaskInitialize would
        /// fail on this instance until parent is assigned.
        /// </summary>
        public KartotekaOpisowaObslugaWykazu()
        {
            InitializeComponent();
            RegisterFields();
        }

        /// <summary>
        /// parent is stored before RegisterFields, and InitializeComponent runs first so the
        /// designer controls exist before any field is registered.
        /// </summary>
        public KartotekaOpisowaObslugaWykazu(KartotekaOpisowa parentControl)
        {
            InitializeComponent();
            parent = parentControl;
            RegisterFields();
        }
        #endregion
        #region Properties and Events
        /// <summary>
        /// The setter normalizes the incoming value with Language.ZeroStr and compares that result,
        /// not the raw input, with the stored field. Only a real change stores the value, sets
        /// isDirty_KL_Modyfikuj and raises eventUpdate_KL_Modyfikuj. Writing a string that
        /// normalizes to the stored value does nothing. The same pattern applies to KL_Drukuj,
        /// KL_F7_Notes and vPowrot below.
        /// </summary>
        public virtual string FormatKL_Modyfikuj { get { return format_KL_Modyfikuj; } } [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string KL_Modyfikuj { get { return field_KL_Modyfikuj; } set { if (field_KL_Modyfikuj != Language.ZeroStr(value, format_KL_Modyfikuj)) { field_KL_Modyfikuj = Language.ZeroStr(value, format_KL_Modyfikuj); isDirty_KL_Modyfikuj = true; if (eventUpdate_KL_Modyfikuj != null) { eventUpdate_KL_Modyfikuj(this, null); } } } } public event EventHandler eventUpdate_KL_Modyfikuj;
        public virtual string FormatKL_Drukuj { get { return format_KL_Drukuj; } } [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string KL_Drukuj { get { return field_KL_Drukuj; } set { if (field_KL_Drukuj != Language.ZeroStr(value, format_KL_Drukuj)) { field_KL_Drukuj = Language.ZeroStr(value, format_KL_Drukuj); isDirty_KL_Drukuj = true; if (eventUpdate_KL_Drukuj != null) { eventUpdate_KL_Drukuj(this, null); } } } } public event EventHandler eventUpdate_KL_Drukuj;
        public virtual string FormatKL_F7_Notes { get { return format_KL_F7_Notes; } } [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string KL_F7_Notes { get { return field_KL_F7_Notes; } set { if (field_KL_F7_Notes != Language.ZeroStr(value, format_KL_F7_Notes)) { field_KL_F7_Notes = Language.ZeroStr(value, format_KL_F7_Notes); isDirty_KL_F7_Notes = true; if (eventUpdate_KL_F7_Notes != null) { eventUpdate_KL_F7_Notes(this, null); } } } } public event EventHandler eventUpdate_KL_F7_Notes;
        public virtual string FormatvPowrot { get { return format_vPowrot; } } [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string vPowrot { get { return field_vPowrot; } set { if (field_vPowrot != Language.ZeroStr(value, format_vPowrot)) { field_vPowrot = Language.ZeroStr(value, format_vPowrot); isDirty_vPowrot = true; if (eventUpdate_vPowrot != null) { eventUpdate_vPowrot(this, null); } } } } public event EventHandler eventUpdate_vPowrot;
        #endregion
        #region RegisterHandlers
        /// <summary>
        /// Every field change of tableKaOpis, the four link tables, this form's five properties and
        /// six PAR_ values of parent leads to a BindControls call. It dereferences parent, so
        /// parent must be set. Calling it twice without UnregisterUpdateHandlers in between would
        /// subscribe each handler twice.
        /// </summary>
        private void RegisterUpdateHandlers()
        {
            tableKaOpis.RokS.eventUpdate_Rok += new EventHandler(BindControls); tableKaOpis.eventUpdate_GrNum += new EventHandler(BindControls); tableKaOpis.NrDok.eventUpdate_NR_dokumentu += new EventHandler(BindControls); tableKaOpis.KRST.eventUpdate_KRST += new EventHandler(BindControls); tableKaOpis.NrInw.eventUpdate_S_Indeks += new EventHandler(BindControls); tableKaOpis.SyZak.eventUpdate_SY_zakladu_Z += new EventHandler(BindControls); tableKaOpis.SyStan.eventUpdate_Konto_anal_ += new EventHandler(BindControls); tableKaOpis.SyMod.eventUpdate_Konto_anal_ += new EventHandler(BindControls); tableKaOpis.Opis1.eventUpdate_S_Opis += new EventHandler(BindControls); tableKaOpis.Opis2.eventUpdate_S_Opis += new EventHandler(BindControls); tableKaOpis.Opis3.eventUpdate_S_Opis += new EventHandler(BindControls); tableKaOpis.Wymiar.eventUpdate_S_Opis += new EventHandler(BindControls); tableKaOpis.Konstrukcja.eventUpdate_S_Opis += new EventHandler(BindControls); tableKaOpis.Inwent.eventUpdate_S_Opis += new EventHandler(BindControls); tableKaOpis.Wyposaz1.eventUpdate_S_Opis += new EventHandler(BindControls); tableKaOpis.Wyposaz2.eventUpdate_S_Opis += new EventHandler(BindControls); tableKaOpis.eventUpdate_Pow += new EventHandler(BindControls); tableKaOpis.eventUpdate_Kub += new EventHandler(BindControls); tableKaOpis.Pojazd.eventUpdate_Tak_Nie_P += new EventHandler(BindControls); tableKaOpis.Ubezp.eventUpdate_Tak_Nie_P += new EventHandler(BindControls); tableKaOpis.eventUpdate_WPPrzedPrzec += new EventHandler(BindControls); tableKaOpis.eventUpdate_UDPrzedPrzec += new EventHandler(BindControls); tableKaOpis.eventUpdate_Notatki += new EventHandler(BindControls); tableAMSZaklLink27.eventUpdate_Rok += new EventHandler(BindControls); tableAMSZaklLink27.eventUpdate_SyZak += new EventHandler(BindControls); tableAMSZaklLink27.eventUpdate_NaZak += new EventHandler(BindControls); tableAMStanKoszLink33.eventUpdate_Rok += new EventHandler(BindControls); tableAMStanKoszLink33.eventUpdate_SyZak += new EventHandler(BindControls); tableAMStanKoszLink33.eventUpdate_SyStan += new EventHandler(BindControls); tableAMStanKoszLink33.eventUpdate_NaStan += new EventHandler(BindControls); tableAMSMOdLink40.eventUpdate_Rok += new EventHandler(BindControls); tableAMSMOdLink40.eventUpdate_SyZak += new EventHandler(BindControls); tableAMSMOdLink40.eventUpdate_SyStan += new EventHandler(BindControls); tableAMSMOdLink40.eventUpdate_SyMOd += new EventHandler(BindControls); tableAMSMOdLink40.eventUpdate_NaMOd += new EventHandler(BindControls); eventUpdate_KL_Modyfikuj += new EventHandler(BindControls); eventUpdate_KL_Drukuj += new EventHandler(BindControls); eventUpdate_KL_F7_Notes += new EventHandler(BindControls); eventUpdate_V_SaRekordy += new EventHandler(BindControls); eventUpdate_vPowrot += new EventHandler(BindControls); tableparamdodLink54.eventUpdate_Program += new EventHandler(BindControls); tableparamdodLink54.RokS.eventUpdate_Rok += new EventHandler(BindControls); tableparamdodLink54.eventUpdate_Parametr += new EventHandler(BindControls); tableparamdodLink54.eventUpdate_Typ += new EventHandler(BindControls); tableparamdodLink54.Alfa.eventUpdate_S_Opis += new EventHandler(BindControls); tableparamdodLink54.Opis.eventUpdate_S_Opis += new EventHandler(BindControls); parent.eventUpdate_PAR_KRST += new EventHandler(BindControls); parent.eventUpdate_PAR_NrInw += new EventHandler(BindControls); parent.eventUpdate_PAR_Nazwa += new EventHandler(BindControls); parent.eventUpdate_PAR_SyZak += new EventHandler(BindControls); parent.eventUpdate_PAR_SyStan += new EventHandler(BindControls); parent.eventUpdate_PAR_SyMod += new EventHandler(BindControls);
        }

        /// <summary>
        /// This mirrors RegisterUpdateHandlers entry by entry. Removing with a new
        /// EventHandler(BindControls) works because delegates compare equal by target and method.
        /// It detaches from the objects the fields hold when it runs, so it must run before those
        /// fields are replaced.
        /// </summary>
        private void UnregisterUpdateHandlers()
        {
            tableKaOpis.RokS.eventUpdate_Rok -= new EventHandler(BindControls); tableKaOpis.eventUpdate_GrNum -= new EventHandler(BindControls); tableKaOpis.NrDok.eventUpdate_NR_dokumentu -= new EventHandler(BindControls); tableKaOpis.KRST.eventUpdate_KRST -= new EventHandler(BindControls); tableKaOpis.NrInw.eventUpdate_S_Indeks -= new EventHandler(BindControls); tableKaOpis.SyZak.eventUpdate_SY_zakladu_Z -= new EventHandler(BindControls); tableKaOpis.SyStan.eventUpdate_Konto_anal_ -= new EventHandler(BindControls); tableKaOpis.SyMod.eventUpdate_Konto_anal_ -= new EventHandler(BindControls); tableKaOpis.Opis1.eventUpdate_S_Opis -= new EventHandler(BindControls); tableKaOpis.Opis2.eventUpdate_S_Opis -= new EventHandler(BindControls); tableKaOpis.Opis3.eventUpdate_S_Opis -= new EventHandler(BindControls); tableKaOpis.Wymiar.eventUpdate_S_Opis -= new EventHandler(BindControls); tableKaOpis.Konstrukcja.eventUpdate_S_Opis -= new EventHandler(BindControls); tableKaOpis.Inwent.eventUpdate_S_Opis -= new EventHandler(BindControls); tableKaOpis.Wyposaz1.eventUpdate_S_Opis -= new EventHandler(BindControls); tableKaOpis.Wyposaz2.eventUpdate_S_Opis -= new EventHandler(BindControls); tableKaOpis.eventUpdate_Pow -= new EventHandler(BindControls); tableKaOpis.eventUpdate_Kub -= new EventHandler(BindControls); tableKaOpis.Pojazd.eventUpdate_Tak_Nie_P -= new EventHandler(BindControls); tableKaOpis.Ubezp.eventUpdate_Tak_Nie_P -= new EventHandler(BindControls); tableKaOpis.eventUpdate_WPPrzedPrzec -= new EventHandler(BindControls); tableKaOpis.eventUpdate_UDPrzedPrzec -= new EventHandler(BindControls); tableKaOpis.eventUpdate_Notatki -= new EventHandler(BindControls); tableAMSZaklLink27.eventUpdate_Rok -= new EventHandler(BindControls); tableAMSZaklLink27.eventUpdate_SyZak -= new EventHandler(BindControls); tableAMSZaklLink27.eventUpdate_NaZak -= new EventHandler(BindControls); tableAMStanKoszLink33.eventUpdate_Rok -= new EventHandler(BindControls); tableAMStanKoszLink33.eventUpdate_SyZak -= new EventHandler(BindControls); tableAMStanKoszLink33.eventUpdate_SyStan -= new EventHandler(BindControls); tableAMStanKoszLink33.eventUpdate_NaStan -= new EventHandler(BindControls); tableAMSMOdLink40.eventUpdate_Rok -= new EventHandler(BindControls); tableAMSMOdLink40.eventUpdate_SyZak -= new EventHandler(BindControls); tableAMSMOdLink40.eventUpdate_SyStan -= new EventHandler(BindControls); tableAMSMOdLink40.eventUpdate_SyMOd -= new EventHandler(BindControls); tableAMSMOdLink40.eventUpdate_NaMOd -= new EventHandler(BindControls); eventUpdate_KL_Modyfikuj -= new EventHandler(BindControls); eventUpdate_KL_Drukuj -= new EventHandler(BindControls); eventUpdate_KL_F7_Notes -= new EventHandler(BindControls); eventUpdate_V_SaRekordy -= new EventHandler(BindControls); eventUpdate_vPowrot -= new EventHandler(BindControls); tableparamdodLink54.eventUpdate_Program -= new EventHandler(BindControls); tableparamdodLink54.RokS.eventUpdate_Rok -= new EventHandler(BindControls); tableparamdodLink54.eventUpdate_Parametr -= new EventHandler(BindControls); tableparamdodLink54.eventUpdate_Typ -= new EventHandler(BindControls); tableparamdodLink54.Alfa.eventUpdate_S_Opis -= new EventHandler(BindControls); tableparamdodLink54.Opis.eventUpdate_S_Opis -= new EventHandler(BindControls); parent.eventUpdate_PAR_KRST -= new EventHandler(BindControls); parent.eventUpdate_PAR_NrInw -= new EventHandler(BindControls); parent.eventUpdate_PAR_Nazwa -= new EventHandler(BindControls); parent.eventUpdate_PAR_SyZak -= new EventHandler(BindControls); parent.eventUpdate_PAR_SyStan -= new EventHandler(BindControls); parent.eventUpdate_PAR_SyMod -= new EventHandler(BindControls);
        }
        #endregion
        #region RegisterFields
        /// <summary>
        /// Each table registers its columns, and this form registers its own five properties. Each
        /// entry gets a getter, a setter through the property, which sets the dirty flag and raises
        /// the event, a raw setter that writes the backing field with neither effect, and a dirty
        /// query.
        /// </summary>
        private void RegisterFields()
        {
            reflect = new FieldStack(this, false);
            tableKaOpis.RegisterRokS(reflect); tableKaOpis.RegisterGrNum(reflect); tableKaOpis.RegisterNrDok(reflect); tableKaOpis.RegisterKRST(reflect); tableKaOpis.RegisterNrInw(reflect); tableKaOpis.RegisterSyZak(reflect); tableKaOpis.RegisterSyStan(reflect); tableKaOpis.RegisterSyMod(reflect); tableKaOpis.RegisterOpis1(reflect); tableKaOpis.RegisterOpis2(reflect); tableKaOpis.RegisterOpis3(reflect); tableKaOpis.RegisterWymiar(reflect); tableKaOpis.RegisterKonstrukcja(reflect); tableKaOpis.RegisterInwent(reflect); tableKaOpis.RegisterWyposaz1(reflect); tableKaOpis.RegisterWyposaz2(reflect); tableKaOpis.RegisterPow(reflect); tableKaOpis.RegisterKub(reflect); tableKaOpis.RegisterPojazd(reflect); tableKaOpis.RegisterUbezp(reflect); tableKaOpis.RegisterWPPrzedPrzec(reflect); tableKaOpis.RegisterUDPrzedPrzec(reflect); tableKaOpis.RegisterNotatki(reflect); tableAMSZaklLink27.RegisterRok(reflect); tableAMSZaklLink27.RegisterSyZak(reflect); tableAMSZaklLink27.RegisterNaZak(reflect); tableAMStanKoszLink33.RegisterRok(reflect); tableAMStanKoszLink33.RegisterSyZak(reflect); tableAMStanKoszLink33.RegisterSyStan(reflect); tableAMStanKoszLink33.RegisterNaStan(reflect); tableAMSMOdLink40.RegisterRok(reflect); tableAMSMOdLink40.RegisterSyZak(reflect); tableAMSMOdLink40.RegisterSyStan(reflect); tableAMSMOdLink40.RegisterSyMOd(reflect); tableAMSMOdLink40.RegisterNaMOd(reflect); reflect.Register(nameof(KL_Modyfikuj), null, typeof(string), () => KL_Modyfikuj, val => { KL_Modyfikuj = (string)val; }, val => { field_KL_Modyfikuj = (string)val; }, () => { return isDirty_KL_Modyfikuj; }); reflect.Register(nameof(KL_Drukuj), null, typeof(string), () => KL_Drukuj, val => { KL_Drukuj = (string)val; }, val => { field_KL_Drukuj = (string)val; }, () => { return isDirty_KL_Drukuj; }); reflect.Register(nameof(KL_F7_Notes), null, typeof(string), () => KL_F7_Notes, val => { KL_F7_Notes = (string)val; }, val => { field_KL_F7_Notes = (string)val; }, () => { return isDirty_KL_F7_Notes; }); reflect.Register(nameof(V_SaRekordy), null, typeof(bool), () => V_SaRekordy, val => { V_SaRekordy = (bool)val; }, val => { field_V_SaRekordy = (bool)val; }, () => { return isDirty_V_SaRekordy; }); reflect.Register(nameof(vPowrot), null, typeof(string), () => vPowrot, val => { vPowrot = (string)val; }, val => { field_vPowrot = (string)val; }, () => { return isDirty_vPowrot; }); tableparamdodLink54.RegisterProgram(reflect); tableparamdodLink54.RegisterRokS(reflect); tableparamdodLink54.RegisterParametr(reflect); tableparamdodLink54.RegisterTyp(reflect); tableparamdodLink54.RegisterAlfa(reflect); tableparamdodLink54.RegisterOpis(reflect);
        }
        #endregion
        #region DirtyFlags
        /// <summary>
        /// This clears this form's five flags and asks each of the five tables to clear its own, so
        /// IsDirty returns false right after it.
        /// </summary>
        private void ResetDirty()
        {
            isDirty_KL_Modyfikuj = false; isDirty_KL_Drukuj = false; isDirty_KL_F7_Notes = false; isDirty_V_SaRekordy = false; isDirty_vPowrot = false; tableKaOpis.ResetDirty(); tableAMSZaklLink27.ResetDirty(); tableAMStanKoszLink33.ResetDirty(); tableAMSMOdLink40.ResetDirty(); tableparamdodLink54.ResetDirty(); }

        /// <summary>
        /// The || operators short-circuit: once a flag is true, the later tables' IsDirty methods
        /// are not called. The result is true if any own flag or any table reports a change.
        /// </summary>
        private bool IsDirty()
        {
            bool isDirty = false; isDirty = isDirty || isDirty_KL_Modyfikuj; isDirty = isDirty || isDirty_KL_Drukuj; isDirty = isDirty || isDirty_KL_F7_Notes; isDirty = isDirty || isDirty_V_SaRekordy; isDirty = isDirty || isDirty_vPowrot; isDirty = isDirty || tableKaOpis.IsDirty(); isDirty = isDirty || tableAMSZaklLink27.IsDirty(); isDirty = isDirty || tableAMStanKoszLink33.IsDirty(); isDirty = isDirty || tableAMSMOdLink40.IsDirty(); isDirty = isDirty || tableparamdodLink54.IsDirty(); return isDirty;
        }

        #endregion
        #region Singleton
        /// <summary>
        /// A new form is built when none exists, when Runtime.CheckParent returns true for the
        /// current and requested parent, or when the form is not visible. Otherwise the visible
        /// form is reused. For example, a second call while the form is shown with the same parent
        /// goes to the reuse branch.
        /// </summary>
        public static KartotekaOpisowaObslugaWykazu Provide(KartotekaOpisowa parentControl)
        {
            if (singleton == null
               || Runtime.CheckParent(singleton, singleton.parent, parentControl)
               || !singleton.Visible)
            {
                // The replacement branch can be reached with the old form still visible only
                // through the CheckParent test; that form is closed before the reference is
                // overwritten.
                if (singleton != null && singleton.Visible)
                    singleton.Close();
                singleton = new KartotekaOpisowaObslugaWykazu(parentControl);
            }
            else
            {
                // This reuses the open form: it is re-enabled, given the new parent and cleared of
                // its data.
                singleton.Enabled = true;
                // parent is assigned before ResetData so that RegisterUpdateHandlers, called
                // inside it, subscribes to the requested parent's events.
                singleton.parent = parentControl;
                singleton.ResetData();
            }
            return singleton;
        }
        #endregion
        #region ResetData
        /// <summary>
        /// The order matters: handlers are removed while the old tables are still referenced, then
        /// fresh tables and field values are installed, dirty flags are cleared, and handlers and
        /// the registry are rebuilt against the new objects.
        /// </summary>
        private void ResetData()
        {
            // This shows recordInitControl again for the next record cycle.
            recordInitControl.Visible = true;
            // If this ran after the tables were replaced, the old tables would keep calling
            // BindControls and removing from the new ones would do nothing.
            UnregisterUpdateHandlers();
            tableKaOpis = new TableKaOpis();
            tableAMSZaklLink27 = new TableAMSZakl();
            tableAMStanKoszLink33 = new TableAMStanKosz();
            tableAMSMOdLink40 = new TableAMSMOd();
            tableparamdodLink54 = new Tableparamdod();
            // These writes go to the backing fields directly, so they raise no update events and
            // set no dirty flags while the handlers are detached.
            field_KL_Modyfikuj = Language.ZeroStr("", format_KL_Modyfikuj);
            field_KL_Drukuj = Language.ZeroStr("", format_KL_Drukuj);
            field_KL_F7_Notes = Language.ZeroStr("", format_KL_F7_Notes);
            field_V_SaRekordy = false;
            field_vPowrot = Language.ZeroStr("", format_vPowrot);
            DataSourcetableKaOpis = null;
            DataSource27tableAMSZakl = null;
            DataSource33tableAMStanKosz = null;
            DataSource40tableAMSMOd = null;
            DataSource54tableparamdod = null;
            // This runs after the new tables exist, so it clears their flags along with this
            // form's own.
            ResetDirty();
            // This subscribes to the new table instances and to the parent now held in parent.
            RegisterUpdateHandlers();
            // This replaces reflect with a new FieldStack so that its entries point at the new
            // tables and not the discarded ones.
            RegisterFields();
        }
        #endregion
        #region TaskInitialize
        /// <summary>
        /// The two property writes below raise update events wired to BindControls;
        /// executionControl.BindControls is set to false around them and back to true afterward.
        /// </summary>
        private void TaskInitialize()
        {
            executionControl.BindControls = false;
            // For example, if parent.v_Tryb matches "Q" the caption is "F5 Modyfikacja"; any other
            // value gives "F5 Koniec mod.".
            KL_Modyfikuj = Strings.StrEquals(parent.v_Tryb, "Q") ? "F5 Modyfikacja" : "F5 Koniec mod.";
            KL_Drukuj = "F6 Druk";
            executionControl.BindControls = true;
        }
        #endregion
        #region TaskFinalize
        /// <summary>
        /// A second call finds IsActive already false and returns without changing anything.
        /// </summary>
        public virtual void TaskFinalize()
        {
            if (!executionControl.IsActive)
                return;
            executionControl.IsActive = false;
        }
        #endregion

        // UI Controls
        public ExtendedPanel PanelEmpty_Name;
        public WideLabel LabelKRST;
        public NumberEditor Editparent_PAR_KRST;
        public WideLabel LabelNr_inwent_;
        public TextEditor Editparent_PAR_NrInw;
        public TextEditor Editparent_PAR_Nazwa;
        public WideLabel LabelZaklad;
        public NumberEditor Editparent_PAR_SyZak;
        public TextEditor EdittableAMSZaklLink27_NaZak;
        public WideLabel LabelStanowisko_kosztow;
        public NumberEditor Editparent_PAR_SyStan;
        public TextEditor EdittableAMStanKoszLink33_NaStan;
        public WideLabel LabelMaterialnie_odpow_;
        public NumberEditor Editparent_PAR_SyMod;
        public TextEditor EdittableAMSMOdLink40_NaMOd;
        public WideLabel LabelOpis;
        public TextEditor EdittableKaOpis_Opis1_S_Opis;
        public TextEditor EdittableKaOpis_Opis2_S_Opis;
        public TextEditor EdittableKaOpis_Opis3_S_Opis;
        public WideLabel LabelWymiary;
        public TextEditor EdittableKaOpis_Wymiar_S_Opis;
        public WideLabel LabelKonstrukcja;
        public TextEditor EdittableKaOpis_Konstrukcja_S_Opis;
        public WideLabel LabelUw_Kom_Inw_;
        public TextEditor EdittableKaOpis_Inwent_S_Opis;
        public WideLabel LabelWyposazenie;
        public TextEditor EdittableKaOpis_Wyposaz1_S_Opis;
        public TextEditor EdittableparamdodLink54_Alfa_S_Opis;
        public TextEditor EdittableKaOpis_Wyposaz2_S_Opis;
        public WideLabel LabelPowierzch_;
        public NumberEditor EdittableKaOpis_Pow;
        public WideLabel Labelm2_Kubat_;
        public NumberEditor EdittableKaOpis_Kub;
        public WideLabel Labelm3_W_przed_przec_;
        public NumberEditor EdittableKaOpis_WPPrzedPrzec;
        public WideLabel LabelUm_przed_przec_;
        public NumberEditor EdittableKaOpis_UDPrzedPrzec;
        public WideLabel LabelNotatki;
        public MultilineEditor EdittableKaOpis_Notatki;
        public ExtendedCheckBox CheckBoxtableKaOpis_Pojazd_Tak_Nie_P;
        public ExtendedCheckBox CheckBoxtableKaOpis_Ubezp_Tak_Nie_P;
        public WideButton Button_30;
        public WideButton Button_30_1;
        public WideButton Button_30_2;
        public WideButton ButtonPowrot_i_zapisanie;
        /// <summary>
        /// ResetData makes this control visible again each time the form is reused.
        /// </summary>
        public CursorParkControl recordInitControl;
        public CursorParkControl recordFinalizeControl;
    }
}
