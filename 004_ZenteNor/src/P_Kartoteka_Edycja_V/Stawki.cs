// The task Stawki of Usuwanie (the removal of an asset's card in P_Kartoteka_Edycja_V), which no file
// holds: written as the same task KEStawki of the sibling KartotekaEdycja's removal is, over
// TableStawkiWar: the card's rates of its year PAR_Rok.
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;

namespace ZenteNor.P_Kartoteka_Edycja_V
{
	/// <summary>
	/// Deletes every rate row of TableStawkiWar that belongs to the current card in the program's
	/// year. Run pushes its own ExecutionControl onto FormStack, and InitDatabase builds the
	/// filtered source from the program's PAR_ fields. The loop then reads each row's identity and
	/// deletes it, and the control is popped from FormStack at the end. No window is shown, and
	/// Terminate, CloseForm and ProcessKeys do nothing.
	/// </summary>
	public class Stawki
	{
		public ExecutionControl executionControl;
		public FieldStack reflect;
		[KMPRuntime.Attribute.ParentProgram(false, true)]
		public Usuwanie parent;
		public DataEngine DataSourcetableStawkiWar;
		public RalsaDex.TableStawkiWar tableStawkiWar = new RalsaDex.TableStawkiWar();

		public Stawki(Usuwanie parentControl)
		{
			parent = parentControl;
			reflect = new FieldStack(this, false);
		}

		public static Stawki Provide(Usuwanie parentControl)
		{
			return new Stawki(parentControl);
		}

		private void InitDatabase()
		{
			// The program sits four parent links up, through Usuwanie and its ancestors. Its
			// PAR_Rok, PAR_KRST and PAR_NrInw supply every parameter below.
			P_Kartoteka_Edycja_V program = parent.parent.parent.parent;
			tableStawkiWar.SetFields("Rok,KRST,NrInw");
			tableStawkiWar.CreateTable();
			// Year and KRST must match exactly. The NrInw term holds for every row when the
			// NrInwMinOption parameter is 1, so all inventory numbers of that KRST are deleted;
			// otherwise only rows whose NrInw equals NrInwMin are deleted.
			tableStawkiWar.SetWhereFilter("(Rok = @RokMin) AND (KRST = @KRSTMin) AND ((@NrInwMinOption = 1) OR ((NrInw = @NrInwMin)))");
			tableStawkiWar.SetOrder(tableStawkiWar.GetKey(1, true));
			DataSourcetableStawkiWar = tableStawkiWar.GetSource();
			if (DataSourcetableStawkiWar != null)
			{
				DataSourcetableStawkiWar.AddQuery("RokMin", tableStawkiWar.PrepareRok(program.PAR_Rok.Rok));
				DataSourcetableStawkiWar.AddQuery("RokMax", tableStawkiWar.PrepareRok(program.PAR_Rok.Rok));
				DataSourcetableStawkiWar.AddQuery("KRSTMin", tableStawkiWar.PrepareKRST(program.PAR_KRST.KRST));
				DataSourcetableStawkiWar.AddQuery("KRSTMax", tableStawkiWar.PrepareKRST(program.PAR_KRST.KRST));
				DataSourcetableStawkiWar.AddOption("NrInwMin", tableStawkiWar.PrepareNrInw(program.PAR_NrInw.S_Indeks));
				DataSourcetableStawkiWar.AddOption("NrInwMax", tableStawkiWar.PrepareNrInw(program.PAR_NrInw.S_Indeks));
				DataSourcetableStawkiWar.InitSource();
			}
		}

		/// <summary>Deletes every row of the card the filter finds.</summary>
		public virtual void Run()
		{
			executionControl = new ExecutionControl('D', true, true, true, true);
			FormStack.Stack.Add(executionControl);
			InitDatabase();
			// The null test sits in the loop condition, so a table without a source deletes
			// nothing. Rows are taken by index from 0 until HasRow turns false.
			for (int RowNumber = 0; DataSourcetableStawkiWar != null && DataSourcetableStawkiWar.HasRow(RowNumber); RowNumber++)
			{
				// Only the row's identity is read before Delete; no other column is loaded.
				tableStawkiWar.ReadIdentity(DataSourcetableStawkiWar.ReadRow(RowNumber));
				tableStawkiWar.Delete();
				// Runs once for each deleted row, before the next HasRow test.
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
