/*
 * Applies an IZmienNrWgKrst conversion to KRST and NrInw of StawkiWar rows whose Rok matches the
 * prepared 2018 value. Run places an ExecutionControl on FormStack, InitDatabase opens the
 * filtered source, and the index loop loads each row, converts it in RowInitialize and writes it
 * by mode. The table exposes its values through sub-members, KRST.KRST, NrInw.S_Indeks and
 * Rok.Rok, which RowInitialize and DataInitialize use directly. Only the last row's child remains
 * in ProgZmienNrWgKrst.
 */
namespace ZenteNor.ZmianaKRSTw2018_VALVOTRO
{
	using System.Data;
	using KMPRuntime;
	using KMPRuntime.Flow;
	using KMPRuntime.Database;
	using KMPRuntime.Lang;
	using KMPRuntime.Attribute;
	public class StawkiWar
	{
		public ExecutionControl executionControl = null;

		public FieldStack reflect;
/// <summary>Table StawkiWar</summary>
		public RalsaDex.TableStawkiWar tableStawkiWar = new RalsaDex.TableStawkiWar();

/// <summary>Program parent</summary>
	[ParentProgram(false,true)] public ZmianaKRSTw2018_VALVOTRO parent = null;

/// <summary>Data source "DataSourcetableStawkiWar" is a "LocalTable"-based from "StawkiWar"</summary>
	public DataEngine DataSourcetableStawkiWar = null;
	/// <summary>
	/// Assigned per row by RowInitialize; the null checks cover a run that processed no rows.
	/// </summary>
	public AllPrograms.IZmienNrWgKrst ProgZmienNrWgKrst = null;
		public StawkiWar()
		{
			RegisterFields();
		}
		public StawkiWar(ZmianaKRSTw2018_VALVOTRO parentControl)
		{
			parent = parentControl;
			RegisterFields();
		}
		/// <summary>
		/// Registers exactly the three columns that SetFields loads for this table.
		/// </summary>
		void RegisterFields()
		{
			reflect = new FieldStack(this);
			tableStawkiWar.RegisterRok(reflect);
			tableStawkiWar.RegisterKRST(reflect);
			tableStawkiWar.RegisterNrInw(reflect);
		}
		void ResetDirty()
		{
			tableStawkiWar.ResetDirty();
		}
		public static StawkiWar Provide(ZmianaKRSTw2018_VALVOTRO parentControl)
		{
			return new StawkiWar(parentControl);
		}
		/// <summary>
		/// Reads KRST.KRST and NrInw.S_Indeks for the child and writes PAR_KRST and RET_NrInw back
		/// into those same sub-members.
		/// </summary>
		void RowInitialize()
		{
			ProgZmienNrWgKrst = ClassRepository.Repository.Provide<AllPrograms.IZmienNrWgKrst>(this);
			ProgZmienNrWgKrst.Run(tableStawkiWar.KRST.KRST,tableStawkiWar.NrInw.S_Indeks);
			tableStawkiWar.KRST.KRST = ProgZmienNrWgKrst.PAR_KRST;
			tableStawkiWar.NrInw.S_Indeks = ProgZmienNrWgKrst.RET_NrInw;
		}

		void InitDatabase()
		{
			executionControl.RestoreCurrentMode();
			tableStawkiWar.SetFields("Rok,KRST,NrInw");
			tableStawkiWar.CreateTable();
			tableStawkiWar.SetWhereFilter("(Rok = @RokMin)");
			// Key 2 of the table orders rows unless a custom sort is active.
			tableStawkiWar.SetOrder((executionControl.IsCustomSort) ? executionControl.CustomSort : tableStawkiWar.GetKey(2,true));
			DataSourcetableStawkiWar = tableStawkiWar.GetSource();
			// With a null source, no parameters are added and the first RowLoadData returns false.
			if (DataSourcetableStawkiWar != null)
			{
				// @RokMin in the where filter takes this prepared value; RokMax is given the same
				// value.
				DataSourcetableStawkiWar.AddQuery("RokMin", tableStawkiWar.PrepareRok(2018));
				DataSourcetableStawkiWar.AddQuery("RokMax", tableStawkiWar.PrepareRok(2018));
				DataSourcetableStawkiWar.InitSource();
			}
		}
/// <summary>Executes program</summary>
		public virtual void Run()
		{
			executionControl = new ExecutionControl('M',true,true,true,true);
			FormStack.Stack.Add(executionControl);
			InitDatabase();
			// Rows are handled from index 0 in sequence; the loop stops at the first index where
			// loading fails or PoolEscKey returns true.
			for (int i = 0; RowLoadData(i); i++)
			{
				RowInitialize();
				if (executionControl.IsCreateMode)
				{
					tableStawkiWar.Insert();
				}
				if (executionControl.IsUpdateMode)
				{
					tableStawkiWar.Update();
				}
				if (executionControl.IsDeleteMode)
				{
					tableStawkiWar.Delete();
				}
				executionControl.ApplicationEvents();
			}
			// Terminate runs on the last child before the control is taken off FormStack.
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
			// Keys are disabled for the read and restored on both exits, with dirty marks cleared
			// each time.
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
		/// The identity is reset first on each path. In create mode, it sets Rok.Rok and KRST.KRST
		/// to 0 and S_Indeks to empty, then returns true without consulting the source.
		/// </summary>
		bool DataInitialize(int RowNumber)
		{
			if (!executionControl.IsCreateMode)
			{
				tableStawkiWar.ResetIdentity();
				if (DataSourcetableStawkiWar == null) return false;
				if (!DataSourcetableStawkiWar.HasRow(RowNumber)) return false;
				DataRowView source = DataSourcetableStawkiWar.ReadRow(RowNumber);
				tableStawkiWar.ReadIdentity(source);
				tableStawkiWar.ReadRok(source);
				tableStawkiWar.ReadKRST(source);
				tableStawkiWar.ReadNrInw(source);
			}
			else
			{
				tableStawkiWar.ResetIdentity();
				tableStawkiWar.Rok.Rok = 0;
				tableStawkiWar.KRST.KRST = 0;
				tableStawkiWar.NrInw.S_Indeks = "";
			}
			return true;
		}
		/// <summary>
		/// Forwards to the current child if one exists and always returns false.
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			if (ProgZmienNrWgKrst != null)
				ProgZmienNrWgKrst.ProcessKeys(sendKeyBack);
			return false;
		}
	}
}
