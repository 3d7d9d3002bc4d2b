// The task KERozKosz of KEUsuwanie (the removal of an asset's card in KartotekaEdycja), which no file
// holds: written as its sibling KEKaOpis is, over TableAMRozKosz: the card's cost distribution of its
// month PARRok/PARMc, the month whose card row KEUsuwanie deletes.
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;

namespace ZenteNor.KartotekaEdycja
{
	/// <summary>
	/// Deletes the AMRozKosz rows of one card in the same way as KECzSklad. InitDatabase prepares
	/// the filtered source from the KartotekaEdycja parameters, and Run walks it from row 0,
	/// deleting each row found.
	/// </summary>
	public class KERozKosz
	{
		public ExecutionControl executionControl;
		public FieldStack reflect;
		[KMPRuntime.Attribute.ParentProgram(false, true)]
		public KEUsuwanie parent;
		public DataEngine DataSourcetableAMRozKosz;
		public RalsaDex.TableAMRozKosz tableAMRozKosz = new RalsaDex.TableAMRozKosz();

		public KERozKosz(KEUsuwanie parentControl)
		{
			parent = parentControl;
			reflect = new FieldStack(this, false);
		}

		public static KERozKosz Provide(KEUsuwanie parentControl)
		{
			return new KERozKosz(parentControl);
		}

		private void InitDatabase()
		{
			// Climbs four parent steps from KEUsuwanie to the KartotekaEdycja program, whose year,
			// month, KRST and inventory number fill the query values below.
			KartotekaEdycja program = parent.parent.parent.parent;
			// SetFields comes before CreateTable. Besides the filter columns it lists SyZak,
			// SyStan and NrKol.
			tableAMRozKosz.SetFields("Rok,Miesiac,SyZak,SyStan,KRST,NrInw,NrKol");
			tableAMRozKosz.CreateTable();
			// Rows must match year, month and KRST. The NrInw condition applies only when
			// @NrInwMinOption is not 1.
			tableAMRozKosz.SetWhereFilter("(Rok = @RokMin) AND (Miesiac = @MiesiacMin) AND (KRST = @KRSTMin) AND ((@NrInwMinOption = 1) OR ((NrInw = @NrInwMin)))");
			tableAMRozKosz.SetOrder(tableAMRozKosz.GetKey(1, true));
			DataSourcetableAMRozKosz = tableAMRozKosz.GetSource();
			if (DataSourcetableAMRozKosz != null)
			{
				DataSourcetableAMRozKosz.AddQuery("RokMin", tableAMRozKosz.PrepareRok(program.PARRok));
				DataSourcetableAMRozKosz.AddQuery("RokMax", tableAMRozKosz.PrepareRok(program.PARRok));
				DataSourcetableAMRozKosz.AddQuery("MiesiacMin", tableAMRozKosz.PrepareMiesiac(program.PARMc));
				DataSourcetableAMRozKosz.AddQuery("MiesiacMax", tableAMRozKosz.PrepareMiesiac(program.PARMc));
				DataSourcetableAMRozKosz.AddQuery("KRSTMin", tableAMRozKosz.PrepareKRST(program.PARKRST));
				DataSourcetableAMRozKosz.AddQuery("KRSTMax", tableAMRozKosz.PrepareKRST(program.PARKRST));
				DataSourcetableAMRozKosz.AddOption("NrInwMin", tableAMRozKosz.PrepareNrInw(program.PARNrInw));
				DataSourcetableAMRozKosz.AddOption("NrInwMax", tableAMRozKosz.PrepareNrInw(program.PARNrInw));
				DataSourcetableAMRozKosz.InitSource();
			}
		}

		/// <summary>Deletes every row of the card the filter finds.</summary>
		public virtual void Run()
		{
			executionControl = new ExecutionControl('D', true, true, true, true);
			FormStack.Stack.Add(executionControl);
			InitDatabase();
			// The null test comes first in the condition, so HasRow is never called on a missing
			// source, and then nothing is deleted.
			for (int RowNumber = 0; DataSourcetableAMRozKosz != null && DataSourcetableAMRozKosz.HasRow(RowNumber); RowNumber++)
			{
				// Each row's identity is read into tableAMRozKosz before Delete is called on the
				// table.
				tableAMRozKosz.ReadIdentity(DataSourcetableAMRozKosz.ReadRow(RowNumber));
				tableAMRozKosz.Delete();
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
