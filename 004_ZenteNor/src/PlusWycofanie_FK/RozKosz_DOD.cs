/*
 * Runs a batch pass over the RozKoszDodZd table for one year and month taken from the parent
 * program and a range of SyZak values. For each row it loads, it sets the two S_Kwota amounts to
 * zero and the document number to empty, then writes the row in the current mode. Run creates the
 * ExecutionControl and pushes it on FormStack, and InitDatabase builds the filtered query.
 * RowLoadData and DataInitialize then copy one row at a time into the table fields, and
 * TaskFinalize runs two child programs once the loop ends. The executionControl field is set only
 * by Run, so the row and database methods need Run to have been called first.
 */
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Attribute;
using System.Data;
using ZenteNor.AllPrograms;
using RalsaDex;

namespace ZenteNor.PlusWycofanie_FK
{
	public class RozKosz_DOD
	{
		/// <summary>
		/// Created anew on each Run and removed from FormStack at its end; its mode flags decide
		/// whether rows are inserted, updated or deleted.
		/// </summary>
		public ExecutionControl executionControl;
		public FieldStack reflect;

// Tables

	public TableRozKoszDodZd tableRozKoszDodZd = new TableRozKoszDodZd();

// Links
		[ParentProgram(false, true)]
		public PlusWycofanie_FK parent;

// Data Source
		public DataEngine DataSourcetableRozKoszDodZd;

// Child Tasks
		public IPlusOdblokowanie_FK ProgPlusOdblokowanie_FK;
		public IP_Zapis_kroku_dokumentTRANS ProgP_Zapis_kroku_dokumentTRANS;

// Constructors
		public RozKosz_DOD()
		{
			RegisterFields();
		}

		public RozKosz_DOD(PlusWycofanie_FK parentControl)
		{
			this.parent = parentControl;
			RegisterFields();
		}

		private void RegisterFields()
		{
			// The FieldStack must exist before the Register calls below, which add six of the
			// table's columns to it; SyStan, KRST, NrInw and NrKol, named in InitDatabase, are not
			// registered here.
			this.reflect = new FieldStack(this, false);

			tableRozKoszDodZd.RegisterRok(reflect);
			tableRozKoszDodZd.RegisterMiesiac(reflect);
			tableRozKoszDodZd.RegisterSyZak(reflect);
			tableRozKoszDodZd.RegisterFKAmPod(reflect);
			tableRozKoszDodZd.RegisterFKAmNKUP(reflect);
			tableRozKoszDodZd.RegisterNrDowFK(reflect);
		}

		private void ResetDirty()
		{

			tableRozKoszDodZd.ResetDirty();
		}
		public static RozKosz_DOD Provide(PlusWycofanie_FK parentControl)
		{
			return new RozKosz_DOD(parentControl);
		}

		private void TaskFinalize()
		{
			// Runs after the row loop. The child gets the parent's year and month, and whatever it
			// leaves in its own PAR_Rok and PAR_M_c is copied back into the parent, so the parent
			// sees any change it made.
			ProgPlusOdblokowanie_FK = ClassRepository.Repository.Provide<IPlusOdblokowanie_FK>(this);
			ProgPlusOdblokowanie_FK.Run(
				(this.parent.PAR_Rok.Rok),
				(this.parent.PAR_M_c.Miesiac));
			this.parent.PAR_Rok.Rok = ProgPlusOdblokowanie_FK.PAR_Rok.Rok;
			this.parent.PAR_M_c.Miesiac = ProgPlusOdblokowanie_FK.PAR_M_c.Miesiac;
			ProgP_Zapis_kroku_dokumentTRANS = ClassRepository.Repository.Provide<IP_Zapis_kroku_dokumentTRANS>(this);
			ProgP_Zapis_kroku_dokumentTRANS.Run(
				"");
		}

		private void RowInitialize()
		{
			tableRozKoszDodZd.FKAmPod.S_Kwota  = 0.00M;
			tableRozKoszDodZd.FKAmNKUP.S_Kwota  = 0.00M;
			tableRozKoszDodZd.NrDowFK.Nr_dokumentu_1  = "";
		}

		private void InitDatabase()
		{
			executionControl.RestoreCurrentMode();
			tableRozKoszDodZd.SetFields("Rok,Miesiac,SyZak,FKAmPod,FKAmNKUP,NrDowFK,SyStan,KRST,NrInw,NrKol");
			tableRozKoszDodZd.CreateTable();
			// Selects rows for the parent's single year and month with SyZak in a closed range;
			// for example, SyZak_Od 1 and SyZak_Do 5 select rows with SyZak 1 through 5.
			tableRozKoszDodZd.SetWhereFilter("(Rok = @RokMin) AND (Miesiac = @MiesiacMin) AND (SyZak >= @SyZakMin) AND (SyZak " +
				"<= @SyZakMax)");
			// A custom sort on the execution control takes precedence; otherwise the order comes
			// from the table's key number 2.
			tableRozKoszDodZd.SetOrder((executionControl.IsCustomSort)?(executionControl.CustomSort):(tableRozKoszDodZd.GetKey(2, true)));
			DataSourcetableRozKoszDodZd = tableRozKoszDodZd.GetSource();
			// When GetSource gives no source, no parameters are bound, and outside create mode
			// DataInitialize then returns false at once, so no rows are processed.
			if (DataSourcetableRozKoszDodZd != null)
			{
				DataSourcetableRozKoszDodZd.AddQuery("RokMin", tableRozKoszDodZd.PrepareRok((this.parent.PAR_Rok.Rok)));
				DataSourcetableRozKoszDodZd.AddQuery("RokMax", tableRozKoszDodZd.PrepareRok((this.parent.PAR_Rok.Rok)));
				DataSourcetableRozKoszDodZd.AddQuery("MiesiacMin", tableRozKoszDodZd.PrepareMiesiac((this.parent.PAR_M_c.Miesiac)));
				DataSourcetableRozKoszDodZd.AddQuery("MiesiacMax", tableRozKoszDodZd.PrepareMiesiac((this.parent.PAR_M_c.Miesiac)));
				DataSourcetableRozKoszDodZd.AddQuery("SyZakMin", tableRozKoszDodZd.PrepareSyZak((this.parent.PAR_SyZak_Od.SY_zakladu_Z)));
				DataSourcetableRozKoszDodZd.AddQuery("SyZakMax", tableRozKoszDodZd.PrepareSyZak((this.parent.PAR_SyZak_Do.SY_zakladu_Z)));
				DataSourcetableRozKoszDodZd.InitSource();
			}
		}

		public virtual void Run()
		{
			executionControl = new ExecutionControl('M', true, true, true, true);
			FormStack.Stack.Add(executionControl);
			InitDatabase();
			// The loop ends when RowLoadData returns false, either because no further row exists
			// or because Esc was pressed; each row loaded goes through RowInitialize and then the
			// write that matches the mode.
			for (int RowNumber=0; RowLoadData(RowNumber); RowNumber++)
			{
				RowInitialize();
				if (executionControl.IsCreateMode)
				{
					tableRozKoszDodZd.Insert();
				}
				if (executionControl.IsUpdateMode)
				{
					tableRozKoszDodZd.Update();
				}
				if (executionControl.IsDeleteMode)
				{
					tableRozKoszDodZd.Delete();
				}
				executionControl.ApplicationEvents();
			}
			// Child programs start only after all rows are processed, and Terminate stops them
			// before the control leaves FormStack.
			TaskFinalize();
			Terminate();
			FormStack.Stack.Remove(executionControl);
		}

		public virtual void Terminate()
		{
			if (this.ProgPlusOdblokowanie_FK != null)
			{
				ProgPlusOdblokowanie_FK.Terminate();
			}
			if (this.ProgP_Zapis_kroku_dokumentTRANS != null)
			{
				ProgP_Zapis_kroku_dokumentTRANS.Terminate();
			}
		}

		public virtual void CloseForm()
		{
			if (this.ProgPlusOdblokowanie_FK != null)
			{
				ProgPlusOdblokowanie_FK.CloseForm();
			}
			if (this.ProgP_Zapis_kroku_dokumentTRANS != null)
			{
				ProgP_Zapis_kroku_dokumentTRANS.CloseForm();
			}
		}

		public virtual bool RowLoadData(int RowNumber)
		{
			bool inputLoop;

			// Keys stay disabled while a row is read and are re-enabled on both exit paths.
			executionControl.DisableKeys = true;
			inputLoop = DataInitialize(RowNumber);
			executionControl.CurrentDataRow = RowNumber;


			bool breakFlag = false;
			breakFlag = breakFlag || Keyboard.PoolEscKey();
			if (inputLoop && !breakFlag)
			{
				// Dirty flags are cleared after reading, so the values just loaded are not flagged
				// and only assignments from RowInitialize on are.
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
			// Outside create mode each call reads row RowNumber from the source; a null source or
			// a row number past the end returns false and stops the loop.
			if (!executionControl.IsCreateMode)
			{
				tableRozKoszDodZd.ResetIdentity();
				if (DataSourcetableRozKoszDodZd == null)
				{
					return false;
				}
				if (!DataSourcetableRozKoszDodZd.HasRow(RowNumber))
				{
					return false;
				}
				DataRowView buff = DataSourcetableRozKoszDodZd.ReadRow(RowNumber);
				tableRozKoszDodZd.ReadIdentity(buff);
				tableRozKoszDodZd.ReadRok(buff);
				tableRozKoszDodZd.ReadMiesiac(buff);
				tableRozKoszDodZd.ReadSyZak(buff);
				tableRozKoszDodZd.ReadFKAmPod(buff);
				tableRozKoszDodZd.ReadFKAmNKUP(buff);
				tableRozKoszDodZd.ReadNrDowFK(buff);
			}
			else
			{
				// In create mode no source is read and true is always returned, so only the Esc
				// check in RowLoadData ends the loop.
				tableRozKoszDodZd.ResetIdentity();
				tableRozKoszDodZd.Rok.Rok = 0;
				tableRozKoszDodZd.Miesiac.Miesiac = 0;
				tableRozKoszDodZd.SyZak.SY_zakladu_Z = 0;
				tableRozKoszDodZd.FKAmPod.S_Kwota  = 0.00M;
				tableRozKoszDodZd.FKAmNKUP.S_Kwota  = 0.00M;
				tableRozKoszDodZd.NrDowFK.Nr_dokumentu_1  = "";
			}
			return true;
		}

		/// <summary>
		/// Forwards the flag to each child that TaskFinalize has created and always returns false.
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			if (this.ProgPlusOdblokowanie_FK != null)
			{
				ProgPlusOdblokowanie_FK.ProcessKeys(sendKeyBack);
			}
			if (this.ProgP_Zapis_kroku_dokumentTRANS != null)
			{
				ProgP_Zapis_kroku_dokumentTRANS.ProcessKeys(sendKeyBack);
			}
			return false;
		}
	}
}
