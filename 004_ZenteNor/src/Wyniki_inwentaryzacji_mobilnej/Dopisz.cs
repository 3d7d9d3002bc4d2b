/*
 * Runs a modal entry form that adds one record for the year in PARRok. The user types KRST and
 * NrInw; the form looks the item up and, unless Esc was pressed, rejects it when no item matches
 * or when tableDalrafenInwWspolnyLink56 already holds that key. Run shows the dialog,
 * InitializeForm loads row 0 through RowLoadData and DataInitialize, and leaving an editor runs
 * ExecuteFlow, which reaches PerformGUI. Change events on the v* values, PARRok and the lookup
 * rows trigger LoadTableRow* re-queries or BindControls. ProcessKeys drains the shared key buffer,
 * and Terminate finalizes a dirty row, stops child programs, unhooks handlers and closes the form.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using KMPRuntime.Attribute;
using KMPRuntime.Auth;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.UI;

namespace ZenteNor.Wyniki_inwentaryzacji_mobilnej
{
    /// <summary>
    /// Keeps all of the form's state in fields, so every handler reads and writes the same v*
    /// values, table row objects and ExecutionControl. There is no separate per-row object:
    /// DataInitialize overwrites the table rows in place each time a row is loaded, and the change
    /// events wired in RegisterUpdateHandlers keep dependent lookups and editors in step.
    /// </summary>
    public class Dopisz: Form
    {
        /// <summary>
        /// Masks passed to Language.ZeroStr and Language.Str. Each string setter normalizes the
        /// incoming value through its mask before comparing, so two inputs that normalize to the
        /// same text count as no change and raise no event.
        /// </summary>
        private const string format_PARKodInwMob = "XXX";
        private const string format_vKodInwMob = "XXX";
        /// <summary>
        /// The vIlosc_String property uses this same mask both to format vIlosc and when ValInt
        /// parses text back into the number.
        /// </summary>
        private const string format_vIlosc = "###";
        private const string format_vUwagi = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
        private const string format_vBtnOK = "XXXXXXXXXX";
        /// <summary>
        /// Created only in Run and null until then. BindControls is the only handler that checks it
        /// for null; every other handler that touches it assumes Run has already been called.
        /// </summary>
        public KMPRuntime.Flow.ExecutionControl executionControl;
        /// <summary>
        /// Built once in RegisterFields during construction, so the name-to-accessor registrations
        /// exist before Run; nothing in this class rebuilds it.
        /// </summary>
        public KMPRuntime.Lang.FieldStack reflect;
        /// <summary>
        /// Each flag is set by its property setter only when the normalized value changes, cleared
        /// together in ResetDirty and read in IsDirty, whose result decides whether Terminate and
        /// RowLoadData call RowFinalize.
        /// </summary>
        public bool isDirty_PARKodInwMob;
        public bool isDirty_vKodInwMob;
        /// <summary>
        /// Public backing field for vIlosc. The raw setter registered in RegisterFields writes here
        /// directly, which changes the number without setting isDirty_vIlosc or raising
        /// eventUpdate_vIlosc.
        /// </summary>
        public int field_vIlosc;
        public bool isDirty_vIlosc;
        public bool isDirty_vUwagi;
        public bool isDirty_vBtnOK;
        /// <summary>
        /// Null after the parameterless constructor; the one-argument constructor stores it, and
        /// nothing else in this class assigns it.
        /// </summary>
        [KMPRuntime.Attribute.ParentProgram(false, true)]
        public Przegladanie parent;
        /// <summary>
        /// Row source for the main table. InitDatabase creates it and opens it with InitSource,
        /// DataInitialize reads row RowNumber from it, InitializeForm adds a row when it is empty,
        /// and Terminate sets it to null.
        /// </summary>
        public KMPRuntime.Database.DataEngine DataSourcetableDalrafenInwWspolny;
        /// <summary>
        /// Lookup sources. Each one is re-queried with AddQuery and ReinitSource, and only its row
        /// 0 is read. Every use is null-checked, and when a source is null the matching table row
        /// object keeps its previous values.
        /// </summary>
        private KMPRuntime.Database.DataEngine DataSource3tableDalrafenInw;
        private KMPRuntime.Database.DataEngine DataSource34tableAMNKaSTra;
        private KMPRuntime.Database.DataEngine DataSource50tableAMSZakl;
        private KMPRuntime.Database.DataEngine DataSource56tableDalrafenInwWspolny;
        /// <summary>
        /// Created by RowFinalize only when vOK is true; once it exists, Terminate, CloseForm and
        /// ProcessKeys forward to it.
        /// </summary>
        public LinkCreate TaskLinkCreate;
        /// <summary>
        /// Child programs obtained from ClassRepository on first use: in PerformGUI, on the Zoom
        /// key and on user action 20. Each stays null until then, and Terminate, CloseForm and
        /// ProcessKeys skip the null ones.
        /// </summary>
        public ZenteNor.AllPrograms.IPlusiKomunikat_Plus_zabezp_ ProgPlusiKomunikat_Plus_zabezp_;
        public ZenteNor.AllPrograms.IPrzegladarkahelp_AMNKaSTra_1 ProgPrzegladarkahelp_AMNKaSTra_1;
        public ZenteNor.AllPrograms.INacisnietoButtonOK ProgNacisnietoButtonOK;
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Controls created in InitializeComponent. BindControls writes form values into the
        /// editors, and the *_Validated handlers read user edits back.
        /// </summary>
        public KMPRuntime.UI.WideLabel LabelKod_inw_mobilnej;
        public KMPRuntime.UI.TextEditor EditvKodInwMob;
        public KMPRuntime.UI.WideLabel LabelKRST;
        public KMPRuntime.UI.NumberEditor EditvKRST_KRST;
        public KMPRuntime.UI.WideLabel LabelNr_inwentarzowy;
        public KMPRuntime.UI.TextEditor EditvNrInw_S_Indeks;
        public KMPRuntime.UI.WideLabel LabelNazwa;
        public KMPRuntime.UI.TextEditor EdittableAMNKaSTraLink34_Nazwa;
        public KMPRuntime.UI.WideLabel LabelIlosc;
        public KMPRuntime.UI.NumberEditor EditvIlosc;
        public KMPRuntime.UI.WideLabel LabelZaklad_wczytany;
        public KMPRuntime.UI.NumberEditor EditvZakNew_SY_zakladu_Z;
        public KMPRuntime.UI.WideLabel LabelMaterialnie_odpowiedzialny;
        public KMPRuntime.UI.NumberEditor EditvMatOdp_Konto_anal_;
        public KMPRuntime.UI.WideLabel LabelUwagi;
        public KMPRuntime.UI.MultilineEditor EditvUwagi;
        public KMPRuntime.UI.WideButton Button_;
        public KMPRuntime.UI.WideButton ButtonO_K_;
        public KMPRuntime.UI.WideButton ButtonAnuluj;
        /// <summary>
        /// Off-screen tab stops at (-500, -500) that mark the start and end of a record.
        /// ProcessKeys passes recordInitControl to CanAcceptKeys, RowInitialize hides it, and
        /// PerformGUI shows it again when focus reaches recordFinalizeControl's tab index 67 and
        /// the next row is requested.
        /// </summary>
        public KMPRuntime.UI.CursorParkControl recordInitControl;
        public KMPRuntime.UI.CursorParkControl recordFinalizeControl;
        /// <summary>
        /// Main table. DataInitialize reads only its identity for the current row. RowFinalize
        /// inserts it in create mode or updates it in update mode, and the ViewbyKey key re-sorts
        /// it through the execution control.
        /// </summary>
        public RalsaDex.TableDalrafenInwWspolny tableDalrafenInwWspolny = new RalsaDex.TableDalrafenInwWspolny();
        /// <summary>
        /// Holds the first row for the year, filtered by Rok alone and ordered by key 1. Its
        /// Mies.Miesiac value is passed to the lookup browser on Zoom and is shown in the message
        /// PerformGUI opens for one particular user name.
        /// </summary>
        public RalsaDex.TableDalrafenInw tableDalrafenInwLink3 = new RalsaDex.TableDalrafenInw();
        /// <summary>
        /// Exact lookup by Rok, KRST and NrInw. PerformGUI copies its Nazwa, SyZak and SyMod into
        /// vNazwa, vZakNew and vMatOdp, and its SyZak is the key for tableAMSZaklLink50.
        /// </summary>
        public RalsaDex.TableAMNKaSTra tableAMNKaSTraLink34 = new RalsaDex.TableAMNKaSTra();
        /// <summary>
        /// Lookup by Rok and tableAMNKaSTraLink34.SyZak, reloaded whenever that SyZak changes; none
        /// of the form's editors display its values.
        /// </summary>
        public RalsaDex.TableAMSZakl tableAMSZaklLink50 = new RalsaDex.TableAMSZakl();
        /// <summary>
        /// The same table type as tableDalrafenInwWspolny but a separate instance, loaded as the
        /// duplicate probe. Keep the two apart.
        /// </summary>
        public RalsaDex.TableDalrafenInwWspolny tableDalrafenInwWspolnyLink56 = new RalsaDex.TableDalrafenInwWspolny();
        /// <summary>
        /// Year parameter. Every lookup query filters on it, so a change through its Rok member
        /// reloads all four lookups via Update_PARRok.
        /// </summary>
        private RalsaDex.DataRok data_PARRok = new RalsaDex.DataRok();
        /// <summary>
        /// Starts as the empty string normalized through the mask, which is the value ZeroStr gives
        /// for an empty input, so a later assignment of an empty string raises no event.
        /// </summary>
        public string field_PARKodInwMob = KMPRuntime.Lang.Language.ZeroStr("", format_PARKodInwMob);
        public string field_vKodInwMob = KMPRuntime.Lang.Language.ZeroStr("", format_vKodInwMob);
        /// <summary>
        /// Key fields typed by the user. Their change events reload tableAMNKaSTraLink34 and
        /// tableDalrafenInwWspolnyLink56, so the existence checks in PerformGUI see the current
        /// pair.
        /// </summary>
        private RalsaDex.DataKRST data_vKRST = new RalsaDex.DataKRST();
        private RalsaDex.DataS_Indeks data_vNrInw = new RalsaDex.DataS_Indeks();
        /// <summary>
        /// Filled from tableAMNKaSTraLink34 in PerformGUI once NrInw passes its checks. vZakNew and
        /// vMatOdp are editable after that; the name editor shows tableAMNKaSTraLink34.Nazwa
        /// itself, so vNazwa holds only a copy.
        /// </summary>
        private RalsaDex.DataNZ_asortymentu data_vNazwa = new RalsaDex.DataNZ_asortymentu();
        private RalsaDex.DataSY_zakladu_Z data_vZakNew = new RalsaDex.DataSY_zakladu_Z();
        private RalsaDex.DataKonto_anal_ data_vMatOdp = new RalsaDex.DataKonto_anal_();
        public string field_vUwagi = KMPRuntime.Lang.Language.ZeroStr("", format_vUwagi);
        /// <summary>
        /// Set by LoadTableRow34tableAMNKaSTra to true when the KRST and NrInw lookup found a row.
        /// While it is false, PerformGUI will not let focus leave the NrInw field unless Esc was
        /// the last key.
        /// </summary>
        private RalsaDex.DataTak_Nie_P data_vJestKASTRA = new RalsaDex.DataTak_Nie_P();
        /// <summary>
        /// Set by LoadTableRow56tableDalrafenInwWspolny to true when a row with the same year,
        /// PARKodInwMob, KRST and NrInw exists. While it is true, PerformGUI will not let focus
        /// leave the NrInw field unless Esc was the last key.
        /// </summary>
        private RalsaDex.DataTak_Nie_P data_vJestWspolnyAkrusz = new RalsaDex.DataTak_Nie_P();
        /// <summary>
        /// Caption source for ButtonO_K_; BindControls writes it into the button text on every
        /// pass.
        /// </summary>
        public string field_vBtnOK = KMPRuntime.Lang.Language.ZeroStr("", format_vBtnOK);
        /// <summary>
        /// Answer returned by the O.K. button program in EventCustomActivationUser_Action_20. When
        /// it is true, RowFinalize runs LinkCreate and TaskFinalize queues a view refresh.
        /// </summary>
        private RalsaDex.DataTak_Nie_P data_vOK = new RalsaDex.DataTak_Nie_P();
        /// <summary>
        /// Initialize control and register all fields.
        /// </summary>
        public Dopisz()
        {
            // Initialize controls in a generated method.
            InitializeComponent();
            // Register and initialize fields.
            RegisterFields();
        }

        /// <summary>
        /// The parent is stored before RegisterFields. RowInitialize reads
        /// parent.tableDalrafenInwWspolny, so a dialog that is run needs this constructor, which Provide
        /// uses.
        /// </summary>
        public Dopisz(Przegladanie parentControl)
        {
            // Initialize controls in a generated method.
            InitializeComponent();
            // Copy parents.
            parent = parentControl;
            // Register and initialize fields.
            RegisterFields();
        }

        /// <summary>
        /// Returns the holder stored in data_PARRok. Callers change the year through its Rok
        /// member, whose eventUpdate_Rok RegisterUpdateHandlers wires to Update_PARRok.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual RalsaDex.DataRok PARRok
        {
            get { return data_PARRok; }
        }

        /// <summary>
        /// Exposes the mask so callers can format or parse PARKodInwMob the same way the setter
        /// normalizes it.
        /// </summary>
        public virtual string FormatPARKodInwMob
        {
            get { return format_PARKodInwMob; }
        }

        /// <summary>
        /// The setter normalizes through ZeroStr, and only when the normalized text differs does it
        /// store the value, mark it dirty and raise eventUpdate_PARKodInwMob, which reloads
        /// tableDalrafenInwWspolnyLink56. Assigning the same value twice therefore reloads once.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual string PARKodInwMob
        {
            get { return field_PARKodInwMob; }
            set
            {
                // The comparison uses the normalized input, so only a difference that survives the
                // mask counts as a change.
                if (field_PARKodInwMob != KMPRuntime.Lang.Language.ZeroStr(value, format_PARKodInwMob))
                {
                    field_PARKodInwMob = KMPRuntime.Lang.Language.ZeroStr(value, format_PARKodInwMob);
                    isDirty_PARKodInwMob = true;
                    // Event handlers run synchronously inside the setter, so this assignment can
                    // re-query lookups and rebind controls before the setter returns.
                    if (eventUpdate_PARKodInwMob != null)
                    {
                        eventUpdate_PARKodInwMob(this, null);
                    }
                }
            }
        }

        public virtual string FormatvKodInwMob
        {
            get { return format_vKodInwMob; }
        }

        /// <summary>
        /// BindControls always disables the editor for this value. It is therefore set by
        /// RowInitialize from the parent's row rather than typed, and its change event only rebinds
        /// the controls.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual string vKodInwMob
        {
            get { return field_vKodInwMob; }
            set
            {
                if (field_vKodInwMob != KMPRuntime.Lang.Language.ZeroStr(value, format_vKodInwMob))
                {
                    field_vKodInwMob = KMPRuntime.Lang.Language.ZeroStr(value, format_vKodInwMob);
                    isDirty_vKodInwMob = true;
                    if (eventUpdate_vKodInwMob != null)
                    {
                        eventUpdate_vKodInwMob(this, null);
                    }
                }
            }
        }

        /// <summary>
        /// Holder for the KRST number. An edit through EditvKRST_KRST_Validated or a Zoom result
        /// changes it and fires Update_vKRST.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual RalsaDex.DataKRST vKRST
        {
            get { return data_vKRST; }
        }

        /// <summary>
        /// Holder for NrInw. A change fires Update_vNrInw, which re-runs both the item lookup and
        /// the existing-row lookup.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual RalsaDex.DataS_Indeks vNrInw
        {
            get { return data_vNrInw; }
        }

        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual RalsaDex.DataNZ_asortymentu vNazwa
        {
            get { return data_vNazwa; }
        }

        public virtual string FormatvIlosc
        {
            get { return format_vIlosc; }
        }

        /// <summary>
        /// Integer quantity compared without normalization. RowInitialize sets it to 1 for each
        /// loaded row, and its editor allows 0 to 999.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual int vIlosc
        {
            get { return field_vIlosc; }
            set
            {
                // Plain integer comparison: assigning the current value does nothing at all, not
                // even marking it dirty.
                if (field_vIlosc != value)
                {
                    field_vIlosc = value;
                    isDirty_vIlosc = true;
                    if (eventUpdate_vIlosc != null)
                    {
                        eventUpdate_vIlosc(this, null);
                    }
                }
            }
        }

        /// <summary>
        /// Text form of vIlosc through the ### mask. Writing parses with ValInt and then goes
        /// through the vIlosc setter, so text that parses to the current number raises no event.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual string vIlosc_String
        {
            get { return KMPRuntime.Lang.Language.Str(vIlosc, format_vIlosc); }
            set { vIlosc = KMPRuntime.Lang.Language.ValInt(value, format_vIlosc, null, 0); }
        }

        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual RalsaDex.DataSY_zakladu_Z vZakNew
        {
            get { return data_vZakNew; }
        }

        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual RalsaDex.DataKonto_anal_ vMatOdp
        {
            get { return data_vMatOdp; }
        }

        public virtual string FormatvUwagi
        {
            get { return format_vUwagi; }
        }

        /// <summary>
        /// Normalized through the long mask like the other strings. BindControls passes it through
        /// PrepareMultilineText before it reaches the multi-line editor.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual string vUwagi
        {
            get { return field_vUwagi; }
            set
            {
                if (field_vUwagi != KMPRuntime.Lang.Language.ZeroStr(value, format_vUwagi))
                {
                    field_vUwagi = KMPRuntime.Lang.Language.ZeroStr(value, format_vUwagi);
                    isDirty_vUwagi = true;
                    if (eventUpdate_vUwagi != null)
                    {
                        eventUpdate_vUwagi(this, null);
                    }
                }
            }
        }

        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual RalsaDex.DataTak_Nie_P vJestKASTRA
        {
            get { return data_vJestKASTRA; }
        }

        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual RalsaDex.DataTak_Nie_P vJestWspolnyAkrusz
        {
            get { return data_vJestWspolnyAkrusz; }
        }

        public virtual string FormatvBtnOK
        {
            get { return format_vBtnOK; }
        }

        /// <summary>
        /// A new caption marks the field dirty and raises its event, which is wired to
        /// BindControls; that is how the O.K. button text is refreshed.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual string vBtnOK
        {
            get { return field_vBtnOK; }
            set
            {
                if (field_vBtnOK != KMPRuntime.Lang.Language.ZeroStr(value, format_vBtnOK))
                {
                    field_vBtnOK = KMPRuntime.Lang.Language.ZeroStr(value, format_vBtnOK);
                    isDirty_vBtnOK = true;
                    if (eventUpdate_vBtnOK != null)
                    {
                        eventUpdate_vBtnOK(this, null);
                    }
                }
            }
        }

        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual RalsaDex.DataTak_Nie_P vOK
        {
            get { return data_vOK; }
        }

        /// <summary>
        /// Raised by the setters above with null EventArgs after the backing field has changed.
        /// RegisterUpdateHandlers hooks the PARKodInwMob event to a reload and the other four
        /// events to BindControls.
        /// </summary>
        public event System.EventHandler eventUpdate_PARKodInwMob;
        public event System.EventHandler eventUpdate_vKodInwMob;
        public event System.EventHandler eventUpdate_vIlosc;
        public event System.EventHandler eventUpdate_vUwagi;
        public event System.EventHandler eventUpdate_vBtnOK;

        /// <summary>
        /// All four lookups filter on the year, so all of them are reloaded. The order matters:
        /// tableAMSZaklLink50 is queried with tableAMNKaSTraLink34.SyZak and must follow that
        /// lookup, and BindControls runs last to show the combined result.
        /// </summary>
        private void Update_PARRok(object sender, System.EventArgs e)
        {
            LoadTableRow3tableDalrafenInw();
            LoadTableRow34tableAMNKaSTra();
            LoadTableRow50tableAMSZakl();
            LoadTableRow56tableDalrafenInwWspolny();
            BindControls();
        }

        /// <summary>
        /// Only the existing-row lookup uses PARKodInwMob in its filter, so it is the only lookup
        /// reloaded here.
        /// </summary>
        private void Update_PARKodInwMob(object sender, System.EventArgs e)
        {
            LoadTableRow56tableDalrafenInwWspolny();
            BindControls();
        }

        /// <summary>
        /// Both the item lookup and the existing-row lookup are keyed on KRST. tableAMSZaklLink50
        /// is not reloaded directly; it follows through Update_SyZakTableAMNKaSTraLink34 only when
        /// the reloaded item brings a different SyZak.
        /// </summary>
        private void Update_vKRST(object sender, System.EventArgs e)
        {
            LoadTableRow34tableAMNKaSTra();
            LoadTableRow56tableDalrafenInwWspolny();
            BindControls();
        }

        /// <summary>
        /// Performs the same reloads as Update_vKRST, because NrInw is the other half of the same
        /// lookup key.
        /// </summary>
        private void Update_vNrInw(object sender, System.EventArgs e)
        {
            LoadTableRow34tableAMNKaSTra();
            LoadTableRow56tableDalrafenInwWspolny();
            BindControls();
        }

        /// <summary>
        /// tableAMSZaklLink50 is keyed on this SyZak. For example, a lookup that switches SyZak
        /// from 3 to 7 re-queries for year R and SyZak 7, then rebinds.
        /// </summary>
        private void Update_SyZakTableAMNKaSTraLink34(object sender, System.EventArgs e)
        {
            LoadTableRow50tableAMSZakl();
            BindControls();
        }

        private void LoadTableRow3tableDalrafenInw()
        {
            if (DataSource3tableDalrafenInw != null)
            {
                DataSource3tableDalrafenInw.AddQuery("RokMin", tableDalrafenInwLink3.PrepareRok(PARRok.Rok));
                DataSource3tableDalrafenInw.AddQuery("RokMax", tableDalrafenInwLink3.PrepareRok(PARRok.Rok));
                DataSource3tableDalrafenInw.ReinitSource();
            }
            if (DataSource3tableDalrafenInw != null)
            {
                if (DataSource3tableDalrafenInw.HasRow(0))
                {
                    tableDalrafenInwLink3.ReadIdentity(DataSource3tableDalrafenInw.ReadRow(0));
                    tableDalrafenInwLink3.ReadRok(DataSource3tableDalrafenInw.ReadRow(0));
                    tableDalrafenInwLink3.ReadMies(DataSource3tableDalrafenInw.ReadRow(0));
                    tableDalrafenInwLink3.ReadSyPoSpis(DataSource3tableDalrafenInw.ReadRow(0));
                    tableDalrafenInwLink3.ReadNrDalrafen(DataSource3tableDalrafenInw.ReadRow(0));
                    tableDalrafenInwLink3.ReadLpDalrafen(DataSource3tableDalrafenInw.ReadRow(0));
                    tableDalrafenInwLink3.ReadKRST(DataSource3tableDalrafenInw.ReadRow(0));
                    tableDalrafenInwLink3.ReadNrInw(DataSource3tableDalrafenInw.ReadRow(0));
                    tableDalrafenInwLink3.ReadSyZak(DataSource3tableDalrafenInw.ReadRow(0));
                    tableDalrafenInwLink3.ReadSyStan(DataSource3tableDalrafenInw.ReadRow(0));
                    tableDalrafenInwLink3.ReadSyMod(DataSource3tableDalrafenInw.ReadRow(0));
                    tableDalrafenInwLink3.ReadSyRoInw(DataSource3tableDalrafenInw.ReadRow(0));
                }
                else
                {
                    tableDalrafenInwLink3.ResetIdentity();
                    tableDalrafenInwLink3.Rok.Rok = 0;
                    tableDalrafenInwLink3.Mies.Miesiac = 0;
                    tableDalrafenInwLink3.SyPoSpis.SySlownik = "";
                    tableDalrafenInwLink3.NrDalrafen = 0;
                    tableDalrafenInwLink3.LpDalrafen = 0;
                    tableDalrafenInwLink3.KRST.KRST = 0;
                    tableDalrafenInwLink3.NrInw.S_Indeks = "";
                    tableDalrafenInwLink3.SyZak.SY_zakladu_Z = 0;
                    tableDalrafenInwLink3.SyStan.Konto_anal_ = 0;
                    tableDalrafenInwLink3.SyMod.Konto_anal_ = 0;
                    tableDalrafenInwLink3.SyRoInw.SySlownik = "";
                }
            }
        }

        /// <summary>
        /// Exact lookup by year, KRST and NrInw, with both bounds of each pair equal. It also sets
        /// vJestKASTRA to whether a row was found. Example: KRST 12 with an existing NrInw "A1"
        /// gives true and that item's Nazwa; a mistyped NrInw gives false, an empty Nazwa and SyZak
        /// 0.
        /// </summary>
        private void LoadTableRow34tableAMNKaSTra()
        {
            if (DataSource34tableAMNKaSTra != null)
            {
                DataSource34tableAMNKaSTra.AddQuery("RokMin", tableAMNKaSTraLink34.PrepareRok(PARRok.Rok));
                DataSource34tableAMNKaSTra.AddQuery("RokMax", tableAMNKaSTraLink34.PrepareRok(PARRok.Rok));
                DataSource34tableAMNKaSTra.AddQuery("KRSTMin", tableAMNKaSTraLink34.PrepareKRST(vKRST.KRST));
                DataSource34tableAMNKaSTra.AddQuery("KRSTMax", tableAMNKaSTraLink34.PrepareKRST(vKRST.KRST));
                DataSource34tableAMNKaSTra.AddQuery("NrInwMin", tableAMNKaSTraLink34.PrepareNrInw(vNrInw.S_Indeks));
                DataSource34tableAMNKaSTra.AddQuery("NrInwMax", tableAMNKaSTraLink34.PrepareNrInw(vNrInw.S_Indeks));
                DataSource34tableAMNKaSTra.ReinitSource();
            }
            if (DataSource34tableAMNKaSTra != null)
            {
                if (DataSource34tableAMNKaSTra.HasRow(0))
                {
                    tableAMNKaSTraLink34.ReadIdentity(DataSource34tableAMNKaSTra.ReadRow(0));
                    tableAMNKaSTraLink34.ReadRok(DataSource34tableAMNKaSTra.ReadRow(0));
                    tableAMNKaSTraLink34.ReadKRST(DataSource34tableAMNKaSTra.ReadRow(0));
                    tableAMNKaSTraLink34.ReadNrInw(DataSource34tableAMNKaSTra.ReadRow(0));
                    tableAMNKaSTraLink34.ReadDSP(DataSource34tableAMNKaSTra.ReadRow(0));
                    tableAMNKaSTraLink34.ReadNazwa(DataSource34tableAMNKaSTra.ReadRow(0));
                    tableAMNKaSTraLink34.ReadSyMod(DataSource34tableAMNKaSTra.ReadRow(0));
                    tableAMNKaSTraLink34.ReadSyZak(DataSource34tableAMNKaSTra.ReadRow(0));
                    tableAMNKaSTraLink34.ReadSyStan(DataSource34tableAMNKaSTra.ReadRow(0));
                    tableAMNKaSTraLink34.ReadIloCzSkl(DataSource34tableAMNKaSTra.ReadRow(0));
                    tableAMNKaSTraLink34.ReadWPBrutto(DataSource34tableAMNKaSTra.ReadRow(0));
                    tableAMNKaSTraLink34.ReadRokProd(DataSource34tableAMNKaSTra.ReadRow(0));
                    tableAMNKaSTraLink34.ReadNrFabr(DataSource34tableAMNKaSTra.ReadRow(0));
                    tableAMNKaSTraLink34.ReadSyGrRoMaj(DataSource34tableAMNKaSTra.ReadRow(0));
                    vJestKASTRA.Tak_Nie_P = true;
                }
                else
                {
                    tableAMNKaSTraLink34.ResetIdentity();
                    tableAMNKaSTraLink34.Rok = 0;
                    tableAMNKaSTraLink34.KRST = 0;
                    tableAMNKaSTraLink34.NrInw = "";
                    tableAMNKaSTraLink34.DSP = "";
                    tableAMNKaSTraLink34.Nazwa = "";
                    tableAMNKaSTraLink34.SyMod = 0;
                    tableAMNKaSTraLink34.SyZak = 0;
                    tableAMNKaSTraLink34.SyStan = 0;
                    tableAMNKaSTraLink34.IloCzSkl = 0;
                    tableAMNKaSTraLink34.WPBrutto = 0;
                    tableAMNKaSTraLink34.RokProd = 0;
                    tableAMNKaSTraLink34.NrFabr = "";
                    tableAMNKaSTraLink34.SyGrRoMaj = "";
                    vJestKASTRA.Tak_Nie_P = false;
                }
            }
        }

        /// <summary>
        /// Reads tableAMNKaSTraLink34.SyZak, so callers must load the item lookup first. After a
        /// failed item lookup SyZak is 0, and this query then asks for SyZak 0.
        /// </summary>
        private void LoadTableRow50tableAMSZakl()
        {
            if (DataSource50tableAMSZakl != null)
            {
                DataSource50tableAMSZakl.AddQuery("RokMin", tableAMSZaklLink50.PrepareRok(PARRok.Rok));
                DataSource50tableAMSZakl.AddQuery("RokMax", tableAMSZaklLink50.PrepareRok(PARRok.Rok));
                DataSource50tableAMSZakl.AddQuery("SyZakMin", tableAMSZaklLink50.PrepareSyZak(tableAMNKaSTraLink34.SyZak));
                DataSource50tableAMSZakl.AddQuery("SyZakMax", tableAMSZaklLink50.PrepareSyZak(tableAMNKaSTraLink34.SyZak));
                DataSource50tableAMSZakl.ReinitSource();
            }
            if (DataSource50tableAMSZakl != null)
            {
                if (DataSource50tableAMSZakl.HasRow(0))
                {
                    tableAMSZaklLink50.ReadIdentity(DataSource50tableAMSZakl.ReadRow(0));
                    tableAMSZaklLink50.ReadRok(DataSource50tableAMSZakl.ReadRow(0));
                    tableAMSZaklLink50.ReadSyZak(DataSource50tableAMSZakl.ReadRow(0));
                    tableAMSZaklLink50.ReadNaZak(DataSource50tableAMSZakl.ReadRow(0));
                }
                else
                {
                    tableAMSZaklLink50.ResetIdentity();
                    tableAMSZaklLink50.Rok = 0;
                    tableAMSZaklLink50.SyZak = 0;
                    tableAMSZaklLink50.NaZak = "";
                }
            }
        }

        /// <summary>
        /// Checks for an existing row keyed by year, PARKodInwMob, KRST and NrInw; it uses
        /// PARKodInwMob, not vKodInwMob. The result lands in vJestWspolnyAkrusz, which PerformGUI
        /// reads when focus leaves NrInw.
        /// </summary>
        private void LoadTableRow56tableDalrafenInwWspolny()
        {
            if (DataSource56tableDalrafenInwWspolny != null)
            {
                DataSource56tableDalrafenInwWspolny.AddQuery("RokMin", tableDalrafenInwWspolnyLink56.PrepareRok(PARRok.Rok));
                DataSource56tableDalrafenInwWspolny.AddQuery("RokMax", tableDalrafenInwWspolnyLink56.PrepareRok(PARRok.Rok));
                DataSource56tableDalrafenInwWspolny.AddQuery("KodInwMobMin", tableDalrafenInwWspolnyLink56.PrepareKodInwMob(PARKodInwMob));
                DataSource56tableDalrafenInwWspolny.AddQuery("KodInwMobMax", tableDalrafenInwWspolnyLink56.PrepareKodInwMob(PARKodInwMob));
                DataSource56tableDalrafenInwWspolny.AddQuery("KRSTMin", tableDalrafenInwWspolnyLink56.PrepareKRST(vKRST.KRST));
                DataSource56tableDalrafenInwWspolny.AddQuery("KRSTMax", tableDalrafenInwWspolnyLink56.PrepareKRST(vKRST.KRST));
                DataSource56tableDalrafenInwWspolny.AddQuery("NrInwMin", tableDalrafenInwWspolnyLink56.PrepareNrInw(vNrInw.S_Indeks));
                DataSource56tableDalrafenInwWspolny.AddQuery("NrInwMax", tableDalrafenInwWspolnyLink56.PrepareNrInw(vNrInw.S_Indeks));
                DataSource56tableDalrafenInwWspolny.ReinitSource();
            }
            if (DataSource56tableDalrafenInwWspolny != null)
            {
                if (DataSource56tableDalrafenInwWspolny.HasRow(0))
                {
                    tableDalrafenInwWspolnyLink56.ReadIdentity(DataSource56tableDalrafenInwWspolny.ReadRow(0));
                    tableDalrafenInwWspolnyLink56.ReadRok(DataSource56tableDalrafenInwWspolny.ReadRow(0));
                    tableDalrafenInwWspolnyLink56.ReadKodInwMob(DataSource56tableDalrafenInwWspolny.ReadRow(0));
                    tableDalrafenInwWspolnyLink56.ReadKRST(DataSource56tableDalrafenInwWspolny.ReadRow(0));
                    tableDalrafenInwWspolnyLink56.ReadNrInw(DataSource56tableDalrafenInwWspolny.ReadRow(0));
                    vJestWspolnyAkrusz.Tak_Nie_P = true;
                }
                else
                {
                    tableDalrafenInwWspolnyLink56.ResetIdentity();
                    tableDalrafenInwWspolnyLink56.Rok.Rok = 0;
                    tableDalrafenInwWspolnyLink56.KodInwMob = "";
                    tableDalrafenInwWspolnyLink56.KRST.KRST = 0;
                    tableDalrafenInwWspolnyLink56.NrInw.S_Indeks = "";
                    vJestWspolnyAkrusz.Tak_Nie_P = false;
                }
            }
        }

        /// <summary>
        /// Wires every change event. Changes to PARRok, PARKodInwMob, vKRST, vNrInw and
        /// tableAMNKaSTraLink34.SyZak re-query lookups; all other changes only rebind the controls.
        /// Each += adds another delegate, so this call must be balanced by
        /// UnregisterUpdateHandlers. Run calls it once, and DataInitialize removes and re-adds the
        /// whole set, so one copy stays attached through each load.
        /// </summary>
        private void RegisterUpdateHandlers()
        {
            // The year reloads every lookup; PARKodInwMob reloads only the existing-row lookup.
            PARRok.eventUpdate_Rok += new System.EventHandler(Update_PARRok);
            eventUpdate_PARKodInwMob += new System.EventHandler(Update_PARKodInwMob);
            // Fields of tableDalrafenInwLink3 only rebind the controls; none of them feeds another
            // query.
            tableDalrafenInwLink3.Rok.eventUpdate_Rok += new System.EventHandler(BindControls);
            tableDalrafenInwLink3.Mies.eventUpdate_Miesiac += new System.EventHandler(BindControls);
            tableDalrafenInwLink3.SyPoSpis.eventUpdate_SySlownik += new System.EventHandler(BindControls);
            tableDalrafenInwLink3.eventUpdate_NrDalrafen += new System.EventHandler(BindControls);
            tableDalrafenInwLink3.eventUpdate_LpDalrafen += new System.EventHandler(BindControls);
            tableDalrafenInwLink3.KRST.eventUpdate_KRST += new System.EventHandler(BindControls);
            tableDalrafenInwLink3.NrInw.eventUpdate_S_Indeks += new System.EventHandler(BindControls);
            tableDalrafenInwLink3.SyZak.eventUpdate_SY_zakladu_Z += new System.EventHandler(BindControls);
            tableDalrafenInwLink3.SyStan.eventUpdate_Konto_anal_ += new System.EventHandler(BindControls);
            tableDalrafenInwLink3.SyMod.eventUpdate_Konto_anal_ += new System.EventHandler(BindControls);
            tableDalrafenInwLink3.SyRoInw.eventUpdate_SySlownik += new System.EventHandler(BindControls);
            eventUpdate_vKodInwMob += new System.EventHandler(BindControls);
            // The two key fields go to handlers that re-query before rebinding, instead of
            // straight to BindControls.
            vKRST.eventUpdate_KRST += new System.EventHandler(Update_vKRST);
            vNrInw.eventUpdate_S_Indeks += new System.EventHandler(Update_vNrInw);
            vNazwa.eventUpdate_NZ_asortymentu += new System.EventHandler(BindControls);
            eventUpdate_vIlosc += new System.EventHandler(BindControls);
            vZakNew.eventUpdate_SY_zakladu_Z += new System.EventHandler(BindControls);
            vMatOdp.eventUpdate_Konto_anal_ += new System.EventHandler(BindControls);
            eventUpdate_vUwagi += new System.EventHandler(BindControls);
            vJestKASTRA.eventUpdate_Tak_Nie_P += new System.EventHandler(BindControls);
            tableAMNKaSTraLink34.eventUpdate_Rok += new System.EventHandler(BindControls);
            tableAMNKaSTraLink34.eventUpdate_KRST += new System.EventHandler(BindControls);
            tableAMNKaSTraLink34.eventUpdate_NrInw += new System.EventHandler(BindControls);
            tableAMNKaSTraLink34.eventUpdate_DSP += new System.EventHandler(BindControls);
            tableAMNKaSTraLink34.eventUpdate_Nazwa += new System.EventHandler(BindControls);
            tableAMNKaSTraLink34.eventUpdate_SyMod += new System.EventHandler(BindControls);
            // The only table-field change that triggers a query: a new SyZak reloads
            // tableAMSZaklLink50.
            tableAMNKaSTraLink34.eventUpdate_SyZak += new System.EventHandler(Update_SyZakTableAMNKaSTraLink34);
            tableAMNKaSTraLink34.eventUpdate_SyStan += new System.EventHandler(BindControls);
            tableAMNKaSTraLink34.eventUpdate_IloCzSkl += new System.EventHandler(BindControls);
            tableAMNKaSTraLink34.eventUpdate_WPBrutto += new System.EventHandler(BindControls);
            tableAMNKaSTraLink34.eventUpdate_RokProd += new System.EventHandler(BindControls);
            tableAMNKaSTraLink34.eventUpdate_NrFabr += new System.EventHandler(BindControls);
            tableAMNKaSTraLink34.eventUpdate_SyGrRoMaj += new System.EventHandler(BindControls);
            tableAMSZaklLink50.eventUpdate_Rok += new System.EventHandler(BindControls);
            tableAMSZaklLink50.eventUpdate_SyZak += new System.EventHandler(BindControls);
            tableAMSZaklLink50.eventUpdate_NaZak += new System.EventHandler(BindControls);
            vJestWspolnyAkrusz.eventUpdate_Tak_Nie_P += new System.EventHandler(BindControls);
            tableDalrafenInwWspolnyLink56.Rok.eventUpdate_Rok += new System.EventHandler(BindControls);
            tableDalrafenInwWspolnyLink56.eventUpdate_KodInwMob += new System.EventHandler(BindControls);
            tableDalrafenInwWspolnyLink56.KRST.eventUpdate_KRST += new System.EventHandler(BindControls);
            tableDalrafenInwWspolnyLink56.NrInw.eventUpdate_S_Indeks += new System.EventHandler(BindControls);
            eventUpdate_vBtnOK += new System.EventHandler(BindControls);
            vOK.eventUpdate_Tak_Nie_P += new System.EventHandler(BindControls);
        }

        /// <summary>
        /// Mirrors RegisterUpdateHandlers entry for entry. Removing a newly built delegate works
        /// because delegates compare equal by target and method, and removing one that is not
        /// attached does nothing, so a second call is harmless. Any handler added above must also
        /// be removed here.
        /// </summary>
        private void UnregisterUpdateHandlers()
        {
            PARRok.eventUpdate_Rok -= new System.EventHandler(Update_PARRok);
            eventUpdate_PARKodInwMob -= new System.EventHandler(Update_PARKodInwMob);
            tableDalrafenInwLink3.Rok.eventUpdate_Rok -= new System.EventHandler(BindControls);
            tableDalrafenInwLink3.Mies.eventUpdate_Miesiac -= new System.EventHandler(BindControls);
            tableDalrafenInwLink3.SyPoSpis.eventUpdate_SySlownik -= new System.EventHandler(BindControls);
            tableDalrafenInwLink3.eventUpdate_NrDalrafen -= new System.EventHandler(BindControls);
            tableDalrafenInwLink3.eventUpdate_LpDalrafen -= new System.EventHandler(BindControls);
            tableDalrafenInwLink3.KRST.eventUpdate_KRST -= new System.EventHandler(BindControls);
            tableDalrafenInwLink3.NrInw.eventUpdate_S_Indeks -= new System.EventHandler(BindControls);
            tableDalrafenInwLink3.SyZak.eventUpdate_SY_zakladu_Z -= new System.EventHandler(BindControls);
            tableDalrafenInwLink3.SyStan.eventUpdate_Konto_anal_ -= new System.EventHandler(BindControls);
            tableDalrafenInwLink3.SyMod.eventUpdate_Konto_anal_ -= new System.EventHandler(BindControls);
            tableDalrafenInwLink3.SyRoInw.eventUpdate_SySlownik -= new System.EventHandler(BindControls);
            eventUpdate_vKodInwMob -= new System.EventHandler(BindControls);
            vKRST.eventUpdate_KRST -= new System.EventHandler(Update_vKRST);
            vNrInw.eventUpdate_S_Indeks -= new System.EventHandler(Update_vNrInw);
            vNazwa.eventUpdate_NZ_asortymentu -= new System.EventHandler(BindControls);
            eventUpdate_vIlosc -= new System.EventHandler(BindControls);
            vZakNew.eventUpdate_SY_zakladu_Z -= new System.EventHandler(BindControls);
            vMatOdp.eventUpdate_Konto_anal_ -= new System.EventHandler(BindControls);
            eventUpdate_vUwagi -= new System.EventHandler(BindControls);
            vJestKASTRA.eventUpdate_Tak_Nie_P -= new System.EventHandler(BindControls);
            tableAMNKaSTraLink34.eventUpdate_Rok -= new System.EventHandler(BindControls);
            tableAMNKaSTraLink34.eventUpdate_KRST -= new System.EventHandler(BindControls);
            tableAMNKaSTraLink34.eventUpdate_NrInw -= new System.EventHandler(BindControls);
            tableAMNKaSTraLink34.eventUpdate_DSP -= new System.EventHandler(BindControls);
            tableAMNKaSTraLink34.eventUpdate_Nazwa -= new System.EventHandler(BindControls);
            tableAMNKaSTraLink34.eventUpdate_SyMod -= new System.EventHandler(BindControls);
            tableAMNKaSTraLink34.eventUpdate_SyZak -= new System.EventHandler(Update_SyZakTableAMNKaSTraLink34);
            tableAMNKaSTraLink34.eventUpdate_SyStan -= new System.EventHandler(BindControls);
            tableAMNKaSTraLink34.eventUpdate_IloCzSkl -= new System.EventHandler(BindControls);
            tableAMNKaSTraLink34.eventUpdate_WPBrutto -= new System.EventHandler(BindControls);
            tableAMNKaSTraLink34.eventUpdate_RokProd -= new System.EventHandler(BindControls);
            tableAMNKaSTraLink34.eventUpdate_NrFabr -= new System.EventHandler(BindControls);
            tableAMNKaSTraLink34.eventUpdate_SyGrRoMaj -= new System.EventHandler(BindControls);
            tableAMSZaklLink50.eventUpdate_Rok -= new System.EventHandler(BindControls);
            tableAMSZaklLink50.eventUpdate_SyZak -= new System.EventHandler(BindControls);
            tableAMSZaklLink50.eventUpdate_NaZak -= new System.EventHandler(BindControls);
            vJestWspolnyAkrusz.eventUpdate_Tak_Nie_P -= new System.EventHandler(BindControls);
            tableDalrafenInwWspolnyLink56.Rok.eventUpdate_Rok -= new System.EventHandler(BindControls);
            tableDalrafenInwWspolnyLink56.eventUpdate_KodInwMob -= new System.EventHandler(BindControls);
            tableDalrafenInwWspolnyLink56.KRST.eventUpdate_KRST -= new System.EventHandler(BindControls);
            tableDalrafenInwWspolnyLink56.NrInw.eventUpdate_S_Indeks -= new System.EventHandler(BindControls);
            eventUpdate_vBtnOK -= new System.EventHandler(BindControls);
            vOK.eventUpdate_Tak_Nie_P -= new System.EventHandler(BindControls);
        }

        /// <summary>
        /// Registers every form variable with the FieldStack under its name. Scalar fields supply
        /// four accessors: a getter, a setter that goes through the property (normalization, dirty
        /// flag, event), a raw setter that writes the backing field with none of those, and a dirty
        /// query. Holder objects and table rows register their own members.
        /// </summary>
        private void RegisterFields()
        {
            reflect = new KMPRuntime.Lang.FieldStack(this, false);
            data_PARRok.Register(reflect, "PARRok");
            // The setters cast with (System.String), so a value of any other type throws
            // InvalidCastException; a null passes the cast.
            reflect.Register("PARKodInwMob", null, typeof(System.String), new KMPRuntime.Lang.FieldStack.GetValue(
                    delegate
                    {
                        return PARKodInwMob;
                    }), new KMPRuntime.Lang.FieldStack.SetValue(
                    delegate(System.Object val)
                    {
                        PARKodInwMob = (System.String)val;
                    }), new KMPRuntime.Lang.FieldStack.SetValue(
                    delegate(System.Object val)
                    {
                        field_PARKodInwMob = (System.String)val;
                    }), new KMPRuntime.Lang.FieldStack.IsDirty(
                    delegate
                    {
                        return isDirty_PARKodInwMob;
                    }));
            tableDalrafenInwLink3.RegisterRok(reflect);
            tableDalrafenInwLink3.RegisterMies(reflect);
            tableDalrafenInwLink3.RegisterSyPoSpis(reflect);
            tableDalrafenInwLink3.RegisterNrDalrafen(reflect);
            tableDalrafenInwLink3.RegisterLpDalrafen(reflect);
            tableDalrafenInwLink3.RegisterKRST(reflect);
            tableDalrafenInwLink3.RegisterNrInw(reflect);
            tableDalrafenInwLink3.RegisterSyZak(reflect);
            tableDalrafenInwLink3.RegisterSyStan(reflect);
            tableDalrafenInwLink3.RegisterSyMod(reflect);
            tableDalrafenInwLink3.RegisterSyRoInw(reflect);
            reflect.Register("vKodInwMob", null, typeof(System.String), new KMPRuntime.Lang.FieldStack.GetValue(
                delegate
                {
                    return vKodInwMob;
                }), new KMPRuntime.Lang.FieldStack.SetValue(
                delegate(System.Object val)
                {
                    vKodInwMob = (System.String)val;
                }), new KMPRuntime.Lang.FieldStack.SetValue(
                delegate(System.Object val)
                {
                    field_vKodInwMob = (System.String)val;
                }), new KMPRuntime.Lang.FieldStack.IsDirty(
                delegate
                {
                    return isDirty_vKodInwMob;
                }));
            data_vKRST.Register(reflect, "vKRST");
            data_vNrInw.Register(reflect, "vNrInw");
            data_vNazwa.Register(reflect, "vNazwa");
            // Unboxing with (System.Int32) needs a boxed int exactly; a boxed long or decimal
            // throws InvalidCastException even when the number would fit.
            reflect.Register("vIlosc", null, typeof(System.Int32), new KMPRuntime.Lang.FieldStack.GetValue(
                    delegate
                    {
                        return vIlosc;
                    }), new KMPRuntime.Lang.FieldStack.SetValue(
                    delegate(System.Object val)
                    {
                        vIlosc = (System.Int32)val;
                    }), new KMPRuntime.Lang.FieldStack.SetValue(
                    delegate(System.Object val)
                    {
                        field_vIlosc = (System.Int32)val;
                    }), new KMPRuntime.Lang.FieldStack.IsDirty(
                    delegate
                    {
                        return isDirty_vIlosc;
                    }));
            data_vZakNew.Register(reflect, "vZakNew");
            data_vMatOdp.Register(reflect, "vMatOdp");
            reflect.Register("vUwagi", null, typeof(System.String), new KMPRuntime.Lang.FieldStack.GetValue(
                delegate
                {
                    return vUwagi;
                }), new KMPRuntime.Lang.FieldStack.SetValue(
                delegate(System.Object val)
                {
                    vUwagi = (System.String)val;
                }), new KMPRuntime.Lang.FieldStack.SetValue(
                delegate(System.Object val)
                {
                    field_vUwagi = (System.String)val;
                }), new KMPRuntime.Lang.FieldStack.IsDirty(
                delegate
                {
                    return isDirty_vUwagi;
                }));
            data_vJestKASTRA.Register(reflect, "vJestKASTRA");
            tableAMNKaSTraLink34.RegisterRok(reflect);
            tableAMNKaSTraLink34.RegisterKRST(reflect);
            tableAMNKaSTraLink34.RegisterNrInw(reflect);
            tableAMNKaSTraLink34.RegisterDSP(reflect);
            tableAMNKaSTraLink34.RegisterNazwa(reflect);
            tableAMNKaSTraLink34.RegisterSyMod(reflect);
            tableAMNKaSTraLink34.RegisterSyZak(reflect);
            tableAMNKaSTraLink34.RegisterSyStan(reflect);
            tableAMNKaSTraLink34.RegisterIloCzSkl(reflect);
            tableAMNKaSTraLink34.RegisterWPBrutto(reflect);
            tableAMNKaSTraLink34.RegisterRokProd(reflect);
            tableAMNKaSTraLink34.RegisterNrFabr(reflect);
            tableAMNKaSTraLink34.RegisterSyGrRoMaj(reflect);
            tableAMSZaklLink50.RegisterRok(reflect);
            tableAMSZaklLink50.RegisterSyZak(reflect);
            tableAMSZaklLink50.RegisterNaZak(reflect);
            data_vJestWspolnyAkrusz.Register(reflect, "vJestWspolnyAkrusz");
            tableDalrafenInwWspolnyLink56.RegisterRok(reflect);
            tableDalrafenInwWspolnyLink56.RegisterKodInwMob(reflect);
            tableDalrafenInwWspolnyLink56.RegisterKRST(reflect);
            tableDalrafenInwWspolnyLink56.RegisterNrInw(reflect);
            reflect.Register("vBtnOK", null, typeof(System.String), new KMPRuntime.Lang.FieldStack.GetValue(
                    delegate
                    {
                        return vBtnOK;
                    }), new KMPRuntime.Lang.FieldStack.SetValue(
                    delegate(System.Object val)
                    {
                        vBtnOK = (System.String)val;
                    }), new KMPRuntime.Lang.FieldStack.SetValue(
                    delegate(System.Object val)
                    {
                        field_vBtnOK = (System.String)val;
                    }), new KMPRuntime.Lang.FieldStack.IsDirty(
                    delegate
                    {
                        return isDirty_vBtnOK;
                    }));
            data_vOK.Register(reflect, "vOK");
        }

        /// <summary>
        /// Clears every flag that IsDirty reads, which is the 14 form-level flags plus the 5 table
        /// rows, so the two methods must be changed together. RowLoadData calls this right after
        /// loading, so looked-up values do not count as user edits.
        /// </summary>
        private void ResetDirty()
        {
            PARRok.isDirty_Rok = false;
            isDirty_PARKodInwMob = false;
            isDirty_vKodInwMob = false;
            vKRST.isDirty_KRST = false;
            vNrInw.isDirty_S_Indeks = false;
            vNazwa.isDirty_NZ_asortymentu = false;
            isDirty_vIlosc = false;
            vZakNew.isDirty_SY_zakladu_Z = false;
            vMatOdp.isDirty_Konto_anal_ = false;
            isDirty_vUwagi = false;
            vJestKASTRA.isDirty_Tak_Nie_P = false;
            vJestWspolnyAkrusz.isDirty_Tak_Nie_P = false;
            isDirty_vBtnOK = false;
            vOK.isDirty_Tak_Nie_P = false;
            tableDalrafenInwWspolny.ResetDirty();
            tableDalrafenInwLink3.ResetDirty();
            tableAMNKaSTraLink34.ResetDirty();
            tableAMSZaklLink50.ResetDirty();
            tableDalrafenInwWspolnyLink56.ResetDirty();
        }

        /// <summary>
        /// ORs together the same flags that ResetDirty clears. Because || short-circuits, once one
        /// flag is true the later table IsDirty calls are skipped.
        /// </summary>
        private bool IsDirty()
        {
            bool isDirty = false;
            isDirty = isDirty || PARRok.isDirty_Rok;
            isDirty = isDirty || isDirty_PARKodInwMob;
            isDirty = isDirty || isDirty_vKodInwMob;
            isDirty = isDirty || vKRST.isDirty_KRST;
            isDirty = isDirty || vNrInw.isDirty_S_Indeks;
            isDirty = isDirty || vNazwa.isDirty_NZ_asortymentu;
            isDirty = isDirty || isDirty_vIlosc;
            isDirty = isDirty || vZakNew.isDirty_SY_zakladu_Z;
            isDirty = isDirty || vMatOdp.isDirty_Konto_anal_;
            isDirty = isDirty || isDirty_vUwagi;
            isDirty = isDirty || vJestKASTRA.isDirty_Tak_Nie_P;
            isDirty = isDirty || vJestWspolnyAkrusz.isDirty_Tak_Nie_P;
            isDirty = isDirty || isDirty_vBtnOK;
            isDirty = isDirty || vOK.isDirty_Tak_Nie_P;
            isDirty = isDirty || tableDalrafenInwWspolny.IsDirty();
            isDirty = isDirty || tableDalrafenInwLink3.IsDirty();
            isDirty = isDirty || tableAMNKaSTraLink34.IsDirty();
            isDirty = isDirty || tableAMSZaklLink50.IsDirty();
            isDirty = isDirty || tableDalrafenInwWspolnyLink56.IsDirty();
            return isDirty;
        }

        /// <summary>
        /// Builds the form through the constructor that stores the parent.
        /// </summary>
        public static Dopisz Provide(Przegladanie parentControl)
        {
            return new Dopisz(parentControl);
        }

        /// <summary>
        /// Runs its body at most once while active, because IsActive guards entry and is cleared at
        /// the end; later calls from the Terminate path return immediately.
        /// </summary>
        public virtual void TaskFinalize()
        {
            if (!executionControl.IsActive)
            {
                return;
            }
            if (vOK.Tak_Nie_P)
            {
                // The refresh is queued as an event key in the keyboard buffer rather than
                // performed here.
                KMPRuntime.Lang.Keyboard.KeyPut(KMPRuntime.Lang.EventDefs.EventViewRefresh);
            }
            executionControl.IsActive = false;
        }

        /// <summary>
        /// Prepares a freshly loaded row. Clearing FinalizeRecord lets RowFinalize run for this
        /// row. RowLoadData calls this after ResetDirty, so the assignments here can set dirty
        /// flags; on the first load vIlosc goes from 0 to 1, isDirty_vIlosc becomes true and
        /// IsDirty then reports true.
        /// </summary>
        public virtual void RowInitialize()
        {
            executionControl.FinalizeRecord = false;
            vKodInwMob = parent.tableDalrafenInwWspolny.KodInwMob;
            recordInitControl.Visible = false;
            vIlosc = 1;
            // Drains any keys already in the buffer once the row is set up.
            ProcessKeys(true);
        }

        /// <summary>
        /// Runs at most once per row: FinalizeRecord is set on entry, and only RowInitialize clears
        /// it.
        /// </summary>
        public virtual void RowFinalize()
        {
            if (executionControl.FinalizeRecord)
            {
                return;
            }
            executionControl.FinalizeRecord = true;
            // LinkCreate gets this form as its parent and runs before the tables are written, so
            // any changes it makes to these row objects are part of the writes below.
            if (vOK.Tak_Nie_P)
            {
                TaskLinkCreate = LinkCreate.Provide(this);
                TaskLinkCreate.Run();
                ProcessKeys(true);
            }
            ProcessKeys(true);
            // In update mode every row object, the main one included, is written back with Update.
            if (executionControl.IsUpdateMode)
            {
                tableDalrafenInwWspolny.Update();
                tableDalrafenInwLink3.Update();
                tableAMNKaSTraLink34.Update();
                tableAMSZaklLink50.Update();
                tableDalrafenInwWspolnyLink56.Update();
            }
            // In create mode only the main table is inserted; the lookup rows are still written
            // with Update.
            if (executionControl.IsCreateMode)
            {
                tableDalrafenInwWspolny.Insert();
                tableDalrafenInwLink3.Update();
                tableAMNKaSTraLink34.Update();
                tableAMSZaklLink50.Update();
                tableDalrafenInwWspolnyLink56.Update();
            }
        }

        /// <summary>
        /// Runs the O.K. program with the current vOK and stores its RET_BylOK answer back in vOK,
        /// which RowFinalize and TaskFinalize read later.
        /// </summary>
        public virtual void EventCustomActivationUser_Action_20()
        {
            // Provide is called on every press, and its result replaces the stored reference that
            // Terminate and CloseForm use.
            ProgNacisnietoButtonOK = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.INacisnietoButtonOK>(this);
            ProgNacisnietoButtonOK.Run(vOK.Tak_Nie_P);
            vOK.Tak_Nie_P = ProgNacisnietoButtonOK.RET_BylOK.Tak_Nie_P;
            ProcessKeys(true);
            ProcessKeys(true);
        }

        /// <summary>
        /// Rebuilds every table binding for the current mode. The main table gets no filter and its
        /// source is opened immediately; each lookup gets only its field list, parameterized filter
        /// and order here, and is queried later by LoadTableRow* or DataInitialize.
        /// </summary>
        private void InitDatabase()
        {
            executionControl.RestoreCurrentMode();
            // Initialize table tableDalrafenInwWspolny.
            tableDalrafenInwWspolny.SetFields("Rok,KodInwMob,KRST,NrInw");
            tableDalrafenInwWspolny.CreateTable();
            tableDalrafenInwWspolny.SetWhereFilter("");
            // When ExecutionControl holds a custom sort it wins; otherwise the order is the
            // table's key 1.
            tableDalrafenInwWspolny.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableDalrafenInwWspolny.GetKey(1, true));
            // Associate DataSourcetableDalrafenInwWspolny with table tableDalrafenInwWspolny.
            DataSourcetableDalrafenInwWspolny = tableDalrafenInwWspolny.GetSource();
            if (DataSourcetableDalrafenInwWspolny != null)
            {
                // Only the main source is opened here; lookup sources run their queries when
                // ReinitSource is called after the parameters are added.
                DataSourcetableDalrafenInwWspolny.InitSource();
            }
            // Initialize table tableDalrafenInwLink3.
            tableDalrafenInwLink3.SetFields("Rok,Mies,SyPoSpis,NrDalrafen,LpDalrafen,KRST,NrInw,SyZak,SyStan,SyMod,SyRoInw");
            tableDalrafenInwLink3.CreateTable();
            tableDalrafenInwLink3.SetWhereFilter("(Rok = @RokMin)");
            tableDalrafenInwLink3.SetOrder(tableDalrafenInwLink3.GetKey(1, true));
            // Associate table tableDalrafenInwLink3 with data source 3 (table tableDalrafenInw).
            DataSource3tableDalrafenInw = tableDalrafenInwLink3.GetSource();
                  // Initialize table tableAMNKaSTraLink34.
            tableAMNKaSTraLink34.SetFields("Rok,KRST,NrInw,DSP,Nazwa,SyMod,SyZak,SyStan,IloCzSkl,WPBrutto,RokProd,NrFabr,SyGrRoMaj,Miesiac");
            tableAMNKaSTraLink34.CreateTable();
            // Every part of the key must match, rows are ordered by key 2, and the loaders read
            // only the first row.
            tableAMNKaSTraLink34.SetWhereFilter("(Rok = @RokMin) AND (KRST = @KRSTMin) AND (NrInw = @NrInwMin)");
            tableAMNKaSTraLink34.SetOrder(tableAMNKaSTraLink34.GetKey(2, true));
            // Associate table tableAMNKaSTraLink34 with data source 34 (table tableAMNKaSTra).
            DataSource34tableAMNKaSTra = tableAMNKaSTraLink34.GetSource();
                  // Initialize table tableAMSZaklLink50.
            tableAMSZaklLink50.SetFields("Rok,SyZak,NaZak");
            tableAMSZaklLink50.CreateTable();
            tableAMSZaklLink50.SetWhereFilter("(Rok = @RokMin) AND (SyZak = @SyZakMin)");
            tableAMSZaklLink50.SetOrder(tableAMSZaklLink50.GetKey(1, true));
            // Associate table tableAMSZaklLink50 with data source 50 (table tableAMSZakl).
            DataSource50tableAMSZakl = tableAMSZaklLink50.GetSource();
                  // Initialize table tableDalrafenInwWspolnyLink56.
            tableDalrafenInwWspolnyLink56.SetFields("Rok,KodInwMob,KRST,NrInw");
            tableDalrafenInwWspolnyLink56.CreateTable();
            tableDalrafenInwWspolnyLink56.SetWhereFilter("(Rok = @RokMin) AND (KodInwMob = @KodInwMobMin) AND (KRST = @KRSTMin) AND (NrInw = @NrInwMin)");
            tableDalrafenInwWspolnyLink56.SetOrder(tableDalrafenInwWspolnyLink56.GetKey(1, true));
            // Associate table tableDalrafenInwWspolnyLink56 with data source 56 (table tableDalrafenInwWspolny).
            DataSource56tableDalrafenInwWspolny = tableDalrafenInwWspolnyLink56.GetSource();
        }

        /// <summary>
        /// Sets up and shows the dialog. PerformGUI becomes the flow callback, InitializeForm is
        /// the form-start method and Terminate the end method. Handlers are registered before
        /// ShowDialog so that changes made while the first row loads already cascade.
        /// </summary>
        public virtual void Run()
        {
            executionControl = new ExecutionControl('M', true, true, true, true);
            executionControl.Flow = new GUIFlowControl(PerformGUI);
            executionControl.FormInitMethod = InitializeForm;
            executionControl.TerminateMethod = Terminate;
            RegisterUpdateHandlers();
            executionControl.ShowDialog (this);
        }

        /// <summary>
        /// A null argument keeps the current year. The year is written to field_Rok before Run
        /// registers any handler, so this assignment cannot trigger Update_PARRok.
        /// </summary>
        public virtual void Run(int? ParamPARRok)
        {
            if (ParamPARRok != null)
            {
                PARRok.field_Rok = (int)ParamPARRok;
            }
            Run();
        }

        /// <summary>
        /// Shuts the form down once. IsTerminating makes later calls return at once, which ends the
        /// chain CloseForm, Close, OnClosed, Terminate. Handlers are unhooked before the sources
        /// are cleared and the identities reset, so those resets cause no reloads or rebinding.
        /// </summary>
        public virtual void Terminate()
        {
            if (executionControl.IsTerminating)
            {
                return;
            }
            executionControl.IsTerminating = true;
            // Only a row that is being edited and has changes is finalized here.
            if (executionControl.IsEditing && IsDirty())
            {
                RowFinalize();
            }
            TaskFinalize();
            // Child programs are ended in the same order that CloseForm and ProcessKeys visit
            // them.
            if (TaskLinkCreate != null)
            {
                TaskLinkCreate.Terminate();
            }
            if (ProgPlusiKomunikat_Plus_zabezp_ != null)
            {
                ProgPlusiKomunikat_Plus_zabezp_.Terminate();
            }
            if (ProgPrzegladarkahelp_AMNKaSTra_1 != null)
            {
                ProgPrzegladarkahelp_AMNKaSTra_1.Terminate();
            }
            if (ProgNacisnietoButtonOK != null)
            {
                ProgNacisnietoButtonOK.Terminate();
            }
            executionControl.IsActive = false;
            // Detaching handlers here keeps the identity resets below from firing change events.
            UnregisterUpdateHandlers();
            CloseForm();
            DataSourcetableDalrafenInwWspolny = null;
            tableDalrafenInwWspolny.ResetIdentity();
            DataSource3tableDalrafenInw = null;
            tableDalrafenInwLink3.ResetIdentity();
            DataSource34tableAMNKaSTra = null;
            tableAMNKaSTraLink34.ResetIdentity();
            DataSource50tableAMSZakl = null;
            tableAMSZaklLink50.ResetIdentity();
            DataSource56tableDalrafenInwWspolny = null;
            tableDalrafenInwWspolnyLink56.ResetIdentity();
        }

        /// <summary>
        /// IsOnClosed is set first so that CloseForm, called from Terminate, does not call Close on
        /// a form that is already closing. Closing through the window frame therefore still runs
        /// the full Terminate path and then returns focus to the parent.
        /// </summary>
        protected override void OnClosed(EventArgs e)
        {
            executionControl.IsOnClosed = true;
            Terminate();
            KMPRuntime.Lang.Runtime.FocusParent(this);
            base.OnClosed(e);
        }

        /// <summary>
        /// Closes child forms first, then this form, but only when it is visible and not already
        /// inside OnClosed.
        /// </summary>
        public virtual void CloseForm()
        {
            if (TaskLinkCreate != null)
            {
                TaskLinkCreate.CloseForm();
            }
            if (ProgPlusiKomunikat_Plus_zabezp_ != null)
            {
                ProgPlusiKomunikat_Plus_zabezp_.CloseForm();
            }
            if (ProgPrzegladarkahelp_AMNKaSTra_1 != null)
            {
                ProgPrzegladarkahelp_AMNKaSTra_1.CloseForm();
            }
            if (ProgNacisnietoButtonOK != null)
            {
                ProgNacisnietoButtonOK.CloseForm();
            }
            // Close is skipped for a form that is not visible or that OnClosed is already
            // handling.
            if (Visible && !executionControl.IsOnClosed)
            {
                Close();
            }
        }

        /// <summary>
        /// While the task is active, a click on the form background returns focus to the control
        /// ExecutionControl treats as current.
        /// </summary>
        private void Dopisz_Click(object sender, System.EventArgs e)
        {
            if (executionControl.IsActive)
            {
                executionControl.FocusCurrent();
            }
        }

        /// <summary>
        /// Loads row RowNumber into the form. Keys stay disabled throughout, and binding is off
        /// while DataInitialize runs, so the many change events it causes do not repaint the
        /// editors. On success the order is bind, clear dirty flags, re-enable keys, RowInitialize,
        /// bind again; on failure only the flags are cleared and false is returned.
        /// </summary>
        public virtual bool RowLoadData(int RowNumber)
        {
            executionControl.DisableKeys = true;
            if (executionControl.IsEditing && IsDirty() && executionControl.CurrentDataRow != -1)
            {
                RowFinalize();
            }
            bool isValid;
            bool isBeginning = true;
            // With isBeginning true, a call made while CurrentDataRow is not -1 re-enables keys
            // and returns false without loading anything.
            if (executionControl.CurrentDataRow != -1)
            {
                if (isBeginning)
                {
                    executionControl.DisableKeys = false;
                    return false;
                }
            }
            // Turning binding off makes every BindControls call triggered during DataInitialize
            // return immediately.
            executionControl.BindControls = false;
            isValid = DataInitialize(RowNumber);
            // CurrentDataRow takes the requested number even when the load fails.
            executionControl.CurrentDataRow = RowNumber;
            executionControl.BindControls = true;
            if (isValid)
            {
                BindControls();
                // Dirty flags are cleared before RowInitialize, so only the defaults it sets and
                // later user edits count as changes.
                ResetDirty();
                executionControl.DisableKeys = false;
                RowInitialize();
                BindControls();
                return true;
            }
            ResetDirty();
            executionControl.DisableKeys = false;
            return false;
        }

        /// <summary>
        /// Loads the main row and all lookups with change handlers detached, so fields are filled
        /// in a fixed order instead of through cascades: the item lookup comes before
        /// tableAMSZaklLink50, which needs its SyZak. Every return path re-registers the handlers
        /// before leaving.
        /// </summary>
        private bool DataInitialize(int RowNumber)
        {
            UnregisterUpdateHandlers();
            // Chooses between an existing row and a new one. Create mode with RowNumber 0 takes
            // the else branch and reads no main row. Update mode with any row, or create mode with
            // row 2, reads that row's identity and fails when the source is null or lacks the row.
            if (!executionControl.IsCreateMode || RowNumber != 0)
            {
                tableDalrafenInwWspolny.ResetIdentity();
                tableDalrafenInwLink3.ResetIdentity();
                tableAMNKaSTraLink34.ResetIdentity();
                tableAMSZaklLink50.ResetIdentity();
                tableDalrafenInwWspolnyLink56.ResetIdentity();
                // Without a main source nothing can be loaded, so DataInitialize fails and
                // RowLoadData returns false.
                if (DataSourcetableDalrafenInwWspolny == null)
                {
                    RegisterUpdateHandlers();
                    return false;
                }
                if (!DataSourcetableDalrafenInwWspolny.HasRow(RowNumber))
                {
                    RegisterUpdateHandlers();
                    return false;
                }
                // Only the identity is read from the main row; its field values are not copied
                // into the form variables here.
                tableDalrafenInwWspolny.ReadIdentity(DataSourcetableDalrafenInwWspolny.ReadRow(RowNumber));
                // Fetch row for table tableDalrafenInwLink3.
                if (DataSource3tableDalrafenInw != null)
                {
                    // This block and the three after it repeat the LoadTableRow* bodies inline, in
                    // the same order, while no change handlers are attached.
                    DataSource3tableDalrafenInw.AddQuery("RokMin", tableDalrafenInwLink3.PrepareRok(PARRok.Rok));
                    DataSource3tableDalrafenInw.AddQuery("RokMax", tableDalrafenInwLink3.PrepareRok(PARRok.Rok));
                    DataSource3tableDalrafenInw.ReinitSource();
                }
                if (DataSource3tableDalrafenInw != null)
                {
                    if (DataSource3tableDalrafenInw.HasRow(0))
                    {
                        tableDalrafenInwLink3.ReadIdentity(DataSource3tableDalrafenInw.ReadRow(0));
                        tableDalrafenInwLink3.ReadRok(DataSource3tableDalrafenInw.ReadRow(0));
                        tableDalrafenInwLink3.ReadMies(DataSource3tableDalrafenInw.ReadRow(0));
                        tableDalrafenInwLink3.ReadSyPoSpis(DataSource3tableDalrafenInw.ReadRow(0));
                        tableDalrafenInwLink3.ReadNrDalrafen(DataSource3tableDalrafenInw.ReadRow(0));
                        tableDalrafenInwLink3.ReadLpDalrafen(DataSource3tableDalrafenInw.ReadRow(0));
                        tableDalrafenInwLink3.ReadKRST(DataSource3tableDalrafenInw.ReadRow(0));
                        tableDalrafenInwLink3.ReadNrInw(DataSource3tableDalrafenInw.ReadRow(0));
                        tableDalrafenInwLink3.ReadSyZak(DataSource3tableDalrafenInw.ReadRow(0));
                        tableDalrafenInwLink3.ReadSyStan(DataSource3tableDalrafenInw.ReadRow(0));
                        tableDalrafenInwLink3.ReadSyMod(DataSource3tableDalrafenInw.ReadRow(0));
                        tableDalrafenInwLink3.ReadSyRoInw(DataSource3tableDalrafenInw.ReadRow(0));
                    }
                    else
                    {
                        tableDalrafenInwLink3.ResetIdentity();
                        tableDalrafenInwLink3.Rok.Rok = 0;
                        tableDalrafenInwLink3.Mies.Miesiac = 0;
                        tableDalrafenInwLink3.SyPoSpis.SySlownik = "";
                        tableDalrafenInwLink3.NrDalrafen = 0;
                        tableDalrafenInwLink3.LpDalrafen = 0;
                        tableDalrafenInwLink3.KRST.KRST = 0;
                        tableDalrafenInwLink3.NrInw.S_Indeks = "";
                        tableDalrafenInwLink3.SyZak.SY_zakladu_Z = 0;
                        tableDalrafenInwLink3.SyStan.Konto_anal_ = 0;
                        tableDalrafenInwLink3.SyMod.Konto_anal_ = 0;
                        tableDalrafenInwLink3.SyRoInw.SySlownik = "";
                    }
                }
                // Fetch row for table tableAMNKaSTraLink34.
                if (DataSource34tableAMNKaSTra != null)
                {
                    DataSource34tableAMNKaSTra.AddQuery("RokMin", tableAMNKaSTraLink34.PrepareRok(PARRok.Rok));
                    DataSource34tableAMNKaSTra.AddQuery("RokMax", tableAMNKaSTraLink34.PrepareRok(PARRok.Rok));
                    DataSource34tableAMNKaSTra.AddQuery("KRSTMin", tableAMNKaSTraLink34.PrepareKRST(vKRST.KRST));
                    DataSource34tableAMNKaSTra.AddQuery("KRSTMax", tableAMNKaSTraLink34.PrepareKRST(vKRST.KRST));
                    DataSource34tableAMNKaSTra.AddQuery("NrInwMin", tableAMNKaSTraLink34.PrepareNrInw(vNrInw.S_Indeks));
                    DataSource34tableAMNKaSTra.AddQuery("NrInwMax", tableAMNKaSTraLink34.PrepareNrInw(vNrInw.S_Indeks));
                    DataSource34tableAMNKaSTra.ReinitSource();
                }
                if (DataSource34tableAMNKaSTra != null)
                {
                    if (DataSource34tableAMNKaSTra.HasRow(0))
                    {
                        tableAMNKaSTraLink34.ReadIdentity(DataSource34tableAMNKaSTra.ReadRow(0));
                        tableAMNKaSTraLink34.ReadRok(DataSource34tableAMNKaSTra.ReadRow(0));
                        tableAMNKaSTraLink34.ReadKRST(DataSource34tableAMNKaSTra.ReadRow(0));
                        tableAMNKaSTraLink34.ReadNrInw(DataSource34tableAMNKaSTra.ReadRow(0));
                        tableAMNKaSTraLink34.ReadDSP(DataSource34tableAMNKaSTra.ReadRow(0));
                        tableAMNKaSTraLink34.ReadNazwa(DataSource34tableAMNKaSTra.ReadRow(0));
                        tableAMNKaSTraLink34.ReadSyMod(DataSource34tableAMNKaSTra.ReadRow(0));
                        tableAMNKaSTraLink34.ReadSyZak(DataSource34tableAMNKaSTra.ReadRow(0));
                        tableAMNKaSTraLink34.ReadSyStan(DataSource34tableAMNKaSTra.ReadRow(0));
                        tableAMNKaSTraLink34.ReadIloCzSkl(DataSource34tableAMNKaSTra.ReadRow(0));
                        tableAMNKaSTraLink34.ReadWPBrutto(DataSource34tableAMNKaSTra.ReadRow(0));
                        tableAMNKaSTraLink34.ReadRokProd(DataSource34tableAMNKaSTra.ReadRow(0));
                        tableAMNKaSTraLink34.ReadNrFabr(DataSource34tableAMNKaSTra.ReadRow(0));
                        tableAMNKaSTraLink34.ReadSyGrRoMaj(DataSource34tableAMNKaSTra.ReadRow(0));
                        vJestKASTRA.Tak_Nie_P = true;
                    }
                    else
                    {
                        tableAMNKaSTraLink34.ResetIdentity();
                        tableAMNKaSTraLink34.Rok = 0;
                        tableAMNKaSTraLink34.KRST = 0;
                        tableAMNKaSTraLink34.NrInw = "";
                        tableAMNKaSTraLink34.DSP = "";
                        tableAMNKaSTraLink34.Nazwa = "";
                        tableAMNKaSTraLink34.SyMod = 0;
                        tableAMNKaSTraLink34.SyZak = 0;
                        tableAMNKaSTraLink34.SyStan = 0;
                        tableAMNKaSTraLink34.IloCzSkl = 0;
                        tableAMNKaSTraLink34.WPBrutto = 0;
                        tableAMNKaSTraLink34.RokProd = 0;
                        tableAMNKaSTraLink34.NrFabr = "";
                        tableAMNKaSTraLink34.SyGrRoMaj = "";
                        vJestKASTRA.Tak_Nie_P = false;
                    }
                }
                // Fetch row for table tableAMSZaklLink50.
                if (DataSource50tableAMSZakl != null)
                {
                    DataSource50tableAMSZakl.AddQuery("RokMin", tableAMSZaklLink50.PrepareRok(PARRok.Rok));
                    DataSource50tableAMSZakl.AddQuery("RokMax", tableAMSZaklLink50.PrepareRok(PARRok.Rok));
                    DataSource50tableAMSZakl.AddQuery("SyZakMin", tableAMSZaklLink50.PrepareSyZak(tableAMNKaSTraLink34.SyZak));
                    DataSource50tableAMSZakl.AddQuery("SyZakMax", tableAMSZaklLink50.PrepareSyZak(tableAMNKaSTraLink34.SyZak));
                    DataSource50tableAMSZakl.ReinitSource();
                }
                if (DataSource50tableAMSZakl != null)
                {
                    if (DataSource50tableAMSZakl.HasRow(0))
                    {
                        tableAMSZaklLink50.ReadIdentity(DataSource50tableAMSZakl.ReadRow(0));
                        tableAMSZaklLink50.ReadRok(DataSource50tableAMSZakl.ReadRow(0));
                        tableAMSZaklLink50.ReadSyZak(DataSource50tableAMSZakl.ReadRow(0));
                        tableAMSZaklLink50.ReadNaZak(DataSource50tableAMSZakl.ReadRow(0));
                    }
                    else
                    {
                        tableAMSZaklLink50.ResetIdentity();
                        tableAMSZaklLink50.Rok = 0;
                        tableAMSZaklLink50.SyZak = 0;
                        tableAMSZaklLink50.NaZak = "";
                    }
                }
                // Fetch row for table tableDalrafenInwWspolnyLink56.
                if (DataSource56tableDalrafenInwWspolny != null)
                {
                    DataSource56tableDalrafenInwWspolny.AddQuery("RokMin", tableDalrafenInwWspolnyLink56.PrepareRok(PARRok.Rok));
                    DataSource56tableDalrafenInwWspolny.AddQuery("RokMax", tableDalrafenInwWspolnyLink56.PrepareRok(PARRok.Rok));
                    DataSource56tableDalrafenInwWspolny.AddQuery("KodInwMobMin", tableDalrafenInwWspolnyLink56.PrepareKodInwMob(PARKodInwMob));
                    DataSource56tableDalrafenInwWspolny.AddQuery("KodInwMobMax", tableDalrafenInwWspolnyLink56.PrepareKodInwMob(PARKodInwMob));
                    DataSource56tableDalrafenInwWspolny.AddQuery("KRSTMin", tableDalrafenInwWspolnyLink56.PrepareKRST(vKRST.KRST));
                    DataSource56tableDalrafenInwWspolny.AddQuery("KRSTMax", tableDalrafenInwWspolnyLink56.PrepareKRST(vKRST.KRST));
                    DataSource56tableDalrafenInwWspolny.AddQuery("NrInwMin", tableDalrafenInwWspolnyLink56.PrepareNrInw(vNrInw.S_Indeks));
                    DataSource56tableDalrafenInwWspolny.AddQuery("NrInwMax", tableDalrafenInwWspolnyLink56.PrepareNrInw(vNrInw.S_Indeks));
                    DataSource56tableDalrafenInwWspolny.ReinitSource();
                }
                if (DataSource56tableDalrafenInwWspolny != null)
                {
                    if (DataSource56tableDalrafenInwWspolny.HasRow(0))
                    {
                        tableDalrafenInwWspolnyLink56.ReadIdentity(DataSource56tableDalrafenInwWspolny.ReadRow(0));
                        tableDalrafenInwWspolnyLink56.ReadRok(DataSource56tableDalrafenInwWspolny.ReadRow(0));
                        tableDalrafenInwWspolnyLink56.ReadKodInwMob(DataSource56tableDalrafenInwWspolny.ReadRow(0));
                        tableDalrafenInwWspolnyLink56.ReadKRST(DataSource56tableDalrafenInwWspolny.ReadRow(0));
                        tableDalrafenInwWspolnyLink56.ReadNrInw(DataSource56tableDalrafenInwWspolny.ReadRow(0));
                        vJestWspolnyAkrusz.Tak_Nie_P = true;
                    }
                    else
                    {
                        tableDalrafenInwWspolnyLink56.ResetIdentity();
                        tableDalrafenInwWspolnyLink56.Rok.Rok = 0;
                        tableDalrafenInwWspolnyLink56.KodInwMob = "";
                        tableDalrafenInwWspolnyLink56.KRST.KRST = 0;
                        tableDalrafenInwWspolnyLink56.NrInw.S_Indeks = "";
                        vJestWspolnyAkrusz.Tak_Nie_P = false;
                    }
                }
            }
            else
            {
                // New-row branch: the identities are reset, but the lookups still run with the
                // current year, KRST and NrInw, so vJestKASTRA and vJestWspolnyAkrusz hold valid
                // values from the start.
                tableDalrafenInwWspolny.ResetIdentity();
                tableDalrafenInwLink3.ResetIdentity();
                tableAMNKaSTraLink34.ResetIdentity();
                tableAMSZaklLink50.ResetIdentity();
                tableDalrafenInwWspolnyLink56.ResetIdentity();
                // Fetch row for table tableDalrafenInwLink3.
                if (DataSource3tableDalrafenInw != null)
                {
                    DataSource3tableDalrafenInw.AddQuery("RokMin", tableDalrafenInwLink3.PrepareRok(PARRok.Rok));
                    DataSource3tableDalrafenInw.AddQuery("RokMax", tableDalrafenInwLink3.PrepareRok(PARRok.Rok));
                    DataSource3tableDalrafenInw.ReinitSource();
                }
                if (DataSource3tableDalrafenInw != null)
                {
                    if (DataSource3tableDalrafenInw.HasRow(0))
                    {
                        tableDalrafenInwLink3.ReadIdentity(DataSource3tableDalrafenInw.ReadRow(0));
                        tableDalrafenInwLink3.ReadRok(DataSource3tableDalrafenInw.ReadRow(0));
                        tableDalrafenInwLink3.ReadMies(DataSource3tableDalrafenInw.ReadRow(0));
                        tableDalrafenInwLink3.ReadSyPoSpis(DataSource3tableDalrafenInw.ReadRow(0));
                        tableDalrafenInwLink3.ReadNrDalrafen(DataSource3tableDalrafenInw.ReadRow(0));
                        tableDalrafenInwLink3.ReadLpDalrafen(DataSource3tableDalrafenInw.ReadRow(0));
                        tableDalrafenInwLink3.ReadKRST(DataSource3tableDalrafenInw.ReadRow(0));
                        tableDalrafenInwLink3.ReadNrInw(DataSource3tableDalrafenInw.ReadRow(0));
                        tableDalrafenInwLink3.ReadSyZak(DataSource3tableDalrafenInw.ReadRow(0));
                        tableDalrafenInwLink3.ReadSyStan(DataSource3tableDalrafenInw.ReadRow(0));
                        tableDalrafenInwLink3.ReadSyMod(DataSource3tableDalrafenInw.ReadRow(0));
                        tableDalrafenInwLink3.ReadSyRoInw(DataSource3tableDalrafenInw.ReadRow(0));
                    }
                    else
                    {
                        tableDalrafenInwLink3.ResetIdentity();
                        tableDalrafenInwLink3.Rok.Rok = 0;
                        tableDalrafenInwLink3.Mies.Miesiac = 0;
                        tableDalrafenInwLink3.SyPoSpis.SySlownik = "";
                        tableDalrafenInwLink3.NrDalrafen = 0;
                        tableDalrafenInwLink3.LpDalrafen = 0;
                        tableDalrafenInwLink3.KRST.KRST = 0;
                        tableDalrafenInwLink3.NrInw.S_Indeks = "";
                        tableDalrafenInwLink3.SyZak.SY_zakladu_Z = 0;
                        tableDalrafenInwLink3.SyStan.Konto_anal_ = 0;
                        tableDalrafenInwLink3.SyMod.Konto_anal_ = 0;
                        tableDalrafenInwLink3.SyRoInw.SySlownik = "";
                    }
                }
                // Fetch row for table tableAMNKaSTraLink34.
                if (DataSource34tableAMNKaSTra != null)
                {
                    DataSource34tableAMNKaSTra.AddQuery("RokMin", tableAMNKaSTraLink34.PrepareRok(PARRok.Rok));
                    DataSource34tableAMNKaSTra.AddQuery("RokMax", tableAMNKaSTraLink34.PrepareRok(PARRok.Rok));
                    DataSource34tableAMNKaSTra.AddQuery("KRSTMin", tableAMNKaSTraLink34.PrepareKRST(vKRST.KRST));
                    DataSource34tableAMNKaSTra.AddQuery("KRSTMax", tableAMNKaSTraLink34.PrepareKRST(vKRST.KRST));
                    DataSource34tableAMNKaSTra.AddQuery("NrInwMin", tableAMNKaSTraLink34.PrepareNrInw(vNrInw.S_Indeks));
                    DataSource34tableAMNKaSTra.AddQuery("NrInwMax", tableAMNKaSTraLink34.PrepareNrInw(vNrInw.S_Indeks));
                    DataSource34tableAMNKaSTra.ReinitSource();
                }
                if (DataSource34tableAMNKaSTra != null)
                {
                    if (DataSource34tableAMNKaSTra.HasRow(0))
                    {
                        tableAMNKaSTraLink34.ReadIdentity(DataSource34tableAMNKaSTra.ReadRow(0));
                        tableAMNKaSTraLink34.ReadRok(DataSource34tableAMNKaSTra.ReadRow(0));
                        tableAMNKaSTraLink34.ReadKRST(DataSource34tableAMNKaSTra.ReadRow(0));
                        tableAMNKaSTraLink34.ReadNrInw(DataSource34tableAMNKaSTra.ReadRow(0));
                        tableAMNKaSTraLink34.ReadDSP(DataSource34tableAMNKaSTra.ReadRow(0));
                        tableAMNKaSTraLink34.ReadNazwa(DataSource34tableAMNKaSTra.ReadRow(0));
                        tableAMNKaSTraLink34.ReadSyMod(DataSource34tableAMNKaSTra.ReadRow(0));
                        tableAMNKaSTraLink34.ReadSyZak(DataSource34tableAMNKaSTra.ReadRow(0));
                        tableAMNKaSTraLink34.ReadSyStan(DataSource34tableAMNKaSTra.ReadRow(0));
                        tableAMNKaSTraLink34.ReadIloCzSkl(DataSource34tableAMNKaSTra.ReadRow(0));
                        tableAMNKaSTraLink34.ReadWPBrutto(DataSource34tableAMNKaSTra.ReadRow(0));
                        tableAMNKaSTraLink34.ReadRokProd(DataSource34tableAMNKaSTra.ReadRow(0));
                        tableAMNKaSTraLink34.ReadNrFabr(DataSource34tableAMNKaSTra.ReadRow(0));
                        tableAMNKaSTraLink34.ReadSyGrRoMaj(DataSource34tableAMNKaSTra.ReadRow(0));
                        vJestKASTRA.Tak_Nie_P = true;
                    }
                    else
                    {
                        tableAMNKaSTraLink34.ResetIdentity();
                        tableAMNKaSTraLink34.Rok = 0;
                        tableAMNKaSTraLink34.KRST = 0;
                        tableAMNKaSTraLink34.NrInw = "";
                        tableAMNKaSTraLink34.DSP = "";
                        tableAMNKaSTraLink34.Nazwa = "";
                        tableAMNKaSTraLink34.SyMod = 0;
                        tableAMNKaSTraLink34.SyZak = 0;
                        tableAMNKaSTraLink34.SyStan = 0;
                        tableAMNKaSTraLink34.IloCzSkl = 0;
                        tableAMNKaSTraLink34.WPBrutto = 0;
                        tableAMNKaSTraLink34.RokProd = 0;
                        tableAMNKaSTraLink34.NrFabr = "";
                        tableAMNKaSTraLink34.SyGrRoMaj = "";
                        vJestKASTRA.Tak_Nie_P = false;
                    }
                }
                // Fetch row for table tableAMSZaklLink50.
                if (DataSource50tableAMSZakl != null)
                {
                    DataSource50tableAMSZakl.AddQuery("RokMin", tableAMSZaklLink50.PrepareRok(PARRok.Rok));
                    DataSource50tableAMSZakl.AddQuery("RokMax", tableAMSZaklLink50.PrepareRok(PARRok.Rok));
                    DataSource50tableAMSZakl.AddQuery("SyZakMin", tableAMSZaklLink50.PrepareSyZak(tableAMNKaSTraLink34.SyZak));
                    DataSource50tableAMSZakl.AddQuery("SyZakMax", tableAMSZaklLink50.PrepareSyZak(tableAMNKaSTraLink34.SyZak));
                    DataSource50tableAMSZakl.ReinitSource();
                }
                if (DataSource50tableAMSZakl != null)
                {
                    if (DataSource50tableAMSZakl.HasRow(0))
                    {
                        tableAMSZaklLink50.ReadIdentity(DataSource50tableAMSZakl.ReadRow(0));
                        tableAMSZaklLink50.ReadRok(DataSource50tableAMSZakl.ReadRow(0));
                        tableAMSZaklLink50.ReadSyZak(DataSource50tableAMSZakl.ReadRow(0));
                        tableAMSZaklLink50.ReadNaZak(DataSource50tableAMSZakl.ReadRow(0));
                    }
                    else
                    {
                        tableAMSZaklLink50.ResetIdentity();
                        tableAMSZaklLink50.Rok = 0;
                        tableAMSZaklLink50.SyZak = 0;
                        tableAMSZaklLink50.NaZak = "";
                    }
                }
                // Fetch row for table tableDalrafenInwWspolnyLink56.
                if (DataSource56tableDalrafenInwWspolny != null)
                {
                    DataSource56tableDalrafenInwWspolny.AddQuery("RokMin", tableDalrafenInwWspolnyLink56.PrepareRok(PARRok.Rok));
                    DataSource56tableDalrafenInwWspolny.AddQuery("RokMax", tableDalrafenInwWspolnyLink56.PrepareRok(PARRok.Rok));
                    DataSource56tableDalrafenInwWspolny.AddQuery("KodInwMobMin", tableDalrafenInwWspolnyLink56.PrepareKodInwMob(PARKodInwMob));
                    DataSource56tableDalrafenInwWspolny.AddQuery("KodInwMobMax", tableDalrafenInwWspolnyLink56.PrepareKodInwMob(PARKodInwMob));
                    DataSource56tableDalrafenInwWspolny.AddQuery("KRSTMin", tableDalrafenInwWspolnyLink56.PrepareKRST(vKRST.KRST));
                    DataSource56tableDalrafenInwWspolny.AddQuery("KRSTMax", tableDalrafenInwWspolnyLink56.PrepareKRST(vKRST.KRST));
                    DataSource56tableDalrafenInwWspolny.AddQuery("NrInwMin", tableDalrafenInwWspolnyLink56.PrepareNrInw(vNrInw.S_Indeks));
                    DataSource56tableDalrafenInwWspolny.AddQuery("NrInwMax", tableDalrafenInwWspolnyLink56.PrepareNrInw(vNrInw.S_Indeks));
                    DataSource56tableDalrafenInwWspolny.ReinitSource();
                }
                if (DataSource56tableDalrafenInwWspolny != null)
                {
                    if (DataSource56tableDalrafenInwWspolny.HasRow(0))
                    {
                        tableDalrafenInwWspolnyLink56.ReadIdentity(DataSource56tableDalrafenInwWspolny.ReadRow(0));
                        tableDalrafenInwWspolnyLink56.ReadRok(DataSource56tableDalrafenInwWspolny.ReadRow(0));
                        tableDalrafenInwWspolnyLink56.ReadKodInwMob(DataSource56tableDalrafenInwWspolny.ReadRow(0));
                        tableDalrafenInwWspolnyLink56.ReadKRST(DataSource56tableDalrafenInwWspolny.ReadRow(0));
                        tableDalrafenInwWspolnyLink56.ReadNrInw(DataSource56tableDalrafenInwWspolny.ReadRow(0));
                        vJestWspolnyAkrusz.Tak_Nie_P = true;
                    }
                    else
                    {
                        tableDalrafenInwWspolnyLink56.ResetIdentity();
                        tableDalrafenInwWspolnyLink56.Rok.Rok = 0;
                        tableDalrafenInwWspolnyLink56.KodInwMob = "";
                        tableDalrafenInwWspolnyLink56.KRST.KRST = 0;
                        tableDalrafenInwWspolnyLink56.NrInw.S_Indeks = "";
                        vJestWspolnyAkrusz.Tak_Nie_P = false;
                    }
                }
            }
            // Re-registering at the successful exit restores the single set of handlers that Run
            // attached.
            RegisterUpdateHandlers();
            return true;
        }

        /// <summary>
        /// Drains the shared keyboard buffer one key per call. Child programs see the keys first.
        /// The key is then peeked, removed and offered in turn to user action 20, the main program
        /// and this form's event branches, and each branch clears key when it handles it. Whatever
        /// remains goes to the global handler and, when sendKeyBack is true, is sent back as
        /// keystrokes. The method returns true only from the next-field branch.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            try
            {
                if (TaskLinkCreate != null)
                {
                    TaskLinkCreate.ProcessKeys(sendKeyBack);
                }
                if (ProgPlusiKomunikat_Plus_zabezp_ != null)
                {
                    ProgPlusiKomunikat_Plus_zabezp_.ProcessKeys(sendKeyBack);
                }
                if (ProgPrzegladarkahelp_AMNKaSTra_1 != null)
                {
                    ProgPrzegladarkahelp_AMNKaSTra_1.ProcessKeys(sendKeyBack);
                }
                if (ProgNacisnietoButtonOK != null)
                {
                    ProgNacisnietoButtonOK.ProcessKeys(sendKeyBack);
                }
                // When the execution control refuses keys for this form, the whole buffer is
                // cleared and nothing is handled.
                if (!executionControl.CanAcceptKeys(this, recordInitControl))
                {
                    KMPRuntime.Lang.Keyboard.KeyClear();
                    return false;
                }
                // Keys stay disabled while this key is handled, and the finally block re-enables
                // them on every exit, including the early returns.
                executionControl.DisableKeys = true;
                // Peeking first lets an empty buffer end the recursion without consuming anything.
                string key = KMPRuntime.Lang.Keyboard.PeekKeyBuffer();
                if (string.IsNullOrEmpty(key))
                {
                    return false;
                }
                key = KMPRuntime.Lang.Keyboard.PoolKeyBuffer();
                if (KMPRuntime.Lang.Keyboard.IsEventKey(key, KMPRuntime.Lang.EventDefs.EventUserAction20))
                {
                    EventCustomActivationUser_Action_20();
                    key = null;
                }
                // The main program receives the key even when an earlier branch has already set it
                // to null.
                if (ZenteNor.Main_Program.Main_Program.This.ProcessKeys(key, this))
                {
                    key = null;
                }
                // Close and Exit both end the form through Terminate.
                if (KMPRuntime.Lang.Keyboard.IsEventKey(key, KMPRuntime.Lang.EventDefs.EventClose))
                {
                    Terminate();
                    key = null;
                }
                // Cancel and view refresh both rebuild the tables and reload row 0; if that row
                // cannot be loaded, the form terminates.
                if (KMPRuntime.Lang.Keyboard.IsEventKey(key, KMPRuntime.Lang.EventDefs.EventCancel))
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
                    key = null;
                }
                if (KMPRuntime.Lang.Keyboard.IsEventKey(key, KMPRuntime.Lang.EventDefs.EventExit))
                {
                    Terminate();
                    key = null;
                }
                // Zoom acts only while the NrInw editor has focus. Pending typing is committed to
                // vNrInw first. The lookup browser then gets the year,
                // tableDalrafenInwLink3.Mies.Miesiac, KRST and NrInw, and the KRST and NrInw it
                // returns are written back, which fires Update_vKRST and Update_vNrInw and reloads
                // both lookups. The key is consumed either way.
                if (KMPRuntime.Lang.Keyboard.IsEventKey(key, KMPRuntime.Lang.EventDefs.EventZoom))
                {
                    if (EditvNrInw_S_Indeks.ContainsFocus || ActiveControl == EditvNrInw_S_Indeks)
                    {
                        if (key != null)
                        {
                            // Uses the same commit test as EditvNrInw_S_Indeks_Validated, because
                            // the editor may still hold text that has not been validated when Zoom
                            // arrives.
                            if (executionControl.BindControls && EditvNrInw_S_Indeks.Enabled && !EditvNrInw_S_Indeks.ReadOnly && EditvNrInw_S_Indeks.IsUserModified)
                            {
                                vNrInw.S_Indeks = EditvNrInw_S_Indeks.Text;
                            }
                            // The browser reference is kept in the field so that Terminate,
                            // CloseForm and ProcessKeys can reach it later.
                            ProgPrzegladarkahelp_AMNKaSTra_1 = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPrzegladarkahelp_AMNKaSTra_1>(this);
                            ProgPrzegladarkahelp_AMNKaSTra_1.Run(PARRok.Rok, tableDalrafenInwLink3.Mies.Miesiac, vKRST.KRST, vNrInw.S_Indeks);
                            vKRST.KRST = ProgPrzegladarkahelp_AMNKaSTra_1.RET_KRST;
                            vNrInw.S_Indeks = ProgPrzegladarkahelp_AMNKaSTra_1.RET_NrInw;
                            ProcessKeys(true);
                            ProcessKeys(true);
                            key = null;
                        }
                    }
                    key = null;
                }
                if (KMPRuntime.Lang.Keyboard.IsEventKey(key, KMPRuntime.Lang.EventDefs.EventViewRefresh))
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
                    key = null;
                }
                // Previous field: when the active control does not use the key itself, a Shift+Tab
                // is sent to move focus back.
                if (KMPRuntime.Lang.Keyboard.IsEventKey(key, KMPRuntime.Lang.EventDefs.EventPreviousField))
                {
                    if (!KMPRuntime.Lang.Keyboard.AcceptsKey(key, this.ActiveControl))
                    {
                        KMPRuntime.Lang.Keyboard.SendShiftTabKey();
                    }
                    key = null;
                }
                // Next field: when the active control does not use the key and focus actually
                // moved, returning true with sendKeyBack false tells ProcessCmdKey the key is
                // handled. The finally block still runs, but the recursive drain below is skipped.
                if (KMPRuntime.Lang.Keyboard.IsEventKey(key, KMPRuntime.Lang.EventDefs.EventNextField))
                {
                    if (!KMPRuntime.Lang.Keyboard.AcceptsKey(key, this.ActiveControl)
                    && this.SelectNextControl(this.ActiveControl, true, true, true, true)
                    && !sendKeyBack)
                    {
                        return true;
                    }
                    key = null;
                }
                // Mode switches rebind at once because BindControls sets every editor's ReadOnly
                // from IsSelectMode.
                if (KMPRuntime.Lang.Keyboard.IsEventKey(key, KMPRuntime.Lang.EventDefs.EventModifyRecords))
                {
                    executionControl.SwitchToUpdate();
                    BindControls();
                    key = null;
                }
                if (KMPRuntime.Lang.Keyboard.IsEventKey(key, KMPRuntime.Lang.EventDefs.EventQueryRecords))
                {
                    executionControl.SwitchToSelect();
                    BindControls();
                    key = null;
                }
                // Sorting acts on the main table only; the lookups keep their fixed key order.
                if (KMPRuntime.Lang.Keyboard.IsEventKey(key, KMPRuntime.Lang.EventDefs.EventViewbyKey))
                {
                    executionControl.SortByIndex(tableDalrafenInwWspolny);
                    BindControls();
                    key = null;
                }
                // Any key still unhandled is offered to the global event handler, which returns
                // whatever remains.
                key = KMPRuntime.Flow.GlobalEventHandler.HandleGlobalEvents(key);
                // With sendKeyBack false, which is the ProcessCmdKey path, a leftover key is not
                // re-sent, and ProcessCmdKey passes it to the base handling instead.
                if (sendKeyBack)
                {
                    if (key != null)
                    {
                        KMPRuntime.Lang.Keyboard.SendKeys(key);
                    }
                }
            }
            finally
            {
                executionControl.DisableKeys = false;
            }
            // Reached after each handled key. The recursive call processes the next buffered key
            // and stops when the buffer is empty, when keys are refused or when the next-field
            // branch returns true.
            ProcessKeys(sendKeyBack);
            return false;
        }

        /// <summary>
        /// Startup method run by ExecutionControl. An empty main source gets a new row and a switch
        /// to temporary insert before row 0 is loaded. The flow is then executed once for the
        /// active control and the controls are bound, and the form terminates if row 0 could not be
        /// loaded.
        /// </summary>
        private void InitializeForm()
        {
            bool isValid = true;
            InitDatabase();
            if (DataSourcetableDalrafenInwWspolny.RowCount() == 0)
            {
                DataSourcetableDalrafenInwWspolny.CreateNewRow();
                executionControl.SwitchToTemporaryInsert();
            }
            isValid = RowLoadData(0);
            executionControl.ExecuteFlow(this, null, this.ActiveControl);
            BindControls();
            if (!isValid)
            {
                Terminate();
            }
        }

        private void Dopisz_Shown(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Flow callback that ExecutionControl calls with a tab index. It acts at three positions:
        /// the one after the KRST editor, the one after the NrInw editor and the end-of-record
        /// control; with the tab indices set in InitializeComponent these are 20, 23 and 67. It
        /// returns false only when the NrInw checks reject the entry.
        /// </summary>
        public virtual bool PerformGUI(int tabIndex, bool direction, bool keyboard)
        {
            if (tabIndex == EditvKRST_KRST.TabIndex + 1)
            {
                // For one fixed user name, compared in upper case, leaving KRST by keyboard opens
                // a message program showing the year in a four-digit mask and the month from
                // tableDalrafenInwLink3 in a two-digit mask.
                if (KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Auth.Users.User(0).ToUpper(),"SERWISANT"))
                {
                    if (keyboard)
                    {
                        ProgPlusiKomunikat_Plus_zabezp_ = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiKomunikat_Plus_zabezp_>(this);
                        ProgPlusiKomunikat_Plus_zabezp_.Run("rok=" + KMPRuntime.Lang.Language.Str(PARRok.Rok, "####") + " mies=" + KMPRuntime.Lang.Language.Str(tableDalrafenInwLink3.Mies.Miesiac, "##"));
                        ProcessKeys(true);
                    }
                }
                ProcessKeys(true);
            }
            if (tabIndex == EditvNrInw_S_Indeks.TabIndex + 1)
            {
                // Unless the last key was Esc, an entry that already exists in
                // tableDalrafenInwWspolnyLink56 is rejected. This check runs before the
                // missing-item check, so an entry that fails both reports only this one.
                if (!KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Keyboard.GetLastKey(),KMPRuntime.Lang.EventDefs.KeyEsc)
                && vJestWspolnyAkrusz.Tak_Nie_P)
                {
                    KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("Taki środek trwały juz jest w inwentaryzacji mobilnej");
                    // Focus is forced back to NrInw, so the user must correct the number or press
                    // Esc to get past this field.
                    KMPRuntime.Lang.Runtime.Focus(EditvNrInw_S_Indeks);
                    return false;
                }
                if (!KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Keyboard.GetLastKey(),KMPRuntime.Lang.EventDefs.KeyEsc)
                && !vJestKASTRA.Tak_Nie_P)
                {
                    KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("Brak środka trwałego w kartotece środków trwałych");
                    KMPRuntime.Lang.Runtime.Focus(EditvNrInw_S_Indeks);
                    return false;
                }
                // Reached when both checks pass or when Esc was the last key. After Esc the copied
                // values are whatever the lookup holds, which are an empty name and zeros when no
                // item matched.
                vNazwa.NZ_asortymentu = tableAMNKaSTraLink34.Nazwa;
                vZakNew.SY_zakladu_Z = (int)tableAMNKaSTraLink34.SyZak;
                vMatOdp.Konto_anal_ = (int)tableAMNKaSTraLink34.SyMod;
                ProcessKeys(true);
            }
            // Reaching the end-of-record control shows recordInitControl, moves focus forward from
            // the form and asks for the next row; when no further row loads, the form terminates.
            if (tabIndex == recordFinalizeControl.TabIndex)
            {
                recordInitControl.Visible = true;
                executionControl.CurrentControl = recordInitControl;
                this.SelectNextControl(this, true, true, true, true);
                // Requests the row after the current one; for example, after row 0 it asks for row
                // 1.
                if (!RowLoadData(executionControl.CurrentDataRow + 1))
                {
                    Terminate();
                }
            }
            return true;
        }

        private void Dopisz_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            KMPRuntime.Lang.Keyboard.KeyPut(e.KeyData);
            ProcessKeys(false);
        }

        /// <summary>
        /// Wrapper with the EventHandler signature, so change events can be wired straight to
        /// BindControls.
        /// </summary>
        public virtual void BindControls(object sender, System.EventArgs e)
        {
            BindControls();
        }

        /// <summary>
        /// Copies form values into the editors. It does nothing before Run creates the execution
        /// control or while RowLoadData has binding turned off. Every editor becomes read-only in
        /// select mode.
        /// </summary>
        private void BindControls()
        {
            if (executionControl == null || !executionControl.BindControls)
            {
                return;
            }
            // The KodInwMob editor is always disabled, outside the tab order and drawn flat: the
            // code is shown but never typed.
            EditvKodInwMob.Enabled = false;
            EditvKodInwMob.TabStop = false;
            EditvKodInwMob.EnabledLook = false;
            EditvKodInwMob.ReadOnly = executionControl.IsSelectMode;
            string vKodInwMobLocalSynch1 = vKodInwMob;
            EditvKodInwMob.SetTextIfDifferent(vKodInwMobLocalSynch1);
            EditvKRST_KRST.ReadOnly = executionControl.IsSelectMode;
            decimal vKRSTKRSTLocalSynch2 = vKRST.KRST;
            EditvKRST_KRST.SetValueIfDifferent(vKRSTKRSTLocalSynch2);
            EditvNrInw_S_Indeks.ReadOnly = executionControl.IsSelectMode;
            string vNrInwS_IndeksLocalSynch3 = vNrInw.S_Indeks;
            EditvNrInw_S_Indeks.SetTextIfDifferent(vNrInwS_IndeksLocalSynch3);
            EdittableAMNKaSTraLink34_Nazwa.EnabledLook = false;
            EdittableAMNKaSTraLink34_Nazwa.ReadOnly = executionControl.IsSelectMode;
            string tableAMNKaSTraLink34NazwaLocalSynch4 = tableAMNKaSTraLink34.Nazwa;
            EdittableAMNKaSTraLink34_Nazwa.SetTextIfDifferent(tableAMNKaSTraLink34NazwaLocalSynch4);
            EditvIlosc.ReadOnly = executionControl.IsSelectMode;
            // Integer values are converted implicitly to decimal for the NumberEditor controls,
            // which is lossless for any int.
            decimal vIloscLocalSynch5 = vIlosc;
            EditvIlosc.SetValueIfDifferent(vIloscLocalSynch5);
            EditvZakNew_SY_zakladu_Z.ReadOnly = executionControl.IsSelectMode;
            decimal vZakNewSY_zakladu_ZLocalSynch6 = vZakNew.SY_zakladu_Z;
            EditvZakNew_SY_zakladu_Z.SetValueIfDifferent(vZakNewSY_zakladu_ZLocalSynch6);
            EditvMatOdp_Konto_anal_.ReadOnly = executionControl.IsSelectMode;
            decimal vMatOdpKonto_anal_LocalSynch7 = vMatOdp.Konto_anal_;
            EditvMatOdp_Konto_anal_.SetValueIfDifferent(vMatOdpKonto_anal_LocalSynch7);
            EditvUwagi.ReadOnly = executionControl.IsSelectMode;
            // The notes pass through PrepareMultilineText before reaching the multi-line editor.
            string vUwagiLocalSynch8 = KMPRuntime.Lang.Common.PrepareMultilineText(vUwagi);
            EditvUwagi.SetValueIfDifferent(vUwagiLocalSynch8);
            // The caption is vBtnOK formatted with the literal "O.K." as the format argument.
            ButtonO_K_.Text = KMPRuntime.Lang.Language.Str(vBtnOK, "O.K.");
            KMPRuntime.Lang.Runtime.UpdateActiveControl(this);
        }

        /// <summary>
        /// Records the entered control as current and clears the status line when focus has moved
        /// to a different control, so a rejection message from PerformGUI disappears once the user
        /// moves on.
        /// </summary>
        private void EditvKodInwMob_Enter(object sender, System.EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
            {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        /// <summary>
        /// Commits the editor text to vKodInwMob only when binding is on and the editor is enabled,
        /// writable and changed by the user, then records the previous and current controls and
        /// runs the flow, which reaches PerformGUI. Because BindControls always disables this
        /// editor, the commit branch is skipped here.
        /// </summary>
        private void EditvKodInwMob_Validated(object sender, System.EventArgs e)
        {
            if (executionControl.BindControls && EditvKodInwMob.Enabled && !EditvKodInwMob.ReadOnly && EditvKodInwMob.IsUserModified)
            {
                vKodInwMob = EditvKodInwMob.Text;
            }
            // PreviousControl is recorded so that the "..." and Anuluj click handlers can return
            // focus to this editor.
            executionControl.PreviousControl = EditvKodInwMob;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }

        /// <summary>
        /// Same pattern as EditvKodInwMob_Enter: sets the current control and clears the status
        /// line when focus moved.
        /// </summary>
        private void EditvKRST_KRST_Enter(object sender, System.EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
            {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        /// <summary>
        /// The decimal value is cast to int, dropping any fraction, and the editor's 0 to 999 range
        /// keeps it within int. The commit fires Update_vKRST before ExecuteFlow runs, so the
        /// lookups are already current when PerformGUI checks them.
        /// </summary>
        private void EditvKRST_KRST_Validated(object sender, System.EventArgs e)
        {
            if (executionControl.BindControls && EditvKRST_KRST.Enabled && !EditvKRST_KRST.ReadOnly && EditvKRST_KRST.IsUserModified)
            {
                vKRST.KRST = (int)EditvKRST_KRST.Value;
            }
            executionControl.PreviousControl = EditvKRST_KRST;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }

        /// <summary>
        /// Entering NrInw clears any rejection message left from the previous attempt.
        /// </summary>
        private void EditvNrInw_S_Indeks_Enter(object sender, System.EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
            {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        /// <summary>
        /// Committing before ExecuteFlow matters here: the vNrInw change reloads both lookups, so
        /// PerformGUI's existence checks at the next tab index see the entry just typed.
        /// </summary>
        private void EditvNrInw_S_Indeks_Validated(object sender, System.EventArgs e)
        {
            if (executionControl.BindControls && EditvNrInw_S_Indeks.Enabled && !EditvNrInw_S_Indeks.ReadOnly && EditvNrInw_S_Indeks.IsUserModified)
            {
                vNrInw.S_Indeks = EditvNrInw_S_Indeks.Text;
            }
            executionControl.PreviousControl = EditvNrInw_S_Indeks;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }

        private void EdittableAMNKaSTraLink34_Nazwa_Enter(object sender, System.EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
            {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        /// <summary>
        /// InitializeComponent disables this editor and BindControls never enables it, so the
        /// commit to tableAMNKaSTraLink34.Nazwa is skipped and only the flow runs.
        /// </summary>
        private void EdittableAMNKaSTraLink34_Nazwa_Validated(object sender, System.EventArgs e)
        {
            if (executionControl.BindControls && EdittableAMNKaSTraLink34_Nazwa.Enabled && !EdittableAMNKaSTraLink34_Nazwa.ReadOnly && EdittableAMNKaSTraLink34_Nazwa.IsUserModified)
            {
                tableAMNKaSTraLink34.Nazwa = EdittableAMNKaSTraLink34_Nazwa.Text;
            }
            executionControl.PreviousControl = EdittableAMNKaSTraLink34_Nazwa;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }

        private void EditvIlosc_Enter(object sender, System.EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
            {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        /// <summary>
        /// The editor's 0 to 999 range bounds the int cast; a commit replaces the default of 1 set
        /// by RowInitialize.
        /// </summary>
        private void EditvIlosc_Validated(object sender, System.EventArgs e)
        {
            if (executionControl.BindControls && EditvIlosc.Enabled && !EditvIlosc.ReadOnly && EditvIlosc.IsUserModified)
            {
                vIlosc = (int)EditvIlosc.Value;
            }
            executionControl.PreviousControl = EditvIlosc;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }

        private void EditvZakNew_SY_zakladu_Z_Enter(object sender, System.EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
            {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        /// <summary>
        /// A typed plant value replaces the SyZak copied in by PerformGUI, but another pass through
        /// the NrInw checks copies it again and overwrites the edit; the same holds for
        /// EditvMatOdp_Konto_anal_.
        /// </summary>
        private void EditvZakNew_SY_zakladu_Z_Validated(object sender, System.EventArgs e)
        {
            if (executionControl.BindControls && EditvZakNew_SY_zakladu_Z.Enabled && !EditvZakNew_SY_zakladu_Z.ReadOnly && EditvZakNew_SY_zakladu_Z.IsUserModified)
            {
                vZakNew.SY_zakladu_Z = (int)EditvZakNew_SY_zakladu_Z.Value;
            }
            executionControl.PreviousControl = EditvZakNew_SY_zakladu_Z;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }

        private void EditvMatOdp_Konto_anal__Enter(object sender, System.EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
            {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        private void EditvMatOdp_Konto_anal__Validated(object sender, System.EventArgs e)
        {
            if (executionControl.BindControls && EditvMatOdp_Konto_anal_.Enabled && !EditvMatOdp_Konto_anal_.ReadOnly && EditvMatOdp_Konto_anal_.IsUserModified)
            {
                vMatOdp.Konto_anal_ = (int)EditvMatOdp_Konto_anal_.Value;
            }
            executionControl.PreviousControl = EditvMatOdp_Konto_anal_;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }

        private void EditvUwagi_Enter(object sender, System.EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
            {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        /// <summary>
        /// The typed notes go through the vUwagi setter, so they are normalized by the notes mask
        /// before being stored.
        /// </summary>
        private void EditvUwagi_Validated(object sender, System.EventArgs e)
        {
            if (executionControl.BindControls && EditvUwagi.Enabled && !EditvUwagi.ReadOnly && EditvUwagi.IsUserModified)
            {
                vUwagi = EditvUwagi.Text;
            }
            executionControl.PreviousControl = EditvUwagi;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }

        private void Button__Enter(object sender, System.EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
            {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        private void Button__Validated(object sender, System.EventArgs e)
        {
            executionControl.PreviousControl = Button_;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }

        /// <summary>
        /// The "..." button returns focus to the previous control and sets re-entry there, then
        /// queues and processes a Zoom key. Zoom acts only when that control is the NrInw editor.
        /// </summary>
        private void Button__Click(object sender, System.EventArgs e)
        {
            if (executionControl.PreviousControl != null)
            {
                KMPRuntime.Lang.Runtime.Focus(executionControl.PreviousControl);
            }
            executionControl.SetReentryToPreviousControl();
            KMPRuntime.Lang.Keyboard.KeyPut(KMPRuntime.Lang.EventDefs.EventZoom);
            ProcessKeys(true);
        }

        private void ButtonO_K__Enter(object sender, System.EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
            {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        private void ButtonO_K__Validated(object sender, System.EventArgs e)
        {
            executionControl.PreviousControl = ButtonO_K_;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }

        /// <summary>
        /// Acts only when this button is the current control, which its Enter handler sets. The
        /// click becomes user action 20, which ProcessKeys hands to
        /// EventCustomActivationUser_Action_20.
        /// </summary>
        private void ButtonO_K__Click(object sender, System.EventArgs e)
        {
            if (executionControl.CurrentControl != sender)
            {
                return;
            }
            KMPRuntime.Lang.Keyboard.KeyPut(KMPRuntime.Lang.EventDefs.EventUserAction20);
            ProcessKeys(true);
        }

        private void ButtonAnuluj_Enter(object sender, System.EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
            {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        private void ButtonAnuluj_Validated(object sender, System.EventArgs e)
        {
            executionControl.PreviousControl = ButtonAnuluj;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }

        /// <summary>
        /// Anuluj returns focus to the previous control, then queues an exit key, which ProcessKeys
        /// turns into Terminate.
        /// </summary>
        private void ButtonAnuluj_Click(object sender, System.EventArgs e)
        {
            if (executionControl.PreviousControl != null)
            {
                KMPRuntime.Lang.Runtime.Focus(executionControl.PreviousControl);
            }
            executionControl.SetReentryToPreviousControl();
            KMPRuntime.Lang.Keyboard.KeyPut(KMPRuntime.Lang.EventDefs.EventExit);
            ProcessKeys(true);
        }

        private void recordInitControl_Validated(object sender, System.EventArgs e)
        {
            if (executionControl.PreviousControl != sender)
            {
                executionControl.PreviousControl = (Control)sender;
                executionControl.CurrentControl = this.ActiveControl;
                executionControl.ExecuteFlow(this, null, executionControl.CurrentControl);
            }
        }

        private void recordFinalizeControl_Enter(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Every key that is not marked to be ignored is pushed into the buffer and processed
        /// without being sent back. The key is swallowed only when ProcessKeys returns true;
        /// otherwise normal Windows Forms handling continues.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg,Keys keyData)
        {
            // Keys the keyboard layer marks to be ignored skip the buffer and go straight to the
            // base handling.
            if (KMPRuntime.Lang.Keyboard.IgnoreNextKey(keyData))
            {
                return base.ProcessCmdKey(ref msg, keyData);
            }
            KMPRuntime.Lang.Keyboard.KeyPress(keyData);
            if (ProcessKeys(false))
            {
                return true;
            }
            else
            {
                return base.ProcessCmdKey(ref msg, keyData);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out the controls. Tab indices matter to PerformGUI: KRST is 19, NrInw
        /// 22 and recordFinalizeControl 67. Labels, Button_ and ButtonAnuluj have TabStop false,
        /// the name editor is disabled, and the two record controls sit off-screen at (-500, -500).
        /// KeyPreview is true. The NumberEditor ranges, 0 to 999 and 0 to 9999999 for
        /// EditvMatOdp_Konto_anal_, bound the values that the Validated handlers cast to int.
        /// </summary>
        private void InitializeComponent()
        {
            this.LabelKod_inw_mobilnej = new KMPRuntime.UI.WideLabel();
            this.EditvKodInwMob = new KMPRuntime.UI.TextEditor();
            this.LabelKRST = new KMPRuntime.UI.WideLabel();
            this.EditvKRST_KRST = new KMPRuntime.UI.NumberEditor();
            this.LabelNr_inwentarzowy = new KMPRuntime.UI.WideLabel();
            this.EditvNrInw_S_Indeks = new KMPRuntime.UI.TextEditor();
            this.LabelNazwa = new KMPRuntime.UI.WideLabel();
            this.EdittableAMNKaSTraLink34_Nazwa = new KMPRuntime.UI.TextEditor();
            this.LabelIlosc = new KMPRuntime.UI.WideLabel();
            this.EditvIlosc = new KMPRuntime.UI.NumberEditor();
            this.LabelZaklad_wczytany = new KMPRuntime.UI.WideLabel();
            this.EditvZakNew_SY_zakladu_Z = new KMPRuntime.UI.NumberEditor();
            this.LabelMaterialnie_odpowiedzialny = new KMPRuntime.UI.WideLabel();
            this.EditvMatOdp_Konto_anal_ = new KMPRuntime.UI.NumberEditor();
            this.LabelUwagi = new KMPRuntime.UI.WideLabel();
            this.EditvUwagi = new KMPRuntime.UI.MultilineEditor();
            this.Button_ = new KMPRuntime.UI.WideButton();
            this.ButtonO_K_ = new KMPRuntime.UI.WideButton();
            this.ButtonAnuluj = new KMPRuntime.UI.WideButton();
            this.recordFinalizeControl = new KMPRuntime.UI.CursorParkControl();
            this.recordInitControl = new KMPRuntime.UI.CursorParkControl();
            this.SuspendLayout();
            //
            // LabelKod_inw_mobilnej
            //
            this.LabelKod_inw_mobilnej.AllowBreak = true;
            this.LabelKod_inw_mobilnej.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelKod_inw_mobilnej.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.LabelKod_inw_mobilnej.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelKod_inw_mobilnej.Location = new System.Drawing.Point(35, 18);
            this.LabelKod_inw_mobilnej.Name = "LabelKod_inw_mobilnej";
            this.LabelKod_inw_mobilnej.Size = new System.Drawing.Size(88, 13);
            this.LabelKod_inw_mobilnej.TabIndex = 0;
            this.LabelKod_inw_mobilnej.TabStop = false;
            this.LabelKod_inw_mobilnej.Text = "Kod inw. mobilnej";
            //
            // EditvKodInwMob
            //
            this.EditvKodInwMob.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EditvKodInwMob.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.EditvKodInwMob.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EditvKodInwMob.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EditvKodInwMob.Location = new System.Drawing.Point(145, 18);
            this.EditvKodInwMob.Mask = "XXX";
            this.EditvKodInwMob.Name = "EditvKodInwMob";
            this.EditvKodInwMob.Size = new System.Drawing.Size(30, 16);
            this.EditvKodInwMob.TabIndex = 18;
            this.EditvKodInwMob.TabStop = true;
            this.EditvKodInwMob.Enter += new System.EventHandler(EditvKodInwMob_Enter);
            this.EditvKodInwMob.Validated += new System.EventHandler(EditvKodInwMob_Validated);
            //
            // LabelKRST
            //
            this.LabelKRST.AllowBreak = true;
            this.LabelKRST.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelKRST.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.LabelKRST.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelKRST.Location = new System.Drawing.Point(35, 39);
            this.LabelKRST.Name = "LabelKRST";
            this.LabelKRST.Size = new System.Drawing.Size(34, 13);
            this.LabelKRST.TabIndex = 0;
            this.LabelKRST.TabStop = false;
            this.LabelKRST.Text = "KRST";
            //
            // EditvKRST_KRST
            //
            this.EditvKRST_KRST.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EditvKRST_KRST.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.EditvKRST_KRST.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EditvKRST_KRST.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EditvKRST_KRST.Location = new System.Drawing.Point(145, 39);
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
            this.EditvKRST_KRST.Size = new System.Drawing.Size(28, 15);
            this.EditvKRST_KRST.TabIndex = 19;
            this.EditvKRST_KRST.TabStop = true;
            this.EditvKRST_KRST.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EditvKRST_KRST.Enter += new System.EventHandler(EditvKRST_KRST_Enter);
            this.EditvKRST_KRST.Validated += new System.EventHandler(EditvKRST_KRST_Validated);
            //
            // LabelNr_inwentarzowy
            //
            this.LabelNr_inwentarzowy.AllowBreak = true;
            this.LabelNr_inwentarzowy.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelNr_inwentarzowy.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.LabelNr_inwentarzowy.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelNr_inwentarzowy.Location = new System.Drawing.Point(35, 65);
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
            this.EditvNrInw_S_Indeks.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EditvNrInw_S_Indeks.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EditvNrInw_S_Indeks.Location = new System.Drawing.Point(145, 65);
            this.EditvNrInw_S_Indeks.Mask = "UUUUUUUUUU";
            this.EditvNrInw_S_Indeks.Name = "EditvNrInw_S_Indeks";
            this.EditvNrInw_S_Indeks.Size = new System.Drawing.Size(78, 16);
            this.EditvNrInw_S_Indeks.TabIndex = 22;
            this.EditvNrInw_S_Indeks.TabStop = true;
            this.EditvNrInw_S_Indeks.Enter += new System.EventHandler(EditvNrInw_S_Indeks_Enter);
            this.EditvNrInw_S_Indeks.Validated += new System.EventHandler(EditvNrInw_S_Indeks_Validated);
            //
            // LabelNazwa
            //
            this.LabelNazwa.AllowBreak = true;
            this.LabelNazwa.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelNazwa.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.LabelNazwa.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelNazwa.Location = new System.Drawing.Point(35, 91);
            this.LabelNazwa.Name = "LabelNazwa";
            this.LabelNazwa.Size = new System.Drawing.Size(44, 13);
            this.LabelNazwa.TabIndex = 0;
            this.LabelNazwa.TabStop = false;
            this.LabelNazwa.Text = "Nazwa";
            //
            // EdittableAMNKaSTraLink34_Nazwa
            //
            this.EdittableAMNKaSTraLink34_Nazwa.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableAMNKaSTraLink34_Nazwa.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.EdittableAMNKaSTraLink34_Nazwa.Enabled = false;
            this.EdittableAMNKaSTraLink34_Nazwa.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableAMNKaSTraLink34_Nazwa.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableAMNKaSTraLink34_Nazwa.Location = new System.Drawing.Point(145, 91);
            this.EdittableAMNKaSTraLink34_Nazwa.Mask = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
            this.EdittableAMNKaSTraLink34_Nazwa.Name = "EdittableAMNKaSTraLink34_Nazwa";
            this.EdittableAMNKaSTraLink34_Nazwa.Size = new System.Drawing.Size(289, 16);
            this.EdittableAMNKaSTraLink34_Nazwa.TabIndex = 41;
            this.EdittableAMNKaSTraLink34_Nazwa.TabStop = false;
            this.EdittableAMNKaSTraLink34_Nazwa.Enter += new System.EventHandler(EdittableAMNKaSTraLink34_Nazwa_Enter);
            this.EdittableAMNKaSTraLink34_Nazwa.Validated += new System.EventHandler(EdittableAMNKaSTraLink34_Nazwa_Validated);
            //
            // LabelIlosc
            //
            this.LabelIlosc.AllowBreak = true;
            this.LabelIlosc.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelIlosc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.LabelIlosc.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelIlosc.Location = new System.Drawing.Point(35, 117);
            this.LabelIlosc.Name = "LabelIlosc";
            this.LabelIlosc.Size = new System.Drawing.Size(88, 13);
            this.LabelIlosc.TabIndex = 0;
            this.LabelIlosc.TabStop = false;
            this.LabelIlosc.Text = "Ilość";
            //
            // EditvIlosc
            //
            this.EditvIlosc.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EditvIlosc.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.EditvIlosc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EditvIlosc.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EditvIlosc.Location = new System.Drawing.Point(145, 117);
            this.EditvIlosc.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.EditvIlosc.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.EditvIlosc.Name = "EditvIlosc";
            this.EditvIlosc.Size = new System.Drawing.Size(30, 16);
            this.EditvIlosc.TabIndex = 29;
            this.EditvIlosc.TabStop = true;
            this.EditvIlosc.Enter += new System.EventHandler(EditvIlosc_Enter);
            this.EditvIlosc.Validated += new System.EventHandler(EditvIlosc_Validated);
            //
            // LabelZaklad_wczytany
            //
            this.LabelZaklad_wczytany.AllowBreak = true;
            this.LabelZaklad_wczytany.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelZaklad_wczytany.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.LabelZaklad_wczytany.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelZaklad_wczytany.Location = new System.Drawing.Point(35, 143);
            this.LabelZaklad_wczytany.Name = "LabelZaklad_wczytany";
            this.LabelZaklad_wczytany.Size = new System.Drawing.Size(88, 13);
            this.LabelZaklad_wczytany.TabIndex = 0;
            this.LabelZaklad_wczytany.TabStop = false;
            this.LabelZaklad_wczytany.Text = "Zakład wczytany";
            //
            // EditvZakNew_SY_zakladu_Z
            //
            this.EditvZakNew_SY_zakladu_Z.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EditvZakNew_SY_zakladu_Z.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.EditvZakNew_SY_zakladu_Z.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EditvZakNew_SY_zakladu_Z.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EditvZakNew_SY_zakladu_Z.HasPadding = true;
            this.EditvZakNew_SY_zakladu_Z.Location = new System.Drawing.Point(145, 143);
            this.EditvZakNew_SY_zakladu_Z.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.EditvZakNew_SY_zakladu_Z.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.EditvZakNew_SY_zakladu_Z.Name = "EditvZakNew_SY_zakladu_Z";
            this.EditvZakNew_SY_zakladu_Z.Size = new System.Drawing.Size(30, 16);
            this.EditvZakNew_SY_zakladu_Z.TabIndex = 30;
            this.EditvZakNew_SY_zakladu_Z.TabStop = true;
            this.EditvZakNew_SY_zakladu_Z.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EditvZakNew_SY_zakladu_Z.Enter += new System.EventHandler(EditvZakNew_SY_zakladu_Z_Enter);
            this.EditvZakNew_SY_zakladu_Z.Validated += new System.EventHandler(EditvZakNew_SY_zakladu_Z_Validated);
            //
            // LabelMaterialnie_odpowiedzialny
            //
            this.LabelMaterialnie_odpowiedzialny.AllowBreak = true;
            this.LabelMaterialnie_odpowiedzialny.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelMaterialnie_odpowiedzialny.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.LabelMaterialnie_odpowiedzialny.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelMaterialnie_odpowiedzialny.Location = new System.Drawing.Point(5, 169);
            this.LabelMaterialnie_odpowiedzialny.Name = "LabelMaterialnie_odpowiedzialny";
            this.LabelMaterialnie_odpowiedzialny.Size = new System.Drawing.Size(131, 13);
            this.LabelMaterialnie_odpowiedzialny.TabIndex = 0;
            this.LabelMaterialnie_odpowiedzialny.TabStop = false;
            this.LabelMaterialnie_odpowiedzialny.Text = "Materialnie odpowiedzialny";
            //
            // EditvMatOdp_Konto_anal_
            //
            this.EditvMatOdp_Konto_anal_.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EditvMatOdp_Konto_anal_.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.EditvMatOdp_Konto_anal_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EditvMatOdp_Konto_anal_.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EditvMatOdp_Konto_anal_.HasPadding = true;
            this.EditvMatOdp_Konto_anal_.Location = new System.Drawing.Point(145, 169);
            this.EditvMatOdp_Konto_anal_.Maximum = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
            this.EditvMatOdp_Konto_anal_.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.EditvMatOdp_Konto_anal_.Name = "EditvMatOdp_Konto_anal_";
            this.EditvMatOdp_Konto_anal_.Size = new System.Drawing.Size(58, 16);
            this.EditvMatOdp_Konto_anal_.TabIndex = 31;
            this.EditvMatOdp_Konto_anal_.TabStop = true;
            this.EditvMatOdp_Konto_anal_.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EditvMatOdp_Konto_anal_.Enter += new System.EventHandler(EditvMatOdp_Konto_anal__Enter);
            this.EditvMatOdp_Konto_anal_.Validated += new System.EventHandler(EditvMatOdp_Konto_anal__Validated);
            //
            // LabelUwagi
            //
            this.LabelUwagi.AllowBreak = true;
            this.LabelUwagi.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelUwagi.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.LabelUwagi.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelUwagi.Location = new System.Drawing.Point(35, 195);
            this.LabelUwagi.Name = "LabelUwagi";
            this.LabelUwagi.Size = new System.Drawing.Size(41, 13);
            this.LabelUwagi.TabIndex = 0;
            this.LabelUwagi.TabStop = false;
            this.LabelUwagi.Text = "Uwagi";
            //
            // EditvUwagi
            //
            this.EditvUwagi.AcceptsReturn = true;
            this.EditvUwagi.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EditvUwagi.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EditvUwagi.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EditvUwagi.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EditvUwagi.Location = new System.Drawing.Point(145, 195);
            this.EditvUwagi.Name = "EditvUwagi";
            this.EditvUwagi.Size = new System.Drawing.Size(350, 65);
            this.EditvUwagi.TabIndex = 32;
            this.EditvUwagi.TabStop = true;
            this.EditvUwagi.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.EditvUwagi.Enter += new System.EventHandler(EditvUwagi_Enter);
            this.EditvUwagi.Validated += new System.EventHandler(EditvUwagi_Validated);
            //
            // Button_
            //
            this.Button_.BackColor = System.Drawing.SystemColors.Control;
            this.Button_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.Button_.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Button_.Location = new System.Drawing.Point(225, 65);
            this.Button_.Name = "Button_";
            this.Button_.Size = new System.Drawing.Size(20, 16);
            this.Button_.TabIndex = 0;
            this.Button_.TabStop = false;
            this.Button_.Text = "...";
            this.Button_.Click += new System.EventHandler(Button__Click);
            //
            // ButtonO_K_
            //
            this.ButtonO_K_.BackColor = System.Drawing.SystemColors.Control;
            this.ButtonO_K_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.ButtonO_K_.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ButtonO_K_.Location = new System.Drawing.Point(295, 273);
            this.ButtonO_K_.Name = "ButtonO_K_";
            this.ButtonO_K_.Size = new System.Drawing.Size(96, 23);
            this.ButtonO_K_.TabIndex = 64;
            this.ButtonO_K_.Text = "O.K.";
            this.ButtonO_K_.Click += new System.EventHandler(ButtonO_K__Click);
            this.ButtonO_K_.Enter += new System.EventHandler(ButtonO_K__Enter);
            this.ButtonO_K_.Validated += new System.EventHandler(ButtonO_K__Validated);
            //
            // ButtonAnuluj
            //
            this.ButtonAnuluj.BackColor = System.Drawing.SystemColors.Control;
            this.ButtonAnuluj.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.ButtonAnuluj.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ButtonAnuluj.Location = new System.Drawing.Point(399, 273);
            this.ButtonAnuluj.Name = "ButtonAnuluj";
            this.ButtonAnuluj.Size = new System.Drawing.Size(96, 23);
            this.ButtonAnuluj.TabIndex = 0;
            this.ButtonAnuluj.TabStop = false;
            this.ButtonAnuluj.Text = "Anuluj";
            this.ButtonAnuluj.Click += new System.EventHandler(ButtonAnuluj_Click);
            //
            // recordFinalizeControl
            //
            this.recordFinalizeControl.Location = new System.Drawing.Point(-500, -500);
            this.recordFinalizeControl.Name = "recordFinalizeControl";
            this.recordFinalizeControl.Size = new System.Drawing.Size(10, 20);
            this.recordFinalizeControl.TabIndex = 67;
            this.recordFinalizeControl.Enter += new System.EventHandler(recordFinalizeControl_Enter);
            //
            // recordInitControl
            //
            this.recordInitControl.Location = new System.Drawing.Point(-500, -500);
            this.recordInitControl.Name = "recordInitControl";
            this.recordInitControl.Size = new System.Drawing.Size(10, 20);
            this.recordInitControl.TabIndex = 0;
            //
            // Dopisz
            //
            this.AutoScroll = true;
            this.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.ClientSize = new System.Drawing.Size(511, 302);
            this.Controls.Add(this.ButtonAnuluj);
            this.Controls.Add(this.ButtonO_K_);
            this.Controls.Add(this.Button_);
            this.Controls.Add(this.EditvUwagi);
            this.Controls.Add(this.LabelUwagi);
            this.Controls.Add(this.EditvMatOdp_Konto_anal_);
            this.Controls.Add(this.LabelMaterialnie_odpowiedzialny);
            this.Controls.Add(this.EditvZakNew_SY_zakladu_Z);
            this.Controls.Add(this.LabelZaklad_wczytany);
            this.Controls.Add(this.EditvIlosc);
            this.Controls.Add(this.LabelIlosc);
            this.Controls.Add(this.EdittableAMNKaSTraLink34_Nazwa);
            this.Controls.Add(this.LabelNazwa);
            this.Controls.Add(this.EditvNrInw_S_Indeks);
            this.Controls.Add(this.LabelNr_inwentarzowy);
            this.Controls.Add(this.EditvKRST_KRST);
            this.Controls.Add(this.LabelKRST);
            this.Controls.Add(this.EditvKodInwMob);
            this.Controls.Add(this.LabelKod_inw_mobilnej);
            this.Controls.Add(this.recordFinalizeControl);
            this.Controls.Add(this.recordInitControl);
            this.ForeColor = System.Drawing.SystemColors.WindowText;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.KeyPreview = true;
            this.Location = new System.Drawing.Point(362, 106);
            this.MinimumSize = new System.Drawing.Size(1, 1);
            this.Name = "Dopisz";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Edycja";
            this.Click += new System.EventHandler(Dopisz_Click);
            this.Shown += new System.EventHandler(Dopisz_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
