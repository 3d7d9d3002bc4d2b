/*
 * Converts between one fixed-width text line of 266 columns and one row of the parent import's
 * tableRozKoszDodZd_KOP. Generate writes the 25 values of an output record at fixed column
 * offsets. Read takes text from the same offsets and widths and stores it into the parent's table
 * fields. A change to any field's column or width must be made in GetSize, Generate and Read
 * together, or written lines stop reading back correctly.
 */
using System;
using KMPRuntime.Lang ;
using KMPRuntime.Report ;


namespace ZenteNor.iImport_80_136
{
   public class Report_Import_RozKoszDodZd_KOP_Import_RozKoszDodZd_KOP : KMPRuntime.Report.TextOutputForm
   {
      /// <summary>
      /// Target of every assignment in Read; only the one-argument constructor sets it.
      /// </summary>
      private Import_RozKoszDodZd_KOP parent;
      // Konstruktor do projektowania
      public Report_Import_RozKoszDodZd_KOP_Import_RozKoszDodZd_KOP() {}

      public Report_Import_RozKoszDodZd_KOP_Import_RozKoszDodZd_KOP(Import_RozKoszDodZd_KOP parent)
      {
         this.parent=parent;
      }

      /// <summary>
      /// Width 266 by height 1 matches the layout: the last field starts at column 256 and is 10
      /// wide, so it ends at column 265 with columns counted from 0.
      /// </summary>
      protected override int[] GetSize()
      {
         return new Int32[] {266, 1};
      }

      /// <summary>
      /// Places record.Data[0] to Data[24] in order on the single line, at x offset and width per
      /// field. Each entry is cast to string, so Data needs at least 25 entries that are strings or
      /// null.
      /// </summary>
      protected override void Generate(KMPRuntime.Report.OutputRecord record)
      {
         // Fields are mostly separated by one blank column: the year fills columns 0 to 3, column
         // 4 stays empty and the month starts at 5.
         TextField(0,0,4,1,(string)record.Data[0],HorizontalAlign.Right);
         TextField(5,0,2,1,(string)record.Data[1],HorizontalAlign.Right);
         TextField(8,0,3,1,(string)record.Data[2],HorizontalAlign.Right);
         TextField(12,0,10,1,(string)record.Data[3]);
         TextField(23,0,2,1,(string)record.Data[4],HorizontalAlign.Right);
         TextField(26,0,3,1,(string)record.Data[5],HorizontalAlign.Right);
         TextField(30,0,7,1,(string)record.Data[6],HorizontalAlign.Right);
         TextField(38,0,15,1,(string)record.Data[7],HorizontalAlign.Right);
         TextField(54,0,15,1,(string)record.Data[8],HorizontalAlign.Right);
         TextField(70,0,15,1,(string)record.Data[9],HorizontalAlign.Right);
         TextField(86,0,15,1,(string)record.Data[10],HorizontalAlign.Right);
         TextField(102,0,15,1,(string)record.Data[11],HorizontalAlign.Right);
         TextField(118,0,15,1,(string)record.Data[12],HorizontalAlign.Right);
         TextField(134,0,15,1,(string)record.Data[13],HorizontalAlign.Right);
         // From here on, fields without an alignment argument use the default alignment, unlike
         // the right-aligned fields above.
         TextField(150,0,1,1,(string)record.Data[14]);
         TextField(152,0,3,1,(string)record.Data[15]);
         // No field covers columns 155 to 168 or 192 to 205, either here or in Read.
         TextField(169,0,3,1,(string)record.Data[16]);
         TextField(173,0,15,1,(string)record.Data[17]);
         TextField(189,0,3,1,(string)record.Data[18]);
         TextField(206,0,3,1,(string)record.Data[19]);
         TextField(210,0,15,1,(string)record.Data[20]);
         TextField(226,0,2,1,(string)record.Data[21],HorizontalAlign.Right);
         TextField(229,0,15,1,(string)record.Data[22]);
         TextField(245,0,10,1,(string)record.Data[23],HorizontalAlign.Right);
         TextField(256,0,10,1,(string)record.Data[24],HorizontalAlign.Right);
      }

      /// <summary>
      /// Mirrors Generate with the same x offsets and widths, so Data[n] comes back into the
      /// matching table field. Fields that have a _String property take the raw text through it.
      /// The rest go through Language.ValStr together with the format property of their own target.
      /// </summary>
      public override void Read()
      {
         parent.tableRozKoszDodZd_KOP.Rok.Rok_String=TextRead(0,0,4,1);
         parent.tableRozKoszDodZd_KOP.Miesiac.Miesiac_String=TextRead(5,0,2,1);
         parent.tableRozKoszDodZd_KOP.KRST.KRST_String=TextRead(8,0,3,1);
         parent.tableRozKoszDodZd_KOP.NrInw.S_Indeks=Language.ValStr(TextRead(12,0,10,1),this.parent.tableRozKoszDodZd_KOP.NrInw.FormatS_Indeks);
         parent.tableRozKoszDodZd_KOP.NrKol.Numer_String=TextRead(23,0,2,1);
         parent.tableRozKoszDodZd_KOP.SyZak.SY_zakladu_Z_String=TextRead(26,0,3,1);
         parent.tableRozKoszDodZd_KOP.SyStan.Konto_anal__String=TextRead(30,0,7,1);
         parent.tableRozKoszDodZd_KOP.AmBil.S_Kwota_String=TextRead(38,0,15,1);
         parent.tableRozKoszDodZd_KOP.AmPod.S_Kwota_String=TextRead(54,0,15,1);
         parent.tableRozKoszDodZd_KOP.AmNKUP.S_Kwota_String=TextRead(70,0,15,1);
         parent.tableRozKoszDodZd_KOP.FKAmPod.S_Kwota_String=TextRead(86,0,15,1);
         parent.tableRozKoszDodZd_KOP.FKAmNKUP.S_Kwota_String=TextRead(102,0,15,1);
         parent.tableRozKoszDodZd_KOP.KOP_FK_AmPod.S_Kwota_String=TextRead(118,0,15,1);
         parent.tableRozKoszDodZd_KOP.KOP_FK_AmNKUP.S_Kwota_String=TextRead(134,0,15,1);
         parent.tableRozKoszDodZd_KOP.WEdycji_String=TextRead(150,0,1,1);
         // Each ValStr call uses the format that belongs to the field being assigned, here
         // FormatKontoMPKSKUP.
         parent.tableRozKoszDodZd_KOP.KontoMPKSKUP=Language.ValStr(TextRead(152,0,3,1),this.parent.tableRozKoszDodZd_KOP.FormatKontoMPKSKUP);
         parent.tableRozKoszDodZd_KOP.GrZdSKUP.Symb_GRZ=Language.ValStr(TextRead(169,0,3,1),this.parent.tableRozKoszDodZd_KOP.GrZdSKUP.FormatSymb_GRZ);
         parent.tableRozKoszDodZd_KOP.SyZdarzSKUP.SYMB_Zdarzenia=Language.ValStr(TextRead(173,0,15,1),this.parent.tableRozKoszDodZd_KOP.SyZdarzSKUP.FormatSYMB_Zdarzenia);
         parent.tableRozKoszDodZd_KOP.KontoMPKNSKUP=Language.ValStr(TextRead(189,0,3,1),this.parent.tableRozKoszDodZd_KOP.FormatKontoMPKNSKUP);
         parent.tableRozKoszDodZd_KOP.GrZdNSKUP.Symb_GRZ=Language.ValStr(TextRead(206,0,3,1),this.parent.tableRozKoszDodZd_KOP.GrZdNSKUP.FormatSymb_GRZ);
         parent.tableRozKoszDodZd_KOP.SyZdarzNSKUP.SYMB_Zdarzenia=Language.ValStr(TextRead(210,0,15,1),this.parent.tableRozKoszDodZd_KOP.SyZdarzNSKUP.FormatSYMB_Zdarzenia);
         parent.tableRozKoszDodZd_KOP.LiczFK_String=TextRead(226,0,2,1);
         parent.tableRozKoszDodZd_KOP.NrDowFK.Nr_dokumentu_1=Language.ValStr(TextRead(229,0,15,1),this.parent.tableRozKoszDodZd_KOP.NrDowFK.FormatNr_dokumentu_1);
         // These two 10-column fields sit at 245 and 256, so the line ends exactly at the width
         // given by GetSize.
         parent.tableRozKoszDodZd_KOP.Zestaw_SKUP_String=TextRead(245,0,10,1);
         parent.tableRozKoszDodZd_KOP.Zestaw_NKUP_String=TextRead(256,0,10,1);
      }
   }
}
