/*
 * Prints either an account heading or a framed status block for the parent's current ROB_Rozkosz
 * row, choosing by the PAR_CO code, and looks up the account description in XTPKOpis for the
 * period and account key. Run builds the three text forms, registers the execution control on
 * FormStack and prepares the query. It then drives RowLoadData, which fetches data through
 * DataInitialize, and RowInitialize, which appends the chosen form to the IODrukarkaEkranPlik
 * output two parent links up. The report form classes lay out the values handed to Append and can
 * read them back into the parent's fields.
 */
using System;
using System.Data;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Report;
using RalsaDex;

namespace ZenteNor.PlusAnal_rozdz_kosztow_amortyz_W {
public class DrukStanZakl
{
    private const string format_PAR_CO = "XX";

    /// <summary>
    /// Holds handlers subscribed through eventUpdate_PAR_CO; the PAR_CO setter invokes them only
    /// when the normalized value changes.
    /// </summary>
    private System.EventHandler updateHandler_PAR_CO;

    public KMPRuntime.Flow.ExecutionControl executionControl;
    public KMPRuntime.Lang.FieldStack reflect;
    private DataEngine DataSource2tableXTPKOpis;
    private Report_DrukStanZakl_StanKosz_waski_1 textDataDrukStanZakl_StanKosz_waski_1;
    private Report_DrukStanZakl_Analityka_szeroki textDataDrukStanZakl_Analityka_szeroki;
    private Report_DrukStanZakl_StanKosz_szeroki_1 textDataDrukStanZakl_StanKosz_szeroki_1;
    public TableXTPKOpis tableXTPKOpisLink2 = new TableXTPKOpis();
    /// <summary>
    /// Starts as the empty string normalized by ZeroStr to the PAR_CO format, so the setter always
    /// compares against a normalized value.
    /// </summary>
    public string field_PAR_CO = Language.ZeroStr("", format_PAR_CO);
    public bool isDirty_PAR_CO;

    [KMPRuntime.Attribute.ParentProgram(false, true)]
    public Wydruk parent;

    public DrukStanZakl() { RegisterFields(); }

    public DrukStanZakl(Wydruk parentControl) {
        parent = parentControl;
        RegisterFields();
    }

    public virtual string FormatPAR_CO { get { return format_PAR_CO; } }

    public virtual string PAR_CO
    {
        get { return field_PAR_CO; }
        set
        {
            // The incoming value is normalized with ZeroStr before the comparison, so a value that
            // normalizes to the current one leaves the dirty flag and the event untouched.
            if (field_PAR_CO != Language.ZeroStr(value, format_PAR_CO))
            {
                field_PAR_CO = Language.ZeroStr(value, format_PAR_CO);
                isDirty_PAR_CO = true;
                if (updateHandler_PAR_CO != null) updateHandler_PAR_CO(this, null);
            }
        }
    }

    public event System.EventHandler eventUpdate_PAR_CO {
        add { updateHandler_PAR_CO += value; }
        remove { updateHandler_PAR_CO -= value; }
    }

    private void RegisterFields()
    {
        reflect = new KMPRuntime.Lang.FieldStack(this, false);

        // Registers PAR CO with the field stack as a getter, an event-raising setter, a raw setter
        // that bypasses the dirty flag and event, and a dirty check. The three XTPKOpis columns
        // the query reads are registered next.
        reflect.Register("PAR CO", null, typeof(string),
            () => { return PAR_CO; },
            (val) => { PAR_CO = (string)val; },
            (val) => { field_PAR_CO = (string)val; },
            () => { return isDirty_PAR_CO; }
        );

        tableXTPKOpisLink2.RegisterOkresO(reflect);
        tableXTPKOpisLink2.RegisterKonto(reflect);
        tableXTPKOpisLink2.RegisterNzKonta(reflect);
    }

    private void ResetDirty()
    {
        // Called from RowLoadData after each load, so the fields set while reading a row,
        // including the table's, enter the loop body clean.
        isDirty_PAR_CO = false;
        tableXTPKOpisLink2.ResetDirty();
    }

    public static DrukStanZakl Provide(Wydruk parentControl) {
        return new DrukStanZakl(parentControl);
    }

    private void RowInitialize() {
        // Code "AN" appends the analytic heading with MPKKlucz, tagged SKUP when the P_Amortyzacja
        // reached through three parent links equals "1" and NKUP otherwise. Code "ST" appends the
        // three frame lines, and any other code appends nothing.
        if (Strings.StrEquals(PAR_CO, @"AN"))
        {
            parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_DrukStanZakl_Analityka_szeroki), new object[] { Language.Str(parent.tableROB_Rozkosz.MPKKlucz, @"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(Strings.StrEquals(parent.parent.parent.P_Amortyzacja, @"1") ? @"SKUP" : @"NKUP", @"XXXX") }, new object[0], new object[0]);
        }

        if (Strings.StrEquals(PAR_CO, @"ST"))
        {
            parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_DrukStanZakl_StanKosz_szeroki_1), new object[] { Language.Str(parent.v_ramka_stan_TOP.Linia_wydruku, @"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(parent.v_stan_TEXT.Linia_wydruku, @"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(parent.v_ramka_stan_BOTTOM.Linia_wydruku, @"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new object[0], new object[0]);
        }
    }

    private void InitDatabase()
    {
        tableXTPKOpisLink2.SetFields(@"OkresO,Konto,NzKonta");
        tableXTPKOpisLink2.CreateTable();
        // Only the Min parameters appear in the filter, so a row must match the period and the
        // account exactly. Results are ordered by key 1.
        tableXTPKOpisLink2.SetWhereFilter(@"(OkresO = @OkresOMin) AND (Konto = @KontoMin)");
        tableXTPKOpisLink2.SetOrder(tableXTPKOpisLink2.GetKey(1, true));
        DataSource2tableXTPKOpis = tableXTPKOpisLink2.GetSource();
    }

    public virtual void Run()
    {
        executionControl = new KMPRuntime.Flow.ExecutionControl('M', true, true, true, true);

        textDataDrukStanZakl_StanKosz_waski_1 = new Report_DrukStanZakl_StanKosz_waski_1(this);
        textDataDrukStanZakl_Analityka_szeroki = new Report_DrukStanZakl_Analityka_szeroki(this);
        textDataDrukStanZakl_StanKosz_szeroki_1 = new Report_DrukStanZakl_StanKosz_szeroki_1(this);

        FormStack.Stack.Add(executionControl);

        InitDatabase();

        for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++)
        {
            RowInitialize();

            // Each mode flag triggers the same Update on the XTPKOpis table, so when more than one
            // flag is set, the table is updated once per set flag.
            if (executionControl.IsCreateMode)
                tableXTPKOpisLink2.Update();

            if (executionControl.IsUpdateMode)
                tableXTPKOpisLink2.Update();

            if (executionControl.IsDeleteMode)
                tableXTPKOpisLink2.Update();

            executionControl.ApplicationEvents();
        }

        Terminate();
        FormStack.Stack.Remove(executionControl);

        // Drops the form instances after the run has left FormStack; the next Run creates new
        // ones.
        textDataDrukStanZakl_StanKosz_waski_1 = null;
        textDataDrukStanZakl_Analityka_szeroki = null;
        textDataDrukStanZakl_StanKosz_szeroki_1 = null;
    }

    public virtual void Run(string ParamPAR_CO)
    {
        // Writes the raw field directly, so a parameter passed here neither marks PAR_CO dirty nor
        // raises eventUpdate_PAR_CO.
        field_PAR_CO = Language.ZeroStr(ParamPAR_CO, FormatPAR_CO);
        Run();
    }

    public virtual void Terminate()
    {
    }

    public virtual void CloseForm()
    {
    }

    public virtual bool RowLoadData(int RowNumber)
    {
        executionControl.DisableKeys = true;

        // The second condition is constant, so the loop ends as soon as CurrentDataRow holds a
        // stored row number. After the first call stores 0, at most one row is processed per Run.
        if ((executionControl.CurrentDataRow != (-1)) &&
            (true))
        {
            executionControl.DisableKeys = false;
            return false;
        }

        bool dataLoaded = DataInitialize(RowNumber);
        executionControl.CurrentDataRow = RowNumber;

        if (dataLoaded)
        {
            ResetDirty();
            executionControl.DisableKeys = false;
            return true;
        }

        ResetDirty();
        executionControl.DisableKeys = false;
        return false;
    }

    private bool DataInitialize(int RowNumber)
    {
        // Clears the identity first, so no earlier identity survives even when there is no data
        // source to query.
        tableXTPKOpisLink2.ResetIdentity();
        if (DataSource2tableXTPKOpis != null)
        {
            DataSource2tableXTPKOpis.AddQuery(@"OkresOMin", tableXTPKOpisLink2.PrepareOkresO(parent.parent.parent.vOkresO));
            // The Max parameters receive the same values as the Min ones, so the period range and
            // the account range each cover a single value.
            DataSource2tableXTPKOpis.AddQuery(@"OkresOMax", tableXTPKOpisLink2.PrepareOkresO(parent.parent.parent.vOkresO));
            DataSource2tableXTPKOpis.AddQuery(@"KontoMin", tableXTPKOpisLink2.PrepareKonto(parent.tableROB_Rozkosz.MPKKlucz));
            DataSource2tableXTPKOpis.AddQuery(@"KontoMax", tableXTPKOpisLink2.PrepareKonto(parent.tableROB_Rozkosz.MPKKlucz));
            DataSource2tableXTPKOpis.ReinitSource();
        }

        if (DataSource2tableXTPKOpis != null)
        {
            // Only the first matching row is read. When none matches, the period becomes 0 and the
            // account and its name become empty strings.
            if (DataSource2tableXTPKOpis.HasRow(0))
            {
                DataRowView record = DataSource2tableXTPKOpis.ReadRow(0);
                tableXTPKOpisLink2.ReadIdentity(record);
                tableXTPKOpisLink2.ReadOkresO(record);
                tableXTPKOpisLink2.ReadKonto(record);
                tableXTPKOpisLink2.ReadNzKonta(record);
            }
            else
            {
                tableXTPKOpisLink2.ResetIdentity();
                tableXTPKOpisLink2.OkresO = 0;
                tableXTPKOpisLink2.Konto = @"";
                tableXTPKOpisLink2.NzKonta = @"";
            }
        }

        // Returns true even when nothing was found, so RowLoadData accepts the row and
        // RowInitialize still prints.
        return true;
    }

    public virtual bool ProcessKeys(bool sendKeyBack)
    {
        return false;
    }
}

public class Report_DrukStanZakl_StanKosz_waski_1 : KMPRuntime.Report.TextOutputForm {
    private DrukStanZakl parent;

    public Report_DrukStanZakl_StanKosz_waski_1() { }
    public Report_DrukStanZakl_StanKosz_waski_1(DrukStanZakl parent) { this.parent = parent; }

    /// <summary>
    /// The area is 273 by 3, but Generate and Read are empty, so this form writes nothing and reads
    /// nothing back.
    /// </summary>
    protected override int[] GetSize() { return new int[] { 273, 3 }; }

    protected override void Generate(KMPRuntime.Report.OutputRecord record)
    {
    }

    public override void Read()
    {
    }
}

public class Report_DrukStanZakl_Analityka_szeroki : KMPRuntime.Report.TextOutputForm {
    private DrukStanZakl parent;

    public Report_DrukStanZakl_Analityka_szeroki() { }
    public Report_DrukStanZakl_Analityka_szeroki(DrukStanZakl parent) { this.parent = parent; }

    protected override int[] GetSize() { return new int[] { 273, 2 }; }

    protected override void Generate(KMPRuntime.Report.OutputRecord record)
    {
        TextField(3, 0, 20, 1, (string)record.Data[0]);
        TextField(24, 0, 9, 1, @"Konto MPK");
        TextField(34, 0, 4, 1, (string)record.Data[1]);
        TextField(3, 1, 112, 1, @"----------------------------------------------------------------------------------------------------------------");

    }

    public override void Read()
    {
        // Reads the same 20-character area Generate wrote the key into and converts it back with
        // ValStr, using the table's MPKKlucz format.
        parent.parent.tableROB_Rozkosz.MPKKlucz = Language.ValStr(TextRead(3, 0, 20, 1), parent.parent.tableROB_Rozkosz.FormatMPKKlucz);
    }
}

public class Report_DrukStanZakl_StanKosz_szeroki_1 : KMPRuntime.Report.TextOutputForm {
    private DrukStanZakl parent;

    public Report_DrukStanZakl_StanKosz_szeroki_1() { }
    public Report_DrukStanZakl_StanKosz_szeroki_1(DrukStanZakl parent) { this.parent = parent; }

    protected override int[] GetSize() { return new int[] { 273, 3 }; }

    protected override void Generate(KMPRuntime.Report.OutputRecord record)
    {
        // Each of the three lines takes one frame string, 272 characters wide from column 0,
        // matching the three values RowInitialize passes for code "ST".
        TextField(0, 0, 272, 1, (string)record.Data[0]);
        TextField(0, 1, 272, 1, (string)record.Data[1]);
        TextField(0, 2, 272, 1, (string)record.Data[2]);
    }

    public override void Read()
    {
        // Fills the top, text and bottom line variables from the same three areas, in the order
        // Generate wrote them.
        parent.parent.v_ramka_stan_TOP.Linia_wydruku = Language.ValStr(TextRead(0, 0, 272, 1), parent.parent.v_ramka_stan_TOP.FormatLinia_wydruku);
        parent.parent.v_stan_TEXT.Linia_wydruku = Language.ValStr(TextRead(0, 1, 272, 1), parent.parent.v_stan_TEXT.FormatLinia_wydruku);
        parent.parent.v_ramka_stan_BOTTOM.Linia_wydruku = Language.ValStr(TextRead(0, 2, 272, 1), parent.parent.v_ramka_stan_BOTTOM.FormatLinia_wydruku);
    }
}

}
