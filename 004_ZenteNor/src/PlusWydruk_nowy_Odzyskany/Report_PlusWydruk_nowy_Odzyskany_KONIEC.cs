/*
 * Defines a two-row text output block. Generate writes the record's first two values into rows 0
 * and 1, and Read converts the second row back into the parent's page-header print line. Read
 * dereferences parent, so it needs the constructor that takes one.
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
  public class Report_PlusWydruk_nowy_Odzyskany_KONIEC : TextOutputForm
  {
    private PlusWydruk_nowy_Odzyskany parent;
    
    public Report_PlusWydruk_nowy_Odzyskany_KONIEC()
      : base()
    {
    }
  	
    public Report_PlusWydruk_nowy_Odzyskany_KONIEC(PlusWydruk_nowy_Odzyskany parent): base()
    {
      this.parent = parent;
    }
    
    protected override int[] GetSize()
    {
      return new int[]{273, 2};
    }
    
    protected override void Generate(OutputRecord record)
    {
      base.TextField(0, 0, 272, 1, (string)(record.Data[0]));
      // Uses width 270, the same width that Read uses for this row.
      base.TextField(0, 1, 270, 1, (string)(record.Data[1]));
    }
    
    public override void Read()
    {
      // ValStr converts the text with the target field's own format.
      parent.v_Linia_nagl_strony.Linia_wydruku = Language.ValStr(base.TextRead(0, 1, 270, 1),parent.v_Linia_nagl_strony.FormatLinia_wydruku);
    }
  }
}
