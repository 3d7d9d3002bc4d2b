// The task RozKosz of Usuwanie (the removal of an asset's card in P_Kartoteka_Edycja_V), which no file
// holds: written as the same task KERozKosz of the sibling KartotekaEdycja's removal is, over
// TableAMRozKosz: the card's cost distribution of its month PAR_Rok/PAR_Mc.
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;

namespace ZenteNor.P_Kartoteka_Edycja_V
{
	public class RozKosz
	{
		public ExecutionControl executionControl;
		public FieldStack reflect;
		[KMPRuntime.Attribute.ParentProgram(false, true)]
		public Usuwanie parent;
		public DataEngine DataSourcetableAMRozKosz;
		public RalsaDex.TableAMRozKosz tableAMRozKosz = new RalsaDex.TableAMRozKosz();

		public RozKosz(Usuwanie parentControl)
		{
			parent = parentControl;
			reflect = new FieldStack(this, false);
		}

		public static RozKosz Provide(Usuwanie parentControl)
		{
			return new RozKosz(parentControl);
		}

		private void InitDatabase()
		{
			// The program that owns the PAR_ parameters is reached through four parent links, so
			// every link in that chain must be set before Run is called.
			P_Kartoteka_Edycja_V program = parent.parent.parent.parent;
			tableAMRozKosz.SetFields("Rok,Miesiac,SyZak,SyStan,KRST,NrInw,NrKol");
			tableAMRozKosz.CreateTable();
			// Each row must match the year, month and KRST parameters; the NrInw test is bypassed
			// when @NrInwMinOption is 1, and then every inventory number under that KRST matches.
			tableAMRozKosz.SetWhereFilter("(Rok = @RokMin) AND (Miesiac = @MiesiacMin) AND (KRST = @KRSTMin) AND ((@NrInwMinOption = 1) OR ((NrInw = @NrInwMin)))");
			tableAMRozKosz.SetOrder(tableAMRozKosz.GetKey(1, true));
			DataSourcetableAMRozKosz = tableAMRozKosz.GetSource();
			// When GetSource returns null, no parameters are bound, InitSource is skipped, and
			// Run's loop ends before its first pass because its condition tests for null.
			if (DataSourcetableAMRozKosz != null)
			{
				DataSourcetableAMRozKosz.AddQuery("RokMin", tableAMRozKosz.PrepareRok(program.PAR_Rok.Rok));
				DataSourcetableAMRozKosz.AddQuery("RokMax", tableAMRozKosz.PrepareRok(program.PAR_Rok.Rok));
				DataSourcetableAMRozKosz.AddQuery("MiesiacMin", tableAMRozKosz.PrepareMiesiac(program.PAR_Mc.Miesiac));
				DataSourcetableAMRozKosz.AddQuery("MiesiacMax", tableAMRozKosz.PrepareMiesiac(program.PAR_Mc.Miesiac));
				DataSourcetableAMRozKosz.AddQuery("KRSTMin", tableAMRozKosz.PrepareKRST(program.PAR_KRST.KRST));
				DataSourcetableAMRozKosz.AddQuery("KRSTMax", tableAMRozKosz.PrepareKRST(program.PAR_KRST.KRST));
				DataSourcetableAMRozKosz.AddOption("NrInwMin", tableAMRozKosz.PrepareNrInw(program.PAR_NrInw.S_Indeks));
				DataSourcetableAMRozKosz.AddOption("NrInwMax", tableAMRozKosz.PrepareNrInw(program.PAR_NrInw.S_Indeks));
				DataSourcetableAMRozKosz.InitSource();
			}
		}

		/// <summary>Deletes every row of the card the filter finds.</summary>
		public virtual void Run()
		{
			// This control is pushed onto the form stack for the deletion pass and removed when
			// the loop ends.
			executionControl = new ExecutionControl('D', true, true, true, true);
			FormStack.Stack.Add(executionControl);
			InitDatabase();
			// HasRow is checked before every read, so an empty result deletes nothing.
			for (int RowNumber = 0; DataSourcetableAMRozKosz != null && DataSourcetableAMRozKosz.HasRow(RowNumber); RowNumber++)
			{
				// ReadIdentity loads the row's identity into tableAMRozKosz so that the following
				// Delete acts on that row.
				tableAMRozKosz.ReadIdentity(DataSourcetableAMRozKosz.ReadRow(RowNumber));
				tableAMRozKosz.Delete();
				// Application events are processed after each deleted row.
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

		/// <summary>
		/// No key is ever handled here; every call returns false.
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			return false;
		}
	}
}
