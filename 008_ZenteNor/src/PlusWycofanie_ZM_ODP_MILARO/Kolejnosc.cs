/*
 * Reads the AMDokOper rows that match the Rok, Mies, KRST and NrInw of the parent's
 * tableAMDokOperLink15 record with PrzeTran true, and sets the parent's v_zla_kolejnosc flag if
 * any row's RokS, GrpNum or NR_dokumentu differs from the parent's tablePrzekazywanie values. Run
 * pushes a new ExecutionControl onto FormStack, clears the flag, then builds and parameterises the
 * query. It then loops through RowLoadData, RowInitialize and the record change for the current
 * mode until no row loads, and finally pops the control. Inside the loop the flag is only ever set
 * to true, so one mismatching row leaves it true for the rest of the run.
 */
using KMPRuntime.Lang;
using KMPRuntime.Auth;
using KMPRuntime.Flow;
using KMPRuntime.Database;
using KMPRuntime.Attribute;
using KMPRuntime;
using RalsaDex;

namespace ZenteNor.PlusWycofanie_ZM_ODP_MILARO
{
	public class Kolejnosc
	{
		/// <summary>
		/// Run creates this, and InitDatabase and RowLoadData read it, so neither can be called
		/// before Run.
		/// </summary>
		public ExecutionControl executionControl;
		public FieldStack reflect;
		[ParentProgram(false,true)]
		public PlusWycofanie_ZM_ODP_MILARO	parent;
		public DataEngine DataSourcetableAMDokOper;
		public TableAMDokOper tableAMDokOper = new TableAMDokOper();
		public Kolejnosc()
		{
			RegisterFields();
		}
		public Kolejnosc(PlusWycofanie_ZM_ODP_MILARO parentControl)
		{
			parent = parentControl;
			RegisterFields();
		}
		/// <summary>
		/// Both constructors call this, so reflect and the column registrations exist whichever
		/// constructor is used.
		/// </summary>
		private void RegisterFields()
		{
			reflect = new FieldStack(this,false);
			tableAMDokOper.RegisterRok(reflect);
			tableAMDokOper.RegisterMies(reflect);
			tableAMDokOper.RegisterKRST(reflect);
			tableAMDokOper.RegisterNrInw(reflect);
			tableAMDokOper.RegisterPrzeTran(reflect);
			tableAMDokOper.RegisterWskPrzychCa(reflect);
			tableAMDokOper.RegisterWskPrzychCz(reflect);
			tableAMDokOper.RegisterWskRozchCa(reflect);
			tableAMDokOper.RegisterWskRozchCz(reflect);
			tableAMDokOper.RegisterRokS(reflect);
			tableAMDokOper.RegisterGrpNum(reflect);
			tableAMDokOper.RegisterNR_dokumentu(reflect);
			tableAMDokOper.RegisterSyDok(reflect);
		}
		private void ResetDirty()
		{
			tableAMDokOper.ResetDirty();
		}
		public static Kolejnosc Provide(PlusWycofanie_ZM_ODP_MILARO parentControl)
		{
			Kolejnosc retVal = new Kolejnosc(parentControl);
			return retVal;
		}
		private void TaskInitialize()
		{
			// The flag is cleared once per run before any row is read, and RowInitialize can only
			// set it back to true.
			parent.v_zla_kolejnosc = false;
		}
		private void RowInitialize()
		{
			// Any one of the three mismatches sets the flag. For example, matching RokS and GrNum
			// but a parent NR_dokumentu of 15 against a row holding 16 sets it true. RokS and
			// NR_dokumentu are cast from long to int before the comparison.
			if (((parent.tablePrzekazywanie.RokS.Rok != (int)tableAMDokOper.RokS) || (!Strings.StrEquals(parent.tablePrzekazywanie.GrNum, tableAMDokOper.GrpNum))) || (parent.tablePrzekazywanie.NrDok.NR_dokumentu != (int)tableAMDokOper.NR_dokumentu))
			{
				parent.v_zla_kolejnosc = true;
			}
		}
		private void InitDatabase()
		{
			executionControl.RestoreCurrentMode();

			tableAMDokOper.SetFields("Rok,Mies,KRST,NrInw,PrzeTran,WskPrzychCa,WskPrzychCz,WskRozchCa,WskRozchCz,RokS,GrpNum,NR_dokumentu,SyDok");
			tableAMDokOper.CreateTable();
			// When @NrInwMinOption equals 1 the NrInw test drops out and rows for every NrInw
			// pass; otherwise NrInw must equal @NrInwMin.
			tableAMDokOper.SetWhereFilter("(Rok = @RokMin) AND (Mies = @MiesMin) AND (KRST = @KRSTMin) AND ((@NrInwMinOption = 1) OR ((NrInw = @NrInwMin))) AND (PrzeTran = @PrzeTranMin)");
			// A custom sort on the execution control replaces the ordering by the table's key 1.
			tableAMDokOper.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableAMDokOper.GetKey(1,true));
			DataSourcetableAMDokOper = tableAMDokOper.GetSource();
			// With no source, the parameters and InitSource are skipped, and outside create mode
			// DataInitialize then returns false for row 0, so the loop body never runs.
			if (DataSourcetableAMDokOper != null)
			{
				DataSourcetableAMDokOper.AddQuery("RokMin",tableAMDokOper.PrepareRok(parent.tableAMDokOperLink15.Rok));
				DataSourcetableAMDokOper.AddQuery("RokMax",tableAMDokOper.PrepareRok(parent.tableAMDokOperLink15.Rok));
				DataSourcetableAMDokOper.AddQuery("MiesMin",tableAMDokOper.PrepareMies(parent.tableAMDokOperLink15.Mies));
				DataSourcetableAMDokOper.AddQuery("MiesMax",tableAMDokOper.PrepareMies(parent.tableAMDokOperLink15.Mies));
				DataSourcetableAMDokOper.AddQuery("KRSTMin",tableAMDokOper.PrepareKRST(parent.tableAMDokOperLink15.KRST));
				DataSourcetableAMDokOper.AddQuery("KRSTMax",tableAMDokOper.PrepareKRST(parent.tableAMDokOperLink15.KRST));
				// NrInw goes in through AddOption rather than AddQuery, which matches the optional
				// NrInw term in the filter.
				DataSourcetableAMDokOper.AddOption("NrInwMin",tableAMDokOper.PrepareNrInw(parent.tableAMDokOperLink15.NrInw));
				DataSourcetableAMDokOper.AddOption("NrInwMax",tableAMDokOper.PrepareNrInw(parent.tableAMDokOperLink15.NrInw));
				DataSourcetableAMDokOper.AddQuery("PrzeTranMin",tableAMDokOper.PreparePrzeTran(true));
				DataSourcetableAMDokOper.AddQuery("PrzeTranMax",tableAMDokOper.PreparePrzeTran(true));
				DataSourcetableAMDokOper.InitSource();
			}
		}

		public virtual void Run()
		{

			executionControl = new ExecutionControl('M',true,true,true,true);
			FormStack.Stack.Add(executionControl);

			#region Task initialization
			TaskInitialize();
			#endregion

			#region Database and audit initialization
			InitDatabase();
			#endregion

			// Row counts up from 0, and the loop ends the first time RowLoadData returns false.
			for(int Row = 0; RowLoadData(Row); Row++)
			{

				#region Variables initialization
				RowInitialize();
				#endregion

				#region Record change
				// The mode checks are separate ifs, so each mode whose flag is set acts on the
				// same row in turn.
				if(executionControl.IsCreateMode)
				{
					tableAMDokOper.Insert();
				}
				if(executionControl.IsUpdateMode)
				{
					tableAMDokOper.Update();
				}
				if(executionControl.IsDeleteMode)
				{
					tableAMDokOper.Delete();
				}
				#endregion

				#region Events control
				executionControl.ApplicationEvents();
				#endregion
			}

			#region Terminate
			Terminate();
			#endregion

			FormStack.Stack.Remove(executionControl);
		}

		/// <summary>
		/// Operation called on task cancel
		/// </summary>		
		public virtual void Terminate()
		{
		}

		/// <summary>
		/// Close form - deinitialize resource
		/// </summary>
		public virtual void CloseForm()
		{
		}

		/// <summary>
		/// Load a row of data to all dataobject fields
		/// </summary>
		public virtual bool RowLoadData(int RowNumber)
		{
			// Keys stay disabled while the row is loaded and are enabled again on both return
			// paths below, after ResetDirty.
			executionControl.DisableKeys = true;


			bool retVal = DataInitialize(RowNumber);

			executionControl.CurrentDataRow = RowNumber;
			bool dataLimit = false;
			if(retVal && !dataLimit)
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

			// Outside create mode the fields come from the data source, and false is returned when
			// there is no source or no row at RowNumber, which is what ends Run's loop.
			if(!executionControl.IsCreateMode)
			{
				/* Reset all fields */
				tableAMDokOper.ResetIdentity();
				if(DataSourcetableAMDokOper == null)
					return false;
				if(!DataSourcetableAMDokOper.HasRow(RowNumber))
					return false;

				System.Data.DataRowView istkd = DataSourcetableAMDokOper.ReadRow(RowNumber);
				tableAMDokOper.ReadIdentity(istkd);
				tableAMDokOper.ReadRok(istkd);
				tableAMDokOper.ReadMies(istkd);
				tableAMDokOper.ReadKRST(istkd);
				tableAMDokOper.ReadNrInw(istkd);
				tableAMDokOper.ReadPrzeTran(istkd);
				tableAMDokOper.ReadWskPrzychCa(istkd);
				tableAMDokOper.ReadWskPrzychCz(istkd);
				tableAMDokOper.ReadWskRozchCa(istkd);
				tableAMDokOper.ReadWskRozchCz(istkd);
				tableAMDokOper.ReadRokS(istkd);
				tableAMDokOper.ReadGrpNum(istkd);
				tableAMDokOper.ReadNR_dokumentu(istkd);
				tableAMDokOper.ReadSyDok(istkd);
			}
 			else
			{
				/* Reset all fields */
				tableAMDokOper.ResetIdentity();
				/* Rok Mies KRST NrInw PrzeTran WskPrzychCa WskPrzychCz WskRozchCa WskRozchCz RokS GrpNum NR_dokumentu SyDok */
				tableAMDokOper.Rok = (long) 0;
				// Create mode reads no row: each column gets a zero, empty or false default, and
				// true is returned for any RowNumber.
				tableAMDokOper.Mies = (long) 0;
				tableAMDokOper.KRST = (long) 0;
				tableAMDokOper.NrInw = "";
				tableAMDokOper.PrzeTran = false;
				tableAMDokOper.WskPrzychCa = false;
				tableAMDokOper.WskPrzychCz = false;
				tableAMDokOper.WskRozchCa = false;
				tableAMDokOper.WskRozchCz = false;
				tableAMDokOper.RokS = (long) 0;
				tableAMDokOper.GrpNum = "";
				tableAMDokOper.NR_dokumentu = (long) 0;
				tableAMDokOper.SyDok = "";
			}

			return true;
		}
		/// <summary>
		/// Process special keys
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			return false;
		}
	}
}
