/*
 * Lays out a one-row continuation line in a 273-wide form: a fixed label, record.Data[0]
 * right-aligned in four cells and record.Data[1] in one cell. Read copies those four cells back up
 * the parent chain.
 */
using System.ComponentModel.Design;
using KMPRuntime.Lang;
using KMPRuntime.Report;

namespace ZenteNor.PlusWydruk_nowy_Odzyskany
{
	public class Report_Wydruk_Koniec_STR_9 : TextOutputForm
	{
		private Wydruk parent;
		/// <summary>
		/// Leaves parent null, so Read would throw here.
		/// </summary>
		public Report_Wydruk_Koniec_STR_9() : base()
		{
		}

		public Report_Wydruk_Koniec_STR_9(Wydruk parent) : this()
		{
			this.parent = parent;
		}

		protected override int[] GetSize()
		{
			return new int[2]
			{
				273,
				1
			};
		}

		protected override void Generate(OutputRecord record)
		{
			TextField(3, 0, 8, 1, "... c.d.");
			TextField(12, 0, 4, 1, (string)record.Data[0], TextOutputForm.HorizontalAlign.Right);
			TextField(17, 0, 1, 1, (string)record.Data[1]);
		}

		public override void Read()
		{
			parent.parent.parent.v_NR_Strony_wydruku_String = TextRead(12, 0, 4, 1);
		}
	}
}
