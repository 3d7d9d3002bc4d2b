/*
 * Scans one year's subgroup rows and reports to the parent the first subgroup number that reaches
 * the parent's RET_SPodGrup threshold. Run pushes an execution control onto the form stack, zeroes
 * the parent's v0_SPodGrup, builds a filtered and ordered query, then loads rows until data runs
 * out or a qualifying subgroup has been stored. Each loaded row sets v_sa_rekordy, so TaskFinalize
 * can tell whether any row was seen. If none was seen while the parent's P_Range is set, a message
 * program is run and P_Range is cleared.
 */
namespace ZenteNor.SlownikPodgrupKRST
{
	public class Pierwszy_locate
	{
		private const string format_v_sa_rekordy = "X";
		public KMPRuntime.Flow.ExecutionControl executionControl;
		public KMPRuntime.Lang.FieldStack reflect;
		public bool field_v_sa_rekordy;
		/// <summary>
		/// Set only by an actual change of v_sa_rekordy; cleared by ResetDirty after every row
		/// load.
		/// </summary>
		public bool isDirty_v_sa_rekordy;
		[KMPRuntime.Attribute.ParentProgram(false, true)]
		public SlownikPodgrupKRST parent;
		public RalsaDex.TableSPodGr tableSPodGr = new RalsaDex.TableSPodGr();
		public KMPRuntime.Database.DataEngine DataSourcetableSPodGr;
		public ZenteNor.AllPrograms.IPlusiKomunikat_Plus_zabezp_ ProgPlusiKomunikat_Plus_zabezp_;
		private System.EventHandler handlerUpdate_v_sa_rekordy;
		public Pierwszy_locate()
		{
			RegisterFields();
		}
		public Pierwszy_locate(SlownikPodgrupKRST parentControl)
		{
			parent = parentControl;
			RegisterFields();
		}
		public virtual string Formatv_sa_rekordy
		{
			get
			{
				return "X";
			}
		}
		public virtual bool v_sa_rekordy
		{
			get
			{
				return field_v_sa_rekordy;
			}
			set
			{
				// Assigning the current value neither marks the flag dirty nor raises the update
				// event.
				if (field_v_sa_rekordy != value)
				{
					field_v_sa_rekordy = value;
					isDirty_v_sa_rekordy = true;
					if (handlerUpdate_v_sa_rekordy != null)
					{
						handlerUpdate_v_sa_rekordy(this, null);
					}
				}
			}
		}
		public virtual string v_sa_rekordy_String
		{
			get
			{
				return KMPRuntime.Lang.Language.Str(v_sa_rekordy, "X");
			}
			set
			{
				v_sa_rekordy = KMPRuntime.Lang.Language.ValBool(value, "X", null, false);
			}
		}
		public event System.EventHandler eventUpdate_v_sa_rekordy
		{
			// Synchronized add and remove lock on the instance, so concurrent subscriptions cannot
			// lose a handler.
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add
			{
				handlerUpdate_v_sa_rekordy = (System.EventHandler)System.Delegate.Combine(handlerUpdate_v_sa_rekordy, value);
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove
			{
				handlerUpdate_v_sa_rekordy = (System.EventHandler)System.Delegate.Remove(handlerUpdate_v_sa_rekordy, value);
			}
		}
		private void RegisterFields()
		{
			reflect = new KMPRuntime.Lang.FieldStack(this, false);
			tableSPodGr.RegisterRok(reflect);
			tableSPodGr.RegisterSyPodgr(reflect);
			// Registers the flag with a getter, a setter through the property (dirty mark and
			// event), a raw setter that bypasses both, and a dirty query.
			reflect.Register("v-sa rekordy", null, typeof(bool), delegate()
			{
				return v_sa_rekordy;
			}, delegate(object val)
			{
				v_sa_rekordy = (bool)val;
			}, delegate(object val)
			{
				field_v_sa_rekordy = (bool)val;
			}, delegate()
			{
				return isDirty_v_sa_rekordy;
			});
		}
		private void ResetDirty()
		{
			isDirty_v_sa_rekordy = false;
			tableSPodGr.ResetDirty();
		}
		public static Pierwszy_locate Provide(SlownikPodgrupKRST parentControl)
		{
			return new Pierwszy_locate(parentControl);
		}
		private void TaskInitialize()
		{
			// Starting at 0 keeps RowLoadData's stop check from firing before a qualifying row is
			// found.
			parent.v0_SPodGrup = 0;
		}
		private void TaskFinalize()
		{
			// v_sa_rekordy is still false only when no row reached RowInitialize.
			if (!v_sa_rekordy && parent.P_Range)
			{
				ProgPlusiKomunikat_Plus_zabezp_ = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiKomunikat_Plus_zabezp_>(this);
				ProgPlusiKomunikat_Plus_zabezp_.Run("Brak podgrup");
				parent.P_Range = false;
			}
		}
		private void RowInitialize()
		{
			v_sa_rekordy = true;
			// With RET_SPodGrup 5, a row with SyPodgr 7 stores 7 in the parent and ends the scan
			// at the next load. A row with SyPodgr 3 leaves the parent at 0, so scanning
			// continues.
			if (tableSPodGr.SyPodgr.SyPodgr >= parent.RET_SPodGrup)
			{
				parent.v0_SPodGrup = tableSPodGr.SyPodgr.SyPodgr;
			}
		}
		private void InitDatabase()
		{
			executionControl.RestoreCurrentMode();
			tableSPodGr.SetFields("Rok,SyPodgr");
			tableSPodGr.CreateTable();
			tableSPodGr.SetWhereFilter("(Rok = @RokMin) AND (SyPodgr >= @SyPodgrMin) AND (SyPodgr <= @SyPodgrMax)");
			// A custom sort from the execution control replaces the default order by key 1.
			tableSPodGr.SetOrder((!executionControl.IsCustomSort) ? tableSPodGr.GetKey(1, true) : executionControl.CustomSort);
			DataSourcetableSPodGr = tableSPodGr.GetSource();
			// With no source, no parameters are bound, and DataInitialize fails outside create
			// mode, so the row loop never runs.
			if (DataSourcetableSPodGr != null)
			{
				DataSourcetableSPodGr.AddQuery("RokMin", tableSPodGr.PrepareRok(parent.v0_Rok));
				DataSourcetableSPodGr.AddQuery("RokMax", tableSPodGr.PrepareRok(parent.v0_Rok));
				// Without a requested range, the subgroup bounds default to 0..99; otherwise
				// P_RangeOd..P_RangeDo are used.
				DataSourcetableSPodGr.AddQuery("SyPodgrMin", tableSPodGr.PrepareSyPodgr(parent.P_Range ? parent.P_RangeOd : 0));
				DataSourcetableSPodGr.AddQuery("SyPodgrMax", tableSPodGr.PrepareSyPodgr(parent.P_Range ? parent.P_RangeDo : 99));
				DataSourcetableSPodGr.InitSource();
			}
		}
		public virtual void Run()
		{
			executionControl = new KMPRuntime.Flow.ExecutionControl('M', true, true, true, true);
			KMPRuntime.Flow.FormStack.Stack.Add(executionControl);
			TaskInitialize();
			InitDatabase();
			for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++)
			{
				RowInitialize();
				// The mode checks are independent, so one row may be inserted, updated and deleted
				// in the same pass if several modes are set.
				if (executionControl.IsCreateMode)
				{
					tableSPodGr.Insert();
				}
				if (executionControl.IsUpdateMode)
				{
					tableSPodGr.Update();
				}
				if (executionControl.IsDeleteMode)
				{
					tableSPodGr.Delete();
				}
				executionControl.ApplicationEvents();
			}
			TaskFinalize();
			Terminate();
			KMPRuntime.Flow.FormStack.Stack.Remove(executionControl);
		}
		public virtual void Terminate()
		{
			if (ProgPlusiKomunikat_Plus_zabezp_ != null)
			{
				ProgPlusiKomunikat_Plus_zabezp_.Terminate();
			}
		}
		public virtual void CloseForm()
		{
			if (ProgPlusiKomunikat_Plus_zabezp_ != null)
			{
				ProgPlusiKomunikat_Plus_zabezp_.CloseForm();
			}
		}
		public virtual bool RowLoadData(int RowNumber)
		{
			executionControl.DisableKeys = true;
			// Stops once any row has been processed and the parent holds a positive subgroup.
			if (executionControl.CurrentDataRow != -1 && parent.v0_SPodGrup > 0)
			{
				executionControl.DisableKeys = false;
				return false;
			}
			bool flag = DataInitialize(RowNumber);
			// The row index is recorded even when loading fails.
			executionControl.CurrentDataRow = RowNumber;
			if (flag)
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
			if (!executionControl.IsCreateMode)
			{
				tableSPodGr.ResetIdentity();
				if (DataSourcetableSPodGr == null)
				{
					return false;
				}
				if (!DataSourcetableSPodGr.HasRow(RowNumber))
				{
					return false;
				}
				System.Data.DataRowView row = DataSourcetableSPodGr.ReadRow(RowNumber);
				tableSPodGr.ReadIdentity(row);
				tableSPodGr.ReadRok(row);
				tableSPodGr.ReadSyPodgr(row);
			}
			else
			{
				tableSPodGr.ResetIdentity();
				tableSPodGr.Rok.Rok = 0;
				tableSPodGr.SyPodgr.SyPodgr = 0;
			}
			return true;
		}
		/// <summary>
		/// Forwards keys to the message program if one was created, and always reports them as
		/// unhandled.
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
