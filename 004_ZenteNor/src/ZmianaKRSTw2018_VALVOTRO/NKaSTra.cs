/*
 * For AMNKaSTra rows whose Rok equals the value prepared from 2018, obtains an IZmienNrWgKrst
 * program, runs it on the row's KRST and NrInw, and copies its results back. Run drives the flow:
 * InitDatabase prepares the filtered, ordered source, RowLoadData fills the record for each index,
 * RowInitialize converts it, and the mode flags choose the write. The child from the last row
 * stays in ProgZmienNrWgKrst for Terminate, CloseForm and ProcessKeys.
 */
namespace ZenteNor.ZmianaKRSTw2018_VALVOTRO
{
	using System.Data;
	using KMPRuntime;
	using KMPRuntime.Flow;
	using KMPRuntime.Database;
	using KMPRuntime.Lang;
	using KMPRuntime.Attribute;
	public class NKaSTra
	{
		public ExecutionControl executionControl = null;

		public FieldStack reflect;
/// <summary>Table AMNKaSTra</summary>
		public RalsaDex.TableAMNKaSTra tableAMNKaSTra = new RalsaDex.TableAMNKaSTra();

/// <summary>Program parent</summary>
	[ParentProgram(false,true)] public ZmianaKRSTw2018_VALVOTRO parent = null;

/// <summary>Data source "DataSourcetableAMNKaSTra" is a "LocalTable"-based from "AMNKaSTra"</summary>
	public DataEngine DataSourcetableAMNKaSTra = null;
	/// <summary>
	/// Null before the first row; every later row replaces it with a new provided instance.
	/// </summary>
	public AllPrograms.IZmienNrWgKrst ProgZmienNrWgKrst = null;
		public NKaSTra()
		{
			RegisterFields();
		}
		public NKaSTra(ZmianaKRSTw2018_VALVOTRO parentControl)
		{
			parent = parentControl;
			RegisterFields();
		}
		void RegisterFields()
		{
			reflect = new FieldStack(this);
			tableAMNKaSTra.RegisterRok(reflect);
			tableAMNKaSTra.RegisterKRST(reflect);
			tableAMNKaSTra.RegisterNrInw(reflect);
		}
		void ResetDirty()
		{
			tableAMNKaSTra.ResetDirty();
		}
		public static NKaSTra Provide(ZmianaKRSTw2018_VALVOTRO parentControl)
		{
			return new NKaSTra(parentControl);
		}
		/// <summary>
		/// KRST is cast to int for the child, and its PAR_KRST and RET_NrInw overwrite the record's
		/// KRST and NrInw.
		/// </summary>
		void RowInitialize()
		{
			ProgZmienNrWgKrst = ClassRepository.Repository.Provide<AllPrograms.IZmienNrWgKrst>(this);
			ProgZmienNrWgKrst.Run((int)tableAMNKaSTra.KRST,tableAMNKaSTra.NrInw);
			tableAMNKaSTra.KRST = ProgZmienNrWgKrst.PAR_KRST;
			tableAMNKaSTra.NrInw = ProgZmienNrWgKrst.RET_NrInw;
		}

		void InitDatabase()
		{
			executionControl.RestoreCurrentMode();
			// Four columns are loaded; Miesiac is loaded but not read into the record.
			tableAMNKaSTra.SetFields("Rok,KRST,NrInw,Miesiac");
			tableAMNKaSTra.CreateTable();
			tableAMNKaSTra.SetWhereFilter("(Rok = @RokMin)");
			// Uses the table's key 1 unless IsCustomSort selects the control's CustomSort.
			tableAMNKaSTra.SetOrder((executionControl.IsCustomSort) ? executionControl.CustomSort : tableAMNKaSTra.GetKey(1,true));
			DataSourcetableAMNKaSTra = tableAMNKaSTra.GetSource();
			if (DataSourcetableAMNKaSTra != null)
			{
				// Supplies the @RokMin of the filter before InitSource; RokMax gets the same
				// value.
				DataSourcetableAMNKaSTra.AddQuery("RokMin", tableAMNKaSTra.PrepareRok(2018));
				DataSourcetableAMNKaSTra.AddQuery("RokMax", tableAMNKaSTra.PrepareRok(2018));
				DataSourcetableAMNKaSTra.InitSource();
			}
		}
/// <summary>Executes program</summary>
		public virtual void Run()
		{
			executionControl = new ExecutionControl('M',true,true,true,true);
			FormStack.Stack.Add(executionControl);
			InitDatabase();
			// Each index from 0 upward is processed until RowLoadData returns false, so a source
			// with no matching rows runs the body zero times.
			for (int i = 0; RowLoadData(i); i++)
			{
				RowInitialize();
				// Insert, Update and Delete are guarded by separate flags, not by an else chain.
				if (executionControl.IsCreateMode)
				{
					tableAMNKaSTra.Insert();
				}
				if (executionControl.IsUpdateMode)
				{
					tableAMNKaSTra.Update();
				}
				if (executionControl.IsDeleteMode)
				{
					tableAMNKaSTra.Delete();
				}
				executionControl.ApplicationEvents();
			}
			// The child is terminated before the control leaves FormStack.
			Terminate();
			FormStack.Stack.Remove(executionControl);
		}
/// <summary>Terminates program work</summary>
		public virtual void Terminate()
		{
			if (ProgZmienNrWgKrst != null)
				ProgZmienNrWgKrst.Terminate();
		}
/// <summary>Closes program form</summary>
		public virtual void CloseForm()
		{
			if (ProgZmienNrWgKrst != null)
				ProgZmienNrWgKrst.CloseForm();
		}
/// <summary>Loads data engine row and fills record fields</summary>
		public virtual bool RowLoadData(int RowNumber)
		{
			executionControl.DisableKeys = true;
			bool result = DataInitialize(RowNumber);
			executionControl.CurrentDataRow = RowNumber;
			bool breakItem = false;
			// A true result from PoolEscKey makes the method return false even when a row was
			// read.
			breakItem = breakItem || Keyboard.PoolEscKey();
			if (result && !breakItem)
			{
				ResetDirty();
				executionControl.DisableKeys =false;
				return true;
			}
			else
			{
				ResetDirty();
				executionControl.DisableKeys =false;
				return false;
			}
		}
		/// <summary>
		/// Outside create mode, fails on a null source or a missing row and otherwise reads four
		/// values from the row. In create mode, it zeroes Rok and KRST, empties NrInw and returns
		/// true.
		/// </summary>
		bool DataInitialize(int RowNumber)
		{
			if (!executionControl.IsCreateMode)
			{
				tableAMNKaSTra.ResetIdentity();
				if (DataSourcetableAMNKaSTra == null) return false;
				if (!DataSourcetableAMNKaSTra.HasRow(RowNumber)) return false;
				DataRowView source = DataSourcetableAMNKaSTra.ReadRow(RowNumber);
				tableAMNKaSTra.ReadIdentity(source);
				tableAMNKaSTra.ReadRok(source);
				tableAMNKaSTra.ReadKRST(source);
				tableAMNKaSTra.ReadNrInw(source);
			}
			else
			{
				tableAMNKaSTra.ResetIdentity();
				tableAMNKaSTra.Rok = 0;
				tableAMNKaSTra.KRST = 0;
				tableAMNKaSTra.NrInw = "";
			}
			return true;
		}
		/// <summary>
		/// The child gets the key only after a row has created it; false is returned in every case.
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			if (ProgZmienNrWgKrst != null)
				ProgZmienNrWgKrst.ProcessKeys(sendKeyBack);
			return false;
		}
	}
}
