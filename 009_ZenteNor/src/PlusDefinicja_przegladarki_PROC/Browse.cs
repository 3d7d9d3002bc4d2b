/*
 * A Windows Forms dialog that lists definition rows from one table in a browse grid and shows,
 * beside the grid, a linked column-definition record from a second table for the selected row. Run
 * creates the execution control and shows the dialog. InitializeForm opens both data sources.
 * RowLoadData and DataInitialize read each selected row, then look up the linked record by the
 * parent's base, the operator symbol and the row's field number. Keys are queued in the shared
 * Keyboard buffer and drained by ProcessKeys, which maps them to navigation, mode switches,
 * sorting, deletion and the Klucz and Enter sub-tasks. Field change events on both record objects
 * and on the parent re-run BindControls, so handlers are detached while a row loads and reattached
 * afterwards.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.UI;

namespace ZenteNor.PlusDefinicja_przegladarki_PROC {
    /// <summary>
    /// At most one instance is kept, in the static singleton field. Provide either reuses that form
    /// or builds a new one.
    /// </summary>
    public class Browse : Form {
        /// <summary>
        /// Formats passed to Language.ZeroStr for the two caption fields. The setters compare
        /// formatted values, so an assignment that formats to the current content is not a change
        /// and raises no event.
        /// </summary>
        private const string format_KL_Enter = "XXXXXXXXXXXXXXXXX";
        private const string format_KL_NazwaTematycznie = "XXXXXXXXXXXXXXXXX";

        /// <summary>
        /// Cleared in OnClosed, so the next Provide call builds a fresh form.
        /// </summary>
        private static Browse singleton;

        /// <summary>
        /// Created in Run. Most members use it without a null check and so need Run to have been
        /// called first; BindControls instead returns early while it is null.
        /// </summary>
        public ExecutionControl executionControl;
        /// <summary>
        /// Built anew by RegisterFields, in the constructor and again in ResetData. It holds
        /// getters, setters and dirty checks for every field of both records and for the two
        /// caption fields.
        /// </summary>
        public FieldStack reflect;
        /// <summary>
        /// Set by the property setters only on a real change and cleared by ResetDirty. IsDirty
        /// combines these flags with both records' dirty state.
        /// </summary>
        public bool isDirty_KL_Enter;
        public bool isDirty_KL_NazwaTematycznie;
        /// <summary>
        /// Supplies the base name, operator, sort key number, header text and file name used by the
        /// queries and captions. Provide may swap it on a reused form.
        /// </summary>
        [ParentProgram(false, true)]
        public PlusDefinicja_przegladarki_PROC parent;
        /// <summary>
        /// Grid source, created in InitDatabase and set to null by ResetData until InitDatabase
        /// runs again. DataInitialize treats a null source as having no row.
        /// </summary>
        public DataEngine DataSourcetableROB_Definicja;
        /// <summary>
        /// Lookup source for the linked record. LoadTableRow7tableDefPrzegl does nothing while it
        /// is null.
        /// </summary>
        private DataEngine DataSource7tableDefPrzegl;
        /// <summary>
        /// Sub-tasks opened by OpenEnter and OpenKlucz. Terminate and CloseForm pass termination
        /// and closing on to them when they are set.
        /// </summary>
        public Enter TaskEnter;
        public Klucz TaskKlucz;

        private IContainer components;
        public TextEditor Editparent_v_naglowek;
        /// <summary>
        /// Both constructors and ResetData set the grid's parentTask to this form.
        /// </summary>
        private BrowseTable_11 TableBrowse;
        public WideLabel LabelNr_wewnetrzny;
        public NumberEditor EdittableROB_Definicja_NrZBazy_Nr_kolejny;
        public WideLabel LabelAtrybut;
        public TextEditor EdittableROB_Definicja_Atrybut;
        public WideLabel LabelOpis_kolumny;
        public TextEditor EdittableDefPrzeglLink7_OpisKolumny_NazwaTresc_operacj;
        public WideLabel LabelMaska;
        public TextEditor EdittableDefPrzeglLink7_Picturea_Tresc;
        public WideLabel LabelSzerokosc;
        public NumberEditor EdittableDefPrzeglLink7_SzerKolumny_Nr_kolejny;
        public ExtendedCheckBox CheckBoxtableDefPrzeglLink7_Podsumowywac_Tak_Nie_P;
        public WideButton ButtonEnter_Zmiana;
        public WideButton ButtonF9_Nazwami;
        /// <summary>
        /// Parking controls placed off-screen by the designer. recordInitControl is shown by
        /// ResetData, hidden by RowInitialize and passed to CanAcceptKeys. PerformGUI compares
        /// against recordFinalizeControl's tab index.
        /// </summary>
        public CursorParkControl recordInitControl;
        public CursorParkControl recordFinalizeControl;

        /// <summary>
        /// Working copies of the current row from each table. ResetData replaces both with new
        /// instances, so handlers must be detached before that and attached to the new objects
        /// after.
        /// </summary>
        public RalsaDex.TableROB_Definicja tableROB_Definicja = new RalsaDex.TableROB_Definicja();
        public RalsaDex.TableDefPrzegl tableDefPrzeglLink7 = new RalsaDex.TableDefPrzegl();
        /// <summary>
        /// Starts as the format applied to an empty string, the same value ResetData restores.
        /// </summary>
        public string field_KL_Enter = Language.ZeroStr("", format_KL_Enter);
        public string field_KL_NazwaTematycznie = Language.ZeroStr("", format_KL_NazwaTematycznie);

        public event EventHandler eventUpdate_KL_Enter;
        public event EventHandler eventUpdate_KL_NazwaTematycznie;

        /// <summary>
        /// parent stays null here. RegisterUpdateHandlers, InitDatabaseNames and the queries all
        /// dereference parent, so it must be assigned before they run.
        /// </summary>
        public Browse() {
            InitializeComponent();
            RegisterFields();
            TableBrowse.parentTask = this;
        }

        /// <summary>
        /// parent is assigned before RegisterFields runs. Update handlers are attached later, by
        /// Run or ResetData, not here.
        /// </summary>
        public Browse(PlusDefinicja_przegladarki_PROC parentControl) {
            InitializeComponent();
            parent = parentControl;
            RegisterFields();
            TableBrowse.parentTask = this;
        }

        public virtual string FormatKL_Enter {
            get { return format_KL_Enter; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string KL_Enter {
            get { return field_KL_Enter; }
            set {
                string formatted = Language.ZeroStr(value, format_KL_Enter);
                if (field_KL_Enter != formatted) {
                    field_KL_Enter = formatted;
                    isDirty_KL_Enter = true;
                    // Copying the delegate to a local before the null check means an unsubscribe
                    // between the check and the call cannot leave it null. The handler receives
                    // null as its EventArgs.
                    EventHandler handler = eventUpdate_KL_Enter;
                    if (handler != null) {
                        handler(this, null);
                    }
                }
            }
        }

        public virtual string FormatKL_NazwaTematycznie {
            get { return format_KL_NazwaTematycznie; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string KL_NazwaTematycznie {
            get { return field_KL_NazwaTematycznie; }
            set {
                string formatted = Language.ZeroStr(value, format_KL_NazwaTematycznie);
                if (field_KL_NazwaTematycznie != formatted) {
                    field_KL_NazwaTematycznie = formatted;
                    isDirty_KL_NazwaTematycznie = true;
                    EventHandler handler = eventUpdate_KL_NazwaTematycznie;
                    if (handler != null) {
                        handler(this, null);
                    }
                }
            }
        }

        /// <summary>
        /// Runs when the record's NrZBazy number changes. The linked record is keyed by that
        /// number, so it is reloaded before the controls are refreshed.
        /// </summary>
        private void Update_NrZBazyTableROB_Definicja(object sender, EventArgs e) {
            LoadTableRow7tableDefPrzegl();
            BindControls();
        }

        /// <summary>
        /// Looks up the linked record for the current NrZBazy number and copies it into
        /// tableDefPrzeglLink7. When nothing matches, every field is blanked instead.
        /// </summary>
        private void LoadTableRow7tableDefPrzegl() {
            if (DataSource7tableDefPrzegl == null) {
                return;
            }
            // Each Min and Max pair gets the same value, so each range is one exact value. Only
            // the Min parameters appear in the WHERE filter set in InitDatabase.
            decimal fieldNumber = tableROB_Definicja.NrZBazy.Nr_kolejny;
            DataSource7tableDefPrzegl.AddQuery("BAZAMin", tableDefPrzeglLink7.PrepareBAZA(parent.P_BAZA.SySlownik));
            DataSource7tableDefPrzegl.AddQuery("BAZAMax", tableDefPrzeglLink7.PrepareBAZA(parent.P_BAZA.SySlownik));
            DataSource7tableDefPrzegl.AddQuery("SymbolMin", tableDefPrzeglLink7.PrepareSymbol(parent.P_IDENT.Operator));
            DataSource7tableDefPrzegl.AddQuery("SymbolMax", tableDefPrzeglLink7.PrepareSymbol(parent.P_IDENT.Operator));
            DataSource7tableDefPrzegl.AddQuery("PoleZBazyMin", tableDefPrzeglLink7.PreparePoleZBazy(fieldNumber));
            DataSource7tableDefPrzegl.AddQuery("PoleZBazyMax", tableDefPrzeglLink7.PreparePoleZBazy(fieldNumber));
            // ReinitSource re-runs the query with the new parameters. Only row 0 is read
            // afterwards, so when several records match, the first one in the order set in
            // InitDatabase is used.
            DataSource7tableDefPrzegl.ReinitSource();

            if (DataSource7tableDefPrzegl.HasRow(0)) {
                DataRowView row = DataSource7tableDefPrzegl.ReadRow(0);
                tableDefPrzeglLink7.ReadIdentity(row);
                tableDefPrzeglLink7.ReadBAZA(row);
                tableDefPrzeglLink7.ReadSymbol(row);
                tableDefPrzeglLink7.ReadPoleZBazy(row);
                tableDefPrzeglLink7.ReadNrKolumny(row);
                tableDefPrzeglLink7.ReadPicturea(row);
                tableDefPrzeglLink7.ReadOpisKolumny(row);
                tableDefPrzeglLink7.ReadSzerKolumny(row);
                tableDefPrzeglLink7.ReadPodsumowywac(row);
            } else {
                tableDefPrzeglLink7.ResetIdentity();
                tableDefPrzeglLink7.BAZA.SySlownik = "";
                tableDefPrzeglLink7.Symbol.Operator = "";
                tableDefPrzeglLink7.PoleZBazy.Nr_kolejny = 0;
                tableDefPrzeglLink7.NrKolumny.Nr_kolejny = 0;
                tableDefPrzeglLink7.Picturea.Tresc = "";
                tableDefPrzeglLink7.OpisKolumny.NazwaTresc_operacji = "";
                tableDefPrzeglLink7.SzerKolumny.Nr_kolejny = 0;
                tableDefPrzeglLink7.Podsumowywac.Tak_Nie_P = false;
            }
        }

        /// <summary>
        /// Attaches BindControls to every field change of both records, to the two caption
        /// properties and to the parent's header and sort key. NrZBazy goes through
        /// Update_NrZBazyTableROB_Definicja instead, so the linked record follows it. Keep this
        /// paired with UnregisterUpdateHandlers: two registrations without a removal between them
        /// would run BindControls twice per change.
        /// </summary>
        private void RegisterUpdateHandlers() {
            tableROB_Definicja.NrZBazy.eventUpdate_Nr_kolejny += Update_NrZBazyTableROB_Definicja;
            tableROB_Definicja.Nazwa.eventUpdate_Nazwa += BindControls;
            tableROB_Definicja.eventUpdate_Atrybut += BindControls;
            tableROB_Definicja.Picturea.eventUpdate_Tresc += BindControls;
            tableROB_Definicja.Szerokosc.eventUpdate_Nr_kolejny += BindControls;
            tableROB_Definicja.Pomin.eventUpdate_Tak_Nie_P += BindControls;
            tableDefPrzeglLink7.BAZA.eventUpdate_SySlownik += BindControls;
            tableDefPrzeglLink7.Symbol.eventUpdate_Operator += BindControls;
            tableDefPrzeglLink7.PoleZBazy.eventUpdate_Nr_kolejny += BindControls;
            tableDefPrzeglLink7.NrKolumny.eventUpdate_Nr_kolejny += BindControls;
            tableDefPrzeglLink7.Picturea.eventUpdate_Tresc += BindControls;
            tableDefPrzeglLink7.OpisKolumny.eventUpdate_NazwaTresc_operacji += BindControls;
            tableDefPrzeglLink7.SzerKolumny.eventUpdate_Nr_kolejny += BindControls;
            tableDefPrzeglLink7.Podsumowywac.eventUpdate_Tak_Nie_P += BindControls;
            eventUpdate_KL_Enter += BindControls;
            eventUpdate_KL_NazwaTematycznie += BindControls;
            parent.eventUpdate_v_naglowek += BindControls;
            parent.v_klucz.eventUpdate_Nr_kolejny += BindControls;
        }

        /// <summary>
        /// Mirror of RegisterUpdateHandlers. Any handler added there must be removed here, or
        /// discarded record objects and the parent would keep calling this form.
        /// </summary>
        private void UnregisterUpdateHandlers() {
            tableROB_Definicja.NrZBazy.eventUpdate_Nr_kolejny -= Update_NrZBazyTableROB_Definicja;
            tableROB_Definicja.Nazwa.eventUpdate_Nazwa -= BindControls;
            tableROB_Definicja.eventUpdate_Atrybut -= BindControls;
            tableROB_Definicja.Picturea.eventUpdate_Tresc -= BindControls;
            tableROB_Definicja.Szerokosc.eventUpdate_Nr_kolejny -= BindControls;
            tableROB_Definicja.Pomin.eventUpdate_Tak_Nie_P -= BindControls;
            tableDefPrzeglLink7.BAZA.eventUpdate_SySlownik -= BindControls;
            tableDefPrzeglLink7.Symbol.eventUpdate_Operator -= BindControls;
            tableDefPrzeglLink7.PoleZBazy.eventUpdate_Nr_kolejny -= BindControls;
            tableDefPrzeglLink7.NrKolumny.eventUpdate_Nr_kolejny -= BindControls;
            tableDefPrzeglLink7.Picturea.eventUpdate_Tresc -= BindControls;
            tableDefPrzeglLink7.OpisKolumny.eventUpdate_NazwaTresc_operacji -= BindControls;
            tableDefPrzeglLink7.SzerKolumny.eventUpdate_Nr_kolejny -= BindControls;
            tableDefPrzeglLink7.Podsumowywac.eventUpdate_Tak_Nie_P -= BindControls;
            eventUpdate_KL_Enter -= BindControls;
            eventUpdate_KL_NazwaTematycznie -= BindControls;
            parent.eventUpdate_v_naglowek -= BindControls;
            parent.v_klucz.eventUpdate_Nr_kolejny -= BindControls;
        }

        /// <summary>
        /// Creates a new FieldStack and registers every field of both records on it, followed by
        /// the two captions.
        /// </summary>
        private void RegisterFields() {
            reflect = new FieldStack(this, false);
            tableROB_Definicja.RegisterNrZBazy(reflect);
            tableROB_Definicja.RegisterNazwa(reflect);
            tableROB_Definicja.RegisterAtrybut(reflect);
            tableROB_Definicja.RegisterPicturea(reflect);
            tableROB_Definicja.RegisterSzerokosc(reflect);
            tableROB_Definicja.RegisterPomin(reflect);
            tableDefPrzeglLink7.RegisterBAZA(reflect);
            tableDefPrzeglLink7.RegisterSymbol(reflect);
            tableDefPrzeglLink7.RegisterPoleZBazy(reflect);
            tableDefPrzeglLink7.RegisterNrKolumny(reflect);
            tableDefPrzeglLink7.RegisterPicturea(reflect);
            tableDefPrzeglLink7.RegisterOpisKolumny(reflect);
            tableDefPrzeglLink7.RegisterSzerKolumny(reflect);
            tableDefPrzeglLink7.RegisterPodsumowywac(reflect);
            // Each caption is registered with a getter and two setters plus its dirty flag. The
            // first setter goes through the property, so it formats the value and raises the
            // event; the second writes the backing field directly, skipping formatting, the dirty
            // flag and the event.
            reflect.Register("KL Enter", (string)null, typeof(string),
                new FieldStack.GetValue(() => KL_Enter),
                new FieldStack.SetValue(val => { KL_Enter = (string)val; }),
                new FieldStack.SetValue(val => { field_KL_Enter = (string)val; }),
                new FieldStack.IsDirty(() => isDirty_KL_Enter));
            reflect.Register("KL Nazwa/Tematycznie", (string)null, typeof(string),
                new FieldStack.GetValue(() => KL_NazwaTematycznie),
                new FieldStack.SetValue(val => { KL_NazwaTematycznie = (string)val; }),
                new FieldStack.SetValue(val => { field_KL_NazwaTematycznie = (string)val; }),
                new FieldStack.IsDirty(() => isDirty_KL_NazwaTematycznie));
        }

        /// <summary>
        /// Called after a row is loaded, so the values just read do not count as edits.
        /// </summary>
        private void ResetDirty() {
            isDirty_KL_Enter = false;
            isDirty_KL_NazwaTematycznie = false;
            tableROB_Definicja.ResetDirty();
            tableDefPrzeglLink7.ResetDirty();
        }

        /// <summary>
        /// True when either caption or any field of either record has changed since the last
        /// ResetDirty. Terminate and RowLoadData use it to decide whether RowFinalize must save
        /// first.
        /// </summary>
        private bool IsDirty() {
            return isDirty_KL_Enter
                || isDirty_KL_NazwaTematycznie
                || tableROB_Definicja.IsDirty()
                || tableDefPrzeglLink7.IsDirty();
        }

        /// <summary>
        /// A new form is built when there is none, when Runtime.CheckParent returns true for the
        /// stored and requested parents, or when the existing form is hidden. A visible old form is
        /// closed first. Otherwise the visible form is re-enabled, given the new parent and cleared
        /// through ResetData.
        /// </summary>
        public static Browse Provide(PlusDefinicja_przegladarki_PROC parentControl) {
            if (singleton == null || Runtime.CheckParent(singleton, singleton.parent, parentControl) || !singleton.Visible) {
                if (singleton != null && singleton.Visible) {
                    singleton.Close();
                }
                singleton = new Browse(parentControl);
            } else {
                singleton.Enabled = true;
                singleton.parent = parentControl;
                singleton.ResetData();
            }
            return singleton;
        }

        /// <summary>
        /// Returns a reused form to its just-constructed state: new record objects, captions back
        /// to the formatted empty value, both sources dropped so InitDatabase must run again, dirty
        /// flags cleared and the grid reset. Handlers are detached before the records are replaced
        /// and attached to the new objects afterwards.
        /// </summary>
        private void ResetData() {
            recordInitControl.Visible = true;
            UnregisterUpdateHandlers();
            tableROB_Definicja = new RalsaDex.TableROB_Definicja();
            tableDefPrzeglLink7 = new RalsaDex.TableDefPrzegl();
            field_KL_Enter = Language.ZeroStr("", format_KL_Enter);
            field_KL_NazwaTematycznie = Language.ZeroStr("", format_KL_NazwaTematycznie);
            DataSourcetableROB_Definicja = null;
            DataSource7tableDefPrzegl = null;
            ResetDirty();
            TableBrowse.parentTask = this;
            TableBrowse.ResetData();
            RegisterUpdateHandlers();
            RegisterFields();
        }

        /// <summary>
        /// Only the first call after activation does anything; later calls find IsActive already
        /// false and return.
        /// </summary>
        public virtual void TaskFinalize() {
            if (!executionControl.IsActive) {
                return;
            }
            executionControl.IsActive = false;
        }

        /// <summary>
        /// Clearing FinalizeRecord lets the next RowFinalize save again. Pending keys are then
        /// drained.
        /// </summary>
        public virtual void RowInitialize() {
            recordInitControl.Visible = false;
            executionControl.FinalizeRecord = false;
            ProcessKeys(true);
        }

        /// <summary>
        /// Saves the current row at most once per load. In update mode both records are updated. In
        /// create mode the definition row is inserted, and the view is rebuilt if
        /// RestoreCurrentMode returns true.
        /// </summary>
        public virtual void RowFinalize() {
            if (executionControl.FinalizeRecord) {
                return;
            }
            // Set before the saves, so a nested call during ProcessKeys or the saves below returns
            // at once.
            executionControl.FinalizeRecord = true;
            ProcessKeys(true);
            if (executionControl.IsUpdateMode) {
                tableROB_Definicja.Update();
                tableDefPrzeglLink7.Update();
            }
            if (executionControl.IsCreateMode) {
                tableROB_Definicja.Insert();
                if (executionControl.RestoreCurrentMode()) {
                    InitDatabase();
                    TableBrowse.ViewRefresh();
                }
                // In create mode the linked record is still written with Update, not Insert.
                tableDefPrzeglLink7.Update();
            }
        }

        /// <summary>
        /// Runs the Klucz task obtained from Provide, then calls ProcessKeys(true) twice to handle
        /// keys left in the buffer after the task returns.
        /// </summary>
        private void OpenKlucz() {
            TaskKlucz = Klucz.Provide(this);
            TaskKlucz.Run();
            ProcessKeys(true);
            ProcessKeys(true);
        }

        /// <summary>
        /// Unlike OpenKlucz, an Enter task that is already open is terminated before a new one is
        /// provided.
        /// </summary>
        private void OpenEnter() {
            if (TaskEnter != null) {
                TaskEnter.Terminate();
            }
            TaskEnter = ZenteNor.PlusDefinicja_przegladarki_PROC.Enter.Provide(this);
            TaskEnter.Run();
            ProcessKeys(true);
            ProcessKeys(true);
        }

        /// <summary>
        /// The button and the key reach the same sub-task: user action 9 and F9 open Klucz, while
        /// user action 10 and Return open Enter.
        /// </summary>
        public virtual void EventCustomActivationUser_Action_9() {
            OpenKlucz();
        }

        public virtual void EventCustomKeyF9() {
            OpenKlucz();
        }

        public virtual void EventCustomActivationUser_Action_10() {
            OpenEnter();
        }

        public virtual void EventCustomKeyReturn() {
            OpenEnter();
        }

        /// <summary>
        /// Points the definition table class at the parent's file name, trimmed. Run resets this
        /// static source after the dialog closes.
        /// </summary>
        private void InitDatabaseNames() {
            RalsaDex.TableROB_Definicja.SetSource(Strings.STrim(parent.v_nazwa_ROB.Pelny_plik));
        }

        /// <summary>
        /// Configures and opens both sources. Definition rows are filtered on Pomin and ordered by
        /// the custom sort when one is active, otherwise by the key picked with the parent's sort
        /// key number. The linked table only gets its filter, order and source here; its parameters
        /// are added per row in LoadTableRow7tableDefPrzegl.
        /// </summary>
        private void InitDatabase() {
            executionControl.RestoreCurrentMode();

            tableROB_Definicja.SetFields("NrZBazy,Nazwa,Atrybut,Picturea,Szerokosc,Pomin,NrKolejny");
            tableROB_Definicja.CreateTable();
            tableROB_Definicja.SetWhereFilter("(Pomin = @PominMin)");
            tableROB_Definicja.SetOrder(executionControl.IsCustomSort
                ? executionControl.CustomSort
                : tableROB_Definicja.GetKey(parent.v_klucz.Nr_kolejny, true));
            DataSourcetableROB_Definicja = tableROB_Definicja.GetSource();
            if (DataSourcetableROB_Definicja != null) {
                // False is used as both Min and Max, so only rows whose Pomin is false are listed.
                DataSourcetableROB_Definicja.AddQuery("PominMin", tableROB_Definicja.PreparePomin(false));
                DataSourcetableROB_Definicja.AddQuery("PominMax", tableROB_Definicja.PreparePomin(false));
                DataSourcetableROB_Definicja.InitSource();
            }

            tableDefPrzeglLink7.SetFields("BAZA,Symbol,PoleZBazy,NrKolumny,Picturea,OpisKolumny,SzerKolumny,Podsumowywac");
            tableDefPrzeglLink7.CreateTable();
            tableDefPrzeglLink7.SetWhereFilter("(BAZA = @BAZAMin) AND (Symbol = @SymbolMin) AND (PoleZBazy = @PoleZBazyMin)");
            tableDefPrzeglLink7.SetOrder(tableDefPrzeglLink7.GetKey(2, true));
            DataSource7tableDefPrzegl = tableDefPrzeglLink7.GetSource();
        }

        /// <summary>
        /// Order matters: the execution control and its callbacks, including InitializeForm as
        /// FormInitMethod, must exist before handlers are attached and the dialog is shown.
        /// ShowDialog blocks until the dialog ends; after that the static table source is reset.
        /// </summary>
        public virtual void Run() {
            executionControl = new ExecutionControl('Q', true, true, true, false);
            executionControl.Flow = new GUIFlowControl(PerformGUI);
            executionControl.FormInitMethod = new ExecutionControl.NonparametricMethod(InitializeForm);
            executionControl.TerminateMethod = new ExecutionControl.NonparametricMethod(Terminate);
            RegisterUpdateHandlers();
            executionControl.ShowDialog(this);
            RalsaDex.TableROB_Definicja.ResetSource();
        }

        /// <summary>
        /// Guarded by IsTerminating, so the cascade through CloseForm and OnClosed, which calls
        /// Terminate again, runs only once. A dirty row being edited is saved first. Sub-tasks and
        /// grid handlers are then shut down before the form closes.
        /// </summary>
        public virtual void Terminate() {
            if (executionControl.IsTerminating) {
                return;
            }
            executionControl.IsTerminating = true;
            if (executionControl.IsEditing && IsDirty()) {
                RowFinalize();
            }
            TaskFinalize();
            if (TaskEnter != null) {
                TaskEnter.Terminate();
            }
            if (TaskKlucz != null) {
                TaskKlucz.Terminate();
            }
            TableBrowse.UnregisterUpdateHandlers();
            executionControl.IsActive = false;
            UnregisterUpdateHandlers();
            CloseForm();
        }

        /// <summary>
        /// Clears the singleton and sets IsOnClosed before calling Terminate, so CloseForm does not
        /// call Close on a form that is already closing.
        /// </summary>
        protected override void OnClosed(EventArgs e) {
            singleton = null;
            executionControl.IsOnClosed = true;
            Terminate();
            Runtime.FocusParent(this);
            base.OnClosed(e);
        }

        /// <summary>
        /// Closes sub-task forms first. Close is skipped when the form is hidden or when OnClosed
        /// is already running.
        /// </summary>
        public virtual void CloseForm() {
            if (TaskEnter != null) {
                TaskEnter.CloseForm();
            }
            if (TaskKlucz != null) {
                TaskKlucz.CloseForm();
            }
            if (Visible && !executionControl.IsOnClosed) {
                Close();
            }
        }

        /// <summary>
        /// Clicking the form background while the dialog is active returns focus to the current
        /// field.
        /// </summary>
        private void Browse_Click(object sender, EventArgs e) {
            if (executionControl.IsActive) {
                executionControl.FocusCurrent();
            }
        }

        /// <summary>
        /// When the form is activated while the dialog is inactive, the execution control
        /// reinitialises the dialog.
        /// </summary>
        private void Browse_Activated(object sender, EventArgs e) {
            if (!executionControl.IsActive) {
                executionControl.ReinitDialog(this);
            }
        }

        /// <summary>
        /// Called for each grid row. A dirty row being left is saved first, unless no row is
        /// current (-1). In create mode, moving to any row other than 0 while RestoreCurrentMode
        /// returns true ends the insert and rebuilds the view instead of loading a row. Otherwise
        /// binding is suspended while DataInitialize reads the row.
        /// </summary>
        public virtual bool RowLoadData(int RowNumber) {
            executionControl.DisableKeys = true;
            if (executionControl.IsEditing && IsDirty() && executionControl.CurrentDataRow != -1) {
                RowFinalize();
            }
            if (executionControl.IsCreateMode && RowNumber != 0 && executionControl.RestoreCurrentMode()) {
                InitDatabase();
                TableBrowse.ViewRefresh();
                return true;
            }
            executionControl.BindControls = false;
            bool loaded = DataInitialize(RowNumber);
            executionControl.CurrentDataRow = RowNumber;
            executionControl.BindControls = true;
            if (loaded) {
                // BindControls runs both before and after RowInitialize, because the keys
                // RowInitialize processes can change fields or the mode. ResetDirty between them
                // makes the loaded values count as clean.
                BindControls();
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
        /// Loads row RowNumber into the record object or, for row 0 in create mode, blank values
        /// for a new row. Handlers are detached during the load so that each field assignment does
        /// not trigger BindControls. They are reattached on both exits, including the false return
        /// for a missing row.
        /// </summary>
        public virtual bool DataInitialize(int RowNumber) {
            UnregisterUpdateHandlers();
            tableROB_Definicja.ResetIdentity();
            tableDefPrzeglLink7.ResetIdentity();
            if (!executionControl.IsCreateMode || RowNumber != 0) {
                if (DataSourcetableROB_Definicja == null || !DataSourcetableROB_Definicja.HasRow(RowNumber)) {
                    RegisterUpdateHandlers();
                    return false;
                }
                DataRowView row = DataSourcetableROB_Definicja.ReadRow(RowNumber);
                tableROB_Definicja.ReadIdentity(row);
                tableROB_Definicja.ReadNrZBazy(row);
                tableROB_Definicja.ReadNazwa(row);
                tableROB_Definicja.ReadAtrybut(row);
                tableROB_Definicja.ReadPicturea(row);
                tableROB_Definicja.ReadSzerokosc(row);
                tableROB_Definicja.ReadPomin(row);
            } else {
                tableROB_Definicja.NrZBazy.Nr_kolejny = 0;
                tableROB_Definicja.Nazwa.Nazwa = "";
                tableROB_Definicja.Atrybut = "";
                tableROB_Definicja.Picturea.Tresc = "";
                tableROB_Definicja.Szerokosc.Nr_kolejny = 0;
                tableROB_Definicja.Pomin.Tak_Nie_P = false;
            }
            LoadTableRow7tableDefPrzegl();
            // Caption values are rebuilt for each row. The F9 text depends on the parent's sort
            // key: 3 gives "Nazwami", any other number gives "Tematami". BindControls builds the
            // button text the same way.
            KL_Enter = "Enter - zmiana";
            KL_NazwaTematycznie = "F9 " + (parent.v_klucz.Nr_kolejny == 3 ? "Nazwami" : "Tematami");
            RegisterUpdateHandlers();
            return true;
        }

        /// <summary>
        /// Queues a refresh event and processes keys, so the refresh runs through the same
        /// ProcessKeys branch as a refresh the user asks for.
        /// </summary>
        private void RequestViewRefresh() {
            Keyboard.KeyPut(EventDefs.EventViewRefresh);
            Runtime.ProcessKeys();
        }

        /// <summary>
        /// Reopens both sources and refreshes the grid. If the refresh fails, the dialog ends.
        /// </summary>
        private void ReloadView() {
            InitDatabase();
            if (!TableBrowse.ViewRefresh()) {
                Terminate();
            }
        }

        /// <summary>
        /// Takes one key from the shared buffer and runs the first matching handler. That handler
        /// sets key to null, so later branches and the global handler skip it. DisableKeys stays
        /// true while a key is handled and is reset in finally. The method then calls itself for
        /// the next key.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack) {
            try {
                // When the Klucz task is open, it gets the first look at the buffer.
                if (TaskKlucz != null) {
                    TaskKlucz.ProcessKeys(sendKeyBack);
                }
                // When the form may not take keys, the whole buffer is cleared rather than kept
                // for later.
                if (!executionControl.CanAcceptKeys(this, recordInitControl)) {
                    Keyboard.KeyClear();
                    return false;
                }
                executionControl.DisableKeys = true;
                if (string.IsNullOrEmpty(Keyboard.PeekKeyBuffer())) {
                    return false;
                }
                string key = Keyboard.PoolKeyBuffer();

                if (key == EventDefs.KeyF9) {
                    EventCustomKeyF9();
                    key = null;
                }
                if (key == EventDefs.KeyEnter) {
                    EventCustomKeyReturn();
                    key = null;
                }
                if (Keyboard.IsEventKey(key, EventDefs.EventUserAction9)) {
                    EventCustomActivationUser_Action_9();
                    key = null;
                }
                if (Keyboard.IsEventKey(key, EventDefs.EventUserAction10)) {
                    EventCustomActivationUser_Action_10();
                    key = null;
                }
                // The main program may consume the key before the close, navigation and record
                // branches below are checked.
                if (Main_Program.Main_Program.This.ProcessKeys(key, this)) {
                    key = null;
                }
                if (Keyboard.IsEventKey(key, EventDefs.EventClose)) {
                    Terminate();
                    key = null;
                }
                if (Keyboard.IsEventKey(key, EventDefs.EventCancel)) {
                    ReloadView();
                    key = null;
                }
                if (Keyboard.IsEventKey(key, EventDefs.EventExit)) {
                    Terminate();
                    key = null;
                }
                if (Keyboard.IsEventKey(key, EventDefs.EventNextRow)) {
                    TableBrowse.NextRow();
                    key = null;
                }
                if (Keyboard.IsEventKey(key, EventDefs.EventNextScreen)) {
                    TableBrowse.NextScreen();
                    key = null;
                }
                if (Keyboard.IsEventKey(key, EventDefs.EventEndTable)) {
                    TableBrowse.LastRow();
                    key = null;
                }
                if (Keyboard.IsEventKey(key, EventDefs.EventPreviousRow)) {
                    TableBrowse.PreviousRow();
                    key = null;
                }
                if (Keyboard.IsEventKey(key, EventDefs.EventPreviousScreen)) {
                    TableBrowse.PreviousScreen();
                    key = null;
                }
                if (Keyboard.IsEventKey(key, EventDefs.EventBeginTable)) {
                    TableBrowse.FirstRow();
                    key = null;
                }
                if (Keyboard.IsEventKey(key, EventDefs.EventLocateaRecord)) {
                    if (executionControl.SearchRecord()) {
                        RequestViewRefresh();
                    }
                    key = null;
                }
                if (Keyboard.IsEventKey(key, EventDefs.EventLocateNext)) {
                    if (executionControl.SearchNextRecord()) {
                        RequestViewRefresh();
                    }
                    key = null;
                }
                if (Keyboard.IsEventKey(key, EventDefs.EventDeleteLine)) {
                    // Deleting is only possible in update mode and after the user confirms. Only
                    // the definition record is deleted.
                    if (executionControl.IsUpdateMode && UserMessages.AskDelete()) {
                        tableROB_Definicja.Delete();
                        RequestViewRefresh();
                    }
                    key = null;
                }
                if (Keyboard.IsEventKey(key, EventDefs.EventViewRefresh)) {
                    ReloadView();
                    key = null;
                }
                if (Keyboard.IsEventKey(key, EventDefs.EventPreviousField)) {
                    if (!Keyboard.AcceptsKey(key, ActiveControl)) {
                        Keyboard.SendShiftTabKey();
                    }
                    key = null;
                }
                if (Keyboard.IsEventKey(key, EventDefs.EventNextField)) {
                    if (!Keyboard.AcceptsKey(key, ActiveControl)) {
                        TableBrowse.NextRow();
                        // True tells ProcessCmdKey the key was handled. No other branch returns
                        // true, and this return also skips the recursive drain at the end.
                        return true;
                    }
                    key = null;
                }
                if (Keyboard.IsEventKey(key, EventDefs.EventCreateRecords)) {
                    // A new record switches to temporary insert, adds a blank row and moves to the
                    // first row. DataInitialize fills that row with blank values, since row 0 in
                    // create mode is the new row.
                    if (!executionControl.IsCreateMode) {
                        executionControl.SwitchToTemporaryInsert();
                        DataSourcetableROB_Definicja.CreateNewRow();
                        TableBrowse.FirstRow();
                        TableBrowse.ViewRefresh();
                        BindControls();
                    }
                    key = null;
                }
                if (Keyboard.IsEventKey(key, EventDefs.EventModifyRecords)) {
                    executionControl.SwitchToUpdate();
                    BindControls();
                    RequestViewRefresh();
                    key = null;
                }
                if (Keyboard.IsEventKey(key, EventDefs.EventQueryRecords)) {
                    executionControl.SwitchToSelect();
                    BindControls();
                    RequestViewRefresh();
                    key = null;
                }
                if (Keyboard.IsEventKey(key, EventDefs.EventSortRecords)) {
                    // Sort columns are picked by position in the list GetStructure returns, in the
                    // order 4, 1, 5, 2, 3, 6; index 0 is not added.
                    List<SqlColumn> columns = tableROB_Definicja.GetStructure();
                    executionControl.ResetSortColumns();
                    executionControl.AddSortColumn(columns[4]);
                    executionControl.AddSortColumn(columns[1]);
                    executionControl.AddSortColumn(columns[5]);
                    executionControl.AddSortColumn(columns[2]);
                    executionControl.AddSortColumn(columns[3]);
                    executionControl.AddSortColumn(columns[6]);
                    executionControl.SortByCols(tableROB_Definicja);
                    BindControls();
                    RequestViewRefresh();
                    key = null;
                }
                if (Keyboard.IsEventKey(key, EventDefs.EventViewbyKey)) {
                    executionControl.SortByIndex(tableROB_Definicja);
                    BindControls();
                    RequestViewRefresh();
                    key = null;
                }

                // Any key that no branch consumed goes to the global handler. What it returns is
                // re-sent only when sendKeyBack is true.
                key = GlobalEventHandler.HandleGlobalEvents(key);
                if (sendKeyBack && key != null) {
                    Keyboard.SendKeys(key);
                }
            } finally {
                executionControl.DisableKeys = false;
            }
            // This recursion drains the buffer key by key. It stops when PeekKeyBuffer is empty,
            // CanAcceptKeys fails, or the next-field branch returns.
            ProcessKeys(sendKeyBack);
            return false;
        }

        /// <summary>
        /// Runs as FormInitMethod. An empty source gets a blank row and a switch to temporary
        /// insert, so the grid has a row to edit. If the grid cannot be initialised or filled, the
        /// dialog is terminated, but only after the flow and the binding have run.
        /// </summary>
        private void InitializeForm() {
            InitDatabaseNames();
            InitDatabase();
            if (DataSourcetableROB_Definicja.RowCount() == 0) {
                DataSourcetableROB_Definicja.CreateNewRow();
                executionControl.SwitchToTemporaryInsert();
            }
            TableBrowse.LoadData();
            // FetchData runs only when InitializeTable succeeds, because && short-circuits.
            bool ok = TableBrowse.InitializeTable(true) && TableBrowse.FetchData();
            executionControl.ExecuteFlow(this, null, ActiveControl);
            BindControls();
            if (!ok) {
                Terminate();
            }
        }

        private void Browse_Shown(object sender, EventArgs e) {
        }

        /// <summary>
        /// Flow callback that acts only when tabIndex is recordFinalizeControl's index. Reaching it
        /// in create mode with exactly one row saves that row. The method then repeats with tab
        /// index 0, which does nothing, and focus moves to the next control, wrapping around. It
        /// returns true in every case.
        /// </summary>
        public virtual bool PerformGUI(int tabIndex, bool direction, bool keyboard) {
            if (tabIndex == recordFinalizeControl.TabIndex) {
                if (executionControl.IsCreateMode && DataSourcetableROB_Definicja.RowCount() == 1) {
                    RowFinalize();
                }
                PerformGUI(0, true, true);
                SelectNextControl(this, true, true, true, true);
            }
            return true;
        }

        private void Browse_KeyDown(object sender, KeyEventArgs e) {
            Keyboard.KeyPut(e.KeyData);
            ProcessKeys(false);
        }

        /// <summary>
        /// Wrapper with the EventHandler signature, so BindControls can be attached to field update
        /// events.
        /// </summary>
        public virtual void BindControls(object sender, EventArgs e) {
            BindControls();
        }

        /// <summary>
        /// Copies the current values of the parent header, both records and the captions into the
        /// controls. Every editor is made read-only in select mode. Returns early before Run has
        /// created the execution control, and while RowLoadData has binding suspended.
        /// </summary>
        private void BindControls() {
            if (executionControl == null || !executionControl.BindControls) {
                return;
            }
            bool readOnly = executionControl.IsSelectMode;

            Editparent_v_naglowek.ReadOnly = readOnly;
            Editparent_v_naglowek.SetTextIfDifferent(parent.v_naglowek);

            // The grid's own cells are updated only while a row is selected.
            if (TableBrowse.SelectedRow != null) {
                TableBrowse.SelectedRow.EdittableROB_Definicja_Nazwa_Nazwa.ReadOnly = readOnly;
                TableBrowse.SelectedRow.EdittableROB_Definicja_Nazwa_Nazwa.SetTextIfDifferent(tableROB_Definicja.Nazwa.Nazwa);
                TableBrowse.SelectedRow.EdittableDefPrzeglLink7_NrKolumny_Nr_kolejny.ReadOnly = readOnly;
                decimal columnNumber = tableDefPrzeglLink7.NrKolumny.Nr_kolejny;
                TableBrowse.SelectedRow.EdittableDefPrzeglLink7_NrKolumny_Nr_kolejny.SetValueIfDifferent(columnNumber);
            }

            EdittableROB_Definicja_NrZBazy_Nr_kolejny.ReadOnly = readOnly;
            decimal fieldNumber = tableROB_Definicja.NrZBazy.Nr_kolejny;
            EdittableROB_Definicja_NrZBazy_Nr_kolejny.SetValueIfDifferent(fieldNumber);

            EdittableROB_Definicja_Atrybut.ReadOnly = readOnly;
            EdittableROB_Definicja_Atrybut.SetTextIfDifferent(tableROB_Definicja.Atrybut);

            EdittableDefPrzeglLink7_OpisKolumny_NazwaTresc_operacj.ReadOnly = readOnly;
            EdittableDefPrzeglLink7_OpisKolumny_NazwaTresc_operacj.SetTextIfDifferent(tableDefPrzeglLink7.OpisKolumny.NazwaTresc_operacji);

            EdittableDefPrzeglLink7_Picturea_Tresc.ReadOnly = readOnly;
            EdittableDefPrzeglLink7_Picturea_Tresc.SetTextIfDifferent(tableDefPrzeglLink7.Picturea.Tresc);

            EdittableDefPrzeglLink7_SzerKolumny_Nr_kolejny.ReadOnly = readOnly;
            decimal columnWidth = tableDefPrzeglLink7.SzerKolumny.Nr_kolejny;
            EdittableDefPrzeglLink7_SzerKolumny_Nr_kolejny.SetValueIfDifferent(columnWidth);

            // The checkbox is set directly. Its CheckedChanged handler then writes the value back
            // into the record.
            CheckBoxtableDefPrzeglLink7_Podsumowywac_Tak_Nie_P.Checked = tableDefPrzeglLink7.Podsumowywac.Tak_Nie_P;
            // Both button texts are rebuilt here, replacing the texts set in the designer.
            ButtonEnter_Zmiana.Text = "Enter - zmiana";
            ButtonF9_Nazwami.Text = "F9 " + (parent.v_klucz.Nr_kolejny == 3 ? "Nazwami" : "Tematami");
            Runtime.UpdateActiveControl(this);
        }

        /// <summary>
        /// Records the focused control. The status message is cleared only when HasControlChanged
        /// reports a move to a different control.
        /// </summary>
        private void Field_Enter(object sender, EventArgs e) {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged()) {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        /// <summary>
        /// Records the field being left and the new active control, then runs the execution flow
        /// between them.
        /// </summary>
        private void LeaveField(Control field, object sender) {
            executionControl.PreviousControl = field;
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Each Validated handler writes the editor value back only when binding is on and the
        /// editor is enabled, writable and changed by the user. LeaveField runs in every case.
        /// </summary>
        private void Editparent_v_naglowek_Validated(object sender, EventArgs e) {
            TextEditor editor = Editparent_v_naglowek;
            if (executionControl.BindControls && editor.Enabled && !editor.ReadOnly && editor.IsUserModified) {
                parent.v_naglowek = editor.Text;
            }
            LeaveField(editor, sender);
        }

        private void EdittableROB_Definicja_NrZBazy_Nr_kolejny_Validated(object sender, EventArgs e) {
            NumberEditor editor = EdittableROB_Definicja_NrZBazy_Nr_kolejny;
            if (executionControl.BindControls && editor.Enabled && !editor.ReadOnly && editor.IsUserModified) {
                // The cast to int truncates the decimal; the designer limits this editor to 0 to
                // 9999. Writing NrZBazy raises its update event, which reloads the linked record
                // for the new number.
                tableROB_Definicja.NrZBazy.Nr_kolejny = (int)editor.Value;
            }
            LeaveField(editor, sender);
        }

        private void EdittableROB_Definicja_Atrybut_Validated(object sender, EventArgs e) {
            TextEditor editor = EdittableROB_Definicja_Atrybut;
            if (executionControl.BindControls && editor.Enabled && !editor.ReadOnly && editor.IsUserModified) {
                tableROB_Definicja.Atrybut = editor.Text;
            }
            LeaveField(editor, sender);
        }

        private void EdittableDefPrzeglLink7_OpisKolumny_NazwaTresc_operacj_Validated(object sender, EventArgs e) {
            TextEditor editor = EdittableDefPrzeglLink7_OpisKolumny_NazwaTresc_operacj;
            if (executionControl.BindControls && editor.Enabled && !editor.ReadOnly && editor.IsUserModified) {
                tableDefPrzeglLink7.OpisKolumny.NazwaTresc_operacji = editor.Text;
            }
            LeaveField(editor, sender);
        }

        private void EdittableDefPrzeglLink7_Picturea_Tresc_Validated(object sender, EventArgs e) {
            TextEditor editor = EdittableDefPrzeglLink7_Picturea_Tresc;
            if (executionControl.BindControls && editor.Enabled && !editor.ReadOnly && editor.IsUserModified) {
                tableDefPrzeglLink7.Picturea.Tresc = editor.Text;
            }
            LeaveField(editor, sender);
        }

        private void EdittableDefPrzeglLink7_SzerKolumny_Nr_kolejny_Validated(object sender, EventArgs e) {
            NumberEditor editor = EdittableDefPrzeglLink7_SzerKolumny_Nr_kolejny;
            if (executionControl.BindControls && editor.Enabled && !editor.ReadOnly && editor.IsUserModified) {
                tableDefPrzeglLink7.SzerKolumny.Nr_kolejny = (int)editor.Value;
            }
            LeaveField(editor, sender);
        }

        /// <summary>
        /// Only runs the flow, because CheckedChanged has already stored the value.
        /// </summary>
        private void CheckBoxtableDefPrzeglLink7_Podsumowywac_Tak_Nie_P_Validated(object sender, EventArgs e) {
            LeaveField(CheckBoxtableDefPrzeglLink7_Podsumowywac_Tak_Nie_P, sender);
        }

        /// <summary>
        /// Writes on every change, including changes made by BindControls, with none of the binding
        /// or user-modified checks the editors use.
        /// </summary>
        private void CheckBoxtableDefPrzeglLink7_Podsumowywac_Tak_Nie_P_CheckedChanged(object sender, EventArgs e) {
            tableDefPrzeglLink7.Podsumowywac.Tak_Nie_P = CheckBoxtableDefPrzeglLink7_Podsumowywac_Tak_Nie_P.Checked;
        }

        /// <summary>
        /// Puts focus back on the last field and sets reentry to it, then queues user action 10.
        /// ProcessKeys maps that action to OpenEnter, the same path the Return key takes.
        /// </summary>
        private void ButtonEnter_Zmiana_Click(object sender, EventArgs e) {
            if (executionControl.PreviousControl != null) {
                Runtime.Focus(executionControl.PreviousControl);
            }
            executionControl.SetReentryToPreviousControl();
            Keyboard.KeyPut(EventDefs.EventUserAction10);
            ProcessKeys(true);
        }

        /// <summary>
        /// Same steps as the Enter button, but queues user action 9, which opens the Klucz task.
        /// </summary>
        private void ButtonF9_Nazwami_Click(object sender, EventArgs e) {
            if (executionControl.PreviousControl != null) {
                Runtime.Focus(executionControl.PreviousControl);
            }
            executionControl.SetReentryToPreviousControl();
            Keyboard.KeyPut(EventDefs.EventUserAction9);
            ProcessKeys(true);
        }

        private void recordFinalizeControl_Enter(object sender, EventArgs e) {
        }

        /// <summary>
        /// Keys the keyboard layer marks to ignore go straight to the default handling. Other keys
        /// are recorded and processed without being re-sent. Only a true result, from the
        /// next-field move, stops the base handling.
        /// </summary>
        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, Keys keyData) {
            if (Keyboard.IgnoreNextKey(keyData)) {
                return base.ProcessCmdKey(ref msg, keyData);
            }
            Keyboard.KeyPress(keyData);
            if (ProcessKeys(false)) {
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: a header editor across the top, the grid on the left, and labelled
        /// detail editors on the right, all created disabled and read-only. The two parking
        /// controls sit off-screen at -500,-500. KeyPreview is on, so the form sees keys before its
        /// controls do.
        /// </summary>
        private void InitializeComponent() {
            this.Editparent_v_naglowek = new TextEditor();
            this.TableBrowse = new BrowseTable_11();
            this.LabelNr_wewnetrzny = new WideLabel();
            this.EdittableROB_Definicja_NrZBazy_Nr_kolejny = new NumberEditor();
            this.LabelAtrybut = new WideLabel();
            this.EdittableROB_Definicja_Atrybut = new TextEditor();
            this.LabelOpis_kolumny = new WideLabel();
            this.EdittableDefPrzeglLink7_OpisKolumny_NazwaTresc_operacj = new TextEditor();
            this.LabelMaska = new WideLabel();
            this.EdittableDefPrzeglLink7_Picturea_Tresc = new TextEditor();
            this.LabelSzerokosc = new WideLabel();
            this.EdittableDefPrzeglLink7_SzerKolumny_Nr_kolejny = new NumberEditor();
            this.CheckBoxtableDefPrzeglLink7_Podsumowywac_Tak_Nie_P = new ExtendedCheckBox();
            this.ButtonEnter_Zmiana = new WideButton();
            this.ButtonF9_Nazwami = new WideButton();
            this.recordFinalizeControl = new CursorParkControl();
            this.recordInitControl = new CursorParkControl();
            this.SuspendLayout();
            //
            // Editparent_v_naglowek
            //
            this.Editparent_v_naglowek.BackColor = SystemColors.ButtonFace;
            this.Editparent_v_naglowek.Border3DStyle = Border3DStyle.Flat;
            this.Editparent_v_naglowek.Enabled = false;
            this.Editparent_v_naglowek.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.Editparent_v_naglowek.ForeColor = SystemColors.WindowText;
            this.Editparent_v_naglowek.Location = new Point(0, 0);
            this.Editparent_v_naglowek.Mask = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
            this.Editparent_v_naglowek.Name = "Editparent_v_naglowek";
            this.Editparent_v_naglowek.ReadOnly = true;
            this.Editparent_v_naglowek.Size = new Size(585, 13);
            this.Editparent_v_naglowek.TabStop = false;
            this.Editparent_v_naglowek.TextAlign = ContentAlignment.MiddleCenter;
            this.Editparent_v_naglowek.Enter += new EventHandler(this.Field_Enter);
            this.Editparent_v_naglowek.Validated += new EventHandler(this.Editparent_v_naglowek_Validated);
            //
            // TableBrowse
            //
            this.TableBrowse.BackColor = SystemColors.ButtonFace;
            this.TableBrowse.BorderStyle = BorderStyle.Fixed3D;
            this.TableBrowse.ForeColor = SystemColors.WindowText;
            this.TableBrowse.Location = new Point(25, 26);
            this.TableBrowse.Name = "TableBrowse";
            this.TableBrowse.Size = new Size(308, 208);
            //
            // LabelNr_wewnetrzny
            //
            this.LabelNr_wewnetrzny.AllowBreak = true;
            this.LabelNr_wewnetrzny.BackColor = SystemColors.ButtonFace;
            this.LabelNr_wewnetrzny.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)177);
            this.LabelNr_wewnetrzny.ForeColor = SystemColors.WindowText;
            this.LabelNr_wewnetrzny.Location = new Point(350, 26);
            this.LabelNr_wewnetrzny.Name = "LabelNr_wewnetrzny";
            this.LabelNr_wewnetrzny.Size = new Size(75, 13);
            this.LabelNr_wewnetrzny.TabIndex = 0;
            this.LabelNr_wewnetrzny.TabStop = false;
            this.LabelNr_wewnetrzny.Text = "Nr wewnętrzny";
            //
            // EdittableROB_Definicja_NrZBazy_Nr_kolejny
            //
            this.EdittableROB_Definicja_NrZBazy_Nr_kolejny.BackColor = SystemColors.ButtonFace;
            this.EdittableROB_Definicja_NrZBazy_Nr_kolejny.Border3DStyle = Border3DStyle.Sunken;
            this.EdittableROB_Definicja_NrZBazy_Nr_kolejny.Enabled = false;
            this.EdittableROB_Definicja_NrZBazy_Nr_kolejny.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)177);
            this.EdittableROB_Definicja_NrZBazy_Nr_kolejny.ForeColor = SystemColors.WindowText;
            this.EdittableROB_Definicja_NrZBazy_Nr_kolejny.Location = new Point(430, 26);
            this.EdittableROB_Definicja_NrZBazy_Nr_kolejny.Maximum = new decimal(new int[] { 9999, 0, 0, 0 });
            this.EdittableROB_Definicja_NrZBazy_Nr_kolejny.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            this.EdittableROB_Definicja_NrZBazy_Nr_kolejny.Name = "EdittableROB_Definicja_NrZBazy_Nr_kolejny";
            this.EdittableROB_Definicja_NrZBazy_Nr_kolejny.ReadOnly = true;
            this.EdittableROB_Definicja_NrZBazy_Nr_kolejny.Size = new Size(38, 16);
            this.EdittableROB_Definicja_NrZBazy_Nr_kolejny.TabIndex = 1;
            this.EdittableROB_Definicja_NrZBazy_Nr_kolejny.TabStop = false;
            this.EdittableROB_Definicja_NrZBazy_Nr_kolejny.TextAlign = ContentAlignment.MiddleRight;
            this.EdittableROB_Definicja_NrZBazy_Nr_kolejny.Enter += new EventHandler(this.Field_Enter);
            this.EdittableROB_Definicja_NrZBazy_Nr_kolejny.Validated += new EventHandler(this.EdittableROB_Definicja_NrZBazy_Nr_kolejny_Validated);
            //
            // LabelAtrybut
            //
            this.LabelAtrybut.AllowBreak = true;
            this.LabelAtrybut.BackColor = SystemColors.ButtonFace;
            this.LabelAtrybut.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)177);
            this.LabelAtrybut.ForeColor = SystemColors.WindowText;
            this.LabelAtrybut.Location = new Point(350, 52);
            this.LabelAtrybut.Name = "LabelAtrybut";
            this.LabelAtrybut.Size = new Size(38, 13);
            this.LabelAtrybut.TabIndex = 0;
            this.LabelAtrybut.TabStop = false;
            this.LabelAtrybut.Text = "Atrybut";
            //
            // EdittableROB_Definicja_Atrybut
            //
            this.EdittableROB_Definicja_Atrybut.BackColor = SystemColors.ButtonFace;
            this.EdittableROB_Definicja_Atrybut.Border3DStyle = Border3DStyle.Sunken;
            this.EdittableROB_Definicja_Atrybut.Enabled = false;
            this.EdittableROB_Definicja_Atrybut.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)177);
            this.EdittableROB_Definicja_Atrybut.ForeColor = SystemColors.WindowText;
            this.EdittableROB_Definicja_Atrybut.Location = new Point(430, 52);
            this.EdittableROB_Definicja_Atrybut.Mask = "X";
            this.EdittableROB_Definicja_Atrybut.Name = "EdittableROB_Definicja_Atrybut";
            this.EdittableROB_Definicja_Atrybut.ReadOnly = true;
            this.EdittableROB_Definicja_Atrybut.Size = new Size(16, 16);
            this.EdittableROB_Definicja_Atrybut.TabIndex = 3;
            this.EdittableROB_Definicja_Atrybut.TabStop = false;
            this.EdittableROB_Definicja_Atrybut.Enter += new EventHandler(this.Field_Enter);
            this.EdittableROB_Definicja_Atrybut.Validated += new EventHandler(this.EdittableROB_Definicja_Atrybut_Validated);
            //
            // LabelOpis_kolumny
            //
            this.LabelOpis_kolumny.AllowBreak = true;
            this.LabelOpis_kolumny.BackColor = SystemColors.ButtonFace;
            this.LabelOpis_kolumny.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)177);
            this.LabelOpis_kolumny.ForeColor = SystemColors.WindowText;
            this.LabelOpis_kolumny.Location = new Point(350, 78);
            this.LabelOpis_kolumny.Name = "LabelOpis_kolumny";
            this.LabelOpis_kolumny.Size = new Size(68, 13);
            this.LabelOpis_kolumny.TabIndex = 0;
            this.LabelOpis_kolumny.TabStop = false;
            this.LabelOpis_kolumny.Text = "Opis kolumny";
            //
            // EdittableDefPrzeglLink7_OpisKolumny_NazwaTresc_operacj
            //
            this.EdittableDefPrzeglLink7_OpisKolumny_NazwaTresc_operacj.BackColor = SystemColors.ButtonFace;
            this.EdittableDefPrzeglLink7_OpisKolumny_NazwaTresc_operacj.Border3DStyle = Border3DStyle.Sunken;
            this.EdittableDefPrzeglLink7_OpisKolumny_NazwaTresc_operacj.Enabled = false;
            this.EdittableDefPrzeglLink7_OpisKolumny_NazwaTresc_operacj.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)177);
            this.EdittableDefPrzeglLink7_OpisKolumny_NazwaTresc_operacj.ForeColor = SystemColors.WindowText;
            this.EdittableDefPrzeglLink7_OpisKolumny_NazwaTresc_operacj.Location = new Point(430, 78);
            this.EdittableDefPrzeglLink7_OpisKolumny_NazwaTresc_operacj.Mask = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
            this.EdittableDefPrzeglLink7_OpisKolumny_NazwaTresc_operacj.Name = "EdittableDefPrzeglLink7_OpisKolumny_NazwaTresc_operacj";
            this.EdittableDefPrzeglLink7_OpisKolumny_NazwaTresc_operacj.ReadOnly = true;
            this.EdittableDefPrzeglLink7_OpisKolumny_NazwaTresc_operacj.Size = new Size(219, 16);
            this.EdittableDefPrzeglLink7_OpisKolumny_NazwaTresc_operacj.TabIndex = 14;
            this.EdittableDefPrzeglLink7_OpisKolumny_NazwaTresc_operacj.TabStop = false;
            this.EdittableDefPrzeglLink7_OpisKolumny_NazwaTresc_operacj.Enter += new EventHandler(this.Field_Enter);
            this.EdittableDefPrzeglLink7_OpisKolumny_NazwaTresc_operacj.Validated += new EventHandler(this.EdittableDefPrzeglLink7_OpisKolumny_NazwaTresc_operacj_Validated);
            //
            // LabelMaska
            //
            this.LabelMaska.AllowBreak = true;
            this.LabelMaska.BackColor = SystemColors.ButtonFace;
            this.LabelMaska.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)177);
            this.LabelMaska.ForeColor = SystemColors.WindowText;
            this.LabelMaska.Location = new Point(350, 104);
            this.LabelMaska.Name = "LabelMaska";
            this.LabelMaska.Size = new Size(38, 13);
            this.LabelMaska.TabIndex = 0;
            this.LabelMaska.TabStop = false;
            this.LabelMaska.Text = "Maska";
            //
            // EdittableDefPrzeglLink7_Picturea_Tresc
            //
            this.EdittableDefPrzeglLink7_Picturea_Tresc.BackColor = SystemColors.ButtonFace;
            this.EdittableDefPrzeglLink7_Picturea_Tresc.Border3DStyle = Border3DStyle.Sunken;
            this.EdittableDefPrzeglLink7_Picturea_Tresc.Enabled = false;
            this.EdittableDefPrzeglLink7_Picturea_Tresc.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)177);
            this.EdittableDefPrzeglLink7_Picturea_Tresc.ForeColor = SystemColors.WindowText;
            this.EdittableDefPrzeglLink7_Picturea_Tresc.Location = new Point(430, 104);
            this.EdittableDefPrzeglLink7_Picturea_Tresc.Mask = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
            this.EdittableDefPrzeglLink7_Picturea_Tresc.Name = "EdittableDefPrzeglLink7_Picturea_Tresc";
            this.EdittableDefPrzeglLink7_Picturea_Tresc.ReadOnly = true;
            this.EdittableDefPrzeglLink7_Picturea_Tresc.Size = new Size(219, 16);
            this.EdittableDefPrzeglLink7_Picturea_Tresc.TabIndex = 13;
            this.EdittableDefPrzeglLink7_Picturea_Tresc.TabStop = false;
            this.EdittableDefPrzeglLink7_Picturea_Tresc.Enter += new EventHandler(this.Field_Enter);
            this.EdittableDefPrzeglLink7_Picturea_Tresc.Validated += new EventHandler(this.EdittableDefPrzeglLink7_Picturea_Tresc_Validated);
            //
            // LabelSzerokosc
            //
            this.LabelSzerokosc.AllowBreak = true;
            this.LabelSzerokosc.BackColor = SystemColors.ButtonFace;
            this.LabelSzerokosc.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)177);
            this.LabelSzerokosc.ForeColor = SystemColors.WindowText;
            this.LabelSzerokosc.Location = new Point(350, 130);
            this.LabelSzerokosc.Name = "LabelSzerokosc";
            this.LabelSzerokosc.Size = new Size(55, 13);
            this.LabelSzerokosc.TabIndex = 0;
            this.LabelSzerokosc.TabStop = false;
            this.LabelSzerokosc.Text = "Szerokość";
            //
            // EdittableDefPrzeglLink7_SzerKolumny_Nr_kolejny
            //
            this.EdittableDefPrzeglLink7_SzerKolumny_Nr_kolejny.BackColor = SystemColors.ButtonFace;
            this.EdittableDefPrzeglLink7_SzerKolumny_Nr_kolejny.Border3DStyle = Border3DStyle.Sunken;
            this.EdittableDefPrzeglLink7_SzerKolumny_Nr_kolejny.Enabled = false;
            this.EdittableDefPrzeglLink7_SzerKolumny_Nr_kolejny.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)177);
            this.EdittableDefPrzeglLink7_SzerKolumny_Nr_kolejny.ForeColor = SystemColors.WindowText;
            this.EdittableDefPrzeglLink7_SzerKolumny_Nr_kolejny.Location = new Point(430, 130);
            this.EdittableDefPrzeglLink7_SzerKolumny_Nr_kolejny.Maximum = new decimal(new int[] { 9999, 0, 0, 0 });
            this.EdittableDefPrzeglLink7_SzerKolumny_Nr_kolejny.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            this.EdittableDefPrzeglLink7_SzerKolumny_Nr_kolejny.Name = "EdittableDefPrzeglLink7_SzerKolumny_Nr_kolejny";
            this.EdittableDefPrzeglLink7_SzerKolumny_Nr_kolejny.ReadOnly = true;
            this.EdittableDefPrzeglLink7_SzerKolumny_Nr_kolejny.Size = new Size(38, 16);
            this.EdittableDefPrzeglLink7_SzerKolumny_Nr_kolejny.TabIndex = 15;
            this.EdittableDefPrzeglLink7_SzerKolumny_Nr_kolejny.TabStop = false;
            this.EdittableDefPrzeglLink7_SzerKolumny_Nr_kolejny.TextAlign = ContentAlignment.MiddleRight;
            this.EdittableDefPrzeglLink7_SzerKolumny_Nr_kolejny.Enter += new EventHandler(this.Field_Enter);
            this.EdittableDefPrzeglLink7_SzerKolumny_Nr_kolejny.Validated += new EventHandler(this.EdittableDefPrzeglLink7_SzerKolumny_Nr_kolejny_Validated);
            //
            // CheckBoxtableDefPrzeglLink7_Podsumowywac_Tak_Nie_P
            //
            this.CheckBoxtableDefPrzeglLink7_Podsumowywac_Tak_Nie_P.BackColor = SystemColors.ButtonFace;
            this.CheckBoxtableDefPrzeglLink7_Podsumowywac_Tak_Nie_P.Enabled = false;
            this.CheckBoxtableDefPrzeglLink7_Podsumowywac_Tak_Nie_P.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)177);
            this.CheckBoxtableDefPrzeglLink7_Podsumowywac_Tak_Nie_P.ForeColor = SystemColors.WindowText;
            this.CheckBoxtableDefPrzeglLink7_Podsumowywac_Tak_Nie_P.Location = new Point(430, 156);
            this.CheckBoxtableDefPrzeglLink7_Podsumowywac_Tak_Nie_P.Name = "CheckBoxtableDefPrzeglLink7_Podsumowywac_Tak_Nie_P";
            this.CheckBoxtableDefPrzeglLink7_Podsumowywac_Tak_Nie_P.Size = new Size(154, 20);
            this.CheckBoxtableDefPrzeglLink7_Podsumowywac_Tak_Nie_P.TabIndex = 16;
            this.CheckBoxtableDefPrzeglLink7_Podsumowywac_Tak_Nie_P.Text = "Podsumowywać na wydruku";
            this.CheckBoxtableDefPrzeglLink7_Podsumowywac_Tak_Nie_P.CheckedChanged += new EventHandler(this.CheckBoxtableDefPrzeglLink7_Podsumowywac_Tak_Nie_P_CheckedChanged);
            this.CheckBoxtableDefPrzeglLink7_Podsumowywac_Tak_Nie_P.Enter += new EventHandler(this.Field_Enter);
            this.CheckBoxtableDefPrzeglLink7_Podsumowywac_Tak_Nie_P.Validated += new EventHandler(this.CheckBoxtableDefPrzeglLink7_Podsumowywac_Tak_Nie_P_Validated);
            //
            // ButtonEnter_Zmiana
            //
            this.ButtonEnter_Zmiana.BackColor = SystemColors.Control;
            this.ButtonEnter_Zmiana.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)177);
            this.ButtonEnter_Zmiana.ForeColor = SystemColors.ControlText;
            this.ButtonEnter_Zmiana.Location = new Point(390, 208);
            this.ButtonEnter_Zmiana.Name = "ButtonEnter_Zmiana";
            this.ButtonEnter_Zmiana.Size = new Size(96, 23);
            this.ButtonEnter_Zmiana.TabIndex = 0;
            this.ButtonEnter_Zmiana.TabStop = false;
            this.ButtonEnter_Zmiana.Text = "Enter - Zmiana";
            this.ButtonEnter_Zmiana.Click += new EventHandler(this.ButtonEnter_Zmiana_Click);
            //
            // ButtonF9_Nazwami
            //
            this.ButtonF9_Nazwami.BackColor = SystemColors.Control;
            this.ButtonF9_Nazwami.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)177);
            this.ButtonF9_Nazwami.ForeColor = SystemColors.ControlText;
            this.ButtonF9_Nazwami.Location = new Point(525, 208);
            this.ButtonF9_Nazwami.Name = "ButtonF9_Nazwami";
            this.ButtonF9_Nazwami.Size = new Size(96, 23);
            this.ButtonF9_Nazwami.TabIndex = 0;
            this.ButtonF9_Nazwami.TabStop = false;
            this.ButtonF9_Nazwami.Text = "F9 Nazwami";
            this.ButtonF9_Nazwami.Click += new EventHandler(this.ButtonF9_Nazwami_Click);
            //
            // recordFinalizeControl
            //
            this.recordFinalizeControl.Location = new Point(-500, -500);
            this.recordFinalizeControl.Name = "recordFinalizeControl";
            this.recordFinalizeControl.Size = new Size(10, 20);
            this.recordFinalizeControl.TabIndex = 22;
            this.recordFinalizeControl.Enter += new EventHandler(this.recordFinalizeControl_Enter);
            //
            // recordInitControl
            //
            this.recordInitControl.Location = new Point(-500, -500);
            this.recordInitControl.Name = "recordInitControl";
            this.recordInitControl.Size = new Size(10, 20);
            this.recordInitControl.TabIndex = 0;
            //
            // Browse
            //
            this.AutoScroll = true;
            this.BackColor = SystemColors.ButtonFace;
            this.ClientSize = new Size(659, 250);
            this.Controls.Add(this.ButtonF9_Nazwami);
            this.Controls.Add(this.ButtonEnter_Zmiana);
            this.Controls.Add(this.CheckBoxtableDefPrzeglLink7_Podsumowywac_Tak_Nie_P);
            this.Controls.Add(this.EdittableDefPrzeglLink7_SzerKolumny_Nr_kolejny);
            this.Controls.Add(this.LabelSzerokosc);
            this.Controls.Add(this.EdittableDefPrzeglLink7_Picturea_Tresc);
            this.Controls.Add(this.LabelMaska);
            this.Controls.Add(this.EdittableDefPrzeglLink7_OpisKolumny_NazwaTresc_operacj);
            this.Controls.Add(this.LabelOpis_kolumny);
            this.Controls.Add(this.EdittableROB_Definicja_Atrybut);
            this.Controls.Add(this.LabelAtrybut);
            this.Controls.Add(this.EdittableROB_Definicja_NrZBazy_Nr_kolejny);
            this.Controls.Add(this.LabelNr_wewnetrzny);
            this.Controls.Add(this.TableBrowse);
            this.Controls.Add(this.Editparent_v_naglowek);
            this.Controls.Add(this.recordFinalizeControl);
            this.Controls.Add(this.recordInitControl);
            this.ForeColor = SystemColors.WindowText;
            this.FormBorderStyle = FormBorderStyle.Sizable;
            this.KeyPreview = true;
            this.Location = new Point(38, 60);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new Size(1, 1);
            this.Name = "Browse";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.Manual;
            this.Text = null;
            this.Activated += new EventHandler(this.Browse_Activated);
            this.Click += new EventHandler(this.Browse_Click);
            this.Shown += new EventHandler(this.Browse_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
