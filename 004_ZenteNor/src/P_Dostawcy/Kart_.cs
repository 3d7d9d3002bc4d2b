/*
 * Run binds the supplier code of the list's current record as SyDostMin, reloads the AMNKaSTra
 * source with it and sets parent.v_kartot when at least one row exists. Only row 0's existence is
 * tested; no field of the card is read. The flag is only ever set to true here, so a true from an
 * earlier run stays.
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
	/// The card check of Kasuj: sets parent.v_kartot when an asset card (AMNKaSTra) carries the supplier that is to be deleted (the list's
	/// current tableAMSlDost.Dostawca).
	/// </summary>
	public class Kart_
	{
		public ExecutionControl executionControl;
		public FieldStack reflect;
		[ParentProgram(false, true)]
		public Kasuj parent;
		public TableAMNKaSTra tableAMNKaSTra = new TableAMNKaSTra();
		private DataEngine DataSourcetableAMNKaSTra;

		public Kart_()
		{
			RegisterFields();
		}

		public Kart_(Kasuj parentControl)
		{
			parent = parentControl;
			RegisterFields();
		}

		private void RegisterFields()
		{
			reflect = new FieldStack(this, false);
			tableAMNKaSTra.RegisterSyDost(reflect);
		}

		public static Kart_ Provide(Kasuj parentControl)
		{
			return new Kart_(parentControl);
		}

		private void InitDatabase()
		{
			tableAMNKaSTra.SetFields("SyDost");
			tableAMNKaSTra.CreateTable();
			tableAMNKaSTra.SetWhereFilter("(SyDost = @SyDostMin)");
			// The source is taken without the parameter; Run adds SyDostMin and calls ReinitSource
			// so the filter is applied.
			DataSourcetableAMNKaSTra = tableAMNKaSTra.GetSource();
		}

		public virtual void Run()
		{
			executionControl = new ExecutionControl('Q', false, false, false, true);
			FormStack.Stack.Add(executionControl);
			InitDatabase();
			DataSourcetableAMNKaSTra.AddQuery("SyDostMin", tableAMNKaSTra.PrepareSyDost(parent.parent.tableAMSlDost.Dostawca));
			DataSourcetableAMNKaSTra.ReinitSource();
			// A single matching card is enough; HasRow(0) is false when no card carries the
			// supplier, and v_kartot is then left as it was.
			if (DataSourcetableAMNKaSTra.HasRow(0))
				parent.v_kartot = true;
			Terminate();
			FormStack.Stack.Remove(executionControl);
		}

		public virtual void Terminate()
		{
			// Releasing the source means a second Run rebuilds it through InitDatabase and binds
			// the supplier code again.
			DataSourcetableAMNKaSTra = null;
			tableAMNKaSTra.ResetIdentity();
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
