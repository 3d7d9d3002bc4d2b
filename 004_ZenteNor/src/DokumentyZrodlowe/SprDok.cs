/*
 * Sets the caller's v_dok when at least one source-document row matches the year and symbol taken
 * from the caller chain, and leaves it as it was otherwise. The check never sets v_dok to false.
 * Run registers on FormStack, builds the two-column filtered query, binds both parameters and
 * reads once. It then frees the source and leaves FormStack.
 */
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using RalsaDex;

namespace ZenteNor.DokumentyZrodlowe
{
	/// <summary>
	/// Usun's check: a source document (AMDokOper) of the year under the symbol means an operation was
	/// posted with it, so v_dok is set and the symbol is not deleted.
	/// </summary>
	public class SprDok
	{
		public ExecutionControl executionControl; // First member!
		public FieldStack reflect; // Second member!

		[ParentProgram(false, true)]
		public Usun parent;

		public TableAMDokOper tableAMDokOper = new TableAMDokOper();
		private DataEngine DataSourcetableAMDokOper;

		public SprDok()
		{
			reflect = new FieldStack(this, false);
		}

		public SprDok(Usun parentControl)
		{
			parent = parentControl;
			reflect = new FieldStack(this, false);
		}

		public static SprDok Provide(Usun parentControl)
		{
			return new SprDok(parentControl);
		}

		private void InitDatabase()
		{
			tableAMDokOper.SetFields("Rok,SyDok");
			tableAMDokOper.CreateTable();
			// Both tests are equalities, so only rows with exactly that year and that symbol
			// count. The parameter names must match the AddQuery keys in Run.
			tableAMDokOper.SetWhereFilter("(Rok = @RokMin) AND (SyDok = @SyDokMin)");
			DataSourcetableAMDokOper = tableAMDokOper.GetSource();
		}

		public virtual void Run()
		{
			executionControl = new ExecutionControl('Q', false, false, false, true);
			FormStack.Stack.Add(executionControl);
			InitDatabase();
			// The year comes from three levels up and is cast to decimal for PrepareRok. The
			// symbol is the one held in the grandparent's tableAMSlDok.
			DataSourcetableAMDokOper.AddQuery("RokMin", tableAMDokOper.PrepareRok((decimal)parent.parent.parent.v0_Rok));
			DataSourcetableAMDokOper.AddQuery("SyDokMin", tableAMDokOper.PrepareSyDok(parent.parent.tableAMSlDok.SyDok));
			DataSourcetableAMDokOper.ReinitSource();
			// Row 0 is enough: any single match marks the symbol as used, and the number of
			// matches doesn't matter.
			if (DataSourcetableAMDokOper.HasRow(0))
			{
				parent.v_dok = true;
			}
			Terminate();
			FormStack.Stack.Remove(executionControl);
		}

		public virtual void Terminate()
		{
			DataSourcetableAMDokOper = null;
			tableAMDokOper.ResetIdentity();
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
