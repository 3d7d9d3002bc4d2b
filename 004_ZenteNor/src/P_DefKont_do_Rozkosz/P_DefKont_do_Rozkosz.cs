/*
 * Loads one row from the table behind tableAMNKaSTraLink7 and one parameter row from the table
 * behind tableparamdodLink23, using the key held in the PAR groups, then runs a fixed chain of
 * sub-programs and tasks when the first row exists. Run sets up the execution control, registers
 * update handlers, opens both data sources and then drives a row loop. In that loop RowLoadData
 * calls DataInitialize, and then RowInitialize, the database actions and the application events
 * run. Changing PAR_Rok, PAR_Mc, PAR_KRST or PAR_Nr_Inw while the handlers are registered reloads
 * the rows for the new key. Terminate and CloseForm pass shutdown on to every child that has been
 * created.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using KMPRuntime.Lang;
using RalsaDex;

namespace ZenteNor.P_DefKont_do_Rozkosz {
    /// <summary>
    /// Implements the program interface from ZenteNor.AllPrograms. Its state is the PAR groups,
    /// three scalar variables and two table link objects, and all of it is exposed by name through
    /// the reflect field stack built in RegisterFields.
    /// </summary>
    public class P_DefKont_do_Rozkosz : ZenteNor.AllPrograms.IP_DefKont_do_Rozkosz {
        /// <summary>
        /// The same format constant is used when converting each variable to text and when parsing
        /// it back, so the string properties stay symmetric with each other.
        /// </summary>
        private const string format_v_jest_KASTRA = "X";
        private const string format_vSumaPolis = "N#########.##C";
        private const string format_vSumaKontrolnaPolis = "N#########.##C";

        // Execution Control
        public KMPRuntime.Flow.ExecutionControl executionControl;

        // Reflection
        public KMPRuntime.Lang.FieldStack reflect;

        // Variables
        public bool field_v_jest_KASTRA;
        /// <summary>
        /// Each isDirty flag is set only by its property setter, and only when the value really
        /// changes. ResetDirty clears the flags after every row load, so values read from the
        /// database do not count as changes.
        /// </summary>
        public bool isDirty_v_jest_KASTRA;
        public decimal field_vSumaPolis;
        public bool isDirty_vSumaPolis;
        public decimal field_vSumaKontrolnaPolis;
        public bool isDirty_vSumaKontrolnaPolis;

        // Parent Program Applications
        [KMPRuntime.Attribute.ParentProgram(true, true)]
        public System.Object parent;

        // Declaration of TABLE
        public RalsaDex.TableAMNKaSTra tableAMNKaSTraLink7 = new RalsaDex.TableAMNKaSTra();
        public RalsaDex.Tableparamdod tableparamdodLink23 = new RalsaDex.Tableparamdod();

        // Declarations of Table Data Sources
        private KMPRuntime.Database.DataEngine DataSource7tableAMNKaSTra;
        /// <summary>
        /// Both data sources stay null until InitDatabase runs. Run registers the update handlers
        /// before it calls InitDatabase, so the null checks in the loaders make an early PAR change
        /// skip the database query instead of failing.
        /// </summary>
        private KMPRuntime.Database.DataEngine DataSource23tableparamdod;

        // Tasks
        public DefKont TaskDefKont = null;
        /// <summary>
        /// The child tasks and the sub-program are created lazily in RowInitialize and stay null
        /// when no row is found. Terminate, CloseForm and ProcessKeys therefore check each one for
        /// null before calling it.
        /// </summary>
        public SumujPolisy TaskSumujPolisy = null;
        public Browse TaskBrowse = null;
        public ZenteNor.AllPrograms.IPlusPodwojne_rekordy_NAP ProgPlusPodwojne_rekordy_NAP = null;

        // Data Grouping
        private RalsaDex.DataRok data_PAR_RokS = new RalsaDex.DataRok();
        /// <summary>
        /// Parameter groups that hold the lookup key. PAR_RokS is registered and reset like the
        /// others, but it is not used in any query here: the parameter table is filtered by PAR_Rok
        /// as well.
        /// </summary>
        private RalsaDex.DataRok data_PAR_Rok = new RalsaDex.DataRok();
        private RalsaDex.DataMiesiac data_PAR_Mc = new RalsaDex.DataMiesiac();
        private RalsaDex.DataKRST data_PAR_KRST = new RalsaDex.DataKRST();
        private RalsaDex.DataS_Indeks data_PAR_Nr_Inw = new RalsaDex.DataS_Indeks();

        // Constructors
        public P_DefKont_do_Rozkosz() {
            RegisterFields();
        }

        /// <summary>
        /// Keeps the caller as parent, which is tagged with the ParentProgram attribute, and builds
        /// the field registry just as the parameterless constructor does.
        /// </summary>
        public P_DefKont_do_Rozkosz(Object parentControl) {
            parent = parentControl;
            RegisterFields();
        }

        // Data
        public virtual RalsaDex.DataRok PAR_RokS {
            get {
                return data_PAR_RokS;
            }
        }

        public virtual RalsaDex.DataRok PAR_Rok {
            get {
                return data_PAR_Rok;
            }
        }

        public virtual RalsaDex.DataMiesiac PAR_Mc {
            get {
                return data_PAR_Mc;
            }
        }

        public virtual RalsaDex.DataKRST PAR_KRST {
            get {
                return data_PAR_KRST;
            }
        }

        public virtual RalsaDex.DataS_Indeks PAR_Nr_Inw {
            get {
                return data_PAR_Nr_Inw;
            }
        }

        public virtual string Formatv_jest_KASTRA {
            get {
                return format_v_jest_KASTRA;
            }
        }

        // Variables
        public virtual bool v_jest_KASTRA {
            get {
                return field_v_jest_KASTRA;
            }
            set {
                // The update event fires only on a real change. Assigning true twice in a row
                // marks the variable dirty and raises the event once.
                if (field_v_jest_KASTRA != value) {
                    field_v_jest_KASTRA = value;
                    isDirty_v_jest_KASTRA = true;
                    if (eventUpdate_v_jest_KASTRA != null) {
                        eventUpdate_v_jest_KASTRA(this, null);
                    }
                }
            }
        }

        public virtual string v_jest_KASTRA_String {
            get {
                // Text view of the flag, using the shared format. The setter parses through
                // Language.ValBool with false as the default argument and then goes through the
                // normal property setter.
                return Language.Str(v_jest_KASTRA, format_v_jest_KASTRA);
            }
            set {
                v_jest_KASTRA = Language.ValBool(value, format_v_jest_KASTRA, null, false);
            }
        }

        public virtual string FormatvSumaPolis {
            get {
                return format_vSumaPolis;
            }
        }

        public virtual decimal vSumaPolis {
            get {
                return field_vSumaPolis;
            }
            set {
                // The incoming value is rounded to two decimals before the comparison and the
                // store. Setting 10.004 when the field already holds 10.00 rounds to 10.00, so
                // nothing is marked dirty and no event is raised.
                if (field_vSumaPolis != Numbers.Round(value, 2)) {
                    field_vSumaPolis = Numbers.Round(value, 2);
                    isDirty_vSumaPolis = true;
                    if (eventUpdate_vSumaPolis != null) {
                        eventUpdate_vSumaPolis(this, null);
                    }
                }
            }
        }

        public virtual string vSumaPolis_String {
            get {
                return Language.Str(vSumaPolis, format_vSumaPolis);
            }
            set {
                // Parsing passes 0 as the default value and goes through vSumaPolis, so the result
                // is rounded and raises events like any other assignment.
                vSumaPolis = Language.ValDec(value, format_vSumaPolis, (decimal)0);
            }
        }

        public virtual string FormatvSumaKontrolnaPolis {
            get {
                return format_vSumaKontrolnaPolis;
            }
        }

        public virtual decimal vSumaKontrolnaPolis {
            get {
                return field_vSumaKontrolnaPolis;
            }
            set {
                if (field_vSumaKontrolnaPolis != Numbers.Round(value, 2)) {
                    field_vSumaKontrolnaPolis = Numbers.Round(value, 2);
                    isDirty_vSumaKontrolnaPolis = true;
                    if (eventUpdate_vSumaKontrolnaPolis != null) {
                        eventUpdate_vSumaKontrolnaPolis(this, null);
                    }
                }
            }
        }

        public virtual string vSumaKontrolnaPolis_String {
            get {
                return Language.Str(vSumaKontrolnaPolis, format_vSumaKontrolnaPolis);
            }
            set {
                vSumaKontrolnaPolis = Language.ValDec(value, format_vSumaKontrolnaPolis, (decimal)0);
            }
        }

        // Update Events
        public event System.EventHandler eventUpdate_v_jest_KASTRA;
        public event System.EventHandler eventUpdate_vSumaPolis;
        public event System.EventHandler eventUpdate_vSumaKontrolnaPolis;

        /// <summary>
        /// A year change is the only key change that affects both tables, because the parameter row
        /// is also keyed by PAR_Rok. The other three handlers reload only the first table.
        /// </summary>
        private void Update_PAR_Rok(System.Object sender, System.EventArgs e) {
            // Load from Database
            LoadTableRow7tableAMNKaSTra();
            LoadTableRow23tableparamdod();
        }

        /// <summary>
        /// Month, KRST and Nr_Inw form part of the first table's key only, so a change to any of
        /// them reloads that row alone.
        /// </summary>
        private void Update_PAR_Mc(System.Object sender, System.EventArgs e) {
            // Load from Database
            LoadTableRow7tableAMNKaSTra();
        }

        private void Update_PAR_KRST(System.Object sender, System.EventArgs e) {
            // Load from Database
            LoadTableRow7tableAMNKaSTra();
        }

        private void Update_PAR_Nr_Inw(System.Object sender, System.EventArgs e) {
            // Load from Database
            LoadTableRow7tableAMNKaSTra();
        }

        // Load Data From Database
        private void LoadTableRow7tableAMNKaSTra() {
            // Prepare Table Data Source
            if (DataSource7tableAMNKaSTra != null) {
                // Each key is bound twice with the same value, once as a Min parameter and once as
                // a Max parameter. The where filter set in InitDatabase uses only the Min names,
                // so the query matches one exact key.
                DataSource7tableAMNKaSTra.AddQuery("RokMin", tableAMNKaSTraLink7.PrepareRok((decimal)PAR_Rok.Rok));
                DataSource7tableAMNKaSTra.AddQuery("RokMax", tableAMNKaSTraLink7.PrepareRok((decimal)PAR_Rok.Rok));
                DataSource7tableAMNKaSTra.AddQuery("MiesiacMin", tableAMNKaSTraLink7.PrepareMiesiac((decimal)PAR_Mc.Miesiac));
                DataSource7tableAMNKaSTra.AddQuery("MiesiacMax", tableAMNKaSTraLink7.PrepareMiesiac((decimal)PAR_Mc.Miesiac));
                DataSource7tableAMNKaSTra.AddQuery("KRSTMin", tableAMNKaSTraLink7.PrepareKRST((decimal)PAR_KRST.KRST));
                DataSource7tableAMNKaSTra.AddQuery("KRSTMax", tableAMNKaSTraLink7.PrepareKRST((decimal)PAR_KRST.KRST));
                DataSource7tableAMNKaSTra.AddQuery("NrInwMin", tableAMNKaSTraLink7.PrepareNrInw(PAR_Nr_Inw.S_Indeks));
                DataSource7tableAMNKaSTra.AddQuery("NrInwMax", tableAMNKaSTraLink7.PrepareNrInw(PAR_Nr_Inw.S_Indeks));
                // ReinitSource runs after all the parameters are added, so the query that follows
                // sees the new key values.
                DataSource7tableAMNKaSTra.ReinitSource();
            }

            // Database Pre-Load
            if (DataSource7tableAMNKaSTra != null) {
                // Only row 0 is read. If several rows match, the first one in the order set in
                // InitDatabase wins.
                if (DataSource7tableAMNKaSTra.HasRow(0)) {
                    DataRowView DataSourceRow = DataSource7tableAMNKaSTra.ReadRow(0);

                    // ReadColumns
                    tableAMNKaSTraLink7.ReadIdentity(DataSourceRow);
                    tableAMNKaSTraLink7.ReadRok(DataSourceRow);
                    tableAMNKaSTraLink7.ReadMiesiac(DataSourceRow);
                    tableAMNKaSTraLink7.ReadKRST(DataSourceRow);
                    tableAMNKaSTraLink7.ReadNrInw(DataSourceRow);
                    tableAMNKaSTraLink7.ReadAmBilBiezMM(DataSourceRow);
                    tableAMNKaSTraLink7.ReadAmPodBiezMM(DataSourceRow);
                    tableAMNKaSTraLink7.ReadAmNKUPMM(DataSourceRow);
                    tableAMNKaSTraLink7.ReadAmBilKorMM(DataSourceRow);
                    tableAMNKaSTraLink7.ReadAmPodKorMM(DataSourceRow);
                    tableAMNKaSTraLink7.ReadSyZak(DataSourceRow);
                    tableAMNKaSTraLink7.ReadSyStan(DataSourceRow);
                    tableAMNKaSTraLink7.ReadSyDotacji(DataSourceRow);
                    tableAMNKaSTraLink7.ReadDotacNKUPNarast(DataSourceRow);
                    // Setting this flag to true is what lets RowInitialize start the sub-program
                    // and the tasks. A miss sets it to false in the blank branch below, and
                    // RowInitialize then does nothing.
                    v_jest_KASTRA = true;
                } else {
                    // Blank Row
                    tableAMNKaSTraLink7.ResetIdentity();

                    // BlankRowColumns
                    tableAMNKaSTraLink7.Rok = 0L;
                    tableAMNKaSTraLink7.Miesiac = 0L;
                    tableAMNKaSTraLink7.KRST = 0L;
                    tableAMNKaSTraLink7.NrInw = "";
                    tableAMNKaSTraLink7.AmBilBiezMM = 0.00M;
                    tableAMNKaSTraLink7.AmPodBiezMM = 0.00M;
                    tableAMNKaSTraLink7.AmNKUPMM = 0.00M;
                    tableAMNKaSTraLink7.AmBilKorMM = 0.00M;
                    tableAMNKaSTraLink7.AmPodKorMM = 0.00M;
                    tableAMNKaSTraLink7.SyZak = 0L;
                    tableAMNKaSTraLink7.SyStan = 0L;
                    tableAMNKaSTraLink7.SyDotacji = "";
                    tableAMNKaSTraLink7.DotacNKUPNarast = 0.00M;
                    // On a miss the row is blanked to zeros and empty strings rather than being
                    // left with the previous key's values, so later writes and tasks never see
                    // stale data.
                    v_jest_KASTRA = false;
                }
            }
        }

        /// <summary>
        /// Loads the single parameter row selected by a fixed program code, the current year and a
        /// fixed parameter code. Only Update_PAR_Rok calls it, because the year is the only
        /// variable part of its key.
        /// </summary>
        private void LoadTableRow23tableparamdod() {
            // Prepare Table Data Source
            if (DataSource23tableparamdod != null) {
                DataSource23tableparamdod.AddQuery("ProgramMin", tableparamdodLink23.PrepareProgram("AMOR"));
                DataSource23tableparamdod.AddQuery("ProgramMax", tableparamdodLink23.PrepareProgram("AMOR"));
                // The RokS column is filtered by PAR_Rok.Rok, not by PAR_RokS.
                DataSource23tableparamdod.AddQuery("RokSMin", tableparamdodLink23.PrepareRokS((decimal)PAR_Rok.Rok));
                DataSource23tableparamdod.AddQuery("RokSMax", tableparamdodLink23.PrepareRokS((decimal)PAR_Rok.Rok));
                DataSource23tableparamdod.AddQuery("ParametrMin", tableparamdodLink23.PrepareParametr("DTC1KTOKUP"));
                DataSource23tableparamdod.AddQuery("ParametrMax", tableparamdodLink23.PrepareParametr("DTC1KTOKUP"));
                DataSource23tableparamdod.ReinitSource();
            }

            // Database Pre-Load
            if (DataSource23tableparamdod != null) {
                if (DataSource23tableparamdod.HasRow(0)) {
                    DataRowView DataSourceRow = DataSource23tableparamdod.ReadRow(0);

                    // ReadColumns
                    tableparamdodLink23.ReadIdentity(DataSourceRow);
                    tableparamdodLink23.ReadProgram(DataSourceRow);
                    tableparamdodLink23.ReadRokS(DataSourceRow);
                    tableparamdodLink23.ReadParametr(DataSourceRow);
                    tableparamdodLink23.ReadOpis(DataSourceRow);
                    tableparamdodLink23.ReadLogiczny(DataSourceRow);
                    tableparamdodLink23.ReadTyp(DataSourceRow);
                } else {
                    // Blank Row
                    tableparamdodLink23.ResetIdentity();

                    // BlankRowColumns
                    tableparamdodLink23.Program = "AMOR";
                    // On a miss the link is filled with default values for the same key and a
                    // false logical value. A later Write in Run can then store a parameter row
                    // even when none existed.
                    tableparamdodLink23.RokS.Rok = PAR_Rok.Rok;
                    tableparamdodLink23.Parametr = "DTC1KTOKUP";
                    tableparamdodLink23.Opis.S_Opis = "Dla środków z dotacją czy 1. konto to KUP reszta NKUP";
                    tableparamdodLink23.Logiczny.Tak_Nie_P = false;
                    tableparamdodLink23.Typ = "L";
                }
            }
        }

        // Register Update Handlers
        private void RegisterUpdateHandlers() {
            // Handlers are attached only after the PAR groups are set, because assignments made
            // before this point must not trigger reloads. DataInitialize detaches and reattaches
            // them around each load.
            PAR_Rok.eventUpdate_Rok += new System.EventHandler(Update_PAR_Rok);
            PAR_Mc.eventUpdate_Miesiac += new System.EventHandler(Update_PAR_Mc);
            PAR_KRST.eventUpdate_KRST += new System.EventHandler(Update_PAR_KRST);
            PAR_Nr_Inw.eventUpdate_S_Indeks += new System.EventHandler(Update_PAR_Nr_Inw);
        }
        
        // Unregister Update Handlers
        private void UnregisterUpdateHandlers() {
            // Removing with a new delegate works because .NET delegate equality compares the
            // target and the method. Calling this more than once is harmless, since removing an
            // absent handler does nothing.
            PAR_Rok.eventUpdate_Rok -= new System.EventHandler(Update_PAR_Rok);
            PAR_Mc.eventUpdate_Miesiac -= new System.EventHandler(Update_PAR_Mc);
            PAR_KRST.eventUpdate_KRST -= new System.EventHandler(Update_PAR_KRST);
            PAR_Nr_Inw.eventUpdate_S_Indeks -= new System.EventHandler(Update_PAR_Nr_Inw);
        }

        // Register Fields
        private void RegisterFields() {
            // Data Initialize
            reflect = new KMPRuntime.Lang.FieldStack(this, true);

            // Groups
            data_PAR_RokS.Register(reflect, "PAR RokS");
            // Each group registers under a display name with spaces. Code that looks up fields by
            // name through reflect must use these exact strings.
            data_PAR_Rok.Register(reflect, "PAR Rok");
            data_PAR_Mc.Register(reflect, "PAR Mc");
            data_PAR_KRST.Register(reflect, "PAR KRST");
            data_PAR_Nr_Inw.Register(reflect, "PAR Nr Inw");

            // Register a Variable
            reflect.Register("v-jest KASTRA", null, typeof(bool),
                delegate() {
                    return v_jest_KASTRA;
                },
                delegate(System.Object val) {
                    // The second delegate assigns through the property, so rounding, dirty marking
                    // and events all apply. The third writes the raw field and bypasses all three.
                    v_jest_KASTRA = (bool)val;
                },
                delegate(System.Object val) {
                    field_v_jest_KASTRA = (bool)val;
                },
                delegate() {
                    return isDirty_v_jest_KASTRA;
                }
            );

            // Registers every loaded column of the first table, so the whole row can be reached
            // through reflect as well as through the link object.
            tableAMNKaSTraLink7.RegisterRok(reflect);
            tableAMNKaSTraLink7.RegisterMiesiac(reflect);
            tableAMNKaSTraLink7.RegisterKRST(reflect);
            tableAMNKaSTraLink7.RegisterNrInw(reflect);
            tableAMNKaSTraLink7.RegisterAmBilBiezMM(reflect);
            tableAMNKaSTraLink7.RegisterAmPodBiezMM(reflect);
            tableAMNKaSTraLink7.RegisterAmNKUPMM(reflect);
            tableAMNKaSTraLink7.RegisterAmBilKorMM(reflect);
            tableAMNKaSTraLink7.RegisterAmPodKorMM(reflect);
            tableAMNKaSTraLink7.RegisterSyZak(reflect);
            tableAMNKaSTraLink7.RegisterSyStan(reflect);
            tableAMNKaSTraLink7.RegisterSyDotacji(reflect);
            tableAMNKaSTraLink7.RegisterDotacNKUPNarast(reflect);

            // Registers the parameter table's columns, except its identity, which is handled by
            // ReadIdentity and ResetIdentity.
            tableparamdodLink23.RegisterProgram(reflect);
            tableparamdodLink23.RegisterRokS(reflect);
            tableparamdodLink23.RegisterParametr(reflect);
            tableparamdodLink23.RegisterOpis(reflect);
            tableparamdodLink23.RegisterLogiczny(reflect);
            tableparamdodLink23.RegisterTyp(reflect);

            // Register a Variable
            reflect.Register("vSumaPolis", null, typeof(decimal),
                delegate() {
                    // Same four-delegate pattern as the flag above: read, write through the
                    // setter, raw write, dirty query.
                    return vSumaPolis;
                },
                delegate(System.Object val) {
                    vSumaPolis = (decimal)val;
                },
                delegate(System.Object val) {
                    field_vSumaPolis = (decimal)val;
                },
                delegate() {
                    return isDirty_vSumaPolis;
                }
            );

            // Register a Variable
            reflect.Register("vSumaKontrolnaPolis", null, typeof(decimal),
                delegate() {
                    return vSumaKontrolnaPolis;
                },
                delegate(System.Object val) {
                    vSumaKontrolnaPolis = (decimal)val;
                },
                delegate(System.Object val) {
                    field_vSumaKontrolnaPolis = (decimal)val;
                },
                delegate() {
                    return isDirty_vSumaKontrolnaPolis;
                }
            );
        }

        // Reset Dirty Status
        private void ResetDirty() {
            // Data Reset Status
            PAR_RokS.isDirty_Rok = false;
            // Clears the dirty flag of every group and variable, and then those of both table
            // links. RowLoadData calls it on both outcomes, so a freshly loaded row always starts
            // with nothing marked changed.
            PAR_Rok.isDirty_Rok = false;
            PAR_Mc.isDirty_Miesiac = false;
            PAR_KRST.isDirty_KRST = false;
            PAR_Nr_Inw.isDirty_S_Indeks = false;
            isDirty_v_jest_KASTRA = false;
            isDirty_vSumaPolis = false;
            isDirty_vSumaKontrolnaPolis = false;

            tableAMNKaSTraLink7.ResetDirty();
            tableparamdodLink23.ResetDirty();
        }

        /// <summary>
        /// Factory used by callers. It returns a new instance bound to the given parent control.
        /// </summary>
        public static P_DefKont_do_Rozkosz Provide(Object parentControl) {
            return new ZenteNor.P_DefKont_do_Rozkosz.P_DefKont_do_Rozkosz(parentControl);
        }

        // Task Initialize
        private void TaskInitialize() {
        }

        // Row Initialize
        private void RowInitialize() {
            // All of this runs only when the first table returned a row for the current key.
            if (v_jest_KASTRA) {
                // The sub-program is obtained from the class repository, run with the current
                // year, KRST and Nr_Inw, and its output values are copied back into the PAR
                // groups. If those setters raise update events, the handlers registered at the end
                // of DataInitialize reload the first table, and for a year change the parameter
                // row too, before the tasks below run.
                ProgPlusPodwojne_rekordy_NAP = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusPodwojne_rekordy_NAP>(this);
                ProgPlusPodwojne_rekordy_NAP.Run(PAR_Rok.Rok, PAR_KRST.KRST, PAR_Nr_Inw.S_Indeks);
                PAR_Rok.Rok = ProgPlusPodwojne_rekordy_NAP.PAR_Rok_S.Rok;
                PAR_KRST.KRST = ProgPlusPodwojne_rekordy_NAP.PAR_KRST.KRST;
                PAR_Nr_Inw.S_Indeks = ProgPlusPodwojne_rekordy_NAP.PAR_NrInw.S_Indeks;

                // Both totals are set to zero before SumujPolisy runs. The vSumaPolis test below
                // therefore reflects only what this row's tasks assign, not an earlier value.
                vSumaPolis = 0.00M;
                vSumaKontrolnaPolis = 0.00M;
                // SumujPolisy runs before DefKont, so DefKont starts after both totals have been
                // set.
                TaskSumujPolisy = SumujPolisy.Provide(this);
                TaskSumujPolisy.Run();

                TaskDefKont = DefKont.Provide(this);
                TaskDefKont.Run();

                // Browse opens only when the current user name, upper-cased, equals the given
                // literal and vSumaPolis is above zero. With a total of exactly 0.00 nothing
                // opens.
                if (Strings.StrEquals(KMPRuntime.Auth.Users.User(0).ToUpper(), "INFRA") && vSumaPolis > 0.00M) {
                    // Any existing browse task is terminated before a new one replaces it, so at
                    // most one browse task is held in TaskBrowse.
                    if (TaskBrowse != null) {
                        TaskBrowse.Terminate();
                    }
                    TaskBrowse = Browse.Provide(this);
                    TaskBrowse.Run();
                }
            }
        }

        // Database Initialize
        private void InitDatabase() {
            // Each table gets its column list, table creation, filter, order and data source, in
            // that order. GetSource comes last so the source is built with the filter and order
            // already set.
            tableAMNKaSTraLink7.SetFields("Rok,Miesiac,KRST,NrInw,AmBilBiezMM,AmPodBiezMM,AmNKUPMM,AmBilKorMM,AmPodKorMM,SyZak,SyStan,SyDotacji,DotacNKUPNarast");
            tableAMNKaSTraLink7.CreateTable();
            // Matches exactly one key: year, month, KRST and Nr_Inw, all compared for equality
            // with the Min parameters that the loaders bind.
            tableAMNKaSTraLink7.SetWhereFilter("(Rok = @RokMin) AND (Miesiac = @MiesiacMin) AND (KRST = @KRSTMin) AND (NrInw = @NrInwMin)");
            // Sorts by the first key, ascending if the true argument means ascending. This decides
            // which row counts as row 0 when several match.
            tableAMNKaSTraLink7.SetOrder(tableAMNKaSTraLink7.GetKey(1, true));
            DataSource7tableAMNKaSTra = tableAMNKaSTraLink7.GetSource();

            tableparamdodLink23.SetFields("Program,RokS,Parametr,Opis,Logiczny,Typ");
            tableparamdodLink23.CreateTable();
            // The parameter row is matched on program, year and parameter code.
            tableparamdodLink23.SetWhereFilter("(Program = @ProgramMin) AND (RokS = @RokSMin) AND (Parametr = @ParametrMin)");
            tableparamdodLink23.SetOrder(tableparamdodLink23.GetKey(1, true));
            DataSource23tableparamdod = tableparamdodLink23.GetSource();
        }

        // RunProgram
        public virtual void Run() {
            // A new execution control is created for every Run and pushed onto the form stack. The
            // same instance is removed after Terminate, so the stack is balanced on a normal
            // return.
            executionControl = new KMPRuntime.Flow.ExecutionControl('M', true, true, true, true);

            // Register Updates
            RegisterUpdateHandlers();
            
            // Push Flow Control
            KMPRuntime.Flow.FormStack.Stack.Add(executionControl);

            // Task Initialize
            TaskInitialize();

            // init Database
            InitDatabase();

            // Table/Row Loop
            for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++) {
                // RowLoadData returns false on its second call, because the first call leaves
                // CurrentDataRow at 0. The body therefore runs at most once per Run.
                RowInitialize();

                // Process Database Actions
                if (executionControl.IsCreateMode) {
                    // Create, update and delete modes all call Update on the first table and Write
                    // on the parameter table. Several mode flags can be true at once, and each
                    // true one repeats its calls.
                    tableAMNKaSTraLink7.Update();
                    tableparamdodLink23.Write();
                }
                if (executionControl.IsUpdateMode) {
                    tableAMNKaSTraLink7.Update();
                    tableparamdodLink23.Write();
                }
                // Select mode writes only the parameter table. This can store the default
                // parameter row built on a miss.
                if (executionControl.IsSelectMode) {
                    tableparamdodLink23.Write();
                }
                if (executionControl.IsDeleteMode) {
                    tableAMNKaSTraLink7.Update();
                    tableparamdodLink23.Write();
                }

                // ApplicationEvents
                executionControl.ApplicationEvents();
            }

            // Child tasks are shut down and the handlers detached while the execution control is
            // still on the stack. It is popped only after that.
            Terminate();

            // Pop Flow Control
            KMPRuntime.Flow.FormStack.Stack.Remove(executionControl);
        }

        // Run with Params
        public virtual void Run(Int32? ParamPAR_RokS, Int32? ParamPAR_Rok, Int32? ParamPAR_Mc, Int32? ParamPAR_KRST, string ParamPAR_Nr_Inw) {
            // The parameters are written to the raw fields, so they skip events and dirty marking.
            // A null argument keeps whatever the group already holds, for example values set by an
            // earlier run.
            if (ParamPAR_RokS != null) PAR_RokS.field_Rok = (Int32)ParamPAR_RokS;
            if (ParamPAR_Rok != null) PAR_Rok.field_Rok = (Int32)ParamPAR_Rok;
            if (ParamPAR_Mc != null) PAR_Mc.field_Miesiac = (Int32)ParamPAR_Mc;
            if (ParamPAR_KRST != null) PAR_KRST.field_KRST = (Int32)ParamPAR_KRST;
            // Nr_Inw is always overwritten, even when the argument is null, with the result of
            // ZeroStr formatted to the group's own S_Indeks format.
            PAR_Nr_Inw.field_S_Indeks = Language.ZeroStr(ParamPAR_Nr_Inw, PAR_Nr_Inw.FormatS_Indeks);

            Run();
        }

        // Terminate
        public virtual void Terminate() {
            // Shuts down each child that exists and then detaches the update handlers. Calling it
            // again is harmless apart from the child Terminate calls being repeated.
            if (TaskDefKont != null) {
                TaskDefKont.Terminate();
            }
            if (TaskSumujPolisy != null) {
                TaskSumujPolisy.Terminate();
            }
            if (TaskBrowse != null) {
                TaskBrowse.Terminate();
            }
            if (ProgPlusPodwojne_rekordy_NAP != null) {
                ProgPlusPodwojne_rekordy_NAP.Terminate();
            }

            // Unregister Updates
            UnregisterUpdateHandlers();
        }

        // Close Window
        public virtual void CloseForm() {
            // Call Close Form for Dependent Forms
            if (TaskDefKont != null) {
                // Passes the close to all four possible children. ProcessKeys, by contrast, skips
                // TaskBrowse.
                TaskDefKont.CloseForm();
            }
            if (TaskSumujPolisy != null) {
                TaskSumujPolisy.CloseForm();
            }
            if (TaskBrowse != null) {
                TaskBrowse.CloseForm();
            }
            if (ProgPlusPodwojne_rekordy_NAP != null) {
                ProgPlusPodwojne_rekordy_NAP.CloseForm();
            }
        }

        // Load Table Row With Data
        public virtual bool RowLoadData(Int32 RowNumber) {
            // Keys stay disabled during the load, and every exit path re-enables them, including
            // the early out-of-bounds return.
            executionControl.DisableKeys = true;
            bool Status, OutOfBoundsFlag = false;

            // Out of Bounds Check
            if (executionControl.CurrentDataRow != -1) {
                // Post
                OutOfBoundsFlag = true;

                // OutOfBounds when Single File >=1; when Multi File by default.
                if (OutOfBoundsFlag) {
                    // Finished, quit loop.
                    executionControl.DisableKeys = false;
                    // Once a row has been recorded in CurrentDataRow, any later call ends the loop
                    // immediately, because OutOfBoundsFlag is always true by the time it is
                    // tested.
                    return false;
                }
            }

            // Data Load/Initialize
            Status = DataInitialize(RowNumber);

            // Update current row counter
            executionControl.CurrentDataRow = RowNumber;

            // Data Indicator - Beginning of File
            if (Status) {
                // Reset Updated Status
                ResetDirty();

                // enable CRUD keys.
                executionControl.DisableKeys = false;

                // True if data has been loaded; False otherwise.
                return true;
            } else {
                // Reset Updated Status
                ResetDirty();

                // enable CRUD keys.
                executionControl.DisableKeys = false;

                // Otherwise False.
                return false;
            }
        }

        // Data Initialize
        private bool DataInitialize(Int32 RowNumber) {
            // Unregister Update Handlers
            UnregisterUpdateHandlers();

            // Data Reset
            tableAMNKaSTraLink7.ResetIdentity();
            // Both identities are cleared before loading, so a table whose data source is still
            // null keeps no identity from an earlier row.
            tableparamdodLink23.ResetIdentity();

            // Prepare Table Data Source
            if (DataSource7tableAMNKaSTra != null) {
                // Same key binding as LoadTableRow7tableAMNKaSTra. The update handlers are
                // detached at this point, so setting values during the load cannot start a nested
                // reload.
                DataSource7tableAMNKaSTra.AddQuery("RokMin", tableAMNKaSTraLink7.PrepareRok((decimal)PAR_Rok.Rok));
                DataSource7tableAMNKaSTra.AddQuery("RokMax", tableAMNKaSTraLink7.PrepareRok((decimal)PAR_Rok.Rok));
                DataSource7tableAMNKaSTra.AddQuery("MiesiacMin", tableAMNKaSTraLink7.PrepareMiesiac((decimal)PAR_Mc.Miesiac));
                DataSource7tableAMNKaSTra.AddQuery("MiesiacMax", tableAMNKaSTraLink7.PrepareMiesiac((decimal)PAR_Mc.Miesiac));
                DataSource7tableAMNKaSTra.AddQuery("KRSTMin", tableAMNKaSTraLink7.PrepareKRST((decimal)PAR_KRST.KRST));
                DataSource7tableAMNKaSTra.AddQuery("KRSTMax", tableAMNKaSTraLink7.PrepareKRST((decimal)PAR_KRST.KRST));
                DataSource7tableAMNKaSTra.AddQuery("NrInwMin", tableAMNKaSTraLink7.PrepareNrInw(PAR_Nr_Inw.S_Indeks));
                DataSource7tableAMNKaSTra.AddQuery("NrInwMax", tableAMNKaSTraLink7.PrepareNrInw(PAR_Nr_Inw.S_Indeks));
                DataSource7tableAMNKaSTra.ReinitSource();
            }

            // Database Row Load
            if (DataSource7tableAMNKaSTra != null) {
                // A hit copies every column and sets the flag that RowInitialize checks. A miss
                // blanks the columns and clears the flag. In both cases the method still returns
                // true.
                if (DataSource7tableAMNKaSTra.HasRow(0)) {
                    DataRowView DataSourceRow = DataSource7tableAMNKaSTra.ReadRow(0);

                    // ReadColumns
                    tableAMNKaSTraLink7.ReadIdentity(DataSourceRow);
                    tableAMNKaSTraLink7.ReadRok(DataSourceRow);
                    tableAMNKaSTraLink7.ReadMiesiac(DataSourceRow);
                    tableAMNKaSTraLink7.ReadKRST(DataSourceRow);
                    tableAMNKaSTraLink7.ReadNrInw(DataSourceRow);
                    tableAMNKaSTraLink7.ReadAmBilBiezMM(DataSourceRow);
                    tableAMNKaSTraLink7.ReadAmPodBiezMM(DataSourceRow);
                    tableAMNKaSTraLink7.ReadAmNKUPMM(DataSourceRow);
                    tableAMNKaSTraLink7.ReadAmBilKorMM(DataSourceRow);
                    tableAMNKaSTraLink7.ReadAmPodKorMM(DataSourceRow);
                    tableAMNKaSTraLink7.ReadSyZak(DataSourceRow);
                    tableAMNKaSTraLink7.ReadSyStan(DataSourceRow);
                    tableAMNKaSTraLink7.ReadSyDotacji(DataSourceRow);
                    tableAMNKaSTraLink7.ReadDotacNKUPNarast(DataSourceRow);
                    v_jest_KASTRA = true;
                } else {
                    // Blank Row
                    tableAMNKaSTraLink7.ResetIdentity();
                    
                    // BlankRowColumns
                    tableAMNKaSTraLink7.Rok = 0L;
                    tableAMNKaSTraLink7.Miesiac = 0L;
                    tableAMNKaSTraLink7.KRST = 0L;
                    tableAMNKaSTraLink7.NrInw = "";
                    tableAMNKaSTraLink7.AmBilBiezMM = 0.00M;
                    tableAMNKaSTraLink7.AmPodBiezMM = 0.00M;
                    tableAMNKaSTraLink7.AmNKUPMM = 0.00M;
                    tableAMNKaSTraLink7.AmBilKorMM = 0.00M;
                    tableAMNKaSTraLink7.AmPodKorMM = 0.00M;
                    tableAMNKaSTraLink7.SyZak = 0L;
                    tableAMNKaSTraLink7.SyStan = 0L;
                    tableAMNKaSTraLink7.SyDotacji = "";
                    tableAMNKaSTraLink7.DotacNKUPNarast = 0.00M;
                    v_jest_KASTRA = false;
                }
            }

            // Prepare Table Data Source
            if (DataSource23tableparamdod != null) {
                // The parameter row is loaded after the first table, with the same fixed codes and
                // the same PAR_Rok value used by LoadTableRow23tableparamdod.
                DataSource23tableparamdod.AddQuery("ProgramMin", tableparamdodLink23.PrepareProgram("AMOR"));
                DataSource23tableparamdod.AddQuery("ProgramMax", tableparamdodLink23.PrepareProgram("AMOR"));
                DataSource23tableparamdod.AddQuery("RokSMin", tableparamdodLink23.PrepareRokS((decimal)PAR_Rok.Rok));
                DataSource23tableparamdod.AddQuery("RokSMax", tableparamdodLink23.PrepareRokS((decimal)PAR_Rok.Rok));
                DataSource23tableparamdod.AddQuery("ParametrMin", tableparamdodLink23.PrepareParametr("DTC1KTOKUP"));
                DataSource23tableparamdod.AddQuery("ParametrMax", tableparamdodLink23.PrepareParametr("DTC1KTOKUP"));
                DataSource23tableparamdod.ReinitSource();
            }

            // Database Row Load
            if (DataSource23tableparamdod != null) {
                if (DataSource23tableparamdod.HasRow(0)) {
                    DataRowView DataSourceRow = DataSource23tableparamdod.ReadRow(0);

                    // ReadColumns
                    tableparamdodLink23.ReadIdentity(DataSourceRow);
                    tableparamdodLink23.ReadProgram(DataSourceRow);
                    tableparamdodLink23.ReadRokS(DataSourceRow);
                    tableparamdodLink23.ReadParametr(DataSourceRow);
                    tableparamdodLink23.ReadOpis(DataSourceRow);
                    tableparamdodLink23.ReadLogiczny(DataSourceRow);
                    tableparamdodLink23.ReadTyp(DataSourceRow);
                } else {
                    // Blank Row
                    tableparamdodLink23.ResetIdentity();
                    
                    // BlankRowColumns
                    tableparamdodLink23.Program = "AMOR";
                    // The default row takes its year from PAR_Rok. If the parameter table is
                    // written later, the row is stored under the current year.
                    tableparamdodLink23.RokS.Rok = PAR_Rok.Rok;
                    tableparamdodLink23.Parametr = "DTC1KTOKUP";
                    tableparamdodLink23.Opis.S_Opis = "Dla środków z dotacją czy 1. konto to KUP reszta NKUP";
                    tableparamdodLink23.Logiczny.Tak_Nie_P = false;
                    tableparamdodLink23.Typ = "L";
                }
            }

            // Register Update Handlers
            RegisterUpdateHandlers();

            // Data Initialized.
            return true;
        }

        // Process Call-back Keys
        public virtual bool ProcessKeys(bool sendKeyBack) {
            // Passes sendKeyBack to DefKont, SumujPolisy and the sub-program when they exist. The
            // return values of these calls are ignored.
            if (TaskDefKont != null) {
                TaskDefKont.ProcessKeys(sendKeyBack);
            }
            if (TaskSumujPolisy != null) {
                TaskSumujPolisy.ProcessKeys(sendKeyBack);
            }
            if (ProgPlusPodwojne_rekordy_NAP != null) {
                ProgPlusPodwojne_rekordy_NAP.ProcessKeys(sendKeyBack);
            }

            // Always returns false, whatever the children did with the key.
            return false;
        }
    }
}
