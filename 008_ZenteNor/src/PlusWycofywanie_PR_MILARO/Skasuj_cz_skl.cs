/*
 * Removes the component row (TableAMCzSkl) whose NrCzSkl equals that of the parent Przych_CACZE's
 * current buffer. The row is sought within the Rok, Mies and KRST of tableAMDokOperLink14, four
 * parent levels up, and optionally its NrInw. Przych_CACZE creates and runs this task from
 * RowInitialize. Run builds the query and loads at most one row. In update mode it calls Update
 * and then Delete on that row; in delete mode it calls Delete, and in create mode Insert.
 */
using System;

using System.Data;
using System.Windows.Forms;

using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;

namespace ZenteNor.PlusWycofywanie_PR_MILARO
{
	public class Skasuj_cz_skl
	{
		/// <summary>
		/// Holds only the five key columns, enough to identify the row to remove.
		/// </summary>
		public RalsaDex.TableAMCzSkl tableAMCzSkl = new RalsaDex.TableAMCzSkl();

		[ParentProgram(false, true)]
		public Przych_CACZE parent;

		public DataEngine DataSourcetableAMCzSkl;

		public ExecutionControl executionControl;

		public FieldStack reflect;
#pragma warning disable 1591
		public Skasuj_cz_skl()
		{
			RegisterFields();
		}
		public Skasuj_cz_skl(Przych_CACZE parentControl)
		{
			parent = parentControl;
			RegisterFields();
		}
		private void RegisterFields()
		{
			reflect = new FieldStack(this, false);
			tableAMCzSkl.RegisterRok(reflect);
			tableAMCzSkl.RegisterMiesiac(reflect);
			tableAMCzSkl.RegisterKRST(reflect);
			tableAMCzSkl.RegisterNrInw(reflect);
			tableAMCzSkl.RegisterNrCzSkl(reflect);
		}
		private void ResetDirty()
		{
			tableAMCzSkl.ResetDirty();
		}
		public static Skasuj_cz_skl Provide(Przych_CACZE parentControl)
		{
			return new Skasuj_cz_skl(parentControl);
		}
		private void InitDatabase()
		{
			executionControl.RestoreCurrentMode();
			tableAMCzSkl.SetFields("Rok,Miesiac,KRST,NrInw,NrCzSkl");
			tableAMCzSkl.CreateTable();
			// NrCzSkl must match the parent's component, while the NrInw test is bypassed when
			// @NrInwMinOption equals 1.
			tableAMCzSkl.SetWhereFilter("(Rok = @RokMin) AND (Miesiac = @MiesiacMin) AND (KRST = @KRSTMin) AND ((@NrInwMinOption = 1) OR ((NrInw = @NrInwMin))) AND (NrCzSkl = @NrCzSklMin)");
			tableAMCzSkl.SetOrder((executionControl.IsCustomSort ? (executionControl.CustomSort) : (tableAMCzSkl.GetKey(1, true))));
			DataSourcetableAMCzSkl = tableAMCzSkl.GetSource();
			if (DataSourcetableAMCzSkl != null)
			{
				// Year, month and KRST come from the operation record four levels up, not from the
				// parent's component buffer; only NrCzSkl below is read from tableAMCzSklLink1.
				DataSourcetableAMCzSkl.AddQuery("RokMin", tableAMCzSkl.PrepareRok(parent.parent.parent.parent.tableAMDokOperLink14.Rok));
				DataSourcetableAMCzSkl.AddQuery("RokMax", tableAMCzSkl.PrepareRok(parent.parent.parent.parent.tableAMDokOperLink14.Rok));
				DataSourcetableAMCzSkl.AddQuery("MiesiacMin", tableAMCzSkl.PrepareMiesiac(parent.parent.parent.parent.tableAMDokOperLink14.Mies));
				DataSourcetableAMCzSkl.AddQuery("MiesiacMax", tableAMCzSkl.PrepareMiesiac(parent.parent.parent.parent.tableAMDokOperLink14.Mies));
				DataSourcetableAMCzSkl.AddQuery("KRSTMin", tableAMCzSkl.PrepareKRST(parent.parent.parent.parent.tableAMDokOperLink14.KRST));
				DataSourcetableAMCzSkl.AddQuery("KRSTMax", tableAMCzSkl.PrepareKRST(parent.parent.parent.parent.tableAMDokOperLink14.KRST));
				DataSourcetableAMCzSkl.AddOption("NrInwMin", tableAMCzSkl.PrepareNrInw(parent.parent.parent.parent.tableAMDokOperLink14.NrInw));
				DataSourcetableAMCzSkl.AddOption("NrInwMax", tableAMCzSkl.PrepareNrInw(parent.parent.parent.parent.tableAMDokOperLink14.NrInw));
				// Uses the parent's buffer as it stands after RowInitialize; that buffer's key
				// columns are not changed by the adjustment.
				DataSourcetableAMCzSkl.AddQuery("NrCzSklMin", tableAMCzSkl.PrepareNrCzSkl(parent.tableAMCzSklLink1.NrCzSkl));
				DataSourcetableAMCzSkl.AddQuery("NrCzSklMax", tableAMCzSkl.PrepareNrCzSkl(parent.tableAMCzSklLink1.NrCzSkl));
				DataSourcetableAMCzSkl.InitSource();
			}
		}
		public virtual void Run()
		{
			executionControl = new ExecutionControl('M', true, true, true, true);
			FormStack.Stack.Add(executionControl);
			InitDatabase();
			// At most one pass, since RowLoadData returns false once CurrentDataRow is no longer
			// -1.
			for (int line = 0; RowLoadData(line); line++)
			{
				if (executionControl.IsCreateMode)
				{
					tableAMCzSkl.Insert();
				}
				if (executionControl.IsUpdateMode)
				{
					// Update mode still ends with the row removed, because Update is followed by
					// Delete on the same buffer.
					tableAMCzSkl.Update();
					tableAMCzSkl.Delete();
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
		public virtual void Terminate()
		{
		}
		public virtual void CloseForm()
		{
		}
		public virtual bool RowLoadData(int RowNumber)
		{
			executionControl.DisableKeys = true;
			bool result1;
			bool result2 = true;
			// Any recorded row number other than -1 stops the loop before any read, so a second
			// call never loads another row.
			if (System.Convert.ToInt32(executionControl.CurrentDataRow) != -1)
			{
				result1 = result2;
				if (result1)
				{
					executionControl.DisableKeys = false;
					return false;
				}
			}
			bool dataOk = DataInitialize(RowNumber);
			executionControl.CurrentDataRow = RowNumber;
			if (dataOk)
			{
				ResetDirty();
				executionControl.DisableKeys = false;
				return true;
			}
			else
			{
				ResetDirty();
				executionControl.DisableKeys = false;
				return false;
			}
		}
		/// <summary>
		/// Outside create mode it reads row RowNumber and returns false when the source is null or
		/// has no such row; in create mode it blanks the key fields and returns true.
		/// </summary>
		private bool DataInitialize(int RowNumber)
		{
			if (!executionControl.IsCreateMode)
			{
				tableAMCzSkl.ResetIdentity();
				if (DataSourcetableAMCzSkl == null)
				{
					return false;
				}
				if (!(DataSourcetableAMCzSkl.HasRow(RowNumber)))
				{
					return false;
				}
				DataRowView rowView = DataSourcetableAMCzSkl.ReadRow(RowNumber);
				tableAMCzSkl.ReadIdentity(rowView);
				tableAMCzSkl.ReadRok(rowView);
				tableAMCzSkl.ReadMiesiac(rowView);
				tableAMCzSkl.ReadKRST(rowView);
				tableAMCzSkl.ReadNrInw(rowView);
				tableAMCzSkl.ReadNrCzSkl(rowView);
			}
			else
			{
				tableAMCzSkl.ResetIdentity();
				tableAMCzSkl.Rok = 0;
				tableAMCzSkl.Miesiac = 0;
				tableAMCzSkl.KRST = 0;
				tableAMCzSkl.NrInw = "";
				tableAMCzSkl.NrCzSkl = 0;
			}
			return true;
		}
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			return false;
		}
#pragma warning restore 1591
	}
}
