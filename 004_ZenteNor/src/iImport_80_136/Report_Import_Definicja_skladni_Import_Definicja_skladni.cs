/*
 * Converts one fixed-width text line of 1269 columns to and from a single definition record held
 * by the parent import object. Generate places 121 string values from an output record at fixed
 * column offsets on row 0. Read takes text from the same offsets and assigns it to the parent's
 * tableDefinicja_skladni. The layout is a four-field header followed by nine identical 13-field
 * groups, each 138 columns wide, so group k begins at data index 4 + 13·(k−1) and column 28 +
 * 138·(k−1). Generate and Read must keep identical offsets and widths, and Read needs the parent
 * passed to the constructor.
 */
namespace ZenteNor.iImport_80_136
{
  using KMPRuntime.Lang;
  /// <summary>
  /// Supplies only the layout on top of TextOutputForm: the size, the write path and the read path.
  /// The TextField and TextRead calls are invoked on this form and are not defined here.
  /// </summary>
  public class Report_Import_Definicja_skladni_Import_Definicja_skladni : KMPRuntime.Report.TextOutputForm
  {
    /// <summary>
    /// The import object whose tableDefinicja_skladni receives every value parsed by Read; Generate
    /// never reads or writes it.
    /// </summary>
    private ZenteNor.iImport_80_136.Import_Definicja_skladni parent;
    /// <summary>
    /// Leaves parent null, so an instance built this way can still run Generate, but Read throws a
    /// NullReferenceException at its first assignment.
    /// </summary>
    public Report_Import_Definicja_skladni_Import_Definicja_skladni()
    {
    }
    
    /// <summary>
    /// Stores the owner so Read can write into its table. There is no null check here, so a null
    /// argument only fails later, inside Read.
    /// </summary>
    public Report_Import_Definicja_skladni_Import_Definicja_skladni(ZenteNor.iImport_80_136.Import_Definicja_skladni parent)
    {
      this.parent=parent;
    }
    
    /// <summary>
    /// Reports the form's extent as 1269 columns by 1 row, matching the single row 0 that every
    /// field uses.
    /// </summary>
    protected override int[] GetSize()
    {
      // 1269 is the first column past the last field, which starts at 1249 and is 20 wide (1249 +
      // 20 = 1269). Keep this value in step with that end if the line layout changes.
      return new int[] {1269,1};
    }
    
    /// <summary>
    /// Writes one line: each record.Data element is cast to string and placed in a fixed column
    /// slot on row 0. Every element from 0 to 120 must be a string or null, because any other type
    /// makes the cast throw InvalidCastException. A Data array shorter than 121 throws
    /// IndexOutOfRangeException. One blank column follows each slot, so the next offset is start +
    /// width + 1, e.g. 0 + 10 + 1 = 11 for the second field.
    /// </summary>
    protected override void Generate(KMPRuntime.Report.OutputRecord record)
    {
      // Header field 0 covers columns 0–9; Read parses it into BazaPole.
      this.TextField(0,0,10,1,((string)record.Data[0]));
      // Header field 1 covers columns 11–20; Read parses it back as Klucz_obszaru.
      this.TextField(11,0,10,1,((string)record.Data[1]));
      // Two-column slots are right-aligned, here and in each group's Dlugosc and Od_znaku slots,
      // so a one-character value such as "7" sits in the second column of its slot. Read copies
      // these columns as raw text into properties whose names end in _String.
      this.TextField(22,0,2,1,((string)record.Data[2]),KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
      // Header field 3 covers columns 25–26; Read stores it in Ilosc_czlonow_String.
      this.TextField(25,0,2,1,((string)record.Data[3]),KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
      // Group 1 starts here at data index 4, column 28. Within each group the relative offsets are
      // 0, 3, 7, 23, 26, 28, 59, 61, 63, 69, 75, 96 and 117, with widths 2, 3, 15, 2, 1, 30, 1, 1,
      // 5, 5, 20, 20 and 20. That gives 13 fields and 138 columns including the trailing gap (117
      // + 20 + 1 = 138).
      this.TextField(28,0,2,1,((string)record.Data[4]),KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
      // The three-column slot is read back through ValStr into the group's Funkcja_wypelniaj_
      // property.
      this.TextField(31,0,3,1,((string)record.Data[5]));
      // The 15-column slot holds the group's Klucz_funkcji.
      this.TextField(35,0,15,1,((string)record.Data[6]));
      // The group's second right-aligned two-column slot is read back raw as Od_znaku_String.
      this.TextField(51,0,2,1,((string)record.Data[7]),KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
      // The one-column slot at relative offset 26 feeds the group's Znak_rozdzielajacy.
      this.TextField(54,0,1,1,((string)record.Data[8]));
      // The 30-column slot is the widest in the line; Read feeds it to the group's Nazwa_czlonu.
      this.TextField(56,0,30,1,((string)record.Data[9]));
      // Index 10 at column 87 is the one-column Picture slot. Index 11 at column 89 is the group's
      // yes/no flag, which belongs to Czy_def_kontrolna_ in group 1.
      this.TextField(87,0,1,1,((string)record.Data[10]));
      this.TextField(89,0,1,1,((string)record.Data[11]));
      // The last five slots of each group (two of 5 columns, then three of 20) are read back into
      // the numbered Empty_Name properties, five per group.
      this.TextField(91,0,5,1,((string)record.Data[12]));
      this.TextField(97,0,5,1,((string)record.Data[13]));
      this.TextField(103,0,20,1,((string)record.Data[14]));
      this.TextField(124,0,20,1,((string)record.Data[15]));
      this.TextField(145,0,20,1,((string)record.Data[16]));
      // Group 2 begins at data index 17 and column 166 = 28 + 138. Each later group repeats the
      // same pattern, shifted by 13 indexes and 138 columns.
      this.TextField(166,0,2,1,((string)record.Data[17]),KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
      this.TextField(169,0,3,1,((string)record.Data[18]));
      this.TextField(173,0,15,1,((string)record.Data[19]));
      this.TextField(189,0,2,1,((string)record.Data[20]),KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
      this.TextField(192,0,1,1,((string)record.Data[21]));
      this.TextField(194,0,30,1,((string)record.Data[22]));
      this.TextField(225,0,1,1,((string)record.Data[23]));
      this.TextField(227,0,1,1,((string)record.Data[24]));
      this.TextField(229,0,5,1,((string)record.Data[25]));
      this.TextField(235,0,5,1,((string)record.Data[26]));
      this.TextField(241,0,20,1,((string)record.Data[27]));
      this.TextField(262,0,20,1,((string)record.Data[28]));
      this.TextField(283,0,20,1,((string)record.Data[29]));
      // Group 3 begins at index 30 and column 304. Read writes this group into the _3_ properties
      // and Tak_Nie_P_1.
      this.TextField(304,0,2,1,((string)record.Data[30]),KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
      this.TextField(307,0,3,1,((string)record.Data[31]));
      this.TextField(311,0,15,1,((string)record.Data[32]));
      this.TextField(327,0,2,1,((string)record.Data[33]),KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
      this.TextField(330,0,1,1,((string)record.Data[34]));
      this.TextField(332,0,30,1,((string)record.Data[35]));
      this.TextField(363,0,1,1,((string)record.Data[36]));
      this.TextField(365,0,1,1,((string)record.Data[37]));
      this.TextField(367,0,5,1,((string)record.Data[38]));
      this.TextField(373,0,5,1,((string)record.Data[39]));
      this.TextField(379,0,20,1,((string)record.Data[40]));
      this.TextField(400,0,20,1,((string)record.Data[41]));
      this.TextField(421,0,20,1,((string)record.Data[42]));
      // Group 4 begins at index 43 = 4 + 13·3 and column 442 = 28 + 138·3.
      this.TextField(442,0,2,1,((string)record.Data[43]),KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
      this.TextField(445,0,3,1,((string)record.Data[44]));
      this.TextField(449,0,15,1,((string)record.Data[45]));
      this.TextField(465,0,2,1,((string)record.Data[46]),KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
      this.TextField(468,0,1,1,((string)record.Data[47]));
      this.TextField(470,0,30,1,((string)record.Data[48]));
      this.TextField(501,0,1,1,((string)record.Data[49]));
      this.TextField(503,0,1,1,((string)record.Data[50]));
      this.TextField(505,0,5,1,((string)record.Data[51]));
      this.TextField(511,0,5,1,((string)record.Data[52]));
      this.TextField(517,0,20,1,((string)record.Data[53]));
      this.TextField(538,0,20,1,((string)record.Data[54]));
      this.TextField(559,0,20,1,((string)record.Data[55]));
      this.TextField(580,0,2,1,((string)record.Data[56]),KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
      this.TextField(583,0,3,1,((string)record.Data[57]));
      this.TextField(587,0,15,1,((string)record.Data[58]));
      this.TextField(603,0,2,1,((string)record.Data[59]),KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
      this.TextField(606,0,1,1,((string)record.Data[60]));
      this.TextField(608,0,30,1,((string)record.Data[61]));
      this.TextField(639,0,1,1,((string)record.Data[62]));
      this.TextField(641,0,1,1,((string)record.Data[63]));
      this.TextField(643,0,5,1,((string)record.Data[64]));
      this.TextField(649,0,5,1,((string)record.Data[65]));
      this.TextField(655,0,20,1,((string)record.Data[66]));
      this.TextField(676,0,20,1,((string)record.Data[67]));
      this.TextField(697,0,20,1,((string)record.Data[68]));
      // Group 6 begins at index 69 = 4 + 13·5 and column 718 = 28 + 138·5.
      this.TextField(718,0,2,1,((string)record.Data[69]),KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
      this.TextField(721,0,3,1,((string)record.Data[70]));
      this.TextField(725,0,15,1,((string)record.Data[71]));
      this.TextField(741,0,2,1,((string)record.Data[72]),KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
      this.TextField(744,0,1,1,((string)record.Data[73]));
      this.TextField(746,0,30,1,((string)record.Data[74]));
      this.TextField(777,0,1,1,((string)record.Data[75]));
      this.TextField(779,0,1,1,((string)record.Data[76]));
      this.TextField(781,0,5,1,((string)record.Data[77]));
      this.TextField(787,0,5,1,((string)record.Data[78]));
      this.TextField(793,0,20,1,((string)record.Data[79]));
      this.TextField(814,0,20,1,((string)record.Data[80]));
      this.TextField(835,0,20,1,((string)record.Data[81]));
      this.TextField(856,0,2,1,((string)record.Data[82]),KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
      this.TextField(859,0,3,1,((string)record.Data[83]));
      this.TextField(863,0,15,1,((string)record.Data[84]));
      this.TextField(879,0,2,1,((string)record.Data[85]),KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
      this.TextField(882,0,1,1,((string)record.Data[86]));
      this.TextField(884,0,30,1,((string)record.Data[87]));
      this.TextField(915,0,1,1,((string)record.Data[88]));
      this.TextField(917,0,1,1,((string)record.Data[89]));
      this.TextField(919,0,5,1,((string)record.Data[90]));
      this.TextField(925,0,5,1,((string)record.Data[91]));
      this.TextField(931,0,20,1,((string)record.Data[92]));
      this.TextField(952,0,20,1,((string)record.Data[93]));
      this.TextField(973,0,20,1,((string)record.Data[94]));
      this.TextField(994,0,2,1,((string)record.Data[95]),KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
      this.TextField(997,0,3,1,((string)record.Data[96]));
      this.TextField(1001,0,15,1,((string)record.Data[97]));
      this.TextField(1017,0,2,1,((string)record.Data[98]),KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
      this.TextField(1020,0,1,1,((string)record.Data[99]));
      this.TextField(1022,0,30,1,((string)record.Data[100]));
      this.TextField(1053,0,1,1,((string)record.Data[101]));
      this.TextField(1055,0,1,1,((string)record.Data[102]));
      this.TextField(1057,0,5,1,((string)record.Data[103]));
      this.TextField(1063,0,5,1,((string)record.Data[104]));
      this.TextField(1069,0,20,1,((string)record.Data[105]));
      this.TextField(1090,0,20,1,((string)record.Data[106]));
      this.TextField(1111,0,20,1,((string)record.Data[107]));
      // Group 9, the last, begins at index 108 = 4 + 13·8 and column 1132 = 28 + 138·8.
      this.TextField(1132,0,2,1,((string)record.Data[108]),KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
      this.TextField(1135,0,3,1,((string)record.Data[109]));
      this.TextField(1139,0,15,1,((string)record.Data[110]));
      this.TextField(1155,0,2,1,((string)record.Data[111]),KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
      this.TextField(1158,0,1,1,((string)record.Data[112]));
      this.TextField(1160,0,30,1,((string)record.Data[113]));
      this.TextField(1191,0,1,1,((string)record.Data[114]));
      this.TextField(1193,0,1,1,((string)record.Data[115]));
      this.TextField(1195,0,5,1,((string)record.Data[116]));
      this.TextField(1201,0,5,1,((string)record.Data[117]));
      this.TextField(1207,0,20,1,((string)record.Data[118]));
      this.TextField(1228,0,20,1,((string)record.Data[119]));
      // The final slot, index 120 at columns 1249–1268, ends the line with no trailing gap. That
      // is why GetSize reports 1269 rather than 1270.
      this.TextField(1249,0,20,1,((string)record.Data[120]));
    }
    
    /// <summary>
    /// Parses the line back into the parent's table, one property per slot, using the same column
    /// and width pairs that Generate writes. Most slots go through Language.ValStr together with
    /// the table's matching Format property. The two-column slots and the yes/no flags are copied
    /// as raw text into _String properties. Assignments run in column order with no exception
    /// handling, so if one throws, the assignments already made are not undone here.
    /// </summary>
    public override void Read()
    {
      // Each ValStr call pairs a slot's text with a format property named Format plus the target's
      // name, e.g. FormatBazaPole for BazaPole. A new ValStr-parsed slot therefore needs both
      // properties on the table.
      this.parent.tableDefinicja_skladni.BazaPole=Language.ValStr(this.TextRead(0,0,10,1),this.parent.tableDefinicja_skladni.FormatBazaPole);
      this.parent.tableDefinicja_skladni.Klucz_obszaru=Language.ValStr(this.TextRead(11,0,10,1),this.parent.tableDefinicja_skladni.FormatKlucz_obszaru);
      // Max_dl_pola_String and the other _String targets receive the slot text unconverted,
      // matching the right-aligned two-column slots that Generate writes.
      this.parent.tableDefinicja_skladni.Max_dl_pola_String=this.TextRead(22,0,2,1);
      this.parent.tableDefinicja_skladni.Ilosc_czlonow_String=this.TextRead(25,0,2,1);
      // Group 1 starts at column 28; its 13 reads mirror Generate data indexes 4 to 16.
      this.parent.tableDefinicja_skladni._1_Dlugosc_String=this.TextRead(28,0,2,1);
      this.parent.tableDefinicja_skladni._1_Funkcja_wypelniaj_=Language.ValStr(this.TextRead(31,0,3,1),this.parent.tableDefinicja_skladni.Format_1_Funkcja_wypelniaj_);
      // Klucz_funkcji gets 15 columns starting one gap after the three-column function slot (31 +
      // 3 + 1 = 35).
      this.parent.tableDefinicja_skladni._1_Klucz_funkcji=Language.ValStr(this.TextRead(35,0,15,1),this.parent.tableDefinicja_skladni.Format_1_Klucz_funkcji);
      this.parent.tableDefinicja_skladni._1_Od_znaku_String=this.TextRead(51,0,2,1);
      this.parent.tableDefinicja_skladni._1_Znak_rozdzielajacy=Language.ValStr(this.TextRead(54,0,1,1),this.parent.tableDefinicja_skladni.Format_1_Znak_rozdzielajacy);
      this.parent.tableDefinicja_skladni._1_Nazwa_czlonu=Language.ValStr(this.TextRead(56,0,30,1),this.parent.tableDefinicja_skladni.Format_1_Nazwa_czlonu);
      this.parent.tableDefinicja_skladni._1_Picture=Language.ValStr(this.TextRead(87,0,1,1),this.parent.tableDefinicja_skladni.Format_1_Picture);
      // The group 1 flag is stored on Czy_def_kontrolna_. Groups 2 to 9 use Tak_Nie_P and then
      // Tak_Nie_P_1 through Tak_Nie_P_7. Each flag takes one raw character through its
      // Tak_Nie_P_String property.
      this.parent.tableDefinicja_skladni.Czy_def_kontrolna_.Tak_Nie_P_String=this.TextRead(89,0,1,1);
      // Group 1's five trailing slots fill Empty_Name and Empty_Name_1 to Empty_Name_4. Group k
      // fills the suffixes 5·(k−1) through 5·(k−1) + 4, so group 3, for example, fills
      // Empty_Name_10 to Empty_Name_14.
      this.parent.tableDefinicja_skladni.Empty_Name=Language.ValStr(this.TextRead(91,0,5,1),this.parent.tableDefinicja_skladni.FormatEmpty_Name);
      this.parent.tableDefinicja_skladni.Empty_Name_1=Language.ValStr(this.TextRead(97,0,5,1),this.parent.tableDefinicja_skladni.FormatEmpty_Name_1);
      this.parent.tableDefinicja_skladni.Empty_Name_2=Language.ValStr(this.TextRead(103,0,20,1),this.parent.tableDefinicja_skladni.FormatEmpty_Name_2);
      this.parent.tableDefinicja_skladni.Empty_Name_3=Language.ValStr(this.TextRead(124,0,20,1),this.parent.tableDefinicja_skladni.FormatEmpty_Name_3);
      this.parent.tableDefinicja_skladni.Empty_Name_4=Language.ValStr(this.TextRead(145,0,20,1),this.parent.tableDefinicja_skladni.FormatEmpty_Name_4);
      // Group 2 starts at column 166 and mirrors Generate indexes 17 to 29.
      this.parent.tableDefinicja_skladni._2_Dlugosc_String=this.TextRead(166,0,2,1);
      this.parent.tableDefinicja_skladni._2_Funkcja_wypelniaj_=Language.ValStr(this.TextRead(169,0,3,1),this.parent.tableDefinicja_skladni.Format_2_Funkcja_wypelniaj_);
      this.parent.tableDefinicja_skladni._2_Klucz_funkcji=Language.ValStr(this.TextRead(173,0,15,1),this.parent.tableDefinicja_skladni.Format_2_Klucz_funkcji);
      this.parent.tableDefinicja_skladni._2_Od_znaku_String=this.TextRead(189,0,2,1);
      this.parent.tableDefinicja_skladni._2_Znak_rozdzielajacy=Language.ValStr(this.TextRead(192,0,1,1),this.parent.tableDefinicja_skladni.Format_2_Znak_rozdzielajacy);
      this.parent.tableDefinicja_skladni._2_Nazwa_czlonu=Language.ValStr(this.TextRead(194,0,30,1),this.parent.tableDefinicja_skladni.Format_2_Nazwa_czlonu);
      this.parent.tableDefinicja_skladni._2_Picture=Language.ValStr(this.TextRead(225,0,1,1),this.parent.tableDefinicja_skladni.Format_2_Picture);
      // Group 2's flag is the unsuffixed Tak_Nie_P, so each flag suffix trails its group number by
      // two (Tak_Nie_P_1 belongs to group 3).
      this.parent.tableDefinicja_skladni.Tak_Nie_P.Tak_Nie_P_String=this.TextRead(227,0,1,1);
      this.parent.tableDefinicja_skladni.Empty_Name_5=Language.ValStr(this.TextRead(229,0,5,1),this.parent.tableDefinicja_skladni.FormatEmpty_Name_5);
      this.parent.tableDefinicja_skladni.Empty_Name_6=Language.ValStr(this.TextRead(235,0,5,1),this.parent.tableDefinicja_skladni.FormatEmpty_Name_6);
      this.parent.tableDefinicja_skladni.Empty_Name_7=Language.ValStr(this.TextRead(241,0,20,1),this.parent.tableDefinicja_skladni.FormatEmpty_Name_7);
      this.parent.tableDefinicja_skladni.Empty_Name_8=Language.ValStr(this.TextRead(262,0,20,1),this.parent.tableDefinicja_skladni.FormatEmpty_Name_8);
      this.parent.tableDefinicja_skladni.Empty_Name_9=Language.ValStr(this.TextRead(283,0,20,1),this.parent.tableDefinicja_skladni.FormatEmpty_Name_9);
      // Group 3 starts at column 304 and mirrors Generate indexes 30 to 42.
      this.parent.tableDefinicja_skladni._3_Dlugosc_String=this.TextRead(304,0,2,1);
      this.parent.tableDefinicja_skladni._3_Funkcja_wypelniaj_=Language.ValStr(this.TextRead(307,0,3,1),this.parent.tableDefinicja_skladni.Format_3_Funkcja_wypelniaj_);
      this.parent.tableDefinicja_skladni._3_Klucz_funkcji=Language.ValStr(this.TextRead(311,0,15,1),this.parent.tableDefinicja_skladni.Format_3_Klucz_funkcji);
      this.parent.tableDefinicja_skladni._3_Od_znaku_String=this.TextRead(327,0,2,1);
      this.parent.tableDefinicja_skladni._3_Znak_rozdzielajacy=Language.ValStr(this.TextRead(330,0,1,1),this.parent.tableDefinicja_skladni.Format_3_Znak_rozdzielajacy);
      this.parent.tableDefinicja_skladni._3_Nazwa_czlonu=Language.ValStr(this.TextRead(332,0,30,1),this.parent.tableDefinicja_skladni.Format_3_Nazwa_czlonu);
      this.parent.tableDefinicja_skladni._3_Picture=Language.ValStr(this.TextRead(363,0,1,1),this.parent.tableDefinicja_skladni.Format_3_Picture);
      this.parent.tableDefinicja_skladni.Tak_Nie_P_1.Tak_Nie_P_String=this.TextRead(365,0,1,1);
      this.parent.tableDefinicja_skladni.Empty_Name_10=Language.ValStr(this.TextRead(367,0,5,1),this.parent.tableDefinicja_skladni.FormatEmpty_Name_10);
      this.parent.tableDefinicja_skladni.Empty_Name_11=Language.ValStr(this.TextRead(373,0,5,1),this.parent.tableDefinicja_skladni.FormatEmpty_Name_11);
      this.parent.tableDefinicja_skladni.Empty_Name_12=Language.ValStr(this.TextRead(379,0,20,1),this.parent.tableDefinicja_skladni.FormatEmpty_Name_12);
      this.parent.tableDefinicja_skladni.Empty_Name_13=Language.ValStr(this.TextRead(400,0,20,1),this.parent.tableDefinicja_skladni.FormatEmpty_Name_13);
      this.parent.tableDefinicja_skladni.Empty_Name_14=Language.ValStr(this.TextRead(421,0,20,1),this.parent.tableDefinicja_skladni.FormatEmpty_Name_14);
      this.parent.tableDefinicja_skladni._4_Dlugosc_String=this.TextRead(442,0,2,1);
      this.parent.tableDefinicja_skladni._4_Funkcja_wypelniaj_=Language.ValStr(this.TextRead(445,0,3,1),this.parent.tableDefinicja_skladni.Format_4_Funkcja_wypelniaj_);
      this.parent.tableDefinicja_skladni._4_Klucz_funkcji=Language.ValStr(this.TextRead(449,0,15,1),this.parent.tableDefinicja_skladni.Format_4_Klucz_funkcji);
      this.parent.tableDefinicja_skladni._4_Od_znaku_String=this.TextRead(465,0,2,1);
      this.parent.tableDefinicja_skladni._4_Znak_rozdzielajacy=Language.ValStr(this.TextRead(468,0,1,1),this.parent.tableDefinicja_skladni.Format_4_Znak_rozdzielajacy);
      this.parent.tableDefinicja_skladni._4_Nazwa_czlonu=Language.ValStr(this.TextRead(470,0,30,1),this.parent.tableDefinicja_skladni.Format_4_Nazwa_czlonu);
      this.parent.tableDefinicja_skladni._4_Picture=Language.ValStr(this.TextRead(501,0,1,1),this.parent.tableDefinicja_skladni.Format_4_Picture);
      this.parent.tableDefinicja_skladni.Tak_Nie_P_2.Tak_Nie_P_String=this.TextRead(503,0,1,1);
      this.parent.tableDefinicja_skladni.Empty_Name_15=Language.ValStr(this.TextRead(505,0,5,1),this.parent.tableDefinicja_skladni.FormatEmpty_Name_15);
      this.parent.tableDefinicja_skladni.Empty_Name_16=Language.ValStr(this.TextRead(511,0,5,1),this.parent.tableDefinicja_skladni.FormatEmpty_Name_16);
      this.parent.tableDefinicja_skladni.Empty_Name_17=Language.ValStr(this.TextRead(517,0,20,1),this.parent.tableDefinicja_skladni.FormatEmpty_Name_17);
      this.parent.tableDefinicja_skladni.Empty_Name_18=Language.ValStr(this.TextRead(538,0,20,1),this.parent.tableDefinicja_skladni.FormatEmpty_Name_18);
      this.parent.tableDefinicja_skladni.Empty_Name_19=Language.ValStr(this.TextRead(559,0,20,1),this.parent.tableDefinicja_skladni.FormatEmpty_Name_19);
      // Group 5 starts at column 580 = 28 + 138·4 and mirrors indexes 56 to 68.
      this.parent.tableDefinicja_skladni._5_Dlugosc_String=this.TextRead(580,0,2,1);
      this.parent.tableDefinicja_skladni._5_Funkcja_wypelniaj_=Language.ValStr(this.TextRead(583,0,3,1),this.parent.tableDefinicja_skladni.Format_5_Funkcja_wypelniaj_);
      this.parent.tableDefinicja_skladni._5_Klucz_funkcji=Language.ValStr(this.TextRead(587,0,15,1),this.parent.tableDefinicja_skladni.Format_5_Klucz_funkcji);
      this.parent.tableDefinicja_skladni._5_Od_znaku_String=this.TextRead(603,0,2,1);
      this.parent.tableDefinicja_skladni._5_Znak_rozdzielajacy=Language.ValStr(this.TextRead(606,0,1,1),this.parent.tableDefinicja_skladni.Format_5_Znak_rozdzielajacy);
      this.parent.tableDefinicja_skladni._5_Nazwa_czlonu=Language.ValStr(this.TextRead(608,0,30,1),this.parent.tableDefinicja_skladni.Format_5_Nazwa_czlonu);
      this.parent.tableDefinicja_skladni._5_Picture=Language.ValStr(this.TextRead(639,0,1,1),this.parent.tableDefinicja_skladni.Format_5_Picture);
      this.parent.tableDefinicja_skladni.Tak_Nie_P_3.Tak_Nie_P_String=this.TextRead(641,0,1,1);
      this.parent.tableDefinicja_skladni.Empty_Name_20=Language.ValStr(this.TextRead(643,0,5,1),this.parent.tableDefinicja_skladni.FormatEmpty_Name_20);
      this.parent.tableDefinicja_skladni.Empty_Name_21=Language.ValStr(this.TextRead(649,0,5,1),this.parent.tableDefinicja_skladni.FormatEmpty_Name_21);
      this.parent.tableDefinicja_skladni.Empty_Name_22=Language.ValStr(this.TextRead(655,0,20,1),this.parent.tableDefinicja_skladni.FormatEmpty_Name_22);
      this.parent.tableDefinicja_skladni.Empty_Name_23=Language.ValStr(this.TextRead(676,0,20,1),this.parent.tableDefinicja_skladni.FormatEmpty_Name_23);
      this.parent.tableDefinicja_skladni.Empty_Name_24=Language.ValStr(this.TextRead(697,0,20,1),this.parent.tableDefinicja_skladni.FormatEmpty_Name_24);
      // Group 6 starts at column 718 and mirrors indexes 69 to 81.
      this.parent.tableDefinicja_skladni._6_Dlugosc_String=this.TextRead(718,0,2,1);
      this.parent.tableDefinicja_skladni._6_Funkcja_wypelniaj_=Language.ValStr(this.TextRead(721,0,3,1),this.parent.tableDefinicja_skladni.Format_6_Funkcja_wypelniaj_);
      this.parent.tableDefinicja_skladni._6_Klucz_funkcji=Language.ValStr(this.TextRead(725,0,15,1),this.parent.tableDefinicja_skladni.Format_6_Klucz_funkcji);
      this.parent.tableDefinicja_skladni._6_Od_znaku_String=this.TextRead(741,0,2,1);
      this.parent.tableDefinicja_skladni._6_Znak_rozdzielajacy=Language.ValStr(this.TextRead(744,0,1,1),this.parent.tableDefinicja_skladni.Format_6_Znak_rozdzielajacy);
      this.parent.tableDefinicja_skladni._6_Nazwa_czlonu=Language.ValStr(this.TextRead(746,0,30,1),this.parent.tableDefinicja_skladni.Format_6_Nazwa_czlonu);
      this.parent.tableDefinicja_skladni._6_Picture=Language.ValStr(this.TextRead(777,0,1,1),this.parent.tableDefinicja_skladni.Format_6_Picture);
      this.parent.tableDefinicja_skladni.Tak_Nie_P_4.Tak_Nie_P_String=this.TextRead(779,0,1,1);
      this.parent.tableDefinicja_skladni.Empty_Name_25=Language.ValStr(this.TextRead(781,0,5,1),this.parent.tableDefinicja_skladni.FormatEmpty_Name_25);
      this.parent.tableDefinicja_skladni.Empty_Name_26=Language.ValStr(this.TextRead(787,0,5,1),this.parent.tableDefinicja_skladni.FormatEmpty_Name_26);
      this.parent.tableDefinicja_skladni.Empty_Name_27=Language.ValStr(this.TextRead(793,0,20,1),this.parent.tableDefinicja_skladni.FormatEmpty_Name_27);
      this.parent.tableDefinicja_skladni.Empty_Name_28=Language.ValStr(this.TextRead(814,0,20,1),this.parent.tableDefinicja_skladni.FormatEmpty_Name_28);
      this.parent.tableDefinicja_skladni.Empty_Name_29=Language.ValStr(this.TextRead(835,0,20,1),this.parent.tableDefinicja_skladni.FormatEmpty_Name_29);
      this.parent.tableDefinicja_skladni._7_Dlugosc_String=this.TextRead(856,0,2,1);
      this.parent.tableDefinicja_skladni._7_Funkcja_wypelniaj_=Language.ValStr(this.TextRead(859,0,3,1),this.parent.tableDefinicja_skladni.Format_7_Funkcja_wypelniaj_);
      this.parent.tableDefinicja_skladni._7_Klucz_funkcji=Language.ValStr(this.TextRead(863,0,15,1),this.parent.tableDefinicja_skladni.Format_7_Klucz_funkcji);
      this.parent.tableDefinicja_skladni._7_Od_znaku_String=this.TextRead(879,0,2,1);
      this.parent.tableDefinicja_skladni._7_Znak_rozdzielajacy=Language.ValStr(this.TextRead(882,0,1,1),this.parent.tableDefinicja_skladni.Format_7_Znak_rozdzielajacy);
      this.parent.tableDefinicja_skladni._7_Nazwa_czlonu=Language.ValStr(this.TextRead(884,0,30,1),this.parent.tableDefinicja_skladni.Format_7_Nazwa_czlonu);
      this.parent.tableDefinicja_skladni._7_Picture=Language.ValStr(this.TextRead(915,0,1,1),this.parent.tableDefinicja_skladni.Format_7_Picture);
      this.parent.tableDefinicja_skladni.Tak_Nie_P_5.Tak_Nie_P_String=this.TextRead(917,0,1,1);
      this.parent.tableDefinicja_skladni.Empty_Name_30=Language.ValStr(this.TextRead(919,0,5,1),this.parent.tableDefinicja_skladni.FormatEmpty_Name_30);
      this.parent.tableDefinicja_skladni.Empty_Name_31=Language.ValStr(this.TextRead(925,0,5,1),this.parent.tableDefinicja_skladni.FormatEmpty_Name_31);
      this.parent.tableDefinicja_skladni.Empty_Name_32=Language.ValStr(this.TextRead(931,0,20,1),this.parent.tableDefinicja_skladni.FormatEmpty_Name_32);
      this.parent.tableDefinicja_skladni.Empty_Name_33=Language.ValStr(this.TextRead(952,0,20,1),this.parent.tableDefinicja_skladni.FormatEmpty_Name_33);
      this.parent.tableDefinicja_skladni.Empty_Name_34=Language.ValStr(this.TextRead(973,0,20,1),this.parent.tableDefinicja_skladni.FormatEmpty_Name_34);
      // Group 8 starts at column 994 and mirrors indexes 95 to 107.
      this.parent.tableDefinicja_skladni._8_Dlugosc_String=this.TextRead(994,0,2,1);
      this.parent.tableDefinicja_skladni._8_Funkcja_wypelniaj_=Language.ValStr(this.TextRead(997,0,3,1),this.parent.tableDefinicja_skladni.Format_8_Funkcja_wypelniaj_);
      this.parent.tableDefinicja_skladni._8_Klucz_funkcji=Language.ValStr(this.TextRead(1001,0,15,1),this.parent.tableDefinicja_skladni.Format_8_Klucz_funkcji);
      this.parent.tableDefinicja_skladni._8_Od_znaku_String=this.TextRead(1017,0,2,1);
      this.parent.tableDefinicja_skladni._8_Znak_rozdzielajacy=Language.ValStr(this.TextRead(1020,0,1,1),this.parent.tableDefinicja_skladni.Format_8_Znak_rozdzielajacy);
      this.parent.tableDefinicja_skladni._8_Nazwa_czlonu=Language.ValStr(this.TextRead(1022,0,30,1),this.parent.tableDefinicja_skladni.Format_8_Nazwa_czlonu);
      this.parent.tableDefinicja_skladni._8_Picture=Language.ValStr(this.TextRead(1053,0,1,1),this.parent.tableDefinicja_skladni.Format_8_Picture);
      this.parent.tableDefinicja_skladni.Tak_Nie_P_6.Tak_Nie_P_String=this.TextRead(1055,0,1,1);
      this.parent.tableDefinicja_skladni.Empty_Name_35=Language.ValStr(this.TextRead(1057,0,5,1),this.parent.tableDefinicja_skladni.FormatEmpty_Name_35);
      this.parent.tableDefinicja_skladni.Empty_Name_36=Language.ValStr(this.TextRead(1063,0,5,1),this.parent.tableDefinicja_skladni.FormatEmpty_Name_36);
      this.parent.tableDefinicja_skladni.Empty_Name_37=Language.ValStr(this.TextRead(1069,0,20,1),this.parent.tableDefinicja_skladni.FormatEmpty_Name_37);
      this.parent.tableDefinicja_skladni.Empty_Name_38=Language.ValStr(this.TextRead(1090,0,20,1),this.parent.tableDefinicja_skladni.FormatEmpty_Name_38);
      this.parent.tableDefinicja_skladni.Empty_Name_39=Language.ValStr(this.TextRead(1111,0,20,1),this.parent.tableDefinicja_skladni.FormatEmpty_Name_39);
      // Group 9 starts at column 1132 and mirrors indexes 108 to 120.
      this.parent.tableDefinicja_skladni._9_Dlugosc_String=this.TextRead(1132,0,2,1);
      this.parent.tableDefinicja_skladni._9_Funkcja_wypelniaj_=Language.ValStr(this.TextRead(1135,0,3,1),this.parent.tableDefinicja_skladni.Format_9_Funkcja_wypelniaj_);
      this.parent.tableDefinicja_skladni._9_Klucz_funkcji=Language.ValStr(this.TextRead(1139,0,15,1),this.parent.tableDefinicja_skladni.Format_9_Klucz_funkcji);
      this.parent.tableDefinicja_skladni._9_Od_znaku_String=this.TextRead(1155,0,2,1);
      this.parent.tableDefinicja_skladni._9_Znak_rozdzielajacy=Language.ValStr(this.TextRead(1158,0,1,1),this.parent.tableDefinicja_skladni.Format_9_Znak_rozdzielajacy);
      this.parent.tableDefinicja_skladni._9_Nazwa_czlonu=Language.ValStr(this.TextRead(1160,0,30,1),this.parent.tableDefinicja_skladni.Format_9_Nazwa_czlonu);
      this.parent.tableDefinicja_skladni._9_Picture=Language.ValStr(this.TextRead(1191,0,1,1),this.parent.tableDefinicja_skladni.Format_9_Picture);
      // Group 9's flag is Tak_Nie_P_7 at column 1193, following the two-behind suffix rule.
      this.parent.tableDefinicja_skladni.Tak_Nie_P_7.Tak_Nie_P_String=this.TextRead(1193,0,1,1);
      this.parent.tableDefinicja_skladni.Empty_Name_40=Language.ValStr(this.TextRead(1195,0,5,1),this.parent.tableDefinicja_skladni.FormatEmpty_Name_40);
      this.parent.tableDefinicja_skladni.Empty_Name_41=Language.ValStr(this.TextRead(1201,0,5,1),this.parent.tableDefinicja_skladni.FormatEmpty_Name_41);
      this.parent.tableDefinicja_skladni.Empty_Name_42=Language.ValStr(this.TextRead(1207,0,20,1),this.parent.tableDefinicja_skladni.FormatEmpty_Name_42);
      this.parent.tableDefinicja_skladni.Empty_Name_43=Language.ValStr(this.TextRead(1228,0,20,1),this.parent.tableDefinicja_skladni.FormatEmpty_Name_43);
      // The last read takes columns 1249–1268 into Empty_Name_44 (5·8 + 4). It is the final slot
      // of group 9 and data index 120 in Generate.
      this.parent.tableDefinicja_skladni.Empty_Name_44=Language.ValStr(this.TextRead(1249,0,20,1),this.parent.tableDefinicja_skladni.FormatEmpty_Name_44);
    }
  }
}
