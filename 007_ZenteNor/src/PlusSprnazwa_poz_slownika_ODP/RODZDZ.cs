/*
 * Looks up one record by year and symbol and hands its name back to the parent program. Run puts
 * an ExecutionControl on the form stack and builds the filtered source. It then loads through
 * RowLoadData and DataInitialize, which bind the parent's PAR_Rok_S.Rok and PAR_Symbol.SySlownik
 * and read the first matching row. The parent gets RET_jest, true only on a match, and RET_Nazwa,
 * copied from NaRoDz.
 */
using System.Collections;
using System.Data;
using System.Windows.Forms;
using KMPRuntime;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using RalsaDex;

namespace ZenteNor.PlusSprnazwa_poz_slownika_ODP
{
	public class RODZDZ
	{
		public ExecutionControl executionControl;

		public FieldStack reflect;

		[ParentProgram(false, true)]
		public PlusSprnazwa_poz_slownika_ODP parent;

		/// <summary>
		/// Assigned only in InitDatabase. While it is null, DataInitialize binds nothing, reads
		/// nothing and leaves parent.RET_jest untouched.
		/// </summary>
		private DataEngine DataSource0tableAMRodzDz;

	public RalsaDex.TableAMRodzDz tableAMRodzDzLink0 = new RalsaDex.TableAMRodzDz();

		public RODZDZ()
		{
			RegisterFields();
		}

		public RODZDZ(PlusSprnazwa_poz_slownika_ODP parentControl)
		{
			this.parent = parentControl;
			RegisterFields();
		}

		/// <summary>
		/// Both constructors call this, so the Rok, SyRoDz and NaRoDz columns are registered with a
		/// fresh FieldStack before any load.
		/// </summary>
		private void RegisterFields()
		{
			this.reflect = new FieldStack(this, false);
			tableAMRodzDzLink0.RegisterRok(reflect);
			tableAMRodzDzLink0.RegisterSyRoDz(reflect);
			tableAMRodzDzLink0.RegisterNaRoDz(reflect);
		}

		private void ResetDirty()
		{
			tableAMRodzDzLink0.ResetDirty();
		}

		public static RODZDZ Provide(PlusSprnazwa_poz_slownika_ODP parentControl)
		{
			return new RODZDZ(parentControl);
		}

		private void RowInitialize()
		{
			{
				parent.RET_Nazwa = tableAMRodzDzLink0.NaRoDz;
			}
		}

		private void InitDatabase()
		{
			tableAMRodzDzLink0.SetFields("Rok,SyRoDz,NaRoDz");
			tableAMRodzDzLink0.CreateTable();
			tableAMRodzDzLink0.SetWhereFilter("(Rok = @RokMin) AND (SyRoDz = @SyRoDzMin)");
			tableAMRodzDzLink0.SetOrder(tableAMRodzDzLink0.GetKey(1, true));
			DataSource0tableAMRodzDz = tableAMRodzDzLink0.GetSource();
		}

		public virtual void Run()
		{
			this.executionControl = new ExecutionControl('M', true, true, true, true);
			KMPRuntime.Flow.FormStack.Stack.Add(executionControl);

			InitDatabase();

			// The body runs at most once. The first RowLoadData call sets CurrentDataRow to 0, so
			// the call with 1 finds it no longer -1 and returns false.
			for (int _ = 0; RowLoadData(_); _++)
			{
				RowInitialize();
				if (executionControl.IsCreateMode) tableAMRodzDzLink0.Update();
				if (executionControl.IsUpdateMode) tableAMRodzDzLink0.Update();
				if (executionControl.IsDeleteMode) tableAMRodzDzLink0.Update();
				executionControl.ApplicationEvents();
			}

			Terminate();

			KMPRuntime.Flow.FormStack.Stack.Remove(executionControl);
		}

		public virtual void Terminate()
		{
		}

		public virtual void CloseForm()
		{
		}

		/// <summary>
		/// Keys stay disabled while loading and are enabled again on every return path.
		/// </summary>
		public virtual bool RowLoadData(int RowNumber)
		{
			executionControl.DisableKeys = true;

			if (executionControl.CurrentDataRow != -1)
			{
				bool end = true;

				if (end)
				{
					executionControl.DisableKeys = false;
					return false;
				}
			}

			// DataInitialize returns true whether or not a row matched, so a miss still lets the
			// loop body run once.
			bool rowFind = DataInitialize(RowNumber);

			executionControl.CurrentDataRow = RowNumber;

			if (rowFind)
			{
				ResetDirty();
				executionControl.DisableKeys = false;
				return true;
			}

			ResetDirty();
			executionControl.DisableKeys = false;
			return false;
		}

		private bool DataInitialize(int RowNumber)
		{
			tableAMRodzDzLink0.ResetIdentity();

			if (DataSource0tableAMRodzDz != null)
			{
				// Each parameter is bound from the parent's current values on every call, and the
				// year is cast to decimal before PrepareRok.
				DataSource0tableAMRodzDz.AddQuery("RokMin", tableAMRodzDzLink0.PrepareRok((decimal)parent.PAR_Rok_S.Rok));
				DataSource0tableAMRodzDz.AddQuery("RokMax", tableAMRodzDzLink0.PrepareRok((decimal)parent.PAR_Rok_S.Rok));
				DataSource0tableAMRodzDz.AddQuery("SyRoDzMin", tableAMRodzDzLink0.PrepareSyRoDz(parent.PAR_Symbol.SySlownik));
				DataSource0tableAMRodzDz.AddQuery("SyRoDzMax", tableAMRodzDzLink0.PrepareSyRoDz(parent.PAR_Symbol.SySlownik));
				DataSource0tableAMRodzDz.ReinitSource();
			}

			if (DataSource0tableAMRodzDz != null)
			{
				if(DataSource0tableAMRodzDz.HasRow(0))
				{
					{
						DataRowView buffer = DataSource0tableAMRodzDz.ReadRow(0);
						tableAMRodzDzLink0.ReadIdentity(buffer);
						tableAMRodzDzLink0.ReadRok(buffer);
						tableAMRodzDzLink0.ReadSyRoDz(buffer);
						tableAMRodzDzLink0.ReadNaRoDz(buffer);
					}
					{
						parent.RET_jest = true;
					}
				}
				else
				{
					// A miss clears the fields. For a year and symbol with no row, RET_jest
					// becomes false and RowInitialize then copies an empty NaRoDz into RET_Nazwa.
					tableAMRodzDzLink0.ResetIdentity();
					tableAMRodzDzLink0.Rok = 0L;
					tableAMRodzDzLink0.SyRoDz = "";
					tableAMRodzDzLink0.NaRoDz = "";
					{
						parent.RET_jest = false;
					}
					return true;
				}
			}
			return true;
		}

		/// <summary>
		/// Always returns false, whatever sendKeyBack is.
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			return false;
		}
	}
}
