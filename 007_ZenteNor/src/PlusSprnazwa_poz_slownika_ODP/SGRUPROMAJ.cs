/*
 * Resolves a symbol for a given year to its name by reading one row and returning the outcome
 * through the parent program. Run registers an ExecutionControl and prepares a source filtered on
 * Rok and SyGrRoMaj. RowLoadData then calls DataInitialize, which binds the parent's PAR_Rok_S.Rok
 * and PAR_Symbol.SySlownik and copies the first match into tableAMGrupRoMaLink0. RowInitialize
 * moves NaGrRoMaj into parent.RET_Nazwa, and RET_jest records whether a match existed.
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
	public class SGRUPROMAJ
	{
		public ExecutionControl executionControl;

		public FieldStack reflect;

		[ParentProgram(false, true)]
		public PlusSprnazwa_poz_slownika_ODP parent;

		/// <summary>
		/// Set by InitDatabase from the record's GetSource. Every null check in DataInitialize
		/// guards against loading before InitDatabase.
		/// </summary>
		private DataEngine DataSource0tableAMGrupRoMa;

	public RalsaDex.TableAMGrupRoMa tableAMGrupRoMaLink0 = new RalsaDex.TableAMGrupRoMa();

		public SGRUPROMAJ()
		{
			RegisterFields();
		}

		public SGRUPROMAJ(PlusSprnazwa_poz_slownika_ODP parentControl)
		{
			this.parent = parentControl;
			RegisterFields();
		}

		/// <summary>
		/// Both constructors run this, so the three columns are registered with a new FieldStack
		/// whether or not a parent is given.
		/// </summary>
		private void RegisterFields()
		{
			this.reflect = new FieldStack(this, false);
			tableAMGrupRoMaLink0.RegisterRok(reflect);
			tableAMGrupRoMaLink0.RegisterSyGrRoMaj(reflect);
			tableAMGrupRoMaLink0.RegisterNaGrRoMaj(reflect);
		}

		private void ResetDirty()
		{
			tableAMGrupRoMaLink0.ResetDirty();
		}

		public static SGRUPROMAJ Provide(PlusSprnazwa_poz_slownika_ODP parentControl)
		{
			return new SGRUPROMAJ(parentControl);
		}

		private void RowInitialize()
		{
			{
				parent.RET_Nazwa = tableAMGrupRoMaLink0.NaGrRoMaj;
			}
		}

		private void InitDatabase()
		{
			tableAMGrupRoMaLink0.SetFields("Rok,SyGrRoMaj,NaGrRoMaj");
			tableAMGrupRoMaLink0.CreateTable();
			tableAMGrupRoMaLink0.SetWhereFilter("(Rok = @RokMin) AND (SyGrRoMaj = @SyGrRoMajMin)");
			tableAMGrupRoMaLink0.SetOrder(tableAMGrupRoMaLink0.GetKey(1, true));
			DataSource0tableAMGrupRoMa = tableAMGrupRoMaLink0.GetSource();
		}

		public virtual void Run()
		{
			this.executionControl = new ExecutionControl('M', true, true, true, true);
			KMPRuntime.Flow.FormStack.Stack.Add(executionControl);

			InitDatabase();

			// The loop ends after at most one pass, because the first RowLoadData call sets
			// CurrentDataRow to 0 and the second returns false on that.
			for (int _ = 0; RowLoadData(_); _++)
			{
				RowInitialize();
				if (executionControl.IsCreateMode) tableAMGrupRoMaLink0.Update();
				if (executionControl.IsUpdateMode) tableAMGrupRoMaLink0.Update();
				if (executionControl.IsDeleteMode) tableAMGrupRoMaLink0.Update();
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

			// A miss is not reported here: DataInitialize returns true in every path, and the miss
			// shows only in RET_jest and the cleared fields.
			bool rowFind = DataInitialize(RowNumber);

			executionControl.CurrentDataRow = RowNumber;

			if (rowFind)
			{
				// The dirty state is reset right after the values are loaded, before the loop
				// decides on Update.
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
			tableAMGrupRoMaLink0.ResetIdentity();

			if (DataSource0tableAMGrupRoMa != null)
			{
				// Parameters are bound from the parent on every call. The year is cast to decimal
				// before PrepareRok.
				DataSource0tableAMGrupRoMa.AddQuery("RokMin", tableAMGrupRoMaLink0.PrepareRok((decimal)parent.PAR_Rok_S.Rok));
				DataSource0tableAMGrupRoMa.AddQuery("RokMax", tableAMGrupRoMaLink0.PrepareRok((decimal)parent.PAR_Rok_S.Rok));
				DataSource0tableAMGrupRoMa.AddQuery("SyGrRoMajMin", tableAMGrupRoMaLink0.PrepareSyGrRoMaj(parent.PAR_Symbol.SySlownik));
				DataSource0tableAMGrupRoMa.AddQuery("SyGrRoMajMax", tableAMGrupRoMaLink0.PrepareSyGrRoMaj(parent.PAR_Symbol.SySlownik));
				DataSource0tableAMGrupRoMa.ReinitSource();
			}

			if (DataSource0tableAMGrupRoMa != null)
			{
				if(DataSource0tableAMGrupRoMa.HasRow(0))
				{
					{
						DataRowView buffer = DataSource0tableAMGrupRoMa.ReadRow(0);
						tableAMGrupRoMaLink0.ReadIdentity(buffer);
						tableAMGrupRoMaLink0.ReadRok(buffer);
						tableAMGrupRoMaLink0.ReadSyGrRoMaj(buffer);
						tableAMGrupRoMaLink0.ReadNaGrRoMaj(buffer);
					}
					{
						parent.RET_jest = true;
					}
				}
				else
				{
					// No row for the year and symbol gives Rok 0, empty SyGrRoMaj and NaGrRoMaj,
					// and RET_jest false. RowInitialize then sets RET_Nazwa to an empty string.
					tableAMGrupRoMaLink0.ResetIdentity();
					tableAMGrupRoMaLink0.Rok = 0L;
					tableAMGrupRoMaLink0.SyGrRoMaj = "";
					tableAMGrupRoMaLink0.NaGrRoMaj = "";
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
