/*
 * Lays out the fixed-width text bands of a printed listing, each 80 columns wide and 1 to 11 rows
 * high. In Generate, each band places strings from the record's Data array, or fixed labels and
 * ruler lines, at column, row, width and height positions. In Read, the band reads the same
 * rectangles back into fields reached through its Wydruk parent. Header and footer bands write
 * into variables on parent.parent, and detail bands write into the tableAMSDSP and
 * tableAMSKRSTLink5 objects on parent. Every Read except the two with empty bodies dereferences
 * parent, so those bands must be built with the one-argument constructor; the parameterless one
 * leaves parent null and Read then throws NullReferenceException.
 */
namespace ZenteNor.PlusSDSP {
  using KMPRuntime.Lang;
  using KMPRuntime.Report;

  public class Report_Wydruk_Naglowki_1_4_4: TextOutputForm {
    /// <summary>
    /// Owning report object that Read writes through; it is set only by the one-argument
    /// constructor.
    /// </summary>
    Wydruk parent;

    public Report_Wydruk_Naglowki_1_4_4(): base() {}
    public Report_Wydruk_Naglowki_1_4_4(Wydruk parent): base() {
      this.parent = parent;
    }

    /// <summary>
    /// Returns {width, height} in characters, here 80 columns by 4 rows, which matches the highest
    /// row index 3 used by Generate.
    /// </summary>
    protected override int[] GetSize() {
      int[] size = new int[2];
      size[0] = 80;
      size[1] = 4;
      return size;
    }

    /// <summary>
    /// Data needs at least four entries, each a string or null, because a non-string element makes
    /// the cast throw InvalidCastException. Each entry fills one full-width row in order.
    /// </summary>
    protected override void Generate( KMPRuntime.Report.OutputRecord record ) {
      base.TextField(0, 0, 80, 1, (string)record.Data[0] );
      base.TextField(0, 1, 80, 1, (string)record.Data[1] );
      base.TextField(0, 2, 80, 1, (string)record.Data[2] );
      base.TextField(0, 3, 80, 1, (string)record.Data[3] );
    }

    /// <summary>
    /// Reads each row back from the same rectangle Generate wrote and converts it with ValStr using
    /// the target field's own format. Row 0 goes to v_N1 and row 3 to v_N4.
    /// </summary>
    public override void Read() {
      parent.parent.v_N1.Linia_wydruku    = Language.ValStr( base.TextRead(0, 0, 80, 1),parent.parent.v_N1.FormatLinia_wydruku );
      parent.parent.v_N2.Linia_wydruku    = Language.ValStr( base.TextRead(0, 1, 80, 1),parent.parent.v_N2.FormatLinia_wydruku );
      parent.parent.v_N3.Linia_wydruku    = Language.ValStr( base.TextRead(0, 2, 80, 1),parent.parent.v_N3.FormatLinia_wydruku );
      parent.parent.v_N4.Linia_wydruku    = Language.ValStr( base.TextRead(0, 3, 80, 1),parent.parent.v_N4.FormatLinia_wydruku );
    }
  }

  /// <summary>
  /// One-row header band whose full-width Data[0] round-trips into v_N5.
  /// </summary>
  public class Report_Wydruk_Naglowki_5_4: TextOutputForm {
    Wydruk parent;

    public Report_Wydruk_Naglowki_5_4(): base() {}
    public Report_Wydruk_Naglowki_5_4(Wydruk parent): base() {
      this.parent = parent;
    }

    protected override int[] GetSize() {
      int[] size = new int[2];
      size[0] = 80;
      size[1] = 1;
      return size;
    }

    protected override void Generate( KMPRuntime.Report.OutputRecord record ) {
      base.TextField(0, 0, 80, 1, (string)record.Data[0] );
    }

    public override void Read() {
      parent.parent.v_N5.Linia_wydruku    = Language.ValStr( base.TextRead(0, 0, 80, 1),parent.parent.v_N5.FormatLinia_wydruku );
    }
  }

  /// <summary>
  /// Same as the previous band, except that Read stores the row into v_N6.
  /// </summary>
  public class Report_Wydruk_Naglowki_6_4: TextOutputForm {
    Wydruk parent;

    public Report_Wydruk_Naglowki_6_4(): base() {}
    public Report_Wydruk_Naglowki_6_4(Wydruk parent): base() {
      this.parent = parent;
    }

    protected override int[] GetSize() {
      int[] size = new int[2];
      size[0] = 80;
      size[1] = 1;
      return size;
    }

    protected override void Generate( KMPRuntime.Report.OutputRecord record ) {
      base.TextField(0, 0, 80, 1, (string)record.Data[0] );
    }

    public override void Read() {
      parent.parent.v_N6.Linia_wydruku    = Language.ValStr( base.TextRead(0, 0, 80, 1),parent.parent.v_N6.FormatLinia_wydruku );
    }
  }

  /// <summary>
  /// First-page header of 11 rows. Data[0] and Data[1] are right-aligned 3-character bounds after
  /// the range label, Data[2] follows the ordering label, Data[3] occupies columns 0 to 9 and
  /// Data[4] columns 30 to 79 of row 5, and Data[5] is the 60-character heading between the fixed
  /// cells and the closing bar.
  /// </summary>
  public class Report_Wydruk_Pierwsza_strona_4: TextOutputForm {
    Wydruk parent;

    public Report_Wydruk_Pierwsza_strona_4(): base() {}
    public Report_Wydruk_Pierwsza_strona_4(Wydruk parent): base() {
      this.parent = parent;
    }

    protected override int[] GetSize() {
      int[] size = new int[2];
      size[0] = 80;
      size[1] = 11;
      return size;
    }

    protected override void Generate( KMPRuntime.Report.OutputRecord record ) {
      base.TextField(6, 2, 64, 1, "Wydruk kontrolny słownika dlaszych szczebli podziału wg KRŚT GUS" );
      base.TextField(19, 3, 20, 1, "z przedziału KRŚT od" );
      base.TextField(40, 3, 3, 1, (string)record.Data[0], TextOutputForm.HorizontalAlign.Right);
      base.TextField(44, 3, 2, 1, "do" );
      base.TextField(47, 3, 3, 1, (string)record.Data[1], TextOutputForm.HorizontalAlign.Right);
      base.TextField(20, 4, 17, 1, "uporządkowanie wg" );
      base.TextField(38, 4, 11, 1, (string)record.Data[2] );
      base.TextField(0, 5, 10, 1, (string)record.Data[3] );
      base.TextField(30, 5, 50, 1, (string)record.Data[4] );
      // The ruler puts bars at columns 0, 5, 10, 15 and 79. The heading cells on row 7 and the
      // column numbers on row 9 are positioned to sit between the same bars, so moving one
      // requires moving the others.
      base.TextField(0, 6, 80, 1, "|----|----|----|---------------------------------------------------------------|" );
      base.TextField(0, 7, 16, 1, "|L.p.|KRŚT| DSP|" );
      base.TextField(17, 7, 60, 1, (string)record.Data[5] );
      base.TextField(79, 7, 1, 1, "|" );
      base.TextField(0, 8, 80, 1, "|------------------------------------------------------------------------------|" );
      base.TextField(0, 9, 3, 1, "| 1" );
      base.TextField(5, 9, 1, 1, "|" );
      base.TextField(8, 9, 3, 1, "2 |" );
      base.TextField(13, 9, 3, 1, "3 |" );
      base.TextField(45, 9, 1, 1, "4" );
      base.TextField(79, 9, 1, 1, "|" );
      base.TextField(0, 10, 80, 1, "|----|----|----|---------------------------------------------------------------|" );
    }

    public override void Read() {
      // Both range bounds are taken raw from TextRead without ValStr. Data[2] and Data[5] are
      // printed but never read back.
      parent.parent.v_KRST_od_String         = base.TextRead(40, 3, 3, 1);
      parent.parent.v_KRST_do_String         = base.TextRead(47, 3, 3, 1);
      parent.parent.v_Symb_wydruku           = Language.ValStr( base.TextRead(0, 5, 10, 1),parent.parent.Formatv_Symb_wydruku );
      parent.parent.v_operator               = Language.ValStr( base.TextRead(30, 5, 50, 1),parent.parent.Formatv_operator );
    }
  }

  /// <summary>
  /// Header of 6 rows for every following page. Data[0] is right-aligned in three characters after
  /// the continuation label, Data[1] is a single character after it, Data[2] fills columns 63 to 79
  /// of row 1, and Data[3] is a full-width row. The ruler and column numbers repeat the first-page
  /// layout.
  /// </summary>
  public class Report_Wydruk_Nowa_strona_4: TextOutputForm {
    Wydruk parent;

    public Report_Wydruk_Nowa_strona_4(): base() {}
    public Report_Wydruk_Nowa_strona_4(Wydruk parent): base() {
      this.parent = parent;
    }

    protected override int[] GetSize() {
      int[] size = new int[2];
      size[0] = 80;
      size[1] = 6;
      return size;
    }

    protected override void Generate( KMPRuntime.Report.OutputRecord record ) {
      base.TextField(0, 0, 9, 1, "c.d. str." );
      base.TextField(10, 0, 3, 1, (string)record.Data[0], TextOutputForm.HorizontalAlign.Right);
      base.TextField(13, 0, 1, 1, (string)record.Data[1] );
      base.TextField(63, 1, 17, 1, (string)record.Data[2] );
      base.TextField(0, 2, 80, 1, (string)record.Data[3] );
      base.TextField(0, 3, 80, 1, "|----|----|----|---------------------------------------------------------------|" );
      base.TextField(0, 4, 3, 1, "| 1" );
      base.TextField(5, 4, 1, 1, "|" );
      base.TextField(8, 4, 3, 1, "2 |" );
      base.TextField(13, 4, 3, 1, "3 |" );
      base.TextField(45, 4, 1, 1, "4" );
      base.TextField(79, 4, 1, 1, "|" );
      base.TextField(0, 5, 80, 1, "|----|----|----|---------------------------------------------------------------|" );
    }

    /// <summary>
    /// The page number is stored raw. Row 2 goes into v_N6, the same field written by the one-row
    /// v_N6 band and by the closing band, so each of these Read calls overwrites the previous
    /// value.
    /// </summary>
    public override void Read() {
      parent.parent.v_nr_strony_String            = base.TextRead(10, 0, 3, 1);
      parent.parent.v_czasdata.CzasData_wydruk    = Language.ValStr( base.TextRead(63, 1, 17, 1),parent.parent.v_czasdata.FormatCzasData_wydruk );
      parent.parent.v_N6.Linia_wydruku            = Language.ValStr( base.TextRead(0, 2, 80, 1),parent.parent.v_N6.FormatLinia_wydruku );
    }
  }

  /// <summary>
  /// Detail row whose cells line up under the ruler. Data[0] is right-aligned in columns 1 to 4,
  /// Data[1] sits in 7 to 9, Data[2] in 11 to 14 and Data[3] in 17 to 76.
  /// </summary>
  public class Report_Wydruk_Linia_15: TextOutputForm {
    Wydruk parent;

    public Report_Wydruk_Linia_15(): base() {}
    public Report_Wydruk_Linia_15(Wydruk parent): base() {
      this.parent = parent;
    }

    protected override int[] GetSize() {
      int[] size = new int[2];
      size[0] = 80;
      size[1] = 1;
      return size;
    }

    protected override void Generate( KMPRuntime.Report.OutputRecord record ) {
      base.TextField(1, 0, 4, 1, (string)record.Data[0], TextOutputForm.HorizontalAlign.Right);
      base.TextField(7, 0, 3, 1, (string)record.Data[1] );
      base.TextField(11, 0, 4, 1, (string)record.Data[2] );
      base.TextField(17, 0, 60, 1, (string)record.Data[3] );
    }

    /// <summary>
    /// Only the third and fourth cells are read back, into the current tableAMSDSP record. The
    /// first two cells are printed and then ignored.
    /// </summary>
    public override void Read() {
      parent.tableAMSDSP.DSP            = Language.ValStr( base.TextRead(11, 0, 4, 1),parent.tableAMSDSP.FormatDSP );
      parent.tableAMSDSP.NaDSP          = Language.ValStr( base.TextRead(17, 0, 60, 1),parent.tableAMSDSP.FormatNaDSP );
    }
  }

  /// <summary>
  /// Row with a right-aligned 3-character code in columns 7 to 9 and a 60-character text in the
  /// description column.
  /// </summary>
  public class Report_Wydruk_Linia_1_3: TextOutputForm {
    Wydruk parent;

    public Report_Wydruk_Linia_1_3(): base() {}
    public Report_Wydruk_Linia_1_3(Wydruk parent): base() {
      this.parent = parent;
    }

    protected override int[] GetSize() {
      int[] size = new int[2];
      size[0] = 80;
      size[1] = 1;
      return size;
    }

    protected override void Generate( KMPRuntime.Report.OutputRecord record ) {
      base.TextField(7, 0, 3, 1, (string)record.Data[0], TextOutputForm.HorizontalAlign.Right);
      base.TextField(17, 0, 60, 1, (string)record.Data[1] );
    }

    /// <summary>
    /// Splits its output between two objects: the code goes raw into tableAMSDSP.KRST_String, while
    /// the text goes through ValStr into tableAMSKRSTLink5.Nazwa1.
    /// </summary>
    public override void Read() {
      parent.tableAMSDSP.KRST_String       = base.TextRead(7, 0, 3, 1);
      parent.tableAMSKRSTLink5.Nazwa1            = Language.ValStr( base.TextRead(17, 0, 60, 1),parent.tableAMSKRSTLink5.FormatNazwa1 );
    }
  }

  /// <summary>
  /// Continuation row that fills only the description column, columns 17 to 76, and round-trips
  /// into Nazwa2.
  /// </summary>
  public class Report_Wydruk_Linia_2_3: TextOutputForm {
    Wydruk parent;

    public Report_Wydruk_Linia_2_3(): base() {}
    public Report_Wydruk_Linia_2_3(Wydruk parent): base() {
      this.parent = parent;
    }

    protected override int[] GetSize() {
      int[] size = new int[2];
      size[0] = 80;
      size[1] = 1;
      return size;
    }

    protected override void Generate( KMPRuntime.Report.OutputRecord record ) {
      base.TextField(17, 0, 60, 1, (string)record.Data[0] );
    }

    public override void Read() {
      parent.tableAMSKRSTLink5.Nazwa2            = Language.ValStr( base.TextRead(17, 0, 60, 1),parent.tableAMSKRSTLink5.FormatNazwa2 );
    }
  }

  /// <summary>
  /// Fixed two-row legend that ignores the record's Data, so it accepts any record.
  /// </summary>
  public class Report_Wydruk_Legenda_2: TextOutputForm {
    Wydruk parent;

    public Report_Wydruk_Legenda_2(): base() {}
    public Report_Wydruk_Legenda_2(Wydruk parent): base() {
      this.parent = parent;
    }

    protected override int[] GetSize() {
      int[] size = new int[2];
      size[0] = 80;
      size[1] = 2;
      return size;
    }

    protected override void Generate( KMPRuntime.Report.OutputRecord record ) {
      base.TextField(0, 0, 43, 1, "-------------------------------------------" );
      base.TextField(1, 1, 48, 1, "Legenda: DSP - Symbol dalszego szczebla podziału" );
    }

    /// <summary>
    /// Nothing is read back because the band holds only constant text.
    /// </summary>
    public override void Read() {
    }
  }

  /// <summary>
  /// Closing band of two full-width rows taken from Data[0] and Data[1].
  /// </summary>
  public class Report_Wydruk_Koniec_4: TextOutputForm {
    Wydruk parent;

    public Report_Wydruk_Koniec_4(): base() {}
    public Report_Wydruk_Koniec_4(Wydruk parent): base() {
      this.parent = parent;
    }

    protected override int[] GetSize() {
      int[] size = new int[2];
      size[0] = 80;
      size[1] = 2;
      return size;
    }

    protected override void Generate( KMPRuntime.Report.OutputRecord record ) {
      base.TextField(0, 0, 80, 1, (string)record.Data[0] );
      base.TextField(0, 1, 80, 1, (string)record.Data[1] );
    }

    /// <summary>
    /// Only the second row is read back into v_N6, while the first row is printed but ignored.
    /// </summary>
    public override void Read() {
      parent.parent.v_N6.Linia_wydruku    = Language.ValStr( base.TextRead(0, 1, 80, 1),parent.parent.v_N6.FormatLinia_wydruku );
    }
  }

  /// <summary>
  /// One-row fixed notice that ignores the record's Data and reads nothing back.
  /// </summary>
  public class Report_Wydruk_Przerwanie_4: TextOutputForm {
    Wydruk parent;

    public Report_Wydruk_Przerwanie_4(): base() {}
    public Report_Wydruk_Przerwanie_4(Wydruk parent): base() {
      this.parent = parent;
    }

    protected override int[] GetSize() {
      int[] size = new int[2];
      size[0] = 80;
      size[1] = 1;
      return size;
    }

    protected override void Generate( KMPRuntime.Report.OutputRecord record ) {
      base.TextField(0, 0, 24, 1, "!!! Wydruk przerwany !!!" );
    }

    public override void Read() {
    }
  }
}
