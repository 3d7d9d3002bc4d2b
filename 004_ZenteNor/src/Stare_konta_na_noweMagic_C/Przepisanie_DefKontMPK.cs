/*
 * Walks the rows of the DefKontMPK table whose Rok equals parent.parent.vRok. For each row it
 * looks up the matching DefZdarzMPK row by Rok, Mies, KRST, NrInw and NrKol, then copies the row
 * into a second DefKontMPK record, joining each three-part MPK account into one dash-separated
 * string. InitDatabase builds the three data sources, and InitializeForm repeats RowLoadData,
 * RowInitialize, RowContent and RowFinalize per row, then writes according to the execution mode.
 * The lookup result is shared through vJestZdarz and the Link17 record, which RowInitialize reads
 * to decide whether to append an event symbol. Field-change handlers are detached while
 * DataInitialize fills the records and attached again afterwards.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.UI;
using ZenteNor.AllPrograms;
using RalsaDex;

namespace ZenteNor.Stare_konta_na_noweMagic_C
{
    /// <summary>
    /// Plain form that runs one conversion pass: Run wires the execution control and shows the
    /// dialog, InitializeForm does the row loop, and Terminate and OnClosed shut it down in a
    /// guarded order.
    /// </summary>
    public class Przepisanie_DefKontMPK : Form
    {
        /// <summary>
        /// Created in Run; almost every method below dereferences it, so none of them may be called
        /// before Run.
        /// </summary>
        public ExecutionControl executionControl;
        /// <summary>
        /// Field registry filled by RegisterFields from both constructors, holding every table
        /// field plus vJestZdarz.
        /// </summary>
        public FieldStack reflect;
        
        /// <summary>
        /// Calling program; InitDatabase and RowInitialize read the year to convert from
        /// parent.parent.vRok.
        /// </summary>
        [ParentProgram(false, true)]
        public DefKontMPK parent;
        
        /// <summary>
        /// Driving table: InitDatabase filters it to one year, and DataInitialize reads one of its
        /// rows per loop step.
        /// </summary>
        public RalsaDex.TableDefKontMPK_1 tableDefKontMPK = new RalsaDex.TableDefKontMPK_1();
        /// <summary>
        /// Lookup record for the event row matching the current driving row on five key fields;
        /// cleared to zeros and empty strings when no match exists.
        /// </summary>
        public RalsaDex.TableDefZdarzMPK tableDefZdarzMPKLink17 = new RalsaDex.TableDefZdarzMPK();
        /// <summary>
        /// Target record: RowInitialize fills it from the driving row, and InitializeForm calls
        /// Write on it in every mode.
        /// </summary>
        public RalsaDex.TableDefKontMPK tableDefKontMPKLink29 = new RalsaDex.TableDefKontMPK();

        /// <summary>
        /// Data source for the driving table, rebuilt by every InitDatabase call and set to null in
        /// Terminate.
        /// </summary>
        public DataEngine DataSourcetableDefKontMPK;
        /// <summary>
        /// Lookup source, re-queried for each driving row with the five key values as parameters.
        /// </summary>
        private DataEngine DataSource17tableDefZdarzMPK;
        /// <summary>
        /// Source of the target table; DataInitialize only reinitialises it and never reads rows
        /// from it.
        /// </summary>
        private DataEngine DataSource29tableDefKontMPK;

        /// <summary>
        /// Child program fetched from ClassRepository in RowInitialize; Terminate, CloseForm and
        /// ProcessKeys forward to it only once it is non-null.
        /// </summary>
        public IDopiszKontoDoKonwersji ProgDopiszKontoDoKonwersji;

        private IContainer components;
        /// <summary>
        /// Static label whose text says that if the task takes too long, the KopiujKASTRA program
        /// should be run, and that ESC stops this task without consequences.
        /// </summary>
        public WideLabel LabelJesli_trwa_zbyt_dlugo_wykonaj_program_KopiujKAST;
        /// <summary>
        /// Grid control that shows the rows; its parentTask is set to this form in both
        /// constructors, and ProcessKeys routes navigation keys to it.
        /// </summary>
        private Przepisanie_DefKontMPKTable TablePrzepisanie_DefKontMPK;
        /// <summary>
        /// Off-screen park controls: recordInitControl is passed to CanAcceptKeys and hidden in
        /// RowInitialize, and recordFinalizeControl's TabIndex 44 triggers the wrap in PerformGUI.
        /// </summary>
        public CursorParkControl recordInitControl;
        public CursorParkControl recordFinalizeControl;
        /// <summary>
        /// Backing flag for vJestZdarz: true when the lookup found an event row for the current
        /// driving row.
        /// </summary>
        private DataTak_Nie_P data_vJestZdarz = new DataTak_Nie_P();

        /// <summary>
        /// Read-only from outside; callers change the flag through its Tak_Nie_P member, which
        /// raises eventUpdate_Tak_Nie_P and so rebinds the controls.
        /// </summary>
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual DataTak_Nie_P vJestZdarz
        {
            get
            {
                return data_vJestZdarz;
            }
        }

        /// <summary>
        /// The five handlers for Rok, Mies, KRST, NrInw and NrKol are identical: a change to any
        /// lookup key re-runs the event lookup before redrawing, so that vJestZdarz and the Link17
        /// fields match the new key.
        /// </summary>
        private void Update_RokTableDefKontMPK_1(object sender, EventArgs e)
        {
            LoadTableRow17tableDefZdarzMPK();
            BindControls();
        }

        private void Update_MiesTableDefKontMPK_1(object sender, EventArgs e)
        {
            LoadTableRow17tableDefZdarzMPK();
            BindControls();
        }

        private void Update_KRSTTableDefKontMPK_1(object sender, EventArgs e)
        {
            LoadTableRow17tableDefZdarzMPK();
            BindControls();
        }

        private void Update_NrInwTableDefKontMPK_1(object sender, EventArgs e)
        {
            LoadTableRow17tableDefZdarzMPK();
            BindControls();
        }

        private void Update_NrKolTableDefKontMPK_1(object sender, EventArgs e)
        {
            LoadTableRow17tableDefZdarzMPK();
            BindControls();
        }

        /// <summary>
        /// Same lookup as in DataInitialize, used when a key field is edited after loading. The
        /// five parameters are bound from the driving record, the source is re-queried, and only
        /// row 0 is taken if several rows match.
        /// </summary>
        private void LoadTableRow17tableDefZdarzMPK()
        {
            if (DataSource17tableDefZdarzMPK != null)
            {
                // Each key is sent as both a Min and a Max parameter with the same value, while
                // the Link17 filter built in InitDatabase names only the Min parameters, so the
                // lookup is an exact match on all five keys.
                DataSource17tableDefZdarzMPK.AddQuery("RokMin", tableDefZdarzMPKLink17.PrepareRok(tableDefKontMPK.Rok.Rok));
                DataSource17tableDefZdarzMPK.AddQuery("RokMax", tableDefZdarzMPKLink17.PrepareRok(tableDefKontMPK.Rok.Rok));
                DataSource17tableDefZdarzMPK.AddQuery("MiesMin", tableDefZdarzMPKLink17.PrepareMies(tableDefKontMPK.Mies.Miesiac));
                DataSource17tableDefZdarzMPK.AddQuery("MiesMax", tableDefZdarzMPKLink17.PrepareMies(tableDefKontMPK.Mies.Miesiac));
                DataSource17tableDefZdarzMPK.AddQuery("KRSTMin", tableDefZdarzMPKLink17.PrepareKRST(tableDefKontMPK.KRST.KRST));
                DataSource17tableDefZdarzMPK.AddQuery("KRSTMax", tableDefZdarzMPKLink17.PrepareKRST(tableDefKontMPK.KRST.KRST));
                DataSource17tableDefZdarzMPK.AddQuery("NrInwMin", tableDefZdarzMPKLink17.PrepareNrInw(tableDefKontMPK.NrInw.S_Indeks));
                DataSource17tableDefZdarzMPK.AddQuery("NrInwMax", tableDefZdarzMPKLink17.PrepareNrInw(tableDefKontMPK.NrInw.S_Indeks));
                DataSource17tableDefZdarzMPK.AddQuery("NrKolMin", tableDefZdarzMPKLink17.PrepareNrKol(tableDefKontMPK.NrKol.Numer));
                DataSource17tableDefZdarzMPK.AddQuery("NrKolMax", tableDefZdarzMPKLink17.PrepareNrKol(tableDefKontMPK.NrKol.Numer));
                // ReinitSource re-runs the query with the parameters just added; without it HasRow
                // would still see the previous row's result.
                DataSource17tableDefZdarzMPK.ReinitSource();
            }
            if (DataSource17tableDefZdarzMPK != null)
            {
                // When a match is found, every lookup field is loaded from the first matching row.
                // For example, keys (Rok 2020, Mies 3, KRST 5, NrInw "A1", NrKol 2) load the event
                // row with those same five values.
                if (DataSource17tableDefZdarzMPK.HasRow(0))
                {
                    System.Data.DataRowView row = DataSource17tableDefZdarzMPK.ReadRow(0);
                    tableDefZdarzMPKLink17.ReadIdentity(row);
                    tableDefZdarzMPKLink17.ReadRok(row);
                    tableDefZdarzMPKLink17.ReadMies(row);
                    tableDefZdarzMPKLink17.ReadKRST(row);
                    tableDefZdarzMPKLink17.ReadNrInw(row);
                    tableDefZdarzMPKLink17.ReadNrKol(row);
                    tableDefZdarzMPKLink17.ReadGrZSKUP(row);
                    tableDefZdarzMPKLink17.ReadSyZdarzSKUP(row);
                    tableDefZdarzMPKLink17.ReadGrZNKUP(row);
                    tableDefZdarzMPKLink17.ReadSyZdarzNKUP(row);
                    // Setting the flag raises its update event, which reaches BindControls while
                    // the handlers are attached.
                    vJestZdarz.Tak_Nie_P = true;
                }
                else
                {
                    // With no match, the record is reset to zeros and empty strings, so
                    // RowInitialize sees no group symbol and appends no suffix.
                    tableDefZdarzMPKLink17.ResetIdentity();
                    tableDefZdarzMPKLink17.Rok.Rok = 0;
                    tableDefZdarzMPKLink17.Mies.Miesiac = 0;
                    tableDefZdarzMPKLink17.KRST.KRST = 0;
                    tableDefZdarzMPKLink17.NrInw.S_Indeks = "";
                    tableDefZdarzMPKLink17.NrKol.Numer = 0;
                    tableDefZdarzMPKLink17.GrZSKUP.Symb_GRZ = "";
                    tableDefZdarzMPKLink17.SyZdarzSKUP.SYMB_Zdarzenia = "";
                    tableDefZdarzMPKLink17.GrZNKUP.Symb_GRZ = "";
                    tableDefZdarzMPKLink17.SyZdarzNKUP.SYMB_Zdarzenia = "";
                    vJestZdarz.Tak_Nie_P = false;
                }
            }
        }



        /// <summary>
        /// Subscribes to field changes. The five driving key fields trigger a lookup refresh; every
        /// other field of the three records and vJestZdarz only redraws. DataInitialize detaches
        /// and reattaches these around each load.
        /// </summary>
        private void RegisterUpdateHandlers()
        {
            // Only these five subscriptions call LoadTableRow17tableDefZdarzMPK; a new key field
            // added to the Link17 filter also needs a handler here.
            tableDefKontMPK.Rok.eventUpdate_Rok += new EventHandler(Update_RokTableDefKontMPK_1);
            tableDefKontMPK.Mies.eventUpdate_Miesiac += new EventHandler(Update_MiesTableDefKontMPK_1);
            tableDefKontMPK.KRST.eventUpdate_KRST += new EventHandler(Update_KRSTTableDefKontMPK_1);
            tableDefKontMPK.NrInw.eventUpdate_S_Indeks += new EventHandler(Update_NrInwTableDefKontMPK_1);
            tableDefKontMPK.NrKol.eventUpdate_Numer += new EventHandler(Update_NrKolTableDefKontMPK_1);
            // Account parts, percentage, RokS, GrNum and NrDok are not lookup keys, so a change to
            // them only refreshes the displayed row.
            tableDefKontMPK.MPK1SKUP.eventUpdate_Konto_synt_ += new EventHandler(BindControls);
            tableDefKontMPK.MPK2SKUP.eventUpdate_Konto_subs_ += new EventHandler(BindControls);
            tableDefKontMPK.MPK3SKUP.eventUpdate_Konto_anal_ += new EventHandler(BindControls);
            tableDefKontMPK.MPK1NSKUP.eventUpdate_Konto_synt_ += new EventHandler(BindControls);
            tableDefKontMPK.MPK2NSKUP.eventUpdate_Konto_subs_ += new EventHandler(BindControls);
            tableDefKontMPK.MPK3NSKUP.eventUpdate_Konto_anal_ += new EventHandler(BindControls);
            tableDefKontMPK.UdzialProcent.eventUpdate_S_Procent += new EventHandler(BindControls);
            tableDefKontMPK.RokS.eventUpdate_Rok += new EventHandler(BindControls);
            tableDefKontMPK.eventUpdate_GrNum += new EventHandler(BindControls);
            tableDefKontMPK.NrDok.eventUpdate_NR_dokumentu += new EventHandler(BindControls);
            vJestZdarz.eventUpdate_Tak_Nie_P += new EventHandler(BindControls);
            // Lookup and target records also redraw on change, because the lookup writes them
            // field by field after a key edit.
            tableDefZdarzMPKLink17.Rok.eventUpdate_Rok += new EventHandler(BindControls);
            tableDefZdarzMPKLink17.Mies.eventUpdate_Miesiac += new EventHandler(BindControls);
            tableDefZdarzMPKLink17.KRST.eventUpdate_KRST += new EventHandler(BindControls);
            tableDefZdarzMPKLink17.NrInw.eventUpdate_S_Indeks += new EventHandler(BindControls);
            tableDefZdarzMPKLink17.NrKol.eventUpdate_Numer += new EventHandler(BindControls);
            tableDefZdarzMPKLink17.GrZSKUP.eventUpdate_Symb_GRZ += new EventHandler(BindControls);
            tableDefZdarzMPKLink17.SyZdarzSKUP.eventUpdate_SYMB_Zdarzenia += new EventHandler(BindControls);
            tableDefZdarzMPKLink17.GrZNKUP.eventUpdate_Symb_GRZ += new EventHandler(BindControls);
            tableDefZdarzMPKLink17.SyZdarzNKUP.eventUpdate_SYMB_Zdarzenia += new EventHandler(BindControls);
            tableDefKontMPKLink29.Rok.eventUpdate_Rok += new EventHandler(BindControls);
            tableDefKontMPKLink29.Mies.eventUpdate_Miesiac += new EventHandler(BindControls);
            tableDefKontMPKLink29.KRST.eventUpdate_KRST += new EventHandler(BindControls);
            tableDefKontMPKLink29.NrInw.eventUpdate_S_Indeks += new EventHandler(BindControls);
            tableDefKontMPKLink29.NrKol.eventUpdate_Numer += new EventHandler(BindControls);
            tableDefKontMPKLink29.eventUpdate_MPKSKUP += new EventHandler(BindControls);
            tableDefKontMPKLink29.eventUpdate_MPKNSKUP += new EventHandler(BindControls);
            tableDefKontMPKLink29.eventUpdate_UdzialProcent += new EventHandler(BindControls);
            tableDefKontMPKLink29.RokS.eventUpdate_Rok += new EventHandler(BindControls);
            tableDefKontMPKLink29.eventUpdate_GrNum += new EventHandler(BindControls);
            tableDefKontMPKLink29.NrDok.eventUpdate_NR_dokumentu += new EventHandler(BindControls);

        }

        /// <summary>
        /// Mirror of RegisterUpdateHandlers. Removing works because delegates with the same target
        /// and method compare equal, even though a new EventHandler is created here; each line must
        /// match a line above or that subscription stays attached.
        /// </summary>
        private void UnregisterUpdateHandlers()
        {
            tableDefKontMPK.Rok.eventUpdate_Rok -= new EventHandler(Update_RokTableDefKontMPK_1);
            tableDefKontMPK.Mies.eventUpdate_Miesiac -= new EventHandler(Update_MiesTableDefKontMPK_1);
            tableDefKontMPK.KRST.eventUpdate_KRST -= new EventHandler(Update_KRSTTableDefKontMPK_1);
            tableDefKontMPK.NrInw.eventUpdate_S_Indeks -= new EventHandler(Update_NrInwTableDefKontMPK_1);
            tableDefKontMPK.NrKol.eventUpdate_Numer -= new EventHandler(Update_NrKolTableDefKontMPK_1);
            tableDefKontMPK.MPK1SKUP.eventUpdate_Konto_synt_ -= new EventHandler(BindControls);
            tableDefKontMPK.MPK2SKUP.eventUpdate_Konto_subs_ -= new EventHandler(BindControls);
            tableDefKontMPK.MPK3SKUP.eventUpdate_Konto_anal_ -= new EventHandler(BindControls);
            tableDefKontMPK.MPK1NSKUP.eventUpdate_Konto_synt_ -= new EventHandler(BindControls);
            tableDefKontMPK.MPK2NSKUP.eventUpdate_Konto_subs_ -= new EventHandler(BindControls);
            tableDefKontMPK.MPK3NSKUP.eventUpdate_Konto_anal_ -= new EventHandler(BindControls);
            tableDefKontMPK.UdzialProcent.eventUpdate_S_Procent -= new EventHandler(BindControls);
            tableDefKontMPK.RokS.eventUpdate_Rok -= new EventHandler(BindControls);
            tableDefKontMPK.eventUpdate_GrNum -= new EventHandler(BindControls);
            tableDefKontMPK.NrDok.eventUpdate_NR_dokumentu -= new EventHandler(BindControls);
            vJestZdarz.eventUpdate_Tak_Nie_P -= new EventHandler(BindControls);
            tableDefZdarzMPKLink17.Rok.eventUpdate_Rok -= new EventHandler(BindControls);
            tableDefZdarzMPKLink17.Mies.eventUpdate_Miesiac -= new EventHandler(BindControls);
            tableDefZdarzMPKLink17.KRST.eventUpdate_KRST -= new EventHandler(BindControls);
            tableDefZdarzMPKLink17.NrInw.eventUpdate_S_Indeks -= new EventHandler(BindControls);
            tableDefZdarzMPKLink17.NrKol.eventUpdate_Numer -= new EventHandler(BindControls);
            tableDefZdarzMPKLink17.GrZSKUP.eventUpdate_Symb_GRZ -= new EventHandler(BindControls);
            tableDefZdarzMPKLink17.SyZdarzSKUP.eventUpdate_SYMB_Zdarzenia -= new EventHandler(BindControls);
            tableDefZdarzMPKLink17.GrZNKUP.eventUpdate_Symb_GRZ -= new EventHandler(BindControls);
            tableDefZdarzMPKLink17.SyZdarzNKUP.eventUpdate_SYMB_Zdarzenia -= new EventHandler(BindControls);
            tableDefKontMPKLink29.Rok.eventUpdate_Rok -= new EventHandler(BindControls);
            tableDefKontMPKLink29.Mies.eventUpdate_Miesiac -= new EventHandler(BindControls);
            tableDefKontMPKLink29.KRST.eventUpdate_KRST -= new EventHandler(BindControls);
            tableDefKontMPKLink29.NrInw.eventUpdate_S_Indeks -= new EventHandler(BindControls);
            tableDefKontMPKLink29.NrKol.eventUpdate_Numer -= new EventHandler(BindControls);
            tableDefKontMPKLink29.eventUpdate_MPKSKUP -= new EventHandler(BindControls);
            tableDefKontMPKLink29.eventUpdate_MPKNSKUP -= new EventHandler(BindControls);
            tableDefKontMPKLink29.eventUpdate_UdzialProcent -= new EventHandler(BindControls);
            tableDefKontMPKLink29.RokS.eventUpdate_Rok -= new EventHandler(BindControls);
            tableDefKontMPKLink29.eventUpdate_GrNum -= new EventHandler(BindControls);
            tableDefKontMPKLink29.NrDok.eventUpdate_NR_dokumentu -= new EventHandler(BindControls);

        }

        /// <summary>
        /// Builds a new FieldStack for this form and registers every field of the driving, lookup
        /// and target records plus vJestZdarz. Both constructors call it right after
        /// InitializeComponent.
        /// </summary>
        private void RegisterFields()
        {
            reflect = new FieldStack(this, false);
            tableDefKontMPK.RegisterRok(reflect);
            tableDefKontMPK.RegisterMies(reflect);
            tableDefKontMPK.RegisterKRST(reflect);
            tableDefKontMPK.RegisterNrInw(reflect);
            tableDefKontMPK.RegisterNrKol(reflect);
            tableDefKontMPK.RegisterMPK1SKUP(reflect);
            tableDefKontMPK.RegisterMPK2SKUP(reflect);
            tableDefKontMPK.RegisterMPK3SKUP(reflect);
            tableDefKontMPK.RegisterMPK1NSKUP(reflect);
            tableDefKontMPK.RegisterMPK2NSKUP(reflect);
            tableDefKontMPK.RegisterMPK3NSKUP(reflect);
            tableDefKontMPK.RegisterUdzialProcent(reflect);
            tableDefKontMPK.RegisterRokS(reflect);
            tableDefKontMPK.RegisterGrNum(reflect);
            tableDefKontMPK.RegisterNrDok(reflect);
            // The flag has no table, so it is registered under the explicit name "vJestZdarz".
            data_vJestZdarz.Register(reflect, "vJestZdarz"); 
            tableDefZdarzMPKLink17.RegisterRok(reflect);
            tableDefZdarzMPKLink17.RegisterMies(reflect);
            tableDefZdarzMPKLink17.RegisterKRST(reflect);
            tableDefZdarzMPKLink17.RegisterNrInw(reflect);
            tableDefZdarzMPKLink17.RegisterNrKol(reflect);
            tableDefZdarzMPKLink17.RegisterGrZSKUP(reflect);
            tableDefZdarzMPKLink17.RegisterSyZdarzSKUP(reflect);
            tableDefZdarzMPKLink17.RegisterGrZNKUP(reflect);
            tableDefZdarzMPKLink17.RegisterSyZdarzNKUP(reflect);
            tableDefKontMPKLink29.RegisterRok(reflect);
            tableDefKontMPKLink29.RegisterMies(reflect);
            tableDefKontMPKLink29.RegisterKRST(reflect);
            tableDefKontMPKLink29.RegisterNrInw(reflect);
            tableDefKontMPKLink29.RegisterNrKol(reflect);
            tableDefKontMPKLink29.RegisterMPKSKUP(reflect);
            tableDefKontMPKLink29.RegisterMPKNSKUP(reflect);
            tableDefKontMPKLink29.RegisterUdzialProcent(reflect);
            tableDefKontMPKLink29.RegisterRokS(reflect);
            tableDefKontMPKLink29.RegisterGrNum(reflect);
            tableDefKontMPKLink29.RegisterNrDok(reflect);

        }

        /// <summary>
        /// Clears the change markers on the flag and on all three records; RowLoadData calls it
        /// after a row is loaded, so loading itself does not count as an edit.
        /// </summary>
        private void ResetDirty()
        {
            vJestZdarz.isDirty_Tak_Nie_P = false;
            tableDefKontMPK.ResetDirty();
            tableDefZdarzMPKLink17.ResetDirty();
            tableDefKontMPKLink29.ResetDirty();

        }

        /// <summary>
        /// Static factory that simply calls the constructor taking the parent.
        /// </summary>
        public static Przepisanie_DefKontMPK Provide(DefKontMPK parentControl)
        {
            return new Przepisanie_DefKontMPK(parentControl);
        }

        /// <summary>
        /// Designer constructor: it leaves parent unset, while InitDatabase and RowInitialize read
        /// parent.parent.vRok.
        /// </summary>
        public Przepisanie_DefKontMPK()
        {
            InitializeComponent();
            RegisterFields();
            TablePrzepisanie_DefKontMPK.parentTask = this;
        }

        /// <summary>
        /// Runtime constructor; the order is components first, then parent, then the field
        /// registry, then linking the grid back to this form.
        /// </summary>
        public Przepisanie_DefKontMPK(DefKontMPK parentControl)
        {
            InitializeComponent();
            parent = parentControl;
            RegisterFields();
            TablePrzepisanie_DefKontMPK.parentTask = this;
        }

        /// <summary>
        /// Only switches the task off; the guard makes a second call a no-op.
        /// </summary>
        public virtual void TaskFinalize()
        {
            if (! executionControl.IsActive)
            {
                return;
            }
            executionControl.IsActive = false;
        }

        /// <summary>
        /// Per-row transform from the driving record into the target record, followed by up to two
        /// calls of the child program. FinalizeRecord is cleared first so that RowFinalize for this
        /// row runs once.
        /// </summary>
        public virtual void RowInitialize()
        {
            executionControl.FinalizeRecord = false;
            // Key fields, percentage, RokS, GrNum and NrDok are copied one to one; only MPKSKUP
            // and MPKNSKUP are built.
            tableDefKontMPKLink29.Rok.Rok = tableDefKontMPK.Rok.Rok;
            tableDefKontMPKLink29.Mies.Miesiac = tableDefKontMPK.Mies.Miesiac;
            tableDefKontMPKLink29.KRST.KRST = tableDefKontMPK.KRST.KRST;
            tableDefKontMPKLink29.NrInw.S_Indeks = tableDefKontMPK.NrInw.S_Indeks;
            tableDefKontMPKLink29.NrKol.Numer = tableDefKontMPK.NrKol.Numer;
            // MPKSKUP is made of the three SKUP account parts, each formatted by Language.Str with
            // its mask and joined by "-". When an event row was found and its trimmed SKUP group
            // symbol is non-empty, "-(" plus the trimmed SKUP event symbol plus ")" is appended.
            // For example, parts formatting to P1, P2 and P3 with event symbol " E " give
            // "P1-P2-P3-(E)"; with a blank group they give "P1-P2-P3".
            tableDefKontMPKLink29.MPKSKUP = Language.Str(tableDefKontMPK.MPK1SKUP.Konto_synt_, "###P0Z0")+"-" + Language.Str(tableDefKontMPK.MPK2SKUP.Konto_subs_, "####P0Z0")+"-" + Language.Str(tableDefKontMPK.MPK3SKUP.Konto_anal_, "#######P0Z0")+(vJestZdarz.Tak_Nie_P && Strings.SLength(Strings.STrim(tableDefZdarzMPKLink17.GrZSKUP.Symb_GRZ)) > 0 ? "-("+Strings.STrim(tableDefZdarzMPKLink17.SyZdarzSKUP.SYMB_Zdarzenia)+")" : "");
            // Same construction for the NSKUP accounts, using the NKUP group and event symbols
            // from the lookup.
            tableDefKontMPKLink29.MPKNSKUP = Language.Str(tableDefKontMPK.MPK1NSKUP.Konto_synt_, "###P0Z0")+"-" + Language.Str(tableDefKontMPK.MPK2NSKUP.Konto_subs_, "####P0Z0")+"-" + Language.Str(tableDefKontMPK.MPK3NSKUP.Konto_anal_, "#######P0Z0")+(vJestZdarz.Tak_Nie_P && Strings.SLength(Strings.STrim(tableDefZdarzMPKLink17.GrZNKUP.Symb_GRZ)) > 0 ? "-("+Strings.STrim(tableDefZdarzMPKLink17.SyZdarzNKUP.SYMB_Zdarzenia)+")" : "");
            tableDefKontMPKLink29.UdzialProcent = tableDefKontMPK.UdzialProcent.S_Procent;
            tableDefKontMPKLink29.RokS.Rok = tableDefKontMPK.RokS.Rok;
            tableDefKontMPKLink29.GrNum = tableDefKontMPK.GrNum;
            tableDefKontMPKLink29.NrDok.NR_dokumentu = tableDefKontMPK.NrDok.NR_dokumentu;
            // The child program runs only when the row's year equals the year being converted;
            // rows of other years are still copied to the target record.
            if (parent.parent.vRok == tableDefKontMPK.Rok.Rok)
            {
                // A fresh instance is taken from the repository for each call, and the field keeps
                // the last one for Terminate, CloseForm and ProcessKeys.
                ProgDopiszKontoDoKonwersji = ClassRepository.Repository.Provide<IDopiszKontoDoKonwersji>(this);
                // Passes the year, the three raw SKUP account parts, the same joined string as
                // MPKSKUP, and the raw untrimmed SKUP group and event symbols.
                ProgDopiszKontoDoKonwersji.Run(tableDefKontMPK.Rok.Rok, tableDefKontMPK.MPK1SKUP.Konto_synt_, tableDefKontMPK.MPK2SKUP.Konto_subs_, tableDefKontMPK.MPK3SKUP.Konto_anal_, Language.Str(tableDefKontMPK.MPK1SKUP.Konto_synt_, "###P0Z0")+"-" + Language.Str(tableDefKontMPK.MPK2SKUP.Konto_subs_, "####P0Z0")+"-" + Language.Str(tableDefKontMPK.MPK3SKUP.Konto_anal_, "#######P0Z0")+(vJestZdarz.Tak_Nie_P && Strings.SLength(Strings.STrim(tableDefZdarzMPKLink17.GrZSKUP.Symb_GRZ)) > 0 ? "-("+Strings.STrim(tableDefZdarzMPKLink17.SyZdarzSKUP.SYMB_Zdarzenia)+")" : ""), tableDefZdarzMPKLink17.GrZSKUP.Symb_GRZ, tableDefZdarzMPKLink17.SyZdarzSKUP.SYMB_Zdarzenia);
                ProcessKeys(true);
            }
            // Hides the init park control between the two child calls.
            recordInitControl.Visible = false;
            // Second call with the same year check, this time for the NSKUP accounts with the NKUP
            // group and event symbols.
            if (parent.parent.vRok == tableDefKontMPK.Rok.Rok)
            {
                ProgDopiszKontoDoKonwersji = ClassRepository.Repository.Provide<IDopiszKontoDoKonwersji>(this);
                ProgDopiszKontoDoKonwersji.Run(tableDefKontMPK.Rok.Rok, tableDefKontMPK.MPK1NSKUP.Konto_synt_, tableDefKontMPK.MPK2NSKUP.Konto_subs_, tableDefKontMPK.MPK3NSKUP.Konto_anal_, Language.Str(tableDefKontMPK.MPK1NSKUP.Konto_synt_, "###P0Z0")+"-" + Language.Str(tableDefKontMPK.MPK2NSKUP.Konto_subs_, "####P0Z0")+"-" + Language.Str(tableDefKontMPK.MPK3NSKUP.Konto_anal_, "#######P0Z0")+(vJestZdarz.Tak_Nie_P && Strings.SLength(Strings.STrim(tableDefZdarzMPKLink17.GrZNKUP.Symb_GRZ)) > 0 ? "-("+Strings.STrim(tableDefZdarzMPKLink17.SyZdarzNKUP.SYMB_Zdarzenia)+")" : ""), tableDefZdarzMPKLink17.GrZNKUP.Symb_GRZ, tableDefZdarzMPKLink17.SyZdarzNKUP.SYMB_Zdarzenia);
                ProcessKeys(true);
            }
            // Drains any keys queued during the row's processing.
            ProcessKeys(true);
        }

        /// <summary>
        /// Keeps the key loop running between RowInitialize and RowFinalize; it has no row logic of
        /// its own.
        /// </summary>
        public virtual void RowContent()
        {
            ProcessKeys(true);
        }

        /// <summary>
        /// The FinalizeRecord guard makes finalisation run once per row, since Terminate calls
        /// RowFinalize again after the loop.
        /// </summary>
        public virtual void RowFinalize()
        {
            if (executionControl.FinalizeRecord)
            {
                return;
            }
            executionControl.FinalizeRecord = true;
            ProcessKeys(true);
        }

        /// <summary>
        /// Rebuilds all three data sources; it is called at form start and on Cancel and
        /// ViewRefresh, each time replacing the driving source.
        /// </summary>
        private void InitDatabase()
        {
            // The execution mode is restored first because InitializeForm, DataInitialize and
            // BindControls branch on it after a rebuild.
            executionControl.RestoreCurrentMode();
            tableDefKontMPK.SetFields("Rok,Mies,KRST,NrInw,NrKol,MPK1SKUP,MPK2SKUP,MPK3SKUP,MPK1NSKUP,MPK2NSKUP,MPK3NSKUP,UdzialProcent,RokS,GrNum,NrDok");
            tableDefKontMPK.CreateTable();
            // The driving table is limited to one year; the RokMin parameter is bound just below
            // from parent.parent.vRok.
            tableDefKontMPK.SetWhereFilter("(Rok = @RokMin)");
            // A custom sort from the execution control wins; otherwise the table's first key is
            // used as given by GetKey(1, true).
            tableDefKontMPK.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableDefKontMPK.GetKey(1, true));
            DataSourcetableDefKontMPK = tableDefKontMPK.GetSource();
            if (DataSourcetableDefKontMPK != null)
            {
                DataSourcetableDefKontMPK.AddQuery("RokMin", tableDefKontMPK.PrepareRok(parent.parent.vRok));
                // RokMax is bound as well but does not occur in the filter string.
                DataSourcetableDefKontMPK.AddQuery("RokMax", tableDefKontMPK.PrepareRok(parent.parent.vRok));
                // InitSource runs the query here; the lookup source is only queried later, per
                // row, in DataInitialize or on a key change.
                DataSourcetableDefKontMPK.InitSource();
            }
            tableDefZdarzMPKLink17.SetFields("Rok,Mies,KRST,NrInw,NrKol,GrZSKUP,SyZdarzSKUP,GrZNKUP,SyZdarzNKUP");
            tableDefZdarzMPKLink17.CreateTable();
            // Exact match on all five keys; the parameters are filled per driving row, not here.
            tableDefZdarzMPKLink17.SetWhereFilter("(Rok = @RokMin) AND (Mies = @MiesMin) AND (KRST = @KRSTMin) AND (NrInw = @NrInwMin) AND (NrKol = @NrKolMin)");
            tableDefZdarzMPKLink17.SetOrder(tableDefZdarzMPKLink17.GetKey(1, true));
            DataSource17tableDefZdarzMPK = tableDefZdarzMPKLink17.GetSource();
            tableDefKontMPKLink29.SetFields("Rok,Mies,KRST,NrInw,NrKol,MPKSKUP,MPKNSKUP,UdzialProcent,RokS,GrNum,NrDok");
            tableDefKontMPKLink29.CreateTable();
            // An empty filter on the target table, which is written to rather than read.
            tableDefKontMPKLink29.SetWhereFilter("");
            tableDefKontMPKLink29.SetOrder(tableDefKontMPKLink29.GetKey(1, true));
            DataSource29tableDefKontMPK = tableDefKontMPKLink29.GetSource();
        }

        /// <summary>
        /// Entry point: it creates the execution control, installs PerformGUI as the flow handler
        /// and InitializeForm and Terminate as callbacks, attaches the field handlers, then shows
        /// the dialog.
        /// </summary>
        public virtual void Run()
        {
            // The arguments are passed to ExecutionControl unchanged, and its mode flags drive the
            // branches in InitializeForm and DataInitialize.
            executionControl = new ExecutionControl('M', true, true, true, true);
            executionControl.Flow = new GUIFlowControl(PerformGUI);
            executionControl.FormInitMethod = InitializeForm;
            executionControl.TerminateMethod = Terminate;
            // Handlers must be attached before ShowDialog so that edits in the first loaded row
            // already trigger lookups and redraws.
            RegisterUpdateHandlers();
            executionControl.ShowDialog(this);
        }

        /// <summary>
        /// Shutdown sequence, guarded by IsTerminating because OnClosed, CloseForm and the key
        /// handlers can all reach it again.
        /// </summary>
        public virtual void Terminate()
        {
            if (executionControl.IsTerminating)
            {
                return;
            }
            executionControl.IsTerminating = true;
            // The current row is finalised before the task is switched off.
            RowFinalize();
            TaskFinalize();
            // The child program is stopped before this form's handlers and sources are released.
            if (ProgDopiszKontoDoKonwersji != null)
            {
                ProgDopiszKontoDoKonwersji.Terminate();
            }
            // The grid's own handlers are detached before this form's field handlers.
            TablePrzepisanie_DefKontMPK.UnregisterUpdateHandlers();
            executionControl.IsActive = false;
            UnregisterUpdateHandlers();
            // CloseForm may call Close, which raises OnClosed and calls Terminate again; the guard
            // at the top turns that second call into a no-op.
            CloseForm();
            // Sources are dropped and identities reset so that a later Run starts from
            // InitDatabase with empty records.
            DataSourcetableDefKontMPK = null;
            tableDefKontMPK.ResetIdentity();
            DataSource17tableDefZdarzMPK = null;
            tableDefZdarzMPKLink17.ResetIdentity();
            DataSource29tableDefKontMPK = null;
            tableDefKontMPKLink29.ResetIdentity();
        }

        /// <summary>
        /// IsOnClosed is set first so that the nested CloseForm does not call Close on a form that
        /// is already closing; focus then returns to the calling form.
        /// </summary>
        protected override void OnClosed(EventArgs e)
        {
            executionControl.IsOnClosed = true;
            Terminate();
            Runtime.FocusParent(this);
            base.OnClosed(e);
        }

        /// <summary>
        /// Closes the child program's form first, then this one only if it is still visible and not
        /// already in OnClosed.
        /// </summary>
        public virtual void CloseForm()
        {
            if (ProgDopiszKontoDoKonwersji != null)
            {
                ProgDopiszKontoDoKonwersji.CloseForm();
            }
            if (Visible && !executionControl.IsOnClosed)
            {
                Close();
            }
        }

        /// <summary>
        /// A click on the form body sends focus back to the current control while the task is
        /// active.
        /// </summary>
        private void Przepisanie_DefKontMPK_Click(object sender, EventArgs e)
        {
            if (executionControl.IsActive)
            {
                executionControl.FocusCurrent();
            }
        }

        /// <summary>
        /// Loads one row of the driving source and returns whether it existed, which ends the loop
        /// in InitializeForm. Keys and binding are suppressed during the load; finalize is always
        /// false, so the result equals DataInitialize's result.
        /// </summary>
        public virtual bool RowLoadData(int RowNumber)
        {
            executionControl.DisableKeys = true;
            executionControl.BindControls = false;
            bool success = DataInitialize(RowNumber);
            // CurrentDataRow is recorded even when the load failed.
            executionControl.CurrentDataRow = RowNumber;
            bool finalize = false;
            executionControl.BindControls = true;
            if (success && ! finalize)
            {
                // The first BindControls draws the loaded values, ResetDirty clears the markers
                // set during loading, and the second BindControls runs after keys are enabled
                // again.
                BindControls();
                ResetDirty();
                executionControl.DisableKeys = false;
                BindControls();
                return true;
            }
            else
            {
                // When no row is loaded, the markers are still cleared so that a leftover change
                // is not taken for an edit.
                ResetDirty();
                executionControl.DisableKeys = false;
                return false;
            }
        }

        /// <summary>
        /// Fills the three records for one row. Outside create mode it reads the driving row, runs
        /// the lookup and clears the target record. In create mode it zeroes the driving record and
        /// runs the lookup with zero keys. Handlers are detached for the whole fill and reattached
        /// before each return.
        /// </summary>
        public virtual bool DataInitialize(int RowNumber)
        {
            UnregisterUpdateHandlers();
            // In create mode the row number is not used, and the method returns true for every
            // value.
            if (! executionControl.IsCreateMode)
            {
                tableDefKontMPK.ResetIdentity();
                tableDefZdarzMPKLink17.ResetIdentity();
                tableDefKontMPKLink29.ResetIdentity();
                // A missing source and a missing row both give false, which ends the loop in
                // InitializeForm; handlers are reattached before each return.
                if (DataSourcetableDefKontMPK == null)
                {
                    RegisterUpdateHandlers();
                    return false;
                }
                if (! DataSourcetableDefKontMPK.HasRow(RowNumber))
                {
                    RegisterUpdateHandlers();
                    return false;
                }
                // All fifteen driving fields are read before the lookup, because the lookup
                // parameters come from Rok, Mies, KRST, NrInw and NrKol.
                System.Data.DataRowView Row17tableDefKontMPK = DataSourcetableDefKontMPK.ReadRow(RowNumber);
                tableDefKontMPK.ReadIdentity(Row17tableDefKontMPK);
                tableDefKontMPK.ReadRok(Row17tableDefKontMPK);
                tableDefKontMPK.ReadMies(Row17tableDefKontMPK);
                tableDefKontMPK.ReadKRST(Row17tableDefKontMPK);
                tableDefKontMPK.ReadNrInw(Row17tableDefKontMPK);
                tableDefKontMPK.ReadNrKol(Row17tableDefKontMPK);
                tableDefKontMPK.ReadMPK1SKUP(Row17tableDefKontMPK);
                tableDefKontMPK.ReadMPK2SKUP(Row17tableDefKontMPK);
                tableDefKontMPK.ReadMPK3SKUP(Row17tableDefKontMPK);
                tableDefKontMPK.ReadMPK1NSKUP(Row17tableDefKontMPK);
                tableDefKontMPK.ReadMPK2NSKUP(Row17tableDefKontMPK);
                tableDefKontMPK.ReadMPK3NSKUP(Row17tableDefKontMPK);
                tableDefKontMPK.ReadUdzialProcent(Row17tableDefKontMPK);
                tableDefKontMPK.ReadRokS(Row17tableDefKontMPK);
                tableDefKontMPK.ReadGrNum(Row17tableDefKontMPK);
                tableDefKontMPK.ReadNrDok(Row17tableDefKontMPK);


                // Same parameter binding and re-query as LoadTableRow17tableDefZdarzMPK, done
                // inline because the handlers that would normally trigger it are detached.
                if (DataSource17tableDefZdarzMPK != null)
                {
                    DataSource17tableDefZdarzMPK.AddQuery("RokMin", tableDefZdarzMPKLink17.PrepareRok(tableDefKontMPK.Rok.Rok));
                    DataSource17tableDefZdarzMPK.AddQuery("RokMax", tableDefZdarzMPKLink17.PrepareRok(tableDefKontMPK.Rok.Rok));
                    DataSource17tableDefZdarzMPK.AddQuery("MiesMin", tableDefZdarzMPKLink17.PrepareMies(tableDefKontMPK.Mies.Miesiac));
                    DataSource17tableDefZdarzMPK.AddQuery("MiesMax", tableDefZdarzMPKLink17.PrepareMies(tableDefKontMPK.Mies.Miesiac));
                    DataSource17tableDefZdarzMPK.AddQuery("KRSTMin", tableDefZdarzMPKLink17.PrepareKRST(tableDefKontMPK.KRST.KRST));
                    DataSource17tableDefZdarzMPK.AddQuery("KRSTMax", tableDefZdarzMPKLink17.PrepareKRST(tableDefKontMPK.KRST.KRST));
                    DataSource17tableDefZdarzMPK.AddQuery("NrInwMin", tableDefZdarzMPKLink17.PrepareNrInw(tableDefKontMPK.NrInw.S_Indeks));
                    DataSource17tableDefZdarzMPK.AddQuery("NrInwMax", tableDefZdarzMPKLink17.PrepareNrInw(tableDefKontMPK.NrInw.S_Indeks));
                    DataSource17tableDefZdarzMPK.AddQuery("NrKolMin", tableDefZdarzMPKLink17.PrepareNrKol(tableDefKontMPK.NrKol.Numer));
                    DataSource17tableDefZdarzMPK.AddQuery("NrKolMax", tableDefZdarzMPKLink17.PrepareNrKol(tableDefKontMPK.NrKol.Numer));
                    DataSource17tableDefZdarzMPK.ReinitSource();
                }
                // Loads the first match or clears the lookup record and sets the flag, as in
                // LoadTableRow17tableDefZdarzMPK.
                if (DataSource17tableDefZdarzMPK != null)
                {
                    if (DataSource17tableDefZdarzMPK.HasRow(0))
                    {
                        System.Data.DataRowView Row17tableDefZdarzMPK = DataSource17tableDefZdarzMPK.ReadRow(0);
                        tableDefZdarzMPKLink17.ReadIdentity(Row17tableDefZdarzMPK);
                        tableDefZdarzMPKLink17.ReadRok(Row17tableDefZdarzMPK);
                        tableDefZdarzMPKLink17.ReadMies(Row17tableDefZdarzMPK);
                        tableDefZdarzMPKLink17.ReadKRST(Row17tableDefZdarzMPK);
                        tableDefZdarzMPKLink17.ReadNrInw(Row17tableDefZdarzMPK);
                        tableDefZdarzMPKLink17.ReadNrKol(Row17tableDefZdarzMPK);
                        tableDefZdarzMPKLink17.ReadGrZSKUP(Row17tableDefZdarzMPK);
                        tableDefZdarzMPKLink17.ReadSyZdarzSKUP(Row17tableDefZdarzMPK);
                        tableDefZdarzMPKLink17.ReadGrZNKUP(Row17tableDefZdarzMPK);
                        tableDefZdarzMPKLink17.ReadSyZdarzNKUP(Row17tableDefZdarzMPK);
                        vJestZdarz.Tak_Nie_P = true;
                    }
                    else
                    {
                        tableDefZdarzMPKLink17.ResetIdentity();
                        tableDefZdarzMPKLink17.Rok.Rok = 0;
                        tableDefZdarzMPKLink17.Mies.Miesiac = 0;
                        tableDefZdarzMPKLink17.KRST.KRST = 0;
                        tableDefZdarzMPKLink17.NrInw.S_Indeks = "";
                        tableDefZdarzMPKLink17.NrKol.Numer = 0;
                        tableDefZdarzMPKLink17.GrZSKUP.Symb_GRZ = "";
                        tableDefZdarzMPKLink17.SyZdarzSKUP.SYMB_Zdarzenia = "";
                        tableDefZdarzMPKLink17.GrZNKUP.Symb_GRZ = "";
                        tableDefZdarzMPKLink17.SyZdarzNKUP.SYMB_Zdarzenia = "";
                        vJestZdarz.Tak_Nie_P = false;
                    }
                }


                // The target record is cleared so that no values from the previous row remain
                // before RowInitialize fills it.
                if (DataSource29tableDefKontMPK != null)
                {
                    DataSource29tableDefKontMPK.ReinitSource();
                }
                tableDefKontMPKLink29.Rok.Rok = 0;
                tableDefKontMPKLink29.Mies.Miesiac = 0;
                tableDefKontMPKLink29.KRST.KRST = 0;
                tableDefKontMPKLink29.NrInw.S_Indeks = "";
                tableDefKontMPKLink29.NrKol.Numer = 0;
                tableDefKontMPKLink29.MPKSKUP = "";
                tableDefKontMPKLink29.MPKNSKUP = "";
                tableDefKontMPKLink29.UdzialProcent = new decimal(0);
                tableDefKontMPKLink29.RokS.Rok = 0;
                tableDefKontMPKLink29.GrNum = "";
                tableDefKontMPKLink29.NrDok.NR_dokumentu = 0;
            }
            else
            {
                // Create mode starts from an empty driving record; all numbers are 0 and all
                // strings empty.
                tableDefKontMPK.ResetIdentity();
                tableDefZdarzMPKLink17.ResetIdentity();
                tableDefKontMPKLink29.ResetIdentity();

                tableDefKontMPK.Rok.Rok = 0;
                tableDefKontMPK.Mies.Miesiac = 0;
                tableDefKontMPK.KRST.KRST = 0;
                tableDefKontMPK.NrInw.S_Indeks = "";
                tableDefKontMPK.NrKol.Numer = 0;
                tableDefKontMPK.MPK1SKUP.Konto_synt_ = 0;
                tableDefKontMPK.MPK2SKUP.Konto_subs_ = 0;
                tableDefKontMPK.MPK3SKUP.Konto_anal_ = 0;
                tableDefKontMPK.MPK1NSKUP.Konto_synt_ = 0;
                tableDefKontMPK.MPK2NSKUP.Konto_subs_ = 0;
                tableDefKontMPK.MPK3NSKUP.Konto_anal_ = 0;
                tableDefKontMPK.UdzialProcent.S_Procent = new decimal(0);
                tableDefKontMPK.RokS.Rok = 0;
                tableDefKontMPK.GrNum = "";
                tableDefKontMPK.NrDok.NR_dokumentu = 0;

                // The lookup runs with the zeroed keys (Rok 0, Mies 0, KRST 0, NrInw "", NrKol 0),
                // so vJestZdarz is true only if an event row has exactly those keys.
                if (DataSource17tableDefZdarzMPK != null)
                {
                    DataSource17tableDefZdarzMPK.AddQuery("RokMin", tableDefZdarzMPKLink17.PrepareRok(tableDefKontMPK.Rok.Rok));
                    DataSource17tableDefZdarzMPK.AddQuery("RokMax", tableDefZdarzMPKLink17.PrepareRok(tableDefKontMPK.Rok.Rok));
                    DataSource17tableDefZdarzMPK.AddQuery("MiesMin", tableDefZdarzMPKLink17.PrepareMies(tableDefKontMPK.Mies.Miesiac));
                    DataSource17tableDefZdarzMPK.AddQuery("MiesMax", tableDefZdarzMPKLink17.PrepareMies(tableDefKontMPK.Mies.Miesiac));
                    DataSource17tableDefZdarzMPK.AddQuery("KRSTMin", tableDefZdarzMPKLink17.PrepareKRST(tableDefKontMPK.KRST.KRST));
                    DataSource17tableDefZdarzMPK.AddQuery("KRSTMax", tableDefZdarzMPKLink17.PrepareKRST(tableDefKontMPK.KRST.KRST));
                    DataSource17tableDefZdarzMPK.AddQuery("NrInwMin", tableDefZdarzMPKLink17.PrepareNrInw(tableDefKontMPK.NrInw.S_Indeks));
                    DataSource17tableDefZdarzMPK.AddQuery("NrInwMax", tableDefZdarzMPKLink17.PrepareNrInw(tableDefKontMPK.NrInw.S_Indeks));
                    DataSource17tableDefZdarzMPK.AddQuery("NrKolMin", tableDefZdarzMPKLink17.PrepareNrKol(tableDefKontMPK.NrKol.Numer));
                    DataSource17tableDefZdarzMPK.AddQuery("NrKolMax", tableDefZdarzMPKLink17.PrepareNrKol(tableDefKontMPK.NrKol.Numer));
                    DataSource17tableDefZdarzMPK.ReinitSource();
                }
                if (DataSource17tableDefZdarzMPK != null)
                {
                    if (DataSource17tableDefZdarzMPK.HasRow(0))
                    {
                        System.Data.DataRowView Row17tableDefZdarzMPK = DataSource17tableDefZdarzMPK.ReadRow(0);
                        tableDefZdarzMPKLink17.ReadIdentity(Row17tableDefZdarzMPK);
                        tableDefZdarzMPKLink17.ReadRok(Row17tableDefZdarzMPK);
                        tableDefZdarzMPKLink17.ReadMies(Row17tableDefZdarzMPK);
                        tableDefZdarzMPKLink17.ReadKRST(Row17tableDefZdarzMPK);
                        tableDefZdarzMPKLink17.ReadNrInw(Row17tableDefZdarzMPK);
                        tableDefZdarzMPKLink17.ReadNrKol(Row17tableDefZdarzMPK);
                        tableDefZdarzMPKLink17.ReadGrZSKUP(Row17tableDefZdarzMPK);
                        tableDefZdarzMPKLink17.ReadSyZdarzSKUP(Row17tableDefZdarzMPK);
                        tableDefZdarzMPKLink17.ReadGrZNKUP(Row17tableDefZdarzMPK);
                        tableDefZdarzMPKLink17.ReadSyZdarzNKUP(Row17tableDefZdarzMPK);
                        vJestZdarz.Tak_Nie_P = true;
                    }
                    else
                    {
                        tableDefZdarzMPKLink17.ResetIdentity();
                        tableDefZdarzMPKLink17.Rok.Rok = 0;
                        tableDefZdarzMPKLink17.Mies.Miesiac = 0;
                        tableDefZdarzMPKLink17.KRST.KRST = 0;
                        tableDefZdarzMPKLink17.NrInw.S_Indeks = "";
                        tableDefZdarzMPKLink17.NrKol.Numer = 0;
                        tableDefZdarzMPKLink17.GrZSKUP.Symb_GRZ = "";
                        tableDefZdarzMPKLink17.SyZdarzSKUP.SYMB_Zdarzenia = "";
                        tableDefZdarzMPKLink17.GrZNKUP.Symb_GRZ = "";
                        tableDefZdarzMPKLink17.SyZdarzNKUP.SYMB_Zdarzenia = "";
                        vJestZdarz.Tak_Nie_P = false;
                    }
                }


                // The target record is cleared the same way as in the other branch.
                if (DataSource29tableDefKontMPK != null)
                {
                    DataSource29tableDefKontMPK.ReinitSource();
                }
                tableDefKontMPKLink29.Rok.Rok = 0;
                tableDefKontMPKLink29.Mies.Miesiac = 0;
                tableDefKontMPKLink29.KRST.KRST = 0;
                tableDefKontMPKLink29.NrInw.S_Indeks = "";
                tableDefKontMPKLink29.NrKol.Numer = 0;
                tableDefKontMPKLink29.MPKSKUP = "";
                tableDefKontMPKLink29.MPKNSKUP = "";
                tableDefKontMPKLink29.UdzialProcent = new decimal(0);
                tableDefKontMPKLink29.RokS.Rok = 0;
                tableDefKontMPKLink29.GrNum = "";
                tableDefKontMPKLink29.NrDok.NR_dokumentu = 0;
            }
            // Handlers are attached again at the single successful exit.
            RegisterUpdateHandlers();
            return true;
        }

        /// <summary>
        /// Takes one key from the shared keyboard buffer, runs the matching action, and calls
        /// itself again to take the next key. It returns false when the buffer is empty or keys are
        /// not accepted, and true only from the NextField branch. Each branch sets key to null so
        /// that later checks and the global handler skip it.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            try
            {
                // The child program gets the key first when one has been created.
                if (ProgDopiszKontoDoKonwersji != null)
                {
                    ProgDopiszKontoDoKonwersji.ProcessKeys(sendKeyBack);
                }
                // When the execution control refuses keys, the buffer is emptied so that the keys
                // are not replayed later.
                if (!executionControl.CanAcceptKeys(this, recordInitControl))
                {
                    Keyboard.KeyClear();
                    return false;
                }
                executionControl.DisableKeys = true;
                // Peek before pool: an empty buffer ends the recursion without removing anything.
                string pk = Keyboard.PeekKeyBuffer();
                if (string.IsNullOrEmpty(pk))
                {
                    return false;
                }
                string key;
                key = Keyboard.PoolKeyBuffer();
                // The main program gets the next chance; if it handles the key, no local branch
                // matches the null.
                if (ZenteNor.Main_Program.Main_Program.This.ProcessKeys(key, this))
                {
                    key = null;
                }
                if (Keyboard.IsEventKey(key, EventDefs.EventClose))
                {
                    Terminate();
                    key = null;
                }
                // Cancel rebuilds the sources and refreshes the grid, and ends the task if the
                // refresh fails; ViewRefresh below does the same.
                if (Keyboard.IsEventKey(key, EventDefs.EventCancel))
                {
                    InitDatabase();
                    if (! TablePrzepisanie_DefKontMPK.ViewRefresh())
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
                // The six navigation events only move the grid; no record is written here.
                if (Keyboard.IsEventKey(key, EventDefs.EventNextRow))
                {
                    TablePrzepisanie_DefKontMPK.NextRow();
                    key = null;
                }
                if (Keyboard.IsEventKey(key, EventDefs.EventNextScreen))
                {
                    TablePrzepisanie_DefKontMPK.NextScreen();
                    key = null;
                }
                if (Keyboard.IsEventKey(key, EventDefs.EventEndTable))
                {
                    TablePrzepisanie_DefKontMPK.LastRow();
                    key = null;
                }
                if (Keyboard.IsEventKey(key, EventDefs.EventPreviousRow))
                {
                    TablePrzepisanie_DefKontMPK.PreviousRow();
                    key = null;
                }
                if (Keyboard.IsEventKey(key, EventDefs.EventPreviousScreen))
                {
                    TablePrzepisanie_DefKontMPK.PreviousScreen();
                    key = null;
                }
                if (Keyboard.IsEventKey(key, EventDefs.EventBeginTable))
                {
                    TablePrzepisanie_DefKontMPK.FirstRow();
                    key = null;
                }
                // A successful search queues ViewRefresh and processes keys at once, so the grid
                // is rebuilt at the found position.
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
                // Delete is allowed only in update mode after the user confirms; the view is then
                // refreshed in the same way as after a search.
                if (Keyboard.IsEventKey(key, EventDefs.EventDeleteLine))
                {
                    if (executionControl.IsUpdateMode && UserMessages.AskDelete())
                    {
                        tableDefKontMPK.Delete();
                        Keyboard.KeyPut(EventDefs.EventViewRefresh);
                        Runtime.ProcessKeys();
                    }
                    key = null;
                }
                if (Keyboard.IsEventKey(key, EventDefs.EventViewRefresh))
                 {
                    InitDatabase();
                    if (! TablePrzepisanie_DefKontMPK.ViewRefresh())
                    {
                        Terminate();
                    }
                     key = null;
                }
                // PreviousField sends Shift+Tab only when the active control does not use the key
                // itself.
                if (Keyboard.IsEventKey(key, EventDefs.EventPreviousField))
                {
                    if (! Keyboard.AcceptsKey(key, ActiveControl))
                    {
                        Keyboard.SendShiftTabKey();
                    }
                    key = null;
                }
                // NextField on a control that does not use it moves to the next row and returns
                // true at once, so ProcessCmdKey marks the key as handled.
                if (Keyboard.IsEventKey(key, EventDefs.EventNextField))
                {
                    if (! Keyboard.AcceptsKey(key, ActiveControl))
                    {
                        TablePrzepisanie_DefKontMPK.NextRow();
                        return true;
                    }
                    key = null;
                }
                // Keys that no branch handled go to the global handler; whatever it returns is
                // sent back to Windows when sendKeyBack is true.
                key = GlobalEventHandler.HandleGlobalEvents(key);
                if (sendKeyBack && key != null)
                {
                    Keyboard.SendKeys(key);
                }
            }
            finally
            {
                // Keys are enabled again on every exit from the try, including the early returns.
                executionControl.DisableKeys = false;
            }
            // Recursion step that drains the remaining keys; it is reached only after a key was
            // taken and none of the early returns ran.
            ProcessKeys(sendKeyBack);
            return false;
        }

        /// <summary>
        /// Form-init callback. It registers the task, builds sources and grid, then converts rows
        /// from 0 upward until RowLoadData fails, writes each row according to the mode, and
        /// finally terminates and closes.
        /// </summary>
        private void InitializeForm()
        {
            FormStack.Stack.Add(executionControl);
            InitDatabase();
            TablePrzepisanie_DefKontMPK.InitializeTable(true);
            TablePrzepisanie_DefKontMPK.LoadData();
            // The loop stops at the first row that cannot be loaded; in create mode DataInitialize
            // never reports that.
            for (int i = 0; RowLoadData(i); i++)
            {
                RowInitialize();
                RowContent();
                RowFinalize();
                // Every mode writes the target record. Create and update also write the driving
                // record, and create, update and delete also call Update on the lookup record;
                // select mode writes only the target.
                if (executionControl.IsCreateMode)
                {
                    tableDefKontMPK.Insert();
                    tableDefZdarzMPKLink17.Update();
                    tableDefKontMPKLink29.Write();
                }
                if (executionControl.IsUpdateMode)
                {
                    tableDefKontMPK.Update();
                    tableDefZdarzMPKLink17.Update();
                    tableDefKontMPKLink29.Write();
                }
                if (executionControl.IsSelectMode)
                {
                    tableDefKontMPKLink29.Write();
                }
                if (executionControl.IsDeleteMode)
                {
                    tableDefKontMPK.Delete();
                    tableDefZdarzMPKLink17.Update();
                    tableDefKontMPKLink29.Write();
                }
                // Lets the runtime process pending UI events between rows.
                executionControl.ApplicationEvents();
            }
            // Terminate runs before the task is removed from the form stack; a visible form is
            // then closed explicitly.
            Terminate();
            FormStack.Stack.Remove(executionControl);
            executionControl.IsActive = false;
            if (Visible)
            {
                Close();
            }
        }

        /// <summary>
        /// Left empty; the work starts in InitializeForm.
        /// </summary>
        private void Przepisanie_DefKontMPK_Shown(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Flow callback. Reaching the final park control restarts the flow at tab index 0 and
        /// moves focus to the next control so the cursor wraps. It always returns true.
        /// </summary>
        public virtual bool PerformGUI(int tabIndex, bool direction, bool keyboard)
        {
            if (tabIndex == recordFinalizeControl.TabIndex)
            {
                // The nested call uses index 0, which differs from recordFinalizeControl's
                // TabIndex of 44, so it does not recurse again.
                PerformGUI(0, true, true);
                SelectNextControl(this, true, true, true, true);
            }
            return true;
        }

        /// <summary>
        /// Queues the pressed key and handles it without sending it back.
        /// </summary>
        private void Przepisanie_DefKontMPK_KeyDown(object sender, KeyEventArgs e)
        {
            Keyboard.KeyPut(e.KeyData);
            ProcessKeys(false);
        }

        /// <summary>
        /// EventHandler-shaped wrapper so that the field update events can subscribe to the private
        /// BindControls.
        /// </summary>
        public virtual void BindControls(object sender, EventArgs e)
        {
            BindControls();
        }

        /// <summary>
        /// Pushes the driving record's Rok, Mies, KRST and NrInw into the selected grid row,
        /// read-only in select mode. It does nothing until Run has created the execution control,
        /// or while RowLoadData has binding switched off.
        /// </summary>
        private void BindControls()
        {
            if (executionControl == null || !executionControl.BindControls)
            {
                return;
            }
            // Without a selected row only the active control is refreshed.
            if (TablePrzepisanie_DefKontMPK.SelectedRow != null)
            {

                // SetValueIfDifferent and SetTextIfDifferent write only changed values; the three
                // numeric fields go through decimals.
                TablePrzepisanie_DefKontMPK.SelectedRow.EdittableDefKontMPK_Rok_Rok.ReadOnly = executionControl.IsSelectMode;
                decimal valueDefKontMPK_Rok_Rok = tableDefKontMPK.Rok.Rok;
                TablePrzepisanie_DefKontMPK.SelectedRow.EdittableDefKontMPK_Rok_Rok.SetValueIfDifferent(valueDefKontMPK_Rok_Rok);
                TablePrzepisanie_DefKontMPK.SelectedRow.EdittableDefKontMPK_Mies_Miesiac.ReadOnly = executionControl.IsSelectMode;
                decimal valueDefKontMPK_Mies_Miesiac = tableDefKontMPK.Mies.Miesiac;
                TablePrzepisanie_DefKontMPK.SelectedRow.EdittableDefKontMPK_Mies_Miesiac.SetValueIfDifferent(valueDefKontMPK_Mies_Miesiac);
                TablePrzepisanie_DefKontMPK.SelectedRow.EdittableDefKontMPK_KRST_KRST.ReadOnly = executionControl.IsSelectMode;
                decimal valueDefKontMPK_KRST_KRST = tableDefKontMPK.KRST.KRST;
                TablePrzepisanie_DefKontMPK.SelectedRow.EdittableDefKontMPK_KRST_KRST.SetValueIfDifferent(valueDefKontMPK_KRST_KRST);
                TablePrzepisanie_DefKontMPK.SelectedRow.EdittableDefKontMPK_NrInw_S_Indeks.ReadOnly = executionControl.IsSelectMode;
                string textDefKontMPK_NrInw_S_Indeks = tableDefKontMPK.NrInw.S_Indeks;
                TablePrzepisanie_DefKontMPK.SelectedRow.EdittableDefKontMPK_NrInw_S_Indeks.SetTextIfDifferent(textDefKontMPK_NrInw_S_Indeks);
            }
            // Runs whether or not a row is selected.
            Runtime.UpdateActiveControl(this);
        }
        /// <summary>
        /// The flow starts only when a different control is validated. The sender becomes
        /// PreviousControl and the newly active control becomes CurrentControl.
        /// </summary>
        private void recordInitControl_Validated(object sender, EventArgs e)
        {
            if (executionControl.PreviousControl != sender)
            {
                executionControl.PreviousControl = (Control)sender;
                executionControl.CurrentControl = ActiveControl;
                executionControl.ExecuteFlow(this, null, executionControl.CurrentControl);
            }
        }


        /// <summary>
        /// Left empty; the wrap on reaching this control is done in PerformGUI.
        /// </summary>
        private void recordFinalizeControl_Enter(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Command-key hook. Keys the keyboard layer marks as ignored pass through; the rest are
        /// recorded and handed to ProcessKeys, and they are consumed only if ProcessKeys returns
        /// true.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {

            if (Keyboard.IgnoreNextKey(keyData))
            {
                return base.ProcessCmdKey(ref msg, keyData);
            }
            Keyboard.KeyPress(keyData);
            if (ProcessKeys(false))
            {
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Standard dispose that also releases the components container when it exists.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the label, grid and two park controls. The park controls are placed at (-500,
        /// -500) so they take focus without being seen, and they get tab indices 0 and 44.
        /// KeyPreview is on so the form sees keys before its child controls.
        /// </summary>
        private void InitializeComponent()
        {
            this.LabelJesli_trwa_zbyt_dlugo_wykonaj_program_KopiujKAST = new KMPRuntime.UI.WideLabel();
            this.TablePrzepisanie_DefKontMPK = new ZenteNor.Stare_konta_na_noweMagic_C.Przepisanie_DefKontMPKTable();
            this.recordFinalizeControl = new KMPRuntime.UI.CursorParkControl();
            this.recordInitControl = new KMPRuntime.UI.CursorParkControl();
            this.SuspendLayout();
            // 
            // LabelJesli_trwa_zbyt_dlugo_wykonaj_program_KopiujKAST
            // 
            this.LabelJesli_trwa_zbyt_dlugo_wykonaj_program_KopiujKAST.AllowBreak = true;
            this.LabelJesli_trwa_zbyt_dlugo_wykonaj_program_KopiujKAST.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelJesli_trwa_zbyt_dlugo_wykonaj_program_KopiujKAST.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.LabelJesli_trwa_zbyt_dlugo_wykonaj_program_KopiujKAST.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelJesli_trwa_zbyt_dlugo_wykonaj_program_KopiujKAST.Location = new System.Drawing.Point(25, 13);
            this.LabelJesli_trwa_zbyt_dlugo_wykonaj_program_KopiujKAST.Name = "LabelJesli_trwa_zbyt_dlugo_wykonaj_program_KopiujKAST";
            this.LabelJesli_trwa_zbyt_dlugo_wykonaj_program_KopiujKAST.Size = new System.Drawing.Size(375, 39);
            this.LabelJesli_trwa_zbyt_dlugo_wykonaj_program_KopiujKAST.TabIndex = 0;
            this.LabelJesli_trwa_zbyt_dlugo_wykonaj_program_KopiujKAST.TabStop = false;
            this.LabelJesli_trwa_zbyt_dlugo_wykonaj_program_KopiujKAST.Text = "Jeśli trwa zbyt długo - wykonaj program KopiujKASTRA. To zadanie przerwij ESC bez " +
                "konsekwencji.";
            // 
            // TablePrzepisanie_DefKontMPK
            // 
            this.TablePrzepisanie_DefKontMPK.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.TablePrzepisanie_DefKontMPK.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.TablePrzepisanie_DefKontMPK.ForeColor = System.Drawing.SystemColors.WindowText;
            this.TablePrzepisanie_DefKontMPK.Location = new System.Drawing.Point(10, 65);
            this.TablePrzepisanie_DefKontMPK.Name = "TablePrzepisanie_DefKontMPK";
            this.TablePrzepisanie_DefKontMPK.Size = new System.Drawing.Size(398, 208);
            // 
            // recordFinalizeControl
            // 
            this.recordFinalizeControl.Location = new System.Drawing.Point(-500, -500);
            this.recordFinalizeControl.Name = "recordFinalizeControl";
            this.recordFinalizeControl.Size = new System.Drawing.Size(10, 20);
            this.recordFinalizeControl.TabIndex = 44;
            this.recordFinalizeControl.Enter += new System.EventHandler(this.recordFinalizeControl_Enter);
            // 
            // recordInitControl
            // 
            this.recordInitControl.Location = new System.Drawing.Point(-500, -500);
            this.recordInitControl.Name = "recordInitControl";
            this.recordInitControl.Size = new System.Drawing.Size(10, 20);
            this.recordInitControl.TabIndex = 0;
            // 
            // Przepisanie_DefKontMPK
            // 
            this.AutoScroll = true;
            this.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.ClientSize = new System.Drawing.Size(439, 289);
            this.Controls.Add(this.TablePrzepisanie_DefKontMPK);
            this.Controls.Add(this.LabelJesli_trwa_zbyt_dlugo_wykonaj_program_KopiujKAST);
            this.Controls.Add(this.recordFinalizeControl);
            this.Controls.Add(this.recordInitControl);
            this.ForeColor = System.Drawing.SystemColors.WindowText;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.KeyPreview = true;
            this.Location = new System.Drawing.Point(129, 130);
            this.MinimumSize = new System.Drawing.Size(1, 1);
            this.Name = "Przepisanie_DefKontMPK";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Przepisanie AMDefKontMPK";
            this.Click += new System.EventHandler(this.Przepisanie_DefKontMPK_Click);
            this.Shown += new System.EventHandler(this.Przepisanie_DefKontMPK_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
