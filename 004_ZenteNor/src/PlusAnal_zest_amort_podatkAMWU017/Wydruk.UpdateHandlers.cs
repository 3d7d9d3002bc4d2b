/*
 * Recomputes derived amounts on a form whenever source amounts in tableROB_KASTRA change, and
 * loads single rows from filtered data sources into link objects. Each Update_ handler picks the
 * RR or the MM variant of a field by parent.parent.P_narast.Tak_Nie_P, writes the result into a v_
 * amount and then calls BindControls, so BindControls sees the new value. Each LoadTableRow method
 * sets paired Min/Max query parameters to the same value, which makes each range a single value.
 * It then calls ReinitSource and copies row 0 into its link object, or resets that object's fields
 * to zero or empty strings when no row exists. Handlers and loaders share state only through
 * tableROB_KASTRA, the parent chain and the v_ and link fields.
 */
using System;
using System.Windows.Forms;
using System.Data;
using RalsaDex;
using KMPRuntime.Database;
namespace ZenteNor.PlusAnal_zest_amort_podatkAMWU017
{
  public partial class Wydruk : Form
{
#region Model

	/// <summary>
	/// Runs when the MM overall-disposal amortization changes, although the recomputed value
	/// depends on the flag and may come from the RR fields instead.
	/// </summary>
	private void Update_AmPodRozOgMMTableROB_KASTRA(object sender, EventArgs e)
	{

// When the flag is true: a nonzero AmPodRozOgRR is used as is. Otherwise UmRozOgRR is used only if
// it is positive and at least one of AmPodBORR, AmPodBiezRR, AmPodKorRR or UmPrzychRR is positive,
// and 0 is used if not. Example: AmPodRozOgRR 0, UmRozOgRR 500, AmPodBiezRR 20 gives 500. With
// every one of those four at 0 it gives 0, and AmPodRozOgRR 300 gives 300. The MM branch applies
// the same rule to the MM fields.
v_OG_Rozch_P15.S_Kwota = parent.parent.P_narast.Tak_Nie_P ? (tableROB_KASTRA.AmPodRozOgRR == 0m ? (tableROB_KASTRA.UmRozOgRR.S_Kwota > 0m && (tableROB_KASTRA.AmPodBORR.S_Kwota > 0m || tableROB_KASTRA.AmPodBiezRR.S_Kwota > 0m || tableROB_KASTRA.AmPodKorRR.S_Kwota > 0m || tableROB_KASTRA.UmPrzychRR.S_Kwota > 0m) ? tableROB_KASTRA.UmRozOgRR.S_Kwota : 0m) : tableROB_KASTRA.AmPodRozOgRR) : (tableROB_KASTRA.AmPodRozOgMM == 0m ? (tableROB_KASTRA.UmRozOgMM.S_Kwota > 0m && (tableROB_KASTRA.AmPodBOMM.S_Kwota > 0m || tableROB_KASTRA.AmPodBiezMM.S_Kwota > 0m || tableROB_KASTRA.AmPodKorMM.S_Kwota > 0m || tableROB_KASTRA.UmPrzychMM.S_Kwota > 0m) ? tableROB_KASTRA.UmRozOgMM.S_Kwota : 0m) : tableROB_KASTRA.AmPodRozOgMM);

BindControls();

	}
	/// <summary>
	/// The disposal amount UmRozOgMM is an input of the P15 rule, so a change to it recomputes
	/// v_OG_Rozch_P15 with the identical expression.
	/// </summary>
	private void Update_UmRozOgMMTableROB_KASTRA(object sender, EventArgs e)
	{

v_OG_Rozch_P15.S_Kwota = parent.parent.P_narast.Tak_Nie_P ? (tableROB_KASTRA.AmPodRozOgRR == 0m ? (tableROB_KASTRA.UmRozOgRR.S_Kwota > 0m && (tableROB_KASTRA.AmPodBORR.S_Kwota > 0m || tableROB_KASTRA.AmPodBiezRR.S_Kwota > 0m || tableROB_KASTRA.AmPodKorRR.S_Kwota > 0m || tableROB_KASTRA.UmPrzychRR.S_Kwota > 0m) ? tableROB_KASTRA.UmRozOgRR.S_Kwota : 0m) : tableROB_KASTRA.AmPodRozOgRR) : (tableROB_KASTRA.AmPodRozOgMM == 0m ? (tableROB_KASTRA.UmRozOgMM.S_Kwota > 0m && (tableROB_KASTRA.AmPodBOMM.S_Kwota > 0m || tableROB_KASTRA.AmPodBiezMM.S_Kwota > 0m || tableROB_KASTRA.AmPodKorMM.S_Kwota > 0m || tableROB_KASTRA.UmPrzychMM.S_Kwota > 0m) ? tableROB_KASTRA.UmRozOgMM.S_Kwota : 0m) : tableROB_KASTRA.AmPodRozOgMM);

BindControls();

	}
	/// <summary>
	/// The MM and RR handlers for partial disposal run the same assignment, so a change in either
	/// field recomputes v_CZ_Rozch_P16 from whichever variant the flag selects.
	/// </summary>
	private void Update_AmPodRozCzMMTableROB_KASTRA(object sender, EventArgs e)
	{

// No fallback here, unlike P15: the selected variant is copied even when it is zero.
v_CZ_Rozch_P16.S_Kwota = parent.parent.P_narast.Tak_Nie_P ? tableROB_KASTRA.AmPodRozCzRR.S_Kwota : tableROB_KASTRA.AmPodRozCzMM.S_Kwota;

BindControls();

	}
	private void Update_AmPodRozCzRRTableROB_KASTRA(object sender, EventArgs e)
	{

v_CZ_Rozch_P16.S_Kwota = parent.parent.P_narast.Tak_Nie_P ? tableROB_KASTRA.AmPodRozCzRR.S_Kwota : tableROB_KASTRA.AmPodRozCzMM.S_Kwota;

BindControls();

	}
	/// <summary>
	/// Current amortization feeds the P15 rule as one of its alternative conditions, so this
	/// handler recomputes P15 as well as the current amount itself.
	/// </summary>
	private void Update_AmPodBiezRRTableROB_KASTRA(object sender, EventArgs e)
	{

v_OG_Rozch_P15.S_Kwota = parent.parent.P_narast.Tak_Nie_P ? (tableROB_KASTRA.AmPodRozOgRR == 0m ? (tableROB_KASTRA.UmRozOgRR.S_Kwota > 0m && (tableROB_KASTRA.AmPodBORR.S_Kwota > 0m || tableROB_KASTRA.AmPodBiezRR.S_Kwota > 0m || tableROB_KASTRA.AmPodKorRR.S_Kwota > 0m || tableROB_KASTRA.UmPrzychRR.S_Kwota > 0m) ? tableROB_KASTRA.UmRozOgRR.S_Kwota : 0m) : tableROB_KASTRA.AmPodRozOgRR) : (tableROB_KASTRA.AmPodRozOgMM == 0m ? (tableROB_KASTRA.UmRozOgMM.S_Kwota > 0m && (tableROB_KASTRA.AmPodBOMM.S_Kwota > 0m || tableROB_KASTRA.AmPodBiezMM.S_Kwota > 0m || tableROB_KASTRA.AmPodKorMM.S_Kwota > 0m || tableROB_KASTRA.UmPrzychMM.S_Kwota > 0m) ? tableROB_KASTRA.UmRozOgMM.S_Kwota : 0m) : tableROB_KASTRA.AmPodRozOgMM);

// Copies the current amortization variant chosen by the flag.
v_Am_Pod_Biez.S_Kwota = parent.parent.P_narast.Tak_Nie_P ? tableROB_KASTRA.AmPodBiezRR.S_Kwota : tableROB_KASTRA.AmPodBiezMM.S_Kwota;

BindControls();

	}
	/// <summary>
	/// MM counterpart of the current-amortization handler, with the same two assignments in the
	/// same order.
	/// </summary>
	private void Update_AmPodBiezMMTableROB_KASTRA(object sender, EventArgs e)
	{

v_OG_Rozch_P15.S_Kwota = parent.parent.P_narast.Tak_Nie_P ? (tableROB_KASTRA.AmPodRozOgRR == 0m ? (tableROB_KASTRA.UmRozOgRR.S_Kwota > 0m && (tableROB_KASTRA.AmPodBORR.S_Kwota > 0m || tableROB_KASTRA.AmPodBiezRR.S_Kwota > 0m || tableROB_KASTRA.AmPodKorRR.S_Kwota > 0m || tableROB_KASTRA.UmPrzychRR.S_Kwota > 0m) ? tableROB_KASTRA.UmRozOgRR.S_Kwota : 0m) : tableROB_KASTRA.AmPodRozOgRR) : (tableROB_KASTRA.AmPodRozOgMM == 0m ? (tableROB_KASTRA.UmRozOgMM.S_Kwota > 0m && (tableROB_KASTRA.AmPodBOMM.S_Kwota > 0m || tableROB_KASTRA.AmPodBiezMM.S_Kwota > 0m || tableROB_KASTRA.AmPodKorMM.S_Kwota > 0m || tableROB_KASTRA.UmPrzychMM.S_Kwota > 0m) ? tableROB_KASTRA.UmRozOgMM.S_Kwota : 0m) : tableROB_KASTRA.AmPodRozOgMM);

v_Am_Pod_Biez.S_Kwota = parent.parent.P_narast.Tak_Nie_P ? tableROB_KASTRA.AmPodBiezRR.S_Kwota : tableROB_KASTRA.AmPodBiezMM.S_Kwota;

BindControls();

	}
	/// <summary>
	/// Correction amortization is also one of the P15 conditions, so P15 is recomputed before the
	/// correction amount.
	/// </summary>
	private void Update_AmPodKorRRTableROB_KASTRA(object sender, EventArgs e)
	{

v_OG_Rozch_P15.S_Kwota = parent.parent.P_narast.Tak_Nie_P ? (tableROB_KASTRA.AmPodRozOgRR == 0m ? (tableROB_KASTRA.UmRozOgRR.S_Kwota > 0m && (tableROB_KASTRA.AmPodBORR.S_Kwota > 0m || tableROB_KASTRA.AmPodBiezRR.S_Kwota > 0m || tableROB_KASTRA.AmPodKorRR.S_Kwota > 0m || tableROB_KASTRA.UmPrzychRR.S_Kwota > 0m) ? tableROB_KASTRA.UmRozOgRR.S_Kwota : 0m) : tableROB_KASTRA.AmPodRozOgRR) : (tableROB_KASTRA.AmPodRozOgMM == 0m ? (tableROB_KASTRA.UmRozOgMM.S_Kwota > 0m && (tableROB_KASTRA.AmPodBOMM.S_Kwota > 0m || tableROB_KASTRA.AmPodBiezMM.S_Kwota > 0m || tableROB_KASTRA.AmPodKorMM.S_Kwota > 0m || tableROB_KASTRA.UmPrzychMM.S_Kwota > 0m) ? tableROB_KASTRA.UmRozOgMM.S_Kwota : 0m) : tableROB_KASTRA.AmPodRozOgMM);

// Copies the correction variant chosen by the flag.
v_Am_Pod_Kor.S_Kwota = parent.parent.P_narast.Tak_Nie_P ? tableROB_KASTRA.AmPodKorRR.S_Kwota : tableROB_KASTRA.AmPodKorMM.S_Kwota;

BindControls();

	}
	/// <summary>
	/// MM counterpart of the correction handler, with identical assignments.
	/// </summary>
	private void Update_AmPodKorMMTableROB_KASTRA(object sender, EventArgs e)
	{

v_OG_Rozch_P15.S_Kwota = parent.parent.P_narast.Tak_Nie_P ? (tableROB_KASTRA.AmPodRozOgRR == 0m ? (tableROB_KASTRA.UmRozOgRR.S_Kwota > 0m && (tableROB_KASTRA.AmPodBORR.S_Kwota > 0m || tableROB_KASTRA.AmPodBiezRR.S_Kwota > 0m || tableROB_KASTRA.AmPodKorRR.S_Kwota > 0m || tableROB_KASTRA.UmPrzychRR.S_Kwota > 0m) ? tableROB_KASTRA.UmRozOgRR.S_Kwota : 0m) : tableROB_KASTRA.AmPodRozOgRR) : (tableROB_KASTRA.AmPodRozOgMM == 0m ? (tableROB_KASTRA.UmRozOgMM.S_Kwota > 0m && (tableROB_KASTRA.AmPodBOMM.S_Kwota > 0m || tableROB_KASTRA.AmPodBiezMM.S_Kwota > 0m || tableROB_KASTRA.AmPodKorMM.S_Kwota > 0m || tableROB_KASTRA.UmPrzychMM.S_Kwota > 0m) ? tableROB_KASTRA.UmRozOgMM.S_Kwota : 0m) : tableROB_KASTRA.AmPodRozOgMM);

v_Am_Pod_Kor.S_Kwota = parent.parent.P_narast.Tak_Nie_P ? tableROB_KASTRA.AmPodKorRR.S_Kwota : tableROB_KASTRA.AmPodKorMM.S_Kwota;

BindControls();

	}
	/// <summary>
	/// The MM and RR handlers both write v_WP_Przych from the flag-selected variant.
	/// </summary>
	private void Update_WPPrzychMMTableROB_KASTRA(object sender, EventArgs e)
	{

v_WP_Przych.S_Kwota = parent.parent.P_narast.Tak_Nie_P ? tableROB_KASTRA.WPPrzychRR.S_Kwota : tableROB_KASTRA.WPPrzychMM.S_Kwota;

BindControls();

	}
	private void Update_WPPrzychRRTableROB_KASTRA(object sender, EventArgs e)
	{

v_WP_Przych.S_Kwota = parent.parent.P_narast.Tak_Nie_P ? tableROB_KASTRA.WPPrzychRR.S_Kwota : tableROB_KASTRA.WPPrzychMM.S_Kwota;

BindControls();

	}
   /// <summary>
   /// Loads the row for the year in v0_rok and the unit in tableROB_KASTRA.SyZak into
   /// tableAMSZaklLink79.
   /// </summary>
   private void LoadTableRow79tableAMSZakl()
        {
	if (DataSource79tableAMSZakl != null)
	{

// Min and Max get the same prepared year, so the filter matches that one year.
DataSource79tableAMSZakl.AddQuery("RokMin", tableAMSZaklLink79.PrepareRok(parent.parent.v0_rok.Rok));
DataSource79tableAMSZakl.AddQuery("RokMax", tableAMSZaklLink79.PrepareRok(parent.parent.v0_rok.Rok));
// The unit filter likewise uses one value for both bounds, taken from the current tableROB_KASTRA
// row.
DataSource79tableAMSZakl.AddQuery("SyZakMin", tableAMSZaklLink79.PrepareSyZak(tableROB_KASTRA.SyZak.SY_zakladu_Z));
DataSource79tableAMSZakl.AddQuery("SyZakMax", tableAMSZaklLink79.PrepareSyZak(tableROB_KASTRA.SyZak.SY_zakladu_Z));

// ReinitSource follows the AddQuery calls, so the reinitialized source uses the new parameters.
DataSource79tableAMSZakl.ReinitSource();
	}
	if (DataSource79tableAMSZakl != null)
	{
// Only row 0 is read; any further matching rows are ignored.
if (DataSource79tableAMSZakl.HasRow(0))
{
DataRowView NewReadDataRowView = DataSource79tableAMSZakl.ReadRow(0);

// Identity is read first, then each column the link exposes.
tableAMSZaklLink79.ReadIdentity(NewReadDataRowView);
tableAMSZaklLink79.ReadRok(NewReadDataRowView);
tableAMSZaklLink79.ReadSyZak(NewReadDataRowView);
tableAMSZaklLink79.ReadNaZak(NewReadDataRowView);


}
else
{

// With no matching row the link is reset to identity defaults, zero numbers and empty names, so
// values from an earlier lookup do not remain.
tableAMSZaklLink79.ResetIdentity();
tableAMSZaklLink79.Rok = 0L;
tableAMSZaklLink79.SyZak = 0L;
tableAMSZaklLink79.NaZak = "";




}
}
	}
   /// <summary>
   /// Same pattern as the previous loader, with a third key, SyStan, taken from
   /// tableROB_KASTRA.SyStan.Konto_anal_.
   /// </summary>
   private void LoadTableRow85tableAMStanKosz()
        {
	if (DataSource85tableAMStanKosz != null)
	{

DataSource85tableAMStanKosz.AddQuery("RokMin", tableAMStanKoszLink85.PrepareRok(parent.parent.v0_rok.Rok));
DataSource85tableAMStanKosz.AddQuery("RokMax", tableAMStanKoszLink85.PrepareRok(parent.parent.v0_rok.Rok));
DataSource85tableAMStanKosz.AddQuery("SyZakMin", tableAMStanKoszLink85.PrepareSyZak(tableROB_KASTRA.SyZak.SY_zakladu_Z));
DataSource85tableAMStanKosz.AddQuery("SyZakMax", tableAMStanKoszLink85.PrepareSyZak(tableROB_KASTRA.SyZak.SY_zakladu_Z));
// The SyStan bounds also share one value, so together with year and unit the query selects one
// exact key.
DataSource85tableAMStanKosz.AddQuery("SyStanMin", tableAMStanKoszLink85.PrepareSyStan(tableROB_KASTRA.SyStan.Konto_anal_));
DataSource85tableAMStanKosz.AddQuery("SyStanMax", tableAMStanKoszLink85.PrepareSyStan(tableROB_KASTRA.SyStan.Konto_anal_));

DataSource85tableAMStanKosz.ReinitSource();
	}
	if (DataSource85tableAMStanKosz != null)
	{
if (DataSource85tableAMStanKosz.HasRow(0))
{
// Copies identity, key columns, NaStan and AdStan from the first matching row.
DataRowView NewReadDataRowView = DataSource85tableAMStanKosz.ReadRow(0);

tableAMStanKoszLink85.ReadIdentity(NewReadDataRowView);
tableAMStanKoszLink85.ReadRok(NewReadDataRowView);
tableAMStanKoszLink85.ReadSyZak(NewReadDataRowView);
tableAMStanKoszLink85.ReadSyStan(NewReadDataRowView);
tableAMStanKoszLink85.ReadNaStan(NewReadDataRowView);
tableAMStanKoszLink85.ReadAdStan(NewReadDataRowView);


}
else
{

// The no-row branch clears both text fields as well as the numeric keys.
tableAMStanKoszLink85.ResetIdentity();
tableAMStanKoszLink85.Rok = 0L;
tableAMStanKoszLink85.SyZak = 0L;
tableAMStanKoszLink85.SyStan = 0L;
tableAMStanKoszLink85.NaStan = "";
tableAMStanKoszLink85.AdStan = "";




}
}
	}
   /// <summary>
   /// Looks up the row for the year, KRST and inventory number of the current tableROB_KASTRA
   /// record and reads IloMies from it.
   /// </summary>
   private void LoadTableRow93tableAMSezon()
        {
	if (DataSource93tableAMSezon != null)
	{

DataSource93tableAMSezon.AddQuery("RokMin", tableAMSezonLink93.PrepareRok(parent.parent.v0_rok.Rok));
DataSource93tableAMSezon.AddQuery("RokMax", tableAMSezonLink93.PrepareRok(parent.parent.v0_rok.Rok));
DataSource93tableAMSezon.AddQuery("KRSTMin", tableAMSezonLink93.PrepareKRST(tableROB_KASTRA.KRST.KRST));
DataSource93tableAMSezon.AddQuery("KRSTMax", tableAMSezonLink93.PrepareKRST(tableROB_KASTRA.KRST.KRST));
// The inventory number is a string key and passes through PrepareNrInw before it is used as both
// bounds.
DataSource93tableAMSezon.AddQuery("NrInwMin", tableAMSezonLink93.PrepareNrInw(tableROB_KASTRA.NrInw.S_Indeks));
DataSource93tableAMSezon.AddQuery("NrInwMax", tableAMSezonLink93.PrepareNrInw(tableROB_KASTRA.NrInw.S_Indeks));

DataSource93tableAMSezon.ReinitSource();
	}
	if (DataSource93tableAMSezon != null)
	{
if (DataSource93tableAMSezon.HasRow(0))
{
DataRowView NewReadDataRowView = DataSource93tableAMSezon.ReadRow(0);

tableAMSezonLink93.ReadIdentity(NewReadDataRowView);
tableAMSezonLink93.ReadRok(NewReadDataRowView);
tableAMSezonLink93.ReadKRST(NewReadDataRowView);
tableAMSezonLink93.ReadNrInw(NewReadDataRowView);
tableAMSezonLink93.ReadIloMies(NewReadDataRowView);


}
else
{

// With no row, IloMies becomes 0 along with the keys.
tableAMSezonLink93.ResetIdentity();
tableAMSezonLink93.Rok = 0L;
tableAMSezonLink93.KRST = 0L;
tableAMSezonLink93.NrInw = "";
tableAMSezonLink93.IloMies = 0L;




}
}
	}
   /// <summary>
   /// Unlike the other loaders, this one takes the year from P_rok rather than v0_rok and adds the
   /// month from P_mc, so it filters by period and inventory number.
   /// </summary>
   private void LoadTableRow163tableDokPrzerz()
        {
	if (DataSource163tableDokPrzerz != null)
	{

DataSource163tableDokPrzerz.AddQuery("RokMin", tableDokPrzerzLink163.PrepareRok(parent.parent.P_rok.Rok));
DataSource163tableDokPrzerz.AddQuery("RokMax", tableDokPrzerzLink163.PrepareRok(parent.parent.P_rok.Rok));
// Month bounds are equal, limiting the query to a single month.
DataSource163tableDokPrzerz.AddQuery("McMin", tableDokPrzerzLink163.PrepareMc(parent.parent.P_mc.Miesiac));
DataSource163tableDokPrzerz.AddQuery("McMax", tableDokPrzerzLink163.PrepareMc(parent.parent.P_mc.Miesiac));
DataSource163tableDokPrzerz.AddQuery("NrInwMin", tableDokPrzerzLink163.PrepareNrInw(tableROB_KASTRA.NrInw.S_Indeks));
DataSource163tableDokPrzerz.AddQuery("NrInwMax", tableDokPrzerzLink163.PrepareNrInw(tableROB_KASTRA.NrInw.S_Indeks));

DataSource163tableDokPrzerz.ReinitSource();
	}
	if (DataSource163tableDokPrzerz != null)
	{
if (DataSource163tableDokPrzerz.HasRow(0))
{
DataRowView NewReadDataRowView = DataSource163tableDokPrzerz.ReadRow(0);

// Reads NrKol and PartSyZak in addition to the key columns.
tableDokPrzerzLink163.ReadIdentity(NewReadDataRowView);
tableDokPrzerzLink163.ReadRok(NewReadDataRowView);
tableDokPrzerzLink163.ReadMc(NewReadDataRowView);
tableDokPrzerzLink163.ReadNrInw(NewReadDataRowView);
tableDokPrzerzLink163.ReadNrKol(NewReadDataRowView);
tableDokPrzerzLink163.ReadPartSyZak(NewReadDataRowView);


}
else
{

// Here the defaults are written through nested members such as Rok.Rok and NrKol.Nr_kolejny,
// because this link's fields are objects rather than plain numbers or strings.
tableDokPrzerzLink163.ResetIdentity();
tableDokPrzerzLink163.Rok.Rok = 0;
tableDokPrzerzLink163.Mc.Miesiac = 0;
tableDokPrzerzLink163.NrInw.S_Indeks = "";
tableDokPrzerzLink163.NrKol.Nr_kolejny = 0;
tableDokPrzerzLink163.PartSyZak.SY_zakladu_Z = 0;




}
}
	}
#endregion

}
  }
