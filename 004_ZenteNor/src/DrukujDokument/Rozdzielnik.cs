/*
 * Walks the rows of tableDefKontMPK that match the parent document's Rok, Mies, KRST and NrInw. It
 * pairs each row with the first row of tableDefZdarzMPKLink11 that has the same five keys, and for
 * rows that qualify it appends a SKUP or NKUP section to the parent's IOWydruk output. Run builds
 * an ExecutionControl, attaches the key-change handlers, sets the first-row flag and opens both
 * cursors, then loops RowLoadData, RowInitialize and the mode-dependent Insert/Update/Delete until
 * no row is left. DataInitialize fills each row with the handlers detached, and the reflect
 * FieldStack exposes every variable with getters, setters and dirty flags.
 */
namespace ZenteNor.DrukujDokument
{
    using System;
    using RalsaDex;
    using KMPRuntime;
    using KMPRuntime.Database;
    using KMPRuntime.Flow;
    using KMPRuntime.Lang;
    using KMPRuntime.Report;
    using KMPRuntime.Attribute;

    // CAUTION: Contents of this file will be regenerated -- any modification will be overwritten

    public class Rozdzielnik
    {
        // Definition of shared variables
        public ExecutionControl executionControl;
        /// <summary>
        /// Filled by RegisterFields in both constructors, so it exists before Run. Each variable
        /// and table column is registered here with a getter, a setter through the property, a raw
        /// setter that writes the backing field only, and a dirty-flag getter.
        /// </summary>
        public FieldStack reflect;

        // Definition of local fields:
        // v-Skup/Nkup
        private const string format_v_SkupNkup = "X";
        /// <summary>
        /// Holds the SKUP/NKUP selector. RowInitialize compares it with "S" and "N", and any other
        /// value prints nothing. It starts as the empty string normalised by Language.ZeroStr with
        /// the "X" format, and Run(String) fills it directly.
        /// </summary>
        public string field_v_SkupNkup = Language.ZeroStr("", format_v_SkupNkup);
        /// <summary>
        /// Set only by the v_SkupNkup setter when the value really changes, and cleared by
        /// ResetDirty after every row load.
        /// </summary>
        public bool isDirty_v_SkupNkup = false;
        // v-pierwszy raz
        private const string format_v_pierwszy_raz = "X";
        /// <summary>
        /// Set true by TaskInitialize before the first row and set false at the end of every
        /// RowInitialize, so it is true during the first row only.
        /// </summary>
        public bool field_v_pierwszy_raz = false;
        public bool isDirty_v_pierwszy_raz = false;

        // Definition of files:
        public RalsaDex.TableDefKontMPK tableDefKontMPK = new RalsaDex.TableDefKontMPK();
        /// <summary>
        /// Linked table that receives one row per tableDefKontMPK row, matched on Rok, Mies, KRST,
        /// NrInw and NrKol. Its fields are blanked when no match exists.
        /// </summary>
        public RalsaDex.TableDefZdarzMPK tableDefZdarzMPKLink11 = new RalsaDex.TableDefZdarzMPK();

        // Definition of parent:
        [ParentProgram(false, true)]
        public ZenteNor.DrukujDokument.Dokument parent = null;

        // Constructor
        public Rozdzielnik()
        {
            // This constructor leaves parent null. InitDatabase and RowInitialize read through
            // parent, so an instance made this way needs parent assigned before Run.
            RegisterFields();
        }

        // Constructor with parent reference
        public Rozdzielnik(ZenteNor.DrukujDokument.Dokument parentControl)
        {
            // The parent must be set before RegisterFields runs, because nothing later assigns it.
            // Provide uses this constructor.
            parent = parentControl;
            RegisterFields();
        }

        // Standard output format for variables/fields

        public virtual String Formatv_SkupNkup
        {
            get
            {
                return format_v_SkupNkup;
            }
        }

        // Real and virtual getters and setters for variables

        public virtual String v_SkupNkup
        {
            get
            {
                return field_v_SkupNkup;
            }
            set
            {
                // Compares the stored value with the normalised form of the new value, so an
                // assignment that normalises to the current value leaves the dirty flag and the
                // event untouched.
                if (field_v_SkupNkup != Language.ZeroStr(value, format_v_SkupNkup))
                {
                    field_v_SkupNkup = Language.ZeroStr(value, format_v_SkupNkup);
                    isDirty_v_SkupNkup = true;
                    // Raised only after both the field and the dirty flag are updated, so a
                    // subscriber already sees the new value. The null-conditional call does
                    // nothing when no handler is attached.
                    eventUpdate_v_SkupNkup?.Invoke(this, null);
                }
            }
        }

        // Standard output format for variables/fields

        public virtual String Formatv_pierwszy_raz
        {
            get
            {
                return format_v_pierwszy_raz;
            }
        }

        // Real and virtual getters and setters for variables

        public virtual bool v_pierwszy_raz
        {
            get
            {
                return field_v_pierwszy_raz;
            }
            set
            {
                // A plain equality check. Setting true twice raises the event once, and setting
                // the current value again keeps the dirty flag as it was.
                if (field_v_pierwszy_raz != value)
                {
                    field_v_pierwszy_raz = value;
                    isDirty_v_pierwszy_raz = true;
                    eventUpdate_v_pierwszy_raz?.Invoke(this, null);
                }
            }
        }

        // Getters and setters for variable converted to string using format Formatv_pierwszy_raz
        public virtual String v_pierwszy_raz_String
        {
            get
            {
                return Language.Str(v_pierwszy_raz, format_v_pierwszy_raz);
            }
            set
            {
                // Parses the text with ValBool and passes the result through the v_pierwszy_raz
                // setter, so a parsed change also sets the dirty flag and raises the update event.
                v_pierwszy_raz = Language.ValBool(value, format_v_pierwszy_raz, null, false);
            }
        }

        // Handling events on variable changes
        public event EventHandler eventUpdate_v_SkupNkup;
        /// <summary>
        /// Raised by the two property setters on a real change. The raw setters registered in
        /// reflect write the backing fields and do not raise them.
        /// </summary>
        public event EventHandler eventUpdate_v_pierwszy_raz;

        // Fill fields dependencies on updates for SKUP for table: Tabela kont Konta dekretacyjne do rozdzielnika kosztów
        private void Update_RokTableDefKontMPK(object sender, EventArgs e)
        {
            // Each of these five handlers is attached to one key field of tableDefKontMPK. When
            // that key changes while the handlers are attached, the linked row is re-fetched so it
            // matches the current keys.
            LoadTableRow11tableDefZdarzMPK();
        }
        private void Update_MiesTableDefKontMPK(object sender, EventArgs e)
        {
            LoadTableRow11tableDefZdarzMPK();
        }
        private void Update_KRSTTableDefKontMPK(object sender, EventArgs e)
        {
            LoadTableRow11tableDefZdarzMPK();
        }
        private void Update_NrInwTableDefKontMPK(object sender, EventArgs e)
        {
            LoadTableRow11tableDefZdarzMPK();
        }
        private void Update_NrKolTableDefKontMPK(object sender, EventArgs e)
        {
            LoadTableRow11tableDefZdarzMPK();
        }

        /// <summary>
        /// Re-queries tableDefZdarzMPKLink11 with the five current keys of tableDefKontMPK and
        /// copies its first row into the table object, or blanks the object when nothing matches.
        /// It runs the same steps that DataInitialize performs inline for each row.
        /// </summary>
        private void LoadTableRow11tableDefZdarzMPK()
        {
            if (DataSource11tableDefZdarzMPK != null)
            {
                // The Min and Max parameter of each key get the same value. The filter set in
                // InitDatabase reads only the Min names, so it asks for exact equality, for
                // example Rok 2023 → RokMin = RokMax = 2023.
                DataSource11tableDefZdarzMPK.AddQuery("RokMin", tableDefZdarzMPKLink11.PrepareRok((decimal) tableDefKontMPK.Rok.Rok));
                DataSource11tableDefZdarzMPK.AddQuery("RokMax", tableDefZdarzMPKLink11.PrepareRok((decimal) tableDefKontMPK.Rok.Rok));
                DataSource11tableDefZdarzMPK.AddQuery("MiesMin", tableDefZdarzMPKLink11.PrepareMies((decimal) tableDefKontMPK.Mies.Miesiac));
                DataSource11tableDefZdarzMPK.AddQuery("MiesMax", tableDefZdarzMPKLink11.PrepareMies((decimal) tableDefKontMPK.Mies.Miesiac));
                DataSource11tableDefZdarzMPK.AddQuery("KRSTMin", tableDefZdarzMPKLink11.PrepareKRST((decimal) tableDefKontMPK.KRST.KRST));
                DataSource11tableDefZdarzMPK.AddQuery("KRSTMax", tableDefZdarzMPKLink11.PrepareKRST((decimal) tableDefKontMPK.KRST.KRST));
                DataSource11tableDefZdarzMPK.AddQuery("NrInwMin", tableDefZdarzMPKLink11.PrepareNrInw(tableDefKontMPK.NrInw.S_Indeks));
                DataSource11tableDefZdarzMPK.AddQuery("NrInwMax", tableDefZdarzMPKLink11.PrepareNrInw(tableDefKontMPK.NrInw.S_Indeks));
                DataSource11tableDefZdarzMPK.AddQuery("NrKolMin", tableDefZdarzMPKLink11.PrepareNrKol((decimal) tableDefKontMPK.NrKol.Numer));
                DataSource11tableDefZdarzMPK.AddQuery("NrKolMax", tableDefZdarzMPKLink11.PrepareNrKol((decimal) tableDefKontMPK.NrKol.Numer));
                // The source is reinitialised only after all ten parameters are set, so the query
                // never runs with a mix of old and new keys.
                DataSource11tableDefZdarzMPK.ReinitSource();
            }
            if (DataSource11tableDefZdarzMPK != null)
            {
                // Only row 0 is read. When several linked rows share the five keys, the first one
                // in the order set in InitDatabase wins.
                if (DataSource11tableDefZdarzMPK.HasRow(0))
                {
                    RalsaDex.TableDefZdarzMPK tableDefZdarzMPK = tableDefZdarzMPKLink11;
                    System.Data.DataRowView bound_11 = DataSource11tableDefZdarzMPK.ReadRow(0);
                    tableDefZdarzMPK.ReadIdentity(bound_11);
                    tableDefZdarzMPK.ReadRok(bound_11);
                    tableDefZdarzMPK.ReadMies(bound_11);
                    tableDefZdarzMPK.ReadKRST(bound_11);
                    tableDefZdarzMPK.ReadNrInw(bound_11);
                    tableDefZdarzMPK.ReadNrKol(bound_11);
                    tableDefZdarzMPK.ReadGrZSKUP(bound_11);
                    tableDefZdarzMPK.ReadSyZdarzSKUP(bound_11);
                    tableDefZdarzMPK.ReadGrZNKUP(bound_11);
                    tableDefZdarzMPK.ReadSyZdarzNKUP(bound_11);
                }
                else
                {
                    // No match: the linked fields are reset to 0 or "", so the SKUP/NKUP text
                    // built in RowInitialize comes out empty instead of keeping the previous row's
                    // values.
                    RalsaDex.TableDefZdarzMPK tableDefZdarzMPK = tableDefZdarzMPKLink11;
                    tableDefZdarzMPK.ResetIdentity();
                    tableDefZdarzMPK.Rok.Rok = 0;
                    tableDefZdarzMPK.Mies.Miesiac = 0;
                    tableDefZdarzMPK.KRST.KRST = 0;
                    tableDefZdarzMPK.NrInw.S_Indeks = "";
                    tableDefZdarzMPK.NrKol.Numer = 0;
                    tableDefZdarzMPK.GrZSKUP.Symb_GRZ = "";
                    tableDefZdarzMPK.SyZdarzSKUP.SYMB_Zdarzenia = "";
                    tableDefZdarzMPK.GrZNKUP.Symb_GRZ = "";
                    tableDefZdarzMPK.SyZdarzNKUP.SYMB_Zdarzenia = "";
                }
            }
        }

        // Registering events
        private void RegisterUpdateHandlers()
        {
            // SKUP Tabela kont
            // Konta dekretacyjne do rozdzielnika kosztów
            tableDefKontMPK.Rok.eventUpdate_Rok += new EventHandler(Update_RokTableDefKontMPK);
            // Subscribes once to each key field. Run, DataInitialize and Terminate keep register
            // and unregister calls paired, so each handler stays attached at most once.
            tableDefKontMPK.Mies.eventUpdate_Miesiac += new EventHandler(Update_MiesTableDefKontMPK);
            tableDefKontMPK.KRST.eventUpdate_KRST += new EventHandler(Update_KRSTTableDefKontMPK);
            tableDefKontMPK.NrInw.eventUpdate_S_Indeks += new EventHandler(Update_NrInwTableDefKontMPK);
            tableDefKontMPK.NrKol.eventUpdate_Numer += new EventHandler(Update_NrKolTableDefKontMPK);
        }

        // Unregistering events
        private void UnregisterUpdateHandlers()
        {
            // SKUP Tabela kont
            // Tabela kont Konta dekretacyjne do rozdzielnika kosztów
            tableDefKontMPK.Rok.eventUpdate_Rok -= new EventHandler(Update_RokTableDefKontMPK);
            // Removal works with a new delegate instance because delegates compare equal by target
            // and method. Removing a handler that is not attached has no effect.
            tableDefKontMPK.Mies.eventUpdate_Miesiac -= new EventHandler(Update_MiesTableDefKontMPK);
            tableDefKontMPK.KRST.eventUpdate_KRST -= new EventHandler(Update_KRSTTableDefKontMPK);
            tableDefKontMPK.NrInw.eventUpdate_S_Indeks -= new EventHandler(Update_NrInwTableDefKontMPK);
            tableDefKontMPK.NrKol.eventUpdate_Numer -= new EventHandler(Update_NrKolTableDefKontMPK);
        }

        // Registering fields
        private void RegisterFields()
        {
            // A fresh FieldStack per instance. Registration order sets the order of entries:
            // v-Skup/Nkup first, then the columns of tableDefKontMPK and tableDefZdarzMPKLink11,
            // then v-pierwszy raz.
            reflect = new FieldStack(this, false);
            // Variable field v-Skup/Nkup
            reflect.Register("v-Skup/Nkup", null, typeof(String),
                () => v_SkupNkup,
                (object val) => { v_SkupNkup = (String) val; },
                (object val) => { field_v_SkupNkup = (String) val; },
                () => isDirty_v_SkupNkup
            );
            
            // Register fields of pattern 99.00 for table Tabela kont Konta dekretacyjne do rozdzielnika kosztów
            tableDefKontMPK.RegisterRok(reflect);
            // All eight selected columns of tableDefKontMPK are registered, the same set that
            // InitDatabase passes to SetFields.
            tableDefKontMPK.RegisterMies(reflect);
            tableDefKontMPK.RegisterKRST(reflect);
            tableDefKontMPK.RegisterNrInw(reflect);
            tableDefKontMPK.RegisterNrKol(reflect);
            tableDefKontMPK.RegisterMPKSKUP(reflect);
            tableDefKontMPK.RegisterMPKNSKUP(reflect);
            tableDefKontMPK.RegisterUdzialProcent(reflect);

            // Register fields of pattern 99.00 for table Tabela kont zdarzeń @ Tabela kont Konta dekretacyjne do rozdzielnika kosztów @
            // Tabela kont zdarzeń
            tableDefZdarzMPKLink11.RegisterRok(reflect);
            // The nine linked-table columns match the SetFields list for tableDefZdarzMPKLink11 in
            // InitDatabase.
            tableDefZdarzMPKLink11.RegisterMies(reflect);
            tableDefZdarzMPKLink11.RegisterKRST(reflect);
            tableDefZdarzMPKLink11.RegisterNrInw(reflect);
            tableDefZdarzMPKLink11.RegisterNrKol(reflect);
            tableDefZdarzMPKLink11.RegisterGrZSKUP(reflect);
            tableDefZdarzMPKLink11.RegisterSyZdarzSKUP(reflect);
            tableDefZdarzMPKLink11.RegisterGrZNKUP(reflect);
            tableDefZdarzMPKLink11.RegisterSyZdarzNKUP(reflect);
            // Variable field v-pierwszy raz
            reflect.Register("v-pierwszy raz", null, typeof(bool),
                () => v_pierwszy_raz,
                (object val) => { v_pierwszy_raz = (bool) val; },
                (object val) => { field_v_pierwszy_raz = (bool) val; },
                () => isDirty_v_pierwszy_raz
            );
        }

        // Reset dirty flag for all fields
        private void ResetDirty()
        {
            // Called after every RowLoadData attempt. Values just read from the database, and the
            // true set by TaskInitialize, therefore do not count as user changes.
            isDirty_v_SkupNkup = false;
            isDirty_v_pierwszy_raz = false;
            tableDefKontMPK.ResetDirty();
            tableDefZdarzMPKLink11.ResetDirty();
        }

        // Provides work unit of type Rozdzielnik for parent Dokument
        public static Rozdzielnik Provide(ZenteNor.DrukujDokument.Dokument parentControl)
        {
            // Factory that always returns a new instance bound to the given parent. No instances
            // are reused.
            return new ZenteNor.DrukujDokument.Rozdzielnik(parentControl);
        }

        // Initialize program variables before start of task execution
        private void TaskInitialize()
        {
            // Goes through the setter, so it raises eventUpdate_v_pierwszy_raz and marks the flag
            // dirty. The first RowLoadData clears that dirty state again.
            v_pierwszy_raz = true;
        }


        /// <summary>
        /// Emits at most one report section per row, chosen by v_SkupNkup, with the Rozdzielnik
        /// data of the current row.
        /// </summary>
        private void RowInitialize()
        {
            // && binds tighter than ||, so a row prints when UdzialProcent lies strictly between 0
            // and 100 or when the grandparent's v_DrukMPK.Tak_Nie_P is set. For example, 50
            // prints; 100 or 0 print only with that flag.
            if (tableDefKontMPK.UdzialProcent > 0 && tableDefKontMPK.UdzialProcent < 100 || parent.parent.v_DrukMPK.Tak_Nie_P)
            {
                // "S" selects the SKUP section with MPKSKUP. The caption text is filled only while
                // v_pierwszy_raz is true. The last value lists the group and event symbols, such
                // as "Gr.Zd./S.Zd. G1/Z7" for G1 and Z7, and is empty when both symbols trim to
                // blank.
                if (Strings.StrEquals(v_SkupNkup, "S"))
                {
                    parent.IOWydruk.Append("AMor.DrukujDokument", "Report_Rozdzielnik_SKUP_g",
                        new object[] {
                            Language.Str(v_pierwszy_raz ? "Def. rozdz. kosztów: Konto SKUP:" : "", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
                            Language.Str(tableDefKontMPK.MPKSKUP, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
                            Language.Str(tableDefKontMPK.UdzialProcent, "###.##"),
                            Language.Str(!Strings.StrEquals(Strings.STrim(tableDefZdarzMPKLink11.GrZSKUP.Symb_GRZ) + Strings.STrim(tableDefZdarzMPKLink11.SyZdarzSKUP.SYMB_Zdarzenia), "") ? "Gr.Zd./S.Zd. " + tableDefZdarzMPKLink11.GrZSKUP.Symb_GRZ + "/" + tableDefZdarzMPKLink11.SyZdarzSKUP.SYMB_Zdarzenia : "", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")
                        },
                        new object[0], new object[0]);
                }

                // "N" mirrors the SKUP branch with MPKNSKUP and the NKUP group and event symbols.
                // Because the value is compared with exact strings, a selector such as "s" or ""
                // matches neither branch.
                if (Strings.StrEquals(v_SkupNkup, "N"))
                {
                    parent.IOWydruk.Append("AMor.DrukujDokument", "Report_Rozdzielnik_NKUP_g",
                        new object[] {
                            Language.Str(v_pierwszy_raz ? "                     Konto NKUP:" : "", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
                            Language.Str(tableDefKontMPK.MPKNSKUP, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
                            Language.Str(tableDefKontMPK.UdzialProcent, "###.##"),
                            Language.Str(!Strings.StrEquals(Strings.STrim(tableDefZdarzMPKLink11.GrZNKUP.Symb_GRZ) + Strings.STrim(tableDefZdarzMPKLink11.SyZdarzNKUP.SYMB_Zdarzenia), "") ? "Gr.Zd./S.Zd. " + tableDefZdarzMPKLink11.GrZNKUP.Symb_GRZ + "/" + tableDefZdarzMPKLink11.SyZdarzNKUP.SYMB_Zdarzenia : "", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")
                        },
                        new object[0], new object[0]);
                }
            }
            // Cleared whether or not anything was printed. The caption therefore appears only if
            // the very first row passes the filter above.
            v_pierwszy_raz = false;
        }


        // Initialize database cursors
        private void InitDatabase()
        {
            // Runs before either cursor is built, so both sources are created under the mode that
            // this call sets on executionControl.
            executionControl.RestoreCurrentMode();
            /* Initialize database cursor for table Tabela kont Konta dekretacyjne do rozdzielnika kosztów */
            tableDefKontMPK.SetFields("Rok,Mies,KRST,NrInw,NrKol,MPKSKUP,MPKNSKUP,UdzialProcent");
            // The SetFields list is given first, so the table is created with exactly those eight
            // columns.
            tableDefKontMPK.CreateTable();
            // Rok, Mies and KRST must match exactly. The NrInw test is skipped when
            // @NrInwMinOption equals 1; otherwise NrInw must equal @NrInwMin.
            tableDefKontMPK.SetWhereFilter("(Rok = @RokMin) AND (Mies = @MiesMin) AND (KRST = @KRSTMin) AND ((@NrInwMinOption = 1) OR ((NrInw = @NrInwMin)))");
            // A custom sort on executionControl takes priority. Without one, rows come in the
            // order of key 1, and RowIndex in Run follows that order.
            tableDefKontMPK.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableDefKontMPK.GetKey(1, true));
            // GetSource can return null. In that case no parameters are set, and DataInitialize
            // ends the loop on the first row.
            DataSourcetableDefKontMPK = tableDefKontMPK.GetSource();
            if (DataSourcetableDefKontMPK != null)
            {
                // The local copy shadows the field, so the Prepare calls below refer to this table
                // object.
                RalsaDex.TableDefKontMPK tableDefKontMPK = this.tableDefKontMPK;
                DataEngine DataSource = DataSourcetableDefKontMPK;
                // The keys come from the parent's tableAMDokOper, so the rows listed belong to the
                // document currently being processed by the parent.
                DataSource.AddQuery("RokMin", tableDefKontMPK.PrepareRok((decimal) parent.tableAMDokOper.Rok));
                DataSource.AddQuery("RokMax", tableDefKontMPK.PrepareRok((decimal) parent.tableAMDokOper.Rok));
                DataSource.AddQuery("MiesMin", tableDefKontMPK.PrepareMies((decimal) parent.tableAMDokOper.Mies));
                DataSource.AddQuery("MiesMax", tableDefKontMPK.PrepareMies((decimal) parent.tableAMDokOper.Mies));
                DataSource.AddQuery("KRSTMin", tableDefKontMPK.PrepareKRST((decimal) parent.tableAMDokOper.KRST));
                DataSource.AddQuery("KRSTMax", tableDefKontMPK.PrepareKRST((decimal) parent.tableAMDokOper.KRST));
                // NrInw goes through AddOption, unlike the other keys, which matches the
                // @NrInwMinOption switch in the filter above.
                DataSource.AddOption("NrInwMin", tableDefKontMPK.PrepareNrInw(parent.tableAMDokOper.NrInw));
                DataSource.AddOption("NrInwMax", tableDefKontMPK.PrepareNrInw(parent.tableAMDokOper.NrInw));
                // InitSource is called once here. The linked source below is only configured, and
                // DataInitialize reinitialises it per row with that row's keys.
                DataSource.InitSource();
            }

            /* Initialize database cursor for table Tabela kont zdarzeń @ Tabela kont Konta dekretacyjne do rozdzielnika kosztów @ */
            tableDefZdarzMPKLink11.SetFields("Rok,Mies,KRST,NrInw,NrKol,GrZSKUP,SyZdarzSKUP,GrZNKUP,SyZdarzNKUP");
            tableDefZdarzMPKLink11.CreateTable();
            // Unlike the main filter, all five keys are required, NrInw and NrKol included, so at
            // most the rows of one exact key combination are returned.
            tableDefZdarzMPKLink11.SetWhereFilter("(Rok = @RokMin) AND (Mies = @MiesMin) AND (KRST = @KRSTMin) AND (NrInw = @NrInwMin) AND (NrKol = @NrKolMin)");
            tableDefZdarzMPKLink11.SetOrder(tableDefZdarzMPKLink11.GetKey(1, true));
            // No parameters are set here. DataInitialize and LoadTableRow11tableDefZdarzMPK add
            // them before each ReinitSource.
            DataSource11tableDefZdarzMPK = tableDefZdarzMPKLink11.GetSource();
        }

        // Executing work unit of type Rozdzielnik
        public virtual void Run()
        {
            // A new ExecutionControl on every Run, so the modes, current row and sort of an
            // earlier run are not carried over.
            executionControl = new ExecutionControl('M', true, true, true, true);
            // The handlers are attached before InitDatabase and the loop. DataInitialize detaches
            // them during each row fill and attaches them again afterwards.
            RegisterUpdateHandlers();
            // executionControl stays on FormStack.Stack for the whole loop and is removed only
            // after Terminate.
            FormStack.Stack.Add(executionControl);
            TaskInitialize();
            // TaskInitialize runs first, so v_pierwszy_raz is already true when the first row is
            // processed.
            InitDatabase();
            // Looped execution of all variants
            for (int RowIndex = 0; RowLoadData(RowIndex); RowIndex++)
            {
                // Output for a row happens after its data is loaded and before any write for that
                // row.
                RowInitialize();
                // The three mode checks are independent ifs, so each mode flag that is set
                // triggers its own write, in the order create, update, delete.
                if (executionControl.IsCreateMode)
                {
                    tableDefKontMPK.Insert();
                    // The linked table is updated in every mode, while tableDefKontMPK gets
                    // Insert, Update or Delete according to the mode.
                    tableDefZdarzMPKLink11.Update();
                }
                if (executionControl.IsUpdateMode)
                {
                    tableDefKontMPK.Update();
                    tableDefZdarzMPKLink11.Update();
                }
                if (executionControl.IsDeleteMode)
                {
                    tableDefKontMPK.Delete();
                    tableDefZdarzMPKLink11.Update();
                }
                // Called once per row, after that row's writes.
                executionControl.ApplicationEvents();
            }
            // Terminate detaches the key handlers before executionControl leaves the stack.
            Terminate();
            FormStack.Stack.Remove(executionControl);
        }

       // Load parameters and execute work unit
        public virtual void Run(String Paramv_SkupNkup)
        {
            // Writes the backing field directly, so no dirty flag or update event comes from the
            // parameter. The value is normalised the same way the setter does it.
            this.field_v_SkupNkup = Language.ZeroStr(Paramv_SkupNkup, this.Formatv_SkupNkup);
            Run();
        }

        // Terminate current task
        public virtual void Terminate()
        {
            // Undoes the registration made in Run. Any later key change then no longer re-queries
            // the linked table.
            UnregisterUpdateHandlers();
        }

        // Close form
        public virtual void CloseForm()
        {
        }

        // Loads the data for the variant at the specified row index. The return value indicates whether the variant was actually filled with data
        // or if it contains an empty dummy variant. Empty dummy variants may be inserted so forms are initially filled with a minimum size. In this case
        // the call indicating an empty dummy variant must return false.
        public virtual bool RowLoadData(int RowNumber)
        {
            // Keys are disabled only for the duration of the load and are enabled again on both
            // return paths.
            executionControl.DisableKeys = true;
            // The result of DataInitialize decides whether the loop in Run continues. Since stop
            // is never set, that result is returned unchanged.
            bool returnValue = DataInitialize(RowNumber);
            // Set even when loading fails, so CurrentDataRow ends up one past the last row that
            // was loaded.
            executionControl.CurrentDataRow = RowNumber;
            bool stop = false;
            if (returnValue && !stop)
            {
                // Dirty flags are cleared on both paths, so a failed load does not leave flags
                // from a partial fill.
                ResetDirty();
                executionControl.DisableKeys = false;
                return true;
            }
            else
            {
                ResetDirty();
                executionControl.DisableKeys = false;
                return false;
            }
        }

        // Fill program variables with one row of data
        private bool DataInitialize(int RowNumber)
        {
            // Detached so that filling the key fields does not trigger
            // LoadTableRow11tableDefZdarzMPK through the handlers. The linked row is re-fetched
            // explicitly further down, once per row.
            UnregisterUpdateHandlers();

            // Outside create mode the row comes from the cursor; in create mode the fields are
            // blanked instead.
            if (!executionControl.IsCreateMode)
            {
                /* Data initialization for single use tables from the database */
                tableDefKontMPK.ResetIdentity();
                tableDefZdarzMPKLink11.ResetIdentity();
                // Both early returns attach the handlers again before returning false, so a
                // stopped loop leaves them attached for Terminate to remove.
                if (DataSourcetableDefKontMPK == null)
                {
                    RegisterUpdateHandlers();
                    return false;
                }
                if (!DataSourcetableDefKontMPK.HasRow(RowNumber))
                {
                    RegisterUpdateHandlers();
                    return false;
                }
                // RowNumber indexes the sorted result set directly. Row 0 is the first match, and
                // reading past the end was ruled out by HasRow just above.
                System.Data.DataRowView RowdatatableDefKontMPK = DataSourcetableDefKontMPK.ReadRow(RowNumber);
                tableDefKontMPK.ReadIdentity(RowdatatableDefKontMPK);
                tableDefKontMPK.ReadRok(RowdatatableDefKontMPK);
                tableDefKontMPK.ReadMies(RowdatatableDefKontMPK);
                tableDefKontMPK.ReadKRST(RowdatatableDefKontMPK);
                tableDefKontMPK.ReadNrInw(RowdatatableDefKontMPK);
                tableDefKontMPK.ReadNrKol(RowdatatableDefKontMPK);
                tableDefKontMPK.ReadMPKSKUP(RowdatatableDefKontMPK);
                tableDefKontMPK.ReadMPKNSKUP(RowdatatableDefKontMPK);
                tableDefKontMPK.ReadUdzialProcent(RowdatatableDefKontMPK);
                // Same re-query and fill as LoadTableRow11tableDefZdarzMPK, driven by the key
                // values just read.
                if (DataSource11tableDefZdarzMPK != null)
                {
                    DataSource11tableDefZdarzMPK.AddQuery("RokMin", tableDefZdarzMPKLink11.PrepareRok((decimal) tableDefKontMPK.Rok.Rok));
                    DataSource11tableDefZdarzMPK.AddQuery("RokMax", tableDefZdarzMPKLink11.PrepareRok((decimal) tableDefKontMPK.Rok.Rok));
                    DataSource11tableDefZdarzMPK.AddQuery("MiesMin", tableDefZdarzMPKLink11.PrepareMies((decimal) tableDefKontMPK.Mies.Miesiac));
                    DataSource11tableDefZdarzMPK.AddQuery("MiesMax", tableDefZdarzMPKLink11.PrepareMies((decimal) tableDefKontMPK.Mies.Miesiac));
                    DataSource11tableDefZdarzMPK.AddQuery("KRSTMin", tableDefZdarzMPKLink11.PrepareKRST((decimal) tableDefKontMPK.KRST.KRST));
                    DataSource11tableDefZdarzMPK.AddQuery("KRSTMax", tableDefZdarzMPKLink11.PrepareKRST((decimal) tableDefKontMPK.KRST.KRST));
                    DataSource11tableDefZdarzMPK.AddQuery("NrInwMin", tableDefZdarzMPKLink11.PrepareNrInw(tableDefKontMPK.NrInw.S_Indeks));
                    DataSource11tableDefZdarzMPK.AddQuery("NrInwMax", tableDefZdarzMPKLink11.PrepareNrInw(tableDefKontMPK.NrInw.S_Indeks));
                    DataSource11tableDefZdarzMPK.AddQuery("NrKolMin", tableDefZdarzMPKLink11.PrepareNrKol((decimal) tableDefKontMPK.NrKol.Numer));
                    DataSource11tableDefZdarzMPK.AddQuery("NrKolMax", tableDefZdarzMPKLink11.PrepareNrKol((decimal) tableDefKontMPK.NrKol.Numer));
                    DataSource11tableDefZdarzMPK.ReinitSource();
                }
                if (DataSource11tableDefZdarzMPK != null)
                {
                    // A missing linked row blanks the linked fields, so the values of the previous
                    // row's match are not carried into this row.
                    if (DataSource11tableDefZdarzMPK.HasRow(0))
                    {
                        RalsaDex.TableDefZdarzMPK tableDefZdarzMPK = tableDefZdarzMPKLink11;
                        System.Data.DataRowView bound_11 = DataSource11tableDefZdarzMPK.ReadRow(0);
                        tableDefZdarzMPK.ReadIdentity(bound_11);
                        tableDefZdarzMPK.ReadRok(bound_11);
                        tableDefZdarzMPK.ReadMies(bound_11);
                        tableDefZdarzMPK.ReadKRST(bound_11);
                        tableDefZdarzMPK.ReadNrInw(bound_11);
                        tableDefZdarzMPK.ReadNrKol(bound_11);
                        tableDefZdarzMPK.ReadGrZSKUP(bound_11);
                        tableDefZdarzMPK.ReadSyZdarzSKUP(bound_11);
                        tableDefZdarzMPK.ReadGrZNKUP(bound_11);
                        tableDefZdarzMPK.ReadSyZdarzNKUP(bound_11);
                    }
                    else
                    {
                        RalsaDex.TableDefZdarzMPK tableDefZdarzMPK = tableDefZdarzMPKLink11;
                        tableDefZdarzMPK.ResetIdentity();
                        tableDefZdarzMPK.Rok.Rok = 0;
                        tableDefZdarzMPK.Mies.Miesiac = 0;
                        tableDefZdarzMPK.KRST.KRST = 0;
                        tableDefZdarzMPK.NrInw.S_Indeks = "";
                        tableDefZdarzMPK.NrKol.Numer = 0;
                        tableDefZdarzMPK.GrZSKUP.Symb_GRZ = "";
                        tableDefZdarzMPK.SyZdarzSKUP.SYMB_Zdarzenia = "";
                        tableDefZdarzMPK.GrZNKUP.Symb_GRZ = "";
                        tableDefZdarzMPK.SyZdarzNKUP.SYMB_Zdarzenia = "";
                    }
                }
            }
            else
            {
                // Initialization of variables for single use tables in Create mode
                tableDefKontMPK.ResetIdentity();
                // Create mode never reads the cursor and always returns true. The keys are zeroed,
                // and the linked table is then queried with those zero and blank keys.
                tableDefZdarzMPKLink11.ResetIdentity();
                tableDefKontMPK.Rok.Rok = 0;
                tableDefKontMPK.Mies.Miesiac = 0;
                tableDefKontMPK.KRST.KRST = 0;
                tableDefKontMPK.NrInw.S_Indeks = "";
                tableDefKontMPK.NrKol.Numer = 0;
                tableDefKontMPK.MPKSKUP = "";
                tableDefKontMPK.MPKNSKUP = "";
                tableDefKontMPK.UdzialProcent = 0;
                // With all keys at 0 or "", the linked row is found only if a row with exactly
                // these blank keys exists; otherwise the else branch blanks it again.
                if (DataSource11tableDefZdarzMPK != null)
                {
                    DataSource11tableDefZdarzMPK.AddQuery("RokMin", tableDefZdarzMPKLink11.PrepareRok((decimal) tableDefKontMPK.Rok.Rok));
                    DataSource11tableDefZdarzMPK.AddQuery("RokMax", tableDefZdarzMPKLink11.PrepareRok((decimal) tableDefKontMPK.Rok.Rok));
                    DataSource11tableDefZdarzMPK.AddQuery("MiesMin", tableDefZdarzMPKLink11.PrepareMies((decimal) tableDefKontMPK.Mies.Miesiac));
                    DataSource11tableDefZdarzMPK.AddQuery("MiesMax", tableDefZdarzMPKLink11.PrepareMies((decimal) tableDefKontMPK.Mies.Miesiac));
                    DataSource11tableDefZdarzMPK.AddQuery("KRSTMin", tableDefZdarzMPKLink11.PrepareKRST((decimal) tableDefKontMPK.KRST.KRST));
                    DataSource11tableDefZdarzMPK.AddQuery("KRSTMax", tableDefZdarzMPKLink11.PrepareKRST((decimal) tableDefKontMPK.KRST.KRST));
                    DataSource11tableDefZdarzMPK.AddQuery("NrInwMin", tableDefZdarzMPKLink11.PrepareNrInw(tableDefKontMPK.NrInw.S_Indeks));
                    DataSource11tableDefZdarzMPK.AddQuery("NrInwMax", tableDefZdarzMPKLink11.PrepareNrInw(tableDefKontMPK.NrInw.S_Indeks));
                    DataSource11tableDefZdarzMPK.AddQuery("NrKolMin", tableDefZdarzMPKLink11.PrepareNrKol((decimal) tableDefKontMPK.NrKol.Numer));
                    DataSource11tableDefZdarzMPK.AddQuery("NrKolMax", tableDefZdarzMPKLink11.PrepareNrKol((decimal) tableDefKontMPK.NrKol.Numer));
                    DataSource11tableDefZdarzMPK.ReinitSource();
                }
                if (DataSource11tableDefZdarzMPK != null)
                {
                    if (DataSource11tableDefZdarzMPK.HasRow(0))
                    {
                        RalsaDex.TableDefZdarzMPK tableDefZdarzMPK = tableDefZdarzMPKLink11;
                        System.Data.DataRowView bound_11 = DataSource11tableDefZdarzMPK.ReadRow(0);
                        tableDefZdarzMPK.ReadIdentity(bound_11);
                        tableDefZdarzMPK.ReadRok(bound_11);
                        tableDefZdarzMPK.ReadMies(bound_11);
                        tableDefZdarzMPK.ReadKRST(bound_11);
                        tableDefZdarzMPK.ReadNrInw(bound_11);
                        tableDefZdarzMPK.ReadNrKol(bound_11);
                        tableDefZdarzMPK.ReadGrZSKUP(bound_11);
                        tableDefZdarzMPK.ReadSyZdarzSKUP(bound_11);
                        tableDefZdarzMPK.ReadGrZNKUP(bound_11);
                        tableDefZdarzMPK.ReadSyZdarzNKUP(bound_11);
                    }
                    else
                    {
                        RalsaDex.TableDefZdarzMPK tableDefZdarzMPK = tableDefZdarzMPKLink11;
                        tableDefZdarzMPK.ResetIdentity();
                        tableDefZdarzMPK.Rok.Rok = 0;
                        tableDefZdarzMPK.Mies.Miesiac = 0;
                        tableDefZdarzMPK.KRST.KRST = 0;
                        tableDefZdarzMPK.NrInw.S_Indeks = "";
                        tableDefZdarzMPK.NrKol.Numer = 0;
                        tableDefZdarzMPK.GrZSKUP.Symb_GRZ = "";
                        tableDefZdarzMPK.SyZdarzSKUP.SYMB_Zdarzenia = "";
                        tableDefZdarzMPK.GrZNKUP.Symb_GRZ = "";
                        tableDefZdarzMPK.SyZdarzNKUP.SYMB_Zdarzenia = "";
                    }
                }
            }
            // Attached again only after all fields are filled, so later edits of the key fields
            // re-fetch the linked row.
            RegisterUpdateHandlers();
            return true;
        }

        // Process special keys
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            // Always reports that no key was handled.
            return false;
        }

        /// <summary>
        /// Main cursor over tableDefKontMPK, built in InitDatabase and read by index in
        /// DataInitialize. It is null until InitDatabase runs or when GetSource returns null.
        /// </summary>
        public KMPRuntime.Database.DataEngine DataSourcetableDefKontMPK;
        /// <summary>
        /// Cursor over the linked table, reinitialised with new key parameters for every row and on
        /// every key change while the handlers are attached.
        /// </summary>
        private KMPRuntime.Database.DataEngine DataSource11tableDefZdarzMPK;
    }
}
