/*
 * Walks a date range for a report, one step per loop row, and builds work data on each step. Run
 * points the ROB_KarDok_II table at the parent's work file and sets the start and end dates from
 * the grandparent's month and year parameters. It then loops: each row runs Tworz_rob and advances
 * v_data_akt, until v_data_akt passes v_data_do or the ESC flag is set. At the end it may run
 * Kasuj_zerowe and Browse, then ends its child tasks and restores the table source.
 */
namespace ZenteNor.P_Analitytczn_zest_obr_i_stan_1
{
	public class R_i_M
	{
		public KMPRuntime.Flow.ExecutionControl executionControl;
		public KMPRuntime.Lang.FieldStack reflect;
		[KMPRuntime.Attribute.ParentProgram(false, true)]
		public Selekcja parent;
		public Tworz_rob TaskTworz_rob;
		public Kasuj_zerowe TaskKasuj_zerowe;
		public Browse TaskBrowse;
		/// <summary>
		/// These three date holders are registered in reflect under the hyphenated names below, so
		/// those names are how the runtime finds them.
		/// </summary>
		private RalsaDex.DataData data_v_data_od = new RalsaDex.DataData();
		private RalsaDex.DataData data_v_data_do = new RalsaDex.DataData();
		private RalsaDex.DataData data_v_data_akt = new RalsaDex.DataData();
		public R_i_M()
		{
			this.RegisterFields();
		}
		public R_i_M(Selekcja parentControl)
		{
			this.parent = parentControl;
			this.RegisterFields();
		}
		public virtual RalsaDex.DataData v_data_od
		{
			get { return data_v_data_od; }
		}

		public virtual RalsaDex.DataData v_data_do
		{
			get { return data_v_data_do; }
		}

		public virtual RalsaDex.DataData v_data_akt
		{
			get { return data_v_data_akt; }
		}

		private void RegisterFields()
		{
			reflect = new KMPRuntime.Lang.FieldStack(this, false);
			this.data_v_data_od.Register(reflect, @"v-data od");
			this.data_v_data_do.Register(reflect, @"v-data do");
			this.data_v_data_akt.Register(reflect, @"v-data akt");
		}
		private void ResetDirty()
		{
			this.v_data_od.isDirty_Data = false;
			this.v_data_do.isDirty_Data = false;
			this.v_data_akt.isDirty_Data = false;
		}
		public static R_i_M Provide(Selekcja parentControl)
		{
			return new R_i_M(parentControl);
		}
		private void TaskInitialize()
		{
// Builds a DDMMYYYY string for day 01 of the start month and year, using #2P0Z0 for the month and
// #4 for the year, then parses it back into a date.
v_data_od.Data = KMPRuntime.Lang.Language.DVal(@"01" + KMPRuntime.Lang.Language.Str(parent.parent.P_mc_Od.Miesiac, @"#2P0Z0") + KMPRuntime.Lang.Language.Str(parent.parent.P_rok_Od.Rok, @"#4"), @"DDMMYYYY");
v_data_do.Data = KMPRuntime.Lang.Language.DVal(@"01" + KMPRuntime.Lang.Language.Str(parent.parent.P_mc_Do.Miesiac, @"#2P0Z0") + KMPRuntime.Lang.Language.Str(parent.parent.P_rok_Do.Rok, @"#4"), @"DDMMYYYY");
// The current date starts at the same first-of-month value as v_data_od, so the first row works on
// the start month.
v_data_akt.Data = KMPRuntime.Lang.Language.DVal(@"01" + KMPRuntime.Lang.Language.Str(parent.parent.P_mc_Od.Miesiac, @"#2P0Z0") + KMPRuntime.Lang.Language.Str(parent.parent.P_rok_Od.Rok, @"#4"), @"DDMMYYYY");
		}
		private void TaskFinalize()
		{
			// Browse runs here only for the INFRA user, compared in upper case, and again after
			// Kasuj_zerowe so that user sees the data both before and after it.
			if (KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Auth.Users.User(0).ToUpper(), @"INFRA"))
			{
				if (this.TaskBrowse != null)
				{
					this.TaskBrowse.Terminate();
				}
				this.TaskBrowse = ZenteNor.P_Analitytczn_zest_obr_i_stan_1.Browse.Provide(this);
				this.TaskBrowse.Run();
			}
			// Kasuj_zerowe runs only when the P_Druk_zerowe flag is false.
			if (!parent.parent.P_Druk_zerowe.Tak_Nie_P)
			{
				this.TaskKasuj_zerowe = ZenteNor.P_Analitytczn_zest_obr_i_stan_1.Kasuj_zerowe.Provide(this);
				this.TaskKasuj_zerowe.Run();
			}
			if (KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Auth.Users.User(0).ToUpper(), @"INFRA"))
			{
				if (this.TaskBrowse != null)
				{
					this.TaskBrowse.Terminate();
				}
				this.TaskBrowse = ZenteNor.P_Analitytczn_zest_obr_i_stan_1.Browse.Provide(this);
				this.TaskBrowse.Run();
			}
		}
		private void RowInitialize()
		{
			if (this.TaskTworz_rob != null)
			{
				this.TaskTworz_rob.Terminate();
			}
			this.TaskTworz_rob = ZenteNor.P_Analitytczn_zest_obr_i_stan_1.Tworz_rob.Provide(this);
			this.TaskTworz_rob.Run();
// Advances the current date only after Tworz_rob has run, so each row works on the date it started
// with.
v_data_akt.Data = KMPRuntime.Lang.Dates.Add(v_data_akt.Data, 0, 1, 0);
		}
		private void InitDatabaseNames()
		{
// This must run before any row, because Tworz_rob and the later tasks work against this table. Run
// calls ResetSource when it finishes.
RalsaDex.TableROB_KarDok_II.SetSource(KMPRuntime.Lang.Strings.STrim(parent.v_plik_rob.Pelny_plik));
		}
		public virtual void Run()
		{
			executionControl = new KMPRuntime.Flow.ExecutionControl('M', true, true, true, true);
			KMPRuntime.Flow.FormStack.Stack.Add(executionControl);
			this.InitDatabaseNames();
			this.TaskInitialize();
			// DataInitialize always returns true, so the loop ends only through the break test in
			// RowLoadData.
			for (int loopIndex0 = 0; this.RowLoadData(loopIndex0); loopIndex0++)
			{
				this.RowInitialize();
				executionControl.ApplicationEvents();
			}
			this.TaskFinalize();
			// Ends the child tasks before the control is popped and the table source is reset.
			this.Terminate();
			KMPRuntime.Flow.FormStack.Stack.Remove(executionControl);
RalsaDex.TableROB_KarDok_II.ResetSource();
		}
		public virtual void Terminate()
		{
			if (this.TaskTworz_rob != null)
			{
				this.TaskTworz_rob.Terminate();
			}
			if (this.TaskKasuj_zerowe != null)
			{
				this.TaskKasuj_zerowe.Terminate();
			}
			if (this.TaskBrowse != null)
			{
				this.TaskBrowse.Terminate();
			}
		}
		public virtual void CloseForm()
		{
			if (this.TaskTworz_rob != null)
			{
				this.TaskTworz_rob.CloseForm();
			}
			if (this.TaskKasuj_zerowe != null)
			{
				this.TaskKasuj_zerowe.CloseForm();
			}
			if (this.TaskBrowse != null)
			{
				this.TaskBrowse.CloseForm();
			}
		}
		public virtual bool RowLoadData(int RowNumber)
		{
			executionControl.DisableKeys = true;
			bool returnCode;
			// Stops the loop once v_data_akt is later than v_data_do, or once the grandparent's
			// ESC flag is set.
			bool break_ = parent.parent.v_Czy_nacis_ESC || (v_data_akt.Data > v_data_do.Data) || false;
			{
				// While CurrentDataRow is -1, the break test is skipped, so that row loads even if
				// the range is already passed.
				if (executionControl.CurrentDataRow != -1)
				{
					if (break_)
					{
						executionControl.DisableKeys = false;
						return false;
					}
				}
returnCode = DataInitialize(RowNumber);
				executionControl.CurrentDataRow = RowNumber;
				if (returnCode)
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
		}
		private bool DataInitialize(int RowNumber)
		{
			return true;
		}
		/// <summary>
		/// Passes keys only to Kasuj_zerowe and always returns false, whatever that task does.
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			if (this.TaskKasuj_zerowe != null)
			{
				this.TaskKasuj_zerowe.ProcessKeys(sendKeyBack);
			}
			return false;
		}
	}
}
