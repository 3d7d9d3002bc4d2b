/*
 * Checks, for Usun, whether any AMDokOper row carries the subsidy symbol that Usun's parent holds
 * in tableAMSDotac. Run builds a one-column source filtered on SyDotac, binds that symbol,
 * reloads, and then drops the source. This code only ever sets v_dok_ to true, so any false value
 * comes from Usun before the call.
 */
using System;
using System.Data;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using RalsaDex;

namespace ZenteNor.P_Slownik_dotacji
{
	/// <summary>
	/// The document check of Usun: sets parent.v_dok_ when a source document (AMDokOper) carries
	/// the subsidy that is to be deleted (the list's current tableAMSDotac.SyDotac).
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
			tableAMDokOper.RegisterSyDotac(reflect);
		}

		public static Spr_Dok Provide(Usun parentControl)
		{
			return new Spr_Dok(parentControl);
		}

		private void InitDatabase()
		{
			tableAMDokOper.SetFields("SyDotac");
			tableAMDokOper.CreateTable();
			// @SyDotacMin has no value until Run adds it through AddQuery; InitDatabase has to run
			// first so that DataSourcetableAMDokOper exists.
			tableAMDokOper.SetWhereFilter("(SyDotac = @SyDotacMin)");
			DataSourcetableAMDokOper = tableAMDokOper.GetSource();
		}

		public virtual void Run()
		{
			executionControl = new ExecutionControl('Q', false, false, false, true);
			FormStack.Stack.Add(executionControl);
			InitDatabase();
			DataSourcetableAMDokOper.AddQuery("SyDotacMin", tableAMDokOper.PrepareSyDotac(parent.parent.tableAMSDotac.SyDotac));
			DataSourcetableAMDokOper.ReinitSource();
			// A row at index 0 means at least one matching document, and that is enough.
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
