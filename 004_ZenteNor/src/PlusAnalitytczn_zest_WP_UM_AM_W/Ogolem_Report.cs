/*
 * Lays out eight fixed-width text bands for the "O G Ó Ł E M" total lines of a printout and reads
 * those bands back into the report's shared variables. Each class is a TextOutputForm. GetSize
 * declares a grid 273 characters wide and two to four rows high, Generate writes the entries of an
 * OutputRecord's Data into fixed column and row slots, and Read takes the text at those slots and
 * stores it in objects reached through the Ogolem parent, mostly through parent.parent. Generate
 * and Read use the same coordinates, so a field moved in one must be moved in the other. The
 * "szeroki" bands put six amounts on one row, while the "waski" bands split them into three
 * columns over two rows.
 */
using KMPRuntime.Lang;
using KMPRuntime.Report;
using ZenteNor.PlusAnalitytczn_zest_WP_UM_AM_W;

namespace ZenteNor.PlusAnalitytczn_zest_WP_UM_AM_W
{
 /// <summary>
 /// Band labelled Z A K Ł A D: a top frame line, one data row with code, name, six amounts and
 /// trailing text, then a bottom frame line.
 /// </summary>
 public class Report_Ogolem_zaklad_szeroki_1: TextOutputForm
  {
	/// <summary>
	/// Owning Ogolem, which Read walks through (and through its own parent) to reach the variables
	/// it fills; it stays null after the parameterless constructor, and Read then throws
	/// NullReferenceException.
	/// </summary>
	private Ogolem parent;

    /// <summary>
    /// Leaves parent null: Generate does not use parent, so such an instance can still write output
    /// but cannot Read.
    /// </summary>
    public Report_Ogolem_zaklad_szeroki_1()
      { }

	public Report_Ogolem_zaklad_szeroki_1(Ogolem parent)
	  { this.parent = parent;
	  }

	/// <summary>
	/// A width of 273 fits the 272-character frame lines at column 0, and a height of 3 gives row 0
	/// (top frame), row 1 (data) and row 2 (bottom frame).
	/// </summary>
	protected override int[] GetSize()
      {
        int[] size = new int[2];
        size[0] = 273/*width*/;
		size[1] = 3/*height*/;
		return size;
      }

    /// <summary>
    /// Data indices follow column order and the literal labels take none, so this band needs at
    /// least 11 entries. Each must be a string or null, because any other type makes the cast throw
    /// InvalidCastException.
    /// </summary>
    protected override void Generate(KMPRuntime.Report.OutputRecord record)
     {
       TextField(0,0, 272,1,(string)(record.Data[0]), HorizontalAlign.Left);
       TextField(0,1,  13,1,"| O G Ó Ł E M", HorizontalAlign.Left);
       TextField(16,1, 11,1,"Z A K Ł A D", HorizontalAlign.Left);
       // The code is 3 characters wide and right-aligned at column 29, so a one-digit code lands
       // in column 31.
       TextField(29,1, 3,1,(string)(record.Data[1]), HorizontalAlign.Right);
       TextField(34,1, 30,1,(string)(record.Data[2]), HorizontalAlign.Left);
       // Six amount columns, each 15 wide and 16 apart (100..114, 116..130, up to 180..194), so
       // one blank column separates neighbouring amounts.
       TextField(100,1, 15,1,(string)(record.Data[3]), HorizontalAlign.Right);
       TextField(116,1, 15,1,(string)(record.Data[4]), HorizontalAlign.Right);
       TextField(132,1, 15,1,(string)(record.Data[5]), HorizontalAlign.Right);
       TextField(148,1, 15,1,(string)(record.Data[6]), HorizontalAlign.Right);
       TextField(164,1, 15,1,(string)(record.Data[7]), HorizontalAlign.Right);
       TextField(180,1, 15,1,(string)(record.Data[8]), HorizontalAlign.Right);
       // Free text fills columns 196..255.
       TextField(196,1, 60,1,(string)(record.Data[9]), HorizontalAlign.Left);
       TextField(0,2, 272,1,(string)(record.Data[10]), HorizontalAlign.Left);
     }
    /// <summary>
    /// Mirrors Generate: each TextRead uses the same column, row, width and height as the field it
    /// undoes, and the literal labels are not read back.
    /// </summary>
    public override void Read()
     {
       // Text fields pass through Language.ValStr with the target's own format, while the code and
       // the amounts are assigned to the *_String properties as read.
       parent.parent.v_Ramka_Top_1.Linia_wydruku = Language.ValStr(TextRead(0,0, 272,1), parent.parent.v_Ramka_Top_1.FormatLinia_wydruku);
       parent.parent.tableAMNKaSTra.SyZak_String = TextRead(29,1, 3,1);
       parent.parent.tableAMSZaklLink68.NaZak = Language.ValStr(TextRead(34,1, 30,1), parent.parent.tableAMSZaklLink68.FormatNaZak);
       parent.parent.v_S_WP_Zakl.S_Kwota_String = TextRead(100,1, 15,1);
       parent.parent.v_S_UmNar_Zakl.S_Kwota_String = TextRead(116,1, 15,1);
       parent.parent.v_S_AmBiez_mc_Zakl.S_Kwota_String = TextRead(132,1, 15,1);
       parent.parent.v_S_AmBiez_rok_Zakl.S_Kwota_String = TextRead(148,1, 15,1);
       parent.parent.v_S_AmBil_mc_Zakl.S_Kwota_String = TextRead(164,1, 15,1);
       parent.parent.v_S_AmBil_rok_Zakl.S_Kwota_String = TextRead(180,1, 15,1);
       // Every band in this file assigns v_Linijka_1, so the band read last determines its value.
       parent.parent.v_Linijka_1 = Language.ValStr(TextRead(196,1, 60,1), parent.parent.Formatv_Linijka_1);
       parent.parent.v_Ramka_Bottom_1.Linia_wydruku = Language.ValStr(TextRead(0,2, 272,1), parent.parent.v_Ramka_Bottom_1.FormatLinia_wydruku);
     }
  }
}/*<--class*/

namespace ZenteNor.PlusAnalitytczn_zest_WP_UM_AM_W
{
 /// <summary>
 /// Band labelled W Y D R U K: the same frames and amount grid as the Z A K Ł A D band, but without
 /// code and name, so Data holds 9 entries (0 top frame, 1–6 amounts, 7 text, 8 bottom frame).
 /// </summary>
 public class Report_Ogolem_wydruk_szeroki_1: TextOutputForm
  {
	private Ogolem parent;

    public Report_Ogolem_wydruk_szeroki_1()
      { }

	public Report_Ogolem_wydruk_szeroki_1(Ogolem parent)
	  { this.parent = parent;
	  }

	protected override int[] GetSize()
      {
        int[] size = new int[2];
        size[0] = 273/*width*/;
		size[1] = 3/*height*/;
		return size;
      }

    /// <summary>
    /// With code and name absent, the first amount is Data[1] here instead of Data[3] as in the Z A
    /// K Ł A D band, so each record must be built for its specific band.
    /// </summary>
    protected override void Generate(KMPRuntime.Report.OutputRecord record)
     {
       TextField(0,0, 272,1,(string)(record.Data[0]), HorizontalAlign.Left);
       TextField(0,1,  13,1,"| O G Ó Ł E M", HorizontalAlign.Left);
       TextField(16,1, 11,1,"W Y D R U K", HorizontalAlign.Left);
       TextField(100,1, 15,1,(string)(record.Data[1]), HorizontalAlign.Right);
       TextField(116,1, 15,1,(string)(record.Data[2]), HorizontalAlign.Right);
       TextField(132,1, 15,1,(string)(record.Data[3]), HorizontalAlign.Right);
       TextField(148,1, 15,1,(string)(record.Data[4]), HorizontalAlign.Right);
       TextField(164,1, 15,1,(string)(record.Data[5]), HorizontalAlign.Right);
       TextField(180,1, 15,1,(string)(record.Data[6]), HorizontalAlign.Right);
       TextField(196,1, 60,1,(string)(record.Data[7]), HorizontalAlign.Left);
       TextField(0,2, 272,1,(string)(record.Data[8]), HorizontalAlign.Left);
     }
    /// <summary>
    /// Fills the *_Przed totals; the third and fourth amounts go to v_S_UmBiez_* instead of the
    /// v_S_AmBiez_* used by the Z A K Ł A D band.
    /// </summary>
    public override void Read()
     {
       parent.parent.v_Ramka_Top_1.Linia_wydruku = Language.ValStr(TextRead(0,0, 272,1), parent.parent.v_Ramka_Top_1.FormatLinia_wydruku);
       parent.parent.v_S_WP_Przed.S_Kwota_String = TextRead(100,1, 15,1);
       parent.parent.v_S_UmNar_Przed.S_Kwota_String = TextRead(116,1, 15,1);
       parent.parent.v_S_UmBiez_mc_Przed.S_Kwota_String = TextRead(132,1, 15,1);
       parent.parent.v_S_UmBiez_rok_Przed.S_Kwota_String = TextRead(148,1, 15,1);
       parent.parent.v_S_AmBil_mc_Przed.S_Kwota_String = TextRead(164,1, 15,1);
       parent.parent.v_S_AmBil_rok_Przed.S_Kwota_String = TextRead(180,1, 15,1);
       parent.parent.v_Linijka_1 = Language.ValStr(TextRead(196,1, 60,1), parent.parent.Formatv_Linijka_1);
       parent.parent.v_Ramka_Bottom_1.Linia_wydruku = Language.ValStr(TextRead(0,2, 272,1), parent.parent.v_Ramka_Bottom_1.FormatLinia_wydruku);
     }
  }
}/*<--class*/

namespace ZenteNor.PlusAnalitytczn_zest_WP_UM_AM_W
{
 /// <summary>
 /// Band labelled S T A N O W I S K O  K O S Z T Ó W, with a 7-character right-aligned code at
 /// column 52 and a 30-character name at 60, then the usual six amounts. It reads its frames into
 /// v_Ramka_Top and v_Ramka_Bottom, not the _1 frames.
 /// </summary>
 public class Report_Ogolem_StanKt_szeroki_1: TextOutputForm
  {
	private Ogolem parent;

    public Report_Ogolem_StanKt_szeroki_1()
      { }

	public Report_Ogolem_StanKt_szeroki_1(Ogolem parent)
	  { this.parent = parent;
	  }

	protected override int[] GetSize()
      {
        int[] size = new int[2];
        size[0] = 273/*width*/;
		size[1] = 3/*height*/;
		return size;
      }

    protected override void Generate(KMPRuntime.Report.OutputRecord record)
     {
       TextField(0,0, 272,1,(string)(record.Data[0]), HorizontalAlign.Left);
       TextField(0,1,  13,1,"| O G Ó Ł E M", HorizontalAlign.Left);
       TextField(16,1, 19,1,"S T A N O W I S K O", HorizontalAlign.Left);
       TextField(38,1, 13,1,"K O S Z T Ó W", HorizontalAlign.Left);
       // The code occupies 52..58 and the name 60..89, which leaves 90..99 blank before the first
       // amount at 100.
       TextField(52,1, 7,1,(string)(record.Data[1]), HorizontalAlign.Right);
       TextField(60,1, 30,1,(string)(record.Data[2]), HorizontalAlign.Left);
       TextField(100,1, 15,1,(string)(record.Data[3]), HorizontalAlign.Right);
       TextField(116,1, 15,1,(string)(record.Data[4]), HorizontalAlign.Right);
       TextField(132,1, 15,1,(string)(record.Data[5]), HorizontalAlign.Right);
       TextField(148,1, 15,1,(string)(record.Data[6]), HorizontalAlign.Right);
       TextField(164,1, 15,1,(string)(record.Data[7]), HorizontalAlign.Right);
       TextField(180,1, 15,1,(string)(record.Data[8]), HorizontalAlign.Right);
       TextField(196,1, 60,1,(string)(record.Data[9]), HorizontalAlign.Left);
       TextField(0,2, 272,1,(string)(record.Data[10]), HorizontalAlign.Left);
     }
    public override void Read()
     {
       parent.parent.v_Ramka_Top.Linia_wydruku = Language.ValStr(TextRead(0,0, 272,1), parent.parent.v_Ramka_Top.FormatLinia_wydruku);
       // The code goes to SyStan_String on the same tableAMNKaSTra object whose SyZak_String the Z
       // A K Ł A D bands fill.
       parent.parent.tableAMNKaSTra.SyStan_String = TextRead(52,1, 7,1);
       parent.parent.tableAMStanKoszLink74.NaStan = Language.ValStr(TextRead(60,1, 30,1), parent.parent.tableAMStanKoszLink74.FormatNaStan);
       parent.parent.v_S_WP_Stan.S_Kwota_String = TextRead(100,1, 15,1);
       parent.parent.v_S_UmNar_Stan.S_Kwota_String = TextRead(116,1, 15,1);
       parent.parent.v_S_UmBiez_mc_Stan.S_Kwota_String = TextRead(132,1, 15,1);
       parent.parent.v_S_UmBiez_rok_Stan.S_Kwota_String = TextRead(148,1, 15,1);
       parent.parent.v_S_AmBil_mc_Stan.S_Kwota_String = TextRead(164,1, 15,1);
       parent.parent.v_S_AmBil_rok_Stan.S_Kwota_String = TextRead(180,1, 15,1);
       parent.parent.v_Linijka_1 = Language.ValStr(TextRead(196,1, 60,1), parent.parent.Formatv_Linijka_1);
       parent.parent.v_Ramka_Bottom.Linia_wydruku = Language.ValStr(TextRead(0,2, 272,1), parent.parent.v_Ramka_Bottom.FormatLinia_wydruku);
     }
  }
}/*<--class*/

namespace ZenteNor.PlusAnalitytczn_zest_WP_UM_AM_W
{
 /// <summary>
 /// Band labelled G R U P A. Its label starts at column 1, without the leading "| " of the other
 /// three-row bands.
 /// </summary>
 public class Report_Ogolem_Grupa_szeroki_1: TextOutputForm
  {
	private Ogolem parent;

    public Report_Ogolem_Grupa_szeroki_1()
      { }

	public Report_Ogolem_Grupa_szeroki_1(Ogolem parent)
	  { this.parent = parent;
	  }

	protected override int[] GetSize()
      {
        int[] size = new int[2];
        size[0] = 273/*width*/;
		size[1] = 3/*height*/;
		return size;
      }

    protected override void Generate(KMPRuntime.Report.OutputRecord record)
     {
       TextField(0,0, 272,1,(string)(record.Data[0]), HorizontalAlign.Left);
       TextField(1,1, 11,1,"O G Ó Ł E M", HorizontalAlign.Left);
       TextField(14,1,  9,1,"G R U P A", HorizontalAlign.Left);
       // The group code is left-aligned in 6 characters, unlike the right-aligned codes of the
       // other bands.
       TextField(24,1,  6,1,(string)(record.Data[1]), HorizontalAlign.Left);
       TextField(31,1, 60,1,(string)(record.Data[2]), HorizontalAlign.Left);
       TextField(100,1, 15,1,(string)(record.Data[3]), HorizontalAlign.Right);
       TextField(116,1, 15,1,(string)(record.Data[4]), HorizontalAlign.Right);
       TextField(132,1, 15,1,(string)(record.Data[5]), HorizontalAlign.Right);
       TextField(148,1, 15,1,(string)(record.Data[6]), HorizontalAlign.Right);
       TextField(164,1, 15,1,(string)(record.Data[7]), HorizontalAlign.Right);
       TextField(180,1, 15,1,(string)(record.Data[8]), HorizontalAlign.Right);
       TextField(196,1, 60,1,(string)(record.Data[9]), HorizontalAlign.Left);
       TextField(0,2, 272,1,(string)(record.Data[10]), HorizontalAlign.Left);
     }
    /// <summary>
    /// Reads only the six amounts and the free text; the frame lines, group code and name that
    /// Generate wrote are not read back.
    /// </summary>
    public override void Read()
     {
       parent.parent.v_S_WP_Grp.S_Kwota_String = TextRead(100,1, 15,1);
       parent.parent.v_S_UmNar_Grp.S_Kwota_String = TextRead(116,1, 15,1);
       parent.parent.v_S_UmBiez_mc_Grp.S_Kwota_String = TextRead(132,1, 15,1);
       parent.parent.v_S_UmBiez_rok_Grp.S_Kwota_String = TextRead(148,1, 15,1);
       parent.parent.v_S_AmBil_mc_Grp.S_Kwota_String = TextRead(164,1, 15,1);
       parent.parent.v_S_AmBil_rok_Grp.S_Kwota_String = TextRead(180,1, 15,1);
       parent.parent.v_Linijka_1 = Language.ValStr(TextRead(196,1, 60,1), parent.parent.Formatv_Linijka_1);
     }
  }
}/*<--class*/

namespace ZenteNor.PlusAnalitytczn_zest_WP_UM_AM_W
{
 /// <summary>
 /// Two-row band labelled PODGRUPA with no top frame: row 0 holds the data and row 1 holds Data[9]
 /// as the closing line. Data needs 10 entries, with the code at index 0.
 /// </summary>
 public class Report_Ogolem_PodGrp_szeroki_1: TextOutputForm
  {
	private Ogolem parent;

    public Report_Ogolem_PodGrp_szeroki_1()
      { }

	public Report_Ogolem_PodGrp_szeroki_1(Ogolem parent)
	  { this.parent = parent;
	  }

	protected override int[] GetSize()
      {
        int[] size = new int[2];
        size[0] = 273/*width*/;
		size[1] = 2/*height*/;
		return size;
      }

    protected override void Generate(KMPRuntime.Report.OutputRecord record)
     {
       TextField(1,0, 11,1,"O G Ó Ł E M", HorizontalAlign.Left);
       TextField(14,0,  8,1,"PODGRUPA", HorizontalAlign.Left);
       // The code is 2 characters, right-aligned in 24..25; the name still starts at column 31, as
       // in the G R U P A band.
       TextField(24,0,  2,1,(string)(record.Data[0]), HorizontalAlign.Right);
       TextField(31,0, 60,1,(string)(record.Data[1]), HorizontalAlign.Left);
       TextField(100,0, 15,1,(string)(record.Data[2]), HorizontalAlign.Right);
       TextField(116,0, 15,1,(string)(record.Data[3]), HorizontalAlign.Right);
       TextField(132,0, 15,1,(string)(record.Data[4]), HorizontalAlign.Right);
       TextField(148,0, 15,1,(string)(record.Data[5]), HorizontalAlign.Right);
       TextField(164,0, 15,1,(string)(record.Data[6]), HorizontalAlign.Right);
       TextField(180,0, 15,1,(string)(record.Data[7]), HorizontalAlign.Right);
       TextField(196,0, 60,1,(string)(record.Data[8]), HorizontalAlign.Left);
       TextField(0,1, 272,1,(string)(record.Data[9]), HorizontalAlign.Left);
     }
    public override void Read()
     {
       // The name goes into the Ogolem's own tableSPodGrLink8 (parent, not parent.parent), through
       // Nazwa.S_Opis and its format. The code at column 24 is not read back.
       parent.tableSPodGrLink8.Nazwa.S_Opis = Language.ValStr(TextRead(31,0, 60,1), parent.tableSPodGrLink8.Nazwa.FormatS_Opis);
       parent.parent.v_S_WP_PodGrp.S_Kwota_String = TextRead(100,0, 15,1);
       parent.parent.v_S_UmNar_PodGrp.S_Kwota_String = TextRead(116,0, 15,1);
       parent.parent.v_S_UmBiez_mc_PodGrp.S_Kwota_String = TextRead(132,0, 15,1);
       parent.parent.v_S_UmBiez_rokPodGrp.S_Kwota_String = TextRead(148,0, 15,1);
       parent.parent.v_S_AmBil_mc_PodGrp.S_Kwota_String = TextRead(164,0, 15,1);
       parent.parent.v_S_AmBil_rokPodGrp.S_Kwota_String = TextRead(180,0, 15,1);
       parent.parent.v_Linijka_1 = Language.ValStr(TextRead(196,0, 60,1), parent.parent.Formatv_Linijka_1);
     }
  }
}/*<--class*/

namespace ZenteNor.PlusAnalitytczn_zest_WP_UM_AM_W
{
 /// <summary>
 /// Two-row band labelled K R Ś T, laid out like PODGRUPA but with a 3-character code in 24..26.
 /// </summary>
 public class Report_Ogolem_KRST_szeroki_1: TextOutputForm
  {
	private Ogolem parent;

    public Report_Ogolem_KRST_szeroki_1()
      { }

	public Report_Ogolem_KRST_szeroki_1(Ogolem parent)
	  { this.parent = parent;
	  }

	protected override int[] GetSize()
      {
        int[] size = new int[2];
        size[0] = 273/*width*/;
		size[1] = 2/*height*/;
		return size;
      }

    protected override void Generate(KMPRuntime.Report.OutputRecord record)
     {
       TextField(1,0, 11,1,"O G Ó Ł E M", HorizontalAlign.Left);
       TextField(14,0,  7,1,"K R Ś T", HorizontalAlign.Left);
       TextField(24,0,  3,1,(string)(record.Data[0]), HorizontalAlign.Right);
       TextField(31,0, 60,1,(string)(record.Data[1]), HorizontalAlign.Left);
       TextField(100,0, 15,1,(string)(record.Data[2]), HorizontalAlign.Right);
       TextField(116,0, 15,1,(string)(record.Data[3]), HorizontalAlign.Right);
       TextField(132,0, 15,1,(string)(record.Data[4]), HorizontalAlign.Right);
       TextField(148,0, 15,1,(string)(record.Data[5]), HorizontalAlign.Right);
       TextField(164,0, 15,1,(string)(record.Data[6]), HorizontalAlign.Right);
       TextField(180,0, 15,1,(string)(record.Data[7]), HorizontalAlign.Right);
       TextField(196,0, 60,1,(string)(record.Data[8]), HorizontalAlign.Left);
       TextField(0,1, 272,1,(string)(record.Data[9]), HorizontalAlign.Left);
     }
    public override void Read()
     {
       // Unlike PODGRUPA, this band reads the code back, into tableAMNKaSTra.KRST_String, and puts
       // the name into the Ogolem's own tableAMSKRSTLink14.Nazwa1.
       parent.parent.tableAMNKaSTra.KRST_String = TextRead(24,0, 3,1);
       parent.tableAMSKRSTLink14.Nazwa1 = Language.ValStr(TextRead(31,0, 60,1), parent.tableAMSKRSTLink14.FormatNazwa1);
       parent.parent.v_S_WP_KRST.S_Kwota_String = TextRead(100,0, 15,1);
       parent.parent.v_S_UmNar_KRST.S_Kwota_String = TextRead(116,0, 15,1);
       parent.parent.v_S_UmBiez_mc_KRST.S_Kwota_String = TextRead(132,0, 15,1);
       parent.parent.v_S_UmBiez_rok_KRST.S_Kwota_String = TextRead(148,0, 15,1);
       parent.parent.v_S_AmBil_mc_KRST.S_Kwota_String = TextRead(164,0, 15,1);
       parent.parent.v_S_AmBil_rok_KRST.S_Kwota_String = TextRead(180,0, 15,1);
       parent.parent.v_Linijka_1 = Language.ValStr(TextRead(196,0, 60,1), parent.parent.Formatv_Linijka_1);
     }
  }
}/*<--class*/

namespace ZenteNor.PlusAnalitytczn_zest_WP_UM_AM_W
{
 /// <summary>
 /// Narrow Z A K Ł A D band: the six amounts fold into three 15-character columns at 76, 92 and 108
 /// over two data rows, each row ending in 60 characters of free text at 124, which makes the
 /// height 4.
 /// </summary>
 public class Report_Ogolem_zaklad_waski_2: TextOutputForm
  {
	private Ogolem parent;

    public Report_Ogolem_zaklad_waski_2()
      { }

	public Report_Ogolem_zaklad_waski_2(Ogolem parent)
	  { this.parent = parent;
	  }

	/// <summary>
	/// The width stays 273 because the frame lines are still 272 wide, even though the data ends at
	/// column 183.
	/// </summary>
	protected override int[] GetSize()
      {
        int[] size = new int[2];
        size[0] = 273/*width*/;
		size[1] = 4/*height*/;
		return size;
      }

    /// <summary>
    /// Row 1 takes Data[3..6], row 2 takes Data[7..10] and Data[11] is the bottom frame, so 12
    /// entries are needed.
    /// </summary>
    protected override void Generate(KMPRuntime.Report.OutputRecord record)
     {
       TextField(0,0, 272,1,(string)(record.Data[0]), HorizontalAlign.Left);
       TextField(0,1,  13,1,"| O G Ó Ł E M", HorizontalAlign.Left);
       TextField(16,1, 11,1,"Z A K Ł A D", HorizontalAlign.Left);
       TextField(29,1, 3,1,(string)(record.Data[1]), HorizontalAlign.Right);
       TextField(34,1, 30,1,(string)(record.Data[2]), HorizontalAlign.Left);
       TextField(76,1, 15,1,(string)(record.Data[3]), HorizontalAlign.Right);
       TextField(92,1, 15,1,(string)(record.Data[4]), HorizontalAlign.Right);
       TextField(108,1, 15,1,(string)(record.Data[5]), HorizontalAlign.Right);
       TextField(124,1, 60,1,(string)(record.Data[6]), HorizontalAlign.Left);
       // The literal "|" at column 0 of row 2 continues the left border that "| O G Ó Ł E M"
       // starts on row 1.
       TextField(0,2, 1,1,"|", HorizontalAlign.Left);
       TextField(76,2, 15,1,(string)(record.Data[7]), HorizontalAlign.Right);
       TextField(92,2, 15,1,(string)(record.Data[8]), HorizontalAlign.Right);
       TextField(108,2, 15,1,(string)(record.Data[9]), HorizontalAlign.Right);
       TextField(124,2, 60,1,(string)(record.Data[10]), HorizontalAlign.Left);
       TextField(0,3, 272,1,(string)(record.Data[11]), HorizontalAlign.Left);
     }
    /// <summary>
    /// Pairs the amounts vertically: column 76 holds WP over UmNar, 92 holds AmBiez month over year
    /// and 108 holds AmBil month over year, matching amounts 1–2, 3–4 and 5–6 of the wide band.
    /// </summary>
    public override void Read()
     {
       parent.parent.v_Ramka_Top_1.Linia_wydruku = Language.ValStr(TextRead(0,0, 272,1), parent.parent.v_Ramka_Top_1.FormatLinia_wydruku);
       parent.parent.tableAMNKaSTra.SyZak_String = TextRead(29,1, 3,1);
       parent.parent.tableAMSZaklLink68.NaZak = Language.ValStr(TextRead(34,1, 30,1), parent.parent.tableAMSZaklLink68.FormatNaZak);
       parent.parent.v_S_WP_Zakl.S_Kwota_String = TextRead(76,1, 15,1);
       parent.parent.v_S_AmBiez_mc_Zakl.S_Kwota_String = TextRead(92,1, 15,1);
       parent.parent.v_S_AmBil_mc_Zakl.S_Kwota_String = TextRead(108,1, 15,1);
       parent.parent.v_Linijka_1 = Language.ValStr(TextRead(124,1, 60,1), parent.parent.Formatv_Linijka_1);
       parent.parent.v_S_UmNar_Zakl.S_Kwota_String = TextRead(76,2, 15,1);
       parent.parent.v_S_AmBiez_rok_Zakl.S_Kwota_String = TextRead(92,2, 15,1);
       parent.parent.v_S_AmBil_rok_Zakl.S_Kwota_String = TextRead(108,2, 15,1);
       // The trailing text of the second row goes to v_Linijka_2, which the wide bands here do not
       // set.
       parent.parent.v_Linijka_2 = Language.ValStr(TextRead(124,2, 60,1), parent.parent.Formatv_Linijka_2);
       parent.parent.v_Ramka_Bottom_1.Linia_wydruku = Language.ValStr(TextRead(0,3, 272,1), parent.parent.v_Ramka_Bottom_1.FormatLinia_wydruku);
     }
  }
}/*<--class*/

namespace ZenteNor.PlusAnalitytczn_zest_WP_UM_AM_W
{
 /// <summary>
 /// Narrow W Y D R U K band: the W Y D R U K amounts in the same two-row, three-column grid, using
 /// 10 Data entries.
 /// </summary>
 public class Report_Ogolem_wydruk_waski_2: TextOutputForm
  {
	private Ogolem parent;

    public Report_Ogolem_wydruk_waski_2()
      { }

	public Report_Ogolem_wydruk_waski_2(Ogolem parent)
	  { this.parent = parent;
	  }

	protected override int[] GetSize()
      {
        int[] size = new int[2];
        size[0] = 273/*width*/;
		size[1] = 4/*height*/;
		return size;
      }

    protected override void Generate(KMPRuntime.Report.OutputRecord record)
     {
       TextField(0,0, 272,1,(string)(record.Data[0]), HorizontalAlign.Left);
       TextField(0,1,  13,1,"| O G Ó Ł E M", HorizontalAlign.Left);
       TextField(16,1, 11,1,"W Y D R U K", HorizontalAlign.Left);
       TextField(76,1, 15,1,(string)(record.Data[1]), HorizontalAlign.Right);
       TextField(92,1, 15,1,(string)(record.Data[2]), HorizontalAlign.Right);
       TextField(108,1, 15,1,(string)(record.Data[3]), HorizontalAlign.Right);
       TextField(124,1, 60,1,(string)(record.Data[4]), HorizontalAlign.Left);
       TextField(0,2, 1,1,"|", HorizontalAlign.Left);
       TextField(76,2, 15,1,(string)(record.Data[5]), HorizontalAlign.Right);
       TextField(92,2, 15,1,(string)(record.Data[6]), HorizontalAlign.Right);
       TextField(108,2, 15,1,(string)(record.Data[7]), HorizontalAlign.Right);
       TextField(124,2, 60,1,(string)(record.Data[8]), HorizontalAlign.Left);
       TextField(0,3, 272,1,(string)(record.Data[9]), HorizontalAlign.Left);
     }
    /// <summary>
    /// Uses the same vertical pairing as the narrow Z A K Ł A D band, with the *_Przed and
    /// v_S_UmBiez_* targets of the wide W Y D R U K band.
    /// </summary>
    public override void Read()
     {
       parent.parent.v_Ramka_Top_1.Linia_wydruku = Language.ValStr(TextRead(0,0, 272,1), parent.parent.v_Ramka_Top_1.FormatLinia_wydruku);
       parent.parent.v_S_WP_Przed.S_Kwota_String = TextRead(76,1, 15,1);
       parent.parent.v_S_UmBiez_mc_Przed.S_Kwota_String = TextRead(92,1, 15,1);
       parent.parent.v_S_AmBil_mc_Przed.S_Kwota_String = TextRead(108,1, 15,1);
       parent.parent.v_Linijka_1 = Language.ValStr(TextRead(124,1, 60,1), parent.parent.Formatv_Linijka_1);
       parent.parent.v_S_UmNar_Przed.S_Kwota_String = TextRead(76,2, 15,1);
       parent.parent.v_S_UmBiez_rok_Przed.S_Kwota_String = TextRead(92,2, 15,1);
       parent.parent.v_S_AmBil_rok_Przed.S_Kwota_String = TextRead(108,2, 15,1);
       parent.parent.v_Linijka_2 = Language.ValStr(TextRead(124,2, 60,1), parent.parent.Formatv_Linijka_2);
       // The bottom frame is read from row 3 because the height is 4, whereas the wide band reads
       // it from row 2.
       parent.parent.v_Ramka_Bottom_1.Linia_wydruku = Language.ValStr(TextRead(0,3, 272,1), parent.parent.v_Ramka_Bottom_1.FormatLinia_wydruku);
     }
  }
}/*<--class*/
