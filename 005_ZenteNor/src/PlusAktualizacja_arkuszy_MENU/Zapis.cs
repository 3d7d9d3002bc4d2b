/*
 * Runs a one-pass update of a TableDalrafenInw record. Run pushes an ExecutionControl onto
 * FormStack and calls InitDatabase to bind the table link to a data source. The row loop then
 * loads the record whose five key columns match parent.parent.tableDalrafenInw, copies
 * v_stan_spis, v_roznica and v_wartosc from parent into it, and calls Write. RowLoadData and
 * DataInitialize share state through executionControl.CurrentDataRow and the table link, so
 * InitDatabase must run before the first load.
 */
using System;
using ZenteNor;
using RalsaDex;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

using KMPRuntime.Flow;
using KMPRuntime.Database;
using KMPRuntime.Lang;

namespace ZenteNor.PlusAktualizacja_arkuszy_MENU
{
	public class Zapis
	{
		//
		// Program's control:
		//

		public ExecutionControl executionControl;
		public FieldStack reflect;
		[KMPRuntime.Attribute.ParentProgram(false, true)]
		public ZenteNor.PlusAktualizacja_arkuszy_MENU.F5 parent;

		//
		// Our table attributes get connected to physical tables in a DataSource object:
		//

		DataEngine DataSource0tableDalrafenInw;

		/// <summary>
		/// Holds the key and value columns of the current row, and is the object that InitDatabase
		/// binds and Write persists.
		/// </summary>
		public RalsaDex.TableDalrafenInw tableDalrafenInwLink0 = new RalsaDex.TableDalrafenInw();

		public Zapis()
		{
			RegisterFields();
		}

		public Zapis(ZenteNor.PlusAktualizacja_arkuszy_MENU.F5 parentControl)
		{
			parent = parentControl;
			RegisterFields();
		}

		private void RegisterFields()
		{
			// The FieldStack is created before the Register calls below because each of them adds
			// a column of the link to it.
			reflect = new FieldStack(this, false);

			tableDalrafenInwLink0.RegisterRok(reflect);
			tableDalrafenInwLink0.RegisterMies(reflect);
			tableDalrafenInwLink0.RegisterSyPoSpis(reflect);
			tableDalrafenInwLink0.RegisterNrDalrafen(reflect);
			tableDalrafenInwLink0.RegisterLpDalrafen(reflect);
			tableDalrafenInwLink0.RegisterIloSp(reflect);
			tableDalrafenInwLink0.RegisterIloRoznica(reflect);
			tableDalrafenInwLink0.RegisterWarRoznica(reflect);
		}

		private void ResetDirty()
		{
			tableDalrafenInwLink0.ResetDirty();
		}

		public static Zapis Provide(ZenteNor.PlusAktualizacja_arkuszy_MENU.F5 parentControl)
		{
			return new Zapis(parentControl);
		}

		private void RowInitialize()
		{
		  tableDalrafenInwLink0.IloSp =  parent.v_stan_spis;
		  tableDalrafenInwLink0.IloRoznica =  parent.v_roznica;
		  tableDalrafenInwLink0.WarRoznica . S_Kwota = ( parent.v_wartosc . S_Kwota );
		}

		private void InitDatabase()
		{
		  // The field list names thirteen columns, but only the eight registered above are read
		  // back in DataInitialize.
		  tableDalrafenInwLink0.SetFields("Rok,Mies,SyPoSpis,NrDalrafen,LpDalrafen,IloSp,IloRoznica,WarRoznica,KRST,NrInw,SyZak,SyStan,SyMod");
		  tableDalrafenInwLink0.CreateTable();
		  // The filter uses only the Min parameters, so equal Min and Max values in DataInitialize
		  // make this an exact match on all five key columns.
		  tableDalrafenInwLink0.SetWhereFilter("(Rok = @RokMin) AND (Mies = @MiesMin) AND (SyPoSpis = @SyPoSpisMin) AND (NrDalrafen = @NrDalrafenMin) AND (LpDalrafen = @LpDalrafenMin)");
		  tableDalrafenInwLink0.SetOrder(tableDalrafenInwLink0.GetKey(1,true));
		  // Until this assignment the source is null, and DataInitialize then skips both the query
		  // and the read.
		  DataSource0tableDalrafenInw = tableDalrafenInwLink0.GetSource();
		}

		public virtual void Run()
		{
			executionControl = new ExecutionControl('M', true, true, true, true);
			FormStack.Stack.Add(executionControl);
			InitDatabase();
			// The first load sets CurrentDataRow to 0, so the next call returns false. If
			// CurrentDataRow starts at -1, the body runs once, and it runs zero times otherwise.
			for (int rowCount = 0; RowLoadData(rowCount); rowCount++)
			{
				RowInitialize();
				// Each mode flag that is set triggers its own Write, so the row is written once
				// per true flag.
				if (executionControl.IsCreateMode)
				{
					tableDalrafenInwLink0.Write();
				}
				if (executionControl.IsUpdateMode)
				{
					tableDalrafenInwLink0.Write();
				}
				if (executionControl.IsSelectMode)
				{
					tableDalrafenInwLink0.Write();
				}
				if (executionControl.IsDeleteMode)
				{
					tableDalrafenInwLink0.Write();
				}
				executionControl.ApplicationEvents();
			}
			Terminate();
			// The control is removed only after Terminate, so an override of Terminate still sees
			// it on FormStack.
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
			// Keys stay disabled while a row loads and are re-enabled on every return path below.
			executionControl.DisableKeys = true;

			bool backtrack;
			bool tableRead = true;

			// tableRead is always true, so any CurrentDataRow other than -1 ends the loop here.
			if (executionControl.CurrentDataRow != -1)
			{
				if (tableRead)
				{
					executionControl.DisableKeys = false;
					return false;
				}
			}

			// DataInitialize always returns true, so the first load returns true once the dirty
			// state is reset.
			backtrack = DataInitialize(RowNumber);
			executionControl.CurrentDataRow = RowNumber;
			if (backtrack)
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
			tableDalrafenInwLink0.ResetIdentity();

			if (DataSource0tableDalrafenInw != null)
			{
			  // Each key value is taken from parent.parent.tableDalrafenInw and sent as both the
			  // Min and the Max parameter. For example, year 2023 gives RokMin = RokMax = 2023.
			  DataSource0tableDalrafenInw.AddQuery("RokMin", tableDalrafenInwLink0.PrepareRok((decimal) parent.parent.tableDalrafenInw.Rok.Rok));
			  DataSource0tableDalrafenInw.AddQuery("RokMax", tableDalrafenInwLink0.PrepareRok((decimal) parent.parent.tableDalrafenInw.Rok.Rok));
			  DataSource0tableDalrafenInw.AddQuery("MiesMin", tableDalrafenInwLink0.PrepareMies((decimal) parent.parent.tableDalrafenInw.Mies.Miesiac));
			  DataSource0tableDalrafenInw.AddQuery("MiesMax", tableDalrafenInwLink0.PrepareMies((decimal) parent.parent.tableDalrafenInw.Mies.Miesiac));
			  DataSource0tableDalrafenInw.AddQuery("SyPoSpisMin", tableDalrafenInwLink0.PrepareSyPoSpis(parent.parent.tableDalrafenInw.SyPoSpis.SySlownik));
			  DataSource0tableDalrafenInw.AddQuery("SyPoSpisMax", tableDalrafenInwLink0.PrepareSyPoSpis(parent.parent.tableDalrafenInw.SyPoSpis.SySlownik));
			  DataSource0tableDalrafenInw.AddQuery("NrDalrafenMin", tableDalrafenInwLink0.PrepareNrDalrafen((decimal) parent.parent.tableDalrafenInw.NrDalrafen));
			  DataSource0tableDalrafenInw.AddQuery("NrDalrafenMax", tableDalrafenInwLink0.PrepareNrDalrafen((decimal) parent.parent.tableDalrafenInw.NrDalrafen));
			  DataSource0tableDalrafenInw.AddQuery("LpDalrafenMin", tableDalrafenInwLink0.PrepareLpDalrafen((decimal) parent.parent.tableDalrafenInw.LpDalrafen));
			  DataSource0tableDalrafenInw.AddQuery("LpDalrafenMax", tableDalrafenInwLink0.PrepareLpDalrafen((decimal) parent.parent.tableDalrafenInw.LpDalrafen));
			  DataSource0tableDalrafenInw.ReinitSource();
			}
			if (DataSource0tableDalrafenInw != null)
			{
				// Only row 0 is read, since the key filter should match at most one record.
				if (DataSource0tableDalrafenInw.HasRow(0))
				{
					DataRowView _tmpDataSource0 = DataSource0tableDalrafenInw.ReadRow(0);
					tableDalrafenInwLink0.ReadIdentity(_tmpDataSource0);
					tableDalrafenInwLink0.ReadRok(_tmpDataSource0);
					tableDalrafenInwLink0.ReadMies(_tmpDataSource0);
					tableDalrafenInwLink0.ReadSyPoSpis(_tmpDataSource0);
					tableDalrafenInwLink0.ReadNrDalrafen(_tmpDataSource0);
					tableDalrafenInwLink0.ReadLpDalrafen(_tmpDataSource0);
					tableDalrafenInwLink0.ReadIloSp(_tmpDataSource0);
					tableDalrafenInwLink0.ReadIloRoznica(_tmpDataSource0);
					tableDalrafenInwLink0.ReadWarRoznica(_tmpDataSource0);
				}
				else
				{
					// When no record matches, the key columns are cleared to zero or an empty
					// string. RowInitialize then fills only the three value columns before Write.
					tableDalrafenInwLink0.ResetIdentity();
					tableDalrafenInwLink0.Rok.Rok = 0;
					tableDalrafenInwLink0.Mies.Miesiac = 0;
					tableDalrafenInwLink0.SyPoSpis.SySlownik = "";
					tableDalrafenInwLink0.NrDalrafen = 0;
					tableDalrafenInwLink0.LpDalrafen = 0;
					tableDalrafenInwLink0.IloSp = 0;
					tableDalrafenInwLink0.IloRoznica = 0;
					tableDalrafenInwLink0.WarRoznica.S_Kwota = (decimal) 0;
				}
			}
			return true;
		}

		/// <summary>
		/// This is a key-handling hook that returns false and does nothing else; a subclass can
		/// override it.
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			return false;
		}
	}
}
