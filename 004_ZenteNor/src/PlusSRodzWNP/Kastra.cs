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
	/// The first check of OK_SYGRP, as P_SRoMaj's Kastra: the group and the number of months of a
	/// kind of WNP (Edycja's v_mod_SyGrp and v_mod_Ilomies) may be changed only while no asset card
	/// (AMNKaSTra) carries the kind; DokOper then checks the documents.
	/// </summary>
	public class Kastra
	{
		public ExecutionControl executionControl;
		public FieldStack reflect;
		[ParentProgram(false, true)]
		public OK_SYGRP parent;
		public TableAMNKaSTra tableAMNKaSTra = new TableAMNKaSTra();
		private DataEngine DataSourcetableAMNKaSTra;

		public Kastra()
		{
			RegisterFields();
		}

		public Kastra(OK_SYGRP parentControl)
		{
			parent = parentControl;
			RegisterFields();
		}

		private void RegisterFields()
		{
			reflect = new FieldStack(this, false);
			tableAMNKaSTra.RegisterSyRodzWNP(reflect);
		}

		public static Kastra Provide(OK_SYGRP parentControl)
		{
			return new Kastra(parentControl);
		}

		private void InitDatabase()
		{
			tableAMNKaSTra.SetFields("SyRodzWNP");
			tableAMNKaSTra.CreateTable();
			tableAMNKaSTra.SetWhereFilter("(SyRodzWNP = @SyRodzWNPMin)");
			DataSourcetableAMNKaSTra = tableAMNKaSTra.GetSource();
		}

		public virtual void Run()
		{
			executionControl = new ExecutionControl('Q', false, false, false, true);
			FormStack.Stack.Add(executionControl);
			InitDatabase();
			DataSourcetableAMNKaSTra.AddQuery("SyRodzWNPMin", tableAMNKaSTra.PrepareSyRodzWNP(parent.parent.parent.tableAMRodzWNP.SyRodzWNP));
			DataSourcetableAMNKaSTra.ReinitSource();
			parent.parent.v_mod_SyGrp = !DataSourcetableAMNKaSTra.HasRow(0);
			parent.parent.v_mod_Ilomies = parent.parent.v_mod_SyGrp;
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
