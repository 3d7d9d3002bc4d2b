/*
 * Checks whether tableSMPK already has rows for the parent's year, then either shows a message or
 * starts the Przepisanie_SMPK task. Run pushes an ExecutionControl onto the form stack, clears the
 * flag vJestRekordWNowym, opens a query filtered on Rok, and loops over the rows through
 * RowLoadData. RowInitialize sets the flag for each row loaded. TaskFinalize reads the flag once
 * the loop ends, and Run then ends child tasks and pops the control.
 */
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using RalsaDex;
using ZenteNor.AllPrograms;

namespace ZenteNor.Stare_konta_na_noweMagic_C
{
	public class SMPK
	{
		public ExecutionControl executionControl;
		public FieldStack reflect;
		/// <summary>
		/// Source of vRok for the query; the parameterless constructor leaves this null, so it must
		/// be assigned before Run.
		/// </summary>
		[ParentProgram(false, true)]
		public Stare_konta_na_noweMagic_C parent;
		public DataEngine DataSourcetableSMPK;
		public ZenteNor.Stare_konta_na_noweMagic_C.Przepisanie_SMPK TaskPrzepisanie_SMPK;
		public IPlusiKomunikat_Plus_zabezp_ ProgPlusiKomunikat_Plus_zabezp_;
		
		/// <summary>
		/// Becomes true as soon as one row is loaded, because TaskInitialize clears it and
		/// RowInitialize sets it.
		/// </summary>
		private RalsaDex.DataTak_Nie_P data_vJestRekordWNowym = new RalsaDex.DataTak_Nie_P();
		public RalsaDex.TableSMPK tableSMPK = new RalsaDex.TableSMPK();
		public SMPK()
		{
			RegisterFields();
		}
		
		public SMPK(Stare_konta_na_noweMagic_C parentControl)
		{
			parent = parentControl;
			RegisterFields();
		}
		
		public virtual RalsaDex.DataTak_Nie_P vJestRekordWNowym
		{
			get { return this.data_vJestRekordWNowym; }
		}
		
		private void RegisterFields()
		{
			reflect = new FieldStack(this, false);
			vJestRekordWNowym.Register(reflect, "vJestRekordWNowym");
			tableSMPK.RegisterRok(reflect);
		}
		
		private void ResetDirty()
		{
			vJestRekordWNowym.isDirty_Tak_Nie_P = false;
			tableSMPK.ResetDirty();
		}
		
		public static SMPK Provide(Stare_konta_na_noweMagic_C parentControl)
		{
			return new SMPK(parentControl);
		}
		
		private void TaskInitialize()
		{
			vJestRekordWNowym.Tak_Nie_P = false;
		}
		
		/// <summary>
		/// The two checks on the flag exclude each other. When a row was found, a message is shown
		/// through the message program. Otherwise any earlier copy task is terminated before a new
		/// one is provided and run.
		/// </summary>
		private void TaskFinalize()
		{
			if (vJestRekordWNowym.Tak_Nie_P)
			{
				ProgPlusiKomunikat_Plus_zabezp_ = ClassRepository.Repository.Provide<IPlusiKomunikat_Plus_zabezp_>(this);
				ProgPlusiKomunikat_Plus_zabezp_.Run("Nowa tabela AMSMPK jest niepusta. Nie pobieram danych.");
			}
			if (!vJestRekordWNowym.Tak_Nie_P)
			{
				if (TaskPrzepisanie_SMPK != null)
				{
					TaskPrzepisanie_SMPK.Terminate();
				}
				TaskPrzepisanie_SMPK = ZenteNor.Stare_konta_na_noweMagic_C.Przepisanie_SMPK.Provide(this);
				TaskPrzepisanie_SMPK.Run();
			}
		}
		
		private void RowInitialize()
		{
			vJestRekordWNowym.Tak_Nie_P = true;
		}
		
		/// <summary>
		/// Reads only the Rok and KontoMPK columns. RokMin and RokMax are both bound to
		/// parent.vRok, and the filter uses RokMin. When GetSource returns null no query is added,
		/// and DataInitialize then reports no rows.
		/// </summary>
		private void InitDatabase()
		{
			executionControl.RestoreCurrentMode();
			tableSMPK.SetFields("Rok,KontoMPK");
			tableSMPK.CreateTable();
			tableSMPK.SetWhereFilter("(Rok = @RokMin)");
			// A custom sort from the execution control replaces the table's first key order.
			tableSMPK.SetOrder(((executionControl.IsCustomSort) ? (executionControl.CustomSort) : (tableSMPK.GetKey(1, true))));
			DataSourcetableSMPK = tableSMPK.GetSource();
			if (DataSourcetableSMPK != null)
			{
				DataSourcetableSMPK.AddQuery("RokMin", tableSMPK.PrepareRok(parent.vRok));
				DataSourcetableSMPK.AddQuery("RokMax", tableSMPK.PrepareRok(parent.vRok));
				DataSourcetableSMPK.InitSource();
			}
		}
		
		public virtual void Run()
		{
			executionControl = new ExecutionControl('M', true, true, true, true);
			KMPRuntime.Flow.FormStack.Stack.Add(executionControl);
			TaskInitialize();
			InitDatabase();
			// The loop stops at the first RowLoadData call that returns false, and any insert,
			// update or delete it runs depends on the task's mode.
			for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++)
			{
				RowInitialize();
				if (executionControl.IsCreateMode)
				{
					tableSMPK.Insert();
				}
				if (executionControl.IsUpdateMode)
				{
					tableSMPK.Update();
				}
				if (executionControl.IsDeleteMode)
				{
					tableSMPK.Delete();
				}
				executionControl.ApplicationEvents();
			}
			TaskFinalize();
			Terminate();
			KMPRuntime.Flow.FormStack.Stack.Remove(executionControl);
		}
		
		public virtual void Terminate()
		{
			if (TaskPrzepisanie_SMPK != null)
			{
				TaskPrzepisanie_SMPK.Terminate();
			}
			if (ProgPlusiKomunikat_Plus_zabezp_ != null)
			{
				ProgPlusiKomunikat_Plus_zabezp_.Terminate();
			}
		}
		
		public virtual void CloseForm()
		{
			if (TaskPrzepisanie_SMPK != null)
			{
				TaskPrzepisanie_SMPK.CloseForm();
			}
			if (ProgPlusiKomunikat_Plus_zabezp_ != null)
			{
				ProgPlusiKomunikat_Plus_zabezp_.CloseForm();
			}
		}
		
		/// <summary>
		/// Keys are disabled while a row loads, and every return path turns them back on. The dirty
		/// flags are reset whether or not a row was found.
		/// </summary>
		public virtual bool RowLoadData(int RowNumber)
		{
			executionControl.DisableKeys = true;
			bool result;
			bool result1 = true;
			result1 = result1 || KMPRuntime.Lang.Keyboard.PoolEscKey();
			if (executionControl.CurrentDataRow != - 1)
			{
				if (result1)
				{
					executionControl.DisableKeys = false;
					return false;
				}
			}
			result = DataInitialize(RowNumber);
			executionControl.CurrentDataRow = RowNumber;
			if (result)
			{
				ResetDirty();
				executionControl.DisableKeys = false;
				return true;
			}
			ResetDirty();
			executionControl.DisableKeys = false;
			return false;
		}
		
		/// <summary>
		/// Outside create mode this returns false when there is no source or no row at RowNumber;
		/// otherwise it reads the identity and Rok from that row. In create mode it always returns
		/// true, with Rok set to 0.
		/// </summary>
		private bool DataInitialize(int RowNumber)
		{
			if (! executionControl.IsCreateMode)
			{
				tableSMPK.ResetIdentity();
				if (DataSourcetableSMPK == null)
				{
					return false;
				}
				if (! DataSourcetableSMPK.HasRow(RowNumber))
				{
					return false;
				}
				System.Data.DataRowView sourcerow = DataSourcetableSMPK.ReadRow(RowNumber);
				tableSMPK.ReadIdentity(sourcerow);
				tableSMPK.ReadRok(sourcerow);
			}
			else
			{
				tableSMPK.ResetIdentity();
				tableSMPK.Rok.Rok = 0;
			}
			return true;
		}
		
		/// <summary>
		/// Passes keys only to the message program and always returns false.
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			if (ProgPlusiKomunikat_Plus_zabezp_ != null)
			{
				ProgPlusiKomunikat_Plus_zabezp_.ProcessKeys(sendKeyBack);
			}
			return false;
		}
	}
}
