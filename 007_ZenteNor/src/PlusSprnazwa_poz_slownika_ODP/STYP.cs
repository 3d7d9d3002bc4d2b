/*
 * Reads the first row matching a year and symbol taken from the parent program and returns its
 * name and a found flag. Run registers an ExecutionControl on the form stack and builds the
 * filtered source. It then calls RowLoadData, which uses DataInitialize to bind PAR_Rok_S.Rok and
 * PAR_Symbol.SySlownik and fill tableAMSTypLink0. RowInitialize copies NaTyp into
 * parent.RET_Nazwa, and RET_jest is set true only when a row matched.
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
	public class STYP
	{
		public ExecutionControl executionControl;

		public FieldStack reflect;

		[ParentProgram(false, true)]
		public PlusSprnazwa_poz_slownika_ODP parent;

		private DataEngine DataSource0tableAMSTyp;

	/// <summary>
	/// Holds the record read by DataInitialize. Its NaTyp is the value passed to the parent, and it
	/// is empty on a miss.
	/// </summary>
	public RalsaDex.TableAMSTyp tableAMSTypLink0 = new RalsaDex.TableAMSTyp();

		public STYP()
		{
			RegisterFields();
		}

		public STYP(PlusSprnazwa_poz_slownika_ODP parentControl)
		{
			this.parent = parentControl;
			RegisterFields();
		}

		private void RegisterFields()
		{
			this.reflect = new FieldStack(this, false);
			tableAMSTypLink0.RegisterRok(reflect);
			tableAMSTypLink0.RegisterSyTyp(reflect);
			tableAMSTypLink0.RegisterNaTyp(reflect);
		}

		private void ResetDirty()
		{
			tableAMSTypLink0.ResetDirty();
		}

		public static STYP Provide(PlusSprnazwa_poz_slownika_ODP parentControl)
		{
			return new STYP(parentControl);
		}

		/// <summary>
		/// Copies the loaded name to the parent. After a miss this writes an empty string, since
		/// DataInitialize cleared NaTyp.
		/// </summary>
		private void RowInitialize()
		{
			{
				parent.RET_Nazwa = tableAMSTypLink0.NaTyp;
			}
		}

		private void InitDatabase()
		{
			tableAMSTypLink0.SetFields("Rok,SyTyp,NaTyp");
			tableAMSTypLink0.CreateTable();
			// Only @RokMin and @SyTypMin appear in the filter, and their values come from
			// DataInitialize on each load.
			tableAMSTypLink0.SetWhereFilter("(Rok = @RokMin) AND (SyTyp = @SyTypMin)");
			tableAMSTypLink0.SetOrder(tableAMSTypLink0.GetKey(1, true));
			DataSource0tableAMSTyp = tableAMSTypLink0.GetSource();
		}

		public virtual void Run()
		{
			this.executionControl = new ExecutionControl('M', true, true, true, true);
			KMPRuntime.Flow.FormStack.Stack.Add(executionControl);

			InitDatabase();

			// The body runs at most once, because RowLoadData sets CurrentDataRow to 0 on the
			// first call and returns false once it is not -1.
			for (int _ = 0; RowLoadData(_); _++)
			{
				RowInitialize();
				// Update is called once for each create, update or delete flag that is set.
				if (executionControl.IsCreateMode) tableAMSTypLink0.Update();
				if (executionControl.IsUpdateMode) tableAMSTypLink0.Update();
				if (executionControl.IsDeleteMode) tableAMSTypLink0.Update();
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

			// Any CurrentDataRow other than -1 ends the load at once, with keys enabled again.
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
			tableAMSTypLink0.ResetIdentity();

			if (DataSource0tableAMSTyp != null)
			{
				// Values are bound on every call from the parent's current year, cast to decimal,
				// and symbol.
				DataSource0tableAMSTyp.AddQuery("RokMin", tableAMSTypLink0.PrepareRok((decimal)parent.PAR_Rok_S.Rok));
				DataSource0tableAMSTyp.AddQuery("RokMax", tableAMSTypLink0.PrepareRok((decimal)parent.PAR_Rok_S.Rok));
				DataSource0tableAMSTyp.AddQuery("SyTypMin", tableAMSTypLink0.PrepareSyTyp(parent.PAR_Symbol.SySlownik));
				DataSource0tableAMSTyp.AddQuery("SyTypMax", tableAMSTypLink0.PrepareSyTyp(parent.PAR_Symbol.SySlownik));
				DataSource0tableAMSTyp.ReinitSource();
			}

			if (DataSource0tableAMSTyp != null)
			{
				if(DataSource0tableAMSTyp.HasRow(0))
				{
					{
						DataRowView buffer = DataSource0tableAMSTyp.ReadRow(0);
						tableAMSTypLink0.ReadIdentity(buffer);
						tableAMSTypLink0.ReadRok(buffer);
						tableAMSTypLink0.ReadSyTyp(buffer);
						tableAMSTypLink0.ReadNaTyp(buffer);
					}
					{
						parent.RET_jest = true;
					}
				}
				else
				{
					// With no matching row, Rok is 0, SyTyp and NaTyp are empty, RET_jest is
					// false, and true is still returned.
					tableAMSTypLink0.ResetIdentity();
					tableAMSTypLink0.Rok = 0L;
					tableAMSTypLink0.SyTyp = "";
					tableAMSTypLink0.NaTyp = "";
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
