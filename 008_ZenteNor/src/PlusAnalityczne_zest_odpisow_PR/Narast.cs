/*
 * Sums two column pairs from each AMNKaSTra row picked by the parent's Rok, KRST and NrInw plus
 * the month held in P_Mc, and adds the difference to one of two parent totals. Run puts an
 * ExecutionControl on FormStack and builds the filtered source in InitDatabase. It then loops
 * RowLoadData, where DataInitialize copies the columns into tableAMNKaSTra, and RowFinalize does
 * the arithmetic. Terminate and the removal from FormStack close the run.
 */
namespace ZenteNor.PlusAnalityczne_zest_odpisow_PR
{
	using System.Collections;
	using System.Data;
	using System.Windows.Forms;
	using RalsaDex;
	using KMPRuntime.Attribute;
	using KMPRuntime.Database;
	using KMPRuntime.Flow;
	using KMPRuntime.Lang;
	
	public class Narast
	{
		public ExecutionControl executionControl;
		public FieldStack reflect;
		[ParentProgram(false, true)]
		public Tworz_rob parent;
		public DataEngine DataSourcetableAMNKaSTra;
		public TableAMNKaSTra tableAMNKaSTra = new TableAMNKaSTra();
		
		private DataMiesiac data_P_Mc = new DataMiesiac();
		
		public Narast()
		{
			RegisterFields();
		}
		
		public Narast(Tworz_rob parentControl)
		{
			parent = parentControl;
			RegisterFields();
		}
		
		public virtual DataMiesiac P_Mc
		{
			get
			{
				return data_P_Mc;
			}
		}
		
		/// <summary>
		/// Binds P_Mc under the name "P Mc" and all eight columns to a new FieldStack; both
		/// constructors call this so the fields exist before any read.
		/// </summary>
		private void RegisterFields()
		{
			reflect = new FieldStack(this, false);
			data_P_Mc.Register(reflect, "P Mc");
			tableAMNKaSTra.RegisterRok(reflect);
			tableAMNKaSTra.RegisterMiesiac(reflect);
			tableAMNKaSTra.RegisterKRST(reflect);
			tableAMNKaSTra.RegisterNrInw(reflect);
			tableAMNKaSTra.RegisterAmBilBiezMM(reflect);
			tableAMNKaSTra.RegisterAmBilKorMM(reflect);
			tableAMNKaSTra.RegisterAmPodBiezMM(reflect);
			tableAMNKaSTra.RegisterAmPodKorMM(reflect);
		}
		
		private void ResetDirty()
		{
			P_Mc.isDirty_Miesiac = false;
			tableAMNKaSTra.ResetDirty();
		}
		
		public static Narast Provide(Tworz_rob parentControl)
		{
			return new Narast(parentControl);
		}
		
		private void RowFinalize()
		{
			// Example: AmBilBiezMM 100 and AmBilKorMM 20 against AmPodBiezMM 90 and AmPodKorMM 10
			// gives 120 > 100, so v_K_20 grows by 20; equal sums change neither total.
			if ((tableAMNKaSTra.AmBilBiezMM + tableAMNKaSTra.AmBilKorMM) > (tableAMNKaSTra.AmPodBiezMM + tableAMNKaSTra.AmPodKorMM))
			{
				parent.v_K_20.wartosc = parent.v_K_20.wartosc + tableAMNKaSTra.AmBilBiezMM + tableAMNKaSTra.AmBilKorMM - (tableAMNKaSTra.AmPodBiezMM + tableAMNKaSTra.AmPodKorMM);
			}
			if ((tableAMNKaSTra.AmBilBiezMM + tableAMNKaSTra.AmBilKorMM) < (tableAMNKaSTra.AmPodBiezMM + tableAMNKaSTra.AmPodKorMM))
			{
				// Here the Bil sum is the smaller one, so the amount added is negative: Bil 50
				// against Pod 80 lowers v_K_21 by 30.
				parent.v_K_21.wartosc = parent.v_K_21.wartosc + tableAMNKaSTra.AmBilBiezMM + tableAMNKaSTra.AmBilKorMM - (tableAMNKaSTra.AmPodBiezMM + tableAMNKaSTra.AmPodKorMM);
			}
		}
		
		private void InitDatabase()
		{
			executionControl.RestoreCurrentMode();
			tableAMNKaSTra.SetFields("Rok,Miesiac,KRST,NrInw,AmBilBiezMM,AmBilKorMM,AmPodBiezMM,AmPodKorMM");
			tableAMNKaSTra.CreateTable();
			// Rok, Miesiac and KRST must match exactly; NrInw is matched only when @NrInwMinOption
			// is not 1, otherwise every NrInw passes.
			tableAMNKaSTra.SetWhereFilter("(Rok = @RokMin) AND (Miesiac = @MiesiacMin) AND (KRST = @KRSTMin) AND ((@NrInwMinOption = 1) OR ((NrInw = @NrInwMin)))");
			// A custom sort from the execution control wins over the table's first key.
			tableAMNKaSTra.SetOrder((executionControl.IsCustomSort ? executionControl.CustomSort : tableAMNKaSTra.GetKey(1, true)));
			DataSourcetableAMNKaSTra = tableAMNKaSTra.GetSource();
			// With no source, no parameters are bound and DataInitialize reports no rows outside
			// create mode.
			if (!(DataSourcetableAMNKaSTra == null))
			{
				// Rok, KRST and NrInw come from the parent's current row, while the month comes
				// from this program's own P_Mc.
				DataSourcetableAMNKaSTra.AddQuery("RokMin", tableAMNKaSTra.PrepareRok(parent.tableAMNKaSTra.Rok));
				DataSourcetableAMNKaSTra.AddQuery("RokMax", tableAMNKaSTra.PrepareRok(parent.tableAMNKaSTra.Rok));
				DataSourcetableAMNKaSTra.AddQuery("MiesiacMin", tableAMNKaSTra.PrepareMiesiac(P_Mc.Miesiac));
				DataSourcetableAMNKaSTra.AddQuery("MiesiacMax", tableAMNKaSTra.PrepareMiesiac(P_Mc.Miesiac));
				DataSourcetableAMNKaSTra.AddQuery("KRSTMin", tableAMNKaSTra.PrepareKRST(parent.tableAMNKaSTra.KRST));
				DataSourcetableAMNKaSTra.AddQuery("KRSTMax", tableAMNKaSTra.PrepareKRST(parent.tableAMNKaSTra.KRST));
				DataSourcetableAMNKaSTra.AddOption("NrInwMin", tableAMNKaSTra.PrepareNrInw(parent.tableAMNKaSTra.NrInw));
				DataSourcetableAMNKaSTra.AddOption("NrInwMax", tableAMNKaSTra.PrepareNrInw(parent.tableAMNKaSTra.NrInw));
				DataSourcetableAMNKaSTra.InitSource();
			}
		}
		
		public virtual void Run()
		{
			executionControl = new ExecutionControl('Q', true, true, true, true);
			FormStack.Stack.Add(executionControl);
			InitDatabase();
			// The row index rises until RowLoadData returns false, and each loaded row is totalled
			// before any write.
			for (int currentRow = 0; RowLoadData(currentRow); currentRow = currentRow + 1)
			{
				RowFinalize();
				
				// The three mode checks are independent, so each write runs whenever its mode flag
				// is set.
				if (executionControl.IsCreateMode)
				{
					tableAMNKaSTra.Insert();
				}
				if (executionControl.IsUpdateMode)
				{
					tableAMNKaSTra.Update();
				}
				if (executionControl.IsDeleteMode)
				{
					tableAMNKaSTra.Delete();
				}
				executionControl.ApplicationEvents();
			}
			Terminate();
			FormStack.Stack.Remove(executionControl);
		}
		
		public virtual void Run(int? ParamP_Mc)
		{
			// A null argument keeps whatever month P_Mc already holds.
			if (ParamP_Mc != null)
			{
				P_Mc.field_Miesiac = ParamP_Mc.Value;
			}
			Run();
		}
		
		public virtual void Terminate()
		{
			CloseForm();
			// Dropping the source makes a later DataInitialize report no rows until InitDatabase
			// runs again.
			DataSourcetableAMNKaSTra = null;
			tableAMNKaSTra.ResetIdentity();
		}
		
		public virtual void CloseForm()
		{
		}
		
		public virtual bool RowLoadData(int RowNumber)
		{
			executionControl.DisableKeys = true;
			bool DataSourcesNotEmpty = DataInitialize(RowNumber);
			executionControl.CurrentDataRow = RowNumber;
			// ContinueLoop is never set, so the result is just whether DataInitialize found a row.
			bool ContinueLoop = false;
			if ((DataSourcesNotEmpty == true && ContinueLoop == false))
			{
				ResetDirty();
				executionControl.DisableKeys = false;
				return true;
			}
			
			// Dirty flags are cleared and keys re-enabled on the empty path too.
			ResetDirty();
			executionControl.DisableKeys = false;
			return false;
		}
		
		private bool DataInitialize(int RowNumber)
		{
			// Outside create mode the row is read from the source by index; a missing source or
			// index past the end ends the loop.
			if (!executionControl.IsCreateMode)
			{
				tableAMNKaSTra.ResetIdentity();
				if (DataSourcetableAMNKaSTra == null)
				{
					return false;
				}
				if (!DataSourcetableAMNKaSTra.HasRow(RowNumber))
				{
					return false;
				}
				DataRowView currentRow = DataSourcetableAMNKaSTra.ReadRow(RowNumber);
				tableAMNKaSTra.ReadIdentity(currentRow);
				tableAMNKaSTra.ReadRok(currentRow);
				tableAMNKaSTra.ReadMiesiac(currentRow);
				tableAMNKaSTra.ReadKRST(currentRow);
				tableAMNKaSTra.ReadNrInw(currentRow);
				tableAMNKaSTra.ReadAmBilBiezMM(currentRow);
				tableAMNKaSTra.ReadAmBilKorMM(currentRow);
				tableAMNKaSTra.ReadAmPodBiezMM(currentRow);
				tableAMNKaSTra.ReadAmPodKorMM(currentRow);
				
			}
			else
			{
				// In create mode no row is read: every column is blanked to zero or an empty
				// string and a row is always reported.
				tableAMNKaSTra.ResetIdentity();
				tableAMNKaSTra.Rok = 0;
				tableAMNKaSTra.Miesiac = 0;
				tableAMNKaSTra.KRST = 0;
				tableAMNKaSTra.NrInw = "";
				tableAMNKaSTra.AmBilBiezMM = 0;
				tableAMNKaSTra.AmBilKorMM = 0;
				tableAMNKaSTra.AmPodBiezMM = 0;
				tableAMNKaSTra.AmPodKorMM = 0;
			}
			return true;
		}
		
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			return false;
		}
	}
}
