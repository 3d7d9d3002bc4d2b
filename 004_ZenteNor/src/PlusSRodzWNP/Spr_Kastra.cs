/*
 * Tests whether any AMNKaSTra row uses the SyRodzWNP of the list's current row, reached through
 * parent.parent.tableAMRodzWNP. Run builds a single-column query filtered on one parameter, binds
 * the symbol, reloads the source and checks only whether row 0 exists. It only ever sets
 * parent.v_kastra to true and never clears it, so a false left before the call stays when nothing
 * matches. Terminate releases the source and identity before the control leaves FormStack.
 */
using System;
using System.Data;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using RalsaDex;

namespace ZenteNor.PlusSRodzWNP
{
	/// <summary>
	/// The register check of Usun: sets parent.v_kastra when an asset card (AMNKaSTra) carries
	/// the kind of WNP that is to be deleted (the list's current tableAMRodzWNP.SyRodzWNP), as
	/// P_STyp's Spr_Kastra does for a type.
	/// </summary>
	public class Spr_Kastra
	{
		public ExecutionControl executionControl;
		public FieldStack reflect;
		[ParentProgram(false, true)]
		public Usun parent;
		public TableAMNKaSTra tableAMNKaSTra = new TableAMNKaSTra();
		private DataEngine DataSourcetableAMNKaSTra;

		public Spr_Kastra()
		{
			RegisterFields();
		}

		public Spr_Kastra(Usun parentControl)
		{
			parent = parentControl;
			RegisterFields();
		}

		private void RegisterFields()
		{
			reflect = new FieldStack(this, false);
			tableAMNKaSTra.RegisterSyRodzWNP(reflect);
		}

		public static Spr_Kastra Provide(Usun parentControl)
		{
			return new Spr_Kastra(parentControl);
		}

		private void InitDatabase()
		{
			tableAMNKaSTra.SetFields("SyRodzWNP");
			tableAMNKaSTra.CreateTable();
			// An equality filter on a named parameter; the value is added at query time after the
			// source exists.
			tableAMNKaSTra.SetWhereFilter("(SyRodzWNP = @SyRodzWNPMin)");
			DataSourcetableAMNKaSTra = tableAMNKaSTra.GetSource();
		}

		public virtual void Run()
		{
			executionControl = new ExecutionControl('Q', false, false, false, true);
			FormStack.Stack.Add(executionControl);
			InitDatabase();
			// The symbol is bound only after InitDatabase has built the source, and it is
			// converted by PrepareSyRodzWNP before use.
			DataSourcetableAMNKaSTra.AddQuery("SyRodzWNPMin", tableAMNKaSTra.PrepareSyRodzWNP(parent.parent.tableAMRodzWNP.SyRodzWNP));
			DataSourcetableAMNKaSTra.ReinitSource();
			// One matching card is enough; no further rows are read.
			if (DataSourcetableAMNKaSTra.HasRow(0))
				parent.v_kastra = true;
			Terminate();
			FormStack.Stack.Remove(executionControl);
		}

		public virtual void Terminate()
		{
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
