/*
 * Prints a one-row continuation line with the literal "... c.d." and two record values. Read
 * copies one value back to a field three parent levels up.
 */
namespace ZenteNor.PlusAnal_zest_amort_z_ulga_inw_W {
using KMPRuntime.Lang;

using KMPRuntime.Report;

public class Report_Wydruk_Koniec_STR_12 : TextOutputForm
{
	private Wydruk parent;

	public Report_Wydruk_Koniec_STR_12()
	{
	}

	public Report_Wydruk_Koniec_STR_12(Wydruk parent)
	{
		this.parent = parent;
	}

	protected override int[] GetSize()
	{
		return new int[]{273, 1};
	}

	protected override void Generate(OutputRecord record)
	{
		this.TextField(3,0,8,1,"... c.d.");
		this.TextField(12,0,4,1,(string)record.Data[0], HorizontalAlign.Right);
		this.TextField(17,0,1,1,(string)record.Data[1]);
	}

	public override void Read()
	{
		// These are the coordinates of the right-aligned Data[0] field, so the raw printed text is
		// stored unparsed. This needs the constructor that takes a Wydruk; after the parameterless
		// one, parent stays null and Read throws.
		this.parent.parent.parent.v_NR_Strony_wydruku_String = this.TextRead(12,0,4,1);
	}
}

} // namespace AMor.PlusAnal_zest_amort_z_ulga_inw_W
