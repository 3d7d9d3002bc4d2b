/*
 * Writes an AMSMOd record for the keys and texts held by the parent Edycja. Its Rok comes from
 * three levels up, SyZak from v_SyZak, SyStan from v_SyStan and SyMOd from v_SyMod. Run opens a
 * data source without parameters, and DataInitialize then fills the parameters on each load,
 * re-queries and reads row 0. When that row is missing it seeds the keys from the parent with
 * empty texts. RowInitialize then overwrites NaMOd and Opis with the parent's current values, and
 * Write is called in whichever mode is active. RowLoadData allows a pass only while CurrentDataRow
 * is -1.
 */
using KMPRuntime.Attribute;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using System.Data;
using KMPRuntime.Database;
using RalsaDex;
namespace ZenteNor.P_Mater_odpowiedzialni
{
	public class Zapisz
	{
		public ExecutionControl executionControl;
		public FieldStack reflect;
		[ParentProgram(false, true)]
		public Edycja parent;
		/// <summary>
		/// Holds both the record being written and its key. DataInitialize fills it, RowInitialize
		/// changes its texts, and Write stores it.
		/// </summary>
		public TableAMSMOd tableAMSMOdLink0 = new TableAMSMOd();
		private DataEngine DataSource0tableAMSMOd;

		public Zapisz()
		{
			this.RegisterFields();
		}
		public Zapisz(Edycja parentControl)
		{
			this.parent = parentControl;
			this.RegisterFields();
		}

		private void RegisterFields()
		{
			this.reflect = new FieldStack(this);
			tableAMSMOdLink0.RegisterRok(this.reflect);
			tableAMSMOdLink0.RegisterSyZak(this.reflect);
			tableAMSMOdLink0.RegisterSyStan(this.reflect);
			tableAMSMOdLink0.RegisterSyMOd(this.reflect);
			tableAMSMOdLink0.RegisterNaMOd(this.reflect);
			tableAMSMOdLink0.RegisterOpis(this.reflect);
		}
        
		private void ResetDirty()
		{
			tableAMSMOdLink0.ResetDirty();
		}
        
		public static Zapisz Provide(Edycja parentControl)
		{
			return new Zapisz(parentControl);
		}
        
		private void RowInitialize()
		{
			this.tableAMSMOdLink0.NaMOd = parent.v_NaMod.nazwa_1;
			this.tableAMSMOdLink0.Opis = parent.v_Opis.S_Opis;

		}
        
		private void InitDatabase()
		{
			// All six columns are selected so that an existing record's NaMOd and Opis are loaded
			// before RowInitialize replaces them.
			tableAMSMOdLink0.SetFields("Rok,SyZak,SyStan,SyMOd,NaMOd,Opis");
			tableAMSMOdLink0.CreateTable();
			tableAMSMOdLink0.SetWhereFilter("(Rok = @RokMin) AND (SyZak = @SyZakMin) AND (SyStan = @SyStanMin) AND (SyMOd = @SyMOdMin)");
			tableAMSMOdLink0.SetOrder(tableAMSMOdLink0.GetKey(1, true));
			// No query parameters are added here; DataInitialize supplies them and calls
			// ReinitSource on every load.
			DataSource0tableAMSMOd = tableAMSMOdLink0.GetSource();
		}
        
		public virtual void Run()
		{
			this.executionControl = new ExecutionControl('M', false, true, true, false);
			FormStack.Stack.Add(this.executionControl);
			this.InitDatabase();
			for (int RowNumber = 0; this.RowLoadData(RowNumber); RowNumber++)
			{
				this.RowInitialize();
				// All four mode branches call the same Write, so the mode changes nothing about
				// what is stored.
				if(executionControl.IsCreateMode)
				{
					tableAMSMOdLink0.Write();
				}
				if(executionControl.IsUpdateMode)
				{
					tableAMSMOdLink0.Write();
				}
				if(executionControl.IsSelectMode)
				{
					tableAMSMOdLink0.Write();
				}
				if(executionControl.IsDeleteMode)
				{
					tableAMSMOdLink0.Write();
				}
				this.executionControl.ApplicationEvents();
			}
			this.Terminate();
			FormStack.Stack.Remove(this.executionControl);
		}
        
		public virtual void Terminate()
		{
			this.CloseForm();
			// Dropping the source and resetting the identity leaves no record current after the
			// task ends.
			DataSource0tableAMSMOd = null;
			tableAMSMOdLink0.ResetIdentity();
		}
        
		public virtual void CloseForm()
		{

		}
        
		public virtual bool RowLoadData(int RowNumber)
		{
			this.executionControl.DisableKeys = true;
			bool continueLoad;
			// requestQuit is always true here, so once CurrentDataRow differs from -1 the method
			// returns false at once. That limits Run to the passes made while the value is -1.
			bool requestQuit = true;
			requestQuit = requestQuit || Keyboard.PoolEscKey();
			if(this.executionControl.CurrentDataRow != -1)
			{
				if(requestQuit)
				{
					this.executionControl.DisableKeys = false;
					return false;
				}
			}
			continueLoad = this.DataInitialize(RowNumber);
			this.executionControl.CurrentDataRow = RowNumber;
			if(continueLoad)
			{
				ResetDirty();
				this.executionControl.DisableKeys = false;
				return true;
			}
			ResetDirty();
			this.executionControl.DisableKeys = false;
			return false;
		}
        
		private bool DataInitialize(int RowNumber)
		{
			tableAMSMOdLink0.ResetIdentity();
			if (DataSource0tableAMSMOd != null)
			{
				// The parameters are rebuilt from the parent's current values on each load.
				// Example: if v_SyMod.Konto_anal_ is 42, both SyMOdMin and SyMOdMax get
				// PrepareSyMOd(42m), and the filter matches SyMOd = 42.
				DataSource0tableAMSMOd.AddQuery("RokMin", tableAMSMOdLink0.PrepareRok((decimal)(this.parent.parent.parent.v0_Rok.Rok)));
				DataSource0tableAMSMOd.AddQuery("RokMax", tableAMSMOdLink0.PrepareRok((decimal)(this.parent.parent.parent.v0_Rok.Rok)));
				DataSource0tableAMSMOd.AddQuery("SyZakMin", tableAMSMOdLink0.PrepareSyZak((decimal)(this.parent.v_SyZak.SY_zakladu_Z)));
				DataSource0tableAMSMOd.AddQuery("SyZakMax", tableAMSMOdLink0.PrepareSyZak((decimal)(this.parent.v_SyZak.SY_zakladu_Z)));
				DataSource0tableAMSMOd.AddQuery("SyStanMin", tableAMSMOdLink0.PrepareSyStan((decimal)(this.parent.v_SyStan.Konto_anal_)));
				DataSource0tableAMSMOd.AddQuery("SyStanMax", tableAMSMOdLink0.PrepareSyStan((decimal)(this.parent.v_SyStan.Konto_anal_)));
				DataSource0tableAMSMOd.AddQuery("SyMOdMin", tableAMSMOdLink0.PrepareSyMOd((decimal)(this.parent.v_SyMod.Konto_anal_)));
				DataSource0tableAMSMOd.AddQuery("SyMOdMax", tableAMSMOdLink0.PrepareSyMOd((decimal)(this.parent.v_SyMod.Konto_anal_)));
				DataSource0tableAMSMOd.ReinitSource();
			}
			if (DataSource0tableAMSMOd != null)
			{
				// Only the first matching row is used, since the four keys are compared with
				// equality.
				if (DataSource0tableAMSMOd.HasRow(0))
				{
					System.Data.DataRowView __drv = DataSource0tableAMSMOd.ReadRow(0);
					tableAMSMOdLink0.ReadIdentity(__drv);
					tableAMSMOdLink0.ReadRok(__drv);
					tableAMSMOdLink0.ReadSyZak(__drv);
					tableAMSMOdLink0.ReadSyStan(__drv);
					tableAMSMOdLink0.ReadSyMOd(__drv);
					tableAMSMOdLink0.ReadNaMOd(__drv);
					tableAMSMOdLink0.ReadOpis(__drv);
				}
				else
				{
					// With no matching record, the keys are set from the same parent values used
					// in the query, so Write gets this key with empty texts until RowInitialize
					// fills them in.
					tableAMSMOdLink0.ResetIdentity();
					tableAMSMOdLink0.Rok = (long)(this.parent.parent.parent.v0_Rok.Rok);
					tableAMSMOdLink0.SyZak = (long)(this.parent.v_SyZak.SY_zakladu_Z);
					tableAMSMOdLink0.SyStan = (long)(this.parent.v_SyStan.Konto_anal_);
					tableAMSMOdLink0.SyMOd = (long)(this.parent.v_SyMod.Konto_anal_);
					tableAMSMOdLink0.NaMOd = "";
					tableAMSMOdLink0.Opis = "";
				}
			}
			// Returns true even when the source is null, so the row loop does not end because of
			// missing data.
			return true;
		}
        
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			// Has no child programs to forward keys to and always returns false.
			return false;
		}
	}
}
