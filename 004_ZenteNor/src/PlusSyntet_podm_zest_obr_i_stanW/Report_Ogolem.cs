/*
 * Lays out one record of totals as a fixed-position text block and reads the same block back into
 * working variables held by the parent of the owning Ogolem. Each of the four forms follows one
 * pattern: Generate writes record.Data strings and literal labels at (column, row, width, height)
 * positions, and Read pulls the amount positions back through parent.parent. The two szeroki forms
 * print one row per group with every amount across the line, while the two waski forms split each
 * group into a W row and a U row over a narrower span. Read uses the same coordinates as Generate,
 * so a field moved in one must be moved in the other.
 */
using System;
using KMPRuntime.Lang;
using KMPRuntime.Report;
using ZenteNor.PlusSyntet_podm_zest_obr_i_stanW;

namespace ZenteNor.PlusSyntet_podm_zest_obr_i_stanW {
  /// <summary>
  /// Three-row form with one row per group: ST on row 0, WNP on row 1 and Razem z-d on row 2, each
  /// with ten 15-wide amounts from column 49 to 193, a 6-wide percentage at 209 and a 1-wide field
  /// at 217.
  /// </summary>
  public class Report_Ogolem_Zaklad_szeroki_3_2 : TextOutputForm {
    /// <summary>
    /// Set only by the Ogolem constructor; Read reaches every target through parent.parent, so
    /// after the parameterless constructor parent is null and Read throws NullReferenceException.
    /// </summary>
    private Ogolem parent;
    public Report_Ogolem_Zaklad_szeroki_3_2() {}
    public Report_Ogolem_Zaklad_szeroki_3_2(Ogolem parent) {
      this.parent = parent;
    }
    /// <summary>
    /// The second entry, 3, matches the row indexes 0 to 2 used by Generate and Read; keep them in
    /// step if a row is added.
    /// </summary>
    protected override int[] GetSize() {
      return new int[]{273, 3};
    }
    /// <summary>
    /// Consumes Data[0] to [37], 38 strings, taken row by row and left to right within a row; the
    /// key and the name appear only on row 0, and a non-string entry fails the cast.
    /// </summary>
    protected override void Generate(OutputRecord record) {
      {{ // enterBlock
        {{ // enterBlock
          // Right alignment in three columns makes keys of different lengths, such as 7 and 123,
          // end at the same column.
          TextField(2, 0, 3, 1, (String)(record.Data[0]), TextOutputForm.HorizontalAlign.RIGHT);
          TextField(8, 0, 30, 1, (String)(record.Data[1]));
          // The label boxes for ST, WNP and Razem z-d all reach column 48 (45+3, 43+5 and 37+11),
          // so the three labels stop at the same place just before the amounts at 49.
          TextField(45, 0, 3, 1, "ST");
          // Amount fields start 16 apart (49, 65 and so on up to 193) and are 15 wide, which
          // leaves one column between neighbours; Data[2] to [11] fill them in order.
          TextField(49, 0, 15, 1, (String)(record.Data[2]), TextOutputForm.HorizontalAlign.RIGHT);
          TextField(65, 0, 15, 1, (String)(record.Data[3]), TextOutputForm.HorizontalAlign.RIGHT);
          TextField(81, 0, 15, 1, (String)(record.Data[4]), TextOutputForm.HorizontalAlign.RIGHT);
          TextField(97, 0, 15, 1, (String)(record.Data[5]), TextOutputForm.HorizontalAlign.RIGHT);
          TextField(113, 0, 15, 1, (String)(record.Data[6]), TextOutputForm.HorizontalAlign.RIGHT);
          TextField(129, 0, 15, 1, (String)(record.Data[7]), TextOutputForm.HorizontalAlign.RIGHT);
          TextField(145, 0, 15, 1, (String)(record.Data[8]), TextOutputForm.HorizontalAlign.RIGHT);
          TextField(161, 0, 15, 1, (String)(record.Data[9]), TextOutputForm.HorizontalAlign.RIGHT);
          TextField(177, 0, 15, 1, (String)(record.Data[10]), TextOutputForm.HorizontalAlign.RIGHT);
          TextField(193, 0, 15, 1, (String)(record.Data[11]), TextOutputForm.HorizontalAlign.RIGHT);
          TextField(209, 0, 6, 1, (String)(record.Data[12]), TextOutputForm.HorizontalAlign.RIGHT);
          // Read has no counterpart for this 1-wide field, so Data[13], and likewise Data[25] and
          // [37] below, are printed but not stored back.
          TextField(217, 0, 1, 1, (String)(record.Data[13]));
          // Row 1 repeats the column layout of row 0 for WNP with Data[14] to [25], twelve
          // entries: row 0's fourteen minus the key and the name.
          TextField(43, 1, 5, 1, " WNP");
          TextField(49, 1, 15, 1, (String)(record.Data[14]), TextOutputForm.HorizontalAlign.RIGHT);
          TextField(65, 1, 15, 1, (String)(record.Data[15]), TextOutputForm.HorizontalAlign.RIGHT);
          TextField(81, 1, 15, 1, (String)(record.Data[16]), TextOutputForm.HorizontalAlign.RIGHT);
          TextField(97, 1, 15, 1, (String)(record.Data[17]), TextOutputForm.HorizontalAlign.RIGHT);
          TextField(113, 1, 15, 1, (String)(record.Data[18]), TextOutputForm.HorizontalAlign.RIGHT);
          TextField(129, 1, 15, 1, (String)(record.Data[19]), TextOutputForm.HorizontalAlign.RIGHT);
          TextField(145, 1, 15, 1, (String)(record.Data[20]), TextOutputForm.HorizontalAlign.RIGHT);
          TextField(161, 1, 15, 1, (String)(record.Data[21]), TextOutputForm.HorizontalAlign.RIGHT);
          TextField(177, 1, 15, 1, (String)(record.Data[22]), TextOutputForm.HorizontalAlign.RIGHT);
          TextField(193, 1, 15, 1, (String)(record.Data[23]), TextOutputForm.HorizontalAlign.RIGHT);
          TextField(209, 1, 6, 1, (String)(record.Data[24]), TextOutputForm.HorizontalAlign.RIGHT);
          TextField(217, 1, 1, 1, (String)(record.Data[25]));
          // Row 2 holds the Razem z-d group in Data[26] to [37].
          TextField(37, 2, 11, 1, " Razem z-d");
          TextField(49, 2, 15, 1, (String)(record.Data[26]), TextOutputForm.HorizontalAlign.RIGHT);
          TextField(65, 2, 15, 1, (String)(record.Data[27]), TextOutputForm.HorizontalAlign.RIGHT);
          TextField(81, 2, 15, 1, (String)(record.Data[28]), TextOutputForm.HorizontalAlign.RIGHT);
          TextField(97, 2, 15, 1, (String)(record.Data[29]), TextOutputForm.HorizontalAlign.RIGHT);
          TextField(113, 2, 15, 1, (String)(record.Data[30]), TextOutputForm.HorizontalAlign.RIGHT);
          TextField(129, 2, 15, 1, (String)(record.Data[31]), TextOutputForm.HorizontalAlign.RIGHT);
          TextField(145, 2, 15, 1, (String)(record.Data[32]), TextOutputForm.HorizontalAlign.RIGHT);
          TextField(161, 2, 15, 1, (String)(record.Data[33]), TextOutputForm.HorizontalAlign.RIGHT);
          TextField(177, 2, 15, 1, (String)(record.Data[34]), TextOutputForm.HorizontalAlign.RIGHT);
          TextField(193, 2, 15, 1, (String)(record.Data[35]), TextOutputForm.HorizontalAlign.RIGHT);
          TextField(209, 2, 6, 1, (String)(record.Data[36]), TextOutputForm.HorizontalAlign.RIGHT);
          TextField(217, 2, 1, 1, (String)(record.Data[37]));
        }}
      }}
    }
    /// <summary>
    /// Copies the shown text back: the key as raw text, the name through Language.ValStr with that
    /// member's own format, and each amount or percentage into its _String member. Row 0 fills the
    /// v_ZAK_ST_ members, row 1 the v_ZAK_WNP_ members and row 2 the unprefixed v_ZAK_ members.
    /// </summary>
    public override void Read() {
      parent.parent.tableAMNKaSTra.SyZak_String = TextRead(2, 0, 3, 1);
      // Only the name passes through a conversion here; every other position is assigned the text
      // TextRead returns as it stands.
      parent.parent.v_NaZak.nazwa_1 = Language.ValStr(TextRead(8, 0, 30, 1), parent.parent.v_NaZak.Formatnazwa_1);
      parent.parent.v_ZAK_ST_WP_BO.S_Kwota_String = TextRead(49, 0, 15, 1);
      parent.parent.v_ZAK_ST_Um_BO.S_Kwota_String = TextRead(65, 0, 15, 1);
      parent.parent.v_ZAK_ST_WP_Milaro.S_Kwota_String = TextRead(81, 0, 15, 1);
      parent.parent.v_ZAK_ST_Um_Milaro.S_Kwota_String = TextRead(97, 0, 15, 1);
      parent.parent.v_ZAK_ST_WP_Roz.S_Kwota_String = TextRead(113, 0, 15, 1);
      parent.parent.v_ZAK_ST_Um_Roz.S_Kwota_String = TextRead(129, 0, 15, 1);
      parent.parent.v_ZAK_ST_UmBiez.S_Kwota_String = TextRead(145, 0, 15, 1);
      parent.parent.v_ZAK_ST_Brutto.S_Kwota_String = TextRead(161, 0, 15, 1);
      parent.parent.v_ZAK_ST_UmNarast.S_Kwota_String = TextRead(177, 0, 15, 1);
      parent.parent.v_ZAK_ST_Netto.S_Kwota_String = TextRead(193, 0, 15, 1);
      // The 6-wide read matches the 6-wide percentage field in Generate; changing one width
      // without the other changes which text is captured.
      parent.parent.v_ZAK_ST_Um.S_Procent_String = TextRead(209, 0, 6, 1);
      parent.parent.v_ZAK_WNP_WP_BO.S_Kwota_String = TextRead(49, 1, 15, 1);
      parent.parent.v_ZAK_WNP_Um_BO.S_Kwota_String = TextRead(65, 1, 15, 1);
      parent.parent.v_ZAK_WNP_WP_Milaro.S_Kwota_String = TextRead(81, 1, 15, 1);
      parent.parent.v_ZAK_WNP_Um_Milaro.S_Kwota_String = TextRead(97, 1, 15, 1);
      parent.parent.v_ZAK_WNP_WP_Roz.S_Kwota_String = TextRead(113, 1, 15, 1);
      parent.parent.v_ZAK_WNP_Um_Roz.S_Kwota_String = TextRead(129, 1, 15, 1);
      parent.parent.v_ZAK_WNP_UmBiez.S_Kwota_String = TextRead(145, 1, 15, 1);
      parent.parent.v_ZAK_WNP_Brutto.S_Kwota_String = TextRead(161, 1, 15, 1);
      parent.parent.v_ZAK_WNP_UmNarast.S_Kwota_String = TextRead(177, 1, 15, 1);
      parent.parent.v_ZAK_WNP_Netto.S_Kwota_String = TextRead(193, 1, 15, 1);
      parent.parent.v_ZAK_WNP_Um.S_Procent_String = TextRead(209, 1, 6, 1);
      // Row 2 writes the unprefixed totals, the same members that Report_Ogolem_Zaklad_szeroki_1_3
      // and Report_Ogolem_Zaklad_waski_2_3 fill.
      parent.parent.v_ZAK_WP_BO.S_Kwota_String = TextRead(49, 2, 15, 1);
      parent.parent.v_ZAK_Um_BO.S_Kwota_String = TextRead(65, 2, 15, 1);
      parent.parent.v_ZAK_WP_Milaro.S_Kwota_String = TextRead(81, 2, 15, 1);
      parent.parent.v_ZAK_Um_Milaro.S_Kwota_String = TextRead(97, 2, 15, 1);
      parent.parent.v_ZAK_WP_Roz.S_Kwota_String = TextRead(113, 2, 15, 1);
      parent.parent.v_ZAK_Um_Roz.S_Kwota_String = TextRead(129, 2, 15, 1);
      parent.parent.v_ZAK_UmBiez.S_Kwota_String = TextRead(145, 2, 15, 1);
      parent.parent.v_ZAK_Brutto.S_Kwota_String = TextRead(161, 2, 15, 1);
      parent.parent.v_ZAK_UmNarast.S_Kwota_String = TextRead(177, 2, 15, 1);
      parent.parent.v_ZAK_Netto.S_Kwota_String = TextRead(193, 2, 15, 1);
      parent.parent.v_ZAK_Um.S_Procent_String = TextRead(209, 2, 6, 1);
    } // Read
  }
  /// <summary>
  /// One-row form for a single group, with the columns of the szeroki_3_2 rows, but the group label
  /// at column 44 comes from Data[2] instead of fixed text, so each amount index is one higher than
  /// on row 0 there: the amount at 49 is Data[3] here and Data[2] in szeroki_3_2.
  /// </summary>
  public class Report_Ogolem_Zaklad_szeroki_1_3 : TextOutputForm {
    /// <summary>
    /// Read needs this set through the Ogolem constructor, as in the other forms.
    /// </summary>
    private Ogolem parent;
    public Report_Ogolem_Zaklad_szeroki_1_3() {}
    public Report_Ogolem_Zaklad_szeroki_1_3(Ogolem parent) {
      this.parent = parent;
    }
    protected override int[] GetSize() {
      // A single row, index 0, used by every field below.
      return new int[]{273, 1};
    }
    /// <summary>
    /// Needs Data[0] to [14], 15 entries; a shorter Data fails on the first missing index.
    /// </summary>
    protected override void Generate(OutputRecord record) {
      {{ // enterBlock
        {{ // enterBlock
          TextField(2, 0, 3, 1, (String)(record.Data[0]), TextOutputForm.HorizontalAlign.RIGHT);
          TextField(8, 0, 30, 1, (String)(record.Data[1]));
          // The label in Data[2] is printed but Read does not take it back, so it only affects the
          // output.
          TextField(44, 0, 3, 1, (String)(record.Data[2]));
          TextField(49, 0, 15, 1, (String)(record.Data[3]), TextOutputForm.HorizontalAlign.RIGHT);
          TextField(65, 0, 15, 1, (String)(record.Data[4]), TextOutputForm.HorizontalAlign.RIGHT);
          TextField(81, 0, 15, 1, (String)(record.Data[5]), TextOutputForm.HorizontalAlign.RIGHT);
          TextField(97, 0, 15, 1, (String)(record.Data[6]), TextOutputForm.HorizontalAlign.RIGHT);
          TextField(113, 0, 15, 1, (String)(record.Data[7]), TextOutputForm.HorizontalAlign.RIGHT);
          TextField(129, 0, 15, 1, (String)(record.Data[8]), TextOutputForm.HorizontalAlign.RIGHT);
          TextField(145, 0, 15, 1, (String)(record.Data[9]), TextOutputForm.HorizontalAlign.RIGHT);
          TextField(161, 0, 15, 1, (String)(record.Data[10]), TextOutputForm.HorizontalAlign.RIGHT);
          TextField(177, 0, 15, 1, (String)(record.Data[11]), TextOutputForm.HorizontalAlign.RIGHT);
          TextField(193, 0, 15, 1, (String)(record.Data[12]), TextOutputForm.HorizontalAlign.RIGHT);
          TextField(209, 0, 6, 1, (String)(record.Data[13]), TextOutputForm.HorizontalAlign.RIGHT);
          TextField(217, 0, 1, 1, (String)(record.Data[14]));
        }}
      }}
    }
    /// <summary>
    /// Reads the same columns as row 2 of Report_Ogolem_Zaklad_szeroki_3_2 into the same unprefixed
    /// v_ZAK_ members, here from row 0; the 1-wide field at 217 is not read.
    /// </summary>
    public override void Read() {
      parent.parent.tableAMNKaSTra.SyZak_String = TextRead(2, 0, 3, 1);
      parent.parent.v_NaZak.nazwa_1 = Language.ValStr(TextRead(8, 0, 30, 1), parent.parent.v_NaZak.Formatnazwa_1);
      parent.parent.v_ZAK_WP_BO.S_Kwota_String = TextRead(49, 0, 15, 1);
      parent.parent.v_ZAK_Um_BO.S_Kwota_String = TextRead(65, 0, 15, 1);
      parent.parent.v_ZAK_WP_Milaro.S_Kwota_String = TextRead(81, 0, 15, 1);
      parent.parent.v_ZAK_Um_Milaro.S_Kwota_String = TextRead(97, 0, 15, 1);
      parent.parent.v_ZAK_WP_Roz.S_Kwota_String = TextRead(113, 0, 15, 1);
      parent.parent.v_ZAK_Um_Roz.S_Kwota_String = TextRead(129, 0, 15, 1);
      parent.parent.v_ZAK_UmBiez.S_Kwota_String = TextRead(145, 0, 15, 1);
      parent.parent.v_ZAK_Brutto.S_Kwota_String = TextRead(161, 0, 15, 1);
      parent.parent.v_ZAK_UmNarast.S_Kwota_String = TextRead(177, 0, 15, 1);
      parent.parent.v_ZAK_Netto.S_Kwota_String = TextRead(193, 0, 15, 1);
      parent.parent.v_ZAK_Um.S_Procent_String = TextRead(209, 0, 6, 1);
    } // Read
  }
  /// <summary>
  /// Six-row form that gives each of the three groups a W row and a U row, marked by a one-letter
  /// label at column 47; amounts run from 49 only to 129, the percentage moves to 145 and the
  /// 1-wide field to 153.
  /// </summary>
  public class Report_Ogolem_Zaklad_waski_6_2 : TextOutputForm {
    /// <summary>
    /// Read needs this set through the Ogolem constructor; otherwise it throws
    /// NullReferenceException.
    /// </summary>
    private Ogolem parent;
    public Report_Ogolem_Zaklad_waski_6_2() {}
    public Report_Ogolem_Zaklad_waski_6_2(Ogolem parent) {
      this.parent = parent;
    }
    protected override int[] GetSize() {
      // Rows 0 to 5, two per group: ST on 0 and 1, WNP on 2 and 3, Razem z-d on 4 and 5.
      return new int[]{273, 6};
    }
    /// <summary>
    /// Uses 38 entries like szeroki_3_2 but in another order, since they are taken row by row:
    /// Data[3] lands at column 65 of row 0 in both forms, yet here Read stores it in
    /// v_ZAK_ST_WP_Milaro and there in v_ZAK_ST_Um_BO, so a record must be built for the form it is
    /// given to.
    /// </summary>
    protected override void Generate(OutputRecord record) {
      {{ // enterBlock
        {{ // enterBlock
          TextField(2, 0, 3, 1, (String)(record.Data[0]), TextOutputForm.HorizontalAlign.RIGHT);
          TextField(8, 0, 30, 1, (String)(record.Data[1]));
          // The ST, WNP and Razem z-d boxes all reach column 45 (43+2, 42+3 and 36+9), so the
          // group labels stop together with a gap before the W or U marker at 47.
          TextField(43, 0, 2, 1, "ST");
          TextField(47, 0, 1, 1, "W");
          // The W row takes Data[2] to [9]: six amounts at 49 to 129, the percentage at 145 and
          // the 1-wide field at 153.
          TextField(49, 0, 15, 1, (String)(record.Data[2]), TextOutputForm.HorizontalAlign.RIGHT);
          TextField(65, 0, 15, 1, (String)(record.Data[3]), TextOutputForm.HorizontalAlign.RIGHT);
          TextField(81, 0, 15, 1, (String)(record.Data[4]), TextOutputForm.HorizontalAlign.RIGHT);
          TextField(97, 0, 15, 1, (String)(record.Data[5]), TextOutputForm.HorizontalAlign.RIGHT);
          TextField(113, 0, 15, 1, (String)(record.Data[6]), TextOutputForm.HorizontalAlign.RIGHT);
          TextField(129, 0, 15, 1, (String)(record.Data[7]), TextOutputForm.HorizontalAlign.RIGHT);
          TextField(145, 0, 6, 1, (String)(record.Data[8]), TextOutputForm.HorizontalAlign.RIGHT);
          TextField(153, 0, 1, 1, (String)(record.Data[9]));
          // The U row leaves columns 97 and 129 empty, so its four entries, Data[10] to [13], land
          // at 49, 65, 81 and 113.
          TextField(47, 1, 1, 1, "U");
          TextField(49, 1, 15, 1, (String)(record.Data[10]), TextOutputForm.HorizontalAlign.RIGHT);
          TextField(65, 1, 15, 1, (String)(record.Data[11]), TextOutputForm.HorizontalAlign.RIGHT);
          TextField(81, 1, 15, 1, (String)(record.Data[12]), TextOutputForm.HorizontalAlign.RIGHT);
          TextField(113, 1, 15, 1, (String)(record.Data[13]), TextOutputForm.HorizontalAlign.RIGHT);
          // The WNP pair repeats the ST pair's layout on rows 2 and 3 with Data[14] to [25].
          TextField(42, 2, 3, 1, "WNP");
          TextField(47, 2, 1, 1, "W");
          TextField(49, 2, 15, 1, (String)(record.Data[14]), TextOutputForm.HorizontalAlign.RIGHT);
          TextField(65, 2, 15, 1, (String)(record.Data[15]), TextOutputForm.HorizontalAlign.RIGHT);
          TextField(81, 2, 15, 1, (String)(record.Data[16]), TextOutputForm.HorizontalAlign.RIGHT);
          TextField(97, 2, 15, 1, (String)(record.Data[17]), TextOutputForm.HorizontalAlign.RIGHT);
          TextField(113, 2, 15, 1, (String)(record.Data[18]), TextOutputForm.HorizontalAlign.RIGHT);
          TextField(129, 2, 15, 1, (String)(record.Data[19]), TextOutputForm.HorizontalAlign.RIGHT);
          TextField(145, 2, 6, 1, (String)(record.Data[20]), TextOutputForm.HorizontalAlign.RIGHT);
          TextField(153, 2, 1, 1, (String)(record.Data[21]));
          TextField(47, 3, 1, 1, "U");
          TextField(49, 3, 15, 1, (String)(record.Data[22]), TextOutputForm.HorizontalAlign.RIGHT);
          TextField(65, 3, 15, 1, (String)(record.Data[23]), TextOutputForm.HorizontalAlign.RIGHT);
          TextField(81, 3, 15, 1, (String)(record.Data[24]), TextOutputForm.HorizontalAlign.RIGHT);
          TextField(113, 3, 15, 1, (String)(record.Data[25]), TextOutputForm.HorizontalAlign.RIGHT);
          // The Razem z-d pair takes rows 4 and 5 with Data[26] to [37].
          TextField(36, 4, 9, 1, "Razem z-d");
          TextField(47, 4, 1, 1, "W");
          TextField(49, 4, 15, 1, (String)(record.Data[26]), TextOutputForm.HorizontalAlign.RIGHT);
          TextField(65, 4, 15, 1, (String)(record.Data[27]), TextOutputForm.HorizontalAlign.RIGHT);
          TextField(81, 4, 15, 1, (String)(record.Data[28]), TextOutputForm.HorizontalAlign.RIGHT);
          TextField(97, 4, 15, 1, (String)(record.Data[29]), TextOutputForm.HorizontalAlign.RIGHT);
          TextField(113, 4, 15, 1, (String)(record.Data[30]), TextOutputForm.HorizontalAlign.RIGHT);
          TextField(129, 4, 15, 1, (String)(record.Data[31]), TextOutputForm.HorizontalAlign.RIGHT);
          TextField(145, 4, 6, 1, (String)(record.Data[32]), TextOutputForm.HorizontalAlign.RIGHT);
          TextField(153, 4, 1, 1, (String)(record.Data[33]));
          TextField(47, 5, 1, 1, "U");
          TextField(49, 5, 15, 1, (String)(record.Data[34]), TextOutputForm.HorizontalAlign.RIGHT);
          TextField(65, 5, 15, 1, (String)(record.Data[35]), TextOutputForm.HorizontalAlign.RIGHT);
          TextField(81, 5, 15, 1, (String)(record.Data[36]), TextOutputForm.HorizontalAlign.RIGHT);
          TextField(113, 5, 15, 1, (String)(record.Data[37]), TextOutputForm.HorizontalAlign.RIGHT);
        }}
      }}
    }
    /// <summary>
    /// The W row and the U row of a group fill different members from the same columns. For
    /// example, column 65 gives WP_Milaro on row 0 and Um_Milaro on row 1. Keep row and member paired
    /// when reordering.
    /// </summary>
    public override void Read() {
      // Key and name are read from row 0 only; rows 1 to 5 have no key or name field.
      parent.parent.tableAMNKaSTra.SyZak_String = TextRead(2, 0, 3, 1);
      parent.parent.v_NaZak.nazwa_1 = Language.ValStr(TextRead(8, 0, 30, 1), parent.parent.v_NaZak.Formatnazwa_1);
      parent.parent.v_ZAK_ST_WP_BO.S_Kwota_String = TextRead(49, 0, 15, 1);
      parent.parent.v_ZAK_ST_WP_Milaro.S_Kwota_String = TextRead(65, 0, 15, 1);
      parent.parent.v_ZAK_ST_WP_Roz.S_Kwota_String = TextRead(81, 0, 15, 1);
      // UmBiez is read here from column 97 of the W row, whereas the szeroki forms read the same
      // member from column 145, so one member can sit at different columns across forms.
      parent.parent.v_ZAK_ST_UmBiez.S_Kwota_String = TextRead(97, 0, 15, 1);
      parent.parent.v_ZAK_ST_Brutto.S_Kwota_String = TextRead(113, 0, 15, 1);
      parent.parent.v_ZAK_ST_Netto.S_Kwota_String = TextRead(129, 0, 15, 1);
      parent.parent.v_ZAK_ST_Um.S_Procent_String = TextRead(145, 0, 6, 1);
      parent.parent.v_ZAK_ST_Um_BO.S_Kwota_String = TextRead(49, 1, 15, 1);
      parent.parent.v_ZAK_ST_Um_Milaro.S_Kwota_String = TextRead(65, 1, 15, 1);
      parent.parent.v_ZAK_ST_Um_Roz.S_Kwota_String = TextRead(81, 1, 15, 1);
      // On a U row column 113 is read into UmNarast, while the same column on the W row above gave
      // Brutto.
      parent.parent.v_ZAK_ST_UmNarast.S_Kwota_String = TextRead(113, 1, 15, 1);
      parent.parent.v_ZAK_WNP_WP_BO.S_Kwota_String = TextRead(49, 2, 15, 1);
      parent.parent.v_ZAK_WNP_WP_Milaro.S_Kwota_String = TextRead(65, 2, 15, 1);
      parent.parent.v_ZAK_WNP_WP_Roz.S_Kwota_String = TextRead(81, 2, 15, 1);
      parent.parent.v_ZAK_WNP_UmBiez.S_Kwota_String = TextRead(97, 2, 15, 1);
      parent.parent.v_ZAK_WNP_Brutto.S_Kwota_String = TextRead(113, 2, 15, 1);
      parent.parent.v_ZAK_WNP_Netto.S_Kwota_String = TextRead(129, 2, 15, 1);
      parent.parent.v_ZAK_WNP_Um.S_Procent_String = TextRead(145, 2, 6, 1);
      parent.parent.v_ZAK_WNP_Um_BO.S_Kwota_String = TextRead(49, 3, 15, 1);
      parent.parent.v_ZAK_WNP_Um_Milaro.S_Kwota_String = TextRead(65, 3, 15, 1);
      parent.parent.v_ZAK_WNP_Um_Roz.S_Kwota_String = TextRead(81, 3, 15, 1);
      parent.parent.v_ZAK_WNP_UmNarast.S_Kwota_String = TextRead(113, 3, 15, 1);
      // Rows 4 and 5 fill the unprefixed v_ZAK_ totals, the same members
      // Report_Ogolem_Zaklad_waski_2_3 fills from its two rows.
      parent.parent.v_ZAK_WP_BO.S_Kwota_String = TextRead(49, 4, 15, 1);
      parent.parent.v_ZAK_WP_Milaro.S_Kwota_String = TextRead(65, 4, 15, 1);
      parent.parent.v_ZAK_WP_Roz.S_Kwota_String = TextRead(81, 4, 15, 1);
      parent.parent.v_ZAK_UmBiez.S_Kwota_String = TextRead(97, 4, 15, 1);
      parent.parent.v_ZAK_Brutto.S_Kwota_String = TextRead(113, 4, 15, 1);
      parent.parent.v_ZAK_Netto.S_Kwota_String = TextRead(129, 4, 15, 1);
      parent.parent.v_ZAK_Um.S_Procent_String = TextRead(145, 4, 6, 1);
      parent.parent.v_ZAK_Um_BO.S_Kwota_String = TextRead(49, 5, 15, 1);
      parent.parent.v_ZAK_Um_Milaro.S_Kwota_String = TextRead(65, 5, 15, 1);
      parent.parent.v_ZAK_Um_Roz.S_Kwota_String = TextRead(81, 5, 15, 1);
      parent.parent.v_ZAK_UmNarast.S_Kwota_String = TextRead(113, 5, 15, 1);
    } // Read
  }
  /// <summary>
  /// Two-row narrow form for one group, a W row and a U row, with the group label taken from
  /// Data[2] at column 42 instead of fixed text.
  /// </summary>
  public class Report_Ogolem_Zaklad_waski_2_3 : TextOutputForm {
    /// <summary>
    /// Read needs this set through the Ogolem constructor, as in the other forms.
    /// </summary>
    private Ogolem parent;
    public Report_Ogolem_Zaklad_waski_2_3() {}
    public Report_Ogolem_Zaklad_waski_2_3(Ogolem parent) {
      this.parent = parent;
    }
    protected override int[] GetSize() {
      return new int[]{273, 2};
    }
    /// <summary>
    /// Needs Data[0] to [14]; each index after the label is one higher than on rows 0 and 1 of
    /// waski_6_2, so the W amount at 49 is Data[3] here and Data[2] there, and the U amount at 49
    /// is Data[11] here and Data[10] there.
    /// </summary>
    protected override void Generate(OutputRecord record) {
      {{ // enterBlock
        {{ // enterBlock
          TextField(2, 0, 3, 1, (String)(record.Data[0]), TextOutputForm.HorizontalAlign.RIGHT);
          TextField(8, 0, 30, 1, (String)(record.Data[1]));
          // The label in Data[2] is printed but not read back, so it only affects the output.
          TextField(42, 0, 3, 1, (String)(record.Data[2]));
          TextField(47, 0, 1, 1, "W");
          TextField(49, 0, 15, 1, (String)(record.Data[3]), TextOutputForm.HorizontalAlign.RIGHT);
          TextField(65, 0, 15, 1, (String)(record.Data[4]), TextOutputForm.HorizontalAlign.RIGHT);
          TextField(81, 0, 15, 1, (String)(record.Data[5]), TextOutputForm.HorizontalAlign.RIGHT);
          TextField(97, 0, 15, 1, (String)(record.Data[6]), TextOutputForm.HorizontalAlign.RIGHT);
          TextField(113, 0, 15, 1, (String)(record.Data[7]), TextOutputForm.HorizontalAlign.RIGHT);
          TextField(129, 0, 15, 1, (String)(record.Data[8]), TextOutputForm.HorizontalAlign.RIGHT);
          TextField(145, 0, 6, 1, (String)(record.Data[9]), TextOutputForm.HorizontalAlign.RIGHT);
          TextField(153, 0, 1, 1, (String)(record.Data[10]));
          // As in waski_6_2, the U row leaves columns 97 and 129 empty.
          TextField(47, 1, 1, 1, "U");
          TextField(49, 1, 15, 1, (String)(record.Data[11]), TextOutputForm.HorizontalAlign.RIGHT);
          TextField(65, 1, 15, 1, (String)(record.Data[12]), TextOutputForm.HorizontalAlign.RIGHT);
          TextField(81, 1, 15, 1, (String)(record.Data[13]), TextOutputForm.HorizontalAlign.RIGHT);
          TextField(113, 1, 15, 1, (String)(record.Data[14]), TextOutputForm.HorizontalAlign.RIGHT);
        }}
      }}
    }
    /// <summary>
    /// Fills the unprefixed v_ZAK_ members from a W row and a U row, the same members szeroki_1_3
    /// fills from a single row; the 1-wide field at 153 is not read.
    /// </summary>
    public override void Read() {
      parent.parent.tableAMNKaSTra.SyZak_String = TextRead(2, 0, 3, 1);
      parent.parent.v_NaZak.nazwa_1 = Language.ValStr(TextRead(8, 0, 30, 1), parent.parent.v_NaZak.Formatnazwa_1);
      parent.parent.v_ZAK_WP_BO.S_Kwota_String = TextRead(49, 0, 15, 1);
      parent.parent.v_ZAK_WP_Milaro.S_Kwota_String = TextRead(65, 0, 15, 1);
      parent.parent.v_ZAK_WP_Roz.S_Kwota_String = TextRead(81, 0, 15, 1);
      parent.parent.v_ZAK_UmBiez.S_Kwota_String = TextRead(97, 0, 15, 1);
      parent.parent.v_ZAK_Brutto.S_Kwota_String = TextRead(113, 0, 15, 1);
      parent.parent.v_ZAK_Netto.S_Kwota_String = TextRead(129, 0, 15, 1);
      parent.parent.v_ZAK_Um.S_Procent_String = TextRead(145, 0, 6, 1);
      parent.parent.v_ZAK_Um_BO.S_Kwota_String = TextRead(49, 1, 15, 1);
      parent.parent.v_ZAK_Um_Milaro.S_Kwota_String = TextRead(65, 1, 15, 1);
      parent.parent.v_ZAK_Um_Roz.S_Kwota_String = TextRead(81, 1, 15, 1);
      parent.parent.v_ZAK_UmNarast.S_Kwota_String = TextRead(113, 1, 15, 1);
    } // Read
  }
} // namespace
