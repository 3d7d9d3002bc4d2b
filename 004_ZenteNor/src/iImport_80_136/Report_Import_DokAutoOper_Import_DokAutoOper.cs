/*
 * Turns one fixed-width text line, 358 columns wide and one row high, into thirty fields and back
 * again. Generate writes the thirty strings of an output record into set column slots. Read takes
 * the text back out of the same slots and stores it into members of the parent's tableDokAutoOper.
 * Both methods must use the same start and width for every slot, so a layout change in one has to
 * be made in the other. Read needs the parent passed in through the constructor.
 */
namespace ZenteNor.iImport_80_136
{
  using KMPRuntime.Report;
  using KMPRuntime.Lang;
  public class Report_Import_DokAutoOper_Import_DokAutoOper: TextOutputForm
  {
    /// <summary>
    /// Read writes into this object. It stays null when the parameterless constructor is used, and
    /// Read would then throw a NullReferenceException.
    /// </summary>
    private Import_DokAutoOper parent;
    public Report_Import_DokAutoOper_Import_DokAutoOper() {}
    public Report_Import_DokAutoOper_Import_DokAutoOper(Import_DokAutoOper parent) {
      this.parent = parent;
    }
    /// <summary>
    /// The width 358 is where the last slot ends: it starts at 355 and is 3 wide, so it covers
    /// columns 355 to 357.
    /// </summary>
    protected override int[] GetSize() {
      int[] size = {358, 1};
      return size;
    }

    protected override void Generate(OutputRecord record)
    {
      // Record.Data[0] to Data[29] fill the slots from left to right, each followed by a
      // one-column gap. For example, this slot covers columns 0 to 3, so the next one starts at 5.
      // Each Data entry is cast to string, so a value of any other type throws
      // InvalidCastException.
      TextField(0, 0, 4, 1, (string)record.Data[0], HorizontalAlign.Left);
      TextField(5, 0, 2, 1, (string)record.Data[1], HorizontalAlign.Left);
      TextField(8, 0, 5, 1, (string)record.Data[2], HorizontalAlign.Left);
      // Slots given no alignment argument use TextField's default alignment.
      TextField(14, 0, 3, 1, (string)record.Data[3]);
      TextField(18, 0, 3, 1, (string)record.Data[4]);
      TextField(22, 0, 6, 1, (string)record.Data[5], HorizontalAlign.Left);
      TextField(29, 0, 6, 1, (string)record.Data[6], HorizontalAlign.Left);
      TextField(36, 0, 10, 1, (string)record.Data[7]);
      TextField(47, 0, 10, 1, (string)record.Data[8]);
      TextField(58, 0, 3, 1, (string)record.Data[9], HorizontalAlign.Left);
      TextField(62, 0, 3, 1, (string)record.Data[10], HorizontalAlign.Left);
      TextField(66, 0, 4, 1, (string)record.Data[11]);
      TextField(71, 0, 4, 1, (string)record.Data[12]);
      TextField(76, 0, 10, 1, (string)record.Data[13]);
      TextField(87, 0, 10, 1, (string)record.Data[14]);
      TextField(98, 0, 4, 1, (string)record.Data[15], HorizontalAlign.Left);
      TextField(103, 0, 4, 1, (string)record.Data[16], HorizontalAlign.Left);
      TextField(108, 0, 2, 1, (string)record.Data[17], HorizontalAlign.Left);
      TextField(111, 0, 2, 1, (string)record.Data[18], HorizontalAlign.Left);
      // This 40-wide slot ends at column 153, and the next slot starts at 155.
      TextField(114, 0, 40, 1, (string)record.Data[19]);
      TextField(155, 0, 15, 1, (string)record.Data[20], HorizontalAlign.Left);
      TextField(171, 0, 15, 1, (string)record.Data[21], HorizontalAlign.Left);
      TextField(187, 0, 15, 1, (string)record.Data[22], HorizontalAlign.Left);
      TextField(203, 0, 15, 1, (string)record.Data[23], HorizontalAlign.Left);
      TextField(219, 0, 60, 1, (string)record.Data[24]);
      TextField(280, 0, 60, 1, (string)record.Data[25]);
      TextField(341, 0, 4, 1, (string)record.Data[26], HorizontalAlign.Left);
      TextField(346, 0, 4, 1, (string)record.Data[27], HorizontalAlign.Left);
      TextField(351, 0, 3, 1, (string)record.Data[28]);
      TextField(355, 0, 3, 1, (string)record.Data[29]);
    }

    public override void Read()
    {
      // Read uses the same slots as Generate, in the same order. Members with a _String setter
      // receive the raw slot text.
      parent.tableDokAutoOper.Rok.Rok_String = TextRead(0, 0, 4, 1);
      parent.tableDokAutoOper.Mies.Miesiac_String = TextRead(5, 0, 2, 1);
      parent.tableDokAutoOper.NrOpcji_String = TextRead(8, 0, 5, 1);
      // Language.ValStr converts the slot text using the target member's own format property.
      // Changing that format changes how this slot is parsed.
      parent.tableDokAutoOper.SyDok1.SY_dokumentu_Z = Language.ValStr(TextRead(14, 0, 3, 1), parent.tableDokAutoOper.SyDok1.FormatSY_dokumentu_Z);
      parent.tableDokAutoOper.SyDok2.SY_dokumentu_Z = Language.ValStr(TextRead(18, 0, 3, 1), parent.tableDokAutoOper.SyDok2.FormatSY_dokumentu_Z);
      parent.tableDokAutoOper.NrDok1.NR_dokumentu_String = TextRead(22, 0, 6, 1);
      parent.tableDokAutoOper.NrDok2.NR_dokumentu_String = TextRead(29, 0, 6, 1);
      parent.tableDokAutoOper.DzReal1.Data_String = TextRead(36, 0, 10, 1);
      parent.tableDokAutoOper.DzReal2.Data_String = TextRead(47, 0, 10, 1);
      parent.tableDokAutoOper.KRST1.KRST_String = TextRead(58, 0, 3, 1);
      parent.tableDokAutoOper.KRST2.KRST_String = TextRead(62, 0, 3, 1);
      parent.tableDokAutoOper.DSP1.DSP = Language.ValStr(TextRead(66, 0, 4, 1), parent.tableDokAutoOper.DSP1.FormatDSP);
      parent.tableDokAutoOper.DSP2.DSP = Language.ValStr(TextRead(71, 0, 4, 1), parent.tableDokAutoOper.DSP2.FormatDSP);
      parent.tableDokAutoOper.NrInw1.S_Indeks = Language.ValStr(TextRead(76, 0, 10, 1), parent.tableDokAutoOper.NrInw1.FormatS_Indeks);
      parent.tableDokAutoOper.NrInw2.S_Indeks = Language.ValStr(TextRead(87, 0, 10, 1), parent.tableDokAutoOper.NrInw2.FormatS_Indeks);
      parent.tableDokAutoOper.RokDot1.Rok_String = TextRead(98, 0, 4, 1);
      parent.tableDokAutoOper.RokDot2.Rok_String = TextRead(103, 0, 4, 1);
      parent.tableDokAutoOper.MiesDot1.Miesiac_String = TextRead(108, 0, 2, 1);
      parent.tableDokAutoOper.MiesDot2.Miesiac_String = TextRead(111, 0, 2, 1);
      // Nazwa is the widest single slot, at 40 columns, and is parsed with FormatNazwa.
      parent.tableDokAutoOper.Nazwa = Language.ValStr(TextRead(114, 0, 40, 1), parent.tableDokAutoOper.FormatNazwa);
      parent.tableDokAutoOper.WPBrutto1.S_Kwota_String = TextRead(155, 0, 15, 1);
      parent.tableDokAutoOper.WPBrutto2.S_Kwota_String = TextRead(171, 0, 15, 1);
      parent.tableDokAutoOper.UmNarast1.S_Kwota_String = TextRead(187, 0, 15, 1);
      parent.tableDokAutoOper.UmNarast2.S_Kwota_String = TextRead(203, 0, 15, 1);
      // The two 60-column description slots are parsed with the format of each description's own
      // member.
      parent.tableDokAutoOper.Opis1.S_Opis = Language.ValStr(TextRead(219, 0, 60, 1), parent.tableDokAutoOper.Opis1.FormatS_Opis);
      parent.tableDokAutoOper.Opis2.S_Opis = Language.ValStr(TextRead(280, 0, 60, 1), parent.tableDokAutoOper.Opis2.FormatS_Opis);
      parent.tableDokAutoOper.Rok_S_1.Rok_String = TextRead(341, 0, 4, 1);
      parent.tableDokAutoOper.Rok_S_2.Rok_String = TextRead(346, 0, 4, 1);
      // The last two slots are 3 columns wide. Each is parsed with its own format property, and
      // the two formats can differ.
      parent.tableDokAutoOper.GrNum_1 = Language.ValStr(TextRead(351, 0, 3, 1), parent.tableDokAutoOper.FormatGrNum_1);
      parent.tableDokAutoOper.GrNum_2 = Language.ValStr(TextRead(355, 0, 3, 1), parent.tableDokAutoOper.FormatGrNum_2);
    }

  }
}
