/*
 * Finds the first matching record in three filtered views of the TableAMNKaSTra table, each view
 * narrower than the one before, and copies the values from the deepest match into the grandparent
 * program's key fields. Run opens the three filtered sources in InitDatabase, then repeats
 * RowLoadData, RowFinalize and the Update calls until RowLoadData returns false. DataInitialize
 * reads year and month from parent.parent.parent, and SY_zakladu_Z, KRST and S_Indeks from parent,
 * so both levels must be filled in before Run. Each lookup sets one bool flag, and RowFinalize
 * reads the flags in a fixed order, so a later match overwrites an earlier one.
 */
namespace ZenteNor.P_KaOpis_PRZEG {

    using System;
    using System.Data;
    using System.Collections;
    using KMPRuntime.Lang;
    using KMPRuntime.Flow;
    using static KMPRuntime.Lang.Keyboard;
    using static KMPRuntime.Lang.Language;
    using Container = System.ComponentModel.Container;
    using WinConstants = System.Windows.Forms.Keys;
    using WindowsApplication = System.Windows.Forms.Application;
    using WinMsgBox = System.Windows.Forms.MessageBox;

    /// <summary>
    /// Holds one found/not-found flag and one table link per lookup level: Link1 with
    /// v_jest_Zaklad, Link11 with v_jest_ZPlusKRST, Link21 with v_jest_ZPlusKRSTPlusNr. The three
    /// flag blocks below share the same pattern, so a change to one should usually be made to all
    /// three.
    /// </summary>
    public class C {
        /// <summary>
        /// Format string passed to Language.Str and Language.ValBool when the flag is converted to
        /// or from text; the other two flags use the same value.
        /// </summary>
        private const string format_v_jest_Zaklad = "X";
        public ExecutionControl executionControl;
        public FieldStack reflect;
        /// <summary>
        /// Backing value of v_jest_Zaklad. RegisterFields also exposes a raw setter that writes
        /// this field directly, which skips the dirty flag and the update event.
        /// </summary>
        public bool field_v_jest_Zaklad;
        /// <summary>
        /// Set by the property setter only when the value really changes, and cleared by ResetDirty
        /// after every row load. As a result it records only changes made after DataInitialize has
        /// run.
        /// </summary>
        public bool isDirty_v_jest_Zaklad;
        private const string format_v_jest_ZPlusKRST = "X";
        public bool field_v_jest_ZPlusKRST;
        public bool isDirty_v_jest_ZPlusKRST;
        private const string format_v_jest_ZPlusKRSTPlusNr = "X";
        public bool field_v_jest_ZPlusKRSTPlusNr;
        public bool isDirty_v_jest_ZPlusKRSTPlusNr;
        /// <summary>
        /// Every grandparent field that DataInitialize and RowFinalize use is reached through this
        /// reference, so Run needs it to be non-null.
        /// </summary>
        [KMPRuntime.Attribute.ParentProgram(autoReload: false, autoKeysPut: true)]
        public Szukaj parent;
        private KMPRuntime.Database.DataEngine DataSource1tableAMNKaSTra;
        /// <summary>
        /// Link1, Link11 and Link21 are separate instances of the same table type. Each keeps its
        /// own field values, filter and data source, so the three lookups do not overwrite each
        /// other.
        /// </summary>
        public RalsaDex.TableAMNKaSTra tableAMNKaSTraLink1 = new RalsaDex.TableAMNKaSTra();
        private KMPRuntime.Database.DataEngine DataSource11tableAMNKaSTra;
        public RalsaDex.TableAMNKaSTra tableAMNKaSTraLink11 = new RalsaDex.TableAMNKaSTra();
        private KMPRuntime.Database.DataEngine DataSource21tableAMNKaSTra;
        public RalsaDex.TableAMNKaSTra tableAMNKaSTraLink21 = new RalsaDex.TableAMNKaSTra();

        // --- Lang Events
        private event EventHandler handlerUpdate_v_jest_Zaklad;
        /// <summary>
        /// Explicit add/remove accessors over the private handler, so outside code can subscribe
        /// but only this class can raise the event.
        /// </summary>
        public event EventHandler eventUpdate_v_jest_Zaklad {
            add { handlerUpdate_v_jest_Zaklad += value; }
            remove { handlerUpdate_v_jest_Zaklad -= value; }
        }

        private event EventHandler handlerUpdate_v_jest_ZPlusKRST;
        public event EventHandler eventUpdate_v_jest_ZPlusKRST {
            add { handlerUpdate_v_jest_ZPlusKRST += value; }
            remove { handlerUpdate_v_jest_ZPlusKRST -= value; }
        }

        private event EventHandler handlerUpdate_v_jest_ZPlusKRSTPlusNr;
        public event EventHandler eventUpdate_v_jest_ZPlusKRSTPlusNr {
            add { handlerUpdate_v_jest_ZPlusKRSTPlusNr += value; }
            remove { handlerUpdate_v_jest_ZPlusKRSTPlusNr -= value; }
        }

        // --- New/Destroy
        public C() {
            // initialize
            RegisterFields();
        }

        /// <summary>
        /// Builds the instance and registers its fields. The parameterless constructor leaves
        /// parent null, and such an instance needs parent assigned before Run.
        /// </summary>
        public C(Szukaj parentControl) {
            parent = parentControl;
            // initialize
            RegisterFields();
        }
         
        // --- Properties and Setters
        public virtual string Formatv_jest_Zaklad => format_v_jest_Zaklad;
        /// <summary>
        /// Setting a different value stores it, marks it dirty and raises
        /// eventUpdate_v_jest_Zaklad. Setting the same value does nothing, so no event is raised.
        /// </summary>
        public virtual bool v_jest_Zaklad {
            get { return this.field_v_jest_Zaklad; }
            set {
                // This comparison keeps repeated assignments of the same value, such as
                // DataInitialize setting true on every load, from re-marking the field dirty or
                // firing subscribers again.
                if (this.field_v_jest_Zaklad != value) {
                    this.field_v_jest_Zaklad = value;
                    this.isDirty_v_jest_Zaklad = true;
                    // EventArgs is passed as null, so handlers must not rely on it.
                    if (handlerUpdate_v_jest_Zaklad != null) handlerUpdate_v_jest_Zaklad(this, null);
                }
            }
        }

        /// <summary>
        /// Text view of the flag. The getter formats with Language.Str, and the setter parses with
        /// Language.ValBool and then goes through the typed property, so the dirty and event rules
        /// still apply.
        /// </summary>
        public virtual string v_jest_Zaklad_String {
            get { return Language.Str(this.v_jest_Zaklad, format_v_jest_Zaklad); }
            set { this.v_jest_Zaklad = Language.ValBool(value, format_v_jest_Zaklad); }
        }

        public virtual string Formatv_jest_ZPlusKRST => format_v_jest_ZPlusKRST;
        public virtual bool v_jest_ZPlusKRST {
            get { return this.field_v_jest_ZPlusKRST; }
            set {
                if (this.field_v_jest_ZPlusKRST != value) {
                    this.field_v_jest_ZPlusKRST = value;
                    this.isDirty_v_jest_ZPlusKRST = true;
                    if (handlerUpdate_v_jest_ZPlusKRST != null) handlerUpdate_v_jest_ZPlusKRST(this, null);
                }
            }
        }

        public virtual string v_jest_ZPlusKRST_String {
            get { return Language.Str(this.v_jest_ZPlusKRST, format_v_jest_ZPlusKRST); }
            set { this.v_jest_ZPlusKRST = Language.ValBool(value, format_v_jest_ZPlusKRST); }
        }

        public virtual string Formatv_jest_ZPlusKRSTPlusNr => format_v_jest_ZPlusKRSTPlusNr;
        public virtual bool v_jest_ZPlusKRSTPlusNr {
            get { return this.field_v_jest_ZPlusKRSTPlusNr; }
            set {
                if (this.field_v_jest_ZPlusKRSTPlusNr != value) {
                    this.field_v_jest_ZPlusKRSTPlusNr = value;
                    this.isDirty_v_jest_ZPlusKRSTPlusNr = true;
                    if (handlerUpdate_v_jest_ZPlusKRSTPlusNr != null) handlerUpdate_v_jest_ZPlusKRSTPlusNr(this, null);
                }
            }
        }

        public virtual string v_jest_ZPlusKRSTPlusNr_String {
            get { return Language.Str(this.v_jest_ZPlusKRSTPlusNr, format_v_jest_ZPlusKRSTPlusNr); }
            set { this.v_jest_ZPlusKRSTPlusNr = Language.ValBool(value, format_v_jest_ZPlusKRSTPlusNr); }
        }

        /// <summary>
        /// Creates the FieldStack and registers each flag, followed by the six columns of its
        /// matching link. The result is three blocks in the order Zaklad, ZPlusKRST,
        /// ZPlusKRSTPlusNr. It runs from both constructors.
        /// </summary>
        private void RegisterFields() {
            this.reflect = new FieldStack(this);
            // The arguments are the display name, the type, a getter, a setter that goes through
            // the property (dirty flag and event), a raw setter that writes only the backing
            // field, and a dirty-state getter.
            this.reflect.Register("v-jest Zaklad", null, typeof(bool), () => { return v_jest_Zaklad; }, (object val) => { v_jest_Zaklad = (bool) val; }, (object val) => { this.field_v_jest_Zaklad = (bool) val; }, () => { return this.isDirty_v_jest_Zaklad; });
            // The link registers its own Rok, Miesiac, SyZak, KRST, NrInw and SyStan columns into
            // the same FieldStack, directly after the flag that reports whether the row was found.
            tableAMNKaSTraLink1.RegisterRok(this.reflect);
            tableAMNKaSTraLink1.RegisterMiesiac(this.reflect);
            tableAMNKaSTraLink1.RegisterSyZak(this.reflect);
            tableAMNKaSTraLink1.RegisterKRST(this.reflect);
            tableAMNKaSTraLink1.RegisterNrInw(this.reflect);
            tableAMNKaSTraLink1.RegisterSyStan(this.reflect);
            this.reflect.Register("v-jest Z+KRST", null, typeof(bool), () => { return v_jest_ZPlusKRST; }, (object val) => { v_jest_ZPlusKRST = (bool) val; }, (object val) => { this.field_v_jest_ZPlusKRST = (bool) val; }, () => { return this.isDirty_v_jest_ZPlusKRST; });
            tableAMNKaSTraLink11.RegisterRok(this.reflect);
            tableAMNKaSTraLink11.RegisterMiesiac(this.reflect);
            tableAMNKaSTraLink11.RegisterSyZak(this.reflect);
            tableAMNKaSTraLink11.RegisterKRST(this.reflect);
            tableAMNKaSTraLink11.RegisterNrInw(this.reflect);
            tableAMNKaSTraLink11.RegisterSyStan(this.reflect);
            this.reflect.Register("v-jest Z+KRST+Nr", null, typeof(bool), () => { return v_jest_ZPlusKRSTPlusNr; }, (object val) => { v_jest_ZPlusKRSTPlusNr = (bool) val; }, (object val) => { this.field_v_jest_ZPlusKRSTPlusNr = (bool) val; }, () => { return this.isDirty_v_jest_ZPlusKRSTPlusNr; });
            tableAMNKaSTraLink21.RegisterRok(this.reflect);
            tableAMNKaSTraLink21.RegisterMiesiac(this.reflect);
            tableAMNKaSTraLink21.RegisterSyZak(this.reflect);
            tableAMNKaSTraLink21.RegisterKRST(this.reflect);
            tableAMNKaSTraLink21.RegisterNrInw(this.reflect);
            tableAMNKaSTraLink21.RegisterSyStan(this.reflect);
        }
        
        /// <summary>
        /// Clears the three flag dirty markers and asks each link to clear its own. RowLoadData
        /// calls this after DataInitialize on both of its paths.
        /// </summary>
        private void ResetDirty() {
            this.isDirty_v_jest_Zaklad = false;
            this.isDirty_v_jest_ZPlusKRST = false;
            this.isDirty_v_jest_ZPlusKRSTPlusNr = false;
            tableAMNKaSTraLink1.ResetDirty();
            tableAMNKaSTraLink11.ResetDirty();
            tableAMNKaSTraLink21.ResetDirty();
        }
        
        /// <summary>
        /// Static factory that only wraps the parent constructor.
        /// </summary>
        public static C Provide(Szukaj parentControl) {
            var _this = new C(parentControl);
            return _this;
        }

        /// <summary>
        /// Writes the result of the lookups into the grandparent's fields. The three blocks write
        /// the same targets, so when several flags are true the last true one wins. Example: if
        /// v_jest_Zaklad and v_jest_ZPlusKRST are true and v_jest_ZPlusKRSTPlusNr is false, the
        /// grandparent ends up with Link11's KRST, NrInw, SyZak and SyStan values.
        /// </summary>
        private void RowFinalize() {
            // Uses Link1, the widest match (same year and month, SyZak at or above the parent's
            // value). KRST, SyZak and SyStan are cast to int before assignment.
            if (v_jest_Zaklad) {
                this.parent.parent.parent.v_klucz = 3;
                this.parent.parent.parent.v_Rok.Rok = this.parent.parent.parent.v_Rok.Rok;
                this.parent.parent.parent.v_Mc.Miesiac = this.parent.parent.parent.v_Mc.Miesiac;
                this.parent.parent.parent.v_KRST.KRST = (int) tableAMNKaSTraLink1.KRST;
                this.parent.parent.parent.v_NrInw.S_Indeks = tableAMNKaSTraLink1.NrInw;
                this.parent.parent.parent.v_Zakl.SY_zakladu_Z = (int) tableAMNKaSTraLink1.SyZak;
                this.parent.parent.parent.v_Stan.Konto_anal_ = (int) tableAMNKaSTraLink1.SyStan;
                this.parent.parent.parent.v_modyfikacja = true;
            }
            // Unlike the other two blocks, this one also copies Rok and Miesiac from the found
            // Link11 row instead of keeping the grandparent's own values.
            if (v_jest_ZPlusKRST) {
                this.parent.parent.parent.v_klucz = 3;
                this.parent.parent.parent.v_Rok.Rok = (int) tableAMNKaSTraLink11.Rok;
                this.parent.parent.parent.v_Mc.Miesiac = (int) tableAMNKaSTraLink11.Miesiac;
                this.parent.parent.parent.v_KRST.KRST = (int) tableAMNKaSTraLink11.KRST;
                this.parent.parent.parent.v_NrInw.S_Indeks = tableAMNKaSTraLink11.NrInw;
                this.parent.parent.parent.v_Zakl.SY_zakladu_Z = (int) tableAMNKaSTraLink11.SyZak;
                this.parent.parent.parent.v_Stan.Konto_anal_ = (int) tableAMNKaSTraLink11.SyStan;
                this.parent.parent.parent.v_modyfikacja = true;
            }
            // Uses Link21, the narrowest match, which needs SyZak and KRST to be equal and NrInw
            // to be at or above the parent's S_Indeks.
            if (v_jest_ZPlusKRSTPlusNr) {
                this.parent.parent.parent.v_klucz = 3;
                this.parent.parent.parent.v_Rok.Rok = this.parent.parent.parent.v_Rok.Rok;
                this.parent.parent.parent.v_Mc.Miesiac = this.parent.parent.parent.v_Mc.Miesiac;
                this.parent.parent.parent.v_KRST.KRST = (int) tableAMNKaSTraLink21.KRST;
                this.parent.parent.parent.v_NrInw.S_Indeks = tableAMNKaSTraLink21.NrInw;
                this.parent.parent.parent.v_Zakl.SY_zakladu_Z = (int) tableAMNKaSTraLink21.SyZak;
                this.parent.parent.parent.v_Stan.Konto_anal_ = (int) tableAMNKaSTraLink21.SyStan;
                this.parent.parent.parent.v_modyfikacja = true;
            }
            // KeyPut KeyEsc
            if (this.parent.parent.parent.v_modyfikacja) {
                // Queues an Esc key whenever v_modyfikacja is true at this point, whether it was
                // set by a block above or was already true beforehand.
                Keyboard.KeyPut(EventDefs.KeyEsc);
            }
        }

        /// <summary>
        /// Each link is given the same six columns, a table, a where filter and sort key 3, and
        /// then its DataEngine is kept. The filters use named parameters that DataInitialize fills
        /// in before each ReinitSource.
        /// </summary>
        private void InitDatabase() {
            this.tableAMNKaSTraLink1.SetFields("Rok,Miesiac,SyZak,KRST,NrInw,SyStan");
            this.tableAMNKaSTraLink1.CreateTable();
            // First level: exact year and month, and SyZak greater than or equal to @SyZakMin.
            // This is the least restrictive filter.
            this.tableAMNKaSTraLink1.SetWhereFilter("(Rok = @RokMin) AND (Miesiac = @MiesiacMin) AND (SyZak >= @SyZakMin)");
            this.tableAMNKaSTraLink1.SetOrder(tableAMNKaSTraLink1.GetKey(3));
            this.DataSource1tableAMNKaSTra = tableAMNKaSTraLink1.GetSource();
            this.tableAMNKaSTraLink11.SetFields("Rok,Miesiac,SyZak,KRST,NrInw,SyStan");
            this.tableAMNKaSTraLink11.CreateTable();
            // Second level: SyZak is fixed, and KRST is at or above @KRSTMin. Example: with
            // SyZakMin 5 and KRSTMin 12, a row with SyZak 5 and KRST 10 is excluded, while one
            // with KRST 14 qualifies.
            this.tableAMNKaSTraLink11.SetWhereFilter("(Rok = @RokMin) AND (Miesiac = @MiesiacMin) AND (SyZak = @SyZakMin) AND (KRST >= @KRSTMin)");
            this.tableAMNKaSTraLink11.SetOrder(tableAMNKaSTraLink11.GetKey(3));
            this.DataSource11tableAMNKaSTra = tableAMNKaSTraLink11.GetSource();
            this.tableAMNKaSTraLink21.SetFields("Rok,Miesiac,SyZak,KRST,NrInw,SyStan");
            this.tableAMNKaSTraLink21.CreateTable();
            // Third level: SyZak and KRST are fixed, and only NrInw is open, at or above
            // @NrInwMin.
            this.tableAMNKaSTraLink21.SetWhereFilter("(Rok = @RokMin) AND (Miesiac = @MiesiacMin) AND (SyZak = @SyZakMin) AND (KRST = @KRSTMin) AND (NrInw >= @NrInwMin)");
            this.tableAMNKaSTraLink21.SetOrder(tableAMNKaSTraLink21.GetKey(3));
            this.DataSource21tableAMNKaSTra = tableAMNKaSTraLink21.GetSource();
        }
        
        // --- Record
        public virtual void Run() {
            // The control is pushed onto FormStack.Stack for the whole loop and removed only after
            // Terminate, so Terminate still runs while it is on the stack.
            executionControl = new ExecutionControl('M', true, true, true, true);
            FormStack.Stack.Add(executionControl);
            // --
            InitDatabase();
            int rowNr;
            // The loop continues while RowLoadData returns true. Each pass finalizes the row, runs
            // the mode updates and then processes application events.
            for (rowNr = 0; RowLoadData(rowNr); rowNr++) {
                RowFinalize();
                // Each mode flag that is set triggers Update on all three links. If more than one
                // flag is set, the links are updated once per flag.
                if (executionControl.IsCreateMode) {
                    tableAMNKaSTraLink1.Update();
                    tableAMNKaSTraLink11.Update();
                    tableAMNKaSTraLink21.Update();
                }
                if (executionControl.IsUpdateMode) {
                    tableAMNKaSTraLink1.Update();
                    tableAMNKaSTraLink11.Update();
                    tableAMNKaSTraLink21.Update();
                }
                if (executionControl.IsDeleteMode) {
                    tableAMNKaSTraLink1.Update();
                    tableAMNKaSTraLink11.Update();
                    tableAMNKaSTraLink21.Update();
                }
                // Lets pending UI events, such as the queued Esc key, be processed before the next
                // row is loaded.
                executionControl.ApplicationEvents();
            }
            Terminate();
            FormStack.Stack.Remove(executionControl);
        }
        /// <summary>
        /// Called once after the row loop ends. It does nothing here but can be overridden.
        /// </summary>
        public virtual void Terminate() {}
        /// <summary>
        /// Empty overridable hook.
        /// </summary>
        public virtual void CloseForm() {}
        
        /// <summary>
        /// Returns true when a row was loaded and the loop should continue. Keys are disabled while
        /// it runs and are re-enabled on every return path.
        /// </summary>
        public virtual bool RowLoadData(int RowNumber) {
            executionControl.DisableKeys = true;
            // Record prolog
            bool Flag;
            bool Finishflag = true;
            // Finishflag starts true, so the test below depends only on CurrentDataRow.
            Finishflag = Finishflag || Keyboard.PoolEscKey();
            // Once CurrentDataRow holds any value other than -1, the method returns false before
            // loading again.
            if (executionControl.CurrentDataRow != -1) {
                if (Finishflag) {
                    executionControl.DisableKeys = false;
                    return false;
                }
            }
            // Record body
            Flag = DataInitialize(RowNumber);
            // The row number is stored before the result is checked, so the next call sees a value
            // other than -1.
            executionControl.CurrentDataRow = RowNumber;
            if (Flag) {
                // Clears the dirty markers that DataInitialize's own assignments set, so later
                // dirty checks reflect only changes made after the load.
                ResetDirty();
                // Record epilog
                executionControl.DisableKeys = false;
                return true;
            }
            else {
                ResetDirty();
                // Record epilog
                executionControl.DisableKeys = false;
                return false;
            }
        }
        
        /// <summary>
        /// Runs the three lookups one after another. For each lookup it binds parameters from the
        /// parent chain, requeries, and reads row 0 or resets the link to zeros and an empty NrInw.
        /// It always returns true, so a missing record shows up only in the flags.
        /// </summary>
        private bool DataInitialize(int RowNumber) {
            // Clears the identity of all three links before any query, so no identity from the
            // previous row remains if a source is null.
            this.tableAMNKaSTraLink1.ResetIdentity();
            tableAMNKaSTraLink11.ResetIdentity();
            tableAMNKaSTraLink21.ResetIdentity();
            // Year and month come from the grandparent, SyZak from the direct parent. The Link1
            // filter uses only the Min parameters.
            if (this.DataSource1tableAMNKaSTra != null) this.DataSource1tableAMNKaSTra.AddQuery("RokMin", tableAMNKaSTraLink1.PrepareRok(this.parent.parent.parent.v_Rok.Rok));
            if (this.DataSource1tableAMNKaSTra != null) this.DataSource1tableAMNKaSTra.AddQuery("RokMax", tableAMNKaSTraLink1.PrepareRok(this.parent.parent.parent.v_Rok.Rok));
            if (this.DataSource1tableAMNKaSTra != null) this.DataSource1tableAMNKaSTra.AddQuery("MiesiacMin", tableAMNKaSTraLink1.PrepareMiesiac(this.parent.parent.parent.v_Mc.Miesiac));
            if (this.DataSource1tableAMNKaSTra != null) this.DataSource1tableAMNKaSTra.AddQuery("MiesiacMax", tableAMNKaSTraLink1.PrepareMiesiac(this.parent.parent.parent.v_Mc.Miesiac));
            // SyZakMin is the lower bound for Link1, but an exact match for Link11 and Link21,
            // whose filters use equality.
            if (this.DataSource1tableAMNKaSTra != null) this.DataSource1tableAMNKaSTra.AddQuery("SyZakMin", tableAMNKaSTraLink1.PrepareSyZak(this.parent.v_Zaklad.SY_zakladu_Z));
            if (this.DataSource1tableAMNKaSTra != null) this.DataSource1tableAMNKaSTra.ReinitSource();
            if (this.DataSource1tableAMNKaSTra != null) {
                // Only the first row in the key-3 order is used. Any further matching rows are
                // ignored.
                if (this.DataSource1tableAMNKaSTra.HasRow(0)) {
                    DataRowView row = this.DataSource1tableAMNKaSTra.ReadRow(0);
                    tableAMNKaSTraLink1.ReadIdentity(row);
                    tableAMNKaSTraLink1.ReadRok(row);
                    tableAMNKaSTraLink1.ReadMiesiac(row);
                    tableAMNKaSTraLink1.ReadSyZak(row);
                    tableAMNKaSTraLink1.ReadKRST(row);
                    tableAMNKaSTraLink1.ReadNrInw(row);
                    tableAMNKaSTraLink1.ReadSyStan(row);
                    this.v_jest_Zaklad = true;
                }
                else {
                    // On no match the link is reset to zero numbers and an empty NrInw, and the
                    // flag becomes false, so RowFinalize skips this block.
                    this.tableAMNKaSTraLink1.ResetIdentity();
                    tableAMNKaSTraLink1.Rok = 0;
                    tableAMNKaSTraLink1.Miesiac = 0;
                    tableAMNKaSTraLink1.SyZak = 0;
                    tableAMNKaSTraLink1.KRST = 0;
                    tableAMNKaSTraLink1.NrInw = "";
                    tableAMNKaSTraLink1.SyStan = 0;
                    this.v_jest_Zaklad = false;
                }
            }
            // The same parameter setup as for Link1, with KRSTMin added from the parent's v_KRST.
            if (this.DataSource11tableAMNKaSTra != null) this.DataSource11tableAMNKaSTra.AddQuery("RokMin", tableAMNKaSTraLink11.PrepareRok(this.parent.parent.parent.v_Rok.Rok));
            if (this.DataSource11tableAMNKaSTra != null) this.DataSource11tableAMNKaSTra.AddQuery("RokMax", tableAMNKaSTraLink11.PrepareRok(this.parent.parent.parent.v_Rok.Rok));
            if (this.DataSource11tableAMNKaSTra != null) this.DataSource11tableAMNKaSTra.AddQuery("MiesiacMin", tableAMNKaSTraLink11.PrepareMiesiac(this.parent.parent.parent.v_Mc.Miesiac));
            if (this.DataSource11tableAMNKaSTra != null) this.DataSource11tableAMNKaSTra.AddQuery("MiesiacMax", tableAMNKaSTraLink11.PrepareMiesiac(this.parent.parent.parent.v_Mc.Miesiac));
            if (this.DataSource11tableAMNKaSTra != null) this.DataSource11tableAMNKaSTra.AddQuery("SyZakMin", tableAMNKaSTraLink11.PrepareSyZak(this.parent.v_Zaklad.SY_zakladu_Z));
            if (this.DataSource11tableAMNKaSTra != null) this.DataSource11tableAMNKaSTra.AddQuery("SyZakMax", tableAMNKaSTraLink11.PrepareSyZak(this.parent.v_Zaklad.SY_zakladu_Z));
            // The KRST lower bound comes from parent, not from the Link1 result, so the three
            // lookups do not depend on each other's output.
            if (this.DataSource11tableAMNKaSTra != null) this.DataSource11tableAMNKaSTra.AddQuery("KRSTMin", tableAMNKaSTraLink11.PrepareKRST(this.parent.v_KRST.KRST));
            if (this.DataSource11tableAMNKaSTra != null) this.DataSource11tableAMNKaSTra.ReinitSource();
            if (this.DataSource11tableAMNKaSTra != null) {
                if (this.DataSource11tableAMNKaSTra.HasRow(0)) {
                    DataRowView row = this.DataSource11tableAMNKaSTra.ReadRow(0);
                    tableAMNKaSTraLink11.ReadIdentity(row);
                    tableAMNKaSTraLink11.ReadRok(row);
                    tableAMNKaSTraLink11.ReadMiesiac(row);
                    tableAMNKaSTraLink11.ReadSyZak(row);
                    tableAMNKaSTraLink11.ReadKRST(row);
                    tableAMNKaSTraLink11.ReadNrInw(row);
                    tableAMNKaSTraLink11.ReadSyStan(row);
                    this.v_jest_ZPlusKRST = true;
                }
                else {
                    tableAMNKaSTraLink11.ResetIdentity();
                    tableAMNKaSTraLink11.Rok = 0;
                    tableAMNKaSTraLink11.Miesiac = 0;
                    tableAMNKaSTraLink11.SyZak = 0;
                    tableAMNKaSTraLink11.KRST = 0;
                    tableAMNKaSTraLink11.NrInw = "";
                    tableAMNKaSTraLink11.SyStan = 0;
                    this.v_jest_ZPlusKRST = false;
                }
            }
            // The third lookup binds year, month, SyZak and KRST, then NrInwMin.
            if (this.DataSource21tableAMNKaSTra != null) this.DataSource21tableAMNKaSTra.AddQuery("RokMin", tableAMNKaSTraLink21.PrepareRok(this.parent.parent.parent.v_Rok.Rok));
            if (this.DataSource21tableAMNKaSTra != null) this.DataSource21tableAMNKaSTra.AddQuery("RokMax", tableAMNKaSTraLink21.PrepareRok(this.parent.parent.parent.v_Rok.Rok));
            if (this.DataSource21tableAMNKaSTra != null) this.DataSource21tableAMNKaSTra.AddQuery("MiesiacMin", tableAMNKaSTraLink21.PrepareMiesiac(this.parent.parent.parent.v_Mc.Miesiac));
            if (this.DataSource21tableAMNKaSTra != null) this.DataSource21tableAMNKaSTra.AddQuery("MiesiacMax", tableAMNKaSTraLink21.PrepareMiesiac(this.parent.parent.parent.v_Mc.Miesiac));
            if (this.DataSource21tableAMNKaSTra != null) this.DataSource21tableAMNKaSTra.AddQuery("SyZakMin", tableAMNKaSTraLink21.PrepareSyZak(this.parent.v_Zaklad.SY_zakladu_Z));
            if (this.DataSource21tableAMNKaSTra != null) this.DataSource21tableAMNKaSTra.AddQuery("SyZakMax", tableAMNKaSTraLink21.PrepareSyZak(this.parent.v_Zaklad.SY_zakladu_Z));
            if (this.DataSource21tableAMNKaSTra != null) this.DataSource21tableAMNKaSTra.AddQuery("KRSTMin", tableAMNKaSTraLink21.PrepareKRST(this.parent.v_KRST.KRST));
            if (this.DataSource21tableAMNKaSTra != null) this.DataSource21tableAMNKaSTra.AddQuery("KRSTMax", tableAMNKaSTraLink21.PrepareKRST(this.parent.v_KRST.KRST));
            // The inventory-number bound is the parent's S_Indeks string, prepared by
            // PrepareNrInw.
            if (this.DataSource21tableAMNKaSTra != null) this.DataSource21tableAMNKaSTra.AddQuery("NrInwMin", tableAMNKaSTraLink21.PrepareNrInw(this.parent.v_NrInw.S_Indeks));
            if (this.DataSource21tableAMNKaSTra != null) this.DataSource21tableAMNKaSTra.ReinitSource();
            if (this.DataSource21tableAMNKaSTra != null) {
                if (this.DataSource21tableAMNKaSTra.HasRow(0)) {
                    DataRowView row = this.DataSource21tableAMNKaSTra.ReadRow(0);
                    tableAMNKaSTraLink21.ReadIdentity(row);
                    tableAMNKaSTraLink21.ReadRok(row);
                    tableAMNKaSTraLink21.ReadMiesiac(row);
                    tableAMNKaSTraLink21.ReadSyZak(row);
                    tableAMNKaSTraLink21.ReadKRST(row);
                    tableAMNKaSTraLink21.ReadNrInw(row);
                    tableAMNKaSTraLink21.ReadSyStan(row);
                    this.v_jest_ZPlusKRSTPlusNr = true;
                }
                else {
                    tableAMNKaSTraLink21.ResetIdentity();
                    tableAMNKaSTraLink21.Rok = 0;
                    tableAMNKaSTraLink21.Miesiac = 0;
                    tableAMNKaSTraLink21.SyZak = 0;
                    tableAMNKaSTraLink21.KRST = 0;
                    tableAMNKaSTraLink21.NrInw = "";
                    tableAMNKaSTraLink21.SyStan = 0;
                    this.v_jest_ZPlusKRSTPlusNr = false;
                }
            }
            // A fixed true: whether a record was found is carried by the three flags, not by the
            // return value.
            return true;
        }
        
        // --- Other
        public virtual bool ProcessKeys(bool sendKeyBack) {
            // Never handles keys, whatever sendKeyBack is.
            return false;
        }
    }
}
