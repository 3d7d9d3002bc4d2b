/*
 * Runs one filtered read on AMNKaSTra for the kind symbol in v_SyRodzMaj of OK_SYGRP's parent, and
 * writes the result into that parent's v_mod_SyGrp. Nothing is shown: Run pushes its control,
 * builds the table and source, binds the symbol, reads, clears up and pops the control.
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
	/// The first check of OK_SYGRP: the group of a kind of assets may be changed (Edycja's
	/// v_mod_SyGrp) only while no asset card (AMNKaSTra) carries the kind; DokOper then checks the
	/// documents.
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
			tableAMNKaSTra.RegisterSyRoMaj(reflect);
		}

		public static Kastra Provide(OK_SYGRP parentControl)
		{
			return new Kastra(parentControl);
		}

		private void InitDatabase()
		{
			tableAMNKaSTra.SetFields("SyRoMaj");
			tableAMNKaSTra.CreateTable();
			// The parameter @SyRoMajMin is bound in Run by AddQuery once the source exists; only
			// SyRoMaj is fetched, because only the presence of a row is tested.
			tableAMNKaSTra.SetWhereFilter("(SyRoMaj = @SyRoMajMin)");
			DataSourcetableAMNKaSTra = tableAMNKaSTra.GetSource();
		}

		public virtual void Run()
		{
			executionControl = new ExecutionControl('Q', false, false, false, true);
			FormStack.Stack.Add(executionControl);
			InitDatabase();
			DataSourcetableAMNKaSTra.AddQuery("SyRoMajMin", tableAMNKaSTra.PrepareSyRoMaj(parent.parent.v_SyRodzMaj.SySlownik));
			DataSourcetableAMNKaSTra.ReinitSource();
			// Assigns in both directions. Example: one card with the kind gives false, and no card
			// gives true. Running this after DokOper would therefore overwrite DokOper's result.
			parent.parent.v_mod_SyGrp = !DataSourcetableAMNKaSTra.HasRow(0);
			Terminate();
			FormStack.Stack.Remove(executionControl);
		}

		public virtual void Terminate()
		{
			// The source and table identity are cleared here so that every Run starts from
			// InitDatabase.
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
