/*
 * Looks up an entry in the AMSSGW table by the parent's year and text symbol. It sets the parent's
 * RET_jest to whether a row was found and copies NaGoWy into RET_Nazwa. InitDatabase builds a
 * query filtered on year and SyGoWy once per Run. The single pass of the row loop then binds the
 * parameters from the parent, rereads the source and copies row 0, or blanks the fields on a miss.
 * After that, RowInitialize hands the name to the parent, whose setter normalises it and marks it
 * dirty only on a change.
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
	public class SSGW
	{
		public KMPRuntime.Flow.ExecutionControl executionControl;
		
		public KMPRuntime.Lang.FieldStack reflect;
		
		/// <summary>
		/// The one-argument constructor sets this. DataInitialize reads the year and symbol from
		/// it, and RowInitialize writes the name to it.
		/// </summary>
		[ParentProgramAttribute(false, true)]
		public ZenteNor.PlusSprnazwa_poz_slownika_ODP.
		PlusSprnazwa_poz_slownika_ODP parent;
		
		/// <summary>
		/// InitDatabase fills this. A null source skips both the parameter binding and the row
		/// read.
		/// </summary>
		private KMPRuntime.Database.DataEngine DataSource0tableAMSSGW;
		
		public RalsaDex.TableAMSSGW tableAMSSGWLink0 = new RalsaDex.TableAMSSGW
		();
		
		public SSGW()
		{
			
			this.RegisterFields();
		}
		
		public SSGW(ZenteNor.PlusSprnazwa_poz_slownika_ODP.PlusSprnazwa_poz_slownika_ODP parentControl)
		{
			
			this.parent = parentControl;
			
			this.RegisterFields();
		}
		
		private void RegisterFields()
		{
			
			this.reflect = new KMPRuntime.Lang.FieldStack(this, false);
			
			tableAMSSGWLink0.RegisterRok(this.reflect);
			
			tableAMSSGWLink0.RegisterSyGoWy(this.reflect);
			
			tableAMSSGWLink0.RegisterNaGoWy(this.reflect);
		}
		
		private void ResetDirty()
		{
			
			tableAMSSGWLink0.ResetDirty();
		}
		
		public static SSGW Provide(ZenteNor.PlusSprnazwa_poz_slownika_ODP.
		PlusSprnazwa_poz_slownika_ODP parentControl)
		{
			
			return new SSGW(parentControl);
		}
		
		private void RowInitialize()
		{
			
			// This runs only after DataInitialize has loaded or blanked the row, so NaGoWy is
			// current. On a miss it is an empty string.
			parent.RET_Nazwa = tableAMSSGWLink0.NaGoWy;
		}
		
		private void InitDatabase()
		{
			
			tableAMSSGWLink0.SetFields("Rok,SyGoWy,NaGoWy");
			
			tableAMSSGWLink0.CreateTable();
			
			// The filter names only the Min parameters. DataInitialize binds Max with the same
			// values.
			tableAMSSGWLink0.SetWhereFilter("(Rok = @RokMin) AND (SyGoWy = @SyGoWyMin)"
			);
			
			tableAMSSGWLink0.SetOrder(tableAMSSGWLink0.GetKey(1, true));
			
			DataSource0tableAMSSGW = tableAMSSGWLink0.GetSource();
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
				
				// The three mode checks are independent, and each one calls the same Update.
				if (this.executionControl.IsCreateMode)
				{
					
					tableAMSSGWLink0.Update();
				}
				
				if (this.executionControl.IsUpdateMode)
				{
					
					tableAMSSGWLink0.Update();
				}
				
				if (this.executionControl.IsDeleteMode)
				{
					
					tableAMSSGWLink0.Update();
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
			
			// Once a row number has been stored, this returns false, so the loop body runs at most
			// once per Run.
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
			
			tableAMSSGWLink0.ResetIdentity();
			
			if (DataSource0tableAMSSGW != null)
			{
				
				DataSource0tableAMSSGW.AddQuery("RokMin", tableAMSSGWLink0.
				PrepareRok(parent.PAR_Rok_S.Rok));
				DataSource0tableAMSSGW.AddQuery("RokMax", tableAMSSGWLink0.
				PrepareRok(parent.PAR_Rok_S.Rok));
				// Unlike SGRUP, the symbol is bound as text without numeric conversion, because
				// SyGoWy is a string column that is reset to "" on a miss.
				DataSource0tableAMSSGW.AddQuery("SyGoWyMin", tableAMSSGWLink0.
				PrepareSyGoWy(parent.PAR_Symbol.SySlownik));
				DataSource0tableAMSSGW.AddQuery("SyGoWyMax", tableAMSSGWLink0.
				PrepareSyGoWy(parent.PAR_Symbol.SySlownik));
				
				DataSource0tableAMSSGW.ReinitSource();
			}
			
			if (DataSource0tableAMSSGW != null)
			{
				
				// Only row 0 is read. When it exists, RET_jest is set to true after its columns
				// are copied.
				if (DataSource0tableAMSSGW.HasRow(0))
				{
					
					System.Data.DataRowView DataBuffer0 = DataSource0tableAMSSGW.ReadRow(0);
					
					tableAMSSGWLink0.ReadIdentity(DataBuffer0);
					
					tableAMSSGWLink0.ReadRok(DataBuffer0);
					
					tableAMSSGWLink0.ReadSyGoWy(DataBuffer0);
					
					tableAMSSGWLink0.ReadNaGoWy(DataBuffer0);
					
					parent.RET_jest = true;
				}
				else
				{
					
					// Blanking the fields makes RowInitialize pass an empty name. RET_jest false
					// tells the parent that the lookup missed.
					tableAMSSGWLink0.ResetIdentity();
					
					tableAMSSGWLink0.Rok = 0;
					
					tableAMSSGWLink0.SyGoWy = "";
					
					tableAMSSGWLink0.NaGoWy = "";
					
					parent.RET_jest = false;
				}
			}
			
			// This always succeeds, so the loop body and RowInitialize run on a hit and on a miss
			// alike.
			return true;
		}
		
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			
			return false;
		}
	}
}
