/*
 * Prints the one-row page-end marker, a fixed "... c.d." label followed by a centered page number
 * and one more value, and reads the page number back.
 */
using KMPRuntime;
using KMPRuntime.Lang;
using KMPRuntime.Report;

namespace ZenteNor.PlusAnalit_zest_obr_i_stan_mat_W
{
public class Report_Wydruk_Koniec_STR_15 : TextOutputForm
{
	Wydruk parent;

	public Report_Wydruk_Koniec_STR_15()
	{
	}

	public Report_Wydruk_Koniec_STR_15(Wydruk parent)
	  {
	    this.parent = parent;
	  } 

	override protected int[] GetSize()
	{
		int[] size = {273, 1};
		return size;
	}

	override protected void Generate(OutputRecord record)
	{
		TextField( 3, 0, 8, 1, "... c.d.");
		TextField( 12, 0, 4, 1, (string)record.Data[0], TextOutputForm.HorizontalAlign.CENTER);
		TextField( 17, 0, 1, 1, (string)record.Data[1]);
	}

	public override void Read()
	{
		// The page number is read from columns 12–15, the same cell Generate centers it in, so
		// those coordinates must change together.
		parent.parent.parent.v_NR_Strony_wydruku_String = TextRead( 12, 0, 4, 1);
	}

}

}
