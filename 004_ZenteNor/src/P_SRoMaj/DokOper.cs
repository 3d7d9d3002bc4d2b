/*
 * Runs one filtered read on AMDokOper for the kind symbol held in v_SyRodzMaj of OK_SYGRP's
 * parent. If any row comes back, it clears v_mod_SyGrp; if none does, the flag keeps the value
 * Kastra set. Nothing is shown: Run pushes its control, builds the table and data source, runs the
 * query and clears up in a single pass.
 */
using System;
using System.Data;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using RalsaDex;

namespace ZenteNor.P_SRoMaj
{
	/// <summary>
	/// The second check of OK_SYGRP: a source document (AMDokOper) that carries the kind of assets
	/// takes back Edycja's v_mod_SyGrp, so the group of the kind stays as it is.
	/// </summary>
	public class DokOper
	{
		public ExecutionControl executionControl;
		public FieldStack reflect;
		[ParentProgram(false, true)]
		public OK_SYGRP parent;
		public TableAMDokOper tableAMDokOper = new TableAMDokOper();
		private DataEngine DataSourcetableAMDokOper;

		public DokOper()
		{
			RegisterFields();
		}

		public DokOper(OK_SYGRP parentControl)
		{
			parent = parentControl;
			RegisterFields();
		}

		private void RegisterFields()
		{
			reflect = new FieldStack(this, false);
			tableAMDokOper.RegisterSyRoMaj(reflect);
		}

		public static DokOper Provide(OK_SYGRP parentControl)
		{
			return new DokOper(parentControl);
		}

		private void InitDatabase()
		{
			tableAMDokOper.SetFields("SyRoMaj");
			tableAMDokOper.CreateTable();
			// Equality on the kind symbol only; the @SyRoMajMin value is bound in Run through
			// AddQuery, after InitDatabase has built the source.
			tableAMDokOper.SetWhereFilter("(SyRoMaj = @SyRoMajMin)");
			DataSourcetableAMDokOper = tableAMDokOper.GetSource();
		}

		public virtual void Run()
		{
			executionControl = new ExecutionControl('Q', false, false, false, true);
			FormStack.Stack.Add(executionControl);
			InitDatabase();
			DataSourcetableAMDokOper.AddQuery("SyRoMajMin", tableAMDokOper.PrepareSyRoMaj(parent.parent.v_SyRodzMaj.SySlownik));
			DataSourcetableAMDokOper.ReinitSource();
			// Only ever sets the flag to false, never to true, so its result counts only when it
			// runs after Kastra's assignment.
			if (DataSourcetableAMDokOper.HasRow(0))
				parent.parent.v_mod_SyGrp = false;
			Terminate();
			FormStack.Stack.Remove(executionControl);
		}

		public virtual void Terminate()
		{
			// The source is dropped and the table identity reset, so a later Run builds both again
			// from InitDatabase.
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
