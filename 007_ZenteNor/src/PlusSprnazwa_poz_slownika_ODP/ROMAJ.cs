/*
 * Fetches the first row matching the parent's year and symbol and reports the result back to it.
 * Run registers an ExecutionControl on the form stack and calls InitDatabase to build the filtered
 * source. It then loops on RowLoadData, whose DataInitialize binds PAR_Rok_S.Rok and
 * PAR_Symbol.SySlownik and fills tableAMRoMajLink0. RowInitialize passes NaRoMaj to
 * parent.RET_Nazwa, while RET_jest says whether a row was found.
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
	public class ROMAJ
	{
		public ExecutionControl executionControl;

		public FieldStack reflect;

		[ParentProgram(false, true)]
		public PlusSprnazwa_poz_slownika_ODP parent;

		private DataEngine DataSource0tableAMRoMaj;

	/// <summary>
	/// Holds the current record. After a load its NaRoMaj is the name RowInitialize passes to the
	/// parent, and it is empty when nothing matched.
	/// </summary>
	public RalsaDex.TableAMRoMaj tableAMRoMajLink0 = new RalsaDex.TableAMRoMaj();

		public ROMAJ()
		{
			RegisterFields();
		}

		public ROMAJ(PlusSprnazwa_poz_slownika_ODP parentControl)
		{
			this.parent = parentControl;
			RegisterFields();
		}

		private void RegisterFields()
		{
			this.reflect = new FieldStack(this, false);
			tableAMRoMajLink0.RegisterRok(reflect);
			tableAMRoMajLink0.RegisterSyRoMaj(reflect);
			tableAMRoMajLink0.RegisterNaRoMaj(reflect);
		}

		private void ResetDirty()
		{
			tableAMRoMajLink0.ResetDirty();
		}

		public static ROMAJ Provide(PlusSprnazwa_poz_slownika_ODP parentControl)
		{
			return new ROMAJ(parentControl);
		}

		private void RowInitialize()
		{
			{
				parent.RET_Nazwa = tableAMRoMajLink0.NaRoMaj;
			}
		}

		private void InitDatabase()
		{
			tableAMRoMajLink0.SetFields("Rok,SyRoMaj,NaRoMaj");
			tableAMRoMajLink0.CreateTable();
			tableAMRoMajLink0.SetWhereFilter("(Rok = @RokMin) AND (SyRoMaj = @SyRoMajMin)");
			tableAMRoMajLink0.SetOrder(tableAMRoMajLink0.GetKey(1, true));
			DataSource0tableAMRoMaj = tableAMRoMajLink0.GetSource();
		}

		public virtual void Run()
		{
			this.executionControl = new ExecutionControl('M', true, true, true, true);
			KMPRuntime.Flow.FormStack.Stack.Add(executionControl);

			InitDatabase();

			// Only one pass is possible. RowLoadData(0) leaves CurrentDataRow at 0, and the next
			// call sees a value other than -1 and returns false.
			for (int _ = 0; RowLoadData(_); _++)
			{
				RowInitialize();
				// Update is called once for each of the create, update and delete flags that is
				// set on the control.
				if (executionControl.IsCreateMode) tableAMRoMajLink0.Update();
				if (executionControl.IsUpdateMode) tableAMRoMajLink0.Update();
				if (executionControl.IsDeleteMode) tableAMRoMajLink0.Update();
				executionControl.ApplicationEvents();
			}

			Terminate();

			// The control leaves the form stack only after Terminate has returned.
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

			// A CurrentDataRow other than -1 means a row was already loaded, so loading stops
			// without querying again.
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
			tableAMRoMajLink0.ResetIdentity();

			// The year and symbol are read from the parent on each call, so values the parent
			// changed before Run are the ones used.
			if (DataSource0tableAMRoMaj != null)
			{
				DataSource0tableAMRoMaj.AddQuery("RokMin", tableAMRoMajLink0.PrepareRok((decimal)parent.PAR_Rok_S.Rok));
				DataSource0tableAMRoMaj.AddQuery("RokMax", tableAMRoMajLink0.PrepareRok((decimal)parent.PAR_Rok_S.Rok));
				DataSource0tableAMRoMaj.AddQuery("SyRoMajMin", tableAMRoMajLink0.PrepareSyRoMaj(parent.PAR_Symbol.SySlownik));
				DataSource0tableAMRoMaj.AddQuery("SyRoMajMax", tableAMRoMajLink0.PrepareSyRoMaj(parent.PAR_Symbol.SySlownik));
				DataSource0tableAMRoMaj.ReinitSource();
			}

			if (DataSource0tableAMRoMaj != null)
			{
				// Only row 0 is read, so with several matches the first in the source's order is
				// used and RET_jest becomes true.
				if(DataSource0tableAMRoMaj.HasRow(0))
				{
					{
						DataRowView buffer = DataSource0tableAMRoMaj.ReadRow(0);
						tableAMRoMajLink0.ReadIdentity(buffer);
						tableAMRoMajLink0.ReadRok(buffer);
						tableAMRoMajLink0.ReadSyRoMaj(buffer);
						tableAMRoMajLink0.ReadNaRoMaj(buffer);
					}
					{
						parent.RET_jest = true;
					}
				}
				else
				{
					// With no match the fields are set to 0 and empty strings and RET_jest to
					// false. The method still returns true, so the loop body runs with these
					// blanks.
					tableAMRoMajLink0.ResetIdentity();
					tableAMRoMajLink0.Rok = 0L;
					tableAMRoMajLink0.SyRoMaj = "";
					tableAMRoMajLink0.NaRoMaj = "";
					{
						parent.RET_jest = false;
					}
					return true;
				}
			}
			return true;
		}

		/// <summary>
		/// Always returns false; the argument is not read.
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			return false;
		}
	}
}
