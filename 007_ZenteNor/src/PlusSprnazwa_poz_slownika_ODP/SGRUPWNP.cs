/*
 * Looks up the name of one symbol for one year and sends it to the parent program. Run pushes an
 * ExecutionControl onto the form stack and calls InitDatabase, which sets fields, filter and order
 * and keeps the data source. RowLoadData then calls DataInitialize, which binds the parent's
 * PAR_Rok_S.Rok and PAR_Symbol.SySlownik and reads at most the first matching row into
 * tableAMSGrpWNPLink0. RowInitialize copies NaGrWNP to RET_Nazwa, and RET_jest is true only on a
 * match.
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
	public class SGRUPWNP
	{
		public ExecutionControl executionControl;

		public FieldStack reflect;

		[ParentProgram(false, true)]
		public PlusSprnazwa_poz_slownika_ODP parent;

		/// <summary>
		/// Remains null until InitDatabase runs. DataInitialize skips both binding and reading
		/// while it is null.
		/// </summary>
		private DataEngine DataSource0tableAMSGrpWNP;

	public RalsaDex.TableAMSGrpWNP tableAMSGrpWNPLink0 = new RalsaDex.TableAMSGrpWNP();

		public SGRUPWNP()
		{
			RegisterFields();
		}

		public SGRUPWNP(PlusSprnazwa_poz_slownika_ODP parentControl)
		{
			this.parent = parentControl;
			RegisterFields();
		}

		private void RegisterFields()
		{
			this.reflect = new FieldStack(this, false);
			tableAMSGrpWNPLink0.RegisterRok(reflect);
			tableAMSGrpWNPLink0.RegisterSyGrWNP(reflect);
			tableAMSGrpWNPLink0.RegisterNaGrWNP(reflect);
		}

		private void ResetDirty()
		{
			tableAMSGrpWNPLink0.ResetDirty();
		}

		public static SGRUPWNP Provide(PlusSprnazwa_poz_slownika_ODP parentControl)
		{
			return new SGRUPWNP(parentControl);
		}

		/// <summary>
		/// Runs after every load that returned true, including a miss, in which case NaGrWNP is
		/// empty and so is RET_Nazwa.
		/// </summary>
		private void RowInitialize()
		{
			{
				parent.RET_Nazwa = tableAMSGrpWNPLink0.NaGrWNP;
			}
		}

		private void InitDatabase()
		{
			tableAMSGrpWNPLink0.SetFields("Rok,SyGrWNP,NaGrWNP");
			tableAMSGrpWNPLink0.CreateTable();
			tableAMSGrpWNPLink0.SetWhereFilter("(Rok = @RokMin) AND (SyGrWNP = @SyGrWNPMin)");
			tableAMSGrpWNPLink0.SetOrder(tableAMSGrpWNPLink0.GetKey(1, true));
			DataSource0tableAMSGrpWNP = tableAMSGrpWNPLink0.GetSource();
		}

		public virtual void Run()
		{
			this.executionControl = new ExecutionControl('M', true, true, true, true);
			KMPRuntime.Flow.FormStack.Stack.Add(executionControl);

			InitDatabase();

			// At most one iteration: after RowLoadData(0), CurrentDataRow is 0, so RowLoadData(1)
			// returns false.
			for (int _ = 0; RowLoadData(_); _++)
			{
				RowInitialize();
				if (executionControl.IsCreateMode) tableAMSGrpWNPLink0.Update();
				if (executionControl.IsUpdateMode) tableAMSGrpWNPLink0.Update();
				if (executionControl.IsDeleteMode) tableAMSGrpWNPLink0.Update();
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

		public virtual bool RowLoadData(int RowNumber)
		{
			// Keys are disabled while the record is fetched and enabled again before each return.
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
			// The identity is cleared first, so nothing from an earlier read remains when no row
			// or no source is found.
			tableAMSGrpWNPLink0.ResetIdentity();

			if (DataSource0tableAMSGrpWNP != null)
			{
				// The year, cast to decimal, and the symbol are taken from the parent on each
				// call.
				DataSource0tableAMSGrpWNP.AddQuery("RokMin", tableAMSGrpWNPLink0.PrepareRok((decimal)parent.PAR_Rok_S.Rok));
				DataSource0tableAMSGrpWNP.AddQuery("RokMax", tableAMSGrpWNPLink0.PrepareRok((decimal)parent.PAR_Rok_S.Rok));
				DataSource0tableAMSGrpWNP.AddQuery("SyGrWNPMin", tableAMSGrpWNPLink0.PrepareSyGrWNP(parent.PAR_Symbol.SySlownik));
				DataSource0tableAMSGrpWNP.AddQuery("SyGrWNPMax", tableAMSGrpWNPLink0.PrepareSyGrWNP(parent.PAR_Symbol.SySlownik));
				DataSource0tableAMSGrpWNP.ReinitSource();
			}

			if (DataSource0tableAMSGrpWNP != null)
			{
				// Only the first row of the filtered source is read; any further matches are
				// ignored.
				if(DataSource0tableAMSGrpWNP.HasRow(0))
				{
					{
						DataRowView buffer = DataSource0tableAMSGrpWNP.ReadRow(0);
						tableAMSGrpWNPLink0.ReadIdentity(buffer);
						tableAMSGrpWNPLink0.ReadRok(buffer);
						tableAMSGrpWNPLink0.ReadSyGrWNP(buffer);
						tableAMSGrpWNPLink0.ReadNaGrWNP(buffer);
					}
					{
						parent.RET_jest = true;
					}
				}
				else
				{
					// On a miss the record is blanked and RET_jest set to false, yet true is
					// returned, so the loop body still runs once.
					tableAMSGrpWNPLink0.ResetIdentity();
					tableAMSGrpWNPLink0.Rok = 0L;
					tableAMSGrpWNPLink0.SyGrWNP = "";
					tableAMSGrpWNPLink0.NaGrWNP = "";
					{
						parent.RET_jest = false;
					}
					return true;
				}
			}
			return true;
		}

		/// <summary>
		/// Always returns false.
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			return false;
		}
	}
}
