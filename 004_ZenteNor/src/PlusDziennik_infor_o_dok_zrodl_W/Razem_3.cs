/*
 * Prints the closing total lines for one document symbol in the journal printout. Run loads the
 * symbol's name from TableAMSlDok, filtered by the year held three parents up and by the current
 * journal row's symbol. It makes a single pass, then RowInitialize appends an income block and a
 * costs block to the parent's output through IODrukarkaEkranPlik.Append. Each block is sent only
 * if one of its six accumulated amounts on the parent is non-zero, and P_Szeroki chooses between
 * the wide and the narrow layout. The two report classes lay out the wide blocks and can read
 * their detail rows back into the parent's amounts.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Data;
using KMPRuntime.Attribute;
using KMPRuntime.Lang;
using KMPRuntime.Flow;
using KMPRuntime.Database;
using KMPRuntime.Report;
using RalsaDex;
namespace ZenteNor.PlusDziennik_infor_o_dok_zrodl_W
{
  public class Razem_3
  {
    public ExecutionControl executionControl;
    public FieldStack reflect;
    [ParentProgram(false, true)]
    public Wydruk parent;
    DataEngine DataSource0tableAMSlDok;
    Report_Razem_3_Symbol_szeroki_P textDataRazem_3_Symbol_szeroki_P;
    Report_Razem_3_Symbol_szeroki_R textDataRazem_3_Symbol_szeroki_R;
    Report_Razem_3_Symbol_waski_P textDataRazem_3_Symbol_waski_P;
    Report_Razem_3_Symbol_waski_R textDataRazem_3_Symbol_waski_R;
    /// <summary>
    /// Holds the single lookup row; only Rok, SyDok and NaDok are registered and read.
    /// </summary>
    public TableAMSlDok tableAMSlDokLink0 = new TableAMSlDok();

    public Razem_3()
    {
      RegisterFields();
    }

    public Razem_3(Wydruk parentControl)
    {
      parent = parentControl;
      RegisterFields();
    }

    private void RegisterFields()
    {
      reflect = new FieldStack(this, false);
      tableAMSlDokLink0.RegisterRok(reflect);
      tableAMSlDokLink0.RegisterSyDok(reflect);
      tableAMSlDokLink0.RegisterNaDok(reflect);
    }

    private void ResetDirty()
    {
      tableAMSlDokLink0.ResetDirty();
    }

    public static Razem_3 Provide(Wydruk parentControl)
    {
      return new Razem_3(parentControl);
    }

    /// <summary>
    /// The "Ogółem symbol &lt;symbol&gt; &lt;name&gt;" label goes on the income block whenever that
    /// block prints, and on the costs block only when all six income amounts are zero. So the label
    /// appears once, on whichever block prints first. With every amount zero, nothing is printed.
    /// </summary>
    private void RowInitialize()
    {
      if (parent.parent.parent.P_Szeroki.Tak_Nie_P)
      {
        // Wide income block, ten values: the label padded to the 30-character field, then three
        // combined totals (Ca + Cz for WP, Um and OdpBiez), then the three Ca amounts, then the
        // three Cz amounts. Example: WP Ca 100.00 and Cz 20.00 give 120.00 in the first total
        // column. The values are formatted with the same numeric mask.
        if (((parent.v_MilaroCa_3_WP.S_Kwota != (Decimal)0) || (parent.v_MilaroCa_3_Um.S_Kwota != (Decimal)0) || (parent.v_MilaroCa_3_OdpBiez.S_Kwota != (Decimal)0) || (parent.v_MilaroCz_3_WP.S_Kwota != (Decimal)0) || (parent.v_MilaroCz_3_Um.S_Kwota != (Decimal)0) || (parent.v_MilaroCz_3_OdpBiez.S_Kwota != (Decimal)0)))
          parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Razem_3_Symbol_szeroki_P), new Object[] { Language.Str(((parent.v_MilaroCa_3_WP.S_Kwota != (Decimal)0) || (parent.v_MilaroCa_3_Um.S_Kwota != (Decimal)0) || (parent.v_MilaroCa_3_OdpBiez.S_Kwota != (Decimal)0) || (parent.v_MilaroCz_3_WP.S_Kwota != (Decimal)0) || (parent.v_MilaroCz_3_Um.S_Kwota != (Decimal)0) || (parent.v_MilaroCz_3_OdpBiez.S_Kwota != (Decimal)0)) ? "Ogółem symbol " + parent.tableROB_DokOper_Dzienik.SyDok.SY_dokumentu_Z + " " + tableAMSlDokLink0.NaDok : "", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str((parent.v_MilaroCa_3_WP.S_Kwota + parent.v_MilaroCz_3_WP.S_Kwota), "N#########.##C"), Language.Str((parent.v_MilaroCa_3_Um.S_Kwota + parent.v_MilaroCz_3_Um.S_Kwota), "N#########.##C"), Language.Str((parent.v_MilaroCa_3_OdpBiez.S_Kwota + parent.v_MilaroCz_3_OdpBiez.S_Kwota), "N#########.##C"), Language.Str(parent.v_MilaroCa_3_WP.S_Kwota, "N#########.##C"), Language.Str(parent.v_MilaroCa_3_Um.S_Kwota, "N#########.##C"), Language.Str(parent.v_MilaroCa_3_OdpBiez.S_Kwota, "N#########.##C"), Language.Str(parent.v_MilaroCz_3_WP.S_Kwota, "N#########.##C"), Language.Str(parent.v_MilaroCz_3_Um.S_Kwota, "N#########.##C"), Language.Str(parent.v_MilaroCz_3_OdpBiez.S_Kwota, "N#########.##C") }, new Object[0], new Object[0]);
        // The costs block repeats the income layout using the Roz amounts. Its label test is the
        // inverse of the income condition, which keeps the label from being printed twice.
        if (((parent.v_RozCa_3_WP.S_Kwota != (Decimal)0) || (parent.v_RozCa_3_Um.S_Kwota != (Decimal)0) || (parent.v_RozCa_3_OdpBiez.S_Kwota != (Decimal)0) || (parent.v_RozCz_3_WP.S_Kwota != (Decimal)0) || (parent.v_RozCz_3_Um.S_Kwota != (Decimal)0) || (parent.v_RozCz_3_OdpBiez.S_Kwota != (Decimal)0)))
          parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Razem_3_Symbol_szeroki_R), new Object[] { Language.Str((((parent.v_MilaroCa_3_WP.S_Kwota == (Decimal)0) && (parent.v_MilaroCa_3_Um.S_Kwota == (Decimal)0) && (parent.v_MilaroCa_3_OdpBiez.S_Kwota == (Decimal)0) && (parent.v_MilaroCz_3_WP.S_Kwota == (Decimal)0) && (parent.v_MilaroCz_3_Um.S_Kwota == (Decimal)0) && (parent.v_MilaroCz_3_OdpBiez.S_Kwota == (Decimal)0))) ? "Ogółem symbol " + parent.tableROB_DokOper_Dzienik.SyDok.SY_dokumentu_Z + " " + tableAMSlDokLink0.NaDok : "", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str((parent.v_RozCa_3_WP.S_Kwota + parent.v_RozCz_3_WP.S_Kwota), "N#########.##C"), Language.Str((parent.v_RozCa_3_Um.S_Kwota + parent.v_RozCz_3_Um.S_Kwota), "N#########.##C"), Language.Str((parent.v_RozCa_3_OdpBiez.S_Kwota + parent.v_RozCz_3_OdpBiez.S_Kwota), "N#########.##C"), Language.Str(parent.v_RozCa_3_WP.S_Kwota, "N#########.##C"), Language.Str(parent.v_RozCa_3_Um.S_Kwota, "N#########.##C"), Language.Str(parent.v_RozCa_3_OdpBiez.S_Kwota, "N#########.##C"), Language.Str(parent.v_RozCz_3_WP.S_Kwota, "N#########.##C"), Language.Str(parent.v_RozCz_3_Um.S_Kwota, "N#########.##C"), Language.Str(parent.v_RozCz_3_OdpBiez.S_Kwota, "N#########.##C") }, new Object[0], new Object[0]);
      }
      // The narrow layout is tested as its own branch, not an else, so exactly one of the two
      // layouts runs for each call.
      if (!parent.parent.parent.P_Szeroki.Tak_Nie_P)
      {
        // The narrow block sends seven values: the label, the combined WP and Um totals, the two
        // Ca amounts and the two Cz amounts. OdpBiez is left out of the printed values but still
        // counts in the condition that decides whether the block prints.
        if (((parent.v_MilaroCa_3_WP.S_Kwota != (Decimal)0) || (parent.v_MilaroCa_3_Um.S_Kwota != (Decimal)0) || (parent.v_MilaroCa_3_OdpBiez.S_Kwota != (Decimal)0) || (parent.v_MilaroCz_3_WP.S_Kwota != (Decimal)0) || (parent.v_MilaroCz_3_Um.S_Kwota != (Decimal)0) || (parent.v_MilaroCz_3_OdpBiez.S_Kwota != (Decimal)0)))
          parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Razem_3_Symbol_waski_P), new Object[] { Language.Str(((parent.v_MilaroCa_3_WP.S_Kwota != (Decimal)0) || (parent.v_MilaroCa_3_Um.S_Kwota != (Decimal)0) || (parent.v_MilaroCa_3_OdpBiez.S_Kwota != (Decimal)0) || (parent.v_MilaroCz_3_WP.S_Kwota != (Decimal)0) || (parent.v_MilaroCz_3_Um.S_Kwota != (Decimal)0) || (parent.v_MilaroCz_3_OdpBiez.S_Kwota != (Decimal)0)) ? "Ogółem symbol " + parent.tableROB_DokOper_Dzienik.SyDok.SY_dokumentu_Z + " " + tableAMSlDokLink0.NaDok : "", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str((parent.v_MilaroCa_3_WP.S_Kwota + parent.v_MilaroCz_3_WP.S_Kwota), "N#########.##C"), Language.Str((parent.v_MilaroCa_3_Um.S_Kwota + parent.v_MilaroCz_3_Um.S_Kwota), "N#########.##C"), Language.Str(parent.v_MilaroCa_3_WP.S_Kwota, "N#########.##C"), Language.Str(parent.v_MilaroCa_3_Um.S_Kwota, "N#########.##C"), Language.Str(parent.v_MilaroCz_3_WP.S_Kwota, "N#########.##C"), Language.Str(parent.v_MilaroCz_3_Um.S_Kwota, "N#########.##C") }, new Object[0], new Object[0]);
        if (((parent.v_RozCa_3_WP.S_Kwota != (Decimal)0) || (parent.v_RozCa_3_Um.S_Kwota != (Decimal)0) || (parent.v_RozCa_3_OdpBiez.S_Kwota != (Decimal)0) || (parent.v_RozCz_3_WP.S_Kwota != (Decimal)0) || (parent.v_RozCz_3_Um.S_Kwota != (Decimal)0) || (parent.v_RozCz_3_OdpBiez.S_Kwota != (Decimal)0)))
          parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Razem_3_Symbol_waski_R), new Object[] { Language.Str((((parent.v_MilaroCa_3_WP.S_Kwota == (Decimal)0) && (parent.v_MilaroCa_3_Um.S_Kwota == (Decimal)0) && (parent.v_MilaroCa_3_OdpBiez.S_Kwota == (Decimal)0) && (parent.v_MilaroCz_3_WP.S_Kwota == (Decimal)0) && (parent.v_MilaroCz_3_Um.S_Kwota == (Decimal)0) && (parent.v_MilaroCz_3_OdpBiez.S_Kwota == (Decimal)0))) ? "Ogółem symbol " + parent.tableROB_DokOper_Dzienik.SyDok.SY_dokumentu_Z + " " + tableAMSlDokLink0.NaDok : "", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str((parent.v_RozCa_3_WP.S_Kwota + parent.v_RozCz_3_WP.S_Kwota), "N#########.##C"), Language.Str((parent.v_RozCa_3_Um.S_Kwota + parent.v_RozCz_3_Um.S_Kwota), "N#########.##C"), Language.Str(parent.v_RozCa_3_WP.S_Kwota, "N#########.##C"), Language.Str(parent.v_RozCa_3_Um.S_Kwota, "N#########.##C"), Language.Str(parent.v_RozCz_3_WP.S_Kwota, "N#########.##C"), Language.Str(parent.v_RozCz_3_Um.S_Kwota, "N#########.##C") }, new Object[0], new Object[0]);
      }
    }

    /// <summary>
    /// Must run before the first RowLoadData, because DataInitialize sends its queries to the
    /// source created here.
    /// </summary>
    private void InitDatabase()
    {
      tableAMSlDokLink0.SetFields("Rok,SyDok,NaDok");
      tableAMSlDokLink0.CreateTable();
      // The query parameters are bound by name in DataInitialize on every load.
      tableAMSlDokLink0.SetWhereFilter("(Rok = @RokMin) AND (SyDok = @SyDokMin)");
      tableAMSlDokLink0.SetOrder(tableAMSlDokLink0.GetKey(1, true));
      DataSource0tableAMSlDok = tableAMSlDokLink0.GetSource();
    }

    /// <summary>
    /// All four report objects are created before the loop and released after Terminate.
    /// </summary>
    public virtual void Run()
    {
      executionControl = new ExecutionControl('M', true, true, true, true);
      textDataRazem_3_Symbol_szeroki_P = new Report_Razem_3_Symbol_szeroki_P(this);
      textDataRazem_3_Symbol_szeroki_R = new Report_Razem_3_Symbol_szeroki_R(this);
      textDataRazem_3_Symbol_waski_P = new Report_Razem_3_Symbol_waski_P(this);
      textDataRazem_3_Symbol_waski_R = new Report_Razem_3_Symbol_waski_R(this);
      FormStack.Stack.Add(executionControl);
      InitDatabase();
      // RowLoadData returns false on its second call, so the body runs once with the looked-up
      // row.
      for (Int32 row = 0; RowLoadData(row); row++)
      {
        RowInitialize();
        // The table is written back only when the execution mode asks for a create, update or
        // delete.
        if (executionControl.IsCreateMode)
        {
          tableAMSlDokLink0.Update();
        }
        if (executionControl.IsUpdateMode)
        {
          tableAMSlDokLink0.Update();
        }
        if (executionControl.IsDeleteMode)
        {
          tableAMSlDokLink0.Update();
        }
        executionControl.ApplicationEvents();
      }
      Terminate();
      FormStack.Stack.Remove(executionControl);
      textDataRazem_3_Symbol_szeroki_P = null;
      textDataRazem_3_Symbol_szeroki_R = null;
      textDataRazem_3_Symbol_waski_P = null;
      textDataRazem_3_Symbol_waski_R = null;
    }

    public virtual void Terminate()
    {
    }

    public virtual void CloseForm()
    {
    }

    /// <summary>
    /// Clears the table's dirty state after every load, whether or not a row was found.
    /// </summary>
    public virtual Boolean RowLoadData(Int32 RowNumber)
    {
      executionControl.DisableKeys = true;
      if ((executionControl.CurrentDataRow != -1))
      {
        // Once a row has been loaded this is always true, which limits the task to one row.
        Boolean IterReachedMax = true;
        if (IterReachedMax)
        {
          executionControl.DisableKeys = false;
          return false;
        }
      }
      var initializeRow = DataInitialize(RowNumber);
      executionControl.CurrentDataRow = RowNumber;
      if (initializeRow)
      {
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
    /// <summary>
    /// Always returns true, so a symbol with no lookup row still prints, with an empty name.
    /// </summary>
    Boolean DataInitialize(Int32 RowNumber)
    {
      // The identity is reset before the query so that a failed lookup cannot reuse the previous
      // row's identity.
      tableAMSlDokLink0.ResetIdentity();
      if ((DataSource0tableAMSlDok != null))
      {
        // The year and symbol are both taken from the parents at load time, so each Run looks up
        // the current journal row's symbol.
        DataSource0tableAMSlDok.AddQuery("RokMin", tableAMSlDokLink0.PrepareRok((Decimal)parent.parent.parent.v0_rok.Rok));
        DataSource0tableAMSlDok.AddQuery("RokMax", tableAMSlDokLink0.PrepareRok((Decimal)parent.parent.parent.v0_rok.Rok));
        DataSource0tableAMSlDok.AddQuery("SyDokMin", tableAMSlDokLink0.PrepareSyDok(parent.tableROB_DokOper_Dzienik.SyDok.SY_dokumentu_Z));
        DataSource0tableAMSlDok.AddQuery("SyDokMax", tableAMSlDokLink0.PrepareSyDok(parent.tableROB_DokOper_Dzienik.SyDok.SY_dokumentu_Z));
        // ReinitSource re-runs the query with the parameters just added.
        DataSource0tableAMSlDok.ReinitSource();
      }
      if ((DataSource0tableAMSlDok != null))
      {
        // Only the first matching row is used. Any further matches are ignored.
        if (DataSource0tableAMSlDok.HasRow(0))
        {
          DataRowView DataRow0tableAMSlDok = DataSource0tableAMSlDok.ReadRow(0);
          tableAMSlDokLink0.ReadIdentity(DataRow0tableAMSlDok);
          tableAMSlDokLink0.ReadRok(DataRow0tableAMSlDok);
          tableAMSlDokLink0.ReadSyDok(DataRow0tableAMSlDok);
          tableAMSlDokLink0.ReadNaDok(DataRow0tableAMSlDok);
        }
        else
        {
          // With no match, Rok is 0 and SyDok and NaDok are empty, so the label reads "Ogółem
          // symbol <symbol> " with nothing after the trailing space.
          tableAMSlDokLink0.ResetIdentity();
          tableAMSlDokLink0.Rok = 0;
          tableAMSlDokLink0.SyDok = "";
          tableAMSlDokLink0.NaDok = "";
        }
      }
      return true;
    }

    public virtual Boolean ProcessKeys(Boolean sendKeyBack)
    {
      return false;
    }
  }
  /// <summary>
  /// Wide income block: three text rows. Row 0 holds the label and the combined totals, row 1 holds
  /// the full (Całkowite) amounts, and row 2 holds the partial (Częściowe) amounts.
  /// </summary>
  public class Report_Razem_3_Symbol_szeroki_P : TextOutputForm
  {
    Razem_3 parent;

    public Report_Razem_3_Symbol_szeroki_P()
    {
    }

    public Report_Razem_3_Symbol_szeroki_P(Razem_3 parent)
    {
      this.parent = parent;
    }

    /// <summary>
    /// The size is the width in characters and the three rows that Generate fills.
    /// </summary>
    protected override Int32[] GetSize()
    {
      return new Int32[] { 273, 3 };
    }

    /// <summary>
    /// record.Data must have ten strings in the order that RowInitialize builds them. Index 0 is
    /// the label, 1–3 are the totals, 4–6 are Ca and 7–9 are Cz.
    /// </summary>
    protected override void Generate(OutputRecord record)
    {
      TextField(0, 0, 30, 1, (String)record.Data[0]);
      TextField(51, 0, 15, 1, "Razem przychody");
      // The amount columns start at 161, 177 and 193. Each is 15 wide and right-aligned, with one
      // blank column between them.
      TextField(161, 0, 15, 1, (String)record.Data[1], HorizontalAlign.Right);
      TextField(177, 0, 15, 1, (String)record.Data[2], HorizontalAlign.Right);
      TextField(193, 0, 15, 1, (String)record.Data[3], HorizontalAlign.Right);
      TextField(57, 1, 16, 1, "w tym: Całkowite");
      TextField(161, 1, 15, 1, (String)record.Data[4], HorizontalAlign.Right);
      TextField(177, 1, 15, 1, (String)record.Data[5], HorizontalAlign.Right);
      TextField(193, 1, 15, 1, (String)record.Data[6], HorizontalAlign.Right);
      TextField(64, 2, 9, 1, "Częściowe");
      TextField(161, 2, 15, 1, (String)record.Data[7], HorizontalAlign.Right);
      TextField(177, 2, 15, 1, (String)record.Data[8], HorizontalAlign.Right);
      TextField(193, 2, 15, 1, (String)record.Data[9], HorizontalAlign.Right);
    }
    /// <summary>
    /// Only rows 1 and 2 are read back. Row 0 holds sums of these, so it has no field of its own to
    /// fill.
    /// </summary>
    public override void Read()
    {
      // parent.parent here is the Wydruk that owns Razem_3, so edits on the output change the
      // shared accumulators directly.
      parent.parent.v_MilaroCa_3_WP.S_Kwota_String = TextRead(161, 1, 15, 1);
      parent.parent.v_MilaroCa_3_Um.S_Kwota_String = TextRead(177, 1, 15, 1);
      parent.parent.v_MilaroCa_3_OdpBiez.S_Kwota_String = TextRead(193, 1, 15, 1);
      parent.parent.v_MilaroCz_3_WP.S_Kwota_String = TextRead(161, 2, 15, 1);
      parent.parent.v_MilaroCz_3_Um.S_Kwota_String = TextRead(177, 2, 15, 1);
      parent.parent.v_MilaroCz_3_OdpBiez.S_Kwota_String = TextRead(193, 2, 15, 1);
    }
  }
  /// <summary>
  /// Costs counterpart of the wide income block. It uses the same grid and positions, with the
  /// caption "Razem rozchody".
  /// </summary>
  public class Report_Razem_3_Symbol_szeroki_R : TextOutputForm
  {
    Razem_3 parent;

    public Report_Razem_3_Symbol_szeroki_R()
    {
    }

    public Report_Razem_3_Symbol_szeroki_R(Razem_3 parent)
    {
      this.parent = parent;
    }

    protected override Int32[] GetSize()
    {
      return new Int32[] { 273, 3 };
    }

    protected override void Generate(OutputRecord record)
    {
      TextField(0, 0, 30, 1, (String)record.Data[0]);
      TextField(51, 0, 14, 1, "Razem rozchody");
      TextField(161, 0, 15, 1, (String)record.Data[1], HorizontalAlign.Right);
      TextField(177, 0, 15, 1, (String)record.Data[2], HorizontalAlign.Right);
      TextField(193, 0, 15, 1, (String)record.Data[3], HorizontalAlign.Right);
      TextField(57, 1, 16, 1, "w tym: Całkowite");
      TextField(161, 1, 15, 1, (String)record.Data[4], HorizontalAlign.Right);
      TextField(177, 1, 15, 1, (String)record.Data[5], HorizontalAlign.Right);
      TextField(193, 1, 15, 1, (String)record.Data[6], HorizontalAlign.Right);
      TextField(64, 2, 9, 1, "Częściowe");
      TextField(161, 2, 15, 1, (String)record.Data[7], HorizontalAlign.Right);
      TextField(177, 2, 15, 1, (String)record.Data[8], HorizontalAlign.Right);
      TextField(193, 2, 15, 1, (String)record.Data[9], HorizontalAlign.Right);
    }
    /// <summary>
    /// Reads the Ca and Cz cost amounts back from rows 1 and 2 into the Wydruk's Roz accumulators.
    /// </summary>
    public override void Read()
    {
      parent.parent.v_RozCa_3_WP.S_Kwota_String = TextRead(161, 1, 15, 1);
      parent.parent.v_RozCa_3_Um.S_Kwota_String = TextRead(177, 1, 15, 1);
      parent.parent.v_RozCa_3_OdpBiez.S_Kwota_String = TextRead(193, 1, 15, 1);
      parent.parent.v_RozCz_3_WP.S_Kwota_String = TextRead(161, 2, 15, 1);
      parent.parent.v_RozCz_3_Um.S_Kwota_String = TextRead(177, 2, 15, 1);
      parent.parent.v_RozCz_3_OdpBiez.S_Kwota_String = TextRead(193, 2, 15, 1);
    }
  }
}
