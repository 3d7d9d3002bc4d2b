/*
 * Looks up an entry in the AMRodzWNP table by the parent's year and symbol and passes the result
 * back to the parent. RET_jest says whether a row was found, and RET_Nazwa gets the NaRodzWNP
 * name, which is empty on a miss. Run prepares the filtered query once in InitDatabase.
 * RowLoadData then calls DataInitialize, which binds the parameters, rereads the source and copies
 * the first row, and RowInitialize writes the name to the parent.
 */
using ZenteNor.PlusSprnazwa_poz_slownika_ODP;
using RalsaDex;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using System.Collections;
using System.Data;
using System.Windows.Forms;
namespace ZenteNor.PlusSprnazwa_poz_slownika_ODP
{
	public class RODZWNP
	{
		public KMPRuntime.Flow.ExecutionControl executionControl;
		
		public KMPRuntime.Lang.FieldStack reflect;
		
		/// <summary>
		/// The one-argument constructor sets this. DataInitialize and RowInitialize dereference it,
		/// so Run needs an instance made by Provide or by that constructor.
		/// </summary>
		[ParentProgramAttribute(false, true)]
		public ZenteNor.PlusSprnazwa_poz_slownika_ODP.
		PlusSprnazwa_poz_slownika_ODP parent;
		
		/// <summary>
		/// InitDatabase fills this during Run. While it is null, DataInitialize skips querying and
		/// leaves parent.RET_jest unchanged.
		/// </summary>
		private KMPRuntime.Database.DataEngine DataSource0tableAMRodzWNP;
		
		public RalsaDex.TableAMRodzWNP tableAMRodzWNPLink0 = new RalsaDex.TableAMRodzWNP
		();
		
		public RODZWNP()
		{
			
			this.RegisterFields();
		}
		
		public RODZWNP(ZenteNor.PlusSprnazwa_poz_slownika_ODP.PlusSprnazwa_poz_slownika_ODP parentControl)
		{
			
			this.parent = parentControl;
			
			this.RegisterFields();
		}
		
		private void RegisterFields()
		{
			
			this.reflect = new KMPRuntime.Lang.FieldStack(this, false);
			
			tableAMRodzWNPLink0.RegisterRok(this.reflect);
			
			tableAMRodzWNPLink0.RegisterSyRodzWNP(this.reflect);
			
			tableAMRodzWNPLink0.RegisterNaRodzWNP(this.reflect);
		}
		
		private void ResetDirty()
		{
			
			tableAMRodzWNPLink0.ResetDirty();
		}
		
		public static RODZWNP Provide(ZenteNor.PlusSprnazwa_poz_slownika_ODP.
		PlusSprnazwa_poz_slownika_ODP parentControl)
		{
			
			return new RODZWNP(parentControl);
		}
		
		private void RowInitialize()
		{
			
			// This runs after DataInitialize. On a miss the name is the empty string set there,
			// and it passes through the parent's RET_Nazwa setter with its ZeroStr normalisation.
			parent.RET_Nazwa = tableAMRodzWNPLink0.NaRodzWNP;
		}
		
		private void InitDatabase()
		{
			
			// Only these three columns are read. Rows are filtered to one year and one symbol and
			// ordered by the table's key 1.
			tableAMRodzWNPLink0.SetFields("Rok,SyRodzWNP,NaRodzWNP");
			
			tableAMRodzWNPLink0.CreateTable();
			
			tableAMRodzWNPLink0.SetWhereFilter("(Rok = @RokMin) AND (SyRodzWNP = @SyRodzWNPMin)"
			);
			
			tableAMRodzWNPLink0.SetOrder(tableAMRodzWNPLink0.GetKey(1, true));
			
			DataSource0tableAMRodzWNP = tableAMRodzWNPLink0.GetSource();
		}
		
		public virtual void Run()
		{
			
			this.executionControl = new KMPRuntime.Flow.ExecutionControl('M', true, true, true, true);
			KMPRuntime.Flow.FormStack.Stack.Add(executionControl);
			
			this.InitDatabase();
			
			int RowNumber = 0;
			
			while (this.RowLoadData(RowNumber))
			{
				
				this.RowInitialize();
				
				// Each mode flag is checked on its own, so Update is called once for every flag
				// the execution control reports as set.
				if (this.executionControl.IsCreateMode)
				{
					
					tableAMRodzWNPLink0.Update();
				}
				
				if (this.executionControl.IsUpdateMode)
				{
					
					tableAMRodzWNPLink0.Update();
				}
				
				if (this.executionControl.IsDeleteMode)
				{
					
					tableAMRodzWNPLink0.Update();
				}
				
				this.executionControl.ApplicationEvents();
				
				RowNumber++;
			}
			
			this.Terminate();
			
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
			
			this.executionControl.DisableKeys = true;
			
			// The same one-row rule as the parent applies: once a row number has been stored, the
			// next call returns false.
			if (this.executionControl.CurrentDataRow != -1)
			{
				
				if (true)
				{
					
					this.executionControl.DisableKeys = false;
					
					return false;
				}
			}
			
			bool Result = this.DataInitialize(RowNumber);
			
			this.executionControl.CurrentDataRow = RowNumber;
			
			if (Result)
			{
				
				this.ResetDirty();
				
				this.executionControl.DisableKeys = false;
				
				return true;
			}
			
			this.ResetDirty();
			
			this.executionControl.DisableKeys = false;
			
			return false;
		}
		
		private bool DataInitialize(int RowNumber)
		{
			
			// The identity is cleared first, so no identity from an earlier load remains when the
			// source is null.
			tableAMRodzWNPLink0.ResetIdentity();
			
			if (DataSource0tableAMRodzWNP != null)
			{
				
				// Min and Max get the same value, and the filter from InitDatabase names only the
				// Min parameters, so one year and one symbol are matched.
				DataSource0tableAMRodzWNP.AddQuery("RokMin", tableAMRodzWNPLink0.
				PrepareRok(parent.PAR_Rok_S.Rok));
				DataSource0tableAMRodzWNP.AddQuery("RokMax", tableAMRodzWNPLink0.
				PrepareRok(parent.PAR_Rok_S.Rok));
				DataSource0tableAMRodzWNP.AddQuery("SyRodzWNPMin", tableAMRodzWNPLink0.
				PrepareSyRodzWNP(parent.PAR_Symbol.SySlownik));
				DataSource0tableAMRodzWNP.AddQuery("SyRodzWNPMax", tableAMRodzWNPLink0.
				PrepareSyRodzWNP(parent.PAR_Symbol.SySlownik));
				
				DataSource0tableAMRodzWNP.ReinitSource();
			}
			
			if (DataSource0tableAMRodzWNP != null)
			{
				
				// Only row 0 is read. If several rows match, the first in the source's order wins
				// and sets RET_jest to true.
				if (DataSource0tableAMRodzWNP.HasRow(0))
				{
					
					System.Data.DataRowView DataBuffer0 = DataSource0tableAMRodzWNP.ReadRow(0);
					
					tableAMRodzWNPLink0.ReadIdentity(DataBuffer0);
					
					tableAMRodzWNPLink0.ReadRok(DataBuffer0);
					
					tableAMRodzWNPLink0.ReadSyRodzWNP(DataBuffer0);
					
					tableAMRodzWNPLink0.ReadNaRodzWNP(DataBuffer0);
					
					parent.RET_jest = true;
				}
				else
				{
					
					// On a miss the table fields are blanked, so RowInitialize copies an empty
					// name.
					tableAMRodzWNPLink0.ResetIdentity();
					
					tableAMRodzWNPLink0.Rok = 0;
					
					tableAMRodzWNPLink0.SyRodzWNP = "";
					
					tableAMRodzWNPLink0.NaRodzWNP = "";
					
					parent.RET_jest = false;
				}
			}
			
			// This always returns true, so a load that is reached runs the loop body whether or
			// not a row was found.
			return true;
		}
		
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			
			return false;
		}
	}
}
