/*
 * Rewrites the KRST and NrInw columns of the rows whose Rok is 2018. Run creates the
 * ExecutionControl that the loading and writing methods read, and InitDatabase opens the filtered
 * source. Each loop step then loads a row into tableKaPref, passes its KRST and NrInw through an
 * IZmienNrWgKrst program, stores the returned values, and inserts, updates or deletes according to
 * the mode flags. The sub-program from the last processed row stays in ProgZmienNrWgKrst, where
 * Terminate, CloseForm and ProcessKeys forward to it.
 */
using RalsaDex;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using System;
using System.Collections.Generic;
namespace ZenteNor.ZmianaKRSTw2018_VALVOTRO
{
	public class KaPref
	{
		public ExecutionControl executionControl;
		public FieldStack reflect;
		/// <summary>
		/// Filled only by the constructor that takes a parent; the parameterless one leaves it
		/// null.
		/// </summary>
		[KMPRuntime.Attribute.ParentProgram(false, true)]
		public ZmianaKRSTw2018_VALVOTRO parent;
		public DataEngine DataSourcetableKaPref;
		public ZenteNor.AllPrograms.IZmienNrWgKrst ProgZmienNrWgKrst;
		public TableKaPref tableKaPref=new TableKaPref();
		public KaPref()
		{
			RegisterFields();
		}
		public KaPref(ZmianaKRSTw2018_VALVOTRO parentControl)
		{
			parent=parentControl;
			RegisterFields();
		}
		private void RegisterFields()
		{
			reflect=new FieldStack(this, false);
			tableKaPref.RegisterRok(reflect);
			tableKaPref.RegisterKRST(reflect);
			tableKaPref.RegisterNrInw(reflect);
		}
		private void ResetDirty()
		{
			tableKaPref.ResetDirty();
		}
		public static KaPref Provide(ZmianaKRSTw2018_VALVOTRO parentControl)
		{
			return new KaPref(parentControl);
		}
		private void RowInitialize()
		{
			// A new instance is requested for each row and replaces the previous one. RowLoadData
			// has already cleared the dirty flags, so the values written back here are the ones
			// left flagged for Insert or Update.
			ProgZmienNrWgKrst=ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IZmienNrWgKrst>(this);
			ProgZmienNrWgKrst.Run(tableKaPref.KRST.KRST,tableKaPref.NrInw.S_Indeks);
			tableKaPref.KRST.KRST=ProgZmienNrWgKrst.PAR_KRST;
			tableKaPref.NrInw.S_Indeks=ProgZmienNrWgKrst.RET_NrInw;
		}
		private void InitDatabase()
		{
			executionControl.RestoreCurrentMode();
			tableKaPref.SetFields("Rok,KRST,NrInw");
			tableKaPref.CreateTable();
			// @RokMin is bound to 2018 below. If GetSource returns null, no parameter is added and
			// DataInitialize rejects row 0, so Run processes nothing.
			tableKaPref.SetWhereFilter("(Rok = @RokMin)");
			tableKaPref.SetOrder(executionControl.IsCustomSort?executionControl.CustomSort:tableKaPref.GetKey(3, true));
			DataSourcetableKaPref=tableKaPref.GetSource();
			if(DataSourcetableKaPref!=null)
			{
				DataSourcetableKaPref.AddQuery("RokMin",tableKaPref.PrepareRok((decimal)2018));
				DataSourcetableKaPref.AddQuery("RokMax",tableKaPref.PrepareRok((decimal)2018));
				DataSourcetableKaPref.InitSource();
			}
		}
		public virtual void Run()
		{
			executionControl=new ExecutionControl('M',true,true,true,true);
			FormStack.Stack.Add(executionControl);
			InitDatabase();
			// Rows are taken from 0 upward until RowLoadData refuses one: with three matching
			// rows, rows 0, 1 and 2 are handled and row 3 ends the loop.
			for(int RowIteration=0; RowLoadData(RowIteration);RowIteration++)
			{
				RowInitialize();
				if(executionControl.IsCreateMode)
				{
					tableKaPref.Insert();
				}
				if(executionControl.IsUpdateMode)
				{
					tableKaPref.Update();
				}
				if(executionControl.IsDeleteMode)
				{
					tableKaPref.Delete();
				}
				executionControl.ApplicationEvents();
			}
			Terminate();
			FormStack.Stack.Remove(executionControl);
		}
		public virtual void Terminate()
		{
			if(ProgZmienNrWgKrst!=null)
			{
				ProgZmienNrWgKrst.Terminate();
			}
		}
		public virtual void CloseForm()
		{
			if(ProgZmienNrWgKrst!=null)
			{
				ProgZmienNrWgKrst.CloseForm();
			}
		}
		public virtual bool RowLoadData(int RowNumber)
		{
			executionControl.DisableKeys=true;
			bool RowLoadResult=DataInitialize(RowNumber);
			executionControl.CurrentDataRow=RowNumber;
			bool RowSkip=false;
			// An Esc press seen while loading also ends the run. Both exits clear the dirty flags
			// and re-enable keys.
			RowSkip=RowSkip||Keyboard.PoolEscKey();
			if(RowLoadResult==true&&RowSkip==false)
			{
				ResetDirty();
				executionControl.DisableKeys=false;
				return true;
			}
			ResetDirty();
			executionControl.DisableKeys=false;
			return false;
		}
		private bool DataInitialize(int RowNumber)
		{
			if(executionControl.IsCreateMode==false)
			{
				tableKaPref.ResetIdentity();
				if(DataSourcetableKaPref==null)
				{
					return false;
				}
				if(DataSourcetableKaPref.HasRow(RowNumber)==false)
				{
					return false;
				}
				System.Data.DataRowView DataRow=DataSourcetableKaPref.ReadRow(RowNumber);
				tableKaPref.ReadIdentity(DataRow);
				tableKaPref.ReadRok(DataRow);
				tableKaPref.ReadKRST(DataRow);
				tableKaPref.ReadNrInw(DataRow);
				return true;
			}
			// Create mode reads nothing and always succeeds, so in that mode only Esc stops the
			// loop in Run.
			tableKaPref.ResetIdentity();
			tableKaPref.Rok.Rok=0;
			tableKaPref.KRST.KRST=0;
			tableKaPref.NrInw.S_Indeks="";
			return true;
		}
		/// <summary>
		/// Always returns false, whatever the sub-program does with the key.
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			if(ProgZmienNrWgKrst!=null)
			{
				ProgZmienNrWgKrst.ProcessKeys(sendKeyBack);
			}
			return false;
		}
	}
}
