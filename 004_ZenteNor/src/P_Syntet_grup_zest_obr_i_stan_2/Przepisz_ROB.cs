/*
 * Walks every row of the ROB Zbiorowka table whose SyZak lies in 1..999 and StanKosz in
 * 1..9999999, and adds its seven amount columns into the buffers of two rows of the same table,
 * which are then passed to Write. The first of these rows has the source row's SyZak and StanKosz
 * 0; the second has SyZak 0 and StanKosz 0; both also match the source row's WNP and SyGrp_WNP/ST.
 * Run drives the sequence: it creates the execution control, hooks the reload handlers and builds
 * the three queries in InitDatabase. It then calls RowLoadData, RowInitialize and the
 * mode-specific writes for each row until none is left. DataInitialize and the update handlers
 * share one lookup: find the matching link row, or start a zeroed one keyed from the source
 * buffer.
 */
namespace ZenteNor.P_Syntet_grup_zest_obr_i_stan_2
{
    #region Using Directives
    using RalsaDex;
    using global::KMPRuntime.Attribute;
    using global::KMPRuntime.Database;
    using global::KMPRuntime.Flow;
    using global::KMPRuntime.Lang;
    using System;
    using System.Collections;
    using System.Data;
    using System.Diagnostics;
    using System.Windows.Forms;
    #endregion
    
    
    /// <summary>
    /// Przepisz
    ///  -- logika operacji w KMPLogic
    /// </summary>
    public class Przepisz_ROB
    {
        
        #region Fields
        /// <summary>
        /// Both constants hold the same format literal that the Formatv_ properties return
        /// directly; the properties do not read these constants.
        /// </summary>
        private const System.String format_v_ZBIOROWKA_ZAKPlus0 = "X";

        private const System.String format_v_ZBIORIWKA_0Plus0 = "X";

        /// <summary>
        /// Created fresh in Run, so it is null before Run. InitDatabase, RowLoadData and
        /// DataInitialize all dereference it, which means they only work when Run calls them.
        /// </summary>
        public ExecutionControl executionControl;

        /// <summary>
        /// Built in RegisterFields with every column of the three table buffers and the two boolean
        /// variables, so the FieldStack can get and set them by name.
        /// </summary>
        public FieldStack reflect;

        /// <summary>
        /// Backing value for the first boolean variable. The property setter updates it together
        /// with its dirty flag and event; the raw setter registered in RegisterFields writes it
        /// alone.
        /// </summary>
        public System.Boolean field_v_ZBIOROWKA_ZAKPlus0;

        /// <summary>
        /// Set to true only when the property setter sees a changed value. ResetDirty clears it
        /// after each row load, so it reflects changes made while that row is current.
        /// </summary>
        public System.Boolean isDirty_v_ZBIOROWKA_ZAKPlus0;

        public System.Boolean field_v_ZBIORIWKA_0Plus0;

        public System.Boolean isDirty_v_ZBIORIWKA_0Plus0;

        /// <summary>
        /// Parent program passed to the second constructor or to Provide; the parameterless
        /// constructor leaves it null.
        /// </summary>
        [ParentProgram(false, true)]
        public RobROB parent;

        /// <summary>
        /// Source for the main row loop. It is null until InitDatabase assigns it, and
        /// DataInitialize returns false whenever it is null, which ends Run's loop at once.
        /// </summary>
        public DataEngine DataSourcetableROBZbiorowka;

        /// <summary>
        /// Lookup source for the link-13 row, queried with the current SyZak, StanKosz 0, WNP and
        /// SyGrp_WNP/ST. Every use checks it for null first.
        /// </summary>
        private DataEngine DataSource13tableROBZbiorowka;

        /// <summary>
        /// Lookup source for the link-28 row, queried with SyZak 0, StanKosz 0, WNP and
        /// SyGrp_WNP/ST. Every use checks it for null first.
        /// </summary>
        private DataEngine DataSource28tableROBZbiorowka;

        /// <summary>
        /// Holds the source row currently being processed. Its SyZak, WNP and SyGrp_WNP/ST fields
        /// drive both link lookups, and its update events trigger the reload handlers.
        /// </summary>
        public TableROBZbiorowka tableROBZbiorowka = new TableROBZbiorowka();

        /// <summary>
        /// Holds the link-13 row that shares the current row's SyZak, WNP and group with StanKosz
        /// 0. RowInitialize adds the current row's amounts into it.
        /// </summary>
        public TableROBZbiorowka tableROBZbiorowkaLink13 = new TableROBZbiorowka();

        /// <summary>
        /// Holds the link-28 row that shares the current row's WNP and group with SyZak and
        /// StanKosz both 0. RowInitialize adds the current row's amounts into it.
        /// </summary>
        public TableROBZbiorowka tableROBZbiorowkaLink28 = new TableROBZbiorowka();
        #endregion
        
        #region Constructors
        /// <summary>
        /// Both constructors must call RegisterFields, because the FieldStack and all field
        /// registrations exist only after that call.
        /// </summary>
        public Przepisz_ROB()
        {
            this.RegisterFields();
        }

        /// <summary>
        /// Przepisz
        ///  -- logika operacji w KMPLogic
        /// </summary>
        public Przepisz_ROB(RobROB parentControl)
        {
            // The parent is assigned before RegisterFields runs. Nothing in RegisterFields reads
            // it.
            this.parent = parentControl;
            this.RegisterFields();
        }
        #endregion
    
        #region Properties
        /// <summary>
        /// Display format of v-ZBIOROWKA ZAK+0
        /// </summary>
        public virtual System.String Formatv_ZBIOROWKA_ZAKPlus0
        {
            get
            {
                return "X";
            }
        }

        /// <summary>
        /// Setter only acts when the value actually changes: assigning the current value leaves the
        /// dirty flag unset and raises no event.
        /// </summary>
        public virtual System.Boolean v_ZBIOROWKA_ZAKPlus0
        {
            get
            {
                return this.field_v_ZBIOROWKA_ZAKPlus0;
            }
            
            set
            {
                // The dirty flag is set before the event is raised, so a handler that checks
                // isDirty_v_ZBIOROWKA_ZAKPlus0 already sees it as true.
                if ((this.field_v_ZBIOROWKA_ZAKPlus0 != value))
                {
                    this.field_v_ZBIOROWKA_ZAKPlus0 = value;
                    this.isDirty_v_ZBIOROWKA_ZAKPlus0 = true;
                    if ((this.eventUpdate_v_ZBIOROWKA_ZAKPlus0 != null))
                    {
                        this.eventUpdate_v_ZBIOROWKA_ZAKPlus0(this, null);
                    }
                }
            }
        }
        
        /// <summary>
        /// Text view of the flag, converted with Language.Str and Language.ValBool using the same
        /// format. Setting it goes through the Boolean property, so a parsed value that differs
        /// from the current one marks the flag dirty and raises the event.
        /// </summary>
        public virtual System.String v_ZBIOROWKA_ZAKPlus0_String
        {
            get
            {
                return Language.Str(v_ZBIOROWKA_ZAKPlus0, Formatv_ZBIOROWKA_ZAKPlus0);
            }
            
            set
            {
                v_ZBIOROWKA_ZAKPlus0 = Language.ValBool(value, Formatv_ZBIOROWKA_ZAKPlus0);
            }
        }
        
        /// <summary>
        /// Display format of v-ZBIORIWKA 0+0
        /// </summary>
        public virtual System.String Formatv_ZBIORIWKA_0Plus0
        {
            get
            {
                return "X";
            }
        }

        /// <summary>
        /// Same pattern as the first variable: the change check comes first, then the dirty flag is
        /// set, then eventUpdate_v_ZBIORIWKA_0Plus0 is raised.
        /// </summary>
        public virtual System.Boolean v_ZBIORIWKA_0Plus0
        {
            get
            {
                return this.field_v_ZBIORIWKA_0Plus0;
            }
            
            set
            {
                if ((this.field_v_ZBIORIWKA_0Plus0 != value))
                {
                    this.field_v_ZBIORIWKA_0Plus0 = value;
                    this.isDirty_v_ZBIORIWKA_0Plus0 = true;
                    if ((this.eventUpdate_v_ZBIORIWKA_0Plus0 != null))
                    {
                        this.eventUpdate_v_ZBIORIWKA_0Plus0(this, null);
                    }
                }
            }
        }
        
        /// <summary>
        /// Round-trips through Language.Str and Language.ValBool with Formatv_ZBIORIWKA_0Plus0, and
        /// assigns through the Boolean property so change tracking still applies.
        /// </summary>
        public virtual System.String v_ZBIORIWKA_0Plus0_String
        {
            get
            {
                return Language.Str(v_ZBIORIWKA_0Plus0, Formatv_ZBIORIWKA_0Plus0);
            }
            
            set
            {
                v_ZBIORIWKA_0Plus0 = Language.ValBool(value, Formatv_ZBIORIWKA_0Plus0);
            }
        }
        #endregion
    
        #region Events raised

        /// <summary>
        /// Update handler (UPDATE)
        /// </summary>
        public event System.EventHandler eventUpdate_v_ZBIOROWKA_ZAKPlus0;

        /// <summary>
        /// Update handler (UPDATE)
        /// </summary>
        public event System.EventHandler eventUpdate_v_ZBIORIWKA_0Plus0;
        #endregion
    
        #region Event handlers

        /// <summary>
        /// Update handler (UPDATE) for SY_zakladu_Z in Tabela.ROB.Zbiorowka
        /// </summary>
        private void Update_SyZakTableROBZbiorowka(System.Object sender, System.EventArgs e)
        {
            // A SyZak change reloads only link 13, because the link-28 query fixes SyZak at 0 and
            // does not depend on the current row's SyZak.
            this.LoadTableRow13tableROBZbiorowka();
        }

        /// <summary>
        /// Update handler (UPDATE) for WNP in Tabela.ROB.Zbiorowka
        /// </summary>
        private void Update_WNPTableROBZbiorowka(System.Object sender, System.EventArgs e)
        {
            // WNP is part of both link keys, so a change must requery both link rows; otherwise
            // the amounts would be added to a row with the old WNP.
            this.LoadTableRow13tableROBZbiorowka();
            this.LoadTableRow28tableROBZbiorowka();
        }

        /// <summary>
        /// Update handler (UPDATE) for SySlownik in Tabela.ROB.Zbiorowka
        /// </summary>
        private void Update_SyGrpWNPSTTableROBZbiorowka(System.Object sender, System.EventArgs e)
        {
            // The group code is also part of both link keys, so both link rows are requeried, just
            // as for WNP.
            this.LoadTableRow13tableROBZbiorowka();
            this.LoadTableRow28tableROBZbiorowka();
        }
        #endregion
    
        #region SQL Access

        /// <summary>
        /// SQL access routine for Tabela.ROB.Zbiorowka [SyZak(Link 13)]
        /// </summary>
        private void LoadTableRow13tableROBZbiorowka()
        {
            // Rebinds the query parameters to the current source row's key values and reruns the
            // query. The filter set in InitDatabase reads only the Min parameters; the Max
            // parameters receive the same values.
            if ((this.DataSource13tableROBZbiorowka != null))
            {
                this.DataSource13tableROBZbiorowka.AddQuery("SyZakMin", this.tableROBZbiorowkaLink13.PrepareSyZak(this.tableROBZbiorowka.SyZak.SY_zakladu_Z));
                this.DataSource13tableROBZbiorowka.AddQuery("SyZakMax", this.tableROBZbiorowkaLink13.PrepareSyZak(this.tableROBZbiorowka.SyZak.SY_zakladu_Z));
                this.DataSource13tableROBZbiorowka.AddQuery("StanKoszMin", this.tableROBZbiorowkaLink13.PrepareStanKosz(0));
                this.DataSource13tableROBZbiorowka.AddQuery("StanKoszMax", this.tableROBZbiorowkaLink13.PrepareStanKosz(0));
                this.DataSource13tableROBZbiorowka.AddQuery("WNPMin", this.tableROBZbiorowkaLink13.PrepareWNP(this.tableROBZbiorowka.WNP));
                this.DataSource13tableROBZbiorowka.AddQuery("WNPMax", this.tableROBZbiorowkaLink13.PrepareWNP(this.tableROBZbiorowka.WNP));
                this.DataSource13tableROBZbiorowka.AddQuery("SyGrp_WNPSTMin", this.tableROBZbiorowkaLink13.PrepareSyGrpWNPST(this.tableROBZbiorowka.SyGrpWNPST.SySlownik));
                this.DataSource13tableROBZbiorowka.AddQuery("SyGrp_WNPSTMax", this.tableROBZbiorowkaLink13.PrepareSyGrpWNPST(this.tableROBZbiorowka.SyGrpWNPST.SySlownik));
                this.DataSource13tableROBZbiorowka.ReinitSource();
            }
            // Only the first matching row is used. The equality filter on all four key columns
            // leaves at most one row per key if the table keeps those keys unique.
            if ((this.DataSource13tableROBZbiorowka != null))
            {
                if (this.DataSource13tableROBZbiorowka.HasRow(0))
                {
                    DataRowView rowView = this.DataSource13tableROBZbiorowka.ReadRow(0);
                    this.tableROBZbiorowkaLink13.ReadIdentity(rowView);
                    this.tableROBZbiorowkaLink13.ReadSyZak(rowView);
                    this.tableROBZbiorowkaLink13.ReadStanKosz(rowView);
                    this.tableROBZbiorowkaLink13.ReadWNP(rowView);
                    this.tableROBZbiorowkaLink13.ReadSyGrpWNPST(rowView);
                    this.tableROBZbiorowkaLink13.ReadWPBO(rowView);
                    this.tableROBZbiorowkaLink13.ReadUmBO(rowView);
                    this.tableROBZbiorowkaLink13.ReadWPPrzych(rowView);
                    this.tableROBZbiorowkaLink13.ReadUmPrzych(rowView);
                    this.tableROBZbiorowkaLink13.ReadWPRozch(rowView);
                    this.tableROBZbiorowkaLink13.ReadUmRozch(rowView);
                    this.tableROBZbiorowkaLink13.ReadUmBiezUmKor(rowView);
                }
                else
                {
                    // No link-13 row exists yet, so one is started from the current keys with
                    // every amount at 0. For example, source SyZak 5, WNP true, group G gives a
                    // new row (5, 0, true, G), and RowInitialize then adds this row's amounts onto
                    // the zeros.
                    this.tableROBZbiorowkaLink13.ResetIdentity();
                    this.tableROBZbiorowkaLink13.SyZak.SY_zakladu_Z = this.tableROBZbiorowka.SyZak.SY_zakladu_Z;
                    this.tableROBZbiorowkaLink13.StanKosz.Konto_anal_ = 0;
                    this.tableROBZbiorowkaLink13.WNP = this.tableROBZbiorowka.WNP;
                    this.tableROBZbiorowkaLink13.SyGrpWNPST.SySlownik = this.tableROBZbiorowka.SyGrpWNPST.SySlownik;
                    this.tableROBZbiorowkaLink13.WPBO.S_Kwota = 0;
                    this.tableROBZbiorowkaLink13.UmBO.S_Kwota = 0;
                    this.tableROBZbiorowkaLink13.WPPrzych.S_Kwota = 0;
                    this.tableROBZbiorowkaLink13.UmPrzych.S_Kwota = 0;
                    this.tableROBZbiorowkaLink13.WPRozch.S_Kwota = 0;
                    this.tableROBZbiorowkaLink13.UmRozch.S_Kwota = 0;
                    this.tableROBZbiorowkaLink13.UmBiezUmKor.S_Kwota = 0;
                }
            }
        }
        
        /// <summary>
        /// SQL access routine for Tabela.ROB.Zbiorowka [StanKosz+WNP+SyGrp_WNP/ST(Link 28)]
        /// </summary>
        private void LoadTableRow28tableROBZbiorowka()
        {
            // Same lookup as link 13, except that SyZak is bound to 0 as well as StanKosz, so
            // every plant's rows with the same WNP and group meet in one link-28 row.
            if ((this.DataSource28tableROBZbiorowka != null))
            {
                this.DataSource28tableROBZbiorowka.AddQuery("SyZakMin", this.tableROBZbiorowkaLink28.PrepareSyZak(0));
                this.DataSource28tableROBZbiorowka.AddQuery("SyZakMax", this.tableROBZbiorowkaLink28.PrepareSyZak(0));
                this.DataSource28tableROBZbiorowka.AddQuery("StanKoszMin", this.tableROBZbiorowkaLink28.PrepareStanKosz(0));
                this.DataSource28tableROBZbiorowka.AddQuery("StanKoszMax", this.tableROBZbiorowkaLink28.PrepareStanKosz(0));
                this.DataSource28tableROBZbiorowka.AddQuery("WNPMin", this.tableROBZbiorowkaLink28.PrepareWNP(this.tableROBZbiorowka.WNP));
                this.DataSource28tableROBZbiorowka.AddQuery("WNPMax", this.tableROBZbiorowkaLink28.PrepareWNP(this.tableROBZbiorowka.WNP));
                this.DataSource28tableROBZbiorowka.AddQuery("SyGrp_WNPSTMin", this.tableROBZbiorowkaLink28.PrepareSyGrpWNPST(this.tableROBZbiorowka.SyGrpWNPST.SySlownik));
                this.DataSource28tableROBZbiorowka.AddQuery("SyGrp_WNPSTMax", this.tableROBZbiorowkaLink28.PrepareSyGrpWNPST(this.tableROBZbiorowka.SyGrpWNPST.SySlownik));
                this.DataSource28tableROBZbiorowka.ReinitSource();
            }
            if ((this.DataSource28tableROBZbiorowka != null))
            {
                if (this.DataSource28tableROBZbiorowka.HasRow(0))
                {
                    DataRowView rowView = this.DataSource28tableROBZbiorowka.ReadRow(0);
                    this.tableROBZbiorowkaLink28.ReadIdentity(rowView);
                    this.tableROBZbiorowkaLink28.ReadSyZak(rowView);
                    this.tableROBZbiorowkaLink28.ReadStanKosz(rowView);
                    this.tableROBZbiorowkaLink28.ReadWNP(rowView);
                    this.tableROBZbiorowkaLink28.ReadSyGrpWNPST(rowView);
                    this.tableROBZbiorowkaLink28.ReadWPBO(rowView);
                    this.tableROBZbiorowkaLink28.ReadUmBO(rowView);
                    this.tableROBZbiorowkaLink28.ReadWPPrzych(rowView);
                    this.tableROBZbiorowkaLink28.ReadUmPrzych(rowView);
                    this.tableROBZbiorowkaLink28.ReadWPRozch(rowView);
                    this.tableROBZbiorowkaLink28.ReadUmRozch(rowView);
                    this.tableROBZbiorowkaLink28.ReadUmBiezUmKor(rowView);
                }
                else
                {
                    // Fallback for a missing link-28 row. Both SyZak and StanKosz are set to 0 and
                    // WNP and group come from the source row, matching the filter values used in
                    // the query.
                    this.tableROBZbiorowkaLink28.ResetIdentity();
                    this.tableROBZbiorowkaLink28.SyZak.SY_zakladu_Z = 0;
                    this.tableROBZbiorowkaLink28.StanKosz.Konto_anal_ = 0;
                    this.tableROBZbiorowkaLink28.WNP = this.tableROBZbiorowka.WNP;
                    this.tableROBZbiorowkaLink28.SyGrpWNPST.SySlownik = this.tableROBZbiorowka.SyGrpWNPST.SySlownik;
                    this.tableROBZbiorowkaLink28.WPBO.S_Kwota = 0;
                    this.tableROBZbiorowkaLink28.UmBO.S_Kwota = 0;
                    this.tableROBZbiorowkaLink28.WPPrzych.S_Kwota = 0;
                    this.tableROBZbiorowkaLink28.UmPrzych.S_Kwota = 0;
                    this.tableROBZbiorowkaLink28.WPRozch.S_Kwota = 0;
                    this.tableROBZbiorowkaLink28.UmRozch.S_Kwota = 0;
                    this.tableROBZbiorowkaLink28.UmBiezUmKor.S_Kwota = 0;
                }
            }
        }
		
        /// <summary>
        /// Register to update event handlers.
        /// </summary>
        private void RegisterUpdateHandlers()
        {
            // Hooks the three key fields of the main buffer to the reload handlers. Every call
            // must be paired with UnregisterUpdateHandlers; a second registration without removal
            // would make each change reload the link rows twice.
            this.tableROBZbiorowka.SyZak.eventUpdate_SY_zakladu_Z += new System.EventHandler(this.Update_SyZakTableROBZbiorowka);
            this.tableROBZbiorowka.eventUpdate_WNP += new System.EventHandler(this.Update_WNPTableROBZbiorowka);
            this.tableROBZbiorowka.SyGrpWNPST.eventUpdate_SySlownik += new System.EventHandler(this.Update_SyGrpWNPSTTableROBZbiorowka);
        }
        
        /// <summary>
        /// Unregister to update event handlers.
        /// </summary>
        private void UnregisterUpdateHandlers()
        {
            // Removal works with new delegate instances because C# delegates compare equal when
            // they have the same target object and method.
            this.tableROBZbiorowka.SyZak.eventUpdate_SY_zakladu_Z -= new System.EventHandler(this.Update_SyZakTableROBZbiorowka);
            this.tableROBZbiorowka.eventUpdate_WNP -= new System.EventHandler(this.Update_WNPTableROBZbiorowka);
            this.tableROBZbiorowka.SyGrpWNPST.eventUpdate_SySlownik -= new System.EventHandler(this.Update_SyGrpWNPSTTableROBZbiorowka);
        }
        
        /// <summary>
        /// Register operations fields.
        /// </summary>
        private void RegisterFields()
        {
            // Creates the FieldStack and registers the fields in a fixed order: main table
            // columns, the first boolean, link-13 columns, the second boolean, then link-28
            // columns.
            this.reflect = new FieldStack(this, false);
            this.tableROBZbiorowka.RegisterSyZak(reflect);
            this.tableROBZbiorowka.RegisterStanKosz(reflect);
            this.tableROBZbiorowka.RegisterWNP(reflect);
            this.tableROBZbiorowka.RegisterSyGrpWNPST(reflect);
            this.tableROBZbiorowka.RegisterWPBO(reflect);
            this.tableROBZbiorowka.RegisterUmBO(reflect);
            this.tableROBZbiorowka.RegisterWPPrzych(reflect);
            this.tableROBZbiorowka.RegisterUmPrzych(reflect);
            this.tableROBZbiorowka.RegisterWPRozch(reflect);
            this.tableROBZbiorowka.RegisterUmRozch(reflect);
            this.tableROBZbiorowka.RegisterUmBiezUmKor(reflect);
            // Registers the first boolean with four delegates. The getter reads the property. The
            // first setter goes through the property, so it marks the value dirty and raises the
            // event. The second setter writes the backing field directly, skipping both. The last
            // delegate reports the dirty flag.
            reflect.Register("v-ZBIOROWKA ZAK+0", null, typeof(System.Boolean), new FieldStack.GetValue(delegate() {
                        return v_ZBIOROWKA_ZAKPlus0;
            }), new FieldStack.SetValue(delegate(System.Object val) {
                        v_ZBIOROWKA_ZAKPlus0 = ((System.Boolean)(val));
            }), new FieldStack.SetValue(delegate(System.Object val) {
                        this.field_v_ZBIOROWKA_ZAKPlus0 = ((System.Boolean)(val));
            }), new FieldStack.IsDirty(delegate() {
                        return isDirty_v_ZBIOROWKA_ZAKPlus0;
            }));
            // Link-13 columns are registered on the same FieldStack as the main table, so both
            // buffers' fields are reachable through one reflect instance.
            this.tableROBZbiorowkaLink13.RegisterSyZak(reflect);
            this.tableROBZbiorowkaLink13.RegisterStanKosz(reflect);
            this.tableROBZbiorowkaLink13.RegisterWNP(reflect);
            this.tableROBZbiorowkaLink13.RegisterSyGrpWNPST(reflect);
            this.tableROBZbiorowkaLink13.RegisterWPBO(reflect);
            this.tableROBZbiorowkaLink13.RegisterUmBO(reflect);
            this.tableROBZbiorowkaLink13.RegisterWPPrzych(reflect);
            this.tableROBZbiorowkaLink13.RegisterUmPrzych(reflect);
            this.tableROBZbiorowkaLink13.RegisterWPRozch(reflect);
            this.tableROBZbiorowkaLink13.RegisterUmRozch(reflect);
            this.tableROBZbiorowkaLink13.RegisterUmBiezUmKor(reflect);
            // Same four-delegate registration as the first boolean. The property setter path and
            // the raw field path differ only in the dirty-flag update and the event.
            reflect.Register("v-ZBIORIWKA 0+0", null, typeof(System.Boolean), new FieldStack.GetValue(delegate() {
                        return v_ZBIORIWKA_0Plus0;
            }), new FieldStack.SetValue(delegate(System.Object val) {
                        v_ZBIORIWKA_0Plus0 = ((System.Boolean)(val));
            }), new FieldStack.SetValue(delegate(System.Object val) {
                        this.field_v_ZBIORIWKA_0Plus0 = ((System.Boolean)(val));
            }), new FieldStack.IsDirty(delegate() {
                        return isDirty_v_ZBIORIWKA_0Plus0;
            }));
            // Link-28 columns are registered last, which completes the FieldStack for all three
            // buffers.
            this.tableROBZbiorowkaLink28.RegisterSyZak(reflect);
            this.tableROBZbiorowkaLink28.RegisterStanKosz(reflect);
            this.tableROBZbiorowkaLink28.RegisterWNP(reflect);
            this.tableROBZbiorowkaLink28.RegisterSyGrpWNPST(reflect);
            this.tableROBZbiorowkaLink28.RegisterWPBO(reflect);
            this.tableROBZbiorowkaLink28.RegisterUmBO(reflect);
            this.tableROBZbiorowkaLink28.RegisterWPPrzych(reflect);
            this.tableROBZbiorowkaLink28.RegisterUmPrzych(reflect);
            this.tableROBZbiorowkaLink28.RegisterWPRozch(reflect);
            this.tableROBZbiorowkaLink28.RegisterUmRozch(reflect);
            this.tableROBZbiorowkaLink28.RegisterUmBiezUmKor(reflect);
        }
        
        /// <summary>
        /// Reset dirty flags on all non-static operation fields
        /// </summary>
        private void ResetDirty()
        {
            // Clears the flags of both booleans and all three table buffers. RowLoadData calls it
            // after every load, so values read from the database do not count as changes.
            this.isDirty_v_ZBIOROWKA_ZAKPlus0 = false;
            this.isDirty_v_ZBIORIWKA_0Plus0 = false;
            this.tableROBZbiorowka.ResetDirty();
            this.tableROBZbiorowkaLink13.ResetDirty();
            this.tableROBZbiorowkaLink28.ResetDirty();
        }
        #endregion
    
        #region Manual Code
        /// <summary>
        /// Create instance of Przepisz_ROB programmatically, possible parameters set.
        /// </summary>
        public static Przepisz_ROB Provide(RobROB parentControl)
        {
            // Factory equivalent to calling the parent-taking constructor; it sets no other
            // parameters.
            Przepisz_ROB obj = new Przepisz_ROB(parentControl);
            return obj;
        }
        
        /// <summary>
        /// Initialize row before update or insert
        /// </summary>
        private void RowInitialize()
        {
            // Adds each of the current row's seven amounts onto the link-13 buffer. For example,
            // with link WPBO 40 and source WPBO 100, link WPBO becomes 140. The link buffers must
            // have been loaded for this row first, or the amounts land on the previous row's keys.
            this.tableROBZbiorowkaLink13.WPBO.S_Kwota = this.tableROBZbiorowkaLink13.WPBO.S_Kwota + this.tableROBZbiorowka.WPBO.S_Kwota;
            this.tableROBZbiorowkaLink13.UmBO.S_Kwota = this.tableROBZbiorowkaLink13.UmBO.S_Kwota + this.tableROBZbiorowka.UmBO.S_Kwota;
            this.tableROBZbiorowkaLink13.WPPrzych.S_Kwota = this.tableROBZbiorowkaLink13.WPPrzych.S_Kwota + this.tableROBZbiorowka.WPPrzych.S_Kwota;
            this.tableROBZbiorowkaLink13.UmPrzych.S_Kwota = this.tableROBZbiorowkaLink13.UmPrzych.S_Kwota + this.tableROBZbiorowka.UmPrzych.S_Kwota;
            this.tableROBZbiorowkaLink13.WPRozch.S_Kwota = this.tableROBZbiorowkaLink13.WPRozch.S_Kwota + this.tableROBZbiorowka.WPRozch.S_Kwota;
            this.tableROBZbiorowkaLink13.UmRozch.S_Kwota = this.tableROBZbiorowkaLink13.UmRozch.S_Kwota + this.tableROBZbiorowka.UmRozch.S_Kwota;
            this.tableROBZbiorowkaLink13.UmBiezUmKor.S_Kwota = this.tableROBZbiorowkaLink13.UmBiezUmKor.S_Kwota + this.tableROBZbiorowka.UmBiezUmKor.S_Kwota;
            // The same seven additions into the link-28 buffer. Every source row with a given WNP
            // and group adds into that one buffer, whatever its SyZak.
            this.tableROBZbiorowkaLink28.WPBO.S_Kwota = this.tableROBZbiorowkaLink28.WPBO.S_Kwota + this.tableROBZbiorowka.WPBO.S_Kwota;
            this.tableROBZbiorowkaLink28.UmBO.S_Kwota = this.tableROBZbiorowkaLink28.UmBO.S_Kwota + this.tableROBZbiorowka.UmBO.S_Kwota;
            this.tableROBZbiorowkaLink28.WPPrzych.S_Kwota = this.tableROBZbiorowkaLink28.WPPrzych.S_Kwota + this.tableROBZbiorowka.WPPrzych.S_Kwota;
            this.tableROBZbiorowkaLink28.UmPrzych.S_Kwota = this.tableROBZbiorowkaLink28.UmPrzych.S_Kwota + this.tableROBZbiorowka.UmPrzych.S_Kwota;
            this.tableROBZbiorowkaLink28.WPRozch.S_Kwota = this.tableROBZbiorowkaLink28.WPRozch.S_Kwota + this.tableROBZbiorowka.WPRozch.S_Kwota;
            this.tableROBZbiorowkaLink28.UmRozch.S_Kwota = this.tableROBZbiorowkaLink28.UmRozch.S_Kwota + this.tableROBZbiorowka.UmRozch.S_Kwota;
            this.tableROBZbiorowkaLink28.UmBiezUmKor.S_Kwota = this.tableROBZbiorowkaLink28.UmBiezUmKor.S_Kwota + this.tableROBZbiorowka.UmBiezUmKor.S_Kwota;
        }

        /// <summary>
        /// Pre-Init SQL Database
        /// </summary>
        private void InitDatabase()
        {
            // The mode is restored before the tables are set up, because Run's loop and
            // DataInitialize branch on the mode flags this leaves in place.
            this.executionControl.RestoreCurrentMode();
            this.tableROBZbiorowka.SetFields("SyZak,StanKosz,WNP,[SyGrp_WNP/ST],WPBO,UmBO,WPPrzych,UmPrzych,WPRozch,UmRozch,UmBiezUmKor");
            this.tableROBZbiorowka.CreateTable();
            // The lower bounds of 1 keep the rows whose SyZak or StanKosz is 0 (the link rows this
            // program writes) out of the source loop, so totals are not fed back into themselves.
            this.tableROBZbiorowka.SetWhereFilter("(SyZak >= @SyZakMin) AND (SyZak <= @SyZakMax) AND (StanKosz >= @StanKoszMin) AND (StanKosz <= @StanKoszMax)");
            // A custom sort from the execution control takes precedence; otherwise the rows are
            // ordered by key 1 of the table.
            this.tableROBZbiorowka.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : this.tableROBZbiorowka.GetKey(1, true));
            this.DataSourcetableROBZbiorowka = this.tableROBZbiorowka.GetSource();
            if ((this.DataSourcetableROBZbiorowka != null))
            {
                // Binds the fixed ranges: SyZak 1..999 and StanKosz 1..9999999. InitSource then
                // builds the row set that RowLoadData indexes by row number.
                this.DataSourcetableROBZbiorowka.AddQuery("SyZakMin", this.tableROBZbiorowka.PrepareSyZak(1));
                this.DataSourcetableROBZbiorowka.AddQuery("SyZakMax", this.tableROBZbiorowka.PrepareSyZak(999));
                this.DataSourcetableROBZbiorowka.AddQuery("StanKoszMin", this.tableROBZbiorowka.PrepareStanKosz(1));
                this.DataSourcetableROBZbiorowka.AddQuery("StanKoszMax", this.tableROBZbiorowka.PrepareStanKosz(9999999));
                this.DataSourcetableROBZbiorowka.InitSource();
            }
            this.tableROBZbiorowkaLink13.SetFields("SyZak,StanKosz,WNP,[SyGrp_WNP/ST],WPBO,UmBO,WPPrzych,UmPrzych,WPRozch,UmRozch,UmBiezUmKor");
            this.tableROBZbiorowkaLink13.CreateTable();
            // The link queries use equality on all four key columns. Their parameters are left
            // unbound here and are filled in for each row by DataInitialize or the reload handlers
            // before ReinitSource runs.
            this.tableROBZbiorowkaLink13.SetWhereFilter("(SyZak = @SyZakMin) AND (StanKosz = @StanKoszMin) AND (WNP = @WNPMin) AND ([SyGrp_WNP/ST] = @SyGrp_WNPSTMin)");
            this.tableROBZbiorowkaLink13.SetOrder(this.tableROBZbiorowkaLink13.GetKey(1, true));
            this.DataSource13tableROBZbiorowka = this.tableROBZbiorowkaLink13.GetSource();
            this.tableROBZbiorowkaLink28.SetFields("SyZak,StanKosz,WNP,[SyGrp_WNP/ST],WPBO,UmBO,WPPrzych,UmPrzych,WPRozch,UmRozch,UmBiezUmKor");
            this.tableROBZbiorowkaLink28.CreateTable();
            // The link-28 query uses the same column list, filter and order as link 13; only the
            // values bound later differ.
            this.tableROBZbiorowkaLink28.SetWhereFilter("(SyZak = @SyZakMin) AND (StanKosz = @StanKoszMin) AND (WNP = @WNPMin) AND ([SyGrp_WNP/ST] = @SyGrp_WNPSTMin)");
            this.tableROBZbiorowkaLink28.SetOrder(this.tableROBZbiorowkaLink28.GetKey(1, true));
            this.DataSource28tableROBZbiorowka = this.tableROBZbiorowkaLink28.GetSource();
        }

        /// <summary>
        /// Run (procedure)
        /// </summary>
        public virtual void Run()
        {
            // A new execution control is created for each Run, so mode and row state do not carry
            // over between runs.
            this.executionControl = new ExecutionControl('M', true, true, true, false);
            this.RegisterUpdateHandlers();
            // The control is pushed onto FormStack.Stack for the duration of the loop and removed
            // after Terminate.
            FormStack.Stack.Add(this.executionControl);
            this.InitDatabase();
            // RowNumber starts at 0 and the loop stops the first time RowLoadData returns false,
            // which outside create mode happens once the main source has no row at that index.
            for (int RowNumber = 0; this.RowLoadData(RowNumber); RowNumber++)
            {
                // The totals are added before any mode-specific write, so each Write receives link
                // buffers that already include the current row.
                this.RowInitialize();
                // The four mode checks are separate if statements, not else-if, so if several mode
                // flags were true, each matching block would run in turn.
                if (this.executionControl.IsCreateMode)
                {
                    this.tableROBZbiorowka.Insert();
                    this.tableROBZbiorowkaLink13.Write();
                    this.tableROBZbiorowkaLink28.Write();
                }
                if (this.executionControl.IsUpdateMode)
                {
                    this.tableROBZbiorowka.Update();
                    this.tableROBZbiorowkaLink13.Write();
                    this.tableROBZbiorowkaLink28.Write();
                }
                // In select mode the source row itself is left as it is, and only the two link
                // buffers are passed to Write.
                if (this.executionControl.IsSelectMode)
                {
                    this.tableROBZbiorowkaLink13.Write();
                    this.tableROBZbiorowkaLink28.Write();
                }
                // In delete mode the source row is deleted after its amounts have already been
                // added into both link buffers.
                if (this.executionControl.IsDeleteMode)
                {
                    this.tableROBZbiorowka.Delete();
                    this.tableROBZbiorowkaLink13.Write();
                    this.tableROBZbiorowkaLink28.Write();
                }
                // ApplicationEvents is called once per row, inside the loop.
                this.executionControl.ApplicationEvents();
            }
            // Terminate runs before the control is removed from the stack, and it detaches the
            // handlers that Run attached at the start.
            this.Terminate();
            FormStack.Stack.Remove(executionControl);
        }

        /// <summary>
        /// Run after query is closed
        /// </summary>
        public virtual void Terminate()
        {
            // Detaches the three reload handlers, which balances the RegisterUpdateHandlers call
            // made at the start of Run.
            this.UnregisterUpdateHandlers();
        }

        /// <summary>
        /// Close form
        /// </summary>
        public virtual void CloseForm()
        {
        }
        
        /// <summary>
        /// Load data to row
        /// </summary>
        public virtual System.Boolean RowLoadData(System.Int32 RowNumber)
        {
            // Keys are disabled while the row loads and re-enabled on both return paths.
            this.executionControl.DisableKeys = true;
            bool ok = this.DataInitialize(RowNumber);
            this.executionControl.CurrentDataRow = RowNumber;
            // keySent is never set to true, so the result is simply the value returned by
            // DataInitialize.
            bool keySent = false;
            if ((ok && !(keySent)))
            {
                // The dirty flags are cleared after a successful load, so the values read from the
                // row do not appear as user changes.
                this.ResetDirty();
                this.executionControl.DisableKeys = false;
                return true;
            }
            // The dirty flags and keys are also reset when no row is loaded, so the state stays
            // consistent when the loop ends.
            this.ResetDirty();
            this.executionControl.DisableKeys = false;
            return false;
        }

        /// <summary>
        /// Initialize data before operation executed
        /// </summary>
        private System.Boolean DataInitialize(System.Int32 RowNumber)
        {
            // Handlers are detached while the buffers are filled, so field updates made here do
            // not trigger extra link reloads. Each return path re-attaches them first.
            this.UnregisterUpdateHandlers();
            // Any mode other than create reads row RowNumber from the main source. Create mode
            // instead starts from a cleared buffer.
            if ((this.executionControl.IsCreateMode == false))
            {
                this.tableROBZbiorowka.ResetIdentity();
                this.tableROBZbiorowkaLink13.ResetIdentity();
                this.tableROBZbiorowkaLink28.ResetIdentity();
                // A missing source or a missing row returns false, which ends Run's loop. The
                // handlers are re-attached first, so Terminate finds them registered and can
                // remove them.
                if ((this.DataSourcetableROBZbiorowka == null))
                {
                    this.RegisterUpdateHandlers();
                    return false;
                }
                if ((this.DataSourcetableROBZbiorowka.HasRow(RowNumber) == false))
                {
                    this.RegisterUpdateHandlers();
                    return false;
                }
                // All twelve parts of the row are read, including the identity, so the Insert,
                // Update or Delete calls in Run act on this row.
                DataRowView rowView = this.DataSourcetableROBZbiorowka.ReadRow(RowNumber);
                this.tableROBZbiorowka.ReadIdentity(rowView);
                this.tableROBZbiorowka.ReadSyZak(rowView);
                this.tableROBZbiorowka.ReadStanKosz(rowView);
                this.tableROBZbiorowka.ReadWNP(rowView);
                this.tableROBZbiorowka.ReadSyGrpWNPST(rowView);
                this.tableROBZbiorowka.ReadWPBO(rowView);
                this.tableROBZbiorowka.ReadUmBO(rowView);
                this.tableROBZbiorowka.ReadWPPrzych(rowView);
                this.tableROBZbiorowka.ReadUmPrzych(rowView);
                this.tableROBZbiorowka.ReadWPRozch(rowView);
                this.tableROBZbiorowka.ReadUmRozch(rowView);
                this.tableROBZbiorowka.ReadUmBiezUmKor(rowView);
                // This is the same link-13 lookup as LoadTableRow13tableROBZbiorowka, done inline
                // while the handlers are detached.
                if ((this.DataSource13tableROBZbiorowka != null))
                {
                    this.DataSource13tableROBZbiorowka.AddQuery("SyZakMin", this.tableROBZbiorowkaLink13.PrepareSyZak(this.tableROBZbiorowka.SyZak.SY_zakladu_Z));
                    this.DataSource13tableROBZbiorowka.AddQuery("SyZakMax", this.tableROBZbiorowkaLink13.PrepareSyZak(this.tableROBZbiorowka.SyZak.SY_zakladu_Z));
                    this.DataSource13tableROBZbiorowka.AddQuery("StanKoszMin", this.tableROBZbiorowkaLink13.PrepareStanKosz(0));
                    this.DataSource13tableROBZbiorowka.AddQuery("StanKoszMax", this.tableROBZbiorowkaLink13.PrepareStanKosz(0));
                    this.DataSource13tableROBZbiorowka.AddQuery("WNPMin", this.tableROBZbiorowkaLink13.PrepareWNP(this.tableROBZbiorowka.WNP));
                    this.DataSource13tableROBZbiorowka.AddQuery("WNPMax", this.tableROBZbiorowkaLink13.PrepareWNP(this.tableROBZbiorowka.WNP));
                    this.DataSource13tableROBZbiorowka.AddQuery("SyGrp_WNPSTMin", this.tableROBZbiorowkaLink13.PrepareSyGrpWNPST(this.tableROBZbiorowka.SyGrpWNPST.SySlownik));
                    this.DataSource13tableROBZbiorowka.AddQuery("SyGrp_WNPSTMax", this.tableROBZbiorowkaLink13.PrepareSyGrpWNPST(this.tableROBZbiorowka.SyGrpWNPST.SySlownik));
                    this.DataSource13tableROBZbiorowka.ReinitSource();
                }
                // The zeroed fallback means a missing link row still yields correct totals: after
                // RowInitialize its amounts equal the current row's amounts.
                if ((this.DataSource13tableROBZbiorowka != null))
                {
                    if (this.DataSource13tableROBZbiorowka.HasRow(0))
                    {
                        DataRowView linkRowView13 = this.DataSource13tableROBZbiorowka.ReadRow(0);
                        this.tableROBZbiorowkaLink13.ReadIdentity(linkRowView13);
                        this.tableROBZbiorowkaLink13.ReadSyZak(linkRowView13);
                        this.tableROBZbiorowkaLink13.ReadStanKosz(linkRowView13);
                        this.tableROBZbiorowkaLink13.ReadWNP(linkRowView13);
                        this.tableROBZbiorowkaLink13.ReadSyGrpWNPST(linkRowView13);
                        this.tableROBZbiorowkaLink13.ReadWPBO(linkRowView13);
                        this.tableROBZbiorowkaLink13.ReadUmBO(linkRowView13);
                        this.tableROBZbiorowkaLink13.ReadWPPrzych(linkRowView13);
                        this.tableROBZbiorowkaLink13.ReadUmPrzych(linkRowView13);
                        this.tableROBZbiorowkaLink13.ReadWPRozch(linkRowView13);
                        this.tableROBZbiorowkaLink13.ReadUmRozch(linkRowView13);
                        this.tableROBZbiorowkaLink13.ReadUmBiezUmKor(linkRowView13);
                    }
                    else
                    {
                        this.tableROBZbiorowkaLink13.ResetIdentity();
                        this.tableROBZbiorowkaLink13.SyZak.SY_zakladu_Z = this.tableROBZbiorowka.SyZak.SY_zakladu_Z;
                        this.tableROBZbiorowkaLink13.StanKosz.Konto_anal_ = 0;
                        this.tableROBZbiorowkaLink13.WNP = this.tableROBZbiorowka.WNP;
                        this.tableROBZbiorowkaLink13.SyGrpWNPST.SySlownik = this.tableROBZbiorowka.SyGrpWNPST.SySlownik;
                        this.tableROBZbiorowkaLink13.WPBO.S_Kwota = 0;
                        this.tableROBZbiorowkaLink13.UmBO.S_Kwota = 0;
                        this.tableROBZbiorowkaLink13.WPPrzych.S_Kwota = 0;
                        this.tableROBZbiorowkaLink13.UmPrzych.S_Kwota = 0;
                        this.tableROBZbiorowkaLink13.WPRozch.S_Kwota = 0;
                        this.tableROBZbiorowkaLink13.UmRozch.S_Kwota = 0;
                        this.tableROBZbiorowkaLink13.UmBiezUmKor.S_Kwota = 0;
                    }
                }
                // This is the same link-28 lookup as LoadTableRow28tableROBZbiorowka, with SyZak
                // and StanKosz bound to 0.
                if ((this.DataSource28tableROBZbiorowka != null))
                {
                    this.DataSource28tableROBZbiorowka.AddQuery("SyZakMin", this.tableROBZbiorowkaLink28.PrepareSyZak(0));
                    this.DataSource28tableROBZbiorowka.AddQuery("SyZakMax", this.tableROBZbiorowkaLink28.PrepareSyZak(0));
                    this.DataSource28tableROBZbiorowka.AddQuery("StanKoszMin", this.tableROBZbiorowkaLink28.PrepareStanKosz(0));
                    this.DataSource28tableROBZbiorowka.AddQuery("StanKoszMax", this.tableROBZbiorowkaLink28.PrepareStanKosz(0));
                    this.DataSource28tableROBZbiorowka.AddQuery("WNPMin", this.tableROBZbiorowkaLink28.PrepareWNP(this.tableROBZbiorowka.WNP));
                    this.DataSource28tableROBZbiorowka.AddQuery("WNPMax", this.tableROBZbiorowkaLink28.PrepareWNP(this.tableROBZbiorowka.WNP));
                    this.DataSource28tableROBZbiorowka.AddQuery("SyGrp_WNPSTMin", this.tableROBZbiorowkaLink28.PrepareSyGrpWNPST(this.tableROBZbiorowka.SyGrpWNPST.SySlownik));
                    this.DataSource28tableROBZbiorowka.AddQuery("SyGrp_WNPSTMax", this.tableROBZbiorowkaLink28.PrepareSyGrpWNPST(this.tableROBZbiorowka.SyGrpWNPST.SySlownik));
                    this.DataSource28tableROBZbiorowka.ReinitSource();
                }
                if ((this.DataSource28tableROBZbiorowka != null))
                {
                    if (this.DataSource28tableROBZbiorowka.HasRow(0))
                    {
                        DataRowView linkRowView28 = this.DataSource28tableROBZbiorowka.ReadRow(0);
                        this.tableROBZbiorowkaLink28.ReadIdentity(linkRowView28);
                        this.tableROBZbiorowkaLink28.ReadSyZak(linkRowView28);
                        this.tableROBZbiorowkaLink28.ReadStanKosz(linkRowView28);
                        this.tableROBZbiorowkaLink28.ReadWNP(linkRowView28);
                        this.tableROBZbiorowkaLink28.ReadSyGrpWNPST(linkRowView28);
                        this.tableROBZbiorowkaLink28.ReadWPBO(linkRowView28);
                        this.tableROBZbiorowkaLink28.ReadUmBO(linkRowView28);
                        this.tableROBZbiorowkaLink28.ReadWPPrzych(linkRowView28);
                        this.tableROBZbiorowkaLink28.ReadUmPrzych(linkRowView28);
                        this.tableROBZbiorowkaLink28.ReadWPRozch(linkRowView28);
                        this.tableROBZbiorowkaLink28.ReadUmRozch(linkRowView28);
                        this.tableROBZbiorowkaLink28.ReadUmBiezUmKor(linkRowView28);
                    }
                    else
                    {
                        this.tableROBZbiorowkaLink28.ResetIdentity();
                        // SyZak 0 here matches the SyZakMin value bound in the query above, so the
                        // new buffer carries the same key that was searched for.
                        this.tableROBZbiorowkaLink28.SyZak.SY_zakladu_Z = 0;
                        this.tableROBZbiorowkaLink28.StanKosz.Konto_anal_ = 0;
                        this.tableROBZbiorowkaLink28.WNP = this.tableROBZbiorowka.WNP;
                        this.tableROBZbiorowkaLink28.SyGrpWNPST.SySlownik = this.tableROBZbiorowka.SyGrpWNPST.SySlownik;
                        this.tableROBZbiorowkaLink28.WPBO.S_Kwota = 0;
                        this.tableROBZbiorowkaLink28.UmBO.S_Kwota = 0;
                        this.tableROBZbiorowkaLink28.WPPrzych.S_Kwota = 0;
                        this.tableROBZbiorowkaLink28.UmPrzych.S_Kwota = 0;
                        this.tableROBZbiorowkaLink28.WPRozch.S_Kwota = 0;
                        this.tableROBZbiorowkaLink28.UmRozch.S_Kwota = 0;
                        this.tableROBZbiorowkaLink28.UmBiezUmKor.S_Kwota = 0;
                    }
                }
            }
            else
            {
                // Create mode clears the main buffer to zero, false and empty text. In this mode
                // the method returns true for every RowNumber.
                this.tableROBZbiorowka.ResetIdentity();
                this.tableROBZbiorowkaLink13.ResetIdentity();
                this.tableROBZbiorowkaLink28.ResetIdentity();
                this.tableROBZbiorowka.SyZak.SY_zakladu_Z = 0;
                this.tableROBZbiorowka.StanKosz.Konto_anal_ = 0;
                // WNP false and an empty group become the link lookup keys for both queries below.
                this.tableROBZbiorowka.WNP = false;
                this.tableROBZbiorowka.SyGrpWNPST.SySlownik = "";
                this.tableROBZbiorowka.WPBO.S_Kwota = 0;
                this.tableROBZbiorowka.UmBO.S_Kwota = 0;
                this.tableROBZbiorowka.WPPrzych.S_Kwota = 0;
                this.tableROBZbiorowka.UmPrzych.S_Kwota = 0;
                this.tableROBZbiorowka.WPRozch.S_Kwota = 0;
                this.tableROBZbiorowka.UmRozch.S_Kwota = 0;
                this.tableROBZbiorowka.UmBiezUmKor.S_Kwota = 0;
                // The link lookups are the same as in the read path, but they are keyed from the
                // cleared values rather than from a database row.
                if ((this.DataSource13tableROBZbiorowka != null))
                {
                    this.DataSource13tableROBZbiorowka.AddQuery("SyZakMin", this.tableROBZbiorowkaLink13.PrepareSyZak(this.tableROBZbiorowka.SyZak.SY_zakladu_Z));
                    this.DataSource13tableROBZbiorowka.AddQuery("SyZakMax", this.tableROBZbiorowkaLink13.PrepareSyZak(this.tableROBZbiorowka.SyZak.SY_zakladu_Z));
                    this.DataSource13tableROBZbiorowka.AddQuery("StanKoszMin", this.tableROBZbiorowkaLink13.PrepareStanKosz(0));
                    this.DataSource13tableROBZbiorowka.AddQuery("StanKoszMax", this.tableROBZbiorowkaLink13.PrepareStanKosz(0));
                    this.DataSource13tableROBZbiorowka.AddQuery("WNPMin", this.tableROBZbiorowkaLink13.PrepareWNP(this.tableROBZbiorowka.WNP));
                    this.DataSource13tableROBZbiorowka.AddQuery("WNPMax", this.tableROBZbiorowkaLink13.PrepareWNP(this.tableROBZbiorowka.WNP));
                    this.DataSource13tableROBZbiorowka.AddQuery("SyGrp_WNPSTMin", this.tableROBZbiorowkaLink13.PrepareSyGrpWNPST(this.tableROBZbiorowka.SyGrpWNPST.SySlownik));
                    this.DataSource13tableROBZbiorowka.AddQuery("SyGrp_WNPSTMax", this.tableROBZbiorowkaLink13.PrepareSyGrpWNPST(this.tableROBZbiorowka.SyGrpWNPST.SySlownik));
                    this.DataSource13tableROBZbiorowka.ReinitSource();
                }
                if ((this.DataSource13tableROBZbiorowka != null))
                {
                    if (this.DataSource13tableROBZbiorowka.HasRow(0))
                    {
                        DataRowView rowView = this.DataSource13tableROBZbiorowka.ReadRow(0);
                        this.tableROBZbiorowkaLink13.ReadIdentity(rowView);
                        this.tableROBZbiorowkaLink13.ReadSyZak(rowView);
                        this.tableROBZbiorowkaLink13.ReadStanKosz(rowView);
                        this.tableROBZbiorowkaLink13.ReadWNP(rowView);
                        this.tableROBZbiorowkaLink13.ReadSyGrpWNPST(rowView);
                        this.tableROBZbiorowkaLink13.ReadWPBO(rowView);
                        this.tableROBZbiorowkaLink13.ReadUmBO(rowView);
                        this.tableROBZbiorowkaLink13.ReadWPPrzych(rowView);
                        this.tableROBZbiorowkaLink13.ReadUmPrzych(rowView);
                        this.tableROBZbiorowkaLink13.ReadWPRozch(rowView);
                        this.tableROBZbiorowkaLink13.ReadUmRozch(rowView);
                        this.tableROBZbiorowkaLink13.ReadUmBiezUmKor(rowView);
                    }
                    else
                    {
                        this.tableROBZbiorowkaLink13.ResetIdentity();
                        this.tableROBZbiorowkaLink13.SyZak.SY_zakladu_Z = this.tableROBZbiorowka.SyZak.SY_zakladu_Z;
                        this.tableROBZbiorowkaLink13.StanKosz.Konto_anal_ = 0;
                        this.tableROBZbiorowkaLink13.WNP = this.tableROBZbiorowka.WNP;
                        this.tableROBZbiorowkaLink13.SyGrpWNPST.SySlownik = this.tableROBZbiorowka.SyGrpWNPST.SySlownik;
                        this.tableROBZbiorowkaLink13.WPBO.S_Kwota = 0;
                        this.tableROBZbiorowkaLink13.UmBO.S_Kwota = 0;
                        this.tableROBZbiorowkaLink13.WPPrzych.S_Kwota = 0;
                        this.tableROBZbiorowkaLink13.UmPrzych.S_Kwota = 0;
                        this.tableROBZbiorowkaLink13.WPRozch.S_Kwota = 0;
                        this.tableROBZbiorowkaLink13.UmRozch.S_Kwota = 0;
                        this.tableROBZbiorowkaLink13.UmBiezUmKor.S_Kwota = 0;
                    }
                }
                if ((this.DataSource28tableROBZbiorowka != null))
                {
                    this.DataSource28tableROBZbiorowka.AddQuery("SyZakMin", this.tableROBZbiorowkaLink28.PrepareSyZak(0));
                    this.DataSource28tableROBZbiorowka.AddQuery("SyZakMax", this.tableROBZbiorowkaLink28.PrepareSyZak(0));
                    this.DataSource28tableROBZbiorowka.AddQuery("StanKoszMin", this.tableROBZbiorowkaLink28.PrepareStanKosz(0));
                    this.DataSource28tableROBZbiorowka.AddQuery("StanKoszMax", this.tableROBZbiorowkaLink28.PrepareStanKosz(0));
                    this.DataSource28tableROBZbiorowka.AddQuery("WNPMin", this.tableROBZbiorowkaLink28.PrepareWNP(this.tableROBZbiorowka.WNP));
                    this.DataSource28tableROBZbiorowka.AddQuery("WNPMax", this.tableROBZbiorowkaLink28.PrepareWNP(this.tableROBZbiorowka.WNP));
                    this.DataSource28tableROBZbiorowka.AddQuery("SyGrp_WNPSTMin", this.tableROBZbiorowkaLink28.PrepareSyGrpWNPST(this.tableROBZbiorowka.SyGrpWNPST.SySlownik));
                    this.DataSource28tableROBZbiorowka.AddQuery("SyGrp_WNPSTMax", this.tableROBZbiorowkaLink28.PrepareSyGrpWNPST(this.tableROBZbiorowka.SyGrpWNPST.SySlownik));
                    this.DataSource28tableROBZbiorowka.ReinitSource();
                }
                if ((this.DataSource28tableROBZbiorowka != null))
                {
                    if (this.DataSource28tableROBZbiorowka.HasRow(0))
                    {
                        DataRowView rowView = this.DataSource28tableROBZbiorowka.ReadRow(0);
                        this.tableROBZbiorowkaLink28.ReadIdentity(rowView);
                        this.tableROBZbiorowkaLink28.ReadSyZak(rowView);
                        this.tableROBZbiorowkaLink28.ReadStanKosz(rowView);
                        this.tableROBZbiorowkaLink28.ReadWNP(rowView);
                        this.tableROBZbiorowkaLink28.ReadSyGrpWNPST(rowView);
                        this.tableROBZbiorowkaLink28.ReadWPBO(rowView);
                        this.tableROBZbiorowkaLink28.ReadUmBO(rowView);
                        this.tableROBZbiorowkaLink28.ReadWPPrzych(rowView);
                        this.tableROBZbiorowkaLink28.ReadUmPrzych(rowView);
                        this.tableROBZbiorowkaLink28.ReadWPRozch(rowView);
                        this.tableROBZbiorowkaLink28.ReadUmRozch(rowView);
                        this.tableROBZbiorowkaLink28.ReadUmBiezUmKor(rowView);
                    }
                    else
                    {
                        this.tableROBZbiorowkaLink28.ResetIdentity();
                        this.tableROBZbiorowkaLink28.SyZak.SY_zakladu_Z = 0;
                        this.tableROBZbiorowkaLink28.StanKosz.Konto_anal_ = 0;
                        this.tableROBZbiorowkaLink28.WNP = this.tableROBZbiorowka.WNP;
                        this.tableROBZbiorowkaLink28.SyGrpWNPST.SySlownik = this.tableROBZbiorowka.SyGrpWNPST.SySlownik;
                        this.tableROBZbiorowkaLink28.WPBO.S_Kwota = 0;
                        this.tableROBZbiorowkaLink28.UmBO.S_Kwota = 0;
                        this.tableROBZbiorowkaLink28.WPPrzych.S_Kwota = 0;
                        this.tableROBZbiorowkaLink28.UmPrzych.S_Kwota = 0;
                        this.tableROBZbiorowkaLink28.WPRozch.S_Kwota = 0;
                        this.tableROBZbiorowkaLink28.UmRozch.S_Kwota = 0;
                        this.tableROBZbiorowkaLink28.UmBiezUmKor.S_Kwota = 0;
                    }
                }
            }
            // Re-attaches the handlers after both branches, so later key changes, for example
            // through the FieldStack, reload the link rows.
            this.RegisterUpdateHandlers();
            return true;
        }
        
        /// <summary>
        /// Process Keys (key events like F1, F2, F3, etc ...)
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            // No keys are handled; it always returns false.
            return false;
        }
        #endregion
    }
}
