using System.Windows.Forms;
using KMPRuntime.Lang;
using KMPRuntime;
using KMPRuntime.Report;
using RalsaDex;


namespace ZenteNor.iExport_150_211
{
    public class Report_Export_DefPrzegl_Export_DefPrzegl: KMPRuntime.Report.TextOutputForm
     {
     /// <summary>
     /// Set only by the second constructor; Read reaches the table through it.
     /// </summary>
     Export_DefPrzegl parent;


     // Constructors


     public Report_Export_DefPrzegl_Export_DefPrzegl(): base () 
     {
   }


     public Report_Export_DefPrzegl_Export_DefPrzegl(Export_DefPrzegl parent): base () 
     {
     this.parent = parent;
   }


     /// <summary>
     /// The last field starts at column 158 with width 1, so 159 columns on one row covers it.
     /// </summary>
     protected override int[] GetSize()
     {
     int[] result = {159,1};
     return result;
   }


     protected override void Generate(KMPRuntime.Report.OutputRecord record)
     {
     // Arguments run column, row, width, height, with one blank column between fields: 0–5, then
     // 7–16. Each Data element is cast to string.
     TextField(0,0,6,1,(string)record.Data[0]);
     TextField(7,0,10,1,(string)record.Data[1]);
     TextField(18,0,4,1,(string)record.Data[2],TextOutputForm.HorizontalAlign.Right);
     TextField(23,0,4,1,(string)record.Data[3],TextOutputForm.HorizontalAlign.Right);
     TextField(28,0,30,1,(string)record.Data[4]);
     TextField(59,0,60,1,(string)record.Data[5]);
     TextField(120,0,4,1,(string)record.Data[6],TextOutputForm.HorizontalAlign.Right);
     TextField(125,0,30,1,(string)record.Data[7]);
     TextField(156,0,1,1,(string)record.Data[8]);
     TextField(158,0,1,1,(string)record.Data[9]);
   }


     public override void Read()
     {
     // Text fields go through Language.ValStr with their format. The _String fields take the raw
     // text as read.
     parent.tableDefPrzegl.BAZA.SySlownik = Language.ValStr(TextRead(0,0,6,1),parent.tableDefPrzegl.BAZA.FormatSySlownik);
     parent.tableDefPrzegl.Symbol.Operator = Language.ValStr(TextRead(7,0,10,1),parent.tableDefPrzegl.Symbol.FormatOperator);
     parent.tableDefPrzegl.NrKolumny.Nr_kolejny_String = TextRead(18,0,4,1);
     parent.tableDefPrzegl.PoleZBazy.Nr_kolejny_String = TextRead(23,0,4,1);
     parent.tableDefPrzegl.Picturea.Tresc = Language.ValStr(TextRead(28,0,30,1),parent.tableDefPrzegl.Picturea.FormatTresc);
     parent.tableDefPrzegl.OpisKolumny.NazwaTresc_operacji = Language.ValStr(TextRead(59,0,60,1),parent.tableDefPrzegl.OpisKolumny.FormatNazwaTresc_operacji);
     parent.tableDefPrzegl.SzerKolumny.Nr_kolejny_String = TextRead(120,0,4,1);
     parent.tableDefPrzegl.WOLNY1.Nazwa = Language.ValStr(TextRead(125,0,30,1),parent.tableDefPrzegl.WOLNY1.FormatNazwa);
     parent.tableDefPrzegl.WOLNY2.Tak_Nie_P_String = TextRead(156,0,1,1);
     parent.tableDefPrzegl.Podsumowywac.Tak_Nie_P_String = TextRead(158,0,1,1);
   }


   }
}
