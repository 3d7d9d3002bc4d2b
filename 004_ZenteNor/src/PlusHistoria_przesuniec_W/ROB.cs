/*
 * Runs a small modal form that walks the rows of the table opened through TableROB_Wydruk and
 * shows each row's KRST and inventory number beside the year and month taken from the parent's
 * date. Provide hands out a single shared instance and Run opens it. Opening the form runs
 * InitializeForm, which opens both data sources and then loads, shows and writes back one row at a
 * time until no row is left or the ESC flag set on the top-level program is on. For each row, a
 * matching record of TableAMNKaSTra is looked up by year, month, KRST and inventory number. In
 * update mode, a set WskRozchCa flag on that record deletes the current row. Keyboard input goes
 * through ProcessKeys, and update events from the table fields drive BindControls, which refreshes
 * the editors.
 */
namespace ZenteNor.PlusHistoria_przesuniec_W
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Data;
    using System.Windows.Forms;
    using RalsaDex;
    using ZenteNor.AllPrograms;
    using KMPRuntime.UI;
    using KMPRuntime.Attribute;
    using KMPRuntime.Flow;
    using KMPRuntime.Lang;
    using KMPRuntime.Database;

    public class ROB : Form
    {
        /// <summary>
        /// Owning program. Update handlers, the date lookups and the ESC flag are read through this
        /// chain (parent, parent.parent, parent.parent.parent), so it must be set before Run.
        /// </summary>
        [ParentProgram(false, true)]
        public Czas_Rozchody parent;
        /// <summary>
        /// Shared instance managed by Provide and cleared in OnClosed.
        /// </summary>
        private static ROB singleton = null;
        /// <summary>
        /// Created in Run; BindControls does nothing while it is null, and the other handlers
        /// assume it exists.
        /// </summary>
        public ExecutionControl executionControl;
        /// <summary>
        /// Field registry built by RegisterFields over the current table objects; it is rebuilt
        /// whenever those objects are replaced.
        /// </summary>
        public FieldStack reflect;
        public TableROB_Wydruk tableROB_Wydruk = new TableROB_Wydruk();
        /// <summary>
        /// Row source for the main table; stays null until InitDatabase, and DataInitialize then
        /// reports that no row is available.
        /// </summary>
        public DataEngine DataSourcetableROB_Wydruk;
        public TableAMNKaSTra tableAMNKaSTraLink4 = new TableAMNKaSTra();
        /// <summary>
        /// Parameterised lookup source for the linked table. Every query step is skipped while it
        /// is null, so the linked record then keeps whatever values it already had.
        /// </summary>
        private DataEngine DataSource4tableAMNKaSTra;
        /// <summary>
        /// Yes/no dialog created on the first ESC in RowFinalize; ProcessKeys, Terminate and
        /// CloseForm pass calls on to it once it exists.
        /// </summary>
        public IiTN_decyzja ProgiTN_decyzja;
        private IContainer components = null;
        public WideLabel Label_Mies_;
        /// <summary>
        /// Read-only display of the parent date's year, filled by BindControls.
        /// </summary>
        public NumberEditor EditEmpty_Name;
        /// <summary>
        /// Read-only display of the parent date's month, filled by BindControls.
        /// </summary>
        public NumberEditor EditEmpty_Name_1;
        public WideLabel Label_KRST;
        public NumberEditor EdittableROB_Wydruk_KRST_KRST;
        public WideLabel Label_Nr_inwentarzowy;
        public TextEditor EdittableROB_Wydruk_NrInw_S_Indeks;
        /// <summary>
        /// Offscreen park controls at (-500, -500). The init one is hidden once a row starts and
        /// shown again by ResetData; CanAcceptKeys also receives it.
        /// </summary>
        public CursorParkControl recordInitControl;
        public CursorParkControl recordFinalizeControl;

        /// <summary>
        /// Leaves parent null; parent must be assigned before Run, because registering handlers and
        /// binding both read it.
        /// </summary>
        public ROB()
        {
            // Controls are created first, and the fields are registered after that.
            this.InitializeComponent();
            this.RegisterFields();
        }

        /// <summary>
        /// The usual constructor, used by Provide.
        /// </summary>
        public ROB(Czas_Rozchody parentControl)
        {
            this.InitializeComponent();
            this.parent = parentControl;
            this.RegisterFields();
        }

        /// <summary>
        /// When the KRST of the current row changes, the linked record is looked up again so that
        /// the displayed state follows the new key.
        /// </summary>
        private void Update_KRSTTableROB_Wydruk(object sender, EventArgs e)
        {
            this.LoadTableRow4tableAMNKaSTra();
            this.BindControls();
        }

        /// <summary>
        /// Same as the KRST handler, but triggered when the inventory number changes.
        /// </summary>
        private void Update_NrInwTableROB_Wydruk(object sender, EventArgs e)
        {
            this.LoadTableRow4tableAMNKaSTra();
            this.BindControls();
        }

        /// <summary>
        /// Queries the linked table for the record matching the parent date and the current row's
        /// KRST and inventory number, then copies it into tableAMNKaSTraLink4. The query logic
        /// repeats the lookup blocks inside DataInitialize, so any change has to be made in all
        /// three places.
        /// </summary>
        private void LoadTableRow4tableAMNKaSTra()
        {
            if (this.DataSource4tableAMNKaSTra != null)
            {
                // Each Min/Max pair gets the same prepared value, so the lookup is an exact match.
                // For KRST 5, both KRSTMin and KRSTMax are built from 5. The filter set in
                // InitDatabase reads only the Min parameters.
                this.DataSource4tableAMNKaSTra.AddQuery("RokMin", this.tableAMNKaSTraLink4.PrepareRok((decimal)this.parent.v_data.Data.Year));
                this.DataSource4tableAMNKaSTra.AddQuery("RokMax", this.tableAMNKaSTraLink4.PrepareRok((decimal)this.parent.v_data.Data.Year));
                // The month comes from Dates.Month of the parent date, and the year from its Year
                // property.
                this.DataSource4tableAMNKaSTra.AddQuery("MiesiacMin", this.tableAMNKaSTraLink4.PrepareMiesiac((decimal)Dates.Month(this.parent.v_data.Data)));
                this.DataSource4tableAMNKaSTra.AddQuery("MiesiacMax", this.tableAMNKaSTraLink4.PrepareMiesiac((decimal)Dates.Month(this.parent.v_data.Data)));
                this.DataSource4tableAMNKaSTra.AddQuery("KRSTMin", this.tableAMNKaSTraLink4.PrepareKRST((decimal)this.tableROB_Wydruk.KRST.KRST));
                this.DataSource4tableAMNKaSTra.AddQuery("KRSTMax", this.tableAMNKaSTraLink4.PrepareKRST((decimal)this.tableROB_Wydruk.KRST.KRST));
                this.DataSource4tableAMNKaSTra.AddQuery("NrInwMin", this.tableAMNKaSTraLink4.PrepareNrInw(this.tableROB_Wydruk.NrInw.S_Indeks));
                this.DataSource4tableAMNKaSTra.AddQuery("NrInwMax", this.tableAMNKaSTraLink4.PrepareNrInw(this.tableROB_Wydruk.NrInw.S_Indeks));
                // Re-runs the query with the new parameters before HasRow(0) is checked below.
                this.DataSource4tableAMNKaSTra.ReinitSource();
            }
            System.Data.DataRowView dataRow;
            if (this.DataSource4tableAMNKaSTra != null)
            {
                // Only the first matching row is used; any further matches are ignored.
                if (this.DataSource4tableAMNKaSTra.HasRow(0))
                {
                    dataRow = this.DataSource4tableAMNKaSTra.ReadRow(0);
                    this.tableAMNKaSTraLink4.ReadIdentity(dataRow);
                    this.tableAMNKaSTraLink4.ReadRok(dataRow);
                    this.tableAMNKaSTraLink4.ReadMiesiac(dataRow);
                    this.tableAMNKaSTraLink4.ReadKRST(dataRow);
                    this.tableAMNKaSTraLink4.ReadNrInw(dataRow);
                    this.tableAMNKaSTraLink4.ReadWskRozchCa(dataRow);
                }
                else
                {
                    // With no match, the linked record is blanked. WskRozchCa then reads false, so
                    // InitializeForm's update branch does not delete the row.
                    this.tableAMNKaSTraLink4.ResetIdentity();
                    this.tableAMNKaSTraLink4.Rok = 0;
                    this.tableAMNKaSTraLink4.Miesiac = 0;
                    this.tableAMNKaSTraLink4.KRST = 0;
                    this.tableAMNKaSTraLink4.NrInw = "";
                    this.tableAMNKaSTraLink4.WskRozchCa = false;
                }
            }
        }

        /// <summary>
        /// Subscribes to field update events on both tables and on the parent's date. A KRST or
        /// inventory number change re-queries the link before binding, while all other changes only
        /// rebind. It must be balanced by UnregisterUpdateHandlers on the same table objects, or
        /// one change would fire handlers twice.
        /// </summary>
        private void RegisterUpdateHandlers()
        {
            this.tableROB_Wydruk.KRST.eventUpdate_KRST += new EventHandler(this.Update_KRSTTableROB_Wydruk);
            this.tableROB_Wydruk.NrInw.eventUpdate_S_Indeks += new EventHandler(this.Update_NrInwTableROB_Wydruk);
            this.tableROB_Wydruk.NrKol.eventUpdate_Nr_kolejny += new EventHandler(this.BindControls);
            this.tableAMNKaSTraLink4.eventUpdate_Rok += new EventHandler(this.BindControls);
            this.tableAMNKaSTraLink4.eventUpdate_Miesiac += new EventHandler(this.BindControls);
            this.tableAMNKaSTraLink4.eventUpdate_KRST += new EventHandler(this.BindControls);
            this.tableAMNKaSTraLink4.eventUpdate_NrInw += new EventHandler(this.BindControls);
            this.tableAMNKaSTraLink4.eventUpdate_WskRozchCa += new EventHandler(this.BindControls);
            this.parent.v_data.eventUpdate_Data += new EventHandler(this.BindControls);
        }

        private void UnregisterUpdateHandlers()
        {
            // Removing a new delegate over the same target and method works, because delegates
            // with equal target and method compare equal.
            this.tableROB_Wydruk.KRST.eventUpdate_KRST -= new EventHandler(this.Update_KRSTTableROB_Wydruk);
            this.tableROB_Wydruk.NrInw.eventUpdate_S_Indeks -= new EventHandler(this.Update_NrInwTableROB_Wydruk);
            this.tableROB_Wydruk.NrKol.eventUpdate_Nr_kolejny -= new EventHandler(this.BindControls);
            this.tableAMNKaSTraLink4.eventUpdate_Rok -= new EventHandler(this.BindControls);
            this.tableAMNKaSTraLink4.eventUpdate_Miesiac -= new EventHandler(this.BindControls);
            this.tableAMNKaSTraLink4.eventUpdate_KRST -= new EventHandler(this.BindControls);
            this.tableAMNKaSTraLink4.eventUpdate_NrInw -= new EventHandler(this.BindControls);
            this.tableAMNKaSTraLink4.eventUpdate_WskRozchCa -= new EventHandler(this.BindControls);
            this.parent.v_data.eventUpdate_Data -= new EventHandler(this.BindControls);
        }

        /// <summary>
        /// Creates a fresh FieldStack and registers every bound field of both tables in it. It has
        /// to run again after the tables are replaced, as in ResetData.
        /// </summary>
        private void RegisterFields()
        {
            this.reflect = new FieldStack(this, false);
            this.tableROB_Wydruk.RegisterKRST(this.reflect);
            this.tableROB_Wydruk.RegisterNrInw(this.reflect);
            this.tableROB_Wydruk.RegisterNrKol(this.reflect);
            this.tableAMNKaSTraLink4.RegisterRok(this.reflect);
            this.tableAMNKaSTraLink4.RegisterMiesiac(this.reflect);
            this.tableAMNKaSTraLink4.RegisterKRST(this.reflect);
            this.tableAMNKaSTraLink4.RegisterNrInw(this.reflect);
            this.tableAMNKaSTraLink4.RegisterWskRozchCa(this.reflect);
        }

        private void ResetDirty()
        {
            this.tableROB_Wydruk.ResetDirty();
            this.tableAMNKaSTraLink4.ResetDirty();
        }

        /// <summary>
        /// Reuses the open instance when it is still visible and Runtime.CheckParent returns false;
        /// otherwise it builds a new one. A visible old instance is closed first. Its OnClosed
        /// clears singleton, and the new form is assigned right after.
        /// </summary>
        public static ROB Provide(Czas_Rozchody parentControl)
        {
            if (ROB.singleton == null || Runtime.CheckParent(ROB.singleton, ROB.singleton.parent, parentControl) || !ROB.singleton.Visible)
            {
                if (ROB.singleton != null && ROB.singleton.Visible)
                {
                    ROB.singleton.Close();
                }
                ROB.singleton = new ROB(parentControl);
            }
            else
            {
                // On reuse, the form is re-enabled, pointed at the caller and given fresh, empty
                // table state.
                ROB.singleton.Enabled = true;
                ROB.singleton.parent = parentControl;
                ROB.singleton.ResetData();
            }
            return ROB.singleton;
        }

        /// <summary>
        /// Gives a reused form fresh table objects. Handlers are removed from the old objects
        /// before the swap and added to the new ones after it, so the old tables no longer reach
        /// this form. The sources are set to null, so InitDatabase must run again before any row
        /// can load.
        /// </summary>
        private void ResetData()
        {
            this.recordInitControl.Visible = true;
            this.UnregisterUpdateHandlers();
            this.tableROB_Wydruk = new TableROB_Wydruk();
            this.tableAMNKaSTraLink4 = new TableAMNKaSTra();
            this.DataSourcetableROB_Wydruk = null;
            this.DataSource4tableAMNKaSTra = null;
            this.ResetDirty();
            this.RegisterUpdateHandlers();
            this.RegisterFields();
        }

        /// <summary>
        /// Only clears IsActive; it returns at once if the form is already inactive.
        /// </summary>
        public virtual void TaskFinalize()
        {
            if (!this.executionControl.IsActive)
            {
                return;
            }
            this.executionControl.IsActive = false;
        }

        /// <summary>
        /// Hides the init park control and clears FinalizeRecord, so that RowFinalize runs its body
        /// once for this row.
        /// </summary>
        public virtual void RowInitialize()
        {
            this.recordInitControl.Visible = false;
            this.executionControl.FinalizeRecord = false;
            this.ProcessKeys(true);
        }

        public virtual void RowContent()
        {
            this.ProcessKeys(true);
        }

        /// <summary>
        /// FinalizeRecord guards against running twice, since both InitializeForm and Terminate
        /// call this method. If the last key was &lt;Esc&gt;, it asks a yes/no question, passing
        /// the current ESC flag as the first argument, and stores the answer in the top-level
        /// program's v_Czy_nacis_ESC. RowLoadData reads that flag and stops the row loop when it is
        /// set.
        /// </summary>
        public virtual void RowFinalize()
        {
            if (this.executionControl.FinalizeRecord)
            {
                return;
            }
            this.executionControl.FinalizeRecord = true;
            if (Strings.StrEquals(Keyboard.GetLastKey(), "<Esc>"))
            {
                this.ProgiTN_decyzja = ClassRepository.Repository.Provide<IiTN_decyzja>(this);
                this.ProgiTN_decyzja.Run("Czy chcesz przerwać wydruk?", new bool?(this.parent.parent.parent.v_Czy_nacis_ESC), new bool?(false), new bool?(true));
                this.parent.parent.parent.v_Czy_nacis_ESC = this.ProgiTN_decyzja.Odpowiedz;
                this.ProcessKeys(true);
            }
            this.ProcessKeys(true);
        }

        /// <summary>
        /// Points the static TableROB_Wydruk source at the trimmed Pelny_plik path of the
        /// grandparent's v_plik_rob. It must run before InitDatabase, and Run resets it after the
        /// dialog closes.
        /// </summary>
        private void InitDatabaseNames()
        {
            TableROB_Wydruk.SetSource(Strings.STrim(this.parent.parent.v_plik_rob.Pelny_plik));
        }

        /// <summary>
        /// Sets up both tables for the current mode. The main table gets four fields, no filter,
        /// and either the custom sort or key 7 as its order, and its source is opened. The linked
        /// table gets an exact-match filter on year, month, KRST and inventory number. Its source
        /// is only run per row, once the parameters are known.
        /// </summary>
        private void InitDatabase()
        {
            this.executionControl.RestoreCurrentMode();
            this.tableROB_Wydruk.SetFields("id_num,KRST,NrInw,NrKol");
            this.tableROB_Wydruk.CreateTable();
            this.tableROB_Wydruk.SetWhereFilter("");
            // A custom sort from ExecutionControl takes precedence over the table's key order.
            this.tableROB_Wydruk.SetOrder(this.executionControl.IsCustomSort ? this.executionControl.CustomSort : this.tableROB_Wydruk.GetKey(7, true));
            this.DataSourcetableROB_Wydruk = this.tableROB_Wydruk.GetSource();
            if (this.DataSourcetableROB_Wydruk != null)
            {
                this.DataSourcetableROB_Wydruk.InitSource();
            }
            this.tableAMNKaSTraLink4.SetFields("Rok,Miesiac,KRST,NrInw,WskRozchCa");
            this.tableAMNKaSTraLink4.CreateTable();
            this.tableAMNKaSTraLink4.SetWhereFilter("(Rok = @RokMin) AND (Miesiac = @MiesiacMin) AND (KRST = @KRSTMin) AND (NrInw = @NrInwMin)");
            this.tableAMNKaSTraLink4.SetOrder(this.tableAMNKaSTraLink4.GetKey(1, true));
            this.DataSource4tableAMNKaSTra = this.tableAMNKaSTraLink4.GetSource();
        }

        /// <summary>
        /// Builds the ExecutionControl, wires the GUI flow, form-init and terminate callbacks,
        /// registers handlers, and shows the form as a dialog. The row loop runs through
        /// FormInitMethod, which is InitializeForm. After the dialog returns, the static source
        /// path of the main table is cleared.
        /// </summary>
        public virtual void Run()
        {
            this.executionControl = new ExecutionControl('M', true, true, true, true);
            this.executionControl.Flow = new GUIFlowControl(this.PerformGUI);
            this.executionControl.FormInitMethod = new ExecutionControl.NonparametricMethod(this.InitializeForm);
            this.executionControl.TerminateMethod = new ExecutionControl.NonparametricMethod(this.Terminate);
            this.RegisterUpdateHandlers();
            this.executionControl.ShowDialog(this);
            TableROB_Wydruk.ResetSource();
        }

        /// <summary>
        /// Shutdown sequence. IsTerminating makes repeat calls do nothing, which matters because
        /// OnClosed, CloseForm, ProcessKeys and InitializeForm can all reach this method. The open
        /// row is finalized, the task is ended, the dialog is terminated, the handlers are removed,
        /// and the form is closed.
        /// </summary>
        public virtual void Terminate()
        {
            if (this.executionControl.IsTerminating)
            {
                return;
            }
            this.executionControl.IsTerminating = true;
            this.RowFinalize();
            this.TaskFinalize();
            if (this.ProgiTN_decyzja != null)
            {
                this.ProgiTN_decyzja.Terminate();
            }
            this.executionControl.IsActive = false;
            this.UnregisterUpdateHandlers();
            this.CloseForm();
        }

        /// <summary>
        /// Clears the shared instance and sets IsOnClosed before calling Terminate, so that
        /// CloseForm does not call Close again on a form that is already closing. Focus then
        /// returns to the parent.
        /// </summary>
        protected override void OnClosed(EventArgs e)
        {
            ROB.singleton = null;
            this.executionControl.IsOnClosed = true;
            this.Terminate();
            Runtime.FocusParent(this);
            base.OnClosed(e);
        }

        /// <summary>
        /// Closes the dialog, and closes this form only if it is visible and not already inside
        /// OnClosed.
        /// </summary>
        public virtual void CloseForm()
        {
            if (this.ProgiTN_decyzja != null)
            {
                this.ProgiTN_decyzja.CloseForm();
            }
            if (this.Visible && !this.executionControl.IsOnClosed)
            {
                this.Close();
            }
        }

        /// <summary>
        /// A click on the form body moves focus back to the control that ExecutionControl holds as
        /// current, but only while the task is active.
        /// </summary>
        private void ROB_Click(object sender, EventArgs e)
        {
            if (this.executionControl.IsActive)
            {
                this.executionControl.FocusCurrent();
            }
        }

        /// <summary>
        /// Reactivating an inactive form lets ExecutionControl set up the dialog again.
        /// </summary>
        private void ROB_Activated(object sender, EventArgs e)
        {
            if (!this.executionControl.IsActive)
            {
                this.executionControl.ReinitDialog(this);
            }
        }

        /// <summary>
        /// Loads row RowNumber and returns true when it exists and no ESC abort has been requested.
        /// InitializeForm uses the false result to end its loop. Keys are disabled and binding is
        /// off during the load, so that field changes made while reading do not refresh the editors
        /// partway.
        /// </summary>
        public virtual bool RowLoadData(int RowNumber)
        {
            this.executionControl.DisableKeys = true;
            this.executionControl.BindControls = false;
            bool dataInitialize = this.DataInitialize(RowNumber);
            this.executionControl.CurrentDataRow = RowNumber;
            bool escPressed = this.parent.parent.parent.v_Czy_nacis_ESC;
            this.executionControl.BindControls = true;
            // On success, the row is bound once, the dirty flags are cleared so the loaded values
            // count as unchanged, and after keys are enabled again it is bound a second time.
            if (dataInitialize && !escPressed)
            {
                this.BindControls();
                this.ResetDirty();
                this.executionControl.DisableKeys = false;
                this.BindControls();
                return true;
            }
            // On failure, the dirty flags are still cleared and keys re-enabled, but the editors
            // keep their previous contents.
            this.ResetDirty();
            this.executionControl.DisableKeys = false;
            return false;
        }

        /// <summary>
        /// Fills both table objects for one row. Outside create mode it reads row RowNumber from
        /// the main source; in create mode it blanks the main fields. In both cases it then looks
        /// up the matching linked record. Handlers stay off for the whole load and are turned back
        /// on before every return, including the early false returns.
        /// </summary>
        private bool DataInitialize(int RowNumber)
        {
            this.UnregisterUpdateHandlers();
            System.Data.DataRowView dataRow;
            System.Data.DataRowView dataRow2;
            System.Data.DataRowView dataRow3;

            // Outside create mode, a null source or a row index past the end gives false.
            if (!this.executionControl.IsCreateMode)
            {
                this.tableROB_Wydruk.ResetIdentity();
                this.tableAMNKaSTraLink4.ResetIdentity();
                if (this.DataSourcetableROB_Wydruk == null)
                {
                    this.RegisterUpdateHandlers();
                    return false;
                }
                if (!this.DataSourcetableROB_Wydruk.HasRow(RowNumber))
                {
                    this.RegisterUpdateHandlers();
                    return false;
                }
                dataRow = this.DataSourcetableROB_Wydruk.ReadRow(RowNumber);
                this.tableROB_Wydruk.ReadIdentity(dataRow);
                this.tableROB_Wydruk.ReadKRST(dataRow);
                this.tableROB_Wydruk.ReadNrInw(dataRow);
                this.tableROB_Wydruk.ReadNrKol(dataRow);
                // The lookup block here matches LoadTableRow4tableAMNKaSTra and uses the KRST and
                // inventory number just read.
                if (this.DataSource4tableAMNKaSTra != null)
                {
                    this.DataSource4tableAMNKaSTra.AddQuery("RokMin", this.tableAMNKaSTraLink4.PrepareRok((decimal)this.parent.v_data.Data.Year));
                    this.DataSource4tableAMNKaSTra.AddQuery("RokMax", this.tableAMNKaSTraLink4.PrepareRok((decimal)this.parent.v_data.Data.Year));
                    this.DataSource4tableAMNKaSTra.AddQuery("MiesiacMin", this.tableAMNKaSTraLink4.PrepareMiesiac((decimal)Dates.Month(this.parent.v_data.Data)));
                    this.DataSource4tableAMNKaSTra.AddQuery("MiesiacMax", this.tableAMNKaSTraLink4.PrepareMiesiac((decimal)Dates.Month(this.parent.v_data.Data)));
                    this.DataSource4tableAMNKaSTra.AddQuery("KRSTMin", this.tableAMNKaSTraLink4.PrepareKRST((decimal)this.tableROB_Wydruk.KRST.KRST));
                    this.DataSource4tableAMNKaSTra.AddQuery("KRSTMax", this.tableAMNKaSTraLink4.PrepareKRST((decimal)this.tableROB_Wydruk.KRST.KRST));
                    this.DataSource4tableAMNKaSTra.AddQuery("NrInwMin", this.tableAMNKaSTraLink4.PrepareNrInw(this.tableROB_Wydruk.NrInw.S_Indeks));
                    this.DataSource4tableAMNKaSTra.AddQuery("NrInwMax", this.tableAMNKaSTraLink4.PrepareNrInw(this.tableROB_Wydruk.NrInw.S_Indeks));
                    this.DataSource4tableAMNKaSTra.ReinitSource();
                }
                if (this.DataSource4tableAMNKaSTra != null)
                {
                    if (this.DataSource4tableAMNKaSTra.HasRow(0))
                    {
                        dataRow2 = this.DataSource4tableAMNKaSTra.ReadRow(0);
                        this.tableAMNKaSTraLink4.ReadIdentity(dataRow2);
                        this.tableAMNKaSTraLink4.ReadRok(dataRow2);
                        this.tableAMNKaSTraLink4.ReadMiesiac(dataRow2);
                        this.tableAMNKaSTraLink4.ReadKRST(dataRow2);
                        this.tableAMNKaSTraLink4.ReadNrInw(dataRow2);
                        this.tableAMNKaSTraLink4.ReadWskRozchCa(dataRow2);
                    }
                    else
                    {
                        this.tableAMNKaSTraLink4.ResetIdentity();
                        this.tableAMNKaSTraLink4.Rok = 0;
                        this.tableAMNKaSTraLink4.Miesiac = 0;
                        this.tableAMNKaSTraLink4.KRST = 0;
                        this.tableAMNKaSTraLink4.NrInw = "";
                        this.tableAMNKaSTraLink4.WskRozchCa = false;
                    }
                }
            }
            else
            {
                this.tableROB_Wydruk.ResetIdentity();
                this.tableAMNKaSTraLink4.ResetIdentity();
                this.tableROB_Wydruk.KRST.KRST = 0;
                this.tableROB_Wydruk.NrInw.S_Indeks = "";
                this.tableROB_Wydruk.NrKol.Nr_kolejny = 0;
                if (this.DataSource4tableAMNKaSTra != null)
                {
                    this.DataSource4tableAMNKaSTra.AddQuery("RokMin", this.tableAMNKaSTraLink4.PrepareRok((decimal)this.parent.v_data.Data.Year));
                    this.DataSource4tableAMNKaSTra.AddQuery("RokMax", this.tableAMNKaSTraLink4.PrepareRok((decimal)this.parent.v_data.Data.Year));
                    this.DataSource4tableAMNKaSTra.AddQuery("MiesiacMin", this.tableAMNKaSTraLink4.PrepareMiesiac((decimal)Dates.Month(this.parent.v_data.Data)));
                    this.DataSource4tableAMNKaSTra.AddQuery("MiesiacMax", this.tableAMNKaSTraLink4.PrepareMiesiac((decimal)Dates.Month(this.parent.v_data.Data)));
                    this.DataSource4tableAMNKaSTra.AddQuery("KRSTMin", this.tableAMNKaSTraLink4.PrepareKRST((decimal)this.tableROB_Wydruk.KRST.KRST));
                    this.DataSource4tableAMNKaSTra.AddQuery("KRSTMax", this.tableAMNKaSTraLink4.PrepareKRST((decimal)this.tableROB_Wydruk.KRST.KRST));
                    this.DataSource4tableAMNKaSTra.AddQuery("NrInwMin", this.tableAMNKaSTraLink4.PrepareNrInw(this.tableROB_Wydruk.NrInw.S_Indeks));
                    this.DataSource4tableAMNKaSTra.AddQuery("NrInwMax", this.tableAMNKaSTraLink4.PrepareNrInw(this.tableROB_Wydruk.NrInw.S_Indeks));
                    this.DataSource4tableAMNKaSTra.ReinitSource();
                }
                if (this.DataSource4tableAMNKaSTra != null)
                {
                    if (this.DataSource4tableAMNKaSTra.HasRow(0))
                    {
                        dataRow3 = this.DataSource4tableAMNKaSTra.ReadRow(0);
                        this.tableAMNKaSTraLink4.ReadIdentity(dataRow3);
                        this.tableAMNKaSTraLink4.ReadRok(dataRow3);
                        this.tableAMNKaSTraLink4.ReadMiesiac(dataRow3);
                        this.tableAMNKaSTraLink4.ReadKRST(dataRow3);
                        this.tableAMNKaSTraLink4.ReadNrInw(dataRow3);
                        this.tableAMNKaSTraLink4.ReadWskRozchCa(dataRow3);
                    }
                    else
                    {
                        this.tableAMNKaSTraLink4.ResetIdentity();
                        this.tableAMNKaSTraLink4.Rok = 0;
                        this.tableAMNKaSTraLink4.Miesiac = 0;
                        this.tableAMNKaSTraLink4.KRST = 0;
                        this.tableAMNKaSTraLink4.NrInw = "";
                        this.tableAMNKaSTraLink4.WskRozchCa = false;
                    }
                }
            }
            this.RegisterUpdateHandlers();
            return true;
        }

        /// <summary>
        /// Handles buffered keys one at a time and returns true only when a next-field key moved
        /// focus and sendKeyBack is false. A key that one step handles is set to null, so the later
        /// checks skip it. After the finally block the method calls itself to take the next
        /// buffered key, and returns false. The recursion stops once the buffer is empty or keys
        /// are not accepted.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            try
            {
                // The open dialog handles the keys first.
                if (this.ProgiTN_decyzja != null)
                {
                    this.ProgiTN_decyzja.ProcessKeys(sendKeyBack);
                }
                // When keys cannot be accepted, the pending buffer is thrown away instead of being
                // kept.
                if (!this.executionControl.CanAcceptKeys(this, this.recordInitControl))
                {
                    Keyboard.KeyClear();
                    return false;
                }
                this.executionControl.DisableKeys = true;
                // Peeking first means an empty buffer returns without taking anything.
                string key = Keyboard.PeekKeyBuffer();
                if (string.IsNullOrEmpty(key))
                {
                    return false;
                }
                key = Keyboard.PoolKeyBuffer();
                // The main program may consume the key, and none of the checks below then apply.
                if (Main_Program.Main_Program.This.ProcessKeys(key, this))
                {
                    key = null;
                }
                if (Keyboard.IsEventKey(key, EventDefs.EventClose))
                {
                    this.Terminate();
                    key = null;
                }
                // Cancel and view-refresh reopen the sources and reload from row 0. If that row
                // cannot be loaded, the form terminates.
                if (Keyboard.IsEventKey(key, EventDefs.EventCancel))
                {
                    this.InitDatabase();
                    if (this.RowLoadData(0))
                    {
                        this.BindControls();
                    }
                    else
                    {
                        this.Terminate();
                    }
                    key = null;
                }
                if (Keyboard.IsEventKey(key, EventDefs.EventExit))
                {
                    this.Terminate();
                    key = null;
                }
                if (Keyboard.IsEventKey(key, EventDefs.EventViewRefresh))
                {
                    this.InitDatabase();
                    if (this.RowLoadData(0))
                    {
                        this.BindControls();
                    }
                    else
                    {
                        this.Terminate();
                    }
                    key = null;
                }
                // Shift+Tab is sent only when the active control does not take the key itself.
                if (Keyboard.IsEventKey(key, EventDefs.EventPreviousField))
                {
                    if (!Keyboard.AcceptsKey(key, this.ActiveControl))
                    {
                        Keyboard.SendShiftTabKey();
                    }
                    key = null;
                }
                // Moves focus to the next control. Returning true here is the only way
                // ProcessCmdKey reports the key as handled.
                if (Keyboard.IsEventKey(key, EventDefs.EventNextField))
                {
                    if (!Keyboard.AcceptsKey(key, this.ActiveControl) && this.SelectNextControl(this.ActiveControl, true, true, true, true) && !sendKeyBack)
                    {
                        return true;
                    }
                    key = null;
                }
                // Any key that is still left goes to the global handlers, and if one remains after
                // that and sendKeyBack is set, it is put back into the input stream.
                key = GlobalEventHandler.HandleGlobalEvents(key);
                if (sendKeyBack && key != null)
                {
                    Keyboard.SendKeys(key);
                }
            }
            finally
            {
                // The reset is in finally, so keys are enabled again even if a handler throws or
                // one of the early returns above is taken.
                this.executionControl.DisableKeys = false;
            }
            this.ProcessKeys(sendKeyBack);
            return false;
        }

        /// <summary>
        /// Row loop run when the dialog opens. It registers the task, opens the sources, and then
        /// for rows 0, 1, 2 and so on runs the row steps and writes back according to the mode,
        /// until RowLoadData returns false. Afterwards it terminates, removes the task from the
        /// stack and marks it inactive.
        /// </summary>
        private void InitializeForm()
        {
            FormStack.Stack.Add(this.executionControl);
            this.InitDatabaseNames();
            this.InitDatabase();
            for (int RowNumber = 0; this.RowLoadData(RowNumber); RowNumber++)
            {
                this.RowInitialize();
                this.RowContent();
                this.RowFinalize();
                if (this.executionControl.IsCreateMode)
                {
                    // Create mode inserts the main row and updates the linked record.
                    this.tableROB_Wydruk.Insert();
                    this.tableAMNKaSTraLink4.Update();
                }
                if (this.executionControl.IsUpdateMode)
                {
                    this.tableROB_Wydruk.Update();
                    this.tableAMNKaSTraLink4.Update();
                    // In update mode, a linked record flagged WskRozchCa deletes the main row
                    // after both updates. A blanked lookup leaves the flag false, so nothing is
                    // deleted.
                    if (this.tableAMNKaSTraLink4.WskRozchCa)
                    {
                        this.tableROB_Wydruk.Delete();
                    }
                }
                if (this.executionControl.IsDeleteMode)
                {
                    this.tableROB_Wydruk.Delete();
                    this.tableAMNKaSTraLink4.Update();
                }
                // Lets pending application events run between rows.
                this.executionControl.ApplicationEvents();
            }
            this.Terminate();
            FormStack.Stack.Remove(this.executionControl);
            this.executionControl.IsActive = false;
        }

        private void ROB_Shown(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// When the tab position reaches the finalize park control (TabIndex 13), focus wraps to
        /// the first control. The inner call passes 0, which does not match, so it returns at once.
        /// The method returns true in every case.
        /// </summary>
        public virtual bool PerformGUI(int tabIndex, bool direction, bool keyboard)
        {
            if (tabIndex == this.recordFinalizeControl.TabIndex)
            {
                this.PerformGUI(0, true, true);
                this.SelectNextControl(this, true, true, true, true);
            }
            return true;
        }

        /// <summary>
        /// Queues the key and processes it without sending unhandled keys back.
        /// </summary>
        private void ROB_KeyDown(object sender, KeyEventArgs e)
        {
            Keyboard.KeyPut(e.KeyData);
            this.ProcessKeys(false);
        }

        public virtual void BindControls(object sender, EventArgs e)
        {
            this.BindControls();
        }

        /// <summary>
        /// Copies the parent date's year and month and the current row's KRST and inventory number
        /// into the editors. The set-if-different calls skip writes when the value is unchanged.
        /// The method returns at once while ExecutionControl is missing or has binding turned off,
        /// as during RowLoadData.
        /// </summary>
        private void BindControls()
        {
            if (this.executionControl == null || !this.executionControl.BindControls)
            {
                return;
            }
            this.ControlBox = false;
            decimal Rok = (decimal)this.parent.v_data.Data.Year;
            this.EditEmpty_Name.SetValueIfDifferent(Rok);
            decimal Mies_ = (decimal)Dates.Month(this.parent.v_data.Data);
            this.EditEmpty_Name_1.SetValueIfDifferent(Mies_);
            // The editable fields become read-only in select mode.
            this.EdittableROB_Wydruk_KRST_KRST.ReadOnly = this.executionControl.IsSelectMode;
            decimal KRST = (decimal)this.tableROB_Wydruk.KRST.KRST;
            this.EdittableROB_Wydruk_KRST_KRST.SetValueIfDifferent(KRST);
            // The inventory number mask is taken from the trimmed WzorNrInw of the top-level
            // program's linked table, replacing the mask set in InitializeComponent.
            this.EdittableROB_Wydruk_NrInw_S_Indeks.Mask = Strings.STrim(this.parent.parent.parent.tableAMParAmorLink72.WzorNrInw);
            this.EdittableROB_Wydruk_NrInw_S_Indeks.ReadOnly = this.executionControl.IsSelectMode;
            string NrInw = this.tableROB_Wydruk.NrInw.S_Indeks;
            this.EdittableROB_Wydruk_NrInw_S_Indeks.SetTextIfDifferent(NrInw);
            Runtime.UpdateActiveControl(this);
        }

        /// <summary>
        /// Marks the entered editor as current, and clears the status message when focus has moved
        /// to a different control.
        /// </summary>
        private void EditEmpty_Name_Enter(object sender, EventArgs e)
        {
            this.executionControl.CurrentControl = (Control)sender;
            if (this.executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        /// <summary>
        /// After leaving a display field, the previous and current controls are recorded and
        /// ExecutionControl runs the flow between them.
        /// </summary>
        private void EditEmpty_Name_Validated(object sender, EventArgs e)
        {
            this.executionControl.PreviousControl = (Control)this.EditEmpty_Name;
            this.executionControl.CurrentControl = this.ActiveControl;
            this.executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }

        private void EditEmpty_Name_1_Enter(object sender, EventArgs e)
        {
            this.executionControl.CurrentControl = (Control)sender;
            if (this.executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        private void EditEmpty_Name_1_Validated(object sender, EventArgs e)
        {
            this.executionControl.PreviousControl = (Control)this.EditEmpty_Name_1;
            this.executionControl.CurrentControl = this.ActiveControl;
            this.executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }

        private void EdittableROB_Wydruk_KRST_KRST_Enter(object sender, EventArgs e)
        {
            this.executionControl.CurrentControl = (Control)sender;
            if (this.executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        /// <summary>
        /// Writes the editor value back only when binding is on, the editor is enabled and not
        /// read-only, and the user changed the value, so values loaded by the program are never
        /// copied back. The value is cast to int; the editor's range is 0 to 999.
        /// </summary>
        private void EdittableROB_Wydruk_KRST_KRST_Validated(object sender, EventArgs e)
        {
            if (this.executionControl.BindControls && this.EdittableROB_Wydruk_KRST_KRST.Enabled && !this.EdittableROB_Wydruk_KRST_KRST.ReadOnly && this.EdittableROB_Wydruk_KRST_KRST.IsUserModified)
            {
                this.tableROB_Wydruk.KRST.KRST = (int)this.EdittableROB_Wydruk_KRST_KRST.Value;
            }
            this.executionControl.PreviousControl = (Control)this.EdittableROB_Wydruk_KRST_KRST;
            this.executionControl.CurrentControl = this.ActiveControl;
            this.executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }

        private void EdittableROB_Wydruk_NrInw_S_Indeks_Enter(object sender, EventArgs e)
        {
            this.executionControl.CurrentControl = (Control)sender;
            if (this.executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        /// <summary>
        /// Same write-back rule for the inventory number. If the field raises its update event, the
        /// linked record is looked up again through Update_NrInwTableROB_Wydruk.
        /// </summary>
        private void EdittableROB_Wydruk_NrInw_S_Indeks_Validated(object sender, EventArgs e)
        {
            if (this.executionControl.BindControls && this.EdittableROB_Wydruk_NrInw_S_Indeks.Enabled && !this.EdittableROB_Wydruk_NrInw_S_Indeks.ReadOnly && this.EdittableROB_Wydruk_NrInw_S_Indeks.IsUserModified)
            {
                this.tableROB_Wydruk.NrInw.S_Indeks = this.EdittableROB_Wydruk_NrInw_S_Indeks.Text;
            }
            this.executionControl.PreviousControl = (Control)this.EdittableROB_Wydruk_NrInw_S_Indeks;
            this.executionControl.CurrentControl = this.ActiveControl;
            this.executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }

        /// <summary>
        /// Runs the flow only the first time focus leaves the init park control, with no source
        /// control given, so entering the first real field starts the flow once.
        /// </summary>
        private void recordInitControl_Validated(object sender, EventArgs e)
        {
            if (this.executionControl.PreviousControl != sender)
            {
                this.executionControl.PreviousControl = (Control)sender;
                this.executionControl.CurrentControl = this.ActiveControl;
                this.executionControl.ExecuteFlow(this, null, this.executionControl.CurrentControl);
            }
        }

        private void recordFinalizeControl_Enter(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Keys flagged to be ignored go straight to the base handling. All other keys are recorded
        /// and processed, and the default handling is skipped only when ProcessKeys returns true.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (Keyboard.IgnoreNextKey(keyData))
            {
                return base.ProcessCmdKey(ref msg, keyData);
            }
            Keyboard.KeyPress(keyData);
            if (this.ProcessKeys(false))
            {
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Disposes the component container, if any, before the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the fixed layout. The year and month editors are disabled, read-only and outside
        /// the tab order. The KRST and inventory number editors take tab stops 1 and 2. The two
        /// park controls are placed offscreen, with the finalize control at TabIndex 13 to match
        /// PerformGUI. KeyPreview is on so the form sees keys before its controls do.
        /// </summary>
        private void InitializeComponent()
        {
            this.Label_Mies_ = new WideLabel();
            this.EditEmpty_Name = new NumberEditor();
            this.EditEmpty_Name_1 = new NumberEditor();
            this.Label_KRST = new WideLabel();
            this.EdittableROB_Wydruk_KRST_KRST = new NumberEditor();
            this.Label_Nr_inwentarzowy = new WideLabel();
            this.EdittableROB_Wydruk_NrInw_S_Indeks = new TextEditor();
            this.recordFinalizeControl = new CursorParkControl();
            this.recordInitControl = new CursorParkControl();
            this.SuspendLayout();
            this.Label_Mies_.AllowBreak = true;
            this.Label_Mies_.BackColor = SystemColors.ButtonFace;
            this.Label_Mies_.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)177);
            this.Label_Mies_.ForeColor = SystemColors.WindowText;
            this.Label_Mies_.Location = new Point(15, 13);
            this.Label_Mies_.Name = "Label_Mies_";
            this.Label_Mies_.Size = new Size(32, 13);
            this.Label_Mies_.TabIndex = 0;
            this.Label_Mies_.TabStop = false;
            this.Label_Mies_.Text = " Mies.";
            this.EditEmpty_Name.BackColor = SystemColors.ButtonFace;
            this.EditEmpty_Name.Border3DStyle = Border3DStyle.SunkenOuter;
            this.EditEmpty_Name.Enabled = false;
            this.EditEmpty_Name.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)177);
            this.EditEmpty_Name.ForeColor = SystemColors.WindowText;
            this.EditEmpty_Name.Location = new Point(45, 13);
            this.EditEmpty_Name.Maximum = new decimal(new int[] { 9999, 0, 0, 0 });
            this.EditEmpty_Name.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            this.EditEmpty_Name.Name = "EditEmpty_Name";
            this.EditEmpty_Name.ReadOnly = true;
            this.EditEmpty_Name.Size = new Size(35, 15);
            this.EditEmpty_Name.TabStop = false;
            this.EditEmpty_Name.TextAlign = ContentAlignment.MiddleRight;
            this.EditEmpty_Name.Enter += new EventHandler(this.EditEmpty_Name_Enter);
            this.EditEmpty_Name.Validated += new EventHandler(this.EditEmpty_Name_Validated);
            this.EditEmpty_Name_1.BackColor = SystemColors.ButtonFace;
            this.EditEmpty_Name_1.Border3DStyle = Border3DStyle.SunkenOuter;
            this.EditEmpty_Name_1.Enabled = false;
            this.EditEmpty_Name_1.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)177);
            this.EditEmpty_Name_1.ForeColor = SystemColors.WindowText;
            this.EditEmpty_Name_1.Location = new Point(85, 13);
            this.EditEmpty_Name_1.Maximum = new decimal(new int[] { 9999, 0, 0, 0 });
            this.EditEmpty_Name_1.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            this.EditEmpty_Name_1.Name = "EditEmpty_Name_1";
            this.EditEmpty_Name_1.ReadOnly = true;
            this.EditEmpty_Name_1.Size = new Size(35, 15);
            this.EditEmpty_Name_1.TabStop = false;
            this.EditEmpty_Name_1.TextAlign = ContentAlignment.MiddleRight;
            this.EditEmpty_Name_1.Enter += new EventHandler(this.EditEmpty_Name_1_Enter);
            this.EditEmpty_Name_1.Validated += new EventHandler(this.EditEmpty_Name_1_Validated);
            this.Label_KRST.AllowBreak = true;
            this.Label_KRST.BackColor = SystemColors.ButtonFace;
            this.Label_KRST.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)177);
            this.Label_KRST.ForeColor = SystemColors.WindowText;
            this.Label_KRST.Location = new Point(130, 13);
            this.Label_KRST.Name = "Label_KRST";
            this.Label_KRST.Size = new Size(38, 13);
            this.Label_KRST.TabIndex = 0;
            this.Label_KRST.TabStop = false;
            this.Label_KRST.Text = " KRŚT";
            this.EdittableROB_Wydruk_KRST_KRST.BackColor = SystemColors.ButtonFace;
            this.EdittableROB_Wydruk_KRST_KRST.Border3DStyle = Border3DStyle.Sunken;
            this.EdittableROB_Wydruk_KRST_KRST.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)177);
            this.EdittableROB_Wydruk_KRST_KRST.ForeColor = SystemColors.WindowText;
            this.EdittableROB_Wydruk_KRST_KRST.Location = new Point(165, 13);
            this.EdittableROB_Wydruk_KRST_KRST.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
            this.EdittableROB_Wydruk_KRST_KRST.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            this.EdittableROB_Wydruk_KRST_KRST.Name = "EdittableROB_Wydruk_KRST_KRST";
            this.EdittableROB_Wydruk_KRST_KRST.Size = new Size(28, 15);
            this.EdittableROB_Wydruk_KRST_KRST.TabIndex = 1;
            this.EdittableROB_Wydruk_KRST_KRST.TabStop = true;
            this.EdittableROB_Wydruk_KRST_KRST.TextAlign = ContentAlignment.MiddleRight;
            this.EdittableROB_Wydruk_KRST_KRST.Enter += new EventHandler(this.EdittableROB_Wydruk_KRST_KRST_Enter);
            this.EdittableROB_Wydruk_KRST_KRST.Validated += new EventHandler(this.EdittableROB_Wydruk_KRST_KRST_Validated);
            this.Label_Nr_inwentarzowy.AllowBreak = true;
            this.Label_Nr_inwentarzowy.BackColor = SystemColors.ButtonFace;
            this.Label_Nr_inwentarzowy.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)177);
            this.Label_Nr_inwentarzowy.ForeColor = SystemColors.WindowText;
            this.Label_Nr_inwentarzowy.Location = new Point(205, 13);
            this.Label_Nr_inwentarzowy.Name = "Label_Nr_inwentarzowy";
            this.Label_Nr_inwentarzowy.Size = new Size(86, 13);
            this.Label_Nr_inwentarzowy.TabIndex = 0;
            this.Label_Nr_inwentarzowy.TabStop = false;
            this.Label_Nr_inwentarzowy.Text = " Nr inwentarzowy";
            this.EdittableROB_Wydruk_NrInw_S_Indeks.BackColor = SystemColors.ButtonFace;
            this.EdittableROB_Wydruk_NrInw_S_Indeks.Border3DStyle = Border3DStyle.Sunken;
            this.EdittableROB_Wydruk_NrInw_S_Indeks.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)177);
            this.EdittableROB_Wydruk_NrInw_S_Indeks.ForeColor = SystemColors.WindowText;
            this.EdittableROB_Wydruk_NrInw_S_Indeks.Location = new Point(295, 13);
            this.EdittableROB_Wydruk_NrInw_S_Indeks.Mask = "UUUUUUUUUU";
            this.EdittableROB_Wydruk_NrInw_S_Indeks.Name = "EdittableROB_Wydruk_NrInw_S_Indeks";
            this.EdittableROB_Wydruk_NrInw_S_Indeks.Size = new Size(78, 15);
            this.EdittableROB_Wydruk_NrInw_S_Indeks.TabIndex = 2;
            this.EdittableROB_Wydruk_NrInw_S_Indeks.TabStop = true;
            this.EdittableROB_Wydruk_NrInw_S_Indeks.Enter += new EventHandler(this.EdittableROB_Wydruk_NrInw_S_Indeks_Enter);
            this.EdittableROB_Wydruk_NrInw_S_Indeks.Validated += new EventHandler(this.EdittableROB_Wydruk_NrInw_S_Indeks_Validated);
            this.recordFinalizeControl.Location = new Point(-500, -500);
            this.recordFinalizeControl.Name = "recordFinalizeControl";
            this.recordFinalizeControl.Size = new Size(10, 20);
            this.recordFinalizeControl.TabIndex = 13;
            this.recordFinalizeControl.Enter += new EventHandler(this.recordFinalizeControl_Enter);
            this.recordInitControl.Location = new Point(-500, -500);
            this.recordInitControl.Name = "recordInitControl";
            this.recordInitControl.Size = new Size(10, 20);
            this.recordInitControl.TabIndex = 0;
            base.AutoScroll = true;
            this.BackColor = SystemColors.ButtonFace;
            base.ClientSize = new Size(392, 37);
            base.Controls.Add(this.EdittableROB_Wydruk_NrInw_S_Indeks);
            base.Controls.Add(this.Label_Nr_inwentarzowy);
            base.Controls.Add(this.EdittableROB_Wydruk_KRST_KRST);
            base.Controls.Add(this.Label_KRST);
            base.Controls.Add(this.EditEmpty_Name_1);
            base.Controls.Add(this.EditEmpty_Name);
            base.Controls.Add(this.Label_Mies_);
            base.Controls.Add(this.recordFinalizeControl);
            base.Controls.Add(this.recordInitControl);
            this.ForeColor = SystemColors.WindowText;
            base.FormBorderStyle = FormBorderStyle.Sizable;
            base.KeyPreview = true;
            base.Location = new Point(125, 299);
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            this.MinimumSize = new Size(1, 1);
            base.Name = "ROB";
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.Manual;
            this.Text = "DRUKUJE";
            base.Activated += new EventHandler(this.ROB_Activated);
            base.Click += new EventHandler(this.ROB_Click);
            base.Shown += new EventHandler(this.ROB_Shown);
            this.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
