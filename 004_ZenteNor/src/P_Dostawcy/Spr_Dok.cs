/*
 * Checks whether any source document in AMDokOper names the supplier that the grandparent list
 * currently shows, and sets the parent Kasuj's v_dok_ when one does. Run pushes a query-mode
 * execution control on the form stack and builds a one-field source filtered by SyDostaw. It
 * reloads that source and tests only whether row 0 exists, then releases the source and pops the
 * control.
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
	/// The document check of Kasuj: sets parent.v_dok_ when a source document (AMDokOper) carries the supplier that is to be deleted (the list's
	/// current tableAMSlDost.Dostawca).
	/// </summary>
	public class Spr_Dok
	{
		public ExecutionControl executionControl;
		public FieldStack reflect;
		[ParentProgram(false, true)]
		public Kasuj parent;
		public TableAMDokOper tableAMDokOper = new TableAMDokOper();
		private DataEngine DataSourcetableAMDokOper;

		public Spr_Dok()
		{
			RegisterFields();
		}

		public Spr_Dok(Kasuj parentControl)
		{
			parent = parentControl;
			RegisterFields();
		}

		/// <summary>
		/// Registers SyDostaw with the field stack; it is the only column this check reads.
		/// </summary>
		private void RegisterFields()
		{
			reflect = new FieldStack(this, false);
			tableAMDokOper.RegisterSyDostaw(reflect);
		}

		public static Spr_Dok Provide(Kasuj parentControl)
		{
			return new Spr_Dok(parentControl);
		}

		private void InitDatabase()
		{
			tableAMDokOper.SetFields("SyDostaw");
			tableAMDokOper.CreateTable();
			// @SyDostawMin is filled in Run, after the source exists.
			tableAMDokOper.SetWhereFilter("(SyDostaw = @SyDostawMin)");
			DataSourcetableAMDokOper = tableAMDokOper.GetSource();
		}

		public virtual void Run()
		{
			executionControl = new ExecutionControl('Q', false, false, false, true);
			FormStack.Stack.Add(executionControl);
			InitDatabase();
			// parent.parent is the list whose tableAMSlDost holds the supplier about to be
			// deleted.
			DataSourcetableAMDokOper.AddQuery("SyDostawMin", tableAMDokOper.PrepareSyDostaw(parent.parent.tableAMSlDost.Dostawca));
			DataSourcetableAMDokOper.ReinitSource();
			// The flag is only ever set to true here. If no document matches, v_dok_ keeps the
			// value Kasuj gave it.
			if (DataSourcetableAMDokOper.HasRow(0))
				parent.v_dok_ = true;
			Terminate();
			FormStack.Stack.Remove(executionControl);
		}

		/// <summary>
		/// Drops the source and resets the table identity, so a later Run starts from a clean
		/// table.
		/// </summary>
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
