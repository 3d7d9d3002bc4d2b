/*
 * Runs the inventory-sheet header step between a START and a STOP program, both obtained from
 * ClassRepository. The loop runs Pole_spisowe on each pass, and runs Naglowek_arkusza_MENU too
 * when v_modyfikacja is true after it. v_modyfikacja is the shared switch: RowInitialize clears it
 * before Pole_spisowe runs, and RowLoadData continues only while it is true and Esc is not
 * pressed. The year, month, month-name and SyPoSpis values are exposed as properties and
 * registered in reflect, and RowLoadData clears their dirty flags after each load.
 */
namespace ZenteNor.PlusNaglowek_arkusza_MENU
{
	using System;
	using System.Windows.Forms;
	using KMPRuntime.Flow;
	using KMPRuntime.Lang;
	using KMPRuntime;
	using KMPRuntime.Database;
	using KMPRuntime.Attribute;
	using ZenteNor.AllPrograms;
	using RalsaDex;
	
	public class PlusNaglowek_arkusza_MENU : IPlusNaglowek_arkusza_MENU
	{
		public ExecutionControl executionControl;
		public FieldStack reflect;
		private const string format_v_modyfikacja = "X";
		
		public bool field_v_modyfikacja;
		
		/// <summary>
		/// Set by the v_modyfikacja setter on a real change, and cleared by ResetDirty after each
		/// row load.
		/// </summary>
		public bool isDirty_v_modyfikacja;

		private DataRok data_v_Rok_S = new DataRok();

		private DataRok data_v_Rok = new DataRok();

		private DataMiesiac data_v_Mc = new DataMiesiac();

		private DataNazwa_miesiaca data_v_nazwa_mies = new DataNazwa_miesiaca();

		private DataSySlownik data_v_SyPoSpis = new DataSySlownik();
		
		/** Referencja do programu nadrzêdnego */
		[ParentProgram(true, true)]
		public object parent;
		
		public Pole_spisowe TaskPole_spisowe;
		
		public Naglowek_arkusza_MENU TaskNaglowek_arkusza_MENU;
		
		public IPlusiZapisz_START_pozycja_menu_PR ProgPlusiZapisz_START_pozycja_menu_PR;
		
		public IPlusiZapisz_STOP_pozycja_menu_PR ProgPlusiZapisz_STOP_pozycja_menu_PR;
		
		public PlusNaglowek_arkusza_MENU()
		{
			RegisterFields();
		}
		
		public PlusNaglowek_arkusza_MENU(object parentControl)
		{
			parent = parentControl;
			RegisterFields();
		}
		
		public virtual string Formatv_modyfikacja
		{
			get
			{
				return format_v_modyfikacja;
			}
		}
		
		/// <summary>
		/// A new value is stored, marked dirty and announced through eventUpdate_v_modyfikacja only
		/// when it differs. For example, assigning false while the flag is already false does none
		/// of these.
		/// </summary>
		public virtual bool v_modyfikacja
		{
			get
			{
				return field_v_modyfikacja;
			}
			set
			{
				if (field_v_modyfikacja != value)
				{
					field_v_modyfikacja = value;
					isDirty_v_modyfikacja = true;
					if (eventUpdate_v_modyfikacja!=null) eventUpdate_v_modyfikacja(this,null);
				}
			}
		}
		
		/// <summary>
		/// Both directions convert through Language using format_v_modyfikacja; the setter goes
		/// through v_modyfikacja, so the dirty flag and event apply.
		/// </summary>
		public virtual string v_modyfikacja_String
		{
			get
			{
				return Language.Str(v_modyfikacja, format_v_modyfikacja);
			}
			
			set
			{
				v_modyfikacja = Language.ValBool(value, format_v_modyfikacja, null, false);
			}
		}

		/// <summary>
		/// This property and the ones after it are getter-only, so the instance returned is the one
		/// registered in reflect; callers change its fields rather than replace it.
		/// </summary>
		public virtual DataRok v_Rok_S
		{
			get
			{
				return data_v_Rok_S;
			}
		}

		public virtual DataRok v_Rok
		{
			get
			{
				return data_v_Rok;
			}
		}

		public virtual DataMiesiac v_Mc
		{
			get
			{
				return data_v_Mc;
			}
		}

		public virtual DataNazwa_miesiaca v_nazwa_mies
		{
			get
			{
				return data_v_nazwa_mies;
			}
		}

		public virtual DataSySlownik v_SyPoSpis
		{
			get
			{
				return data_v_SyPoSpis;
			}
		}

		public event EventHandler eventUpdate_v_modyfikacja;
		
		private void RegisterFields()
		{
			reflect = new FieldStack(this, true);
			
			// The delegates give reflect a getter, a setter through the property that marks dirty
			// and raises the event, a raw setter that writes the field without either, and a
			// dirty-flag reader.
			reflect.Register("v-modyfikacja", null, typeof(System.Boolean), delegate() { return v_modyfikacja; }, delegate(object val) { v_modyfikacja = (System.Boolean)val; }, delegate(object val) { field_v_modyfikacja = (System.Boolean)val; }, delegate() { return isDirty_v_modyfikacja; });

			data_v_Rok_S.Register(reflect, "v-Rok S");

			data_v_Rok.Register(reflect, "v-Rok");

			data_v_Mc.Register(reflect, "v-Mc");

			data_v_nazwa_mies.Register(reflect, "v-nazwa mies");

			data_v_SyPoSpis.Register(reflect, "v-SyPoSpis");
		}
		
		/// <summary>
		/// Clears only the dirty flags; the values stay.
		/// </summary>
		private void ResetDirty()
		{

			isDirty_v_modyfikacja = false;
			v_Rok_S.isDirty_Rok = false;
			v_Rok.isDirty_Rok = false;
			v_Mc.isDirty_Miesiac = false;
			v_nazwa_mies.isDirty_Nazwa_miesiaca = false;
			v_SyPoSpis.isDirty_SySlownik = false;
		}
		
		public static PlusNaglowek_arkusza_MENU Provide(object parentControl)
		{
			return new PlusNaglowek_arkusza_MENU(parentControl);
		}
		
		private void TaskInitialize()
		{
			// The START program gets this object as its parent and runs before the first row.
			ProgPlusiZapisz_START_pozycja_menu_PR = ClassRepository.Repository.Provide<IPlusiZapisz_START_pozycja_menu_PR>(this);
			ProgPlusiZapisz_START_pozycja_menu_PR.Run();
		}
		
		private void TaskFinalize()
		{
			// The STOP program is provided only after the loop ends, so Terminate can end it too.
			ProgPlusiZapisz_STOP_pozycja_menu_PR = ClassRepository.Repository.Provide<IPlusiZapisz_STOP_pozycja_menu_PR>(this);
			ProgPlusiZapisz_STOP_pozycja_menu_PR.Run();
		}
		
		private void RowInitialize()
		{
			// Cleared first, so Naglowek_arkusza_MENU runs, and the loop continues, only if the
			// flag is true after Pole_spisowe.Run.
			v_modyfikacja = false;
			if (TaskPole_spisowe != null)
			{
				// The previous pass's instance is ended before a new one replaces it.
				TaskPole_spisowe.Terminate();
			}
			TaskPole_spisowe = Pole_spisowe.Provide(this);
			TaskPole_spisowe.Run();
			if (v_modyfikacja)
			{
				if (TaskNaglowek_arkusza_MENU != null)
				{
					TaskNaglowek_arkusza_MENU.Terminate();
				}
				TaskNaglowek_arkusza_MENU = Naglowek_arkusza_MENU.Provide(this);
				TaskNaglowek_arkusza_MENU.Run();
			}
		}
		
		public virtual void Run()
		{
			executionControl = new ExecutionControl('M', true, true, true, true);
			FormStack.Stack.Add(executionControl);
			TaskInitialize();
			for (int RowNumber = 0;RowLoadData(RowNumber);RowNumber++)
			{
				RowInitialize();
				executionControl.ApplicationEvents();
			}
			TaskFinalize();
			Terminate();
			FormStack.Stack.Remove(executionControl);
		}
		
		/// <summary>
		/// Ends each child that exists; Naglowek_arkusza_MENU may never have run, and STOP exists
		/// only after TaskFinalize.
		/// </summary>
		public virtual void Terminate()
		{
			if (TaskPole_spisowe != null)
			{
				TaskPole_spisowe.Terminate();
			}
			if (TaskNaglowek_arkusza_MENU != null)
			{
				TaskNaglowek_arkusza_MENU.Terminate();
			}
			if (ProgPlusiZapisz_START_pozycja_menu_PR!=null)
			{
				ProgPlusiZapisz_START_pozycja_menu_PR.Terminate();
			}
			if (ProgPlusiZapisz_STOP_pozycja_menu_PR!=null)
			{
				ProgPlusiZapisz_STOP_pozycja_menu_PR.Terminate();
			}
		}
		
		public virtual void CloseForm()
		{
			if (TaskPole_spisowe != null)
			{
				TaskPole_spisowe.CloseForm();
			}
			if (TaskNaglowek_arkusza_MENU != null)
			{
				TaskNaglowek_arkusza_MENU.CloseForm();
			}
			if (ProgPlusiZapisz_START_pozycja_menu_PR!=null)
			{
				ProgPlusiZapisz_START_pozycja_menu_PR.CloseForm();
			}
			if (ProgPlusiZapisz_STOP_pozycja_menu_PR!=null)
			{
				ProgPlusiZapisz_STOP_pozycja_menu_PR.CloseForm();
			}
		}
		
		/* 	returns false if end of data 
		close the previous form if RowNumber==-1 */
		public virtual bool RowLoadData(int RowNumber)
		{
			executionControl.DisableKeys = true;
			bool status;
			// The first call, with CurrentDataRow at -1, always loads. Later calls stop when
			// v_modyfikacja is false or Keyboard.PoolEscKey returns true; for example, if
			// Pole_spisowe leaves the flag false, the loop ends after one pass.
			bool NoData = !v_modyfikacja;
			NoData = NoData || Keyboard.PoolEscKey();
			if (executionControl.CurrentDataRow != -1)
			{
				if (NoData)
				{
					executionControl.DisableKeys = false;
					return false;
				}
			}
			status = DataInitialize(RowNumber);
			executionControl.CurrentDataRow = RowNumber;
			if (status)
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
		
		/// <summary>
		/// There is no data source, so every row loads successfully and RowNumber is ignored.
		/// </summary>
		private bool DataInitialize(int RowNumber)
		{
			return true;
		}
		/** sendKeyBack - sends key buffer back into the input
		
		returns true if key pressed in edit line */
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			// Keys are forwarded only to the START and STOP programs, their results are discarded,
			// and the method always returns false.
			if (ProgPlusiZapisz_START_pozycja_menu_PR!=null)
			{
				ProgPlusiZapisz_START_pozycja_menu_PR.ProcessKeys(sendKeyBack);
			}
			if (ProgPlusiZapisz_STOP_pozycja_menu_PR!=null)
			{
				ProgPlusiZapisz_STOP_pozycja_menu_PR.ProcessKeys(sendKeyBack);
			}
			return false;
		}
	}
}
