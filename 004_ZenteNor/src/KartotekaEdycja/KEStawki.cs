// The task KEStawki of KEUsuwanie (the removal of an asset's card in KartotekaEdycja), which no file
// holds: written as its sibling KEKaOpis is, over TableStawkiWar: the card's rates of its year PARRok
// (keyed Rok, KRST, NrInw as the asset erasure's StawkiWar reads them).
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;

namespace ZenteNor.KartotekaEdycja
{
	public class KEStawki
	{
		public ExecutionControl executionControl;
		public FieldStack reflect;
		[KMPRuntime.Attribute.ParentProgram(false, true)]
		public KEUsuwanie parent;
		public DataEngine DataSourcetableStawkiWar;
		public RalsaDex.TableStawkiWar tableStawkiWar = new RalsaDex.TableStawkiWar();

		public KEStawki(KEUsuwanie parentControl)
		{
			parent = parentControl;
			reflect = new FieldStack(this, false);
		}

		public static KEStawki Provide(KEUsuwanie parentControl)
		{
			return new KEStawki(parentControl);
		}

		private void InitDatabase()
		{
			KartotekaEdycja program = parent.parent.parent.parent;
			tableStawkiWar.SetFields("Rok,KRST,NrInw");
			tableStawkiWar.CreateTable();
			tableStawkiWar.SetWhereFilter("(Rok = @RokMin) AND (KRST = @KRSTMin) AND ((@NrInwMinOption = 1) OR ((NrInw = @NrInwMin)))");
			tableStawkiWar.SetOrder(tableStawkiWar.GetKey(1, true));
			DataSourcetableStawkiWar = tableStawkiWar.GetSource();
			if (DataSourcetableStawkiWar != null)
			{
				DataSourcetableStawkiWar.AddQuery("RokMin", tableStawkiWar.PrepareRok(program.PARRok));
				DataSourcetableStawkiWar.AddQuery("RokMax", tableStawkiWar.PrepareRok(program.PARRok));
				DataSourcetableStawkiWar.AddQuery("KRSTMin", tableStawkiWar.PrepareKRST(program.PARKRST));
				DataSourcetableStawkiWar.AddQuery("KRSTMax", tableStawkiWar.PrepareKRST(program.PARKRST));
				DataSourcetableStawkiWar.AddOption("NrInwMin", tableStawkiWar.PrepareNrInw(program.PARNrInw));
				DataSourcetableStawkiWar.AddOption("NrInwMax", tableStawkiWar.PrepareNrInw(program.PARNrInw));
				DataSourcetableStawkiWar.InitSource();
			}
		}

		/// <summary>Deletes every row of the card the filter finds.</summary>
		public virtual void Run()
		{
			executionControl = new ExecutionControl('D', true, true, true, true);
			FormStack.Stack.Add(executionControl);
			InitDatabase();
			for (int RowNumber = 0; DataSourcetableStawkiWar != null && DataSourcetableStawkiWar.HasRow(RowNumber); RowNumber++)
			{
				tableStawkiWar.ReadIdentity(DataSourcetableStawkiWar.ReadRow(RowNumber));
				tableStawkiWar.Delete();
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
