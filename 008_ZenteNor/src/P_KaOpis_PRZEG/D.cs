/*
 * Runs four lookups against TableAMNKaSTra, each narrower than the last, and copies the values of
 * the most specific lookup that found a row into the object three levels up
 * (parent.parent.parent). Run pushes an ExecutionControl and calls InitDatabase to build four
 * filtered sources, then loops on RowLoadData. RowLoadData calls DataInitialize, which fills each
 * query's parameters from that ancestor's v_Rok and v_Mc and from the parent's v_Zaklad,
 * v_Stanowisko, v_KRST and v_NrInw, reads row 0 of each source and sets the matching v_jest_*
 * flag. RowFinalize then writes the found keys into the ancestor, sets v_klucz and v_modyfikacja,
 * and queues an Esc key. Each of the four flags has a backing field, a dirty marker and a change
 * event, and all four are registered with the table fields in a FieldStack so they can be read and
 * written by name.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using System.Runtime.CompilerServices;
using KMPRuntime;
using KMPRuntime.Lang;
using KMPRuntime.Flow;
using KMPRuntime.Database;
using KMPRuntime.Attribute;
using RalsaDex;

namespace ZenteNor.P_KaOpis_PRZEG
{
    /// <summary>
    /// The four format constants are passed to Language.Str and Language.ValBool by the matching
    /// *_String properties, so changing one changes how that flag is shown and parsed as text.
    /// </summary>
    public class D
    { private const string format_v_jest_Zaklad = "X";
        private const string format_v_jest_ZPlusS = "X";
        private const string format_v_jest_ZPlusSPlusKRST = "X";
        private const string format_v_jest_ZPlusSPlusKRSTPlusNrIn = "X";
        /// <summary>
        /// Created in Run, and RowLoadData dereferences it, so RowLoadData can only be called after
        /// Run has set it up.
        /// </summary>
        public ExecutionControl executionControl;
        /// <summary>
        /// Built in RegisterFields, which both constructors call, so it exists as soon as the
        /// object does.
        /// </summary>
        public FieldStack reflect;

        /// <summary>
        /// Backing value for v_jest_Zaklad; DataInitialize sets it through the property when the
        /// widest lookup (Link1) finds a row.
        /// </summary>
        public bool field_v_jest_Zaklad;
        /// <summary>
        /// Set by the v_jest_Zaklad setter only when the value actually changes, cleared by
        /// ResetDirty, and reported to FieldStack through the dirty getter registered in
        /// RegisterFields.
        /// </summary>
        public bool isDirty_v_jest_Zaklad;

        public bool field_v_jest_ZPlusS;
        public bool isDirty_v_jest_ZPlusS;

        public bool field_v_jest_ZPlusSPlusKRST;
        public bool isDirty_v_jest_ZPlusSPlusKRST;

        public bool field_v_jest_ZPlusSPlusKRSTPlusNrIn;
        public bool isDirty_v_jest_ZPlusSPlusKRSTPlusNrIn;

/// <summary>
/// DataInitialize and RowFinalize dereference both parent and parent.parent.parent, so this must be
/// non-null, with a full ancestor chain, before Run is called.
/// </summary>
[ParentProgram(false, true)]
        public Szukaj parent;

        /// <summary>
        /// Stays null until InitDatabase calls GetSource; DataInitialize skips this lookup entirely
        /// while it is still null.
        /// </summary>
        private DataEngine DataSource1tableAMNKaSTra = null;
        /// <summary>
        /// Holds the row read by the widest lookup (Rok, Miesiac and SyZak at or above the parent's
        /// value); RowFinalize copies from it when v_jest_Zaklad is true.
        /// </summary>
        public TableAMNKaSTra tableAMNKaSTraLink1 = new TableAMNKaSTra();

        /// <summary>
        /// Source for the second lookup, which matches SyZak exactly and searches SyStan from the
        /// parent's value upward.
        /// </summary>
        private DataEngine DataSource11tableAMNKaSTra = null;
        public TableAMNKaSTra tableAMNKaSTraLink11 = new TableAMNKaSTra();

        /// <summary>
        /// Source for the third lookup, which matches SyZak and SyStan exactly and searches KRST
        /// from the parent's value upward.
        /// </summary>
        private DataEngine DataSource21tableAMNKaSTra = null;
        public TableAMNKaSTra tableAMNKaSTraLink21 = new TableAMNKaSTra();

        /// <summary>
        /// Source for the narrowest lookup, which matches everything down to KRST exactly and
        /// searches NrInw from the parent's S_Indeks upward.
        /// </summary>
        private DataEngine DataSource31tableAMNKaSTra = null;
        public TableAMNKaSTra tableAMNKaSTraLink31 = new TableAMNKaSTra();

        /// <summary>
        /// Leaves parent null, so parent has to be assigned before Run, otherwise the lookups throw
        /// when they read it.
        /// </summary>
        public D()
        { RegisterFields();
        }

        /// <summary>
        /// Sets parent before RegisterFields runs.
        /// </summary>
        public D(Szukaj parentControl)
        {
            parent = parentControl;
            RegisterFields();
        }

        public virtual string Formatv_jest_Zaklad
        {
            get { return format_v_jest_Zaklad; }
        }

        /// <summary>
        /// Change-only setter. Setting true on a false field stores it, marks it dirty and raises
        /// eventUpdate_v_jest_Zaklad with null EventArgs. Setting true again does nothing and
        /// raises no event.
        /// </summary>
        public virtual bool v_jest_Zaklad
        {
            get { return field_v_jest_Zaklad; }
            set {
                if (field_v_jest_Zaklad != value)
                {
                    field_v_jest_Zaklad = value;
                    isDirty_v_jest_Zaklad = true;
                    if (delegate_v_jest_Zaklad != null) delegate_v_jest_Zaklad(this, null);
}
            }
        }

        /// <summary>
        /// Text view of the flag: the getter formats it with Language.Str and the setter parses
        /// with Language.ValBool, both using the format constant. Because it goes through the
        /// property, parsing raises the change event like a direct set.
        /// </summary>
        public virtual string v_jest_Zaklad_String
        {
            get { return Language.Str(v_jest_Zaklad, format_v_jest_Zaklad); }
            set {
                v_jest_Zaklad = Language.ValBool(value, format_v_jest_Zaklad);
            }
        }

        public virtual string Formatv_jest_ZPlusS
        {
            get { return format_v_jest_ZPlusS; }
        }

        /// <summary>
        /// Same change-only pattern as v_jest_Zaklad; DataInitialize sets it when the Link11 lookup
        /// finds a row.
        /// </summary>
        public virtual bool v_jest_ZPlusS
        {
            get { return field_v_jest_ZPlusS; }
            set {
                if (field_v_jest_ZPlusS != value)
                {
                    field_v_jest_ZPlusS = value;
                    isDirty_v_jest_ZPlusS = true;
                    if (delegate_v_jest_ZPlusS != null) delegate_v_jest_ZPlusS(this, null);
}
            }
        }

        public virtual string v_jest_ZPlusS_String
        {
            get { return Language.Str(v_jest_ZPlusS, format_v_jest_ZPlusS); }
            set {
                v_jest_ZPlusS = Language.ValBool(value, format_v_jest_ZPlusS);
            }
        }

        public virtual string Formatv_jest_ZPlusSPlusKRST
        {
            get { return format_v_jest_ZPlusSPlusKRST; }
        }

        /// <summary>
        /// Same change-only pattern; DataInitialize sets it when the Link21 lookup finds a row.
        /// </summary>
        public virtual bool v_jest_ZPlusSPlusKRST
        {
            get { return field_v_jest_ZPlusSPlusKRST; }
            set {
                if (field_v_jest_ZPlusSPlusKRST != value)
                {
                    field_v_jest_ZPlusSPlusKRST = value;
                    isDirty_v_jest_ZPlusSPlusKRST = true;
                    if (delegate_v_jest_ZPlusSPlusKRST != null) delegate_v_jest_ZPlusSPlusKRST(this, null);
}
            }
        }

        public virtual string v_jest_ZPlusSPlusKRST_String
        {
            get { return Language.Str(v_jest_ZPlusSPlusKRST, format_v_jest_ZPlusSPlusKRST); }
            set {
                v_jest_ZPlusSPlusKRST = Language.ValBool(value, format_v_jest_ZPlusSPlusKRST);
            }
        }

        public virtual string Formatv_jest_ZPlusSPlusKRSTPlusNrIn
        {
            get { return format_v_jest_ZPlusSPlusKRSTPlusNrIn; }
        }

        /// <summary>
        /// Same change-only pattern; DataInitialize sets it when the Link31 lookup, the narrowest
        /// one, finds a row.
        /// </summary>
        public virtual bool v_jest_ZPlusSPlusKRSTPlusNrIn
        {
            get { return field_v_jest_ZPlusSPlusKRSTPlusNrIn; }
            set {
                if (field_v_jest_ZPlusSPlusKRSTPlusNrIn != value)
                {
                    field_v_jest_ZPlusSPlusKRSTPlusNrIn = value;
                    isDirty_v_jest_ZPlusSPlusKRSTPlusNrIn = true;
                    if (delegate_v_jest_ZPlusSPlusKRSTPlusNrIn != null) delegate_v_jest_ZPlusSPlusKRSTPlusNrIn(this, null);
}
            }
        }

        public virtual string v_jest_ZPlusSPlusKRSTPlusNrIn_String
        {
            get { return Language.Str(v_jest_ZPlusSPlusKRSTPlusNrIn, format_v_jest_ZPlusSPlusKRSTPlusNrIn); }
            set {
                v_jest_ZPlusSPlusKRSTPlusNrIn = Language.ValBool(value, format_v_jest_ZPlusSPlusKRSTPlusNrIn);
            }
        }

        private EventHandler delegate_v_jest_Zaklad;
        /// <summary>
        /// The Synchronized attribute makes add and remove lock on this instance, so concurrent
        /// subscribers are combined into the delegate one at a time. The setter reads the delegate
        /// field without that lock.
        /// </summary>
        public event EventHandler eventUpdate_v_jest_Zaklad {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { delegate_v_jest_Zaklad = (EventHandler) Delegate.Combine(delegate_v_jest_Zaklad, value); }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { delegate_v_jest_Zaklad = (EventHandler) Delegate.Remove(delegate_v_jest_Zaklad, value); }
        }

        private EventHandler delegate_v_jest_ZPlusS;
        public event EventHandler eventUpdate_v_jest_ZPlusS {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { delegate_v_jest_ZPlusS = (EventHandler) Delegate.Combine(delegate_v_jest_ZPlusS, value); }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { delegate_v_jest_ZPlusS = (EventHandler) Delegate.Remove(delegate_v_jest_ZPlusS, value); }
        }

        private EventHandler delegate_v_jest_ZPlusSPlusKRST;
        public event EventHandler eventUpdate_v_jest_ZPlusSPlusKRST {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { delegate_v_jest_ZPlusSPlusKRST = (EventHandler) Delegate.Combine(delegate_v_jest_ZPlusSPlusKRST, value); }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { delegate_v_jest_ZPlusSPlusKRST = (EventHandler) Delegate.Remove(delegate_v_jest_ZPlusSPlusKRST, value); }
        }

        private EventHandler delegate_v_jest_ZPlusSPlusKRSTPlusNrIn;
        public event EventHandler eventUpdate_v_jest_ZPlusSPlusKRSTPlusNrIn {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { delegate_v_jest_ZPlusSPlusKRSTPlusNrIn = (EventHandler) Delegate.Combine(delegate_v_jest_ZPlusSPlusKRSTPlusNrIn, value); }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { delegate_v_jest_ZPlusSPlusKRSTPlusNrIn = (EventHandler) Delegate.Remove(delegate_v_jest_ZPlusSPlusKRSTPlusNrIn, value); }
        }

        /// <summary>
        /// Registration order is each flag followed by its own table's six fields, grouped by
        /// lookup. Both constructors call this, so a new FieldStack replaces any earlier one.
        /// </summary>
        private void RegisterFields()
        {
            reflect = new FieldStack(this);
            // Besides the name and type, Register gets four lambdas: a getter, a setter that goes
            // through the property (raising the event and marking dirty), a raw setter that writes
            // the backing field with neither, and a reader of the dirty flag.
            reflect.Register("v-jest Zaklad", null, typeof(bool), () => { return v_jest_Zaklad; }, (val) => { v_jest_Zaklad = (bool)val; }, (val) => { field_v_jest_Zaklad = (bool)val; }, () => { return isDirty_v_jest_Zaklad; });
            tableAMNKaSTraLink1.RegisterRok(reflect);
            tableAMNKaSTraLink1.RegisterMiesiac(reflect);
            tableAMNKaSTraLink1.RegisterSyZak(reflect);
            tableAMNKaSTraLink1.RegisterSyStan(reflect);
            tableAMNKaSTraLink1.RegisterKRST(reflect);
            tableAMNKaSTraLink1.RegisterNrInw(reflect);

            reflect.Register("v-jest Z+S", null, typeof(bool), () => { return v_jest_ZPlusS; }, (val) => { v_jest_ZPlusS = (bool)val; }, (val) => { field_v_jest_ZPlusS = (bool)val; }, () => { return isDirty_v_jest_ZPlusS; });
            tableAMNKaSTraLink11.RegisterRok(reflect);
            tableAMNKaSTraLink11.RegisterMiesiac(reflect);
            tableAMNKaSTraLink11.RegisterSyZak(reflect);
            tableAMNKaSTraLink11.RegisterSyStan(reflect);
            tableAMNKaSTraLink11.RegisterKRST(reflect);
            tableAMNKaSTraLink11.RegisterNrInw(reflect);

            reflect.Register("v-jest Z+S+KRST", null, typeof(bool), () => { return v_jest_ZPlusSPlusKRST; }, (val) => { v_jest_ZPlusSPlusKRST = (bool)val; }, (val) => { field_v_jest_ZPlusSPlusKRST = (bool)val; }, () => { return isDirty_v_jest_ZPlusSPlusKRST; });
            tableAMNKaSTraLink21.RegisterRok(reflect);
            tableAMNKaSTraLink21.RegisterMiesiac(reflect);
            tableAMNKaSTraLink21.RegisterSyZak(reflect);
            tableAMNKaSTraLink21.RegisterSyStan(reflect);
            tableAMNKaSTraLink21.RegisterKRST(reflect);
            tableAMNKaSTraLink21.RegisterNrInw(reflect);

            reflect.Register("v-jest Z+S+KRST+NrIn", null, typeof(bool), () => { return v_jest_ZPlusSPlusKRSTPlusNrIn; }, (val) => { v_jest_ZPlusSPlusKRSTPlusNrIn = (bool)val; }, (val) => { field_v_jest_ZPlusSPlusKRSTPlusNrIn = (bool)val; }, () => { return isDirty_v_jest_ZPlusSPlusKRSTPlusNrIn; });
            tableAMNKaSTraLink31.RegisterRok(reflect);
            tableAMNKaSTraLink31.RegisterMiesiac(reflect);
            tableAMNKaSTraLink31.RegisterSyZak(reflect);
            tableAMNKaSTraLink31.RegisterSyStan(reflect);
            tableAMNKaSTraLink31.RegisterKRST(reflect);
            tableAMNKaSTraLink31.RegisterNrInw(reflect);
}

        /// <summary>
        /// Clears the four flag dirty markers and delegates to each table link's ResetDirty.
        /// RowLoadData calls this after every load, so values loaded from the database start out
        /// clean.
        /// </summary>
        private void ResetDirty()
        {
            isDirty_v_jest_Zaklad = false;
            isDirty_v_jest_ZPlusS = false;
            isDirty_v_jest_ZPlusSPlusKRST = false;
            isDirty_v_jest_ZPlusSPlusKRSTPlusNrIn = false;

            tableAMNKaSTraLink1.ResetDirty();
            tableAMNKaSTraLink11.ResetDirty();
            tableAMNKaSTraLink21.ResetDirty();
            tableAMNKaSTraLink31.ResetDirty();
        }

        /// <summary>
        /// Static factory that forwards the parent to the parent-taking constructor.
        /// </summary>
        public static D Provide(Szukaj parentControl)
        {
            return new ZenteNor.P_KaOpis_PRZEG.D(parentControl);
        }

        /// <summary>
        /// Copies lookup results into the ancestor three levels up. Each true flag overwrites the
        /// same ancestor fields, and the blocks run in the order Link1, Link11, Link21, Link31, so
        /// the narrowest lookup that found a row has the last word.
        /// </summary>
        private void RowFinalize()
        {
            if (v_jest_Zaklad)
            {
                // Every block sets v_klucz to 5 and, at its end, v_modyfikacja to true, so any
                // found row leaves the ancestor flagged as modified.
                parent.parent.parent.v_klucz = 5;
                // Here v_Rok.Rok and v_Mc.Miesiac are assigned to themselves, so the ancestor
                // keeps its year and month. The Link11 and Link31 blocks copy them from the row
                // instead.
                parent.parent.parent.v_Rok.Rok = parent.parent.parent.v_Rok.Rok;
                parent.parent.parent.v_Mc.Miesiac = parent.parent.parent.v_Mc.Miesiac;
                // Link1 has no filter on KRST or NrInw, so these come from whichever row sorted
                // first among those with SyZak at or above the parent's value.
                parent.parent.parent.v_KRST.KRST = (int)tableAMNKaSTraLink1.KRST;
                parent.parent.parent.v_NrInw.S_Indeks = tableAMNKaSTraLink1.NrInw;
                parent.parent.parent.v_Zakl.SY_zakladu_Z = (int)tableAMNKaSTraLink1.SyZak;
                parent.parent.parent.v_Stan.Konto_anal_ = (int)tableAMNKaSTraLink1.SyStan;
                parent.parent.parent.v_modyfikacja = true;
            }

            // Example: when both Link1 and Link11 found rows, this block runs second and replaces
            // Rok, Miesiac, KRST, NrInw, SyZak and SyStan with Link11's values, discarding
            // Link1's.
            if (v_jest_ZPlusS)
            {
                parent.parent.parent.v_klucz = 5;
                parent.parent.parent.v_Rok.Rok = (int)tableAMNKaSTraLink11.Rok;
                parent.parent.parent.v_Mc.Miesiac = (int)tableAMNKaSTraLink11.Miesiac;
                parent.parent.parent.v_KRST.KRST = (int)tableAMNKaSTraLink11.KRST;
                parent.parent.parent.v_NrInw.S_Indeks = tableAMNKaSTraLink11.NrInw;
                parent.parent.parent.v_Zakl.SY_zakladu_Z = (int)tableAMNKaSTraLink11.SyZak;
                parent.parent.parent.v_Stan.Konto_anal_ = (int)tableAMNKaSTraLink11.SyStan;
                parent.parent.parent.v_modyfikacja = true;
            }

            // As in the Link1 block, Rok and Miesiac are assigned to themselves and only the other
            // keys come from Link21.
            if (v_jest_ZPlusSPlusKRST)
            {
                parent.parent.parent.v_klucz = 5;
                parent.parent.parent.v_Rok.Rok = parent.parent.parent.v_Rok.Rok;
                parent.parent.parent.v_Mc.Miesiac = parent.parent.parent.v_Mc.Miesiac;
                parent.parent.parent.v_KRST.KRST = (int)tableAMNKaSTraLink21.KRST;
                parent.parent.parent.v_NrInw.S_Indeks = tableAMNKaSTraLink21.NrInw;
                parent.parent.parent.v_Zakl.SY_zakladu_Z = (int)tableAMNKaSTraLink21.SyZak;
                parent.parent.parent.v_Stan.Konto_anal_ = (int)tableAMNKaSTraLink21.SyStan;
                parent.parent.parent.v_modyfikacja = true;
            }

            // Runs last, so when the NrInw-level lookup found a row, its values are the ones left
            // in the ancestor.
            if (v_jest_ZPlusSPlusKRSTPlusNrIn)
            {
                parent.parent.parent.v_klucz = 5;
                parent.parent.parent.v_Rok.Rok = (int)tableAMNKaSTraLink31.Rok;
                parent.parent.parent.v_Mc.Miesiac = (int)tableAMNKaSTraLink31.Miesiac;
                parent.parent.parent.v_KRST.KRST = (int)tableAMNKaSTraLink31.KRST;
                parent.parent.parent.v_NrInw.S_Indeks = tableAMNKaSTraLink31.NrInw;
                parent.parent.parent.v_Zakl.SY_zakladu_Z = (int)tableAMNKaSTraLink31.SyZak;
                parent.parent.parent.v_Stan.Konto_anal_ = (int)tableAMNKaSTraLink31.SyStan;
                parent.parent.parent.v_modyfikacja = true;
            }

            // This reads the ancestor's flag rather than a local result, so Esc is also queued
            // when v_modyfikacja was already true before this call, even if no lookup matched.
            if (parent.parent.parent.v_modyfikacja)
            {
                Keyboard.KeyPut(EventDefs.KeyEsc);
            }
        }

        /// <summary>
        /// Gives all four links the same six fields and the same order from GetKey(5, true). Only
        /// the where filter differs. Each level adds one exact match and moves the &gt;= test one
        /// field further along (SyZak, then SyStan, KRST, NrInw). DataInitialize binds the
        /// @-parameters later.
        /// </summary>
        private void InitDatabase()
        {
            tableAMNKaSTraLink1.SetFields("Rok,Miesiac,SyZak,SyStan,KRST,NrInw");
            tableAMNKaSTraLink1.CreateTable();
            // Example: with SyZakMin 3, a row whose SyZak is 3 or 4 qualifies, and DataInitialize
            // reads only the first one under the set order.
            tableAMNKaSTraLink1.SetWhereFilter("(Rok = @RokMin) AND (Miesiac = @MiesiacMin) AND (SyZak >= @SyZakMin)");
            tableAMNKaSTraLink1.SetOrder(tableAMNKaSTraLink1.GetKey(5, true));
            DataSource1tableAMNKaSTra = tableAMNKaSTraLink1.GetSource();

            tableAMNKaSTraLink11.SetFields("Rok,Miesiac,SyZak,SyStan,KRST,NrInw");
            tableAMNKaSTraLink11.CreateTable();
            // SyZak is now exact and SyStan is the open bound; the row must also match the
            // parent's v_Stanowisko.Konto_anal_ or exceed it.
            tableAMNKaSTraLink11.SetWhereFilter("(Rok = @RokMin) AND (Miesiac = @MiesiacMin) AND (SyZak = @SyZakMin) AND (SyStan >= @SyStanMin)");
            tableAMNKaSTraLink11.SetOrder(tableAMNKaSTraLink11.GetKey(5, true));
            DataSource11tableAMNKaSTra = tableAMNKaSTraLink11.GetSource();

            tableAMNKaSTraLink21.SetFields("Rok,Miesiac,SyZak,SyStan,KRST,NrInw");
            tableAMNKaSTraLink21.CreateTable();
            // SyZak and SyStan are exact; KRST is searched from the parent's v_KRST.KRST upward.
            tableAMNKaSTraLink21.SetWhereFilter("(Rok = @RokMin) AND (Miesiac = @MiesiacMin) AND (SyZak = @SyZakMin) AND (SyStan = @SyStanMin) AND (KRST >= @KRSTMin)");
            tableAMNKaSTraLink21.SetOrder(tableAMNKaSTraLink21.GetKey(5, true));
            DataSource21tableAMNKaSTra = tableAMNKaSTraLink21.GetSource();

            tableAMNKaSTraLink31.SetFields("Rok,Miesiac,SyZak,SyStan,KRST,NrInw");
            tableAMNKaSTraLink31.CreateTable();
            // The narrowest filter: the NrInw comparison is applied to the parent's
            // v_NrInw.S_Indeks as passed through PrepareNrInw.
            tableAMNKaSTraLink31.SetWhereFilter("(Rok = @RokMin) AND (Miesiac = @MiesiacMin) AND (SyZak = @SyZakMin) AND (SyStan = @SyStanMin) AND (KRST = @KRSTMin) AND (NrInw >= @NrInwMin)");
            tableAMNKaSTraLink31.SetOrder(tableAMNKaSTraLink31.GetKey(5, true));
            DataSource31tableAMNKaSTra = tableAMNKaSTraLink31.GetSource();
        }

        /// <summary>
        /// For a maintenance mode i.e. inserting, updating and deleting records.
        /// </summary>

        public virtual void Run()
        {
            // CONSTRUCTION

            executionControl = new ExecutionControl('M', true, true, true, true);

            // Pushed before any loading so the control is on the stack while rows are read and
            // application events are processed.
            FormStack.Stack.Add(executionControl);

            // Must precede the loop, because DataInitialize skips every lookup whose source
            // InitDatabase has not yet set.
            InitDatabase();

            // OPERATION

            for (int i = 0; RowLoadData(i); i++)
            {
                // Runs before the Update calls, so the ancestor receives the keys even when none
                // of the modes below is active.
                RowFinalize();
                // The three mode checks are independent. When more than one mode is on, each
                // table's Update runs once for every active mode.
                if (executionControl.IsCreateMode)
                {
                    tableAMNKaSTraLink1.Update();
                    tableAMNKaSTraLink11.Update();
                    tableAMNKaSTraLink21.Update();
                    tableAMNKaSTraLink31.Update();
                }
                if (executionControl.IsUpdateMode)
                {
                    tableAMNKaSTraLink1.Update();
                    tableAMNKaSTraLink11.Update();
                    tableAMNKaSTraLink21.Update();
                    tableAMNKaSTraLink31.Update();
                }
                if (executionControl.IsDeleteMode)
                {
                    tableAMNKaSTraLink1.Update();
                    tableAMNKaSTraLink11.Update();
                    tableAMNKaSTraLink21.Update();
                    tableAMNKaSTraLink31.Update();
                }

        // Processes pending application events once per loop pass, after any updates.
        executionControl.ApplicationEvents();
            }
            // DESTRUCTION

            Terminate();

// Removes the control pushed at the start of Run, after the Terminate hook.
FormStack.Stack.Remove(executionControl);
        }

        /// <summary>
        /// Empty hook that Run calls after the loop and before removing the control from the stack;
        /// subclasses can override it.
        /// </summary>
        public virtual void Terminate()
        {
        }

        /// <summary>
        /// Empty hook; nothing in this class calls it.
        /// </summary>
        public virtual void CloseForm()
        {
        }

        /// <summary>
        /// Keys are disabled for the duration and re-enabled on every return path. Traced with Run:
        /// if CurrentDataRow is -1 on the first call, rows are loaded and it becomes 0, and the
        /// next call sees 0 and returns false. The loop body therefore runs at most once per Run,
        /// provided CurrentDataRow keeps the value assigned to it.
        /// </summary>
        public virtual bool RowLoadData(int RowNumber)
        {
            executionControl.DisableKeys = true;

            bool terminateLoadFlag;
            bool result = true;
            // result is already true, so the || short-circuits, Keyboard.PoolEscKey is not
            // evaluated, and result stays true.
            result = result || Keyboard.PoolEscKey();

            // With result always true, this returns false whenever CurrentDataRow is anything
            // other than -1.
            if (executionControl.CurrentDataRow != -1)
            {
                if (result == true)
                {
                    executionControl.DisableKeys = false;
                    return false;
                }
            }

            // DataInitialize always returns true as written, so control reaches the true branch
            // below. CurrentDataRow is recorded only after the load.
            terminateLoadFlag = DataInitialize(RowNumber);
            executionControl.CurrentDataRow = RowNumber;

            if (terminateLoadFlag == true)
            {
                // Clears the dirty markers that DataInitialize's flag and field assignments just
                // set, before keys are re-enabled.
                ResetDirty();
executionControl.DisableKeys = false;
        return true;
            }

            // Same clean-up as above, on the path taken when DataInitialize reports false.
            ResetDirty();
            executionControl.DisableKeys = false;
            return false;
        }

        /// <summary>
        /// Runs the four lookups in order, widest first. Each one binds parameters, re-queries,
        /// then either reads row 0 into its link and sets its flag true, or zeroes the link and
        /// sets the flag false. Setting a flag raises its event and marks it dirty; RowLoadData
        /// clears the dirty markers afterwards.
        /// </summary>
        private bool DataInitialize(int RowNumber)
        {
            // Clears all four identities up front, so a link whose source is still null keeps no
            // identity from an earlier row.
            tableAMNKaSTraLink1.ResetIdentity();
            tableAMNKaSTraLink11.ResetIdentity();
            tableAMNKaSTraLink21.ResetIdentity();
            tableAMNKaSTraLink31.ResetIdentity();

            if (DataSource1tableAMNKaSTra != null)
            {
                // Year and month come from the ancestor three levels up, while the plant,
                // position, KRST and inventory keys used below come from the direct parent.
                // Changing either object changes what is matched.
                DataSource1tableAMNKaSTra.AddQuery("RokMin", tableAMNKaSTraLink1.PrepareRok((decimal)parent.parent.parent.v_Rok.Rok));
                DataSource1tableAMNKaSTra.AddQuery("RokMax", tableAMNKaSTraLink1.PrepareRok((decimal)parent.parent.parent.v_Rok.Rok));
                DataSource1tableAMNKaSTra.AddQuery("MiesiacMin", tableAMNKaSTraLink1.PrepareMiesiac((decimal)parent.parent.parent.v_Mc.Miesiac));
                DataSource1tableAMNKaSTra.AddQuery("MiesiacMax", tableAMNKaSTraLink1.PrepareMiesiac((decimal)parent.parent.parent.v_Mc.Miesiac));
                DataSource1tableAMNKaSTra.AddQuery("SyZakMin", tableAMNKaSTraLink1.PrepareSyZak((decimal)parent.v_Zaklad.SY_zakladu_Z));
                // Re-queries with the parameters just bound; HasRow and ReadRow below see only the
                // result of this query.
                DataSource1tableAMNKaSTra.ReinitSource();
            }

            if (DataSource1tableAMNKaSTra != null)
            {
                // Only the first row under the InitDatabase order is read, so when several rows
                // qualify, the rest are ignored.
                if (DataSource1tableAMNKaSTra.HasRow(0) == true)
                {
                    DataRowView tableAMNKaSTraPointer = DataSource1tableAMNKaSTra.ReadRow(0);
                    tableAMNKaSTraLink1.ReadIdentity(tableAMNKaSTraPointer);
                    tableAMNKaSTraLink1.ReadRok(tableAMNKaSTraPointer);
                    tableAMNKaSTraLink1.ReadMiesiac(tableAMNKaSTraPointer);
                    tableAMNKaSTraLink1.ReadSyZak(tableAMNKaSTraPointer);
                    tableAMNKaSTraLink1.ReadSyStan(tableAMNKaSTraPointer);
                    tableAMNKaSTraLink1.ReadKRST(tableAMNKaSTraPointer);
                    tableAMNKaSTraLink1.ReadNrInw(tableAMNKaSTraPointer);
                    // Goes through the property, so this raises eventUpdate_v_jest_Zaklad when the
                    // flag was false.
                    v_jest_Zaklad = true;
                }
                else
                {
                    // Without a match, the link is reset to zeros and an empty NrInw. RowFinalize
                    // copies only when the flag is true, so these values do not reach the
                    // ancestor.
                    tableAMNKaSTraLink1.ResetIdentity();
                    tableAMNKaSTraLink1.Rok = 0;
                    tableAMNKaSTraLink1.Miesiac = 0;
                    tableAMNKaSTraLink1.SyZak = 0;
                    tableAMNKaSTraLink1.SyStan = 0;
                    tableAMNKaSTraLink1.KRST = 0;
                    tableAMNKaSTraLink1.NrInw = "";
                    v_jest_Zaklad = false;
                }
            }

            if (DataSource11tableAMNKaSTra != null)
            {
                DataSource11tableAMNKaSTra.AddQuery("RokMin", tableAMNKaSTraLink11.PrepareRok((decimal)parent.parent.parent.v_Rok.Rok));
                DataSource11tableAMNKaSTra.AddQuery("RokMax", tableAMNKaSTraLink11.PrepareRok((decimal)parent.parent.parent.v_Rok.Rok));
                DataSource11tableAMNKaSTra.AddQuery("MiesiacMin", tableAMNKaSTraLink11.PrepareMiesiac((decimal)parent.parent.parent.v_Mc.Miesiac));
                DataSource11tableAMNKaSTra.AddQuery("MiesiacMax", tableAMNKaSTraLink11.PrepareMiesiac((decimal)parent.parent.parent.v_Mc.Miesiac));
                DataSource11tableAMNKaSTra.AddQuery("SyZakMin", tableAMNKaSTraLink11.PrepareSyZak((decimal)parent.v_Zaklad.SY_zakladu_Z));
                DataSource11tableAMNKaSTra.AddQuery("SyZakMax", tableAMNKaSTraLink11.PrepareSyZak((decimal)parent.v_Zaklad.SY_zakladu_Z));
                // This level adds the position key, taken from the parent's
                // v_Stanowisko.Konto_anal_, as the lower bound for SyStan.
                DataSource11tableAMNKaSTra.AddQuery("SyStanMin", tableAMNKaSTraLink11.PrepareSyStan((decimal)parent.v_Stanowisko.Konto_anal_));
                DataSource11tableAMNKaSTra.ReinitSource();
            }

            if (DataSource11tableAMNKaSTra != null)
            {
                if (DataSource11tableAMNKaSTra.HasRow(0) == true)
                {
                    DataRowView tableAMNKaSTraPointer = DataSource11tableAMNKaSTra.ReadRow(0);
                    tableAMNKaSTraLink11.ReadIdentity(tableAMNKaSTraPointer);
                    tableAMNKaSTraLink11.ReadRok(tableAMNKaSTraPointer);
                    tableAMNKaSTraLink11.ReadMiesiac(tableAMNKaSTraPointer);
                    tableAMNKaSTraLink11.ReadSyZak(tableAMNKaSTraPointer);
                    tableAMNKaSTraLink11.ReadSyStan(tableAMNKaSTraPointer);
                    tableAMNKaSTraLink11.ReadKRST(tableAMNKaSTraPointer);
                    tableAMNKaSTraLink11.ReadNrInw(tableAMNKaSTraPointer);
                    v_jest_ZPlusS = true;
                }
                else
                {
                    tableAMNKaSTraLink11.ResetIdentity();
                    tableAMNKaSTraLink11.Rok = 0;
                    tableAMNKaSTraLink11.Miesiac = 0;
                    tableAMNKaSTraLink11.SyZak = 0;
                    tableAMNKaSTraLink11.SyStan = 0;
                    tableAMNKaSTraLink11.KRST = 0;
                    tableAMNKaSTraLink11.NrInw = "";
                    v_jest_ZPlusS = false;
                }
            }

            if (DataSource21tableAMNKaSTra != null)
            {
                DataSource21tableAMNKaSTra.AddQuery("RokMin", tableAMNKaSTraLink21.PrepareRok((decimal)parent.parent.parent.v_Rok.Rok));
                DataSource21tableAMNKaSTra.AddQuery("RokMax", tableAMNKaSTraLink21.PrepareRok((decimal)parent.parent.parent.v_Rok.Rok));
                DataSource21tableAMNKaSTra.AddQuery("MiesiacMin", tableAMNKaSTraLink21.PrepareMiesiac((decimal)parent.parent.parent.v_Mc.Miesiac));
                DataSource21tableAMNKaSTra.AddQuery("MiesiacMax", tableAMNKaSTraLink21.PrepareMiesiac((decimal)parent.parent.parent.v_Mc.Miesiac));
                DataSource21tableAMNKaSTra.AddQuery("SyZakMin", tableAMNKaSTraLink21.PrepareSyZak((decimal)parent.v_Zaklad.SY_zakladu_Z));
                DataSource21tableAMNKaSTra.AddQuery("SyZakMax", tableAMNKaSTraLink21.PrepareSyZak((decimal)parent.v_Zaklad.SY_zakladu_Z));
                DataSource21tableAMNKaSTra.AddQuery("SyStanMin", tableAMNKaSTraLink21.PrepareSyStan((decimal)parent.v_Stanowisko.Konto_anal_));
                DataSource21tableAMNKaSTra.AddQuery("SyStanMax", tableAMNKaSTraLink21.PrepareSyStan((decimal)parent.v_Stanowisko.Konto_anal_));
                // The KRST lower bound comes from the parent's v_KRST.KRST, which the Link21
                // filter compares with >=.
                DataSource21tableAMNKaSTra.AddQuery("KRSTMin", tableAMNKaSTraLink21.PrepareKRST((decimal)parent.v_KRST.KRST));
                DataSource21tableAMNKaSTra.ReinitSource();
            }

            if (DataSource21tableAMNKaSTra != null)
            {
                if (DataSource21tableAMNKaSTra.HasRow(0) == true)
                {
                    DataRowView tableAMNKaSTraPointer = DataSource21tableAMNKaSTra.ReadRow(0);
                    tableAMNKaSTraLink21.ReadIdentity(tableAMNKaSTraPointer);
                    tableAMNKaSTraLink21.ReadRok(tableAMNKaSTraPointer);
                    tableAMNKaSTraLink21.ReadMiesiac(tableAMNKaSTraPointer);
                    tableAMNKaSTraLink21.ReadSyZak(tableAMNKaSTraPointer);
                    tableAMNKaSTraLink21.ReadSyStan(tableAMNKaSTraPointer);
                    tableAMNKaSTraLink21.ReadKRST(tableAMNKaSTraPointer);
                    tableAMNKaSTraLink21.ReadNrInw(tableAMNKaSTraPointer);
                    v_jest_ZPlusSPlusKRST = true;
                }
                else
                {
                    tableAMNKaSTraLink21.ResetIdentity();
                    tableAMNKaSTraLink21.Rok = 0;
                    tableAMNKaSTraLink21.Miesiac = 0;
                    tableAMNKaSTraLink21.SyZak = 0;
                    tableAMNKaSTraLink21.SyStan = 0;
                    tableAMNKaSTraLink21.KRST = 0;
                    tableAMNKaSTraLink21.NrInw = "";
                    v_jest_ZPlusSPlusKRST = false;
                }
            }

            if (DataSource31tableAMNKaSTra != null)
            {
                DataSource31tableAMNKaSTra.AddQuery("RokMin", tableAMNKaSTraLink31.PrepareRok((decimal)parent.parent.parent.v_Rok.Rok));
                DataSource31tableAMNKaSTra.AddQuery("RokMax", tableAMNKaSTraLink31.PrepareRok((decimal)parent.parent.parent.v_Rok.Rok));
                DataSource31tableAMNKaSTra.AddQuery("MiesiacMin", tableAMNKaSTraLink31.PrepareMiesiac((decimal)parent.parent.parent.v_Mc.Miesiac));
                DataSource31tableAMNKaSTra.AddQuery("MiesiacMax", tableAMNKaSTraLink31.PrepareMiesiac((decimal)parent.parent.parent.v_Mc.Miesiac));
                DataSource31tableAMNKaSTra.AddQuery("SyZakMin", tableAMNKaSTraLink31.PrepareSyZak((decimal)parent.v_Zaklad.SY_zakladu_Z));
                DataSource31tableAMNKaSTra.AddQuery("SyZakMax", tableAMNKaSTraLink31.PrepareSyZak((decimal)parent.v_Zaklad.SY_zakladu_Z));
                DataSource31tableAMNKaSTra.AddQuery("SyStanMin", tableAMNKaSTraLink31.PrepareSyStan((decimal)parent.v_Stanowisko.Konto_anal_));
                DataSource31tableAMNKaSTra.AddQuery("SyStanMax", tableAMNKaSTraLink31.PrepareSyStan((decimal)parent.v_Stanowisko.Konto_anal_));
                DataSource31tableAMNKaSTra.AddQuery("KRSTMin", tableAMNKaSTraLink31.PrepareKRST((decimal)parent.v_KRST.KRST));
                DataSource31tableAMNKaSTra.AddQuery("KRSTMax", tableAMNKaSTraLink31.PrepareKRST((decimal)parent.v_KRST.KRST));
                // NrInw is passed as the parent's S_Indeks without the decimal cast used for the
                // other keys.
                DataSource31tableAMNKaSTra.AddQuery("NrInwMin", tableAMNKaSTraLink31.PrepareNrInw(parent.v_NrInw.S_Indeks));
                DataSource31tableAMNKaSTra.ReinitSource();
            }

            if (DataSource31tableAMNKaSTra != null)
            {
                if (DataSource31tableAMNKaSTra.HasRow(0) == true)
                {
                    DataRowView tableAMNKaSTraPointer = DataSource31tableAMNKaSTra.ReadRow(0);
                    tableAMNKaSTraLink31.ReadIdentity(tableAMNKaSTraPointer);
                    tableAMNKaSTraLink31.ReadRok(tableAMNKaSTraPointer);
                    tableAMNKaSTraLink31.ReadMiesiac(tableAMNKaSTraPointer);
                    tableAMNKaSTraLink31.ReadSyZak(tableAMNKaSTraPointer);
                    tableAMNKaSTraLink31.ReadSyStan(tableAMNKaSTraPointer);
                    tableAMNKaSTraLink31.ReadKRST(tableAMNKaSTraPointer);
                    tableAMNKaSTraLink31.ReadNrInw(tableAMNKaSTraPointer);
                    v_jest_ZPlusSPlusKRSTPlusNrIn = true;
                }
                else
                {
                    tableAMNKaSTraLink31.ResetIdentity();
                    tableAMNKaSTraLink31.Rok = 0;
                    tableAMNKaSTraLink31.Miesiac = 0;
                    tableAMNKaSTraLink31.SyZak = 0;
                    tableAMNKaSTraLink31.SyStan = 0;
                    tableAMNKaSTraLink31.KRST = 0;
                    tableAMNKaSTraLink31.NrInw = "";
                    v_jest_ZPlusSPlusKRSTPlusNrIn = false;
                }
            }

            // Returned regardless of whether any lookup found a row; the outcome is carried only
            // by the four flags.
            return true;
        }

        /// <summary>
        /// Ignores sendKeyBack and always returns false.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            return false;
        }
    }
}
