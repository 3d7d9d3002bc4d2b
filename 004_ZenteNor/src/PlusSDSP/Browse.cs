/*
 * Shows a scrollable grid of rows from a table filtered by a year and an optional KRST range, with
 * the two names from a linked KRST table for the current row shown underneath. Provide hands out
 * one shared form. Run builds the ExecutionControl, and its InitializeForm callback builds the
 * queries and fills TableBrowse. Moving between rows goes RowLoadData, then DataInitialize, then
 * BindControls, which copies the tableAMSDSP and tableAMSKRSTLink7 buffers into the controls. Keys
 * and button clicks are queued in Keyboard and dispatched by ProcessKeys to sibling tasks, grid
 * navigation or teardown; teardown runs through Terminate, CloseForm and OnClosed.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.UI;

using KMPRuntime.Attribute;
using ZenteNor.AllPrograms;

namespace ZenteNor.PlusSDSP
{
	/// <summary>
	/// The form has two modes, chosen by the parent's P_Slownik flag: plain browsing, or picking a
	/// row whose KRST and DSP are written back to the parent.
	/// </summary>
	public class Browse : System.Windows.Forms.Form
	{
		/// <summary>
		/// The owning program: it supplies v0_Rok, v0_klucz, PAR_Rok and the P_Range and P_Slownik
		/// flags, and it receives RET_SKRST and RET_SDSP when a row is picked.
		/// </summary>
		[ParentProgram(false, true)]
		public PlusSDSP parent;

		/// <summary>
		/// Set only by InitDatabase and cleared by ResetData; DataInitialize reports no row while
		/// it is null.
		/// </summary>
		public KMPRuntime.Database.DataEngine DataSourcetableAMSDSP;

		/// <summary>
		/// Created once by InitDatabase and re-queried for each row with that row's year and KRST,
		/// so it holds at most the one linked row that is wanted.
		/// </summary>
		private KMPRuntime.Database.DataEngine DataSource7tableAMSKRST;

		/// <summary>
		/// Buffer for the current grid row; ResetData replaces this object, so the event handlers
		/// must be unhooked from the old instance and hooked onto the new one.
		/// </summary>
		public RalsaDex.TableAMSDSP tableAMSDSP = new RalsaDex.TableAMSDSP();

		/// <summary>
		/// Buffer for the linked KRST row whose Nazwa1 and Nazwa2 fill the two read-only editors
		/// under the grid.
		/// </summary>
		public RalsaDex.TableAMSKRST tableAMSKRSTLink7 = new RalsaDex.TableAMSKRST();

		/// <summary>
		/// Null until Run creates it, which is why BindControls checks for null before doing
		/// anything.
		/// </summary>
		public KMPRuntime.Flow.ExecutionControl executionControl;

		/// <summary>
		/// Rebuilt by RegisterFields each time the table buffers are replaced, so it always points
		/// at the current objects.
		/// </summary>
		public KMPRuntime.Lang.FieldStack reflect;

		/// <summary>
		/// Stays false until RowInitialize enters a row; TaskFinalize reads false to mean that no
		/// row was ever shown.
		/// </summary>
		public bool field_v_sa_rekordy;

		public bool isDirty_v_sa_rekordy;

		private const string format_v_sa_rekordy = "X";

		/// <summary>
		/// The one shared instance handed out by Provide; OnClosed clears it, so the next Provide
		/// call builds a new form.
		/// </summary>
		private static Browse singleton;

		/// <summary>
		/// Each child task or program is kept in a field so that ProcessKeys, Terminate and
		/// CloseForm can forward keys, shutdown and close to it.
		/// </summary>
		public ZenteNor.PlusSDSP.Edycja TaskEdycja;

		public ZenteNor.PlusSDSP.Usun TaskUsun;

		public ZenteNor.PlusSDSP.Drukuj TaskDrukuj;

		public ZenteNor.PlusSDSP.Klucz TaskKlucz;

		public ZenteNor.PlusSDSP.Szukaj TaskSzukaj;

		public ZenteNor.AllPrograms.IPlusiNacisnij_klawisz ProgPlusiNacisnij_klawisz;

		public ZenteNor.AllPrograms.IStAmor ProgStAmor;

		private EventHandler eventUpdateHandler_v_sa_rekordy;

		/// <summary>
		/// Here parent stays null; it must be set before Run, because the handlers, queries and
		/// bindings all read it.
		/// </summary>
		public Browse()
		{
			InitializeComponent();
			RegisterFields();
			// Set after RegisterFields so the grid can call back into this form when it changes
			// row.
			TableBrowse.parentTask = this;
		}

		public Browse(PlusSDSP parentControl)
		{
			InitializeComponent();
			parent = parentControl;
			RegisterFields();
			TableBrowse.parentTask = this;
		}

		public virtual string Formatv_sa_rekordy
		{
			get
			{
				return "X";
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool v_sa_rekordy
		{
			get
			{
				return field_v_sa_rekordy;
			}
			set
			{
				// Fires only on a real change: setting true twice in a row marks the field dirty
				// and raises eventUpdate once.
				if (field_v_sa_rekordy != value)
				{
					field_v_sa_rekordy = value;
					isDirty_v_sa_rekordy = true;

					// The handler is BindControls, hooked up in RegisterUpdateHandlers, so a
					// change shows up on screen at once.
					if (eventUpdateHandler_v_sa_rekordy != null)
						eventUpdateHandler_v_sa_rekordy(this, null);
				}
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string v_sa_rekordy_String
		{
			get
			{
			// Converts with the same "X" format that Formatv_sa_rekordy reports; the setter goes
			// through v_sa_rekordy, so it also sets the dirty flag and raises the event.
			return Language.Str(v_sa_rekordy, "X");
			}
			set
			{
			v_sa_rekordy = Language.ValBool(value, "X", (string[])null, false);
			}
		}

		public event EventHandler eventUpdate_v_sa_rekordy
		{
			// Synchronized locks on the instance, so adding and removing handlers from different
			// threads cannot lose an update to the delegate.
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				eventUpdateHandler_v_sa_rekordy += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				eventUpdateHandler_v_sa_rekordy -= value;
			}
		}

		/// <summary>
		/// Procedura uzupełniająca 
		/// </summary>
		private void Update_KRSTTableAMSDSP(object sender, EventArgs e)
		{
		// Runs when the main row's KRST changes: it fetches the matching KRST row, then refreshes
		// the controls so the two name editors follow the new code.
		LoadTableRow7tableAMSKRST();
		BindControls();
		}

		private void LoadTableRow7tableAMSKRST()
		{
		// Both bounds get the same value, so the filter matches one exact year and KRST: for KRST
		// 5 and year 2020, KRSTMin and KRSTMax are both 5.
		if (DataSource7tableAMSKRST != null)
		{
		DataSource7tableAMSKRST.AddQuery("RokMin", tableAMSKRSTLink7.PrepareRok(parent.v0_Rok.Rok));
		DataSource7tableAMSKRST.AddQuery("RokMax", tableAMSKRSTLink7.PrepareRok(parent.v0_Rok.Rok));
		DataSource7tableAMSKRST.AddQuery("KRSTMin", tableAMSKRSTLink7.PrepareKRST(tableAMSDSP.KRST));
		DataSource7tableAMSKRST.AddQuery("KRSTMax", tableAMSKRSTLink7.PrepareKRST(tableAMSDSP.KRST));
		DataSource7tableAMSKRST.ReinitSource();
		}
		if (DataSource7tableAMSKRST != null)
		{
		// Only the first matching row is read. When nothing matches, the linked buffer is blanked
		// to 0 and empty names, so the editors clear instead of keeping the old names.
		if (DataSource7tableAMSKRST.HasRow(0))
		{
		DataRowView row = DataSource7tableAMSKRST.ReadRow(0);
		tableAMSKRSTLink7.ReadIdentity(row);
		tableAMSKRSTLink7.ReadRok(row);
		tableAMSKRSTLink7.ReadKRST(row);
		tableAMSKRSTLink7.ReadNazwa1(row);
		tableAMSKRSTLink7.ReadNazwa2(row);
		}
		else
		{
		tableAMSKRSTLink7.ResetIdentity();
		tableAMSKRSTLink7.Rok = 0;
		tableAMSKRSTLink7.KRST = 0;
		tableAMSKRSTLink7.Nazwa1 = "";
		tableAMSKRSTLink7.Nazwa2 = "";
		}
		}
		}

		/// <summary>
		/// Rejestracja procedur wyzwalanych przy uzupełnianiu zmiennej 
		/// </summary>
		private void RegisterUpdateHandlers()
		{
		// KRST is the only main-table field with its own handler, because a change to it must
		// reload the linked row; every other field just refreshes the controls.
		tableAMSDSP.eventUpdate_Rok += new EventHandler(BindControls);
		tableAMSDSP.eventUpdate_KRST += new EventHandler(Update_KRSTTableAMSDSP);
		tableAMSDSP.eventUpdate_DSP += new EventHandler(BindControls);
		tableAMSDSP.eventUpdate_NaDSP += new EventHandler(BindControls);

		eventUpdate_v_sa_rekordy += new EventHandler(BindControls);

		tableAMSKRSTLink7.eventUpdate_Rok += new EventHandler(BindControls);
		tableAMSKRSTLink7.eventUpdate_KRST += new EventHandler(BindControls);
		tableAMSKRSTLink7.eventUpdate_Nazwa1 += new EventHandler(BindControls);
		tableAMSKRSTLink7.eventUpdate_Nazwa2 += new EventHandler(BindControls);
		// The parent's P_Slownik and P_Range flags decide whether ButtonPobierz and Button_Rodzaje
		// are shown, so changes to them also refresh the controls.
		parent.eventUpdate_P_Slownik += new EventHandler(BindControls);
		parent.eventUpdate_P_Range += new EventHandler(BindControls);
		}

		/// <summary>
		/// Wyrejestrowanie procedur wyzwalanych przy uzupełnianiu zmiennej 
		/// </summary>
		private void UnregisterUpdateHandlers()
		{
		// A fresh EventHandler for the same method on the same target compares equal to the one
		// that was added, so these lines remove the registered handlers.
		tableAMSDSP.eventUpdate_Rok -= new EventHandler(BindControls);
		tableAMSDSP.eventUpdate_KRST -= new EventHandler(Update_KRSTTableAMSDSP);
		tableAMSDSP.eventUpdate_DSP -= new EventHandler(BindControls);
		tableAMSDSP.eventUpdate_NaDSP -= new EventHandler(BindControls);

		eventUpdate_v_sa_rekordy -= new EventHandler(BindControls);

		tableAMSKRSTLink7.eventUpdate_Rok -= new EventHandler(BindControls);
		tableAMSKRSTLink7.eventUpdate_KRST -= new EventHandler(BindControls);
		tableAMSKRSTLink7.eventUpdate_Nazwa1 -= new EventHandler(BindControls);
		tableAMSKRSTLink7.eventUpdate_Nazwa2 -= new EventHandler(BindControls);
		parent.eventUpdate_P_Slownik -= new EventHandler(BindControls);
		parent.eventUpdate_P_Range -= new EventHandler(BindControls);
		}

		/// <summary>
		/// Rejestracja zmiennych na stosie przeglądania zmiennych 
		/// </summary>
		private void RegisterFields()
		{
		// The stack is created anew on each call, so after ResetData it points at the new table
		// objects rather than the old ones.
		reflect = new FieldStack(this, false);
		tableAMSDSP.RegisterRok(reflect);
		tableAMSDSP.RegisterKRST(reflect);
		tableAMSDSP.RegisterDSP(reflect);
		tableAMSDSP.RegisterNaDSP(reflect);

		// The first setter goes through the property, which sets the dirty flag and raises the
		// event; the second writes the backing field directly and does neither.
		reflect.Register("v-sa rekordy", null, typeof(bool), new FieldStack.GetValue(delegate { return v_sa_rekordy; }), new FieldStack.SetValue(delegate (object val) { v_sa_rekordy = (bool)val; }), new FieldStack.SetValue(delegate (object val) { field_v_sa_rekordy = (bool)val; }), new FieldStack.IsDirty(delegate() { return isDirty_v_sa_rekordy; }));

		tableAMSKRSTLink7.RegisterRok(reflect);
		tableAMSKRSTLink7.RegisterKRST(reflect);
		tableAMSKRSTLink7.RegisterNazwa1(reflect);
		tableAMSKRSTLink7.RegisterNazwa2(reflect);
		}

		/// <summary>
		/// Kasowanie znaczników modyfikacji na wszystkich polach 
		/// </summary>
		private void ResetDirty()
		{
		// Clears the form's own flag and the flags in both table buffers, so IsDirty then reports
		// false until something is edited again.
		isDirty_v_sa_rekordy = false;

		tableAMSDSP.ResetDirty();
		tableAMSKRSTLink7.ResetDirty();
		}

		/// <summary>
		/// Sprawdzenie czy pola zostały zmodyfikowane 
		/// </summary>
		private bool IsDirty()
		{
		// Because of the short-circuit ||, once one flag is true the later IsDirty calls on the
		// tables are not made.
		bool fieldChanged = false;
		fieldChanged = fieldChanged || isDirty_v_sa_rekordy;

		fieldChanged = fieldChanged || tableAMSDSP.IsDirty();
		fieldChanged = fieldChanged || tableAMSKRSTLink7.IsDirty();
		return fieldChanged;
		}

		public static Browse Provide(PlusSDSP parentControl)
		{
			// A new form is built when none exists, when Runtime.CheckParent returns true, or when
			// the shared form is hidden; otherwise the shown form is reused.
			if (singleton == null || Runtime.CheckParent(singleton, singleton.parent, parentControl) || !singleton.Visible)
			{
				// Only reached for a visible form that is being replaced; it is closed first so
				// that two copies are never open.
				if (singleton != null && singleton.Visible)
					singleton.Close();
				singleton = new Browse(parentControl);
			}
			else
			{
				// The reused form is enabled again, given the new parent and emptied with
				// ResetData instead of being rebuilt.
				singleton.Enabled = true;
				singleton.parent = parentControl;
				singleton.ResetData();
			}
			return singleton;
		}

		/// <summary>
		/// Wyczyszczenie pól formatki 
		/// </summary>
		private void ResetData()
		{
		// Shows the cursor-park control again, which RowInitialize hid when the last row was
		// entered.
		recordInitControl.Visible = true;

		// Handlers must be removed before the buffers are replaced; removing them afterwards would
		// leave them attached to the discarded objects.
		UnregisterUpdateHandlers();

		tableAMSDSP = new RalsaDex.TableAMSDSP();
		tableAMSKRSTLink7 = new RalsaDex.TableAMSKRST();
		field_v_sa_rekordy = false;
		DataSourcetableAMSDSP = null;
		DataSource7tableAMSKRST = null;
		ResetDirty();

		// The grid is pointed at this form again before its own reset, because the grid may call
		// back into the form.
		TableBrowse.parentTask = this;
		TableBrowse.ResetData();

		// Hooks the handlers and rebuilds the field stack on the new buffers, in the same way Run
		// and the constructor do for a fresh form.
		RegisterUpdateHandlers();
		RegisterFields();
		}

		public virtual void TaskFinalize()
		{
		// Runs at most once for each activation, because IsActive is cleared at the end.
		if (! executionControl.IsActive)
		return;

		// When no row was ever entered (an empty result or a failed load), the Edycja task is
		// started in its default mode before the browse ends.
		if (!(v_sa_rekordy))
		{
		if (TaskEdycja != null)
		TaskEdycja.Terminate();
		TaskEdycja = ZenteNor.PlusSDSP.Edycja.Provide(this);

		TaskEdycja.Run();
		ProcessKeys(true);
		}

		executionControl.IsActive = false;
		}

		/// <summary>
		/// Wejście do edycji rekordu 
		/// </summary>
		public virtual void RowInitialize()
		{
		// Clearing FinalizeRecord lets the next RowFinalize call run for this row.
		executionControl.FinalizeRecord = false;
		recordInitControl.Visible = false;
		// Marks that a row has been entered; TaskFinalize checks this flag.
		v_sa_rekordy = true;
		ProcessKeys(true);
		}

		/// <summary>
		/// Wyjście z rekordu 
		/// </summary>
		public virtual void RowFinalize()
		{
		// FinalizeRecord guards against a second finalize of the same row, for example when both a
		// Select event and Terminate call this method.
		if (executionControl.FinalizeRecord)
		return;

		executionControl.FinalizeRecord = true;

		// Values are returned to the parent only when Enter was the last key, so leaving a row any
		// other way does not pick it.
		if (Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEnter))
		{
		parent.RET_SKRST = (int)tableAMSDSP.KRST;
		parent.RET_SDSP.DSP = tableAMSDSP.DSP;
		}

		ProcessKeys(true);

		// The buffers are written back according to the execution mode: Update when in update
		// mode, Insert of the main row when in create mode.
		if (executionControl.IsUpdateMode)
		{
		tableAMSDSP.Update();
		tableAMSKRSTLink7.Update();
		}

		if (executionControl.IsCreateMode)
		{
		tableAMSDSP.Insert();
		tableAMSKRSTLink7.Update();
		}
		}

		public virtual bool EventCustomActivationUser_Action_20_21()
		{
		// Returns false when P_Range is off, so ProcessKeys treats the key or event as not handled
		// and passes it on.
		if (!(parent.P_Range))
		return false;

		// The program is fetched from the class repository each time and run with KeyEsc; the two
		// ProcessKeys calls then handle any keys it queued.
		ProgPlusiNacisnij_klawisz = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiNacisnij_klawisz>(this);
		ProgPlusiNacisnij_klawisz.Run(EventDefs.KeyEsc);
		ProcessKeys(true);
		ProcessKeys(true);

		return true;
		}

		public virtual bool EventCustomKeyLeft_21()
		{
		if (!(parent.P_Range))
		return false;

		ProgPlusiNacisnij_klawisz = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiNacisnij_klawisz>(this);
		ProgPlusiNacisnij_klawisz.Run(EventDefs.KeyEsc);
		ProcessKeys(true);
		ProcessKeys(true);
		return true;
		}

		public virtual void EventCustomActivationUser_Action_19()
		{
		// Runs StAmor with the parent's PAR_Rok year and the current row's KRST and DSP, then
		// copies its P_RangeOd and P_RangeDo results back into tableAMSDSP.KRST one after the
		// other.
		ProgStAmor = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IStAmor>(this);
		ProgStAmor.Run(new int?(parent.PAR_Rok.Rok), new int?((int)tableAMSDSP.KRST), tableAMSDSP.DSP, new decimal?(0), new decimal?(0), new decimal?(0), new bool?(false), new bool?(true), new int?((int)tableAMSDSP.KRST), new int?((int)tableAMSDSP.KRST));
		tableAMSDSP.KRST=(long)ProgStAmor.P_RangeOd; 
		tableAMSDSP.KRST=(long)ProgStAmor.P_RangeDo; 
		ProcessKeys(true);
		ProcessKeys(true);
		}

		public virtual void EventCustomKeyRight()
		{
		ProgStAmor = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IStAmor>(this);
		ProgStAmor.Run(new int?(parent.PAR_Rok.Rok), new int?((int)tableAMSDSP.KRST), tableAMSDSP.DSP, new decimal?(0), new decimal?(0), new decimal?(0), new bool?(false), new bool?(true), new int?((int)tableAMSDSP.KRST), new int?((int)tableAMSDSP.KRST));
		tableAMSDSP.KRST=(long)ProgStAmor.P_RangeOd; 
		tableAMSDSP.KRST=(long)ProgStAmor.P_RangeDo;

		ProcessKeys(true);
		ProcessKeys(true);
		}

		public virtual void EventCustomActivationUser_Action_9()
		{
		// Any earlier Klucz task is terminated before Provide returns the one to run, so that only
		// one is active at a time.
		if (TaskKlucz != null)
		TaskKlucz.Terminate();
		TaskKlucz = ZenteNor.PlusSDSP.Klucz.Provide(this);

		TaskKlucz.Run();
		ProcessKeys(true);
		ProcessKeys(true);
		}

		public virtual void EventCustomKeyF9()
		{
		if (TaskKlucz != null)
		TaskKlucz.Terminate();
		TaskKlucz = ZenteNor.PlusSDSP.Klucz.Provide(this);

		TaskKlucz.Run();
		ProcessKeys(true);
		ProcessKeys(true);
		}

		public virtual void EventCustomActivationUser_Action_7()
		{
		// Uses the same terminate, Provide and Run pattern for the Szukaj task.
		if (TaskSzukaj != null)
		TaskSzukaj.Terminate();
		TaskSzukaj = ZenteNor.PlusSDSP.Szukaj.Provide(this);

		TaskSzukaj.Run();
		ProcessKeys(true);
		ProcessKeys(true);
		}

		public virtual void EventCustomKeyF7()
		{
		if (TaskSzukaj != null)
		TaskSzukaj.Terminate();
		TaskSzukaj = ZenteNor.PlusSDSP.Szukaj.Provide(this);

		TaskSzukaj.Run();
		ProcessKeys(true);
		ProcessKeys(true);
		}

		public virtual void EventCustomActivationUser_Action_6()
		{
		// Uses the same terminate, Provide and Run pattern for the Drukuj task.
		if (TaskDrukuj != null)
		TaskDrukuj.Terminate();
		TaskDrukuj = ZenteNor.PlusSDSP.Drukuj.Provide(this);

		TaskDrukuj.Run();
		ProcessKeys(true);
		ProcessKeys(true);
		}

		public virtual void EventCustomKeyF6()
		{
		if (TaskDrukuj != null)
		TaskDrukuj.Terminate();
		TaskDrukuj = ZenteNor.PlusSDSP.Drukuj.Provide(this);

		TaskDrukuj.Run();
		ProcessKeys(true);
		ProcessKeys(true);
		}

		public virtual void EventCustomActivationUser_Action_3()
		{
		// Unlike the other tasks, Usun is not terminated first; the form returned by Provide is
		// run directly.
		TaskUsun=ZenteNor.PlusSDSP.Usun.Provide(this);
		TaskUsun.Run(); 
		ProcessKeys(true);
		ProcessKeys(true);
		}

		public virtual void EventCustomKeyF3()
		{
		TaskUsun=ZenteNor.PlusSDSP.Usun.Provide(this);
		TaskUsun.Run(); 
		ProcessKeys(true);
		ProcessKeys(true);
		}

		public virtual void EventCustomActivationUser_Action_5()
		{
		if (TaskEdycja != null)
		TaskEdycja.Terminate();
		TaskEdycja = ZenteNor.PlusSDSP.Edycja.Provide(this);
		// Edycja is run with true here (event 5, key F5), while event 4 and key F4 call Run with
		// no argument.
		TaskEdycja.Run(true); 
		ProcessKeys(true);
		ProcessKeys(true);
		}

		public virtual void EventCustomKeyF5()
		{
		if (TaskEdycja != null)
		TaskEdycja.Terminate();
		TaskEdycja = ZenteNor.PlusSDSP.Edycja.Provide(this);
		TaskEdycja.Run(true); 
		ProcessKeys(true);
		ProcessKeys(true);
		}

		public virtual void EventCustomActivationUser_Action_4()
		{
		if (TaskEdycja != null)
		TaskEdycja.Terminate();
		TaskEdycja = ZenteNor.PlusSDSP.Edycja.Provide(this);
		TaskEdycja.Run(); 
		ProcessKeys(true);
		ProcessKeys(true);
		}

		public virtual void EventCustomKeyF4()
		{
		if (TaskEdycja != null)
		TaskEdycja.Terminate();
		TaskEdycja = ZenteNor.PlusSDSP.Edycja.Provide(this);
		TaskEdycja.Run(); 
		ProcessKeys(true);
		ProcessKeys(true);
		}

		/// <summary>
		/// Przygotowanie zapytań do bazy danych 
		/// </summary>
		private void InitDatabase()
		{
		// Builds the main query from the table's field list, a filter, a sort order and the
		// parent's year and range, then builds the linked query without running it.
		tableAMSDSP.SetFields(@"Rok,KRST,DSP,NaDSP");
		tableAMSDSP.CreateTable();
		// Each KRST bound is skipped when its @...Option parameter is 1, so one query serves both
		// the filtered range and the full list for the year.
		tableAMSDSP.SetWhereFilter(@"(Rok = @RokMin) AND ((@KRSTMinOption = 1) OR ((KRST >= @KRSTMin))) AND ((@KRSTMaxOption = 1) OR ((KRST <= @KRSTMax)))");
		// A custom sort from the execution control takes priority; otherwise the key chosen by the
		// parent's v0_klucz sets the order.
		tableAMSDSP.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableAMSDSP.GetKey(parent.v0_klucz, true));
		DataSourcetableAMSDSP = tableAMSDSP.GetSource();

		if (DataSourcetableAMSDSP != null)
		{
		DataSourcetableAMSDSP.AddQuery("RokMin", tableAMSDSP.PrepareRok(parent.v0_Rok.Rok));
		DataSourcetableAMSDSP.AddQuery("RokMax", tableAMSDSP.PrepareRok(parent.v0_Rok.Rok));
		// The range bounds are passed as options built with Language.CondValue over parent.P_Range
		// and the parent's P_Range_od and P_Range_do values.
		DataSourcetableAMSDSP.AddOption("KRSTMin", tableAMSDSP.PrepareKRST(Language.CondValue(parent.P_Range, parent.P_Range_od)));
		DataSourcetableAMSDSP.AddOption("KRSTMax", tableAMSDSP.PrepareKRST(Language.CondValue(parent.P_Range, parent.P_Range_do)));
		DataSourcetableAMSDSP.InitSource();
		}

		tableAMSKRSTLink7.SetFields(@"Rok,KRST,Nazwa1,Nazwa2");
		tableAMSKRSTLink7.CreateTable();
		tableAMSKRSTLink7.SetWhereFilter(@"(Rok = @RokMin) AND (KRST = @KRSTMin)");
		tableAMSKRSTLink7.SetOrder(tableAMSKRSTLink7.GetKey(1, true));
		// The linked source is only created here; DataInitialize and LoadTableRow7tableAMSKRST
		// fill in its parameters and run it for each row.
		DataSource7tableAMSKRST = tableAMSKRSTLink7.GetSource();
		}

		/// <summary>
		/// Rozpoczęcie przeglądania 
		/// </summary>
		virtual public void Run()
		{
		// The execution control must exist before any other method runs; InitializeForm and
		// Terminate are handed to it as callbacks, and ShowDialog starts the form.
		executionControl = new KMPRuntime.Flow.ExecutionControl('M', true, false, true, true);
		executionControl.Flow = new KMPRuntime.Flow.GUIFlowControl(PerformGUI);
		executionControl.FormInitMethod = new ExecutionControl.NonparametricMethod(InitializeForm);
		executionControl.TerminateMethod = new ExecutionControl.NonparametricMethod(this.Terminate);
		RegisterUpdateHandlers();
		executionControl.ShowDialog(this);
		}

		virtual public void Terminate()
		{
		// The IsTerminating flag stops re-entry, since CloseForm and OnClosed can call Terminate
		// again while it is already running.
		if (executionControl.IsTerminating)
		return;

		executionControl.IsTerminating = true;

		// The current row is saved before shutting down in pick mode, or when an edit left dirty
		// fields.
		if (parent.P_Slownik || (executionControl.IsEditing && IsDirty()))
		RowFinalize();

		TaskFinalize();
		// Each child task and program that was ever opened is terminated, so none stays active
		// after this form goes away.
		if (TaskEdycja != null)
		TaskEdycja.Terminate();
		if (TaskUsun != null)
		TaskUsun.Terminate();
		if (TaskDrukuj != null)
		TaskDrukuj.Terminate();
		if (TaskKlucz != null)
		TaskKlucz.Terminate();
		if (TaskSzukaj != null)
		TaskSzukaj.Terminate();
		if (ProgPlusiNacisnij_klawisz != null)
		ProgPlusiNacisnij_klawisz.Terminate();
		if (ProgStAmor != null)
		ProgStAmor.Terminate();
		// Unhooks the grid's handlers as well as this form's own, so the buffers no longer call
		// back into closed controls.
		TableBrowse.UnregisterUpdateHandlers();

		executionControl.IsActive = false;
		UnregisterUpdateHandlers();
		CloseForm();
		}

		override protected void OnClosed(EventArgs e)
		{
		// Clearing singleton first means Provide builds a new form next time. IsOnClosed stops
		// CloseForm from calling Close a second time while the form is already closing.
		singleton = null;
		executionControl.IsOnClosed = true;

		// When the close started in Terminate, this call returns at once because of IsTerminating.
		Terminate();
		Runtime.FocusParent(this);

		base.OnClosed(e);
		}

		/// <summary>
		/// Closes the forms of the child tasks and programs first, then this form unless it is
		/// already in OnClosed.
		/// </summary>
		virtual public void CloseForm()
		{
		if (TaskEdycja != null)
		TaskEdycja.CloseForm();

		if (TaskUsun != null)
		TaskUsun.CloseForm();

		if (TaskDrukuj != null)
		TaskDrukuj.CloseForm();

		if (TaskKlucz != null)
		TaskKlucz.CloseForm();

		if (TaskSzukaj != null)
		TaskSzukaj.CloseForm();

		if (ProgPlusiNacisnij_klawisz != null)
		ProgPlusiNacisnij_klawisz.CloseForm();

		if (ProgStAmor != null)
		ProgStAmor.CloseForm();

		if (Visible && ! executionControl.IsOnClosed)
			Close();
		}

		/// <summary>
		/// Wznawianie funkcjonowania programu 
		/// </summary>
		private void Browse_Click(object sender, EventArgs e)
		{
			// A click on the form body puts focus back on the current control, but only while the
			// execution is active.
			if (executionControl.IsActive)
				executionControl.FocusCurrent();
		}

		/// <summary>
		/// Przekazanie sterowania do tego programu 
		/// </summary>
		private void Browse_Activated(object sender, EventArgs e)
		{
		// When the form regains focus after its execution has ended, ReinitDialog is called on it
		// again.
		if(!(executionControl.IsActive))
		executionControl.ReinitDialog(this);
		}

		/// <summary>
		/// Przejście do innego wiersza 
		/// </summary>
		virtual public bool RowLoadData(int RowNumber)
		{
			// Keys are held off while the row changes, so queued input cannot act on a half-loaded
			// row.
			executionControl.DisableKeys = true;
			// The outgoing row is finalized only when one was loaded (CurrentDataRow is -1 before
			// the first load), and only in pick mode or when it is dirty.
			if (parent.P_Slownik || (executionControl.IsEditing && IsDirty()))
			if (executionControl.CurrentDataRow != -1)
				RowFinalize();

			// Turning off binding keeps BindControls from pushing partly read buffers into the
			// grid while DataInitialize fills them.
			executionControl.BindControls = false;
			bool rold = DataInitialize(RowNumber);
			// CurrentDataRow is set even when loading fails, so PerformGUI's next step counts on
			// from this index.
			executionControl.CurrentDataRow = RowNumber;
			bool e = false;

			executionControl.BindControls = true;
			// The flag e is always false, so the result depends only on whether DataInitialize
			// found a row.
			if (rold && ! e)
			{
				// Binds, then clears the dirty flags so the values just read do not count as
				// edits, then enters the row and binds again to show the state RowInitialize set.
				BindControls();
				ResetDirty();

				executionControl.DisableKeys = false;
				RowInitialize();
				BindControls();
				return true;
			}
			else
			{
				// A failed load still clears the dirty flags and turns keys back on; false tells
				// PerformGUI that there is no next row.
				ResetDirty();
				executionControl.DisableKeys = false;
				return false;
			}
		}

		/// <summary>
		/// Wczytanie danych z grida 
		/// </summary>
		virtual public bool DataInitialize(int RowNumber)
		{
		// Handlers are removed while values are read, so filling the buffers does not set off a
		// linked reload or a rebind for each field; they are put back on every return path.
		UnregisterUpdateHandlers();

		// A blank record is built only for row 0 in create mode; every other case reads the row
		// from the grid's source.
		if (! executionControl.IsCreateMode || RowNumber != 0)
		{
		tableAMSDSP.ResetIdentity();
		tableAMSKRSTLink7.ResetIdentity();

		// Reports no row when InitDatabase has not run, or when the row index is past the end of
		// the result.
		if (DataSourcetableAMSDSP == null)
		{
			RegisterUpdateHandlers();
			return false;
		}

		if (! DataSourcetableAMSDSP.HasRow(RowNumber))
		{
		RegisterUpdateHandlers();
		return false;
		}

		DataRowView r = DataSourcetableAMSDSP.ReadRow(RowNumber);
		tableAMSDSP.ReadIdentity(r);
		tableAMSDSP.ReadRok(r);
		tableAMSDSP.ReadKRST(r);
		tableAMSDSP.ReadDSP(r);
		tableAMSDSP.ReadNaDSP(r);

		// Looks up the linked KRST row for the year and KRST just read, as
		// LoadTableRow7tableAMSKRST does.
		if (DataSource7tableAMSKRST != null)
		{
		DataSource7tableAMSKRST.AddQuery("RokMin", tableAMSKRSTLink7.PrepareRok(parent.v0_Rok.Rok));
		DataSource7tableAMSKRST.AddQuery("RokMax", tableAMSKRSTLink7.PrepareRok(parent.v0_Rok.Rok));
		DataSource7tableAMSKRST.AddQuery("KRSTMin", tableAMSKRSTLink7.PrepareKRST(tableAMSDSP.KRST));
		DataSource7tableAMSKRST.AddQuery("KRSTMax", tableAMSKRSTLink7.PrepareKRST(tableAMSDSP.KRST));
		DataSource7tableAMSKRST.ReinitSource();
		}

		if (DataSource7tableAMSKRST != null)
		{
		if (DataSource7tableAMSKRST.HasRow(0))
		{
		DataRowView row = DataSource7tableAMSKRST.ReadRow(0);
					tableAMSKRSTLink7.ReadIdentity(row);
					tableAMSKRSTLink7.ReadRok(row);
					tableAMSKRSTLink7.ReadKRST(row);
					tableAMSKRSTLink7.ReadNazwa1(row);
					tableAMSKRSTLink7.ReadNazwa2(row);
		}
		else
		{
		tableAMSKRSTLink7.ResetIdentity();
					tableAMSKRSTLink7.Rok = 0;
					tableAMSKRSTLink7.KRST = 0;
					tableAMSKRSTLink7.Nazwa1 = "";
					tableAMSKRSTLink7.Nazwa2 = "";
		}
		}
		}
		else
		{
		// The blank record has KRST 0, so the linked lookup that follows searches for KRST 0 with
		// the parent's year.
		tableAMSDSP.ResetIdentity();
		tableAMSKRSTLink7.ResetIdentity();

		tableAMSDSP.Rok = 0;
		tableAMSDSP.KRST = 0;
		tableAMSDSP.DSP = "";
		tableAMSDSP.NaDSP = "";

		if (DataSource7tableAMSKRST != null)
		{
		DataSource7tableAMSKRST.AddQuery("RokMin", tableAMSKRSTLink7.PrepareRok(parent.v0_Rok.Rok));
		DataSource7tableAMSKRST.AddQuery("RokMax", tableAMSKRSTLink7.PrepareRok(parent.v0_Rok.Rok));
		DataSource7tableAMSKRST.AddQuery("KRSTMin", tableAMSKRSTLink7.PrepareKRST(tableAMSDSP.KRST));
		DataSource7tableAMSKRST.AddQuery("KRSTMax", tableAMSKRSTLink7.PrepareKRST(tableAMSDSP.KRST));
		DataSource7tableAMSKRST.ReinitSource();
		}

		if (DataSource7tableAMSKRST != null)
		{
		if (DataSource7tableAMSKRST.HasRow(0))
		{
		DataRowView row = DataSource7tableAMSKRST.ReadRow(0);
					tableAMSKRSTLink7.ReadIdentity(row);
					tableAMSKRSTLink7.ReadRok(row);
					tableAMSKRSTLink7.ReadKRST(row);
					tableAMSKRSTLink7.ReadNazwa1(row);
					tableAMSKRSTLink7.ReadNazwa2(row);
		}
		else
		{
		tableAMSKRSTLink7.ResetIdentity();
					tableAMSKRSTLink7.Rok = 0;
					tableAMSKRSTLink7.KRST = 0;
					tableAMSKRSTLink7.Nazwa1 = "";
					tableAMSKRSTLink7.Nazwa2 = "";
		}
		}
		}

		RegisterUpdateHandlers();
		return true;
		}

		/// <summary>
		/// Dispatches one key from the Keyboard buffer, then calls itself to handle the next one,
		/// until the buffer is empty or keys are not accepted.
		/// </summary>
		virtual public bool ProcessKeys(bool sendKeyBack)
		{
		try
		{
		// Open child tasks and programs get the buffer first, before this form takes a key.
		if (TaskUsun != null)
		TaskUsun.ProcessKeys(sendKeyBack);
		if (ProgPlusiNacisnij_klawisz != null)
		ProgPlusiNacisnij_klawisz.ProcessKeys(sendKeyBack);
		if (ProgStAmor != null)
		ProgStAmor.ProcessKeys(sendKeyBack);
		// When the execution control refuses keys for this form, the whole buffer is thrown away
		// rather than left for later.
		if (! executionControl.CanAcceptKeys(this, recordInitControl))
		{
		Keyboard.KeyClear();
		return false;
		}

		executionControl.DisableKeys = true;
		// Peeks first so that an empty buffer returns without removing anything; the key is
		// removed from the buffer only when there is one.
		string KEY = Keyboard.PeekKeyBuffer();

		if (string.IsNullOrEmpty(KEY))
		return false;

		KEY = Keyboard.PoolKeyBuffer();

		// Left counts as consumed only when the P_Range action ran; otherwise it goes on to the
		// later checks and the global handlers.
		if (KEY == EventDefs.KeyLeft)
		if (EventCustomKeyLeft_21())
		KEY = null;
		if (KEY == EventDefs.KeyRght)
		{
		EventCustomKeyRight();
		KEY = null;
		}
		if (KEY == EventDefs.KeyF9)
		{
		EventCustomKeyF9();
		KEY = null;
		}
		if (KEY == EventDefs.KeyF7)
		{
		EventCustomKeyF7();
		KEY = null;
		}
		if (KEY == EventDefs.KeyF6)
		{
		EventCustomKeyF6();
		KEY = null;
		}
		if (KEY == EventDefs.KeyF3)
		{
		EventCustomKeyF3();
		KEY = null;
		}
		if (KEY == EventDefs.KeyF5)
		{
		EventCustomKeyF5();
		KEY = null;
		}
		if (KEY == EventDefs.KeyF4)
		{
		EventCustomKeyF4();
		KEY = null;
		}

		// Each handled branch sets KEY to null, which marks it as consumed so the later branches
		// and the global handler skip it.
		if (Keyboard.IsEventKey(KEY, EventDefs.EventUserAction20))
		if (EventCustomActivationUser_Action_20_21())
		KEY = null;
		if (Keyboard.IsEventKey(KEY, EventDefs.EventUserAction19))
		{
		EventCustomActivationUser_Action_19();
		KEY = null;
		}
		if (Keyboard.IsEventKey(KEY, EventDefs.EventUserAction9))
		{
		EventCustomActivationUser_Action_9();
		KEY = null;
		}
		if (Keyboard.IsEventKey(KEY, EventDefs.EventUserAction7))
		{
		EventCustomActivationUser_Action_7();
		KEY = null;
		}
		if (Keyboard.IsEventKey(KEY, EventDefs.EventUserAction6))
		{
		EventCustomActivationUser_Action_6();
		KEY = null;
		}
		if (Keyboard.IsEventKey(KEY, EventDefs.EventUserAction3))
		{
		EventCustomActivationUser_Action_3();
		KEY = null;
		}
		if (Keyboard.IsEventKey(KEY, EventDefs.EventUserAction5))
		{
		EventCustomActivationUser_Action_5();
		KEY = null;
		}
		if (Keyboard.IsEventKey(KEY, EventDefs.EventUserAction4))
		{
		EventCustomActivationUser_Action_4();
		KEY = null;
		}

		// Main_Program gets the key after the form's own bindings and before the standard events;
		// returning true consumes it.
		if (ZenteNor.Main_Program.Main_Program.This.ProcessKeys(KEY, this))
		KEY = null;

		if (Keyboard.IsEventKey(KEY, EventDefs.EventClose))
		{
		Terminate();
		KEY = null;
		}

		// Cancel and ViewRefresh both rebuild the query and reload the grid; the form ends when
		// the reload reports failure.
		if (Keyboard.IsEventKey(KEY, EventDefs.EventCancel))
		{
		InitDatabase();
		if (!(TableBrowse.ViewRefresh()))
		Terminate();

		KEY = null;
		}
		if (Keyboard.IsEventKey(KEY, EventDefs.EventExit))
		{
		Terminate();
		KEY = null;
		}

		if (Keyboard.IsEventKey(KEY, EventDefs.EventNextRow))
		{
		TableBrowse.NextRow();
		KEY = null;
		}
		if (Keyboard.IsEventKey(KEY, EventDefs.EventNextScreen))
		{
		TableBrowse.NextScreen();
		KEY = null;
		}
		if (Keyboard.IsEventKey(KEY, EventDefs.EventEndTable))
		{
		TableBrowse.LastRow();
		KEY = null;
		}
		if (Keyboard.IsEventKey(KEY, EventDefs.EventPreviousRow))
		{
		TableBrowse.PreviousRow();
		KEY = null;
		}
		if (Keyboard.IsEventKey(KEY, EventDefs.EventPreviousScreen))
		{
		TableBrowse.PreviousScreen();
		KEY = null;
		}
		if (Keyboard.IsEventKey(KEY, EventDefs.EventBeginTable))
		{
		TableBrowse.FirstRow();
		KEY = null;
		}

		// A successful search queues a ViewRefresh and runs Runtime.ProcessKeys so the grid is
		// reloaded.
		if (Keyboard.IsEventKey(KEY, EventDefs.EventLocateaRecord))
		{
		if (executionControl.SearchRecord())
		{
		Keyboard.KeyPut(EventDefs.EventViewRefresh);
		Runtime.ProcessKeys();
		}
		KEY = null;
		}
		if (Keyboard.IsEventKey(KEY, EventDefs.EventLocateNext))
		{
		if (executionControl.SearchNextRecord())
		{
		Keyboard.KeyPut(EventDefs.EventViewRefresh);
		Runtime.ProcessKeys();
		}
		KEY = null;
		}
		if (Keyboard.IsEventKey(KEY, EventDefs.EventDeleteLine))
		{
		// A delete happens only in update mode and after the user confirms; the refresh that
		// follows reloads the grid without the deleted row.
		if (executionControl.IsUpdateMode && UserMessages.AskDelete())
		{
		tableAMSDSP.Delete();
		Keyboard.KeyPut(EventDefs.EventViewRefresh);
		Runtime.ProcessKeys();
		}
		KEY = null;
		}

		if (Keyboard.IsEventKey(KEY, EventDefs.EventViewRefresh))
		{
		InitDatabase();
		if (!(TableBrowse.ViewRefresh()))
		Terminate();

		KEY = null;
		}

		// Select acts only in pick mode: it finalizes the row, which returns KRST and DSP when the
		// last key was Enter, and closes the form.
		if (parent.P_Slownik && Keyboard.IsEventKey(KEY, EventDefs.EventSelect))
		{
		RowFinalize();
		Terminate();
		KEY = null;
		}

		if (Keyboard.IsEventKey(KEY, EventDefs.EventPreviousField))
		{
		if (! Keyboard.AcceptsKey(KEY, ActiveControl))
		Keyboard.SendShiftTabKey();
		KEY = null;
		}
		// When the active control does not take the next-field key, the grid moves to the next row
		// and the method returns true at once, skipping the rest of the drain and the global
		// handler.
		if (Keyboard.IsEventKey(KEY, EventDefs.EventNextField))
		if (! Keyboard.AcceptsKey(KEY, ActiveControl))
		{
		TableBrowse.NextRow();
		return true;
		}
		else
		KEY = null;

		// Any key still not consumed goes to the global handlers; if it survives them and
		// sendKeyBack is set, it is sent back as keystrokes.
		KEY = GlobalEventHandler.HandleGlobalEvents(KEY);

		if (sendKeyBack && KEY != null)
		Keyboard.SendKeys(KEY);
		}
		finally
		{
		// Keys are turned back on even when a handler throws, so the form does not stay locked.
		executionControl.DisableKeys = false;
		}
		// Reached after any key that did not return early; the recursion goes one level deeper for
		// each queued key and ends at the empty-buffer return.
		ProcessKeys(sendKeyBack);
		return false;
		}

		/// <summary>
		/// Procedury wykonywane na zdarzeniu ,InitializeForm, 
		/// </summary>
		private void InitializeForm()
		{
		// Any failed step sets isOk to false; because of the short-circuit &&, the table is not
		// fetched after it fails to initialize, and the form ends once binding is done.
		bool isOk = true;
		InitDatabase();
		TableBrowse.LoadData();
		isOk = isOk && TableBrowse.InitializeTable(true);
		isOk = isOk && TableBrowse.FetchData();
		// The flow is started with no previous control, so the first control gets its entry logic.
		executionControl.ExecuteFlow(this, null, ActiveControl);
		BindControls();

		if (! isOk)
		Terminate();
		}

		private void Browse_Shown(object sender, EventArgs e)
		{
		}

		virtual public bool PerformGUI(int tabIndex, bool direction, bool keyboard)
		{
		// Reaching recordFinalizeControl (TabIndex 15), the last stop in tab order, means the user
		// has tabbed past the row: the cursor is parked and the next row is loaded.
		if (tabIndex == recordFinalizeControl.TabIndex)
		{
		recordInitControl.Visible = true; 
		executionControl.CurrentControl = recordInitControl; 
		SelectNextControl(this, true, true, true, true);

		// When there is no next row, for example after the last of 10 rows (index 9, so 10 is
		// asked for), the browse ends.
		if (! RowLoadData(executionControl.CurrentDataRow + 1))
		Terminate();
		}

		return true;
		}

		private void Browse_KeyDown(object sender, KeyEventArgs e)
		{
		Keyboard.KeyPut(e.KeyData);
		ProcessKeys(false);
		}

		public virtual void BindControls(object sender, EventArgs e)
		{
		BindControls();
		}

		/// <summary>
		/// Procedura przypięcia wartości z modelu danych do formatki 
		/// </summary>
		private void BindControls()
		{
		// Nothing happens before Run creates the execution control or while RowLoadData has
		// binding turned off.
		if (executionControl == null || ! executionControl.BindControls)
		return;

		// The row editors are updated only when the grid has a selected row, and they are
		// read-only in select mode; the SetIfDifferent calls leave unchanged editors untouched.
		if (TableBrowse.SelectedRow != null)
		{
		((TextEditor)TableBrowse.SelectedRow.EdittableAMSDSP_KRST)   .ReadOnly = executionControl.IsSelectMode;
		decimal valAMSDSP_KRST = tableAMSDSP.KRST;
		TableBrowse.SelectedRow.EdittableAMSDSP_KRST   .SetValueIfDifferent(valAMSDSP_KRST);
		TableBrowse.SelectedRow.EdittableAMSDSP_DSP   .ReadOnly = executionControl.IsSelectMode;
		string valAMSDSP_DSP = tableAMSDSP.DSP;
		TableBrowse.SelectedRow.EdittableAMSDSP_DSP   .SetTextIfDifferent(valAMSDSP_DSP);
		TableBrowse.SelectedRow.EdittableAMSDSP_NaDSP   .ReadOnly = executionControl.IsSelectMode;
		string valAMSDSP_NaDSP = tableAMSDSP.NaDSP;
		TableBrowse.SelectedRow.EdittableAMSDSP_NaDSP   .SetTextIfDifferent(valAMSDSP_NaDSP);
		}

		string valAMSKRST_Nazwa1 = tableAMSKRSTLink7.Nazwa1;
		EditEmpty_Name   .SetTextIfDifferent(valAMSKRST_Nazwa1);
		string valAMSKRST_Nazwa2 = tableAMSKRSTLink7.Nazwa2;
		EditEmpty_Name_1   .SetTextIfDifferent(valAMSKRST_Nazwa2);
		// Button_Rodzaje shows only in range mode and ButtonPobierz only in pick mode; both start
		// hidden.
		Button_Rodzaje.Visible   = parent.P_Range;
		ButtonPobierz.Visible   = parent.P_Slownik;
		Runtime.UpdateActiveControl(this);
		}

		private void EditEmpty_Name_Enter(object sender, EventArgs e)
		{
		// Records the control that got focus; the status line is cleared only when focus actually
		// moved to a different control.
		executionControl.CurrentControl = (Control)sender;

		if (executionControl.HasControlChanged())
		{
		FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
		}

		private void EditEmpty_Name_Validated(object sender, EventArgs e)
		{
		// On leaving the control it becomes PreviousControl, and the flow runs from it to whatever
		// now has focus.
		executionControl.PreviousControl = EditEmpty_Name;
		executionControl.CurrentControl = ActiveControl;
		executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}

		private void EditEmpty_Name_1_Enter(object sender, EventArgs e)
		{
		executionControl.CurrentControl = (Control)sender;

		if (executionControl.HasControlChanged())
		{
		FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
		}

		private void EditEmpty_Name_1_Validated(object sender, EventArgs e)
		{
		executionControl.PreviousControl = EditEmpty_Name_1;
		executionControl.CurrentControl = ActiveControl;
		executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}

		private void Button_Rodzaje_Enter(object sender, EventArgs e)
		{
		executionControl.CurrentControl = (Control)sender;

		if (executionControl.HasControlChanged())
		{
		FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
		}

		private void Button_Rodzaje_Validated(object sender, EventArgs e)
		{
		executionControl.PreviousControl = Button_Rodzaje;
		executionControl.CurrentControl = ActiveControl;
		executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}

		private void Button_Rodzaje_Click(object sender, EventArgs e)
		{
		// Focus goes back to the control in use before the click, and re-entry is set so the flow
		// returns to it; the button's action then goes through the key queue like its function
		// key.
		if (executionControl.PreviousControl != null)
		Runtime.Focus(executionControl.PreviousControl);

		executionControl.SetReentryToPreviousControl();

		// Button_Rodzaje sends EventUserAction20, which does something only when P_Range is on.
		Keyboard.KeyPut(EventDefs.EventUserAction20);
		ProcessKeys(true);
		}

		private void ButtonStawki__Enter(object sender, EventArgs e)
		{
		executionControl.CurrentControl = (Control)sender;

		if (executionControl.HasControlChanged())
		{
		FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
		}

		private void ButtonStawki__Validated(object sender, EventArgs e)
		{
		executionControl.PreviousControl = ButtonStawki_;
		executionControl.CurrentControl = ActiveControl;
		executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}

		private void ButtonStawki__Click(object sender, EventArgs e)
		{
		if (executionControl.PreviousControl != null)
		Runtime.Focus(executionControl.PreviousControl);

		executionControl.SetReentryToPreviousControl();

		// ButtonStawki_ sends EventUserAction19, the same action as the Right key.
		Keyboard.KeyPut(EventDefs.EventUserAction19);
		ProcessKeys(true);
		}

		private void ButtonUsun_Enter(object sender, EventArgs e)
		{
		executionControl.CurrentControl = (Control)sender;

		if (executionControl.HasControlChanged())
		{
		FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
		}

		private void ButtonUsun_Validated(object sender, EventArgs e)
		{
		executionControl.PreviousControl = ButtonUsun;
		executionControl.CurrentControl = ActiveControl;
		executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}

		private void ButtonUsun_Click(object sender, EventArgs e)
		{
		if (executionControl.PreviousControl != null)
		Runtime.Focus(executionControl.PreviousControl);

		executionControl.SetReentryToPreviousControl();

		// ButtonUsun sends EventUserAction3, the same action as F3.
		Keyboard.KeyPut(EventDefs.EventUserAction3);
		ProcessKeys(true);
		}

		private void ButtonDopisz_Enter(object sender, EventArgs e)
		{
		executionControl.CurrentControl = (Control)sender;

		if (executionControl.HasControlChanged())
		{
		FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
		}

		private void ButtonDopisz_Validated(object sender, EventArgs e)
		{
		executionControl.PreviousControl = ButtonDopisz;
		executionControl.CurrentControl = ActiveControl;
		executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}

		private void ButtonDopisz_Click(object sender, EventArgs e)
		{
		if (executionControl.PreviousControl != null)
		Runtime.Focus(executionControl.PreviousControl);

		executionControl.SetReentryToPreviousControl();

		// ButtonDopisz sends EventUserAction4, which runs Edycja with no argument, as F4 does.
		Keyboard.KeyPut(EventDefs.EventUserAction4);
		ProcessKeys(true);
		}

		private void ButtonModyfikuj_Enter(object sender, EventArgs e)
		{
		executionControl.CurrentControl = (Control)sender;

		if (executionControl.HasControlChanged())
		{
		FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
		}

		private void ButtonModyfikuj_Validated(object sender, EventArgs e)
		{
		executionControl.PreviousControl = ButtonModyfikuj;
		executionControl.CurrentControl = ActiveControl;
		executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}

		private void ButtonModyfikuj_Click(object sender, EventArgs e)
		{
		if (executionControl.PreviousControl != null)
		Runtime.Focus(executionControl.PreviousControl);

		executionControl.SetReentryToPreviousControl();

		// ButtonModyfikuj sends EventUserAction5, which runs Edycja with true, as F5 does.
		Keyboard.KeyPut(EventDefs.EventUserAction5);
		ProcessKeys(true);
		}

		private void ButtonDrukuj_Enter(object sender, EventArgs e)
		{
		executionControl.CurrentControl = (Control)sender;

		if (executionControl.HasControlChanged())
		{
		FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
		}

		private void ButtonDrukuj_Validated(object sender, EventArgs e)
		{
		executionControl.PreviousControl = ButtonDrukuj;
		executionControl.CurrentControl = ActiveControl;
		executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}

		private void ButtonDrukuj_Click(object sender, EventArgs e)
		{
		if (executionControl.PreviousControl != null)
		Runtime.Focus(executionControl.PreviousControl);

		executionControl.SetReentryToPreviousControl();

		Keyboard.KeyPut(EventDefs.EventUserAction6);
		ProcessKeys(true);
		}

		private void ButtonSzukaj_Enter(object sender, EventArgs e)
		{
		executionControl.CurrentControl = (Control)sender;

		if (executionControl.HasControlChanged())
		{
		FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
		}

		private void ButtonSzukaj_Validated(object sender, EventArgs e)
		{
		executionControl.PreviousControl = ButtonSzukaj;
		executionControl.CurrentControl = ActiveControl;
		executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}

		private void ButtonSzukaj_Click(object sender, EventArgs e)
		{
		if (executionControl.PreviousControl != null)
		Runtime.Focus(executionControl.PreviousControl);

		executionControl.SetReentryToPreviousControl();

		Keyboard.KeyPut(EventDefs.EventUserAction7);
		ProcessKeys(true);
		}

		private void ButtonKlucz_Enter(object sender, EventArgs e)
		{
		executionControl.CurrentControl = (Control)sender;

		if (executionControl.HasControlChanged())
		{
		FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
		}

		private void ButtonKlucz_Validated(object sender, EventArgs e)
		{
		executionControl.PreviousControl = ButtonKlucz;
		executionControl.CurrentControl = ActiveControl;
		executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}

		private void ButtonKlucz_Click(object sender, EventArgs e)
		{
		if (executionControl.PreviousControl != null)
		Runtime.Focus(executionControl.PreviousControl);

		executionControl.SetReentryToPreviousControl();

		Keyboard.KeyPut(EventDefs.EventUserAction9);
		ProcessKeys(true);
		}

		private void ButtonPobierz_Enter(object sender, EventArgs e)
		{
		executionControl.CurrentControl = (Control)sender;

		if (executionControl.HasControlChanged())
		{
		FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
		}

		private void ButtonPobierz_Validated(object sender, EventArgs e)
		{
		executionControl.PreviousControl = ButtonPobierz;
		executionControl.CurrentControl = ActiveControl;
		executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}

		private void ButtonPobierz_Click(object sender, EventArgs e)
		{
		if (executionControl.PreviousControl != null)
		Runtime.Focus(executionControl.PreviousControl);

		executionControl.SetReentryToPreviousControl();

		// EventUserAction1 has no branch of its own in ProcessKeys, so it goes on to
		// Main_Program.ProcessKeys and the global handlers.
		Keyboard.KeyPut(EventDefs.EventUserAction1);
		ProcessKeys(true);
		}

		private void recordInitControl_Validated(object sender, EventArgs e)
		{
		// The flow runs only when the park control is not already PreviousControl, so validating
		// it twice in a row does not run the same flow twice.
		if (! ReferenceEquals(executionControl.PreviousControl, sender))
		{
			executionControl.PreviousControl = (Control)sender;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, null, executionControl.CurrentControl);
		}
		}

		private void recordFinalizeControl_Enter(object sender, EventArgs e)
		{
		}

		#region Cancelling .NET's base behavior

		// Cancel the base behavior, and bind instead the behavior
		// that all arrow keys are used to navigate, not to move
		// focus between controls.
		// http://msdn.microsoft.com/en-us/library/ms171606.aspx
		override protected bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			// When Keyboard marks the key to be ignored, it goes to the standard handling without
			// being queued, which stops keys sent back by ProcessKeys from being handled twice.
			if (Keyboard.IgnoreNextKey(keyData))
				return base.ProcessCmdKey(ref msg, keyData);

			// Left and Right are queued as named keys and always reported as handled, so they
			// never move focus between controls.
			if (keyData == Keys.Left)
			{
				Keyboard.KeyPress("<Left>");
				ProcessKeys(false);
				return true;
			}
			else if (keyData == Keys.Right)
			{
				Keyboard.KeyPress("<Rght>");
				ProcessKeys(false);
				return true;
			}

			Keyboard.KeyPress(keyData);
			// Returns true only when ProcessKeys took the next-field path; every other key also
			// goes on to the standard handling.
			if (ProcessKeys(false))
				return true;

			return base.ProcessCmdKey(ref msg, keyData);
		}

		#endregion

		#region Windows Form Designer generated code

		private System.ComponentModel.IContainer components;

		private ZenteNor.PlusSDSP.BrowseTable_3 TableBrowse;

		public KMPRuntime.UI.WideLabel LabelNazwa_KRST;

		public KMPRuntime.UI.TextEditor EditEmpty_Name;

		public KMPRuntime.UI.TextEditor EditEmpty_Name_1;

		public KMPRuntime.UI.WideButton Button_Rodzaje;

		public KMPRuntime.UI.WideButton ButtonStawki_;

		public KMPRuntime.UI.WideButton ButtonUsun;

		public KMPRuntime.UI.WideButton ButtonDopisz;

		public KMPRuntime.UI.WideButton ButtonModyfikuj;

		public KMPRuntime.UI.WideButton ButtonDrukuj;

		public KMPRuntime.UI.WideButton ButtonSzukaj;

		public KMPRuntime.UI.WideButton ButtonKlucz;

		public KMPRuntime.UI.WideButton ButtonPobierz;

		public KMPRuntime.UI.CursorParkControl recordInitControl;

		public KMPRuntime.UI.CursorParkControl recordFinalizeControl;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Both cursor-park controls sit off-screen at -500,-500; recordFinalizeControl has
		/// TabIndex 15, which PerformGUI tests for, and KeyPreview lets the form see keys before
		/// its controls do.
		/// </summary>
		private void InitializeComponent()
	{
		this.TableBrowse = new ZenteNor.PlusSDSP.BrowseTable_3();
		this.LabelNazwa_KRST = new KMPRuntime.UI.WideLabel();
		this.EditEmpty_Name = new KMPRuntime.UI.TextEditor();
		this.EditEmpty_Name_1 = new KMPRuntime.UI.TextEditor();
		this.Button_Rodzaje = new KMPRuntime.UI.WideButton();
		this.ButtonStawki_ = new KMPRuntime.UI.WideButton();
		this.ButtonUsun = new KMPRuntime.UI.WideButton();
		this.ButtonDopisz = new KMPRuntime.UI.WideButton();
		this.ButtonModyfikuj = new KMPRuntime.UI.WideButton();
		this.ButtonDrukuj = new KMPRuntime.UI.WideButton();
		this.ButtonSzukaj = new KMPRuntime.UI.WideButton();
		this.ButtonKlucz = new KMPRuntime.UI.WideButton();
		this.ButtonPobierz = new KMPRuntime.UI.WideButton();
		this.recordFinalizeControl = new KMPRuntime.UI.CursorParkControl();
		this.recordInitControl = new KMPRuntime.UI.CursorParkControl();
		this.SuspendLayout();
        // 
		// TableBrowse
		// 
		this.TableBrowse.BackColor = System.Drawing.SystemColors.ButtonFace;
		this.TableBrowse.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		this.TableBrowse.ForeColor = System.Drawing.SystemColors.WindowText;
		this.TableBrowse.Location = new System.Drawing.Point(5, 13);
		this.TableBrowse.Name = "TableBrowse";
		this.TableBrowse.Size = new System.Drawing.Size(540, 299);
        // 
		// LabelNazwa_KRST
		// 
		this.LabelNazwa_KRST.AllowBreak = true;
		this.LabelNazwa_KRST.BackColor = System.Drawing.SystemColors.ButtonFace;
		this.LabelNazwa_KRST.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
		this.LabelNazwa_KRST.ForeColor = System.Drawing.SystemColors.WindowText;
		this.LabelNazwa_KRST.Location = new System.Drawing.Point(10, 325);
		this.LabelNazwa_KRST.Name = "LabelNazwa_KRST";
		this.LabelNazwa_KRST.Size = new System.Drawing.Size(70, 13);
		this.LabelNazwa_KRST.TabIndex = 0;
		this.LabelNazwa_KRST.TabStop = false;
		this.LabelNazwa_KRST.Text = "Nazwa KRŚT";
        // 
		// EditEmpty_Name
		// 
		this.EditEmpty_Name.BackColor = System.Drawing.SystemColors.ButtonFace;
		this.EditEmpty_Name.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
		this.EditEmpty_Name.Enabled = false;
		this.EditEmpty_Name.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
		this.EditEmpty_Name.ForeColor = System.Drawing.SystemColors.WindowText;
		this.EditEmpty_Name.Location = new System.Drawing.Point(90, 325);
		this.EditEmpty_Name.Mask = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
		this.EditEmpty_Name.Name = "EditEmpty_Name";
		this.EditEmpty_Name.ReadOnly = true;
		this.EditEmpty_Name.Size = new System.Drawing.Size(429, 16);
		this.EditEmpty_Name.TabStop = false;
		this.EditEmpty_Name.Enter += new System.EventHandler(this.EditEmpty_Name_Enter);
		this.EditEmpty_Name.Validated += new System.EventHandler(this.EditEmpty_Name_Validated);
        // 
		// EditEmpty_Name_1
		// 
		this.EditEmpty_Name_1.BackColor = System.Drawing.SystemColors.ButtonFace;
		this.EditEmpty_Name_1.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
		this.EditEmpty_Name_1.Enabled = false;
		this.EditEmpty_Name_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
		this.EditEmpty_Name_1.ForeColor = System.Drawing.SystemColors.WindowText;
		this.EditEmpty_Name_1.Location = new System.Drawing.Point(90, 343);
		this.EditEmpty_Name_1.Mask = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
		this.EditEmpty_Name_1.Name = "EditEmpty_Name_1";
		this.EditEmpty_Name_1.ReadOnly = true;
		this.EditEmpty_Name_1.Size = new System.Drawing.Size(429, 16);
		this.EditEmpty_Name_1.TabStop = false;
		this.EditEmpty_Name_1.Enter += new System.EventHandler(this.EditEmpty_Name_1_Enter);
		this.EditEmpty_Name_1.Validated += new System.EventHandler(this.EditEmpty_Name_1_Validated);
        // 
		// Button_Rodzaje
		// 
		this.Button_Rodzaje.BackColor = System.Drawing.SystemColors.Control;
		this.Button_Rodzaje.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
		this.Button_Rodzaje.ForeColor = System.Drawing.SystemColors.ControlText;
		this.Button_Rodzaje.Location = new System.Drawing.Point(4, 364);
		this.Button_Rodzaje.Name = "Button_Rodzaje";
		this.Button_Rodzaje.Size = new System.Drawing.Size(150, 16);
		this.Button_Rodzaje.TabIndex = 0;
		this.Button_Rodzaje.TabStop = false;
		this.Button_Rodzaje.Text = "<- Rodzaje";
		this.Button_Rodzaje.Visible = false;
		this.Button_Rodzaje.Click += new System.EventHandler(this.Button_Rodzaje_Click);
        // 
		// ButtonStawki_
		// 
		this.ButtonStawki_.BackColor = System.Drawing.SystemColors.Control;
		this.ButtonStawki_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
		this.ButtonStawki_.ForeColor = System.Drawing.SystemColors.ControlText;
		this.ButtonStawki_.Location = new System.Drawing.Point(409, 364);
		this.ButtonStawki_.Name = "ButtonStawki_";
		this.ButtonStawki_.Size = new System.Drawing.Size(150, 16);
		this.ButtonStawki_.TabIndex = 0;
		this.ButtonStawki_.TabStop = false;
		this.ButtonStawki_.Text = "Stawki ->";
		this.ButtonStawki_.Click += new System.EventHandler(this.ButtonStawki__Click);
        // 
		// ButtonUsun
		// 
		this.ButtonUsun.BackColor = System.Drawing.SystemColors.Control;
		this.ButtonUsun.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
		this.ButtonUsun.ForeColor = System.Drawing.SystemColors.ControlText;
		this.ButtonUsun.Location = new System.Drawing.Point(9, 390);
		this.ButtonUsun.Name = "ButtonUsun";
		this.ButtonUsun.Size = new System.Drawing.Size(50, 26);
		this.ButtonUsun.TabIndex = 0;
		this.ButtonUsun.TabStop = false;
		this.ButtonUsun.Text = "&Usuń";
		this.ButtonUsun.Click += new System.EventHandler(this.ButtonUsun_Click);
        // 
		// ButtonDopisz
		// 
		this.ButtonDopisz.BackColor = System.Drawing.SystemColors.Control;
		this.ButtonDopisz.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
		this.ButtonDopisz.ForeColor = System.Drawing.SystemColors.ControlText;
		this.ButtonDopisz.Location = new System.Drawing.Point(78, 390);
		this.ButtonDopisz.Name = "ButtonDopisz";
		this.ButtonDopisz.Size = new System.Drawing.Size(60, 26);
		this.ButtonDopisz.TabIndex = 0;
		this.ButtonDopisz.TabStop = false;
		this.ButtonDopisz.Text = "&Dopisz";
		this.ButtonDopisz.Click += new System.EventHandler(this.ButtonDopisz_Click);
        // 
		// ButtonModyfikuj
		// 
		this.ButtonModyfikuj.BackColor = System.Drawing.SystemColors.Control;
		this.ButtonModyfikuj.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
		this.ButtonModyfikuj.ForeColor = System.Drawing.SystemColors.ControlText;
		this.ButtonModyfikuj.Location = new System.Drawing.Point(162, 390);
		this.ButtonModyfikuj.Name = "ButtonModyfikuj";
		this.ButtonModyfikuj.Size = new System.Drawing.Size(65, 26);
		this.ButtonModyfikuj.TabIndex = 0;
		this.ButtonModyfikuj.TabStop = false;
		this.ButtonModyfikuj.Text = "&Modyfikuj";
		this.ButtonModyfikuj.Click += new System.EventHandler(this.ButtonModyfikuj_Click);
        // 
		// ButtonDrukuj
		// 
		this.ButtonDrukuj.BackColor = System.Drawing.SystemColors.Control;
		this.ButtonDrukuj.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
		this.ButtonDrukuj.ForeColor = System.Drawing.SystemColors.ControlText;
		this.ButtonDrukuj.Location = new System.Drawing.Point(252, 390);
		this.ButtonDrukuj.Name = "ButtonDrukuj";
		this.ButtonDrukuj.Size = new System.Drawing.Size(50, 26);
		this.ButtonDrukuj.TabIndex = 0;
		this.ButtonDrukuj.TabStop = false;
		this.ButtonDrukuj.Text = "D&rukuj";
		this.ButtonDrukuj.Click += new System.EventHandler(this.ButtonDrukuj_Click);
        // 
		// ButtonSzukaj
		// 
		this.ButtonSzukaj.BackColor = System.Drawing.SystemColors.Control;
		this.ButtonSzukaj.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
		this.ButtonSzukaj.ForeColor = System.Drawing.SystemColors.ControlText;
		this.ButtonSzukaj.Location = new System.Drawing.Point(328, 390);
		this.ButtonSzukaj.Name = "ButtonSzukaj";
		this.ButtonSzukaj.Size = new System.Drawing.Size(60, 26);
		this.ButtonSzukaj.TabIndex = 0;
		this.ButtonSzukaj.TabStop = false;
		this.ButtonSzukaj.Text = "&Szukaj";
		this.ButtonSzukaj.Click += new System.EventHandler(this.ButtonSzukaj_Click);
        // 
		// ButtonKlucz
		// 
		this.ButtonKlucz.BackColor = System.Drawing.SystemColors.Control;
		this.ButtonKlucz.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
		this.ButtonKlucz.ForeColor = System.Drawing.SystemColors.ControlText;
		this.ButtonKlucz.Location = new System.Drawing.Point(414, 390);
		this.ButtonKlucz.Name = "ButtonKlucz";
		this.ButtonKlucz.Size = new System.Drawing.Size(60, 26);
		this.ButtonKlucz.TabIndex = 0;
		this.ButtonKlucz.TabStop = false;
		this.ButtonKlucz.Text = "&Klucz";
		this.ButtonKlucz.Click += new System.EventHandler(this.ButtonKlucz_Click);
        // 
		// ButtonPobierz
		// 
		this.ButtonPobierz.BackColor = System.Drawing.SystemColors.Control;
		this.ButtonPobierz.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
		this.ButtonPobierz.ForeColor = System.Drawing.SystemColors.ControlText;
		this.ButtonPobierz.Location = new System.Drawing.Point(504, 390);
		this.ButtonPobierz.Name = "ButtonPobierz";
		this.ButtonPobierz.Size = new System.Drawing.Size(55, 26);
		this.ButtonPobierz.TabIndex = 0;
		this.ButtonPobierz.TabStop = false;
		this.ButtonPobierz.Text = "&Pobierz";
		this.ButtonPobierz.Visible = false;
		this.ButtonPobierz.Click += new System.EventHandler(this.ButtonPobierz_Click);
        // 
		// recordFinalizeControl
		// 
		this.recordFinalizeControl.Location = new System.Drawing.Point(-500, -500);
		this.recordFinalizeControl.Name = "recordFinalizeControl";
		this.recordFinalizeControl.Size = new System.Drawing.Size(10, 20);
		this.recordFinalizeControl.TabIndex = 15;
		this.recordFinalizeControl.Enter += new System.EventHandler(this.recordFinalizeControl_Enter);
        // 
		// recordInitControl
		// 
		this.recordInitControl.Location = new System.Drawing.Point(-500, -500);
		this.recordInitControl.Name = "recordInitControl";
		this.recordInitControl.Size = new System.Drawing.Size(10, 20);
		this.recordInitControl.TabIndex = 0;
        // 
		// Browse
		// 
		this.AutoScroll = true;
		this.BackColor = System.Drawing.SystemColors.ButtonFace;
		this.ClientSize = new System.Drawing.Size(574, 426);
		this.Controls.Add(this.ButtonPobierz);
		this.Controls.Add(this.ButtonKlucz);
		this.Controls.Add(this.ButtonSzukaj);
		this.Controls.Add(this.ButtonDrukuj);
		this.Controls.Add(this.ButtonModyfikuj);
		this.Controls.Add(this.ButtonDopisz);
		this.Controls.Add(this.ButtonUsun);
		this.Controls.Add(this.ButtonStawki_);
		this.Controls.Add(this.Button_Rodzaje);
		this.Controls.Add(this.EditEmpty_Name_1);
		this.Controls.Add(this.EditEmpty_Name);
		this.Controls.Add(this.LabelNazwa_KRST);
		this.Controls.Add(this.TableBrowse);
		this.Controls.Add(this.recordFinalizeControl);
		this.Controls.Add(this.recordInitControl);
		this.ForeColor = System.Drawing.SystemColors.WindowText;
		this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
		this.KeyPreview = true;
		this.Location = new System.Drawing.Point(52, 23);
		this.MinimumSize = new System.Drawing.Size(1, 1);
		this.Name = "Browse";
		this.ShowInTaskbar = false;
		this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
		this.Text = "Dalsze szczeble podziału";
		this.Activated += new System.EventHandler(this.Browse_Activated);
		this.Click += new System.EventHandler(this.Browse_Click);
		this.Shown += new System.EventHandler(this.Browse_Shown);
		this.ResumeLayout(false);
		this.PerformLayout();
	}
	#endregion

	}
}
