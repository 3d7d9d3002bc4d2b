/*
 * Partial class derived from Import_2Table whose constructors pass the parent form and component
 * number to the base, with null and 0 as the defaults.
 */
using KMPRuntime.Lang;


namespace ZenteNor.iImport_80_136
{
  public partial class Import_Zestawy_zdarzen : Import_2Table
  {
    public Import_Zestawy_zdarzen()
      : this(null, 0)
    {
    }

    public Import_Zestawy_zdarzen(BaseForm parent, int componentNo)
      :base(parent, componentNo)
    {
    }

    public void test()
    {

    }
  }
}
