/*
 * Sets up the query over the component-part table that the row loop in RowLoadData reads from, so
 * it must run before the first row is loaded. It declares the columns and creates the table. It
 * then filters on year, month and KRST, taken from the parent tasks, and on inventory number
 * unless the NrInwMinOption parameter is 1. Finally it picks the sort order and binds the
 * parameter values before initializing the source.
 */
using System.Data.OleDb;
using KMPRuntime;
using KMPRuntime.Attribute;
using KMPRuntime.Report;
using KMPRuntime.Lang;
using KMPRuntime.Database;
using KMPRuntime.Flow;

namespace ZenteNor.PlusInformacje_o_obiekcie_W
{
	public partial class Opisy_Czesci_skladowe
	{
		private void InitDatabase()
		{
			executionControl.RestoreCurrentMode();
			tableAMCzSkl.SetFields("Rok,Miesiac,KRST,NrInw,NrCzSkl,Opis1,Opis2,NrFabr,McProd,RokProd,DzZakup,DzPrzych,DzRozch,DzEkspl");
			tableAMCzSkl.CreateTable();
			// The NrInw condition is skipped as a whole when @NrInwMinOption equals 1, so every
			// inventory number for the given year, month and KRST matches.
			tableAMCzSkl.SetWhereFilter("(Rok = @RokMin) AND (Miesiac = @MiesiacMin) AND (KRST = @KRSTMin) AND ((@NrInwMinOption = 1) OR ((NrInw = @NrInwMin)))");
			// A custom sort chosen through the execution control wins; otherwise rows come ordered
			// by key 1.
			tableAMCzSkl.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableAMCzSkl.GetKey(1, true));
			DataSourcetableAMCzSkl = tableAMCzSkl.GetSource();
			// If no source is returned, no parameters are bound and DataInitialize returns false
			// for row 0, so Run prints no rows.
			if(DataSourcetableAMCzSkl != null)
			{
				DataSourcetableAMCzSkl.AddQuery("RokMin", tableAMCzSkl.PrepareRok(parent.parent.parent.P_rok.Rok));
				DataSourcetableAMCzSkl.AddQuery("RokMax", tableAMCzSkl.PrepareRok(parent.parent.parent.P_rok.Rok));
				DataSourcetableAMCzSkl.AddQuery("MiesiacMin", tableAMCzSkl.PrepareMiesiac(parent.parent.parent.P_mc.Miesiac));
				DataSourcetableAMCzSkl.AddQuery("MiesiacMax", tableAMCzSkl.PrepareMiesiac(parent.parent.parent.P_mc.Miesiac));
				DataSourcetableAMCzSkl.AddQuery("KRSTMin", tableAMCzSkl.PrepareKRST(parent.tableAMNKaSTra.KRST));
				DataSourcetableAMCzSkl.AddQuery("KRSTMax", tableAMCzSkl.PrepareKRST(parent.tableAMNKaSTra.KRST));
				DataSourcetableAMCzSkl.AddOption("NrInwMin", tableAMCzSkl.PrepareNrInw(parent.tableAMNKaSTra.NrInw));
				DataSourcetableAMCzSkl.AddOption("NrInwMax", tableAMCzSkl.PrepareNrInw(parent.tableAMNKaSTra.NrInw));
				DataSourcetableAMCzSkl.InitSource();
			}
		}
	}
}
