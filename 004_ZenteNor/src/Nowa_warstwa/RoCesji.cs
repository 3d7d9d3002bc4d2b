/*
 * Copies each RodzCes record of the parent's old year into a record for the parent's new year,
 * inside a small control that runs the whole job from InitializeForm. InitDatabase opens a source
 * over the rows whose RokS equals PAR_Rok_S_Stary. For each row, DataInitialize reads it into
 * tableRodzCes and looks up the row with the same SyCes in PAR_Rok_S_Nowy through
 * tableRodzCesLink10, falling back to defaults when no such row exists. RowInitialize copies the
 * descriptive fields and flags onto that linked record, and InitializeForm writes it, along with
 * an insert, update or delete of the source row chosen by the execution mode. Provide keeps one
 * shared instance, Run wires an ExecutionControl and the field update handlers, and ProcessKeys
 * drains keys from a shared buffer.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Collections;
using System.Collections.Generic;
using ZenteNor.Main_Program;

using KMPRuntime;
using KMPRuntime.Attribute;
using KMPRuntime.Lang;
using KMPRuntime.Flow;
using KMPRuntime.UI;
using KMPRuntime.Database;

namespace ZenteNor.Nowa_warstwa
{
    /// <summary>
    /// User control that hosts the year-to-year copy; its only visible field is a read-only number
    /// display, and two off-screen park controls mark the start and end of the tab order.
    /// </summary>
    public class RoCesji : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Shared instance handed out by Provide; OnParentChanged clears it when the control is
        /// taken off its parent, so the next Provide builds a fresh one.
        /// </summary>
        private static RoCesji singleton;
        /// <summary>
        /// Created in Run; BindControls checks it for null, but most other members use it directly,
        /// so Run must have been called before they are.
        /// </summary>
        public ExecutionControl executionControl;
        /// <summary>
        /// Field registry built by RegisterFields over both table objects; it is rebuilt whenever
        /// ResetData swaps in new table instances.
        /// </summary>
        public FieldStack reflect;
        [ParentProgram(false, true)]
        public Nowa_warstwa parent;
        /// <summary>
        /// Current row of the old year, filled from DataSourcetableRodzCes one row at a time by
        /// DataInitialize.
        /// </summary>
        public RalsaDex.TableRodzCes tableRodzCes = new RalsaDex.TableRodzCes();
        /// <summary>
        /// Record for the new year with the same SyCes as tableRodzCes; it is either read from
        /// DataSource10tableRodzCes or filled with defaults, and it is the record that
        /// InitializeForm writes.
        /// </summary>
        public RalsaDex.TableRodzCes tableRodzCesLink10 = new RalsaDex.TableRodzCes();
        /// <summary>
        /// Source over the old-year rows, created and queried in InitDatabase and read by row
        /// number in DataInitialize.
        /// </summary>
        public DataEngine DataSourcetableRodzCes;
        /// <summary>
        /// Source for the linked new-year lookup; InitDatabase creates it without parameters, and
        /// it is queried again for each row once the current SyCes is known.
        /// </summary>
        private DataEngine DataSource10tableRodzCes;

        /// <summary>
        /// Parameterless constructor: builds the controls and registers the fields, but leaves
        /// parent null, so the year parameters cannot be read until a parent is assigned.
        /// </summary>
        public RoCesji()
        {
            InitializeComponent();
            RegisterFields();
        }

        /// <summary>
        /// Constructor used by Provide; the parent must be set before anything reads
        /// PAR_Rok_S_Stary or PAR_Rok_S_Nowy.
        /// </summary>
        public RoCesji(Nowa_warstwa parentControl)
        {
            InitializeComponent();
            this.parent = parentControl;
            RegisterFields();
        }

        /// <summary>
        /// Runs when the SyCes of the old-year row changes: the linked new-year record is looked up
        /// again for the new key, and then the display is refreshed.
        /// </summary>
        private void Update_SyCesTableRodzCes(object sender, EventArgs e)
        {
            LoadTableRow10tableRodzCes();
            BindControls();
        }

        // Invokes in event handlers
        private void LoadTableRow10tableRodzCes()
        {
            // The lookup filters on the new year and the current SyCes; the where clause set in
            // InitDatabase references only the Min parameters, and ReinitSource re-runs the query
            // with the values just added.
            if (DataSource10tableRodzCes != null)
            {
                DataSource10tableRodzCes.AddQuery("RokSMin", tableRodzCesLink10.PrepareRokS((decimal)parent.PAR_Rok_S_Nowy.Rok));
                DataSource10tableRodzCes.AddQuery("RokSMax", tableRodzCesLink10.PrepareRokS((decimal)parent.PAR_Rok_S_Nowy.Rok));
                DataSource10tableRodzCes.AddQuery("SyCesMin", tableRodzCesLink10.PrepareSyCes(tableRodzCes.SyCes.SySlownik));
                DataSource10tableRodzCes.AddQuery("SyCesMax", tableRodzCesLink10.PrepareSyCes(tableRodzCes.SyCes.SySlownik));
                DataSource10tableRodzCes.ReinitSource();
            }
            if (DataSource10tableRodzCes != null)
            {
                // Only the first row in key order is used; if no new-year row exists for this
                // SyCes, the else branch builds a blank record for it.
                if (DataSource10tableRodzCes.HasRow(0))
                {
                    DataRowView recordRow = DataSource10tableRodzCes.ReadRow(0);
                    tableRodzCesLink10.ReadIdentity(recordRow);
                    tableRodzCesLink10.ReadRokS(recordRow);
                    tableRodzCesLink10.ReadSyCes(recordRow);
                    tableRodzCesLink10.ReadNaCes(recordRow);
                    tableRodzCesLink10.ReadSyGrCes(recordRow);
                    tableRodzCesLink10.ReadOpis1(recordRow);
                    tableRodzCesLink10.ReadOpis2(recordRow);
                    tableRodzCesLink10.ReadLog1(recordRow);
                    tableRodzCesLink10.ReadLog2(recordRow);
                    tableRodzCesLink10.ReadLog3(recordRow);
                }
                else
                {
                    // Default linked record: identity cleared, year taken from PAR_Rok_S_Nowy,
                    // SyCes copied from the old row, texts empty and flags false, so a later Write
                    // has a complete record for the new year.
                    tableRodzCesLink10.ResetIdentity();
                    tableRodzCesLink10.RokS.Rok = parent.PAR_Rok_S_Nowy.Rok;
                    tableRodzCesLink10.SyCes.SySlownik = tableRodzCes.SyCes.SySlownik;
                    tableRodzCesLink10.NaCes.nazwa_1 = "";
                    tableRodzCesLink10.SyGrCes.SySlownik = "";
                    tableRodzCesLink10.Opis1.S_Opis = "";
                    tableRodzCesLink10.Opis2.S_Opis = "";
                    tableRodzCesLink10.Log1 = false;
                    tableRodzCesLink10.Log2 = false;
                    tableRodzCesLink10.Log3 = false;
                }
            }
        }

        /// <summary>
        /// Subscribes display refreshes to every field of both tables. SyCes of the main table uses
        /// Update_SyCesTableRodzCes instead, so that a key change also redoes the linked lookup.
        /// </summary>
        private void RegisterUpdateHandlers()
        {
            tableRodzCes.RokS.eventUpdate_Rok += BindControls;
            tableRodzCes.SyCes.eventUpdate_SySlownik += Update_SyCesTableRodzCes;
            tableRodzCes.NaCes.eventUpdate_nazwa_1 += BindControls;
            tableRodzCes.SyGrCes.eventUpdate_SySlownik += BindControls;
            tableRodzCes.Opis1.eventUpdate_S_Opis += BindControls;
            tableRodzCes.Opis2.eventUpdate_S_Opis += BindControls;
            tableRodzCes.eventUpdate_Log1 += BindControls;
            tableRodzCes.eventUpdate_Log2 += BindControls;
            tableRodzCes.eventUpdate_Log3 += BindControls;
            tableRodzCesLink10.RokS.eventUpdate_Rok += BindControls;
            tableRodzCesLink10.SyCes.eventUpdate_SySlownik += BindControls;
            tableRodzCesLink10.NaCes.eventUpdate_nazwa_1 += BindControls;
            tableRodzCesLink10.SyGrCes.eventUpdate_SySlownik += BindControls;
            tableRodzCesLink10.Opis1.eventUpdate_S_Opis += BindControls;
            tableRodzCesLink10.Opis2.eventUpdate_S_Opis += BindControls;
            tableRodzCesLink10.eventUpdate_Log1 += BindControls;
            tableRodzCesLink10.eventUpdate_Log2 += BindControls;
            tableRodzCesLink10.eventUpdate_Log3 += BindControls;
        }

        /// <summary>
        /// Mirror of RegisterUpdateHandlers; it must be called on the same table instances, so
        /// ResetData calls it before replacing the tables.
        /// </summary>
        private void UnregisterUpdateHandlers()
        {
            tableRodzCes.RokS.eventUpdate_Rok -= BindControls;
            tableRodzCes.SyCes.eventUpdate_SySlownik -= Update_SyCesTableRodzCes;
            tableRodzCes.NaCes.eventUpdate_nazwa_1 -= BindControls;
            tableRodzCes.SyGrCes.eventUpdate_SySlownik -= BindControls;
            tableRodzCes.Opis1.eventUpdate_S_Opis -= BindControls;
            tableRodzCes.Opis2.eventUpdate_S_Opis -= BindControls;
            tableRodzCes.eventUpdate_Log1 -= BindControls;
            tableRodzCes.eventUpdate_Log2 -= BindControls;
            tableRodzCes.eventUpdate_Log3 -= BindControls;
            tableRodzCesLink10.RokS.eventUpdate_Rok -= BindControls;
            tableRodzCesLink10.SyCes.eventUpdate_SySlownik -= BindControls;
            tableRodzCesLink10.NaCes.eventUpdate_nazwa_1 -= BindControls;
            tableRodzCesLink10.SyGrCes.eventUpdate_SySlownik -= BindControls;
            tableRodzCesLink10.Opis1.eventUpdate_S_Opis -= BindControls;
            tableRodzCesLink10.Opis2.eventUpdate_S_Opis -= BindControls;
            tableRodzCesLink10.eventUpdate_Log1 -= BindControls;
            tableRodzCesLink10.eventUpdate_Log2 -= BindControls;
            tableRodzCesLink10.eventUpdate_Log3 -= BindControls;
        }

        /// <summary>
        /// Builds a new FieldStack and registers the same nine fields of both tables in a fixed
        /// order: RokS, SyCes, NaCes, SyGrCes, Opis1, Opis2, Log1, Log2, Log3.
        /// </summary>
        private void RegisterFields()
        {
            reflect = new FieldStack(this, false);
            tableRodzCes.RegisterRokS(reflect);
            tableRodzCes.RegisterSyCes(reflect);
            tableRodzCes.RegisterNaCes(reflect);
            tableRodzCes.RegisterSyGrCes(reflect);
            tableRodzCes.RegisterOpis1(reflect);
            tableRodzCes.RegisterOpis2(reflect);
            tableRodzCes.RegisterLog1(reflect);
            tableRodzCes.RegisterLog2(reflect);
            tableRodzCes.RegisterLog3(reflect);
            tableRodzCesLink10.RegisterRokS(reflect);
            tableRodzCesLink10.RegisterSyCes(reflect);
            tableRodzCesLink10.RegisterNaCes(reflect);
            tableRodzCesLink10.RegisterSyGrCes(reflect);
            tableRodzCesLink10.RegisterOpis1(reflect);
            tableRodzCesLink10.RegisterOpis2(reflect);
            tableRodzCesLink10.RegisterLog1(reflect);
            tableRodzCesLink10.RegisterLog2(reflect);
            tableRodzCesLink10.RegisterLog3(reflect);
        }

        /// <summary>
        /// Reset tracking of changed data for all tables.
        /// </summary>
        private void ResetDirty()
        {
            // Called after a row is loaded, so the values just read are not treated as changes.
            tableRodzCes.ResetDirty();
            tableRodzCesLink10.ResetDirty();
        }

        /// <summary>
        /// Returns the shared instance. A new control is built when none exists, when
        /// Runtime.CheckParent returns true for the given parent, or when the old one is hidden
        /// (CloseForm hides it before removal). Otherwise the existing control is re-enabled,
        /// re-parented and cleared.
        /// </summary>
        public static RoCesji Provide(Nowa_warstwa parentControl)
        {
            if (singleton == null || Runtime.CheckParent(singleton, singleton.parent, parentControl) || !singleton.Visible)
            {
                singleton = new RoCesji(parentControl);
            }
            else
            {
                singleton.Enabled = true;
                singleton.parent = parentControl;
                singleton.ResetData();
            }
            return singleton;
        }

        /// <summary>
        /// Clears a reused instance back to its starting state. The handlers are detached first
        /// because they hang on the old table objects. The data sources are nulled so that
        /// InitDatabase rebuilds them, and the handlers and fields are then attached to the new
        /// tables.
        /// </summary>
        private void ResetData()
        {
            recordInitControl.Visible = true;
            UnregisterUpdateHandlers();
            tableRodzCes = new RalsaDex.TableRodzCes();
            tableRodzCesLink10 = new RalsaDex.TableRodzCes();
            DataSourcetableRodzCes = null;
            DataSource10tableRodzCes = null;
            ResetDirty();
            RegisterUpdateHandlers();
            RegisterFields();
        }

        // Invokes at activity termination
        public virtual void TaskFinalize()
        {
            // Guarded by IsActive, so a second call does nothing.
            if (!executionControl.IsActive)
            {
                return;
            }
            executionControl.IsActive = false;
        }

        // Invokes at row begin
        public virtual void RowInitialize()
        {
            // Clearing FinalizeRecord lets RowFinalize run its body once for this row.
            executionControl.FinalizeRecord = false;
            // Copies the descriptive fields and flags from the old row onto the new-year record;
            // RokS and SyCes are not copied, because the lookup already set them to the new year
            // and the same SyCes.
            tableRodzCesLink10.NaCes.nazwa_1 = tableRodzCes.NaCes.nazwa_1;
            tableRodzCesLink10.SyGrCes.SySlownik = tableRodzCes.SyGrCes.SySlownik;
            tableRodzCesLink10.Opis1.S_Opis = tableRodzCes.Opis1.S_Opis;
            tableRodzCesLink10.Opis2.S_Opis = tableRodzCes.Opis2.S_Opis;
            tableRodzCesLink10.Log1 = tableRodzCes.Log1;
            tableRodzCesLink10.Log2 = tableRodzCes.Log2;
            recordInitControl.Visible = false;
            tableRodzCesLink10.Log3 = tableRodzCes.Log3;
            ProcessKeys(true);
        }

        // Invokes at the content of the current row is modified
        public virtual void RowContent()
        {
            // Row content handling is limited to draining the key buffer.
            ProcessKeys(true);
        }

        // Invokes at row end
        public virtual void RowFinalize()
        {
            // The FinalizeRecord flag makes this run once per row; the call from Terminate after
            // the loop's own RowFinalize returns here.
            if (executionControl.FinalizeRecord)
            {
                return;
            }
            executionControl.FinalizeRecord = true;
            ProcessKeys(true);
        }

        private void InitDatabase()
        {
            // Restores the stored mode before the sources are rebuilt, so Cancel and Refresh
            // reload under the same mode.
            executionControl.RestoreCurrentMode();
            tableRodzCes.SetFields("RokS,SyCes,NaCes,SyGrCes,Opis1,Opis2,Log1,Log2,Log3");
            tableRodzCes.CreateTable();
            // The main source holds one year: the filter uses only @RokSMin, which is set from
            // PAR_Rok_S_Stary below.
            tableRodzCes.SetWhereFilter("(RokS = @RokSMin)");
            // A custom sort from the execution control takes priority; otherwise rows are ordered
            // by key 1 of the table.
            tableRodzCes.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableRodzCes.GetKey(1, true));
            DataSourcetableRodzCes = tableRodzCes.GetSource();
            if (DataSourcetableRodzCes != null)
            {
                DataSourcetableRodzCes.AddQuery("RokSMin", tableRodzCes.PrepareRokS((decimal)parent.PAR_Rok_S_Stary.Rok));
                DataSourcetableRodzCes.AddQuery("RokSMax", tableRodzCes.PrepareRokS((decimal)parent.PAR_Rok_S_Stary.Rok));
                // The main source is opened with InitSource here, while the linked source is only
                // re-queried with ReinitSource later, once each row's SyCes is known.
                DataSourcetableRodzCes.InitSource();
            }
            tableRodzCesLink10.SetFields("RokS,SyCes,NaCes,SyGrCes,Opis1,Opis2,Log1,Log2,Log3");
            tableRodzCesLink10.CreateTable();
            tableRodzCesLink10.SetWhereFilter("(RokS = @RokSMin) AND (SyCes = @SyCesMin)");
            tableRodzCesLink10.SetOrder(tableRodzCesLink10.GetKey(1, true));
            // The linked source is left without parameters until DataInitialize or
            // Update_SyCesTableRodzCes supplies year and SyCes.
            DataSource10tableRodzCes = tableRodzCesLink10.GetSource();
        }

        /// <summary>
        /// Entry point: creates the execution control with mode 'M', hooks PerformGUI,
        /// InitializeForm and Terminate into it, attaches the field handlers and shows the control
        /// under the parent.
        /// </summary>
        public virtual void Run()
        {
            executionControl = new ExecutionControl('M', true, true, true, true);
            executionControl.Flow = PerformGUI;
            executionControl.FormInitMethod = InitializeForm;
            executionControl.TerminateMethod = Terminate;
            RegisterUpdateHandlers();
            executionControl.ShowControl(this, parent);
        }

        public virtual void Terminate()
        {
            // The IsTerminating flag makes Terminate run once, even though CloseForm,
            // OnParentChanged, key handling and InitializeForm can all reach it.
            if (executionControl.IsTerminating)
            {
                return;
            }
            executionControl.IsTerminating = true;
            // Finishes the current row before the task, then detaches the handlers so later field
            // changes no longer refresh this control.
            RowFinalize();
            TaskFinalize();
            executionControl.IsActive = false;
            UnregisterUpdateHandlers();
        }

        protected override void OnParentChanged(EventArgs e)
        {
            // Removal from the parent is treated as closing: the singleton is dropped so Provide
            // will not hand this instance out again, and the task is terminated.
            if ((Parent == null))
            {
                singleton = null;
                Terminate();
            }
            base.OnParentChanged(e);
        }

        /// <summary>
        /// Hides the control before removing it; the removal itself raises OnParentChanged, which
        /// terminates the task.
        /// </summary>
        public virtual void CloseForm()
        {
            if ((this.Parent != null))
            {
                this.Visible = false;
                this.Parent.Controls.Remove(this);
            }
        }

        private void RoCesji_Click(object sender, EventArgs e)
        {
            // A click only moves focus back to the current control while the task is active.
            if (executionControl.IsActive)
            {
                executionControl.FocusCurrent();
            }
        }

        /// <summary>
        /// Loads row RowNumber and reports whether it exists; InitializeForm stops its loop on the
        /// first false. Key handling is blocked and binding is switched off while loading, so
        /// BindControls does nothing until the data is complete.
        /// </summary>
        public virtual bool RowLoadData(int RowNumber)
        {
            executionControl.DisableKeys = true;
            executionControl.BindControls = false;
            bool init = DataInitialize(RowNumber);
            executionControl.CurrentDataRow = RowNumber;
            bool final = false;
            executionControl.BindControls = true;
            if (init && (!final))
            {
                // First bind with keys still blocked. The dirty flags are then cleared so the
                // loaded values count as unchanged, keys are re-enabled, and the controls are
                // bound once more.
                BindControls();
                ResetDirty();
                executionControl.DisableKeys = false;
                BindControls();
                return true;
            }
            // No row (or no source): dirty flags are still cleared and keys re-enabled before
            // returning false.
            ResetDirty();
            executionControl.DisableKeys = false;
            return false;
        }

        /// <summary>
        /// Fills both table objects for one row. Handlers are detached for the whole load so that
        /// setting SyCes does not fire Update_SyCesTableRodzCes halfway through, and every return
        /// path attaches them again.
        /// </summary>
        private bool DataInitialize(int RowNumber)
        {
            UnregisterUpdateHandlers();
            //
            // Load data for table: 'RodzCes'
            //
            if (!executionControl.IsCreateMode)
            {
                // Identities are cleared before reading, so a failed read leaves no identity from
                // the previous row.
                tableRodzCes.ResetIdentity();
                tableRodzCesLink10.ResetIdentity();
                if (DataSourcetableRodzCes == null)
                {
                    RegisterUpdateHandlers();
                    return false;
                }
                // For example, with three old-year rows, row numbers 0 to 2 load and row 3 returns
                // false here, ending the loop in InitializeForm.
                if (!DataSourcetableRodzCes.HasRow(RowNumber))
                {
                    RegisterUpdateHandlers();
                    return false;
                }
                DataRowView recordRow = DataSourcetableRodzCes.ReadRow(RowNumber);
                tableRodzCes.ReadIdentity(recordRow);
                tableRodzCes.ReadRokS(recordRow);
                tableRodzCes.ReadSyCes(recordRow);
                tableRodzCes.ReadNaCes(recordRow);
                tableRodzCes.ReadSyGrCes(recordRow);
                tableRodzCes.ReadOpis1(recordRow);
                tableRodzCes.ReadOpis2(recordRow);
                tableRodzCes.ReadLog1(recordRow);
                tableRodzCes.ReadLog2(recordRow);
                tableRodzCes.ReadLog3(recordRow);
                if (DataSource10tableRodzCes != null)
                {
                    // Same lookup as LoadTableRow10tableRodzCes, keyed on the SyCes just read: new
                    // year plus this row's SyCes.
                    DataSource10tableRodzCes.AddQuery("RokSMin", tableRodzCesLink10.PrepareRokS((decimal)parent.PAR_Rok_S_Nowy.Rok));
                    DataSource10tableRodzCes.AddQuery("RokSMax", tableRodzCesLink10.PrepareRokS((decimal)parent.PAR_Rok_S_Nowy.Rok));
                    DataSource10tableRodzCes.AddQuery("SyCesMin", tableRodzCesLink10.PrepareSyCes(tableRodzCes.SyCes.SySlownik));
                    DataSource10tableRodzCes.AddQuery("SyCesMax", tableRodzCesLink10.PrepareSyCes(tableRodzCes.SyCes.SySlownik));
                    DataSource10tableRodzCes.ReinitSource();
                }
                if (DataSource10tableRodzCes != null)
                {
                    // When the new year already has this SyCes, that row is read so the later
                    // Write targets it; otherwise a blank new-year record is built below.
                    if (DataSource10tableRodzCes.HasRow(0))
                    {
                        DataRowView recordRow1 = DataSource10tableRodzCes.ReadRow(0);
                        tableRodzCesLink10.ReadIdentity(recordRow1);
                        tableRodzCesLink10.ReadRokS(recordRow1);
                        tableRodzCesLink10.ReadSyCes(recordRow1);
                        tableRodzCesLink10.ReadNaCes(recordRow1);
                        tableRodzCesLink10.ReadSyGrCes(recordRow1);
                        tableRodzCesLink10.ReadOpis1(recordRow1);
                        tableRodzCesLink10.ReadOpis2(recordRow1);
                        tableRodzCesLink10.ReadLog1(recordRow1);
                        tableRodzCesLink10.ReadLog2(recordRow1);
                        tableRodzCesLink10.ReadLog3(recordRow1);
                    }
                    else
                    {
                        tableRodzCesLink10.ResetIdentity();
                        tableRodzCesLink10.RokS.Rok = parent.PAR_Rok_S_Nowy.Rok;
                        tableRodzCesLink10.SyCes.SySlownik = tableRodzCes.SyCes.SySlownik;
                        tableRodzCesLink10.NaCes.nazwa_1 = "";
                        tableRodzCesLink10.SyGrCes.SySlownik = "";
                        tableRodzCesLink10.Opis1.S_Opis = "";
                        tableRodzCesLink10.Opis2.S_Opis = "";
                        tableRodzCesLink10.Log1 = false;
                        tableRodzCesLink10.Log2 = false;
                        tableRodzCesLink10.Log3 = false;
                    }
                }
            }
            else
            {
                // The default record content is defined here
                tableRodzCes.ResetIdentity();
                tableRodzCesLink10.ResetIdentity();
                // Create mode starts from an empty record: year 0, empty texts and false flags, so
                // the lookup below runs with an empty SyCes.
                tableRodzCes.RokS.Rok = 0;
                tableRodzCes.SyCes.SySlownik = "";
                tableRodzCes.NaCes.nazwa_1 = "";
                tableRodzCes.SyGrCes.SySlownik = "";
                tableRodzCes.Opis1.S_Opis = "";
                tableRodzCes.Opis2.S_Opis = "";
                tableRodzCes.Log1 = false;
                tableRodzCes.Log2 = false;
                tableRodzCes.Log3 = false;
                if (DataSource10tableRodzCes != null)
                {
                    DataSource10tableRodzCes.AddQuery("RokSMin", tableRodzCesLink10.PrepareRokS((decimal)parent.PAR_Rok_S_Nowy.Rok));
                    DataSource10tableRodzCes.AddQuery("RokSMax", tableRodzCesLink10.PrepareRokS((decimal)parent.PAR_Rok_S_Nowy.Rok));
                    DataSource10tableRodzCes.AddQuery("SyCesMin", tableRodzCesLink10.PrepareSyCes(tableRodzCes.SyCes.SySlownik));
                    DataSource10tableRodzCes.AddQuery("SyCesMax", tableRodzCesLink10.PrepareSyCes(tableRodzCes.SyCes.SySlownik));
                    DataSource10tableRodzCes.ReinitSource();
                }
                if (DataSource10tableRodzCes != null)
                {
                    if (DataSource10tableRodzCes.HasRow(0))
                    {
                        DataRowView recordRow2 = DataSource10tableRodzCes.ReadRow(0);
                        tableRodzCesLink10.ReadIdentity(recordRow2);
                        tableRodzCesLink10.ReadRokS(recordRow2);
                        tableRodzCesLink10.ReadSyCes(recordRow2);
                        tableRodzCesLink10.ReadNaCes(recordRow2);
                        tableRodzCesLink10.ReadSyGrCes(recordRow2);
                        tableRodzCesLink10.ReadOpis1(recordRow2);
                        tableRodzCesLink10.ReadOpis2(recordRow2);
                        tableRodzCesLink10.ReadLog1(recordRow2);
                        tableRodzCesLink10.ReadLog2(recordRow2);
                        tableRodzCesLink10.ReadLog3(recordRow2);
                    }
                    else
                    {
                        tableRodzCesLink10.ResetIdentity();
                        tableRodzCesLink10.RokS.Rok = parent.PAR_Rok_S_Nowy.Rok;
                        tableRodzCesLink10.SyCes.SySlownik = tableRodzCes.SyCes.SySlownik;
                        tableRodzCesLink10.NaCes.nazwa_1 = "";
                        tableRodzCesLink10.SyGrCes.SySlownik = "";
                        tableRodzCesLink10.Opis1.S_Opis = "";
                        tableRodzCesLink10.Opis2.S_Opis = "";
                        tableRodzCesLink10.Log1 = false;
                        tableRodzCesLink10.Log2 = false;
                        tableRodzCesLink10.Log3 = false;
                    }
                }
            }
            // Re-attached only after both records are complete, so the events raised by later
            // edits see consistent data.
            RegisterUpdateHandlers();
            return true;
        }

        /// <summary>
        /// Handles one key from the shared buffer and then calls itself for the next one, until
        /// CanAcceptKeys fails or the buffer is empty. Each branch nulls the key once it is
        /// handled, so later branches and the final resend skip it.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            try
            {
                // Keys are ignored while the execution control refuses them, for example while
                // RowLoadData has DisableKeys set.
                if (!executionControl.CanAcceptKeys(this, recordInitControl))
                {
                    return false;
                }
                // Blocks re-entrant key handling while this key is processed; the finally block
                // clears the flag on every exit, including the early returns.
                executionControl.DisableKeys = true;
                // The buffer is peeked first, so an empty buffer returns before PoolKeyBuffer is
                // called.
                string key = Keyboard.PeekKeyBuffer();
                if (String.IsNullOrEmpty(key))
                {
                    return false;
                }
                key = Keyboard.PoolKeyBuffer();
                // The main program gets the first chance at every key; if it reports the key as
                // handled, nothing below acts on it.
                if ((Main_Program.Main_Program.This.ProcessKeys(key, this)))
                {
                    key = null;
                }
                if ((Keyboard.IsEventKey(key, EventDefs.EventClose)))
                {
                    //
                    // Exit screen
                    //
                    Terminate();
                    key = null;
                }
                // Cancel reopens the sources and reloads row 0, discarding edits; with no row to
                // show, the task ends.
                if ((Keyboard.IsEventKey(key, EventDefs.EventCancel)))
                {
                    //
                    // Restore original values before exit
                    //
                    InitDatabase();
                    if ((RowLoadData(0)))
                    {
                        BindControls();
                    }
                    else
                    {
                        Terminate();
                    }
                    key = null;
                }
                if ((Keyboard.IsEventKey(key, EventDefs.EventExit)))
                {
                    //
                    // Exit screen
                    //
                    Terminate();
                    key = null;
                }
                // Refresh uses the same reload as Cancel: the sources are rebuilt and row 0 is
                // read again.
                if ((Keyboard.IsEventKey(key, EventDefs.EventViewRefresh)))
                {
                    //
                    // Refresh screen
                    //
                    InitDatabase();
                    if ((RowLoadData(0)))
                    {
                        BindControls();
                    }
                    else
                    {
                        Terminate();
                    }
                    key = null;
                }
                // Moves focus backward with Shift+Tab unless the active control consumes this key
                // itself.
                if ((Keyboard.IsEventKey(key, EventDefs.EventPreviousField)))
                {
                    //
                    // Back to the prev field only if the current control doesn't need arrow key
                    //
                    if ((!Keyboard.AcceptsKey(key, this.ActiveControl)))
                    {
                        Keyboard.SendShiftTabKey();
                    }
                    key = null;
                }
                if ((Keyboard.IsEventKey(key, EventDefs.EventNextField)))
                {
                    //
                    // Go to the next field only if the current control doesn't need arrow key
                    // and sendKeyBack flag is true
                    //
                    if ((!Keyboard.AcceptsKey(key, this.ActiveControl)))
                    {
                        // With sendKeyBack false, a successful move returns true at once, skipping
                        // the global handlers and the recursive drain.
                        if ((this.SelectNextControl(this.ActiveControl, true, true, true, true)))
                        {
                            if ((!sendKeyBack))
                            {
                                return true;
                            }
                        }
                    }
                    key = null;
                }
                //
                // At this point only unprocessed keys left
                // check for global keys and then send the key back
                //
                key = GlobalEventHandler.HandleGlobalEvents(key);
                if (sendKeyBack && key != null)
                {
                    Keyboard.SendKeys(key);
                }
            }
            finally
            {
                executionControl.DisableKeys = false;
            }
            // Recursion drains the rest of the buffer; this level itself reports false.
            ProcessKeys(sendKeyBack);
            return false;
        }

        /// <summary>
        /// Runs the whole copy once the control has a parent. Each row is loaded, passed through
        /// the row steps, and written according to the mode, until RowLoadData returns false. The
        /// mode checks are separate ifs, so every active mode runs its writes.
        /// </summary>
        private void InitializeForm()
        {
            if ((this.Parent != null))
            {
                FormStack.Stack.Add(executionControl);
                InitDatabase();
                for (int i = 0; RowLoadData(i); i++)
                {
                    RowInitialize();
                    RowContent();
                    RowFinalize();
                    if (executionControl.IsCreateMode)
                    {
                        // Create mode inserts the source row and writes the linked new-year
                        // record.
                        tableRodzCes.Insert();
                        tableRodzCesLink10.Write();
                    }
                    if (executionControl.IsUpdateMode)
                    {
                        tableRodzCes.Update();
                        tableRodzCesLink10.Write();
                    }
                    if (executionControl.IsSelectMode)
                    {
                        // Select mode leaves the source row as it is and only writes the new-year
                        // record.
                        tableRodzCesLink10.Write();
                    }
                    if (executionControl.IsDeleteMode)
                    {
                        tableRodzCes.Delete();
                        tableRodzCesLink10.Write();
                    }
                    // Process application events
                    executionControl.ApplicationEvents();
                }
                // After the last row the task ends and its execution control leaves the form
                // stack.
                Terminate();
                FormStack.Stack.Remove(executionControl);
                executionControl.IsActive = false;
            }
        }

        private void RoCesji_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Called by the execution control with a tab index. Reaching the final park control
        /// (TabIndex 23) wraps focus back to the first control; the inner call with 0 matches
        /// nothing and only returns true.
        /// </summary>
        public virtual bool PerformGUI(int tabIndex, bool direction, bool keyboard)
        {
            if (tabIndex == recordFinalizeControl.TabIndex)
            {
                PerformGUI(0, true, true);
                this.SelectNextControl(this, true, true, true, true);
            }
            return true;
        }

        private void RoCesji_KeyDown(object sender, KeyEventArgs e)
        {
            // Keys typed into the control go through the same buffer; sendKeyBack is false so
            // unhandled keys are not sent again.
            Keyboard.KeyPut(e.KeyData);
            ProcessKeys(false);
        }

        // Invokes indirectly on updates of the table fields:
        // RokS, SyCes, NaCes, SyGrCes, Opis1, Opis2, Log1, Log2, Log3
        public virtual void BindControls(object sender, EventArgs e)
        {
            BindControls();
        }

        /// <summary>
        /// Bind data to visual data controls.
        /// </summary>
        private void BindControls()
        {
            // Skipped before Run and while RowLoadData is loading, when the BindControls flag is
            // false.
            if (executionControl == null || !executionControl.BindControls)
            {
                return;
            }
            // The display shows the value returned by Runtime.IterCount for this control;
            // SetValueIfDifferent leaves the editor alone when it already shows that value.
            decimal value1 = (decimal)Runtime.IterCount(this, 0);
            EditEmpty_Name.SetValueIfDifferent(value1);
            Runtime.UpdateActiveControl(this);
        }

        private void EditEmpty_Name_Enter(object sender, EventArgs e)
        {
            // Records the entered control; the status line is cleared only when focus moved to a
            // different control.
            executionControl.CurrentControl = ((Control)sender);
            if(executionControl.HasControlChanged())
			    FormStack.Stack.MainHandlers.SetStatusMessage("");
        }
        
        private void EditEmpty_Name_Validated(object sender, EventArgs e)
        {
            // Leaving the display field runs the execution flow from it to the newly active
            // control.
            executionControl.PreviousControl = EditEmpty_Name;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, ((Control)sender), this.ActiveControl);
        }
        
        private void recordInitControl_Validated(object sender, EventArgs e)
        {
            // The flow runs only when focus did not just come from this park control, so repeated
            // validation of it does not run the flow again.
            if ((executionControl.PreviousControl != sender))
            {
                executionControl.PreviousControl = (Control)sender;
                executionControl.CurrentControl = this.ActiveControl;
                executionControl.ExecuteFlow(this, null, executionControl.CurrentControl);
            }
        }

        private void recordFinalizeControl_Enter(object sender, EventArgs e)
        {
        }

        #region "Windows Form Designer generated code "

        /// <summary>
        /// Releases the designer component container along with the control.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough()]
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.
        //Do not modify it using the code editor.
        public NumberEditor EditEmpty_Name;
        /// <summary>
        /// Off-screen park control at TabIndex 0; CanAcceptKeys receives it, ResetData shows it,
        /// and RowInitialize hides it.
        /// </summary>
        public KMPRuntime.UI.CursorParkControl recordInitControl;
        /// <summary>
        /// Off-screen park control at TabIndex 23, the index PerformGUI treats as the end of the
        /// tab order.
        /// </summary>
        public KMPRuntime.UI.CursorParkControl recordFinalizeControl;

        //Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Designer setup: the number display is disabled, read-only and outside the tab order, and
        /// both park controls sit at -500,-500 so they take focus without being seen.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.EditEmpty_Name = new KMPRuntime.UI.NumberEditor();
            this.recordFinalizeControl = new KMPRuntime.UI.CursorParkControl();
            this.recordInitControl = new KMPRuntime.UI.CursorParkControl();
            this.SuspendLayout();

            this.EditEmpty_Name.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EditEmpty_Name.Border3DStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.EditEmpty_Name.Enabled = false;
            this.EditEmpty_Name.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EditEmpty_Name.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EditEmpty_Name.Location = new System.Drawing.Point(0, 0);
            this.EditEmpty_Name.Maximum = new decimal(new int[] {
            1410065407,
            2,
            0,
            0});
            this.EditEmpty_Name.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.EditEmpty_Name.Name = "EditEmpty_Name";
            this.EditEmpty_Name.ReadOnly = true;
            this.EditEmpty_Name.Size = new System.Drawing.Size(50, 13);
            this.EditEmpty_Name.TabStop = false;
            this.EditEmpty_Name.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EditEmpty_Name.Enter += new System.EventHandler(this.EditEmpty_Name_Enter);
            this.EditEmpty_Name.Validated += new System.EventHandler(this.EditEmpty_Name_Validated);
            this.recordFinalizeControl.Location = new System.Drawing.Point(-500, -500);
            this.recordFinalizeControl.Name = "recordFinalizeControl";
            this.recordFinalizeControl.Size = new System.Drawing.Size(10, 20);
            this.recordFinalizeControl.TabIndex = 23;
            this.recordFinalizeControl.Enter += new System.EventHandler(this.recordFinalizeControl_Enter);
            this.recordInitControl.Location = new System.Drawing.Point(-500, -500);
            this.recordInitControl.Name = "recordInitControl";
            this.recordInitControl.Size = new System.Drawing.Size(10, 20);
            this.recordInitControl.TabIndex = 0;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.ClientSize = new System.Drawing.Size(50, 13);
            this.Controls.Add(this.EditEmpty_Name);
            this.Controls.Add(this.recordFinalizeControl);
            this.Controls.Add(this.recordInitControl);
            this.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Location = new System.Drawing.Point(255, 143);
            this.MinimumSize = new System.Drawing.Size(1, 1);
            this.Name = "RoCesji";
            this.Text = "RoCesji";
            this.Click += new System.EventHandler(this.RoCesji_Click);
            this.Load += new System.EventHandler(this.RoCesji_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion 
    }
}
