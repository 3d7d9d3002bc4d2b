/*
 * Clears the FK amounts and FK document number on the AMRozKosz rows picked by the parent's year,
 * month and plant range, then runs two child programs. Run creates an execution control, opens the
 * filtered table, and walks the rows by index through RowLoadData. Each row gets RowInitialize's
 * reset and is then written according to the active mode. After the loop, TaskFinalize runs
 * PlusOdblokowanie_FK and P_Zapis_kroku_dokumentTRANS. Terminate, CloseForm and ProcessKeys
 * forward to whichever of those children have been created.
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
	/// <summary>
	/// Withdrawal of the FK transfer when each asset has one cost event: clears the transferred
	/// amounts and the FK document number on the month's AMRozKosz rows of the plant range, then
	/// unlocks the period and records the document step, as RozKosz_DOD does for RozKoszDodZd.
	/// </summary>
	public class RozKosz
	{
		/// <summary>
		/// Created in Run and read by InitDatabase, RowLoadData and DataInitialize, so those
		/// methods must not be called before Run.
		/// </summary>
		public ExecutionControl executionControl;
		public FieldStack reflect;

// Tables

	public TableAMRozKosz tableAMRozKosz = new TableAMRozKosz();

// Links
		[ParentProgram(false, true)]
		public PlusWycofanie_FK parent;

// Data Source
		public DataEngine DataSourcetableAMRozKosz;

// Child Tasks
		public IPlusOdblokowanie_FK ProgPlusOdblokowanie_FK;
		public IP_Zapis_kroku_dokumentTRANS ProgP_Zapis_kroku_dokumentTRANS;

// Constructors
		public RozKosz()
		{
			RegisterFields();
		}

		public RozKosz(PlusWycofanie_FK parentControl)
		{
			this.parent = parentControl;
			RegisterFields();
		}

		/// <summary>
		/// The FieldStack must exist before the table fields register with it, so it is created
		/// first.
		/// </summary>
		private void RegisterFields()
		{
			this.reflect = new FieldStack(this, false);

			tableAMRozKosz.RegisterRok(reflect);
			tableAMRozKosz.RegisterMiesiac(reflect);
			tableAMRozKosz.RegisterSyZak(reflect);
			tableAMRozKosz.RegisterFKAmPod(reflect);
			tableAMRozKosz.RegisterFKAmNKUP(reflect);
			tableAMRozKosz.RegisterNrDowFK(reflect);
		}

		private void ResetDirty()
		{

			tableAMRozKosz.ResetDirty();
		}
		public static RozKosz Provide(PlusWycofanie_FK parentControl)
		{
			return new RozKosz(parentControl);
		}

		/// <summary>
		/// Runs after the row loop, including when Esc ended the loop early.
		/// </summary>
		private void TaskFinalize()
		{
			ProgPlusOdblokowanie_FK = ClassRepository.Repository.Provide<IPlusOdblokowanie_FK>(this);
			ProgPlusOdblokowanie_FK.Run(
				(this.parent.PAR_Rok.Rok),
				(this.parent.PAR_M_c.Miesiac));
			// The year and month are copied back from PlusOdblokowanie_FK, so any change that
			// program made to them reaches the parent.
			this.parent.PAR_Rok.Rok = ProgPlusOdblokowanie_FK.PAR_Rok.Rok;
			this.parent.PAR_M_c.Miesiac = ProgPlusOdblokowanie_FK.PAR_M_c.Miesiac;
			ProgP_Zapis_kroku_dokumentTRANS = ClassRepository.Repository.Provide<IP_Zapis_kroku_dokumentTRANS>(this);
			ProgP_Zapis_kroku_dokumentTRANS.Run(
				"");
		}

		/// <summary>
		/// Applied to every loaded row before the write and overwrites the values DataInitialize
		/// just read, so an update stores zero amounts and an empty document number.
		/// </summary>
		private void RowInitialize()
		{
			tableAMRozKosz.FKAmPod.S_Kwota  = 0.00M;
			tableAMRozKosz.FKAmNKUP.S_Kwota  = 0.00M;
			tableAMRozKosz.NrDowFK.Nr_dokumentu_1  = "";
		}

		private void InitDatabase()
		{
			executionControl.RestoreCurrentMode();
			tableAMRozKosz.SetFields("Rok,Miesiac,SyZak,FKAmPod,FKAmNKUP,NrDowFK,SyStan,KRST,NrInw,NrKol");
			tableAMRozKosz.CreateTable();
			// The plant range is inclusive: PAR_SyZak_Od 10 and PAR_SyZak_Do 20 select SyZak 10
			// through 20, and an Od above Do selects nothing.
			tableAMRozKosz.SetWhereFilter("(Rok = @RokMin) AND (Miesiac = @MiesiacMin) AND (SyZak >= @SyZakMin) AND (SyZak " +
				"<= @SyZakMax)");
			// A custom sort from the execution control replaces the ordering by the table's key 2.
			tableAMRozKosz.SetOrder((executionControl.IsCustomSort)?(executionControl.CustomSort):(tableAMRozKosz.GetKey(2, true)));
			DataSourcetableAMRozKosz = tableAMRozKosz.GetSource();
			// With no data source no parameters are set, and outside create mode DataInitialize
			// then returns false on the first row, so no rows are processed.
			if (DataSourcetableAMRozKosz != null)
			{
				DataSourcetableAMRozKosz.AddQuery("RokMin", tableAMRozKosz.PrepareRok((this.parent.PAR_Rok.Rok)));
				DataSourcetableAMRozKosz.AddQuery("RokMax", tableAMRozKosz.PrepareRok((this.parent.PAR_Rok.Rok)));
				DataSourcetableAMRozKosz.AddQuery("MiesiacMin", tableAMRozKosz.PrepareMiesiac((this.parent.PAR_M_c.Miesiac)));
				DataSourcetableAMRozKosz.AddQuery("MiesiacMax", tableAMRozKosz.PrepareMiesiac((this.parent.PAR_M_c.Miesiac)));
				DataSourcetableAMRozKosz.AddQuery("SyZakMin", tableAMRozKosz.PrepareSyZak((this.parent.PAR_SyZak_Od.SY_zakladu_Z)));
				DataSourcetableAMRozKosz.AddQuery("SyZakMax", tableAMRozKosz.PrepareSyZak((this.parent.PAR_SyZak_Do.SY_zakladu_Z)));
				DataSourcetableAMRozKosz.InitSource();
			}
		}

		public virtual void Run()
		{
			// The control must exist and be on the FormStack before InitDatabase reads its mode
			// and sort; it is removed only after Terminate.
			executionControl = new ExecutionControl('M', true, true, true, true);
			FormStack.Stack.Add(executionControl);
			InitDatabase();
			// RowNumber is a zero-based index into the data source, and the loop ends when
			// RowLoadData returns false.
			for (int RowNumber=0; RowLoadData(RowNumber); RowNumber++)
			{
				RowInitialize();
				if (executionControl.IsCreateMode)
				{
					tableAMRozKosz.Insert();
				}
				if (executionControl.IsUpdateMode)
				{
					tableAMRozKosz.Update();
				}
				if (executionControl.IsDeleteMode)
				{
					tableAMRozKosz.Delete();
				}
				executionControl.ApplicationEvents();
			}
			TaskFinalize();
			Terminate();
			FormStack.Stack.Remove(executionControl);
		}

		/// <summary>
		/// The children stay null until TaskFinalize creates them, hence the checks.
		/// </summary>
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

		/// <summary>
		/// Keys are disabled while a row loads and re-enabled on both exits.
		/// </summary>
		public virtual bool RowLoadData(int RowNumber)
		{
			bool inputLoop;

			executionControl.DisableKeys = true;
			inputLoop = DataInitialize(RowNumber);
			executionControl.CurrentDataRow = RowNumber;


			bool breakFlag = false;
			// A pressed Esc stops the loop as if no rows were left.
			breakFlag = breakFlag || Keyboard.PoolEscKey();
			if (inputLoop && !breakFlag)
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
			// Outside create mode the row at RowNumber is read. The result is false when there is
			// no source or no such row; with 3 matching rows, RowNumber 3 returns false.
			if (!executionControl.IsCreateMode)
			{
				tableAMRozKosz.ResetIdentity();
				if (DataSourcetableAMRozKosz == null)
				{
					return false;
				}
				if (!DataSourcetableAMRozKosz.HasRow(RowNumber))
				{
					return false;
				}
				DataRowView buff = DataSourcetableAMRozKosz.ReadRow(RowNumber);
				tableAMRozKosz.ReadIdentity(buff);
				tableAMRozKosz.ReadRok(buff);
				tableAMRozKosz.ReadMiesiac(buff);
				tableAMRozKosz.ReadSyZak(buff);
				tableAMRozKosz.ReadFKAmPod(buff);
				tableAMRozKosz.ReadFKAmNKUP(buff);
				tableAMRozKosz.ReadNrDowFK(buff);
			}
			else
			{
				// In create mode the fields are blanked instead, and true is returned without
				// reading the source.
				tableAMRozKosz.ResetIdentity();
				tableAMRozKosz.Rok.Rok = 0;
				tableAMRozKosz.Miesiac.Miesiac = 0;
				tableAMRozKosz.SyZak.SY_zakladu_Z = 0;
				tableAMRozKosz.FKAmPod.S_Kwota  = 0.00M;
				tableAMRozKosz.FKAmNKUP.S_Kwota  = 0.00M;
				tableAMRozKosz.NrDowFK.Nr_dokumentu_1  = "";
			}
			return true;
		}

		/// <summary>
		/// Passes the key flag to each child already created and always returns false.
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
