/*
 * Deletes an AMSMOd record whose Rok, SyZak, SyStan and SyMOd match the values held by the parent
 * program, after checking rights and asking for confirmation. Run builds executionControl, checks
 * the ST_MODYIND right, opens a data source filtered on the parent's keys, and then loads rows one
 * at a time through RowLoadData and DataInitialize. For each row, RowInitialize runs Czy_sa_mat
 * with this task as parent and then reads v_Sa_mat_odp. It either shows a blocking message or asks
 * a yes/no question whose answer goes into v_odp. The mode of executionControl decides whether the
 * row is inserted, updated, deleted, or updated and then deleted when v_odp is true. After the
 * loop, a true v_odp queues KeyF2, and Terminate shuts down the child programs and drops the data
 * source.
 */
using System;
using System.Runtime.CompilerServices;
using KMPRuntime.Attribute;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using System.Data;
using KMPRuntime.Database;
using RalsaDex;
using KMPRuntime.Auth;
using ZenteNor.AllPrograms;
using ZenteNor.Const;
namespace ZenteNor.P_Mater_odpowiedzialni
{
	public class Kasuj
	{
		/// <summary>
		/// Created anew in Run and read by InitDatabase (sort) and by the row loop (mode). It is
		/// null before Run, so InitDatabase, RowLoadData and DataInitialize must not be called
		/// earlier.
		/// </summary>
		public ExecutionControl executionControl;
		public FieldStack reflect;
		[ParentProgram(false, true)]
		public Obsluga_wykazu parent;
		const string format_v_odp = "X";
		/// <summary>
		/// Holds the yes/no answer that decides the delete in update mode and the KeyF2 in
		/// TaskFinalize. The raw setter registered in RegisterFields writes it without marking it
		/// dirty.
		/// </summary>
		public bool field_v_odp;
		public bool isDirty_v_odp = false;
		const string format_v_Sa_mat_odp = "X";
		public bool field_v_Sa_mat_odp;
		public bool isDirty_v_Sa_mat_odp = false;
		public TableAMSMOd tableAMSMOd = new TableAMSMOd();
		public DataEngine DataSourcetableAMSMOd;
		/// <summary>
		/// Its Tak_Nie_P is the quit flag that RowLoadData checks before each row. TaskInitialize
		/// sets it to true when the user lacks the right.
		/// </summary>
		private DataTak_Nie_P data_v_koniec = new DataTak_Nie_P();
		public Czy_sa_mat TaskCzy_sa_mat;
		public IPlusiKomunikat_Plus_zabezp_ ProgPlusiKomunikat_Plus_zabezp_;
		public IiTN_decyzja ProgiTN_decyzja;

		public Kasuj()
		{
			this.RegisterFields();
		}
		public Kasuj(Obsluga_wykazu parentControl)
		{
			this.parent = parentControl;
			this.RegisterFields();
		}

		public virtual string Formatv_odp
		{
			get
			{
				return format_v_odp;
			}
		}
		public virtual bool v_odp
		{
			get
			{
				return this.field_v_odp;
			}
			set
			{
				// A dirty flag is set and an event raised only on a real change. Assigning the
				// current value does nothing, and subscribers get this instance with null event
				// args.
				if (this.field_v_odp != value)
				{
					this.field_v_odp = value;
					this.isDirty_v_odp = true;
					if(updateHandler_v_odp != null)
					{
						updateHandler_v_odp(this, null);
					}
				}
			}
		}
		public virtual string v_odp_String
		{
			get
			{
				// Text form of v_odp. Both directions go through the single-character format "X",
				// and the setter routes through v_odp so that dirty tracking and the event still
				// apply.
				return Language.Str(this.v_odp, format_v_odp);
			}
			set
			{
				this.v_odp = Language.ValBool(value, format_v_odp);
			}
		}
		private EventHandler updateHandler_v_odp;
		public event EventHandler eventUpdate_v_odp
		{
			// The Synchronized attribute makes add and remove lock on the instance, so concurrent
			// subscriptions cannot lose a handler.
			[MethodImpl (MethodImplOptions.Synchronized)]add{updateHandler_v_odp += value;}
			[MethodImpl (MethodImplOptions.Synchronized)]remove{updateHandler_v_odp -= value;}
		}
		public virtual string Formatv_Sa_mat_odp
		{
			get
			{
				return format_v_Sa_mat_odp;
			}
		}
		public virtual bool v_Sa_mat_odp
		{
			get
			{
				return this.field_v_Sa_mat_odp;
			}
			set
			{
				if (this.field_v_Sa_mat_odp != value)
				{
					this.field_v_Sa_mat_odp = value;
					this.isDirty_v_Sa_mat_odp = true;
					if(updateHandler_v_Sa_mat_odp != null)
					{
						updateHandler_v_Sa_mat_odp(this, null);
					}
				}
			}
		}
		public virtual string v_Sa_mat_odp_String
		{
			get
			{
				return Language.Str(this.v_Sa_mat_odp, format_v_Sa_mat_odp);
			}
			set
			{
				this.v_Sa_mat_odp = Language.ValBool(value, format_v_Sa_mat_odp);
			}
		}
		private EventHandler updateHandler_v_Sa_mat_odp;
		public event EventHandler eventUpdate_v_Sa_mat_odp
		{
			[MethodImpl (MethodImplOptions.Synchronized)]add{updateHandler_v_Sa_mat_odp += value;}
			[MethodImpl (MethodImplOptions.Synchronized)]remove{updateHandler_v_Sa_mat_odp -= value;}
		}
		public virtual DataTak_Nie_P v_koniec
		{
			get
			{
				return this.data_v_koniec;
			}
		}

		/// <summary>
		/// Called by both constructors, so reflect is ready before any other member runs. Each bool
		/// is registered with four delegates: a read through the property, a write through the
		/// property (dirty flag plus event), a raw write straight to the field that skips both, and
		/// a dirty-flag query.
		/// </summary>
		private void RegisterFields()
		{
			this.reflect = new FieldStack(this);
			tableAMSMOd.RegisterRok(this.reflect);
			tableAMSMOd.RegisterSyZak(this.reflect);
			tableAMSMOd.RegisterSyStan(this.reflect);
			tableAMSMOd.RegisterSyMOd(this.reflect);
			this.reflect.Register("v-odp", null, typeof(bool), delegate()
			{
				return this.v_odp;
			}, delegate(object val)
			{
				this.v_odp = (bool)val;
			}, delegate(object val)
			{
				field_v_odp = (bool)val;
			}, delegate()
			{
				return isDirty_v_odp;
			});
			this.reflect.Register("v-Sa mat.odp", null, typeof(bool), delegate()
			{
				return this.v_Sa_mat_odp;
			}, delegate(object val)
			{
				this.v_Sa_mat_odp = (bool)val;
			}, delegate(object val)
			{
				field_v_Sa_mat_odp = (bool)val;
			}, delegate()
			{
				return isDirty_v_Sa_mat_odp;
			});
			v_koniec.Register(this.reflect, "v-koniec");
		}
        
		/// <summary>
		/// Clears every dirty flag, including those of the table and of v_koniec. RowLoadData calls
		/// it after each load so that the flags show only changes made afterwards.
		/// </summary>
		private void ResetDirty()
		{
			this.isDirty_v_odp = false;
			this.isDirty_v_Sa_mat_odp = false;
			this.v_koniec.isDirty_Tak_Nie_P = false;
			tableAMSMOd.ResetDirty();
		}
        
		public static Kasuj Provide(Obsluga_wykazu parentControl)
		{
			return new Kasuj(parentControl);
		}
        
		private void TaskInitialize()
		{
			// Without the right, the message is shown and the quit flag is raised. InitDatabase
			// still runs, but RowLoadData then returns false at row 0, so no row is processed.
			if (!Users.HasRight(AccessRights.ST_MODYIND))
			{
				ProgPlusiKomunikat_Plus_zabezp_ = ClassRepository.Repository.Provide<IPlusiKomunikat_Plus_zabezp_>(this);
				ProgPlusiKomunikat_Plus_zabezp_.Run("Brak uprawnień do modyfikacji słownika");
				this.v_koniec.Tak_Nie_P = (true);
			}
		}
        
		private void TaskFinalize()
		{
			// Runs once after the loop. The key is queued only if the last answer in v_odp was
			// yes.
			if(this.v_odp)
			{
				Keyboard.KeyPut(EventDefs.KeyF2);
			}
		}
        
		private void RowInitialize()
		{
			// A new Czy_sa_mat is provided for every row, and its result is read back through
			// v_Sa_mat_odp.
			TaskCzy_sa_mat = Czy_sa_mat.Provide(this);
			TaskCzy_sa_mat.Run();
			if (this.v_Sa_mat_odp)
			{
				ProgPlusiKomunikat_Plus_zabezp_ = ClassRepository.Repository.Provide<IPlusiKomunikat_Plus_zabezp_>(this);
				ProgPlusiKomunikat_Plus_zabezp_.Run("Materialnie odpowiedzialny&dysponuje śr.trw. lub WNP.&Usuwanie niemożliwe.");
				// Forcing false here keeps both the update-mode delete and the KeyF2 in
				// TaskFinalize from happening for this row.
				this.v_odp = (false);
			}
			if (!this.v_Sa_mat_odp)
			{
				ProgiTN_decyzja = ClassRepository.Repository.Provide<IiTN_decyzja>(this);
				// The current v_odp is passed as the default answer, and Odpowiedz then replaces
				// it.
				ProgiTN_decyzja.Run("Skasować materialnie odpowiedzialnego?", this.v_odp);
				this.v_odp = ProgiTN_decyzja.Odpowiedz;
			}
		}
        
		private void InitDatabase()
		{
			tableAMSMOd.SetFields("Rok,SyZak,SyStan,SyMOd");
			tableAMSMOd.CreateTable();
			tableAMSMOd.SetWhereFilter("(Rok = @RokMin) AND (SyZak = @SyZakMin) AND (SyStan = @SyStanMin) AND (SyMOd = @SyMOdMin)");
			// Uses the caller's custom sort when one is set; otherwise it uses GetKey(1, true) of
			// the table.
			tableAMSMOd.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableAMSMOd.GetKey(1, true));
			DataSourcetableAMSMOd = tableAMSMOd.GetSource();
			// If GetSource returns null, no parameters are added and DataInitialize returns false
			// at row 0 outside create mode, so the loop does not run.
			if (DataSourcetableAMSMOd != null)
			{
				// Rok comes from two levels up and the other keys from the direct parent's table.
				// Both Min and Max parameters are added, though the filter text names only the Min
				// ones.
				DataSourcetableAMSMOd.AddQuery("RokMin", tableAMSMOd.PrepareRok((decimal)(this.parent.parent.v0_Rok.Rok)));
				DataSourcetableAMSMOd.AddQuery("RokMax", tableAMSMOd.PrepareRok((decimal)(this.parent.parent.v0_Rok.Rok)));
				DataSourcetableAMSMOd.AddQuery("SyZakMin", tableAMSMOd.PrepareSyZak((decimal)(this.parent.tableAMSMOd.SyZak)));
				DataSourcetableAMSMOd.AddQuery("SyZakMax", tableAMSMOd.PrepareSyZak((decimal)(this.parent.tableAMSMOd.SyZak)));
				DataSourcetableAMSMOd.AddQuery("SyStanMin", tableAMSMOd.PrepareSyStan((decimal)(this.parent.tableAMSMOd.SyStan)));
				DataSourcetableAMSMOd.AddQuery("SyStanMax", tableAMSMOd.PrepareSyStan((decimal)(this.parent.tableAMSMOd.SyStan)));
				DataSourcetableAMSMOd.AddQuery("SyMOdMin", tableAMSMOd.PrepareSyMOd((decimal)(this.parent.tableAMSMOd.SyMOd)));
				DataSourcetableAMSMOd.AddQuery("SyMOdMax", tableAMSMOd.PrepareSyMOd((decimal)(this.parent.tableAMSMOd.SyMOd)));
				DataSourcetableAMSMOd.InitSource();
			}
		}
        
		public virtual void Run()
		{
			this.executionControl = new ExecutionControl('M', true, false, true, true);
			FormStack.Stack.Add(this.executionControl);
			this.TaskInitialize();
			this.InitDatabase();
			// RowLoadData loads row RowNumber and decides whether to continue. A false result (no
			// row, quit flag, or Esc) ends the loop before RowInitialize runs.
			for (int RowNumber = 0; this.RowLoadData(RowNumber); RowNumber++)
			{
				this.RowInitialize();
				if (executionControl.IsCreateMode)
				{
					tableAMSMOd.Insert();
				}
				if (executionControl.IsUpdateMode)
				{
					tableAMSMOd.Update();
					// In update mode the row is written first and then deleted only if v_odp ended
					// up true.
					if(this.v_odp)
					{
						tableAMSMOd.Delete();
					}
				}
				if (executionControl.IsDeleteMode)
				{
					tableAMSMOd.Delete();
				}
				this.executionControl.ApplicationEvents();
			}
			this.TaskFinalize();
			// Terminate runs before the control is removed from FormStack, so child programs are
			// shut down while this task is still on the stack.
			this.Terminate();
			FormStack.Stack.Remove(this.executionControl);
		}
        
		public virtual void Terminate()
		{
			if (TaskCzy_sa_mat != null)
			{
				TaskCzy_sa_mat.Terminate();
			}
			if (ProgPlusiKomunikat_Plus_zabezp_ != null)
			{
				ProgPlusiKomunikat_Plus_zabezp_.Terminate();
			}
			if (ProgiTN_decyzja != null)
			{
				ProgiTN_decyzja.Terminate();
			}
			// CloseForm closes the children's forms as well. Clearing the source and resetting the
			// identity leaves the table without a current row.
			this.CloseForm();
			DataSourcetableAMSMOd = null;
			tableAMSMOd.ResetIdentity();
		}
        
		public virtual void CloseForm()
		{
			if (TaskCzy_sa_mat != null)
			{
				TaskCzy_sa_mat.CloseForm();
			}
			if (ProgPlusiKomunikat_Plus_zabezp_ != null)
			{
				ProgPlusiKomunikat_Plus_zabezp_.CloseForm();
			}
			if (ProgiTN_decyzja != null)
			{
				ProgiTN_decyzja.CloseForm();
			}
		}
        
		public virtual bool RowLoadData(int RowNumber)
		{
			// Keys stay disabled while the row loads. The quit check comes after DataInitialize,
			// so a row is read even when the task then stops. Both exits reset dirty flags and
			// enable keys again.
			this.executionControl.DisableKeys = true;
			bool continueLoad = this.DataInitialize(RowNumber);
			this.executionControl.CurrentDataRow = RowNumber;
			bool requestQuit = this.v_koniec.Tak_Nie_P;
			requestQuit = requestQuit || Keyboard.PoolEscKey();
			if (continueLoad && !requestQuit)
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
			// Outside create mode it reads row RowNumber from the source, returning false when
			// there is no source or no such row. In create mode it clears the identity and zeroes
			// all four keys instead.
			if (!executionControl.IsCreateMode)
			{
				tableAMSMOd.ResetIdentity();
				if (DataSourcetableAMSMOd == null)
				{
					return false;
				}
				if (!DataSourcetableAMSMOd.HasRow(RowNumber))
				{
					return false;
				}
				System.Data.DataRowView __drv = DataSourcetableAMSMOd.ReadRow(RowNumber);
				tableAMSMOd.ReadIdentity(__drv);
				tableAMSMOd.ReadRok(__drv);
				tableAMSMOd.ReadSyZak(__drv);
				tableAMSMOd.ReadSyStan(__drv);
				tableAMSMOd.ReadSyMOd(__drv);
			}
			else
			{
				tableAMSMOd.ResetIdentity();
				tableAMSMOd.Rok = 0;
				tableAMSMOd.SyZak = 0;
				tableAMSMOd.SyStan = 0;
				tableAMSMOd.SyMOd = 0;
			}
			return true;
		}
        
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			// Forwards the key call to every child that exists, ignores their results and always
			// returns false.
			if (TaskCzy_sa_mat != null)
			{
				TaskCzy_sa_mat.ProcessKeys(sendKeyBack);
			}
			if (ProgPlusiKomunikat_Plus_zabezp_ != null)
			{
				ProgPlusiKomunikat_Plus_zabezp_.ProcessKeys(sendKeyBack);
			}
			if (ProgiTN_decyzja != null)
			{
				ProgiTN_decyzja.ProcessKeys(sendKeyBack);
			}
			return false;
		}
	}
}
