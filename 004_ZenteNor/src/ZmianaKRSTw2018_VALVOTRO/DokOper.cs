/*
 * Converts the KRST and NrInw of AMDokOper rows whose Rok matches the prepared 2018 value by
 * calling an IZmienNrWgKrst program row by row. InitDatabase must finish before the loop in Run,
 * because RowLoadData reads from the DataSourcetableAMDokOper it sets. Each row's converted values
 * are written by Insert, Update or Delete according to the ExecutionControl modes. The child
 * program obtained for the last row is the one Terminate and CloseForm act on.
 */
namespace ZenteNor.ZmianaKRSTw2018_VALVOTRO
{
	using System.Data;
	using KMPRuntime;
	using KMPRuntime.Flow;
	using KMPRuntime.Database;
	using KMPRuntime.Lang;
	using KMPRuntime.Attribute;
	public class DokOper
	{
		public ExecutionControl executionControl = null;

		public FieldStack reflect;
/// <summary>Table AMDokOper</summary>
		public RalsaDex.TableAMDokOper tableAMDokOper = new RalsaDex.TableAMDokOper();

/// <summary>Program parent</summary>
	[ParentProgram(false,true)] public ZmianaKRSTw2018_VALVOTRO parent = null;

/// <summary>Data source "DataSourcetableAMDokOper" is a "LocalTable"-based from "AMDokOper"</summary>
	public DataEngine DataSourcetableAMDokOper = null;
	/// <summary>
	/// Holds only the most recent child; earlier ones are replaced, not terminated, by
	/// RowInitialize.
	/// </summary>
	public AllPrograms.IZmienNrWgKrst ProgZmienNrWgKrst = null;
		public DokOper()
		{
			RegisterFields();
		}
		public DokOper(ZmianaKRSTw2018_VALVOTRO parentControl)
		{
			parent = parentControl;
			RegisterFields();
		}
		/// <summary>
		/// Both constructors call this, so a DokOper built without a parent still has Rok, KRST and
		/// NrInw registered on its FieldStack.
		/// </summary>
		void RegisterFields()
		{
			reflect = new FieldStack(this);
			tableAMDokOper.RegisterRok(reflect);
			tableAMDokOper.RegisterKRST(reflect);
			tableAMDokOper.RegisterNrInw(reflect);
		}
		void ResetDirty()
		{
			tableAMDokOper.ResetDirty();
		}
		public static DokOper Provide(ZmianaKRSTw2018_VALVOTRO parentControl)
		{
			return new DokOper(parentControl);
		}
		/// <summary>
		/// KRST is cast to int for Run, and the record's KRST and NrInw are overwritten with the
		/// child's outputs before Run in this class writes the row.
		/// </summary>
		void RowInitialize()
		{
			ProgZmienNrWgKrst = ClassRepository.Repository.Provide<AllPrograms.IZmienNrWgKrst>(this);
			ProgZmienNrWgKrst.Run((int)tableAMDokOper.KRST,tableAMDokOper.NrInw);
			tableAMDokOper.KRST = ProgZmienNrWgKrst.PAR_KRST;
			tableAMDokOper.NrInw = ProgZmienNrWgKrst.RET_NrInw;
		}

		void InitDatabase()
		{
			executionControl.RestoreCurrentMode();
			// Six columns are loaded, including NR_dokumentu, but only Rok, KRST and NrInw are
			// read back per row.
			tableAMDokOper.SetFields("Rok,KRST,NrInw,Mies,SyDok,NR_dokumentu");
			tableAMDokOper.CreateTable();
			tableAMDokOper.SetWhereFilter("(Rok = @RokMin)");
			// Key 3 of the table gives the default order; IsCustomSort substitutes CustomSort.
			tableAMDokOper.SetOrder((executionControl.IsCustomSort) ? executionControl.CustomSort : tableAMDokOper.GetKey(3,true));
			DataSourcetableAMDokOper = tableAMDokOper.GetSource();
			if (DataSourcetableAMDokOper != null)
			{
				// Binds the @RokMin named in the where filter; RokMax receives the same prepared
				// value.
				DataSourcetableAMDokOper.AddQuery("RokMin", tableAMDokOper.PrepareRok(2018));
				DataSourcetableAMDokOper.AddQuery("RokMax", tableAMDokOper.PrepareRok(2018));
				DataSourcetableAMDokOper.InitSource();
			}
		}
/// <summary>Executes program</summary>
		public virtual void Run()
		{
			executionControl = new ExecutionControl('M',true,true,true,true);
			FormStack.Stack.Add(executionControl);
			InitDatabase();
			// Starting at row 0, each pass loads one row; for example, a source with two rows runs
			// the body for 0 and 1 and stops at 2.
			for (int i = 0; RowLoadData(i); i++)
			{
				RowInitialize();
				// The three mode checks are independent, so more than one write can happen for the
				// same row.
				if (executionControl.IsCreateMode)
				{
					tableAMDokOper.Insert();
				}
				if (executionControl.IsUpdateMode)
				{
					tableAMDokOper.Update();
				}
				if (executionControl.IsDeleteMode)
				{
					tableAMDokOper.Delete();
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
			// Disables keys while DataInitialize runs, then clears dirty marks and re-enables keys
			// on both the success and stop paths.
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
		/// Every path resets the identity first. A null source or a missing row yields false, while
		/// create mode yields blank values and true.
		/// </summary>
		bool DataInitialize(int RowNumber)
		{
			if (!executionControl.IsCreateMode)
			{
				tableAMDokOper.ResetIdentity();
				if (DataSourcetableAMDokOper == null) return false;
				if (!DataSourcetableAMDokOper.HasRow(RowNumber)) return false;
				DataRowView source = DataSourcetableAMDokOper.ReadRow(RowNumber);
				tableAMDokOper.ReadIdentity(source);
				tableAMDokOper.ReadRok(source);
				tableAMDokOper.ReadKRST(source);
				tableAMDokOper.ReadNrInw(source);
			}
			else
			{
				tableAMDokOper.ResetIdentity();
				tableAMDokOper.Rok = 0;
				tableAMDokOper.KRST = 0;
				tableAMDokOper.NrInw = "";
			}
			return true;
		}
		/// <summary>
		/// Always returns false, whether or not a child exists to receive the key.
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			if (ProgZmienNrWgKrst != null)
				ProgZmienNrWgKrst.ProcessKeys(sendKeyBack);
			return false;
		}
	}
}
