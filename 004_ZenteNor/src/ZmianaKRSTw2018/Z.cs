/*
 * Two row loops, DokPrzerz and KaPref, walk the Rok 2018 rows of their own table and rewrite each
 * row's pair of keys through the Konw2018 conversion table. For each row, DataInitialize reads the
 * row, queries Konw2018 with the row's first key and NrInw.S_Indeks, copies the first match into
 * tableKonw2018Link5 and sets vJest to whether a match was found. RowInitialize then writes
 * KRSTNew and NrInwNew back into the row when vJest is true, and Run calls Insert, Update or
 * Delete according to the execution mode. Update handlers on the two key fields repeat the lookup
 * whenever those fields change, and they are detached while the code itself writes the fields. The
 * two classes differ in their table and in the first key field: Mc.Miesiac in DokPrzerz, KRST.KRST
 * in KaPref.
 */
#pragma warning disable 1591

namespace ZenteNor.ZmianaKRSTw2018
{
	using System;
    using System.Runtime.CompilerServices;
    using System.Data;
    using System.Windows.Forms;

    using KMPRuntime.Lang;
    using KMPRuntime.Flow;
    using KMPRuntime.Database;
    using KMPRuntime.Attribute;

    using RalsaDex;

    /// <summary>
    /// The methods share the two table objects, their data sources, vJest and the executionControl
    /// created in Run. Because executionControl is null until Run assigns it, Run must start before
    /// RowLoadData, InitDatabase or DataInitialize is used.
    /// </summary>
    public class DokPrzerz
    {
        /// <summary>
        /// Holds the current DokPrzerz row. Its Mc.Miesiac and NrInw.S_Indeks are the lookup keys,
        /// and RowInitialize writes the converted values into them.
        /// </summary>
        public TableDokPrzerz tableDokPrzerz = new TableDokPrzerz();
        /// <summary>
        /// Holds the Konw2018 row matched for the current row, or zeros and empty strings when
        /// there is no match. RowInitialize copies its KRSTNew and NrInwNew back into the row.
        /// </summary>
        public TableKonw2018 tableKonw2018Link5 = new TableKonw2018();
        public ExecutionControl executionControl;
        /// <summary>
        /// Field registry built by RegisterFields, which both constructors call, so it exists from
        /// construction on.
        /// </summary>
        public FieldStack reflect;
        private const string format_vJest = "X";
        public string[] range_vJest = {"Tak", "Nie"};
        /// <summary>
        /// Backing value of vJest. The raw setter registered in RegisterFields writes this field
        /// directly, which skips the dirty flag and the update event.
        /// </summary>
        public bool field_vJest;
        /// <summary>
        /// Set by the vJest setter on a real change and cleared by ResetDirty after each row load.
        /// </summary>
        public bool isDirty_vJest;
        [ParentProgram(false, true)]
        public ZmianaKRSTw2018 parent;
        public DataEngine DataSourcetableDokPrzerz;
        /// <summary>
        /// Konw2018 query source assigned in InitDatabase. Every lookup is skipped while it is
        /// null, and the linked fields then keep their earlier values.
        /// </summary>
        private DataEngine DataSource5tableKonw2018;
        private EventHandler handlerUpdate_vJest;
        public DokPrzerz() { RegisterFields(); }
        public DokPrzerz(ZmianaKRSTw2018 parentControl) { parent = parentControl; RegisterFields(); }
        public virtual string FormatvJest { get { return format_vJest; } }
        /// <summary>
        /// True when the last lookup found a conversion row. The setter acts only on a change: with
        /// field_vJest false, setting true stores it, marks it dirty and raises eventUpdate_vJest
        /// once, while setting true a second time does nothing.
        /// </summary>
        public virtual bool vJest
        {
            set
            {
                if (field_vJest != value)
                {
                    field_vJest = value;
                    isDirty_vJest = true;
                    if (handlerUpdate_vJest != null) handlerUpdate_vJest(this, null);
                }
            }
            get { return field_vJest; }
        }
        public event EventHandler eventUpdate_vJest
        {
            // Synchronized accessors lock on this instance, so concurrent subscribe and
            // unsubscribe calls cannot lose an update to the combined delegate.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                handlerUpdate_vJest += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                handlerUpdate_vJest -= value;
            }
        }
        /// <summary>
        /// Text form of vJest. The getter gives "Tak" for true and "Nie" for false, and the setter
        /// passes the text, format_vJest and range_vJest to Language.ValBool to get the bool.
        /// </summary>
        public virtual string vJest_String
        {
            set { vJest = Language.ValBool(value, format_vJest, range_vJest, false); }
            get { return (vJest) ? "Tak" : (!vJest) ? "Nie" : ""; }
        }
        /// <summary>
        /// Runs when Mc.Miesiac changes while the handlers are attached, so the linked conversion
        /// row follows the edited key.
        /// </summary>
        private void Update_McTableDokPrzerz(object sender, EventArgs e)
        {
            LoadTableRow5tableKonw2018();
        }
        private void Update_NrInwTableDokPrzerz(object sender, EventArgs e)
        {
            LoadTableRow5tableKonw2018();
        }
        /// <summary>
        /// Runs the query again with the current Miesiac and S_Indeks and loads the first result.
        /// The filter compares KRSTOld and NrInwOld with the Min parameters for equality. For
        /// example, Miesiac 5 and S_Indeks "A1" match only rows with KRSTOld 5 and NrInwOld "A1".
        /// When nothing matches, the linked fields are cleared and vJest becomes false.
        /// </summary>
        private void LoadTableRow5tableKonw2018()
        {
            if (DataSource5tableKonw2018 != null)
            {
                // Min and Max get the same value for each key. ReinitSource has to come after all
                // four parameters so that the query runs with them.
                DataSource5tableKonw2018.AddQuery("KRSTOldMin", tableKonw2018Link5.PrepareKRSTOld(tableDokPrzerz.Mc.Miesiac));
                DataSource5tableKonw2018.AddQuery("KRSTOldMax", tableKonw2018Link5.PrepareKRSTOld(tableDokPrzerz.Mc.Miesiac));
                DataSource5tableKonw2018.AddQuery("NrInwOldMin", tableKonw2018Link5.PrepareNrInwOld(tableDokPrzerz.NrInw.S_Indeks));
                DataSource5tableKonw2018.AddQuery("NrInwOldMax", tableKonw2018Link5.PrepareNrInwOld(tableDokPrzerz.NrInw.S_Indeks));
                DataSource5tableKonw2018.ReinitSource();
            }
            if (DataSource5tableKonw2018 != null)
            {
                // Only row 0 of the result is read, so any further matches are ignored.
                if (DataSource5tableKonw2018.HasRow(0))
                {
                    DataRowView RowData = DataSource5tableKonw2018.ReadRow(0);
                    tableKonw2018Link5.ReadIdentity(RowData);
                    tableKonw2018Link5.ReadKRSTOld(RowData);
                    tableKonw2018Link5.ReadNrInwOld(RowData);
                    tableKonw2018Link5.ReadKRSTNew(RowData);
                    tableKonw2018Link5.ReadNrInwNew(RowData);
                    vJest = true;
                }
                else
                {
                    // Clearing stops the linked fields from still showing the match that was found
                    // for a previous key.
                    tableKonw2018Link5.ResetIdentity();
                    tableKonw2018Link5.KRSTOld = 0;
                    tableKonw2018Link5.NrInwOld = "";
                    tableKonw2018Link5.KRSTNew = 0;
                    tableKonw2018Link5.NrInwNew = "";

                    vJest = false;
                }
            }

        }
        /// <summary>
        /// Attaches the two key-change handlers. Each call adds another subscription, so calls must
        /// alternate with UnregisterUpdateHandlers. DataInitialize and RowInitialize both detach
        /// first and attach again before they return.
        /// </summary>
        private void RegisterUpdateHandlers()
        {
            tableDokPrzerz.Mc.eventUpdate_Miesiac += new EventHandler(Update_McTableDokPrzerz);
            tableDokPrzerz.NrInw.eventUpdate_S_Indeks += new EventHandler(Update_NrInwTableDokPrzerz);
        }
        /// <summary>
        /// Counterpart of RegisterUpdateHandlers. It is called before code that writes the key
        /// fields itself, so those writes cannot start a lookup.
        /// </summary>
        private void UnregisterUpdateHandlers()
        {
            tableDokPrzerz.Mc.eventUpdate_Miesiac -= new EventHandler(Update_McTableDokPrzerz);
            tableDokPrzerz.NrInw.eventUpdate_S_Indeks -= new EventHandler(Update_NrInwTableDokPrzerz);
        }
        /// <summary>
        /// Registers fields in a fixed order: Rok, Mc and NrInw, then vJest, then the four Konw2018
        /// fields. vJest gets a getter, a setter that goes through the property (dirty flag and
        /// event), a raw setter that writes only field_vJest, and a dirty query.
        /// </summary>
        private void RegisterFields()
        {
            reflect = new FieldStack(this, false);
            tableDokPrzerz.RegisterRok(reflect);
            tableDokPrzerz.RegisterMc(reflect);
            tableDokPrzerz.RegisterNrInw(reflect);
            reflect.Register(
                "vJest",
                null,
                typeof(bool),
                () => { return vJest; },
                val => { vJest = (bool) val; },
                val => { field_vJest = (bool) val; },
                () => { return isDirty_vJest; }
            );
            tableKonw2018Link5.RegisterKRSTOld(reflect);
            tableKonw2018Link5.RegisterNrInwOld(reflect);
            tableKonw2018Link5.RegisterKRSTNew(reflect);
            tableKonw2018Link5.RegisterNrInwNew(reflect);
        }
        /// <summary>
        /// RowLoadData calls this after every load, so any dirty state seen later comes only from
        /// changes made while that row is processed.
        /// </summary>
        private void ResetDirty()
        {
            isDirty_vJest = false;
            tableDokPrzerz.ResetDirty();
            tableKonw2018Link5.ResetDirty();
        }
        /// <summary>
        /// Factory that returns a new instance bound to the given parent.
        /// </summary>
        public static DokPrzerz Provide(ZmianaKRSTw2018 parentControl)
        {
            return new DokPrzerz(parentControl);
        }
        private void RowInitialize()
        {
            // The update handlers are detached while the new values are written, so setting
            // Miesiac does not look up the conversion table again and vJest stays as loaded.
            UnregisterUpdateHandlers();
            // When there is no match, vJest is false and the row keeps its own Miesiac and
            // S_Indeks.
            if (vJest) tableDokPrzerz.Mc.Miesiac = tableKonw2018Link5.KRSTNew;
            // vJest is tested for each field.
            if (vJest) tableDokPrzerz.NrInw.S_Indeks = tableKonw2018Link5.NrInwNew;
            RegisterUpdateHandlers();
        }
        /// <summary>
        /// Needs executionControl to exist, because it restores the mode and reads the sort
        /// setting. The Konw2018 source is only prepared here. Its query first runs when a lookup
        /// supplies parameters and calls ReinitSource.
        /// </summary>
        private void InitDatabase()
        {
            executionControl.RestoreCurrentMode();
            tableDokPrzerz.SetFields("Rok,Mc,NrInw,NrKol");
            tableDokPrzerz.CreateTable();
            tableDokPrzerz.SetWhereFilter("(Rok = @RokMin)");
            // Uses the custom sort when one is set, otherwise the key returned by GetKey(3, true).
            tableDokPrzerz.SetOrder(((executionControl.IsCustomSort) ? executionControl.CustomSort : tableDokPrzerz.GetKey(3, true)));
            DataSourcetableDokPrzerz = tableDokPrzerz.GetSource();

            // With no source, DataInitialize finds no row outside create mode, and the loop in Run
            // ends before the first row.
            if (DataSourcetableDokPrzerz != null)
            {
                // Both parameters get 2018, and the filter reads RokMin, so only rows with Rok
                // 2018 are loaded.
                DataSourcetableDokPrzerz.AddQuery("RokMin", tableDokPrzerz.PrepareRok(2018));
                DataSourcetableDokPrzerz.AddQuery("RokMax", tableDokPrzerz.PrepareRok(2018));
                DataSourcetableDokPrzerz.InitSource();
            }
            tableKonw2018Link5.SetFields("KRSTOld,NrInwOld,KRSTNew,NrInwNew");
            tableKonw2018Link5.CreateTable();
            tableKonw2018Link5.SetWhereFilter("(KRSTOld = @KRSTOldMin) AND (NrInwOld = @NrInwOldMin)");
            tableKonw2018Link5.SetOrder(tableKonw2018Link5.GetKey(1, true));
            DataSource5tableKonw2018 = tableKonw2018Link5.GetSource();
        }
        /// <summary>
        /// Processes rows 0, 1, 2 and so on until RowLoadData returns false, which happens at the
        /// first missing row or when Escape is pressed. The execution control stays on FormStack
        /// for the whole loop and is removed after Terminate. The three mode checks are
        /// independent, so every mode flag that is set gets its own write for the row.
        /// </summary>
        public virtual void Run()
        {
            executionControl = new ExecutionControl('M', true, true, true, true);
            // Handlers are attached before the first load, so DataInitialize's detach and reattach
            // pair starts from an attached state.
            RegisterUpdateHandlers();
            KMPRuntime.Flow.FormStack.Stack.Add(executionControl);
            InitDatabase();
            for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++)
            {
                // Copies the converted keys into the row before the write, so Insert, Update or
                // Delete works on the new values.
                RowInitialize();
                if (executionControl.IsCreateMode)
                {
                    tableDokPrzerz.Insert();
                    // The Konw2018 row is written with Update after the row operation in each of
                    // the three modes.
                    tableKonw2018Link5.Update();
                }
                if (executionControl.IsUpdateMode)
                {
                    tableDokPrzerz.Update();
                    tableKonw2018Link5.Update();
                }
                if (executionControl.IsDeleteMode)
                {
                    tableDokPrzerz.Delete();
                    tableKonw2018Link5.Update();
                }
                // Gives the runtime a turn after each row. Any change to Mc.Miesiac or
                // NrInw.S_Indeks while the handlers are attached runs the lookup again.
                executionControl.ApplicationEvents();
            }
            Terminate();
            KMPRuntime.Flow.FormStack.Stack.Remove(executionControl);
        }
        /// <summary>
        /// Detaches the key handlers. Run calls it once after the loop ends.
        /// </summary>
        public virtual void Terminate()
        {
            UnregisterUpdateHandlers();
        }
        public virtual void CloseForm()
        {

        }
        /// <summary>
        /// Loads row RowNumber and decides whether the loop goes on. It returns true only when
        /// DataInitialize succeeded and Keyboard.PoolEscKey reported no Escape. For example, a
        /// missing row 3 gives false, and a present row 3 with Escape pending also gives false.
        /// Keys are disabled during the load and enabled again on both paths.
        /// </summary>
        public virtual bool RowLoadData(int RowNumber)
        {
            executionControl.DisableKeys = true;
            bool res = DataInitialize(RowNumber);
            {
                // CurrentDataRow is set even when the load failed.
                executionControl.CurrentDataRow = RowNumber;
                bool EndOfData = false;
                EndOfData = EndOfData || Keyboard.PoolEscKey();
                if (res && !EndOfData)
                {
                    // ResetDirty runs on both the success path and the failure path.
                    ResetDirty();
                    executionControl.DisableKeys = false;
                    return true;
                } else ResetDirty();
            }
            executionControl.DisableKeys = false;
            return false;
        }
        /// <summary>
        /// Fills both tables for one row. Outside create mode it returns false only when the source
        /// is null or has no row RowNumber. In create mode it returns true for every RowNumber, so
        /// the loop in Run then ends only through Escape. Every return path attaches the handlers
        /// again.
        /// </summary>
        private bool DataInitialize(int RowNumber)
        {
            // Detached so that writing the row's key fields during the load cannot start extra
            // lookups before the explicit one below.
            UnregisterUpdateHandlers();
            if (!executionControl.IsCreateMode)
            {
                // Identities are reset before the read, so a failed read leaves no identity from
                // the previous row.
                tableDokPrzerz.ResetIdentity();
                tableKonw2018Link5.ResetIdentity();
                if (DataSourcetableDokPrzerz == null) { RegisterUpdateHandlers(); return false; }
                if (!DataSourcetableDokPrzerz.HasRow(RowNumber)) { RegisterUpdateHandlers(); return false; }
                DataRowView RowData = DataSourcetableDokPrzerz.ReadRow(RowNumber);
                tableDokPrzerz.ReadIdentity(RowData);
                tableDokPrzerz.ReadRok(RowData);
                tableDokPrzerz.ReadMc(RowData);
                tableDokPrzerz.ReadNrInw(RowData);

                // Same lookup as LoadTableRow5tableKonw2018, written out here because the handlers
                // are detached.
                if (DataSource5tableKonw2018 != null)
                {
                    DataSource5tableKonw2018.AddQuery("KRSTOldMin", tableKonw2018Link5.PrepareKRSTOld(tableDokPrzerz.Mc.Miesiac));
                    DataSource5tableKonw2018.AddQuery("KRSTOldMax", tableKonw2018Link5.PrepareKRSTOld(tableDokPrzerz.Mc.Miesiac));
                    DataSource5tableKonw2018.AddQuery("NrInwOldMin", tableKonw2018Link5.PrepareNrInwOld(tableDokPrzerz.NrInw.S_Indeks));
                    DataSource5tableKonw2018.AddQuery("NrInwOldMax", tableKonw2018Link5.PrepareNrInwOld(tableDokPrzerz.NrInw.S_Indeks));
                    DataSource5tableKonw2018.ReinitSource();
                }
                if (DataSource5tableKonw2018 != null)
                {
                    if (DataSource5tableKonw2018.HasRow(0))
                    {
                        DataRowView RowData1 = DataSource5tableKonw2018.ReadRow(0);
                        tableKonw2018Link5.ReadIdentity(RowData1);
                        tableKonw2018Link5.ReadKRSTOld(RowData1);
                        tableKonw2018Link5.ReadNrInwOld(RowData1);
                        tableKonw2018Link5.ReadKRSTNew(RowData1);
                        tableKonw2018Link5.ReadNrInwNew(RowData1);

                        vJest = true;
                    }
                    else
                    {
                        tableKonw2018Link5.ResetIdentity();
                        tableKonw2018Link5.KRSTOld = 0;
                        tableKonw2018Link5.NrInwOld = "";
                        tableKonw2018Link5.KRSTNew = 0;
                        tableKonw2018Link5.NrInwNew = "";

                        vJest = false;
                    }
                }
            }
            else
            {
                // Create mode starts from a blank row with Rok 0, Miesiac 0 and an empty S_Indeks.
                // The lookup then runs with these cleared keys.
                tableDokPrzerz.ResetIdentity();
                tableKonw2018Link5.ResetIdentity();
                tableDokPrzerz.Rok.Rok = 0;
                tableDokPrzerz.Mc.Miesiac = 0;
                tableDokPrzerz.NrInw.S_Indeks = "";
                if (DataSource5tableKonw2018 != null)
                {
                    DataSource5tableKonw2018.AddQuery("KRSTOldMin", tableKonw2018Link5.PrepareKRSTOld(tableDokPrzerz.Mc.Miesiac));
                    DataSource5tableKonw2018.AddQuery("KRSTOldMax", tableKonw2018Link5.PrepareKRSTOld(tableDokPrzerz.Mc.Miesiac));
                    DataSource5tableKonw2018.AddQuery("NrInwOldMin", tableKonw2018Link5.PrepareNrInwOld(tableDokPrzerz.NrInw.S_Indeks));
                    DataSource5tableKonw2018.AddQuery("NrInwOldMax", tableKonw2018Link5.PrepareNrInwOld(tableDokPrzerz.NrInw.S_Indeks));
                    DataSource5tableKonw2018.ReinitSource();
                }
                if (DataSource5tableKonw2018 != null)
                {
                    if (DataSource5tableKonw2018.HasRow(0))
                    {
                        DataRowView RowData1 = DataSource5tableKonw2018.ReadRow(0);
                        tableKonw2018Link5.ReadIdentity(RowData1);
                        tableKonw2018Link5.ReadKRSTOld(RowData1);
                        tableKonw2018Link5.ReadNrInwOld(RowData1);
                        tableKonw2018Link5.ReadKRSTNew(RowData1);
                        tableKonw2018Link5.ReadNrInwNew(RowData1);

                        vJest = true;
                    }
                    else
                    {
                        tableKonw2018Link5.ResetIdentity();
                        tableKonw2018Link5.KRSTOld = 0;
                        tableKonw2018Link5.NrInwOld = "";
                        tableKonw2018Link5.KRSTNew = 0;
                        tableKonw2018Link5.NrInwNew = "";

                        vJest = false;
                    }
                }
            }
            // Attached again before returning, so edits to the keys while the row is processed
            // start the lookup.
            RegisterUpdateHandlers();
            return true;
        }
        /// <summary>
        /// Reports no key as handled and does not read sendKeyBack.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            return false;
        }
    }
    /// <summary>
    /// Same row loop as DokPrzerz over TableKaPref. Here KRST.KRST takes the place of Mc.Miesiac as
    /// the first lookup key and receives KRSTNew.
    /// </summary>
    public class KaPref
    {
        /// <summary>
        /// Current KaPref row. KRST.KRST and NrInw.S_Indeks are the lookup keys and receive the
        /// converted values.
        /// </summary>
        public TableKaPref tableKaPref = new TableKaPref();
        public TableKonw2018 tableKonw2018Link5 = new TableKonw2018();
        public ExecutionControl executionControl;
        public FieldStack reflect;
        private const string format_vJest = "X";
        public string[] range_vJest = {"Tak", "Nie"};
        public bool field_vJest;
        public bool isDirty_vJest;
        [ParentProgram(false, true)]
        public ZmianaKRSTw2018 parent;
        public DataEngine DataSourcetableKaPref;
        /// <summary>
        /// Assigned in InitDatabase. Every lookup is skipped while it is null.
        /// </summary>
        private DataEngine DataSource5tableKonw2018;
        private EventHandler handlerUpdate_vJest;
        public KaPref() { RegisterFields(); }
        public KaPref(ZmianaKRSTw2018 parentControl) { parent = parentControl; RegisterFields(); }
        public virtual string FormatvJest { get { return format_vJest; } }
        /// <summary>
        /// Set by each lookup to whether a conversion row was found. The setter only marks it dirty
        /// and raises eventUpdate_vJest when the value actually changes.
        /// </summary>
        public virtual bool vJest
        {
            set
            {
                if (field_vJest != value)
                {
                    field_vJest = value;
                    isDirty_vJest = true;
                    if (handlerUpdate_vJest != null) handlerUpdate_vJest(this, null);
                }
            }
            get { return field_vJest; }
        }
        public event EventHandler eventUpdate_vJest
        {
            // Synchronized accessors lock on this instance while the delegate is combined or
            // removed.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                handlerUpdate_vJest += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                handlerUpdate_vJest -= value;
            }
        }
        /// <summary>
        /// Gives "Tak" or "Nie", and parses text through Language.ValBool with range_vJest.
        /// </summary>
        public virtual string vJest_String
        {
            set { vJest = Language.ValBool(value, format_vJest, range_vJest, false); }
            get { return (vJest) ? "Tak" : (!vJest) ? "Nie" : ""; }
        }
        /// <summary>
        /// Runs the lookup again when KRST.KRST changes while the handlers are attached.
        /// </summary>
        private void Update_KRSTTableKaPref(object sender, EventArgs e)
        {
            LoadTableRow5tableKonw2018();
        }
        private void Update_NrInwTableKaPref(object sender, EventArgs e)
        {
            LoadTableRow5tableKonw2018();
        }
        /// <summary>
        /// Lookup keyed by KRST.KRST and NrInw.S_Indeks. For example, KRST 12 and S_Indeks "B7"
        /// select the first row with KRSTOld 12 and NrInwOld "B7". When nothing matches, the linked
        /// fields are cleared and vJest is set to false.
        /// </summary>
        private void LoadTableRow5tableKonw2018()
        {
            if (DataSource5tableKonw2018 != null)
            {
                DataSource5tableKonw2018.AddQuery("KRSTOldMin", tableKonw2018Link5.PrepareKRSTOld(tableKaPref.KRST.KRST));
                DataSource5tableKonw2018.AddQuery("KRSTOldMax", tableKonw2018Link5.PrepareKRSTOld(tableKaPref.KRST.KRST));
                DataSource5tableKonw2018.AddQuery("NrInwOldMin", tableKonw2018Link5.PrepareNrInwOld(tableKaPref.NrInw.S_Indeks));
                DataSource5tableKonw2018.AddQuery("NrInwOldMax", tableKonw2018Link5.PrepareNrInwOld(tableKaPref.NrInw.S_Indeks));
                DataSource5tableKonw2018.ReinitSource();
            }
            if (DataSource5tableKonw2018 != null)
            {
                if (DataSource5tableKonw2018.HasRow(0))
                {
                    DataRowView RowData = DataSource5tableKonw2018.ReadRow(0);
                    tableKonw2018Link5.ReadIdentity(RowData);
                    tableKonw2018Link5.ReadKRSTOld(RowData);
                    tableKonw2018Link5.ReadNrInwOld(RowData);
                    tableKonw2018Link5.ReadKRSTNew(RowData);
                    tableKonw2018Link5.ReadNrInwNew(RowData);
                    vJest = true;
                }
                else
                {
                    tableKonw2018Link5.ResetIdentity();
                    tableKonw2018Link5.KRSTOld = 0;
                    tableKonw2018Link5.NrInwOld = "";
                    tableKonw2018Link5.KRSTNew = 0;
                    tableKonw2018Link5.NrInwNew = "";

                    vJest = false;
                }
            }

        }
        /// <summary>
        /// Subscribes to KRST and NrInw changes. Each call adds a subscription, so it must
        /// alternate with UnregisterUpdateHandlers.
        /// </summary>
        private void RegisterUpdateHandlers()
        {
            tableKaPref.KRST.eventUpdate_KRST += new EventHandler(Update_KRSTTableKaPref);
            tableKaPref.NrInw.eventUpdate_S_Indeks += new EventHandler(Update_NrInwTableKaPref);
        }
        private void UnregisterUpdateHandlers()
        {
            tableKaPref.KRST.eventUpdate_KRST -= new EventHandler(Update_KRSTTableKaPref);
            tableKaPref.NrInw.eventUpdate_S_Indeks -= new EventHandler(Update_NrInwTableKaPref);
        }
        /// <summary>
        /// Registration order is Rok, KRST, NrInw, vJest, then the four Konw2018 fields. vJest has
        /// both a notifying setter and a raw setter.
        /// </summary>
        private void RegisterFields()
        {
            reflect = new FieldStack(this, false);
            tableKaPref.RegisterRok(reflect);
            tableKaPref.RegisterKRST(reflect);
            tableKaPref.RegisterNrInw(reflect);
            reflect.Register(
                "vJest",
                null,
                typeof(bool),
                () => { return vJest; },
                val => { vJest = (bool) val; },
                val => { field_vJest = (bool) val; },
                () => { return isDirty_vJest; }
            );
            tableKonw2018Link5.RegisterKRSTOld(reflect);
            tableKonw2018Link5.RegisterNrInwOld(reflect);
            tableKonw2018Link5.RegisterKRSTNew(reflect);
            tableKonw2018Link5.RegisterNrInwNew(reflect);
        }
        /// <summary>
        /// Clears the dirty state of vJest and of both tables after each load.
        /// </summary>
        private void ResetDirty()
        {
            isDirty_vJest = false;
            tableKaPref.ResetDirty();
            tableKonw2018Link5.ResetDirty();
        }
        /// <summary>
        /// Factory that returns a new instance bound to the given parent.
        /// </summary>
        public static KaPref Provide(ZmianaKRSTw2018 parentControl)
        {
            return new KaPref(parentControl);
        }
        private void RowInitialize()
        {
            // The update handlers are detached while the new values are written, so setting
            // KRST does not look up again and vJest stays as loaded.
            UnregisterUpdateHandlers();
            // Each copy is guarded by vJest, so a row without a conversion keeps its KRST and
            // NrInw.
            if (vJest) tableKaPref.KRST.KRST = tableKonw2018Link5.KRSTNew;
            if (vJest) tableKaPref.NrInw.S_Indeks = tableKonw2018Link5.NrInwNew;
            RegisterUpdateHandlers();
        }
        /// <summary>
        /// Loads Rok, KRST and NrInw, without the NrKol field that DokPrzerz loads. Rows are
        /// limited to Rok 2018 and use the custom sort or GetKey(3, true), as in DokPrzerz.
        /// </summary>
        private void InitDatabase()
        {
            executionControl.RestoreCurrentMode();
            tableKaPref.SetFields("Rok,KRST,NrInw");
            tableKaPref.CreateTable();
            tableKaPref.SetWhereFilter("(Rok = @RokMin)");
            tableKaPref.SetOrder(((executionControl.IsCustomSort) ? executionControl.CustomSort : tableKaPref.GetKey(3, true)));
            DataSourcetableKaPref = tableKaPref.GetSource();

            if (DataSourcetableKaPref != null)
            {
                DataSourcetableKaPref.AddQuery("RokMin", tableKaPref.PrepareRok(2018));
                DataSourcetableKaPref.AddQuery("RokMax", tableKaPref.PrepareRok(2018));
                DataSourcetableKaPref.InitSource();
            }
            tableKonw2018Link5.SetFields("KRSTOld,NrInwOld,KRSTNew,NrInwNew");
            tableKonw2018Link5.CreateTable();
            tableKonw2018Link5.SetWhereFilter("(KRSTOld = @KRSTOldMin) AND (NrInwOld = @NrInwOldMin)");
            tableKonw2018Link5.SetOrder(tableKonw2018Link5.GetKey(1, true));
            DataSource5tableKonw2018 = tableKonw2018Link5.GetSource();
        }
        /// <summary>
        /// Same loop as DokPrzerz.Run, writing through tableKaPref, with handlers attached before
        /// the first load.
        /// </summary>
        public virtual void Run()
        {
            executionControl = new ExecutionControl('M', true, true, true, true);
            RegisterUpdateHandlers();
            KMPRuntime.Flow.FormStack.Stack.Add(executionControl);
            InitDatabase();
            for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++)
            {
                RowInitialize();
                if (executionControl.IsCreateMode)
                {
                    tableKaPref.Insert();
                    tableKonw2018Link5.Update();
                }
                if (executionControl.IsUpdateMode)
                {
                    tableKaPref.Update();
                    tableKonw2018Link5.Update();
                }
                if (executionControl.IsDeleteMode)
                {
                    tableKaPref.Delete();
                    tableKonw2018Link5.Update();
                }
                // Between rows, a change to KRST.KRST or NrInw.S_Indeks while the handlers are
                // attached runs the lookup again.
                executionControl.ApplicationEvents();
            }
            Terminate();
            KMPRuntime.Flow.FormStack.Stack.Remove(executionControl);
        }
        /// <summary>
        /// Detaches the key handlers once the loop has ended.
        /// </summary>
        public virtual void Terminate()
        {
            UnregisterUpdateHandlers();
        }
        public virtual void CloseForm()
        {

        }
        /// <summary>
        /// Continues only when the row loaded and no Escape is pending. Dirty flags are cleared and
        /// keys enabled again on both paths.
        /// </summary>
        public virtual bool RowLoadData(int RowNumber)
        {
            executionControl.DisableKeys = true;
            bool res = DataInitialize(RowNumber);
            {
                executionControl.CurrentDataRow = RowNumber;
                bool EndOfData = false;
                EndOfData = EndOfData || Keyboard.PoolEscKey();
                if (res && !EndOfData)
                {
                    ResetDirty();
                    executionControl.DisableKeys = false;
                    return true;
                } else ResetDirty();
            }
            executionControl.DisableKeys = false;
            return false;
        }
        /// <summary>
        /// Same steps as DokPrzerz.DataInitialize, with KRST.KRST as the first key. Outside create
        /// mode it fails only on a null source or a missing row, and every exit attaches the
        /// handlers again.
        /// </summary>
        private bool DataInitialize(int RowNumber)
        {
            UnregisterUpdateHandlers();
            if (!executionControl.IsCreateMode)
            {
                tableKaPref.ResetIdentity();
                tableKonw2018Link5.ResetIdentity();
                if (DataSourcetableKaPref == null) { RegisterUpdateHandlers(); return false; }
                if (!DataSourcetableKaPref.HasRow(RowNumber)) { RegisterUpdateHandlers(); return false; }
                DataRowView RowData = DataSourcetableKaPref.ReadRow(RowNumber);
                tableKaPref.ReadIdentity(RowData);
                tableKaPref.ReadRok(RowData);
                tableKaPref.ReadKRST(RowData);
                tableKaPref.ReadNrInw(RowData);

                // Explicit lookup, needed because the handlers are detached at this point.
                if (DataSource5tableKonw2018 != null)
                {
                    DataSource5tableKonw2018.AddQuery("KRSTOldMin", tableKonw2018Link5.PrepareKRSTOld(tableKaPref.KRST.KRST));
                    DataSource5tableKonw2018.AddQuery("KRSTOldMax", tableKonw2018Link5.PrepareKRSTOld(tableKaPref.KRST.KRST));
                    DataSource5tableKonw2018.AddQuery("NrInwOldMin", tableKonw2018Link5.PrepareNrInwOld(tableKaPref.NrInw.S_Indeks));
                    DataSource5tableKonw2018.AddQuery("NrInwOldMax", tableKonw2018Link5.PrepareNrInwOld(tableKaPref.NrInw.S_Indeks));
                    DataSource5tableKonw2018.ReinitSource();
                }
                if (DataSource5tableKonw2018 != null)
                {
                    if (DataSource5tableKonw2018.HasRow(0))
                    {
                        DataRowView RowData1 = DataSource5tableKonw2018.ReadRow(0);
                        tableKonw2018Link5.ReadIdentity(RowData1);
                        tableKonw2018Link5.ReadKRSTOld(RowData1);
                        tableKonw2018Link5.ReadNrInwOld(RowData1);
                        tableKonw2018Link5.ReadKRSTNew(RowData1);
                        tableKonw2018Link5.ReadNrInwNew(RowData1);

                        vJest = true;
                    }
                    else
                    {
                        tableKonw2018Link5.ResetIdentity();
                        tableKonw2018Link5.KRSTOld = 0;
                        tableKonw2018Link5.NrInwOld = "";
                        tableKonw2018Link5.KRSTNew = 0;
                        tableKonw2018Link5.NrInwNew = "";

                        vJest = false;
                    }
                }
            }
            else
            {
                // Create mode blanks the row to Rok 0, KRST 0 and an empty S_Indeks before the
                // lookup.
                tableKaPref.ResetIdentity();
                tableKonw2018Link5.ResetIdentity();
                tableKaPref.Rok.Rok = 0;
                tableKaPref.KRST.KRST = 0;
                tableKaPref.NrInw.S_Indeks = "";
                if (DataSource5tableKonw2018 != null)
                {
                    DataSource5tableKonw2018.AddQuery("KRSTOldMin", tableKonw2018Link5.PrepareKRSTOld(tableKaPref.KRST.KRST));
                    DataSource5tableKonw2018.AddQuery("KRSTOldMax", tableKonw2018Link5.PrepareKRSTOld(tableKaPref.KRST.KRST));
                    DataSource5tableKonw2018.AddQuery("NrInwOldMin", tableKonw2018Link5.PrepareNrInwOld(tableKaPref.NrInw.S_Indeks));
                    DataSource5tableKonw2018.AddQuery("NrInwOldMax", tableKonw2018Link5.PrepareNrInwOld(tableKaPref.NrInw.S_Indeks));
                    DataSource5tableKonw2018.ReinitSource();
                }
                if (DataSource5tableKonw2018 != null)
                {
                    if (DataSource5tableKonw2018.HasRow(0))
                    {
                        DataRowView RowData1 = DataSource5tableKonw2018.ReadRow(0);
                        tableKonw2018Link5.ReadIdentity(RowData1);
                        tableKonw2018Link5.ReadKRSTOld(RowData1);
                        tableKonw2018Link5.ReadNrInwOld(RowData1);
                        tableKonw2018Link5.ReadKRSTNew(RowData1);
                        tableKonw2018Link5.ReadNrInwNew(RowData1);

                        vJest = true;
                    }
                    else
                    {
                        tableKonw2018Link5.ResetIdentity();
                        tableKonw2018Link5.KRSTOld = 0;
                        tableKonw2018Link5.NrInwOld = "";
                        tableKonw2018Link5.KRSTNew = 0;
                        tableKonw2018Link5.NrInwNew = "";

                        vJest = false;
                    }
                }
            }
            // Attached again so later key edits start the lookup.
            RegisterUpdateHandlers();
            return true;
        }
        /// <summary>
        /// Reports no key as handled and ignores sendKeyBack.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            return false;
        }
    }
}

#pragma warning restore 1591
