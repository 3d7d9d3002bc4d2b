using System.Data;
using RalsaDex;

namespace ZenteNor.Nowa_warstwa
{
	/// <summary>
	/// Carries the old year's rows of PK_Odpis into the new year: for each of them Zapisz_1 writes the row
	/// for every month from PAR_Data_BO to PAR_Data_BZ (its LW step finds or makes the month's row).
	/// </summary>
	public class ParPKOdpis334 : Przenies_do_nowego_roku<TablePK_Odpis>
	{
		/// <summary>The month Zapisz_1 is writing.</summary>
		public DataData v_data = new DataData();
		public Zapisz_1 TaskZapisz_1;

		public ParPKOdpis334(Nowa_warstwa parentControl) : base(parentControl, "Rok") { }

		public static ParPKOdpis334 Provide(Nowa_warstwa parentControl) { return new ParPKOdpis334(parentControl); }

		/// <summary>The old-year row being carried.</summary>
		public TablePK_Odpis tablePK_Odpis { get { return table; } }

		protected override void RowCopy(DataRowView row)
		{
			TaskZapisz_1 = Zapisz_1.Provide(this);
			TaskZapisz_1.Run();
		}

		public override void Terminate() { if (TaskZapisz_1 != null) { TaskZapisz_1.Terminate(); } }

		public override void CloseForm() { if (TaskZapisz_1 != null) { TaskZapisz_1.CloseForm(); } }

		public override bool ProcessKeys(bool sendKeyBack) { if (TaskZapisz_1 != null) { TaskZapisz_1.ProcessKeys(sendKeyBack); } return false; }
	}
}
