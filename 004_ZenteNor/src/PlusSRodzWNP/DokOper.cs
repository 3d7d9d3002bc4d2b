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
	/// The second check of OK_SYGRP, as P_SRoMaj's DokOper: a source document (AMDokOper) that
	/// carries the kind of WNP takes back Edycja's v_mod_SyGrp and v_mod_Ilomies, so the group and
	/// the number of months of the kind stay as they are.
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
			tableAMDokOper.RegisterSyRodzWNP(reflect);
		}

		public static DokOper Provide(OK_SYGRP parentControl)
		{
			return new DokOper(parentControl);
		}

		private void InitDatabase()
		{
			tableAMDokOper.SetFields("SyRodzWNP");
			tableAMDokOper.CreateTable();
			tableAMDokOper.SetWhereFilter("(SyRodzWNP = @SyRodzWNPMin)");
			DataSourcetableAMDokOper = tableAMDokOper.GetSource();
		}

		public virtual void Run()
		{
			executionControl = new ExecutionControl('Q', false, false, false, true);
			FormStack.Stack.Add(executionControl);
			InitDatabase();
			DataSourcetableAMDokOper.AddQuery("SyRodzWNPMin", tableAMDokOper.PrepareSyRodzWNP(parent.parent.parent.tableAMRodzWNP.SyRodzWNP));
			DataSourcetableAMDokOper.ReinitSource();
			if (DataSourcetableAMDokOper.HasRow(0))
			{
				parent.parent.v_mod_SyGrp = false;
				parent.parent.v_mod_Ilomies = false;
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
