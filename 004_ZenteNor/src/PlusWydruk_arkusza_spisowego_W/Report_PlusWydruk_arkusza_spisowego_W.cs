/*
 * Text layouts for a print up to 273 columns wide. Each class is a TextOutputForm that places the
 * strings of one output record in fixed cells and can read those cells back into a print-line
 * field of its PlusWydruk_arkusza_spisowego_W parent. GetSize gives the cell area as columns then
 * rows, Generate fills the rows from record.Data in index order, and Read turns rows back into a
 * parent field using that field's own format. The nine classes share this pattern and differ only
 * in their number of rows and in the parent field they read into. Apart from the parent reference
 * they keep no state, so one instance can lay out any number of records.
 */
namespace ZenteNor.PlusWydruk_arkusza_spisowego_W
{
  using KMPRuntime.Lang;
  using KMPRuntime.Report;

  /// <summary>
  /// Header line 1 of the print (from the print header program): one 272-column line.
  /// </summary>
  public class Report_PlusWydruk_arkusza_spisowego_W_L1 : TextOutputForm
  {
    /// <summary>
    /// Only the second constructor sets this. The parameterless one leaves it null, and Read then
    /// fails with a NullReferenceException because it dereferences the parent.
    /// </summary>
    private PlusWydruk_arkusza_spisowego_W parent;

    public Report_PlusWydruk_arkusza_spisowego_W_L1() : base()
    {
    }

    public Report_PlusWydruk_arkusza_spisowego_W_L1(PlusWydruk_arkusza_spisowego_W parent) : base()
    {
      this.parent = parent;
    }

    /// <summary>
    /// Columns first, then rows: 273 by 1, one column wider than the 272-column field that Generate
    /// and Read use.
    /// </summary>
    protected override int[] GetSize()
    {
      return new int[] { 273, 1 };
    }

    /// <summary>
    /// Puts record.Data[0] across the whole 272-column row. The element must be a string or null;
    /// any other type fails the cast with an InvalidCastException.
    /// </summary>
    protected override void Generate(OutputRecord record)
    {
      TextField(0, 0, 272, 1, (string)record.Data[0]);
    }

    /// <summary>
    /// Reads the same 272 cells back into parent.L1.Linia_wydruku, converted with that field's
    /// FormatLinia_wydruku, so the text and the field format stay matched.
    /// </summary>
    public override void Read()
    {
      parent.L1.Linia_wydruku = Language.ValStr(TextRead(0, 0, 272, 1), parent.L1.FormatLinia_wydruku);
    }
  }

  /// <summary>
  /// Header line 2 of the print (from the print header program): one 272-column line.
  /// </summary>
  public class Report_PlusWydruk_arkusza_spisowego_W_L2 : TextOutputForm
  {
    private PlusWydruk_arkusza_spisowego_W parent;

    public Report_PlusWydruk_arkusza_spisowego_W_L2() : base()
    {
    }

    public Report_PlusWydruk_arkusza_spisowego_W_L2(PlusWydruk_arkusza_spisowego_W parent) : base()
    {
      this.parent = parent;
    }

    protected override int[] GetSize()
    {
      return new int[] { 273, 1 };
    }

    protected override void Generate(OutputRecord record)
    {
      TextField(0, 0, 272, 1, (string)record.Data[0]);
    }

    public override void Read()
    {
      parent.L2.Linia_wydruku = Language.ValStr(TextRead(0, 0, 272, 1), parent.L2.FormatLinia_wydruku);
    }
  }

  /// <summary>
  /// Header line 3 of the print (from the print header program): one 272-column line.
  /// </summary>
  public class Report_PlusWydruk_arkusza_spisowego_W_L3 : TextOutputForm
  {
    private PlusWydruk_arkusza_spisowego_W parent;

    public Report_PlusWydruk_arkusza_spisowego_W_L3() : base()
    {
    }

    public Report_PlusWydruk_arkusza_spisowego_W_L3(PlusWydruk_arkusza_spisowego_W parent) : base()
    {
      this.parent = parent;
    }

    protected override int[] GetSize()
    {
      return new int[] { 273, 1 };
    }

    protected override void Generate(OutputRecord record)
    {
      TextField(0, 0, 272, 1, (string)record.Data[0]);
    }

    public override void Read()
    {
      parent.L3.Linia_wydruku = Language.ValStr(TextRead(0, 0, 272, 1), parent.L3.FormatLinia_wydruku);
    }
  }

  /// <summary>
  /// Same one-row, 272-column layout as the forms above; its Read stores the row in parent.L4.
  /// </summary>
  public class Report_PlusWydruk_arkusza_spisowego_W_L4 : TextOutputForm
  {
    private PlusWydruk_arkusza_spisowego_W parent;

    public Report_PlusWydruk_arkusza_spisowego_W_L4() : base()
    {
    }

    public Report_PlusWydruk_arkusza_spisowego_W_L4(PlusWydruk_arkusza_spisowego_W parent) : base()
    {
      this.parent = parent;
    }

    protected override int[] GetSize()
    {
      return new int[] { 273, 1 };
    }

    protected override void Generate(OutputRecord record)
    {
      TextField(0, 0, 272, 1, (string)record.Data[0]);
    }

    public override void Read()
    {
      parent.L4.Linia_wydruku = Language.ValStr(TextRead(0, 0, 272, 1), parent.L4.FormatLinia_wydruku);
    }
  }

  /// <summary>
  /// Same layout again; its Read targets parent.L5.
  /// </summary>
  public class Report_PlusWydruk_arkusza_spisowego_W_L5 : TextOutputForm
  {
    private PlusWydruk_arkusza_spisowego_W parent;

    public Report_PlusWydruk_arkusza_spisowego_W_L5() : base()
    {
    }

    public Report_PlusWydruk_arkusza_spisowego_W_L5(PlusWydruk_arkusza_spisowego_W parent) : base()
    {
      this.parent = parent;
    }

    protected override int[] GetSize()
    {
      return new int[] { 273, 1 };
    }

    protected override void Generate(OutputRecord record)
    {
      TextField(0, 0, 272, 1, (string)record.Data[0]);
    }

    public override void Read()
    {
      parent.L5.Linia_wydruku = Language.ValStr(TextRead(0, 0, 272, 1), parent.L5.FormatLinia_wydruku);
    }
  }

  /// <summary>
  /// Same layout; its Read targets parent.L6. The L1 to L6 forms differ only in this target field.
  /// </summary>
  public class Report_PlusWydruk_arkusza_spisowego_W_L6 : TextOutputForm
  {
    private PlusWydruk_arkusza_spisowego_W parent;

    public Report_PlusWydruk_arkusza_spisowego_W_L6() : base()
    {
    }

    public Report_PlusWydruk_arkusza_spisowego_W_L6(PlusWydruk_arkusza_spisowego_W parent) : base()
    {
      this.parent = parent;
    }

    protected override int[] GetSize()
    {
      return new int[] { 273, 1 };
    }

    protected override void Generate(OutputRecord record)
    {
      TextField(0, 0, 272, 1, (string)record.Data[0]);
    }

    public override void Read()
    {
      parent.L6.Linia_wydruku = Language.ValStr(TextRead(0, 0, 272, 1), parent.L6.FormatLinia_wydruku);
    }
  }

  /// <summary>
  /// One centred line of the title and of the chosen ranges.
  /// </summary>
  public class Report_PlusWydruk_arkusza_spisowego_W_Linia : TextOutputForm
  {
    private PlusWydruk_arkusza_spisowego_W parent;

    public Report_PlusWydruk_arkusza_spisowego_W_Linia() : base()
    {
    }

    public Report_PlusWydruk_arkusza_spisowego_W_Linia(PlusWydruk_arkusza_spisowego_W parent) : base()
    {
      this.parent = parent;
    }

    protected override int[] GetSize()
    {
      return new int[] { 273, 1 };
    }

    protected override void Generate(OutputRecord record)
    {
      TextField(0, 0, 272, 1, (string)record.Data[0]);
    }

    public override void Read()
    {
      // Unlike L1 to L6, the row goes back into parent.v_linia, converted with that field's own
      // format.
      parent.v_linia.Linia_wydruku = Language.ValStr(TextRead(0, 0, 272, 1), parent.v_linia.FormatLinia_wydruku);
    }
  }

  /// <summary>
  /// The end of the print: a rule as wide as the print, then the footer line and a form feed in
  /// the last column.
  /// </summary>
  public class Report_PlusWydruk_arkusza_spisowego_W_Koniec_wydruku : TextOutputForm
  {
    private PlusWydruk_arkusza_spisowego_W parent;

    public Report_PlusWydruk_arkusza_spisowego_W_Koniec_wydruku() : base()
    {
    }

    public Report_PlusWydruk_arkusza_spisowego_W_Koniec_wydruku(PlusWydruk_arkusza_spisowego_W parent) : base()
    {
      this.parent = parent;
    }

    protected override int[] GetSize()
    {
      // Two rows of 273 columns: the rule in row 0, and the footer with its one-cell field in row
      // 1.
      return new int[] { 273, 2 };
    }

    protected override void Generate(OutputRecord record)
    {
      TextField(0, 0, 272, 1, (string)record.Data[0]);
      // Row 1 is split in two. record.Data[1] fills columns 0 to 269, and record.Data[2] gets the
      // single cell at column 270.
      TextField(0, 1, 270, 1, (string)record.Data[1]);
      TextField(270, 1, 1, 1, (string)record.Data[2]);
    }

    public override void Read()
    {
      // Only the footer part of row 1 (columns 0 to 269) is read back, into
      // parent.v_Linia_nagl_strony. The rule in row 0 and the cell at column 270 are not read.
      parent.v_Linia_nagl_strony.Linia_wydruku = Language.ValStr(TextRead(0, 1, 270, 1), parent.v_Linia_nagl_strony.FormatLinia_wydruku);
    }
  }

  /// <summary>
  /// The banner of a print broken off with Esc: a row of '!', the centred message, a row of '!'.
  /// </summary>
  public class Report_PlusWydruk_arkusza_spisowego_W_Przerwanie_wydruku : TextOutputForm
  {
    private PlusWydruk_arkusza_spisowego_W parent;

    public Report_PlusWydruk_arkusza_spisowego_W_Przerwanie_wydruku() : base()
    {
    }

    public Report_PlusWydruk_arkusza_spisowego_W_Przerwanie_wydruku(PlusWydruk_arkusza_spisowego_W parent) : base()
    {
      this.parent = parent;
    }

    protected override int[] GetSize()
    {
      // Three rows: record.Data[0], [1] and [2] go to rows 0, 1 and 2 in that order, each 272
      // columns wide.
      return new int[] { 273, 3 };
    }

    protected override void Generate(OutputRecord record)
    {
      TextField(0, 0, 272, 1, (string)record.Data[0]);
      TextField(0, 1, 272, 1, (string)record.Data[1]);
      TextField(0, 2, 272, 1, (string)record.Data[2]);
    }

    public override void Read()
    {
      // Row 0 goes back into parent.L1 and row 1 into parent.L2, each with its own format; row 2
      // is not read back.
      parent.L1.Linia_wydruku = Language.ValStr(TextRead(0, 0, 272, 1), parent.L1.FormatLinia_wydruku);
      parent.L2.Linia_wydruku = Language.ValStr(TextRead(0, 1, 272, 1), parent.L2.FormatLinia_wydruku);
    }
  }
}
