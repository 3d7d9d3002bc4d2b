/*
 * Checks whether an AMCzSkl row exists for the year, month, KRST and NrInw held in the grandparent
 * (parent.parent), and reports the answer in the grandparent's v_ma_cz_skl_ flag. Run pushes an
 * ExecutionControl onto FormStack and configures the table and its filter in InitDatabase. It then
 * drives RowLoadData, which calls DataInitialize to bind the query values, re-run the source, and
 * either read the first row or clear the fields. The control is taken off FormStack after
 * Terminate.
 */
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using KMPRuntime.Lang;
using KMPRuntime.Flow;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Report;
using RalsaDex;

namespace ZenteNor.P_Edycja_Milaro_Rozch_DOK
{
	//Form declarations:
	public class Czy_ma_cz_skl_
	{
		//Form Variables:
		public ExecutionControl executionControl;
		
		//Reflect Variables:
		public FieldStack reflect;
		
		//Parent Variables:
		[ParentProgram(false, true)] public KASTRA_Podst_dok_czesc_ parent;
		
		//Data Source Variables:
		public TableAMCzSkl tableAMCzSklLink0 = new TableAMCzSkl();
		/// <summary>
		/// InitDatabase assigns this source. While it is null, DataInitialize skips both binding
		/// and reading, so v_ma_cz_skl_ keeps whatever value it had.
		/// </summary>
		private DataEngine DataSource0tableAMCzSkl;
		
		//Constructors
		public Czy_ma_cz_skl_()
		{
			RegisterFields();
		}
		
		/// <summary>
		/// Provide uses this constructor. The parent must be set because DataInitialize reads its
		/// query keys through parent.parent.
		/// </summary>
		public Czy_ma_cz_skl_(KASTRA_Podst_dok_czesc_ parentControl)
		{
			parent = parentControl;
			RegisterFields();
		}
		
		private void RegisterFields()
		{
			// The FieldStack has to exist before the table registers its fields into it.
			reflect = new FieldStack(this, false);
			
			tableAMCzSklLink0.RegisterRok(reflect);
			tableAMCzSklLink0.RegisterMiesiac(reflect);
			tableAMCzSklLink0.RegisterKRST(reflect);
			tableAMCzSklLink0.RegisterNrInw(reflect);
			tableAMCzSklLink0.RegisterNrCzSkl(reflect);
		}

		/// <summary>
		/// Runs after every load, so the values just read are not treated as edits.
		/// </summary>
		private void ResetDirty()
		{
			//Reset database dirty flags:
			tableAMCzSklLink0.ResetDirty();
		}

		public static Czy_ma_cz_skl_ Provide(KASTRA_Podst_dok_czesc_ parentControl)
		{
			return new Czy_ma_cz_skl_(parentControl);
		}

		private void InitDatabase()
		{
			//Assign Databases:
			tableAMCzSklLink0.SetFields("Rok,Miesiac,KRST,NrInw,NrCzSkl");
			tableAMCzSklLink0.CreateTable();
			// Each @ parameter named here is bound by DataInitialize through AddQuery before
			// ReinitSource runs the query.
			tableAMCzSklLink0.SetWhereFilter("(Rok = @RokMin) AND (Miesiac = @MiesiacMin) AND (KRST = @KRSTMin) AND (NrInw = @NrInwMin)");
			tableAMCzSklLink0.SetOrder(tableAMCzSklLink0.GetKey(1, true));
			DataSource0tableAMCzSkl = tableAMCzSklLink0.GetSource();
		}

		public virtual void Run()
		{
			executionControl = new ExecutionControl('M', true, true, true, true);
			FormStack.Stack.Add(executionControl);
			
			InitDatabase();
			// If CurrentDataRow is -1 on entry, the first call loads row 0 and returns true. The
			// second call then sees CurrentDataRow 0 and returns false, so the body runs at most
			// once.
			for (int x = 0; RowLoadData(x); x++)
			{
				////Database Updates:
				if (executionControl.IsCreateMode) { tableAMCzSklLink0.Update(); }
				if (executionControl.IsUpdateMode) { tableAMCzSklLink0.Update(); }
				if (executionControl.IsDeleteMode) { tableAMCzSklLink0.Update(); }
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
			// Any earlier load, whatever its row number, ends the loop here.
			if (executionControl.CurrentDataRow != -1)
			{
				if (true == true)
				{
					executionControl.DisableKeys = false;
					
					return false;
				}
			}
			bool ret = DataInitialize(RowNumber);
			// The row number is recorded even on the abort path, so the next call stops the loop.
			executionControl.CurrentDataRow = RowNumber;
			if (ret == true)
			{
				//==Init Event==:
				ResetDirty();
				executionControl.DisableKeys = false;
				
				return true;
			}
			
			//==Abort Event==:
			ResetDirty();
			executionControl.DisableKeys = false;
			
			return false;
		}

		private bool DataInitialize(int RowNumber)
		{
			tableAMCzSklLink0.ResetIdentity();
			
			
			if (DataSource0tableAMCzSkl != null)
			{
				// Each key gets the same value for both its Min and its Max parameter.
				DataSource0tableAMCzSkl.AddQuery("RokMin", tableAMCzSklLink0.PrepareRok(parent.parent.v_wzor_ROK.Rok));
				DataSource0tableAMCzSkl.AddQuery("RokMax", tableAMCzSklLink0.PrepareRok(parent.parent.v_wzor_ROK.Rok));
				DataSource0tableAMCzSkl.AddQuery("MiesiacMin", tableAMCzSklLink0.PrepareMiesiac(parent.parent.v_wzor_M_c.Miesiac));
				DataSource0tableAMCzSkl.AddQuery("MiesiacMax", tableAMCzSklLink0.PrepareMiesiac(parent.parent.v_wzor_M_c.Miesiac));
				DataSource0tableAMCzSkl.AddQuery("KRSTMin", tableAMCzSklLink0.PrepareKRST(parent.parent.v_zwor_KRST));
				DataSource0tableAMCzSkl.AddQuery("KRSTMax", tableAMCzSklLink0.PrepareKRST(parent.parent.v_zwor_KRST));
				DataSource0tableAMCzSkl.AddQuery("NrInwMin", tableAMCzSklLink0.PrepareNrInw(parent.parent.v_wzor_NrInw.S_Indeks));
				DataSource0tableAMCzSkl.AddQuery("NrInwMax", tableAMCzSklLink0.PrepareNrInw(parent.parent.v_wzor_NrInw.S_Indeks));
				DataSource0tableAMCzSkl.ReinitSource();
			}
			
			if (DataSource0tableAMCzSkl != null)
			{
				// Only the first row of the ordered result is read. Any further matching rows are
				// ignored.
				if (DataSource0tableAMCzSkl.HasRow(0))
				{
					DataRowView DataRow0tableAMCzSkl = DataSource0tableAMCzSkl.ReadRow(0);
					tableAMCzSklLink0.ReadIdentity(DataRow0tableAMCzSkl);
					
					
					tableAMCzSklLink0.ReadRok(DataRow0tableAMCzSkl);
					
					
					tableAMCzSklLink0.ReadMiesiac(DataRow0tableAMCzSkl);
					
					
					tableAMCzSklLink0.ReadKRST(DataRow0tableAMCzSkl);
					
					
					tableAMCzSklLink0.ReadNrInw(DataRow0tableAMCzSkl);
					
					
					tableAMCzSklLink0.ReadNrCzSkl(DataRow0tableAMCzSkl);
					
					// This flag is what the grandparent sees as the result of the check.
					parent.parent.v_ma_cz_skl_ = true; 
					}
				else
				{
					// The fields are cleared so that values from an earlier read do not survive a
					// miss.
					tableAMCzSklLink0.ResetIdentity();
					
					tableAMCzSklLink0.Rok = (long) 0;
					
					tableAMCzSklLink0.Miesiac = (long) 0;
					
					tableAMCzSklLink0.KRST = (long) 0;
					
					tableAMCzSklLink0.NrInw = @"";
					
					tableAMCzSklLink0.NrCzSkl = (long) 0;
					
					parent.parent.v_ma_cz_skl_ = false; 
				}
			}
			
			// This always returns true, so RowLoadData's abort branch is never reached through
			// this method.
			return true;
		}
		
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			return false;
		}
	}
}
