using System.Data;
using RalsaDex;

namespace ZenteNor.Nowa_warstwa
{
	/// <summary>
	/// Carries the old year's rows of ParPKOdpis into the new year: for each of them Zapisz writes the row
	/// for every month from PAR_Data_BO to PAR_Data_BZ (its LW step finds or makes the month's row).
	/// </summary>
	public class ParPKOdpis333 : Przenies_do_nowego_roku<TableParPKOdpis>
	{
		/// <summary>The month Zapisz is writing.</summary>
		public DataData v_data = new DataData();
		public Zapisz TaskZapisz;

		public ParPKOdpis333(Nowa_warstwa parentControl) : base(parentControl, "Rok_S") { }

		public static ParPKOdpis333 Provide(Nowa_warstwa parentControl) { return new ParPKOdpis333(parentControl); }

		/// <summary>The old-year row being carried.</summary>
		public TableParPKOdpis tableParPKOdpis { get { return table; } }

		protected override void RowCopy(DataRowView row)
		{
			TaskZapisz = Zapisz.Provide(this);
			TaskZapisz.Run();
		}

		public override void Terminate() { if (TaskZapisz != null) { TaskZapisz.Terminate(); } }

		public override void CloseForm() { if (TaskZapisz != null) { TaskZapisz.CloseForm(); } }

		public override bool ProcessKeys(bool sendKeyBack) { if (TaskZapisz != null) { TaskZapisz.ProcessKeys(sendKeyBack); } return false; }
	}
}
