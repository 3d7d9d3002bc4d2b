/*
 * Defines a one-row text output block. Generate writes the record's first value and Read stores
 * that row in parent.L5. Read dereferences parent, so the instance must come from the constructor
 * that takes one.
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
  public class Report_PlusWydruk_nowy_Odzyskany_L5 : TextOutputForm
  {
    private PlusWydruk_nowy_Odzyskany parent;
    
    public Report_PlusWydruk_nowy_Odzyskany_L5()
      : base()
    {
    }
  	
    public Report_PlusWydruk_nowy_Odzyskany_L5(PlusWydruk_nowy_Odzyskany parent): base()
    {
      this.parent = parent;
    }
    
    protected override int[] GetSize()
    {
      return new int[]{273, 1};
    }
    
    protected override void Generate(OutputRecord record)
    {
      // The cast throws for non-string data and lets null through.
      base.TextField(0, 0, 272, 1, (string)(record.Data[0]));
    }
    
    public override void Read()
    {
      // Uses L5's own format for the conversion.
      parent.L5.Linia_wydruku = Language.ValStr(base.TextRead(0, 0, 272, 1),parent.L5.FormatLinia_wydruku);
    }
  }
}
