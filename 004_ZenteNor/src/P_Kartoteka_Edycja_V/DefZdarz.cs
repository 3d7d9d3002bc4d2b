// The task DefZdarz of DefKont (the removal of an asset's account definitions in P_Kartoteka_Edycja_V),
// which no file holds: written as the same task DefZdarz of DordeTo_z_kopii_MILARO is, over
// TableDefZdarzMPK: the event rows of the definition row DefKont has loaded (its year, month, KRST,
// inventory number and column), deleted before DefKont deletes that row.
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;

namespace ZenteNor.P_Kartoteka_Edycja_V
{
	public class DefZdarz
	{
		public ExecutionControl executionControl;
		public FieldStack reflect;
		[KMPRuntime.Attribute.ParentProgram(false, true)]
		public DefKont parent;
		public DataEngine DataSourcetableDefZdarzMPK;
		public RalsaDex.TableDefZdarzMPK tableDefZdarzMPK = new RalsaDex.TableDefZdarzMPK();

		public DefZdarz(DefKont parentControl)
		{
			parent = parentControl;
			reflect = new FieldStack(this, false);
		}

		public static DefZdarz Provide(DefKont parentControl)
		{
			return new DefZdarz(parentControl);
		}

		private void InitDatabase()
		{
			RalsaDex.TableDefKontMPK definicja = parent.tableDefKontMPK;
			tableDefZdarzMPK.SetFields("Rok,Mies,KRST,NrInw,NrKol");
			tableDefZdarzMPK.CreateTable();
			tableDefZdarzMPK.SetWhereFilter("(Rok = @RokMin) AND (Mies = @MiesMin) AND (KRST = @KRSTMin) AND ((@NrInwMinOption = 1) OR ((NrInw = @NrInwMin))) AND (NrKol = @NrKolMin)");
			tableDefZdarzMPK.SetOrder(tableDefZdarzMPK.GetKey(1, true));
			DataSourcetableDefZdarzMPK = tableDefZdarzMPK.GetSource();
			if (DataSourcetableDefZdarzMPK != null)
			{
				DataSourcetableDefZdarzMPK.AddQuery("RokMin", tableDefZdarzMPK.PrepareRok(definicja.Rok.Rok));
				DataSourcetableDefZdarzMPK.AddQuery("RokMax", tableDefZdarzMPK.PrepareRok(definicja.Rok.Rok));
				DataSourcetableDefZdarzMPK.AddQuery("MiesMin", tableDefZdarzMPK.PrepareMies(definicja.Mies.Miesiac));
				DataSourcetableDefZdarzMPK.AddQuery("MiesMax", tableDefZdarzMPK.PrepareMies(definicja.Mies.Miesiac));
				DataSourcetableDefZdarzMPK.AddQuery("KRSTMin", tableDefZdarzMPK.PrepareKRST(definicja.KRST.KRST));
				DataSourcetableDefZdarzMPK.AddQuery("KRSTMax", tableDefZdarzMPK.PrepareKRST(definicja.KRST.KRST));
				DataSourcetableDefZdarzMPK.AddOption("NrInwMin", tableDefZdarzMPK.PrepareNrInw(definicja.NrInw.S_Indeks));
				DataSourcetableDefZdarzMPK.AddOption("NrInwMax", tableDefZdarzMPK.PrepareNrInw(definicja.NrInw.S_Indeks));
				DataSourcetableDefZdarzMPK.AddQuery("NrKolMin", tableDefZdarzMPK.PrepareNrKol(definicja.NrKol.Numer));
				DataSourcetableDefZdarzMPK.AddQuery("NrKolMax", tableDefZdarzMPK.PrepareNrKol(definicja.NrKol.Numer));
				DataSourcetableDefZdarzMPK.InitSource();
			}
		}

		/// <summary>Deletes every event row of the definition the filter finds.</summary>
		public virtual void Run()
		{
			executionControl = new ExecutionControl('D', true, true, true, true);
			FormStack.Stack.Add(executionControl);
			InitDatabase();
			for (int RowNumber = 0; DataSourcetableDefZdarzMPK != null && DataSourcetableDefZdarzMPK.HasRow(RowNumber); RowNumber++)
			{
				tableDefZdarzMPK.ReadIdentity(DataSourcetableDefZdarzMPK.ReadRow(RowNumber));
				tableDefZdarzMPK.Delete();
				executionControl.ApplicationEvents();
			}
			FormStack.Stack.Remove(executionControl);
		}

		public virtual void Terminate()
		{
		}

		public virtual void CloseForm()
		{
		}

		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			return false;
		}
	}
}
