/*
 * Saves the name and description of one subsidy symbol for the selected year. DataInitialize
 * queries the record matching the great-grandparent's year and the parent's v_Kod symbol. It loads
 * that record if found, or else prepares a new one with the same year and symbol. RowFinalize then
 * copies the parent's name and description into the record, and Run writes it whatever the
 * execution mode is.
 */
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using RalsaDex;
using System.Data;
using KMPRuntime.Attribute;

namespace ZenteNor.P_Slownik_dotacji
{
	public class Zapisz
	{
		/// <summary>
		/// The single record being saved. It is reloaded from the query on each DataInitialize
		/// call.
		/// </summary>
		public RalsaDex.TableAMSDotac tableAMSDotacLink0 = new RalsaDex.TableAMSDotac();
		public ExecutionControl executionControl;
		public FieldStack reflect;
		
		[ParentProgram(false, true)]
		public Edycja parent;
		private DataEngine DataSource0tableAMSDotac;
		
		public Zapisz()
		{
			RegisterFields();
		}
		
		public Zapisz(Edycja parentControl)
		{
			this.parent = parentControl;
			RegisterFields();
		}
		
		private void RegisterFields()
		{
			reflect = new FieldStack(this, false);
			tableAMSDotacLink0.RegisterRok(reflect);
			tableAMSDotacLink0.RegisterSyDotac(reflect);
			tableAMSDotacLink0.RegisterNaDotac(reflect);
			tableAMSDotacLink0.RegisterOpis(reflect);
		}
		
		private void ResetDirty()
		{
			tableAMSDotacLink0.ResetDirty();
		}
		
		public static Zapisz Provide(Edycja parentControl)
		{
			return new Zapisz(parentControl);
		}
		
		private void RowFinalize()
		{
			// Overwrites any NaDotac and Opis that were read from the database, so the parent's
			// edit fields always win.
			tableAMSDotacLink0.NaDotac = parent.v_NaDotac.nazwa_1;
			tableAMSDotacLink0.Opis = parent.v_Opis.S_Opis;
		}
		
		private void InitDatabase()
		{
			tableAMSDotacLink0.SetFields("Rok,SyDotac,NaDotac,Opis");
			tableAMSDotacLink0.CreateTable();
			// The filter uses only the Min parameters, which DataInitialize re-adds before every
			// ReinitSource.
			tableAMSDotacLink0.SetWhereFilter("(Rok = @RokMin) AND (SyDotac = @SyDotacMin)");
			tableAMSDotacLink0.SetOrder(tableAMSDotacLink0.GetKey(1, true));
			DataSource0tableAMSDotac = tableAMSDotacLink0.GetSource();
		}
		
		public virtual void Run()
		{
			executionControl = new ExecutionControl('M', true, true, true, true);
			FormStack.Stack.Add(executionControl);
			InitDatabase();
			for(int RowNumber = 0; RowLoadData(RowNumber); RowNumber++)
			{
				RowFinalize();
				if(executionControl.IsCreateMode)
				{
					tableAMSDotacLink0.Write();
				}
				if(executionControl.IsUpdateMode)
				{
					tableAMSDotacLink0.Write();
				}
				if(executionControl.IsSelectMode)
				{
					tableAMSDotacLink0.Write();
				}
				if(executionControl.IsDeleteMode)
				{
					tableAMSDotacLink0.Write();
				}
				executionControl.ApplicationEvents();
			}
			Terminate();
			FormStack.Stack.Remove(executionControl);
		}
		
		public virtual void Terminate()
		{
			CloseForm();
			DataSource0tableAMSDotac = null;
			tableAMSDotacLink0.ResetIdentity();
		}
		
		public virtual void CloseForm()
		{
		}
		
		public virtual bool RowLoadData(int RowNumber)
		{
			executionControl.DisableKeys = true;
			bool resultcode;
			bool key_test = true;
			// key_test is already true, so the check below ends the loop whenever CurrentDataRow
			// is not -1. After the first load it holds that row's number, so the body runs at most
			// once.
			key_test = key_test || Keyboard.PoolEscKey();
			if(executionControl.CurrentDataRow != -1)
			{
				if(key_test)
				{
					executionControl.DisableKeys = false;
					return false;
				}
			}
			resultcode = DataInitialize(RowNumber);
			executionControl.CurrentDataRow = RowNumber;
			if(resultcode)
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
			tableAMSDotacLink0.ResetIdentity();
			if((DataSource0tableAMSDotac != null))
			{
				DataSource0tableAMSDotac.AddQuery("RokMin", tableAMSDotacLink0.PrepareRok(parent.parent.parent.v0_Rok.Rok));
				DataSource0tableAMSDotac.AddQuery("RokMax", tableAMSDotacLink0.PrepareRok(parent.parent.parent.v0_Rok.Rok));
				DataSource0tableAMSDotac.AddQuery("SyDotacMin", tableAMSDotacLink0.PrepareSyDotac(parent.v_Kod.SySlownik));
				DataSource0tableAMSDotac.AddQuery("SyDotacMax", tableAMSDotacLink0.PrepareSyDotac(parent.v_Kod.SySlownik));
				DataSource0tableAMSDotac.ReinitSource();
			}
			if((DataSource0tableAMSDotac != null))
			{
				// Always reads row 0 whatever RowNumber is. The year-and-symbol filter leaves at
				// most the one record this program handles.
				if(DataSource0tableAMSDotac.HasRow(0))
				{
					DataRowView row = DataSource0tableAMSDotac.ReadRow(0);
					tableAMSDotacLink0.ReadIdentity(row);
					tableAMSDotacLink0.ReadRok(row);
					tableAMSDotacLink0.ReadSyDotac(row);
					tableAMSDotacLink0.ReadNaDotac(row);
					tableAMSDotacLink0.ReadOpis(row);
				}
				else
				{
					tableAMSDotacLink0.ResetIdentity();
					tableAMSDotacLink0.Rok = parent.parent.parent.v0_Rok.Rok;
					tableAMSDotacLink0.SyDotac = parent.v_Kod.SySlownik;
					tableAMSDotacLink0.NaDotac = "";
					tableAMSDotacLink0.Opis = "";
				}
			}
			// Returns true even when there is no data source. The loop's stop therefore depends on
			// the CurrentDataRow check in RowLoadData.
			return true;
		}
		
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			return false;
		}
	}
}
