/*
 * Processes the 2018 rows of the table behind tableKarDok, selecting id_num, Rok, KRST and NrInw.
 * Run builds the ExecutionControl used by every loading and writing step, and InitDatabase opens a
 * source filtered to Rok = 2018. For each row, RowLoadData fills tableKarDok, RowInitialize
 * replaces KRST and NrInw with the results of an IZmienNrWgKrst program, and the mode flags choose
 * Insert, Update or Delete. Terminate, CloseForm and ProcessKeys forward to the sub-program kept
 * from the last row.
 */
using RalsaDex;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using System;
using System.Collections.Generic;
namespace ZenteNor.ZmianaKRSTw2018_VALVOTRO
{
	public class KarDod
	{
		public ExecutionControl executionControl;
		public FieldStack reflect;
		/// <summary>
		/// Stays null when the parameterless constructor is used.
		/// </summary>
		[KMPRuntime.Attribute.ParentProgram(false, true)]
		public ZmianaKRSTw2018_VALVOTRO parent;
		public DataEngine DataSourcetableKarDok;
		public ZenteNor.AllPrograms.IZmienNrWgKrst ProgZmienNrWgKrst;
		public TableKarDok tableKarDok=new TableKarDok();
		public KarDod()
		{
			RegisterFields();
		}
		public KarDod(ZmianaKRSTw2018_VALVOTRO parentControl)
		{
			parent=parentControl;
			RegisterFields();
		}
		private void RegisterFields()
		{
			reflect=new FieldStack(this, false);
			tableKarDok.RegisterRok(reflect);
			tableKarDok.RegisterKRST(reflect);
			tableKarDok.RegisterNrInw(reflect);
		}
		private void ResetDirty()
		{
			tableKarDok.ResetDirty();
		}
		public static KarDod Provide(ZmianaKRSTw2018_VALVOTRO parentControl)
		{
			return new KarDod(parentControl);
		}
		private void RowInitialize()
		{
			// Each row obtains a new sub-program instance that overwrites the field. The dirty
			// flags were cleared while loading, so only the assignments below mark KRST and NrInw
			// as changed before the write.
			ProgZmienNrWgKrst=ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IZmienNrWgKrst>(this);
			ProgZmienNrWgKrst.Run(tableKarDok.KRST.KRST,tableKarDok.NrInw.S_Indeks);
			tableKarDok.KRST.KRST=ProgZmienNrWgKrst.PAR_KRST;
			tableKarDok.NrInw.S_Indeks=ProgZmienNrWgKrst.RET_NrInw;
		}
		private void InitDatabase()
		{
			executionControl.RestoreCurrentMode();
			tableKarDok.SetFields("id_num,Rok,KRST,NrInw");
			tableKarDok.CreateTable();
			// The filter uses @RokMin, which is bound to 2018 only once GetSource has returned a
			// source. With no source, DataInitialize turns down row 0 and nothing is processed.
			tableKarDok.SetWhereFilter("(Rok = @RokMin)");
			// Key 2 sets the order unless the control carries a custom sort.
			tableKarDok.SetOrder(executionControl.IsCustomSort?executionControl.CustomSort:tableKarDok.GetKey(2, true));
			DataSourcetableKarDok=tableKarDok.GetSource();
			if(DataSourcetableKarDok!=null)
			{
				DataSourcetableKarDok.AddQuery("RokMin",tableKarDok.PrepareRok((decimal)2018));
				DataSourcetableKarDok.AddQuery("RokMax",tableKarDok.PrepareRok((decimal)2018));
				DataSourcetableKarDok.InitSource();
			}
		}
		public virtual void Run()
		{
			executionControl=new ExecutionControl('M',true,true,true,true);
			FormStack.Stack.Add(executionControl);
			InitDatabase();
			// Row indexes start at 0, and the loop stops at the first index RowLoadData rejects,
			// for instance index 5 when five rows match.
			for(int RowIteration=0; RowLoadData(RowIteration);RowIteration++)
			{
				RowInitialize();
				if(executionControl.IsCreateMode)
				{
					tableKarDok.Insert();
				}
				if(executionControl.IsUpdateMode)
				{
					tableKarDok.Update();
				}
				if(executionControl.IsDeleteMode)
				{
					tableKarDok.Delete();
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
			// Pressing Esc aborts the run even if the row loaded. Dirty flags are cleared and keys
			// re-enabled on either path.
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
				// Cleared first, so a rejected row does not keep the identity of the row read
				// before it.
				tableKarDok.ResetIdentity();
				if(DataSourcetableKarDok==null)
				{
					return false;
				}
				if(DataSourcetableKarDok.HasRow(RowNumber)==false)
				{
					return false;
				}
				System.Data.DataRowView DataRow=DataSourcetableKarDok.ReadRow(RowNumber);
				tableKarDok.ReadIdentity(DataRow);
				tableKarDok.ReadRok(DataRow);
				tableKarDok.ReadKRST(DataRow);
				tableKarDok.ReadNrInw(DataRow);
				return true;
			}
			// In create mode the fields are blanked and true is returned every time, leaving Esc
			// as the only way out of the loop.
			tableKarDok.ResetIdentity();
			tableKarDok.Rok.Rok=0;
			tableKarDok.KRST.KRST=0;
			tableKarDok.NrInw.S_Indeks="";
			return true;
		}
		/// <summary>
		/// The result is always false.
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
