/*
 * Defines a three-row text output block. Generate writes the record's first three values into rows
 * 0, 1 and 2, and Read converts rows back into parent.L1's print line. Read needs the
 * parent-taking constructor, because the parameterless one leaves parent null.
 */
using System.Data.SqlClient;
using System.Windows.Forms;
using KMPRuntime.Report;
using KMPRuntime.Auth;
using KMPRuntime.Flow;
using KMPRuntime.Attribute;
using KMPRuntime.Lang;

namespace ZenteNor.PlusWydruk_nowy_Odzyskany
{
  public class Report_PlusWydruk_nowy_Odzyskany_Przerwanie_wydruku : TextOutputForm
  {
    private PlusWydruk_nowy_Odzyskany parent;
    
    public Report_PlusWydruk_nowy_Odzyskany_Przerwanie_wydruku()
      : base()
    {
    }
  	
    public Report_PlusWydruk_nowy_Odzyskany_Przerwanie_wydruku(PlusWydruk_nowy_Odzyskany parent): base()
    {
      this.parent = parent;
    }
    
    protected override int[] GetSize()
    {
      // The second value, 3, matches the three TextField calls in Generate.
      return new int[]{273, 3};
    }
    
    protected override void Generate(OutputRecord record)
    {
      // Generate indexes Data up to position 2, and each cast throws on a non-string value.
      base.TextField(0, 0, 272, 1, (string)(record.Data[0]));
      base.TextField(0, 1, 272, 1, (string)(record.Data[1]));
      base.TextField(0, 2, 272, 1, (string)(record.Data[2]));
    }
    
    public override void Read()
    {
      parent.L1.Linia_wydruku = Language.ValStr(base.TextRead(0, 0, 272, 1),parent.L1.FormatLinia_wydruku);
      parent.L1.Linia_wydruku = Language.ValStr(base.TextRead(0, 2, 272, 1),parent.L1.FormatLinia_wydruku);
    }
  }
}
