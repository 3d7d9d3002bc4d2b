/*
 * Runs one processing pass on behalf of a parent program. Run pushes an execution control onto the
 * form stack and starts a progress program, then loads rows; for each row it runs the copy and
 * zero-removal subtasks, a browse for one user, and two print passes. It then terminates and
 * closes every subtask and generates the collected GUI output. Before each print pass the account
 * side and key are set to a different pair. The fields are exposed through a FieldStack built in
 * the constructor, and their dirty flags are cleared after each row load.
 */
using System;
using RalsaDex;
using System.Collections.Generic;
using ZenteNor.AllPrograms;
using KMPRuntime.Report;
using KMPRuntime.Lang;
using KMPRuntime.Flow;
using KMPRuntime.Attribute;
using KMPRuntime.Auth;
using KMPRuntime;

namespace ZenteNor.P_Bravedor_ksg_odpis_amortBELNOREX
{
	public class Selekcja
	{
		public ExecutionControl executionControl;
		
		public FieldStack reflect;
		
		public GUIOutputEngine IOWydruk;
		
		private const string format_v_sa_bledy = "X";
		
		/// <summary>
		/// Public backing field: writing it directly skips the dirty flag and the update event that
		/// the v_sa_bledy setter provides.
		/// </summary>
		public bool field_v_sa_bledy;
		
		public bool isDirty_v_sa_bledy;
		
		private DataStrona_Ksiegowa data_v_STRONA_KONTA = new DataStrona_Ksiegowa();
		
		private const string format_v_klucz = "##";
		
		public int field_v_klucz;
		
		public bool isDirty_v_klucz;
		
		/// <summary>
		/// RowInitialize reads parent.v_Czy_nacis_ESC, so parent must be set before Run is called.
		/// </summary>
		[ParentProgram(false, true)]
		public P_Bravedor_ksg_odpis_amortBELNOREX parent;
		
		private DataS_Kwota data_v_WN_Subs = new DataS_Kwota();
		
		private DataS_Kwota data_v_MA_Subs = new DataS_Kwota();
		
		private DataS_Kwota data_v_WN_Synt = new DataS_Kwota();
		
		private DataS_Kwota data_v_MA_Synt = new DataS_Kwota();
		
		private DataS_Kwota data_v_WN_Cz_WnMa = new DataS_Kwota();
		
		private DataS_Kwota data_v_MA_Cz_WnMa = new DataS_Kwota();
		
		private DataS_Kwota data_v_WN_OGOLEM = new DataS_Kwota();
		
		private DataS_Kwota data_v_MA_OGOLEM = new DataS_Kwota();
		
		public Wydruk TaskWydruk;
		
		public Przepisz_do_roba TaskPrzepisz_do_roba;
		
		public Usun_zerowe TaskUsun_zerowe;
		
		public Browse TaskBrowse;
		
		public IPlusiCentr ProgPlusiCentr;
		
		/// <summary>
		/// Leaves parent null, so an instance built this way needs parent assigned before Run.
		/// </summary>
		public Selekcja()
		{
			RegisterFields();
		}
		
		public Selekcja(P_Bravedor_ksg_odpis_amortBELNOREX parentControl)
		{
			parent = parentControl;
			RegisterFields();
		}
		
		public virtual string Formatv_sa_bledy
		{
			get
			{
				return format_v_sa_bledy;
			}
			
		}
		public virtual bool v_sa_bledy
		{
			get
			{
				return field_v_sa_bledy;
			}
			
			set
			{
				// Assigning the current value returns early, so the dirty flag is not set and no
				// event is raised.
				if(field_v_sa_bledy == value)
				{
					return;
				}
				field_v_sa_bledy = value;
				isDirty_v_sa_bledy = true;
				if(eventUpdate_v_sa_bledy!=null)
				{
					eventUpdate_v_sa_bledy(this, null);
				}
			}
			
		}
		public virtual string v_sa_bledy_String
		{
			get
			{
				return Language.Str(v_sa_bledy, format_v_sa_bledy);
			}
			
			set
			{
				// Parses the text with the same format the getter uses, then goes through the
				// setter so dirty tracking and the event still apply.
				v_sa_bledy = Language.ValBool(value, format_v_sa_bledy);
			}
			
		}
		public virtual DataStrona_Ksiegowa v_STRONA_KONTA
		{
			get
			{
				return data_v_STRONA_KONTA;
			}
			
		}
		public virtual string Formatv_klucz
		{
			get
			{
				return format_v_klucz;
			}
			
		}
		public virtual int v_klucz
		{
			get
			{
				return field_v_klucz;
			}
			
			set
			{
				// Same change-only rule as v_sa_bledy: only a real change marks the field dirty
				// and notifies subscribers.
				if(field_v_klucz == value)
				{
					return;
				}
				field_v_klucz = value;
				isDirty_v_klucz = true;
				if(eventUpdate_v_klucz!=null)
				{
					eventUpdate_v_klucz(this, null);
				}
			}
			
		}
		public virtual string v_klucz_String
		{
			get
			{
				return Language.Str(v_klucz, format_v_klucz);
			}
			
			set
			{
				v_klucz = Language.ValInt(value, format_v_klucz);
			}
			
		}
		public virtual DataS_Kwota v_WN_Subs
		{
			get
			{
				return data_v_WN_Subs;
			}
			
		}
		public virtual DataS_Kwota v_MA_Subs
		{
			get
			{
				return data_v_MA_Subs;
			}
			
		}
		public virtual DataS_Kwota v_WN_Synt
		{
			get
			{
				return data_v_WN_Synt;
			}
			
		}
		public virtual DataS_Kwota v_MA_Synt
		{
			get
			{
				return data_v_MA_Synt;
			}
			
		}
		public virtual DataS_Kwota v_WN_Cz_WnMa
		{
			get
			{
				return data_v_WN_Cz_WnMa;
			}
			
		}
		public virtual DataS_Kwota v_MA_Cz_WnMa
		{
			get
			{
				return data_v_MA_Cz_WnMa;
			}
			
		}
		public virtual DataS_Kwota v_WN_OGOLEM
		{
			get
			{
				return data_v_WN_OGOLEM;
			}
			
		}
		public virtual DataS_Kwota v_MA_OGOLEM
		{
			get
			{
				return data_v_MA_OGOLEM;
			}
			
		}
		public event EventHandler eventUpdate_v_sa_bledy;
		public event EventHandler eventUpdate_v_klucz;
		private void RegisterFields()
		{
			reflect = new FieldStack(this, false);
			// The four delegates read through the property, write through the property (which
			// marks dirty and raises the event), write the backing field directly without either,
			// and report the dirty flag.
			reflect.Register("v-sa bledy", null, typeof(bool), delegate () {
				return v_sa_bledy;
			}, delegate (object val) {
				v_sa_bledy = (bool) val;
			}, delegate (object val) {
				field_v_sa_bledy = (bool) val;
			}, delegate () {
				return isDirty_v_sa_bledy;
			});
			// The nested record registers its own fields on the same FieldStack under this name
			// prefix.
			data_v_STRONA_KONTA.Register(reflect, "v-STRONA KONTA");
			reflect.Register("v-klucz", null, typeof(int), delegate () {
				return v_klucz;
			}, delegate (object val) {
				v_klucz = (int) val;
			}, delegate (object val) {
				field_v_klucz = (int) val;
			}, delegate () {
				return isDirty_v_klucz;
			});
			data_v_WN_Subs.Register(reflect, "v-WN Subs");
			data_v_MA_Subs.Register(reflect, "v-MA Subs");
			data_v_WN_Synt.Register(reflect, "v-WN Synt");
			data_v_MA_Synt.Register(reflect, "v-MA Synt");
			data_v_WN_Cz_WnMa.Register(reflect, "v-WN Cz.WnMa");
			data_v_MA_Cz_WnMa.Register(reflect, "v-MA Cz.WnMa");
			data_v_WN_OGOLEM.Register(reflect, "v-WN OGOLEM");
			data_v_MA_OGOLEM.Register(reflect, "v-MA OGOLEM");
		}
		/// <summary>
		/// Clears the dirty flags of the scalar fields and of every nested record, so changes are
		/// tracked per row.
		/// </summary>
		private void ResetDirty()
		{
			isDirty_v_sa_bledy = false;
			v_STRONA_KONTA.isDirty_Strona_Ksiegowa = false;
			isDirty_v_klucz = false;
			v_WN_Subs.isDirty_S_Kwota = false;
			v_MA_Subs.isDirty_S_Kwota = false;
			v_WN_Synt.isDirty_S_Kwota = false;
			v_MA_Synt.isDirty_S_Kwota = false;
			v_WN_Cz_WnMa.isDirty_S_Kwota = false;
			v_MA_Cz_WnMa.isDirty_S_Kwota = false;
			v_WN_OGOLEM.isDirty_S_Kwota = false;
			v_MA_OGOLEM.isDirty_S_Kwota = false;
		}
		public static Selekcja Provide(P_Bravedor_ksg_odpis_amortBELNOREX parentControl)
		{
			return new Selekcja(parentControl);
		}
		private void TaskInitialize()
		{
			// The previous progress program is terminated before it is replaced, so at most one
			// instance is held.
			if(ProgPlusiCentr != null)
			{
				ProgPlusiCentr.Terminate();
			}
			ProgPlusiCentr = ClassRepository.Repository.Provide<IPlusiCentr>(this);
			ProgPlusiCentr.Run("Proszę czekać");
		}
		private void RowInitialize()
		{
			if(TaskPrzepisz_do_roba != null)
			{
				TaskPrzepisz_do_roba.Terminate();
			}
			TaskPrzepisz_do_roba = Przepisz_do_roba.Provide(this);
			TaskPrzepisz_do_roba.Run();
			TaskUsun_zerowe = Usun_zerowe.Provide(this);
			TaskUsun_zerowe.Run();
			// Uppercases the user name first, so "infra" in any letter case gets the Browse task.
			if((Strings.StrEquals(Users.User(0).ToUpper(), "INFRA") == true))
			{
				if(TaskBrowse != null)
				{
					TaskBrowse.Terminate();
				}
				TaskBrowse = Browse.Provide(this);
				TaskBrowse.Run();
			}
			// First print pass: side "M" with key 2; the Wydruk task is created with this instance
			// while these values are in place.
			v_STRONA_KONTA.Strona_Ksiegowa = "M";
			v_klucz = 2;
			if((parent.v_Czy_nacis_ESC == false))
			{
				if(TaskWydruk != null)
				{
					TaskWydruk.Terminate();
				}
				TaskWydruk = Wydruk.Provide(this);
				TaskWydruk.Run();
			}
			v_STRONA_KONTA.Strona_Ksiegowa = "W";
			v_klucz = 3;
			// The parent flag is checked again, so the second pass ("W", key 3) is skipped if the
			// flag is true at this point.
			if((parent.v_Czy_nacis_ESC == false))
			{
				if(TaskWydruk != null)
				{
					TaskWydruk.Terminate();
				}
				TaskWydruk = Wydruk.Provide(this);
				TaskWydruk.Run();
			}
		}
		public virtual void Run()
		{
			executionControl = new ExecutionControl('Q', true, true, true, true);
			IOWydruk = new GUIOutputEngine(this, "AMor.P_Bravedor_ksg_odpis_amortBELNOREX", null, "Report_Selekcja_StopkaFooter");
			FormStack.Stack.Add(executionControl);
			TaskInitialize();
			// RowLoadData returns true at most once. If CurrentDataRow is -1 on the first call,
			// row 0 loads and sets it to 0. The next call then sees a value other than -1 and
			// returns false, so RowInitialize runs zero or one time.
			for(int rowNumber = 0; RowLoadData(rowNumber) == true; rowNumber = rowNumber + 1)
			{
				RowInitialize();
				executionControl.ApplicationEvents();
			}
			// Subtasks are terminated and closed before the control leaves the form stack, and the
			// output is generated only after that.
			Terminate();
			FormStack.Stack.Remove(executionControl);
			if(IOWydruk != null)
			{
				IOWydruk.Generate();
			}
			IOWydruk = null;
		}
		public virtual void Terminate()
		{
			if(TaskWydruk != null)
			{
				TaskWydruk.Terminate();
			}
			if(TaskPrzepisz_do_roba != null)
			{
				TaskPrzepisz_do_roba.Terminate();
			}
			if(TaskUsun_zerowe != null)
			{
				TaskUsun_zerowe.Terminate();
			}
			if(TaskBrowse != null)
			{
				TaskBrowse.Terminate();
			}
			if(ProgPlusiCentr != null)
			{
				ProgPlusiCentr.Terminate();
			}
			CloseForm();
		}
		public virtual void CloseForm()
		{
			if(TaskWydruk != null)
			{
				TaskWydruk.CloseForm();
			}
			if(TaskPrzepisz_do_roba != null)
			{
				TaskPrzepisz_do_roba.CloseForm();
			}
			if(TaskUsun_zerowe != null)
			{
				TaskUsun_zerowe.CloseForm();
			}
			if(TaskBrowse != null)
			{
				TaskBrowse.CloseForm();
			}
			if(ProgPlusiCentr != null)
			{
				ProgPlusiCentr.CloseForm();
			}
		}
		public virtual bool RowLoadData(int RowNumber)
		{
			// Keys stay disabled while a row loads, and every return path enables them again.
			executionControl.DisableKeys = true;
			bool result;
			bool doBreak = true;
			// doBreak starts as true, so the || short-circuits, PoolEscKey is not called and
			// doBreak stays true.
			doBreak = doBreak || Keyboard.PoolEscKey();
			if(executionControl.CurrentDataRow != -1)
			{
				if(doBreak == true)
				{
					executionControl.DisableKeys = false;
					return false;
				}
			}
			// The row number is recorded whether or not initialization succeeds.
			result = DataInitialize(RowNumber);
			executionControl.CurrentDataRow = RowNumber;
			if(result == true)
			{
				ResetDirty();
				executionControl.DisableKeys = false;
				return true;
			}
			// Dirty flags are cleared on the failure path too, so a failed load leaves no stale
			// change marks.
			ResetDirty();
			executionControl.DisableKeys = false;
			return false;
		}
		private bool DataInitialize(int RowNumber)
		{
			return true;
		}
		/// <summary>
		/// Forwards keys only to Usun_zerowe, ignores its result and always returns false.
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			if(TaskUsun_zerowe != null)
			{
				TaskUsun_zerowe.ProcessKeys(sendKeyBack);
			}
			return false;
		}
	}
}
