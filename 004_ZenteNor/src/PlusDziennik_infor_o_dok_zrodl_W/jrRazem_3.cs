/*
 * Holds two narrow three-row layouts for the level-3 income and expense subtotals, set out like
 * the narrow Razem_2 forms but with a 30-position label field. Generate takes seven strings
 * (label, two totals, two Całkowite and two Częściowe amounts) and right-aligns the amounts at
 * columns 129 and 145. Read copies rows 1 and 2 back into the *_3_* variables reached through
 * parent.parent.
 */
using KMPRuntime.Report;
using JetBrains.Annotations;

namespace ZenteNor.PlusDziennik_infor_o_dok_zrodl_W {
/// <summary>
/// Income form; its Data indexes must follow the seven-entry narrow order: label, WP and Um totals,
/// then Ca WP, Ca Um, Cz WP, Cz Um.
/// </summary>
[UsedImplicitly]
public class Report_Razem_3_Symbol_waski_P : TextOutputForm {
   private Razem_3 parent;

   #region --------------------- Constructors
   public Report_Razem_3_Symbol_waski_P () {
   }

   public Report_Razem_3_Symbol_waski_P (Razem_3 parent) {
      this.parent = parent;
   }
   #endregion
   protected override int[] GetSize () {
      return new int[] {
         273, 3
      };
   }

   protected override void Generate ([NotNull] OutputRecord record) {
      // The label field is 30 positions wide here, against 50 in the Razem_2 forms.
      TextField(0, 0, 30, 1, (string) record.Data[0]);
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
   /// Row 0 is not read back; only the Ca and Cz detail cells reach the *_3_* variables.
   /// </summary>
   public override void Read () {
      parent.parent.v_MilaroCa_3_WP.S_Kwota_String = TextRead(129, 1, 15, 1); 
      parent.parent.v_MilaroCa_3_Um.S_Kwota_String = TextRead(145, 1, 15, 1); 
      parent.parent.v_MilaroCz_3_WP.S_Kwota_String = TextRead(129, 2, 15, 1); 
      parent.parent.v_MilaroCz_3_Um.S_Kwota_String = TextRead(145, 2, 15, 1); 
   }
}




/// <summary>
/// Expense counterpart, writing back into the Roz*_3 WP and Um variables.
/// </summary>
[UsedImplicitly]
public class Report_Razem_3_Symbol_waski_R : TextOutputForm {
   private Razem_3 parent;

   #region --------------------- Constructors
   public Report_Razem_3_Symbol_waski_R () {
   }

   public Report_Razem_3_Symbol_waski_R (Razem_3 parent) {
      this.parent = parent;
   }
   #endregion
   protected override int[] GetSize () {
      return new int[] {
         273, 3
      };
   }

   protected override void Generate ([NotNull] OutputRecord record) {
      TextField(0, 0, 30, 1, (string) record.Data[0]);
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
      parent.parent.v_RozCa_3_WP.S_Kwota_String = TextRead(129, 1, 15, 1); 
      parent.parent.v_RozCa_3_Um.S_Kwota_String = TextRead(145, 1, 15, 1); 
      parent.parent.v_RozCz_3_WP.S_Kwota_String = TextRead(129, 2, 15, 1); 
      parent.parent.v_RozCz_3_Um.S_Kwota_String = TextRead(145, 2, 15, 1); 
   }
}
}
