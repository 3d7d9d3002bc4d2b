/*
 * Run binds the supplier code of the list's current record as SyDostMin, reloads the AMCzSkl
 * source with it and sets parent.v_cz_skl_ when at least one component carries that supplier. Only
 * row 0's existence is tested; no component data is read. The flag is only ever set to true here,
 * so a true from an earlier run stays.
 */
using System;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using RalsaDex;

namespace ZenteNor.P_Dostawcy
{
	/// <summary>
	/// The component check of Kasuj: sets parent.v_cz_skl_ when a component part of the components catalogue (AMCzSkl) carries the supplier that is to be deleted (the list's
	/// current tableAMSlDost.Dostawca).
	/// </summary>
	public class Kat_Cz_Skl_
	{
		public ExecutionControl executionControl;
		public FieldStack reflect;
		[ParentProgram(false, true)]
		public Kasuj parent;
		public TableAMCzSkl tableAMCzSkl = new TableAMCzSkl();
		private DataEngine DataSourcetableAMCzSkl;

		public Kat_Cz_Skl_()
		{
			RegisterFields();
		}

		public Kat_Cz_Skl_(Kasuj parentControl)
		{
			parent = parentControl;
			RegisterFields();
		}

		private void RegisterFields()
		{
			reflect = new FieldStack(this, false);
			tableAMCzSkl.RegisterSyDost(reflect);
		}

		public static Kat_Cz_Skl_ Provide(Kasuj parentControl)
		{
			return new Kat_Cz_Skl_(parentControl);
		}

		private void InitDatabase()
		{
			tableAMCzSkl.SetFields("SyDost");
			tableAMCzSkl.CreateTable();
			tableAMCzSkl.SetWhereFilter("(SyDost = @SyDostMin)");
			// The source is taken without the parameter; Run adds SyDostMin and calls ReinitSource
			// so the filter is applied.
			DataSourcetableAMCzSkl = tableAMCzSkl.GetSource();
		}

		public virtual void Run()
		{
			executionControl = new ExecutionControl('Q', false, false, false, true);
			FormStack.Stack.Add(executionControl);
			InitDatabase();
			DataSourcetableAMCzSkl.AddQuery("SyDostMin", tableAMCzSkl.PrepareSyDost(parent.parent.tableAMSlDost.Dostawca));
			DataSourcetableAMCzSkl.ReinitSource();
			// One matching component is enough; with none, HasRow(0) is false and v_cz_skl_ keeps
			// its previous value.
			if (DataSourcetableAMCzSkl.HasRow(0))
				parent.v_cz_skl_ = true;
			Terminate();
			FormStack.Stack.Remove(executionControl);
		}

		public virtual void Terminate()
		{
			// Releasing the source means a second Run rebuilds it through InitDatabase and binds
			// the supplier code again.
			DataSourcetableAMCzSkl = null;
			tableAMCzSkl.ResetIdentity();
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
