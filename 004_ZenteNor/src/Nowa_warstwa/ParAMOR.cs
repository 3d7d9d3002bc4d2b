/*
 * Edits a parameter record: it loads one TableAMParAmor row for the period
 * parent.PAR_Rok_S_Stary.Rok and a linked row for parent.PAR_Rok_S_Nowy.Rok, fills the linked row
 * from values on the parent control, and writes it back. Provide hands out a shared instance, and
 * Run sets up an ExecutionControl whose form-init hook, InitializeForm, runs TaskInitialize,
 * InitDatabase and then a per-row loop of RowLoadData, RowInitialize, RowContent, RowFinalize and
 * a write that depends on the mode. Per-field update events from both table objects go to
 * BindControls; they are unsubscribed while rows are read and subscribed again afterwards.
 * Keyboard input passes through ProcessKeys, which first forwards it to the child tasks
 * Przepisz_36, Param_dod and Zamkn_rok. Terminate tears everything down once, guarded by
 * IsTerminating.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using KMPRuntime;
using KMPRuntime.Lang;
using KMPRuntime.UI;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Attribute;
using ZenteNor.Main_Program;
using RalsaDex;

namespace ZenteNor.Nowa_warstwa
{
    /// <summary>
    /// User control that runs the whole edit cycle for the linked record. It shows only a read-only
    /// number editor and two off-screen cursor park controls, so most of its work is sequencing
    /// data access, child tasks and key handling.
    /// </summary>
    public class ParAMOR : UserControl
    {   
        /// <summary>
        /// Shared instance handed out by Provide. OnParentChanged clears it when the control is
        /// detached, so the next Provide call builds a fresh control instead of reusing a dead one.
        /// </summary>
        private static ParAMOR singleton;
        /// <summary>
        /// Created in Run and read by almost every other method here, so Run must come before
        /// ProcessKeys, RowLoadData, Terminate or the event handlers. BindControls is the only
        /// method that checks it for null.
        /// </summary>
        public ExecutionControl executionControl;

        /// <summary>
        /// Field registry filled by RegisterFields. It is replaced with a new FieldStack each time
        /// RegisterFields runs, so a reference kept from before ResetData points at the old tables.
        /// </summary>
        public FieldStack reflect;
        
        /// <summary>
        /// Owning layer. It is set by the constructor that takes a parent, or by Provide on reuse.
        /// InitDatabase, DataInitialize and RowInitialize read its PAR_* members, so it must be
        /// non-null before the form starts.
        /// </summary>
        [ParentProgram(false, true)]
        public Nowa_warstwa parent;
        
        /// <summary>
        /// Source for the main table, built by InitDatabase and filtered on
        /// parent.PAR_Rok_S_Stary.Rok. A null value makes DataInitialize report no row outside
        /// create mode, which ends the row loop.
        /// </summary>
        public DataEngine DataSourcetableAMParAmor;
        /// <summary>
        /// Source for the linked table. InitDatabase creates it without loading it; DataInitialize
        /// sets its query parameters and calls ReinitSource before each read.
        /// </summary>
        private DataEngine DataSource40tableAMParAmor;
        
        /// <summary>
        /// Record read from DataSourcetableAMParAmor for the current row number. Depending on the
        /// mode, InitializeForm inserts, updates or deletes it.
        /// </summary>
        public TableAMParAmor tableAMParAmor = new TableAMParAmor();
        
        /// <summary>
        /// Second instance of the same table type, holding the record for the other period. Every
        /// mode in InitializeForm finishes a row by calling Write on it.
        /// </summary>
        public TableAMParAmor tableAMParAmorLink40 = new TableAMParAmor();
        
        /// <summary>
        /// Child task started in RowInitialize through Przepisz_36.Provide; it stays null until the
        /// first row is initialized.
        /// </summary>
        public Przepisz_36 TaskPrzepisz_36;
        
        /// <summary>
        /// Child task started once in TaskInitialize, before the database is opened.
        /// </summary>
        public Param_dod TaskParam_dod;
        
        /// <summary>
        /// Child task started in RowInitialize after the linked record has been filled from the
        /// parent.
        /// </summary>
        public Zamkn_rok TaskZamkn_rok;
        
        private IContainer components;
        /// <summary>
        /// The only visible value control. BindControls sets it from Runtime.IterCount; it is
        /// read-only and not a tab stop.
        /// </summary>
        public NumberEditor EditEmpty_Name;
        /// <summary>
        /// Off-screen control with TabIndex 0. ResetData shows it and RowInitialize hides it, and
        /// ProcessKeys passes it to CanAcceptKeys.
        /// </summary>
        public CursorParkControl recordInitControl;
        /// <summary>
        /// Off-screen control with TabIndex 83. PerformGUI compares the tab index it receives
        /// against this control's TabIndex.
        /// </summary>
        public CursorParkControl recordFinalizeControl;

        #region Main control methods

        /// <summary>
        /// Builds the designer controls first, then registers the table fields into a new
        /// FieldStack. parent stays null, so the instance needs Provide or a direct assignment to
        /// parent before it can run.
        /// </summary>
        public ParAMOR()
        {
            InitializeComponent();
            RegisterFields();
        }

        /// <summary>
        /// Same as the parameterless constructor, but stores the parent before RegisterFields. This
        /// is the constructor Provide uses.
        /// </summary>
        public ParAMOR(Nowa_warstwa parentControl)
        {
            InitializeComponent();
            parent = parentControl;
            RegisterFields();
        }
        
        /// <summary>
        /// Subscribes BindControls to all 39 per-field update events of both tables, 78
        /// subscriptions in all. Because += adds a second subscription if one already exists, each
        /// call should be balanced by UnregisterUpdateHandlers. DataInitialize and ResetData keep
        /// that pairing, and Terminate removes them at the end.
        /// </summary>
        private void RegisterUpdateHandlers()
        {
            tableAMParAmor.eventUpdate_Okres_obrot +=new System.EventHandler(this.BindControls);
            tableAMParAmor.eventUpdate_ROK +=new System.EventHandler(this.BindControls);
            tableAMParAmor.eventUpdate_MIES +=new System.EventHandler(this.BindControls);
            tableAMParAmor.eventUpdate_DlugNrInw +=new System.EventHandler(this.BindControls);
            tableAMParAmor.eventUpdate_NumNrInw +=new System.EventHandler(this.BindControls);
            tableAMParAmor.eventUpdate_WzorNrInw +=new System.EventHandler(this.BindControls);
            tableAMParAmor.eventUpdate_KRSTwNrInw +=new System.EventHandler(this.BindControls);
            tableAMParAmor.eventUpdate_NrInwUniq +=new System.EventHandler(this.BindControls);
            tableAMParAmor.eventUpdate_LiczAM +=new System.EventHandler(this.BindControls);
            tableAMParAmor.eventUpdate_RachBilPod +=new System.EventHandler(this.BindControls);
            tableAMParAmor.eventUpdate_WNP +=new System.EventHandler(this.BindControls);
            tableAMParAmor.eventUpdate_Sezon +=new System.EventHandler(this.BindControls);
            tableAMParAmor.eventUpdate_MetodaDeg +=new System.EventHandler(this.BindControls);
            tableAMParAmor.eventUpdate_MetodaInd +=new System.EventHandler(this.BindControls);
            tableAMParAmor.eventUpdate_KontrahFK +=new System.EventHandler(this.BindControls);
            tableAMParAmor.eventUpdate_RDAKTH +=new System.EventHandler(this.BindControls);
            tableAMParAmor.eventUpdate_ROAKTH +=new System.EventHandler(this.BindControls);
            tableAMParAmor.eventUpdate_RPAKTH +=new System.EventHandler(this.BindControls);
            tableAMParAmor.eventUpdate_LpDz +=new System.EventHandler(this.BindControls);
            tableAMParAmor.eventUpdate_WprowBO +=new System.EventHandler(this.BindControls);
            tableAMParAmor.eventUpdate_DzInw +=new System.EventHandler(this.BindControls);
            tableAMParAmor.eventUpdate_DzPrzec +=new System.EventHandler(this.BindControls);
            tableAMParAmor.eventUpdate_Dz1 +=new System.EventHandler(this.BindControls);
            tableAMParAmor.eventUpdate_Dz2 +=new System.EventHandler(this.BindControls);
            tableAMParAmor.eventUpdate_Dz3 +=new System.EventHandler(this.BindControls);
            tableAMParAmor.eventUpdate_Granica_WP +=new System.EventHandler(this.BindControls);
            tableAMParAmor.eventUpdate_Granica_Mies +=new System.EventHandler(this.BindControls);
            tableAMParAmor.eventUpdate_WspPodwSpec +=new System.EventHandler(this.BindControls);
            tableAMParAmor.eventUpdate_MaxWspPodw +=new System.EventHandler(this.BindControls);
            tableAMParAmor.eventUpdate_MinWspPowd +=new System.EventHandler(this.BindControls);
            tableAMParAmor.eventUpdate_AutodoFK +=new System.EventHandler(this.BindControls);
            tableAMParAmor.eventUpdate_AutoPrzerz +=new System.EventHandler(this.BindControls);
            tableAMParAmor.eventUpdate_Data_BO +=new System.EventHandler(this.BindControls);
            tableAMParAmor.eventUpdate_Data_BZ +=new System.EventHandler(this.BindControls);
            tableAMParAmor.eventUpdate_Nazwa +=new System.EventHandler(this.BindControls);
            tableAMParAmor.eventUpdate_DomSez +=new System.EventHandler(this.BindControls);
            tableAMParAmor.eventUpdate_MaxNrInw +=new System.EventHandler(this.BindControls);
            tableAMParAmor.eventUpdate_System_Wersja +=new System.EventHandler(this.BindControls);
            tableAMParAmor.eventUpdate_DSP +=new System.EventHandler(this.BindControls);
            // The linked table gets the same 39 subscriptions, so a change to either record
            // triggers BindControls.
            tableAMParAmorLink40.eventUpdate_Okres_obrot +=new System.EventHandler(this.BindControls);
            tableAMParAmorLink40.eventUpdate_ROK +=new System.EventHandler(this.BindControls);
            tableAMParAmorLink40.eventUpdate_MIES +=new System.EventHandler(this.BindControls);
            tableAMParAmorLink40.eventUpdate_DlugNrInw +=new System.EventHandler(this.BindControls);
            tableAMParAmorLink40.eventUpdate_NumNrInw +=new System.EventHandler(this.BindControls);
            tableAMParAmorLink40.eventUpdate_WzorNrInw +=new System.EventHandler(this.BindControls);
            tableAMParAmorLink40.eventUpdate_KRSTwNrInw +=new System.EventHandler(this.BindControls);
            tableAMParAmorLink40.eventUpdate_NrInwUniq +=new System.EventHandler(this.BindControls);
            tableAMParAmorLink40.eventUpdate_LiczAM +=new System.EventHandler(this.BindControls);
            tableAMParAmorLink40.eventUpdate_RachBilPod +=new System.EventHandler(this.BindControls);
            tableAMParAmorLink40.eventUpdate_WNP +=new System.EventHandler(this.BindControls);
            tableAMParAmorLink40.eventUpdate_Sezon +=new System.EventHandler(this.BindControls);
            tableAMParAmorLink40.eventUpdate_MetodaDeg +=new System.EventHandler(this.BindControls);
            tableAMParAmorLink40.eventUpdate_MetodaInd +=new System.EventHandler(this.BindControls);
            tableAMParAmorLink40.eventUpdate_KontrahFK +=new System.EventHandler(this.BindControls);
            tableAMParAmorLink40.eventUpdate_RDAKTH +=new System.EventHandler(this.BindControls);
            tableAMParAmorLink40.eventUpdate_ROAKTH +=new System.EventHandler(this.BindControls);
            tableAMParAmorLink40.eventUpdate_RPAKTH +=new System.EventHandler(this.BindControls);
            tableAMParAmorLink40.eventUpdate_LpDz +=new System.EventHandler(this.BindControls);
            tableAMParAmorLink40.eventUpdate_WprowBO +=new System.EventHandler(this.BindControls);
            tableAMParAmorLink40.eventUpdate_DzInw +=new System.EventHandler(this.BindControls);
            tableAMParAmorLink40.eventUpdate_DzPrzec +=new System.EventHandler(this.BindControls);
            tableAMParAmorLink40.eventUpdate_Dz1 +=new System.EventHandler(this.BindControls);
            tableAMParAmorLink40.eventUpdate_Dz2 +=new System.EventHandler(this.BindControls);
            tableAMParAmorLink40.eventUpdate_Dz3 +=new System.EventHandler(this.BindControls);
            tableAMParAmorLink40.eventUpdate_Granica_WP +=new System.EventHandler(this.BindControls);
            tableAMParAmorLink40.eventUpdate_Granica_Mies +=new System.EventHandler(this.BindControls);
            tableAMParAmorLink40.eventUpdate_WspPodwSpec +=new System.EventHandler(this.BindControls);
            tableAMParAmorLink40.eventUpdate_MaxWspPodw +=new System.EventHandler(this.BindControls);
            tableAMParAmorLink40.eventUpdate_MinWspPowd +=new System.EventHandler(this.BindControls);
            tableAMParAmorLink40.eventUpdate_AutodoFK +=new System.EventHandler(this.BindControls);
            tableAMParAmorLink40.eventUpdate_AutoPrzerz +=new System.EventHandler(this.BindControls);
            tableAMParAmorLink40.eventUpdate_Data_BO +=new System.EventHandler(this.BindControls);
            tableAMParAmorLink40.eventUpdate_Data_BZ +=new System.EventHandler(this.BindControls);
            tableAMParAmorLink40.eventUpdate_Nazwa +=new System.EventHandler(this.BindControls);
            tableAMParAmorLink40.eventUpdate_DomSez +=new System.EventHandler(this.BindControls);
            tableAMParAmorLink40.eventUpdate_MaxNrInw +=new System.EventHandler(this.BindControls);
            tableAMParAmorLink40.eventUpdate_System_Wersja +=new System.EventHandler(this.BindControls);
            tableAMParAmorLink40.eventUpdate_DSP +=new System.EventHandler(this.BindControls);
        }
        
        /// <summary>
        /// Mirror of RegisterUpdateHandlers. Each -= builds a new delegate over the same target and
        /// method, and delegate equality lets it remove the earlier subscription. Removing a
        /// handler that is not subscribed does nothing, so an extra call is harmless.
        /// </summary>
        private void UnregisterUpdateHandlers()
        {
            tableAMParAmor.eventUpdate_Okres_obrot -=new System.EventHandler(this.BindControls);
            tableAMParAmor.eventUpdate_ROK -=new System.EventHandler(this.BindControls);
            tableAMParAmor.eventUpdate_MIES -=new System.EventHandler(this.BindControls);
            tableAMParAmor.eventUpdate_DlugNrInw -=new System.EventHandler(this.BindControls);
            tableAMParAmor.eventUpdate_NumNrInw -=new System.EventHandler(this.BindControls);
            tableAMParAmor.eventUpdate_WzorNrInw -=new System.EventHandler(this.BindControls);
            tableAMParAmor.eventUpdate_KRSTwNrInw -=new System.EventHandler(this.BindControls);
            tableAMParAmor.eventUpdate_NrInwUniq -=new System.EventHandler(this.BindControls);
            tableAMParAmor.eventUpdate_LiczAM -=new System.EventHandler(this.BindControls);
            tableAMParAmor.eventUpdate_RachBilPod -=new System.EventHandler(this.BindControls);
            tableAMParAmor.eventUpdate_WNP -=new System.EventHandler(this.BindControls);
            tableAMParAmor.eventUpdate_Sezon -=new System.EventHandler(this.BindControls);
            tableAMParAmor.eventUpdate_MetodaDeg -=new System.EventHandler(this.BindControls);
            tableAMParAmor.eventUpdate_MetodaInd -=new System.EventHandler(this.BindControls);
            tableAMParAmor.eventUpdate_KontrahFK -=new System.EventHandler(this.BindControls);
            tableAMParAmor.eventUpdate_RDAKTH -=new System.EventHandler(this.BindControls);
            tableAMParAmor.eventUpdate_ROAKTH -=new System.EventHandler(this.BindControls);
            tableAMParAmor.eventUpdate_RPAKTH -=new System.EventHandler(this.BindControls);
            tableAMParAmor.eventUpdate_LpDz -=new System.EventHandler(this.BindControls);
            tableAMParAmor.eventUpdate_WprowBO -=new System.EventHandler(this.BindControls);
            tableAMParAmor.eventUpdate_DzInw -=new System.EventHandler(this.BindControls);
            tableAMParAmor.eventUpdate_DzPrzec -=new System.EventHandler(this.BindControls);
            tableAMParAmor.eventUpdate_Dz1 -=new System.EventHandler(this.BindControls);
            tableAMParAmor.eventUpdate_Dz2 -=new System.EventHandler(this.BindControls);
            tableAMParAmor.eventUpdate_Dz3 -=new System.EventHandler(this.BindControls);
            tableAMParAmor.eventUpdate_Granica_WP -=new System.EventHandler(this.BindControls);
            tableAMParAmor.eventUpdate_Granica_Mies -=new System.EventHandler(this.BindControls);
            tableAMParAmor.eventUpdate_WspPodwSpec -=new System.EventHandler(this.BindControls);
            tableAMParAmor.eventUpdate_MaxWspPodw -=new System.EventHandler(this.BindControls);
            tableAMParAmor.eventUpdate_MinWspPowd -=new System.EventHandler(this.BindControls);
            tableAMParAmor.eventUpdate_AutodoFK -=new System.EventHandler(this.BindControls);
            tableAMParAmor.eventUpdate_AutoPrzerz -=new System.EventHandler(this.BindControls);
            tableAMParAmor.eventUpdate_Data_BO -=new System.EventHandler(this.BindControls);
            tableAMParAmor.eventUpdate_Data_BZ -=new System.EventHandler(this.BindControls);
            tableAMParAmor.eventUpdate_Nazwa -=new System.EventHandler(this.BindControls);
            tableAMParAmor.eventUpdate_DomSez -=new System.EventHandler(this.BindControls);
            tableAMParAmor.eventUpdate_MaxNrInw -=new System.EventHandler(this.BindControls);
            tableAMParAmor.eventUpdate_System_Wersja -=new System.EventHandler(this.BindControls);
            tableAMParAmor.eventUpdate_DSP -=new System.EventHandler(this.BindControls);
            tableAMParAmorLink40.eventUpdate_Okres_obrot -=new System.EventHandler(this.BindControls);
            tableAMParAmorLink40.eventUpdate_ROK -=new System.EventHandler(this.BindControls);
            tableAMParAmorLink40.eventUpdate_MIES -=new System.EventHandler(this.BindControls);
            tableAMParAmorLink40.eventUpdate_DlugNrInw -=new System.EventHandler(this.BindControls);
            tableAMParAmorLink40.eventUpdate_NumNrInw -=new System.EventHandler(this.BindControls);
            tableAMParAmorLink40.eventUpdate_WzorNrInw -=new System.EventHandler(this.BindControls);
            tableAMParAmorLink40.eventUpdate_KRSTwNrInw -=new System.EventHandler(this.BindControls);
            tableAMParAmorLink40.eventUpdate_NrInwUniq -=new System.EventHandler(this.BindControls);
            tableAMParAmorLink40.eventUpdate_LiczAM -=new System.EventHandler(this.BindControls);
            tableAMParAmorLink40.eventUpdate_RachBilPod -=new System.EventHandler(this.BindControls);
            tableAMParAmorLink40.eventUpdate_WNP -=new System.EventHandler(this.BindControls);
            tableAMParAmorLink40.eventUpdate_Sezon -=new System.EventHandler(this.BindControls);
            tableAMParAmorLink40.eventUpdate_MetodaDeg -=new System.EventHandler(this.BindControls);
            tableAMParAmorLink40.eventUpdate_MetodaInd -=new System.EventHandler(this.BindControls);
            tableAMParAmorLink40.eventUpdate_KontrahFK -=new System.EventHandler(this.BindControls);
            tableAMParAmorLink40.eventUpdate_RDAKTH -=new System.EventHandler(this.BindControls);
            tableAMParAmorLink40.eventUpdate_ROAKTH -=new System.EventHandler(this.BindControls);
            tableAMParAmorLink40.eventUpdate_RPAKTH -=new System.EventHandler(this.BindControls);
            tableAMParAmorLink40.eventUpdate_LpDz -=new System.EventHandler(this.BindControls);
            tableAMParAmorLink40.eventUpdate_WprowBO -=new System.EventHandler(this.BindControls);
            tableAMParAmorLink40.eventUpdate_DzInw -=new System.EventHandler(this.BindControls);
            tableAMParAmorLink40.eventUpdate_DzPrzec -=new System.EventHandler(this.BindControls);
            tableAMParAmorLink40.eventUpdate_Dz1 -=new System.EventHandler(this.BindControls);
            tableAMParAmorLink40.eventUpdate_Dz2 -=new System.EventHandler(this.BindControls);
            tableAMParAmorLink40.eventUpdate_Dz3 -=new System.EventHandler(this.BindControls);
            tableAMParAmorLink40.eventUpdate_Granica_WP -=new System.EventHandler(this.BindControls);
            tableAMParAmorLink40.eventUpdate_Granica_Mies -=new System.EventHandler(this.BindControls);
            tableAMParAmorLink40.eventUpdate_WspPodwSpec -=new System.EventHandler(this.BindControls);
            tableAMParAmorLink40.eventUpdate_MaxWspPodw -=new System.EventHandler(this.BindControls);
            tableAMParAmorLink40.eventUpdate_MinWspPowd -=new System.EventHandler(this.BindControls);
            tableAMParAmorLink40.eventUpdate_AutodoFK -=new System.EventHandler(this.BindControls);
            tableAMParAmorLink40.eventUpdate_AutoPrzerz -=new System.EventHandler(this.BindControls);
            tableAMParAmorLink40.eventUpdate_Data_BO -=new System.EventHandler(this.BindControls);
            tableAMParAmorLink40.eventUpdate_Data_BZ -=new System.EventHandler(this.BindControls);
            tableAMParAmorLink40.eventUpdate_Nazwa -=new System.EventHandler(this.BindControls);
            tableAMParAmorLink40.eventUpdate_DomSez -=new System.EventHandler(this.BindControls);
            tableAMParAmorLink40.eventUpdate_MaxNrInw -=new System.EventHandler(this.BindControls);
            tableAMParAmorLink40.eventUpdate_System_Wersja -=new System.EventHandler(this.BindControls);
            tableAMParAmorLink40.eventUpdate_DSP -=new System.EventHandler(this.BindControls);
        }
        
        /// <summary>
        /// Creates a new FieldStack for this control and registers the 39 fields of the main table,
        /// then the same fields of the linked table, in a fixed order. It must run after the table
        /// fields have been assigned: ResetData calls it after replacing both tables so the stack
        /// refers to the new instances.
        /// </summary>
        private void RegisterFields()
        {
            reflect = new FieldStack(this, false);
            tableAMParAmor.RegisterOkres_obrot(reflect);
            tableAMParAmor.RegisterROK(reflect);
            tableAMParAmor.RegisterMIES(reflect);
            tableAMParAmor.RegisterDlugNrInw(reflect);
            tableAMParAmor.RegisterNumNrInw(reflect);
            tableAMParAmor.RegisterWzorNrInw(reflect);
            tableAMParAmor.RegisterKRSTwNrInw(reflect);
            tableAMParAmor.RegisterNrInwUniq(reflect);
            tableAMParAmor.RegisterLiczAM(reflect);
            tableAMParAmor.RegisterRachBilPod(reflect);
            tableAMParAmor.RegisterWNP(reflect);
            tableAMParAmor.RegisterSezon(reflect);
            tableAMParAmor.RegisterMetodaDeg(reflect);
            tableAMParAmor.RegisterMetodaInd(reflect);
            tableAMParAmor.RegisterKontrahFK(reflect);
            tableAMParAmor.RegisterRDAKTH(reflect);
            tableAMParAmor.RegisterROAKTH(reflect);
            tableAMParAmor.RegisterRPAKTH(reflect);
            tableAMParAmor.RegisterLpDz(reflect);
            tableAMParAmor.RegisterWprowBO(reflect);
            tableAMParAmor.RegisterDzInw(reflect);
            tableAMParAmor.RegisterDzPrzec(reflect);
            tableAMParAmor.RegisterDz1(reflect);
            tableAMParAmor.RegisterDz2(reflect);
            tableAMParAmor.RegisterDz3(reflect);
            tableAMParAmor.RegisterGranica_WP(reflect);
            tableAMParAmor.RegisterGranica_Mies(reflect);
            tableAMParAmor.RegisterWspPodwSpec(reflect);
            tableAMParAmor.RegisterMaxWspPodw(reflect);
            tableAMParAmor.RegisterMinWspPowd(reflect);
            tableAMParAmor.RegisterAutodoFK(reflect);
            tableAMParAmor.RegisterAutoPrzerz(reflect);
            tableAMParAmor.RegisterData_BO(reflect);
            tableAMParAmor.RegisterData_BZ(reflect);
            tableAMParAmor.RegisterNazwa(reflect);
            tableAMParAmor.RegisterDomSez(reflect);
            tableAMParAmor.RegisterMaxNrInw(reflect);
            tableAMParAmor.RegisterSystem_Wersja(reflect);
            tableAMParAmor.RegisterDSP(reflect);
            tableAMParAmorLink40.RegisterOkres_obrot(reflect);
            tableAMParAmorLink40.RegisterROK(reflect);
            tableAMParAmorLink40.RegisterMIES(reflect);
            tableAMParAmorLink40.RegisterDlugNrInw(reflect);
            tableAMParAmorLink40.RegisterNumNrInw(reflect);
            tableAMParAmorLink40.RegisterWzorNrInw(reflect);
            tableAMParAmorLink40.RegisterKRSTwNrInw(reflect);
            tableAMParAmorLink40.RegisterNrInwUniq(reflect);
            tableAMParAmorLink40.RegisterLiczAM(reflect);
            tableAMParAmorLink40.RegisterRachBilPod(reflect);
            tableAMParAmorLink40.RegisterWNP(reflect);
            tableAMParAmorLink40.RegisterSezon(reflect);
            tableAMParAmorLink40.RegisterMetodaDeg(reflect);
            tableAMParAmorLink40.RegisterMetodaInd(reflect);
            tableAMParAmorLink40.RegisterKontrahFK(reflect);
            tableAMParAmorLink40.RegisterRDAKTH(reflect);
            tableAMParAmorLink40.RegisterROAKTH(reflect);
            tableAMParAmorLink40.RegisterRPAKTH(reflect);
            tableAMParAmorLink40.RegisterLpDz(reflect);
            tableAMParAmorLink40.RegisterWprowBO(reflect);
            tableAMParAmorLink40.RegisterDzInw(reflect);
            tableAMParAmorLink40.RegisterDzPrzec(reflect);
            tableAMParAmorLink40.RegisterDz1(reflect);
            tableAMParAmorLink40.RegisterDz2(reflect);
            tableAMParAmorLink40.RegisterDz3(reflect);
            tableAMParAmorLink40.RegisterGranica_WP(reflect);
            tableAMParAmorLink40.RegisterGranica_Mies(reflect);
            tableAMParAmorLink40.RegisterWspPodwSpec(reflect);
            tableAMParAmorLink40.RegisterMaxWspPodw(reflect);
            tableAMParAmorLink40.RegisterMinWspPowd(reflect);
            tableAMParAmorLink40.RegisterAutodoFK(reflect);
            tableAMParAmorLink40.RegisterAutoPrzerz(reflect);
            tableAMParAmorLink40.RegisterData_BO(reflect);
            tableAMParAmorLink40.RegisterData_BZ(reflect);
            tableAMParAmorLink40.RegisterNazwa(reflect);
            tableAMParAmorLink40.RegisterDomSez(reflect);
            tableAMParAmorLink40.RegisterMaxNrInw(reflect);
            tableAMParAmorLink40.RegisterSystem_Wersja(reflect);
            tableAMParAmorLink40.RegisterDSP(reflect);
        }
        
        /// <summary>
        /// Clears the change tracking on both records. RowLoadData calls it right after loading, so
        /// values read from the sources or defaulted there do not count as edits.
        /// </summary>
        private void ResetDirty()
        {
            tableAMParAmor.ResetDirty();
            tableAMParAmorLink40.ResetDirty();
        }

        /// <summary>
        /// Returns the shared control for a parent. A new instance is built when none exists, when
        /// Runtime.CheckParent returns true for the stored and requested parent, or when the
        /// existing one is hidden. Otherwise the existing control is enabled again, pointed at the
        /// new parent and its data is reset. Either way the caller still has to call Run.
        /// </summary>
        public static ParAMOR Provide(Nowa_warstwa parentControl)
        {
            if (singleton == null || Runtime.CheckParent(singleton, singleton.parent, parentControl) || !singleton.Visible)
            {
                singleton = new ParAMOR(parentControl);
            }
            else
            {
                // The reuse path keeps the designer controls and swaps only the data side through
                // ResetData.
                singleton.Enabled = true;
                singleton.parent = parentControl;
                singleton.ResetData();
            }
            return singleton;
        }

        /// <summary>
        /// Puts the reused control back into its starting data state. The update handlers are
        /// unregistered before both tables are replaced because they are attached to the old
        /// instances; after the swap they are registered on the new ones, and RegisterFields
        /// rebuilds the field stack to match.
        /// </summary>
        private void ResetData()
        {
            // RowInitialize hides this control, so it is shown again for the next run.
            recordInitControl.Visible = true;
            UnregisterUpdateHandlers();
            tableAMParAmor = new TableAMParAmor();
            tableAMParAmorLink40 = new TableAMParAmor();
            // Both sources are cleared, so until InitDatabase runs again DataInitialize returns
            // false for the main source in any mode except create.
            DataSourcetableAMParAmor = null;
            DataSource40tableAMParAmor = null;
            ResetDirty();
            RegisterUpdateHandlers();
            RegisterFields();
        }
        
        /// <summary>
        /// Builds a new ExecutionControl and attaches PerformGUI as the GUI flow, InitializeForm as
        /// the form-init hook and Terminate as the terminate hook. Update handlers are registered
        /// before the control is shown. Nothing in this code calls InitializeForm directly; it is
        /// reached only through FormInitMethod.
        /// </summary>
        public virtual void Run()
        {
            executionControl = new ExecutionControl('M', true, true, true, true);
            executionControl.Flow = new GUIFlowControl(PerformGUI);
            executionControl.FormInitMethod = new ExecutionControl.NonparametricMethod(InitializeForm);
            executionControl.TerminateMethod = new ExecutionControl.NonparametricMethod(Terminate);
            RegisterUpdateHandlers();
            executionControl.ShowControl(this, parent);
        }
        
        /// <summary>
        /// Shuts the control down once. The IsTerminating flag turns later calls, such as the one
        /// InitializeForm makes after OnParentChanged already terminated, into no-ops. The current
        /// row is finalized before TaskFinalize clears IsActive. Each child task that was started
        /// is terminated, and the update handlers are removed last so the teardown does not trigger
        /// BindControls.
        /// </summary>
        public virtual void Terminate()
        {
            if (executionControl.IsTerminating)
                return;
            executionControl.IsTerminating = true;
            // RowFinalize returns at once if the row was already finalized in the loop, so this
            // only matters when termination interrupts a row.
            RowFinalize();
            TaskFinalize();
            if (TaskPrzepisz_36 != null)
                TaskPrzepisz_36.Terminate();
            if (TaskParam_dod != null)
                TaskParam_dod.Terminate();
            if (TaskZamkn_rok != null)
                TaskZamkn_rok.Terminate();
            executionControl.IsActive = false;
            
            UnregisterUpdateHandlers();
        }
        
        /// <summary>
        /// Removing the control from its container, as CloseForm does, sets Parent to null and
        /// lands here. The shared instance is dropped and the control terminated before the base
        /// class raises ParentChanged.
        /// </summary>
        protected override void OnParentChanged(System.EventArgs e) 
        {
            if (this.Parent == null)
            {
                singleton = null;
                Terminate();
            }
            base.OnParentChanged(e);
        }

        /// <summary>
        /// Closes the child tasks first, then hides this control and removes it from its container.
        /// The removal goes through OnParentChanged, which clears the shared instance and calls
        /// Terminate.
        /// </summary>
        public virtual void CloseForm()
        {
            if (TaskPrzepisz_36 != null)
            {
                TaskPrzepisz_36.CloseForm();
            }
            if (TaskParam_dod != null)
            {
                TaskParam_dod.CloseForm();
            }
            if (TaskZamkn_rok != null)
            {
                TaskZamkn_rok.CloseForm();
            }
            if (Parent != null)
            {
                Visible = false;
                Parent.Controls.Remove(this);
            }
        }

        /// <summary>
        /// A click on the control's background returns focus to the control the execution control
        /// considers current, but only while the form is active.
        /// </summary>
        private void ParAMOR_Click(object sender, System.EventArgs e)
        {
            if (executionControl.IsActive)
            {
                executionControl.FocusCurrent();
            }
        }

        /// <summary>
        /// Loads row RowNumber into both records and reports whether it exists. InitializeForm uses
        /// the result as its loop condition, and ProcessKeys uses it for row 0. Keys and binding
        /// are switched off during the load. BindControls runs once before and once after keys are
        /// enabled again, with dirty flags cleared in between. On failure the flags are still
        /// cleared and keys re-enabled, and false is returned.
        /// </summary>
        public virtual bool RowLoadData(int RowNumber)
        {
            executionControl.DisableKeys = true;
            executionControl.BindControls = false;
            bool inited = DataInitialize(RowNumber);
            // The current row number is recorded even when the load fails, so a false result still
            // leaves CurrentDataRow at the number that was tried.
            executionControl.CurrentDataRow = RowNumber;
            // eof is fixed at false, so the branch below depends only on what DataInitialize
            // returned.
            bool eof = false;
            executionControl.BindControls = true;
            if (inited && !eof)
            {
                BindControls();
                ResetDirty();
                executionControl.DisableKeys = false;
                BindControls();
                return true;
            }
            else
            {
                ResetDirty();
                executionControl.DisableKeys = false;
                return false;
            }
        }
        
        /// <summary>
        /// Fills both records for one row. Handlers are removed first so that the dozens of Read*
        /// and field assignments below do not each trigger BindControls, and every exit
        /// re-registers them. Outside create mode it reads row RowNumber of the main source and
        /// fails if the source is null or the row is missing. In create mode it zeroes the main
        /// record instead. In both modes it then re-queries the linked source for the
        /// parent.PAR_Rok_S_Nowy.Rok period and reads its first row, or builds a default linked
        /// record.
        /// </summary>
        private bool DataInitialize(int RowNumber)
        {
            UnregisterUpdateHandlers();
            if (!executionControl.IsCreateMode)
            {
                // Identities are reset before any early return, so a failed load leaves both
                // records without the previous row's identity.
                tableAMParAmor.ResetIdentity();
                tableAMParAmorLink40.ResetIdentity();
                if (DataSourcetableAMParAmor == null)
                {
                    RegisterUpdateHandlers();
                    return false;
                }
                else if (!DataSourcetableAMParAmor.HasRow(RowNumber))
                {
                    RegisterUpdateHandlers();
                    return false;
                }
                // Every column is copied into the main record through its own Read* method,
                // starting with the identity so the record is tied to this row for the later
                // Update or Delete.
                System.Data.DataRowView row1 = DataSourcetableAMParAmor.ReadRow(RowNumber);
                tableAMParAmor.ReadIdentity(row1);
                tableAMParAmor.ReadOkres_obrot(row1);
                tableAMParAmor.ReadROK(row1);
                tableAMParAmor.ReadMIES(row1);
                tableAMParAmor.ReadDlugNrInw(row1);
                tableAMParAmor.ReadNumNrInw(row1);
                tableAMParAmor.ReadWzorNrInw(row1);
                tableAMParAmor.ReadKRSTwNrInw(row1);
                tableAMParAmor.ReadNrInwUniq(row1);
                tableAMParAmor.ReadLiczAM(row1);
                tableAMParAmor.ReadRachBilPod(row1);
                tableAMParAmor.ReadWNP(row1);
                tableAMParAmor.ReadSezon(row1);
                tableAMParAmor.ReadMetodaDeg(row1);
                tableAMParAmor.ReadMetodaInd(row1);
                tableAMParAmor.ReadKontrahFK(row1);
                tableAMParAmor.ReadRDAKTH(row1);
                tableAMParAmor.ReadROAKTH(row1);
                tableAMParAmor.ReadRPAKTH(row1);
                tableAMParAmor.ReadLpDz(row1);
                tableAMParAmor.ReadWprowBO(row1);
                tableAMParAmor.ReadDzInw(row1);
                tableAMParAmor.ReadDzPrzec(row1);
                tableAMParAmor.ReadDz1(row1);
                tableAMParAmor.ReadDz2(row1);
                tableAMParAmor.ReadDz3(row1);
                tableAMParAmor.ReadGranica_WP(row1);
                tableAMParAmor.ReadGranica_Mies(row1);
                tableAMParAmor.ReadWspPodwSpec(row1);
                tableAMParAmor.ReadMaxWspPodw(row1);
                tableAMParAmor.ReadMinWspPowd(row1);
                tableAMParAmor.ReadAutodoFK(row1);
                tableAMParAmor.ReadAutoPrzerz(row1);
                tableAMParAmor.ReadData_BO(row1);
                tableAMParAmor.ReadData_BZ(row1);
                tableAMParAmor.ReadNazwa(row1);
                tableAMParAmor.ReadDomSez(row1);
                tableAMParAmor.ReadMaxNrInw(row1);
                tableAMParAmor.ReadSystem_Wersja(row1);
                tableAMParAmor.ReadDSP(row1);
                // Both query parameters get the same value, so the linked source is narrowed to
                // one period; the where filter set in InitDatabase compares only against
                // @Okres_obrotMin. ReinitSource reloads the source with these values before row 0
                // is checked.
                if (DataSource40tableAMParAmor != null)
                {
                    DataSource40tableAMParAmor.AddQuery("Okres_obrotMin", tableAMParAmorLink40.PrepareOkres_obrot(parent.PAR_Rok_S_Nowy.Rok));
                    DataSource40tableAMParAmor.AddQuery("Okres_obrotMax", tableAMParAmorLink40.PrepareOkres_obrot(parent.PAR_Rok_S_Nowy.Rok));
                    DataSource40tableAMParAmor.ReinitSource();
                }
                if (DataSource40tableAMParAmor != null)
                {
                    // Only the first row of the linked source is used, whatever RowNumber is. If
                    // several rows match the period, the order from GetKey(1, true) decides which
                    // one is taken.
                    if (DataSource40tableAMParAmor.HasRow(0))
                    {
                        System.Data.DataRowView row2 = DataSource40tableAMParAmor.ReadRow(0);
                        tableAMParAmorLink40.ReadIdentity(row2);
                        tableAMParAmorLink40.ReadOkres_obrot(row2);
                        tableAMParAmorLink40.ReadROK(row2);
                        tableAMParAmorLink40.ReadMIES(row2);
                        tableAMParAmorLink40.ReadDlugNrInw(row2);
                        tableAMParAmorLink40.ReadNumNrInw(row2);
                        tableAMParAmorLink40.ReadWzorNrInw(row2);
                        tableAMParAmorLink40.ReadKRSTwNrInw(row2);
                        tableAMParAmorLink40.ReadNrInwUniq(row2);
                        tableAMParAmorLink40.ReadLiczAM(row2);
                        tableAMParAmorLink40.ReadRachBilPod(row2);
                        tableAMParAmorLink40.ReadWNP(row2);
                        tableAMParAmorLink40.ReadSezon(row2);
                        tableAMParAmorLink40.ReadMetodaDeg(row2);
                        tableAMParAmorLink40.ReadMetodaInd(row2);
                        tableAMParAmorLink40.ReadKontrahFK(row2);
                        tableAMParAmorLink40.ReadRDAKTH(row2);
                        tableAMParAmorLink40.ReadROAKTH(row2);
                        tableAMParAmorLink40.ReadRPAKTH(row2);
                        tableAMParAmorLink40.ReadLpDz(row2);
                        tableAMParAmorLink40.ReadWprowBO(row2);
                        tableAMParAmorLink40.ReadDzInw(row2);
                        tableAMParAmorLink40.ReadDzPrzec(row2);
                        tableAMParAmorLink40.ReadDz1(row2);
                        tableAMParAmorLink40.ReadDz2(row2);
                        tableAMParAmorLink40.ReadDz3(row2);
                        tableAMParAmorLink40.ReadGranica_WP(row2);
                        tableAMParAmorLink40.ReadGranica_Mies(row2);
                        tableAMParAmorLink40.ReadWspPodwSpec(row2);
                        tableAMParAmorLink40.ReadMaxWspPodw(row2);
                        tableAMParAmorLink40.ReadMinWspPowd(row2);
                        tableAMParAmorLink40.ReadAutodoFK(row2);
                        tableAMParAmorLink40.ReadAutoPrzerz(row2);
                        tableAMParAmorLink40.ReadData_BO(row2);
                        tableAMParAmorLink40.ReadData_BZ(row2);
                        tableAMParAmorLink40.ReadNazwa(row2);
                        tableAMParAmorLink40.ReadDomSez(row2);
                        tableAMParAmorLink40.ReadMaxNrInw(row2);
                        tableAMParAmorLink40.ReadSystem_Wersja(row2);
                        tableAMParAmorLink40.ReadDSP(row2);
                    }
                    else
                    {
                        // No linked row exists yet, so a blank record is built for the new period.
                        // Okres_obrot is set to parent.PAR_Rok_S_Nowy.Rok so a later Write targets
                        // that period; numeric fields become 0, flags false, strings empty and
                        // dates Dates.InitialDate.
                        tableAMParAmorLink40.ResetIdentity();
                        tableAMParAmorLink40.Okres_obrot = (long)parent.PAR_Rok_S_Nowy.Rok;
                        tableAMParAmorLink40.ROK = 0;
                        tableAMParAmorLink40.MIES = 0;
                        tableAMParAmorLink40.DlugNrInw = 0;
                        tableAMParAmorLink40.NumNrInw = false;
                        tableAMParAmorLink40.WzorNrInw = "";
                        tableAMParAmorLink40.KRSTwNrInw = false;
                        tableAMParAmorLink40.NrInwUniq = false;
                        tableAMParAmorLink40.LiczAM = false;
                        tableAMParAmorLink40.RachBilPod = false;
                        tableAMParAmorLink40.WNP = false;
                        tableAMParAmorLink40.Sezon = false;
                        tableAMParAmorLink40.MetodaDeg = false;
                        tableAMParAmorLink40.MetodaInd = false;
                        tableAMParAmorLink40.KontrahFK = false;
                        tableAMParAmorLink40.RDAKTH = "";
                        tableAMParAmorLink40.ROAKTH = "";
                        tableAMParAmorLink40.RPAKTH = "";
                        tableAMParAmorLink40.LpDz = 0;
                        tableAMParAmorLink40.WprowBO = false;
                        tableAMParAmorLink40.DzInw = Dates.InitialDate;
                        tableAMParAmorLink40.DzPrzec = false;
                        tableAMParAmorLink40.Dz1 = Dates.InitialDate;
                        tableAMParAmorLink40.Dz2 = Dates.InitialDate;
                        tableAMParAmorLink40.Dz3 = Dates.InitialDate;
                        tableAMParAmorLink40.Granica_WP = 0;
                        tableAMParAmorLink40.Granica_Mies = 0;
                        tableAMParAmorLink40.WspPodwSpec = 0;
                        tableAMParAmorLink40.MaxWspPodw = 0;
                        tableAMParAmorLink40.MinWspPowd = 0;
                        tableAMParAmorLink40.AutodoFK = false;
                        tableAMParAmorLink40.AutoPrzerz = false;
                        tableAMParAmorLink40.Data_BO = Dates.InitialDate;
                        tableAMParAmorLink40.Data_BZ = Dates.InitialDate;
                        tableAMParAmorLink40.Nazwa = "";
                        tableAMParAmorLink40.DomSez = "";
                        tableAMParAmorLink40.MaxNrInw = "";
                        tableAMParAmorLink40.System_Wersja = "";
                        tableAMParAmorLink40.DSP = false;
                    }
                }
            }
            else
            {
                // Create mode does not touch the main source. The main record is blanked field by
                // field, including Okres_obrot set to 0, and the linked record is then resolved
                // the same way as in the read path.
                tableAMParAmor.ResetIdentity();
                tableAMParAmorLink40.ResetIdentity();
                tableAMParAmor.Okres_obrot = 0;
                tableAMParAmor.ROK = 0;
                tableAMParAmor.MIES = 0;
                tableAMParAmor.DlugNrInw = 0;
                tableAMParAmor.NumNrInw = false;
                tableAMParAmor.WzorNrInw = "";
                tableAMParAmor.KRSTwNrInw = false;
                tableAMParAmor.NrInwUniq = false;
                tableAMParAmor.LiczAM = false;
                tableAMParAmor.RachBilPod = false;
                tableAMParAmor.WNP = false;
                tableAMParAmor.Sezon = false;
                tableAMParAmor.MetodaDeg = false;
                tableAMParAmor.MetodaInd = false;
                tableAMParAmor.KontrahFK = false;
                tableAMParAmor.RDAKTH = "";
                tableAMParAmor.ROAKTH = "";
                tableAMParAmor.RPAKTH = "";
                tableAMParAmor.LpDz = 0;
                tableAMParAmor.WprowBO = false;
                tableAMParAmor.DzInw = Dates.InitialDate;
                tableAMParAmor.DzPrzec = false;
                tableAMParAmor.Dz1 = Dates.InitialDate;
                tableAMParAmor.Dz2 = Dates.InitialDate;
                tableAMParAmor.Dz3 = Dates.InitialDate;
                tableAMParAmor.Granica_WP = 0;
                tableAMParAmor.Granica_Mies = 0;
                tableAMParAmor.WspPodwSpec = 0;
                tableAMParAmor.MaxWspPodw = 0;
                tableAMParAmor.MinWspPowd = 0;
                tableAMParAmor.AutodoFK = false;
                tableAMParAmor.AutoPrzerz = false;
                tableAMParAmor.Data_BO = Dates.InitialDate;
                tableAMParAmor.Data_BZ = Dates.InitialDate;
                tableAMParAmor.Nazwa = "";
                tableAMParAmor.DomSez = "";
                tableAMParAmor.MaxNrInw = "";
                tableAMParAmor.System_Wersja = "";
                tableAMParAmor.DSP = false;
                // Same linked-record lookup as the read path: parameters for the
                // parent.PAR_Rok_S_Nowy.Rok period, then ReinitSource.
                if (DataSource40tableAMParAmor != null)
                {
                    DataSource40tableAMParAmor.AddQuery("Okres_obrotMin", tableAMParAmorLink40.PrepareOkres_obrot(parent.PAR_Rok_S_Nowy.Rok));
                    DataSource40tableAMParAmor.AddQuery("Okres_obrotMax", tableAMParAmorLink40.PrepareOkres_obrot(parent.PAR_Rok_S_Nowy.Rok));
                    DataSource40tableAMParAmor.ReinitSource();
                }
                if (DataSource40tableAMParAmor != null)
                {
                    if (DataSource40tableAMParAmor.HasRow(0))
                    {
                        System.Data.DataRowView row3 = DataSource40tableAMParAmor.ReadRow(0);
                        tableAMParAmorLink40.ReadIdentity(row3);
                        tableAMParAmorLink40.ReadOkres_obrot(row3);
                        tableAMParAmorLink40.ReadROK(row3);
                        tableAMParAmorLink40.ReadMIES(row3);
                        tableAMParAmorLink40.ReadDlugNrInw(row3);
                        tableAMParAmorLink40.ReadNumNrInw(row3);
                        tableAMParAmorLink40.ReadWzorNrInw(row3);
                        tableAMParAmorLink40.ReadKRSTwNrInw(row3);
                        tableAMParAmorLink40.ReadNrInwUniq(row3);
                        tableAMParAmorLink40.ReadLiczAM(row3);
                        tableAMParAmorLink40.ReadRachBilPod(row3);
                        tableAMParAmorLink40.ReadWNP(row3);
                        tableAMParAmorLink40.ReadSezon(row3);
                        tableAMParAmorLink40.ReadMetodaDeg(row3);
                        tableAMParAmorLink40.ReadMetodaInd(row3);
                        tableAMParAmorLink40.ReadKontrahFK(row3);
                        tableAMParAmorLink40.ReadRDAKTH(row3);
                        tableAMParAmorLink40.ReadROAKTH(row3);
                        tableAMParAmorLink40.ReadRPAKTH(row3);
                        tableAMParAmorLink40.ReadLpDz(row3);
                        tableAMParAmorLink40.ReadWprowBO(row3);
                        tableAMParAmorLink40.ReadDzInw(row3);
                        tableAMParAmorLink40.ReadDzPrzec(row3);
                        tableAMParAmorLink40.ReadDz1(row3);
                        tableAMParAmorLink40.ReadDz2(row3);
                        tableAMParAmorLink40.ReadDz3(row3);
                        tableAMParAmorLink40.ReadGranica_WP(row3);
                        tableAMParAmorLink40.ReadGranica_Mies(row3);
                        tableAMParAmorLink40.ReadWspPodwSpec(row3);
                        tableAMParAmorLink40.ReadMaxWspPodw(row3);
                        tableAMParAmorLink40.ReadMinWspPowd(row3);
                        tableAMParAmorLink40.ReadAutodoFK(row3);
                        tableAMParAmorLink40.ReadAutoPrzerz(row3);
                        tableAMParAmorLink40.ReadData_BO(row3);
                        tableAMParAmorLink40.ReadData_BZ(row3);
                        tableAMParAmorLink40.ReadNazwa(row3);
                        tableAMParAmorLink40.ReadDomSez(row3);
                        tableAMParAmorLink40.ReadMaxNrInw(row3);
                        tableAMParAmorLink40.ReadSystem_Wersja(row3);
                        tableAMParAmorLink40.ReadDSP(row3);
                    }
                    else
                    {
                        // Default linked record for create mode, identical to the one built when
                        // the read path finds no linked row.
                        tableAMParAmorLink40.ResetIdentity();
                        tableAMParAmorLink40.Okres_obrot = (long)parent.PAR_Rok_S_Nowy.Rok;
                        tableAMParAmorLink40.ROK = 0;
                        tableAMParAmorLink40.MIES = 0;
                        tableAMParAmorLink40.DlugNrInw = 0;
                        tableAMParAmorLink40.NumNrInw = false;
                        tableAMParAmorLink40.WzorNrInw = "";
                        tableAMParAmorLink40.KRSTwNrInw = false;
                        tableAMParAmorLink40.NrInwUniq = false;
                        tableAMParAmorLink40.LiczAM = false;
                        tableAMParAmorLink40.RachBilPod = false;
                        tableAMParAmorLink40.WNP = false;
                        tableAMParAmorLink40.Sezon = false;
                        tableAMParAmorLink40.MetodaDeg = false;
                        tableAMParAmorLink40.MetodaInd = false;
                        tableAMParAmorLink40.KontrahFK = false;
                        tableAMParAmorLink40.RDAKTH = "";
                        tableAMParAmorLink40.ROAKTH = "";
                        tableAMParAmorLink40.RPAKTH = "";
                        tableAMParAmorLink40.LpDz = 0;
                        tableAMParAmorLink40.WprowBO = false;
                        tableAMParAmorLink40.DzInw = Dates.InitialDate;
                        tableAMParAmorLink40.DzPrzec = false;
                        tableAMParAmorLink40.Dz1 = Dates.InitialDate;
                        tableAMParAmorLink40.Dz2 = Dates.InitialDate;
                        tableAMParAmorLink40.Dz3 = Dates.InitialDate;
                        tableAMParAmorLink40.Granica_WP = 0;
                        tableAMParAmorLink40.Granica_Mies = 0;
                        tableAMParAmorLink40.WspPodwSpec = 0;
                        tableAMParAmorLink40.MaxWspPodw = 0;
                        tableAMParAmorLink40.MinWspPowd = 0;
                        tableAMParAmorLink40.AutodoFK = false;
                        tableAMParAmorLink40.AutoPrzerz = false;
                        tableAMParAmorLink40.Data_BO = Dates.InitialDate;
                        tableAMParAmorLink40.Data_BZ = Dates.InitialDate;
                        tableAMParAmorLink40.Nazwa = "";
                        tableAMParAmorLink40.DomSez = "";
                        tableAMParAmorLink40.MaxNrInw = "";
                        tableAMParAmorLink40.System_Wersja = "";
                        tableAMParAmorLink40.DSP = false;
                    }
                }
            }
            // Apart from the two early returns in the read path, every path ends here and reports
            // success, including create mode, where no source row is consulted for the main
            // record.
            RegisterUpdateHandlers();
            return true;
        }

        /// <summary>
        /// Handles one batch of buffered keys. Child tasks get the first chance, in the order
        /// Przepisz_36, Param_dod, Zamkn_rok. If the execution control refuses keys, or the buffer
        /// is empty, it returns false without reading anything. Each recognized event sets
        /// KeyBuffer to null so later checks and the send-back step skip it. The finally block
        /// re-enables keys on every exit path, including the early returns.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            try
            {
                if (TaskPrzepisz_36 != null)
                {
                    TaskPrzepisz_36.ProcessKeys(sendKeyBack);
                }
                if (TaskParam_dod != null)
                {
                    TaskParam_dod.ProcessKeys(sendKeyBack);
                }
                if (TaskZamkn_rok != null)
                {
                    TaskZamkn_rok.ProcessKeys(sendKeyBack);
                }
                // recordInitControl is passed to CanAcceptKeys, which decides whether this control
                // handles input at all right now.
                if (!executionControl.CanAcceptKeys(this, recordInitControl))
                {
                    return false;
                }
                executionControl.DisableKeys = true;
                // The buffer is peeked first, and only a non-empty buffer is read with
                // PoolKeyBuffer.
                string KeyBuffer = Keyboard.PeekKeyBuffer();
                if (string.IsNullOrEmpty(KeyBuffer))
                {
                    return false;
                }
                KeyBuffer = Keyboard.PoolKeyBuffer();
                // The main program gets the key before this control, and a true result means it
                // has handled the key.
                if (Main_Program.Main_Program.This.ProcessKeys(KeyBuffer, this))
                {
                    KeyBuffer = null;
                }
                if (Keyboard.IsEventKey(KeyBuffer, EventDefs.EventClose))
                {
                    Terminate();
                    KeyBuffer = null;
                }
                // Cancel and view-refresh share one path: the query is rebuilt with InitDatabase
                // and row 0 reloaded. If row 0 no longer exists, the control terminates instead of
                // showing an empty record.
                if (Keyboard.IsEventKey(KeyBuffer, EventDefs.EventCancel))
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
                    KeyBuffer = null;
                }
                if (Keyboard.IsEventKey(KeyBuffer, EventDefs.EventExit))
                {
                    Terminate();
                    KeyBuffer = null;
                }
                if (Keyboard.IsEventKey(KeyBuffer, EventDefs.EventViewRefresh))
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
                    KeyBuffer = null;
                }
                // Previous field: a Shift+Tab is sent only when the active control does not take
                // the key itself.
                if (Keyboard.IsEventKey(KeyBuffer, EventDefs.EventPreviousField))
                {
                    if (!Keyboard.AcceptsKey(KeyBuffer, ActiveControl))
                    {
                        Keyboard.SendShiftTabKey();
                    }
                    KeyBuffer = null;
                }
                // Next field returns true early only when the active control does not take the
                // key, focus moves to another control, and the caller did not ask for unhandled
                // keys to be sent back. In every other case the key is treated as consumed.
                if (Keyboard.IsEventKey(KeyBuffer, EventDefs.EventNextField))
                {
                    if (!Keyboard.AcceptsKey(KeyBuffer, ActiveControl) && SelectNextControl(ActiveControl, true, true, true, true) && !sendKeyBack)
                    {
                        return true;
                    }
                    KeyBuffer = null;
                }
                // Whatever is left goes to the global handler. Only when the caller passed
                // sendKeyBack is a leftover key put back into the keyboard stream.
                KeyBuffer = GlobalEventHandler.HandleGlobalEvents(KeyBuffer);
                if (sendKeyBack && KeyBuffer != null)
                {
                    Keyboard.SendKeys(KeyBuffer);
                }
            }
            finally
            {
                executionControl.DisableKeys = false;
            }
            ProcessKeys(sendKeyBack);
            return false;
        }
        #endregion
        
        #region Event methods

        /// <summary>
        /// Builds both table queries. It is called once by InitializeForm before the row loop, and
        /// again by ProcessKeys on cancel or refresh. The main table lists all 39 columns, two of
        /// them bracketed because their names contain '.' or '/'. It is filtered on Okres_obrot for
        /// parent.PAR_Rok_S_Stary.Rok and sorted by the custom sort when one is active, otherwise
        /// by key 1. The linked table gets the same columns and filter but always key 1 ordering,
        /// and its source is only created here; DataInitialize supplies its parameters and loads
        /// it.
        /// </summary>
        private void InitDatabase()
        {
            // The mode is restored before the queries are rebuilt, because DataInitialize branches
            // on IsCreateMode.
            executionControl.RestoreCurrentMode();
            tableAMParAmor.SetFields("[Okres_obrot.],ROK,MIES,DlugNrInw,NumNrInw,WzorNrInw,KRSTwNrInw,NrInwUniq,LiczAM,RachBilPod,WNP,Sezon,MetodaDeg,MetodaInd,KontrahFK,RDAKTH,ROAKTH,RPAKTH,LpDz,WprowBO,DzInw,DzPrzec,Dz1,Dz2,Dz3,Granica_WP,Granica_Mies,WspPodwSpec,MaxWspPodw,MinWspPowd,AutodoFK,AutoPrzerz,Data_BO,Data_BZ,Nazwa,DomSez,MaxNrInw,[System/Wersja],DSP");
            tableAMParAmor.CreateTable();
            tableAMParAmor.SetWhereFilter("([Okres_obrot.] = @Okres_obrotMin)");
            tableAMParAmor.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableAMParAmor.GetKey(1, true));
            DataSourcetableAMParAmor = tableAMParAmor.GetSource();
            // GetSource may return null. The main source is loaded only when it exists, and a null
            // source makes DataInitialize report no row.
            if (DataSourcetableAMParAmor != null)
            {
                DataSourcetableAMParAmor.AddQuery("Okres_obrotMin", tableAMParAmor.PrepareOkres_obrot(parent.PAR_Rok_S_Stary.Rok));
                DataSourcetableAMParAmor.AddQuery("Okres_obrotMax", tableAMParAmor.PrepareOkres_obrot(parent.PAR_Rok_S_Stary.Rok));
                DataSourcetableAMParAmor.InitSource();
            }

            tableAMParAmorLink40.SetFields("[Okres_obrot.],ROK,MIES,DlugNrInw,NumNrInw,WzorNrInw,KRSTwNrInw,NrInwUniq,LiczAM,RachBilPod,WNP,Sezon,MetodaDeg,MetodaInd,KontrahFK,RDAKTH,ROAKTH,RPAKTH,LpDz,WprowBO,DzInw,DzPrzec,Dz1,Dz2,Dz3,Granica_WP,Granica_Mies,WspPodwSpec,MaxWspPodw,MinWspPowd,AutodoFK,AutoPrzerz,Data_BO,Data_BZ,Nazwa,DomSez,MaxNrInw,[System/Wersja],DSP");
            tableAMParAmorLink40.CreateTable();
            tableAMParAmorLink40.SetWhereFilter("([Okres_obrot.] = @Okres_obrotMin)");
            tableAMParAmorLink40.SetOrder(tableAMParAmorLink40.GetKey(1, true));
            DataSource40tableAMParAmor = tableAMParAmorLink40.GetSource();
        }

        /// <summary>
        /// Runs the Param_dod child task once before the database is opened, with binding switched
        /// off so table events raised meanwhile do not refresh the editor. Pending keys are
        /// processed before binding is turned back on.
        /// </summary>
        private void TaskInitialize()
        {
            executionControl.BindControls = false;
            TaskParam_dod = Param_dod.Provide(this);
            TaskParam_dod.Run();
            ProcessKeys(true);
            executionControl.BindControls = true;
        }
        
        /// <summary>
        /// Clears IsActive once; later calls return straight away. Terminate calls it after
        /// RowFinalize, so the final key pass of the row still sees an active control.
        /// </summary>
        public virtual void TaskFinalize()
        {
            if (!executionControl.IsActive)
                return;
            executionControl.IsActive = false;
        }
        
        /// <summary>
        /// Prepares the current row. FinalizeRecord is cleared so RowFinalize will run once for
        /// this row. Przepisz_36 runs first. The linked record then takes its period dates and name
        /// from the parent: ROK and MIES come from parent.PAR_Data_BO.Data, so a Data_BO in month 3
        /// gives MIES = 3. Zamkn_rok runs on the filled record, recordInitControl is hidden, and
        /// the key buffer is drained twice.
        /// </summary>
        public virtual void RowInitialize()
        {
            executionControl.FinalizeRecord = false;
            // Provide may return an existing task, so the field is reassigned on every row.
            TaskPrzepisz_36 = Przepisz_36.Provide(this);
            TaskPrzepisz_36.Run();
            ProcessKeys(true);
            tableAMParAmorLink40.ROK = (long)parent.PAR_Data_BO.Data.Year;
            tableAMParAmorLink40.MIES = (long)Dates.Month(parent.PAR_Data_BO.Data);
            tableAMParAmorLink40.Data_BO = parent.PAR_Data_BO.Data;
            tableAMParAmorLink40.Data_BZ = parent.PAR_Data_BZ.Data;
            tableAMParAmorLink40.Nazwa = parent.PAR_Nazwa.Tytul;
            // WprowBO is set to true on every row, regardless of the value read from the source.
            tableAMParAmorLink40.WprowBO = true;
            TaskZamkn_rok = Zamkn_rok.Provide(this);
            TaskZamkn_rok.Run();
            recordInitControl.Visible = false;
            ProcessKeys(true);
            ProcessKeys(true);
        }
        
        /// <summary>
        /// Row body: only drains pending keys.
        /// </summary>
        public virtual void RowContent()
        {
            ProcessKeys(true);
        }

        /// <summary>
        /// Runs at most once per row. The flag set here makes the call from Terminate a no-op when
        /// the row loop has already finalized the current row, and RowInitialize clears it for the
        /// next row.
        /// </summary>
        public virtual void RowFinalize()
        {
            if (executionControl.FinalizeRecord)
                return;
            executionControl.FinalizeRecord = true;
            ProcessKeys(true);
        }

        /// <summary>
        /// Drives the whole session when the control has a parent. The execution control is pushed
        /// onto the form stack, Param_dod runs, the queries are built, and rows are processed from
        /// 0 upward until RowLoadData returns false. Then the control terminates and leaves the
        /// stack. With no parent, nothing happens and the control is never pushed onto the stack.
        /// </summary>
        private void InitializeForm()
        {
            if (Parent != null)
            {
                FormStack.Stack.Add(executionControl);
                TaskInitialize();
                InitDatabase();
                for(int RowNumber = 0; RowLoadData(RowNumber); RowNumber++)
                {
                    RowInitialize();
                    RowContent();
                    RowFinalize();
                    // The mode decides what happens to the main record: insert in create mode,
                    // update in update mode, delete in delete mode, nothing in select mode. The
                    // linked record is written in all four. The checks are independent ifs, so
                    // more than one would run if several modes were reported at once.
                    if (executionControl.IsCreateMode)
                    {
                        tableAMParAmor.Insert();
                        tableAMParAmorLink40.Write();
                    }
                    if (executionControl.IsUpdateMode)
                    {
                        tableAMParAmor.Update();
                        tableAMParAmorLink40.Write();
                    }
                    if (executionControl.IsSelectMode)
                    {
                        tableAMParAmorLink40.Write();
                    }
                    if (executionControl.IsDeleteMode)
                    {
                        tableAMParAmor.Delete();
                        tableAMParAmorLink40.Write();
                    }
                    // Gives the application a chance to process pending events between rows.
                    executionControl.ApplicationEvents();
                }
                // Terminate runs before the stack entry is removed, so child tasks and the last
                // row are finalized while this control is still on the stack.
                Terminate();
                FormStack.Stack.Remove(executionControl);
                executionControl.IsActive = false;
            }
        }

        private void ParAMOR_Load(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Flow callback from the execution control. When focus reaches the tab index of
        /// recordFinalizeControl (83, set in InitializeComponent), the control calls itself with
        /// index 0 and moves focus to the next control in tab order. The inner call with 0 does not
        /// match 83, so it simply returns true. Every call returns true.
        /// </summary>
        public virtual bool PerformGUI(int tabIndex, bool direction, bool keyboard)
        {
            if (tabIndex == recordFinalizeControl.TabIndex)
            {
                PerformGUI(0, true, true);
                SelectNextControl(this, true, true, true, true);
            }
            return true;
        }

        /// <summary>
        /// Puts the key into the runtime's buffer and processes it at once. sendKeyBack is false,
        /// so keys left unhandled are not sent back.
        /// </summary>
        private void ParAMOR_KeyDown(object sender, KeyEventArgs e)
        {
            Keyboard.KeyPut(e.KeyData);
            ProcessKeys(false);
        }

        /// <summary>
        /// Event-handler form of BindControls, subscribed to every field update event of both
        /// tables.
        /// </summary>
        public virtual void BindControls(object sender, System.EventArgs e)
        {
            BindControls();
        }

        /// <summary>
        /// Refreshes the displayed value. It does nothing before Run has created the execution
        /// control, or while binding is switched off during loads and task startup. The value from
        /// Runtime.IterCount is written only when it differs from what the editor already shows,
        /// and the active control is then refreshed.
        /// </summary>
        private void BindControls()
        {
            if (executionControl == null || !executionControl.BindControls)
                return;

            decimal Num00000 = Runtime.IterCount(this, 0);
            EditEmpty_Name.SetValueIfDifferent(Num00000);
            Runtime.UpdateActiveControl(this);
        }

        /// <summary>
        /// Records the entered editor as current. When the execution control reports that focus has
        /// moved to a different control, the status message is cleared.
        /// </summary>
        private void EditEmpty_Name_Enter(object sender, System.EventArgs e)
        {
            executionControl.CurrentControl = ((Control)sender);
            if (executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        /// <summary>
        /// After the editor validates, it is recorded as the previous control and the newly active
        /// one as current, and the flow runs between the two.
        /// </summary>
        private void EditEmpty_Name_Validated(object sender, System.EventArgs e)
        {
            executionControl.PreviousControl = EditEmpty_Name;
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, ((Control)sender), ActiveControl);
        }

        /// <summary>
        /// The check on PreviousControl keeps the flow from running again when this control is
        /// validated twice in a row. No source control is passed to ExecuteFlow, only the target.
        /// </summary>
        private void recordInitControl_Validated(object sender, System.EventArgs e)
        {
            if (executionControl.PreviousControl != sender)
            {
                executionControl.PreviousControl = ((Control)sender);
                executionControl.CurrentControl = ActiveControl;
                executionControl.ExecuteFlow(this, null, executionControl.CurrentControl);
            }
        }

        private void recordFinalizeControl_Enter(object sender, System.EventArgs e)
        {
        }

        #endregion
        #region Control declarations

        /// <summary>
        /// Disposes the designer's component container when one exists, then lets the base class
        /// release the child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the three child controls. The editor is disabled, read-only and not a tab stop,
        /// so it only displays a value. Both cursor park controls sit at (-500, -500), outside the
        /// visible area, so they can take focus without being seen. Their tab indices 0 and 83
        /// place them at the start and end of the tab order that PerformGUI checks. Layout is
        /// suspended while properties are set and resumed once at the end.
        /// </summary>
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
            this.recordFinalizeControl.TabIndex = 83;
            this.recordFinalizeControl.Enter += new System.EventHandler(this.recordFinalizeControl_Enter);
            this.recordInitControl.Location = new System.Drawing.Point(-500, -500);
            this.recordInitControl.Name = "recordInitControl";
            this.recordInitControl.Size = new System.Drawing.Size(10, 20);
            this.recordInitControl.TabIndex = 0;

            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ClientSize = new System.Drawing.Size(50, 13);
            this.Controls.Add(this.EditEmpty_Name);
            this.Controls.Add(this.recordFinalizeControl);
            this.Controls.Add(this.recordInitControl);
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.Location = new System.Drawing.Point(255, 234);
            this.MinimumSize = new System.Drawing.Size(1, 1);
            this.Name = "ParAMOR";
            this.Text = "ParAMOR";
            this.Click += new System.EventHandler(this.ParAMOR_Click);
            this.Load += new System.EventHandler(this.ParAMOR_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
