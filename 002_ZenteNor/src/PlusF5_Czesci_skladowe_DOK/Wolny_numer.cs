using KMPRuntime.Lang;
using RalsaDex;

namespace ZenteNor.PlusF5_Czesci_skladowe_DOK
{
	/// <summary>
	/// The free part number Edycja proposes for a new part: Wolny_nr_czkastra's work (one past the
	/// highest number of the asset's parts and of the document's parts), handed back in
	/// RET_Wolny_numer.
	/// </summary>
	public class Wolny_numer : Wolny_nr_czkastra
	{
		private DataNrCzSkl data_RET_Wolny_numer = new DataNrCzSkl();
		public virtual DataNrCzSkl RET_Wolny_numer { get { return data_RET_Wolny_numer; } }

		public Wolny_numer(Edycja parentControl) : base(parentControl)
		{
			data_RET_Wolny_numer.Register(reflect, "RET_Wolny_numer");
		}

		public static new Wolny_numer Provide(Edycja parentControl)
		{
			return new Wolny_numer(parentControl);
		}

		public virtual void Run(int? ParamRET_Wolny_numer)
		{
			if (ParamRET_Wolny_numer != null)
				RET_Wolny_numer.field_NrCzSkl = ParamRET_Wolny_numer.Value;
			Run();
			RET_Wolny_numer.NrCzSkl = parent.v_NrKolCzSklad.NrCzSkl;
		}
	}
}
