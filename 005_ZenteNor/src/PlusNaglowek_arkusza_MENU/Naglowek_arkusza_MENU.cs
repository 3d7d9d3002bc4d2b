/*
 * Runs a modal dialog that loads one header record built from three table links and, on closing,
 * writes them back and may run a save task. Run wires the execution control and subscribes change
 * events, then shows the dialog. TaskInitialize obtains a year from a provided program and runs
 * the Odczyt task. RowLoadData finalizes any previous row, then DataInitialize re-queries each
 * table link with parameters taken from form fields, the parent form and the other links, filling
 * defaults when no row matches. Dirty flags are cleared after each load. Terminate finalizes the
 * row, then the task, then releases sub-programs, handlers and data sources.
 */
namespace ZenteNor.PlusNaglowek_arkusza_MENU
{
	using System;
	using System.Data;
	using System.Windows.Forms;
	using System.Data.SqlClient;
	using System.Data.OleDb;
	using KMPRuntime.Lang;
	using KMPRuntime.Flow;
	using static KMPRuntime.Flow.ClassRepository;
	using ZenteNor.AllPrograms;

// Form Naglowek_arkusza_MENU
	public partial class Naglowek_arkusza_MENU : Form
	{

		/// <summary>
		/// Subscribes the form to change events of its fields, its three table links and four
		/// fields of the parent form. Most events call BindControls so the screen is refreshed
		/// after a value changes. v_RoInw, v_Rok_S and the ROK and MIES columns of
		/// tableAMParAmorLink43 go to their own Update_ handlers instead. Each subscription needs a
		/// matching line in UnregisterUpdateHandlers. Calling this twice without unregistering in
		/// between would make each event run its handler twice.
		/// </summary>
		private void RegisterUpdateHandlers()
		{
			this.tableNagInwLink0.Rok.eventUpdate_Rok += new EventHandler(this.BindControls);
			this.tableNagInwLink0.Mies.eventUpdate_Miesiac += new EventHandler(this.BindControls);
			this.tableNagInwLink0.SyPoSpis.eventUpdate_SySlownik += new EventHandler(this.BindControls);
			this.v_NaPolSpis.eventUpdate_Nazwa += new EventHandler(this.BindControls);
			this.v_Data.eventUpdate_Data += new EventHandler(this.BindControls);
			this.v_RoInw.eventUpdate_SySlownik += new EventHandler(this.Update_v_RoInw);
			this.eventUpdate_v_jest_RodzInw += new EventHandler(this.BindControls);
			this.tableRodzInwLink16.Rok.eventUpdate_Rok += new EventHandler(this.BindControls);
			this.tableRodzInwLink16.SyRoInw.eventUpdate_SySlownik += new EventHandler(this.BindControls);
			this.tableRodzInwLink16.NaRoInw.eventUpdate_Nazwa += new EventHandler(this.BindControls);
			this.v_SposPrzepr.eventUpdate_Tresc += new EventHandler(this.BindControls);
			this.v_Opis_1.eventUpdate_S_Opis += new EventHandler(this.BindControls);
			this.v_Opis_2.eventUpdate_S_Opis += new EventHandler(this.BindControls);
			this.v_Koment.eventUpdate_S_Opis += new EventHandler(this.BindControls);
			this.v_Przewod.eventUpdate_nazwa_1 += new EventHandler(this.BindControls);
			this.v_Czl_1.eventUpdate_nazwa_1 += new EventHandler(this.BindControls);
			this.v_Czl_2.eventUpdate_nazwa_1 += new EventHandler(this.BindControls);
			this.v_Czl_3.eventUpdate_nazwa_1 += new EventHandler(this.BindControls);
			this.v_Czl_4.eventUpdate_nazwa_1 += new EventHandler(this.BindControls);
			this.v_Czl_5.eventUpdate_nazwa_1 += new EventHandler(this.BindControls);
			this.v_Czl_6.eventUpdate_nazwa_1 += new EventHandler(this.BindControls);
			this.v_Wycenil.eventUpdate_nazwa_1 += new EventHandler(this.BindControls);
			this.v_Sprawdzil.eventUpdate_nazwa_1 += new EventHandler(this.BindControls);
			this.v_DzRozp.eventUpdate_Data += new EventHandler(this.BindControls);
			this.v_DzZak.eventUpdate_Data += new EventHandler(this.BindControls);
			this.eventUpdate_v_Godz_Rozp += new EventHandler(this.BindControls);
			this.eventUpdate_v_Godz_Zak += new EventHandler(this.BindControls);
			this.eventUpdate_v_ilepust += new EventHandler(this.BindControls);
			this.v_podkreslac.eventUpdate_Tak_Nie_P += new EventHandler(this.BindControls);
			this.eventUpdate_v_znak += new EventHandler(this.BindControls);
			this.tableAMParAmorLink43.eventUpdate_Okres_obrot += new EventHandler(this.BindControls);
			this.tableAMParAmorLink43.eventUpdate_ROK += new EventHandler(this.Update_ROKTableAMParAmorLink43);
			this.tableAMParAmorLink43.eventUpdate_MIES += new EventHandler(this.Update_MIESTableAMParAmorLink43);
			this.v_Rok_S.eventUpdate_Rok += new EventHandler(this.Update_v_Rok_S);
			this.eventUpdate_vs_zapisac += new EventHandler(this.BindControls);
			this.eventUpdate_vButtomOK += new EventHandler(this.BindControls);
			this.vOK.eventUpdate_Tak_Nie_P += new EventHandler(this.BindControls);
			// Subscribing to the parent's fields means edits in the parent form also refresh this
			// form. These handlers are removed again in Terminate, so a closed form is no longer
			// called from the parent.
			this.parent.v_Rok.eventUpdate_Rok += new EventHandler(this.BindControls);
			this.parent.v_Mc.eventUpdate_Miesiac += new EventHandler(this.BindControls);
			this.parent.v_nazwa_mies.eventUpdate_Nazwa_miesiaca += new EventHandler(this.BindControls);
			this.parent.v_SyPoSpis.eventUpdate_SySlownik += new EventHandler(this.BindControls);
		}

		/// <summary>
		/// Mirrors RegisterUpdateHandlers line for line. Removal with a new EventHandler works
		/// because C# delegates compare equal when they wrap the same target and method, so each
		/// line removes the handler added earlier. DataInitialize calls this before assigning
		/// loaded values, so those assignments do not trigger BindControls or the Update_ handlers
		/// mid-load.
		/// </summary>
		private void UnregisterUpdateHandlers()
		{
			this.tableNagInwLink0.Rok.eventUpdate_Rok -= new EventHandler(this.BindControls);
			this.tableNagInwLink0.Mies.eventUpdate_Miesiac -= new EventHandler(this.BindControls);
			this.tableNagInwLink0.SyPoSpis.eventUpdate_SySlownik -= new EventHandler(this.BindControls);
			this.v_NaPolSpis.eventUpdate_Nazwa -= new EventHandler(this.BindControls);
			this.v_Data.eventUpdate_Data -= new EventHandler(this.BindControls);
			this.v_RoInw.eventUpdate_SySlownik -= new EventHandler(this.Update_v_RoInw);
			this.eventUpdate_v_jest_RodzInw -= new EventHandler(this.BindControls);
			this.tableRodzInwLink16.Rok.eventUpdate_Rok -= new EventHandler(this.BindControls);
			this.tableRodzInwLink16.SyRoInw.eventUpdate_SySlownik -= new EventHandler(this.BindControls);
			this.tableRodzInwLink16.NaRoInw.eventUpdate_Nazwa -= new EventHandler(this.BindControls);
			this.v_SposPrzepr.eventUpdate_Tresc -= new EventHandler(this.BindControls);
			this.v_Opis_1.eventUpdate_S_Opis -= new EventHandler(this.BindControls);
			this.v_Opis_2.eventUpdate_S_Opis -= new EventHandler(this.BindControls);
			this.v_Koment.eventUpdate_S_Opis -= new EventHandler(this.BindControls);
			this.v_Przewod.eventUpdate_nazwa_1 -= new EventHandler(this.BindControls);
			this.v_Czl_1.eventUpdate_nazwa_1 -= new EventHandler(this.BindControls);
			this.v_Czl_2.eventUpdate_nazwa_1 -= new EventHandler(this.BindControls);
			this.v_Czl_3.eventUpdate_nazwa_1 -= new EventHandler(this.BindControls);
			this.v_Czl_4.eventUpdate_nazwa_1 -= new EventHandler(this.BindControls);
			this.v_Czl_5.eventUpdate_nazwa_1 -= new EventHandler(this.BindControls);
			this.v_Czl_6.eventUpdate_nazwa_1 -= new EventHandler(this.BindControls);
			this.v_Wycenil.eventUpdate_nazwa_1 -= new EventHandler(this.BindControls);
			this.v_Sprawdzil.eventUpdate_nazwa_1 -= new EventHandler(this.BindControls);
			this.v_DzRozp.eventUpdate_Data -= new EventHandler(this.BindControls);
			this.v_DzZak.eventUpdate_Data -= new EventHandler(this.BindControls);
			this.eventUpdate_v_Godz_Rozp -= new EventHandler(this.BindControls);
			this.eventUpdate_v_Godz_Zak -= new EventHandler(this.BindControls);
			this.eventUpdate_v_ilepust -= new EventHandler(this.BindControls);
			this.v_podkreslac.eventUpdate_Tak_Nie_P -= new EventHandler(this.BindControls);
			this.eventUpdate_v_znak -= new EventHandler(this.BindControls);
			this.tableAMParAmorLink43.eventUpdate_Okres_obrot -= new EventHandler(this.BindControls);
			this.tableAMParAmorLink43.eventUpdate_ROK -= new EventHandler(this.Update_ROKTableAMParAmorLink43);
			this.tableAMParAmorLink43.eventUpdate_MIES -= new EventHandler(this.Update_MIESTableAMParAmorLink43);
			this.v_Rok_S.eventUpdate_Rok -= new EventHandler(this.Update_v_Rok_S);
			this.eventUpdate_vs_zapisac -= new EventHandler(this.BindControls);
			this.eventUpdate_vButtomOK -= new EventHandler(this.BindControls);
			this.vOK.eventUpdate_Tak_Nie_P -= new EventHandler(this.BindControls);
			this.parent.v_Rok.eventUpdate_Rok -= new EventHandler(this.BindControls);
			this.parent.v_Mc.eventUpdate_Miesiac -= new EventHandler(this.BindControls);
			this.parent.v_nazwa_mies.eventUpdate_Nazwa_miesiaca -= new EventHandler(this.BindControls);
			this.parent.v_SyPoSpis.eventUpdate_SySlownik -= new EventHandler(this.BindControls);
		}

		/// <summary>
		/// Builds the FieldStack named reflect, which exposes the form's values by name, such as
		/// "v-Data" or "vs-zapisac". Data objects and table links register themselves. Plain fields
		/// of the form are registered inline with their type and four delegates.
		/// </summary>
		private void RegisterFields()
		{
			this.reflect = new FieldStack(this, false);
			this.tableNagInwLink0.RegisterRok(this.reflect);
			this.tableNagInwLink0.RegisterMies(this.reflect);
			this.tableNagInwLink0.RegisterSyPoSpis(this.reflect);
			this.data_v_NaPolSpis.Register(this.reflect, "v-NaPolSpis");
			this.data_v_Data.Register(this.reflect, "v-Data");
			this.data_v_RoInw.Register(this.reflect, "v-RoInw");
			// The four delegates are, in order: read the value, assign it through the v_ member,
			// assign the field_ member directly, and report the isDirty_ flag. The casts fail at
			// run time if a value of another type, or null, is passed, so the typeof argument must
			// match the member's type.
			this.reflect.Register("v-jest RodzInw", null, typeof(Boolean),
				delegate()
				{
					return this.v_jest_RodzInw;
				},
				delegate(object val)
				{
					this.v_jest_RodzInw = (Boolean) val;
				},
				delegate(object val)
				{
					this.field_v_jest_RodzInw = (Boolean) val;
				},
				delegate()
				{
					return this.isDirty_v_jest_RodzInw;
				}
			);
			this.tableRodzInwLink16.RegisterRok(this.reflect);
			this.tableRodzInwLink16.RegisterSyRoInw(this.reflect);
			this.tableRodzInwLink16.RegisterNaRoInw(this.reflect);
			this.data_v_SposPrzepr.Register(this.reflect, "v-SposPrzepr");
			this.data_v_Opis_1.Register(this.reflect, "v-Opis 1");
			this.data_v_Opis_2.Register(this.reflect, "v-Opis 2");
			this.data_v_Koment.Register(this.reflect, "v-Koment");
			this.data_v_Przewod.Register(this.reflect, "v-Przewod");
			this.data_v_Czl_1.Register(this.reflect, "v-Czl 1");
			this.data_v_Czl_2.Register(this.reflect, "v-Czl 2");
			this.data_v_Czl_3.Register(this.reflect, "v-Czl 3");
			this.data_v_Czl_4.Register(this.reflect, "v-Czl 4");
			this.data_v_Czl_5.Register(this.reflect, "v-Czl 5");
			this.data_v_Czl_6.Register(this.reflect, "v-Czl 6");
			this.data_v_Wycenil.Register(this.reflect, "v-Wycenil");
			this.data_v_Sprawdzil.Register(this.reflect, "v-Sprawdzil");
			this.data_v_DzRozp.Register(this.reflect, "v-DzRozp");
			this.data_v_DzZak.Register(this.reflect, "v-DzZak");
			this.reflect.Register("v-Godz Rozp", null, typeof(TimeSpan),
				delegate()
				{
					return this.v_Godz_Rozp;
				},
				delegate(object val)
				{
					this.v_Godz_Rozp = (TimeSpan) val;
				},
				delegate(object val)
				{
					this.field_v_Godz_Rozp = (TimeSpan) val;
				},
				delegate()
				{
					return this.isDirty_v_Godz_Rozp;
				}
			);
			this.reflect.Register("v-Godz Zak", null, typeof(TimeSpan),
				delegate()
				{
					return this.v_Godz_Zak;
				},
				delegate(object val)
				{
					this.v_Godz_Zak = (TimeSpan) val;
				},
				delegate(object val)
				{
					this.field_v_Godz_Zak = (TimeSpan) val;
				},
				delegate()
				{
					return this.isDirty_v_Godz_Zak;
				}
			);
			this.reflect.Register("v-ilepust", null, typeof(Int32),
				delegate()
				{
					return this.v_ilepust;
				},
				delegate(object val)
				{
					this.v_ilepust = (Int32) val;
				},
				delegate(object val)
				{
					this.field_v_ilepust = (Int32) val;
				},
				delegate()
				{
					return this.isDirty_v_ilepust;
				}
			);
			this.data_v_podkreslac.Register(this.reflect, "v-podkreslac");
			// For the String members a null value casts without error, unlike the Boolean,
			// TimeSpan and Int32 members above.
			this.reflect.Register("v-znak", null, typeof(String),
				delegate()
				{
					return this.v_znak;
				},
				delegate(object val)
				{
					this.v_znak = (String) val;
				},
				delegate(object val)
				{
					this.field_v_znak = (String) val;
				},
				delegate()
				{
					return this.isDirty_v_znak;
				}
			);
			this.tableAMParAmorLink43.RegisterOkres_obrot(this.reflect);
			this.tableAMParAmorLink43.RegisterROK(this.reflect);
			this.tableAMParAmorLink43.RegisterMIES(this.reflect);
			this.data_v_Rok_S.Register(this.reflect, "v-Rok S");
			this.reflect.Register("vs-zapisac", null, typeof(Boolean),
				delegate()
				{
					return this.vs_zapisac;
				},
				delegate(object val)
				{
					this.vs_zapisac = (Boolean) val;
				},
				delegate(object val)
				{
					this.field_vs_zapisac = (Boolean) val;
				},
				delegate()
				{
					return this.isDirty_vs_zapisac;
				}
			);
			this.reflect.Register("vButtomOK", null, typeof(String),
				delegate()
				{
					return this.vButtomOK;
				},
				delegate(object val)
				{
					this.vButtomOK = (String) val;
				},
				delegate(object val)
				{
					this.field_vButtomOK = (String) val;
				},
				delegate()
				{
					return this.isDirty_vButtomOK;
				}
			);
			this.data_vOK.Register(this.reflect, "vOK");
		}

		/// <summary>
		/// Clears every dirty flag: the form's own fields, the data objects, and, through their own
		/// ResetDirty, the three table links. RowLoadData calls it right after loading, so values
		/// put in by DataInitialize are not counted as edits. Only changes made afterwards set a
		/// flag again.
		/// </summary>
		private void ResetDirty()
		{
			this.v_NaPolSpis.isDirty_Nazwa = false;
			this.v_Data.isDirty_Data = false;
			this.v_RoInw.isDirty_SySlownik = false;
			this.isDirty_v_jest_RodzInw = false;
			this.v_SposPrzepr.isDirty_Tresc = false;
			this.v_Opis_1.isDirty_S_Opis = false;
			this.v_Opis_2.isDirty_S_Opis = false;
			this.v_Koment.isDirty_S_Opis = false;
			this.v_Przewod.isDirty_nazwa_1 = false;
			this.v_Czl_1.isDirty_nazwa_1 = false;
			this.v_Czl_2.isDirty_nazwa_1 = false;
			this.v_Czl_3.isDirty_nazwa_1 = false;
			this.v_Czl_4.isDirty_nazwa_1 = false;
			this.v_Czl_5.isDirty_nazwa_1 = false;
			this.v_Czl_6.isDirty_nazwa_1 = false;
			this.v_Wycenil.isDirty_nazwa_1 = false;
			this.v_Sprawdzil.isDirty_nazwa_1 = false;
			this.v_DzRozp.isDirty_Data = false;
			this.v_DzZak.isDirty_Data = false;
			this.isDirty_v_Godz_Rozp = false;
			this.isDirty_v_Godz_Zak = false;
			this.isDirty_v_ilepust = false;
			this.v_podkreslac.isDirty_Tak_Nie_P = false;
			this.isDirty_v_znak = false;
			this.v_Rok_S.isDirty_Rok = false;
			this.isDirty_vs_zapisac = false;
			this.isDirty_vButtomOK = false;
			this.vOK.isDirty_Tak_Nie_P = false;
			this.tableNagInwLink0.ResetDirty();
			this.tableRodzInwLink16.ResetDirty();
			this.tableAMParAmorLink43.ResetDirty();
		}

		/// <summary>
		/// Factory used in place of the constructor; each call creates a new form bound to
		/// parentControl.
		/// </summary>
		public static Naglowek_arkusza_MENU Provide(PlusNaglowek_arkusza_MENU parentControl)
		{
			return new Naglowek_arkusza_MENU(parentControl);
		}

		/// <summary>
		/// BindControls is turned off while the year program and Odczyt run, so their intermediate
		/// assignments do not refresh the screen. It is turned back on at the end.
		/// </summary>
		private void TaskInitialize()
		{
		// Begin Action: Naglowek_arkusza_MENU.InitializeTask
			this.executionControl.BindControls = false;
			// The year program receives the current v_Rok_S.Rok, and its RET_Rok.Rok result is
			// copied back. v_Rok_S therefore holds the year that DataInitialize later uses to
			// filter tableRodzInwLink16 and tableAMParAmorLink43.
			this.ProgPlusDaj_Rok_ZENREREX = Repository.Provide<IPlusDaj_Rok_ZENREREX>(this);
			this.ProgPlusDaj_Rok_ZENREREX.Run(this.v_Rok_S.Rok);
			this.v_Rok_S.Rok = this.ProgPlusDaj_Rok_ZENREREX.RET_Rok.Rok;
			ProcessKeys(true);
			this.TaskOdczyt = Odczyt.Provide(this);
			this.TaskOdczyt.Run();
			ProcessKeys(true);
			this.executionControl.BindControls = true;
		// End Action: Naglowek_arkusza_MENU.InitializeTask
		}

		/// <summary>
		/// Runs only while the task is active and sets IsActive false at the end, so a second call
		/// does nothing. The decision program gets the prompt text and the current vs_zapisac, and
		/// its Odpowiedz replaces vs_zapisac. The Zapis task is created and run only when that
		/// answer is true.
		/// </summary>
		public virtual void TaskFinalize()
		{
			if (!executionControl.IsActive) return;
			// Begin Action: Naglowek_arkusza_MENU.FinalizeTask
			this.ProgiTN_decyzja = Repository.Provide<IiTN_decyzja>(this);
			this.ProgiTN_decyzja.Run("Zapisać?", this.vs_zapisac);
			this.vs_zapisac = this.ProgiTN_decyzja.Odpowiedz;
			ProcessKeys(true);
			if ( this.vs_zapisac ) {
				this.TaskZapis = Zapis.Provide(this);
				this.TaskZapis.Run();
				ProcessKeys(true);
			}
			// End Action: Naglowek_arkusza_MENU.FinalizeTask
			executionControl.IsActive = false;
		}

		/// <summary>
		/// Hides recordInitControl and clears FinalizeRecord, which re-arms RowFinalize for the row
		/// just loaded.
		/// </summary>
		public virtual void RowInitialize()
		{
			this.recordInitControl.Visible = false;
			this.executionControl.FinalizeRecord = false;
			ProcessKeys(true);
		}

		/// <summary>
		/// FinalizeRecord makes this run at most once per loaded row: the first call sets it, and
		/// later calls return at once until RowInitialize clears it. Both Terminate and RowLoadData
		/// call it, so without the flag a row could be written twice.
		/// </summary>
		public virtual void RowFinalize()
		{
			if ( executionControl.FinalizeRecord ) return;
			executionControl.FinalizeRecord = true;
			ProcessKeys(true);
			// Begin Action: Naglowek_arkusza_MENU.Row-Finalize
			if ( this.executionControl.IsUpdateMode ) {
				this.tableNagInwLink0.Update();
				this.tableRodzInwLink16.Update();
				this.tableAMParAmorLink43.Update();
			}
			if ( this.executionControl.IsCreateMode ) {
				this.tableNagInwLink0.Update();
				this.tableRodzInwLink16.Update();
				this.tableAMParAmorLink43.Update();
			}
			// End Action: Naglowek_arkusza_MENU.Row-Finalize
		}

		/// <summary>
		/// Passes vOK.Tak_Nie_P to the OK program and stores its RET_BylOK.Tak_Nie_P result back in
		/// vOK.
		/// </summary>
		public virtual void EventCustomActivationUser_Action_20()
		{
			this.ProgNacisnietoButtonOK = Repository.Provide<INacisnietoButtonOK>(this);
			this.ProgNacisnietoButtonOK.Run(this.vOK.Tak_Nie_P);
			this.vOK.Tak_Nie_P = this.ProgNacisnietoButtonOK.RET_BylOK.Tak_Nie_P;
			ProcessKeys(true);
			ProcessKeys(true);
		}

		/// <summary>
		/// Hands EventDefs.KeyEsc to the PlusiNacisnij_klawisz program; nothing is read back from
		/// it.
		/// </summary>
		public virtual void EventCustomActivationUser_Action_19()
		{
			this.ProgPlusiNacisnij_klawisz = Repository.Provide<IPlusiNacisnij_klawisz>(this);
			this.ProgPlusiNacisnij_klawisz.Run(EventDefs.KeyEsc);
			ProcessKeys(true);
			ProcessKeys(true);
		}

		/// <summary>
		/// Sets up each table link in the same order: choose columns, create the table, set a WHERE
		/// filter with named parameters, order by the link's key 1, and keep the resulting data
		/// source. The filters use only the ...Min parameters. DataInitialize supplies the matching
		/// ...Max values as well, with the same value.
		/// </summary>
		private void InitDatabase()
		{
			this.tableNagInwLink0.SetFields("Rok,Mies,SyPoSpis");
			this.tableNagInwLink0.CreateTable();
			this.tableNagInwLink0.SetWhereFilter("(Rok = @RokMin) AND (Mies = @MiesMin) AND (SyPoSpis = @SyPoSpisMin)");
			this.tableNagInwLink0.SetOrder(this.tableNagInwLink0.GetKey(1, true));
			this.DataSource0tableNagInw = this.tableNagInwLink0.GetSource();
			this.tableRodzInwLink16.SetFields("Rok,SyRoInw,NaRoInw");
			this.tableRodzInwLink16.CreateTable();
			this.tableRodzInwLink16.SetWhereFilter("(Rok = @RokMin) AND (SyRoInw = @SyRoInwMin)");
			this.tableRodzInwLink16.SetOrder(this.tableRodzInwLink16.GetKey(1, true));
			this.DataSource16tableRodzInw = this.tableRodzInwLink16.GetSource();
			// The column name Okres_obrot. contains a dot, so it is wrapped in square brackets in
			// both the field list and the filter.
			this.tableAMParAmorLink43.SetFields("[Okres_obrot.],ROK,MIES");
			this.tableAMParAmorLink43.CreateTable();
			this.tableAMParAmorLink43.SetWhereFilter("([Okres_obrot.] = @Okres_obrotMin)");
			this.tableAMParAmorLink43.SetOrder(this.tableAMParAmorLink43.GetKey(1, true));
			this.DataSource43tableAMParAmor = this.tableAMParAmorLink43.GetSource();
		}

		/// <summary>
		/// Builds the ExecutionControl and attaches PerformGUI as the GUI flow, InitializeForm as
		/// the form initializer and Terminate as the terminator. Change handlers are subscribed
		/// before the dialog is shown.
		/// </summary>
		public virtual void Run()
		{
			executionControl = new ExecutionControl('M', true, true, true, true);
			executionControl.Flow = new GUIFlowControl(PerformGUI);
			executionControl.FormInitMethod = new ExecutionControl.NonparametricMethod(InitializeForm);
			executionControl.TerminateMethod = new ExecutionControl.NonparametricMethod(Terminate);
			this.RegisterUpdateHandlers();
			executionControl.ShowDialog(this);
		}

		/// <summary>
		/// IsTerminating guards against re-entry. OnClosed calls Terminate, and Terminate reaches
		/// Close through CloseForm. Order matters: RowFinalize writes the table links before
		/// TaskFinalize asks about saving and may run Zapis. Only then are sub-programs terminated,
		/// handlers removed and the form closed.
		/// </summary>
		public virtual void Terminate()
		{
			if (executionControl.IsTerminating) return;
			executionControl.IsTerminating = true;
			this.RowFinalize();
			this.TaskFinalize();
			// Each task or sub-program field is terminated only if it was created; fields never
			// provided stay null and are skipped.
			if (TaskOdczyt != null) TaskOdczyt.Terminate();
			if (TaskZapis != null) TaskZapis.Terminate();
			if (ProgPlusDaj_Rok_ZENREREX != null) ProgPlusDaj_Rok_ZENREREX.Terminate();
			if (ProgiTN_decyzja != null) ProgiTN_decyzja.Terminate();
			if (ProgPlusSRodzInw_SL != null) ProgPlusSRodzInw_SL.Terminate();
			if (ProgNacisnietoButtonOK != null) ProgNacisnietoButtonOK.Terminate();
			if (ProgPlusiNacisnij_klawisz != null) ProgPlusiNacisnij_klawisz.Terminate();
			executionControl.IsActive = false;
			this.UnregisterUpdateHandlers();
			this.CloseForm();
			// After the data sources are set to null, DataInitialize's null checks would skip all
			// three tables if it ran again. Identities are reset so no link keeps the last row's
			// identity.
			this.DataSource0tableNagInw = null;
			this.tableNagInwLink0.ResetIdentity();
			this.DataSource16tableRodzInw = null;
			this.tableRodzInwLink16.ResetIdentity();
			this.DataSource43tableAMParAmor = null;
			this.tableAMParAmorLink43.ResetIdentity();
		}

		/// <summary>
		/// Sets IsOnClosed before Terminate, so CloseForm does not call Close again on a form that
		/// is already closing. Focus then returns to the parent before the base handler runs.
		/// </summary>
		protected override void OnClosed(EventArgs e)
		{
			executionControl.IsOnClosed = true;
			Terminate();
			Runtime.FocusParent(this);
			base.OnClosed(e);
		}

		/// <summary>
		/// Closes the forms of any created sub-programs first. This form is closed only when it is
		/// visible and not already inside OnClosed.
		/// </summary>
		public virtual void CloseForm()
		{
			if (this.TaskOdczyt != null) this.TaskOdczyt.CloseForm();
			if (this.TaskZapis != null) this.TaskZapis.CloseForm();
			if (this.ProgPlusDaj_Rok_ZENREREX != null) this.ProgPlusDaj_Rok_ZENREREX.CloseForm();
			if (this.ProgiTN_decyzja != null) this.ProgiTN_decyzja.CloseForm();
			if (this.ProgPlusSRodzInw_SL != null) this.ProgPlusSRodzInw_SL.CloseForm();
			if (this.ProgNacisnietoButtonOK != null) this.ProgNacisnietoButtonOK.CloseForm();
			if (this.ProgPlusiNacisnij_klawisz != null) this.ProgPlusiNacisnij_klawisz.CloseForm();
			if (this.Visible && !executionControl.IsOnClosed) Close();
		}

		/// <summary>
		/// A click on the form while it is active puts focus back on the current control.
		/// </summary>
		private void Naglowek_arkusza_MENU_Click(Object sender, System.EventArgs e)
		{
			if ( executionControl.IsActive ) executionControl.FocusCurrent();
		}

		/// <summary>
		/// Loads row RowNumber. It finalizes the previously loaded row unless CurrentDataRow is -1,
		/// reads data with BindControls off, and records the new row number. On success it binds
		/// the controls, clears dirty flags, runs RowInitialize and binds again. Keys are disabled
		/// for the whole load and re-enabled on both exit paths.
		/// </summary>
		public virtual Boolean RowLoadData(Int32 RowNumber)
		{
			executionControl.DisableKeys = true;
			// Record 1: Schliesst den alten Datenbankeintrag ab.
			if ( executionControl.CurrentDataRow != -1 ) this.RowFinalize();
			executionControl.BindControls = false;
			Boolean ReturnCode = DataInitialize(RowNumber);
			// Record 1: Aktualisiert CurrentDataRow als Merker fuer Record 1 und 2.
			executionControl.CurrentDataRow = RowNumber;
			Boolean LocalCancel = false;
			executionControl.BindControls = true;
			if ( ReturnCode && !LocalCancel ) {
				// BindControls runs before ResetDirty and again after RowInitialize, so the screen
				// shows the loaded values and then any change RowInitialize made.
				this.BindControls();
				ResetDirty();
				executionControl.DisableKeys = false;
				this.RowInitialize();
				this.BindControls();
				return true;
			}
			// On this path RowInitialize is not called, so FinalizeRecord is not cleared, but
			// dirty flags are still reset and keys re-enabled.
			ResetDirty();
			executionControl.DisableKeys = false;
			return false;
		}

		/// <summary>
		/// Handlers are removed for the whole load, so assigning loaded or default values does not
		/// fire BindControls or the Update_ handlers; they are added back before returning. Each
		/// link's identity is reset first, so no link keeps an identity from the previous row.
		/// </summary>
		private Boolean DataInitialize(Int32 RowNumber)
		{
			UnregisterUpdateHandlers();
			this.tableNagInwLink0.ResetIdentity();
			this.tableRodzInwLink16.ResetIdentity();
			this.tableAMParAmorLink43.ResetIdentity();
			if ( this.DataSource0tableNagInw != null ) {
				// Min and Max get the same prepared value, so the filter matches one exact key.
				// The year and month come from tableAMParAmorLink43, which is read further down in
				// this method. This query therefore uses the ROK and MIES still held from before
				// this call, for example 0 and 0 if the previous load found no AMParAmor row.
				this.DataSource0tableNagInw.AddQuery("RokMin", this.tableNagInwLink0.PrepareRok(this.tableAMParAmorLink43.ROK));
				this.DataSource0tableNagInw.AddQuery("RokMax", this.tableNagInwLink0.PrepareRok(this.tableAMParAmorLink43.ROK));
				this.DataSource0tableNagInw.AddQuery("MiesMin", this.tableNagInwLink0.PrepareMies(this.tableAMParAmorLink43.MIES));
				this.DataSource0tableNagInw.AddQuery("MiesMax", this.tableNagInwLink0.PrepareMies(this.tableAMParAmorLink43.MIES));
				// The third key of this filter comes from the parent form's v_SyPoSpis.
				this.DataSource0tableNagInw.AddQuery("SyPoSpisMin", this.tableNagInwLink0.PrepareSyPoSpis(this.parent.v_SyPoSpis.SySlownik));
				this.DataSource0tableNagInw.AddQuery("SyPoSpisMax", this.tableNagInwLink0.PrepareSyPoSpis(this.parent.v_SyPoSpis.SySlownik));
				this.DataSource0tableNagInw.ReinitSource();
			}
			if ( this.DataSource0tableNagInw != null ) {
				// Only the first row is read. With no match, the link's columns are set to 0 and
				// empty strings, so no values from an earlier row remain.
				if ( this.DataSource0tableNagInw.HasRow(0) ) {
					DataRowView row = this.DataSource0tableNagInw.ReadRow(0);
					this.tableNagInwLink0.ReadIdentity(row);
					this.tableNagInwLink0.ReadRok(row);
					this.tableNagInwLink0.ReadMies(row);
					this.tableNagInwLink0.ReadSyPoSpis(row);
				}
				else {
					this.tableNagInwLink0.ResetIdentity();
					this.tableNagInwLink0.Rok.Rok = 0;
					this.tableNagInwLink0.Mies.Miesiac = 0;
					this.tableNagInwLink0.SyPoSpis.SySlownik = "";
				}
			}
			if ( this.DataSource16tableRodzInw != null ) {
				// This link is filtered by the year in v_Rok_S, set in TaskInitialize, and by the
				// key held in v_RoInw.
				this.DataSource16tableRodzInw.AddQuery("RokMin", this.tableRodzInwLink16.PrepareRok(this.v_Rok_S.Rok));
				this.DataSource16tableRodzInw.AddQuery("RokMax", this.tableRodzInwLink16.PrepareRok(this.v_Rok_S.Rok));
				this.DataSource16tableRodzInw.AddQuery("SyRoInwMin", this.tableRodzInwLink16.PrepareSyRoInw(this.v_RoInw.SySlownik));
				this.DataSource16tableRodzInw.AddQuery("SyRoInwMax", this.tableRodzInwLink16.PrepareSyRoInw(this.v_RoInw.SySlownik));
				this.DataSource16tableRodzInw.ReinitSource();
			}
			if ( this.DataSource16tableRodzInw != null ) {
				if ( this.DataSource16tableRodzInw.HasRow(0) ) {
					DataRowView row = this.DataSource16tableRodzInw.ReadRow(0);
					this.tableRodzInwLink16.ReadIdentity(row);
					this.tableRodzInwLink16.ReadRok(row);
					this.tableRodzInwLink16.ReadSyRoInw(row);
					this.tableRodzInwLink16.ReadNaRoInw(row);
					// v_jest_RodzInw records whether a matching row was found. For example, a
					// v_RoInw key with no row for that year leaves it false, with an empty key and
					// name in the link.
					this.v_jest_RodzInw = true;
				}
				else {
					this.tableRodzInwLink16.ResetIdentity();
					this.tableRodzInwLink16.Rok.Rok = 0;
					this.tableRodzInwLink16.SyRoInw.SySlownik = "";
					this.tableRodzInwLink16.NaRoInw.Nazwa = "";
					this.v_jest_RodzInw = false;
				}
			}
			if ( this.DataSource43tableAMParAmor != null ) {
				// Okres_obrot is matched against the v_Rok_S year. The ROK and MIES read from the
				// matching row are the values the next DataInitialize call uses to filter
				// tableNagInwLink0.
				this.DataSource43tableAMParAmor.AddQuery("Okres_obrotMin", this.tableAMParAmorLink43.PrepareOkres_obrot(this.v_Rok_S.Rok));
				this.DataSource43tableAMParAmor.AddQuery("Okres_obrotMax", this.tableAMParAmorLink43.PrepareOkres_obrot(this.v_Rok_S.Rok));
				this.DataSource43tableAMParAmor.ReinitSource();
			}
			if ( this.DataSource43tableAMParAmor != null ) {
				if ( this.DataSource43tableAMParAmor.HasRow(0) ) {
					DataRowView row = this.DataSource43tableAMParAmor.ReadRow(0);
					this.tableAMParAmorLink43.ReadIdentity(row);
					this.tableAMParAmorLink43.ReadOkres_obrot(row);
					this.tableAMParAmorLink43.ReadROK(row);
					this.tableAMParAmorLink43.ReadMIES(row);
				}
				else {
					this.tableAMParAmorLink43.ResetIdentity();
					this.tableAMParAmorLink43.Okres_obrot = 0;
					this.tableAMParAmorLink43.ROK = 0;
					this.tableAMParAmorLink43.MIES = 0;
				}
			}
			this.RegisterUpdateHandlers();
			return true;
		}

	}
}
