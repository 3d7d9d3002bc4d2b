/*
 * Looks up a group in the SGrup table by the parent's year and symbol. It sets the parent's
 * RET_jest to whether a row was found and copies the Nazwa.S_Opis text into RET_Nazwa. The symbol
 * arrives as text in PAR_Symbol.SySlownik and is converted with Language.Val before binding. This
 * is because SyGrupy is compared as a number, as the reset to 0 on a miss shows. Run sets up the
 * query once, then loads a single row through RowLoadData and DataInitialize, and finally writes
 * the name in RowInitialize.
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
	public class SGRUP
	{
		public KMPRuntime.Flow.ExecutionControl executionControl;
		
		public KMPRuntime.Lang.FieldStack reflect;
		
		/// <summary>
		/// The one-argument constructor sets this. The query parameters and results both go through
		/// it, so Run needs an instance made by Provide or by that constructor.
		/// </summary>
		[ParentProgramAttribute(false, true)]
		public ZenteNor.PlusSprnazwa_poz_slownika_ODP.
		PlusSprnazwa_poz_slownika_ODP parent;
		
		/// <summary>
		/// InitDatabase fills this. While it is null, DataInitialize neither queries nor changes
		/// parent.RET_jest.
		/// </summary>
		private KMPRuntime.Database.DataEngine DataSource0tableSGrup;
		
		public RalsaDex.TableSGrup tableSGrupLink0 = new RalsaDex.TableSGrup
		();
		
		public SGRUP()
		{
			
			this.RegisterFields();
		}
		
		public SGRUP(ZenteNor.PlusSprnazwa_poz_slownika_ODP.PlusSprnazwa_poz_slownika_ODP parentControl)
		{
			
			this.parent = parentControl;
			
			this.RegisterFields();
		}
		
		private void RegisterFields()
		{
			
			this.reflect = new KMPRuntime.Lang.FieldStack(this, false);
			
			tableSGrupLink0.RegisterRok(this.reflect);
			
			tableSGrupLink0.RegisterSyGrupy(this.reflect);
			
			tableSGrupLink0.RegisterNazwa(this.reflect);
		}
		
		private void ResetDirty()
		{
			
			tableSGrupLink0.ResetDirty();
		}
		
		public static SGRUP Provide(ZenteNor.PlusSprnazwa_poz_slownika_ODP.
		PlusSprnazwa_poz_slownika_ODP parentControl)
		{
			
			return new SGRUP(parentControl);
		}
		
		private void RowInitialize()
		{
			
			// The name is read from the Nazwa object's S_Opis member. On a miss that member was
			// set to an empty string in DataInitialize, so RET_Nazwa becomes empty.
			parent.RET_Nazwa = tableSGrupLink0.Nazwa.S_Opis;
		}
		
		private void InitDatabase()
		{
			
			// The fields are set before CreateTable, and the filter is set before GetSource, which
			// returns the data engine used for every later load.
			tableSGrupLink0.SetFields("Rok,SyGrupy,Nazwa");
			
			tableSGrupLink0.CreateTable();
			
			tableSGrupLink0.SetWhereFilter("(Rok = @RokMin) AND (SyGrupy = @SyGrupyMin)"
			);
			
			tableSGrupLink0.SetOrder(tableSGrupLink0.GetKey(1, true));
			
			DataSource0tableSGrup = tableSGrupLink0.GetSource();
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
				
				// Each mode flag is tested separately, so Update can run more than once in one
				// pass if several flags are set.
				if (this.executionControl.IsCreateMode)
				{
					
					tableSGrupLink0.Update();
				}
				
				if (this.executionControl.IsUpdateMode)
				{
					
					tableSGrupLink0.Update();
				}
				
				if (this.executionControl.IsDeleteMode)
				{
					
					tableSGrupLink0.Update();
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
			
			// After the first stored row number, loading stops, so the loop body runs at most
			// once.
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
			
			tableSGrupLink0.ResetIdentity();
			
			if (DataSource0tableSGrup != null)
			{
				
				DataSource0tableSGrup.AddQuery("RokMin", tableSGrupLink0.PrepareRok
				(parent.PAR_Rok_S.Rok));
				DataSource0tableSGrup.AddQuery("RokMax", tableSGrupLink0.PrepareRok
				(parent.PAR_Rok_S.Rok));
				// The symbol text is converted with Val and the "#" mask before PrepareSyGrupy.
				// Min and Max receive the same converted value.
				DataSource0tableSGrup.AddQuery("SyGrupyMin", tableSGrupLink0.PrepareSyGrupy
				(KMPRuntime.Lang.Language.Val(parent.PAR_Symbol.
				SySlownik, "#")));
				DataSource0tableSGrup.AddQuery("SyGrupyMax", tableSGrupLink0.PrepareSyGrupy
				(KMPRuntime.Lang.Language.Val(parent.PAR_Symbol.
				SySlownik, "#")));
				
				DataSource0tableSGrup.ReinitSource();
			}
			
			if (DataSource0tableSGrup != null)
			{
				
				// Only the first row is used. Its columns are copied into the table object and
				// RET_jest becomes true.
				if (DataSource0tableSGrup.HasRow(0))
				{
					
					System.Data.DataRowView DataBuffer0 = DataSource0tableSGrup.ReadRow(0);
					
					tableSGrupLink0.ReadIdentity(DataBuffer0);
					
					tableSGrupLink0.ReadRok(DataBuffer0);
					
					tableSGrupLink0.ReadSyGrupy(DataBuffer0);
					
					tableSGrupLink0.ReadNazwa(DataBuffer0);
					
					parent.RET_jest = true;
				}
				else
				{
					
					tableSGrupLink0.ResetIdentity();
					
					// The nested Rok, SyGrupy and Nazwa members are reset, not the objects
					// themselves, so they stay non-null for RowInitialize.
					tableSGrupLink0.Rok.Rok = 0;
					
					tableSGrupLink0.SyGrupy.SyGrupy = 0;
					
					tableSGrupLink0.Nazwa.S_Opis = "";
					
					parent.RET_jest = false;
				}
			}
			
			// This always reports success, so a miss still reaches RowInitialize and clears the
			// parent's name.
			return true;
		}
		
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			
			return false;
		}
	}
}
