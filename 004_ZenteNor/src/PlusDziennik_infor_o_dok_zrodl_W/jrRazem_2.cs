/*
 * Prints the subtotal block of the journal printout. It prints up to two lines, one for income
 * (Milaro*) amounts and one for expense (Roz*) amounts, and each line has three rows: a total row,
 * a Całkowite row and a Częściowe row. Razem_2.Run registers an ExecutionControl on FormStack and
 * drives RowLoadData and RowInitialize. RowInitialize reads the amounts held on the parent Wydruk
 * and picks the wide or narrow layout from P_Szeroki two levels further up. It then formats every
 * value to a string and appends the chosen form type with that data to IODrukarkaEkranPlik. Each
 * form's Generate places those strings at fixed columns, and Read copies the printed detail
 * amounts back into the Wydruk's S_Kwota_String fields.
 */
using KMPRuntime.Attribute;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Report;
using JetBrains.Annotations;

namespace ZenteNor.PlusDziennik_infor_o_dok_zrodl_W {
/// <summary>
/// Wide income layout with the amounts at columns 161, 177 and 193. Row 0 holds the label and the
/// combined totals, row 1 the Ca amounts and row 2 the Cz amounts.
/// </summary>
[UsedImplicitly]
public class Report_Razem_2_Symbol_szeroki_P : TextOutputForm {
   /// <summary>
   /// Read reaches the amount variables through parent.parent, so it needs the constructor that
   /// takes a Razem_2; the parameterless one leaves this field unset.
   /// </summary>
   private Razem_2 parent;

   #region --------------------- Constructors
   public Report_Razem_2_Symbol_szeroki_P () {
   }

   public Report_Razem_2_Symbol_szeroki_P (Razem_2 parent) {
      this.parent = parent;
   }
   #endregion
   /// <summary>
   /// The second value, 3, matches the rows 0 to 2 that Generate and Read use.
   /// </summary>
   protected override int[] GetSize () {
      return new int[] {
         273, 3
      };
   }

   /// <summary>
   /// Data must be the ten strings built by the wide income branch of RowInitialize: [0] label,
   /// [1..3] Ca+Cz totals for WP, Um and OdpBiez, [4..6] the Ca amounts, [7..9] the Cz amounts.
   /// Every entry is cast to string, so a non-string entry throws here.
   /// </summary>
   protected override void Generate ([NotNull] OutputRecord record) {
      TextField(0, 0, 50, 1, (string) record.Data[0]);
      TextField(51, 0, 15, 1, "Razem przychody");
      TextField(161, 0, 15, 1, (string) record.Data[1], HorizontalAlign.Right);
      TextField(177, 0, 15, 1, (string) record.Data[2], HorizontalAlign.Right);
      TextField(193, 0, 15, 1, (string) record.Data[3], HorizontalAlign.Right);
      TextField(57, 1, 16, 1, "w tym: Całkowite");
      TextField(161, 1, 15, 1, (string) record.Data[4], HorizontalAlign.Right);
      TextField(177, 1, 15, 1, (string) record.Data[5], HorizontalAlign.Right);
      TextField(193, 1, 15, 1, (string) record.Data[6], HorizontalAlign.Right);
      TextField(64, 2, 9, 1, "Częściowe");
      TextField(161, 2, 15, 1, (string) record.Data[7], HorizontalAlign.Right);
      TextField(177, 2, 15, 1, (string) record.Data[8], HorizontalAlign.Right);
      TextField(193, 2, 15, 1, (string) record.Data[9], HorizontalAlign.Right);
   }

   /// <summary>
   /// Only rows 1 and 2 are read back, into the Ca and Cz variables in the same column order as
   /// Generate. Row 0 is not read, since its values are sums RowInitialize derives from these same
   /// variables.
   /// </summary>
   public override void Read () {
      parent.parent.v_MilaroCa_2_WP.S_Kwota_String = TextRead(161, 1, 15, 1); 
      parent.parent.v_MilaroCa_2_Um.S_Kwota_String = TextRead(177, 1, 15, 1); 
      parent.parent.v_MilaroCa_2_OdpBiez.S_Kwota_String = TextRead(193, 1, 15, 1); 
      parent.parent.v_MilaroCz_2_WP.S_Kwota_String = TextRead(161, 2, 15, 1); 
      parent.parent.v_MilaroCz_2_Um.S_Kwota_String = TextRead(177, 2, 15, 1); 
      parent.parent.v_MilaroCz_2_OdpBiez.S_Kwota_String = TextRead(193, 2, 15, 1); 
   }
}




/// <summary>
/// Expense counterpart of the wide income form: same rows and columns, the caption "Razem
/// rozchody", and Read writes into the Roz* variables instead of the Milaro* ones.
/// </summary>
[UsedImplicitly]
public class Report_Razem_2_Symbol_szeroki_R : TextOutputForm {
   private Razem_2 parent;

   #region --------------------- Constructors
   public Report_Razem_2_Symbol_szeroki_R () {
   }

   public Report_Razem_2_Symbol_szeroki_R (Razem_2 parent) {
      this.parent = parent;
   }
   #endregion
   protected override int[] GetSize () {
      return new int[] {
         273, 3
      };
   }

   protected override void Generate ([NotNull] OutputRecord record) {
      TextField(0, 0, 50, 1, (string) record.Data[0]);
      // The field width of 14 equals the caption's length, one less than "Razem przychody".
      TextField(51, 0, 14, 1, "Razem rozchody");
      TextField(161, 0, 15, 1, (string) record.Data[1], HorizontalAlign.Right);
      TextField(177, 0, 15, 1, (string) record.Data[2], HorizontalAlign.Right);
      TextField(193, 0, 15, 1, (string) record.Data[3], HorizontalAlign.Right);
      TextField(57, 1, 16, 1, "w tym: Całkowite");
      TextField(161, 1, 15, 1, (string) record.Data[4], HorizontalAlign.Right);
      TextField(177, 1, 15, 1, (string) record.Data[5], HorizontalAlign.Right);
      TextField(193, 1, 15, 1, (string) record.Data[6], HorizontalAlign.Right);
      TextField(64, 2, 9, 1, "Częściowe");
      TextField(161, 2, 15, 1, (string) record.Data[7], HorizontalAlign.Right);
      TextField(177, 2, 15, 1, (string) record.Data[8], HorizontalAlign.Right);
      TextField(193, 2, 15, 1, (string) record.Data[9], HorizontalAlign.Right);
   }

   public override void Read () {
      parent.parent.v_RozCa_2_WP.S_Kwota_String = TextRead(161, 1, 15, 1); 
      parent.parent.v_RozCa_2_Um.S_Kwota_String = TextRead(177, 1, 15, 1); 
      parent.parent.v_RozCa_2_OdpBiez.S_Kwota_String = TextRead(193, 1, 15, 1); 
      parent.parent.v_RozCz_2_WP.S_Kwota_String = TextRead(161, 2, 15, 1); 
      parent.parent.v_RozCz_2_Um.S_Kwota_String = TextRead(177, 2, 15, 1); 
      parent.parent.v_RozCz_2_OdpBiez.S_Kwota_String = TextRead(193, 2, 15, 1); 
   }
}




/// <summary>
/// Narrow income layout that has only WP and Um columns, at 129 and 145. Its seven Data entries are
/// the label, two totals, two Ca and two Cz amounts, in the order built by the narrow branch of
/// RowInitialize.
/// </summary>
[UsedImplicitly]
public class Report_Razem_2_Symbol_waski_P : TextOutputForm {
   private Razem_2 parent;

   #region --------------------- Constructors
   public Report_Razem_2_Symbol_waski_P () {
   }

   public Report_Razem_2_Symbol_waski_P (Razem_2 parent) {
      this.parent = parent;
   }
   #endregion
   protected override int[] GetSize () {
      return new int[] {
         273, 3
      };
   }

   protected override void Generate ([NotNull] OutputRecord record) {
      TextField(0, 0, 50, 1, (string) record.Data[0]);
      TextField(51, 0, 15, 1, "Razem przychody");
      TextField(129, 0, 15, 1, (string) record.Data[1], HorizontalAlign.Right);
      TextField(145, 0, 15, 1, (string) record.Data[2], HorizontalAlign.Right);
      TextField(57, 1, 16, 1, "w tym: Całkowite");
      TextField(129, 1, 15, 1, (string) record.Data[3], HorizontalAlign.Right);
      TextField(145, 1, 15, 1, (string) record.Data[4], HorizontalAlign.Right);
      TextField(64, 2, 9, 1, "Częściowe");
      TextField(129, 2, 15, 1, (string) record.Data[5], HorizontalAlign.Right);
      TextField(145, 2, 15, 1, (string) record.Data[6], HorizontalAlign.Right);
   }

   /// <summary>
   /// Reads back four detail cells; the OdpBiez variables are not touched because this layout has
   /// no column for them.
   /// </summary>
   public override void Read () {
      parent.parent.v_MilaroCa_2_WP.S_Kwota_String = TextRead(129, 1, 15, 1); 
      parent.parent.v_MilaroCa_2_Um.S_Kwota_String = TextRead(145, 1, 15, 1); 
      parent.parent.v_MilaroCz_2_WP.S_Kwota_String = TextRead(129, 2, 15, 1); 
      parent.parent.v_MilaroCz_2_Um.S_Kwota_String = TextRead(145, 2, 15, 1); 
   }
}




/// <summary>
/// Narrow expense counterpart, reading back into the Roz* WP and Um variables only.
/// </summary>
[UsedImplicitly]
public class Report_Razem_2_Symbol_waski_R : TextOutputForm {
   private Razem_2 parent;

   #region --------------------- Constructors
   public Report_Razem_2_Symbol_waski_R () {
   }

   public Report_Razem_2_Symbol_waski_R (Razem_2 parent) {
      this.parent = parent;
   }
   #endregion
   protected override int[] GetSize () {
      return new int[] {
         273, 3
      };
   }

   protected override void Generate ([NotNull] OutputRecord record) {
      TextField(0, 0, 50, 1, (string) record.Data[0]);
      TextField(51, 0, 14, 1, "Razem rozchody");
      TextField(129, 0, 15, 1, (string) record.Data[1], HorizontalAlign.Right);
      TextField(145, 0, 15, 1, (string) record.Data[2], HorizontalAlign.Right);
      TextField(57, 1, 16, 1, "w tym: Całkowite");
      TextField(129, 1, 15, 1, (string) record.Data[3], HorizontalAlign.Right);
      TextField(145, 1, 15, 1, (string) record.Data[4], HorizontalAlign.Right);
      TextField(64, 2, 9, 1, "Częściowe");
      TextField(129, 2, 15, 1, (string) record.Data[5], HorizontalAlign.Right);
      TextField(145, 2, 15, 1, (string) record.Data[6], HorizontalAlign.Right);
   }

   public override void Read () {
      parent.parent.v_RozCa_2_WP.S_Kwota_String = TextRead(129, 1, 15, 1); 
      parent.parent.v_RozCa_2_Um.S_Kwota_String = TextRead(145, 1, 15, 1); 
      parent.parent.v_RozCz_2_WP.S_Kwota_String = TextRead(129, 2, 15, 1); 
      parent.parent.v_RozCz_2_Um.S_Kwota_String = TextRead(145, 2, 15, 1); 
   }
}




/// <summary>
/// Razem_2 itself holds no amounts. parent (a Wydruk) holds the v_* variables, parent.parent
/// supplies IODrukarkaEkranPlik, and parent.parent.parent supplies P_Szeroki and P_Klucz.
/// </summary>
public class Razem_2 {
   #region --------------------- Constructors
   /// <summary>
   /// Sets reflect but not parent, so RowInitialize cannot run on an instance built this way.
   /// </summary>
   public Razem_2 () {
      RegisterFields();
   }

   public Razem_2 ([NotNull] Wydruk parentControl) {
      parent = parentControl;
      RegisterFields();
   }
   #endregion --------------------- Constructors

   /// <summary>
   /// Builds a new instance bound to parentControl on every call.
   /// </summary>
   public static Razem_2 Provide ([NotNull] Wydruk parentControl) {
      return new Razem_2(parentControl);
   }

   /// <summary>
   /// Appends zero, one or two lines per call, depending on which of the two groups of six amounts
   /// has a non-zero value. The "Ogółem" label is printed once only. It goes on the income line
   /// whenever that line is printed, because its label test repeats the guard. It goes on the
   /// expense line only when all six income amounts are zero. Example: all Milaro* are 0 and RozCa
   /// WP is 200.00, so only the expense line appears, and it carries the label.
   /// </summary>
   private void RowInitialize () {
      // The wide layout covers three amount kinds (WP, Um, OdpBiez); the narrow branch below
      // covers only WP and Um.
      if (parent.parent.parent.P_Szeroki.Tak_Nie_P) {
         // The income line is printed only if at least one of the six Milaro* amounts is non-zero.
         // When they are all zero, the line is omitted entirely rather than printed with zeros.
         if (parent.v_MilaroCa_2_WP.S_Kwota != 0 || parent.v_MilaroCa_2_Um.S_Kwota != 0 || 
                      parent.v_MilaroCa_2_OdpBiez.S_Kwota != 0 || parent.v_MilaroCz_2_WP.S_Kwota != 0 || 
                      parent.v_MilaroCz_2_Um.S_Kwota != 0 || parent.v_MilaroCz_2_OdpBiez.S_Kwota != 0) {
            // The label is "Ogółem " followed by a part chosen by P_Klucz. "B" adds the zakład
            // number and NaZak, "C" adds the Konto_anal_ number and NaStan, "D" adds "nr inw.",
            // and any other key adds nothing. The label is fitted to the 50-position mask of field
            // 0. Totals add Ca and Cz per kind: WP Ca 100.00 and Cz 50.00 print 150.00 in row 0,
            // 100.00 in row 1 and 50.00 in row 2.
            parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Razem_2_Symbol_szeroki_P), new object[] {
               Language.Str(parent.v_MilaroCa_2_WP.S_Kwota != 0 || parent.v_MilaroCa_2_Um.S_Kwota != 0 || parent.v_MilaroCa_2_OdpBiez.S_Kwota != 0 || parent.v_MilaroCz_2_WP.S_Kwota != 0 || parent.v_MilaroCz_2_Um.S_Kwota != 0 || parent.v_MilaroCz_2_OdpBiez.S_Kwota != 0 ? "Ogółem " + (Strings.StrEquals(parent.parent.parent.P_Klucz, "B") ? "zakład " + Language.Str(parent.tableROB_DokOper_Dzienik.SyZak.SY_zakladu_Z, "#3P0Z0") + " " + parent.tableAMSZaklLink74.NaZak : (Strings.StrEquals(parent.parent.parent.P_Klucz, "C") ? "stanowisko kosztów " + Language.Str(parent.tableROB_DokOper_Dzienik.SyStan.Konto_anal_, "#7P0Z0") + " " + parent.tableAMStanKoszLink80.NaStan : (Strings.StrEquals(parent.parent.parent.P_Klucz, "D") ? "nr inw." : ""))) : "", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
               Language.Str(parent.v_MilaroCz_2_WP.S_Kwota + parent.v_MilaroCa_2_WP.S_Kwota, "N#########.##C"),
               Language.Str(parent.v_MilaroCz_2_Um.S_Kwota + parent.v_MilaroCa_2_Um.S_Kwota, "N#########.##C"),
               Language.Str(parent.v_MilaroCa_2_OdpBiez.S_Kwota + parent.v_MilaroCz_2_OdpBiez.S_Kwota, "N#########.##C"),
               Language.Str(parent.v_MilaroCa_2_WP.S_Kwota, "N#########.##C"),
               Language.Str(parent.v_MilaroCa_2_Um.S_Kwota, "N#########.##C"),
               Language.Str(parent.v_MilaroCa_2_OdpBiez.S_Kwota, "N#########.##C"),
               Language.Str(parent.v_MilaroCz_2_WP.S_Kwota, "N#########.##C"),
               Language.Str(parent.v_MilaroCz_2_Um.S_Kwota, "N#########.##C"),
               Language.Str(parent.v_MilaroCz_2_OdpBiez.S_Kwota, "N#########.##C")
            }, new object[0], new object[0]);
         }
         // Guarded on the six Roz* amounts only, so this line is printed whether or not the income
         // line was printed.
         if (parent.v_RozCa_2_WP.S_Kwota != 0 || parent.v_RozCa_2_Um.S_Kwota != 0 ||
                         parent.v_RozCa_2_OdpBiez.S_Kwota != 0 || parent.v_RozCz_2_WP.S_Kwota != 0 || 
                         parent.v_RozCz_2_Um.S_Kwota != 0 || parent.v_RozCz_2_OdpBiez.S_Kwota != 0) {
            // The label test is the inverse of the income one: the label is non-empty only when
            // all six Milaro* amounts are zero, which keeps it from appearing twice when both
            // lines print.
            parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Razem_2_Symbol_szeroki_R), new object[] {
               Language.Str(parent.v_MilaroCa_2_WP.S_Kwota == 0 && parent.v_MilaroCa_2_Um.S_Kwota == 0 && parent.v_MilaroCa_2_OdpBiez.S_Kwota == 0 && parent.v_MilaroCz_2_WP.S_Kwota == 0 && parent.v_MilaroCz_2_Um.S_Kwota == 0 && parent.v_MilaroCz_2_OdpBiez.S_Kwota == 0 ? "Ogółem " + (Strings.StrEquals(parent.parent.parent.P_Klucz, "B") ? "zakład " + Language.Str(parent.tableROB_DokOper_Dzienik.SyZak.SY_zakladu_Z, "#3P0Z0") + " " + parent.tableAMSZaklLink74.NaZak : (Strings.StrEquals(parent.parent.parent.P_Klucz, "C") ? "stanowisko kosztów " + Language.Str(parent.tableROB_DokOper_Dzienik.SyStan.Konto_anal_, "#7P0Z0") + " " + parent.tableAMStanKoszLink80.NaStan : (Strings.StrEquals(parent.parent.parent.P_Klucz, "D") ? "nr inw." : ""))) : "", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
               Language.Str(parent.v_RozCa_2_WP.S_Kwota + parent.v_RozCz_2_WP.S_Kwota, "N#########.##C"),
               Language.Str(parent.v_RozCz_2_Um.S_Kwota + parent.v_RozCa_2_Um.S_Kwota, "N#########.##C"),
               Language.Str(parent.v_RozCa_2_OdpBiez.S_Kwota + parent.v_RozCz_2_OdpBiez.S_Kwota, "N#########.##C"),
               Language.Str(parent.v_RozCa_2_WP.S_Kwota, "N#########.##C"),
               Language.Str(parent.v_RozCa_2_Um.S_Kwota, "N#########.##C"),
               Language.Str(parent.v_RozCa_2_OdpBiez.S_Kwota, "N#########.##C"),
               Language.Str(parent.v_RozCz_2_WP.S_Kwota, "N#########.##C"),
               Language.Str(parent.v_RozCz_2_Um.S_Kwota, "N#########.##C"),
               Language.Str(parent.v_RozCz_2_OdpBiez.S_Kwota, "N#########.##C")
            }, new object[0], new object[0]);
         }
      }
      // Narrow layout: same guards and label rules as the wide branch, but the data arrays have
      // seven entries instead of ten.
      if (!parent.parent.parent.P_Szeroki.Tak_Nie_P) {
         if (parent.v_MilaroCa_2_WP.S_Kwota != 0 || parent.v_MilaroCa_2_Um.S_Kwota != 0 || 
                      parent.v_MilaroCa_2_OdpBiez.S_Kwota != 0 || parent.v_MilaroCz_2_WP.S_Kwota != 0 || 
                      parent.v_MilaroCz_2_Um.S_Kwota != 0 || parent.v_MilaroCz_2_OdpBiez.S_Kwota != 0) {
            // The array order must match Report_Razem_2_Symbol_waski_P.Generate: label, WP total,
            // Um total, Ca WP, Ca Um, Cz WP, Cz Um.
            parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Razem_2_Symbol_waski_P), new object[] {
               Language.Str(parent.v_MilaroCa_2_WP.S_Kwota != 0 || parent.v_MilaroCa_2_Um.S_Kwota != 0 || parent.v_MilaroCa_2_OdpBiez.S_Kwota != 0 || parent.v_MilaroCz_2_WP.S_Kwota != 0 || parent.v_MilaroCz_2_Um.S_Kwota != 0 || parent.v_MilaroCz_2_OdpBiez.S_Kwota != 0 ? "Ogółem " + (Strings.StrEquals(parent.parent.parent.P_Klucz, "B") ? "zakład " + Language.Str(parent.tableROB_DokOper_Dzienik.SyZak.SY_zakladu_Z, "#3P0Z0") + " " + parent.tableAMSZaklLink74.NaZak : (Strings.StrEquals(parent.parent.parent.P_Klucz, "C") ? "stanowisko kosztów " + Language.Str(parent.tableROB_DokOper_Dzienik.SyStan.Konto_anal_, "#7P0Z0") + " " + parent.tableAMStanKoszLink80.NaStan : (Strings.StrEquals(parent.parent.parent.P_Klucz, "D") ? "nr inw." : ""))) : "", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
               Language.Str(parent.v_MilaroCz_2_WP.S_Kwota + parent.v_MilaroCa_2_WP.S_Kwota, "N#########.##C"),
               Language.Str(parent.v_MilaroCz_2_Um.S_Kwota + parent.v_MilaroCa_2_Um.S_Kwota, "N#########.##C"),
               Language.Str(parent.v_MilaroCa_2_WP.S_Kwota, "N#########.##C"),
               Language.Str(parent.v_MilaroCa_2_Um.S_Kwota, "N#########.##C"),
               Language.Str(parent.v_MilaroCz_2_WP.S_Kwota, "N#########.##C"),
               Language.Str(parent.v_MilaroCz_2_Um.S_Kwota, "N#########.##C")
            }, new object[0], new object[0]);
         }
         if (parent.v_RozCa_2_WP.S_Kwota != 0 || parent.v_RozCa_2_Um.S_Kwota != 0 ||
                         parent.v_RozCa_2_OdpBiez.S_Kwota != 0 || parent.v_RozCz_2_WP.S_Kwota != 0 || 
                         parent.v_RozCz_2_Um.S_Kwota != 0 || parent.v_RozCz_2_OdpBiez.S_Kwota != 0) {
            // Same single-label rule as the wide expense line; the label appears here only when no
            // income amount is non-zero.
            parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Razem_2_Symbol_waski_R), new object[] {
               Language.Str(parent.v_MilaroCa_2_WP.S_Kwota == 0 && parent.v_MilaroCa_2_Um.S_Kwota == 0 && parent.v_MilaroCa_2_OdpBiez.S_Kwota == 0 && parent.v_MilaroCz_2_WP.S_Kwota == 0 && parent.v_MilaroCz_2_Um.S_Kwota == 0 && parent.v_MilaroCz_2_OdpBiez.S_Kwota == 0 ? "Ogółem " + (Strings.StrEquals(parent.parent.parent.P_Klucz, "B") ? "zakład " + Language.Str(parent.tableROB_DokOper_Dzienik.SyZak.SY_zakladu_Z, "#3P0Z0") + " " + parent.tableAMSZaklLink74.NaZak : (Strings.StrEquals(parent.parent.parent.P_Klucz, "C") ? "stanowisko kosztów " + Language.Str(parent.tableROB_DokOper_Dzienik.SyStan.Konto_anal_, "#7P0Z0") + " " + parent.tableAMStanKoszLink80.NaStan : (Strings.StrEquals(parent.parent.parent.P_Klucz, "D") ? "nr inw." : ""))) : "", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
               Language.Str(parent.v_RozCa_2_WP.S_Kwota + parent.v_RozCz_2_WP.S_Kwota, "N#########.##C"),
               Language.Str(parent.v_RozCz_2_Um.S_Kwota + parent.v_RozCa_2_Um.S_Kwota, "N#########.##C"),
               Language.Str(parent.v_RozCa_2_WP.S_Kwota, "N#########.##C"),
               Language.Str(parent.v_RozCa_2_Um.S_Kwota, "N#########.##C"),
               Language.Str(parent.v_RozCz_2_WP.S_Kwota, "N#########.##C"),
               Language.Str(parent.v_RozCz_2_Um.S_Kwota, "N#########.##C")
            }, new object[0], new object[0]);
         }
      }
   }

      /// <summary>
      /// Order of steps: create and push the execution control, loop while RowLoadData accepts the
      /// next row number, call Terminate, pop the control and drop the form instances.
      /// </summary>
      public virtual void Run () {
         executionControl = new ExecutionControl('M', true, true, true, true);
         textDataRazem_2_Symbol_szeroki_P = new Report_Razem_2_Symbol_szeroki_P(this);
         textDataRazem_2_Symbol_szeroki_R = new Report_Razem_2_Symbol_szeroki_R(this);
         textDataRazem_2_Symbol_waski_P = new Report_Razem_2_Symbol_waski_P(this);
         textDataRazem_2_Symbol_waski_R = new Report_Razem_2_Symbol_waski_R(this);
         // The control stays on FormStack for the whole row loop and Terminate, and is removed
         // only afterwards.
         FormStack.Stack.Add(executionControl);
         // With the RowLoadData shown, the body runs at most once. If CurrentDataRow starts at -1,
         // row 0 is loaded and CurrentDataRow becomes 0, so the next call returns false. Otherwise
         // no row is processed at all.
         for (int c = 0; RowLoadData(c); c++) {
            RowInitialize();
            executionControl.ApplicationEvents();
         }
         Terminate();
         FormStack.Stack.Remove(executionControl);
         // These fields hold form instances only while Run is active.
         textDataRazem_2_Symbol_szeroki_P = null;
         textDataRazem_2_Symbol_szeroki_R = null;
         textDataRazem_2_Symbol_waski_P = null;
         textDataRazem_2_Symbol_waski_R = null;
      }

      public virtual void Terminate () {
      }

      public virtual void CloseForm () {
      }

      /// <summary>
      /// Keys are disabled while a row loads and re-enabled on every return path.
      /// </summary>
      public virtual bool RowLoadData (int RowNumber) {
      executionControl.DisableKeys = true;
      bool returnValue;
      bool errorFlag = true;
      // errorFlag is always true at this point, so any CurrentDataRow other than -1 ends the loop.
      if (executionControl.CurrentDataRow != -1) {
         if (errorFlag) {
            executionControl.DisableKeys = false;
            return false;
         }
      }
      returnValue = DataInitialize(RowNumber);
      // CurrentDataRow is recorded before the result is checked, which is what makes the following
      // call stop.
      executionControl.CurrentDataRow = RowNumber;
      if (returnValue) {
         executionControl.DisableKeys = false;
         return true;
      }
      executionControl.DisableKeys = false;
      return false;
   }
   /// <summary>
   /// Returns true for every row number; the amounts come from the parent Wydruk, not from a row
   /// loaded here.
   /// </summary>
   private bool DataInitialize (int RowNumber) {
      return true;
   }

   /// <summary>
   /// Replaced in each Run. RowLoadData reads and writes its CurrentDataRow and DisableKeys, so
   /// RowLoadData needs Run to have set this field first.
   /// </summary>
   public ExecutionControl executionControl;
    /// <summary>
    /// Set by RegisterFields in both constructors.
    /// </summary>
    public FieldStack reflect;
    /// <summary>
    /// RowInitialize reads the v_* amounts and the table links from this object.
    /// </summary>
    [ParentProgram(false, true)] public Wydruk parent;
    private Report_Razem_2_Symbol_szeroki_P textDataRazem_2_Symbol_szeroki_P;
    private Report_Razem_2_Symbol_szeroki_R textDataRazem_2_Symbol_szeroki_R;
    private Report_Razem_2_Symbol_waski_P textDataRazem_2_Symbol_waski_P;
    private Report_Razem_2_Symbol_waski_R textDataRazem_2_Symbol_waski_R;
      /// <summary>
      /// Returns false whatever sendKeyBack is.
      /// </summary>
      public virtual bool ProcessKeys (bool sendKeyBack) {
      return false;
   }
   private void RegisterFields () {
      reflect = new FieldStack(this, false);
   }
}
}
