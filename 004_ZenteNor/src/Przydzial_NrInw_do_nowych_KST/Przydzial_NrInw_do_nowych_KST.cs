/*
 * Windows Forms table screen that lists the rows of tableKonw2018 (KRSTOld, NrInwOld, KRSTNew,
 * NrInwNew, DefUzytkownika). For the current row it looks up matching rows in four linked table
 * objects, keyed by those values and by fixed Rok, Miesiac and Okres_obrot literals. Run creates
 * the ExecutionControl and shows the dialog. InitializeForm then runs the
 * Przygotowanie_konwersji_PROC program, builds the data sources in InitDatabase and loads the
 * grid, which calls back into RowLoadData and DataInitialize whenever a row is entered. Edits to
 * the key fields fire update events that requery the dependent lookups and rebind the selected
 * grid row, and all key and button input is queued in Keyboard and dispatched by ProcessKeys.
 * Terminate tears everything down once, saving a dirty row first.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using RalsaDex;
using ZenteNor.AllPrograms;
using KMPRuntime.Lang;
using KMPRuntime.Flow;
using KMPRuntime.UI;
using KMPRuntime.Database;
using KMPRuntime.Attribute;

namespace ZenteNor.Przydzial_NrInw_do_nowych_KST
{
    public class Przydzial_NrInw_do_nowych_KST : Form, IPrzydzial_NrInw_do_nowych_KST
    {
        #region USR

        #endregion

        #region System
        /// <summary>
        /// Created only in Run. Almost every method here dereferences it without a null check, so
        /// none of them may run before Run. BindControls is the one method that tests it for null
        /// first.
        /// </summary>
        public ExecutionControl executionControl;
        /// <summary>
        /// Field registry built by RegisterFields. Each field of all five table objects that the
        /// screen reads or watches is registered into it.
        /// </summary>
        public FieldStack reflect;

        /// <summary>
        /// Set only by the constructor that takes a parent control. The parameterless constructor
        /// leaves it null.
        /// </summary>
        [ParentProgram(true, true)]
        public Object parent;

        /// <summary>
        /// Main table object holding the current row's values. Its KRSTOld, NrInwOld and KRSTNew
        /// values are the parameters of the three keyed lookup queries, and its update events drive
        /// the requerying.
        /// </summary>
        public TableKonw2018 tableKonw2018 = new TableKonw2018();
        /// <summary>
        /// Data source for the grid rows. It is rebuilt by every InitDatabase call and set to null
        /// in Terminate. DataInitialize reads rows from it by index.
        /// </summary>
        public DataEngine DataSourcetableKonw2018;
        /// <summary>
        /// Lookup object filled from row 0 of DataSource7tableAMSKRST, matched on KRSTOld and a
        /// fixed Rok literal. When no row matches, its values are reset to zeros and empty names.
        /// </summary>
        public TableAMSKRST tableAMSKRSTLink7 = new TableAMSKRST();
        private DataEngine DataSource7tableAMSKRST;
        /// <summary>
        /// Lookup filled from row 0 of DataSource13tableAMNKaSTra, matched on KRSTOld, NrInwOld and
        /// fixed Rok and Miesiac literals. Its Nazwa is the only lookup value that BindControls
        /// writes into the grid row.
        /// </summary>
        public TableAMNKaSTra tableAMNKaSTraLink13 = new TableAMNKaSTra();
        private DataEngine DataSource13tableAMNKaSTra;
        /// <summary>
        /// Second lookup of the same table type as Link7, keyed on KRSTNew and on a Rok literal
        /// that differs from the one Link7 and Link13 use. The old and new KRST therefore each get
        /// their own lookup row.
        /// </summary>
        public TableAMSKRST tableAMSKRSTLink22 = new TableAMSKRST();
        private DataEngine DataSource22tableAMSKRST;
        /// <summary>
        /// Parameter lookup matched only on a fixed Okres_obrot literal, so its result does not
        /// depend on the current row. It is requeried only inside DataInitialize and never by a
        /// field update handler.
        /// </summary>
        public TableAMParAmor tableAMParAmorLink29 = new TableAMParAmor();
        private DataEngine DataSource29tableAMParAmor;

        /// <summary>
        /// Child tasks created on demand by the F4 and F9 actions. They stay null until first used,
        /// and every place that forwards ProcessKeys, CloseForm or Terminate to them checks for
        /// null first.
        /// </summary>
        public Sprawdzenie TaskSprawdzenie;
        public Zatwierdz TaskZatwierdz;

        /// <summary>
        /// Obtained from ClassRepository and run once in TaskInitialize, before any data source is
        /// built.
        /// </summary>
        public IPrzygotowanie_konwersji_PROC ProgPrzygotowanie_konwersji_PROC;

        /// <summary>
        /// Replaced by a newly provided instance on each F6 action. Only the latest instance
        /// receives the forwarded ProcessKeys, CloseForm and Terminate calls.
        /// </summary>
        public IDrukuj ProgDrukuj;
        #endregion

        #region Form Controls Definition
        /// <summary>
        /// Grid control for the main table. Its SelectedRow holds the edit controls that
        /// BindControls writes to, and both constructors point its parentTask back at this form.
        /// </summary>
        private Przydzial_NrInw_do_nowych_KSTTable TablePrzydzial_NrInw_do_nowych_KST;
        public WideButton ButtonF4_Edycja;
        public WideButton ButtonF9_Zatwierdz;
        public WideButton ButtonF6_Drukuj;
        /// <summary>
        /// Cursor park controls placed off-screen by InitializeComponent. CanAcceptKeys receives
        /// recordInitControl, and RowInitialize hides it.
        /// </summary>
        public CursorParkControl recordInitControl;
        /// <summary>
        /// PerformGUI compares the tab index it is given against this control's TabIndex to decide
        /// when a row is finished.
        /// </summary>
        public CursorParkControl recordFinalizeControl;
        private IContainer components;
        #endregion

        #region Start & Stop
        /// <summary>
        /// Creates the controls, registers the fields and links the grid back to this form. The
        /// parent field stays null.
        /// </summary>
        public Przydzial_NrInw_do_nowych_KST()
        {
            InitializeComponent();
            RegisterFields();
            // Must come after InitializeComponent, which is where the grid object is created.
            TablePrzydzial_NrInw_do_nowych_KST.parentTask = this;
        }

        /// <summary>
        /// Same as the parameterless constructor, but stores parentControl in the parent field
        /// before the fields are registered.
        /// </summary>
        public Przydzial_NrInw_do_nowych_KST(Object parentControl)
        {
            InitializeComponent();
            parent = parentControl;
            RegisterFields();
            TablePrzydzial_NrInw_do_nowych_KST.parentTask = this;
        }

        #endregion

        #region DataUpdates
        /// <summary>
        /// Handler for KRSTOld changes. Both Link7 and Link13 filter on KRSTOld, so both are
        /// requeried before the selected row is rebound.
        /// </summary>
        private void Update_KRSTOldTableKonw2018(object sender, EventArgs e)
        {
            LoadTableRow7tableAMSKRST();
            LoadTableRow13tableAMNKaSTra();
            BindControls();
        }

        /// <summary>
        /// NrInwOld appears only in the Link13 filter, so only that lookup is reloaded.
        /// </summary>
        private void Update_NrInwOldTableKonw2018(object sender, EventArgs e)
        {
            LoadTableRow13tableAMNKaSTra();
            BindControls();
        }

        /// <summary>
        /// KRSTNew keys only the Link22 lookup.
        /// </summary>
        private void Update_KRSTNewTableKonw2018(object sender, EventArgs e)
        {
            LoadTableRow22tableAMSKRST();
            BindControls();
        }

        #endregion

        #region LoadTableData
        private void LoadTableRow7tableAMSKRST()
        {
            if (DataSource7tableAMSKRST != null)
            {
                DataSource7tableAMSKRST.AddQuery("RokMin", tableAMSKRSTLink7.PrepareRok(2017));
                DataSource7tableAMSKRST.AddQuery("RokMax", tableAMSKRSTLink7.PrepareRok(2017));
                // KRSTOld is cast to decimal before PrepareKRST, so the query parameter carries
                // the same decimal type that BindControls shows in the grid.
                DataSource7tableAMSKRST.AddQuery("KRSTMin", tableAMSKRSTLink7.PrepareKRST((decimal)tableKonw2018.KRSTOld));
                DataSource7tableAMSKRST.AddQuery("KRSTMax", tableAMSKRSTLink7.PrepareKRST((decimal)tableKonw2018.KRSTOld));
                DataSource7tableAMSKRST.ReinitSource();
            }
            if (DataSource7tableAMSKRST != null)
            {
                // Only the first matching row is copied. If there is none, every value is cleared,
                // so the lookup object never keeps values left over from the previously loaded
                // row.
                if (DataSource7tableAMSKRST.HasRow(0))
				{
                    DataRowView row = DataSource7tableAMSKRST.ReadRow(0);
                    tableAMSKRSTLink7.ReadIdentity(row);
                    tableAMSKRSTLink7.ReadRok(row);
                    tableAMSKRSTLink7.ReadKRST(row);
                    tableAMSKRSTLink7.ReadNazwa1(row);
                    tableAMSKRSTLink7.ReadNazwa2(row);
                }
				else
				{
                    tableAMSKRSTLink7.ResetIdentity();
                    tableAMSKRSTLink7.Rok = 0;
                    tableAMSKRSTLink7.KRST = 0;
                    tableAMSKRSTLink7.Nazwa1 = "";
                    tableAMSKRSTLink7.Nazwa2 = "";
				}
            }
        }

        /// <summary>
        /// Same requery-and-copy pattern as Link7, but with four key pairs: Rok and Miesiac from
        /// fixed literals, KRST and NrInw from the old values of the main row. The filter in
        /// InitDatabase matches all four with equality.
        /// </summary>
        private void LoadTableRow13tableAMNKaSTra()
        {
            if (DataSource13tableAMNKaSTra != null)
            {
                DataSource13tableAMNKaSTra.AddQuery("RokMin", tableAMNKaSTraLink13.PrepareRok(2017));
                DataSource13tableAMNKaSTra.AddQuery("RokMax", tableAMNKaSTraLink13.PrepareRok(2017));
                DataSource13tableAMNKaSTra.AddQuery("MiesiacMin", tableAMNKaSTraLink13.PrepareMiesiac(12));
                DataSource13tableAMNKaSTra.AddQuery("MiesiacMax", tableAMNKaSTraLink13.PrepareMiesiac(12));
                DataSource13tableAMNKaSTra.AddQuery("KRSTMin", tableAMNKaSTraLink13.PrepareKRST((decimal)tableKonw2018.KRSTOld));
                DataSource13tableAMNKaSTra.AddQuery("KRSTMax", tableAMNKaSTraLink13.PrepareKRST((decimal)tableKonw2018.KRSTOld));
                DataSource13tableAMNKaSTra.AddQuery("NrInwMin", tableAMNKaSTraLink13.PrepareNrInw(tableKonw2018.NrInwOld));
                DataSource13tableAMNKaSTra.AddQuery("NrInwMax", tableAMNKaSTraLink13.PrepareNrInw(tableKonw2018.NrInwOld));
                DataSource13tableAMNKaSTra.ReinitSource();
            }
            if (DataSource13tableAMNKaSTra != null)
            {
                if (DataSource13tableAMNKaSTra.HasRow(0))
				{
                    DataRowView row = DataSource13tableAMNKaSTra.ReadRow(0);
                    tableAMNKaSTraLink13.ReadIdentity(row);
                    tableAMNKaSTraLink13.ReadRok(row);
                    tableAMNKaSTraLink13.ReadMiesiac(row);
                    tableAMNKaSTraLink13.ReadKRST(row);
                    tableAMNKaSTraLink13.ReadNrInw(row);
                    tableAMNKaSTraLink13.ReadNazwa(row);
                }
				else
				{
                    // If no row matches, identity, numbers and names are cleared so that
                    // BindControls shows an empty Nazwa.
                    tableAMNKaSTraLink13.ResetIdentity();
                    tableAMNKaSTraLink13.Rok = 0;
                    tableAMNKaSTraLink13.Miesiac = 0;
                    tableAMNKaSTraLink13.KRST = 0;
                    tableAMNKaSTraLink13.NrInw = "";
                    tableAMNKaSTraLink13.Nazwa = "";
				}
            }
        }

        /// <summary>
        /// Same pattern as Link7, but parameterised by KRSTNew and by Link22's own Rok literal.
        /// </summary>
        private void LoadTableRow22tableAMSKRST()
        {
            if (DataSource22tableAMSKRST != null)
            {
                DataSource22tableAMSKRST.AddQuery("RokMin", tableAMSKRSTLink22.PrepareRok(2018));
                DataSource22tableAMSKRST.AddQuery("RokMax", tableAMSKRSTLink22.PrepareRok(2018));
                DataSource22tableAMSKRST.AddQuery("KRSTMin", tableAMSKRSTLink22.PrepareKRST((decimal)tableKonw2018.KRSTNew));
                DataSource22tableAMSKRST.AddQuery("KRSTMax", tableAMSKRSTLink22.PrepareKRST((decimal)tableKonw2018.KRSTNew));
                DataSource22tableAMSKRST.ReinitSource();
            }
            if (DataSource22tableAMSKRST != null)
            {
                if (DataSource22tableAMSKRST.HasRow(0))
				{
                    DataRowView row = DataSource22tableAMSKRST.ReadRow(0);
                    tableAMSKRSTLink22.ReadIdentity(row);
                    tableAMSKRSTLink22.ReadRok(row);
                    tableAMSKRSTLink22.ReadKRST(row);
                    tableAMSKRSTLink22.ReadNazwa1(row);
                    tableAMSKRSTLink22.ReadNazwa2(row);
                }
				else
				{
                    tableAMSKRSTLink22.ResetIdentity();
                    tableAMSKRSTLink22.Rok = 0;
                    tableAMSKRSTLink22.KRST = 0;
                    tableAMSKRSTLink22.Nazwa1 = "";
                    tableAMSKRSTLink22.Nazwa2 = "";
				}
            }
        }

        #endregion

        #region UpdateHandlers
        /// <summary>
        /// Wires the change events. The three key fields of the main table trigger the requery
        /// handlers, and every other registered field only rebinds the controls. Calling this twice
        /// without UnregisterUpdateHandlers in between would subscribe each handler twice, so
        /// DataInitialize always removes the handlers before adding them again.
        /// </summary>
        private void RegisterUpdateHandlers()
        {
            tableKonw2018.eventUpdate_KRSTOld += new EventHandler(Update_KRSTOldTableKonw2018);
            tableKonw2018.eventUpdate_NrInwOld += new EventHandler(Update_NrInwOldTableKonw2018);
            tableKonw2018.eventUpdate_KRSTNew += new EventHandler(Update_KRSTNewTableKonw2018);
            tableKonw2018.eventUpdate_NrInwNew += new EventHandler(BindControls);
            tableKonw2018.eventUpdate_DefUzytkownika += new EventHandler(BindControls);
            tableAMSKRSTLink7.eventUpdate_Rok += new EventHandler(BindControls);
            tableAMSKRSTLink7.eventUpdate_KRST += new EventHandler(BindControls);
            tableAMSKRSTLink7.eventUpdate_Nazwa1 += new EventHandler(BindControls);
            tableAMSKRSTLink7.eventUpdate_Nazwa2 += new EventHandler(BindControls);
            tableAMNKaSTraLink13.eventUpdate_Rok += new EventHandler(BindControls);
            tableAMNKaSTraLink13.eventUpdate_Miesiac += new EventHandler(BindControls);
            tableAMNKaSTraLink13.eventUpdate_KRST += new EventHandler(BindControls);
            tableAMNKaSTraLink13.eventUpdate_NrInw += new EventHandler(BindControls);
            tableAMNKaSTraLink13.eventUpdate_Nazwa += new EventHandler(BindControls);
            tableAMSKRSTLink22.eventUpdate_Rok += new EventHandler(BindControls);
            tableAMSKRSTLink22.eventUpdate_KRST += new EventHandler(BindControls);
            tableAMSKRSTLink22.eventUpdate_Nazwa1 += new EventHandler(BindControls);
            tableAMSKRSTLink22.eventUpdate_Nazwa2 += new EventHandler(BindControls);
            tableAMParAmorLink29.eventUpdate_Okres_obrot += new EventHandler(BindControls);
            tableAMParAmorLink29.eventUpdate_KRSTwNrInw += new EventHandler(BindControls);
        }

        /// <summary>
        /// Mirrors RegisterUpdateHandlers line for line. Removing with a new delegate instance
        /// works because delegates with the same target and method compare equal.
        /// </summary>
        private void UnregisterUpdateHandlers()
        {
            tableKonw2018.eventUpdate_KRSTOld -= new EventHandler(Update_KRSTOldTableKonw2018);
            tableKonw2018.eventUpdate_NrInwOld -= new EventHandler(Update_NrInwOldTableKonw2018);
            tableKonw2018.eventUpdate_KRSTNew -= new EventHandler(Update_KRSTNewTableKonw2018);
            tableKonw2018.eventUpdate_NrInwNew -= new EventHandler(BindControls);
            tableKonw2018.eventUpdate_DefUzytkownika -= new EventHandler(BindControls);
            tableAMSKRSTLink7.eventUpdate_Rok -= new EventHandler(BindControls);
            tableAMSKRSTLink7.eventUpdate_KRST -= new EventHandler(BindControls);
            tableAMSKRSTLink7.eventUpdate_Nazwa1 -= new EventHandler(BindControls);
            tableAMSKRSTLink7.eventUpdate_Nazwa2 -= new EventHandler(BindControls);
            tableAMNKaSTraLink13.eventUpdate_Rok -= new EventHandler(BindControls);
            tableAMNKaSTraLink13.eventUpdate_Miesiac -= new EventHandler(BindControls);
            tableAMNKaSTraLink13.eventUpdate_KRST -= new EventHandler(BindControls);
            tableAMNKaSTraLink13.eventUpdate_NrInw -= new EventHandler(BindControls);
            tableAMNKaSTraLink13.eventUpdate_Nazwa -= new EventHandler(BindControls);
            tableAMSKRSTLink22.eventUpdate_Rok -= new EventHandler(BindControls);
            tableAMSKRSTLink22.eventUpdate_KRST -= new EventHandler(BindControls);
            tableAMSKRSTLink22.eventUpdate_Nazwa1 -= new EventHandler(BindControls);
            tableAMSKRSTLink22.eventUpdate_Nazwa2 -= new EventHandler(BindControls);
            tableAMParAmorLink29.eventUpdate_Okres_obrot -= new EventHandler(BindControls);
            tableAMParAmorLink29.eventUpdate_KRSTwNrInw -= new EventHandler(BindControls);
        }

        #endregion

        #region GUI
        /// <summary>
        /// Called from both constructors after InitializeComponent. Creates a fresh FieldStack over
        /// this form and registers the same fields that RegisterUpdateHandlers watches, table by
        /// table.
        /// </summary>
        private void RegisterFields()
        {
            reflect = new FieldStack(this, true);
            tableKonw2018.RegisterKRSTOld(reflect);
            tableKonw2018.RegisterNrInwOld(reflect);
            tableKonw2018.RegisterKRSTNew(reflect);
            tableKonw2018.RegisterNrInwNew(reflect);
            tableKonw2018.RegisterDefUzytkownika(reflect);
            tableAMSKRSTLink7.RegisterRok(reflect);
            tableAMSKRSTLink7.RegisterKRST(reflect);
            tableAMSKRSTLink7.RegisterNazwa1(reflect);
            tableAMSKRSTLink7.RegisterNazwa2(reflect);
            tableAMNKaSTraLink13.RegisterRok(reflect);
            tableAMNKaSTraLink13.RegisterMiesiac(reflect);
            tableAMNKaSTraLink13.RegisterKRST(reflect);
            tableAMNKaSTraLink13.RegisterNrInw(reflect);
            tableAMNKaSTraLink13.RegisterNazwa(reflect);
            tableAMSKRSTLink22.RegisterRok(reflect);
            tableAMSKRSTLink22.RegisterKRST(reflect);
            tableAMSKRSTLink22.RegisterNazwa1(reflect);
            tableAMSKRSTLink22.RegisterNazwa2(reflect);
            tableAMParAmorLink29.RegisterOkres_obrot(reflect);
            tableAMParAmorLink29.RegisterKRSTwNrInw(reflect);
        }

        /// <summary>
        /// Clears the dirty flags of all five tables. RowLoadData calls it after loading, so that a
        /// freshly read row does not count as edited.
        /// </summary>
        private void ResetDirty()
        {
            tableKonw2018.ResetDirty();
            tableAMSKRSTLink7.ResetDirty();
            tableAMNKaSTraLink13.ResetDirty();
            tableAMSKRSTLink22.ResetDirty();
            tableAMParAmorLink29.ResetDirty();
        }

        /// <summary>
        /// True if any of the five table objects reports changes. The || short-circuits, so once
        /// one table is dirty the remaining IsDirty calls are skipped. Terminate and RowLoadData
        /// use the result to decide whether to call RowFinalize.
        /// </summary>
        private bool IsDirty()
        {
            bool retv = false;
            retv = retv || tableKonw2018.IsDirty();
            retv = retv || tableAMSKRSTLink7.IsDirty();
            retv = retv || tableAMNKaSTraLink13.IsDirty();
            retv = retv || tableAMSKRSTLink22.IsDirty();
            retv = retv || tableAMParAmorLink29.IsDirty();
            return retv;
        }

        #endregion

        #region Events
        /// <summary>
        /// Static factory that builds the form through the constructor taking a parent control.
        /// </summary>
        public static Przydzial_NrInw_do_nowych_KST Provide(Object parentControl)
        {
            Przydzial_NrInw_do_nowych_KST retv = new Przydzial_NrInw_do_nowych_KST(parentControl);
            return retv;
        }

        /// <summary>
        /// Binding is switched off while the preparatory program runs and pending keys are
        /// processed, so field changes made in that time do not write into the grid controls.
        /// Binding is switched back on at the end.
        /// </summary>
        private void TaskInitialize()
        {
            executionControl.BindControls = false;
            ProgPrzygotowanie_konwersji_PROC = ClassRepository.Repository.Provide<IPrzygotowanie_konwersji_PROC>(this);
            ProgPrzygotowanie_konwersji_PROC.Run();
            ProcessKeys(true);
            executionControl.BindControls = true;
        }

        /// <summary>
        /// Clears IsActive at most once. Later calls see it already false and return.
        /// </summary>
        public virtual void TaskFinalize()
        {
            if (!executionControl.IsActive)
                return;
            executionControl.IsActive = false;
        }

        /// <summary>
        /// Starts work on a record. Clearing FinalizeRecord arms the next RowFinalize so that it
        /// saves again.
        /// </summary>
        public virtual void RowInitialize()
        {
            recordInitControl.Visible = false;
            executionControl.FinalizeRecord = false;
            ProcessKeys(true);
        }

        /// <summary>
        /// The FinalizeRecord flag makes RowFinalize save at most once per row, until RowInitialize
        /// clears the flag. In update mode every table is updated. In create mode the main row is
        /// inserted and then the four lookup objects are updated.
        /// </summary>
        public virtual void RowFinalize()
        {
            if (executionControl.FinalizeRecord)
                return;
            executionControl.FinalizeRecord = true;
            ProcessKeys(true);
            if (executionControl.IsUpdateMode)
            {
                tableKonw2018.Update();
                tableAMSKRSTLink7.Update();
                tableAMNKaSTraLink13.Update();
                tableAMSKRSTLink22.Update();
                tableAMParAmorLink29.Update();
            }
            if (executionControl.IsCreateMode)
            {
                tableKonw2018.Insert();
                // When RestoreCurrentMode returns true after the insert, the data sources are
                // rebuilt and the grid refreshed before the lookup updates run.
                if (executionControl.RestoreCurrentMode())
                {
                    InitDatabase();
                    TablePrzydzial_NrInw_do_nowych_KST.ViewRefresh();
                }
                tableAMSKRSTLink7.Update();
                tableAMNKaSTraLink13.Update();
                tableAMSKRSTLink22.Update();
                tableAMParAmorLink29.Update();
            }
        }

        /// <summary>
        /// Handles the user-action event that the F6 button click queues. A new IDrukuj is provided
        /// and run with this form as parent, then ProcessKeys is called twice.
        /// </summary>
        public virtual void EventCustomActivationUser_Action_6()
        {
            ProgDrukuj = ClassRepository.Repository.Provide<IDrukuj>(this);
            ProgDrukuj.Run();
            ProcessKeys(true);
            ProcessKeys(true);
        }

        /// <summary>
        /// Same body as EventCustomActivationUser_Action_6. ProcessKeys calls this one for the F6
        /// key and the other one for the queued user-action event.
        /// </summary>
        public virtual void EventCustomKeyF6()
        {
            ProgDrukuj = ClassRepository.Repository.Provide<IDrukuj>(this);
            ProgDrukuj.Run();
            ProcessKeys(true);
            ProcessKeys(true);
        }
        
        /// <summary>
        /// Provides a new Zatwierdz task with this form as parent, replacing any earlier reference,
        /// and runs it.
        /// </summary>
        public virtual void EventCustomActivationUser_Action_9()
        {
            TaskZatwierdz = Zatwierdz.Provide(this);
            TaskZatwierdz.Run();
            ProcessKeys(true);
            ProcessKeys(true);
        }

        /// <summary>
        /// Same body as EventCustomActivationUser_Action_9. It is reached by pressing F9 rather
        /// than through the button's user-action event.
        /// </summary>
        public virtual void EventCustomKeyF9()
        {
            TaskZatwierdz = Zatwierdz.Provide(this);
            TaskZatwierdz.Run();
            ProcessKeys(true);
            ProcessKeys(true);
        }
        
        /// <summary>
        /// Runs Sprawdzenie with the current KRSTNew and NrInwNew and writes its RET_KRST and
        /// RET_NrInw back into the main table. The write-back goes through the main table's
        /// properties, whose update events are wired to Update_KRSTNewTableKonw2018 and
        /// BindControls.
        /// </summary>
        public virtual void EventCustomActivationUser_Action_4()
        {
            TaskSprawdzenie = Sprawdzenie.Provide(this);
            TaskSprawdzenie.Run(tableKonw2018.KRSTNew, tableKonw2018.NrInwNew);
            tableKonw2018.KRSTNew = TaskSprawdzenie.RET_KRST;
            tableKonw2018.NrInwNew = TaskSprawdzenie.RET_NrInw;
            ProcessKeys(true);
            ProcessKeys(true);
        }

        /// <summary>
        /// Same body as EventCustomActivationUser_Action_4, reached through the F4 key.
        /// </summary>
        public virtual void EventCustomKeyF4()
        {
            TaskSprawdzenie = Sprawdzenie.Provide(this);
            TaskSprawdzenie.Run(tableKonw2018.KRSTNew, tableKonw2018.NrInwNew);
            tableKonw2018.KRSTNew = TaskSprawdzenie.RET_KRST;
            tableKonw2018.NrInwNew = TaskSprawdzenie.RET_NrInw;
            ProcessKeys(true);
            ProcessKeys(true);
        }
        
        /// <summary>
        /// Rebuilds all five data sources. It runs at start-up, on the cancel and view-refresh
        /// events, and after create mode is left. The main source is opened with InitSource here.
        /// The lookup sources are only queried later, when a loader sets their parameters and calls
        /// ReinitSource.
        /// </summary>
        private void InitDatabase()
        {
            // The return value is not used here, unlike in RowFinalize and RowLoadData.
            executionControl.RestoreCurrentMode();
            tableKonw2018.SetFields("KRSTOld,NrInwOld,KRSTNew,NrInwNew,DefUzytkownika");
            tableKonw2018.CreateTable();
            tableKonw2018.SetWhereFilter(
                ""
                );
            // A custom sort chosen through the sort events replaces the default order, which puts
            // rows with DefUzytkownika true first and then orders by KRSTOld and NrInwOld.
            tableKonw2018.SetOrder(
                executionControl.IsCustomSort ? 
                executionControl.CustomSort : 
                "DefUzytkownika DESC, KRSTOld, NrInwOld"
                );
            DataSourcetableKonw2018 = tableKonw2018.GetSource();
            if (DataSourcetableKonw2018 != null)
            {
                DataSourcetableKonw2018.InitSource();
            }
            tableAMSKRSTLink7.SetFields("Rok,KRST,Nazwa1,Nazwa2");
            tableAMSKRSTLink7.CreateTable();
            tableAMSKRSTLink7.SetWhereFilter(
                "(Rok = @RokMin) AND (KRST = @KRSTMin)"
                );
            // Each lookup is ordered by its table's GetKey(1, true), so the row 0 that the loaders
            // read is the first match in that key order.
            tableAMSKRSTLink7.SetOrder(tableAMSKRSTLink7.GetKey(1, true));
            DataSource7tableAMSKRST = tableAMSKRSTLink7.GetSource();
            tableAMNKaSTraLink13.SetFields("Rok,Miesiac,KRST,NrInw,Nazwa");
            tableAMNKaSTraLink13.CreateTable();
            tableAMNKaSTraLink13.SetWhereFilter(
                "(Rok = @RokMin) AND (Miesiac = @MiesiacMin) AND (KRST = @KRSTMin) AND (NrInw = @NrInwMin)"
                );
            tableAMNKaSTraLink13.SetOrder(tableAMNKaSTraLink13.GetKey(1, true));
            DataSource13tableAMNKaSTra = tableAMNKaSTraLink13.GetSource();
            tableAMSKRSTLink22.SetFields("Rok,KRST,Nazwa1,Nazwa2");
            tableAMSKRSTLink22.CreateTable();
            tableAMSKRSTLink22.SetWhereFilter(
                "(Rok = @RokMin) AND (KRST = @KRSTMin)"
                );
            tableAMSKRSTLink22.SetOrder(tableAMSKRSTLink22.GetKey(1, true));
            DataSource22tableAMSKRST = tableAMSKRSTLink22.GetSource();
            // The column name contains a dot, so it is bracketed both in the field list and in the
            // filter.
            tableAMParAmorLink29.SetFields("[Okres_obrot.],KRSTwNrInw");
            tableAMParAmorLink29.CreateTable();
            tableAMParAmorLink29.SetWhereFilter(
                "([Okres_obrot.] = @Okres_obrotMin)"
                );
            tableAMParAmorLink29.SetOrder(tableAMParAmorLink29.GetKey(1, true));
            DataSource29tableAMParAmor = tableAMParAmorLink29.GetSource();
        }


        /// <summary>
        /// Entry point of the screen. It creates the ExecutionControl, hooks PerformGUI,
        /// InitializeForm and Terminate into it, registers the update handlers and shows the form
        /// as a dialog. InitializeForm and Terminate are called back through the ExecutionControl
        /// rather than directly from here.
        /// </summary>
        public virtual void Run()
        {
            executionControl = new ExecutionControl('M', true, true, true, true);
            executionControl.Flow = new GUIFlowControl(PerformGUI);
            executionControl.FormInitMethod = new ExecutionControl.NonparametricMethod(InitializeForm);
            executionControl.TerminateMethod = new ExecutionControl.NonparametricMethod(Terminate);
            RegisterUpdateHandlers();
            executionControl.ShowDialog(this);
        }

        /// <summary>
        /// IsTerminating makes this run once. The order is: save a dirty row being edited, finalize
        /// the task, terminate the child programs, unhook the grid's handlers and then this form's
        /// own, close the forms, and finally drop every data source and reset every identity.
        /// </summary>
        public virtual void Terminate()
        {
            if (executionControl.IsTerminating)
                return;
            executionControl.IsTerminating = true;
            if (executionControl.IsEditing && IsDirty())
            {
                RowFinalize();
            }
            TaskFinalize();
            if (TaskSprawdzenie != null)
            {
                TaskSprawdzenie.Terminate();
            }
            if (TaskZatwierdz != null)
            {
                TaskZatwierdz.Terminate();
            }
            if (ProgPrzygotowanie_konwersji_PROC != null)
            {
                ProgPrzygotowanie_konwersji_PROC.Terminate();
            }
            if (ProgDrukuj != null)
            {
                ProgDrukuj.Terminate();
            }
            TablePrzydzial_NrInw_do_nowych_KST.UnregisterUpdateHandlers();
            executionControl.IsActive = false;
            UnregisterUpdateHandlers();
            // CloseForm may call Close, which leads to OnClosed and a second Terminate call. That
            // call returns at once because IsTerminating is already set.
            CloseForm();
            DataSourcetableKonw2018 = null;
            tableKonw2018.ResetIdentity();
            DataSource7tableAMSKRST = null;
            tableAMSKRSTLink7.ResetIdentity();
            DataSource13tableAMNKaSTra = null;
            tableAMNKaSTraLink13.ResetIdentity();
            DataSource22tableAMSKRST = null;
            tableAMSKRSTLink22.ResetIdentity();
            DataSource29tableAMParAmor = null;
            tableAMParAmorLink29.ResetIdentity();
        }

        /// <summary>
        /// IsOnClosed is set before Terminate, so that CloseForm does not call Close again on a
        /// form that is already closing. Focus then goes back to the parent.
        /// </summary>
        protected override void OnClosed(EventArgs e)
        {
            executionControl.IsOnClosed = true;
            Terminate();
            Runtime.FocusParent(this);
            base.OnClosed(e);
        }

        /// <summary>
        /// Closes any child forms first. This form is closed only if it is visible and not already
        /// inside OnClosed.
        /// </summary>
        public virtual void CloseForm()
        {
            if (TaskSprawdzenie != null)
            {
                TaskSprawdzenie.CloseForm();
            }
            if (TaskZatwierdz != null)
            {
                TaskZatwierdz.CloseForm();
            }
            if (ProgPrzygotowanie_konwersji_PROC != null)
            {
                ProgPrzygotowanie_konwersji_PROC.CloseForm();
            }
            if (ProgDrukuj != null)
            {
                ProgDrukuj.CloseForm();
            }
            if (Visible && !executionControl.IsOnClosed)
            {
                Close();
            }
        }
        #endregion

        /// <summary>
        /// A click on the form's empty area puts focus back on the current control while the task
        /// is active.
        /// </summary>
        private void Przydzial_NrInw_do_nowych_KST_Click(object sender, EventArgs e)
        {
            if (executionControl.IsActive)
            {
                executionControl.FocusCurrent();
            }
        }

        /// <summary>
        /// Called to enter a grid row. For example, with row 2 being edited and dirty, moving to
        /// row 3 runs RowFinalize for row 2, then DataInitialize(3), sets CurrentDataRow to 3,
        /// binds, clears the dirty flags, runs RowInitialize and binds again. Keys stay disabled
        /// while a row loads.
        /// </summary>
        public virtual bool RowLoadData(int RowNumber)
        {
            executionControl.DisableKeys = true;
            // A CurrentDataRow of -1 means no row has been loaded yet, so there is nothing to
            // save.
            if (executionControl.IsEditing && IsDirty() && executionControl.CurrentDataRow != -1)
                RowFinalize();
            // In create mode, moving to any row other than 0 leaves create mode when
            // RestoreCurrentMode succeeds. In that case the sources are rebuilt and the view
            // refreshed, and no row is loaded.
            if (executionControl.IsCreateMode && RowNumber != 0 && executionControl.RestoreCurrentMode())
            {
                InitDatabase();
                TablePrzydzial_NrInw_do_nowych_KST.ViewRefresh();
                return true;
            }
            // Binding is suspended during DataInitialize so that setting values does not write
            // into the controls halfway through the load.
            executionControl.BindControls = false;
            Boolean ret = DataInitialize(RowNumber);
            executionControl.CurrentDataRow = RowNumber;
            Boolean retv = false;
            executionControl.BindControls = true;
            // This branch runs when DataInitialize found and read the row. Otherwise only the
            // dirty flags are cleared, keys are re-enabled and false is returned.
            if (ret && !retv)
            {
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
        /// Loads the main row and its lookups. Every path removes the update handlers first and
        /// restores them before returning, including both early false returns, so reading values
        /// never triggers requeries.
        /// </summary>
        public virtual bool DataInitialize(int RowNumber)
        {
            UnregisterUpdateHandlers();
            // For example, in create mode with RowNumber 0 the blank-row branch runs. In create
            // mode with RowNumber 2, or in any other mode with any row number, the row is read
            // from the main source.
            if (!executionControl.IsCreateMode || (RowNumber != 0))
            {
                tableKonw2018.ResetIdentity();
                tableAMSKRSTLink7.ResetIdentity();
                tableAMNKaSTraLink13.ResetIdentity();
                tableAMSKRSTLink22.ResetIdentity();
                tableAMParAmorLink29.ResetIdentity();
                // Returns false when no main source exists yet or when the row index is beyond the
                // data.
                if (DataSourcetableKonw2018 == null)
                {
                    RegisterUpdateHandlers();
                    return false;
                }
                if (!DataSourcetableKonw2018.HasRow(RowNumber))
                {
                    RegisterUpdateHandlers();
                    return false;
                }
                DataRowView MainRow = DataSourcetableKonw2018.ReadRow(RowNumber);
                tableKonw2018.ReadIdentity(MainRow);
                tableKonw2018.ReadKRSTOld(MainRow);
                tableKonw2018.ReadNrInwOld(MainRow);
                tableKonw2018.ReadKRSTNew(MainRow);
                tableKonw2018.ReadNrInwNew(MainRow);
                tableKonw2018.ReadDefUzytkownika(MainRow);
                // Same requery as LoadTableRow7tableAMSKRST, repeated here while the handlers are
                // off, using the KRSTOld value just read.
                if (DataSource7tableAMSKRST != null)
                {
                    DataSource7tableAMSKRST.AddQuery("RokMin", tableAMSKRSTLink7.PrepareRok(2017));
                    DataSource7tableAMSKRST.AddQuery("RokMax", tableAMSKRSTLink7.PrepareRok(2017));
                    DataSource7tableAMSKRST.AddQuery("KRSTMin", tableAMSKRSTLink7.PrepareKRST((decimal)tableKonw2018.KRSTOld));
                    DataSource7tableAMSKRST.AddQuery("KRSTMax", tableAMSKRSTLink7.PrepareKRST((decimal)tableKonw2018.KRSTOld));
                    DataSource7tableAMSKRST.ReinitSource();
                }
                if (DataSource7tableAMSKRST != null)
                {
                    if (DataSource7tableAMSKRST.HasRow(0))
				    {
                        DataRowView Row7 = DataSource7tableAMSKRST.ReadRow(0);
                        tableAMSKRSTLink7.ReadIdentity(Row7);
                        tableAMSKRSTLink7.ReadRok(Row7);
                        tableAMSKRSTLink7.ReadKRST(Row7);
                        tableAMSKRSTLink7.ReadNazwa1(Row7);
                        tableAMSKRSTLink7.ReadNazwa2(Row7);
                    }
				    else
				    {
                        tableAMSKRSTLink7.ResetIdentity();
                        tableAMSKRSTLink7.Rok = 0;
                        tableAMSKRSTLink7.KRST = 0;
                        tableAMSKRSTLink7.Nazwa1 = "";
                        tableAMSKRSTLink7.Nazwa2 = "";
				    }
                }
                if (DataSource13tableAMNKaSTra != null)
                {
                    DataSource13tableAMNKaSTra.AddQuery("RokMin", tableAMNKaSTraLink13.PrepareRok(2017));
                    DataSource13tableAMNKaSTra.AddQuery("RokMax", tableAMNKaSTraLink13.PrepareRok(2017));
                    DataSource13tableAMNKaSTra.AddQuery("MiesiacMin", tableAMNKaSTraLink13.PrepareMiesiac(12));
                    DataSource13tableAMNKaSTra.AddQuery("MiesiacMax", tableAMNKaSTraLink13.PrepareMiesiac(12));
                    DataSource13tableAMNKaSTra.AddQuery("KRSTMin", tableAMNKaSTraLink13.PrepareKRST((decimal)tableKonw2018.KRSTOld));
                    DataSource13tableAMNKaSTra.AddQuery("KRSTMax", tableAMNKaSTraLink13.PrepareKRST((decimal)tableKonw2018.KRSTOld));
                    DataSource13tableAMNKaSTra.AddQuery("NrInwMin", tableAMNKaSTraLink13.PrepareNrInw(tableKonw2018.NrInwOld));
                    DataSource13tableAMNKaSTra.AddQuery("NrInwMax", tableAMNKaSTraLink13.PrepareNrInw(tableKonw2018.NrInwOld));
                    DataSource13tableAMNKaSTra.ReinitSource();
                }
                if (DataSource13tableAMNKaSTra != null)
                {
                    if (DataSource13tableAMNKaSTra.HasRow(0))
				    {
                        DataRowView Row13 = DataSource13tableAMNKaSTra.ReadRow(0);
                        tableAMNKaSTraLink13.ReadIdentity(Row13);
                        tableAMNKaSTraLink13.ReadRok(Row13);
                        tableAMNKaSTraLink13.ReadMiesiac(Row13);
                        tableAMNKaSTraLink13.ReadKRST(Row13);
                        tableAMNKaSTraLink13.ReadNrInw(Row13);
                        tableAMNKaSTraLink13.ReadNazwa(Row13);
                    }
				    else
				    {
                        tableAMNKaSTraLink13.ResetIdentity();
                        tableAMNKaSTraLink13.Rok = 0;
                        tableAMNKaSTraLink13.Miesiac = 0;
                        tableAMNKaSTraLink13.KRST = 0;
                        tableAMNKaSTraLink13.NrInw = "";
                        tableAMNKaSTraLink13.Nazwa = "";
				    }
                }
                if (DataSource22tableAMSKRST != null)
                {
                    DataSource22tableAMSKRST.AddQuery("RokMin", tableAMSKRSTLink22.PrepareRok(2018));
                    DataSource22tableAMSKRST.AddQuery("RokMax", tableAMSKRSTLink22.PrepareRok(2018));
                    DataSource22tableAMSKRST.AddQuery("KRSTMin", tableAMSKRSTLink22.PrepareKRST((decimal)tableKonw2018.KRSTNew));
                    DataSource22tableAMSKRST.AddQuery("KRSTMax", tableAMSKRSTLink22.PrepareKRST((decimal)tableKonw2018.KRSTNew));
                    DataSource22tableAMSKRST.ReinitSource();
                }
                if (DataSource22tableAMSKRST != null)
                {
                    if (DataSource22tableAMSKRST.HasRow(0))
				    {
                        DataRowView Row22 = DataSource22tableAMSKRST.ReadRow(0);
                        tableAMSKRSTLink22.ReadIdentity(Row22);
                        tableAMSKRSTLink22.ReadRok(Row22);
                        tableAMSKRSTLink22.ReadKRST(Row22);
                        tableAMSKRSTLink22.ReadNazwa1(Row22);
                        tableAMSKRSTLink22.ReadNazwa2(Row22);
                    }
				    else
				    {
                        tableAMSKRSTLink22.ResetIdentity();
                        tableAMSKRSTLink22.Rok = 0;
                        tableAMSKRSTLink22.KRST = 0;
                        tableAMSKRSTLink22.Nazwa1 = "";
                        tableAMSKRSTLink22.Nazwa2 = "";
				    }
                }
                // Link29 is queried only here, with the fixed Okres_obrot literal, so it is
                // refreshed on each row load but not when a field changes.
                if (DataSource29tableAMParAmor != null)
                {
                    DataSource29tableAMParAmor.AddQuery("Okres_obrotMin", tableAMParAmorLink29.PrepareOkres_obrot(2017));
                    DataSource29tableAMParAmor.AddQuery("Okres_obrotMax", tableAMParAmorLink29.PrepareOkres_obrot(2017));
                    DataSource29tableAMParAmor.ReinitSource();
                }
                if (DataSource29tableAMParAmor != null)
                {
                    if (DataSource29tableAMParAmor.HasRow(0))
				    {
                        DataRowView Row29 = DataSource29tableAMParAmor.ReadRow(0);
                        tableAMParAmorLink29.ReadIdentity(Row29);
                        tableAMParAmorLink29.ReadOkres_obrot(Row29);
                        tableAMParAmorLink29.ReadKRSTwNrInw(Row29);
                    }
				    else
				    {
                        // If no parameter row is found, Okres_obrot falls back to 0 and KRSTwNrInw
                        // to false.
                        tableAMParAmorLink29.ResetIdentity();
                        tableAMParAmorLink29.Okres_obrot = 0;
                        tableAMParAmorLink29.KRSTwNrInw = false;
				    }
                }
            }
            else
            {
                // Blank-row path for create mode at row 0. The main values are set to zero, empty
                // strings and false, and the lookups are then queried with those values, exactly
                // as on the read path.
                tableKonw2018.ResetIdentity();
                tableAMSKRSTLink7.ResetIdentity();
                tableAMNKaSTraLink13.ResetIdentity();
                tableAMSKRSTLink22.ResetIdentity();
                tableAMParAmorLink29.ResetIdentity();
                tableKonw2018.KRSTOld = 0;
                tableKonw2018.NrInwOld = "";
                tableKonw2018.KRSTNew = 0;
                tableKonw2018.NrInwNew = "";
                tableKonw2018.DefUzytkownika = false;
                if (DataSource7tableAMSKRST != null)
                {
                    DataSource7tableAMSKRST.AddQuery("RokMin", tableAMSKRSTLink7.PrepareRok(2017));
                    DataSource7tableAMSKRST.AddQuery("RokMax", tableAMSKRSTLink7.PrepareRok(2017));
                    DataSource7tableAMSKRST.AddQuery("KRSTMin", tableAMSKRSTLink7.PrepareKRST((decimal)tableKonw2018.KRSTOld));
                    DataSource7tableAMSKRST.AddQuery("KRSTMax", tableAMSKRSTLink7.PrepareKRST((decimal)tableKonw2018.KRSTOld));
                    DataSource7tableAMSKRST.ReinitSource();
                }
                if (DataSource7tableAMSKRST != null)
                {
                    if (DataSource7tableAMSKRST.HasRow(0))
				    {
                        DataRowView Row73 = DataSource7tableAMSKRST.ReadRow(0);
                        tableAMSKRSTLink7.ReadIdentity(Row73);
                        tableAMSKRSTLink7.ReadRok(Row73);
                        tableAMSKRSTLink7.ReadKRST(Row73);
                        tableAMSKRSTLink7.ReadNazwa1(Row73);
                        tableAMSKRSTLink7.ReadNazwa2(Row73);
                    }
				    else
				    {
                        tableAMSKRSTLink7.ResetIdentity();
                        tableAMSKRSTLink7.Rok = 0;
                        tableAMSKRSTLink7.KRST = 0;
                        tableAMSKRSTLink7.Nazwa1 = "";
                        tableAMSKRSTLink7.Nazwa2 = "";
				    }
                }
                if (DataSource13tableAMNKaSTra != null)
                {
                    DataSource13tableAMNKaSTra.AddQuery("RokMin", tableAMNKaSTraLink13.PrepareRok(2017));
                    DataSource13tableAMNKaSTra.AddQuery("RokMax", tableAMNKaSTraLink13.PrepareRok(2017));
                    DataSource13tableAMNKaSTra.AddQuery("MiesiacMin", tableAMNKaSTraLink13.PrepareMiesiac(12));
                    DataSource13tableAMNKaSTra.AddQuery("MiesiacMax", tableAMNKaSTraLink13.PrepareMiesiac(12));
                    DataSource13tableAMNKaSTra.AddQuery("KRSTMin", tableAMNKaSTraLink13.PrepareKRST((decimal)tableKonw2018.KRSTOld));
                    DataSource13tableAMNKaSTra.AddQuery("KRSTMax", tableAMNKaSTraLink13.PrepareKRST((decimal)tableKonw2018.KRSTOld));
                    DataSource13tableAMNKaSTra.AddQuery("NrInwMin", tableAMNKaSTraLink13.PrepareNrInw(tableKonw2018.NrInwOld));
                    DataSource13tableAMNKaSTra.AddQuery("NrInwMax", tableAMNKaSTraLink13.PrepareNrInw(tableKonw2018.NrInwOld));
                    DataSource13tableAMNKaSTra.ReinitSource();
                }
                if (DataSource13tableAMNKaSTra != null)
                {
                    if (DataSource13tableAMNKaSTra.HasRow(0))
				    {
                        DataRowView Row133 = DataSource13tableAMNKaSTra.ReadRow(0);
                        tableAMNKaSTraLink13.ReadIdentity(Row133);
                        tableAMNKaSTraLink13.ReadRok(Row133);
                        tableAMNKaSTraLink13.ReadMiesiac(Row133);
                        tableAMNKaSTraLink13.ReadKRST(Row133);
                        tableAMNKaSTraLink13.ReadNrInw(Row133);
                        tableAMNKaSTraLink13.ReadNazwa(Row133);
                    }
				    else
				    {
                        tableAMNKaSTraLink13.ResetIdentity();
                        tableAMNKaSTraLink13.Rok = 0;
                        tableAMNKaSTraLink13.Miesiac = 0;
                        tableAMNKaSTraLink13.KRST = 0;
                        tableAMNKaSTraLink13.NrInw = "";
                        tableAMNKaSTraLink13.Nazwa = "";
				    }
                }
                if (DataSource22tableAMSKRST != null)
                {
                    DataSource22tableAMSKRST.AddQuery("RokMin", tableAMSKRSTLink22.PrepareRok(2018));
                    DataSource22tableAMSKRST.AddQuery("RokMax", tableAMSKRSTLink22.PrepareRok(2018));
                    DataSource22tableAMSKRST.AddQuery("KRSTMin", tableAMSKRSTLink22.PrepareKRST((decimal)tableKonw2018.KRSTNew));
                    DataSource22tableAMSKRST.AddQuery("KRSTMax", tableAMSKRSTLink22.PrepareKRST((decimal)tableKonw2018.KRSTNew));
                    DataSource22tableAMSKRST.ReinitSource();
                }
                if (DataSource22tableAMSKRST != null)
                {
                    if (DataSource22tableAMSKRST.HasRow(0))
				    {
                        DataRowView Row223 = DataSource22tableAMSKRST.ReadRow(0);
                        tableAMSKRSTLink22.ReadIdentity(Row223);
                        tableAMSKRSTLink22.ReadRok(Row223);
                        tableAMSKRSTLink22.ReadKRST(Row223);
                        tableAMSKRSTLink22.ReadNazwa1(Row223);
                        tableAMSKRSTLink22.ReadNazwa2(Row223);
                    }
				    else
				    {
                        tableAMSKRSTLink22.ResetIdentity();
                        tableAMSKRSTLink22.Rok = 0;
                        tableAMSKRSTLink22.KRST = 0;
                        tableAMSKRSTLink22.Nazwa1 = "";
                        tableAMSKRSTLink22.Nazwa2 = "";
				    }
                }
                if (DataSource29tableAMParAmor != null)
                {
                    DataSource29tableAMParAmor.AddQuery("Okres_obrotMin", tableAMParAmorLink29.PrepareOkres_obrot(2017));
                    DataSource29tableAMParAmor.AddQuery("Okres_obrotMax", tableAMParAmorLink29.PrepareOkres_obrot(2017));
                    DataSource29tableAMParAmor.ReinitSource();
                }
                if (DataSource29tableAMParAmor != null)
                {
                    if (DataSource29tableAMParAmor.HasRow(0))
				    {
                        DataRowView Row293 = DataSource29tableAMParAmor.ReadRow(0);
                        tableAMParAmorLink29.ReadIdentity(Row293);
                        tableAMParAmorLink29.ReadOkres_obrot(Row293);
                        tableAMParAmorLink29.ReadKRSTwNrInw(Row293);
                    }
				    else
				    {
                        tableAMParAmorLink29.ResetIdentity();
                        tableAMParAmorLink29.Okres_obrot = 0;
                        tableAMParAmorLink29.KRSTwNrInw = false;
				    }
                }
            }
            RegisterUpdateHandlers();
            return true;
        }


        /// <summary>
        /// Handles one buffered key per call and then calls itself at the end, until the buffer is
        /// empty or keys cannot be accepted. Each child task is offered the keys first. Only the
        /// EventNextField branch returns true; every other path returns false.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            try
            {
                if (TaskSprawdzenie != null)
                {
                    TaskSprawdzenie.ProcessKeys(sendKeyBack);
                }
                if (TaskZatwierdz != null)
                {
                    TaskZatwierdz.ProcessKeys(sendKeyBack);
                }
                if (ProgPrzygotowanie_konwersji_PROC != null)
                {
                    ProgPrzygotowanie_konwersji_PROC.ProcessKeys(sendKeyBack);
                }
                if (ProgDrukuj != null)
                {
                    ProgDrukuj.ProcessKeys(sendKeyBack);
                }
                // When this form cannot take keys now, the whole buffer is cleared rather than
                // left waiting.
                if (!executionControl.CanAcceptKeys(this, recordInitControl))
                {
                    Keyboard.KeyClear();
                    return false;
                }
                // Set while a key is handled. The finally block clears it on every exit, including
                // the early returns and exceptions.
                executionControl.DisableKeys = true;
                // Peeks before pooling, so an empty buffer ends the call without consuming
                // anything.
                string key = Keyboard.PeekKeyBuffer();
                if (String.IsNullOrEmpty(key))
                    return false;
                key = Keyboard.PoolKeyBuffer();
                // A branch that handles the key sets it to null. Only a key that is still non-null
                // after all branches and the global handler is sent back, and only when
                // sendKeyBack is true.
                if (key == EventDefs.KeyF6)
                { EventCustomKeyF6(); key = null; }
                if (key == EventDefs.KeyF9)
                { EventCustomKeyF9(); key = null; }
                if (key == EventDefs.KeyF4)
                { EventCustomKeyF4(); key = null; }
                if (Keyboard.IsEventKey(key, EventDefs.EventUserAction6))
                {
                    EventCustomActivationUser_Action_6();
                    key = null;
                }
                if (Keyboard.IsEventKey(key, EventDefs.EventUserAction9))
                {
                    EventCustomActivationUser_Action_9();
                    key = null;
                }
                if (Keyboard.IsEventKey(key, EventDefs.EventUserAction4))
                {
                    EventCustomActivationUser_Action_4();
                    key = null;
                }
                // The main program gets the key before the close, cancel and navigation checks.
                if (Main_Program.Main_Program.This.ProcessKeys(key, this)) { key = null; }
                if (Keyboard.IsEventKey(key, EventDefs.EventClose))
                {
                    Terminate();
                    key = null;
                }
                // Cancel discards the grid state by rebuilding the sources. If the view cannot be
                // refreshed, the screen terminates.
                if (Keyboard.IsEventKey(key, EventDefs.EventCancel))
                {
                    InitDatabase();
                    if (!TablePrzydzial_NrInw_do_nowych_KST.ViewRefresh())
                    {
                        Terminate();
                    }
                    key = null;
                }
                if (Keyboard.IsEventKey(key, EventDefs.EventExit))
                {
                    Terminate();
                    key = null;
                }
                if (Keyboard.IsEventKey(key, EventDefs.EventNextRow))
                {
                    TablePrzydzial_NrInw_do_nowych_KST.NextRow();
                    key = null;
                }
                if (Keyboard.IsEventKey(key, EventDefs.EventNextScreen))
                {
                    TablePrzydzial_NrInw_do_nowych_KST.NextScreen();
                    key = null;
                }
                if (Keyboard.IsEventKey(key, EventDefs.EventEndTable))
                {
                    TablePrzydzial_NrInw_do_nowych_KST.LastRow();
                    key = null;
                }
                if (Keyboard.IsEventKey(key, EventDefs.EventPreviousRow))
                {
                    TablePrzydzial_NrInw_do_nowych_KST.PreviousRow();
                    key = null;
                }
                if (Keyboard.IsEventKey(key, EventDefs.EventPreviousScreen))
                {
                    TablePrzydzial_NrInw_do_nowych_KST.PreviousScreen();
                    key = null;
                }
                if (Keyboard.IsEventKey(key, EventDefs.EventBeginTable))
                {
                    TablePrzydzial_NrInw_do_nowych_KST.FirstRow();
                    key = null;
                }
                // After a successful search, EventViewRefresh is queued and Runtime.ProcessKeys is
                // called, so the data is rebuilt through the refresh branch.
                if (Keyboard.IsEventKey(key, EventDefs.EventLocateaRecord))
                {
                    if (executionControl.SearchRecord())
                    {
                        Keyboard.KeyPut(EventDefs.EventViewRefresh);
                        Runtime.ProcessKeys();
                    }
                    key = null;
                }
                if (Keyboard.IsEventKey(key, EventDefs.EventLocateNext))
                {
                    if (executionControl.SearchNextRecord())
                    {
                        Keyboard.KeyPut(EventDefs.EventViewRefresh);
                        Runtime.ProcessKeys();
                    }
                    key = null;
                }
                // Deletes the main row only in update mode and only after the user confirms. The
                // view is then refreshed through a queued refresh event.
                if (Keyboard.IsEventKey(key, EventDefs.EventDeleteLine))
                {
                    if (executionControl.IsUpdateMode &&
                        UserMessages.AskDelete())
                    {
                        tableKonw2018.Delete();
                        Keyboard.KeyPut(EventDefs.EventViewRefresh);
                        Runtime.ProcessKeys();
                    }
                    key = null;
                }
                if (Keyboard.IsEventKey(key, EventDefs.EventViewRefresh))
                {
                    InitDatabase();
                    if (!TablePrzydzial_NrInw_do_nowych_KST.ViewRefresh())
                    {
                        Terminate();
                    }
                    key = null;
                }
                if (Keyboard.IsEventKey(key, EventDefs.EventPreviousField))
                {
                    if (!Keyboard.AcceptsKey(key, this.ActiveControl))
                    {
                        Keyboard.SendShiftTabKey();
                    }
                    key = null;
                }
                // When the active control does not take the key, focus moves to the next row and
                // true is returned. This skips the send-back and the recursive call, and
                // ProcessCmdKey then treats the key as consumed.
                if (Keyboard.IsEventKey(key, EventDefs.EventNextField))
                {
                    if (!Keyboard.AcceptsKey(key, this.ActiveControl))
                    {
                        TablePrzydzial_NrInw_do_nowych_KST.NextRow();
                        return true;
                    }
                    key = null;
                }
                // Only acts when not already in create mode. It switches to temporary insert, adds
                // a blank row, jumps to the first row, refreshes and rebinds.
                if (Keyboard.IsEventKey(key, EventDefs.EventCreateRecords))
                {
                    if (!executionControl.IsCreateMode)
                    {
                        executionControl.SwitchToTemporaryInsert();
                        DataSourcetableKonw2018.CreateNewRow();
                        TablePrzydzial_NrInw_do_nowych_KST.FirstRow();
                        TablePrzydzial_NrInw_do_nowych_KST.ViewRefresh();
                        BindControls();
                    }
                    key = null;
                }
                if (Keyboard.IsEventKey(key, EventDefs.EventModifyRecords))
                {
                    executionControl.SwitchToUpdate();
                    BindControls();
                    Keyboard.KeyPut(EventDefs.EventViewRefresh);
                    Runtime.ProcessKeys();
                    key = null;
                }
                if (Keyboard.IsEventKey(key, EventDefs.EventQueryRecords))
                {
                    executionControl.SwitchToSelect();
                    BindControls();
                    Keyboard.KeyPut(EventDefs.EventViewRefresh);
                    Runtime.ProcessKeys();
                    key = null;
                }
                // Uses GetStructure columns 0 to 4, so the list must hold at least five columns,
                // matching the five fields given to SetFields in InitDatabase.
                if (Keyboard.IsEventKey(key, EventDefs.EventSortRecords))
                {
                    List<SqlColumn> Cols__ = tableKonw2018.GetStructure();
                    executionControl.ResetSortColumns();
                    executionControl.AddSortColumn(Cols__[0]);
                    executionControl.AddSortColumn(Cols__[1]);
                    executionControl.AddSortColumn(Cols__[2]);
                    executionControl.AddSortColumn(Cols__[3]);
                    executionControl.AddSortColumn(Cols__[4]);
                    executionControl.SortByCols(tableKonw2018);
                    BindControls();
                    Keyboard.KeyPut(EventDefs.EventViewRefresh);
                    Runtime.ProcessKeys();
                    key = null;
                }
                if (Keyboard.IsEventKey(key, EventDefs.EventViewbyKey))
                {
                    // Switches the main table back to index order, then rebuilds the view through
                    // a queued refresh.
                    executionControl.SortByIndex(tableKonw2018);
                    BindControls();
                    Keyboard.KeyPut(EventDefs.EventViewRefresh);
                    Runtime.ProcessKeys();
                    key = null;
                }
                // The global handler may consume the key or return it. Whatever it returns decides
                // whether anything is sent back.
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
            // Reached only after a key was taken from the buffer, so each level consumes one key.
            // For example, three queued keys lead to four nested calls, and the last one stops at
            // the empty-buffer check.
            ProcessKeys(sendKeyBack);
            return false;
        }

        /// <summary>
        /// Runs the preparatory program, builds the sources and, if the main table is empty, adds a
        /// blank row and switches to temporary insert so there is always a row to edit. The
        /// &amp;&amp; chain skips FetchData when InitializeTable fails. The flow and binding still
        /// run, and the screen then terminates.
        /// </summary>
        private void InitializeForm()
        {
            TaskInitialize();
            Boolean ret = true;
            InitDatabase();
            if (DataSourcetableKonw2018.RowCount() == 0)
            {
                DataSourcetableKonw2018.CreateNewRow();
                executionControl.SwitchToTemporaryInsert();
            }
            TablePrzydzial_NrInw_do_nowych_KST.LoadData();
            ret = ret && TablePrzydzial_NrInw_do_nowych_KST.InitializeTable(true);
            ret = ret && TablePrzydzial_NrInw_do_nowych_KST.FetchData();
            executionControl.ExecuteFlow(this, null, this.ActiveControl);
            BindControls();
            if (!ret)
            {
                Terminate();
            }
        }

        private void Przydzial_NrInw_do_nowych_KST_Shown(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Flow callback. It acts only when focus reaches recordFinalizeControl (TabIndex 35): in
        /// create mode with exactly one row, that row is finalized. The nested call with tabIndex 0
        /// does not match 35 and just returns true. Focus then moves forward, wrapping past the
        /// last control.
        /// </summary>
        public virtual bool PerformGUI(int tabIndex, bool direction, bool keyboard)
        {
            if (tabIndex == recordFinalizeControl.TabIndex)
            {
                if (executionControl.IsCreateMode && DataSourcetableKonw2018.RowCount() == 1)
                {
                    RowFinalize();
                }
                PerformGUI(0, true, true);
                this.SelectNextControl(this, true, true, true, true);
            }
            return true;
        }
        /// <summary>
        /// Queues the key and dispatches it without sending unhandled keys back.
        /// </summary>
        private void Przydzial_NrInw_do_nowych_KST_KeyDown(object sender, KeyEventArgs e)
        {
            Keyboard.KeyPut(e.KeyData);
            ProcessKeys(false);
        }

        /// <summary>
        /// EventHandler-shaped overload so that BindControls can subscribe to the table update
        /// events.
        /// </summary>
        public virtual void BindControls(object sender, EventArgs e)
        {
            BindControls();
        }

        /// <summary>
        /// Does nothing before Run or while binding is suspended. Fields are read-only in select
        /// mode, and values are written only when they differ from what the controls already show.
        /// DefUzytkownika is shown as "Tak" when true and as three spaces otherwise.
        /// </summary>
        private void BindControls()
        {
            if (executionControl == null || !executionControl.BindControls)
                return;
            ControlBox = false;
            if (TablePrzydzial_NrInw_do_nowych_KST.SelectedRow != null)
            {
                TablePrzydzial_NrInw_do_nowych_KST.SelectedRow.EdittableKonw2018_KRSTOld.ReadOnly = executionControl.IsSelectMode;
                Decimal bind_KRSTOld = (decimal)tableKonw2018.KRSTOld;
                TablePrzydzial_NrInw_do_nowych_KST.SelectedRow.EdittableKonw2018_KRSTOld.SetValueIfDifferent(bind_KRSTOld);
                TablePrzydzial_NrInw_do_nowych_KST.SelectedRow.EdittableKonw2018_NrInwOld.ReadOnly = executionControl.IsSelectMode;
                String bind_NrInwOld = tableKonw2018.NrInwOld;
                TablePrzydzial_NrInw_do_nowych_KST.SelectedRow.EdittableKonw2018_NrInwOld.SetTextIfDifferent(bind_NrInwOld);
                TablePrzydzial_NrInw_do_nowych_KST.SelectedRow.EdittableKonw2018_KRSTNew.ReadOnly = executionControl.IsSelectMode;
                Decimal bind_KRSTNew = (decimal)tableKonw2018.KRSTNew;
                TablePrzydzial_NrInw_do_nowych_KST.SelectedRow.EdittableKonw2018_KRSTNew.SetValueIfDifferent(bind_KRSTNew);
                TablePrzydzial_NrInw_do_nowych_KST.SelectedRow.EdittableKonw2018_NrInwNew.ReadOnly = executionControl.IsSelectMode;
                String bind_NrInwNew = tableKonw2018.NrInwNew;
                TablePrzydzial_NrInw_do_nowych_KST.SelectedRow.EdittableKonw2018_NrInwNew.SetTextIfDifferent(bind_NrInwNew);
                String bind_Name = tableKonw2018.DefUzytkownika ? "Tak" : "   ";
                TablePrzydzial_NrInw_do_nowych_KST.SelectedRow.EditEmpty_Name.SetTextIfDifferent(bind_Name);
                TablePrzydzial_NrInw_do_nowych_KST.SelectedRow.EdittableAMNKaSTraLink13_Nazwa.ReadOnly = executionControl.IsSelectMode;
                String bind_Nazwa = tableAMNKaSTraLink13.Nazwa;
                TablePrzydzial_NrInw_do_nowych_KST.SelectedRow.EdittableAMNKaSTraLink13_Nazwa.SetTextIfDifferent(bind_Nazwa);
            }
            Runtime.UpdateActiveControl(this);
        }

        /// <summary>
        /// Records the button as the current control and clears the status message when focus has
        /// come from a different control.
        /// </summary>
        private void ButtonF4_Edycja_Enter(object sender, EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        /// <summary>
        /// Records this button as the previous control, then runs the flow from it to whatever
        /// control became active.
        /// </summary>
        private void ButtonF4_Edycja_Validated(object sender, EventArgs e)
        {
            executionControl.PreviousControl = ButtonF4_Edycja;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }

        /// <summary>
        /// Puts focus back on the previous field, sets re-entry to it, then queues
        /// EventUserAction4. A click therefore reaches EventCustomActivationUser_Action_4, the same
        /// work as pressing F4.
        /// </summary>
        private void ButtonF4_Edycja_Click(object sender, EventArgs e)
        {
            if (executionControl.PreviousControl != null)
            {
                Runtime.Focus(executionControl.PreviousControl);
            }
            executionControl.SetReentryToPreviousControl();
            Keyboard.KeyPut(EventDefs.EventUserAction4);
            ProcessKeys(true);
        }

        /// <summary>
        /// Same Enter handling as the F4 button.
        /// </summary>
        private void ButtonF9_Zatwierdz_Enter(object sender, EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        /// <summary>
        /// Same Validated handling as the F4 button, recording the F9 button as previous.
        /// </summary>
        private void ButtonF9_Zatwierdz_Validated(object sender, EventArgs e)
        {
            executionControl.PreviousControl = ButtonF9_Zatwierdz;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }

        /// <summary>
        /// Queues EventUserAction9, so a click runs EventCustomActivationUser_Action_9, the same
        /// work as pressing F9.
        /// </summary>
        private void ButtonF9_Zatwierdz_Click(object sender, EventArgs e)
        {
            if (executionControl.PreviousControl != null)
            {
                Runtime.Focus(executionControl.PreviousControl);
            }
            executionControl.SetReentryToPreviousControl();
            Keyboard.KeyPut(EventDefs.EventUserAction9);
            ProcessKeys(true);
        }

        /// <summary>
        /// Same Enter handling as the F4 button.
        /// </summary>
        private void ButtonF6_Drukuj_Enter(object sender, EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        /// <summary>
        /// Same Validated handling as the F4 button, recording the F6 button as previous.
        /// </summary>
        private void ButtonF6_Drukuj_Validated(object sender, EventArgs e)
        {
            executionControl.PreviousControl = ButtonF6_Drukuj;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }

        /// <summary>
        /// Queues EventUserAction6, so a click runs the same printing action as pressing F6.
        /// </summary>
        private void ButtonF6_Drukuj_Click(object sender, EventArgs e)
        {
            if (executionControl.PreviousControl != null)
            {
                Runtime.Focus(executionControl.PreviousControl);
            }
            executionControl.SetReentryToPreviousControl();
            Keyboard.KeyPut(EventDefs.EventUserAction6);
            ProcessKeys(true);
        }

        /// <summary>
        /// Runs the flow only when focus arrives from a different control, so repeated validation
        /// of the same park control does not rerun it.
        /// </summary>
        private void recordInitControl_Validated(object sender, EventArgs e)
        {
            if (!ReferenceEquals(executionControl.PreviousControl, sender))
            {
                executionControl.PreviousControl = (Control)sender;
                executionControl.CurrentControl = this.ActiveControl;
                executionControl.ExecuteFlow(this, null, executionControl.CurrentControl);
            }
        }

        private void recordFinalizeControl_Enter(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Every command key is first recorded through Keyboard.KeyPress and then dispatched. A
        /// true result from ProcessKeys marks the key as handled, and base processing is skipped.
        /// Keys flagged by IgnoreNextKey go straight to base processing.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (Keyboard.IgnoreNextKey(keyData))
                return base.ProcessCmdKey(ref msg, keyData);
            Keyboard.KeyPress(keyData);
            if (ProcessKeys(false))
                return true;
            return base.ProcessCmdKey(ref msg, keyData);
        }


        /// <summary>
        /// Disposes the designer component container, if any, before the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Windows Form Designer generated code
        /// <summary>
        /// Designer layout: the grid at the top, three buttons below it with TabStop false so
        /// tabbing skips them, and both park controls off-screen at -500,-500. KeyPreview is true,
        /// so the form sees key events before the focused control.
        /// </summary>
        private void InitializeComponent()
        {
            this.TablePrzydzial_NrInw_do_nowych_KST = new Przydzial_NrInw_do_nowych_KSTTable();
            this.ButtonF4_Edycja = new WideButton();
            this.ButtonF9_Zatwierdz = new WideButton();
            this.ButtonF6_Drukuj = new WideButton();
            this.recordFinalizeControl = new CursorParkControl();
            this.recordInitControl = new CursorParkControl();
            this.SuspendLayout();
            // 
            // Przydzial_NrInw_do_nowych_KSTTable
            // 
            this.TablePrzydzial_NrInw_do_nowych_KST.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.TablePrzydzial_NrInw_do_nowych_KST.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.TablePrzydzial_NrInw_do_nowych_KST.ForeColor = System.Drawing.SystemColors.WindowText;
            this.TablePrzydzial_NrInw_do_nowych_KST.Location = new System.Drawing.Point(15, 13);
            this.TablePrzydzial_NrInw_do_nowych_KST.Name = "TablePrzydzial_NrInw_do_nowych_KST";
            this.TablePrzydzial_NrInw_do_nowych_KST.Size = new System.Drawing.Size(665, 247);
            // 
            // ButtonF4_Edycja
            // 
            this.ButtonF4_Edycja.BackColor = System.Drawing.SystemColors.Control;
            this.ButtonF4_Edycja.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(177)));
            this.ButtonF4_Edycja.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ButtonF4_Edycja.Location = new System.Drawing.Point(420, 260);
            this.ButtonF4_Edycja.Name = "ButtonF4_Edycja";
            this.ButtonF4_Edycja.Size = new System.Drawing.Size(75, 26);
            this.ButtonF4_Edycja.TabIndex = 0;
            this.ButtonF4_Edycja.TabStop = false;
            this.ButtonF4_Edycja.Text = "F4 Edycja";
            this.ButtonF4_Edycja.Click += new EventHandler(this.ButtonF4_Edycja_Click);
            // 
            // ButtonF9_Zatwierdz
            // 
            this.ButtonF9_Zatwierdz.BackColor = System.Drawing.SystemColors.Control;
            this.ButtonF9_Zatwierdz.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(177)));
            this.ButtonF9_Zatwierdz.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ButtonF9_Zatwierdz.Location = new System.Drawing.Point(510, 260);
            this.ButtonF9_Zatwierdz.Name = "ButtonF9_Zatwierdz";
            this.ButtonF9_Zatwierdz.Size = new System.Drawing.Size(75, 26);
            this.ButtonF9_Zatwierdz.TabIndex = 0;
            this.ButtonF9_Zatwierdz.TabStop = false;
            this.ButtonF9_Zatwierdz.Text = "F9 Zatwierdź";
            this.ButtonF9_Zatwierdz.Click += new EventHandler(this.ButtonF9_Zatwierdz_Click);
            // 
            // ButtonF6_Drukuj
            // 
            this.ButtonF6_Drukuj.BackColor = System.Drawing.SystemColors.Control;
            this.ButtonF6_Drukuj.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(177)));
            this.ButtonF6_Drukuj.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ButtonF6_Drukuj.Location = new System.Drawing.Point(605, 260);
            this.ButtonF6_Drukuj.Name = "ButtonF6_Drukuj";
            this.ButtonF6_Drukuj.Size = new System.Drawing.Size(70, 26);
            this.ButtonF6_Drukuj.TabIndex = 0;
            this.ButtonF6_Drukuj.TabStop = false;
            this.ButtonF6_Drukuj.Text = "F6 Drukuj";
            this.ButtonF6_Drukuj.Click += new EventHandler(this.ButtonF6_Drukuj_Click);
            // 
            // recordFinalizeControl
            // 
            this.recordFinalizeControl.Location = new Point(-500, -500);
            this.recordFinalizeControl.Name = "recordFinalizeControl";
            this.recordFinalizeControl.Size = new Size(10, 20);
            this.recordFinalizeControl.TabIndex = 35;
            this.recordFinalizeControl.Enter += new EventHandler(this.recordFinalizeControl_Enter);
            // 
            // recordInitControl
            // 
            this.recordInitControl.Location = new Point(-500, -500);
            this.recordInitControl.Name = "recordInitControl";
            this.recordInitControl.Size = new Size(10, 20);
            this.recordInitControl.TabIndex = 0;
            // 
            // Przydzial_NrInw_do_nowych_KST
            // 
            this.AutoScroll = true;
            this.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.ClientSize = new System.Drawing.Size(692, 299);
            this.Controls.Add(this.ButtonF6_Drukuj); this.Controls.Add(this.ButtonF9_Zatwierdz);
            this.Controls.Add(this.ButtonF4_Edycja); this.Controls.Add(this.TablePrzydzial_NrInw_do_nowych_KST);
            this.Controls.Add(this.recordFinalizeControl);
            this.Controls.Add(this.recordInitControl);
            this.ForeColor = System.Drawing.SystemColors.WindowText;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.KeyPreview = true;
            this.Location = new System.Drawing.Point(0, 13);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(1, 1);
            this.Name = "Przydzial_NrInw_do_nowych_KST";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Przydział  NrInw do nowych KŚT";
            this.Click += new EventHandler(this.Przydzial_NrInw_do_nowych_KST_Click);
            this.Shown += new EventHandler(this.Przydzial_NrInw_do_nowych_KST_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
