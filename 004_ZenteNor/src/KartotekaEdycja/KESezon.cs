// The task KESezon of KEUsuwanie (the removal of an asset's card in KartotekaEdycja), which no file
// holds: written as its sibling KEKaOpis is, over TableAMSezon: the card's season row of the year
// PARRokS (the year KESezon_1 and KEZapisSezon keep it under).
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;

namespace ZenteNor.KartotekaEdycja
{
	public class KESezon
	{
		public ExecutionControl executionControl;
		public FieldStack reflect;
		[KMPRuntime.Attribute.ParentProgram(false, true)]
		public KEUsuwanie parent;
		public DataEngine DataSourcetableAMSezon;
		public RalsaDex.TableAMSezon tableAMSezon = new RalsaDex.TableAMSezon();

		public KESezon(KEUsuwanie parentControl)
		{
			parent = parentControl;
			reflect = new FieldStack(this, false);
		}

		public static KESezon Provide(KEUsuwanie parentControl)
		{
			return new KESezon(parentControl);
		}

		private void InitDatabase()
		{
			KartotekaEdycja program = parent.parent.parent.parent;
			tableAMSezon.SetFields("Rok,KRST,NrInw");
			tableAMSezon.CreateTable();
			tableAMSezon.SetWhereFilter("(Rok = @RokMin) AND (KRST = @KRSTMin) AND ((@NrInwMinOption = 1) OR ((NrInw = @NrInwMin)))");
			tableAMSezon.SetOrder(tableAMSezon.GetKey(1, true));
			DataSourcetableAMSezon = tableAMSezon.GetSource();
			if (DataSourcetableAMSezon != null)
			{
				DataSourcetableAMSezon.AddQuery("RokMin", tableAMSezon.PrepareRok(program.PARRokS));
				DataSourcetableAMSezon.AddQuery("RokMax", tableAMSezon.PrepareRok(program.PARRokS));
				DataSourcetableAMSezon.AddQuery("KRSTMin", tableAMSezon.PrepareKRST(program.PARKRST));
				DataSourcetableAMSezon.AddQuery("KRSTMax", tableAMSezon.PrepareKRST(program.PARKRST));
				DataSourcetableAMSezon.AddOption("NrInwMin", tableAMSezon.PrepareNrInw(program.PARNrInw));
				DataSourcetableAMSezon.AddOption("NrInwMax", tableAMSezon.PrepareNrInw(program.PARNrInw));
				DataSourcetableAMSezon.InitSource();
			}
		}

		/// <summary>Deletes every row of the card the filter finds.</summary>
		public virtual void Run()
		{
			executionControl = new ExecutionControl('D', true, true, true, true);
			FormStack.Stack.Add(executionControl);
			InitDatabase();
			for (int RowNumber = 0; DataSourcetableAMSezon != null && DataSourcetableAMSezon.HasRow(RowNumber); RowNumber++)
			{
				tableAMSezon.ReadIdentity(DataSourcetableAMSezon.ReadRow(RowNumber));
				tableAMSezon.Delete();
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
