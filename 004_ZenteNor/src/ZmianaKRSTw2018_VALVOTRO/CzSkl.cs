/*
 * Runs the KRST and NrInw of AMCzSkl rows whose Rok matches the value prepared from 2018 through
 * an IZmienNrWgKrst program and writes the results back. Run opens the filtered source in
 * InitDatabase, then walks rows by index with RowLoadData. For each row, RowInitialize converts
 * the two values, and the record is then inserted, updated or deleted according to the mode flags.
 * ProgZmienNrWgKrst holds the child from the last processed row, and Terminate, CloseForm and
 * ProcessKeys reach only that one.
 */
namespace ZenteNor.ZmianaKRSTw2018_VALVOTRO
{
	using System.Data;
	using KMPRuntime;
	using KMPRuntime.Flow;
	using KMPRuntime.Database;
	using KMPRuntime.Lang;
	using KMPRuntime.Attribute;
	public class CzSkl
	{
		public ExecutionControl executionControl = null;

		public FieldStack reflect;
/// <summary>Table AMCzSkl</summary>
		public RalsaDex.TableAMCzSkl tableAMCzSkl = new RalsaDex.TableAMCzSkl();

/// <summary>Program parent</summary>
	[ParentProgram(false,true)] public ZmianaKRSTw2018_VALVOTRO parent = null;

/// <summary>Data source "DataSourcetableAMCzSkl" is a "LocalTable"-based from "AMCzSkl"</summary>
	public DataEngine DataSourcetableAMCzSkl = null;
	/// <summary>
	/// Replaced by RowInitialize on every row and null until the first one, which is why Terminate,
	/// CloseForm and ProcessKeys test it before use.
	/// </summary>
	public AllPrograms.IZmienNrWgKrst ProgZmienNrWgKrst = null;
		public CzSkl()
		{
			RegisterFields();
		}
		public CzSkl(ZmianaKRSTw2018_VALVOTRO parentControl)
		{
			parent = parentControl;
			RegisterFields();
		}
		void RegisterFields()
		{
			reflect = new FieldStack(this);
			tableAMCzSkl.RegisterRok(reflect);
			tableAMCzSkl.RegisterKRST(reflect);
			tableAMCzSkl.RegisterNrInw(reflect);
		}
		void ResetDirty()
		{
			tableAMCzSkl.ResetDirty();
		}
		public static CzSkl Provide(ZmianaKRSTw2018_VALVOTRO parentControl)
		{
			return new CzSkl(parentControl);
		}
		/// <summary>
		/// A new child is provided for each row. KRST is cast to int for the call, and both outputs
		/// overwrite the record before Run writes it.
		/// </summary>
		void RowInitialize()
		{
			ProgZmienNrWgKrst = ClassRepository.Repository.Provide<AllPrograms.IZmienNrWgKrst>(this);
			ProgZmienNrWgKrst.Run((int)tableAMCzSkl.KRST,tableAMCzSkl.NrInw);
			tableAMCzSkl.KRST = ProgZmienNrWgKrst.PAR_KRST;
			tableAMCzSkl.NrInw = ProgZmienNrWgKrst.RET_NrInw;
		}

		void InitDatabase()
		{
			executionControl.RestoreCurrentMode();
			// Five columns are loaded, but DataInitialize reads only Rok, KRST and NrInw into the
			// record.
			tableAMCzSkl.SetFields("Rok,KRST,NrInw,Miesiac,NrCzSkl");
			tableAMCzSkl.CreateTable();
			tableAMCzSkl.SetWhereFilter("(Rok = @RokMin)");
			// When IsCustomSort is set, the control's CustomSort replaces the table's key 1
			// ordering.
			tableAMCzSkl.SetOrder((executionControl.IsCustomSort) ? executionControl.CustomSort : tableAMCzSkl.GetKey(1,true));
			DataSourcetableAMCzSkl = tableAMCzSkl.GetSource();
			if (DataSourcetableAMCzSkl != null)
			{
				// The @RokMin placeholder in the where filter is bound before InitSource opens the
				// source. Both names get the value PrepareRok makes from 2018.
				DataSourcetableAMCzSkl.AddQuery("RokMin", tableAMCzSkl.PrepareRok(2018));
				DataSourcetableAMCzSkl.AddQuery("RokMax", tableAMCzSkl.PrepareRok(2018));
				DataSourcetableAMCzSkl.InitSource();
			}
		}
/// <summary>Executes program</summary>
		public virtual void Run()
		{
			executionControl = new ExecutionControl('M',true,true,true,true);
			FormStack.Stack.Add(executionControl);
			InitDatabase();
			// Indices run from 0 until RowLoadData returns false. With three rows, indices 0 to 2
			// are processed and index 3 stops the loop.
			for (int i = 0; RowLoadData(i); i++)
			{
				RowInitialize();
				// Each mode flag is tested separately, so every operation whose flag is set runs
				// on the same record.
				if (executionControl.IsCreateMode)
				{
					tableAMCzSkl.Insert();
				}
				if (executionControl.IsUpdateMode)
				{
					tableAMCzSkl.Update();
				}
				if (executionControl.IsDeleteMode)
				{
					tableAMCzSkl.Delete();
				}
				executionControl.ApplicationEvents();
			}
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
			// Keys stay disabled while the row loads, and they are re-enabled, with dirty marks
			// cleared, on both exits.
			executionControl.DisableKeys = true;
			bool result = DataInitialize(RowNumber);
			executionControl.CurrentDataRow = RowNumber;
			bool breakItem = false;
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
		/// Outside create mode, returns false when the source is null or has no row at RowNumber.
		/// In create mode, it blanks the three fields and returns true without using the source, so
		/// Run's loop then ends only when PoolEscKey returns true.
		/// </summary>
		bool DataInitialize(int RowNumber)
		{
			if (!executionControl.IsCreateMode)
			{
				tableAMCzSkl.ResetIdentity();
				if (DataSourcetableAMCzSkl == null) return false;
				if (!DataSourcetableAMCzSkl.HasRow(RowNumber)) return false;
				DataRowView source = DataSourcetableAMCzSkl.ReadRow(RowNumber);
				tableAMCzSkl.ReadIdentity(source);
				tableAMCzSkl.ReadRok(source);
				tableAMCzSkl.ReadKRST(source);
				tableAMCzSkl.ReadNrInw(source);
			}
			else
			{
				tableAMCzSkl.ResetIdentity();
				tableAMCzSkl.Rok = 0;
				tableAMCzSkl.KRST = 0;
				tableAMCzSkl.NrInw = "";
			}
			return true;
		}
		/// <summary>
		/// Forwards to the current child, if any, and always returns false.
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			if (ProgZmienNrWgKrst != null)
				ProgZmienNrWgKrst.ProcessKeys(sendKeyBack);
			return false;
		}
	}
}
