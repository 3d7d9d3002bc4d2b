// The task Sezon of Usuwanie (the removal of an asset's card in P_Kartoteka_Edycja_V), which no file
// holds: written as the same task KESezon of the sibling KartotekaEdycja's removal is, over
// TableAMSezon: the card's season row of the year PAR_Rok_S.
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;

namespace ZenteNor.P_Kartoteka_Edycja_V
{
	/// <summary>
	/// Removal step that is created through Provide and driven by Run, which opens the query over
	/// the season rows and deletes the matched rows one at a time; it shows no screen.
	/// </summary>
	public class Sezon
	{
		public ExecutionControl executionControl;
		public FieldStack reflect;
		[KMPRuntime.Attribute.ParentProgram(false, true)]
		public Usuwanie parent;
		public DataEngine DataSourcetableAMSezon;
		public RalsaDex.TableAMSezon tableAMSezon = new RalsaDex.TableAMSezon();

		public Sezon(Usuwanie parentControl)
		{
			parent = parentControl;
			reflect = new FieldStack(this, false);
		}

		public static Sezon Provide(Usuwanie parentControl)
		{
			return new Sezon(parentControl);
		}

		private void InitDatabase()
		{
			// The program object four parent links up supplies the year, KRST and inventory-number
			// parameters.
			P_Kartoteka_Edycja_V program = parent.parent.parent.parent;
			tableAMSezon.SetFields("Rok,KRST,NrInw");
			tableAMSezon.CreateTable();
			// Year and KRST must match exactly. The NrInw test is skipped when @NrInwMinOption is
			// 1, and the NrInw values are passed below with AddOption rather than AddQuery.
			tableAMSezon.SetWhereFilter("(Rok = @RokMin) AND (KRST = @KRSTMin) AND ((@NrInwMinOption = 1) OR ((NrInw = @NrInwMin)))");
			tableAMSezon.SetOrder(tableAMSezon.GetKey(1, true));
			DataSourcetableAMSezon = tableAMSezon.GetSource();
			// When no source is returned, nothing is queried and the loop in Run deletes nothing.
			if (DataSourcetableAMSezon != null)
			{
				DataSourcetableAMSezon.AddQuery("RokMin", tableAMSezon.PrepareRok(program.PAR_Rok_S.Rok));
				DataSourcetableAMSezon.AddQuery("RokMax", tableAMSezon.PrepareRok(program.PAR_Rok_S.Rok));
				DataSourcetableAMSezon.AddQuery("KRSTMin", tableAMSezon.PrepareKRST(program.PAR_KRST.KRST));
				DataSourcetableAMSezon.AddQuery("KRSTMax", tableAMSezon.PrepareKRST(program.PAR_KRST.KRST));
				DataSourcetableAMSezon.AddOption("NrInwMin", tableAMSezon.PrepareNrInw(program.PAR_NrInw.S_Indeks));
				DataSourcetableAMSezon.AddOption("NrInwMax", tableAMSezon.PrepareNrInw(program.PAR_NrInw.S_Indeks));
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
				// Only the identity is copied into tableAMSezon, and Delete then acts on the row
				// it names.
				tableAMSezon.ReadIdentity(DataSourcetableAMSezon.ReadRow(RowNumber));
				tableAMSezon.Delete();
				executionControl.ApplicationEvents();
			}
			// The control pushed onto FormStack at the start of Run is removed here once the loop
			// ends.
			FormStack.Stack.Remove(executionControl);
		}

		public virtual void Terminate()
		{
		}

		public virtual void CloseForm()
		{
		}

		/// <summary>
		/// Returns false, so no key is treated as handled.
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			return false;
		}
	}
}
