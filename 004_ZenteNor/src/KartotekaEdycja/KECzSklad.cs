// The task KECzSklad of KEUsuwanie (the removal of an asset's card in KartotekaEdycja), which no file
// holds: written as its sibling KEKaOpis is, over TableAMCzSkl: the card's components of its month
// PARRok/PARMc, the month whose card row KEUsuwanie deletes.
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;

namespace ZenteNor.KartotekaEdycja
{
	/// <summary>
	/// Deletes the AMCzSkl rows of one card. InitDatabase builds a filtered, ordered source from
	/// the KartotekaEdycja parameters, and Run deletes every row the source yields, starting from
	/// row 0.
	/// </summary>
	public class KECzSklad
	{
		public ExecutionControl executionControl;
		public FieldStack reflect;
		[KMPRuntime.Attribute.ParentProgram(false, true)]
		public KEUsuwanie parent;
		public DataEngine DataSourcetableAMCzSkl;
		public RalsaDex.TableAMCzSkl tableAMCzSkl = new RalsaDex.TableAMCzSkl();

		public KECzSklad(KEUsuwanie parentControl)
		{
			parent = parentControl;
			reflect = new FieldStack(this, false);
		}

		public static KECzSklad Provide(KEUsuwanie parentControl)
		{
			return new KECzSklad(parentControl);
		}

		private void InitDatabase()
		{
			// Four parent steps lead from KEUsuwanie to the KartotekaEdycja program, whose PARRok,
			// PARMc, PARKRST and PARNrInw choose the rows.
			KartotekaEdycja program = parent.parent.parent.parent;
			tableAMCzSkl.SetFields("Rok,Miesiac,KRST,NrInw,NrCzSkl");
			tableAMCzSkl.CreateTable();
			// A row must match year, month and KRST. When @NrInwMinOption is 1, the NrInw test is
			// skipped and every inventory number of that KRST matches.
			tableAMCzSkl.SetWhereFilter("(Rok = @RokMin) AND (Miesiac = @MiesiacMin) AND (KRST = @KRSTMin) AND ((@NrInwMinOption = 1) OR ((NrInw = @NrInwMin)))");
			tableAMCzSkl.SetOrder(tableAMCzSkl.GetKey(1, true));
			DataSourcetableAMCzSkl = tableAMCzSkl.GetSource();
			// Without a source, no parameters are added and InitSource is not called. Run then
			// deletes nothing, because its loop tests for null first.
			if (DataSourcetableAMCzSkl != null)
			{
				DataSourcetableAMCzSkl.AddQuery("RokMin", tableAMCzSkl.PrepareRok(program.PARRok));
				DataSourcetableAMCzSkl.AddQuery("RokMax", tableAMCzSkl.PrepareRok(program.PARRok));
				DataSourcetableAMCzSkl.AddQuery("MiesiacMin", tableAMCzSkl.PrepareMiesiac(program.PARMc));
				DataSourcetableAMCzSkl.AddQuery("MiesiacMax", tableAMCzSkl.PrepareMiesiac(program.PARMc));
				DataSourcetableAMCzSkl.AddQuery("KRSTMin", tableAMCzSkl.PrepareKRST(program.PARKRST));
				DataSourcetableAMCzSkl.AddQuery("KRSTMax", tableAMCzSkl.PrepareKRST(program.PARKRST));
				DataSourcetableAMCzSkl.AddOption("NrInwMin", tableAMCzSkl.PrepareNrInw(program.PARNrInw));
				DataSourcetableAMCzSkl.AddOption("NrInwMax", tableAMCzSkl.PrepareNrInw(program.PARNrInw));
				DataSourcetableAMCzSkl.InitSource();
			}
		}

		/// <summary>Deletes every row of the card the filter finds.</summary>
		public virtual void Run()
		{
			executionControl = new ExecutionControl('D', true, true, true, true);
			FormStack.Stack.Add(executionControl);
			InitDatabase();
			for (int RowNumber = 0; DataSourcetableAMCzSkl != null && DataSourcetableAMCzSkl.HasRow(RowNumber); RowNumber++)
			{
				// The row's identity is loaded into tableAMCzSkl just before Delete, so each
				// Delete call follows the ReadIdentity of the row just read.
				tableAMCzSkl.ReadIdentity(DataSourcetableAMCzSkl.ReadRow(RowNumber));
				tableAMCzSkl.Delete();
				// ApplicationEvents is called once after each deleted row.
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
