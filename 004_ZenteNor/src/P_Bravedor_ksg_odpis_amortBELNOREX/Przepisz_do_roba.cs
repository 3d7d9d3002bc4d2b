/*
 * Opens a small modal dialog and walks the rows of the amortisation table one by one, running a
 * linked task for qualifying rows and optionally inserting, updating or deleting each row. Run
 * creates the shared ExecutionControl and hands it InitializeForm and Terminate as callbacks. The
 * row loop in InitializeForm calls RowLoadData, RowInitialize, RowContent and RowFinalize for each
 * row number from zero until a load fails. Field-change events on the table and on the parent's
 * account side all route to BindControls, which shows the parent's side and, depending on it, one
 * account column of the current row.
 */
namespace ZenteNor.P_Bravedor_ksg_odpis_amortBELNOREX
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using KMPRuntime.Attribute;
    using KMPRuntime.Database;
    using KMPRuntime.Flow;
    using KMPRuntime.Lang;
    using KMPRuntime.UI;
    using RalsaDex;
    
    public class Przepisz_do_roba : Form
    {
        
        #region Runtime data members
        
        /// <summary>
        /// Created in Run. Every member except BindControls dereferences it without a null check,
        /// so Run must have run before rows, keys or termination are processed.
        /// </summary>
        public ExecutionControl executionControl;
        
        /// <summary>
        /// Built in RegisterFields, which registers every table field with it.
        /// </summary>
        public FieldStack reflect;
        
        /// <summary>
        /// Set only by the constructor that takes a Selekcja. RowInitialize, BindControls and the
        /// handler registration dereference parent and parent.parent, so the parameterless
        /// constructor leaves the form unusable until parent is assigned.
        /// </summary>
        [ParentProgram(false, true)]
        public Selekcja parent;
        
        /// <summary>
        /// Obtained in InitDatabase and cleared in Terminate. When it is null, DataInitialize
        /// reports that no row exists, which ends the row loop.
        /// </summary>
        public DataEngine DataSourcetablePK_OdpisWart;
        
        /// <summary>
        /// Replaced by a new link each time RowInitialize accepts a row. ProcessKeys, CloseForm and
        /// Terminate forward to it only while it is not null.
        /// </summary>
        public Link TaskLink;

        #endregion
        
        #region Controls
        
        private System.ComponentModel.IContainer components;
        
        public KMPRuntime.UI.WideLabel Label_Strona;
        
        public KMPRuntime.UI.TextEditor Editparent_v_STRONA_KONTA_Strona_Ksiegowa;
        
        public KMPRuntime.UI.WideLabel Label_Konto;
        
        public KMPRuntime.UI.TextEditor EditEmpty_Name;
        
        /// <summary>
        /// Sits off-screen in the designer layout and is hidden by RowInitialize. ProcessKeys
        /// passes it to CanAcceptKeys.
        /// </summary>
        public KMPRuntime.UI.CursorParkControl recordInitControl;
        
        /// <summary>
        /// Sits off-screen with TabIndex 36. PerformGUI compares against that tab index to detect
        /// that focus has reached the end of the record.
        /// </summary>
        public KMPRuntime.UI.CursorParkControl recordFinalizeControl;
        
        #endregion
        
        #region Program data
        
        /// <summary>
        /// Holds the values of the current row only. DataInitialize overwrites every field on each
        /// load, and ResetIdentity is called before each new row is read.
        /// </summary>
        public TablePK_OdpisWart tablePK_OdpisWart = new TablePK_OdpisWart();
        
        #endregion
        
        #region Constructors
        
        /// <summary>
        /// Leaves parent null. See the parent field for what that breaks.
        /// </summary>
        public Przepisz_do_roba()
        {
            this.InitializeComponent();
            this.RegisterFields();
        }
        
        /// <summary>
        /// Assigns parent before RegisterFields, matching the order of the parameterless
        /// constructor apart from that assignment.
        /// </summary>
        public Przepisz_do_roba(Selekcja parentControl)
        {
            this.InitializeComponent();
            this.parent = parentControl;
            this.RegisterFields();
        }
        #endregion
        
        /// <summary>
        /// Subscribes BindControls to every table field's update event and to the parent's account
        /// side. UnregisterUpdateHandlers must remove exactly the same list. DataInitialize always
        /// calls the two methods as a pair, so a handler left attached would run BindControls once
        /// more on every change.
        /// </summary>
        private void RegisterUpdateHandlers()
        {
            this.tablePK_OdpisWart.Rok.eventUpdate_Rok += new System.EventHandler(this.BindControls);
            this.tablePK_OdpisWart.Mies.eventUpdate_Miesiac += new System.EventHandler(this.BindControls);
            this.tablePK_OdpisWart.eventUpdate_Przedmiot += new System.EventHandler(this.BindControls);
            this.tablePK_OdpisWart.StrKonta.eventUpdate_Strona_Ksiegowa += new System.EventHandler(this.BindControls);
            this.tablePK_OdpisWart.eventUpdate_DodKlucz += new System.EventHandler(this.BindControls);
            this.tablePK_OdpisWart.SyZak.eventUpdate_SY_zakladu_Z += new System.EventHandler(this.BindControls);
            this.tablePK_OdpisWart.SyStan.eventUpdate_Konto_anal_ += new System.EventHandler(this.BindControls);
            this.tablePK_OdpisWart.SySlow.eventUpdate_SySlownik += new System.EventHandler(this.BindControls);
            this.tablePK_OdpisWart.NrInw.eventUpdate_S_Indeks += new System.EventHandler(this.BindControls);
            this.tablePK_OdpisWart.AmBil.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
            this.tablePK_OdpisWart.AmPod.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
            this.tablePK_OdpisWart.AmNKUP.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
            this.tablePK_OdpisWart.SumKontr.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
            this.tablePK_OdpisWart.FKAmBil.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
            this.tablePK_OdpisWart.FKAmPod.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
            this.tablePK_OdpisWart.FKAmNKUP.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
            this.tablePK_OdpisWart.POMFKAmBil.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
            this.tablePK_OdpisWart.POMFKAmPod.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
            this.tablePK_OdpisWart.POMFKAmNKUP.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
            this.tablePK_OdpisWart.eventUpdate_STAN += new System.EventHandler(this.BindControls);
            this.tablePK_OdpisWart.eventUpdate_AmBilMa += new System.EventHandler(this.BindControls);
            this.tablePK_OdpisWart.eventUpdate_AmPodWn += new System.EventHandler(this.BindControls);
            this.tablePK_OdpisWart.eventUpdate_AmNKUPWn += new System.EventHandler(this.BindControls);
            this.tablePK_OdpisWart.GrZdAmBilMa.eventUpdate_Symb_GRZ += new System.EventHandler(this.BindControls);
            this.tablePK_OdpisWart.SyZdAmBilMa.eventUpdate_SYMB_Zdarzenia += new System.EventHandler(this.BindControls);
            this.tablePK_OdpisWart.GrZdAmPodWn.eventUpdate_Symb_GRZ += new System.EventHandler(this.BindControls);
            this.tablePK_OdpisWart.SyZdAmPodWn.eventUpdate_SYMB_Zdarzenia += new System.EventHandler(this.BindControls);
            this.tablePK_OdpisWart.GrZdAmNKUPWn.eventUpdate_Symb_GRZ += new System.EventHandler(this.BindControls);
            this.tablePK_OdpisWart.SyZdAmNKUPWn.eventUpdate_SYMB_Zdarzenia += new System.EventHandler(this.BindControls);
            this.tablePK_OdpisWart.RDAnalBil.eventUpdate_RD_analityk_P += new System.EventHandler(this.BindControls);
            this.tablePK_OdpisWart.RDAnalPod.eventUpdate_RD_analityk_P += new System.EventHandler(this.BindControls);
            this.tablePK_OdpisWart.RDAnalNKUP.eventUpdate_RD_analityk_P += new System.EventHandler(this.BindControls);
            this.tablePK_OdpisWart.eventUpdate_LiczFK += new System.EventHandler(this.BindControls);
            this.tablePK_OdpisWart.NrDowFK.eventUpdate_Nr_dokumentu_1 += new System.EventHandler(this.BindControls);
            this.parent.v_STRONA_KONTA.eventUpdate_Strona_Ksiegowa += new System.EventHandler(this.BindControls);
        }
        
        /// <summary>
        /// Removing a freshly created delegate works because delegates compare equal when they have
        /// the same target and method.
        /// </summary>
        private void UnregisterUpdateHandlers()
        {
            this.tablePK_OdpisWart.Rok.eventUpdate_Rok -= new System.EventHandler(this.BindControls);
            this.tablePK_OdpisWart.Mies.eventUpdate_Miesiac -= new System.EventHandler(this.BindControls);
            this.tablePK_OdpisWart.eventUpdate_Przedmiot -= new System.EventHandler(this.BindControls);
            this.tablePK_OdpisWart.StrKonta.eventUpdate_Strona_Ksiegowa -= new System.EventHandler(this.BindControls);
            this.tablePK_OdpisWart.eventUpdate_DodKlucz -= new System.EventHandler(this.BindControls);
            this.tablePK_OdpisWart.SyZak.eventUpdate_SY_zakladu_Z -= new System.EventHandler(this.BindControls);
            this.tablePK_OdpisWart.SyStan.eventUpdate_Konto_anal_ -= new System.EventHandler(this.BindControls);
            this.tablePK_OdpisWart.SySlow.eventUpdate_SySlownik -= new System.EventHandler(this.BindControls);
            this.tablePK_OdpisWart.NrInw.eventUpdate_S_Indeks -= new System.EventHandler(this.BindControls);
            this.tablePK_OdpisWart.AmBil.eventUpdate_S_Kwota -= new System.EventHandler(this.BindControls);
            this.tablePK_OdpisWart.AmPod.eventUpdate_S_Kwota -= new System.EventHandler(this.BindControls);
            this.tablePK_OdpisWart.AmNKUP.eventUpdate_S_Kwota -= new System.EventHandler(this.BindControls);
            this.tablePK_OdpisWart.SumKontr.eventUpdate_S_Kwota -= new System.EventHandler(this.BindControls);
            this.tablePK_OdpisWart.FKAmBil.eventUpdate_S_Kwota -= new System.EventHandler(this.BindControls);
            this.tablePK_OdpisWart.FKAmPod.eventUpdate_S_Kwota -= new System.EventHandler(this.BindControls);
            this.tablePK_OdpisWart.FKAmNKUP.eventUpdate_S_Kwota -= new System.EventHandler(this.BindControls);
            this.tablePK_OdpisWart.POMFKAmBil.eventUpdate_S_Kwota -= new System.EventHandler(this.BindControls);
            this.tablePK_OdpisWart.POMFKAmPod.eventUpdate_S_Kwota -= new System.EventHandler(this.BindControls);
            this.tablePK_OdpisWart.POMFKAmNKUP.eventUpdate_S_Kwota -= new System.EventHandler(this.BindControls);
            this.tablePK_OdpisWart.eventUpdate_STAN -= new System.EventHandler(this.BindControls);
            this.tablePK_OdpisWart.eventUpdate_AmBilMa -= new System.EventHandler(this.BindControls);
            this.tablePK_OdpisWart.eventUpdate_AmPodWn -= new System.EventHandler(this.BindControls);
            this.tablePK_OdpisWart.eventUpdate_AmNKUPWn -= new System.EventHandler(this.BindControls);
            this.tablePK_OdpisWart.GrZdAmBilMa.eventUpdate_Symb_GRZ -= new System.EventHandler(this.BindControls);
            this.tablePK_OdpisWart.SyZdAmBilMa.eventUpdate_SYMB_Zdarzenia -= new System.EventHandler(this.BindControls);
            this.tablePK_OdpisWart.GrZdAmPodWn.eventUpdate_Symb_GRZ -= new System.EventHandler(this.BindControls);
            this.tablePK_OdpisWart.SyZdAmPodWn.eventUpdate_SYMB_Zdarzenia -= new System.EventHandler(this.BindControls);
            this.tablePK_OdpisWart.GrZdAmNKUPWn.eventUpdate_Symb_GRZ -= new System.EventHandler(this.BindControls);
            this.tablePK_OdpisWart.SyZdAmNKUPWn.eventUpdate_SYMB_Zdarzenia -= new System.EventHandler(this.BindControls);
            this.tablePK_OdpisWart.RDAnalBil.eventUpdate_RD_analityk_P -= new System.EventHandler(this.BindControls);
            this.tablePK_OdpisWart.RDAnalPod.eventUpdate_RD_analityk_P -= new System.EventHandler(this.BindControls);
            this.tablePK_OdpisWart.RDAnalNKUP.eventUpdate_RD_analityk_P -= new System.EventHandler(this.BindControls);
            this.tablePK_OdpisWart.eventUpdate_LiczFK -= new System.EventHandler(this.BindControls);
            this.tablePK_OdpisWart.NrDowFK.eventUpdate_Nr_dokumentu_1 -= new System.EventHandler(this.BindControls);
            this.parent.v_STRONA_KONTA.eventUpdate_Strona_Ksiegowa -= new System.EventHandler(this.BindControls);
        }
        
        /// <summary>
        /// Creates a new FieldStack and registers every table field with it. Both constructors call
        /// this after InitializeComponent.
        /// </summary>
        private void RegisterFields()
        {
            this.reflect = new FieldStack(this, false);
            this.tablePK_OdpisWart.RegisterRok(this.reflect);
            this.tablePK_OdpisWart.RegisterMies(this.reflect);
            this.tablePK_OdpisWart.RegisterPrzedmiot(this.reflect);
            this.tablePK_OdpisWart.RegisterStrKonta(this.reflect);
            this.tablePK_OdpisWart.RegisterDodKlucz(this.reflect);
            this.tablePK_OdpisWart.RegisterSyZak(this.reflect);
            this.tablePK_OdpisWart.RegisterSyStan(this.reflect);
            this.tablePK_OdpisWart.RegisterSySlow(this.reflect);
            this.tablePK_OdpisWart.RegisterNrInw(this.reflect);
            this.tablePK_OdpisWart.RegisterAmBil(this.reflect);
            this.tablePK_OdpisWart.RegisterAmPod(this.reflect);
            this.tablePK_OdpisWart.RegisterAmNKUP(this.reflect);
            this.tablePK_OdpisWart.RegisterSumKontr(this.reflect);
            this.tablePK_OdpisWart.RegisterFKAmBil(this.reflect);
            this.tablePK_OdpisWart.RegisterFKAmPod(this.reflect);
            this.tablePK_OdpisWart.RegisterFKAmNKUP(this.reflect);
            this.tablePK_OdpisWart.RegisterPOMFKAmBil(this.reflect);
            this.tablePK_OdpisWart.RegisterPOMFKAmPod(this.reflect);
            this.tablePK_OdpisWart.RegisterPOMFKAmNKUP(this.reflect);
            this.tablePK_OdpisWart.RegisterSTAN(this.reflect);
            this.tablePK_OdpisWart.RegisterAmBilMa(this.reflect);
            this.tablePK_OdpisWart.RegisterAmPodWn(this.reflect);
            this.tablePK_OdpisWart.RegisterAmNKUPWn(this.reflect);
            this.tablePK_OdpisWart.RegisterGrZdAmBilMa(this.reflect);
            this.tablePK_OdpisWart.RegisterSyZdAmBilMa(this.reflect);
            this.tablePK_OdpisWart.RegisterGrZdAmPodWn(this.reflect);
            this.tablePK_OdpisWart.RegisterSyZdAmPodWn(this.reflect);
            this.tablePK_OdpisWart.RegisterGrZdAmNKUPWn(this.reflect);
            this.tablePK_OdpisWart.RegisterSyZdAmNKUPWn(this.reflect);
            this.tablePK_OdpisWart.RegisterRDAnalBil(this.reflect);
            this.tablePK_OdpisWart.RegisterRDAnalPod(this.reflect);
            this.tablePK_OdpisWart.RegisterRDAnalNKUP(this.reflect);
            this.tablePK_OdpisWart.RegisterLiczFK(this.reflect);
            this.tablePK_OdpisWart.RegisterNrDowFK(this.reflect);
        }
        
        #region Initialization
        
        /// <summary>
        /// Called after a row is loaded, so the values just read are not treated as user changes.
        /// </summary>
        private void ResetDirty()
        {
            this.tablePK_OdpisWart.ResetDirty();        }
        #endregion
        
        #region Run-time handlers
        
        #region Form - generated
        
        /// <summary>
        /// Factory equivalent of the constructor that takes a Selekcja.
        /// </summary>
        public static Przepisz_do_roba Provide(Selekcja parentControl)
        {
            return new Przepisz_do_roba(parentControl);
        }
        
        #endregion
        #region Link - generated
        
        /// <summary>
        /// The IsActive guard makes a second call a no-op. Terminate always calls this method, even
        /// when no row ever ran a link.
        /// </summary>
        public virtual void TaskFinalize()
        {
            if (!executionControl.IsActive)
            {
                return;
            }
            executionControl.IsActive = false;
        }
        #endregion
        #region Row - generated
        
        /// <summary>
        /// Clearing FinalizeRecord here is what lets RowFinalize run once for this row.
        /// </summary>
        public virtual void RowInitialize()
        {
            executionControl.FinalizeRecord = false;
            this.recordInitControl.Visible = false;
            // Compares periods as year*100+month, so the months of one year sort below those of
            // the next. For example, year 1 month 12 gives 112 and year 2 month 1 gives 201. The
            // row must lie between the parent's from-period and to-period, both ends inclusive.
            // InitDatabase filters by year only, so this check is what rejects months outside the
            // range in the boundary years.
            if (((this.parent.parent.P_Rok_od.Rok * 100) + this.parent.parent.P_Mc_od.Miesiac) <= ((this.tablePK_OdpisWart.Rok.Rok * 100) + this.tablePK_OdpisWart.Mies.Miesiac) 
                        && ((this.tablePK_OdpisWart.Rok.Rok * 100) + this.tablePK_OdpisWart.Mies.Miesiac) <= ((this.parent.parent.P_Rok_do.Rok * 100) + this.parent.parent.P_Mc_do.Miesiac))
            {
                // Only rows whose account side equals "W", or whose trimmed AmBilMa is non-blank,
                // start a new link task. Other in-range rows only have their keys processed.
                if (Strings.StrEquals(this.tablePK_OdpisWart.StrKonta.Strona_Ksiegowa, "W") || (Strings.SLength(Strings.STrim(this.tablePK_OdpisWart.AmBilMa)) > 0))
                {
                    this.TaskLink = Link.Provide(this);
                    this.TaskLink.Run();
                    this.ProcessKeys(true);
                }
            }
            this.ProcessKeys(true);
        }
        
        /// <summary>
        /// Does nothing for the row except drain pending keys.
        /// </summary>
        public virtual void RowContent()
        {
            this.ProcessKeys(true);
        }
        
        /// <summary>
        /// The FinalizeRecord flag makes this run once per row. When Terminate calls it after the
        /// loop has already finalized the last row, it returns at once.
        /// </summary>
        public virtual void RowFinalize()
        {
            if (executionControl.FinalizeRecord)
            {
                return;
            }
            executionControl.FinalizeRecord = true;
            this.ProcessKeys(true);
        }
        #endregion
        #region Files - generated
        
        /// <summary>
        /// Points the shared TableROB_PK_Odpis source at the trimmed file name from parent.parent.
        /// Run calls ResetSource after the dialog closes, undoing this setting.
        /// </summary>
        private void InitDatabaseNames()
        {
            TableROB_PK_Odpis.SetSource(Strings.STrim(this.parent.parent.vRobPKOdpis.Pelny_plik));
        }
        #endregion
        #region Database - generated
        
        /// <summary>
        /// Rebuilds the query from scratch: fields, table, year filter, sort order and parameters.
        /// Both the initial load and the Cancel and ViewRefresh keys call it, so those keys restart
        /// the view at row zero.
        /// </summary>
        private void InitDatabase()
        {
            executionControl.RestoreCurrentMode();
            this.tablePK_OdpisWart.SetFields("Rok,Mies,Przedmiot,StrKonta,DodKlucz,SyZak,SyStan,SySlow,NrInw,AmBil,AmPod,AmNKUP,SumKontr,FKAmBil,FKAmPod,FKAmNKUP,POMFKAmBil,POMFKAmPod,POMFKAmNKUP,STAN,AmBilMa,AmPodWn,AmNKUPWn,GrZdAmBilMa,SyZdAmBilMa,GrZdAmPodWn,SyZdAmPodWn,GrZdAmNKUPWn,SyZdAmNKUPWn,RDAnalBil,RDAnalPod,RDAnalNKUP,LiczFK,NrDowFK");
            this.tablePK_OdpisWart.CreateTable();
            // Filters by year only. For a range from year 1 month 6 to year 2 month 3, rows from
            // year 1 months 1 to 5 are still returned here and are rejected later in
            // RowInitialize.
            this.tablePK_OdpisWart.SetWhereFilter("(Rok >= @RokMin) AND (Rok <= @RokMax)");
            // Uses the custom sort when one is set, otherwise the table's first key.
            this.tablePK_OdpisWart.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : this.tablePK_OdpisWart.GetKey(1, true));
            this.DataSourcetablePK_OdpisWart = this.tablePK_OdpisWart.GetSource();
            // If no source is available, the parameters are skipped. DataInitialize then returns
            // false on the first row and the loop ends immediately.
            if (this.DataSourcetablePK_OdpisWart != null)
            {
                this.DataSourcetablePK_OdpisWart.AddQuery("RokMin", this.tablePK_OdpisWart.PrepareRok(this.parent.parent.P_Rok_od.Rok));
                this.DataSourcetablePK_OdpisWart.AddQuery("RokMax", this.tablePK_OdpisWart.PrepareRok(this.parent.parent.P_Rok_do.Rok));
                this.DataSourcetablePK_OdpisWart.InitSource();
            }
        }
        #endregion
        #region Execution - generated
        
        /// <summary>
        /// InitializeForm and Terminate are only referenced here as callbacks, so the row loop is
        /// started through executionControl, not called directly.
        /// </summary>
        public virtual void Run()
        {
            executionControl = new ExecutionControl('Q', true, true, true, true);
            executionControl.Flow = new GUIFlowControl(this.PerformGUI);
            executionControl.FormInitMethod = new ExecutionControl.NonparametricMethod(this.InitializeForm);
            executionControl.TerminateMethod = new ExecutionControl.NonparametricMethod(this.Terminate);
            // Handlers are attached before the dialog opens so that field changes during the first
            // load can refresh the controls.
            this.RegisterUpdateHandlers();
            executionControl.ShowDialog(this);
            // Runs after the modal dialog returns, releasing the source that InitDatabaseNames
            // set.
            TableROB_PK_Odpis.ResetSource();
        }
        #endregion
        #region Termination - generated
        
        /// <summary>
        /// Closing the form calls Terminate again through OnClosed. The IsTerminating guard makes
        /// that nested call return at once.
        /// </summary>
        public virtual void Terminate()
        {
            if (executionControl.IsTerminating)
            {
                return;
            }
            executionControl.IsTerminating = true;
            // Finalizes the pending row and the task, then stops any link, before handlers are
            // detached and the form closes.
            this.RowFinalize();
            this.TaskFinalize();
            if (this.TaskLink != null)
            {
                this.TaskLink.Terminate();
            }
            executionControl.IsActive = false;
            // Handlers are detached before closing, so later field changes no longer call
            // BindControls on a form that is being torn down.
            this.UnregisterUpdateHandlers();
            this.CloseForm();
            this.DataSourcetablePK_OdpisWart = null;
            this.tablePK_OdpisWart.ResetIdentity();
        }
        #endregion
        #region Closure - generated
        
        /// <summary>
        /// IsOnClosed is set first so that CloseForm, called from Terminate, does not issue Close
        /// again while the form is already closing.
        /// </summary>
        protected override void OnClosed(EventArgs e)
        {
            executionControl.IsOnClosed = true;
            this.Terminate();
            Runtime.FocusParent(this);
            base.OnClosed(e);
        }
        
        /// <summary>
        /// Closes the linked form first, then this one, but only when it is still visible and not
        /// already inside OnClosed.
        /// </summary>
        public virtual void CloseForm()
        {
            if (this.TaskLink != null)
            {
                this.TaskLink.CloseForm();
            }
            if (this.Visible && !executionControl.IsOnClosed)
            {
                this.Close();
            }
        }
        
        /// <summary>
        /// Clicking the form background returns focus to the control that executionControl treats
        /// as current, while the form is active.
        /// </summary>
        private void Przepisz_do_roba_Click(object sender, EventArgs e)
        {
            if (executionControl.IsActive)
            {
                executionControl.FocusCurrent();
            }
        }
        #endregion
        #region Rows - generated
        
        /// <summary>
        /// Returns true when row RowNumber was loaded and the loop may continue. It returns false
        /// when there is no row or when the parent's ESC flag is set. Keys and binding are switched
        /// off during the read, so field assignments cannot trigger input or control updates.
        /// </summary>
        public virtual bool RowLoadData(int RowNumber)
        {
            executionControl.DisableKeys = true;
            executionControl.BindControls = false;
            bool valid = this.DataInitialize(RowNumber);
            executionControl.CurrentDataRow = RowNumber;
            // The parent's ESC flag is read after the row has loaded. When it is set, the loop
            // stops even though valid data was read.
            bool esc = this.parent.parent.v_Czy_nacis_ESC;
            executionControl.BindControls = true;
            // A valid row is bound before ResetDirty and bound again once keys are re-enabled. The
            // failure path only resets dirtiness and re-enables keys.
            if (valid && !esc)
            {
                this.BindControls();
                this.ResetDirty();
                executionControl.DisableKeys = false;
                this.BindControls();
                return true;
            }
            this.ResetDirty();
            executionControl.DisableKeys = false;
            return false;
        }
        
        /// <summary>
        /// Detaches the update handlers while writing the table fields, so the assignments do not
        /// each fire BindControls. Every return path re-attaches them.
        /// </summary>
        private bool DataInitialize(int RowNumber)
        {
            this.UnregisterUpdateHandlers();
            // Outside create mode, the row is read from the data source, and a missing source or a
            // missing row returns false.
            if (!executionControl.IsCreateMode)
            {
                this.tablePK_OdpisWart.ResetIdentity();
                if (this.DataSourcetablePK_OdpisWart == null)
                {
                    this.RegisterUpdateHandlers();
                    return false;
                }
                if (!this.DataSourcetablePK_OdpisWart.HasRow(RowNumber))
                {
                    this.RegisterUpdateHandlers();
                    return false;
                }
                // Reads the identity first, then every field from the same row view, in the same
                // order as the field list in InitDatabase.
                DataRowView SourceRow = this.DataSourcetablePK_OdpisWart.ReadRow(RowNumber);
                this.tablePK_OdpisWart.ReadIdentity(SourceRow);
                this.tablePK_OdpisWart.ReadRok(SourceRow);
                this.tablePK_OdpisWart.ReadMies(SourceRow);
                this.tablePK_OdpisWart.ReadPrzedmiot(SourceRow);
                this.tablePK_OdpisWart.ReadStrKonta(SourceRow);
                this.tablePK_OdpisWart.ReadDodKlucz(SourceRow);
                this.tablePK_OdpisWart.ReadSyZak(SourceRow);
                this.tablePK_OdpisWart.ReadSyStan(SourceRow);
                this.tablePK_OdpisWart.ReadSySlow(SourceRow);
                this.tablePK_OdpisWart.ReadNrInw(SourceRow);
                this.tablePK_OdpisWart.ReadAmBil(SourceRow);
                this.tablePK_OdpisWart.ReadAmPod(SourceRow);
                this.tablePK_OdpisWart.ReadAmNKUP(SourceRow);
                this.tablePK_OdpisWart.ReadSumKontr(SourceRow);
                this.tablePK_OdpisWart.ReadFKAmBil(SourceRow);
                this.tablePK_OdpisWart.ReadFKAmPod(SourceRow);
                this.tablePK_OdpisWart.ReadFKAmNKUP(SourceRow);
                this.tablePK_OdpisWart.ReadPOMFKAmBil(SourceRow);
                this.tablePK_OdpisWart.ReadPOMFKAmPod(SourceRow);
                this.tablePK_OdpisWart.ReadPOMFKAmNKUP(SourceRow);
                this.tablePK_OdpisWart.ReadSTAN(SourceRow);
                this.tablePK_OdpisWart.ReadAmBilMa(SourceRow);
                this.tablePK_OdpisWart.ReadAmPodWn(SourceRow);
                this.tablePK_OdpisWart.ReadAmNKUPWn(SourceRow);
                this.tablePK_OdpisWart.ReadGrZdAmBilMa(SourceRow);
                this.tablePK_OdpisWart.ReadSyZdAmBilMa(SourceRow);
                this.tablePK_OdpisWart.ReadGrZdAmPodWn(SourceRow);
                this.tablePK_OdpisWart.ReadSyZdAmPodWn(SourceRow);
                this.tablePK_OdpisWart.ReadGrZdAmNKUPWn(SourceRow);
                this.tablePK_OdpisWart.ReadSyZdAmNKUPWn(SourceRow);
                this.tablePK_OdpisWart.ReadRDAnalBil(SourceRow);
                this.tablePK_OdpisWart.ReadRDAnalPod(SourceRow);
                this.tablePK_OdpisWart.ReadRDAnalNKUP(SourceRow);
                this.tablePK_OdpisWart.ReadLiczFK(SourceRow);
                this.tablePK_OdpisWart.ReadNrDowFK(SourceRow);
            }
            else
            {
                this.tablePK_OdpisWart.ResetIdentity();
                this.tablePK_OdpisWart.Rok.Rok = 0;
                this.tablePK_OdpisWart.Mies.Miesiac = 0;
                this.tablePK_OdpisWart.Przedmiot = "";
                this.tablePK_OdpisWart.StrKonta.Strona_Ksiegowa = "";
                this.tablePK_OdpisWart.DodKlucz = "";
                this.tablePK_OdpisWart.SyZak.SY_zakladu_Z = 0;
                this.tablePK_OdpisWart.SyStan.Konto_anal_ = 0;
                this.tablePK_OdpisWart.SySlow.SySlownik = "";
                this.tablePK_OdpisWart.NrInw.S_Indeks = "";
                this.tablePK_OdpisWart.AmBil.S_Kwota = 0;
                this.tablePK_OdpisWart.AmPod.S_Kwota = 0;
                this.tablePK_OdpisWart.AmNKUP.S_Kwota = 0;
                this.tablePK_OdpisWart.SumKontr.S_Kwota = 0;
                this.tablePK_OdpisWart.FKAmBil.S_Kwota = 0;
                this.tablePK_OdpisWart.FKAmPod.S_Kwota = 0;
                this.tablePK_OdpisWart.FKAmNKUP.S_Kwota = 0;
                this.tablePK_OdpisWart.POMFKAmBil.S_Kwota = 0;
                this.tablePK_OdpisWart.POMFKAmPod.S_Kwota = 0;
                this.tablePK_OdpisWart.POMFKAmNKUP.S_Kwota = 0;
                this.tablePK_OdpisWart.STAN = "";
                this.tablePK_OdpisWart.AmBilMa = "";
                this.tablePK_OdpisWart.AmPodWn = "";
                this.tablePK_OdpisWart.AmNKUPWn = "";
                this.tablePK_OdpisWart.GrZdAmBilMa.Symb_GRZ = "";
                this.tablePK_OdpisWart.SyZdAmBilMa.SYMB_Zdarzenia = "";
                this.tablePK_OdpisWart.GrZdAmPodWn.Symb_GRZ = "";
                this.tablePK_OdpisWart.SyZdAmPodWn.SYMB_Zdarzenia = "";
                this.tablePK_OdpisWart.GrZdAmNKUPWn.Symb_GRZ = "";
                this.tablePK_OdpisWart.SyZdAmNKUPWn.SYMB_Zdarzenia = "";
                this.tablePK_OdpisWart.RDAnalBil.RD_analityk_P = "";
                this.tablePK_OdpisWart.RDAnalPod.RD_analityk_P = "";
                this.tablePK_OdpisWart.RDAnalNKUP.RD_analityk_P = "";
                this.tablePK_OdpisWart.LiczFK = 0;
                this.tablePK_OdpisWart.NrDowFK.Nr_dokumentu_1 = "";
            }
            this.RegisterUpdateHandlers();
            return true;
        }
        #endregion
        #region Keyboard - generated
        
        /// <summary>
        /// Handles one buffered key per call, then recurses at the end to handle the next. The
        /// chain stops when the buffer is empty, when keys cannot be accepted, or when NextField
        /// moves focus without resending. Returning true tells ProcessCmdKey the key was consumed.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            try
            {
                if (this.TaskLink != null)
                {
                    this.TaskLink.ProcessKeys(sendKeyBack);
                }
                // When keys cannot be accepted, the whole keyboard buffer is cleared rather than
                // kept for later.
                if (!executionControl.CanAcceptKeys(this, this.recordInitControl))
                {
                    Keyboard.KeyClear();
                    return false;
                }
                executionControl.DisableKeys = true;
                // Peeks first so an empty buffer returns without consuming anything. PoolKeyBuffer
                // then removes the key.
                string Key = Keyboard.PeekKeyBuffer();
                if (String.IsNullOrEmpty(Key))
                {
                    return false;
                }
                Key = Keyboard.PoolKeyBuffer();
                // The main program gets the key first. Once any handler claims it, Key becomes
                // null and the later branches and the resend skip it.
                if (Main_Program.Main_Program.This.ProcessKeys(Key, this))
                {
                    Key = null;
                }
                if (Keyboard.IsEventKey(Key, EventDefs.EventClose))
                {
                    this.Terminate();
                    Key = null;
                }
                // Cancel and ViewRefresh both rebuild the query and reload from row zero. If that
                // row cannot be loaded, the form terminates.
                if (Keyboard.IsEventKey(Key, EventDefs.EventCancel))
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
                    Key = null;
                }
                if (Keyboard.IsEventKey(Key, EventDefs.EventExit))
                {
                    this.Terminate();
                    Key = null;
                }
                if (Keyboard.IsEventKey(Key, EventDefs.EventViewRefresh))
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
                    Key = null;
                }
                if (Keyboard.IsEventKey(Key, EventDefs.EventPreviousField))
                {
                    if (!Keyboard.AcceptsKey(Key, this.ActiveControl))
                    {
                        Keyboard.SendShiftTabKey();
                    }
                    Key = null;
                }
                // Returns true only when the focused control does not take the key, focus actually
                // moved and the key is not to be sent back. That lets ProcessCmdKey swallow the
                // original key.
                if (Keyboard.IsEventKey(Key, EventDefs.EventNextField))
                {
                    if (!Keyboard.AcceptsKey(Key, this.ActiveControl) && this.SelectNextControl(this.ActiveControl, true, true, true, true) && !sendKeyBack)
                    {
                        return true;
                    }
                    Key = null;
                }
                // Whatever key is still unclaimed goes to the global handler. It is re-sent only
                // when the caller asked for that.
                Key = GlobalEventHandler.HandleGlobalEvents(Key);
                if (sendKeyBack && Key != null)
                {
                    Keyboard.SendKeys(Key);
                }
            }
            finally
            {
                // Runs on every return inside the try as well, so keys are never left disabled.
                executionControl.DisableKeys = false;
            }
            this.ProcessKeys(sendKeyBack);
            return false;
        }
        #endregion
        
        /// <summary>
        /// The source name is set before InitDatabase builds the table. Each loaded row is
        /// initialized, processed and finalized, then written according to the current mode. The
        /// three mode checks are independent ifs.
        /// </summary>
        private void InitializeForm()
        {
            FormStack.Stack.Add(executionControl);
            this.InitDatabaseNames();
            this.InitDatabase();
            for (int RowNumber = 0; this.RowLoadData(RowNumber); RowNumber = RowNumber + 1)
            {
                this.RowInitialize();
                this.RowContent();
                this.RowFinalize();
                if (executionControl.IsCreateMode)
                {
                    this.tablePK_OdpisWart.Insert();
                }
                if (executionControl.IsUpdateMode)
                {
                    this.tablePK_OdpisWart.Update();
                }
                if (executionControl.IsDeleteMode)
                {
                    this.tablePK_OdpisWart.Delete();
                }
                // Lets pending application events run between rows, so the window stays responsive
                // during the loop.
                executionControl.ApplicationEvents();
            }
            // After the last row, the form terminates, leaves the form stack and closes itself if
            // it is still visible.
            this.Terminate();
            FormStack.Stack.Remove(executionControl);
            executionControl.IsActive = false;
            if (this.Visible)
            {
                this.Close();
            }
        }
        
        private void Przepisz_do_roba_Shown(object sender, EventArgs e)
        {
        }
        
        #region Actions - generated
        
        /// <summary>
        /// When the tab order reaches recordFinalizeControl, the nested call with tab index 0 does
        /// not match and just returns true. SelectNextControl then wraps focus forward to the start
        /// of the form.
        /// </summary>
        public virtual bool PerformGUI(int tabIndex, bool direction, bool keyboard)
        {
            if (tabIndex == recordFinalizeControl.TabIndex)
            {
                this.PerformGUI(0, true, true);
                this.SelectNextControl(this, true, true, true, true);
            }
            return true;
        }
        #endregion
        
        /// <summary>
        /// Puts the key into the runtime buffer and processes it without resending unclaimed keys.
        /// </summary>
        private void Przepisz_do_roba_KeyDown(object sender, KeyEventArgs e)
        {
            Keyboard.KeyPut(e.KeyData);
            this.ProcessKeys(false);
        }

        #region Update handlers - generated
        
        /// <summary>
        /// Adapter so the parameterless BindControls can be attached to the EventHandler events.
        /// </summary>
        public virtual void BindControls(object sender, EventArgs e)
        {
            this.BindControls();
        }
        
        /// <summary>
        /// Returns without touching controls before Run has created executionControl, and while
        /// RowLoadData has binding switched off.
        /// </summary>
        private void BindControls()
        {
            if (executionControl == null)
            {
                return;
            }
            if (!executionControl.BindControls)
            {
                return;
            }
            this.ControlBox = false;
            // The side editor is read-only exactly when executionControl is in select mode.
            this.Editparent_v_STRONA_KONTA_Strona_Ksiegowa.ReadOnly = executionControl.IsSelectMode;
            string value_Editparent_v_STRONA_KONTA_Strona_Ksiegowa_1 = this.parent.v_STRONA_KONTA.Strona_Ksiegowa;
            this.Editparent_v_STRONA_KONTA_Strona_Ksiegowa.SetTextIfDifferent(value_Editparent_v_STRONA_KONTA_Strona_Ksiegowa_1);
            // Shows AmBilMa when the parent's side equals "M", otherwise AmPodWn. So a side of
            // "W", or an empty side, shows AmPodWn.
            string value_EditEmpty_Name_2 = Strings.StrEquals(this.parent.v_STRONA_KONTA.Strona_Ksiegowa, "M") ? this.tablePK_OdpisWart.AmBilMa : this.tablePK_OdpisWart.AmPodWn;
            this.EditEmpty_Name.SetTextIfDifferent(value_EditEmpty_Name_2);
            Runtime.UpdateActiveControl(this);
        }

        /// <summary>
        /// Records the entered control and clears the status message only when focus really moved
        /// to a different control.
        /// </summary>
        private void Editparent_v_STRONA_KONTA_Strona_Ksiegowa_Enter(object sender, EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        
        /// <summary>
        /// Writes back only a user edit made while the editor is enabled and writable.
        /// FindRangedText resolves the typed text against the current value and the field's range,
        /// and the result goes to both the parent field and the editor.
        /// </summary>
        private void Editparent_v_STRONA_KONTA_Strona_Ksiegowa_Validated(object sender, EventArgs e)
        {
            if (executionControl.BindControls)
            {
                if (this.Editparent_v_STRONA_KONTA_Strona_Ksiegowa.Enabled && !this.Editparent_v_STRONA_KONTA_Strona_Ksiegowa.ReadOnly)
                {
                    if (this.Editparent_v_STRONA_KONTA_Strona_Ksiegowa.IsUserModified)
                    {
                        string FindValue_Editparent_v_STRONA_KONTA_Strona_Ksiegowa_1 = Common.FindRangedText(this.Editparent_v_STRONA_KONTA_Strona_Ksiegowa.Text, this.parent.v_STRONA_KONTA.Strona_Ksiegowa, this.parent.v_STRONA_KONTA.range_Strona_Ksiegowa);
                        this.parent.v_STRONA_KONTA.Strona_Ksiegowa = FindValue_Editparent_v_STRONA_KONTA_Strona_Ksiegowa_1;
                        this.Editparent_v_STRONA_KONTA_Strona_Ksiegowa.Text = FindValue_Editparent_v_STRONA_KONTA_Strona_Ksiegowa_1;
                    }
                }
            }
            // Focus bookkeeping and the flow step run even when nothing was written back.
            executionControl.PreviousControl = Editparent_v_STRONA_KONTA_Strona_Ksiegowa;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }
        
        private void EditEmpty_Name_Enter(object sender, EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        
        /// <summary>
        /// The editor is display-only, so leaving it only updates focus tracking and runs the flow
        /// step.
        /// </summary>
        private void EditEmpty_Name_Validated(object sender, EventArgs e)
        {
            executionControl.PreviousControl = EditEmpty_Name;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }
        
        /// <summary>
        /// Runs the flow step only the first time this off-screen control is left in a row of
        /// events. A repeat with the same PreviousControl is ignored. Null is passed as the source
        /// control.
        /// </summary>
        private void recordInitControl_Validated(object sender, EventArgs e)
        {
            if (executionControl.PreviousControl != sender)
            {
                executionControl.PreviousControl = (Control)sender;
                executionControl.CurrentControl = this.ActiveControl;
                executionControl.ExecuteFlow(this, null, executionControl.CurrentControl);
            }
        }
        
        private void recordFinalizeControl_Enter(object sender, EventArgs e)
        {
        }
        #endregion
        
        #region Cleanup - generated
        
        /// <summary>
        /// Keys that the runtime marks to ignore pass straight to the base class. Any other key is
        /// recorded and processed, and it is swallowed when ProcessKeys reports it consumed.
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
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
        
        #endregion
        
        #region Windows Form Designer generated code
        
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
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
            this.EditEmpty_Name.Size = new System.Drawing.Size(135, 15);
            this.EditEmpty_Name.TabStop = false;
            this.EditEmpty_Name.Enter += new System.EventHandler(this.EditEmpty_Name_Enter);
            this.EditEmpty_Name.Validated += new System.EventHandler(this.EditEmpty_Name_Validated);
            // 
            // recordFinalizeControl
            // 
            this.recordFinalizeControl.Location = new System.Drawing.Point(-500, -500);
            this.recordFinalizeControl.Name = "recordFinalizeControl";
            this.recordFinalizeControl.Size = new System.Drawing.Size(10, 20);
            this.recordFinalizeControl.TabIndex = 36;
            this.recordFinalizeControl.Enter += new System.EventHandler(this.recordFinalizeControl_Enter);
            // 
            // recordInitControl
            // 
            this.recordInitControl.Location = new System.Drawing.Point(-500, -500);
            this.recordInitControl.Name = "recordInitControl";
            this.recordInitControl.Size = new System.Drawing.Size(10, 20);
            this.recordInitControl.TabIndex = 0;
            // 
            // Przepisz_do_roba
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
            this.Name = "Przepisz_do_roba";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "DRUKUJE";
            this.Click += new System.EventHandler(this.Przepisz_do_roba_Click);
            this.Shown += new System.EventHandler(this.Przepisz_do_roba_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
