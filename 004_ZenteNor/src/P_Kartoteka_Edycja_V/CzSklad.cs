// The task CzSklad of Usuwanie (the removal of an asset's card in P_Kartoteka_Edycja_V), which no file
// holds: written as the same task KECzSklad of the sibling KartotekaEdycja's removal is, over
// TableAMCzSkl: the card's components of its month PAR_Rok/PAR_Mc.
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;

namespace ZenteNor.P_Kartoteka_Edycja_V
{
	public class CzSklad
	{
		public ExecutionControl executionControl;
		public FieldStack reflect;
		[KMPRuntime.Attribute.ParentProgram(false, true)]
		public Usuwanie parent;
		public DataEngine DataSourcetableAMCzSkl;
		public RalsaDex.TableAMCzSkl tableAMCzSkl = new RalsaDex.TableAMCzSkl();

		public CzSklad(Usuwanie parentControl)
		{
			parent = parentControl;
			reflect = new FieldStack(this, false);
		}

		public static CzSklad Provide(Usuwanie parentControl)
		{
			return new CzSklad(parentControl);
		}

		private void InitDatabase()
		{
			// Reads the top program four parent links up; a null link anywhere in that chain
			// throws NullReferenceException.
			P_Kartoteka_Edycja_V program = parent.parent.parent.parent;
			tableAMCzSkl.SetFields("Rok,Miesiac,KRST,NrInw,NrCzSkl");
			tableAMCzSkl.CreateTable();
			// Year, month and KRST must match exactly. When NrInwMinOption is 1, the
			// inventory-number test is skipped; otherwise only rows with NrInw equal to the
			// parameter match.
			tableAMCzSkl.SetWhereFilter("(Rok = @RokMin) AND (Miesiac = @MiesiacMin) AND (KRST = @KRSTMin) AND ((@NrInwMinOption = 1) OR ((NrInw = @NrInwMin)))");
			tableAMCzSkl.SetOrder(tableAMCzSkl.GetKey(1, true));
			DataSourcetableAMCzSkl = tableAMCzSkl.GetSource();
			if (DataSourcetableAMCzSkl != null)
			{
				// Every value is passed through the table's Prepare method for its column before
				// it becomes a query parameter.
				DataSourcetableAMCzSkl.AddQuery("RokMin", tableAMCzSkl.PrepareRok(program.PAR_Rok.Rok));
				DataSourcetableAMCzSkl.AddQuery("RokMax", tableAMCzSkl.PrepareRok(program.PAR_Rok.Rok));
				DataSourcetableAMCzSkl.AddQuery("MiesiacMin", tableAMCzSkl.PrepareMiesiac(program.PAR_Mc.Miesiac));
				DataSourcetableAMCzSkl.AddQuery("MiesiacMax", tableAMCzSkl.PrepareMiesiac(program.PAR_Mc.Miesiac));
				DataSourcetableAMCzSkl.AddQuery("KRSTMin", tableAMCzSkl.PrepareKRST(program.PAR_KRST.KRST));
				DataSourcetableAMCzSkl.AddQuery("KRSTMax", tableAMCzSkl.PrepareKRST(program.PAR_KRST.KRST));
				DataSourcetableAMCzSkl.AddOption("NrInwMin", tableAMCzSkl.PrepareNrInw(program.PAR_NrInw.S_Indeks));
				DataSourcetableAMCzSkl.AddOption("NrInwMax", tableAMCzSkl.PrepareNrInw(program.PAR_NrInw.S_Indeks));
				// The source is opened only after all parameters and options are added.
				DataSourcetableAMCzSkl.InitSource();
			}
		}

		/// <summary>Deletes every row of the card the filter finds.</summary>
		public virtual void Run()
		{
			executionControl = new ExecutionControl('D', true, true, true, true);
			FormStack.Stack.Add(executionControl);
			InitDatabase();
			// With a null source the loop never runs and nothing is deleted; otherwise it stops at
			// the first row number that has no row.
			for (int RowNumber = 0; DataSourcetableAMCzSkl != null && DataSourcetableAMCzSkl.HasRow(RowNumber); RowNumber++)
			{
				// Only the row's identity is read, because that is all Delete needs from the
				// buffer.
				tableAMCzSkl.ReadIdentity(DataSourcetableAMCzSkl.ReadRow(RowNumber));
				tableAMCzSkl.Delete();
				executionControl.ApplicationEvents();
			}
			// The execution control stays on FormStack only for the length of the deletions.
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
