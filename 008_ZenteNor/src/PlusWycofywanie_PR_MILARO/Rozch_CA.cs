/*
 * Clears WskRozchCa and DzRozch on the component rows (TableAMCzSkl) that match the Rok, Mies and
 * KRST of tableAMDokOperLink14, three parent levels up. NrInw narrows the match only when its
 * option allows. Run pushes an ExecutionControl onto FormStack and builds the query in
 * InitDatabase. It then loops over the rows, resetting both fields in RowInitialize and writing
 * each one with Insert, Update or Delete according to the mode. Unlike the single-row tasks here,
 * the loop continues until DataInitialize reports false.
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
	public class Rozch_CA
	{
		/// <summary>
		/// Only the seven columns listed in InitDatabase are loaded and written through this
		/// buffer.
		/// </summary>
		public RalsaDex.TableAMCzSkl tableAMCzSkl = new RalsaDex.TableAMCzSkl();

		[ParentProgram(false, true)]
		public Cz_sklad_ parent;

		public DataEngine DataSourcetableAMCzSkl;

		public ExecutionControl executionControl;

		public FieldStack reflect;
#pragma warning disable 1591
		public Rozch_CA()
		{
			RegisterFields();
		}
		public Rozch_CA(Cz_sklad_ parentControl)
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
			tableAMCzSkl.RegisterWskRozchCa(reflect);
			tableAMCzSkl.RegisterDzRozch(reflect);
		}
		private void ResetDirty()
		{
			tableAMCzSkl.ResetDirty();
		}
		public static Rozch_CA Provide(Cz_sklad_ parentControl)
		{
			return new Rozch_CA(parentControl);
		}
		private void RowInitialize()
		{
			// Applied to every loaded row before it is written: the flag becomes false and the
			// date becomes DateTime(0), not Dates.InitialDate.
			tableAMCzSkl.WskRozchCa = false;
			tableAMCzSkl.DzRozch = new DateTime(0);
		}
		private void InitDatabase()
		{
			// The mode is restored before the source is built; the sort chosen below also reads
			// executionControl state.
			executionControl.RestoreCurrentMode();
			tableAMCzSkl.SetFields("Rok,Miesiac,KRST,NrInw,NrCzSkl,WskRozchCa,DzRozch");
			tableAMCzSkl.CreateTable();
			// NrInw is optional: when @NrInwMinOption equals 1 the NrInw test is bypassed and
			// every inventory number for that year, month and KRST matches.
			tableAMCzSkl.SetWhereFilter("(Rok = @RokMin) AND (Miesiac = @MiesiacMin) AND (KRST = @KRSTMin) AND ((@NrInwMinOption = 1) OR ((NrInw = @NrInwMin)))");
			// A custom sort held by executionControl takes priority over the table's key 1.
			tableAMCzSkl.SetOrder((executionControl.IsCustomSort ? (executionControl.CustomSort) : (tableAMCzSkl.GetKey(1, true))));
			DataSourcetableAMCzSkl = tableAMCzSkl.GetSource();
			if (DataSourcetableAMCzSkl != null)
			{
				DataSourcetableAMCzSkl.AddQuery("RokMin", tableAMCzSkl.PrepareRok(parent.parent.parent.tableAMDokOperLink14.Rok));
				DataSourcetableAMCzSkl.AddQuery("RokMax", tableAMCzSkl.PrepareRok(parent.parent.parent.tableAMDokOperLink14.Rok));
				DataSourcetableAMCzSkl.AddQuery("MiesiacMin", tableAMCzSkl.PrepareMiesiac(parent.parent.parent.tableAMDokOperLink14.Mies));
				DataSourcetableAMCzSkl.AddQuery("MiesiacMax", tableAMCzSkl.PrepareMiesiac(parent.parent.parent.tableAMDokOperLink14.Mies));
				DataSourcetableAMCzSkl.AddQuery("KRSTMin", tableAMCzSkl.PrepareKRST(parent.parent.parent.tableAMDokOperLink14.KRST));
				DataSourcetableAMCzSkl.AddQuery("KRSTMax", tableAMCzSkl.PrepareKRST(parent.parent.parent.tableAMDokOperLink14.KRST));
				// NrInw is added with AddOption rather than AddQuery, which pairs it with the
				// @NrInwMinOption switch in the filter.
				DataSourcetableAMCzSkl.AddOption("NrInwMin", tableAMCzSkl.PrepareNrInw(parent.parent.parent.tableAMDokOperLink14.NrInw));
				DataSourcetableAMCzSkl.AddOption("NrInwMax", tableAMCzSkl.PrepareNrInw(parent.parent.parent.tableAMDokOperLink14.NrInw));
				DataSourcetableAMCzSkl.InitSource();
			}
		}
		public virtual void Run()
		{
			executionControl = new ExecutionControl('M', true, true, true, true);
			FormStack.Stack.Add(executionControl);
			InitDatabase();
			// Walks the source row by row; each pass loads row line, resets it and writes it.
			for (int line = 0; RowLoadData(line); line++)
			{
				RowInitialize();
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
			bool result2 = false;
			bool dataOk = DataInitialize(RowNumber);
			executionControl.CurrentDataRow = RowNumber;
			// result2 is always false, so the result equals dataOk.
			result1 = dataOk && !result2;
			if (result1)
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
		private bool DataInitialize(int RowNumber)
		{
			// Outside create mode it reads row RowNumber and returns false when the source is null
			// or has no such row, which ends Run's loop; in create mode it fills a zeroed buffer
			// with an empty key and always returns true.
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
				tableAMCzSkl.ReadWskRozchCa(rowView);
				tableAMCzSkl.ReadDzRozch(rowView);
			}
			else
			{
				tableAMCzSkl.ResetIdentity();
				tableAMCzSkl.Rok = 0;
				tableAMCzSkl.Miesiac = 0;
				tableAMCzSkl.KRST = 0;
				tableAMCzSkl.NrInw = "";
				tableAMCzSkl.NrCzSkl = 0;
				tableAMCzSkl.WskRozchCa = false;
				tableAMCzSkl.DzRozch = Dates.InitialDate;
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
