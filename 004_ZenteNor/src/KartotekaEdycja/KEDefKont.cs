// The task KEDefKont of KEUsuwanie (the removal of an asset's card in KartotekaEdycja), which no file
// holds: written as its sibling KEKaOpis is, over TableDefKontMPK: the card's account definitions of
// every year and month, as P_Kartoteka_Edycja_V's DefKont finds them (its DefZdarz, run on each row,
// stands in no file and is not run).
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;

namespace ZenteNor.KartotekaEdycja
{
	public class KEDefKont
	{
		public ExecutionControl executionControl;
		public FieldStack reflect;
		[KMPRuntime.Attribute.ParentProgram(false, true)]
		public KEUsuwanie parent;
		public DataEngine DataSourcetableDefKontMPK;
		public RalsaDex.TableDefKontMPK tableDefKontMPK = new RalsaDex.TableDefKontMPK();

		public KEDefKont(KEUsuwanie parentControl)
		{
			parent = parentControl;
			reflect = new FieldStack(this, false);
		}

		public static KEDefKont Provide(KEUsuwanie parentControl)
		{
			return new KEDefKont(parentControl);
		}

		private void InitDatabase()
		{
			KartotekaEdycja program = parent.parent.parent.parent;
			tableDefKontMPK.SetFields("KRST,NrInw,Rok,Mies,NrKol");
			tableDefKontMPK.CreateTable();
			tableDefKontMPK.SetWhereFilter("(KRST = @KRSTMin) AND ((@NrInwMinOption = 1) OR ((NrInw = @NrInwMin)))");
			tableDefKontMPK.SetOrder(tableDefKontMPK.GetKey(1, true));
			DataSourcetableDefKontMPK = tableDefKontMPK.GetSource();
			if (DataSourcetableDefKontMPK != null)
			{
				DataSourcetableDefKontMPK.AddQuery("KRSTMin", tableDefKontMPK.PrepareKRST(program.PARKRST));
				DataSourcetableDefKontMPK.AddQuery("KRSTMax", tableDefKontMPK.PrepareKRST(program.PARKRST));
				DataSourcetableDefKontMPK.AddOption("NrInwMin", tableDefKontMPK.PrepareNrInw(program.PARNrInw));
				DataSourcetableDefKontMPK.AddOption("NrInwMax", tableDefKontMPK.PrepareNrInw(program.PARNrInw));
				DataSourcetableDefKontMPK.InitSource();
			}
		}

		/// <summary>Deletes every row of the card the filter finds.</summary>
		public virtual void Run()
		{
			executionControl = new ExecutionControl('D', true, true, true, true);
			FormStack.Stack.Add(executionControl);
			InitDatabase();
			for (int RowNumber = 0; DataSourcetableDefKontMPK != null && DataSourcetableDefKontMPK.HasRow(RowNumber); RowNumber++)
			{
				tableDefKontMPK.ReadIdentity(DataSourcetableDefKontMPK.ReadRow(RowNumber));
				tableDefKontMPK.Delete();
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
