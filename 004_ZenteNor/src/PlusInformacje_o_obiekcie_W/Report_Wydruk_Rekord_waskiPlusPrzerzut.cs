/*
 * Lays out a two-row, 273-column record form that mixes fixed labels with twelve record values,
 * most of them right-aligned and joined by "/" and "." separators. Generate places Data[0] to
 * Data[11] in order across row 0 and then row 1. Read copies the same boxes back into fields of
 * the parent's tableAMNKaSTra and tableDokPrzerzLink149 parts. Both methods rely on identical
 * (column, row, width, height) boxes, so a field moved in one must also be moved in the other.
 */
using KMPRuntime;
using Lang = KMPRuntime.Lang;
using Report = KMPRuntime.Report;
using ZenteNor;
using RalsaDex;

namespace ZenteNor.PlusInformacje_o_obiekcie_W {
public class Report_Wydruk_Rekord_waskiPlusPrzerzut : Report.TextOutputForm {
   
   private Wydruk   parent; 
   
   public Report_Wydruk_Rekord_waskiPlusPrzerzut() : base() {}
   public Report_Wydruk_Rekord_waskiPlusPrzerzut(Wydruk   parent) : base() {
      this.parent = parent;
   }
   protected override int[] GetSize() {
      return new int[]{273, 2};
   }
   protected override void Generate(Report.OutputRecord record) {
      TextField(0, 0, 28, 1,  "Miejsce pobytu: na pocz.mc-a");
      // Each value box starts where the label or separator before it ends: the box at column 29
      // with width 3 covers columns 29 to 31, "/" sits at 32, and the next box covers 33 to 39.
      TextField(29, 0, 3, 1,  @record.Data[0], Report.TextOutputForm.HorizontalAlign.right);
      TextField(32, 0, 1, 1,  "/");
      TextField(33, 0, 7, 1,  @record.Data[1], Report.TextOutputForm.HorizontalAlign.right);
      TextField(40, 0, 1, 1,  "/");
      TextField(41, 0, 7, 1,  @record.Data[2], Report.TextOutputForm.HorizontalAlign.right);
      TextField(49, 0, 8, 1,  "aktualne");
      TextField(58, 0, 3, 1,  @record.Data[3], Report.TextOutputForm.HorizontalAlign.right);
      TextField(61, 0, 1, 1,  "/");
      TextField(62, 0, 7, 1,  @record.Data[4], Report.TextOutputForm.HorizontalAlign.right);
      TextField(69, 0, 1, 1,  "/");
      TextField(70, 0, 7, 1,  @record.Data[5], Report.TextOutputForm.HorizontalAlign.right);
      TextField(79, 0, 5, 1,  "Stan/");
      // Data[6] and Data[7] are the 2-wide and 4-wide boxes at columns 84 and 87, with "." between
      // them, and Read returns them as Miesiac_String and Rok_String.
      TextField(84, 0, 2, 1,  @record.Data[6], Report.TextOutputForm.HorizontalAlign.right);
      TextField(86, 0, 1, 1,  ".");
      TextField(87, 0, 4, 1,  @record.Data[7], Report.TextOutputForm.HorizontalAlign.right);
      TextField(0, 1, 4, 1,  "KRŚT");
      TextField(5, 1, 3, 1,  @record.Data[8], Report.TextOutputForm.HorizontalAlign.right);
      TextField(9, 1, 7, 1,  "DSP/WNP");
      // This 6-wide box for Data[9] is the only value box that Read does not copy back.
      TextField(17, 1, 6, 1,  @record.Data[9]);
      TextField(24, 1, 7, 1,  "Nr inw.");
      TextField(32, 1, 12, 1,  @record.Data[10]);
      TextField(45, 1, 5, 1,  "Nazwa");
      TextField(51, 1, 40, 1,  @record.Data[11]);
   }

   override public void Read() {
      // The row 0 boxes and KRST are assigned as raw text to _String properties, while NrInw and
      // Nazwa below are parsed through ValStr with each field's own format.
      parent.tableAMNKaSTra.SyZak_String = TextRead(29, 0, 3, 1);
      parent.tableAMNKaSTra.SyStan_String = TextRead(33, 0, 7, 1);
      parent.tableAMNKaSTra.SyMod_String = TextRead(41, 0, 7, 1);
      parent.tableDokPrzerzLink149.PartSyZak.SY_zakladu_Z_String = TextRead(58, 0, 3, 1);
      parent.tableDokPrzerzLink149.PartSyStan.Konto_anal__String = TextRead(62, 0, 7, 1);
      parent.tableDokPrzerzLink149.PartSyMod.Konto_anal__String = TextRead(70, 0, 7, 1);
      parent.tableAMNKaSTra.Miesiac_String = TextRead(84, 0, 2, 1);
      parent.tableAMNKaSTra.Rok_String = TextRead(87, 0, 4, 1);
      parent.tableAMNKaSTra.KRST_String = TextRead(5, 1, 3, 1);
      parent.tableAMNKaSTra.NrInw = Lang.Language.ValStr(TextRead(32, 1, 12, 1), parent.tableAMNKaSTra.FormatNrInw);
      parent.tableAMNKaSTra.Nazwa = Lang.Language.ValStr(TextRead(51, 1, 40, 1), parent.tableAMNKaSTra.FormatNazwa);
   }
 
}
} // end of namespace AMor.PlusInformacje_o_obiekcie_W
