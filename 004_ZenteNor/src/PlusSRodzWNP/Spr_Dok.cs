/*
 * Tests whether any AMDokOper row uses the SyRodzWNP of the list's current row, reached through
 * parent.parent.tableAMRodzWNP. Run builds a single-column query filtered on one parameter, binds
 * the symbol, reloads the source and checks only whether row 0 exists. It only ever sets
 * parent.v_dok_ to true and never clears it, so the value reaching it beforehand stays when
 * nothing matches. Terminate drops the data engine and the identity before the control leaves
 * FormStack.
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
	/// The document check of Usun: sets parent.v_dok_ when a source document (AMDokOper) carries
	/// the kind of WNP that is to be deleted (the list's current tableAMRodzWNP.SyRodzWNP), as
	/// P_STyp's Spr_Dok does for a type.
	/// </summary>
	public class Spr_Dok
	{
		public ExecutionControl executionControl;
		public FieldStack reflect;
		[ParentProgram(false, true)]
		public Usun parent;
		public TableAMDokOper tableAMDokOper = new TableAMDokOper();
		private DataEngine DataSourcetableAMDokOper;

		public Spr_Dok()
		{
			RegisterFields();
		}

		public Spr_Dok(Usun parentControl)
		{
			parent = parentControl;
			RegisterFields();
		}

		private void RegisterFields()
		{
			reflect = new FieldStack(this, false);
			tableAMDokOper.RegisterSyRodzWNP(reflect);
		}

		public static Spr_Dok Provide(Usun parentControl)
		{
			return new Spr_Dok(parentControl);
		}

		private void InitDatabase()
		{
			tableAMDokOper.SetFields("SyRodzWNP");
			tableAMDokOper.CreateTable();
			// An equality filter on a named parameter; its value is supplied at query time in Run,
			// not here.
			tableAMDokOper.SetWhereFilter("(SyRodzWNP = @SyRodzWNPMin)");
			DataSourcetableAMDokOper = tableAMDokOper.GetSource();
		}

		public virtual void Run()
		{
			executionControl = new ExecutionControl('Q', false, false, false, true);
			FormStack.Stack.Add(executionControl);
			InitDatabase();
			// The symbol is bound only after InitDatabase has built the source, and it is
			// converted by PrepareSyRodzWNP before use.
			DataSourcetableAMDokOper.AddQuery("SyRodzWNPMin", tableAMDokOper.PrepareSyRodzWNP(parent.parent.tableAMRodzWNP.SyRodzWNP));
			DataSourcetableAMDokOper.ReinitSource();
			// A single matching document is enough; rows beyond row 0 are never read.
			if (DataSourcetableAMDokOper.HasRow(0))
				parent.v_dok_ = true;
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
