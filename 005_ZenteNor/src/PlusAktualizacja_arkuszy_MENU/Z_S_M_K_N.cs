/*
 * Finds, for the year, month and PoleSpis value held on parent.parent.parent, the first
 * TableDalrafenInw row at five nested filter levels, each fixing one more key column to the value
 * on the F7_Szukaj parent and searching the next column from that value upward. Run builds the
 * five queries in InitDatabase, then RowLoadData calls DataInitialize, which binds parameters,
 * reads row 0 of each result into its table object and sets one boolean flag per level.
 * RowFinalize copies the columns of each level whose flag is set to parent.parent.parent, later
 * levels overwriting earlier ones. RegisterFields exposes the flags and columns through a
 * FieldStack.
 */
namespace ZenteNor.PlusAktualizacja_arkuszy_MENU {
    using System;
    using KMPRuntime.Lang;
    using KMPRuntime.Flow;
    using KMPRuntime.Database;
    using System.Collections;
    using System.Windows.Forms;
    using System.Data;
    using KMPRuntime.Attribute;
    using System.Runtime.CompilerServices;
    using RalsaDex;
    
    
    /// <summary>
    /// Holds one flag, one table object and one data engine per search level, paired by suffix:
    /// Link1 with DataSource1 and v_zakl, Link15 with v_zaklPlusst, Link29 with
    /// v_zaklPlusstPlusmat, Link43 with v_zaklPlusstPlusmatPlusK, Link57 with
    /// v_zaklPlusstPlusmatPlusKPlusN. Run needs parent set, because DataInitialize and RowFinalize
    /// dereference parent and parent.parent.parent.
    /// </summary>
    public class Z_S_M_K_N {
        
        /// <summary>
        /// Created fresh by each Run call and kept on FormStack.Stack for the whole loop;
        /// RowLoadData reads and writes its CurrentDataRow and DisableKeys, and Run reads its three
        /// mode flags after each row. It is null until Run is first called, so calling RowLoadData
        /// before Run dereferences null.
        /// </summary>
        public KMPRuntime.Flow.ExecutionControl executionControl;
        
        /// <summary>
        /// Built by RegisterFields in both constructors; under names such as "v-zakl+st" it holds a
        /// getter, a setter through the property, a raw setter and a dirty check for each flag,
        /// each followed by the columns that level's table object registers.
        /// </summary>
        public KMPRuntime.Lang.FieldStack reflect;
        
        /// <summary>
        /// Format handed to Language.Str and Language.ValBool whenever v_zakl is turned into text
        /// or parsed from it; the other four levels carry the same value in their own constants.
        /// </summary>
        private const string format_v_zakl = "X";
        
        /// <summary>
        /// Backing value of v_zakl: true after DataInitialize finds a Link1 row (SyZak at or above
        /// the parent's value), false when it finds none. Writing it directly skips the dirty
        /// marker and the change event, which is what the raw setter registered in RegisterFields
        /// does.
        /// </summary>
        public bool field_v_zakl;
        
        /// <summary>
        /// Set by the v_zakl setter on a real change and cleared by ResetDirty; since
        /// DataInitialize assigns the flag on every load and RowLoadData clears markers right
        /// after, it is false after a load until the flag changes again.
        /// </summary>
        public bool isDirty_v_zakl;
        
        private const string format_v_zaklPlusst = "X";
        
        /// <summary>
        /// True after DataInitialize finds a Link15 row, which needs SyZak equal to the parent's
        /// value and SyStan at or above the parent's v_Stan value.
        /// </summary>
        public bool field_v_zaklPlusst;
        
        public bool isDirty_v_zaklPlusst;
        
        private const string format_v_zaklPlusstPlusmat = "X";
        
        /// <summary>
        /// True after a Link29 row is found: SyZak and SyStan equal to the parent's values and
        /// SyMod at or above its v_MatOdp value.
        /// </summary>
        public bool field_v_zaklPlusstPlusmat;
        
        public bool isDirty_v_zaklPlusstPlusmat;
        
        private const string format_v_zaklPlusstPlusmatPlusK = "X";
        
        /// <summary>
        /// True after a Link43 row is found: SyZak, SyStan and SyMod fixed and KRST at or above the
        /// parent's v_KRST value.
        /// </summary>
        public bool field_v_zaklPlusstPlusmatPlusK;
        
        public bool isDirty_v_zaklPlusstPlusmatPlusK;
        
        private const string format_v_zaklPlusstPlusmatPlusKPlusN = "X";
        
        /// <summary>
        /// True after a Link57 row is found, the narrowest query: every key column fixed up to
        /// KRST, and NrInw at or above the parent's v_NrInw index.
        /// </summary>
        public bool field_v_zaklPlusstPlusmatPlusKPlusN;
        
        public bool isDirty_v_zaklPlusstPlusmatPlusKPlusN;
        
        /// <summary>
        /// On itself it supplies the lower bounds v_Zak, v_Stan, v_MatOdp, v_KRST and v_NrInw for
        /// the queries; on parent.parent.parent it supplies the year, month and PoleSpis parameters
        /// and receives RowFinalize's copies. It stays null when the parameterless constructor is
        /// used.
        /// </summary>
        [ParentProgram(false, true)]
        public F7_Szukaj parent;
        
        /// <summary>
        /// Row holder for the Link1 query; DataInitialize fills its columns from row 0 of the
        /// result or resets them to 0 and empty strings, and Run calls its Update after each row
        /// for every mode the control reports. The other four table objects follow the same
        /// pattern.
        /// </summary>
        public TableDalrafenInw tableDalrafenInwLink1 = new TableDalrafenInw();
        
        /// <summary>
        /// Row holder for the Link15 query, which fixes SyZak and adds the SyStan lower bound.
        /// </summary>
        public TableDalrafenInw tableDalrafenInwLink15 = new TableDalrafenInw();
        
        /// <summary>
        /// Row holder for the Link29 query, which also fixes SyStan and bounds SyMod.
        /// </summary>
        public TableDalrafenInw tableDalrafenInwLink29 = new TableDalrafenInw();
        
        /// <summary>
        /// Row holder for the Link43 query, which also fixes SyMod and bounds KRST.
        /// </summary>
        public TableDalrafenInw tableDalrafenInwLink43 = new TableDalrafenInw();
        
        /// <summary>
        /// Row holder for the Link57 query, which also fixes KRST and bounds NrInw.
        /// </summary>
        public TableDalrafenInw tableDalrafenInwLink57 = new TableDalrafenInw();
        
        /// <summary>
        /// Engine for the Link1 query, taken from GetSource at the end of InitDatabase and reused
        /// on every DataInitialize call; while it is null DataInitialize skips this level, so the
        /// flag keeps its previous value.
        /// </summary>
        private KMPRuntime.Database.DataEngine DataSource1tableDalrafenInw;
        
        private KMPRuntime.Database.DataEngine DataSource15tableDalrafenInw;
        
        private KMPRuntime.Database.DataEngine DataSource29tableDalrafenInw;
        
        private KMPRuntime.Database.DataEngine DataSource43tableDalrafenInw;
        
        private KMPRuntime.Database.DataEngine DataSource57tableDalrafenInw;
        
        /// <summary>
        /// Leaves parent null, so Run fails at the first parent access in DataInitialize unless
        /// parent is assigned beforehand; fields are registered here just as in the other
        /// constructor.
        /// </summary>
        public Z_S_M_K_N() {
            this.RegisterFields();
        }
        
        /// <summary>
        /// Stores the parent before RegisterFields runs, although RegisterFields itself does not
        /// read parent.
        /// </summary>
        public Z_S_M_K_N(F7_Szukaj parentControl) {
            this.parent = parentControl;
            this.RegisterFields();
        }
        
        /// <summary>
        /// Reports the constant format of v_zakl; v_zakl_String reads the constant, not this
        /// property, so overriding it in a subclass does not change the conversion.
        /// </summary>
        public virtual string Formatv_zakl {
            get {
                return format_v_zakl;
            }
        }
        
        /// <summary>
        /// The setter acts only on a change: it stores the value, marks it dirty and raises
        /// eventUpdate_v_zakl with this as sender and null event args. Assigning the current value
        /// again raises nothing and leaves the dirty marker as it was.
        /// </summary>
        public virtual bool v_zakl {
            get {
                return this.field_v_zakl;
            }
            set {
                if ((this.field_v_zakl != value)) {
                    this.field_v_zakl = value;
                    this.isDirty_v_zakl = true;
                    if ((this.handler_v_zakl != null)) {
                        this.handler_v_zakl(this, null);
                    }
                }
            }
        }
        
        /// <summary>
        /// Text view of v_zakl in format_v_zakl; assigning text parses it with Language.ValBool and
        /// goes through the v_zakl setter, so a parse that changes the value marks it dirty and
        /// raises the event.
        /// </summary>
        public virtual string v_zakl_String {
            get {
                return KMPRuntime.Lang.Language.Str(this.v_zakl, format_v_zakl);
            }
            set {
                this.v_zakl = KMPRuntime.Lang.Language.ValBool(value, format_v_zakl, null, false);
            }
        }
        
        public virtual string Formatv_zaklPlusst {
            get {
                return format_v_zaklPlusst;
            }
        }
        
        /// <summary>
        /// Same change-only setter as v_zakl, for the Link15 level; DataInitialize assigns it on
        /// each load, so subscribers of eventUpdate_v_zaklPlusst hear only loads that switch
        /// between found and not found.
        /// </summary>
        public virtual bool v_zaklPlusst {
            get {
                return this.field_v_zaklPlusst;
            }
            set {
                if ((this.field_v_zaklPlusst != value)) {
                    this.field_v_zaklPlusst = value;
                    this.isDirty_v_zaklPlusst = true;
                    if ((this.handler_v_zaklPlusst != null)) {
                        this.handler_v_zaklPlusst(this, null);
                    }
                }
            }
        }
        
        /// <summary>
        /// Parses through the v_zaklPlusst setter, so it shares that setter's dirty marker and
        /// event.
        /// </summary>
        public virtual string v_zaklPlusst_String {
            get {
                return KMPRuntime.Lang.Language.Str(this.v_zaklPlusst, format_v_zaklPlusst);
            }
            set {
                this.v_zaklPlusst = KMPRuntime.Lang.Language.ValBool(value, format_v_zaklPlusst, null, false);
            }
        }
        
        public virtual string Formatv_zaklPlusstPlusmat {
            get {
                return format_v_zaklPlusstPlusmat;
            }
        }
        
        /// <summary>
        /// Change-only setter for the Link29 level, raising eventUpdate_v_zaklPlusstPlusmat.
        /// </summary>
        public virtual bool v_zaklPlusstPlusmat {
            get {
                return this.field_v_zaklPlusstPlusmat;
            }
            set {
                if ((this.field_v_zaklPlusstPlusmat != value)) {
                    this.field_v_zaklPlusstPlusmat = value;
                    this.isDirty_v_zaklPlusstPlusmat = true;
                    if ((this.handler_v_zaklPlusstPlusmat != null)) {
                        this.handler_v_zaklPlusstPlusmat(this, null);
                    }
                }
            }
        }
        
        public virtual string v_zaklPlusstPlusmat_String {
            get {
                return KMPRuntime.Lang.Language.Str(this.v_zaklPlusstPlusmat, format_v_zaklPlusstPlusmat);
            }
            set {
                this.v_zaklPlusstPlusmat = KMPRuntime.Lang.Language.ValBool(value, format_v_zaklPlusstPlusmat, null, false);
            }
        }
        
        public virtual string Formatv_zaklPlusstPlusmatPlusK {
            get {
                return format_v_zaklPlusstPlusmatPlusK;
            }
        }
        
        /// <summary>
        /// Change-only setter for the Link43 level, raising eventUpdate_v_zaklPlusstPlusmatPlusK.
        /// </summary>
        public virtual bool v_zaklPlusstPlusmatPlusK {
            get {
                return this.field_v_zaklPlusstPlusmatPlusK;
            }
            set {
                if ((this.field_v_zaklPlusstPlusmatPlusK != value)) {
                    this.field_v_zaklPlusstPlusmatPlusK = value;
                    this.isDirty_v_zaklPlusstPlusmatPlusK = true;
                    if ((this.handler_v_zaklPlusstPlusmatPlusK != null)) {
                        this.handler_v_zaklPlusstPlusmatPlusK(this, null);
                    }
                }
            }
        }
        
        public virtual string v_zaklPlusstPlusmatPlusK_String {
            get {
                return KMPRuntime.Lang.Language.Str(this.v_zaklPlusstPlusmatPlusK, format_v_zaklPlusstPlusmatPlusK);
            }
            set {
                this.v_zaklPlusstPlusmatPlusK = KMPRuntime.Lang.Language.ValBool(value, format_v_zaklPlusstPlusmatPlusK, null, false);
            }
        }
        
        public virtual string Formatv_zaklPlusstPlusmatPlusKPlusN {
            get {
                return format_v_zaklPlusstPlusmatPlusKPlusN;
            }
        }
        
        /// <summary>
        /// Change-only setter for the Link57 level, raising
        /// eventUpdate_v_zaklPlusstPlusmatPlusKPlusN.
        /// </summary>
        public virtual bool v_zaklPlusstPlusmatPlusKPlusN {
            get {
                return this.field_v_zaklPlusstPlusmatPlusKPlusN;
            }
            set {
                if ((this.field_v_zaklPlusstPlusmatPlusKPlusN != value)) {
                    this.field_v_zaklPlusstPlusmatPlusKPlusN = value;
                    this.isDirty_v_zaklPlusstPlusmatPlusKPlusN = true;
                    if ((this.handler_v_zaklPlusstPlusmatPlusKPlusN != null)) {
                        this.handler_v_zaklPlusstPlusmatPlusKPlusN(this, null);
                    }
                }
            }
        }
        
        public virtual string v_zaklPlusstPlusmatPlusKPlusN_String {
            get {
                return KMPRuntime.Lang.Language.Str(this.v_zaklPlusstPlusmatPlusKPlusN, format_v_zaklPlusstPlusmatPlusKPlusN);
            }
            set {
                this.v_zaklPlusstPlusmatPlusKPlusN = KMPRuntime.Lang.Language.ValBool(value, format_v_zaklPlusstPlusmatPlusKPlusN, null, false);
            }
        }
        
        /// <summary>
        /// Invocation list behind eventUpdate_v_zakl; null while no handler is attached, which is
        /// why the setter checks it before calling.
        /// </summary>
        private System.EventHandler handler_v_zakl;
        
        /// <summary>
        /// Custom accessors combine and remove delegates on the private field;
        /// MethodImplOptions.Synchronized makes each accessor lock on this instance, so concurrent
        /// add and remove calls do not lose a handler.
        /// </summary>
        public event  System.EventHandler eventUpdate_v_zakl {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                this.handler_v_zakl = ((System.EventHandler)(System.Delegate.Combine(this.handler_v_zakl, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                this.handler_v_zakl = ((System.EventHandler)(System.Delegate.Remove(this.handler_v_zakl, value)));
            }
        }
        
        private System.EventHandler handler_v_zaklPlusst;
        
        public event  System.EventHandler eventUpdate_v_zaklPlusst {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                this.handler_v_zaklPlusst = ((System.EventHandler)(System.Delegate.Combine(this.handler_v_zaklPlusst, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                this.handler_v_zaklPlusst = ((System.EventHandler)(System.Delegate.Remove(this.handler_v_zaklPlusst, value)));
            }
        }
        
        private System.EventHandler handler_v_zaklPlusstPlusmat;
        
        public event  System.EventHandler eventUpdate_v_zaklPlusstPlusmat {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                this.handler_v_zaklPlusstPlusmat = ((System.EventHandler)(System.Delegate.Combine(this.handler_v_zaklPlusstPlusmat, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                this.handler_v_zaklPlusstPlusmat = ((System.EventHandler)(System.Delegate.Remove(this.handler_v_zaklPlusstPlusmat, value)));
            }
        }
        
        private System.EventHandler handler_v_zaklPlusstPlusmatPlusK;
        
        public event  System.EventHandler eventUpdate_v_zaklPlusstPlusmatPlusK {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                this.handler_v_zaklPlusstPlusmatPlusK = ((System.EventHandler)(System.Delegate.Combine(this.handler_v_zaklPlusstPlusmatPlusK, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                this.handler_v_zaklPlusstPlusmatPlusK = ((System.EventHandler)(System.Delegate.Remove(this.handler_v_zaklPlusstPlusmatPlusK, value)));
            }
        }
        
        private System.EventHandler handler_v_zaklPlusstPlusmatPlusKPlusN;
        
        public event  System.EventHandler eventUpdate_v_zaklPlusstPlusmatPlusKPlusN {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                this.handler_v_zaklPlusstPlusmatPlusKPlusN = ((System.EventHandler)(System.Delegate.Combine(this.handler_v_zaklPlusstPlusmatPlusKPlusN, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                this.handler_v_zaklPlusstPlusmatPlusKPlusN = ((System.EventHandler)(System.Delegate.Remove(this.handler_v_zaklPlusstPlusmatPlusKPlusN, value)));
            }
        }
        
        /// <summary>
        /// Creates the FieldStack and registers entries in a fixed order: each level's flag, then
        /// the ten columns of that level's table object from Rok to LpDalrafen. Both constructors
        /// call it, so it runs before any Run, while the data engines are still null.
        /// </summary>
        private void RegisterFields() {
            this.reflect = new KMPRuntime.Lang.FieldStack(this, false);
            // Each flag gets four delegates: a getter, a setter through the property (dirty marker
            // and event), a setter writing the backing field directly, and a dirty check. A null
            // or non-boolean value passed to either setter makes the cast throw.
            this.reflect.Register("v-zakl", null, typeof(bool), new KMPRuntime.Lang.FieldStack.GetValue(delegate () {
                        return v_zakl;
                    }), new KMPRuntime.Lang.FieldStack.SetValue(delegate (object val) {
                        this.v_zakl = ((bool)(val));
                    }), new KMPRuntime.Lang.FieldStack.SetValue(delegate (object val) {
                        this.field_v_zakl = ((bool)(val));
                    }), new KMPRuntime.Lang.FieldStack.IsDirty(delegate () {
                        return isDirty_v_zakl;
                    }));
            // Link1's columns are registered right after its flag, so the stack lists each level's
            // flag followed by its row; the same ten calls repeat for every level.
            this.tableDalrafenInwLink1.RegisterRok(this.reflect);
            this.tableDalrafenInwLink1.RegisterMies(this.reflect);
            this.tableDalrafenInwLink1.RegisterSyPoSpis(this.reflect);
            this.tableDalrafenInwLink1.RegisterSyZak(this.reflect);
            this.tableDalrafenInwLink1.RegisterSyStan(this.reflect);
            this.tableDalrafenInwLink1.RegisterSyMod(this.reflect);
            this.tableDalrafenInwLink1.RegisterKRST(this.reflect);
            this.tableDalrafenInwLink1.RegisterNrInw(this.reflect);
            this.tableDalrafenInwLink1.RegisterNrDalrafen(this.reflect);
            this.tableDalrafenInwLink1.RegisterLpDalrafen(this.reflect);
            // The Link15 flag is registered as "v-zakl+st"; the C# names spell each "+" of these
            // registered names as "Plus".
            this.reflect.Register("v-zakl+st", null, typeof(bool), new KMPRuntime.Lang.FieldStack.GetValue(delegate () {
                        return v_zaklPlusst;
                    }), new KMPRuntime.Lang.FieldStack.SetValue(delegate (object val) {
                        this.v_zaklPlusst = ((bool)(val));
                    }), new KMPRuntime.Lang.FieldStack.SetValue(delegate (object val) {
                        this.field_v_zaklPlusst = ((bool)(val));
                    }), new KMPRuntime.Lang.FieldStack.IsDirty(delegate () {
                        return isDirty_v_zaklPlusst;
                    }));
            this.tableDalrafenInwLink15.RegisterRok(this.reflect);
            this.tableDalrafenInwLink15.RegisterMies(this.reflect);
            this.tableDalrafenInwLink15.RegisterSyPoSpis(this.reflect);
            this.tableDalrafenInwLink15.RegisterSyZak(this.reflect);
            this.tableDalrafenInwLink15.RegisterSyStan(this.reflect);
            this.tableDalrafenInwLink15.RegisterSyMod(this.reflect);
            this.tableDalrafenInwLink15.RegisterKRST(this.reflect);
            this.tableDalrafenInwLink15.RegisterNrInw(this.reflect);
            this.tableDalrafenInwLink15.RegisterNrDalrafen(this.reflect);
            this.tableDalrafenInwLink15.RegisterLpDalrafen(this.reflect);
            this.reflect.Register("v-zakl+st+mat", null, typeof(bool), new KMPRuntime.Lang.FieldStack.GetValue(delegate () {
                        return v_zaklPlusstPlusmat;
                    }), new KMPRuntime.Lang.FieldStack.SetValue(delegate (object val) {
                        this.v_zaklPlusstPlusmat = ((bool)(val));
                    }), new KMPRuntime.Lang.FieldStack.SetValue(delegate (object val) {
                        this.field_v_zaklPlusstPlusmat = ((bool)(val));
                    }), new KMPRuntime.Lang.FieldStack.IsDirty(delegate () {
                        return isDirty_v_zaklPlusstPlusmat;
                    }));
            this.tableDalrafenInwLink29.RegisterRok(this.reflect);
            this.tableDalrafenInwLink29.RegisterMies(this.reflect);
            this.tableDalrafenInwLink29.RegisterSyPoSpis(this.reflect);
            this.tableDalrafenInwLink29.RegisterSyZak(this.reflect);
            this.tableDalrafenInwLink29.RegisterSyStan(this.reflect);
            this.tableDalrafenInwLink29.RegisterSyMod(this.reflect);
            this.tableDalrafenInwLink29.RegisterKRST(this.reflect);
            this.tableDalrafenInwLink29.RegisterNrInw(this.reflect);
            this.tableDalrafenInwLink29.RegisterNrDalrafen(this.reflect);
            this.tableDalrafenInwLink29.RegisterLpDalrafen(this.reflect);
            this.reflect.Register("v-zakl+st+mat+K", null, typeof(bool), new KMPRuntime.Lang.FieldStack.GetValue(delegate () {
                        return v_zaklPlusstPlusmatPlusK;
                    }), new KMPRuntime.Lang.FieldStack.SetValue(delegate (object val) {
                        this.v_zaklPlusstPlusmatPlusK = ((bool)(val));
                    }), new KMPRuntime.Lang.FieldStack.SetValue(delegate (object val) {
                        this.field_v_zaklPlusstPlusmatPlusK = ((bool)(val));
                    }), new KMPRuntime.Lang.FieldStack.IsDirty(delegate () {
                        return isDirty_v_zaklPlusstPlusmatPlusK;
                    }));
            this.tableDalrafenInwLink43.RegisterRok(this.reflect);
            this.tableDalrafenInwLink43.RegisterMies(this.reflect);
            this.tableDalrafenInwLink43.RegisterSyPoSpis(this.reflect);
            this.tableDalrafenInwLink43.RegisterSyZak(this.reflect);
            this.tableDalrafenInwLink43.RegisterSyStan(this.reflect);
            this.tableDalrafenInwLink43.RegisterSyMod(this.reflect);
            this.tableDalrafenInwLink43.RegisterKRST(this.reflect);
            this.tableDalrafenInwLink43.RegisterNrInw(this.reflect);
            this.tableDalrafenInwLink43.RegisterNrDalrafen(this.reflect);
            this.tableDalrafenInwLink43.RegisterLpDalrafen(this.reflect);
            this.reflect.Register("v-zakl+st+mat+K+N", null, typeof(bool), new KMPRuntime.Lang.FieldStack.GetValue(delegate () {
                        return v_zaklPlusstPlusmatPlusKPlusN;
                    }), new KMPRuntime.Lang.FieldStack.SetValue(delegate (object val) {
                        this.v_zaklPlusstPlusmatPlusKPlusN = ((bool)(val));
                    }), new KMPRuntime.Lang.FieldStack.SetValue(delegate (object val) {
                        this.field_v_zaklPlusstPlusmatPlusKPlusN = ((bool)(val));
                    }), new KMPRuntime.Lang.FieldStack.IsDirty(delegate () {
                        return isDirty_v_zaklPlusstPlusmatPlusKPlusN;
                    }));
            this.tableDalrafenInwLink57.RegisterRok(this.reflect);
            this.tableDalrafenInwLink57.RegisterMies(this.reflect);
            this.tableDalrafenInwLink57.RegisterSyPoSpis(this.reflect);
            this.tableDalrafenInwLink57.RegisterSyZak(this.reflect);
            this.tableDalrafenInwLink57.RegisterSyStan(this.reflect);
            this.tableDalrafenInwLink57.RegisterSyMod(this.reflect);
            this.tableDalrafenInwLink57.RegisterKRST(this.reflect);
            this.tableDalrafenInwLink57.RegisterNrInw(this.reflect);
            this.tableDalrafenInwLink57.RegisterNrDalrafen(this.reflect);
            this.tableDalrafenInwLink57.RegisterLpDalrafen(this.reflect);
        }
        
        /// <summary>
        /// Clears the five flag dirty markers and asks each table object to clear its own.
        /// RowLoadData calls it after every DataInitialize, found or not, so the values written by
        /// the load itself do not count as changes.
        /// </summary>
        private void ResetDirty() {
            this.isDirty_v_zakl = false;
            this.isDirty_v_zaklPlusst = false;
            this.isDirty_v_zaklPlusstPlusmat = false;
            this.isDirty_v_zaklPlusstPlusmatPlusK = false;
            this.isDirty_v_zaklPlusstPlusmatPlusKPlusN = false;
            this.tableDalrafenInwLink1.ResetDirty();
            this.tableDalrafenInwLink15.ResetDirty();
            this.tableDalrafenInwLink29.ResetDirty();
            this.tableDalrafenInwLink43.ResetDirty();
            this.tableDalrafenInwLink57.ResetDirty();
        }
        
        /// <summary>
        /// Factory equivalent to the constructor that takes the parent.
        /// </summary>
        public static Z_S_M_K_N Provide(F7_Szukaj parentControl) {
            return new Z_S_M_K_N(parentControl);
        }
        
        /// <summary>
        /// Copies the found row of each level whose flag is set into parent.parent.parent: SyZak,
        /// SyStan into v_StanKosz, SyMod into v_MatOdp, KRST, NrInw, NrDalrafen and LpDalrafen.
        /// Blocks run from widest query to narrowest, so the narrowest level that found a row
        /// decides the final values. Example: if Link1 and Link43 found rows, Link1's values are
        /// written, then fully replaced by Link43's. With no flag set nothing is written and
        /// v_modyfikacja keeps its value.
        /// </summary>
        private void RowFinalize() {
            // Each query's matches are a subset of the previous level's, so whenever a narrower
            // level found a row this block has found one too and gets overwritten; Link1's values
            // stand only when no narrower level matched.
            if (this.v_zakl) {
                this.parent.parent.parent.v_Zak.SY_zakladu_Z = this.tableDalrafenInwLink1.SyZak.SY_zakladu_Z;
                this.parent.parent.parent.v_StanKosz.Konto_anal_ = this.tableDalrafenInwLink1.SyStan.Konto_anal_;
                this.parent.parent.parent.v_MatOdp.Konto_anal_ = this.tableDalrafenInwLink1.SyMod.Konto_anal_;
                this.parent.parent.parent.v_KRST.KRST = this.tableDalrafenInwLink1.KRST.KRST;
                this.parent.parent.parent.v_NrInw.S_Indeks = this.tableDalrafenInwLink1.NrInw.S_Indeks;
                // NrDalrafen and LpDalrafen are copied whole, not through a sub-field as the lookup fields
                // are.
                this.parent.parent.parent.v_Dalrafen = this.tableDalrafenInwLink1.NrDalrafen;
                this.parent.parent.parent.v_LP = this.tableDalrafenInwLink1.LpDalrafen;
                // Same number that InitDatabase passes to GetKey when ordering every query.
                this.parent.parent.parent.v_klucz = 7;
                this.parent.parent.parent.v_modyfikacja = true;
            }
            // Overwrites everything the Link1 block wrote whenever both levels found a row.
            if (this.v_zaklPlusst) {
                this.parent.parent.parent.v_Zak.SY_zakladu_Z = this.tableDalrafenInwLink15.SyZak.SY_zakladu_Z;
                this.parent.parent.parent.v_StanKosz.Konto_anal_ = this.tableDalrafenInwLink15.SyStan.Konto_anal_;
                this.parent.parent.parent.v_MatOdp.Konto_anal_ = this.tableDalrafenInwLink15.SyMod.Konto_anal_;
                this.parent.parent.parent.v_KRST.KRST = this.tableDalrafenInwLink15.KRST.KRST;
                this.parent.parent.parent.v_NrInw.S_Indeks = this.tableDalrafenInwLink15.NrInw.S_Indeks;
                this.parent.parent.parent.v_Dalrafen = this.tableDalrafenInwLink15.NrDalrafen;
                this.parent.parent.parent.v_LP = this.tableDalrafenInwLink15.LpDalrafen;
                this.parent.parent.parent.v_klucz = 7;
                this.parent.parent.parent.v_modyfikacja = true;
            }
            if (this.v_zaklPlusstPlusmat) {
                this.parent.parent.parent.v_Zak.SY_zakladu_Z = this.tableDalrafenInwLink29.SyZak.SY_zakladu_Z;
                this.parent.parent.parent.v_StanKosz.Konto_anal_ = this.tableDalrafenInwLink29.SyStan.Konto_anal_;
                this.parent.parent.parent.v_MatOdp.Konto_anal_ = this.tableDalrafenInwLink29.SyMod.Konto_anal_;
                this.parent.parent.parent.v_KRST.KRST = this.tableDalrafenInwLink29.KRST.KRST;
                this.parent.parent.parent.v_NrInw.S_Indeks = this.tableDalrafenInwLink29.NrInw.S_Indeks;
                this.parent.parent.parent.v_Dalrafen = this.tableDalrafenInwLink29.NrDalrafen;
                this.parent.parent.parent.v_LP = this.tableDalrafenInwLink29.LpDalrafen;
                this.parent.parent.parent.v_klucz = 7;
                this.parent.parent.parent.v_modyfikacja = true;
            }
            if (this.v_zaklPlusstPlusmatPlusK) {
                this.parent.parent.parent.v_Zak.SY_zakladu_Z = this.tableDalrafenInwLink43.SyZak.SY_zakladu_Z;
                this.parent.parent.parent.v_StanKosz.Konto_anal_ = this.tableDalrafenInwLink43.SyStan.Konto_anal_;
                this.parent.parent.parent.v_MatOdp.Konto_anal_ = this.tableDalrafenInwLink43.SyMod.Konto_anal_;
                this.parent.parent.parent.v_KRST.KRST = this.tableDalrafenInwLink43.KRST.KRST;
                this.parent.parent.parent.v_NrInw.S_Indeks = this.tableDalrafenInwLink43.NrInw.S_Indeks;
                this.parent.parent.parent.v_Dalrafen = this.tableDalrafenInwLink43.NrDalrafen;
                this.parent.parent.parent.v_LP = this.tableDalrafenInwLink43.LpDalrafen;
                this.parent.parent.parent.v_klucz = 7;
                this.parent.parent.parent.v_modyfikacja = true;
            }
            // Runs last, so Link57's row wins whenever it was found.
            if (this.v_zaklPlusstPlusmatPlusKPlusN) {
                this.parent.parent.parent.v_Zak.SY_zakladu_Z = this.tableDalrafenInwLink57.SyZak.SY_zakladu_Z;
                this.parent.parent.parent.v_StanKosz.Konto_anal_ = this.tableDalrafenInwLink57.SyStan.Konto_anal_;
                this.parent.parent.parent.v_MatOdp.Konto_anal_ = this.tableDalrafenInwLink57.SyMod.Konto_anal_;
                this.parent.parent.parent.v_KRST.KRST = this.tableDalrafenInwLink57.KRST.KRST;
                this.parent.parent.parent.v_NrInw.S_Indeks = this.tableDalrafenInwLink57.NrInw.S_Indeks;
                this.parent.parent.parent.v_Dalrafen = this.tableDalrafenInwLink57.NrDalrafen;
                this.parent.parent.parent.v_LP = this.tableDalrafenInwLink57.LpDalrafen;
                this.parent.parent.parent.v_klucz = 7;
                this.parent.parent.parent.v_modyfikacja = true;
            }
        }
        
        /// <summary>
        /// Builds the five queries once per Run: each table object gets the same ten-column list,
        /// its table, a where filter and the order from GetKey(7, true), and its engine is stored
        /// for DataInitialize. The filters nest: each level keeps the previous level's conditions,
        /// turns its &gt;= into =, and adds &gt;= on the next column, in the order SyZak, SyStan,
        /// SyMod, KRST, NrInw.
        /// </summary>
        private void InitDatabase() {
            this.tableDalrafenInwLink1.SetFields("Rok,Mies,SyPoSpis,SyZak,SyStan,SyMod,KRST,NrInw,NrDalrafen,LpDalrafen");
            this.tableDalrafenInwLink1.CreateTable();
            // Example: with @SyZakMin bound to 3, rows of the chosen year, month and PoleSpis
            // whose SyZak is 3 or higher match, and DataInitialize takes the first of them in
            // key-7 order.
            this.tableDalrafenInwLink1.SetWhereFilter("(Rok = @RokMin) AND (Mies = @MiesMin) AND (SyPoSpis = @SyPoSpisMin) AND (SyZak >" +
                    "= @SyZakMin)");
            // The key order decides which matching row counts as first at every level; RowFinalize
            // sets v_klucz to the same 7.
            this.tableDalrafenInwLink1.SetOrder(this.tableDalrafenInwLink1.GetKey(7, true));
            this.DataSource1tableDalrafenInw = this.tableDalrafenInwLink1.GetSource();
            this.tableDalrafenInwLink15.SetFields("Rok,Mies,SyPoSpis,SyZak,SyStan,SyMod,KRST,NrInw,NrDalrafen,LpDalrafen");
            this.tableDalrafenInwLink15.CreateTable();
            // Example: with SyZak 3 and SyStan 40 bound, rows (3, 40) and (3, 41) match, but (4,
            // 0) does not, although Link1 would accept it.
            this.tableDalrafenInwLink15.SetWhereFilter("(Rok = @RokMin) AND (Mies = @MiesMin) AND (SyPoSpis = @SyPoSpisMin) AND (SyZak =" +
                    " @SyZakMin) AND (SyStan >= @SyStanMin)");
            this.tableDalrafenInwLink15.SetOrder(this.tableDalrafenInwLink15.GetKey(7, true));
            this.DataSource15tableDalrafenInw = this.tableDalrafenInwLink15.GetSource();
            this.tableDalrafenInwLink29.SetFields("Rok,Mies,SyPoSpis,SyZak,SyStan,SyMod,KRST,NrInw,NrDalrafen,LpDalrafen");
            this.tableDalrafenInwLink29.CreateTable();
            // Fixes SyStan as well and bounds SyMod from below with the parent's v_MatOdp value.
            this.tableDalrafenInwLink29.SetWhereFilter("(Rok = @RokMin) AND (Mies = @MiesMin) AND (SyPoSpis = @SyPoSpisMin) AND (SyZak =" +
                    " @SyZakMin) AND (SyStan = @SyStanMin) AND (SyMod >= @SyModMin)");
            this.tableDalrafenInwLink29.SetOrder(this.tableDalrafenInwLink29.GetKey(7, true));
            this.DataSource29tableDalrafenInw = this.tableDalrafenInwLink29.GetSource();
            this.tableDalrafenInwLink43.SetFields("Rok,Mies,SyPoSpis,SyZak,SyStan,SyMod,KRST,NrInw,NrDalrafen,LpDalrafen");
            this.tableDalrafenInwLink43.CreateTable();
            // Fixes SyMod as well and bounds KRST from below with the parent's v_KRST value.
            this.tableDalrafenInwLink43.SetWhereFilter("(Rok = @RokMin) AND (Mies = @MiesMin) AND (SyPoSpis = @SyPoSpisMin) AND (SyZak =" +
                    " @SyZakMin) AND (SyStan = @SyStanMin) AND (SyMod = @SyModMin) AND (KRST >= @KRSTMin" +
                    ")");
            this.tableDalrafenInwLink43.SetOrder(this.tableDalrafenInwLink43.GetKey(7, true));
            this.DataSource43tableDalrafenInw = this.tableDalrafenInwLink43.GetSource();
            this.tableDalrafenInwLink57.SetFields("Rok,Mies,SyPoSpis,SyZak,SyStan,SyMod,KRST,NrInw,NrDalrafen,LpDalrafen");
            this.tableDalrafenInwLink57.CreateTable();
            // Fixes KRST as well and bounds NrInw from below with the parent's v_NrInw index.
            this.tableDalrafenInwLink57.SetWhereFilter("(Rok = @RokMin) AND (Mies = @MiesMin) AND (SyPoSpis = @SyPoSpisMin) AND (SyZak =" +
                    " @SyZakMin) AND (SyStan = @SyStanMin) AND (SyMod = @SyModMin) AND (KRST = @KRSTMin" +
                    ") AND (NrInw >= @NrInwMin)");
            this.tableDalrafenInwLink57.SetOrder(this.tableDalrafenInwLink57.GetKey(7, true));
            this.DataSource57tableDalrafenInw = this.tableDalrafenInwLink57.GetSource();
        }
        
        /// <summary>
        /// Runs one search pass: puts a new ExecutionControl on the shared FormStack, builds the
        /// queries, then loops while RowLoadData returns true, each time copying results with
        /// RowFinalize, calling Update on all five table objects for each mode the control reports,
        /// and calling ApplicationEvents. Terminate runs before the control leaves the stack, so an
        /// override still finds it there.
        /// </summary>
        public virtual void Run() {
            // A new control on every run, so CurrentDataRow starts at whatever the
            // ExecutionControl constructor sets; RowLoadData loads only while it reads -1.
            this.executionControl = new KMPRuntime.Flow.ExecutionControl('M', true, true, true, true);
            // Pushed before InitDatabase and removed only after Terminate, so the control stays on
            // the shared stack for the whole search.
            KMPRuntime.Flow.FormStack.Stack.Add(this.executionControl);
            this.InitDatabase();
            // RowNumber counts 0, 1 and on, but the first load sets CurrentDataRow to 0 and
            // RowLoadData returns false on any call made with CurrentDataRow other than -1, so the
            // body runs at most once.
            for (int RowNumber = 0; this.RowLoadData(RowNumber); RowNumber = (RowNumber + 1)) {
                this.RowFinalize();
                // The three mode checks are independent: if the control reports more than one
                // mode, each table object's Update runs once per reported mode in the same pass.
                if (this.executionControl.IsCreateMode) {
                    this.tableDalrafenInwLink1.Update();
                    this.tableDalrafenInwLink15.Update();
                    this.tableDalrafenInwLink29.Update();
                    this.tableDalrafenInwLink43.Update();
                    this.tableDalrafenInwLink57.Update();
                }
                if (this.executionControl.IsUpdateMode) {
                    this.tableDalrafenInwLink1.Update();
                    this.tableDalrafenInwLink15.Update();
                    this.tableDalrafenInwLink29.Update();
                    this.tableDalrafenInwLink43.Update();
                    this.tableDalrafenInwLink57.Update();
                }
                if (this.executionControl.IsDeleteMode) {
                    this.tableDalrafenInwLink1.Update();
                    this.tableDalrafenInwLink15.Update();
                    this.tableDalrafenInwLink29.Update();
                    this.tableDalrafenInwLink43.Update();
                    this.tableDalrafenInwLink57.Update();
                }
                this.executionControl.ApplicationEvents();
            }
            this.Terminate();
            KMPRuntime.Flow.FormStack.Stack.Remove(this.executionControl);
        }
        
        /// <summary>
        /// Empty hook that Run calls after the loop, before the control is removed from FormStack.
        /// </summary>
        public virtual void Terminate() {
        }
        
        /// <summary>
        /// Empty hook; nothing in this class calls it.
        /// </summary>
        public virtual void CloseForm() {
        }
        
        /// <summary>
        /// Loads data for RowNumber and tells Run whether to go on. DisableKeys is set for the
        /// duration and cleared on every return path. It returns false without loading when
        /// CurrentDataRow is not -1; otherwise it runs DataInitialize, records RowNumber as
        /// CurrentDataRow, clears all dirty markers and returns DataInitialize's result.
        /// </summary>
        public virtual bool RowLoadData(int RowNumber) {
            this.executionControl.DisableKeys = true;
            bool isLoadComplete;
            // isBreakLoop starts as true, so the || below short-circuits: Keyboard.PoolEscKey is
            // not called and isBreakLoop stays true, leaving the check below to depend on
            // CurrentDataRow alone.
            bool isBreakLoop = true;
            isBreakLoop = (isBreakLoop || KMPRuntime.Lang.Keyboard.PoolEscKey());
            // Example from Run: the call with RowNumber 0 finds -1, skips this exit and loads; the
            // call with RowNumber 1 finds 0 and returns false here.
            if ((this.executionControl.CurrentDataRow != -1)) {
                if (isBreakLoop) {
                    this.executionControl.DisableKeys = false;
                    return false;
                }
            }
            isLoadComplete = this.DataInitialize(RowNumber);
            // Recorded before the result is checked, so even a load reporting false moves
            // CurrentDataRow off -1 and the next call returns false.
            this.executionControl.CurrentDataRow = RowNumber;
            if (isLoadComplete) {
                this.ResetDirty();
                this.executionControl.DisableKeys = false;
                return true;
            }
            else {
                this.ResetDirty();
                this.executionControl.DisableKeys = false;
                return false;
            }
        }
        
        /// <summary>
        /// Rebinds and reruns each level's query with the current parent values and loads row 0 of
        /// each result into its table object, setting the level's flag to whether a row exists.
        /// Levels are independent: no query reads another level's result, only values on parent and
        /// parent.parent.parent. Returns true on every path, so found or not found is reported only
        /// through the flags.
        /// </summary>
        private bool DataInitialize(int RowNumber) {
            // Identities are cleared first, so a level whose engine is null carries no identity
            // from an earlier load; its column values are not cleared here.
            this.tableDalrafenInwLink1.ResetIdentity();
            this.tableDalrafenInwLink15.ResetIdentity();
            this.tableDalrafenInwLink29.ResetIdentity();
            this.tableDalrafenInwLink43.ResetIdentity();
            this.tableDalrafenInwLink57.ResetIdentity();
            if ((this.DataSource1tableDalrafenInw != null)) {
                // Year, month and PoleSpis come from parent.parent.parent, each passed through the
                // table object's Prepare method for that column before binding.
                this.DataSource1tableDalrafenInw.AddQuery("RokMin", this.tableDalrafenInwLink1.PrepareRok(this.parent.parent.parent.v_rok.Rok));
                this.DataSource1tableDalrafenInw.AddQuery("RokMax", this.tableDalrafenInwLink1.PrepareRok(this.parent.parent.parent.v_rok.Rok));
                this.DataSource1tableDalrafenInw.AddQuery("MiesMin", this.tableDalrafenInwLink1.PrepareMies(this.parent.parent.parent.v_mies.Miesiac));
                this.DataSource1tableDalrafenInw.AddQuery("MiesMax", this.tableDalrafenInwLink1.PrepareMies(this.parent.parent.parent.v_mies.Miesiac));
                this.DataSource1tableDalrafenInw.AddQuery("SyPoSpisMin", this.tableDalrafenInwLink1.PrepareSyPoSpis(this.parent.parent.parent.v_PoleSpis.SySlownik));
                this.DataSource1tableDalrafenInw.AddQuery("SyPoSpisMax", this.tableDalrafenInwLink1.PrepareSyPoSpis(this.parent.parent.parent.v_PoleSpis.SySlownik));
                // SyZakMin, like every later bound, comes from the direct parent, not from
                // parent.parent.parent where RowFinalize writes results.
                this.DataSource1tableDalrafenInw.AddQuery("SyZakMin", this.tableDalrafenInwLink1.PrepareSyZak(this.parent.v_Zak.SY_zakladu_Z));
                this.DataSource1tableDalrafenInw.ReinitSource();
            }
            if ((this.DataSource1tableDalrafenInw != null)) {
                // Only row 0 is read and further matches are ignored, so the >= bound together
                // with the key-7 order decides which row is taken.
                if (this.DataSource1tableDalrafenInw.HasRow(0)) {
                    System.Data.DataRowView dataRow1N8pacDPNEkS05fLnyYL8Egtableark = this.DataSource1tableDalrafenInw.ReadRow(0);
                    this.tableDalrafenInwLink1.ReadIdentity(dataRow1N8pacDPNEkS05fLnyYL8Egtableark);
                    this.tableDalrafenInwLink1.ReadRok(dataRow1N8pacDPNEkS05fLnyYL8Egtableark);
                    this.tableDalrafenInwLink1.ReadMies(dataRow1N8pacDPNEkS05fLnyYL8Egtableark);
                    this.tableDalrafenInwLink1.ReadSyPoSpis(dataRow1N8pacDPNEkS05fLnyYL8Egtableark);
                    this.tableDalrafenInwLink1.ReadSyZak(dataRow1N8pacDPNEkS05fLnyYL8Egtableark);
                    this.tableDalrafenInwLink1.ReadSyStan(dataRow1N8pacDPNEkS05fLnyYL8Egtableark);
                    this.tableDalrafenInwLink1.ReadSyMod(dataRow1N8pacDPNEkS05fLnyYL8Egtableark);
                    this.tableDalrafenInwLink1.ReadKRST(dataRow1N8pacDPNEkS05fLnyYL8Egtableark);
                    this.tableDalrafenInwLink1.ReadNrInw(dataRow1N8pacDPNEkS05fLnyYL8Egtableark);
                    this.tableDalrafenInwLink1.ReadNrDalrafen(dataRow1N8pacDPNEkS05fLnyYL8Egtableark);
                    this.tableDalrafenInwLink1.ReadLpDalrafen(dataRow1N8pacDPNEkS05fLnyYL8Egtableark);
                    // Assigned after every column is read and through the property, so it marks
                    // the flag dirty and may raise eventUpdate_v_zakl; RowLoadData clears the
                    // marker afterwards.
                    this.v_zakl = true;
                }
                else {
                    // No match: the identity and all ten columns go back to 0 or the empty string,
                    // so the table object holds nothing from an earlier load, and the flag turns
                    // false so RowFinalize skips this level.
                    this.tableDalrafenInwLink1.ResetIdentity();
                    this.tableDalrafenInwLink1.Rok.Rok = 0;
                    this.tableDalrafenInwLink1.Mies.Miesiac = 0;
                    this.tableDalrafenInwLink1.SyPoSpis.SySlownik = "";
                    this.tableDalrafenInwLink1.SyZak.SY_zakladu_Z = 0;
                    this.tableDalrafenInwLink1.SyStan.Konto_anal_ = 0;
                    this.tableDalrafenInwLink1.SyMod.Konto_anal_ = 0;
                    this.tableDalrafenInwLink1.KRST.KRST = 0;
                    this.tableDalrafenInwLink1.NrInw.S_Indeks = "";
                    this.tableDalrafenInwLink1.NrDalrafen = 0;
                    this.tableDalrafenInwLink1.LpDalrafen = 0;
                    this.v_zakl = false;
                }
            }
            if ((this.DataSource15tableDalrafenInw != null)) {
                this.DataSource15tableDalrafenInw.AddQuery("RokMin", this.tableDalrafenInwLink15.PrepareRok(this.parent.parent.parent.v_rok.Rok));
                this.DataSource15tableDalrafenInw.AddQuery("RokMax", this.tableDalrafenInwLink15.PrepareRok(this.parent.parent.parent.v_rok.Rok));
                this.DataSource15tableDalrafenInw.AddQuery("MiesMin", this.tableDalrafenInwLink15.PrepareMies(this.parent.parent.parent.v_mies.Miesiac));
                this.DataSource15tableDalrafenInw.AddQuery("MiesMax", this.tableDalrafenInwLink15.PrepareMies(this.parent.parent.parent.v_mies.Miesiac));
                this.DataSource15tableDalrafenInw.AddQuery("SyPoSpisMin", this.tableDalrafenInwLink15.PrepareSyPoSpis(this.parent.parent.parent.v_PoleSpis.SySlownik));
                this.DataSource15tableDalrafenInw.AddQuery("SyPoSpisMax", this.tableDalrafenInwLink15.PrepareSyPoSpis(this.parent.parent.parent.v_PoleSpis.SySlownik));
                // From Link15 on, each column the previous level bounded from below is bound as
                // both Min and Max, and one new Min is added for the next column.
                this.DataSource15tableDalrafenInw.AddQuery("SyZakMin", this.tableDalrafenInwLink15.PrepareSyZak(this.parent.v_Zak.SY_zakladu_Z));
                this.DataSource15tableDalrafenInw.AddQuery("SyZakMax", this.tableDalrafenInwLink15.PrepareSyZak(this.parent.v_Zak.SY_zakladu_Z));
                // SyStanMin is read from parent.v_Stan, while RowFinalize writes the found SyStan
                // into v_StanKosz on parent.parent.parent.
                this.DataSource15tableDalrafenInw.AddQuery("SyStanMin", this.tableDalrafenInwLink15.PrepareSyStan(this.parent.v_Stan.Konto_anal_));
                this.DataSource15tableDalrafenInw.ReinitSource();
            }
            if ((this.DataSource15tableDalrafenInw != null)) {
                if (this.DataSource15tableDalrafenInw.HasRow(0)) {
                    System.Data.DataRowView dataRow1dMxq0g1KXkWDb9hGdRTNBwtableark = this.DataSource15tableDalrafenInw.ReadRow(0);
                    this.tableDalrafenInwLink15.ReadIdentity(dataRow1dMxq0g1KXkWDb9hGdRTNBwtableark);
                    this.tableDalrafenInwLink15.ReadRok(dataRow1dMxq0g1KXkWDb9hGdRTNBwtableark);
                    this.tableDalrafenInwLink15.ReadMies(dataRow1dMxq0g1KXkWDb9hGdRTNBwtableark);
                    this.tableDalrafenInwLink15.ReadSyPoSpis(dataRow1dMxq0g1KXkWDb9hGdRTNBwtableark);
                    this.tableDalrafenInwLink15.ReadSyZak(dataRow1dMxq0g1KXkWDb9hGdRTNBwtableark);
                    this.tableDalrafenInwLink15.ReadSyStan(dataRow1dMxq0g1KXkWDb9hGdRTNBwtableark);
                    this.tableDalrafenInwLink15.ReadSyMod(dataRow1dMxq0g1KXkWDb9hGdRTNBwtableark);
                    this.tableDalrafenInwLink15.ReadKRST(dataRow1dMxq0g1KXkWDb9hGdRTNBwtableark);
                    this.tableDalrafenInwLink15.ReadNrInw(dataRow1dMxq0g1KXkWDb9hGdRTNBwtableark);
                    this.tableDalrafenInwLink15.ReadNrDalrafen(dataRow1dMxq0g1KXkWDb9hGdRTNBwtableark);
                    this.tableDalrafenInwLink15.ReadLpDalrafen(dataRow1dMxq0g1KXkWDb9hGdRTNBwtableark);
                    this.v_zaklPlusst = true;
                }
                else {
                    this.tableDalrafenInwLink15.ResetIdentity();
                    this.tableDalrafenInwLink15.Rok.Rok = 0;
                    this.tableDalrafenInwLink15.Mies.Miesiac = 0;
                    this.tableDalrafenInwLink15.SyPoSpis.SySlownik = "";
                    this.tableDalrafenInwLink15.SyZak.SY_zakladu_Z = 0;
                    this.tableDalrafenInwLink15.SyStan.Konto_anal_ = 0;
                    this.tableDalrafenInwLink15.SyMod.Konto_anal_ = 0;
                    this.tableDalrafenInwLink15.KRST.KRST = 0;
                    this.tableDalrafenInwLink15.NrInw.S_Indeks = "";
                    this.tableDalrafenInwLink15.NrDalrafen = 0;
                    this.tableDalrafenInwLink15.LpDalrafen = 0;
                    this.v_zaklPlusst = false;
                }
            }
            if ((this.DataSource29tableDalrafenInw != null)) {
                this.DataSource29tableDalrafenInw.AddQuery("RokMin", this.tableDalrafenInwLink29.PrepareRok(this.parent.parent.parent.v_rok.Rok));
                this.DataSource29tableDalrafenInw.AddQuery("RokMax", this.tableDalrafenInwLink29.PrepareRok(this.parent.parent.parent.v_rok.Rok));
                this.DataSource29tableDalrafenInw.AddQuery("MiesMin", this.tableDalrafenInwLink29.PrepareMies(this.parent.parent.parent.v_mies.Miesiac));
                this.DataSource29tableDalrafenInw.AddQuery("MiesMax", this.tableDalrafenInwLink29.PrepareMies(this.parent.parent.parent.v_mies.Miesiac));
                this.DataSource29tableDalrafenInw.AddQuery("SyPoSpisMin", this.tableDalrafenInwLink29.PrepareSyPoSpis(this.parent.parent.parent.v_PoleSpis.SySlownik));
                this.DataSource29tableDalrafenInw.AddQuery("SyPoSpisMax", this.tableDalrafenInwLink29.PrepareSyPoSpis(this.parent.parent.parent.v_PoleSpis.SySlownik));
                this.DataSource29tableDalrafenInw.AddQuery("SyZakMin", this.tableDalrafenInwLink29.PrepareSyZak(this.parent.v_Zak.SY_zakladu_Z));
                this.DataSource29tableDalrafenInw.AddQuery("SyZakMax", this.tableDalrafenInwLink29.PrepareSyZak(this.parent.v_Zak.SY_zakladu_Z));
                this.DataSource29tableDalrafenInw.AddQuery("SyStanMin", this.tableDalrafenInwLink29.PrepareSyStan(this.parent.v_Stan.Konto_anal_));
                this.DataSource29tableDalrafenInw.AddQuery("SyStanMax", this.tableDalrafenInwLink29.PrepareSyStan(this.parent.v_Stan.Konto_anal_));
                // SyModMin comes from parent.v_MatOdp, the same name RowFinalize writes to on
                // parent.parent.parent.
                this.DataSource29tableDalrafenInw.AddQuery("SyModMin", this.tableDalrafenInwLink29.PrepareSyMod(this.parent.v_MatOdp.Konto_anal_));
                this.DataSource29tableDalrafenInw.ReinitSource();
            }
            if ((this.DataSource29tableDalrafenInw != null)) {
                if (this.DataSource29tableDalrafenInw.HasRow(0)) {
                    System.Data.DataRowView dataRow14H1dgK60u0KMKT8Bijv8gvUtableark = this.DataSource29tableDalrafenInw.ReadRow(0);
                    this.tableDalrafenInwLink29.ReadIdentity(dataRow14H1dgK60u0KMKT8Bijv8gvUtableark);
                    this.tableDalrafenInwLink29.ReadRok(dataRow14H1dgK60u0KMKT8Bijv8gvUtableark);
                    this.tableDalrafenInwLink29.ReadMies(dataRow14H1dgK60u0KMKT8Bijv8gvUtableark);
                    this.tableDalrafenInwLink29.ReadSyPoSpis(dataRow14H1dgK60u0KMKT8Bijv8gvUtableark);
                    this.tableDalrafenInwLink29.ReadSyZak(dataRow14H1dgK60u0KMKT8Bijv8gvUtableark);
                    this.tableDalrafenInwLink29.ReadSyStan(dataRow14H1dgK60u0KMKT8Bijv8gvUtableark);
                    this.tableDalrafenInwLink29.ReadSyMod(dataRow14H1dgK60u0KMKT8Bijv8gvUtableark);
                    this.tableDalrafenInwLink29.ReadKRST(dataRow14H1dgK60u0KMKT8Bijv8gvUtableark);
                    this.tableDalrafenInwLink29.ReadNrInw(dataRow14H1dgK60u0KMKT8Bijv8gvUtableark);
                    this.tableDalrafenInwLink29.ReadNrDalrafen(dataRow14H1dgK60u0KMKT8Bijv8gvUtableark);
                    this.tableDalrafenInwLink29.ReadLpDalrafen(dataRow14H1dgK60u0KMKT8Bijv8gvUtableark);
                    this.v_zaklPlusstPlusmat = true;
                }
                else {
                    this.tableDalrafenInwLink29.ResetIdentity();
                    this.tableDalrafenInwLink29.Rok.Rok = 0;
                    this.tableDalrafenInwLink29.Mies.Miesiac = 0;
                    this.tableDalrafenInwLink29.SyPoSpis.SySlownik = "";
                    this.tableDalrafenInwLink29.SyZak.SY_zakladu_Z = 0;
                    this.tableDalrafenInwLink29.SyStan.Konto_anal_ = 0;
                    this.tableDalrafenInwLink29.SyMod.Konto_anal_ = 0;
                    this.tableDalrafenInwLink29.KRST.KRST = 0;
                    this.tableDalrafenInwLink29.NrInw.S_Indeks = "";
                    this.tableDalrafenInwLink29.NrDalrafen = 0;
                    this.tableDalrafenInwLink29.LpDalrafen = 0;
                    this.v_zaklPlusstPlusmat = false;
                }
            }
            if ((this.DataSource43tableDalrafenInw != null)) {
                this.DataSource43tableDalrafenInw.AddQuery("RokMin", this.tableDalrafenInwLink43.PrepareRok(this.parent.parent.parent.v_rok.Rok));
                this.DataSource43tableDalrafenInw.AddQuery("RokMax", this.tableDalrafenInwLink43.PrepareRok(this.parent.parent.parent.v_rok.Rok));
                this.DataSource43tableDalrafenInw.AddQuery("MiesMin", this.tableDalrafenInwLink43.PrepareMies(this.parent.parent.parent.v_mies.Miesiac));
                this.DataSource43tableDalrafenInw.AddQuery("MiesMax", this.tableDalrafenInwLink43.PrepareMies(this.parent.parent.parent.v_mies.Miesiac));
                this.DataSource43tableDalrafenInw.AddQuery("SyPoSpisMin", this.tableDalrafenInwLink43.PrepareSyPoSpis(this.parent.parent.parent.v_PoleSpis.SySlownik));
                this.DataSource43tableDalrafenInw.AddQuery("SyPoSpisMax", this.tableDalrafenInwLink43.PrepareSyPoSpis(this.parent.parent.parent.v_PoleSpis.SySlownik));
                this.DataSource43tableDalrafenInw.AddQuery("SyZakMin", this.tableDalrafenInwLink43.PrepareSyZak(this.parent.v_Zak.SY_zakladu_Z));
                this.DataSource43tableDalrafenInw.AddQuery("SyZakMax", this.tableDalrafenInwLink43.PrepareSyZak(this.parent.v_Zak.SY_zakladu_Z));
                this.DataSource43tableDalrafenInw.AddQuery("SyStanMin", this.tableDalrafenInwLink43.PrepareSyStan(this.parent.v_Stan.Konto_anal_));
                this.DataSource43tableDalrafenInw.AddQuery("SyStanMax", this.tableDalrafenInwLink43.PrepareSyStan(this.parent.v_Stan.Konto_anal_));
                this.DataSource43tableDalrafenInw.AddQuery("SyModMin", this.tableDalrafenInwLink43.PrepareSyMod(this.parent.v_MatOdp.Konto_anal_));
                this.DataSource43tableDalrafenInw.AddQuery("SyModMax", this.tableDalrafenInwLink43.PrepareSyMod(this.parent.v_MatOdp.Konto_anal_));
                // KRSTMin comes from parent.v_KRST, the last numeric bound of the chain.
                this.DataSource43tableDalrafenInw.AddQuery("KRSTMin", this.tableDalrafenInwLink43.PrepareKRST(this.parent.v_KRST.KRST));
                this.DataSource43tableDalrafenInw.ReinitSource();
            }
            if ((this.DataSource43tableDalrafenInw != null)) {
                if (this.DataSource43tableDalrafenInw.HasRow(0)) {
                    System.Data.DataRowView dataRow1YOJYYiV80WBQHXYrxIOV8AFtableark = this.DataSource43tableDalrafenInw.ReadRow(0);
                    this.tableDalrafenInwLink43.ReadIdentity(dataRow1YOJYYiV80WBQHXYrxIOV8AFtableark);
                    this.tableDalrafenInwLink43.ReadRok(dataRow1YOJYYiV80WBQHXYrxIOV8AFtableark);
                    this.tableDalrafenInwLink43.ReadMies(dataRow1YOJYYiV80WBQHXYrxIOV8AFtableark);
                    this.tableDalrafenInwLink43.ReadSyPoSpis(dataRow1YOJYYiV80WBQHXYrxIOV8AFtableark);
                    this.tableDalrafenInwLink43.ReadSyZak(dataRow1YOJYYiV80WBQHXYrxIOV8AFtableark);
                    this.tableDalrafenInwLink43.ReadSyStan(dataRow1YOJYYiV80WBQHXYrxIOV8AFtableark);
                    this.tableDalrafenInwLink43.ReadSyMod(dataRow1YOJYYiV80WBQHXYrxIOV8AFtableark);
                    this.tableDalrafenInwLink43.ReadKRST(dataRow1YOJYYiV80WBQHXYrxIOV8AFtableark);
                    this.tableDalrafenInwLink43.ReadNrInw(dataRow1YOJYYiV80WBQHXYrxIOV8AFtableark);
                    this.tableDalrafenInwLink43.ReadNrDalrafen(dataRow1YOJYYiV80WBQHXYrxIOV8AFtableark);
                    this.tableDalrafenInwLink43.ReadLpDalrafen(dataRow1YOJYYiV80WBQHXYrxIOV8AFtableark);
                    this.v_zaklPlusstPlusmatPlusK = true;
                }
                else {
                    this.tableDalrafenInwLink43.ResetIdentity();
                    this.tableDalrafenInwLink43.Rok.Rok = 0;
                    this.tableDalrafenInwLink43.Mies.Miesiac = 0;
                    this.tableDalrafenInwLink43.SyPoSpis.SySlownik = "";
                    this.tableDalrafenInwLink43.SyZak.SY_zakladu_Z = 0;
                    this.tableDalrafenInwLink43.SyStan.Konto_anal_ = 0;
                    this.tableDalrafenInwLink43.SyMod.Konto_anal_ = 0;
                    this.tableDalrafenInwLink43.KRST.KRST = 0;
                    this.tableDalrafenInwLink43.NrInw.S_Indeks = "";
                    this.tableDalrafenInwLink43.NrDalrafen = 0;
                    this.tableDalrafenInwLink43.LpDalrafen = 0;
                    this.v_zaklPlusstPlusmatPlusK = false;
                }
            }
            if ((this.DataSource57tableDalrafenInw != null)) {
                this.DataSource57tableDalrafenInw.AddQuery("RokMin", this.tableDalrafenInwLink57.PrepareRok(this.parent.parent.parent.v_rok.Rok));
                this.DataSource57tableDalrafenInw.AddQuery("RokMax", this.tableDalrafenInwLink57.PrepareRok(this.parent.parent.parent.v_rok.Rok));
                this.DataSource57tableDalrafenInw.AddQuery("MiesMin", this.tableDalrafenInwLink57.PrepareMies(this.parent.parent.parent.v_mies.Miesiac));
                this.DataSource57tableDalrafenInw.AddQuery("MiesMax", this.tableDalrafenInwLink57.PrepareMies(this.parent.parent.parent.v_mies.Miesiac));
                this.DataSource57tableDalrafenInw.AddQuery("SyPoSpisMin", this.tableDalrafenInwLink57.PrepareSyPoSpis(this.parent.parent.parent.v_PoleSpis.SySlownik));
                this.DataSource57tableDalrafenInw.AddQuery("SyPoSpisMax", this.tableDalrafenInwLink57.PrepareSyPoSpis(this.parent.parent.parent.v_PoleSpis.SySlownik));
                this.DataSource57tableDalrafenInw.AddQuery("SyZakMin", this.tableDalrafenInwLink57.PrepareSyZak(this.parent.v_Zak.SY_zakladu_Z));
                this.DataSource57tableDalrafenInw.AddQuery("SyZakMax", this.tableDalrafenInwLink57.PrepareSyZak(this.parent.v_Zak.SY_zakladu_Z));
                this.DataSource57tableDalrafenInw.AddQuery("SyStanMin", this.tableDalrafenInwLink57.PrepareSyStan(this.parent.v_Stan.Konto_anal_));
                this.DataSource57tableDalrafenInw.AddQuery("SyStanMax", this.tableDalrafenInwLink57.PrepareSyStan(this.parent.v_Stan.Konto_anal_));
                this.DataSource57tableDalrafenInw.AddQuery("SyModMin", this.tableDalrafenInwLink57.PrepareSyMod(this.parent.v_MatOdp.Konto_anal_));
                this.DataSource57tableDalrafenInw.AddQuery("SyModMax", this.tableDalrafenInwLink57.PrepareSyMod(this.parent.v_MatOdp.Konto_anal_));
                this.DataSource57tableDalrafenInw.AddQuery("KRSTMin", this.tableDalrafenInwLink57.PrepareKRST(this.parent.v_KRST.KRST));
                this.DataSource57tableDalrafenInw.AddQuery("KRSTMax", this.tableDalrafenInwLink57.PrepareKRST(this.parent.v_KRST.KRST));
                // NrInwMin comes from parent.v_NrInw.S_Indeks, the only bound taken from a string
                // field.
                this.DataSource57tableDalrafenInw.AddQuery("NrInwMin", this.tableDalrafenInwLink57.PrepareNrInw(this.parent.v_NrInw.S_Indeks));
                this.DataSource57tableDalrafenInw.ReinitSource();
            }
            if ((this.DataSource57tableDalrafenInw != null)) {
                if (this.DataSource57tableDalrafenInw.HasRow(0)) {
                    System.Data.DataRowView dataRowB4zPOyArsUCkRWbz1l12X3Qtableark = this.DataSource57tableDalrafenInw.ReadRow(0);
                    this.tableDalrafenInwLink57.ReadIdentity(dataRowB4zPOyArsUCkRWbz1l12X3Qtableark);
                    this.tableDalrafenInwLink57.ReadRok(dataRowB4zPOyArsUCkRWbz1l12X3Qtableark);
                    this.tableDalrafenInwLink57.ReadMies(dataRowB4zPOyArsUCkRWbz1l12X3Qtableark);
                    this.tableDalrafenInwLink57.ReadSyPoSpis(dataRowB4zPOyArsUCkRWbz1l12X3Qtableark);
                    this.tableDalrafenInwLink57.ReadSyZak(dataRowB4zPOyArsUCkRWbz1l12X3Qtableark);
                    this.tableDalrafenInwLink57.ReadSyStan(dataRowB4zPOyArsUCkRWbz1l12X3Qtableark);
                    this.tableDalrafenInwLink57.ReadSyMod(dataRowB4zPOyArsUCkRWbz1l12X3Qtableark);
                    this.tableDalrafenInwLink57.ReadKRST(dataRowB4zPOyArsUCkRWbz1l12X3Qtableark);
                    this.tableDalrafenInwLink57.ReadNrInw(dataRowB4zPOyArsUCkRWbz1l12X3Qtableark);
                    this.tableDalrafenInwLink57.ReadNrDalrafen(dataRowB4zPOyArsUCkRWbz1l12X3Qtableark);
                    this.tableDalrafenInwLink57.ReadLpDalrafen(dataRowB4zPOyArsUCkRWbz1l12X3Qtableark);
                    // Set only when the narrowest query matches; RowFinalize then writes this
                    // level last.
                    this.v_zaklPlusstPlusmatPlusKPlusN = true;
                }
                else {
                    this.tableDalrafenInwLink57.ResetIdentity();
                    this.tableDalrafenInwLink57.Rok.Rok = 0;
                    this.tableDalrafenInwLink57.Mies.Miesiac = 0;
                    this.tableDalrafenInwLink57.SyPoSpis.SySlownik = "";
                    this.tableDalrafenInwLink57.SyZak.SY_zakladu_Z = 0;
                    this.tableDalrafenInwLink57.SyStan.Konto_anal_ = 0;
                    this.tableDalrafenInwLink57.SyMod.Konto_anal_ = 0;
                    this.tableDalrafenInwLink57.KRST.KRST = 0;
                    this.tableDalrafenInwLink57.NrInw.S_Indeks = "";
                    this.tableDalrafenInwLink57.NrDalrafen = 0;
                    this.tableDalrafenInwLink57.LpDalrafen = 0;
                    this.v_zaklPlusstPlusmatPlusKPlusN = false;
                }
            }
            return true;
        }
        
        /// <summary>
        /// Returns false whatever sendKeyBack is; nothing in this class calls it.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack) {
            return false;
        }
    }
}
