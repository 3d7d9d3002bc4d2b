/*
 * Walks a date from the parent's v_data_START forward until it passes v_data_STOP, doing one round
 * of work per date. Each round runs a new Przenumerowanie task. When the v_wieleZdarzen flag three
 * parent levels up is set, the round also calls IPlusPrzenum_konta_PROC twice, and those calls can
 * move both the date and the NrKol number held in the table two levels up. Run pushes a fresh
 * execution control onto FormStack and seeds the date with TaskInitialize. It then alternates
 * RowLoadData (exit test) and RowInitialize (work plus date step), and finally calls Terminate
 * before popping the control.
 */
using System.Collections;
using System.Windows.Forms;
using KMPRuntime.Flow;
using KMPRuntime.Database;
using KMPRuntime.Lang;
using KMPRuntime.Attribute;
using RalsaDex;
using ZenteNor.AllPrograms;

namespace ZenteNor.P_F8_Konta_MPK
{
	public class Przenumer_
	{
		/// <summary>
		/// Created anew by each Run in mode 'M' and kept on FormStack only for that run;
		/// RowLoadData reads and sets its CurrentDataRow and DisableKeys.
		/// </summary>
		public ExecutionControl executionControl;
		public FieldStack reflect;
		[ParentProgram(false, true)]
		public Usun parent;
		public Przenumerowanie TaskPrzenumerowanie;
		public IPlusPrzenum_konta_PROC ProgPlusPrzenum_konta_PROC;
		/// <summary>
		/// Backing store of v_data, registered in reflect under "v-data"; it holds the date being
		/// stepped and is the value the exit test compares.
		/// </summary>
		private DataData data_v_data = new DataData();

		public Przenumer_()
		{
			RegisterFields();
		}

		public Przenumer_(Usun parentControl)
		{
			parent = parentControl;
			RegisterFields();
		}

		public virtual DataData v_data
		{
			get { return data_v_data; }
		}

		private void RegisterFields()
		{
			reflect = new FieldStack(this, false);
			data_v_data.Register(reflect, "v-data");
		}

		private void ResetDirty()
		{
			v_data.isDirty_Data = false;
		}

		public static Przenumer_ Provide(Usun parentControl)
		{
			return new Przenumer_(parentControl);
		}

		private void TaskInitialize()
		{
			// Must run before the first RowLoadData, because the exit test there compares this
			// copied start date with v_data_STOP.
			v_data.Data = parent.v_data_START.Data;
		}

		private void RowInitialize()
		{
			// A new task is provided and run for every row; the field keeps only the latest one,
			// which is the instance Terminate, CloseForm and ProcessKeys reach.
			TaskPrzenumerowanie = Przenumerowanie.Provide(this);
			TaskPrzenumerowanie.Run();
			// First pass with key suffix and mode "S": it receives the current date and the NrKol
			// number of the table two levels up, and both are overwritten with the values it
			// returns.
			if (parent.parent.parent.v_wieleZdarzen)
			{
				ProgPlusPrzenum_konta_PROC = ClassRepository.Repository.Provide<IPlusPrzenum_konta_PROC>(this);
				ProgPlusPrzenum_konta_PROC.Run(Strings.STrim(parent.parent.parent.v_klucz) + "S","S",v_data.Data,parent.parent.tableDefKontMPK.NrKol.Numer);
				v_data.Data = ProgPlusPrzenum_konta_PROC.PAR_Data.Data;
				parent.parent.tableDefKontMPK.NrKol.Numer = ProgPlusPrzenum_konta_PROC.PAR_NrKol_od.Numer;
			}
			// Second pass with suffix "N" sees the date and NrKol already returned by the "S"
			// pass, so the two calls must stay in this order.
			if (parent.parent.parent.v_wieleZdarzen)
			{
				ProgPlusPrzenum_konta_PROC = ClassRepository.Repository.Provide<IPlusPrzenum_konta_PROC>(this);
				ProgPlusPrzenum_konta_PROC.Run(Strings.STrim(parent.parent.parent.v_klucz) + "N","N",v_data.Data,parent.parent.tableDefKontMPK.NrKol.Numer);
				v_data.Data = ProgPlusPrzenum_konta_PROC.PAR_Data.Data;
				parent.parent.tableDefKontMPK.NrKol.Numer = ProgPlusPrzenum_konta_PROC.PAR_NrKol_od.Numer;
			}
			// Dates.Add with offsets (0, 1, 0) moves the date after the procedure calls; this is
			// the step that carries v_data toward v_data_STOP so the next RowLoadData can end the
			// loop.
			v_data.Data = Dates.Add(v_data.Data, 0, 1, 0);
		}

		public virtual void Run()
		{
			executionControl = new ExecutionControl('M', true, true, true, true);
			FormStack.Stack.Add(executionControl);
			TaskInitialize();
			// Each pass runs RowLoadData to decide whether to go on, RowInitialize to do the work,
			// then ApplicationEvents so pending UI events are handled between rows.
			int RowNumber = 0;
			while (RowLoadData(RowNumber))
			{
				RowInitialize();
				executionControl.ApplicationEvents();
				RowNumber++;
			}
			Terminate();
			FormStack.Stack.Remove(executionControl);
		}

		public virtual void Terminate()
		{
			if (TaskPrzenumerowanie != null)
			{
				TaskPrzenumerowanie.Terminate();
			}
			if (ProgPlusPrzenum_konta_PROC != null)
			{
				ProgPlusPrzenum_konta_PROC.Terminate();
			}
		}

		public virtual void CloseForm()
		{
			if (TaskPrzenumerowanie != null)
			{
				TaskPrzenumerowanie.CloseForm();
			}
			if (ProgPlusPrzenum_konta_PROC != null)
			{
				ProgPlusPrzenum_konta_PROC.CloseForm();
			}
		}

		public virtual bool RowLoadData(int RowNumber)
		{
			executionControl.DisableKeys = true;
			bool OutOfRange;
			// The comparison is strict: with STOP at 31.03, a date of 31.03 still gets a row and
			// 01.04 ends the loop.
			bool ExitCondition = v_data.Data > parent.v_data_STOP.Data;
			// While CurrentDataRow is -1 the exit test is skipped, so in that state a row is
			// processed even if the start date already lies after STOP.
			if (executionControl.CurrentDataRow != -1)
			{
				if (ExitCondition)
				{
					executionControl.DisableKeys = false;
					return false;
				}
			}
			OutOfRange = DataInitialize(RowNumber);
			// Recorded before returning, so later calls pass the -1 guard and apply the date test.
			executionControl.CurrentDataRow = RowNumber;
			if (OutOfRange)
			{
				ResetDirty();
				executionControl.DisableKeys = false;
				return true;
			}
			else
			{
				ResetDirty();
				executionControl.DisableKeys = false;
				return false;
			}
		}

    ///////////////////////////////////////////////////////////////////////////////
    // subroutine does nothing
    private bool DataInitialize(int RowNumber)
    {
      // Returning true makes RowLoadData report a row for every RowNumber, leaving the date test
      // as the only way Run's loop ends.
      return true;
    }

		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			// combinationProcessed is never changed, so after forwarding the keys to whichever
			// children exist, the result is false.
			bool combinationProcessed = false;
			if (TaskPrzenumerowanie != null)
			{
				TaskPrzenumerowanie.ProcessKeys(sendKeyBack);
			}
			if (ProgPlusPrzenum_konta_PROC != null)
			{
				ProgPlusPrzenum_konta_PROC.ProcessKeys(sendKeyBack);
			}
			return combinationProcessed;
		}
	}
}
