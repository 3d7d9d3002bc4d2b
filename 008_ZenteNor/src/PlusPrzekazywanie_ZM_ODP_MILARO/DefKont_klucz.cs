/*
 * Reads the DefKontMPK rows that match the year and month of the parent's v_data date and the KRST
 * and NrInw of tableAMDokOperLink15 three parent levels up, then walks them one row at a time. For
 * each row it looks up the tableDefZdarzMPK row with the same keys plus NrKol and records in
 * v_jest whether one was found. It then runs a LinkWrite_DefKont task and inserts, updates or
 * deletes according to the execution mode. Run drives the sequence: attach the NrKol handler, push
 * the execution control, prepare both sources, loop over RowLoadData, then Terminate and pop the
 * control. Outside row loading, a change to NrKol.Numer reruns the linked lookup through an event
 * handler.
 */
namespace ZenteNor.PlusPrzekazywanie_ZM_ODP_MILARO {
    using System;
    using System.Data;
    using RalsaDex;
    using KMPRuntime.Flow;
    using KMPRuntime.Lang;
    using KMPRuntime.Database;
    using KMPRuntime.Attribute;


#region DefKont_klucz

/// <summary>
/// Each instance is bound to one parent, and Run is its entry point; the table fields hold only the
/// current row and are rewritten on every load.
/// </summary>
public class DefKont_klucz
{

    /// <summary>
    /// Format string shared by Formatv_jest and v_jest_String for converting v_jest to and from
    /// text.
    /// </summary>
    private const String format_v_jest = "X";

    // Fields
    public ExecutionControl executionControl;
    public FieldStack reflect;
    /// <summary>
    /// Backing value of v_jest; the raw setter registered with the field stack writes it directly,
    /// skipping the dirty flag and the update event.
    /// </summary>
    public Boolean field_v_jest;
    /// <summary>
    /// Set by the v_jest setter on a real change and cleared by ResetDirty after every row load, so
    /// it reflects only changes made after loading.
    /// </summary>
    public bool isDirty_v_jest;
    /// <summary>
    /// Current DefKontMPK row; its source is filtered by date, KRST and NrInw, and its NrKol feeds
    /// the linked lookup.
    /// </summary>
    public TableDefKontMPK tableDefKontMPK = new TableDefKontMPK();
    [ParentProgram(false, true)]
    public Rok_mies_DefKont parent;
    /// <summary>
    /// Null until InitDatabase runs; outside create mode DataInitialize returns false while it is
    /// null, which ends the row loop.
    /// </summary>
    public DataEngine DataSourcetableDefKontMPK;
    /// <summary>
    /// Current linked DefZdarzMPK row, refilled on each lookup; its fields are zeroed or blanked
    /// when no match exists.
    /// </summary>
    public TableDefZdarzMPK tableDefZdarzMPKLink10 = new TableDefZdarzMPK();
    /// <summary>
    /// Query source for the linked table; every lookup is skipped while it is null, leaving the
    /// linked fields and v_jest unchanged.
    /// </summary>
    private DataEngine DataSource10tableDefZdarzMPK;
    private EventHandler updateHandler_v_jest;
    /// <summary>
    /// Replaced by a new task for every row in RowInitialize, so Terminate, CloseForm and
    /// ProcessKeys reach only the most recent one.
    /// </summary>
    public LinkWrite_DefKont TaskLinkWrite_DefKont;

    // Constructors
    public DefKont_klucz()
    {
        // This form leaves parent null, and parent must be assigned before Run, because
        // InitDatabase reads it.
        RegisterFields();
    }

    /// <summary>
    /// Used by Provide; InitDatabase and every lookup read parent.v_data and parent.parent.parent
    /// through this reference.
    /// </summary>
    public DefKont_klucz(Rok_mies_DefKont parentControl)
    {
        this.parent = parentControl;
        RegisterFields();
    }

    // Properties
    public virtual string Formatv_jest
    {
        get
        {
            return DefKont_klucz.format_v_jest;
        }
    }

    public virtual Boolean v_jest
    {
        get
        {
            return this.field_v_jest;
        }
        set
        {
            // Only a real change marks the field dirty and raises eventUpdate_v_jest; assigning
            // the same value again does nothing.
            if (this.field_v_jest != value)
            {
                this.field_v_jest = value;
                this.isDirty_v_jest = true;
                if (this.updateHandler_v_jest != null) {
                    // Handlers receive this object as sender and null in place of an EventArgs
                    // instance.
                    this.updateHandler_v_jest(this, null);
                }
            }
        }
    }

    public virtual String v_jest_String
    {
        get
        {
            return Language.Str(this.v_jest, DefKont_klucz.format_v_jest);
        }
        set
        {
            // Goes through the v_jest setter, so a parsed value that differs from the current one
            // also marks dirty and raises the event.
            this.v_jest = Language.ValBool(value, DefKont_klucz.format_v_jest, null, false);
        }
    }

    // Events
    public event EventHandler eventUpdate_v_jest {
        add {
            // Combine and Remove return new delegates, so the private field is reassigned on each
            // subscribe or unsubscribe, and the setter invokes it directly.
            this.updateHandler_v_jest = (EventHandler) System.Delegate.Combine(this.updateHandler_v_jest, value);
        }
        remove {
            this.updateHandler_v_jest = (EventHandler) System.Delegate.Remove(this.updateHandler_v_jest, value);
        }
    }

    // Methods
    private void Update_NrKolTableDefKontMPK(object sender, EventArgs e)
    {

        // Runs when NrKol.Numer of the current DefKontMPK row changes while the handler is
        // attached, so the linked row and v_jest follow the new column number.
        LoadTableRow10tableDefZdarzMPK();
    }

    private void LoadTableRow10tableDefZdarzMPK()
    {

        // Every key is passed as both Min and Max with the same value; for example, NrKol.Numer 5
        // sets NrKolMin and NrKolMax to 5. ReinitSource then reruns the query with these values.
        if (this.DataSource10tableDefZdarzMPK != null) {
            this.DataSource10tableDefZdarzMPK.AddQuery("RokMin", this.tableDefZdarzMPKLink10.PrepareRok((decimal) this.parent.v_data.Data.Year));
            this.DataSource10tableDefZdarzMPK.AddQuery("RokMax", this.tableDefZdarzMPKLink10.PrepareRok((decimal) this.parent.v_data.Data.Year));
            this.DataSource10tableDefZdarzMPK.AddQuery("MiesMin", this.tableDefZdarzMPKLink10.PrepareMies((decimal) Dates.Month(this.parent.v_data.Data)));
            this.DataSource10tableDefZdarzMPK.AddQuery("MiesMax", this.tableDefZdarzMPKLink10.PrepareMies((decimal) Dates.Month(this.parent.v_data.Data)));
            // KRST and NrInw come from tableAMDokOperLink15 three parent levels up, not from the
            // current DefKontMPK row.
            this.DataSource10tableDefZdarzMPK.AddQuery("KRSTMin", this.tableDefZdarzMPKLink10.PrepareKRST((decimal) this.parent.parent.parent.tableAMDokOperLink15.KRST));
            this.DataSource10tableDefZdarzMPK.AddQuery("KRSTMax", this.tableDefZdarzMPKLink10.PrepareKRST((decimal) this.parent.parent.parent.tableAMDokOperLink15.KRST));
            this.DataSource10tableDefZdarzMPK.AddQuery("NrInwMin", this.tableDefZdarzMPKLink10.PrepareNrInw(this.parent.parent.parent.tableAMDokOperLink15.NrInw));
            this.DataSource10tableDefZdarzMPK.AddQuery("NrInwMax", this.tableDefZdarzMPKLink10.PrepareNrInw(this.parent.parent.parent.tableAMDokOperLink15.NrInw));
            this.DataSource10tableDefZdarzMPK.AddQuery("NrKolMin", this.tableDefZdarzMPKLink10.PrepareNrKol((decimal) this.tableDefKontMPK.NrKol.Numer));
            this.DataSource10tableDefZdarzMPK.AddQuery("NrKolMax", this.tableDefZdarzMPKLink10.PrepareNrKol((decimal) this.tableDefKontMPK.NrKol.Numer));
            this.DataSource10tableDefZdarzMPK.ReinitSource();
        }

        if (this.DataSource10tableDefZdarzMPK != null) {
            // Only the first result row is read, and v_jest becomes true when it exists.
            if (this.DataSource10tableDefZdarzMPK.HasRow(0)) {
                DataRowView row =
                this.DataSource10tableDefZdarzMPK.ReadRow(0);
                this.tableDefZdarzMPKLink10.ReadIdentity(row);
                this.tableDefZdarzMPKLink10.ReadRok(row);
                this.tableDefZdarzMPKLink10.ReadMies(row);
                this.tableDefZdarzMPKLink10.ReadKRST(row);
                this.tableDefZdarzMPKLink10.ReadNrInw(row);
                this.tableDefZdarzMPKLink10.ReadNrKol(row);
                this.tableDefZdarzMPKLink10.ReadGrZSKUP(row);
                this.tableDefZdarzMPKLink10.ReadSyZdarzSKUP(row);
                this.tableDefZdarzMPKLink10.ReadGrZNKUP(row);
                this.tableDefZdarzMPKLink10.ReadSyZdarzNKUP(row);
                this.v_jest = true;
            } else {
                // With no match, the linked fields are cleared to zeros and empty strings so
                // nothing from an earlier row remains, and v_jest becomes false.
                this.tableDefZdarzMPKLink10.ResetIdentity();
                this.tableDefZdarzMPKLink10.Rok.Rok = 0;
                this.tableDefZdarzMPKLink10.Mies.Miesiac = 0;
                this.tableDefZdarzMPKLink10.KRST.KRST = 0;
                this.tableDefZdarzMPKLink10.NrInw.S_Indeks = "";
                this.tableDefZdarzMPKLink10.NrKol.Numer = 0;
                this.tableDefZdarzMPKLink10.GrZSKUP.Symb_GRZ = "";
                this.tableDefZdarzMPKLink10.SyZdarzSKUP.SYMB_Zdarzenia = "";
                this.tableDefZdarzMPKLink10.GrZNKUP.Symb_GRZ = "";
                this.tableDefZdarzMPKLink10.SyZdarzNKUP.SYMB_Zdarzenia = "";
                this.v_jest = false;
            }
        }
    }

    private void RegisterUpdateHandlers()
    {

        // Attached in Run and reattached at the end of every DataInitialize; each attach is paired
        // with one detach, so the handler is not stacked.
        this.tableDefKontMPK.NrKol.eventUpdate_Numer += new EventHandler(Update_NrKolTableDefKontMPK);
    }

    private void UnregisterUpdateHandlers()
    {

        // Removing a new delegate detaches the earlier one, because delegates compare equal on
        // method and target.
        this.tableDefKontMPK.NrKol.eventUpdate_Numer -= new EventHandler(Update_NrKolTableDefKontMPK);
    }

    private void RegisterFields()
    {

        // Builds the field stack the runtime uses to reach fields by name: first the DefKontMPK
        // columns, then v-jest, then the linked DefZdarzMPK columns.
        this.reflect = new FieldStack(this, false);
        this.tableDefKontMPK.RegisterRok(this.reflect);
        this.tableDefKontMPK.RegisterMies(this.reflect);
        this.tableDefKontMPK.RegisterKRST(this.reflect);
        this.tableDefKontMPK.RegisterNrInw(this.reflect);
        this.tableDefKontMPK.RegisterNrKol(this.reflect);
        this.tableDefKontMPK.RegisterMPKSKUP(this.reflect);
        this.tableDefKontMPK.RegisterMPKNSKUP(this.reflect);
        this.tableDefKontMPK.RegisterUdzialProcent(this.reflect);
        // v-jest is registered with a getter, a setter that goes through the property (dirty flag
        // and event), a raw setter that writes only the backing field, and a dirty probe.
        this.reflect.Register("v-jest", null, typeof(bool), new FieldStack.GetValue(delegate() {
            return this.v_jest;
        }), new FieldStack.SetValue(delegate(object val) {
            this.v_jest = (bool) val;
        }), new FieldStack.SetValue(delegate(object val) {
            this.field_v_jest = (bool) val;
        }), new FieldStack.IsDirty(delegate() {
            return this.isDirty_v_jest;
        }));
        this.tableDefZdarzMPKLink10.RegisterRok(this.reflect);
        this.tableDefZdarzMPKLink10.RegisterMies(this.reflect);
        this.tableDefZdarzMPKLink10.RegisterKRST(this.reflect);
        this.tableDefZdarzMPKLink10.RegisterNrInw(this.reflect);
        this.tableDefZdarzMPKLink10.RegisterNrKol(this.reflect);
        this.tableDefZdarzMPKLink10.RegisterGrZSKUP(this.reflect);
        this.tableDefZdarzMPKLink10.RegisterSyZdarzSKUP(this.reflect);
        this.tableDefZdarzMPKLink10.RegisterGrZNKUP(this.reflect);
        this.tableDefZdarzMPKLink10.RegisterSyZdarzNKUP(this.reflect);
    }

    private void ResetDirty()
    {
        // Clears dirty state on v_jest and both tables, so values written while loading a row are
        // not counted as changes.
        this.isDirty_v_jest = false;
        this.tableDefKontMPK.ResetDirty();
        this.tableDefZdarzMPKLink10.ResetDirty();
    }

    public static DefKont_klucz Provide(Rok_mies_DefKont parentControl)
    {
        // Every call returns a new instance bound to parentControl.
        return new DefKont_klucz(parentControl);
    }

    private void RowInitialize()
    {

        // A new LinkWrite_DefKont is built for this instance and run once per loaded row, before
        // the mode-specific write in Run.
        this.TaskLinkWrite_DefKont = LinkWrite_DefKont.Provide(this);
        this.TaskLinkWrite_DefKont.Run();
    }

    private void InitDatabase()
    {

        // Restores the current mode on the control before any source is prepared.
        this.executionControl.RestoreCurrentMode();
        this.tableDefKontMPK.SetFields("Rok,Mies,KRST,NrInw,NrKol,MPKSKUP,MPKNSKUP,UdzialProcent");
        this.tableDefKontMPK.CreateTable();
        // Rok, Mies and KRST compare only the Min parameter; the NrInw test sits in an OR with
        // @NrInwMinOption = 1, which lets that clause pass without comparing NrInw.
        this.tableDefKontMPK.SetWhereFilter("(Rok = @RokMin) AND (Mies = @MiesMin) AND (KRST = @KRSTMin) AND ((@NrInwMinOption = 1) OR ((NrInw = @NrInwMin)))");
        // Uses the control's custom sort when one is set, otherwise key 1 of the table.
        this.tableDefKontMPK.SetOrder((this.executionControl.IsCustomSort ? this.executionControl.CustomSort : this.tableDefKontMPK.GetKey(1, true)));
        this.DataSourcetableDefKontMPK = this.tableDefKontMPK.GetSource();

        if (this.DataSourcetableDefKontMPK != null) {
            this.DataSourcetableDefKontMPK.AddQuery("RokMin", this.tableDefKontMPK.PrepareRok((decimal) this.parent.v_data.Data.Year));
            this.DataSourcetableDefKontMPK.AddQuery("RokMax", this.tableDefKontMPK.PrepareRok((decimal) this.parent.v_data.Data.Year));
            this.DataSourcetableDefKontMPK.AddQuery("MiesMin", this.tableDefKontMPK.PrepareMies((decimal) Dates.Month(this.parent.v_data.Data)));
            this.DataSourcetableDefKontMPK.AddQuery("MiesMax", this.tableDefKontMPK.PrepareMies((decimal) Dates.Month(this.parent.v_data.Data)));
            this.DataSourcetableDefKontMPK.AddQuery("KRSTMin", this.tableDefKontMPK.PrepareKRST((decimal) this.parent.parent.parent.tableAMDokOperLink15.KRST));
            this.DataSourcetableDefKontMPK.AddQuery("KRSTMax", this.tableDefKontMPK.PrepareKRST((decimal) this.parent.parent.parent.tableAMDokOperLink15.KRST));
            // NrInw is supplied with AddOption rather than AddQuery, matching the option clause in
            // the filter.
            this.DataSourcetableDefKontMPK.AddOption("NrInwMin", this.tableDefKontMPK.PrepareNrInw(this.parent.parent.parent.tableAMDokOperLink15.NrInw));
            this.DataSourcetableDefKontMPK.AddOption("NrInwMax", this.tableDefKontMPK.PrepareNrInw(this.parent.parent.parent.tableAMDokOperLink15.NrInw));
            // InitSource runs only here, while the linked source is re-queried with ReinitSource
            // on every lookup.
            this.DataSourcetableDefKontMPK.InitSource();
        }


        this.tableDefZdarzMPKLink10.SetFields("Rok,Mies,KRST,NrInw,NrKol,GrZSKUP,SyZdarzSKUP,GrZNKUP,SyZdarzNKUP");
        this.tableDefZdarzMPKLink10.CreateTable();
        // Unlike the main filter, this one compares NrInw directly and adds NrKol, so a lookup
        // matches a single DefKontMPK column number.
        this.tableDefZdarzMPKLink10.SetWhereFilter("(Rok = @RokMin) AND (Mies = @MiesMin) AND (KRST = @KRSTMin) AND (NrInw = @NrInwMin) AND (NrKol = @NrKolMin)");
        this.tableDefZdarzMPKLink10.SetOrder(this.tableDefZdarzMPKLink10.GetKey(1, true));
        // The linked source gets its parameters only at lookup time, in DataInitialize or in the
        // NrKol handler path.
        this.DataSource10tableDefZdarzMPK = this.tableDefZdarzMPKLink10.GetSource();
    } // InitDatabase

    public virtual void Run()
    {
        this.executionControl = new ExecutionControl('M', true, true, true, true);
        // The NrKol handler is attached before the loop; DataInitialize detaches it while filling
        // a row and reattaches it before returning.
        RegisterUpdateHandlers();
        // The control stays on the shared form stack until after Terminate and is removed last.
        FormStack.Stack.Add(this.executionControl);
        InitDatabase();

        // Row numbers start at 0 and rise by one; the loop stops at the first RowLoadData that
        // returns false.
        for (int rowNumber = 0; (RowLoadData(rowNumber) == true); rowNumber++) {
            RowInitialize();

            // The three mode checks are independent if statements; in each one the DefKontMPK row
            // gets its own write, and the linked row is passed to Update.
            if ((this.executionControl.IsCreateMode == true)) {
                this.tableDefKontMPK.Insert();
                this.tableDefZdarzMPKLink10.Update();
            }

            if ((this.executionControl.IsUpdateMode == true)) {
                this.tableDefKontMPK.Update();
                this.tableDefZdarzMPKLink10.Update();
            }

            if ((this.executionControl.IsDeleteMode == true)) {
                this.tableDefKontMPK.Delete();
                this.tableDefZdarzMPKLink10.Update();
            }
            // Runs once per row, after any write.
            this.executionControl.ApplicationEvents();
        }
        Terminate();
        FormStack.Stack.Remove(this.executionControl);
    } // Run

    public virtual void Terminate()
    {

        // The check covers a run with no rows, where RowInitialize never ran; otherwise only the
        // last row's subtask is terminated.
        if ((this.TaskLinkWrite_DefKont != null)) {
            this.TaskLinkWrite_DefKont.Terminate();
        }
        // Detaches the handler left attached by Run and by the last DataInitialize.
        UnregisterUpdateHandlers();
    }
    public virtual void CloseForm()
    {

        // Forwards to the most recent subtask only; does nothing before the first row has been
        // initialized.
        if ((this.TaskLinkWrite_DefKont != null)) {
            this.TaskLinkWrite_DefKont.CloseForm();
        }
    }

    public virtual bool RowLoadData(int RowNumber)
    {
        // Keys are disabled while a row loads and re-enabled on both return paths.
        this.executionControl.DisableKeys = true;
        Boolean check = DataInitialize(RowNumber);
        this.executionControl.CurrentDataRow = RowNumber;
        // passkey is never set to true, so the result is exactly what DataInitialize returned.
        bool passkey = false;

        if (((check == true)
                    && (passkey == false))) {
            // Dirty flags are cleared whether or not a row was found.
            ResetDirty();
            this.executionControl.DisableKeys = false;
            return true;
        }
        ResetDirty();
        this.executionControl.DisableKeys = false;
        return false;
    }

    private bool DataInitialize(int RowNumber)
    {

        // Unregister UpdateHandlers
        UnregisterUpdateHandlers();
        #region Read_data
        // Outside create mode the row is read from the DefKontMPK source at RowNumber; in create
        // mode the fields are blanked, no source row is checked, and the method returns true for
        // any RowNumber.
        if ((this.executionControl.IsCreateMode == false)) {
            // Identities are reset first, so a failed read does not leave the previous row's
            // identity in place.
            this.tableDefKontMPK.ResetIdentity();
            this.tableDefZdarzMPKLink10.ResetIdentity();

            if ((this.DataSourcetableDefKontMPK == null)) {
                // Both early exits reattach the handler before returning false, keeping attach and
                // detach balanced.
                RegisterUpdateHandlers();
                return false;
            }

            if ((this.DataSourcetableDefKontMPK.HasRow(RowNumber) == false)) {
                RegisterUpdateHandlers();
                return false;
            }
            DataRowView row =
            this.DataSourcetableDefKontMPK.ReadRow(RowNumber);
            this.tableDefKontMPK.ReadIdentity(row);
            this.tableDefKontMPK.ReadRok(row);
            this.tableDefKontMPK.ReadMies(row);
            this.tableDefKontMPK.ReadKRST(row);
            this.tableDefKontMPK.ReadNrInw(row);
            this.tableDefKontMPK.ReadNrKol(row);
            this.tableDefKontMPK.ReadMPKSKUP(row);
            this.tableDefKontMPK.ReadMPKNSKUP(row);
            this.tableDefKontMPK.ReadUdzialProcent(row);

            // The handler is detached here, so reading NrKol does not trigger the lookup; it is
            // repeated inline with the same parameters as LoadTableRow10tableDefZdarzMPK.
            if (this.DataSource10tableDefZdarzMPK != null) {
                this.DataSource10tableDefZdarzMPK.AddQuery("RokMin", this.tableDefZdarzMPKLink10.PrepareRok((decimal) this.parent.v_data.Data.Year));
                this.DataSource10tableDefZdarzMPK.AddQuery("RokMax", this.tableDefZdarzMPKLink10.PrepareRok((decimal) this.parent.v_data.Data.Year));
                this.DataSource10tableDefZdarzMPK.AddQuery("MiesMin", this.tableDefZdarzMPKLink10.PrepareMies((decimal) Dates.Month(this.parent.v_data.Data)));
                this.DataSource10tableDefZdarzMPK.AddQuery("MiesMax", this.tableDefZdarzMPKLink10.PrepareMies((decimal) Dates.Month(this.parent.v_data.Data)));
                this.DataSource10tableDefZdarzMPK.AddQuery("KRSTMin", this.tableDefZdarzMPKLink10.PrepareKRST((decimal) this.parent.parent.parent.tableAMDokOperLink15.KRST));
                this.DataSource10tableDefZdarzMPK.AddQuery("KRSTMax", this.tableDefZdarzMPKLink10.PrepareKRST((decimal) this.parent.parent.parent.tableAMDokOperLink15.KRST));
                this.DataSource10tableDefZdarzMPK.AddQuery("NrInwMin", this.tableDefZdarzMPKLink10.PrepareNrInw(this.parent.parent.parent.tableAMDokOperLink15.NrInw));
                this.DataSource10tableDefZdarzMPK.AddQuery("NrInwMax", this.tableDefZdarzMPKLink10.PrepareNrInw(this.parent.parent.parent.tableAMDokOperLink15.NrInw));
                this.DataSource10tableDefZdarzMPK.AddQuery("NrKolMin", this.tableDefZdarzMPKLink10.PrepareNrKol((decimal) this.tableDefKontMPK.NrKol.Numer));
                this.DataSource10tableDefZdarzMPK.AddQuery("NrKolMax", this.tableDefZdarzMPKLink10.PrepareNrKol((decimal) this.tableDefKontMPK.NrKol.Numer));
                this.DataSource10tableDefZdarzMPK.ReinitSource();
            }

            if (this.DataSource10tableDefZdarzMPK != null) {
                if (this.DataSource10tableDefZdarzMPK.HasRow(0)) {
                    DataRowView row2 =
                    this.DataSource10tableDefZdarzMPK.ReadRow(0);
                    this.tableDefZdarzMPKLink10.ReadIdentity(row2);
                    this.tableDefZdarzMPKLink10.ReadRok(row2);
                    this.tableDefZdarzMPKLink10.ReadMies(row2);
                    this.tableDefZdarzMPKLink10.ReadKRST(row2);
                    this.tableDefZdarzMPKLink10.ReadNrInw(row2);
                    this.tableDefZdarzMPKLink10.ReadNrKol(row2);
                    this.tableDefZdarzMPKLink10.ReadGrZSKUP(row2);
                    this.tableDefZdarzMPKLink10.ReadSyZdarzSKUP(row2);
                    this.tableDefZdarzMPKLink10.ReadGrZNKUP(row2);
                    this.tableDefZdarzMPKLink10.ReadSyZdarzNKUP(row2);
                    this.v_jest = true;
                } else {
                    this.tableDefZdarzMPKLink10.ResetIdentity();
                    this.tableDefZdarzMPKLink10.Rok.Rok = 0;
                    this.tableDefZdarzMPKLink10.Mies.Miesiac = 0;
                    this.tableDefZdarzMPKLink10.KRST.KRST = 0;
                    this.tableDefZdarzMPKLink10.NrInw.S_Indeks = "";
                    this.tableDefZdarzMPKLink10.NrKol.Numer = 0;
                    this.tableDefZdarzMPKLink10.GrZSKUP.Symb_GRZ = "";
                    this.tableDefZdarzMPKLink10.SyZdarzSKUP.SYMB_Zdarzenia = "";
                    this.tableDefZdarzMPKLink10.GrZNKUP.Symb_GRZ = "";
                    this.tableDefZdarzMPKLink10.SyZdarzNKUP.SYMB_Zdarzenia = "";
                    this.v_jest = false;
                }
            }

        } else {
            // Create mode starts from an empty DefKontMPK row: identity reset, numbers 0, strings
            // empty and UdzialProcent 0.
            this.tableDefKontMPK.ResetIdentity();
            this.tableDefZdarzMPKLink10.ResetIdentity();
            this.tableDefKontMPK.Rok.Rok = 0;
            this.tableDefKontMPK.Mies.Miesiac = 0;
            this.tableDefKontMPK.KRST.KRST = 0;
            this.tableDefKontMPK.NrInw.S_Indeks = "";
            this.tableDefKontMPK.NrKol.Numer = 0;
            this.tableDefKontMPK.MPKSKUP = "";
            this.tableDefKontMPK.MPKNSKUP = "";
            this.tableDefKontMPK.UdzialProcent = ((decimal) (0));

            // The lookup runs with NrKol 0 from the blank row, so v_jest reports whether a linked
            // row with column number 0 exists for this date, KRST and NrInw.
            if (this.DataSource10tableDefZdarzMPK != null) {
                this.DataSource10tableDefZdarzMPK.AddQuery("RokMin", this.tableDefZdarzMPKLink10.PrepareRok((decimal) this.parent.v_data.Data.Year));
                this.DataSource10tableDefZdarzMPK.AddQuery("RokMax", this.tableDefZdarzMPKLink10.PrepareRok((decimal) this.parent.v_data.Data.Year));
                this.DataSource10tableDefZdarzMPK.AddQuery("MiesMin", this.tableDefZdarzMPKLink10.PrepareMies((decimal) Dates.Month(this.parent.v_data.Data)));
                this.DataSource10tableDefZdarzMPK.AddQuery("MiesMax", this.tableDefZdarzMPKLink10.PrepareMies((decimal) Dates.Month(this.parent.v_data.Data)));
                this.DataSource10tableDefZdarzMPK.AddQuery("KRSTMin", this.tableDefZdarzMPKLink10.PrepareKRST((decimal) this.parent.parent.parent.tableAMDokOperLink15.KRST));
                this.DataSource10tableDefZdarzMPK.AddQuery("KRSTMax", this.tableDefZdarzMPKLink10.PrepareKRST((decimal) this.parent.parent.parent.tableAMDokOperLink15.KRST));
                this.DataSource10tableDefZdarzMPK.AddQuery("NrInwMin", this.tableDefZdarzMPKLink10.PrepareNrInw(this.parent.parent.parent.tableAMDokOperLink15.NrInw));
                this.DataSource10tableDefZdarzMPK.AddQuery("NrInwMax", this.tableDefZdarzMPKLink10.PrepareNrInw(this.parent.parent.parent.tableAMDokOperLink15.NrInw));
                this.DataSource10tableDefZdarzMPK.AddQuery("NrKolMin", this.tableDefZdarzMPKLink10.PrepareNrKol((decimal) this.tableDefKontMPK.NrKol.Numer));
                this.DataSource10tableDefZdarzMPK.AddQuery("NrKolMax", this.tableDefZdarzMPKLink10.PrepareNrKol((decimal) this.tableDefKontMPK.NrKol.Numer));
                this.DataSource10tableDefZdarzMPK.ReinitSource();
            }

            if (this.DataSource10tableDefZdarzMPK != null) {
                if (this.DataSource10tableDefZdarzMPK.HasRow(0)) {
                    DataRowView row3 =
                    this.DataSource10tableDefZdarzMPK.ReadRow(0);
                    this.tableDefZdarzMPKLink10.ReadIdentity(row3);
                    this.tableDefZdarzMPKLink10.ReadRok(row3);
                    this.tableDefZdarzMPKLink10.ReadMies(row3);
                    this.tableDefZdarzMPKLink10.ReadKRST(row3);
                    this.tableDefZdarzMPKLink10.ReadNrInw(row3);
                    this.tableDefZdarzMPKLink10.ReadNrKol(row3);
                    this.tableDefZdarzMPKLink10.ReadGrZSKUP(row3);
                    this.tableDefZdarzMPKLink10.ReadSyZdarzSKUP(row3);
                    this.tableDefZdarzMPKLink10.ReadGrZNKUP(row3);
                    this.tableDefZdarzMPKLink10.ReadSyZdarzNKUP(row3);
                    this.v_jest = true;
                } else {
                    this.tableDefZdarzMPKLink10.ResetIdentity();
                    this.tableDefZdarzMPKLink10.Rok.Rok = 0;
                    this.tableDefZdarzMPKLink10.Mies.Miesiac = 0;
                    this.tableDefZdarzMPKLink10.KRST.KRST = 0;
                    this.tableDefZdarzMPKLink10.NrInw.S_Indeks = "";
                    this.tableDefZdarzMPKLink10.NrKol.Numer = 0;
                    this.tableDefZdarzMPKLink10.GrZSKUP.Symb_GRZ = "";
                    this.tableDefZdarzMPKLink10.SyZdarzSKUP.SYMB_Zdarzenia = "";
                    this.tableDefZdarzMPKLink10.GrZNKUP.Symb_GRZ = "";
                    this.tableDefZdarzMPKLink10.SyZdarzNKUP.SYMB_Zdarzenia = "";
                    this.v_jest = false;
                }
            }
        }
        #endregion
        // Reattached only after all fields are written, so later changes to NrKol.Numer trigger a
        // fresh lookup.
        RegisterUpdateHandlers();
        return true;
    }

    public virtual bool ProcessKeys(bool sendKeyBack)
    {
        if ((this.TaskLinkWrite_DefKont != null)) {
            // Forwards to the latest subtask; its result is ignored, and this method always
            // returns false.
            this.TaskLinkWrite_DefKont.ProcessKeys(sendKeyBack);
        }

        return false;
    }

} // Closing DefKont_klucz
#endregion // DefKont_klucz
}
