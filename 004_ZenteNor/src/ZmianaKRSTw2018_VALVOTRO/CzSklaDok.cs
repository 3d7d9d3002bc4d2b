/*
 * Sends the KRST and NrInw carried in CzSklaDok rows filtered on Rok through an IZmienNrWgKrst
 * program and stores what it returns. Run pushes an ExecutionControl onto FormStack, prepares the
 * source in InitDatabase, and loops over rows by index. Each loaded row passes through
 * RowInitialize and then through whichever of Insert, Update or Delete the mode flags select. The
 * values live in sub-members here: KRST.KRST, NrInw.S_Indeks and Rok.Rok.
 */
namespace ZenteNor.ZmianaKRSTw2018_VALVOTRO
{
	using System.Data;
	using KMPRuntime;
	using KMPRuntime.Flow;
	using KMPRuntime.Database;
	using KMPRuntime.Lang;
	using KMPRuntime.Attribute;
	public class CzSklaDok
	{
		public ExecutionControl executionControl = null;

		public FieldStack reflect;
/// <summary>Table CzSklaDok</summary>
		public RalsaDex.TableCzSklaDok tableCzSklaDok = new RalsaDex.TableCzSklaDok();

/// <summary>Program parent</summary>
	[ParentProgram(false,true)] public ZmianaKRSTw2018_VALVOTRO parent = null;

/// <summary>Data source "DataSourcetableCzSklaDok" is a "LocalTable"-based from "CzSklaDok"</summary>
	public DataEngine DataSourcetableCzSklaDok = null;
	/// <summary>
	/// Assigned afresh for each row in RowInitialize; it stays null if no row is processed, and the
	/// methods that use it check for that.
	/// </summary>
	public AllPrograms.IZmienNrWgKrst ProgZmienNrWgKrst = null;
		public CzSklaDok()
		{
			RegisterFields();
		}
		public CzSklaDok(ZmianaKRSTw2018_VALVOTRO parentControl)
		{
			parent = parentControl;
			RegisterFields();
		}
		void RegisterFields()
		{
			reflect = new FieldStack(this);
			tableCzSklaDok.RegisterRok(reflect);
			tableCzSklaDok.RegisterKRST(reflect);
			tableCzSklaDok.RegisterNrInw(reflect);
		}
		void ResetDirty()
		{
			tableCzSklaDok.ResetDirty();
		}
		public static CzSklaDok Provide(ZmianaKRSTw2018_VALVOTRO parentControl)
		{
			return new CzSklaDok(parentControl);
		}
		/// <summary>
		/// Reads KRST.KRST and NrInw.S_Indeks rather than the table members themselves, and puts
		/// PAR_KRST and RET_NrInw back into the same sub-members.
		/// </summary>
		void RowInitialize()
		{
			ProgZmienNrWgKrst = ClassRepository.Repository.Provide<AllPrograms.IZmienNrWgKrst>(this);
			ProgZmienNrWgKrst.Run(tableCzSklaDok.KRST.KRST,tableCzSklaDok.NrInw.S_Indeks);
			tableCzSklaDok.KRST.KRST = ProgZmienNrWgKrst.PAR_KRST;
			tableCzSklaDok.NrInw.S_Indeks = ProgZmienNrWgKrst.RET_NrInw;
		}

		void InitDatabase()
		{
			executionControl.RestoreCurrentMode();
			// Seven columns are loaded; only Rok, KRST and NrInw are copied into the record per
			// row.
			tableCzSklaDok.SetFields("Rok,KRST,NrInw,Miesiac,SyDok,NrDok,NrCzSkl");
			tableCzSklaDok.CreateTable();
			tableCzSklaDok.SetWhereFilter("(Rok = @RokMin)");
			// The default order uses key 4 of the table, unless the execution control supplies a
			// custom sort.
			tableCzSklaDok.SetOrder((executionControl.IsCustomSort) ? executionControl.CustomSort : tableCzSklaDok.GetKey(4,true));
			DataSourcetableCzSklaDok = tableCzSklaDok.GetSource();
			// With a null source, nothing is bound and the first DataInitialize call returns
			// false, so Run processes no rows.
			if (DataSourcetableCzSklaDok != null)
			{
				DataSourcetableCzSklaDok.AddQuery("RokMin", tableCzSklaDok.PrepareRok(2018));
				DataSourcetableCzSklaDok.AddQuery("RokMax", tableCzSklaDok.PrepareRok(2018));
				DataSourcetableCzSklaDok.InitSource();
			}
		}
/// <summary>Executes program</summary>
		public virtual void Run()
		{
			executionControl = new ExecutionControl('M',true,true,true,true);
			FormStack.Stack.Add(executionControl);
			InitDatabase();
			// The loop ends at the first index for which RowLoadData returns false, either from
			// missing data or from PoolEscKey.
			for (int i = 0; RowLoadData(i); i++)
			{
				RowInitialize();
				if (executionControl.IsCreateMode)
				{
					tableCzSklaDok.Insert();
				}
				if (executionControl.IsUpdateMode)
				{
					tableCzSklaDok.Update();
				}
				if (executionControl.IsDeleteMode)
				{
					tableCzSklaDok.Delete();
				}
				executionControl.ApplicationEvents();
			}
			// Terminate runs before the control is removed from FormStack, so the last child is
			// terminated while the control is still on the stack.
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
			// A true result from Keyboard.PoolEscKey ends the walk even when the row itself
			// loaded.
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
		/// In create mode, the source is not consulted: Rok.Rok and KRST.KRST become 0, S_Indeks
		/// becomes empty, and true is returned every time.
		/// </summary>
		bool DataInitialize(int RowNumber)
		{
			if (!executionControl.IsCreateMode)
			{
				tableCzSklaDok.ResetIdentity();
				if (DataSourcetableCzSklaDok == null) return false;
				if (!DataSourcetableCzSklaDok.HasRow(RowNumber)) return false;
				DataRowView source = DataSourcetableCzSklaDok.ReadRow(RowNumber);
				tableCzSklaDok.ReadIdentity(source);
				tableCzSklaDok.ReadRok(source);
				tableCzSklaDok.ReadKRST(source);
				tableCzSklaDok.ReadNrInw(source);
			}
			else
			{
				tableCzSklaDok.ResetIdentity();
				tableCzSklaDok.Rok.Rok = 0;
				tableCzSklaDok.KRST.KRST = 0;
				tableCzSklaDok.NrInw.S_Indeks = "";
			}
			return true;
		}
		/// <summary>
		/// The child sees the key only if a row has already created it; the return value is false
		/// either way.
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			if (ProgZmienNrWgKrst != null)
				ProgZmienNrWgKrst.ProcessKeys(sendKeyBack);
			return false;
		}
	}
}
